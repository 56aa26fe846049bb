/*
 * Holds the state of FTDM_IN58 through FTDM_IN63 and FTDM_OUT0 through FTDM_OUT2 for data binding,
 * as a selected string plus a List<string> for each named setting, each with its own private
 * backing field. Every setter follows the same path: it compares the incoming value with the
 * backing field, stores the value only when it differs, and then calls OnPropertyChanged with the
 * property's name so that INotifyPropertyChanged listeners can read it again. String properties
 * compare by text and list properties compare by reference, so replacing a list raises a
 * notification but editing one in place does not. No property reads or writes another, so callers
 * may set them in any order, and every getter returns null until its setter has run.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        #region FTDM_IN58

        /// <summary>
        /// The stored selection for FTDM_IN58's BYTE_IN_POS. It starts as null, so the getter
        /// returns null until the first assignment, and a binding reads that null rather than any
        /// entry of the matching _List.
        /// </summary>
        private string _FTDM_IN58_reg_BYTE_IN_POS;
        /// <summary>
        /// The setter raises a notification only on a real change. Example: assigning "A", then
        /// "A", then "B" stores "A" and raises once, skips the second call entirely, then stores
        /// "B" and raises again, giving two notifications for three calls.
        /// </summary>
        public string FTDM_IN58_reg_BYTE_IN_POS
        {
            get { return _FTDM_IN58_reg_BYTE_IN_POS; }
            set
            {
                // String != compares contents ordinally and is case-sensitive, so "a" replacing
                // "A", or "1 " replacing "1", counts as a change. Null against "" also counts as a
                // change, while null against null does not. The operator is static, so a null on
                // either side never throws here.
                if (_FTDM_IN58_reg_BYTE_IN_POS != value)
                {
                    // The field is assigned before the notification, so any handler that reads
                    // FTDM_IN58_reg_BYTE_IN_POS inside its callback already sees the new text. If
                    // these two lines were swapped, listeners would read the old value.
                    _FTDM_IN58_reg_BYTE_IN_POS = value;
                    // The literal must spell the property name exactly. A listener that filters on
                    // PropertyName, such as a data binding, ignores a notification whose string
                    // names no property it watches.
                    OnPropertyChanged("FTDM_IN58_reg_BYTE_IN_POS");
                }
            }
        }

        /// <summary>
        /// Holds the list reference itself, not a copy. Whoever assigned the list and every caller
        /// of the getter share one List&lt;string&gt; instance.
        /// </summary>
        private List<string> _FTDM_IN58_reg_BYTE_IN_POS_List;
        /// <summary>
        /// The getter hands out the stored instance, so code such as
        /// FTDM_IN58_reg_BYTE_IN_POS_List.Add("x") changes the view model's list directly, and no
        /// notification follows.
        /// </summary>
        public List<string> FTDM_IN58_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN58_reg_BYTE_IN_POS_List;
            }
            set
            {
                // List<string> does not overload !=, so this is a reference test. A new list with
                // identical entries counts as a change, while assigning the same instance again
                // after editing it counts as none. To make listeners read edited contents again,
                // assign new List<string>(oldList).
                if (_FTDM_IN58_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN58_reg_BYTE_IN_POS_List = value;
                    // Replacing the list leaves FTDM_IN58_reg_BYTE_IN_POS untouched, so an earlier
                    // selection stays stored even when the new list no longer holds that text.
                    OnPropertyChanged("FTDM_IN58_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_IN59

        /// <summary>
        /// FTDM_IN59 carries five string/list pairs in a fixed order: SLOT_ENABLE_IN,
        /// REVERSE_IN_BYTE, SERIAL_IN_SEL, CHANNEL_IN_POS and BYTE_IN_POS. FTDM_IN60 through
        /// FTDM_IN63 repeat the same set under their own prefix.
        /// </summary>
        private string _FTDM_IN59_reg_SLOT_ENABLE_IN;
        /// <summary>
        /// Accepts any string, including null or text that is absent from
        /// FTDM_IN59_reg_SLOT_ENABLE_IN_List, because the setter never checks the value against the
        /// list.
        /// </summary>
        public string FTDM_IN59_reg_SLOT_ENABLE_IN
        {
            get { return _FTDM_IN59_reg_SLOT_ENABLE_IN; }
            set
            {
                // When the incoming string equals the stored one, the whole body is skipped. The
                // old string instance therefore stays in the field even if the caller passed a
                // different instance with the same text.
                if (_FTDM_IN59_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN59_reg_SLOT_ENABLE_IN = value;
                    // Only this property's name is announced, so listeners of the other FTDM_IN59
                    // properties receive nothing when this one changes.
                    OnPropertyChanged("FTDM_IN59_reg_SLOT_ENABLE_IN");
                }
            }
        }

        /// <summary>
        /// Null until assigned. Assigning null later over a non-null list passes the reference test
        /// and raises a notification, just as a real replacement does.
        /// </summary>
        private List<string> _FTDM_IN59_reg_SLOT_ENABLE_IN_List;
        /// <summary>
        /// Neither accessor looks at FTDM_IN59_reg_SLOT_ENABLE_IN, so this code does not care
        /// whether a caller fills the list or sets the selection first.
        /// </summary>
        public List<string> FTDM_IN59_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return _FTDM_IN59_reg_SLOT_ENABLE_IN_List;
            }
            set
            {
                if (_FTDM_IN59_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN59_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN59_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        /// <summary>
        /// Stored as a string rather than a number, so "01" and "1" are different values to the
        /// change test and each raises its own notification.
        /// </summary>
        private string _FTDM_IN59_reg_REVERSE_IN_BYTE;
        /// <summary>
        /// The equality test limits re-entry. If a PropertyChanged handler assigns the same text
        /// back, that nested call returns at once; if it assigns different text, a second, nested
        /// notification starts before the first one returns.
        /// </summary>
        public string FTDM_IN59_reg_REVERSE_IN_BYTE
        {
            get { return _FTDM_IN59_reg_REVERSE_IN_BYTE; }
            set
            {
                if (_FTDM_IN59_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN59_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN59_reg_REVERSE_IN_BYTE");
                }
            }
        }

        /// <summary>
        /// Two properties hold the same List&lt;string&gt; instance if a caller assigns one list to
        /// both. An edit made through either getter then shows up in both, with no notification
        /// from either.
        /// </summary>
        private List<string> _FTDM_IN59_reg_REVERSE_IN_BYTE_List;
        /// <summary>
        /// The getter only returns the field, so reading it repeatedly never raises a notification
        /// and never creates a list when the field is null.
        /// </summary>
        public List<string> FTDM_IN59_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return _FTDM_IN59_reg_REVERSE_IN_BYTE_List;
            }
            set
            {
                // Example: with list L stored, assigning L again skips this block. Assigning new
                // List<string>(L) enters it, stores the copy and raises
                // FTDM_IN59_reg_REVERSE_IN_BYTE_List.
                if (_FTDM_IN59_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN59_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN59_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        private string _FTDM_IN59_reg_SERIAL_IN_SEL;
        /// <summary>
        /// Example of the null cases: with null stored, setting null does nothing. Setting "X"
        /// stores it and raises once, and setting null again stores null and raises a second time.
        /// </summary>
        public string FTDM_IN59_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN59_reg_SERIAL_IN_SEL; }
            set
            {
                if (_FTDM_IN59_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN59_reg_SERIAL_IN_SEL = value;
                    // Listeners see this string as PropertyName, so it must match the property
                    // spelled with the IN59 prefix. A literal naming a different property would
                    // announce that one while this one stays silent.
                    OnPropertyChanged("FTDM_IN59_reg_SERIAL_IN_SEL");
                }
            }
        }

        /// <summary>
        /// Starts null, so a view bound to FTDM_IN59_reg_SERIAL_IN_SEL_List has no entries to show
        /// until some caller assigns a list.
        /// </summary>
        private List<string> _FTDM_IN59_reg_SERIAL_IN_SEL_List;
        /// <summary>
        /// Adding or removing entries through the returned list changes the stored data silently.
        /// The setter reacts only to a new reference, and List&lt;string&gt; raises no change
        /// events of its own.
        /// </summary>
        public List<string> FTDM_IN59_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return _FTDM_IN59_reg_SERIAL_IN_SEL_List;
            }
            set
            {
                if (_FTDM_IN59_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN59_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN59_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        private string _FTDM_IN59_reg_CHANNEL_IN_POS;
        /// <summary>
        /// After this setter returns, the getter yields text equal to what was assigned, whether or
        /// not a notification fired, because on the skipped path equal text was already stored.
        /// </summary>
        public string FTDM_IN59_reg_CHANNEL_IN_POS
        {
            get { return _FTDM_IN59_reg_CHANNEL_IN_POS; }
            set
            {
                if (_FTDM_IN59_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN59_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN59_reg_CHANNEL_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN59_reg_CHANNEL_IN_POS_List;
        /// <summary>
        /// Replacing this list announces only the _List name, so a listener that depends on
        /// FTDM_IN59_reg_CHANNEL_IN_POS gets no signal to read it again.
        /// </summary>
        public List<string> FTDM_IN59_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return _FTDM_IN59_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                if (_FTDM_IN59_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN59_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN59_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        /// <summary>
        /// Shares its setting name with FTDM_IN58_reg_BYTE_IN_POS but uses a separate field and
        /// notification name, so the two never affect each other.
        /// </summary>
        private string _FTDM_IN59_reg_BYTE_IN_POS;
        /// <summary>
        /// Example: setting "2" here raises "FTDM_IN59_reg_BYTE_IN_POS" and leaves
        /// FTDM_IN58_reg_BYTE_IN_POS holding whatever it had.
        /// </summary>
        public string FTDM_IN59_reg_BYTE_IN_POS
        {
            get { return _FTDM_IN59_reg_BYTE_IN_POS; }
            set
            {
                if (_FTDM_IN59_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN59_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN59_reg_BYTE_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN59_reg_BYTE_IN_POS_List;
        /// <summary>
        /// Assigning an empty new list over a null field raises a notification, and the getter then
        /// returns a list with zero entries instead of null. Callers that iterate without a null
        /// check depend on such an assignment having happened.
        /// </summary>
        public List<string> FTDM_IN59_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN59_reg_BYTE_IN_POS_List;
            }
            set
            {
                if (_FTDM_IN59_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN59_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN59_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_IN60

        /// <summary>
        /// FTDM_IN60 mirrors FTDM_IN59 member for member. Each property here reads and writes only
        /// its own _FTDM_IN60 backing field.
        /// </summary>
        private string _FTDM_IN60_reg_SLOT_ENABLE_IN;
        /// <summary>
        /// A caller that sets several FTDM_IN60 properties in a row gets one notification for each
        /// property whose text actually changed, and none for the others.
        /// </summary>
        public string FTDM_IN60_reg_SLOT_ENABLE_IN
        {
            get { return _FTDM_IN60_reg_SLOT_ENABLE_IN; }
            set
            {
                // Case matters here too: "On" replacing "on" passes this test and raises a
                // notification.
                if (_FTDM_IN60_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN60_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN60_reg_SLOT_ENABLE_IN");
                }
            }
        }

        private List<string> _FTDM_IN60_reg_SLOT_ENABLE_IN_List;
        /// <summary>
        /// Example: with A = ["a","b"], setting this list to A raises. A.Add("c") then raises
        /// nothing, and setting the list to A again also raises nothing, yet the getter now returns
        /// three entries.
        /// </summary>
        public List<string> FTDM_IN60_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return _FTDM_IN60_reg_SLOT_ENABLE_IN_List;
            }
            set
            {
                if (_FTDM_IN60_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN60_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN60_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        private string _FTDM_IN60_reg_REVERSE_IN_BYTE;
        /// <summary>
        /// Setting the same text again raises nothing, so a listener cannot use this notification
        /// to detect a repeated choice of the current value.
        /// </summary>
        public string FTDM_IN60_reg_REVERSE_IN_BYTE
        {
            get { return _FTDM_IN60_reg_REVERSE_IN_BYTE; }
            set
            {
                if (_FTDM_IN60_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN60_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN60_reg_REVERSE_IN_BYTE");
                }
            }
        }

        private List<string> _FTDM_IN60_reg_REVERSE_IN_BYTE_List;
        /// <summary>
        /// Strings are immutable, so the selection properties cannot be changed behind the setter's
        /// back. Lists like this one can, which is why their contents may change with no
        /// notification.
        /// </summary>
        public List<string> FTDM_IN60_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return _FTDM_IN60_reg_REVERSE_IN_BYTE_List;
            }
            set
            {
                if (_FTDM_IN60_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN60_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN60_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        private string _FTDM_IN60_reg_SERIAL_IN_SEL;
        /// <summary>
        /// The selection and its list are separate properties, so listeners that need both must
        /// handle two notification names.
        /// </summary>
        public string FTDM_IN60_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN60_reg_SERIAL_IN_SEL; }
            set
            {
                if (_FTDM_IN60_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN60_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN60_reg_SERIAL_IN_SEL");
                }
            }
        }

        private List<string> _FTDM_IN60_reg_SERIAL_IN_SEL_List;
        /// <summary>
        /// Assigning FTDM_IN59_reg_SERIAL_IN_SEL_List to this property stores that same instance
        /// here, and later edits to it appear under both names.
        /// </summary>
        public List<string> FTDM_IN60_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return _FTDM_IN60_reg_SERIAL_IN_SEL_List;
            }
            set
            {
                if (_FTDM_IN60_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN60_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN60_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        private string _FTDM_IN60_reg_CHANNEL_IN_POS;
        /// <summary>
        /// No trimming or normalising is done: " 3" and "3" are stored as different values and each
        /// triggers a notification when it replaces the other.
        /// </summary>
        public string FTDM_IN60_reg_CHANNEL_IN_POS
        {
            get { return _FTDM_IN60_reg_CHANNEL_IN_POS; }
            set
            {
                if (_FTDM_IN60_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN60_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN60_reg_CHANNEL_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN60_reg_CHANNEL_IN_POS_List;
        /// <summary>
        /// Null against null is equal under the reference test, so clearing an already-null list
        /// raises nothing.
        /// </summary>
        public List<string> FTDM_IN60_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return _FTDM_IN60_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                if (_FTDM_IN60_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN60_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN60_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        private string _FTDM_IN60_reg_BYTE_IN_POS;
        /// <summary>
        /// Last string setting of FTDM_IN60; like the others, it raises only
        /// "FTDM_IN60_reg_BYTE_IN_POS".
        /// </summary>
        public string FTDM_IN60_reg_BYTE_IN_POS
        {
            get { return _FTDM_IN60_reg_BYTE_IN_POS; }
            set
            {
                if (_FTDM_IN60_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN60_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN60_reg_BYTE_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN60_reg_BYTE_IN_POS_List;
        /// <summary>
        /// The getter never creates a list when the field is null. A caller that reads this
        /// property before any assignment gets null and must guard before enumerating.
        /// </summary>
        public List<string> FTDM_IN60_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN60_reg_BYTE_IN_POS_List;
            }
            set
            {
                if (_FTDM_IN60_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN60_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN60_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_IN61

        /// <summary>
        /// FTDM_IN61 repeats the five input settings under its own prefix, with fields that are
        /// independent of every other group.
        /// </summary>
        private string _FTDM_IN61_reg_SLOT_ENABLE_IN;
        /// <summary>
        /// A handler attached through PropertyChanged must check for "FTDM_IN61_reg_SLOT_ENABLE_IN"
        /// exactly; a similar name from another group refers to a different field.
        /// </summary>
        public string FTDM_IN61_reg_SLOT_ENABLE_IN
        {
            get { return _FTDM_IN61_reg_SLOT_ENABLE_IN; }
            set
            {
                if (_FTDM_IN61_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN61_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN61_reg_SLOT_ENABLE_IN");
                }
            }
        }

        private List<string> _FTDM_IN61_reg_SLOT_ENABLE_IN_List;
        /// <summary>
        /// Mutating the returned instance updates the data that every other reader of this property
        /// sees, because no copy is taken on get or set.
        /// </summary>
        public List<string> FTDM_IN61_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return _FTDM_IN61_reg_SLOT_ENABLE_IN_List;
            }
            set
            {
                if (_FTDM_IN61_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN61_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN61_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        private string _FTDM_IN61_reg_REVERSE_IN_BYTE;
        /// <summary>
        /// Ordinal comparison means culture has no effect: two strings that differ only in letters
        /// a culture treats as equal still count as a change.
        /// </summary>
        public string FTDM_IN61_reg_REVERSE_IN_BYTE
        {
            get { return _FTDM_IN61_reg_REVERSE_IN_BYTE; }
            set
            {
                if (_FTDM_IN61_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN61_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN61_reg_REVERSE_IN_BYTE");
                }
            }
        }

        private List<string> _FTDM_IN61_reg_REVERSE_IN_BYTE_List;
        public List<string> FTDM_IN61_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return _FTDM_IN61_reg_REVERSE_IN_BYTE_List;
            }
            set
            {
                if (_FTDM_IN61_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN61_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN61_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        private string _FTDM_IN61_reg_SERIAL_IN_SEL;
        /// <summary>
        /// Example: set "A" (raises), "a" (raises, case differs), "a" (skipped). The field ends as
        /// "a" after two notifications.
        /// </summary>
        public string FTDM_IN61_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN61_reg_SERIAL_IN_SEL; }
            set
            {
                if (_FTDM_IN61_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN61_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN61_reg_SERIAL_IN_SEL");
                }
            }
        }

        private List<string> _FTDM_IN61_reg_SERIAL_IN_SEL_List;
        /// <summary>
        /// A replacement list that no longer contains the current FTDM_IN61_reg_SERIAL_IN_SEL text
        /// leaves that selection as it was, since this setter writes only the list field.
        /// </summary>
        public List<string> FTDM_IN61_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return _FTDM_IN61_reg_SERIAL_IN_SEL_List;
            }
            set
            {
                if (_FTDM_IN61_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN61_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN61_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        private string _FTDM_IN61_reg_CHANNEL_IN_POS;
        /// <summary>
        /// Writing a value from inside this property's own PropertyChanged handler re-enters the
        /// setter and nests the notifications.
        /// </summary>
        public string FTDM_IN61_reg_CHANNEL_IN_POS
        {
            get { return _FTDM_IN61_reg_CHANNEL_IN_POS; }
            set
            {
                if (_FTDM_IN61_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN61_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN61_reg_CHANNEL_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN61_reg_CHANNEL_IN_POS_List;
        public List<string> FTDM_IN61_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return _FTDM_IN61_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                if (_FTDM_IN61_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN61_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN61_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        private string _FTDM_IN61_reg_BYTE_IN_POS;
        /// <summary>
        /// BYTE_IN_POS for FTDM_IN61 closes the group and follows the same pattern of value test,
        /// store, then notify.
        /// </summary>
        public string FTDM_IN61_reg_BYTE_IN_POS
        {
            get { return _FTDM_IN61_reg_BYTE_IN_POS; }
            set
            {
                if (_FTDM_IN61_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN61_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN61_reg_BYTE_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN61_reg_BYTE_IN_POS_List;
        public List<string> FTDM_IN61_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN61_reg_BYTE_IN_POS_List;
            }
            set
            {
                if (_FTDM_IN61_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN61_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN61_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_IN62

        /// <summary>
        /// FTDM_IN62 holds the same five input settings as its neighbours, each in its own field.
        /// </summary>
        private string _FTDM_IN62_reg_SLOT_ENABLE_IN;
        /// <summary>
        /// Assigning null after text raises a notification, and the getter then returns null.
        /// Nothing here substitutes a default value.
        /// </summary>
        public string FTDM_IN62_reg_SLOT_ENABLE_IN
        {
            get { return _FTDM_IN62_reg_SLOT_ENABLE_IN; }
            set
            {
                if (_FTDM_IN62_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN62_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN62_reg_SLOT_ENABLE_IN");
                }
            }
        }

        private List<string> _FTDM_IN62_reg_SLOT_ENABLE_IN_List;
        /// <summary>
        /// Only a new reference, including null, counts as a change; replacing the list is the one
        /// step that makes listeners read it again.
        /// </summary>
        public List<string> FTDM_IN62_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return _FTDM_IN62_reg_SLOT_ENABLE_IN_List;
            }
            set
            {
                if (_FTDM_IN62_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN62_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN62_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        private string _FTDM_IN62_reg_REVERSE_IN_BYTE;
        public string FTDM_IN62_reg_REVERSE_IN_BYTE
        {
            get { return _FTDM_IN62_reg_REVERSE_IN_BYTE; }
            set
            {
                if (_FTDM_IN62_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN62_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN62_reg_REVERSE_IN_BYTE");
                }
            }
        }

        private List<string> _FTDM_IN62_reg_REVERSE_IN_BYTE_List;
        public List<string> FTDM_IN62_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return _FTDM_IN62_reg_REVERSE_IN_BYTE_List;
            }
            set
            {
                if (_FTDM_IN62_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN62_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN62_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        private string _FTDM_IN62_reg_SERIAL_IN_SEL;
        /// <summary>
        /// Example: setting "B" over "A" stores "B" first and only then calls OnPropertyChanged, so
        /// a handler calling the getter reads "B".
        /// </summary>
        public string FTDM_IN62_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN62_reg_SERIAL_IN_SEL; }
            set
            {
                if (_FTDM_IN62_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN62_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN62_reg_SERIAL_IN_SEL");
                }
            }
        }

        private List<string> _FTDM_IN62_reg_SERIAL_IN_SEL_List;
        public List<string> FTDM_IN62_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return _FTDM_IN62_reg_SERIAL_IN_SEL_List;
            }
            set
            {
                if (_FTDM_IN62_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN62_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN62_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        private string _FTDM_IN62_reg_CHANNEL_IN_POS;
        /// <summary>
        /// Because the equality test runs first, repeated assignments of the same text from a UI
        /// are cheap and raise no notifications.
        /// </summary>
        public string FTDM_IN62_reg_CHANNEL_IN_POS
        {
            get { return _FTDM_IN62_reg_CHANNEL_IN_POS; }
            set
            {
                if (_FTDM_IN62_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN62_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN62_reg_CHANNEL_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN62_reg_CHANNEL_IN_POS_List;
        public List<string> FTDM_IN62_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return _FTDM_IN62_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                if (_FTDM_IN62_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN62_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN62_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        private string _FTDM_IN62_reg_BYTE_IN_POS;
        /// <summary>
        /// Last of the FTDM_IN62 group; it shares no state with FTDM_IN62_reg_BYTE_IN_POS_List
        /// beyond the matching name.
        /// </summary>
        public string FTDM_IN62_reg_BYTE_IN_POS
        {
            get { return _FTDM_IN62_reg_BYTE_IN_POS; }
            set
            {
                if (_FTDM_IN62_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN62_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN62_reg_BYTE_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN62_reg_BYTE_IN_POS_List;
        public List<string> FTDM_IN62_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN62_reg_BYTE_IN_POS_List;
            }
            set
            {
                if (_FTDM_IN62_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN62_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN62_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_IN63

        /// <summary>
        /// FTDM_IN63 is the last input group and carries the same five settings.
        /// </summary>
        private string _FTDM_IN63_reg_SLOT_ENABLE_IN;
        public string FTDM_IN63_reg_SLOT_ENABLE_IN
        {
            get { return _FTDM_IN63_reg_SLOT_ENABLE_IN; }
            set
            {
                if (_FTDM_IN63_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN63_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN63_reg_SLOT_ENABLE_IN");
                }
            }
        }

        private List<string> _FTDM_IN63_reg_SLOT_ENABLE_IN_List;
        /// <summary>
        /// Handing this getter's result to other code gives that code the stored list itself, so
        /// any edit it makes lands here with no notification.
        /// </summary>
        public List<string> FTDM_IN63_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return _FTDM_IN63_reg_SLOT_ENABLE_IN_List;
            }
            set
            {
                if (_FTDM_IN63_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN63_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN63_reg_SLOT_ENABLE_IN_List");
                }
            }
        }

        private string _FTDM_IN63_reg_REVERSE_IN_BYTE;
        public string FTDM_IN63_reg_REVERSE_IN_BYTE
        {
            get { return _FTDM_IN63_reg_REVERSE_IN_BYTE; }
            set
            {
                if (_FTDM_IN63_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN63_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN63_reg_REVERSE_IN_BYTE");
                }
            }
        }

        private List<string> _FTDM_IN63_reg_REVERSE_IN_BYTE_List;
        public List<string> FTDM_IN63_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return _FTDM_IN63_reg_REVERSE_IN_BYTE_List;
            }
            set
            {
                if (_FTDM_IN63_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN63_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN63_reg_REVERSE_IN_BYTE_List");
                }
            }
        }

        private string _FTDM_IN63_reg_SERIAL_IN_SEL;
        /// <summary>
        /// The notification literal and the backing field both carry the IN63 prefix. All three
        /// names must change together if the property is renamed.
        /// </summary>
        public string FTDM_IN63_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN63_reg_SERIAL_IN_SEL; }
            set
            {
                if (_FTDM_IN63_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN63_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN63_reg_SERIAL_IN_SEL");
                }
            }
        }

        private List<string> _FTDM_IN63_reg_SERIAL_IN_SEL_List;
        public List<string> FTDM_IN63_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return _FTDM_IN63_reg_SERIAL_IN_SEL_List;
            }
            set
            {
                if (_FTDM_IN63_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN63_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN63_reg_SERIAL_IN_SEL_List");
                }
            }
        }

        private string _FTDM_IN63_reg_CHANNEL_IN_POS;
        public string FTDM_IN63_reg_CHANNEL_IN_POS
        {
            get { return _FTDM_IN63_reg_CHANNEL_IN_POS; }
            set
            {
                if (_FTDM_IN63_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN63_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN63_reg_CHANNEL_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN63_reg_CHANNEL_IN_POS_List;
        /// <summary>
        /// Setting the same instance again after an in-place edit raises nothing, so use a fresh
        /// list when listeners must see the edit.
        /// </summary>
        public List<string> FTDM_IN63_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return _FTDM_IN63_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                if (_FTDM_IN63_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN63_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN63_reg_CHANNEL_IN_POS_List");
                }
            }
        }

        private string _FTDM_IN63_reg_BYTE_IN_POS;
        public string FTDM_IN63_reg_BYTE_IN_POS
        {
            get { return _FTDM_IN63_reg_BYTE_IN_POS; }
            set
            {
                if (_FTDM_IN63_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN63_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN63_reg_BYTE_IN_POS");
                }
            }
        }

        private List<string> _FTDM_IN63_reg_BYTE_IN_POS_List;
        /// <summary>
        /// Closes the inputs; the groups that follow use _OUT names rather than _IN names.
        /// </summary>
        public List<string> FTDM_IN63_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN63_reg_BYTE_IN_POS_List;
            }
            set
            {
                if (_FTDM_IN63_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN63_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN63_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT0

        /// <summary>
        /// FTDM_OUT0 uses output names: SLOT_ENABLE_OUT, REVERSE_OUT_BYTE, SERIAL_OUT_SEL,
        /// CHANNEL_OUT_POS and BYTE_OUT_POS. A binding path such as FTDM_OUT0_reg_SLOT_ENABLE_IN
        /// matches no property.
        /// </summary>
        private string _FTDM_OUT0_reg_SLOT_ENABLE_OUT;
        /// <summary>
        /// Works exactly like the input setters: text comparison, then store, then notification,
        /// all confined to this field.
        /// </summary>
        public string FTDM_OUT0_reg_SLOT_ENABLE_OUT
        {
            get { return _FTDM_OUT0_reg_SLOT_ENABLE_OUT; }
            set
            {
                if (_FTDM_OUT0_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT0_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT0_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        private List<string> _FTDM_OUT0_reg_SLOT_ENABLE_OUT_List;
        /// <summary>
        /// Null until assigned, and compared by reference like every list property here.
        /// </summary>
        public List<string> FTDM_OUT0_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return _FTDM_OUT0_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (_FTDM_OUT0_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT0_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT0_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        private string _FTDM_OUT0_reg_REVERSE_OUT_BYTE;
        /// <summary>
        /// Only text that differs from the stored value triggers "FTDM_OUT0_reg_REVERSE_OUT_BYTE";
        /// equal text leaves both the field and the listeners untouched.
        /// </summary>
        public string FTDM_OUT0_reg_REVERSE_OUT_BYTE
        {
            get { return _FTDM_OUT0_reg_REVERSE_OUT_BYTE; }
            set
            {
                if (_FTDM_OUT0_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT0_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged("FTDM_OUT0_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        private List<string> _FTDM_OUT0_reg_REVERSE_OUT_BYTE_List;
        public List<string> FTDM_OUT0_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return _FTDM_OUT0_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (_FTDM_OUT0_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT0_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT0_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        private string _FTDM_OUT0_reg_SERIAL_OUT_SEL;
        public string FTDM_OUT0_reg_SERIAL_OUT_SEL
        {
            get { return _FTDM_OUT0_reg_SERIAL_OUT_SEL; }
            set
            {
                if (_FTDM_OUT0_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT0_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT0_reg_SERIAL_OUT_SEL");
                }
            }
        }

        private List<string> _FTDM_OUT0_reg_SERIAL_OUT_SEL_List;
        /// <summary>
        /// Any list, including an empty one, can be stored. Nothing restricts what
        /// FTDM_OUT0_reg_SERIAL_OUT_SEL may then hold.
        /// </summary>
        public List<string> FTDM_OUT0_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return _FTDM_OUT0_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (_FTDM_OUT0_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT0_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT0_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        private string _FTDM_OUT0_reg_CHANNEL_OUT_POS;
        /// <summary>
        /// Example: setting "0", then "0 ", raises twice, because the trailing space makes the
        /// strings differ.
        /// </summary>
        public string FTDM_OUT0_reg_CHANNEL_OUT_POS
        {
            get { return _FTDM_OUT0_reg_CHANNEL_OUT_POS; }
            set
            {
                if (_FTDM_OUT0_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT0_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT0_reg_CHANNEL_OUT_POS");
                }
            }
        }

        private List<string> _FTDM_OUT0_reg_CHANNEL_OUT_POS_List;
        public List<string> FTDM_OUT0_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT0_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (_FTDM_OUT0_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT0_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT0_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        private string _FTDM_OUT0_reg_BYTE_OUT_POS;
        public string FTDM_OUT0_reg_BYTE_OUT_POS
        {
            get { return _FTDM_OUT0_reg_BYTE_OUT_POS; }
            set
            {
                if (_FTDM_OUT0_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT0_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT0_reg_BYTE_OUT_POS");
                }
            }
        }

        private List<string> _FTDM_OUT0_reg_BYTE_OUT_POS_List;
        /// <summary>
        /// The returned reference is live, so Clear() on it empties the stored list silently while
        /// the property still reports the same instance.
        /// </summary>
        public List<string> FTDM_OUT0_reg_BYTE_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT0_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (_FTDM_OUT0_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT0_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT0_reg_BYTE_OUT_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT1

        /// <summary>
        /// FTDM_OUT1 repeats FTDM_OUT0's five output settings with separate fields and notification
        /// names.
        /// </summary>
        private string _FTDM_OUT1_reg_SLOT_ENABLE_OUT;
        public string FTDM_OUT1_reg_SLOT_ENABLE_OUT
        {
            get { return _FTDM_OUT1_reg_SLOT_ENABLE_OUT; }
            set
            {
                if (_FTDM_OUT1_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT1_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT1_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        private List<string> _FTDM_OUT1_reg_SLOT_ENABLE_OUT_List;
        /// <summary>
        /// Assigning FTDM_OUT0_reg_SLOT_ENABLE_OUT_List here makes both properties share one
        /// instance.
        /// </summary>
        public List<string> FTDM_OUT1_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return _FTDM_OUT1_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (_FTDM_OUT1_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT1_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT1_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        private string _FTDM_OUT1_reg_REVERSE_OUT_BYTE;
        public string FTDM_OUT1_reg_REVERSE_OUT_BYTE
        {
            get { return _FTDM_OUT1_reg_REVERSE_OUT_BYTE; }
            set
            {
                if (_FTDM_OUT1_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT1_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged("FTDM_OUT1_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        private List<string> _FTDM_OUT1_reg_REVERSE_OUT_BYTE_List;
        public List<string> FTDM_OUT1_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return _FTDM_OUT1_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (_FTDM_OUT1_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT1_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT1_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        private string _FTDM_OUT1_reg_SERIAL_OUT_SEL;
        /// <summary>
        /// Independent of FTDM_OUT0_reg_SERIAL_OUT_SEL: setting one never raises or changes the
        /// other.
        /// </summary>
        public string FTDM_OUT1_reg_SERIAL_OUT_SEL
        {
            get { return _FTDM_OUT1_reg_SERIAL_OUT_SEL; }
            set
            {
                if (_FTDM_OUT1_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT1_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT1_reg_SERIAL_OUT_SEL");
                }
            }
        }

        private List<string> _FTDM_OUT1_reg_SERIAL_OUT_SEL_List;
        public List<string> FTDM_OUT1_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return _FTDM_OUT1_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (_FTDM_OUT1_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT1_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT1_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        private string _FTDM_OUT1_reg_CHANNEL_OUT_POS;
        public string FTDM_OUT1_reg_CHANNEL_OUT_POS
        {
            get { return _FTDM_OUT1_reg_CHANNEL_OUT_POS; }
            set
            {
                if (_FTDM_OUT1_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT1_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT1_reg_CHANNEL_OUT_POS");
                }
            }
        }

        private List<string> _FTDM_OUT1_reg_CHANNEL_OUT_POS_List;
        public List<string> FTDM_OUT1_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT1_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (_FTDM_OUT1_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT1_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT1_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        private string _FTDM_OUT1_reg_BYTE_OUT_POS;
        /// <summary>
        /// Stores whatever reference is passed, and strings cannot be altered afterwards, so the
        /// getter keeps returning that exact text until the next differing assignment.
        /// </summary>
        public string FTDM_OUT1_reg_BYTE_OUT_POS
        {
            get { return _FTDM_OUT1_reg_BYTE_OUT_POS; }
            set
            {
                if (_FTDM_OUT1_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT1_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT1_reg_BYTE_OUT_POS");
                }
            }
        }

        private List<string> _FTDM_OUT1_reg_BYTE_OUT_POS_List;
        public List<string> FTDM_OUT1_reg_BYTE_OUT_POS_List
        {
            get
            {
                return _FTDM_OUT1_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (_FTDM_OUT1_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT1_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT1_reg_BYTE_OUT_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT2

        /// <summary>
        /// FTDM_OUT2 holds only the SLOT_ENABLE_OUT pair, which makes this pair the last property
        /// pair in the class.
        /// </summary>
        private string _FTDM_OUT2_reg_SLOT_ENABLE_OUT;
        /// <summary>
        /// Follows the same compare, store, notify sequence; a caller setting "X" twice gets one
        /// "FTDM_OUT2_reg_SLOT_ENABLE_OUT" notification.
        /// </summary>
        public string FTDM_OUT2_reg_SLOT_ENABLE_OUT
        {
            get { return _FTDM_OUT2_reg_SLOT_ENABLE_OUT; }
            set
            {
                if (_FTDM_OUT2_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT2_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT2_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        private List<string> _FTDM_OUT2_reg_SLOT_ENABLE_OUT_List;
        /// <summary>
        /// Like every list here, it signals only on reference replacement, and its getter exposes
        /// the stored instance for direct editing.
        /// </summary>
        public List<string> FTDM_OUT2_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return _FTDM_OUT2_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (_FTDM_OUT2_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT2_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT2_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        #endregion
    }
}
