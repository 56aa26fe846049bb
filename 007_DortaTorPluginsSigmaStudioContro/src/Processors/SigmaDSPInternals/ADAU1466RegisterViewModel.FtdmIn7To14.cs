/*
 * Holds bindable state for the register fields of numbered inputs 7 to 14 in the partial
 * ADAU1466RegisterViewModel. For each field name there is a string value property and a
 * List<string> property with the same name plus "_List". Every property reads and writes its own
 * backing field, declared elsewhere in the class. Every setter compares the incoming value with
 * the stored one and calls OnPropertyChanged with the property's own name only when they differ.
 * No property reads or writes another's field and no setter calls another, so the properties can
 * be assigned in any order.
 */
using System.Collections.Generic;
using System.ComponentModel;


namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The setter guard uses the != operator on List&lt;string&gt;, which compares references,
        /// not contents. Assigning a new list with the same items as the stored one still raises a
        /// notification. Reassigning the same instance raises none.
        /// </summary>
        public List<string> FTDM_IN7_reg_SLOT_ENABLE_IN_List
        {
            // The getter hands out the stored list instance itself. A caller that adds to or
            // clears that list changes what this property holds without going through the setter,
            // so no OnPropertyChanged call happens for that edit.
            get => _FTDM_IN7_reg_SLOT_ENABLE_IN_List;
            set
            {
                // Example trace: stored list A, assign list B with identical strings, so A != B is
                // true, the field becomes B and one notification goes out. Assign B again, the
                // comparison is false and nothing happens.
                if (_FTDM_IN7_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN7_reg_SLOT_ENABLE_IN_List = value;
                    // The name is passed as a string literal, so renaming the property without
                    // editing this literal sends a name that no longer matches any property.
                    OnPropertyChanged("FTDM_IN7_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// Plain string property for this field of input 7. The setter accepts any text, including
        /// null and the empty string, and does not check it against
        /// FTDM_IN7_reg_REVERSE_IN_BYTE_List.
        /// </summary>
        public string FTDM_IN7_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN7_reg_REVERSE_IN_BYTE;
            set
            {
                // String != compares by value, so assigning equal text held in a different string
                // object does not notify. Example: stored "1", assign "1" and nothing happens;
                // assign "0" and the field changes and one notification is sent. Going from null
                // to "" counts as a change, and so does "" to null.
                if (_FTDM_IN7_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN7_reg_REVERSE_IN_BYTE = value;
                    // OnPropertyChanged runs only after the field holds the new value, so any
                    // handler that reads this property back sees the updated text.
                    OnPropertyChanged("FTDM_IN7_reg_REVERSE_IN_BYTE");
                }
            }
        }

        /// <summary>
        /// The list companion of FTDM_IN7_reg_REVERSE_IN_BYTE. Nothing in this setter touches the
        /// string property, so swapping the list leaves the current string value as it was, even if
        /// that text is absent from the new list.
        /// </summary>
        public List<string> FTDM_IN7_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN7_reg_REVERSE_IN_BYTE_List;
            set
            {
                // Reference comparison again: setting null when the field is already null raises
                // nothing, and setting null over a list raises one notification.
                if (_FTDM_IN7_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN7_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN7_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// String value for the serial input selection field of input 7. It follows the same
        /// pattern as the other string properties: value comparison, assignment, then notification.
        /// </summary>
        public string FTDM_IN7_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN7_reg_SERIAL_IN_SEL;
            set
            {
                // Both null and non-null values pass through this comparison without an exception,
                // because string's != operator handles null operands.
                if (_FTDM_IN7_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN7_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN7_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// List companion of FTDM_IN7_reg_SERIAL_IN_SEL. The two properties are linked only by
        /// their names; neither setter reads or updates the other.
        /// </summary>
        public List<string> FTDM_IN7_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN7_reg_SERIAL_IN_SEL_List;
            set
            {
                // Contents are not compared. Two separately built lists with the same strings in
                // the same order still differ here and trigger a notification.
                if (_FTDM_IN7_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN7_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN7_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// String value for the channel position field of input 7. Any string is stored as given;
        /// no parsing to a number and no range check takes place here.
        /// </summary>
        public string FTDM_IN7_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN7_reg_CHANNEL_IN_POS;
            set
            {
                // Comparison is ordinal and case-sensitive, so "A" replacing "a" counts as a
                // change and notifies.
                if (_FTDM_IN7_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN7_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN7_reg_CHANNEL_IN_POS");
                }
            }
        }

        /// <summary>
        /// List companion of FTDM_IN7_reg_CHANNEL_IN_POS. Mutating the returned list in place
        /// bypasses this setter, so only whole-list replacement produces a notification.
        /// </summary>
        public List<string> FTDM_IN7_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN7_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN7_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN7_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN7_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// String value for the byte position field of input 7. This is the last input 7 pair in
        /// this part of the class before the input 8 group begins.
        /// </summary>
        public string FTDM_IN7_reg_BYTE_IN_POS
        {
            get => _FTDM_IN7_reg_BYTE_IN_POS;
            set
            {
                // The guard keeps repeated assignments of the same text from sending repeated
                // notifications. Example: setting "0" three times in a row yields one notification
                // at most, on the first assignment if the stored value differed.
                if (_FTDM_IN7_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN7_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN7_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// List companion of FTDM_IN7_reg_BYTE_IN_POS. The getter returns the backing field
        /// unchanged, so it yields null until something assigns a list, unless the field is
        /// initialised in another part of the class.
        /// </summary>
        public List<string> FTDM_IN7_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN7_reg_BYTE_IN_POS_List;
            set
            {
                if (_FTDM_IN7_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN7_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN7_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// The input 8 group starts here with its slot enable string. From this point each input
        /// repeats the same ordered set of pairs: slot enable, reverse byte, serial input
        /// selection, channel position and byte position, each as a string then a list.
        /// </summary>
        public string FTDM_IN8_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN8_reg_SLOT_ENABLE_IN;
            set
            {
                // Value comparison as in the input 7 string properties: an equal string skips both
                // the assignment and the notification.
                if (_FTDM_IN8_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN8_reg_SLOT_ENABLE_IN = value;
                    // The literal carries the IN8 prefix; a copied property that keeps another
                    // input's literal would notify under the wrong name while this property's own
                    // change went unannounced.
                    OnPropertyChanged("FTDM_IN8_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// List companion of the input 8 slot enable string. Its setter compares references only,
        /// so only assigning a different instance or null raises a notification.
        /// </summary>
        public List<string> FTDM_IN8_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN8_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN8_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN8_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN8_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// Reverse byte string for input 8; stores exactly the text it is given, with no
        /// normalisation such as trimming or case folding.
        /// </summary>
        public string FTDM_IN8_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN8_reg_REVERSE_IN_BYTE;
            set
            {
                // Example: stored " 1" and assigned "1" differ because of the leading space, so
                // the field changes and a notification is sent.
                if (_FTDM_IN8_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN8_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN8_reg_REVERSE_IN_BYTE");
                }
            }
        }

        /// <summary>
        /// List companion of the input 8 reverse byte string. It shares no field with the input 7
        /// list of the same field name; each input keeps its own instance.
        /// </summary>
        public List<string> FTDM_IN8_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN8_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN8_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN8_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN8_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Serial input selection string for input 8; independent of the input 7 property of the
        /// same field name.
        /// </summary>
        public string FTDM_IN8_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN8_reg_SERIAL_IN_SEL;
            set
            {
                if (_FTDM_IN8_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN8_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN8_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// List companion of FTDM_IN8_reg_SERIAL_IN_SEL. Assigning the list held by another input's
        /// property makes both properties refer to one instance, so an in-place edit through either
        /// shows in both without any notification.
        /// </summary>
        public List<string> FTDM_IN8_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN8_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN8_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN8_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN8_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// Channel position string for input 8.
        /// </summary>
        public string FTDM_IN8_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN8_reg_CHANNEL_IN_POS;
            set
            {
                if (_FTDM_IN8_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN8_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN8_reg_CHANNEL_IN_POS");
                }
            }
        }

        /// <summary>
        /// List companion of the input 8 channel position string; reference comparison decides
        /// whether the setter notifies.
        /// </summary>
        public List<string> FTDM_IN8_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN8_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN8_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN8_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN8_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Byte position string for input 8.
        /// </summary>
        public string FTDM_IN8_reg_BYTE_IN_POS
        {
            get => _FTDM_IN8_reg_BYTE_IN_POS;
            set
            {
                if (_FTDM_IN8_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN8_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN8_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// List companion of the input 8 byte position string; last member of the input 8 group.
        /// </summary>
        public List<string> FTDM_IN8_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN8_reg_BYTE_IN_POS_List;
            set
            {
                if (_FTDM_IN8_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN8_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN8_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// The input 9 group begins; it has the same pairs and the same setter rules as input 8.
        /// </summary>
        public string FTDM_IN9_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN9_reg_SLOT_ENABLE_IN;
            set
            {
                // Value comparison means a notification reports an actual change of text, never an
                // assignment of equal text.
                if (_FTDM_IN9_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN9_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN9_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// List companion of the input 9 slot enable string.
        /// </summary>
        public List<string> FTDM_IN9_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN9_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN9_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN9_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN9_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// Reverse byte string for input 9.
        /// </summary>
        public string FTDM_IN9_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN9_reg_REVERSE_IN_BYTE;
            set
            {
                if (_FTDM_IN9_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN9_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN9_reg_REVERSE_IN_BYTE");
                }
            }
        }

        /// <summary>
        /// List companion of the input 9 reverse byte string.
        /// </summary>
        public List<string> FTDM_IN9_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN9_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN9_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN9_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN9_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Serial input selection string for input 9.
        /// </summary>
        public string FTDM_IN9_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN9_reg_SERIAL_IN_SEL;
            set
            {
                if (_FTDM_IN9_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN9_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN9_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// List companion of the input 9 serial input selection string.
        /// </summary>
        public List<string> FTDM_IN9_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN9_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN9_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN9_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN9_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// Channel position string for input 9; no range check happens here, so validation, if any,
        /// has to happen before assignment.
        /// </summary>
        public string FTDM_IN9_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN9_reg_CHANNEL_IN_POS;
            set
            {
                if (_FTDM_IN9_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN9_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN9_reg_CHANNEL_IN_POS");
                }
            }
        }

        /// <summary>
        /// List companion of the input 9 channel position string.
        /// </summary>
        public List<string> FTDM_IN9_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN9_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN9_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN9_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN9_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Byte position string for input 9.
        /// </summary>
        public string FTDM_IN9_reg_BYTE_IN_POS
        {
            get => _FTDM_IN9_reg_BYTE_IN_POS;
            set
            {
                if (_FTDM_IN9_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN9_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN9_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// List companion of the input 9 byte position string.
        /// </summary>
        public List<string> FTDM_IN9_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN9_reg_BYTE_IN_POS_List;
            set
            {
                if (_FTDM_IN9_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN9_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN9_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// The input 10 group begins. Property names here carry a two-digit input number, and the
        /// notification literals follow the same form.
        /// </summary>
        public string FTDM_IN10_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN10_reg_SLOT_ENABLE_IN;
            set
            {
                // Same guard as the other string setters: assignment and notification are skipped
                // together when the text is unchanged.
                if (_FTDM_IN10_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN10_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN10_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// List companion of the input 10 slot enable string.
        /// </summary>
        public List<string> FTDM_IN10_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN10_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN10_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN10_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN10_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// Reverse byte string for input 10.
        /// </summary>
        public string FTDM_IN10_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN10_reg_REVERSE_IN_BYTE;
            set
            {
                if (_FTDM_IN10_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN10_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN10_reg_REVERSE_IN_BYTE");
                }
            }
        }

        /// <summary>
        /// List companion of the input 10 reverse byte string.
        /// </summary>
        public List<string> FTDM_IN10_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN10_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN10_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN10_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN10_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Serial input selection string for input 10.
        /// </summary>
        public string FTDM_IN10_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN10_reg_SERIAL_IN_SEL;
            set
            {
                if (_FTDM_IN10_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN10_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN10_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// List companion of the input 10 serial input selection string.
        /// </summary>
        public List<string> FTDM_IN10_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN10_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN10_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN10_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN10_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// Channel position string for input 10.
        /// </summary>
        public string FTDM_IN10_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN10_reg_CHANNEL_IN_POS;
            set
            {
                if (_FTDM_IN10_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN10_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN10_reg_CHANNEL_IN_POS");
                }
            }
        }

        /// <summary>
        /// List companion of the input 10 channel position string.
        /// </summary>
        public List<string> FTDM_IN10_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN10_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN10_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN10_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN10_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Byte position string for input 10.
        /// </summary>
        public string FTDM_IN10_reg_BYTE_IN_POS
        {
            get => _FTDM_IN10_reg_BYTE_IN_POS;
            set
            {
                if (_FTDM_IN10_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN10_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN10_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// List companion of the input 10 byte position string.
        /// </summary>
        public List<string> FTDM_IN10_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN10_reg_BYTE_IN_POS_List;
            set
            {
                if (_FTDM_IN10_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN10_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN10_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// The input 11 group begins with its slot enable string.
        /// </summary>
        public string FTDM_IN11_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN11_reg_SLOT_ENABLE_IN;
            set
            {
                if (_FTDM_IN11_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN11_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN11_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// List companion of the input 11 slot enable string.
        /// </summary>
        public List<string> FTDM_IN11_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN11_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN11_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN11_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN11_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// Reverse byte string for input 11.
        /// </summary>
        public string FTDM_IN11_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN11_reg_REVERSE_IN_BYTE;
            set
            {
                if (_FTDM_IN11_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN11_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN11_reg_REVERSE_IN_BYTE");
                }
            }
        }

        /// <summary>
        /// List companion of the input 11 reverse byte string.
        /// </summary>
        public List<string> FTDM_IN11_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN11_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN11_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN11_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN11_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Serial input selection string for input 11.
        /// </summary>
        public string FTDM_IN11_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN11_reg_SERIAL_IN_SEL;
            set
            {
                if (_FTDM_IN11_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN11_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN11_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// List companion of the input 11 serial input selection string.
        /// </summary>
        public List<string> FTDM_IN11_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN11_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN11_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN11_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN11_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// Channel position string for input 11.
        /// </summary>
        public string FTDM_IN11_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN11_reg_CHANNEL_IN_POS;
            set
            {
                if (_FTDM_IN11_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN11_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN11_reg_CHANNEL_IN_POS");
                }
            }
        }

        /// <summary>
        /// List companion of the input 11 channel position string.
        /// </summary>
        public List<string> FTDM_IN11_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN11_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN11_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN11_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN11_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Byte position string for input 11.
        /// </summary>
        public string FTDM_IN11_reg_BYTE_IN_POS
        {
            get => _FTDM_IN11_reg_BYTE_IN_POS;
            set
            {
                if (_FTDM_IN11_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN11_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN11_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// List companion of the input 11 byte position string.
        /// </summary>
        public List<string> FTDM_IN11_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN11_reg_BYTE_IN_POS_List;
            set
            {
                if (_FTDM_IN11_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN11_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN11_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// The input 12 group begins with its slot enable string.
        /// </summary>
        public string FTDM_IN12_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN12_reg_SLOT_ENABLE_IN;
            set
            {
                if (_FTDM_IN12_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN12_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN12_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// List companion of the input 12 slot enable string.
        /// </summary>
        public List<string> FTDM_IN12_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN12_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN12_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN12_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN12_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// Reverse byte string for input 12.
        /// </summary>
        public string FTDM_IN12_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN12_reg_REVERSE_IN_BYTE;
            set
            {
                if (_FTDM_IN12_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN12_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN12_reg_REVERSE_IN_BYTE");
                }
            }
        }

        /// <summary>
        /// List companion of the input 12 reverse byte string.
        /// </summary>
        public List<string> FTDM_IN12_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN12_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN12_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN12_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN12_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Serial input selection string for input 12.
        /// </summary>
        public string FTDM_IN12_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN12_reg_SERIAL_IN_SEL;
            set
            {
                if (_FTDM_IN12_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN12_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN12_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// List companion of the input 12 serial input selection string.
        /// </summary>
        public List<string> FTDM_IN12_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN12_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN12_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN12_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN12_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// Channel position string for input 12.
        /// </summary>
        public string FTDM_IN12_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN12_reg_CHANNEL_IN_POS;
            set
            {
                if (_FTDM_IN12_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN12_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN12_reg_CHANNEL_IN_POS");
                }
            }
        }

        /// <summary>
        /// List companion of the input 12 channel position string.
        /// </summary>
        public List<string> FTDM_IN12_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN12_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN12_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN12_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN12_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Byte position string for input 12.
        /// </summary>
        public string FTDM_IN12_reg_BYTE_IN_POS
        {
            get => _FTDM_IN12_reg_BYTE_IN_POS;
            set
            {
                if (_FTDM_IN12_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN12_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN12_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// List companion of the input 12 byte position string.
        /// </summary>
        public List<string> FTDM_IN12_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN12_reg_BYTE_IN_POS_List;
            set
            {
                if (_FTDM_IN12_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN12_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN12_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// The input 13 group begins with its slot enable string.
        /// </summary>
        public string FTDM_IN13_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN13_reg_SLOT_ENABLE_IN;
            set
            {
                if (_FTDM_IN13_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN13_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN13_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// List companion of the input 13 slot enable string.
        /// </summary>
        public List<string> FTDM_IN13_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN13_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN13_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN13_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN13_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// Reverse byte string for input 13.
        /// </summary>
        public string FTDM_IN13_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN13_reg_REVERSE_IN_BYTE;
            set
            {
                if (_FTDM_IN13_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN13_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN13_reg_REVERSE_IN_BYTE");
                }
            }
        }

        /// <summary>
        /// List companion of the input 13 reverse byte string.
        /// </summary>
        public List<string> FTDM_IN13_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN13_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN13_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN13_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN13_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Serial input selection string for input 13.
        /// </summary>
        public string FTDM_IN13_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN13_reg_SERIAL_IN_SEL;
            set
            {
                if (_FTDM_IN13_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN13_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN13_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// List companion of the input 13 serial input selection string.
        /// </summary>
        public List<string> FTDM_IN13_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN13_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN13_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN13_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN13_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        /// <summary>
        /// Channel position string for input 13.
        /// </summary>
        public string FTDM_IN13_reg_CHANNEL_IN_POS
        {
            get => _FTDM_IN13_reg_CHANNEL_IN_POS;
            set
            {
                if (_FTDM_IN13_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN13_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN13_reg_CHANNEL_IN_POS");
                }
            }
        }

        /// <summary>
        /// List companion of the input 13 channel position string.
        /// </summary>
        public List<string> FTDM_IN13_reg_CHANNEL_IN_POS_List
        {
            get => _FTDM_IN13_reg_CHANNEL_IN_POS_List;
            set
            {
                if (_FTDM_IN13_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN13_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN13_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Byte position string for input 13.
        /// </summary>
        public string FTDM_IN13_reg_BYTE_IN_POS
        {
            get => _FTDM_IN13_reg_BYTE_IN_POS;
            set
            {
                if (_FTDM_IN13_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN13_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN13_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// List companion of the input 13 byte position string.
        /// </summary>
        public List<string> FTDM_IN13_reg_BYTE_IN_POS_List
        {
            get => _FTDM_IN13_reg_BYTE_IN_POS_List;
            set
            {
                if (_FTDM_IN13_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN13_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN13_reg_BYTE_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// The input 14 group begins with its slot enable string.
        /// </summary>
        public string FTDM_IN14_reg_SLOT_ENABLE_IN
        {
            get => _FTDM_IN14_reg_SLOT_ENABLE_IN;
            set
            {
                if (_FTDM_IN14_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN14_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN14_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// List companion of the input 14 slot enable string.
        /// </summary>
        public List<string> FTDM_IN14_reg_SLOT_ENABLE_IN_List
        {
            get => _FTDM_IN14_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (_FTDM_IN14_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN14_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN14_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// Reverse byte string for input 14.
        /// </summary>
        public string FTDM_IN14_reg_REVERSE_IN_BYTE
        {
            get => _FTDM_IN14_reg_REVERSE_IN_BYTE;
            set
            {
                if (_FTDM_IN14_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN14_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN14_reg_REVERSE_IN_BYTE");
                }
            }
        }

        /// <summary>
        /// List companion of the input 14 reverse byte string.
        /// </summary>
        public List<string> FTDM_IN14_reg_REVERSE_IN_BYTE_List
        {
            get => _FTDM_IN14_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (_FTDM_IN14_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN14_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN14_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Serial input selection string for input 14; same value-comparison guard as every other
        /// string property here.
        /// </summary>
        public string FTDM_IN14_reg_SERIAL_IN_SEL
        {
            get => _FTDM_IN14_reg_SERIAL_IN_SEL;
            set
            {
                if (_FTDM_IN14_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN14_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN14_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// List companion of the input 14 serial input selection string, and the last member in
        /// this part of the class. As with every list property here, only replacing the instance,
        /// not editing its contents, raises a notification.
        /// </summary>
        public List<string> FTDM_IN14_reg_SERIAL_IN_SEL_List
        {
            get => _FTDM_IN14_reg_SERIAL_IN_SEL_List;
            set
            {
                if (_FTDM_IN14_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN14_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN14_reg_SERIAL_IN_SEL_List");
                }
            }
        }
    }
}
