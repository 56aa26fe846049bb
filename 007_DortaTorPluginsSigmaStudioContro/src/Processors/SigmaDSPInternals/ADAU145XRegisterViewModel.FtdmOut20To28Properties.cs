/*
 * Holds the selectable settings of the FTDM output entries numbered 20 to 28 as data-bindable
 * properties, for a WPF view to show and edit. Each field usually comes as a pair: a string
 * property with the current choice, and a List<string> property with the choices offered for it.
 * Every getter returns its private backing field as it is. Every setter writes the field and calls
 * OnPropertyChanged with the property's own name, but only when the incoming value differs from
 * the stored one. Strings are compared by content and lists by reference, so re-setting an equal
 * string never notifies, while handing in any other List instance always does.
 */
using DortaTor.Plugins.SigmaStudioControls.Controls;
using SigmaStudioFW;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// List of option strings for the OUT20 BYTE_OUT_POS field. The getter hands out the stored
        /// List instance itself, so a caller that adds or removes items changes what this view
        /// model holds, and because that bypasses the setter no OnPropertyChanged call results.
        /// </summary>
        public List<string> FTDM_OUT20_reg_BYTE_OUT_POS_List
        {
            get
            {
                return ftdm_OUT20_reg_BYTE_OUT_POS_List;
            }
            set
            {
                // For List<string> the != operator compares references, not contents. A fresh list
                // with exactly the same items counts as a change and notifies. Assigning back the
                // same instance after editing it in place counts as no change and stays silent.
                if ((ftdm_OUT20_reg_BYTE_OUT_POS_List != value))
                {
                    ftdm_OUT20_reg_BYTE_OUT_POS_List = value;
                    // The field is assigned before this call, so any code reached from
                    // OnPropertyChanged that reads the property already gets the new list.
                    OnPropertyChanged("FTDM_OUT20_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Current choice for the OUT21 SLOT_ENABLE_OUT field, kept as text. The setter enforces no
        /// format or range, so any string, including null, is stored as given.
        /// </summary>
        public string FTDM_OUT21_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return ftdm_OUT21_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                // String != compares contents. Example: with "1" stored, setting another "1"
                // instance does nothing, while setting "2", or null, replaces the field and
                // notifies once.
                if ((ftdm_OUT21_reg_SLOT_ENABLE_OUT != value))
                {
                    ftdm_OUT21_reg_SLOT_ENABLE_OUT = value;
                    // The name is a literal string that the compiler does not check against the
                    // property. A rename must change both, or the notification carries a name that
                    // matches no property.
                    OnPropertyChanged("FTDM_OUT21_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        /// <summary>
        /// Choices offered for FTDM_OUT21_reg_SLOT_ENABLE_OUT. Nothing here checks that the current
        /// string appears in the list, so replacing the list alone can leave a choice that is not
        /// among the options until the string property is set as well.
        /// </summary>
        public List<string> FTDM_OUT21_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return ftdm_OUT21_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                // A null assignment over a stored list differs by reference, so it is stored and
                // announced. Afterwards the getter returns null, and readers of this property must
                // allow for that.
                if ((ftdm_OUT21_reg_SLOT_ENABLE_OUT_List != value))
                {
                    ftdm_OUT21_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT21_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        /// <summary>
        /// Current choice for the REVERSE_OUT_BYTE field of OUT21. It is held apart from the other
        /// fields of the same entry, and setting it does not touch or notify about any of them.
        /// </summary>
        public string FTDM_OUT21_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return ftdm_OUT21_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                // Trace: stored null, set "A", the values differ, so the field becomes "A" and one
                // notification fires. Setting "A" again finds them equal, leaves the field alone
                // and stays silent.
                if ((ftdm_OUT21_reg_REVERSE_OUT_BYTE != value))
                {
                    ftdm_OUT21_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged("FTDM_OUT21_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        /// <summary>
        /// Option list for OUT21 REVERSE_OUT_BYTE. It is stored by reference like every list
        /// property in this class, so two properties given the same instance share every later
        /// in-place edit.
        /// </summary>
        public List<string> FTDM_OUT21_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return ftdm_OUT21_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                // Only a different instance passes this check. Building a new list is the way to
                // make a change to the choices visible through OnPropertyChanged.
                if ((ftdm_OUT21_reg_REVERSE_OUT_BYTE_List != value))
                {
                    ftdm_OUT21_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT21_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        /// <summary>
        /// Current choice for the SERIAL_OUT_SEL field of OUT21, stored and compared as a plain
        /// string.
        /// </summary>
        public string FTDM_OUT21_reg_SERIAL_OUT_SEL
        {
            get
            {
                return ftdm_OUT21_reg_SERIAL_OUT_SEL;
            }
            set
            {
                // Comparison is ordinal and case-sensitive, so "a" and "A" count as different and
                // the second assignment notifies.
                if ((ftdm_OUT21_reg_SERIAL_OUT_SEL != value))
                {
                    ftdm_OUT21_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT21_reg_SERIAL_OUT_SEL");
                }
            }
        }
        /// <summary>
        /// Options for OUT21 SERIAL_OUT_SEL, with the same reference semantics as the other list
        /// properties.
        /// </summary>
        public List<string> FTDM_OUT21_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return ftdm_OUT21_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if ((ftdm_OUT21_reg_SERIAL_OUT_SEL_List != value))
                {
                    ftdm_OUT21_reg_SERIAL_OUT_SEL_List = value;
                    // The notification fires at most once per effective assignment. Setting the
                    // same list twice in a row gives a single call.
                    OnPropertyChanged("FTDM_OUT21_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT21 CHANNEL_OUT_POS. The extra blanks in the declaration and return
        /// statement have no effect on behaviour.
        /// </summary>
        public string  FTDM_OUT21_reg_CHANNEL_OUT_POS
        {
            get
            {
                return  ftdm_OUT21_reg_CHANNEL_OUT_POS;
            }
            set
            {
                // Setting null while null is stored finds the two equal, so the first assignment
                // of null to a fresh instance raises nothing.
                if ((ftdm_OUT21_reg_CHANNEL_OUT_POS != value))
                {
                    ftdm_OUT21_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT21_reg_CHANNEL_OUT_POS");
                }
            }
        }
        /// <summary>
        /// Options for OUT21 CHANNEL_OUT_POS. Its getter and setter keep no copy, so the caller and
        /// this view model share one instance.
        /// </summary>
        public List<string> FTDM_OUT21_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return ftdm_OUT21_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if ((ftdm_OUT21_reg_CHANNEL_OUT_POS_List != value))
                {
                    ftdm_OUT21_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT21_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT21 BYTE_OUT_POS, the last of the five fields repeated for each
        /// entry from OUT21 to OUT27.
        /// </summary>
        public string FTDM_OUT21_reg_BYTE_OUT_POS
        {
            get
            {
                return ftdm_OUT21_reg_BYTE_OUT_POS;
            }
            set
            {
                if ((ftdm_OUT21_reg_BYTE_OUT_POS != value))
                {
                    ftdm_OUT21_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT21_reg_BYTE_OUT_POS");
                }
            }
        }
        /// <summary>
        /// Options for OUT21 BYTE_OUT_POS, which completes that entry's five string and list pairs.
        /// </summary>
        public List<string> FTDM_OUT21_reg_BYTE_OUT_POS_List
        {
            get
            {
                return ftdm_OUT21_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if ((ftdm_OUT21_reg_BYTE_OUT_POS_List != value))
                {
                    ftdm_OUT21_reg_BYTE_OUT_POS_List = value;
                    // The name passed must be the list property's name, with its _List suffix, not
                    // the name of the string property it belongs to. Mixing the two would announce
                    // a change to the wrong member.
                    OnPropertyChanged("FTDM_OUT21_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// OUT22 entry: the same five pairs as OUT21, in the same order (SLOT_ENABLE_OUT,
        /// REVERSE_OUT_BYTE, SERIAL_OUT_SEL, CHANNEL_OUT_POS, BYTE_OUT_POS), each backed by its own
        /// fields.
        /// </summary>
        public string FTDM_OUT22_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return ftdm_OUT22_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                // Writes to OUT22 fields never touch OUT21 state. Each entry number has a separate
                // set of backing fields and notification names.
                if ((ftdm_OUT22_reg_SLOT_ENABLE_OUT != value))
                {
                    ftdm_OUT22_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT22_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        /// <summary>
        /// Options for OUT22 SLOT_ENABLE_OUT.
        /// </summary>
        public List<string> FTDM_OUT22_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return ftdm_OUT22_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if ((ftdm_OUT22_reg_SLOT_ENABLE_OUT_List != value))
                {
                    ftdm_OUT22_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT22_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT22 REVERSE_OUT_BYTE.
        /// </summary>
        public string FTDM_OUT22_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return ftdm_OUT22_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if ((ftdm_OUT22_reg_REVERSE_OUT_BYTE != value))
                {
                    ftdm_OUT22_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged("FTDM_OUT22_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        /// <summary>
        /// Options for OUT22 REVERSE_OUT_BYTE.
        /// </summary>
        public List<string> FTDM_OUT22_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return ftdm_OUT22_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if ((ftdm_OUT22_reg_REVERSE_OUT_BYTE_List != value))
                {
                    ftdm_OUT22_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT22_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT22 SERIAL_OUT_SEL.
        /// </summary>
        public string FTDM_OUT22_reg_SERIAL_OUT_SEL
        {
            get
            {
                return ftdm_OUT22_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if ((ftdm_OUT22_reg_SERIAL_OUT_SEL != value))
                {
                    ftdm_OUT22_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT22_reg_SERIAL_OUT_SEL");
                }
            }
        }
        /// <summary>
        /// Options for OUT22 SERIAL_OUT_SEL.
        /// </summary>
        public List<string> FTDM_OUT22_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return ftdm_OUT22_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if ((ftdm_OUT22_reg_SERIAL_OUT_SEL_List != value))
                {
                    ftdm_OUT22_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT22_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT22 CHANNEL_OUT_POS.
        /// </summary>
        public string FTDM_OUT22_reg_CHANNEL_OUT_POS
        {
            get
            {
                return ftdm_OUT22_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if ((ftdm_OUT22_reg_CHANNEL_OUT_POS != value))
                {
                    ftdm_OUT22_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT22_reg_CHANNEL_OUT_POS");
                }
            }
        }
        /// <summary>
        /// Options for OUT22 CHANNEL_OUT_POS.
        /// </summary>
        public List<string> FTDM_OUT22_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return ftdm_OUT22_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if ((ftdm_OUT22_reg_CHANNEL_OUT_POS_List != value))
                {
                    ftdm_OUT22_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT22_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT22 BYTE_OUT_POS.
        /// </summary>
        public string FTDM_OUT22_reg_BYTE_OUT_POS
        {
            get
            {
                return ftdm_OUT22_reg_BYTE_OUT_POS;
            }
            set
            {
                if ((ftdm_OUT22_reg_BYTE_OUT_POS != value))
                {
                    ftdm_OUT22_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT22_reg_BYTE_OUT_POS");
                }
            }
        }
        /// <summary>
        /// Options for OUT22 BYTE_OUT_POS, the last pair of the OUT22 entry.
        /// </summary>
        public List<string> FTDM_OUT22_reg_BYTE_OUT_POS_List
        {
            get
            {
                return ftdm_OUT22_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if ((ftdm_OUT22_reg_BYTE_OUT_POS_List != value))
                {
                    ftdm_OUT22_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT22_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// OUT23 entry: the same five pairs and the same change-check-then-notify setters as OUT22.
        /// Only the entry number in the names differs.
        /// </summary>
        public string FTDM_OUT23_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return ftdm_OUT23_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                // The comparison runs before assignment, so an equal value leaves both the field
                // and its listeners untouched.
                if ((ftdm_OUT23_reg_SLOT_ENABLE_OUT != value))
                {
                    ftdm_OUT23_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT23_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        /// <summary>
        /// Options for OUT23 SLOT_ENABLE_OUT.
        /// </summary>
        public List<string> FTDM_OUT23_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return ftdm_OUT23_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if ((ftdm_OUT23_reg_SLOT_ENABLE_OUT_List != value))
                {
                    ftdm_OUT23_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT23_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT23 REVERSE_OUT_BYTE.
        /// </summary>
        public string FTDM_OUT23_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return ftdm_OUT23_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if ((ftdm_OUT23_reg_REVERSE_OUT_BYTE != value))
                {
                    ftdm_OUT23_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged("FTDM_OUT23_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        /// <summary>
        /// Options for OUT23 REVERSE_OUT_BYTE.
        /// </summary>
        public List<string> FTDM_OUT23_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return ftdm_OUT23_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if ((ftdm_OUT23_reg_REVERSE_OUT_BYTE_List != value))
                {
                    ftdm_OUT23_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT23_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT23 SERIAL_OUT_SEL.
        /// </summary>
        public string FTDM_OUT23_reg_SERIAL_OUT_SEL
        {
            get
            {
                return ftdm_OUT23_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if ((ftdm_OUT23_reg_SERIAL_OUT_SEL != value))
                {
                    ftdm_OUT23_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT23_reg_SERIAL_OUT_SEL");
                }
            }
        }
        /// <summary>
        /// Options for OUT23 SERIAL_OUT_SEL.
        /// </summary>
        public List<string> FTDM_OUT23_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return ftdm_OUT23_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if ((ftdm_OUT23_reg_SERIAL_OUT_SEL_List != value))
                {
                    ftdm_OUT23_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT23_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT23 CHANNEL_OUT_POS.
        /// </summary>
        public string FTDM_OUT23_reg_CHANNEL_OUT_POS
        {
            get
            {
                return ftdm_OUT23_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if ((ftdm_OUT23_reg_CHANNEL_OUT_POS != value))
                {
                    ftdm_OUT23_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT23_reg_CHANNEL_OUT_POS");
                }
            }
        }
        /// <summary>
        /// Options for OUT23 CHANNEL_OUT_POS.
        /// </summary>
        public List<string> FTDM_OUT23_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return ftdm_OUT23_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if ((ftdm_OUT23_reg_CHANNEL_OUT_POS_List != value))
                {
                    ftdm_OUT23_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT23_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT23 BYTE_OUT_POS.
        /// </summary>
        public string FTDM_OUT23_reg_BYTE_OUT_POS
        {
            get
            {
                return ftdm_OUT23_reg_BYTE_OUT_POS;
            }
            set
            {
                if ((ftdm_OUT23_reg_BYTE_OUT_POS != value))
                {
                    ftdm_OUT23_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT23_reg_BYTE_OUT_POS");
                }
            }
        }
        /// <summary>
        /// Options for OUT23 BYTE_OUT_POS, the end of the OUT23 entry.
        /// </summary>
        public List<string> FTDM_OUT23_reg_BYTE_OUT_POS_List
        {
            get
            {
                return ftdm_OUT23_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if ((ftdm_OUT23_reg_BYTE_OUT_POS_List != value))
                {
                    ftdm_OUT23_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT23_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// OUT24 entry, with the same five string and list pairs as the entries before it.
        /// </summary>
        public string FTDM_OUT24_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return ftdm_OUT24_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                // String equality by content: a value equal in text to the stored one, even if it
                // is a different object, is treated as unchanged.
                if ((ftdm_OUT24_reg_SLOT_ENABLE_OUT != value))
                {
                    ftdm_OUT24_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT24_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        /// <summary>
        /// Options for OUT24 SLOT_ENABLE_OUT.
        /// </summary>
        public List<string> FTDM_OUT24_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return ftdm_OUT24_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if ((ftdm_OUT24_reg_SLOT_ENABLE_OUT_List != value))
                {
                    ftdm_OUT24_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT24_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT24 REVERSE_OUT_BYTE.
        /// </summary>
        public string FTDM_OUT24_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return ftdm_OUT24_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if ((ftdm_OUT24_reg_REVERSE_OUT_BYTE != value))
                {
                    ftdm_OUT24_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged("FTDM_OUT24_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        /// <summary>
        /// Options for OUT24 REVERSE_OUT_BYTE.
        /// </summary>
        public List<string> FTDM_OUT24_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return ftdm_OUT24_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if ((ftdm_OUT24_reg_REVERSE_OUT_BYTE_List != value))
                {
                    ftdm_OUT24_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT24_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT24 SERIAL_OUT_SEL.
        /// </summary>
        public string FTDM_OUT24_reg_SERIAL_OUT_SEL
        {
            get
            {
                return ftdm_OUT24_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if ((ftdm_OUT24_reg_SERIAL_OUT_SEL != value))
                {
                    ftdm_OUT24_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT24_reg_SERIAL_OUT_SEL");
                }
            }
        }
        /// <summary>
        /// Options for OUT24 SERIAL_OUT_SEL.
        /// </summary>
        public List<string> FTDM_OUT24_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return ftdm_OUT24_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if ((ftdm_OUT24_reg_SERIAL_OUT_SEL_List != value))
                {
                    ftdm_OUT24_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT24_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT24 CHANNEL_OUT_POS.
        /// </summary>
        public string FTDM_OUT24_reg_CHANNEL_OUT_POS
        {
            get
            {
                return ftdm_OUT24_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if ((ftdm_OUT24_reg_CHANNEL_OUT_POS != value))
                {
                    ftdm_OUT24_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT24_reg_CHANNEL_OUT_POS");
                }
            }
        }
        /// <summary>
        /// Options for OUT24 CHANNEL_OUT_POS.
        /// </summary>
        public List<string> FTDM_OUT24_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return ftdm_OUT24_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if ((ftdm_OUT24_reg_CHANNEL_OUT_POS_List != value))
                {
                    ftdm_OUT24_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT24_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT24 BYTE_OUT_POS.
        /// </summary>
        public string FTDM_OUT24_reg_BYTE_OUT_POS
        {
            get
            {
                return ftdm_OUT24_reg_BYTE_OUT_POS;
            }
            set
            {
                if ((ftdm_OUT24_reg_BYTE_OUT_POS != value))
                {
                    ftdm_OUT24_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT24_reg_BYTE_OUT_POS");
                }
            }
        }
        /// <summary>
        /// Options for OUT24 BYTE_OUT_POS, the end of the OUT24 entry.
        /// </summary>
        public List<string> FTDM_OUT24_reg_BYTE_OUT_POS_List
        {
            get
            {
                return ftdm_OUT24_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if ((ftdm_OUT24_reg_BYTE_OUT_POS_List != value))
                {
                    ftdm_OUT24_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT24_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// OUT25 entry, with the same five pairs and the same setter rules.
        /// </summary>
        public string FTDM_OUT25_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return ftdm_OUT25_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if ((ftdm_OUT25_reg_SLOT_ENABLE_OUT != value))
                {
                    ftdm_OUT25_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT25_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        /// <summary>
        /// Options for OUT25 SLOT_ENABLE_OUT.
        /// </summary>
        public List<string> FTDM_OUT25_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return ftdm_OUT25_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if ((ftdm_OUT25_reg_SLOT_ENABLE_OUT_List != value))
                {
                    ftdm_OUT25_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT25_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT25 REVERSE_OUT_BYTE.
        /// </summary>
        public string FTDM_OUT25_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return ftdm_OUT25_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if ((ftdm_OUT25_reg_REVERSE_OUT_BYTE != value))
                {
                    ftdm_OUT25_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged("FTDM_OUT25_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        /// <summary>
        /// Options for OUT25 REVERSE_OUT_BYTE.
        /// </summary>
        public List<string> FTDM_OUT25_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return ftdm_OUT25_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if ((ftdm_OUT25_reg_REVERSE_OUT_BYTE_List != value))
                {
                    ftdm_OUT25_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT25_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT25 SERIAL_OUT_SEL.
        /// </summary>
        public string FTDM_OUT25_reg_SERIAL_OUT_SEL
        {
            get
            {
                return ftdm_OUT25_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if ((ftdm_OUT25_reg_SERIAL_OUT_SEL != value))
                {
                    ftdm_OUT25_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT25_reg_SERIAL_OUT_SEL");
                }
            }
        }
        /// <summary>
        /// Options for OUT25 SERIAL_OUT_SEL.
        /// </summary>
        public List<string> FTDM_OUT25_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return ftdm_OUT25_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if ((ftdm_OUT25_reg_SERIAL_OUT_SEL_List != value))
                {
                    ftdm_OUT25_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT25_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT25 CHANNEL_OUT_POS.
        /// </summary>
        public string FTDM_OUT25_reg_CHANNEL_OUT_POS
        {
            get
            {
                return ftdm_OUT25_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if ((ftdm_OUT25_reg_CHANNEL_OUT_POS != value))
                {
                    ftdm_OUT25_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT25_reg_CHANNEL_OUT_POS");
                }
            }
        }
        /// <summary>
        /// Options for OUT25 CHANNEL_OUT_POS.
        /// </summary>
        public List<string> FTDM_OUT25_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return ftdm_OUT25_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if ((ftdm_OUT25_reg_CHANNEL_OUT_POS_List != value))
                {
                    ftdm_OUT25_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT25_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT25 BYTE_OUT_POS.
        /// </summary>
        public string FTDM_OUT25_reg_BYTE_OUT_POS
        {
            get
            {
                return ftdm_OUT25_reg_BYTE_OUT_POS;
            }
            set
            {
                if ((ftdm_OUT25_reg_BYTE_OUT_POS != value))
                {
                    ftdm_OUT25_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT25_reg_BYTE_OUT_POS");
                }
            }
        }
        /// <summary>
        /// Options for OUT25 BYTE_OUT_POS, the end of the OUT25 entry.
        /// </summary>
        public List<string> FTDM_OUT25_reg_BYTE_OUT_POS_List
        {
            get
            {
                return ftdm_OUT25_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if ((ftdm_OUT25_reg_BYTE_OUT_POS_List != value))
                {
                    ftdm_OUT25_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT25_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// OUT26 entry, with the same five pairs. Its notification names carry OUT26, so listeners
        /// for other entries are not triggered.
        /// </summary>
        public string FTDM_OUT26_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return ftdm_OUT26_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if ((ftdm_OUT26_reg_SLOT_ENABLE_OUT != value))
                {
                    ftdm_OUT26_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT26_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        /// <summary>
        /// Options for OUT26 SLOT_ENABLE_OUT.
        /// </summary>
        public List<string> FTDM_OUT26_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return ftdm_OUT26_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if ((ftdm_OUT26_reg_SLOT_ENABLE_OUT_List != value))
                {
                    ftdm_OUT26_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT26_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT26 REVERSE_OUT_BYTE.
        /// </summary>
        public string FTDM_OUT26_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return ftdm_OUT26_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if ((ftdm_OUT26_reg_REVERSE_OUT_BYTE != value))
                {
                    ftdm_OUT26_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged("FTDM_OUT26_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        /// <summary>
        /// Options for OUT26 REVERSE_OUT_BYTE.
        /// </summary>
        public List<string> FTDM_OUT26_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return ftdm_OUT26_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if ((ftdm_OUT26_reg_REVERSE_OUT_BYTE_List != value))
                {
                    ftdm_OUT26_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT26_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT26 SERIAL_OUT_SEL.
        /// </summary>
        public string FTDM_OUT26_reg_SERIAL_OUT_SEL
        {
            get
            {
                return ftdm_OUT26_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if ((ftdm_OUT26_reg_SERIAL_OUT_SEL != value))
                {
                    ftdm_OUT26_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT26_reg_SERIAL_OUT_SEL");
                }
            }
        }
        /// <summary>
        /// Options for OUT26 SERIAL_OUT_SEL.
        /// </summary>
        public List<string> FTDM_OUT26_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return ftdm_OUT26_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if ((ftdm_OUT26_reg_SERIAL_OUT_SEL_List != value))
                {
                    ftdm_OUT26_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT26_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT26 CHANNEL_OUT_POS.
        /// </summary>
        public string FTDM_OUT26_reg_CHANNEL_OUT_POS
        {
            get
            {
                return ftdm_OUT26_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if ((ftdm_OUT26_reg_CHANNEL_OUT_POS != value))
                {
                    ftdm_OUT26_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT26_reg_CHANNEL_OUT_POS");
                }
            }
        }
        /// <summary>
        /// Options for OUT26 CHANNEL_OUT_POS.
        /// </summary>
        public List<string> FTDM_OUT26_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return ftdm_OUT26_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if ((ftdm_OUT26_reg_CHANNEL_OUT_POS_List != value))
                {
                    ftdm_OUT26_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT26_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT26 BYTE_OUT_POS.
        /// </summary>
        public string FTDM_OUT26_reg_BYTE_OUT_POS
        {
            get
            {
                return ftdm_OUT26_reg_BYTE_OUT_POS;
            }
            set
            {
                if ((ftdm_OUT26_reg_BYTE_OUT_POS != value))
                {
                    ftdm_OUT26_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT26_reg_BYTE_OUT_POS");
                }
            }
        }
        /// <summary>
        /// Options for OUT26 BYTE_OUT_POS, the end of the OUT26 entry.
        /// </summary>
        public List<string> FTDM_OUT26_reg_BYTE_OUT_POS_List
        {
            get
            {
                return ftdm_OUT26_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if ((ftdm_OUT26_reg_BYTE_OUT_POS_List != value))
                {
                    ftdm_OUT26_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT26_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// OUT27 entry, the last one here with all five string and list pairs.
        /// </summary>
        public string FTDM_OUT27_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return ftdm_OUT27_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if ((ftdm_OUT27_reg_SLOT_ENABLE_OUT != value))
                {
                    ftdm_OUT27_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT27_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        /// <summary>
        /// Options for OUT27 SLOT_ENABLE_OUT.
        /// </summary>
        public List<string> FTDM_OUT27_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return ftdm_OUT27_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if ((ftdm_OUT27_reg_SLOT_ENABLE_OUT_List != value))
                {
                    ftdm_OUT27_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT27_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT27 REVERSE_OUT_BYTE.
        /// </summary>
        public string FTDM_OUT27_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return ftdm_OUT27_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if ((ftdm_OUT27_reg_REVERSE_OUT_BYTE != value))
                {
                    ftdm_OUT27_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged("FTDM_OUT27_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        /// <summary>
        /// Options for OUT27 REVERSE_OUT_BYTE.
        /// </summary>
        public List<string> FTDM_OUT27_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return ftdm_OUT27_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if ((ftdm_OUT27_reg_REVERSE_OUT_BYTE_List != value))
                {
                    ftdm_OUT27_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT27_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT27 SERIAL_OUT_SEL.
        /// </summary>
        public string FTDM_OUT27_reg_SERIAL_OUT_SEL
        {
            get
            {
                return ftdm_OUT27_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if ((ftdm_OUT27_reg_SERIAL_OUT_SEL != value))
                {
                    ftdm_OUT27_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT27_reg_SERIAL_OUT_SEL");
                }
            }
        }
        /// <summary>
        /// Options for OUT27 SERIAL_OUT_SEL.
        /// </summary>
        public List<string> FTDM_OUT27_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return ftdm_OUT27_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if ((ftdm_OUT27_reg_SERIAL_OUT_SEL_List != value))
                {
                    ftdm_OUT27_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT27_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT27 CHANNEL_OUT_POS.
        /// </summary>
        public string FTDM_OUT27_reg_CHANNEL_OUT_POS
        {
            get
            {
                return ftdm_OUT27_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if ((ftdm_OUT27_reg_CHANNEL_OUT_POS != value))
                {
                    ftdm_OUT27_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT27_reg_CHANNEL_OUT_POS");
                }
            }
        }
        /// <summary>
        /// Options for OUT27 CHANNEL_OUT_POS.
        /// </summary>
        public List<string> FTDM_OUT27_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return ftdm_OUT27_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if ((ftdm_OUT27_reg_CHANNEL_OUT_POS_List != value))
                {
                    ftdm_OUT27_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT27_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT27 BYTE_OUT_POS.
        /// </summary>
        public string FTDM_OUT27_reg_BYTE_OUT_POS
        {
            get
            {
                return ftdm_OUT27_reg_BYTE_OUT_POS;
            }
            set
            {
                if ((ftdm_OUT27_reg_BYTE_OUT_POS != value))
                {
                    ftdm_OUT27_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT27_reg_BYTE_OUT_POS");
                }
            }
        }
        /// <summary>
        /// Options for OUT27 BYTE_OUT_POS, the end of the OUT27 entry.
        /// </summary>
        public List<string> FTDM_OUT27_reg_BYTE_OUT_POS_List
        {
            get
            {
                return ftdm_OUT27_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if ((ftdm_OUT27_reg_BYTE_OUT_POS_List != value))
                {
                    ftdm_OUT27_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT27_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// OUT28 entry: the SLOT_ENABLE_OUT choice and its option list, followed by the
        /// REVERSE_OUT_BYTE choice.
        /// </summary>
        public string FTDM_OUT28_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return ftdm_OUT28_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if ((ftdm_OUT28_reg_SLOT_ENABLE_OUT != value))
                {
                    ftdm_OUT28_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT28_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        /// <summary>
        /// Options for OUT28 SLOT_ENABLE_OUT, stored by reference and announced only when a
        /// different instance is assigned.
        /// </summary>
        public List<string> FTDM_OUT28_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return ftdm_OUT28_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if ((ftdm_OUT28_reg_SLOT_ENABLE_OUT_List != value))
                {
                    ftdm_OUT28_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT28_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        /// <summary>
        /// Current choice for OUT28 REVERSE_OUT_BYTE. Like every string property above, it stores
        /// any string and notifies only on a change of content.
        /// </summary>
        public string FTDM_OUT28_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return ftdm_OUT28_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if ((ftdm_OUT28_reg_REVERSE_OUT_BYTE != value))
                {
                    ftdm_OUT28_reg_REVERSE_OUT_BYTE = value;
                    // As in every setter in this class, the notification follows the assignment
                    // and fires only when the value actually changed.
                    OnPropertyChanged("FTDM_OUT28_reg_REVERSE_OUT_BYTE");
                }
            }
        }
    }
}
