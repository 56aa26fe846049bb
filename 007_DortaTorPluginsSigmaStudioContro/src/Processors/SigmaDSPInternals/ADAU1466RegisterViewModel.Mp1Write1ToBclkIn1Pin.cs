/*
 * Keeps bindable state for a block of register fields: one-bit flags for numbered MP write and
 * read entries and for two BCLK input pins, plus text and list fields for pin slew and drive. Each
 * flag is a bool property. On a real change its setter stores the value, raises a change
 * notification by name, and then writes an eight-character text form into a paired _String
 * property, which notifies in turn. The text, slew, drive and list properties only store and
 * notify. Nothing here converts text back to a bool, or ties a selected value to its list.
 */
using System.ComponentModel;
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    { 
        #region Properties

        #region [ MP1_WRITE1 ] [ MP_REG_WRITE1_DEFAULT ]
		
		/// <summary>
		/// Backing store for the flag. As a bool field it starts false, but the paired text field
		/// starts null and keeps that value until the flag first changes.
		/// </summary>
		private bool _mP1_WRITE1_reg_MP_REG_WRITE1;
        /// <summary>
        /// Bindable flag for this write entry. Reading it has no side effects; writing a new value
        /// updates both this property and its text companion.
        /// </summary>
        public bool MP1_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return this._mP1_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                // The guard skips equal assignments. Writing false to a new instance therefore
                // raises nothing and leaves the text field null; only a real flip reaches the
                // block below.
                if (this._mP1_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    this._mP1_WRITE1_reg_MP_REG_WRITE1 = value;
                    // The name is a literal string and must match the property name exactly. If
                    // the property is renamed without this string, bound views stop refreshing for
                    // it.
                    this.NotifyPropertyChanged("MP1_WRITE1_reg_MP_REG_WRITE1");

                    // Assigns through the public property rather than the field, so the text's own
                    // change check and notification run after the flag's notification. Example:
                    // false to true gives "00000001", and true back to false gives "00000000".
                    MP1_WRITE1_reg_MP_REG_WRITE1_String = this._mP1_WRITE1_reg_MP_REG_WRITE1 ? "00000001" : "00000000";
                }
            }
        }

		/// <summary>
		/// Null at construction. It is filled either by the flag setter above or by a direct
		/// assignment to the property below.
		/// </summary>
		private string _mP1_WRITE1_reg_MP_REG_WRITE1_String;
        /// <summary>
        /// Text companion of the flag. It holds eight characters, and in the two values the flag
        /// setter produces, only the last character differs.
        /// </summary>
        public string MP1_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return this._mP1_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                // String != compares contents, not references. Assigning equal text, such as
                // "00000001" produced a second time, raises no notification.
                if (this._mP1_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    // Setting the text directly does not change the bool. After such a write the
                    // two can disagree until the flag next changes and overwrites the text.
                    this._mP1_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.NotifyPropertyChanged("MP1_WRITE1_reg_MP_REG_WRITE1_String");
                }
            }
        }

        #endregion

        #region [ MP2_WRITE1 ] [ MP_REG_WRITE1_DEFAULT ]
		
		/// <summary>
		/// Separate storage from the MP1 entry. Each setter writes only its own field and its own
		/// text companion, so changing one numbered entry never touches another.
		/// </summary>
		private bool _mP2_WRITE1_reg_MP_REG_WRITE1;
        public bool MP2_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return this._mP2_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                // Example: on a new instance, setting true enters this block and the text becomes
                // "00000001". A second true is stopped here, and no further notification is
                // raised.
                if (this._mP2_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    this._mP2_WRITE1_reg_MP_REG_WRITE1 = value;
                    this.NotifyPropertyChanged("MP2_WRITE1_reg_MP_REG_WRITE1");

                    // Only two texts come from this line, one for each bool value. Any other value
                    // can reach the text property only through its own setter.
                    MP2_WRITE1_reg_MP_REG_WRITE1_String = this._mP2_WRITE1_reg_MP_REG_WRITE1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP2_WRITE1_reg_MP_REG_WRITE1_String;
        /// <summary>
        /// Any caller may also assign this property. The value is stored as given, with no check on
        /// its length or characters, and null is accepted.
        /// </summary>
        public string MP2_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return this._mP2_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                if (this._mP2_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._mP2_WRITE1_reg_MP_REG_WRITE1_String = value;
                    // This notification follows only a real change to the stored text, so
                    // listeners never receive this name for a write that changes nothing.
                    this.NotifyPropertyChanged("MP2_WRITE1_reg_MP_REG_WRITE1_String");
                }
            }
        }

        #endregion

        #region [ MP3_WRITE1 ] [ MP_REG_WRITE1_DEFAULT ]
		
		/// <summary>
		/// The MP3 pair follows the same rules. Adding an entry means adding both field pairs and
		/// both name literals, with each literal equal to its property name.
		/// </summary>
		private bool _mP3_WRITE1_reg_MP_REG_WRITE1;
        public bool MP3_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return this._mP3_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                if (this._mP3_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    this._mP3_WRITE1_reg_MP_REG_WRITE1 = value;
                    // Raised before the text assignment below. If handlers run during this call,
                    // they still read the old text for this entry.
                    this.NotifyPropertyChanged("MP3_WRITE1_reg_MP_REG_WRITE1");

                    MP3_WRITE1_reg_MP_REG_WRITE1_String = this._mP3_WRITE1_reg_MP_REG_WRITE1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP3_WRITE1_reg_MP_REG_WRITE1_String;
        public string MP3_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return this._mP3_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                if (this._mP3_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._mP3_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.NotifyPropertyChanged("MP3_WRITE1_reg_MP_REG_WRITE1_String");
                }
            }
        }

        #endregion

        #region [ MP4_WRITE1 ] [ MP_REG_WRITE1_DEFAULT ]
		
		/// <summary>
		/// The flag's default of false is not mirrored into the text at construction. Code that
		/// reads the text before any change gets null, not "00000000".
		/// </summary>
		private bool _mP4_WRITE1_reg_MP_REG_WRITE1;
        public bool MP4_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return this._mP4_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                // Setting true twice in a row enters this block only once. Setting true and then
                // false enters it twice and leaves the text at "00000000".
                if (this._mP4_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    this._mP4_WRITE1_reg_MP_REG_WRITE1 = value;
                    this.NotifyPropertyChanged("MP4_WRITE1_reg_MP_REG_WRITE1");

                    // If a handler of the flag notification above throws, this line does not run.
                    // The flag has then already changed while the text keeps its previous value.
                    MP4_WRITE1_reg_MP_REG_WRITE1_String = this._mP4_WRITE1_reg_MP_REG_WRITE1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP4_WRITE1_reg_MP_REG_WRITE1_String;
        public string MP4_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return this._mP4_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                // Here and in the other text setters, the check also covers null: assigning null
                // while the field is already null raises nothing.
                if (this._mP4_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._mP4_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.NotifyPropertyChanged("MP4_WRITE1_reg_MP_REG_WRITE1_String");
                }
            }
        }

        #endregion

        #region [ MP5_WRITE1 ] [ MP_REG_WRITE1_DEFAULT ]
		
		/// <summary>
		/// These flags are in-memory state only. Nothing in these setters reads from or writes to a
		/// device, so any transfer of the values happens outside these properties.
		/// </summary>
		private bool _mP5_WRITE1_reg_MP_REG_WRITE1;
        public bool MP5_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return this._mP5_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                if (this._mP5_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    this._mP5_WRITE1_reg_MP_REG_WRITE1 = value;
                    this.NotifyPropertyChanged("MP5_WRITE1_reg_MP_REG_WRITE1");

                    // The conditional maps false to "00000000" and true to "00000001". It is the
                    // only place where this entry's bool-to-text rule is kept.
                    MP5_WRITE1_reg_MP_REG_WRITE1_String = this._mP5_WRITE1_reg_MP_REG_WRITE1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP5_WRITE1_reg_MP_REG_WRITE1_String;
        public string MP5_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return this._mP5_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                // The text setter does not write back into the flag, so the two setters cannot
                // loop. The flag setter calls the text setter, and the text setter calls only the
                // notifier.
                if (this._mP5_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._mP5_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.NotifyPropertyChanged("MP5_WRITE1_reg_MP_REG_WRITE1_String");
                }
            }
        }

        #endregion

        #region [ MP6_WRITE1 ] [ MP_REG_WRITE1_DEFAULT ]
		
		/// <summary>
		/// Each region is independent: its own bool field, its own text field and its own two name
		/// literals, with no shared table or index.
		/// </summary>
		private bool _mP6_WRITE1_reg_MP_REG_WRITE1;
        public bool MP6_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return this._mP6_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                if (this._mP6_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    this._mP6_WRITE1_reg_MP_REG_WRITE1 = value;
                    this.NotifyPropertyChanged("MP6_WRITE1_reg_MP_REG_WRITE1");

                    // This assignment sits inside the change branch. The text field is therefore
                    // written only when the flag differs from its old value, never by the
                    // constructor path of this code.
                    MP6_WRITE1_reg_MP_REG_WRITE1_String = this._mP6_WRITE1_reg_MP_REG_WRITE1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP6_WRITE1_reg_MP_REG_WRITE1_String;
        public string MP6_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return this._mP6_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                // A write that differs only in letter case, such as a different spelling of the
                // same digits, counts as a change here, because string comparison is ordinal and
                // case-sensitive.
                if (this._mP6_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._mP6_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.NotifyPropertyChanged("MP6_WRITE1_reg_MP_REG_WRITE1_String");
                }
            }
        }

        #endregion

        #region [ MP7_WRITE1 ] [ MP_REG_WRITE1_DEFAULT ]
		
		/// <summary>
		/// Same flag-and-text pairing as the entries above. A change here produces exactly two
		/// notifications, first this flag's name and then its _String name.
		/// </summary>
		private bool _mP7_WRITE1_reg_MP_REG_WRITE1;
        public bool MP7_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return this._mP7_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                if (this._mP7_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    this._mP7_WRITE1_reg_MP_REG_WRITE1 = value;
                    this.NotifyPropertyChanged("MP7_WRITE1_reg_MP_REG_WRITE1");

                    // Assigning to the property, not the backing field, is what makes the text
                    // change visible to bindings. Writing the field directly would update the
                    // value silently.
                    MP7_WRITE1_reg_MP_REG_WRITE1_String = this._mP7_WRITE1_reg_MP_REG_WRITE1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP7_WRITE1_reg_MP_REG_WRITE1_String;
        public string MP7_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return this._mP7_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                if (this._mP7_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._mP7_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.NotifyPropertyChanged("MP7_WRITE1_reg_MP_REG_WRITE1_String");
                }
            }
        }

        #endregion

        #region [ MP8_WRITE1 ] [ MP_REG_WRITE1_DEFAULT ]
		
		/// <summary>
		/// The per-entry order is fixed: store the flag, notify the flag, then set the text. Moving
		/// the text assignment before the notification would reverse the order listeners observe.
		/// </summary>
		private bool _mP8_WRITE1_reg_MP_REG_WRITE1;
        public bool MP8_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return this._mP8_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                if (this._mP8_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    this._mP8_WRITE1_reg_MP_REG_WRITE1 = value;
                    this.NotifyPropertyChanged("MP8_WRITE1_reg_MP_REG_WRITE1");

                    // Example: if the text was first set directly to "00000000" and the flag then
                    // flips to true, the text is overwritten with "00000001" and notifies once.
                    MP8_WRITE1_reg_MP_REG_WRITE1_String = this._mP8_WRITE1_reg_MP_REG_WRITE1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP8_WRITE1_reg_MP_REG_WRITE1_String;
        public string MP8_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return this._mP8_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                if (this._mP8_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._mP8_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.NotifyPropertyChanged("MP8_WRITE1_reg_MP_REG_WRITE1_String");
                }
            }
        }

        #endregion

        #region [ MP9_WRITE1 ] [ MP_REG_WRITE1_DEFAULT ]
		
		/// <summary>
		/// The bool here can only ever be true or false. There is no third state for unknown or
		/// unread, so unread entries look the same as cleared ones.
		/// </summary>
		private bool _mP9_WRITE1_reg_MP_REG_WRITE1;
        public bool MP9_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return this._mP9_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                if (this._mP9_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    this._mP9_WRITE1_reg_MP_REG_WRITE1 = value;
                    this.NotifyPropertyChanged("MP9_WRITE1_reg_MP_REG_WRITE1");

                    // When the text already holds the value being produced, because it was set
                    // directly earlier, the text setter's guard suppresses its notification while
                    // the flag still notifies.
                    MP9_WRITE1_reg_MP_REG_WRITE1_String = this._mP9_WRITE1_reg_MP_REG_WRITE1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP9_WRITE1_reg_MP_REG_WRITE1_String;
        public string MP9_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return this._mP9_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                if (this._mP9_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._mP9_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.NotifyPropertyChanged("MP9_WRITE1_reg_MP_REG_WRITE1_String");
                }
            }
        }

        #endregion

        #region [ MP10_WRITE1 ] [ MP_REG_WRITE1_DEFAULT ]
		
		/// <summary>
		/// Two-digit entry numbers follow the same naming pattern. Each name literal must still
		/// match its property exactly, including the number.
		/// </summary>
		private bool _mP10_WRITE1_reg_MP_REG_WRITE1;
        public bool MP10_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return this._mP10_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                if (this._mP10_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    this._mP10_WRITE1_reg_MP_REG_WRITE1 = value;
                    this.NotifyPropertyChanged("MP10_WRITE1_reg_MP_REG_WRITE1");

                    // The text shown for this entry always matches the flag after a flag change.
                    // It can drift only through direct writes to the text property.
                    MP10_WRITE1_reg_MP_REG_WRITE1_String = this._mP10_WRITE1_reg_MP_REG_WRITE1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP10_WRITE1_reg_MP_REG_WRITE1_String;
        public string MP10_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return this._mP10_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                if (this._mP10_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._mP10_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.NotifyPropertyChanged("MP10_WRITE1_reg_MP_REG_WRITE1_String");
                }
            }
        }

        #endregion

        #region [ MP11_WRITE1 ] [ MP_REG_WRITE1_DEFAULT ]
		
		/// <summary>
		/// Last of the write entries in this block. It keeps the same change guard, notification
		/// order and text mapping as the earlier ones.
		/// </summary>
		private bool _mP11_WRITE1_reg_MP_REG_WRITE1;
        public bool MP11_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return this._mP11_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                if (this._mP11_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    this._mP11_WRITE1_reg_MP_REG_WRITE1 = value;
                    this.NotifyPropertyChanged("MP11_WRITE1_reg_MP_REG_WRITE1");

                    // This mapping uses the same two literals as every other flag in this file.
                    // Changing the format here alone would make this entry's text differ from the
                    // rest.
                    MP11_WRITE1_reg_MP_REG_WRITE1_String = this._mP11_WRITE1_reg_MP_REG_WRITE1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP11_WRITE1_reg_MP_REG_WRITE1_String;
        public string MP11_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return this._mP11_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                if (this._mP11_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._mP11_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.NotifyPropertyChanged("MP11_WRITE1_reg_MP_REG_WRITE1_String");
                }
            }
        }

        #endregion

        #region [ MP0_READ1 ] [ MP_REG_READ1_DEFAULT ]
		
		/// <summary>
		/// The read entries begin at MP0, one index lower than the write entries above. They follow
		/// the same flag-to-text rules.
		/// </summary>
		private bool _mP0_READ1_reg_MP_REG_READ1;
        public bool MP0_READ1_reg_MP_REG_READ1
        {
            get
            {
                return this._mP0_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._mP0_READ1_reg_MP_REG_READ1 != value)
                {
                    this._mP0_READ1_reg_MP_REG_READ1 = value;
                    this.NotifyPropertyChanged("MP0_READ1_reg_MP_REG_READ1");

                    // A read entry's text is produced the same way as a write entry's. Nothing
                    // distinguishes read from write state except the property names.
                    MP0_READ1_reg_MP_REG_READ1_String = this._mP0_READ1_reg_MP_REG_READ1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP0_READ1_reg_MP_REG_READ1_String;
        public string MP0_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return this._mP0_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                // Direct assignment of text to a read entry is allowed, just as for write entries.
                // The bool flag stays unchanged by such a write.
                if (this._mP0_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._mP0_READ1_reg_MP_REG_READ1_String = value;
                    this.NotifyPropertyChanged("MP0_READ1_reg_MP_REG_READ1_String");
                }
            }
        }

        #endregion

        #region [ MP1_READ1 ] [ MP_REG_READ1_DEFAULT ]
		
		private bool _mP1_READ1_reg_MP_REG_READ1;
        public bool MP1_READ1_reg_MP_REG_READ1
        {
            get
            {
                return this._mP1_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._mP1_READ1_reg_MP_REG_READ1 != value)
                {
                    this._mP1_READ1_reg_MP_REG_READ1 = value;
                    this.NotifyPropertyChanged("MP1_READ1_reg_MP_REG_READ1");

                    MP1_READ1_reg_MP_REG_READ1_String = this._mP1_READ1_reg_MP_REG_READ1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP1_READ1_reg_MP_REG_READ1_String;
        public string MP1_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return this._mP1_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                if (this._mP1_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._mP1_READ1_reg_MP_REG_READ1_String = value;
                    this.NotifyPropertyChanged("MP1_READ1_reg_MP_REG_READ1_String");
                }
            }
        }

        #endregion

        #region [ MP2_READ1 ] [ MP_REG_READ1_DEFAULT ]
		
		/// <summary>
		/// Setting this flag to its current value is a no-op. Repeated updates that carry an
		/// unchanged bit cause no redundant refreshes in bound views.
		/// </summary>
		private bool _mP2_READ1_reg_MP_REG_READ1;
        public bool MP2_READ1_reg_MP_REG_READ1
        {
            get
            {
                return this._mP2_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._mP2_READ1_reg_MP_REG_READ1 != value)
                {
                    this._mP2_READ1_reg_MP_REG_READ1 = value;
                    this.NotifyPropertyChanged("MP2_READ1_reg_MP_REG_READ1");

                    // A new instance holds null here until the flag first becomes true. Consumers
                    // should expect null as well as the two eight-character values.
                    MP2_READ1_reg_MP_REG_READ1_String = this._mP2_READ1_reg_MP_REG_READ1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP2_READ1_reg_MP_REG_READ1_String;
        public string MP2_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return this._mP2_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                if (this._mP2_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._mP2_READ1_reg_MP_REG_READ1_String = value;
                    this.NotifyPropertyChanged("MP2_READ1_reg_MP_REG_READ1_String");
                }
            }
        }

        #endregion

        #region [ MP3_READ1 ] [ MP_REG_READ1_DEFAULT ]
		
		/// <summary>
		/// The flag and its text share no lock. Concurrent writes from several threads could
		/// interleave the store, notify and text steps.
		/// </summary>
		private bool _mP3_READ1_reg_MP_REG_READ1;
        public bool MP3_READ1_reg_MP_REG_READ1
        {
            get
            {
                return this._mP3_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._mP3_READ1_reg_MP_REG_READ1 != value)
                {
                    this._mP3_READ1_reg_MP_REG_READ1 = value;
                    this.NotifyPropertyChanged("MP3_READ1_reg_MP_REG_READ1");

                    MP3_READ1_reg_MP_REG_READ1_String = this._mP3_READ1_reg_MP_REG_READ1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP3_READ1_reg_MP_REG_READ1_String;
        public string MP3_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return this._mP3_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                if (this._mP3_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._mP3_READ1_reg_MP_REG_READ1_String = value;
                    this.NotifyPropertyChanged("MP3_READ1_reg_MP_REG_READ1_String");
                }
            }
        }

        #endregion

        #region [ MP4_READ1 ] [ MP_REG_READ1_DEFAULT ]
		
		/// <summary>
		/// Same guard as every other flag: only a value different from the stored one reaches the
		/// notification and the text update.
		/// </summary>
		private bool _mP4_READ1_reg_MP_REG_READ1;
        public bool MP4_READ1_reg_MP_REG_READ1
        {
            get
            {
                return this._mP4_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._mP4_READ1_reg_MP_REG_READ1 != value)
                {
                    this._mP4_READ1_reg_MP_REG_READ1 = value;
                    this.NotifyPropertyChanged("MP4_READ1_reg_MP_REG_READ1");

                    // Example: true, then false, then true again gives the text values "00000001",
                    // "00000000" and "00000001", with two notifications for each flip.
                    MP4_READ1_reg_MP_REG_READ1_String = this._mP4_READ1_reg_MP_REG_READ1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP4_READ1_reg_MP_REG_READ1_String;
        public string MP4_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return this._mP4_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                if (this._mP4_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._mP4_READ1_reg_MP_REG_READ1_String = value;
                    this.NotifyPropertyChanged("MP4_READ1_reg_MP_REG_READ1_String");
                }
            }
        }

        #endregion

        #region [ MP5_READ1 ] [ MP_REG_READ1_DEFAULT ]
		
		/// <summary>
		/// Each read entry's bool field is private. The public property is the only way code
		/// outside this partial class changes it and gets the paired text update.
		/// </summary>
		private bool _mP5_READ1_reg_MP_REG_READ1;
        public bool MP5_READ1_reg_MP_REG_READ1
        {
            get
            {
                return this._mP5_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._mP5_READ1_reg_MP_REG_READ1 != value)
                {
                    this._mP5_READ1_reg_MP_REG_READ1 = value;
                    this.NotifyPropertyChanged("MP5_READ1_reg_MP_REG_READ1");

                    MP5_READ1_reg_MP_REG_READ1_String = this._mP5_READ1_reg_MP_REG_READ1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP5_READ1_reg_MP_REG_READ1_String;
        public string MP5_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return this._mP5_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                if (this._mP5_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._mP5_READ1_reg_MP_REG_READ1_String = value;
                    this.NotifyPropertyChanged("MP5_READ1_reg_MP_REG_READ1_String");
                }
            }
        }

        #endregion

        #region [ MP6_READ1 ] [ MP_REG_READ1_DEFAULT ]
		
		/// <summary>
		/// Renaming this property requires changing both literals in its setter and the text
		/// property's name in the assignment, or notifications stop matching.
		/// </summary>
		private bool _mP6_READ1_reg_MP_REG_READ1;
        public bool MP6_READ1_reg_MP_REG_READ1
        {
            get
            {
                return this._mP6_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._mP6_READ1_reg_MP_REG_READ1 != value)
                {
                    this._mP6_READ1_reg_MP_REG_READ1 = value;
                    this.NotifyPropertyChanged("MP6_READ1_reg_MP_REG_READ1");

                    MP6_READ1_reg_MP_REG_READ1_String = this._mP6_READ1_reg_MP_REG_READ1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP6_READ1_reg_MP_REG_READ1_String;
        public string MP6_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return this._mP6_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                if (this._mP6_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._mP6_READ1_reg_MP_REG_READ1_String = value;
                    this.NotifyPropertyChanged("MP6_READ1_reg_MP_REG_READ1_String");
                }
            }
        }

        #endregion

        #region [ MP7_READ1 ] [ MP_REG_READ1_DEFAULT ]
		
		/// <summary>
		/// The flag's notification name and the text's notification name differ only by the _String
		/// suffix. Bindings that need the text must use the suffixed name.
		/// </summary>
		private bool _mP7_READ1_reg_MP_REG_READ1;
        public bool MP7_READ1_reg_MP_REG_READ1
        {
            get
            {
                return this._mP7_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._mP7_READ1_reg_MP_REG_READ1 != value)
                {
                    this._mP7_READ1_reg_MP_REG_READ1 = value;
                    this.NotifyPropertyChanged("MP7_READ1_reg_MP_REG_READ1");

                    MP7_READ1_reg_MP_REG_READ1_String = this._mP7_READ1_reg_MP_REG_READ1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP7_READ1_reg_MP_REG_READ1_String;
        public string MP7_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return this._mP7_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                if (this._mP7_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._mP7_READ1_reg_MP_REG_READ1_String = value;
                    this.NotifyPropertyChanged("MP7_READ1_reg_MP_REG_READ1_String");
                }
            }
        }

        #endregion

        #region [ MP8_READ1 ] [ MP_REG_READ1_DEFAULT ]
		
		/// <summary>
		/// Like the entries above, this one has no validation step. Every bool value is accepted,
		/// and only equality decides whether anything happens.
		/// </summary>
		private bool _mP8_READ1_reg_MP_REG_READ1;
        public bool MP8_READ1_reg_MP_REG_READ1
        {
            get
            {
                return this._mP8_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._mP8_READ1_reg_MP_REG_READ1 != value)
                {
                    this._mP8_READ1_reg_MP_REG_READ1 = value;
                    this.NotifyPropertyChanged("MP8_READ1_reg_MP_REG_READ1");

                    MP8_READ1_reg_MP_REG_READ1_String = this._mP8_READ1_reg_MP_REG_READ1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP8_READ1_reg_MP_REG_READ1_String;
        public string MP8_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return this._mP8_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                if (this._mP8_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._mP8_READ1_reg_MP_REG_READ1_String = value;
                    this.NotifyPropertyChanged("MP8_READ1_reg_MP_REG_READ1_String");
                }
            }
        }

        #endregion

        #region [ MP9_READ1 ] [ MP_REG_READ1_DEFAULT ]
		
		/// <summary>
		/// The read entries continue the per-index pattern with no gaps between MP0 and MP11. Each
		/// index has its own flag and text pair.
		/// </summary>
		private bool _mP9_READ1_reg_MP_REG_READ1;
        public bool MP9_READ1_reg_MP_REG_READ1
        {
            get
            {
                return this._mP9_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._mP9_READ1_reg_MP_REG_READ1 != value)
                {
                    this._mP9_READ1_reg_MP_REG_READ1 = value;
                    this.NotifyPropertyChanged("MP9_READ1_reg_MP_REG_READ1");

                    MP9_READ1_reg_MP_REG_READ1_String = this._mP9_READ1_reg_MP_REG_READ1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP9_READ1_reg_MP_REG_READ1_String;
        public string MP9_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return this._mP9_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                if (this._mP9_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._mP9_READ1_reg_MP_REG_READ1_String = value;
                    this.NotifyPropertyChanged("MP9_READ1_reg_MP_REG_READ1_String");
                }
            }
        }

        #endregion

        #region [ MP10_READ1 ] [ MP_REG_READ1_DEFAULT ]
		
		/// <summary>
		/// Two-digit read entries behave the same as one-digit ones. The number appears only in
		/// names and has no effect on the stored values.
		/// </summary>
		private bool _mP10_READ1_reg_MP_REG_READ1;
        public bool MP10_READ1_reg_MP_REG_READ1
        {
            get
            {
                return this._mP10_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._mP10_READ1_reg_MP_REG_READ1 != value)
                {
                    this._mP10_READ1_reg_MP_REG_READ1 = value;
                    this.NotifyPropertyChanged("MP10_READ1_reg_MP_REG_READ1");

                    MP10_READ1_reg_MP_REG_READ1_String = this._mP10_READ1_reg_MP_REG_READ1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP10_READ1_reg_MP_REG_READ1_String;
        public string MP10_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return this._mP10_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                if (this._mP10_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._mP10_READ1_reg_MP_REG_READ1_String = value;
                    this.NotifyPropertyChanged("MP10_READ1_reg_MP_REG_READ1_String");
                }
            }
        }

        #endregion

        #region [ MP11_READ1 ] [ MP_REG_READ1_DEFAULT ]
		
		/// <summary>
		/// Last read entry. After it the file moves to BCLK pin fields, which mix flags with free
		/// text and lists.
		/// </summary>
		private bool _mP11_READ1_reg_MP_REG_READ1;
        public bool MP11_READ1_reg_MP_REG_READ1
        {
            get
            {
                return this._mP11_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._mP11_READ1_reg_MP_REG_READ1 != value)
                {
                    this._mP11_READ1_reg_MP_REG_READ1 = value;
                    this.NotifyPropertyChanged("MP11_READ1_reg_MP_REG_READ1");

                    // Even for the final entry the text is written through the property, so the
                    // _String notification is raised exactly when the text changes.
                    MP11_READ1_reg_MP_REG_READ1_String = this._mP11_READ1_reg_MP_REG_READ1 ? "00000001" : "00000000";
                }
            }
        }

		private string _mP11_READ1_reg_MP_REG_READ1_String;
        public string MP11_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return this._mP11_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                // The text guard applies here too. Writing the same string that the flag setter
                // just produced raises no second notification.
                if (this._mP11_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._mP11_READ1_reg_MP_REG_READ1_String = value;
                    this.NotifyPropertyChanged("MP11_READ1_reg_MP_REG_READ1_String");
                }
            }
        }

        #endregion

        #region [ BCLK_IN0_PIN ]

        #region [ BCLK_IN_PULL ] [ BCLK_IN_PULL_DEFAULT ]
       
        /// <summary>
        /// The pull flag for the BCLK_IN0 pin uses the same bool-to-text pairing as the MP entries,
        /// starting as false with null text.
        /// </summary>
        private bool _bCLK_IN0_PIN_reg_BCLK_IN_PULL;
        public bool BCLK_IN0_PIN_reg_BCLK_IN_PULL
        {
            get
            {
                return this._bCLK_IN0_PIN_reg_BCLK_IN_PULL;
            }
            set
            {
                // Only a flip of the pull flag continues. Setting it to its current value leaves
                // both the flag and its text unchanged.
                if (this._bCLK_IN0_PIN_reg_BCLK_IN_PULL != value)
                {
                    this._bCLK_IN0_PIN_reg_BCLK_IN_PULL = value;
                    this.NotifyPropertyChanged("BCLK_IN0_PIN_reg_BCLK_IN_PULL");

                    // The pull text follows the same two-value mapping as the MP flags: "00000001"
                    // when true and "00000000" when false.
                    BCLK_IN0_PIN_reg_BCLK_IN_PULL_String = this._bCLK_IN0_PIN_reg_BCLK_IN_PULL ? "00000001" : "00000000";
                }
            }
        }

        private string _bCLK_IN0_PIN_reg_BCLK_IN_PULL_String;
        public string BCLK_IN0_PIN_reg_BCLK_IN_PULL_String
        {
            get
            {
                return this._bCLK_IN0_PIN_reg_BCLK_IN_PULL_String;
            }
            set
            {
                // The pull text can be assigned directly. The pull flag is not changed by that
                // write and keeps its own value until it is set again.
                if (this._bCLK_IN0_PIN_reg_BCLK_IN_PULL_String != value)
                {
                    this._bCLK_IN0_PIN_reg_BCLK_IN_PULL_String = value;
                    this.NotifyPropertyChanged("BCLK_IN0_PIN_reg_BCLK_IN_PULL_String");
                }
            }
        }

        #endregion

        #region [ BCLK_IN_SLEW ] [ BCLK_IN_SLEW_DEFAULT ]
        
        /// <summary>
        /// Slew is held as free text, not as a flag. The setter accepts any string, including null
        /// or a value that is not in the list below.
        /// </summary>
        private string _bCLK_IN0_PIN_reg_BCLK_IN_SLEW;
        public string BCLK_IN0_PIN_reg_BCLK_IN_SLEW
        {
            get
            {
                return this._bCLK_IN0_PIN_reg_BCLK_IN_SLEW;
            }
            set
            {
                // The slew guard compares string contents, so assigning an equal string raises no
                // notification.
                if (this._bCLK_IN0_PIN_reg_BCLK_IN_SLEW != value)
                {
                    this._bCLK_IN0_PIN_reg_BCLK_IN_SLEW = value;
                    this.NotifyPropertyChanged("BCLK_IN0_PIN_reg_BCLK_IN_SLEW");
                }
            }
        }

        /// <summary>
        /// The list of slew options is stored separately from the selected slew text. Neither
        /// setter checks the other, and the list is null until assigned.
        /// </summary>
        private List<string> _bCLK_IN0_PIN_reg_BCLK_IN_SLEW_List;
        public List<string> BCLK_IN0_PIN_reg_BCLK_IN_SLEW_List
        {
            get
            {
                return this._bCLK_IN0_PIN_reg_BCLK_IN_SLEW_List;
            }
            set
            {
                // List != compares references. Assigning the same list instance, or adding and
                // removing items in it, raises no notification; only a different List object does.
                if (this._bCLK_IN0_PIN_reg_BCLK_IN_SLEW_List != value)
                {
                    this._bCLK_IN0_PIN_reg_BCLK_IN_SLEW_List = value;
                    this.NotifyPropertyChanged("BCLK_IN0_PIN_reg_BCLK_IN_SLEW_List");
                }
            }
        }

        #endregion

        #region [ BCLK_IN_DRIVE ] [ BCLK_IN_DRIVE_DEFAULT ]
        
        /// <summary>
        /// Drive follows the slew layout: free text held apart from its option list, with no check
        /// that the text is one of the options.
        /// </summary>
        private string _bCLK_IN0_PIN_reg_BCLK_IN_DRIVE;
        public string BCLK_IN0_PIN_reg_BCLK_IN_DRIVE
        {
            get
            {
                return this._bCLK_IN0_PIN_reg_BCLK_IN_DRIVE;
            }
            set
            {
                // The drive setter only stores and notifies. It derives no other property, so no
                // _String companion is updated here.
                if (this._bCLK_IN0_PIN_reg_BCLK_IN_DRIVE != value)
                {
                    this._bCLK_IN0_PIN_reg_BCLK_IN_DRIVE = value;
                    this.NotifyPropertyChanged("BCLK_IN0_PIN_reg_BCLK_IN_DRIVE");
                }
            }
        }

        /// <summary>
        /// Null until assigned. Code that reads the drive options before they are set gets null,
        /// not an empty list.
        /// </summary>
        private List<string> _bCLK_IN0_PIN_reg_BCLK_IN_DRIVE_List;
        public List<string> BCLK_IN0_PIN_reg_BCLK_IN_DRIVE_List
        {
            get
            {
                return this._bCLK_IN0_PIN_reg_BCLK_IN_DRIVE_List;
            }
            set
            {
                // Because the check is by reference, replacing the drive list with a new instance
                // that has identical contents still notifies.
                if (this._bCLK_IN0_PIN_reg_BCLK_IN_DRIVE_List != value)
                {
                    this._bCLK_IN0_PIN_reg_BCLK_IN_DRIVE_List = value;
                    this.NotifyPropertyChanged("BCLK_IN0_PIN_reg_BCLK_IN_DRIVE_List");
                }
            }
        }

        #endregion

        #endregion

        #region [ BCLK_IN1_PIN ]

        #region [ BCLK_IN_PULL ] [ BCLK_IN_PULL_DEFAULT ]
        
        /// <summary>
        /// The pull flag for the BCLK_IN1 pin is kept apart from the BCLK_IN0 flag. Changing one
        /// pin's pull leaves the other pin's flag and text untouched.
        /// </summary>
        private bool _bCLK_IN1_PIN_reg_BCLK_IN_PULL;
        public bool BCLK_IN1_PIN_reg_BCLK_IN_PULL
        {
            get
            {
                return this._bCLK_IN1_PIN_reg_BCLK_IN_PULL;
            }
            set
            {
                if (this._bCLK_IN1_PIN_reg_BCLK_IN_PULL != value)
                {
                    this._bCLK_IN1_PIN_reg_BCLK_IN_PULL = value;
                    this.NotifyPropertyChanged("BCLK_IN1_PIN_reg_BCLK_IN_PULL");

                    // Same two-value text mapping as the BCLK_IN0 pull flag, written through the
                    // property so the text notification follows the flag notification.
                    BCLK_IN1_PIN_reg_BCLK_IN_PULL_String = this._bCLK_IN1_PIN_reg_BCLK_IN_PULL ? "00000001" : "00000000";
                }
            }
        }

        private string _bCLK_IN1_PIN_reg_BCLK_IN_PULL_String;
        public string BCLK_IN1_PIN_reg_BCLK_IN_PULL_String
        {
            get
            {
                return this._bCLK_IN1_PIN_reg_BCLK_IN_PULL_String;
            }
            set
            {
                // The content comparison here means that setting the text to the value it already
                // holds, such as "00000000" after a clear, raises nothing.
                if (this._bCLK_IN1_PIN_reg_BCLK_IN_PULL_String != value)
                {
                    this._bCLK_IN1_PIN_reg_BCLK_IN_PULL_String = value;
                    this.NotifyPropertyChanged("BCLK_IN1_PIN_reg_BCLK_IN_PULL_String");
                }
            }
        }

        #endregion

        #region [ BCLK_IN_SLEW ] [ BCLK_IN_SLEW_DEFAULT ]
        
        /// <summary>
        /// Slew text for the BCLK_IN1 pin. As for BCLK_IN0, it is accepted without checking it
        /// against the option list.
        /// </summary>
        private string _bCLK_IN1_PIN_reg_BCLK_IN_SLEW;
        public string BCLK_IN1_PIN_reg_BCLK_IN_SLEW
        {
            get
            {
                return this._bCLK_IN1_PIN_reg_BCLK_IN_SLEW;
            }
            set
            {
                // Null is accepted here like any other string. Assigning null over a non-null
                // value counts as a change and notifies.
                if (this._bCLK_IN1_PIN_reg_BCLK_IN_SLEW != value)
                {
                    this._bCLK_IN1_PIN_reg_BCLK_IN_SLEW = value;
                    this.NotifyPropertyChanged("BCLK_IN1_PIN_reg_BCLK_IN_SLEW");
                }
            }
        }

        /// <summary>
        /// Option list for the BCLK_IN1 slew. It is compared by reference in its setter, so edits
        /// made inside the list raise no notification.
        /// </summary>
        private List<string> _bCLK_IN1_PIN_reg_BCLK_IN_SLEW_List;
        public List<string> BCLK_IN1_PIN_reg_BCLK_IN_SLEW_List
        {
            get
            {
                return this._bCLK_IN1_PIN_reg_BCLK_IN_SLEW_List;
            }
            set
            {
                // Only a new List instance passes this check. Bindings refresh the options only
                // when the whole list is replaced.
                if (this._bCLK_IN1_PIN_reg_BCLK_IN_SLEW_List != value)
                {
                    this._bCLK_IN1_PIN_reg_BCLK_IN_SLEW_List = value;
                    this.NotifyPropertyChanged("BCLK_IN1_PIN_reg_BCLK_IN_SLEW_List");
                }
            }
        }

        #endregion

        #region [ BCLK_IN_DRIVE ] [ BCLK_IN_DRIVE_DEFAULT ]
        
        /// <summary>
        /// Drive text for the BCLK_IN1 pin. It is stored and notified like the BCLK_IN0 drive text,
        /// with no derived companion.
        /// </summary>
        private string _bCLK_IN1_PIN_reg_BCLK_IN_DRIVE;
        public string BCLK_IN1_PIN_reg_BCLK_IN_DRIVE
        {
            get
            {
                return this._bCLK_IN1_PIN_reg_BCLK_IN_DRIVE;
            }
            set
            {
                // An unchanged drive string is ignored. A different string, including one that
                // differs only in case, is stored and its name is notified.
                if (this._bCLK_IN1_PIN_reg_BCLK_IN_DRIVE != value)
                {
                    this._bCLK_IN1_PIN_reg_BCLK_IN_DRIVE = value;
                    this.NotifyPropertyChanged("BCLK_IN1_PIN_reg_BCLK_IN_DRIVE");
                }
            }
        }

        #endregion

        #endregion

        #endregion

    }
}
