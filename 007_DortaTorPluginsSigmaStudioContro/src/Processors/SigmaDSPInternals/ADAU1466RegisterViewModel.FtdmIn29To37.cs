/*
 * Holds the FTDM_IN29 to FTDM_IN37 register fields of the ADAU1466RegisterViewModel partial class
 * as string properties, most of them paired with a List<string> property whose name adds _List.
 * Each getter returns its own backing field. Each setter first compares the incoming value with
 * the stored one, stores it only if it differs, and then calls RaiseChangeEvent with the
 * property's own name. Strings compare by content, ordinal and case-sensitive, while the lists
 * compare by reference. FTDM_IN29 carries only CHANNEL_IN_POS and BYTE_IN_POS, FTDM_IN30 to
 * FTDM_IN36 carry five fields each, and FTDM_IN37 carries only SLOT_ENABLE_IN, with no list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    #region "ADAU1466RegisterViewModel"

    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// Value of FTDM_IN29's CHANNEL_IN_POS field, held as text rather than as a number. Nothing
        /// here parses or validates it, so any string is stored as given, including null or empty.
        /// </summary>
        public string FTDM_IN29_reg_CHANNEL_IN_POS
        {
            get { return _regFTDM_IN29_reg_CHANNEL_IN_POS; }
            set
            {
                // String inequality compares contents ordinally. Setting "3" over "3" is skipped
                // with no event, while "3" over "03", or "a" over "A", counts as a change. Null
                // over null is skipped, and null over "3" is a change; neither case throws.
                if (_regFTDM_IN29_reg_CHANNEL_IN_POS != value)
                {
                    // The field is written before the notification, so anything that reacts to the
                    // event and reads the getter already sees the new value. Swapping these two
                    // steps would hand listeners the old value.
                    _regFTDM_IN29_reg_CHANNEL_IN_POS = value;
                    // The literal must spell the property name exactly. If the property is renamed
                    // and this string is not, the call keeps naming a property that no longer
                    // exists.
                    RaiseChangeEvent("FTDM_IN29_reg_CHANNEL_IN_POS");
                }
            }
        }
        /// <summary>
        /// Companion list for FTDM_IN29_reg_CHANNEL_IN_POS; the two are linked only by name.
        /// Nothing in this file checks that the string value appears in this list.
        /// </summary>
        public List<string> FTDM_IN29_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN29_reg_CHANNEL_IN_POS_List; }
            set
            {
                // List<string> does not overload !=, so this is a reference comparison. Assigning
                // a new list with the same items still raises the event. Adding or removing items
                // on the list already stored never reaches this setter, so nothing is raised.
                if (_FTDM_IN29_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN29_reg_CHANNEL_IN_POS_List = value;
                    // The event fires only when a different list instance is assigned. Code that
                    // edits the stored list in place gets no notification from here.
                    RaiseChangeEvent("FTDM_IN29_reg_CHANNEL_IN_POS_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN29's BYTE_IN_POS value, the second and last field of this group in this file. The
        /// group has no SLOT_ENABLE_IN, REVERSE_IN_BYTE or SERIAL_IN_SEL properties, unlike
        /// FTDM_IN30 onward.
        /// </summary>
        public string FTDM_IN29_reg_BYTE_IN_POS
        {
            get { return _regFTDM_IN29_reg_BYTE_IN_POS; }
            set
            {
                // Example: with the field holding "0", setting "1" passes this test, stores "1"
                // and raises FTDM_IN29_reg_BYTE_IN_POS. Setting "1" again straight after fails the
                // test and returns without any call.
                if (_regFTDM_IN29_reg_BYTE_IN_POS != value)
                {
                    _regFTDM_IN29_reg_BYTE_IN_POS = value;
                    RaiseChangeEvent("FTDM_IN29_reg_BYTE_IN_POS");
                }
            }
        }
        /// <summary>
        /// Companion list for FTDM_IN29_reg_BYTE_IN_POS. The getter returns the stored reference
        /// itself, not a copy, so a caller holds the very object this view model keeps.
        /// </summary>
        public List<string> FTDM_IN29_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN29_reg_BYTE_IN_POS_List; }
            set
            {
                if (_FTDM_IN29_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN29_reg_BYTE_IN_POS_List = value;
                    RaiseChangeEvent("FTDM_IN29_reg_BYTE_IN_POS_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN30 opens the first full group, with five fields in this order: SLOT_ENABLE_IN,
        /// REVERSE_IN_BYTE, SERIAL_IN_SEL, CHANNEL_IN_POS and BYTE_IN_POS. Each field has its own
        /// string and list property, and FTDM_IN31 to FTDM_IN36 repeat the same order.
        /// </summary>
        public string FTDM_IN30_reg_SLOT_ENABLE_IN
        {
            get { return _regFTDM_IN30_reg_SLOT_ENABLE_IN; }
            set
            {
                // The guard keeps a repeated assignment of the same text silent. A caller that
                // writes back the value it just read therefore causes no extra notification.
                if (_regFTDM_IN30_reg_SLOT_ENABLE_IN != value)
                {
                    _regFTDM_IN30_reg_SLOT_ENABLE_IN = value;
                    // The notified name includes the group number. Changes to FTDM_IN30 and
                    // FTDM_IN31 stay distinct even though both end in SLOT_ENABLE_IN.
                    RaiseChangeEvent("FTDM_IN30_reg_SLOT_ENABLE_IN");
                }
            }
        }
        /// <summary>
        /// Setting this list to null while a list is stored counts as a change and raises the
        /// event. After that the getter returns null until a list is assigned again.
        /// </summary>
        public List<string> FTDM_IN30_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN30_reg_SLOT_ENABLE_IN_List; }
            set
            {
                if (_FTDM_IN30_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN30_reg_SLOT_ENABLE_IN_List = value;
                    RaiseChangeEvent("FTDM_IN30_reg_SLOT_ENABLE_IN_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN30's REVERSE_IN_BYTE value, stored as text like every field here. To this setter,
        /// "1" and " 1" are two different states.
        /// </summary>
        public string FTDM_IN30_reg_REVERSE_IN_BYTE
        {
            get { return _regFTDM_IN30_reg_REVERSE_IN_BYTE; }
            set
            {
                if (_regFTDM_IN30_reg_REVERSE_IN_BYTE != value)
                {
                    _regFTDM_IN30_reg_REVERSE_IN_BYTE = value;
                    RaiseChangeEvent("FTDM_IN30_reg_REVERSE_IN_BYTE");
                }
            }
        }
        /// <summary>
        /// List paired with FTDM_IN30_reg_REVERSE_IN_BYTE. Its setter raises only its own _List
        /// name and never the string property's name, so the two notify independently.
        /// </summary>
        public List<string> FTDM_IN30_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN30_reg_REVERSE_IN_BYTE_List; }
            set
            {
                if (_FTDM_IN30_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN30_reg_REVERSE_IN_BYTE_List = value;
                    RaiseChangeEvent("FTDM_IN30_reg_REVERSE_IN_BYTE_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN30's SERIAL_IN_SEL value. The setter neither trims nor checks the incoming text
        /// before comparing and storing it.
        /// </summary>
        public string FTDM_IN30_reg_SERIAL_IN_SEL
        {
            get { return _regFTDM_IN30_reg_SERIAL_IN_SEL; }
            set
            {
                // Example: the field holds "A" and the caller sets "a". Ordinal comparison sees a
                // difference, so "a" is stored and an event is raised, even though the two differ
                // only in case.
                if (_regFTDM_IN30_reg_SERIAL_IN_SEL != value)
                {
                    _regFTDM_IN30_reg_SERIAL_IN_SEL = value;
                    RaiseChangeEvent("FTDM_IN30_reg_SERIAL_IN_SEL");
                }
            }
        }
        /// <summary>
        /// Companion list for FTDM_IN30_reg_SERIAL_IN_SEL. Replacing this list leaves the string
        /// property untouched, so the current text stays as it was even if the new list no longer
        /// contains it.
        /// </summary>
        public List<string> FTDM_IN30_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN30_reg_SERIAL_IN_SEL_List; }
            set
            {
                if (_FTDM_IN30_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN30_reg_SERIAL_IN_SEL_List = value;
                    RaiseChangeEvent("FTDM_IN30_reg_SERIAL_IN_SEL_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN30's CHANNEL_IN_POS value. It has the same shape as FTDM_IN29_reg_CHANNEL_IN_POS
        /// but its own backing field, so the groups never share state.
        /// </summary>
        public string FTDM_IN30_reg_CHANNEL_IN_POS
        {
            get { return _regFTDM_IN30_reg_CHANNEL_IN_POS; }
            set
            {
                if (_regFTDM_IN30_reg_CHANNEL_IN_POS != value)
                {
                    _regFTDM_IN30_reg_CHANNEL_IN_POS = value;
                    RaiseChangeEvent("FTDM_IN30_reg_CHANNEL_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN30_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN30_reg_CHANNEL_IN_POS_List; }
            set
            {
                // Assigning the list that is already stored back to itself fails this reference
                // test and is a no-op.
                if (_FTDM_IN30_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN30_reg_CHANNEL_IN_POS_List = value;
                    RaiseChangeEvent("FTDM_IN30_reg_CHANNEL_IN_POS_List");
                }
            }
        }


        /// <summary>
        /// BYTE_IN_POS closes the FTDM_IN30 group; the next property begins FTDM_IN31.
        /// </summary>
        public string FTDM_IN30_reg_BYTE_IN_POS
        {
            get { return _regFTDM_IN30_reg_BYTE_IN_POS; }
            set
            {
                if (_regFTDM_IN30_reg_BYTE_IN_POS != value)
                {
                    _regFTDM_IN30_reg_BYTE_IN_POS = value;
                    RaiseChangeEvent("FTDM_IN30_reg_BYTE_IN_POS");
                }
            }
        }
        /// <summary>
        /// List for FTDM_IN30_reg_BYTE_IN_POS. Because only the reference is kept, two properties
        /// given the same list instance would see each other's in-place edits.
        /// </summary>
        public List<string> FTDM_IN30_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN30_reg_BYTE_IN_POS_List; }
            set
            {
                if (_FTDM_IN30_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN30_reg_BYTE_IN_POS_List = value;
                    RaiseChangeEvent("FTDM_IN30_reg_BYTE_IN_POS_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN31's SLOT_ENABLE_IN value, first of the five fields in this group. It has its own
        /// field and notification name, separate from FTDM_IN30's.
        /// </summary>
        public string FTDM_IN31_reg_SLOT_ENABLE_IN
        {
            get { return _regFTDM_IN31_reg_SLOT_ENABLE_IN; }
            set
            {
                if (_regFTDM_IN31_reg_SLOT_ENABLE_IN != value)
                {
                    _regFTDM_IN31_reg_SLOT_ENABLE_IN = value;
                    // This call runs only after the field already holds the new text. A listener
                    // that assigns the property again from inside the event meets the guard and
                    // stops there once the value matches.
                    RaiseChangeEvent("FTDM_IN31_reg_SLOT_ENABLE_IN");
                }
            }
        }
        public List<string> FTDM_IN31_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN31_reg_SLOT_ENABLE_IN_List; }
            set
            {
                if (_FTDM_IN31_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN31_reg_SLOT_ENABLE_IN_List = value;
                    RaiseChangeEvent("FTDM_IN31_reg_SLOT_ENABLE_IN_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN31's REVERSE_IN_BYTE value. Empty text is an ordinary value here: going from null
        /// to "" counts as a change and raises the event.
        /// </summary>
        public string FTDM_IN31_reg_REVERSE_IN_BYTE
        {
            get { return _regFTDM_IN31_reg_REVERSE_IN_BYTE; }
            set
            {
                if (_regFTDM_IN31_reg_REVERSE_IN_BYTE != value)
                {
                    _regFTDM_IN31_reg_REVERSE_IN_BYTE = value;
                    RaiseChangeEvent("FTDM_IN31_reg_REVERSE_IN_BYTE");
                }
            }
        }
        /// <summary>
        /// REVERSE_IN_BYTE list for FTDM_IN31. Its getter may return null if no list has been
        /// assigned, so a reader should not assume an instance is present.
        /// </summary>
        public List<string> FTDM_IN31_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN31_reg_REVERSE_IN_BYTE_List; }
            set
            {
                if (_FTDM_IN31_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN31_reg_REVERSE_IN_BYTE_List = value;
                    RaiseChangeEvent("FTDM_IN31_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// FTDM_IN31's SERIAL_IN_SEL value. Like the other setters, this one neither returns a
        /// result nor signals whether the stored value actually changed.
        /// </summary>
        public string FTDM_IN31_reg_SERIAL_IN_SEL
        {
            get { return _regFTDM_IN31_reg_SERIAL_IN_SEL; }
            set
            {
                if (_regFTDM_IN31_reg_SERIAL_IN_SEL != value)
                {
                    _regFTDM_IN31_reg_SERIAL_IN_SEL = value;
                    RaiseChangeEvent("FTDM_IN31_reg_SERIAL_IN_SEL");
                }
            }
        }
        /// <summary>
        /// The SERIAL_IN_SEL list for FTDM_IN31 follows the same reference rule as every other
        /// _List property here.
        /// </summary>
        public List<string> FTDM_IN31_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN31_reg_SERIAL_IN_SEL_List; }
            set
            {
                if (_FTDM_IN31_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN31_reg_SERIAL_IN_SEL_List = value;
                    RaiseChangeEvent("FTDM_IN31_reg_SERIAL_IN_SEL_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN31's CHANNEL_IN_POS value. Reading it never raises anything; only a setter call
        /// with different text does.
        /// </summary>
        public string FTDM_IN31_reg_CHANNEL_IN_POS
        {
            get { return _regFTDM_IN31_reg_CHANNEL_IN_POS; }
            set
            {
                if (_regFTDM_IN31_reg_CHANNEL_IN_POS != value)
                {
                    _regFTDM_IN31_reg_CHANNEL_IN_POS = value;
                    RaiseChangeEvent("FTDM_IN31_reg_CHANNEL_IN_POS");
                }
            }
        }
        /// <summary>
        /// Companion list for FTDM_IN31_reg_CHANNEL_IN_POS.
        /// </summary>
        public List<string> FTDM_IN31_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN31_reg_CHANNEL_IN_POS_List; }
            set
            {
                if (_FTDM_IN31_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN31_reg_CHANNEL_IN_POS_List = value;
                    RaiseChangeEvent("FTDM_IN31_reg_CHANNEL_IN_POS_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN31's BYTE_IN_POS value, the last field of the FTDM_IN31 group.
        /// </summary>
        public string FTDM_IN31_reg_BYTE_IN_POS
        {
            get { return _regFTDM_IN31_reg_BYTE_IN_POS; }
            set
            {
                if (_regFTDM_IN31_reg_BYTE_IN_POS != value)
                {
                    _regFTDM_IN31_reg_BYTE_IN_POS = value;
                    RaiseChangeEvent("FTDM_IN31_reg_BYTE_IN_POS");
                }
            }
        }
        /// <summary>
        /// BYTE_IN_POS list for FTDM_IN31. Swapping in a new list raises only
        /// FTDM_IN31_reg_BYTE_IN_POS_List, not FTDM_IN31_reg_BYTE_IN_POS.
        /// </summary>
        public List<string> FTDM_IN31_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN31_reg_BYTE_IN_POS_List; }
            set
            {
                if (_FTDM_IN31_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN31_reg_BYTE_IN_POS_List = value;
                    RaiseChangeEvent("FTDM_IN31_reg_BYTE_IN_POS_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN32 begins here, with the same five fields in the same order as FTDM_IN30 and
        /// FTDM_IN31.
        /// </summary>
        public string FTDM_IN32_reg_SLOT_ENABLE_IN
        {
            get { return _regFTDM_IN32_reg_SLOT_ENABLE_IN; }
            set
            {
                // Example: the field is null and the caller sets null. The test is false, nothing
                // is stored and no event is raised.
                if (_regFTDM_IN32_reg_SLOT_ENABLE_IN != value)
                {
                    _regFTDM_IN32_reg_SLOT_ENABLE_IN = value;
                    RaiseChangeEvent("FTDM_IN32_reg_SLOT_ENABLE_IN");
                }
            }
        }
        /// <summary>
        /// SLOT_ENABLE_IN list for FTDM_IN32.
        /// </summary>
        public List<string> FTDM_IN32_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN32_reg_SLOT_ENABLE_IN_List; }
            set
            {
                if (_FTDM_IN32_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN32_reg_SLOT_ENABLE_IN_List = value;
                    RaiseChangeEvent("FTDM_IN32_reg_SLOT_ENABLE_IN_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN32's REVERSE_IN_BYTE value, stored and compared as text.
        /// </summary>
        public string FTDM_IN32_reg_REVERSE_IN_BYTE
        {
            get { return _regFTDM_IN32_reg_REVERSE_IN_BYTE; }
            set
            {
                if (_regFTDM_IN32_reg_REVERSE_IN_BYTE != value)
                {
                    _regFTDM_IN32_reg_REVERSE_IN_BYTE = value;
                    RaiseChangeEvent("FTDM_IN32_reg_REVERSE_IN_BYTE");
                }
            }
        }
        /// <summary>
        /// REVERSE_IN_BYTE list for FTDM_IN32.
        /// </summary>
        public List<string> FTDM_IN32_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN32_reg_REVERSE_IN_BYTE_List; }
            set
            {
                if (_FTDM_IN32_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN32_reg_REVERSE_IN_BYTE_List = value;
                    RaiseChangeEvent("FTDM_IN32_reg_REVERSE_IN_BYTE_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN32's SERIAL_IN_SEL value. Its setter and its list's setter do not interact: each
        /// checks and stores only its own field.
        /// </summary>
        public string FTDM_IN32_reg_SERIAL_IN_SEL
        {
            get { return _regFTDM_IN32_reg_SERIAL_IN_SEL; }
            set
            {
                if (_regFTDM_IN32_reg_SERIAL_IN_SEL != value)
                {
                    _regFTDM_IN32_reg_SERIAL_IN_SEL = value;
                    RaiseChangeEvent("FTDM_IN32_reg_SERIAL_IN_SEL");
                }
            }
        }
        public List<string> FTDM_IN32_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN32_reg_SERIAL_IN_SEL_List; }
            set
            {
                if (_FTDM_IN32_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN32_reg_SERIAL_IN_SEL_List = value;
                    RaiseChangeEvent("FTDM_IN32_reg_SERIAL_IN_SEL_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN32's CHANNEL_IN_POS value.
        /// </summary>
        public string FTDM_IN32_reg_CHANNEL_IN_POS
        {
            get { return _regFTDM_IN32_reg_CHANNEL_IN_POS; }
            set
            {
                if (_regFTDM_IN32_reg_CHANNEL_IN_POS != value)
                {
                    _regFTDM_IN32_reg_CHANNEL_IN_POS = value;
                    RaiseChangeEvent("FTDM_IN32_reg_CHANNEL_IN_POS");
                }
            }
        }
        /// <summary>
        /// CHANNEL_IN_POS list for FTDM_IN32.
        /// </summary>
        public List<string> FTDM_IN32_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN32_reg_CHANNEL_IN_POS_List; }
            set
            {
                if (_FTDM_IN32_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN32_reg_CHANNEL_IN_POS_List = value;
                    RaiseChangeEvent("FTDM_IN32_reg_CHANNEL_IN_POS_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN32's BYTE_IN_POS value, last field of the FTDM_IN32 group.
        /// </summary>
        public string FTDM_IN32_reg_BYTE_IN_POS
        {
            get { return _regFTDM_IN32_reg_BYTE_IN_POS; }
            set
            {
                if (_regFTDM_IN32_reg_BYTE_IN_POS != value)
                {
                    _regFTDM_IN32_reg_BYTE_IN_POS = value;
                    RaiseChangeEvent("FTDM_IN32_reg_BYTE_IN_POS");
                }
            }
        }
        /// <summary>
        /// BYTE_IN_POS list for FTDM_IN32.
        /// </summary>
        public List<string> FTDM_IN32_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN32_reg_BYTE_IN_POS_List; }
            set
            {
                if (_FTDM_IN32_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN32_reg_BYTE_IN_POS_List = value;
                    RaiseChangeEvent("FTDM_IN32_reg_BYTE_IN_POS_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN33 starts here, again with five fields, each with a string and a list property.
        /// </summary>
        public string FTDM_IN33_reg_SLOT_ENABLE_IN
        {
            get { return _regFTDM_IN33_reg_SLOT_ENABLE_IN; }
            set
            {
                if (_regFTDM_IN33_reg_SLOT_ENABLE_IN != value)
                {
                    // The assignment happens only inside the guard, so when the text is unchanged
                    // the field keeps its existing string instance.
                    _regFTDM_IN33_reg_SLOT_ENABLE_IN = value;
                    RaiseChangeEvent("FTDM_IN33_reg_SLOT_ENABLE_IN");
                }
            }
        }
        /// <summary>
        /// SLOT_ENABLE_IN list for FTDM_IN33.
        /// </summary>
        public List<string> FTDM_IN33_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN33_reg_SLOT_ENABLE_IN_List; }
            set
            {
                if (_FTDM_IN33_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN33_reg_SLOT_ENABLE_IN_List = value;
                    RaiseChangeEvent("FTDM_IN33_reg_SLOT_ENABLE_IN_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN33's REVERSE_IN_BYTE value.
        /// </summary>
        public string FTDM_IN33_reg_REVERSE_IN_BYTE
        {
            get { return _regFTDM_IN33_reg_REVERSE_IN_BYTE; }
            set
            {
                if (_regFTDM_IN33_reg_REVERSE_IN_BYTE != value)
                {
                    _regFTDM_IN33_reg_REVERSE_IN_BYTE = value;
                    RaiseChangeEvent("FTDM_IN33_reg_REVERSE_IN_BYTE");
                }
            }
        }
        public List<string> FTDM_IN33_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN33_reg_REVERSE_IN_BYTE_List; }
            set
            {
                if (_FTDM_IN33_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN33_reg_REVERSE_IN_BYTE_List = value;
                    RaiseChangeEvent("FTDM_IN33_reg_REVERSE_IN_BYTE_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN33's SERIAL_IN_SEL value.
        /// </summary>
        public string FTDM_IN33_reg_SERIAL_IN_SEL
        {
            get { return _regFTDM_IN33_reg_SERIAL_IN_SEL; }
            set
            {
                if (_regFTDM_IN33_reg_SERIAL_IN_SEL != value)
                {
                    _regFTDM_IN33_reg_SERIAL_IN_SEL = value;
                    RaiseChangeEvent("FTDM_IN33_reg_SERIAL_IN_SEL");
                }
            }
        }
        public List<string> FTDM_IN33_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN33_reg_SERIAL_IN_SEL_List; }
            set
            {
                if (_FTDM_IN33_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN33_reg_SERIAL_IN_SEL_List = value;
                    RaiseChangeEvent("FTDM_IN33_reg_SERIAL_IN_SEL_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN33's CHANNEL_IN_POS value.
        /// </summary>
        public string FTDM_IN33_reg_CHANNEL_IN_POS
        {
            get { return _regFTDM_IN33_reg_CHANNEL_IN_POS; }
            set
            {
                if (_regFTDM_IN33_reg_CHANNEL_IN_POS != value)
                {
                    _regFTDM_IN33_reg_CHANNEL_IN_POS = value;
                    RaiseChangeEvent("FTDM_IN33_reg_CHANNEL_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN33_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN33_reg_CHANNEL_IN_POS_List; }
            set
            {
                if (_FTDM_IN33_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN33_reg_CHANNEL_IN_POS_List = value;
                    RaiseChangeEvent("FTDM_IN33_reg_CHANNEL_IN_POS_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN33's BYTE_IN_POS value, closing the FTDM_IN33 group.
        /// </summary>
        public string FTDM_IN33_reg_BYTE_IN_POS
        {
            get { return _regFTDM_IN33_reg_BYTE_IN_POS; }
            set
            {
                if (_regFTDM_IN33_reg_BYTE_IN_POS != value)
                {
                    _regFTDM_IN33_reg_BYTE_IN_POS = value;
                    RaiseChangeEvent("FTDM_IN33_reg_BYTE_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN33_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN33_reg_BYTE_IN_POS_List; }
            set
            {
                if (_FTDM_IN33_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN33_reg_BYTE_IN_POS_List = value;
                    RaiseChangeEvent("FTDM_IN33_reg_BYTE_IN_POS_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN34 begins here, with the same five-field layout.
        /// </summary>
        public string FTDM_IN34_reg_SLOT_ENABLE_IN
        {
            get { return _regFTDM_IN34_reg_SLOT_ENABLE_IN; }
            set
            {
                // Example: the field holds "2" and the caller sets "2 ". The trailing space makes
                // the strings unequal, so the padded text is stored and an event is raised.
                if (_regFTDM_IN34_reg_SLOT_ENABLE_IN != value)
                {
                    _regFTDM_IN34_reg_SLOT_ENABLE_IN = value;
                    RaiseChangeEvent("FTDM_IN34_reg_SLOT_ENABLE_IN");
                }
            }
        }
        public List<string> FTDM_IN34_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN34_reg_SLOT_ENABLE_IN_List; }
            set
            {
                if (_FTDM_IN34_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN34_reg_SLOT_ENABLE_IN_List = value;
                    RaiseChangeEvent("FTDM_IN34_reg_SLOT_ENABLE_IN_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN34's REVERSE_IN_BYTE value.
        /// </summary>
        public string FTDM_IN34_reg_REVERSE_IN_BYTE
        {
            get { return _regFTDM_IN34_reg_REVERSE_IN_BYTE; }
            set
            {
                if (_regFTDM_IN34_reg_REVERSE_IN_BYTE != value)
                {
                    _regFTDM_IN34_reg_REVERSE_IN_BYTE = value;
                    RaiseChangeEvent("FTDM_IN34_reg_REVERSE_IN_BYTE");
                }
            }
        }
        public List<string> FTDM_IN34_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN34_reg_REVERSE_IN_BYTE_List; }
            set
            {
                if (_FTDM_IN34_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN34_reg_REVERSE_IN_BYTE_List = value;
                    RaiseChangeEvent("FTDM_IN34_reg_REVERSE_IN_BYTE_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN34's SERIAL_IN_SEL value.
        /// </summary>
        public string FTDM_IN34_reg_SERIAL_IN_SEL
        {
            get { return _regFTDM_IN34_reg_SERIAL_IN_SEL; }
            set
            {
                if (_regFTDM_IN34_reg_SERIAL_IN_SEL != value)
                {
                    _regFTDM_IN34_reg_SERIAL_IN_SEL = value;
                    RaiseChangeEvent("FTDM_IN34_reg_SERIAL_IN_SEL");
                }
            }
        }
        public List<string> FTDM_IN34_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN34_reg_SERIAL_IN_SEL_List; }
            set
            {
                if (_FTDM_IN34_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN34_reg_SERIAL_IN_SEL_List = value;
                    RaiseChangeEvent("FTDM_IN34_reg_SERIAL_IN_SEL_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN34's CHANNEL_IN_POS value.
        /// </summary>
        public string FTDM_IN34_reg_CHANNEL_IN_POS
        {
            get { return _regFTDM_IN34_reg_CHANNEL_IN_POS; }
            set
            {
                if (_regFTDM_IN34_reg_CHANNEL_IN_POS != value)
                {
                    _regFTDM_IN34_reg_CHANNEL_IN_POS = value;
                    RaiseChangeEvent("FTDM_IN34_reg_CHANNEL_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN34_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN34_reg_CHANNEL_IN_POS_List; }
            set
            {
                if (_FTDM_IN34_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN34_reg_CHANNEL_IN_POS_List = value;
                    RaiseChangeEvent("FTDM_IN34_reg_CHANNEL_IN_POS_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN34's BYTE_IN_POS value, last of the FTDM_IN34 group.
        /// </summary>
        public string FTDM_IN34_reg_BYTE_IN_POS
        {
            get { return _regFTDM_IN34_reg_BYTE_IN_POS; }
            set
            {
                if (_regFTDM_IN34_reg_BYTE_IN_POS != value)
                {
                    _regFTDM_IN34_reg_BYTE_IN_POS = value;
                    RaiseChangeEvent("FTDM_IN34_reg_BYTE_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN34_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN34_reg_BYTE_IN_POS_List; }
            set
            {
                if (_FTDM_IN34_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN34_reg_BYTE_IN_POS_List = value;
                    RaiseChangeEvent("FTDM_IN34_reg_BYTE_IN_POS_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN35 begins here, with the five fields in the usual order.
        /// </summary>
        public string FTDM_IN35_reg_SLOT_ENABLE_IN
        {
            get { return _regFTDM_IN35_reg_SLOT_ENABLE_IN; }
            set
            {
                if (_regFTDM_IN35_reg_SLOT_ENABLE_IN != value)
                {
                    _regFTDM_IN35_reg_SLOT_ENABLE_IN = value;
                    RaiseChangeEvent("FTDM_IN35_reg_SLOT_ENABLE_IN");
                }
            }
        }
        public List<string> FTDM_IN35_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN35_reg_SLOT_ENABLE_IN_List; }
            set
            {
                if (_FTDM_IN35_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN35_reg_SLOT_ENABLE_IN_List = value;
                    RaiseChangeEvent("FTDM_IN35_reg_SLOT_ENABLE_IN_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN35's REVERSE_IN_BYTE value.
        /// </summary>
        public string FTDM_IN35_reg_REVERSE_IN_BYTE
        {
            get { return _regFTDM_IN35_reg_REVERSE_IN_BYTE; }
            set
            {
                if (_regFTDM_IN35_reg_REVERSE_IN_BYTE != value)
                {
                    _regFTDM_IN35_reg_REVERSE_IN_BYTE = value;
                    RaiseChangeEvent("FTDM_IN35_reg_REVERSE_IN_BYTE");
                }
            }
        }
        public List<string> FTDM_IN35_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN35_reg_REVERSE_IN_BYTE_List; }
            set
            {
                if (_FTDM_IN35_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN35_reg_REVERSE_IN_BYTE_List = value;
                    RaiseChangeEvent("FTDM_IN35_reg_REVERSE_IN_BYTE_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN35's SERIAL_IN_SEL value.
        /// </summary>
        public string FTDM_IN35_reg_SERIAL_IN_SEL
        {
            get { return _regFTDM_IN35_reg_SERIAL_IN_SEL; }
            set
            {
                if (_regFTDM_IN35_reg_SERIAL_IN_SEL != value)
                {
                    _regFTDM_IN35_reg_SERIAL_IN_SEL = value;
                    RaiseChangeEvent("FTDM_IN35_reg_SERIAL_IN_SEL");
                }
            }
        }
        public List<string> FTDM_IN35_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN35_reg_SERIAL_IN_SEL_List; }
            set
            {
                if (_FTDM_IN35_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN35_reg_SERIAL_IN_SEL_List = value;
                    RaiseChangeEvent("FTDM_IN35_reg_SERIAL_IN_SEL_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN35's CHANNEL_IN_POS value.
        /// </summary>
        public string FTDM_IN35_reg_CHANNEL_IN_POS
        {
            get { return _regFTDM_IN35_reg_CHANNEL_IN_POS; }
            set
            {
                if (_regFTDM_IN35_reg_CHANNEL_IN_POS != value)
                {
                    _regFTDM_IN35_reg_CHANNEL_IN_POS = value;
                    RaiseChangeEvent("FTDM_IN35_reg_CHANNEL_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN35_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN35_reg_CHANNEL_IN_POS_List; }
            set
            {
                if (_FTDM_IN35_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN35_reg_CHANNEL_IN_POS_List = value;
                    RaiseChangeEvent("FTDM_IN35_reg_CHANNEL_IN_POS_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN35's BYTE_IN_POS value, ending the FTDM_IN35 group.
        /// </summary>
        public string FTDM_IN35_reg_BYTE_IN_POS
        {
            get { return _regFTDM_IN35_reg_BYTE_IN_POS; }
            set
            {
                if (_regFTDM_IN35_reg_BYTE_IN_POS != value)
                {
                    _regFTDM_IN35_reg_BYTE_IN_POS = value;
                    RaiseChangeEvent("FTDM_IN35_reg_BYTE_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN35_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN35_reg_BYTE_IN_POS_List; }
            set
            {
                if (_FTDM_IN35_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN35_reg_BYTE_IN_POS_List = value;
                    RaiseChangeEvent("FTDM_IN35_reg_BYTE_IN_POS_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN36 is the last complete five-field group in this file.
        /// </summary>
        public string FTDM_IN36_reg_SLOT_ENABLE_IN
        {
            get { return _regFTDM_IN36_reg_SLOT_ENABLE_IN; }
            set
            {
                if (_regFTDM_IN36_reg_SLOT_ENABLE_IN != value)
                {
                    _regFTDM_IN36_reg_SLOT_ENABLE_IN = value;
                    RaiseChangeEvent("FTDM_IN36_reg_SLOT_ENABLE_IN");
                }
            }
        }
        public List<string> FTDM_IN36_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN36_reg_SLOT_ENABLE_IN_List; }
            set
            {
                if (_FTDM_IN36_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN36_reg_SLOT_ENABLE_IN_List = value;
                    RaiseChangeEvent("FTDM_IN36_reg_SLOT_ENABLE_IN_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN36's REVERSE_IN_BYTE value.
        /// </summary>
        public string FTDM_IN36_reg_REVERSE_IN_BYTE
        {
            get { return _regFTDM_IN36_reg_REVERSE_IN_BYTE; }
            set
            {
                if (_regFTDM_IN36_reg_REVERSE_IN_BYTE != value)
                {
                    _regFTDM_IN36_reg_REVERSE_IN_BYTE = value;
                    RaiseChangeEvent("FTDM_IN36_reg_REVERSE_IN_BYTE");
                }
            }
        }
        public List<string> FTDM_IN36_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN36_reg_REVERSE_IN_BYTE_List; }
            set
            {
                if (_FTDM_IN36_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN36_reg_REVERSE_IN_BYTE_List = value;
                    RaiseChangeEvent("FTDM_IN36_reg_REVERSE_IN_BYTE_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN36's SERIAL_IN_SEL value.
        /// </summary>
        public string FTDM_IN36_reg_SERIAL_IN_SEL
        {
            get { return _regFTDM_IN36_reg_SERIAL_IN_SEL; }
            set
            {
                if (_regFTDM_IN36_reg_SERIAL_IN_SEL != value)
                {
                    _regFTDM_IN36_reg_SERIAL_IN_SEL = value;
                    RaiseChangeEvent("FTDM_IN36_reg_SERIAL_IN_SEL");
                }
            }
        }
        public List<string> FTDM_IN36_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN36_reg_SERIAL_IN_SEL_List; }
            set
            {
                if (_FTDM_IN36_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN36_reg_SERIAL_IN_SEL_List = value;
                    RaiseChangeEvent("FTDM_IN36_reg_SERIAL_IN_SEL_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN36's CHANNEL_IN_POS value.
        /// </summary>
        public string FTDM_IN36_reg_CHANNEL_IN_POS
        {
            get { return _regFTDM_IN36_reg_CHANNEL_IN_POS; }
            set
            {
                if (_regFTDM_IN36_reg_CHANNEL_IN_POS != value)
                {
                    _regFTDM_IN36_reg_CHANNEL_IN_POS = value;
                    RaiseChangeEvent("FTDM_IN36_reg_CHANNEL_IN_POS");
                }
            }
        }
        public List<string> FTDM_IN36_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN36_reg_CHANNEL_IN_POS_List; }
            set
            {
                if (_FTDM_IN36_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN36_reg_CHANNEL_IN_POS_List = value;
                    RaiseChangeEvent("FTDM_IN36_reg_CHANNEL_IN_POS_List");
                }
            }
        }


        /// <summary>
        /// FTDM_IN36's BYTE_IN_POS value, the last field in this file that has a _List companion.
        /// </summary>
        public string FTDM_IN36_reg_BYTE_IN_POS
        {
            get { return _regFTDM_IN36_reg_BYTE_IN_POS; }
            set
            {
                if (_regFTDM_IN36_reg_BYTE_IN_POS != value)
                {
                    _regFTDM_IN36_reg_BYTE_IN_POS = value;
                    RaiseChangeEvent("FTDM_IN36_reg_BYTE_IN_POS");
                }
            }
        }
        /// <summary>
        /// BYTE_IN_POS list for FTDM_IN36, the final list property in this file.
        /// </summary>
        public List<string> FTDM_IN36_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN36_reg_BYTE_IN_POS_List; }
            set
            {
                if (_FTDM_IN36_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN36_reg_BYTE_IN_POS_List = value;
                    RaiseChangeEvent("FTDM_IN36_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// FTDM_IN37 has only SLOT_ENABLE_IN here, and unlike every other string property it has no
        /// _List companion. It still follows the same compare, store, then notify sequence.
        /// </summary>
        public string FTDM_IN37_reg_SLOT_ENABLE_IN
        {
            get { return _regFTDM_IN37_reg_SLOT_ENABLE_IN; }
            set
            {
                // As elsewhere, the comparison is ordinal and case-sensitive: "On" over "on" is a
                // change, and the same text twice is not.
                if (_regFTDM_IN37_reg_SLOT_ENABLE_IN != value)
                {
                    _regFTDM_IN37_reg_SLOT_ENABLE_IN = value;
                    // The name passed here must stay identical to the property name
                    // FTDM_IN37_reg_SLOT_ENABLE_IN if the property is ever renamed.
                    RaiseChangeEvent("FTDM_IN37_reg_SLOT_ENABLE_IN");
                }
            }
        }
    }

    #endregion //"ADAU1466RegisterViewModel"
}
