/*
 * Holds register settings for FTDM_OUT3 through FTDM_OUT10 as pairs of properties: a string value
 * and a List<string>. Each pair sits in its own region, and both setters follow one pattern. The
 * setter compares the incoming value with the stored one, stores it, then calls
 * RaisePropertyChanged with the property's own name. No member here reads another member, so the
 * pairs share no state beyond that notification call; any link between a value and its list is
 * left to the code that sets them. FTDM_OUT3 to FTDM_OUT9 each have five pairs (SLOT_ENABLE_OUT,
 * REVERSE_OUT_BYTE, SERIAL_OUT_SEL, CHANNEL_OUT_POS, BYTE_OUT_POS), and FTDM_OUT10 has
 * SLOT_ENABLE_OUT and REVERSE_OUT_BYTE.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
		#region FTDM_OUT3_reg_SLOT_ENABLE_OUT

		/// <summary>
		/// Backing text for FTDM_OUT3_reg_SLOT_ENABLE_OUT. It has no initializer, so it is null and
		/// the getter returns null until a first assignment.
		/// </summary>
		private string _FTDM_OUT3_reg_SLOT_ENABLE_OUT;

		/// <summary>
		/// Returns the stored text and notifies only on a real change. Strings compare by value
		/// with !=, so assigning "1" while "1" is held does nothing, while going from "1" to "0"
		/// stores and notifies once.
		/// </summary>
		public string FTDM_OUT3_reg_SLOT_ENABLE_OUT
        {
			get { return _FTDM_OUT3_reg_SLOT_ENABLE_OUT; }
            set
            {
				// The guard also decides the null cases. Null to null is skipped as equal, while
				// null to any text, or text back to null, counts as a change and notifies.
				if(_FTDM_OUT3_reg_SLOT_ENABLE_OUT != value)
                {
					// The field is written before the notification call, so any code run from
					// RaisePropertyChanged that reads this property already sees the new value
					// rather than the old one.
					_FTDM_OUT3_reg_SLOT_ENABLE_OUT = value;
					// The name is passed as a literal that must equal the property name exactly.
					// If the property is renamed and this string is not, the call carries a name
					// that matches no member.
					RaisePropertyChanged("FTDM_OUT3_reg_SLOT_ENABLE_OUT");
                }              
            }
        }

        /// <summary>
        /// Backing store for the list property, explicitly null until assigned. A reader must test
        /// for null before enumerating it, because no empty list is created here.
        /// </summary>
        private List<string> _FTDM_OUT3_reg_SLOT_ENABLE_OUT_List = null;
        /// <summary>
        /// List counterpart of the value above. Nothing ties the two together: setting the list
        /// does not check or reset the value, and the value may hold text that the list does not
        /// contain.
        /// </summary>
        public List<string> FTDM_OUT3_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT3_reg_SLOT_ENABLE_OUT_List; }
            set
            {
				// List comparison with != is by reference, not by contents. A new list with the
				// same items still notifies, but adding to or removing from the held list in place
				// never reaches this setter and so notifies nothing.
				if(_FTDM_OUT3_reg_SLOT_ENABLE_OUT_List != value)
                {
					_FTDM_OUT3_reg_SLOT_ENABLE_OUT_List = value;
					RaisePropertyChanged("FTDM_OUT3_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT3_reg_REVERSE_OUT_BYTE

		/// <summary>
		/// Backing text for FTDM_OUT3_reg_REVERSE_OUT_BYTE, null until assigned, like every string
		/// field in this class.
		/// </summary>
		private string _FTDM_OUT3_reg_REVERSE_OUT_BYTE;

		/// <summary>
		/// Same change-only setter. An empty string and null are not equal under !=, so assigning
		/// "" over the initial null stores it and notifies.
		/// </summary>
		public string FTDM_OUT3_reg_REVERSE_OUT_BYTE
        {
			get { return _FTDM_OUT3_reg_REVERSE_OUT_BYTE; }
            set
            {
				// The string comparison is ordinal and case-sensitive. Changing "True" to "true"
				// therefore counts as a change and notifies, even if a reader would treat the two
				// alike.
				if(_FTDM_OUT3_reg_REVERSE_OUT_BYTE != value)
                {
					_FTDM_OUT3_reg_REVERSE_OUT_BYTE = value;
					RaisePropertyChanged("FTDM_OUT3_reg_REVERSE_OUT_BYTE");
                }              
            }
        }

        /// <summary>
        /// Backing store for the REVERSE_OUT_BYTE list, null until a list instance is assigned.
        /// </summary>
        private List<string> _FTDM_OUT3_reg_REVERSE_OUT_BYTE_List = null;
        public List<string> FTDM_OUT3_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT3_reg_REVERSE_OUT_BYTE_List; }
            set
            {
				// Assigning the same List instance again, even after its items changed, passes
				// this guard as equal and raises nothing. To publish new contents, assign a
				// different list object.
				if(_FTDM_OUT3_reg_REVERSE_OUT_BYTE_List != value)
                {
					_FTDM_OUT3_reg_REVERSE_OUT_BYTE_List = value;
					RaisePropertyChanged("FTDM_OUT3_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT3_reg_SERIAL_OUT_SEL

		/// <summary>
		/// Backing text for FTDM_OUT3_reg_SERIAL_OUT_SEL. No parsing happens here, so the value
		/// stays a string in whatever form the caller supplied.
		/// </summary>
		private string _FTDM_OUT3_reg_SERIAL_OUT_SEL;

		/// <summary>
		/// Writes of an unchanged value cost nothing beyond the comparison. Three assignments of
		/// "2" in a row produce one notification at most, and none if "2" was already held.
		/// </summary>
		public string FTDM_OUT3_reg_SERIAL_OUT_SEL
        {
			get { return _FTDM_OUT3_reg_SERIAL_OUT_SEL; }
            set
            {
				if(_FTDM_OUT3_reg_SERIAL_OUT_SEL != value)
                {
					_FTDM_OUT3_reg_SERIAL_OUT_SEL = value;
					RaisePropertyChanged("FTDM_OUT3_reg_SERIAL_OUT_SEL");
                }              
            }
        }

        /// <summary>
        /// Backing store for the SERIAL_OUT_SEL list, null until assigned. Code that fills a
        /// selection from it must allow for the null case.
        /// </summary>
        private List<string> _FTDM_OUT3_reg_SERIAL_OUT_SEL_List = null;
        public List<string> FTDM_OUT3_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT3_reg_SERIAL_OUT_SEL_List; }
            set
            {
				// Reference comparison means two distinct lists with identical items are still
				// treated as different, so replacing the list with a fresh copy always notifies.
				if(_FTDM_OUT3_reg_SERIAL_OUT_SEL_List != value)
                {
					_FTDM_OUT3_reg_SERIAL_OUT_SEL_List = value;
					RaisePropertyChanged("FTDM_OUT3_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT3_reg_CHANNEL_OUT_POS

		/// <summary>
		/// Backing text for FTDM_OUT3_reg_CHANNEL_OUT_POS. It is kept as text, so any numeric
		/// meaning must be parsed by the code that reads it.
		/// </summary>
		private string _FTDM_OUT3_reg_CHANNEL_OUT_POS;

		/// <summary>
		/// No range or membership check is made. Any string, including one absent from the matching
		/// list or one that is not a number, is stored and announced.
		/// </summary>
		public string FTDM_OUT3_reg_CHANNEL_OUT_POS
        {
			get { return _FTDM_OUT3_reg_CHANNEL_OUT_POS; }
            set
            {
				// Only an unequal value gets past this point. Equal text returns at once without
				// touching the field or calling RaisePropertyChanged.
				if(_FTDM_OUT3_reg_CHANNEL_OUT_POS != value)
                {
					_FTDM_OUT3_reg_CHANNEL_OUT_POS = value;
					RaisePropertyChanged("FTDM_OUT3_reg_CHANNEL_OUT_POS");
                }              
            }
        }

        /// <summary>
        /// Backing store for the CHANNEL_OUT_POS list, null until assigned.
        /// </summary>
        private List<string> _FTDM_OUT3_reg_CHANNEL_OUT_POS_List = null;
        public List<string> FTDM_OUT3_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT3_reg_CHANNEL_OUT_POS_List; }
            set
            {
				// Setting this property to null when a list is held counts as a change, so the
				// field is cleared and the name is passed on. Setting null again afterwards is
				// skipped.
				if(_FTDM_OUT3_reg_CHANNEL_OUT_POS_List != value)
                {
					_FTDM_OUT3_reg_CHANNEL_OUT_POS_List = value;
					RaisePropertyChanged("FTDM_OUT3_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT3_reg_BYTE_OUT_POS

		/// <summary>
		/// Backing text for FTDM_OUT3_reg_BYTE_OUT_POS. It is null until assigned.
		/// </summary>
		private string _FTDM_OUT3_reg_BYTE_OUT_POS;

		/// <summary>
		/// Same store-then-notify setter. The stored value is exactly the reference assigned, with
		/// no trimming or normalising, so " 3" and "3" are different values.
		/// </summary>
		public string FTDM_OUT3_reg_BYTE_OUT_POS
        {
			get { return _FTDM_OUT3_reg_BYTE_OUT_POS; }
            set
            {
				if(_FTDM_OUT3_reg_BYTE_OUT_POS != value)
                {
					_FTDM_OUT3_reg_BYTE_OUT_POS = value;
					RaisePropertyChanged("FTDM_OUT3_reg_BYTE_OUT_POS");
                }              
            }
        }

        /// <summary>
        /// Backing store for the BYTE_OUT_POS list of FTDM_OUT3, null until assigned.
        /// </summary>
        private List<string> _FTDM_OUT3_reg_BYTE_OUT_POS_List = null;
        public List<string> FTDM_OUT3_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT3_reg_BYTE_OUT_POS_List; }
            set
            {
				// Because the check is by reference, callers who rebuild the choices must assign a
				// new List for a change to be announced under this property's name.
				if(_FTDM_OUT3_reg_BYTE_OUT_POS_List != value)
                {
					_FTDM_OUT3_reg_BYTE_OUT_POS_List = value;
					RaisePropertyChanged("FTDM_OUT3_reg_BYTE_OUT_POS_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT4_reg_SLOT_ENABLE_OUT

		/// <summary>
		/// FTDM_OUT4 repeats the five pairs of FTDM_OUT3 with separate fields. No FTDM_OUT4 member
		/// reads or writes any FTDM_OUT3 field, so each group changes on its own.
		/// </summary>
		private string _FTDM_OUT4_reg_SLOT_ENABLE_OUT;

		/// <summary>
		/// The getter returns the field directly. Whatever was last assigned, null included, is
		/// what readers get.
		/// </summary>
		public string FTDM_OUT4_reg_SLOT_ENABLE_OUT
        {
			get { return _FTDM_OUT4_reg_SLOT_ENABLE_OUT; }
            set
            {
				if(_FTDM_OUT4_reg_SLOT_ENABLE_OUT != value)
                {
					_FTDM_OUT4_reg_SLOT_ENABLE_OUT = value;
					// The literal carries the FTDM_OUT4 prefix. When copying a region for another
					// output, every literal must be edited along with the field and property
					// names, or the call reports the wrong property.
					RaisePropertyChanged("FTDM_OUT4_reg_SLOT_ENABLE_OUT");
                }              
            }
        }

        /// <summary>
        /// Backing store for the FTDM_OUT4 SLOT_ENABLE_OUT list, null until assigned and
        /// independent of the FTDM_OUT3 list of the same kind.
        /// </summary>
        private List<string> _FTDM_OUT4_reg_SLOT_ENABLE_OUT_List = null;
        public List<string> FTDM_OUT4_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT4_reg_SLOT_ENABLE_OUT_List; }
            set
            {
				if(_FTDM_OUT4_reg_SLOT_ENABLE_OUT_List != value)
                {
					_FTDM_OUT4_reg_SLOT_ENABLE_OUT_List = value;
					RaisePropertyChanged("FTDM_OUT4_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT4_reg_REVERSE_OUT_BYTE

		/// <summary>
		/// Backing text for FTDM_OUT4_reg_REVERSE_OUT_BYTE, null until assigned.
		/// </summary>
		private string _FTDM_OUT4_reg_REVERSE_OUT_BYTE;

		public string FTDM_OUT4_reg_REVERSE_OUT_BYTE
        {
			get { return _FTDM_OUT4_reg_REVERSE_OUT_BYTE; }
            set
            {
				// A value equal to the stored one ends the setter here, so notifications mark real
				// transitions only: null to "0", then "0" to "1", gives two notifications, not one
				// per write.
				if(_FTDM_OUT4_reg_REVERSE_OUT_BYTE != value)
                {
					_FTDM_OUT4_reg_REVERSE_OUT_BYTE = value;
					RaisePropertyChanged("FTDM_OUT4_reg_REVERSE_OUT_BYTE");
                }              
            }
        }

        /// <summary>
        /// Backing store for the FTDM_OUT4 REVERSE_OUT_BYTE list.
        /// </summary>
        private List<string> _FTDM_OUT4_reg_REVERSE_OUT_BYTE_List = null;
        public List<string> FTDM_OUT4_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT4_reg_REVERSE_OUT_BYTE_List; }
            set
            {
				if(_FTDM_OUT4_reg_REVERSE_OUT_BYTE_List != value)
                {
					_FTDM_OUT4_reg_REVERSE_OUT_BYTE_List = value;
					RaisePropertyChanged("FTDM_OUT4_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT4_reg_SERIAL_OUT_SEL

		/// <summary>
		/// Backing text for FTDM_OUT4_reg_SERIAL_OUT_SEL, null until assigned.
		/// </summary>
		private string _FTDM_OUT4_reg_SERIAL_OUT_SEL;

		public string FTDM_OUT4_reg_SERIAL_OUT_SEL
        {
			get { return _FTDM_OUT4_reg_SERIAL_OUT_SEL; }
            set
            {
				if(_FTDM_OUT4_reg_SERIAL_OUT_SEL != value)
                {
					_FTDM_OUT4_reg_SERIAL_OUT_SEL = value;
					RaisePropertyChanged("FTDM_OUT4_reg_SERIAL_OUT_SEL");
                }              
            }
        }

        /// <summary>
        /// Backing store for the FTDM_OUT4 SERIAL_OUT_SEL list. It is null until assigned.
        /// </summary>
        private List<string> _FTDM_OUT4_reg_SERIAL_OUT_SEL_List = null;
        public List<string> FTDM_OUT4_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT4_reg_SERIAL_OUT_SEL_List; }
            set
            {
				if(_FTDM_OUT4_reg_SERIAL_OUT_SEL_List != value)
                {
					_FTDM_OUT4_reg_SERIAL_OUT_SEL_List = value;
					RaisePropertyChanged("FTDM_OUT4_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT4_reg_CHANNEL_OUT_POS

		/// <summary>
		/// Backing text for FTDM_OUT4_reg_CHANNEL_OUT_POS, stored as text with no conversion.
		/// </summary>
		private string _FTDM_OUT4_reg_CHANNEL_OUT_POS;

		public string FTDM_OUT4_reg_CHANNEL_OUT_POS
        {
			get { return _FTDM_OUT4_reg_CHANNEL_OUT_POS; }
            set
            {
				if(_FTDM_OUT4_reg_CHANNEL_OUT_POS != value)
                {
					_FTDM_OUT4_reg_CHANNEL_OUT_POS = value;
					RaisePropertyChanged("FTDM_OUT4_reg_CHANNEL_OUT_POS");
                }              
            }
        }

        /// <summary>
        /// Backing store for the FTDM_OUT4 CHANNEL_OUT_POS list.
        /// </summary>
        private List<string> _FTDM_OUT4_reg_CHANNEL_OUT_POS_List = null;
        public List<string> FTDM_OUT4_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT4_reg_CHANNEL_OUT_POS_List; }
            set
            {
				if(_FTDM_OUT4_reg_CHANNEL_OUT_POS_List != value)
                {
					_FTDM_OUT4_reg_CHANNEL_OUT_POS_List = value;
					RaisePropertyChanged("FTDM_OUT4_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT4_reg_BYTE_OUT_POS

		/// <summary>
		/// Backing text for FTDM_OUT4_reg_BYTE_OUT_POS, null until assigned.
		/// </summary>
		private string _FTDM_OUT4_reg_BYTE_OUT_POS;

		public string FTDM_OUT4_reg_BYTE_OUT_POS
        {
			get { return _FTDM_OUT4_reg_BYTE_OUT_POS; }
            set
            {
				if(_FTDM_OUT4_reg_BYTE_OUT_POS != value)
                {
					_FTDM_OUT4_reg_BYTE_OUT_POS = value;
					RaisePropertyChanged("FTDM_OUT4_reg_BYTE_OUT_POS");
                }              
            }
        }

        /// <summary>
        /// Backing store for the FTDM_OUT4 BYTE_OUT_POS list, null until assigned.
        /// </summary>
        private List<string> _FTDM_OUT4_reg_BYTE_OUT_POS_List = null;
        public List<string> FTDM_OUT4_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT4_reg_BYTE_OUT_POS_List; }
            set
            {
				if(_FTDM_OUT4_reg_BYTE_OUT_POS_List != value)
                {
					_FTDM_OUT4_reg_BYTE_OUT_POS_List = value;
					RaisePropertyChanged("FTDM_OUT4_reg_BYTE_OUT_POS_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT5_reg_SLOT_ENABLE_OUT

		/// <summary>
		/// FTDM_OUT5 starts a further set of the same five pairs, each with its own backing field
		/// and its own literal name.
		/// </summary>
		private string _FTDM_OUT5_reg_SLOT_ENABLE_OUT;

		/// <summary>
		/// Value property for FTDM_OUT5 SLOT_ENABLE_OUT. Its setter stores and notifies only when
		/// the text differs from the held text under ordinal comparison.
		/// </summary>
		public string FTDM_OUT5_reg_SLOT_ENABLE_OUT
        {
			get { return _FTDM_OUT5_reg_SLOT_ENABLE_OUT; }
            set
            {
				if(_FTDM_OUT5_reg_SLOT_ENABLE_OUT != value)
                {
					_FTDM_OUT5_reg_SLOT_ENABLE_OUT = value;
					RaisePropertyChanged("FTDM_OUT5_reg_SLOT_ENABLE_OUT");
                }              
            }
        }

        /// <summary>
        /// Backing store for the FTDM_OUT5 SLOT_ENABLE_OUT list.
        /// </summary>
        private List<string> _FTDM_OUT5_reg_SLOT_ENABLE_OUT_List = null;
        public List<string> FTDM_OUT5_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT5_reg_SLOT_ENABLE_OUT_List; }
            set
            {
				// An in-place edit of the held list, such as Clear() followed by Add(), is
				// invisible to this setter. Only assigning a different instance, or null, triggers
				// the notification.
				if(_FTDM_OUT5_reg_SLOT_ENABLE_OUT_List != value)
                {
					_FTDM_OUT5_reg_SLOT_ENABLE_OUT_List = value;
					RaisePropertyChanged("FTDM_OUT5_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT5_reg_REVERSE_OUT_BYTE

		/// <summary>
		/// Backing text for FTDM_OUT5_reg_REVERSE_OUT_BYTE, null until assigned.
		/// </summary>
		private string _FTDM_OUT5_reg_REVERSE_OUT_BYTE;

		public string FTDM_OUT5_reg_REVERSE_OUT_BYTE
        {
			get { return _FTDM_OUT5_reg_REVERSE_OUT_BYTE; }
            set
            {
				if(_FTDM_OUT5_reg_REVERSE_OUT_BYTE != value)
                {
					_FTDM_OUT5_reg_REVERSE_OUT_BYTE = value;
					RaisePropertyChanged("FTDM_OUT5_reg_REVERSE_OUT_BYTE");
                }              
            }
        }

        private List<string> _FTDM_OUT5_reg_REVERSE_OUT_BYTE_List = null;
        public List<string> FTDM_OUT5_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT5_reg_REVERSE_OUT_BYTE_List; }
            set
            {
				if(_FTDM_OUT5_reg_REVERSE_OUT_BYTE_List != value)
                {
					_FTDM_OUT5_reg_REVERSE_OUT_BYTE_List = value;
					RaisePropertyChanged("FTDM_OUT5_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT5_reg_SERIAL_OUT_SEL

		/// <summary>
		/// Backing text for FTDM_OUT5_reg_SERIAL_OUT_SEL, null until assigned.
		/// </summary>
		private string _FTDM_OUT5_reg_SERIAL_OUT_SEL;

		public string FTDM_OUT5_reg_SERIAL_OUT_SEL
        {
			get { return _FTDM_OUT5_reg_SERIAL_OUT_SEL; }
            set
            {
				if(_FTDM_OUT5_reg_SERIAL_OUT_SEL != value)
                {
					_FTDM_OUT5_reg_SERIAL_OUT_SEL = value;
					RaisePropertyChanged("FTDM_OUT5_reg_SERIAL_OUT_SEL");
                }              
            }
        }

        private List<string> _FTDM_OUT5_reg_SERIAL_OUT_SEL_List = null;
        public List<string> FTDM_OUT5_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT5_reg_SERIAL_OUT_SEL_List; }
            set
            {
				if(_FTDM_OUT5_reg_SERIAL_OUT_SEL_List != value)
                {
					_FTDM_OUT5_reg_SERIAL_OUT_SEL_List = value;
					RaisePropertyChanged("FTDM_OUT5_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT5_reg_CHANNEL_OUT_POS

		/// <summary>
		/// Backing text for FTDM_OUT5_reg_CHANNEL_OUT_POS, null until assigned.
		/// </summary>
		private string _FTDM_OUT5_reg_CHANNEL_OUT_POS;

		public string FTDM_OUT5_reg_CHANNEL_OUT_POS
        {
			get { return _FTDM_OUT5_reg_CHANNEL_OUT_POS; }
            set
            {
				if(_FTDM_OUT5_reg_CHANNEL_OUT_POS != value)
                {
					_FTDM_OUT5_reg_CHANNEL_OUT_POS = value;
					RaisePropertyChanged("FTDM_OUT5_reg_CHANNEL_OUT_POS");
                }              
            }
        }

        private List<string> _FTDM_OUT5_reg_CHANNEL_OUT_POS_List = null;
        public List<string> FTDM_OUT5_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT5_reg_CHANNEL_OUT_POS_List; }
            set
            {
				if(_FTDM_OUT5_reg_CHANNEL_OUT_POS_List != value)
                {
					_FTDM_OUT5_reg_CHANNEL_OUT_POS_List = value;
					RaisePropertyChanged("FTDM_OUT5_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT5_reg_BYTE_OUT_POS

		/// <summary>
		/// Backing text for FTDM_OUT5_reg_BYTE_OUT_POS, null until assigned.
		/// </summary>
		private string _FTDM_OUT5_reg_BYTE_OUT_POS;

		public string FTDM_OUT5_reg_BYTE_OUT_POS
        {
			get { return _FTDM_OUT5_reg_BYTE_OUT_POS; }
            set
            {
				if(_FTDM_OUT5_reg_BYTE_OUT_POS != value)
                {
					_FTDM_OUT5_reg_BYTE_OUT_POS = value;
					// Notification follows the assignment, so a handler reading
					// FTDM_OUT5_reg_BYTE_OUT_POS during the call gets the value just stored.
					RaisePropertyChanged("FTDM_OUT5_reg_BYTE_OUT_POS");
                }              
            }
        }

        private List<string> _FTDM_OUT5_reg_BYTE_OUT_POS_List = null;
        public List<string> FTDM_OUT5_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT5_reg_BYTE_OUT_POS_List; }
            set
            {
				if(_FTDM_OUT5_reg_BYTE_OUT_POS_List != value)
                {
					_FTDM_OUT5_reg_BYTE_OUT_POS_List = value;
					RaisePropertyChanged("FTDM_OUT5_reg_BYTE_OUT_POS_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT6_reg_SLOT_ENABLE_OUT

		/// <summary>
		/// FTDM_OUT6 repeats the pattern. Its SLOT_ENABLE_OUT text is null until assigned.
		/// </summary>
		private string _FTDM_OUT6_reg_SLOT_ENABLE_OUT;

		public string FTDM_OUT6_reg_SLOT_ENABLE_OUT
        {
			get { return _FTDM_OUT6_reg_SLOT_ENABLE_OUT; }
            set
            {
				if(_FTDM_OUT6_reg_SLOT_ENABLE_OUT != value)
                {
					_FTDM_OUT6_reg_SLOT_ENABLE_OUT = value;
					RaisePropertyChanged("FTDM_OUT6_reg_SLOT_ENABLE_OUT");
                }              
            }
        }

        /// <summary>
        /// Backing store for the FTDM_OUT6 SLOT_ENABLE_OUT list.
        /// </summary>
        private List<string> _FTDM_OUT6_reg_SLOT_ENABLE_OUT_List = null;
        public List<string> FTDM_OUT6_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT6_reg_SLOT_ENABLE_OUT_List; }
            set
            {
				if(_FTDM_OUT6_reg_SLOT_ENABLE_OUT_List != value)
                {
					_FTDM_OUT6_reg_SLOT_ENABLE_OUT_List = value;
					RaisePropertyChanged("FTDM_OUT6_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT6_reg_REVERSE_OUT_BYTE

		/// <summary>
		/// Backing text for FTDM_OUT6_reg_REVERSE_OUT_BYTE, null until assigned.
		/// </summary>
		private string _FTDM_OUT6_reg_REVERSE_OUT_BYTE;

		public string FTDM_OUT6_reg_REVERSE_OUT_BYTE
        {
			get { return _FTDM_OUT6_reg_REVERSE_OUT_BYTE; }
            set
            {
				if(_FTDM_OUT6_reg_REVERSE_OUT_BYTE != value)
                {
					_FTDM_OUT6_reg_REVERSE_OUT_BYTE = value;
					RaisePropertyChanged("FTDM_OUT6_reg_REVERSE_OUT_BYTE");
                }              
            }
        }

        private List<string> _FTDM_OUT6_reg_REVERSE_OUT_BYTE_List = null;
        public List<string> FTDM_OUT6_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT6_reg_REVERSE_OUT_BYTE_List; }
            set
            {
				if(_FTDM_OUT6_reg_REVERSE_OUT_BYTE_List != value)
                {
					_FTDM_OUT6_reg_REVERSE_OUT_BYTE_List = value;
					RaisePropertyChanged("FTDM_OUT6_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT6_reg_SERIAL_OUT_SEL

		/// <summary>
		/// Backing text for FTDM_OUT6_reg_SERIAL_OUT_SEL, null until assigned.
		/// </summary>
		private string _FTDM_OUT6_reg_SERIAL_OUT_SEL;

		public string FTDM_OUT6_reg_SERIAL_OUT_SEL
        {
			get { return _FTDM_OUT6_reg_SERIAL_OUT_SEL; }
            set
            {
				if(_FTDM_OUT6_reg_SERIAL_OUT_SEL != value)
                {
					_FTDM_OUT6_reg_SERIAL_OUT_SEL = value;
					RaisePropertyChanged("FTDM_OUT6_reg_SERIAL_OUT_SEL");
                }              
            }
        }

        private List<string> _FTDM_OUT6_reg_SERIAL_OUT_SEL_List = null;
        public List<string> FTDM_OUT6_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT6_reg_SERIAL_OUT_SEL_List; }
            set
            {
				if(_FTDM_OUT6_reg_SERIAL_OUT_SEL_List != value)
                {
					_FTDM_OUT6_reg_SERIAL_OUT_SEL_List = value;
					RaisePropertyChanged("FTDM_OUT6_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT6_reg_CHANNEL_OUT_POS

		/// <summary>
		/// Backing text for FTDM_OUT6_reg_CHANNEL_OUT_POS, null until assigned.
		/// </summary>
		private string _FTDM_OUT6_reg_CHANNEL_OUT_POS;

		public string FTDM_OUT6_reg_CHANNEL_OUT_POS
        {
			get { return _FTDM_OUT6_reg_CHANNEL_OUT_POS; }
            set
            {
				if(_FTDM_OUT6_reg_CHANNEL_OUT_POS != value)
                {
					_FTDM_OUT6_reg_CHANNEL_OUT_POS = value;
					RaisePropertyChanged("FTDM_OUT6_reg_CHANNEL_OUT_POS");
                }              
            }
        }

        private List<string> _FTDM_OUT6_reg_CHANNEL_OUT_POS_List = null;
        public List<string> FTDM_OUT6_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT6_reg_CHANNEL_OUT_POS_List; }
            set
            {
				if(_FTDM_OUT6_reg_CHANNEL_OUT_POS_List != value)
                {
					_FTDM_OUT6_reg_CHANNEL_OUT_POS_List = value;
					RaisePropertyChanged("FTDM_OUT6_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT6_reg_BYTE_OUT_POS

		/// <summary>
		/// Backing text for FTDM_OUT6_reg_BYTE_OUT_POS, null until assigned.
		/// </summary>
		private string _FTDM_OUT6_reg_BYTE_OUT_POS;

		public string FTDM_OUT6_reg_BYTE_OUT_POS
        {
			get { return _FTDM_OUT6_reg_BYTE_OUT_POS; }
            set
            {
				if(_FTDM_OUT6_reg_BYTE_OUT_POS != value)
                {
					_FTDM_OUT6_reg_BYTE_OUT_POS = value;
					RaisePropertyChanged("FTDM_OUT6_reg_BYTE_OUT_POS");
                }              
            }
        }

        private List<string> _FTDM_OUT6_reg_BYTE_OUT_POS_List = null;
        public List<string> FTDM_OUT6_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT6_reg_BYTE_OUT_POS_List; }
            set
            {
				if(_FTDM_OUT6_reg_BYTE_OUT_POS_List != value)
                {
					_FTDM_OUT6_reg_BYTE_OUT_POS_List = value;
					RaisePropertyChanged("FTDM_OUT6_reg_BYTE_OUT_POS_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT7_reg_SLOT_ENABLE_OUT

		/// <summary>
		/// FTDM_OUT7 repeats the pattern. Its SLOT_ENABLE_OUT text is null until assigned.
		/// </summary>
		private string _FTDM_OUT7_reg_SLOT_ENABLE_OUT;

		public string FTDM_OUT7_reg_SLOT_ENABLE_OUT
        {
			get { return _FTDM_OUT7_reg_SLOT_ENABLE_OUT; }
            set
            {
				if(_FTDM_OUT7_reg_SLOT_ENABLE_OUT != value)
                {
					_FTDM_OUT7_reg_SLOT_ENABLE_OUT = value;
					RaisePropertyChanged("FTDM_OUT7_reg_SLOT_ENABLE_OUT");
                }              
            }
        }

        private List<string> _FTDM_OUT7_reg_SLOT_ENABLE_OUT_List = null;
        public List<string> FTDM_OUT7_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT7_reg_SLOT_ENABLE_OUT_List; }
            set
            {
				if(_FTDM_OUT7_reg_SLOT_ENABLE_OUT_List != value)
                {
					_FTDM_OUT7_reg_SLOT_ENABLE_OUT_List = value;
					RaisePropertyChanged("FTDM_OUT7_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT7_reg_REVERSE_OUT_BYTE

		/// <summary>
		/// Backing text for FTDM_OUT7_reg_REVERSE_OUT_BYTE, null until assigned.
		/// </summary>
		private string _FTDM_OUT7_reg_REVERSE_OUT_BYTE;

		public string FTDM_OUT7_reg_REVERSE_OUT_BYTE
        {
			get { return _FTDM_OUT7_reg_REVERSE_OUT_BYTE; }
            set
            {
				if(_FTDM_OUT7_reg_REVERSE_OUT_BYTE != value)
                {
					_FTDM_OUT7_reg_REVERSE_OUT_BYTE = value;
					RaisePropertyChanged("FTDM_OUT7_reg_REVERSE_OUT_BYTE");
                }              
            }
        }

        private List<string> _FTDM_OUT7_reg_REVERSE_OUT_BYTE_List = null;
        public List<string> FTDM_OUT7_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT7_reg_REVERSE_OUT_BYTE_List; }
            set
            {
				if(_FTDM_OUT7_reg_REVERSE_OUT_BYTE_List != value)
                {
					_FTDM_OUT7_reg_REVERSE_OUT_BYTE_List = value;
					RaisePropertyChanged("FTDM_OUT7_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT7_reg_SERIAL_OUT_SEL

		/// <summary>
		/// Backing text for FTDM_OUT7_reg_SERIAL_OUT_SEL, null until assigned.
		/// </summary>
		private string _FTDM_OUT7_reg_SERIAL_OUT_SEL;

		public string FTDM_OUT7_reg_SERIAL_OUT_SEL
        {
			get { return _FTDM_OUT7_reg_SERIAL_OUT_SEL; }
            set
            {
				if(_FTDM_OUT7_reg_SERIAL_OUT_SEL != value)
                {
					_FTDM_OUT7_reg_SERIAL_OUT_SEL = value;
					RaisePropertyChanged("FTDM_OUT7_reg_SERIAL_OUT_SEL");
                }              
            }
        }

        private List<string> _FTDM_OUT7_reg_SERIAL_OUT_SEL_List = null;
        public List<string> FTDM_OUT7_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT7_reg_SERIAL_OUT_SEL_List; }
            set
            {
				if(_FTDM_OUT7_reg_SERIAL_OUT_SEL_List != value)
                {
					_FTDM_OUT7_reg_SERIAL_OUT_SEL_List = value;
					RaisePropertyChanged("FTDM_OUT7_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT7_reg_CHANNEL_OUT_POS

		/// <summary>
		/// Backing text for FTDM_OUT7_reg_CHANNEL_OUT_POS, null until assigned.
		/// </summary>
		private string _FTDM_OUT7_reg_CHANNEL_OUT_POS;

		public string FTDM_OUT7_reg_CHANNEL_OUT_POS
        {
			get { return _FTDM_OUT7_reg_CHANNEL_OUT_POS; }
            set
            {
				if(_FTDM_OUT7_reg_CHANNEL_OUT_POS != value)
                {
					_FTDM_OUT7_reg_CHANNEL_OUT_POS = value;
					RaisePropertyChanged("FTDM_OUT7_reg_CHANNEL_OUT_POS");
                }              
            }
        }

        private List<string> _FTDM_OUT7_reg_CHANNEL_OUT_POS_List = null;
        public List<string> FTDM_OUT7_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT7_reg_CHANNEL_OUT_POS_List; }
            set
            {
				if(_FTDM_OUT7_reg_CHANNEL_OUT_POS_List != value)
                {
					_FTDM_OUT7_reg_CHANNEL_OUT_POS_List = value;
					RaisePropertyChanged("FTDM_OUT7_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT7_reg_BYTE_OUT_POS

		/// <summary>
		/// Backing text for FTDM_OUT7_reg_BYTE_OUT_POS, null until assigned.
		/// </summary>
		private string _FTDM_OUT7_reg_BYTE_OUT_POS;

		public string FTDM_OUT7_reg_BYTE_OUT_POS
        {
			get { return _FTDM_OUT7_reg_BYTE_OUT_POS; }
            set
            {
				if(_FTDM_OUT7_reg_BYTE_OUT_POS != value)
                {
					_FTDM_OUT7_reg_BYTE_OUT_POS = value;
					RaisePropertyChanged("FTDM_OUT7_reg_BYTE_OUT_POS");
                }              
            }
        }

        private List<string> _FTDM_OUT7_reg_BYTE_OUT_POS_List = null;
        public List<string> FTDM_OUT7_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT7_reg_BYTE_OUT_POS_List; }
            set
            {
				if(_FTDM_OUT7_reg_BYTE_OUT_POS_List != value)
                {
					_FTDM_OUT7_reg_BYTE_OUT_POS_List = value;
					RaisePropertyChanged("FTDM_OUT7_reg_BYTE_OUT_POS_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT8_reg_SLOT_ENABLE_OUT

		/// <summary>
		/// FTDM_OUT8 repeats the pattern. Its SLOT_ENABLE_OUT text is null until assigned.
		/// </summary>
		private string _FTDM_OUT8_reg_SLOT_ENABLE_OUT;

		public string FTDM_OUT8_reg_SLOT_ENABLE_OUT
        {
			get { return _FTDM_OUT8_reg_SLOT_ENABLE_OUT; }
            set
            {
				if(_FTDM_OUT8_reg_SLOT_ENABLE_OUT != value)
                {
					_FTDM_OUT8_reg_SLOT_ENABLE_OUT = value;
					RaisePropertyChanged("FTDM_OUT8_reg_SLOT_ENABLE_OUT");
                }              
            }
        }

        private List<string> _FTDM_OUT8_reg_SLOT_ENABLE_OUT_List = null;
        public List<string> FTDM_OUT8_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT8_reg_SLOT_ENABLE_OUT_List; }
            set
            {
				if(_FTDM_OUT8_reg_SLOT_ENABLE_OUT_List != value)
                {
					_FTDM_OUT8_reg_SLOT_ENABLE_OUT_List = value;
					RaisePropertyChanged("FTDM_OUT8_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT8_reg_REVERSE_OUT_BYTE

		/// <summary>
		/// Backing text for FTDM_OUT8_reg_REVERSE_OUT_BYTE, null until assigned.
		/// </summary>
		private string _FTDM_OUT8_reg_REVERSE_OUT_BYTE;

		public string FTDM_OUT8_reg_REVERSE_OUT_BYTE
        {
			get { return _FTDM_OUT8_reg_REVERSE_OUT_BYTE; }
            set
            {
				if(_FTDM_OUT8_reg_REVERSE_OUT_BYTE != value)
                {
					_FTDM_OUT8_reg_REVERSE_OUT_BYTE = value;
					RaisePropertyChanged("FTDM_OUT8_reg_REVERSE_OUT_BYTE");
                }              
            }
        }

        private List<string> _FTDM_OUT8_reg_REVERSE_OUT_BYTE_List = null;
        public List<string> FTDM_OUT8_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT8_reg_REVERSE_OUT_BYTE_List; }
            set
            {
				if(_FTDM_OUT8_reg_REVERSE_OUT_BYTE_List != value)
                {
					_FTDM_OUT8_reg_REVERSE_OUT_BYTE_List = value;
					RaisePropertyChanged("FTDM_OUT8_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT8_reg_SERIAL_OUT_SEL

		/// <summary>
		/// Backing text for FTDM_OUT8_reg_SERIAL_OUT_SEL, null until assigned.
		/// </summary>
		private string _FTDM_OUT8_reg_SERIAL_OUT_SEL;

		public string FTDM_OUT8_reg_SERIAL_OUT_SEL
        {
			get { return _FTDM_OUT8_reg_SERIAL_OUT_SEL; }
            set
            {
				if(_FTDM_OUT8_reg_SERIAL_OUT_SEL != value)
                {
					_FTDM_OUT8_reg_SERIAL_OUT_SEL = value;
					RaisePropertyChanged("FTDM_OUT8_reg_SERIAL_OUT_SEL");
                }              
            }
        }

        private List<string> _FTDM_OUT8_reg_SERIAL_OUT_SEL_List = null;
        public List<string> FTDM_OUT8_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT8_reg_SERIAL_OUT_SEL_List; }
            set
            {
				if(_FTDM_OUT8_reg_SERIAL_OUT_SEL_List != value)
                {
					_FTDM_OUT8_reg_SERIAL_OUT_SEL_List = value;
					RaisePropertyChanged("FTDM_OUT8_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT8_reg_CHANNEL_OUT_POS

		/// <summary>
		/// Backing text for FTDM_OUT8_reg_CHANNEL_OUT_POS, null until assigned.
		/// </summary>
		private string _FTDM_OUT8_reg_CHANNEL_OUT_POS;

		public string FTDM_OUT8_reg_CHANNEL_OUT_POS
        {
			get { return _FTDM_OUT8_reg_CHANNEL_OUT_POS; }
            set
            {
				if(_FTDM_OUT8_reg_CHANNEL_OUT_POS != value)
                {
					_FTDM_OUT8_reg_CHANNEL_OUT_POS = value;
					RaisePropertyChanged("FTDM_OUT8_reg_CHANNEL_OUT_POS");
                }              
            }
        }

        private List<string> _FTDM_OUT8_reg_CHANNEL_OUT_POS_List = null;
        public List<string> FTDM_OUT8_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT8_reg_CHANNEL_OUT_POS_List; }
            set
            {
				if(_FTDM_OUT8_reg_CHANNEL_OUT_POS_List != value)
                {
					_FTDM_OUT8_reg_CHANNEL_OUT_POS_List = value;
					RaisePropertyChanged("FTDM_OUT8_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT8_reg_BYTE_OUT_POS

		/// <summary>
		/// Backing text for FTDM_OUT8_reg_BYTE_OUT_POS, null until assigned.
		/// </summary>
		private string _FTDM_OUT8_reg_BYTE_OUT_POS;

		public string FTDM_OUT8_reg_BYTE_OUT_POS
        {
			get { return _FTDM_OUT8_reg_BYTE_OUT_POS; }
            set
            {
				if(_FTDM_OUT8_reg_BYTE_OUT_POS != value)
                {
					_FTDM_OUT8_reg_BYTE_OUT_POS = value;
					RaisePropertyChanged("FTDM_OUT8_reg_BYTE_OUT_POS");
                }              
            }
        }

        private List<string> _FTDM_OUT8_reg_BYTE_OUT_POS_List = null;
        public List<string> FTDM_OUT8_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT8_reg_BYTE_OUT_POS_List; }
            set
            {
				if(_FTDM_OUT8_reg_BYTE_OUT_POS_List != value)
                {
					_FTDM_OUT8_reg_BYTE_OUT_POS_List = value;
					RaisePropertyChanged("FTDM_OUT8_reg_BYTE_OUT_POS_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT9_reg_SLOT_ENABLE_OUT

		/// <summary>
		/// FTDM_OUT9 repeats the pattern. Its SLOT_ENABLE_OUT text is null until assigned.
		/// </summary>
		private string _FTDM_OUT9_reg_SLOT_ENABLE_OUT;

		public string FTDM_OUT9_reg_SLOT_ENABLE_OUT
        {
			get { return _FTDM_OUT9_reg_SLOT_ENABLE_OUT; }
            set
            {
				if(_FTDM_OUT9_reg_SLOT_ENABLE_OUT != value)
                {
					_FTDM_OUT9_reg_SLOT_ENABLE_OUT = value;
					RaisePropertyChanged("FTDM_OUT9_reg_SLOT_ENABLE_OUT");
                }              
            }
        }

        private List<string> _FTDM_OUT9_reg_SLOT_ENABLE_OUT_List = null;
        public List<string> FTDM_OUT9_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT9_reg_SLOT_ENABLE_OUT_List; }
            set
            {
				if(_FTDM_OUT9_reg_SLOT_ENABLE_OUT_List != value)
                {
					_FTDM_OUT9_reg_SLOT_ENABLE_OUT_List = value;
					RaisePropertyChanged("FTDM_OUT9_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT9_reg_REVERSE_OUT_BYTE

		/// <summary>
		/// Backing text for FTDM_OUT9_reg_REVERSE_OUT_BYTE, null until assigned.
		/// </summary>
		private string _FTDM_OUT9_reg_REVERSE_OUT_BYTE;

		public string FTDM_OUT9_reg_REVERSE_OUT_BYTE
        {
			get { return _FTDM_OUT9_reg_REVERSE_OUT_BYTE; }
            set
            {
				if(_FTDM_OUT9_reg_REVERSE_OUT_BYTE != value)
                {
					_FTDM_OUT9_reg_REVERSE_OUT_BYTE = value;
					RaisePropertyChanged("FTDM_OUT9_reg_REVERSE_OUT_BYTE");
                }              
            }
        }

        private List<string> _FTDM_OUT9_reg_REVERSE_OUT_BYTE_List = null;
        public List<string> FTDM_OUT9_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT9_reg_REVERSE_OUT_BYTE_List; }
            set
            {
				if(_FTDM_OUT9_reg_REVERSE_OUT_BYTE_List != value)
                {
					_FTDM_OUT9_reg_REVERSE_OUT_BYTE_List = value;
					RaisePropertyChanged("FTDM_OUT9_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT9_reg_SERIAL_OUT_SEL

		/// <summary>
		/// Backing text for FTDM_OUT9_reg_SERIAL_OUT_SEL, null until assigned.
		/// </summary>
		private string _FTDM_OUT9_reg_SERIAL_OUT_SEL;

		public string FTDM_OUT9_reg_SERIAL_OUT_SEL
        {
			get { return _FTDM_OUT9_reg_SERIAL_OUT_SEL; }
            set
            {
				if(_FTDM_OUT9_reg_SERIAL_OUT_SEL != value)
                {
					_FTDM_OUT9_reg_SERIAL_OUT_SEL = value;
					RaisePropertyChanged("FTDM_OUT9_reg_SERIAL_OUT_SEL");
                }              
            }
        }

        private List<string> _FTDM_OUT9_reg_SERIAL_OUT_SEL_List = null;
        public List<string> FTDM_OUT9_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT9_reg_SERIAL_OUT_SEL_List; }
            set
            {
				if(_FTDM_OUT9_reg_SERIAL_OUT_SEL_List != value)
                {
					_FTDM_OUT9_reg_SERIAL_OUT_SEL_List = value;
					RaisePropertyChanged("FTDM_OUT9_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT9_reg_CHANNEL_OUT_POS

		/// <summary>
		/// Backing text for FTDM_OUT9_reg_CHANNEL_OUT_POS, null until assigned.
		/// </summary>
		private string _FTDM_OUT9_reg_CHANNEL_OUT_POS;

		public string FTDM_OUT9_reg_CHANNEL_OUT_POS
        {
			get { return _FTDM_OUT9_reg_CHANNEL_OUT_POS; }
            set
            {
				if(_FTDM_OUT9_reg_CHANNEL_OUT_POS != value)
                {
					_FTDM_OUT9_reg_CHANNEL_OUT_POS = value;
					RaisePropertyChanged("FTDM_OUT9_reg_CHANNEL_OUT_POS");
                }              
            }
        }

        private List<string> _FTDM_OUT9_reg_CHANNEL_OUT_POS_List = null;
        public List<string> FTDM_OUT9_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT9_reg_CHANNEL_OUT_POS_List; }
            set
            {
				if(_FTDM_OUT9_reg_CHANNEL_OUT_POS_List != value)
                {
					_FTDM_OUT9_reg_CHANNEL_OUT_POS_List = value;
					RaisePropertyChanged("FTDM_OUT9_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT9_reg_BYTE_OUT_POS

		/// <summary>
		/// Backing text for FTDM_OUT9_reg_BYTE_OUT_POS, null until assigned.
		/// </summary>
		private string _FTDM_OUT9_reg_BYTE_OUT_POS;

		public string FTDM_OUT9_reg_BYTE_OUT_POS
        {
			get { return _FTDM_OUT9_reg_BYTE_OUT_POS; }
            set
            {
				if(_FTDM_OUT9_reg_BYTE_OUT_POS != value)
                {
					_FTDM_OUT9_reg_BYTE_OUT_POS = value;
					RaisePropertyChanged("FTDM_OUT9_reg_BYTE_OUT_POS");
                }              
            }
        }

        private List<string> _FTDM_OUT9_reg_BYTE_OUT_POS_List = null;
        public List<string> FTDM_OUT9_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT9_reg_BYTE_OUT_POS_List; }
            set
            {
				if(_FTDM_OUT9_reg_BYTE_OUT_POS_List != value)
                {
					_FTDM_OUT9_reg_BYTE_OUT_POS_List = value;
					RaisePropertyChanged("FTDM_OUT9_reg_BYTE_OUT_POS_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT10_reg_SLOT_ENABLE_OUT

		/// <summary>
		/// FTDM_OUT10 has two pairs here, SLOT_ENABLE_OUT and REVERSE_OUT_BYTE, with no
		/// SERIAL_OUT_SEL, CHANNEL_OUT_POS or BYTE_OUT_POS members in this class body.
		/// </summary>
		private string _FTDM_OUT10_reg_SLOT_ENABLE_OUT;

		/// <summary>
		/// Value property for FTDM_OUT10 SLOT_ENABLE_OUT. It follows the same rule: equal text is
		/// ignored, and unequal text is stored and then announced under this exact name.
		/// </summary>
		public string FTDM_OUT10_reg_SLOT_ENABLE_OUT
        {
			get { return _FTDM_OUT10_reg_SLOT_ENABLE_OUT; }
            set
            {
				if(_FTDM_OUT10_reg_SLOT_ENABLE_OUT != value)
                {
					_FTDM_OUT10_reg_SLOT_ENABLE_OUT = value;
					RaisePropertyChanged("FTDM_OUT10_reg_SLOT_ENABLE_OUT");
                }              
            }
        }

        /// <summary>
        /// Backing store for the FTDM_OUT10 SLOT_ENABLE_OUT list, null until assigned.
        /// </summary>
        private List<string> _FTDM_OUT10_reg_SLOT_ENABLE_OUT_List = null;
        public List<string> FTDM_OUT10_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT10_reg_SLOT_ENABLE_OUT_List; }
            set
            {
				if(_FTDM_OUT10_reg_SLOT_ENABLE_OUT_List != value)
                {
					_FTDM_OUT10_reg_SLOT_ENABLE_OUT_List = value;
					RaisePropertyChanged("FTDM_OUT10_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
		#endregion

		#region FTDM_OUT10_reg_REVERSE_OUT_BYTE

		/// <summary>
		/// Backing text for FTDM_OUT10_reg_REVERSE_OUT_BYTE, null until assigned.
		/// </summary>
		private string _FTDM_OUT10_reg_REVERSE_OUT_BYTE;

		public string FTDM_OUT10_reg_REVERSE_OUT_BYTE
        {
			get { return _FTDM_OUT10_reg_REVERSE_OUT_BYTE; }
            set
            {
				if(_FTDM_OUT10_reg_REVERSE_OUT_BYTE != value)
                {
					_FTDM_OUT10_reg_REVERSE_OUT_BYTE = value;
					RaisePropertyChanged("FTDM_OUT10_reg_REVERSE_OUT_BYTE");
                }              
            }
        }

        /// <summary>
        /// Backing store for the FTDM_OUT10 REVERSE_OUT_BYTE list, the last pair here. Its setter
        /// notifies only when a different list reference, or null in place of a list, is assigned.
        /// </summary>
        private List<string> _FTDM_OUT10_reg_REVERSE_OUT_BYTE_List = null;
        public List<string> FTDM_OUT10_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT10_reg_REVERSE_OUT_BYTE_List; }
            set
            {
				if(_FTDM_OUT10_reg_REVERSE_OUT_BYTE_List != value)
                {
					_FTDM_OUT10_reg_REVERSE_OUT_BYTE_List = value;
					RaisePropertyChanged("FTDM_OUT10_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
		#endregion
	}
}
