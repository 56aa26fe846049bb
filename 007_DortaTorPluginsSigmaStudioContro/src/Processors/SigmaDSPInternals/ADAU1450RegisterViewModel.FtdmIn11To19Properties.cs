/*
 * Holds part of ADAU1450RegisterViewModel: bindable properties for the FTDM_IN11 to FTDM_IN19
 * register fields. Every property is a private backing field behind a public getter and setter,
 * and the setter stores a new value and passes the property's own name to OnPropertyChanged. The
 * string properties sit next to List<string> properties whose names add a _List suffix. No
 * property reads or writes another, so they share no state and can be set in any order. Only the
 * change check in each setter decides whether a notification goes out: string setters compare by
 * text, list setters by reference.
 */
using DortaTor.Plugins.SigmaStudioControls.Processors;
using DortaTor.Plugins.Log;
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPProcessor.EvroLia;
using System.CodeDom;
using System.Collections.Generic;
using System.Windows;
using System.ComponentModel;


namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        #region Property FTDM_IN11_reg_CHANNEL_IN_POS_List
        /// <summary>
        /// Starts as null, so FTDM_IN11_reg_CHANNEL_IN_POS_List returns null until something
        /// assigns a list; code that enumerates the result must cope with that first state.
        /// </summary>
        private List<string> _FTDM_IN11_reg_CHANNEL_IN_POS_List;
        public List<string> FTDM_IN11_reg_CHANNEL_IN_POS_List
        {
            // Returns the stored instance itself rather than a copy. A caller who adds to or
            // removes from the returned list changes what this property holds, and the setter
            // never runs.
            get
            {
                return _FTDM_IN11_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                // List<string> has no == overload, so this is a reference test. Assigning a new
                // list with the same three items notifies. Adding a fourth item to the current
                // list and assigning it back does not.
                if (_FTDM_IN11_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN11_reg_CHANNEL_IN_POS_List = value;
                    // The literal must match the property name exactly. The compiler does not
                    // check it, so a rename that misses this string leaves the notification naming
                    // a property that no longer exists.
                    OnPropertyChanged("FTDM_IN11_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN11_reg_BYTE_IN_POS
        /// <summary>
        /// Null until first set. Setting null while it is still null is caught by the check below
        /// and sends nothing.
        /// </summary>
        private string _FTDM_IN11_reg_BYTE_IN_POS;
        public string FTDM_IN11_reg_BYTE_IN_POS
        {
            get
            {
                return _FTDM_IN11_reg_BYTE_IN_POS;
            }
            set
            {
                // String == compares the text, not the instance. Setting "2" over an existing "2"
                // built elsewhere sends nothing. Setting "2" over null, or null over "2", notifies
                // once.
                if (_FTDM_IN11_reg_BYTE_IN_POS != value)
                {
                    // The field is updated before OnPropertyChanged runs, so anything that reads
                    // FTDM_IN11_reg_BYTE_IN_POS from inside that call gets the new text, not the
                    // old.
                    _FTDM_IN11_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN11_reg_BYTE_IN_POS");
                }
            }
        }
        #endregion
        #region Property FTDM_IN11_reg_BYTE_IN_POS_List
        /// <summary>
        /// Holds whatever List&lt;string&gt; instance was last assigned. The property keeps a
        /// reference to the caller's list rather than taking a copy of it.
        /// </summary>
        private List<string> _FTDM_IN11_reg_BYTE_IN_POS_List;
        public List<string> FTDM_IN11_reg_BYTE_IN_POS_List
        {
            get
            {
                // The caller and this view model share one list object. Edits made through either
                // reference are seen by both, and no change notification is sent for them.
                return _FTDM_IN11_reg_BYTE_IN_POS_List;
            }
            set
            {
                // A reference check: two separate lists holding "0" and "1" count as different, so
                // swapping one for the other notifies even though the items match.
                if (_FTDM_IN11_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN11_reg_BYTE_IN_POS_List = value;
                    // Runs only when the reference changed. Listeners that re-read the list on
                    // this name pick up the new instance but get no signal for later in-place
                    // edits.
                    OnPropertyChanged("FTDM_IN11_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN12_reg_SLOT_ENABLE_IN
        /// <summary>
        /// Backing text for FTDM_IN12_reg_SLOT_ENABLE_IN, null until set. Nothing here parses or
        /// limits the text, so any string is stored as given.
        /// </summary>
        private string _FTDM_IN12_reg_SLOT_ENABLE_IN;
        public string FTDM_IN12_reg_SLOT_ENABLE_IN
        {
            get
            {
                return _FTDM_IN12_reg_SLOT_ENABLE_IN;
            }
            set
            {
                // The comparison is ordinal and case-sensitive. "On" to "on" counts as a change
                // and notifies, and so does "1" to "1 " with a trailing space.
                if (_FTDM_IN12_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN12_reg_SLOT_ENABLE_IN = value;
                    // Sent after the store, at most once per setter call. Repeating the same
                    // assignment in a loop produces only the first notification.
                    OnPropertyChanged("FTDM_IN12_reg_SLOT_ENABLE_IN");
                }
            }
        }
        #endregion
        #region Property FTDM_IN12_reg_SLOT_ENABLE_IN_List
        /// <summary>
        /// Paired by name with FTDM_IN12_reg_SLOT_ENABLE_IN. Nothing in these setters keeps the two
        /// in step: setting one never touches the other.
        /// </summary>
        private List<string> _FTDM_IN12_reg_SLOT_ENABLE_IN_List;
        public List<string> FTDM_IN12_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return _FTDM_IN12_reg_SLOT_ENABLE_IN_List;
            }
            set
            {
                // Setting the list to null from a non-null value is a reference change and
                // notifies. A second null assignment does not.
                if (_FTDM_IN12_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN12_reg_SLOT_ENABLE_IN_List = value;
                    // Must stay spelled as the property above it. Copying this block for a new
                    // field without editing the literal would notify under the wrong name.
                    OnPropertyChanged("FTDM_IN12_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN12_reg_REVERSE_IN_BYTE
        /// <summary>
        /// Null until the first assignment through FTDM_IN12_reg_REVERSE_IN_BYTE; no default text
        /// is supplied.
        /// </summary>
        private string _FTDM_IN12_reg_REVERSE_IN_BYTE;
        public string FTDM_IN12_reg_REVERSE_IN_BYTE
        {
            get
            {
                return _FTDM_IN12_reg_REVERSE_IN_BYTE;
            }
            set
            {
                // Assigning the current text again returns without side effects. This lets two-way
                // bindings write back an unchanged value without starting another notification
                // round.
                if (_FTDM_IN12_reg_REVERSE_IN_BYTE != value)
                {
                    // The store comes first so that a handler reading the getter during
                    // OnPropertyChanged sees the value just set.
                    _FTDM_IN12_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN12_reg_REVERSE_IN_BYTE");
                }
            }
        }
        #endregion
        #region Property FTDM_IN12_reg_REVERSE_IN_BYTE_List
        /// <summary>
        /// Like the other list fields, this keeps the caller's instance. Replacing the list is the
        /// only way to make the setter notify.
        /// </summary>
        private List<string> _FTDM_IN12_reg_REVERSE_IN_BYTE_List;
        public List<string> FTDM_IN12_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return _FTDM_IN12_reg_REVERSE_IN_BYTE_List;
            }
            // The setter has no null guard. Null is stored and announced like any other new
            // reference, so readers of the getter must handle it.
            set
            {
                // Example: list A is stored and list B holds the same items. Assigning B stores B
                // and notifies. Assigning B again finds B == B and does nothing.
                if (_FTDM_IN12_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN12_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN12_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN12_reg_SERIAL_IN_SEL
        /// <summary>
        /// Backing text for FTDM_IN12_reg_SERIAL_IN_SEL; it starts null and holds only what callers
        /// assign.
        /// </summary>
        private string _FTDM_IN12_reg_SERIAL_IN_SEL;
        public string FTDM_IN12_reg_SERIAL_IN_SEL
        {
            get
            {
                return _FTDM_IN12_reg_SERIAL_IN_SEL;
            }
            set
            {
                // With string operands the != operator compares contents. Two strings read from
                // different sources but equal in text are treated as no change.
                if (_FTDM_IN12_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN12_reg_SERIAL_IN_SEL = value;
                    // The name passed here is the only thing that tells listeners which property
                    // moved. It matches the property declared above.
                    OnPropertyChanged("FTDM_IN12_reg_SERIAL_IN_SEL");
                }
            }
        }
        #endregion
        #region Property FTDM_IN12_reg_SERIAL_IN_SEL_List
        /// <summary>
        /// Stores a reference only, so the contents can change under this view model whenever the
        /// original owner of the list edits it.
        /// </summary>
        private List<string> _FTDM_IN12_reg_SERIAL_IN_SEL_List;
        public List<string> FTDM_IN12_reg_SERIAL_IN_SEL_List
        {
            get
            {
                // Returns the stored reference unchanged, including null before any assignment.
                return _FTDM_IN12_reg_SERIAL_IN_SEL_List;
            }
            set
            {
                // Reference comparison again: only a different list object, or a switch between
                // null and a list, passes this test.
                if (_FTDM_IN12_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN12_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN12_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN12_reg_CHANNEL_IN_POS
        /// <summary>
        /// Backing text for FTDM_IN12_reg_CHANNEL_IN_POS; null until a value is assigned.
        /// </summary>
        private string _FTDM_IN12_reg_CHANNEL_IN_POS;
        public string FTDM_IN12_reg_CHANNEL_IN_POS
        {
            get
            {
                return _FTDM_IN12_reg_CHANNEL_IN_POS;
            }
            set
            {
                // A change from "3" to "03" passes this test, because the text differs even if
                // both were meant as the same number. Nothing normalizes the text before
                // comparing.
                if (_FTDM_IN12_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN12_reg_CHANNEL_IN_POS = value;
                    // Called only after the new text is in place, so repeated identical writes
                    // leave listeners undisturbed.
                    OnPropertyChanged("FTDM_IN12_reg_CHANNEL_IN_POS");
                }
            }
        }
        #endregion
        #region Property FTDM_IN12_reg_CHANNEL_IN_POS_List
        /// <summary>
        /// The list that goes with FTDM_IN12_reg_CHANNEL_IN_POS by name. It is stored and notified
        /// on its own schedule.
        /// </summary>
        private List<string> _FTDM_IN12_reg_CHANNEL_IN_POS_List;
        public List<string> FTDM_IN12_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return _FTDM_IN12_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                // Clearing the current list in place and assigning it back is the same reference,
                // so this test fails and no notification is sent.
                if (_FTDM_IN12_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN12_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN12_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN12_reg_BYTE_IN_POS
        /// <summary>
        /// Starts null; FTDM_IN12_reg_BYTE_IN_POS stays null until a caller sets it.
        /// </summary>
        private string _FTDM_IN12_reg_BYTE_IN_POS;
        public string FTDM_IN12_reg_BYTE_IN_POS
        {
            get
            {
                return _FTDM_IN12_reg_BYTE_IN_POS;
            }
            set
            {
                // Ordinal, case-sensitive text comparison. "A" and "a" are different values here.
                if (_FTDM_IN12_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN12_reg_BYTE_IN_POS = value;
                    // One call per real change; the name is the exact property identifier.
                    OnPropertyChanged("FTDM_IN12_reg_BYTE_IN_POS");
                }
            }
        }
        #endregion
        #region Property FTDM_IN12_reg_BYTE_IN_POS_List
        /// <summary>
        /// Holds the caller's list object rather than a copy of it.
        /// </summary>
        private List<string> _FTDM_IN12_reg_BYTE_IN_POS_List;
        public List<string> FTDM_IN12_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN12_reg_BYTE_IN_POS_List;
            }
            set
            {
                // Example: field holds list X. Assigning a fresh list Y that has the same items as
                // X stores Y and notifies. Assigning X again afterwards notifies once more,
                // because Y and X are different objects.
                if (_FTDM_IN12_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN12_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN12_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN13_reg_SLOT_ENABLE_IN
        /// <summary>
        /// Backing text for FTDM_IN13_reg_SLOT_ENABLE_IN; null until set.
        /// </summary>
        private string _FTDM_IN13_reg_SLOT_ENABLE_IN;
        public string FTDM_IN13_reg_SLOT_ENABLE_IN
        {
            get
            {
                return _FTDM_IN13_reg_SLOT_ENABLE_IN;
            }
            set
            {
                // Null and a non-null string always differ here, so the first assignment of any
                // non-null text notifies.
                if (_FTDM_IN13_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN13_reg_SLOT_ENABLE_IN = value;
                    // Any listener reacting to this name reads the value already stored on the
                    // line above.
                    OnPropertyChanged("FTDM_IN13_reg_SLOT_ENABLE_IN");
                }
            }
        }
        #endregion
        #region Property FTDM_IN13_reg_SLOT_ENABLE_IN_List
        /// <summary>
        /// Null until a list is assigned; the getter does not create one on demand.
        /// </summary>
        private List<string> _FTDM_IN13_reg_SLOT_ENABLE_IN_List;
        public List<string> FTDM_IN13_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return _FTDM_IN13_reg_SLOT_ENABLE_IN_List;
            }
            set
            {
                // Only a new reference passes. Changing the items inside the stored list bypasses
                // both this check and the notification.
                if (_FTDM_IN13_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN13_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN13_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN13_reg_REVERSE_IN_BYTE
        /// <summary>
        /// Backing text for FTDM_IN13_reg_REVERSE_IN_BYTE, stored as given, without trimming or
        /// validation.
        /// </summary>
        private string _FTDM_IN13_reg_REVERSE_IN_BYTE;
        public string FTDM_IN13_reg_REVERSE_IN_BYTE
        {
            get
            {
                return _FTDM_IN13_reg_REVERSE_IN_BYTE;
            }
            set
            {
                // Identical text leaves the field and listeners alone. Any difference, even a
                // trailing space, notifies.
                if (_FTDM_IN13_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN13_reg_REVERSE_IN_BYTE = value;
                    // The literal is repeated by hand in every setter. It is kept equal to this
                    // property's name so that updates reach bindings on
                    // FTDM_IN13_reg_REVERSE_IN_BYTE.
                    OnPropertyChanged("FTDM_IN13_reg_REVERSE_IN_BYTE");
                }
            }
        }
        #endregion
        #region Property FTDM_IN13_reg_REVERSE_IN_BYTE_List
        /// <summary>
        /// A reference to the list last assigned, shared with whoever supplied it.
        /// </summary>
        private List<string> _FTDM_IN13_reg_REVERSE_IN_BYTE_List;
        public List<string> FTDM_IN13_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return _FTDM_IN13_reg_REVERSE_IN_BYTE_List;
            }
            set
            {
                // Reference test: assigning the exact object already held is ignored, even if its
                // items were edited since the last assignment.
                if (_FTDM_IN13_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN13_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN13_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN13_reg_SERIAL_IN_SEL
        /// <summary>
        /// Backing text for FTDM_IN13_reg_SERIAL_IN_SEL; null before the first set.
        /// </summary>
        private string _FTDM_IN13_reg_SERIAL_IN_SEL;
        public string FTDM_IN13_reg_SERIAL_IN_SEL
        {
            get
            {
                return _FTDM_IN13_reg_SERIAL_IN_SEL;
            }
            set
            {
                // Text comparison means a value rebuilt from the same characters, for example by
                // concatenation, is treated as unchanged.
                if (_FTDM_IN13_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN13_reg_SERIAL_IN_SEL = value;
                    // Raised after the store; a listener that sets this property back to the same
                    // text from inside the handler stops at the check above instead of recursing.
                    OnPropertyChanged("FTDM_IN13_reg_SERIAL_IN_SEL");
                }
            }
        }
        #endregion
        #region Property FTDM_IN13_reg_SERIAL_IN_SEL_List
        /// <summary>
        /// The list paired by name with FTDM_IN13_reg_SERIAL_IN_SEL; neither setter reads the
        /// other.
        /// </summary>
        private List<string> _FTDM_IN13_reg_SERIAL_IN_SEL_List;
        public List<string> FTDM_IN13_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return _FTDM_IN13_reg_SERIAL_IN_SEL_List;
            }
            set
            {
                // A switch from one list to another notifies, and so does a switch to or from
                // null. Two nulls in a row do not.
                if (_FTDM_IN13_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN13_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN13_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN13_reg_CHANNEL_IN_POS
        /// <summary>
        /// Backing text for FTDM_IN13_reg_CHANNEL_IN_POS; null initially.
        /// </summary>
        private string _FTDM_IN13_reg_CHANNEL_IN_POS;
        public string FTDM_IN13_reg_CHANNEL_IN_POS
        {
            get
            {
                return _FTDM_IN13_reg_CHANNEL_IN_POS;
            }
            set
            {
                // Example: stored "5". Setting "5" does nothing. Setting "6" stores it and
                // notifies. Setting null then stores null and notifies again.
                if (_FTDM_IN13_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN13_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN13_reg_CHANNEL_IN_POS");
                }
            }
        }
        #endregion
        #region Property FTDM_IN13_reg_CHANNEL_IN_POS_List
        /// <summary>
        /// Keeps a shared reference. To make listeners see new contents, assign a new list instead
        /// of editing the current one.
        /// </summary>
        private List<string> _FTDM_IN13_reg_CHANNEL_IN_POS_List;
        public List<string> FTDM_IN13_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return _FTDM_IN13_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                // List equality here is identity, not item-by-item comparison.
                if (_FTDM_IN13_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN13_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN13_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN13_reg_BYTE_IN_POS
        /// <summary>
        /// Backing text for FTDM_IN13_reg_BYTE_IN_POS, unset and null at first.
        /// </summary>
        private string _FTDM_IN13_reg_BYTE_IN_POS;
        public string FTDM_IN13_reg_BYTE_IN_POS
        {
            get
            {
                return _FTDM_IN13_reg_BYTE_IN_POS;
            }
            set
            {
                // Case matters: "x" replacing "X" counts as a change and produces a notification.
                if (_FTDM_IN13_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN13_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN13_reg_BYTE_IN_POS");
                }
            }
        }
        #endregion
        #region Property FTDM_IN13_reg_BYTE_IN_POS_List
        /// <summary>
        /// Null until assigned; the getter returns it as is.
        /// </summary>
        private List<string> _FTDM_IN13_reg_BYTE_IN_POS_List;
        public List<string> FTDM_IN13_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN13_reg_BYTE_IN_POS_List;
            }
            set
            {
                // A reference comparison, so only assigning a different list object, or null,
                // notifies.
                if (_FTDM_IN13_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN13_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN13_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN14_reg_SLOT_ENABLE_IN
        /// <summary>
        /// Backing text for FTDM_IN14_reg_SLOT_ENABLE_IN, starting null.
        /// </summary>
        private string _FTDM_IN14_reg_SLOT_ENABLE_IN;
        public string FTDM_IN14_reg_SLOT_ENABLE_IN
        {
            get
            {
                return _FTDM_IN14_reg_SLOT_ENABLE_IN;
            }
            set
            {
                // The guard keeps repeated writes of equal text silent. Without it every write,
                // even an unchanged one, would reach OnPropertyChanged.
                if (_FTDM_IN14_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN14_reg_SLOT_ENABLE_IN = value;
                    // Names FTDM_IN14_reg_SLOT_ENABLE_IN exactly; any mismatch would send the
                    // update under some other name.
                    OnPropertyChanged("FTDM_IN14_reg_SLOT_ENABLE_IN");
                }
            }
        }
        #endregion
        #region Property FTDM_IN14_reg_SLOT_ENABLE_IN_List
        /// <summary>
        /// Stores the caller's list reference; the view model does not copy it.
        /// </summary>
        private List<string> _FTDM_IN14_reg_SLOT_ENABLE_IN_List;
        public List<string> FTDM_IN14_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return _FTDM_IN14_reg_SLOT_ENABLE_IN_List;
            }
            set
            {
                // Example: assigning list L1 notifies. Calling L1.Add and then assigning L1 again
                // does not notify, so listeners keep showing the items they last read.
                if (_FTDM_IN14_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN14_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN14_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN14_reg_REVERSE_IN_BYTE
        /// <summary>
        /// Backing text for FTDM_IN14_reg_REVERSE_IN_BYTE; null until set.
        /// </summary>
        private string _FTDM_IN14_reg_REVERSE_IN_BYTE;
        public string FTDM_IN14_reg_REVERSE_IN_BYTE
        {
            get
            {
                return _FTDM_IN14_reg_REVERSE_IN_BYTE;
            }
            set
            {
                // Content comparison: equal text from any source counts as no change.
                if (_FTDM_IN14_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN14_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN14_reg_REVERSE_IN_BYTE");
                }
            }
        }
        #endregion
        #region Property FTDM_IN14_reg_REVERSE_IN_BYTE_List
        /// <summary>
        /// Null until a list is assigned; stored by reference afterwards.
        /// </summary>
        private List<string> _FTDM_IN14_reg_REVERSE_IN_BYTE_List;
        public List<string> FTDM_IN14_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return _FTDM_IN14_reg_REVERSE_IN_BYTE_List;
            }
            set
            {
                // Identity test. Two lists with matching items are still different objects and
                // trigger a notification.
                if (_FTDM_IN14_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN14_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN14_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN14_reg_SERIAL_IN_SEL
        /// <summary>
        /// Backing text for FTDM_IN14_reg_SERIAL_IN_SEL, starting null.
        /// </summary>
        private string _FTDM_IN14_reg_SERIAL_IN_SEL;
        public string FTDM_IN14_reg_SERIAL_IN_SEL
        {
            get
            {
                return _FTDM_IN14_reg_SERIAL_IN_SEL;
            }
            set
            {
                // Any text difference, including case and whitespace, passes and notifies. Equal
                // text does not.
                if (_FTDM_IN14_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN14_reg_SERIAL_IN_SEL = value;
                    // Runs only after the field holds the new text.
                    OnPropertyChanged("FTDM_IN14_reg_SERIAL_IN_SEL");
                }
            }
        }
        #endregion
        #region Property FTDM_IN14_reg_SERIAL_IN_SEL_List
        /// <summary>
        /// Keeps the caller's list instance; edits made through any reference to it are shared.
        /// </summary>
        private List<string> _FTDM_IN14_reg_SERIAL_IN_SEL_List;
        public List<string> FTDM_IN14_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return _FTDM_IN14_reg_SERIAL_IN_SEL_List;
            }
            set
            {
                // New reference or null switch only; in-place edits to the current list stay
                // unannounced.
                if (_FTDM_IN14_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN14_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN14_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN14_reg_CHANNEL_IN_POS
        /// <summary>
        /// Backing text for FTDM_IN14_reg_CHANNEL_IN_POS; null until assigned.
        /// </summary>
        private string _FTDM_IN14_reg_CHANNEL_IN_POS;
        public string FTDM_IN14_reg_CHANNEL_IN_POS
        {
            get
            {
                return _FTDM_IN14_reg_CHANNEL_IN_POS;
            }
            set
            {
                // Example: stored null. Setting "1" notifies. Setting "1" again does nothing.
                // Setting "2" notifies.
                if (_FTDM_IN14_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN14_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN14_reg_CHANNEL_IN_POS");
                }
            }
        }
        #endregion
        #region Property FTDM_IN14_reg_CHANNEL_IN_POS_List
        /// <summary>
        /// Holds a reference to the list assigned last, or null if none has been assigned yet.
        /// </summary>
        private List<string> _FTDM_IN14_reg_CHANNEL_IN_POS_List;
        public List<string> FTDM_IN14_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return _FTDM_IN14_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                // Compares references, so the same list object is never seen as a change, however
                // its items differ from before.
                if (_FTDM_IN14_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN14_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN14_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN14_reg_BYTE_IN_POS
        /// <summary>
        /// Backing text for FTDM_IN14_reg_BYTE_IN_POS, null initially.
        /// </summary>
        private string _FTDM_IN14_reg_BYTE_IN_POS;
        public string FTDM_IN14_reg_BYTE_IN_POS
        {
            get
            {
                return _FTDM_IN14_reg_BYTE_IN_POS;
            }
            set
            {
                // Equal text, even held in another string instance, is skipped without notifying.
                if (_FTDM_IN14_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN14_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN14_reg_BYTE_IN_POS");
                }
            }
        }
        #endregion
        #region Property FTDM_IN14_reg_BYTE_IN_POS_List
        /// <summary>
        /// Shares the assigned list with its supplier rather than copying it.
        /// </summary>
        private List<string> _FTDM_IN14_reg_BYTE_IN_POS_List;
        public List<string> FTDM_IN14_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN14_reg_BYTE_IN_POS_List;
            }
            set
            {
                // Only a different object, or a null switch, gets past this check.
                if (_FTDM_IN14_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN14_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN14_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN15_reg_SLOT_ENABLE_IN
        /// <summary>
        /// Backing text for FTDM_IN15_reg_SLOT_ENABLE_IN; null until first set.
        /// </summary>
        private string _FTDM_IN15_reg_SLOT_ENABLE_IN;
        public string FTDM_IN15_reg_SLOT_ENABLE_IN
        {
            get
            {
                return _FTDM_IN15_reg_SLOT_ENABLE_IN;
            }
            set
            {
                // Text comparison, ordinal and case-sensitive.
                if (_FTDM_IN15_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN15_reg_SLOT_ENABLE_IN = value;
                    // One notification per actual change, sent after the store.
                    OnPropertyChanged("FTDM_IN15_reg_SLOT_ENABLE_IN");
                }
            }
        }
        #endregion
        #region Property FTDM_IN15_reg_SLOT_ENABLE_IN_List
        /// <summary>
        /// The list paired by name with FTDM_IN15_reg_SLOT_ENABLE_IN; each is set independently.
        /// </summary>
        private List<string> _FTDM_IN15_reg_SLOT_ENABLE_IN_List;
        public List<string> FTDM_IN15_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return _FTDM_IN15_reg_SLOT_ENABLE_IN_List;
            }
            set
            {
                // Reference check: reassigning the current list after editing it sends nothing.
                if (_FTDM_IN15_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN15_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN15_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN15_reg_REVERSE_IN_BYTE
        /// <summary>
        /// Backing text for FTDM_IN15_reg_REVERSE_IN_BYTE, null at first.
        /// </summary>
        private string _FTDM_IN15_reg_REVERSE_IN_BYTE;
        public string FTDM_IN15_reg_REVERSE_IN_BYTE
        {
            get
            {
                return _FTDM_IN15_reg_REVERSE_IN_BYTE;
            }
            set
            {
                // Unchanged text returns early; changed text, including a switch to or from null,
                // notifies.
                if (_FTDM_IN15_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN15_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN15_reg_REVERSE_IN_BYTE");
                }
            }
        }
        #endregion
        #region Property FTDM_IN15_reg_REVERSE_IN_BYTE_List
        /// <summary>
        /// Stored by reference; the getter returns this same instance.
        /// </summary>
        private List<string> _FTDM_IN15_reg_REVERSE_IN_BYTE_List;
        public List<string> FTDM_IN15_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return _FTDM_IN15_reg_REVERSE_IN_BYTE_List;
            }
            set
            {
                // Example: assigning a new empty list over null notifies. Assigning another new
                // empty list notifies again, because it is a different object.
                if (_FTDM_IN15_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN15_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN15_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN15_reg_SERIAL_IN_SEL
        /// <summary>
        /// Backing text for FTDM_IN15_reg_SERIAL_IN_SEL; null until set.
        /// </summary>
        private string _FTDM_IN15_reg_SERIAL_IN_SEL;
        public string FTDM_IN15_reg_SERIAL_IN_SEL
        {
            get
            {
                return _FTDM_IN15_reg_SERIAL_IN_SEL;
            }
            set
            {
                // Strings are compared by content, so equal text is treated as no change.
                if (_FTDM_IN15_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN15_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN15_reg_SERIAL_IN_SEL");
                }
            }
        }
        #endregion
        #region Property FTDM_IN15_reg_SERIAL_IN_SEL_List
        /// <summary>
        /// Null until a list is assigned, then holds the caller's instance.
        /// </summary>
        private List<string> _FTDM_IN15_reg_SERIAL_IN_SEL_List;
        public List<string> FTDM_IN15_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return _FTDM_IN15_reg_SERIAL_IN_SEL_List;
            }
            set
            {
                // Identity comparison; item-level edits to the held list never reach this test.
                if (_FTDM_IN15_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN15_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN15_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN15_reg_CHANNEL_IN_POS
        /// <summary>
        /// Backing text for FTDM_IN15_reg_CHANNEL_IN_POS, initially null.
        /// </summary>
        private string _FTDM_IN15_reg_CHANNEL_IN_POS;
        public string FTDM_IN15_reg_CHANNEL_IN_POS
        {
            get
            {
                return _FTDM_IN15_reg_CHANNEL_IN_POS;
            }
            set
            {
                // "7" versus "07" counts as a change; no numeric parsing happens before the
                // comparison.
                if (_FTDM_IN15_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN15_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN15_reg_CHANNEL_IN_POS");
                }
            }
        }
        #endregion
        #region Property FTDM_IN15_reg_CHANNEL_IN_POS_List
        /// <summary>
        /// Keeps the assigned list by reference and does not copy it.
        /// </summary>
        private List<string> _FTDM_IN15_reg_CHANNEL_IN_POS_List;
        public List<string> FTDM_IN15_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return _FTDM_IN15_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                // Only a new object or a null switch passes.
                if (_FTDM_IN15_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN15_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN15_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN15_reg_BYTE_IN_POS
        /// <summary>
        /// Backing text for FTDM_IN15_reg_BYTE_IN_POS; starts null.
        /// </summary>
        private string _FTDM_IN15_reg_BYTE_IN_POS;
        public string FTDM_IN15_reg_BYTE_IN_POS
        {
            get
            {
                return _FTDM_IN15_reg_BYTE_IN_POS;
            }
            set
            {
                // Same text is ignored. Any other text, or null over text, notifies.
                if (_FTDM_IN15_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN15_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN15_reg_BYTE_IN_POS");
                }
            }
        }
        #endregion
        #region Property FTDM_IN15_reg_BYTE_IN_POS_List
        /// <summary>
        /// Holds the caller's list; shared, not copied.
        /// </summary>
        private List<string> _FTDM_IN15_reg_BYTE_IN_POS_List;
        public List<string> FTDM_IN15_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN15_reg_BYTE_IN_POS_List;
            }
            set
            {
                // Reference test, so listeners learn of new contents only when a different list is
                // assigned.
                if (_FTDM_IN15_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN15_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN15_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN16_reg_SLOT_ENABLE_IN
        /// <summary>
        /// Backing text for FTDM_IN16_reg_SLOT_ENABLE_IN; null until assigned.
        /// </summary>
        private string _FTDM_IN16_reg_SLOT_ENABLE_IN;
        public string FTDM_IN16_reg_SLOT_ENABLE_IN
        {
            get
            {
                return _FTDM_IN16_reg_SLOT_ENABLE_IN;
            }
            set
            {
                // Case-sensitive ordinal comparison decides whether to notify.
                if (_FTDM_IN16_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN16_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN16_reg_SLOT_ENABLE_IN");
                }
            }
        }
        #endregion
        #region Property FTDM_IN16_reg_SLOT_ENABLE_IN_List
        /// <summary>
        /// Null until a list is assigned; stored by reference afterwards.
        /// </summary>
        private List<string> _FTDM_IN16_reg_SLOT_ENABLE_IN_List;
        public List<string> FTDM_IN16_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return _FTDM_IN16_reg_SLOT_ENABLE_IN_List;
            }
            set
            {
                // Example: list P is assigned, then P.Clear() runs, then P is assigned again. Only
                // the first assignment notified.
                if (_FTDM_IN16_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN16_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN16_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN16_reg_REVERSE_IN_BYTE
        /// <summary>
        /// Backing text for FTDM_IN16_reg_REVERSE_IN_BYTE, null at first.
        /// </summary>
        private string _FTDM_IN16_reg_REVERSE_IN_BYTE;
        public string FTDM_IN16_reg_REVERSE_IN_BYTE
        {
            get
            {
                return _FTDM_IN16_reg_REVERSE_IN_BYTE;
            }
            set
            {
                // Equal text is skipped; any difference notifies once.
                if (_FTDM_IN16_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN16_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN16_reg_REVERSE_IN_BYTE");
                }
            }
        }
        #endregion
        #region Property FTDM_IN16_reg_REVERSE_IN_BYTE_List
        /// <summary>
        /// Stores the caller's list instance.
        /// </summary>
        private List<string> _FTDM_IN16_reg_REVERSE_IN_BYTE_List;
        public List<string> FTDM_IN16_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return _FTDM_IN16_reg_REVERSE_IN_BYTE_List;
            }
            set
            {
                // Identity comparison: a different object with the same items still counts as a
                // change.
                if (_FTDM_IN16_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN16_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN16_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN16_reg_SERIAL_IN_SEL
        /// <summary>
        /// Backing text for FTDM_IN16_reg_SERIAL_IN_SEL; null until set.
        /// </summary>
        private string _FTDM_IN16_reg_SERIAL_IN_SEL;
        public string FTDM_IN16_reg_SERIAL_IN_SEL
        {
            get
            {
                return _FTDM_IN16_reg_SERIAL_IN_SEL;
            }
            set
            {
                // Text comparison; equal content from a different instance is no change.
                if (_FTDM_IN16_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN16_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN16_reg_SERIAL_IN_SEL");
                }
            }
        }
        #endregion
        #region Property FTDM_IN16_reg_SERIAL_IN_SEL_List
        /// <summary>
        /// Shared reference to the assigned list, or null.
        /// </summary>
        private List<string> _FTDM_IN16_reg_SERIAL_IN_SEL_List;
        public List<string> FTDM_IN16_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return _FTDM_IN16_reg_SERIAL_IN_SEL_List;
            }
            set
            {
                // Only a new reference or a null switch triggers the notification.
                if (_FTDM_IN16_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN16_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN16_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN16_reg_CHANNEL_IN_POS
        /// <summary>
        /// Backing text for FTDM_IN16_reg_CHANNEL_IN_POS; initially null.
        /// </summary>
        private string _FTDM_IN16_reg_CHANNEL_IN_POS;
        public string FTDM_IN16_reg_CHANNEL_IN_POS
        {
            get
            {
                return _FTDM_IN16_reg_CHANNEL_IN_POS;
            }
            set
            {
                // Example: stored "4". Setting "4 " with a trailing space stores it and notifies,
                // because the text differs.
                if (_FTDM_IN16_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN16_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN16_reg_CHANNEL_IN_POS");
                }
            }
        }
        #endregion
        #region Property FTDM_IN16_reg_CHANNEL_IN_POS_List
        /// <summary>
        /// Holds the assigned list by reference.
        /// </summary>
        private List<string> _FTDM_IN16_reg_CHANNEL_IN_POS_List;
        public List<string> FTDM_IN16_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return _FTDM_IN16_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                // In-place edits to the held list do not pass this reference test.
                if (_FTDM_IN16_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN16_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN16_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN16_reg_BYTE_IN_POS
        /// <summary>
        /// Backing text for FTDM_IN16_reg_BYTE_IN_POS, null until assigned.
        /// </summary>
        private string _FTDM_IN16_reg_BYTE_IN_POS;
        public string FTDM_IN16_reg_BYTE_IN_POS
        {
            get
            {
                return _FTDM_IN16_reg_BYTE_IN_POS;
            }
            set
            {
                // Unchanged text sends nothing; changed text notifies.
                if (_FTDM_IN16_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN16_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN16_reg_BYTE_IN_POS");
                }
            }
        }
        #endregion
        #region Property FTDM_IN16_reg_BYTE_IN_POS_List
        /// <summary>
        /// Keeps the caller's list object rather than a copy.
        /// </summary>
        private List<string> _FTDM_IN16_reg_BYTE_IN_POS_List;
        public List<string> FTDM_IN16_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN16_reg_BYTE_IN_POS_List;
            }
            set
            {
                // Reference comparison; assigning the same object again is ignored.
                if (_FTDM_IN16_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN16_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN16_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN17_reg_SLOT_ENABLE_IN
        /// <summary>
        /// Backing text for FTDM_IN17_reg_SLOT_ENABLE_IN; null initially.
        /// </summary>
        private string _FTDM_IN17_reg_SLOT_ENABLE_IN;
        public string FTDM_IN17_reg_SLOT_ENABLE_IN
        {
            get
            {
                return _FTDM_IN17_reg_SLOT_ENABLE_IN;
            }
            set
            {
                // Ordinal, case-sensitive text comparison.
                if (_FTDM_IN17_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN17_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN17_reg_SLOT_ENABLE_IN");
                }
            }
        }
        #endregion
        #region Property FTDM_IN17_reg_SLOT_ENABLE_IN_List
        /// <summary>
        /// Null until a list is assigned; shared afterwards.
        /// </summary>
        private List<string> _FTDM_IN17_reg_SLOT_ENABLE_IN_List;
        public List<string> FTDM_IN17_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return _FTDM_IN17_reg_SLOT_ENABLE_IN_List;
            }
            set
            {
                // Only a different object, or a switch between null and a list, notifies.
                if (_FTDM_IN17_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN17_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN17_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN17_reg_REVERSE_IN_BYTE
        /// <summary>
        /// Backing text for FTDM_IN17_reg_REVERSE_IN_BYTE, starting null.
        /// </summary>
        private string _FTDM_IN17_reg_REVERSE_IN_BYTE;
        public string FTDM_IN17_reg_REVERSE_IN_BYTE
        {
            get
            {
                return _FTDM_IN17_reg_REVERSE_IN_BYTE;
            }
            set
            {
                // Equal text returns early, so repeated writes stay silent.
                if (_FTDM_IN17_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN17_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN17_reg_REVERSE_IN_BYTE");
                }
            }
        }
        #endregion
        #region Property FTDM_IN17_reg_REVERSE_IN_BYTE_List
        /// <summary>
        /// Stores the assigned list by reference.
        /// </summary>
        private List<string> _FTDM_IN17_reg_REVERSE_IN_BYTE_List;
        public List<string> FTDM_IN17_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return _FTDM_IN17_reg_REVERSE_IN_BYTE_List;
            }
            set
            {
                // Identity test: a list with matching items that is a different object still
                // passes.
                if (_FTDM_IN17_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN17_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN17_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN17_reg_SERIAL_IN_SEL
        /// <summary>
        /// Backing text for FTDM_IN17_reg_SERIAL_IN_SEL; null until set.
        /// </summary>
        private string _FTDM_IN17_reg_SERIAL_IN_SEL;
        public string FTDM_IN17_reg_SERIAL_IN_SEL
        {
            get
            {
                return _FTDM_IN17_reg_SERIAL_IN_SEL;
            }
            set
            {
                // Example: stored "b". Setting "B" notifies, because the comparison is
                // case-sensitive.
                if (_FTDM_IN17_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN17_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN17_reg_SERIAL_IN_SEL");
                }
            }
        }
        #endregion
        #region Property FTDM_IN17_reg_SERIAL_IN_SEL_List
        /// <summary>
        /// Holds the caller's list instance, shared rather than copied.
        /// </summary>
        private List<string> _FTDM_IN17_reg_SERIAL_IN_SEL_List;
        public List<string> FTDM_IN17_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return _FTDM_IN17_reg_SERIAL_IN_SEL_List;
            }
            set
            {
                // A reference check; edits to the current list go unannounced.
                if (_FTDM_IN17_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN17_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN17_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN17_reg_CHANNEL_IN_POS
        /// <summary>
        /// Backing text for FTDM_IN17_reg_CHANNEL_IN_POS; null at first.
        /// </summary>
        private string _FTDM_IN17_reg_CHANNEL_IN_POS;
        public string FTDM_IN17_reg_CHANNEL_IN_POS
        {
            get
            {
                return _FTDM_IN17_reg_CHANNEL_IN_POS;
            }
            set
            {
                // Equal text is skipped; a different value or null notifies.
                if (_FTDM_IN17_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN17_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN17_reg_CHANNEL_IN_POS");
                }
            }
        }
        #endregion
        #region Property FTDM_IN17_reg_CHANNEL_IN_POS_List
        /// <summary>
        /// Null until a list is assigned, then stored by reference.
        /// </summary>
        private List<string> _FTDM_IN17_reg_CHANNEL_IN_POS_List;
        public List<string> FTDM_IN17_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return _FTDM_IN17_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                // Only new references pass this test.
                if (_FTDM_IN17_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN17_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN17_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN17_reg_BYTE_IN_POS
        /// <summary>
        /// Backing text for FTDM_IN17_reg_BYTE_IN_POS; null until assigned.
        /// </summary>
        private string _FTDM_IN17_reg_BYTE_IN_POS;
        public string FTDM_IN17_reg_BYTE_IN_POS
        {
            get
            {
                return _FTDM_IN17_reg_BYTE_IN_POS;
            }
            set
            {
                // Text comparison decides; equal content sends nothing.
                if (_FTDM_IN17_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN17_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN17_reg_BYTE_IN_POS");
                }
            }
        }
        #endregion
        #region Property FTDM_IN17_reg_BYTE_IN_POS_List
        /// <summary>
        /// Shared reference to the caller's list.
        /// </summary>
        private List<string> _FTDM_IN17_reg_BYTE_IN_POS_List;
        public List<string> FTDM_IN17_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN17_reg_BYTE_IN_POS_List;
            }
            set
            {
                // Identity comparison; reassigning the same object does nothing.
                if (_FTDM_IN17_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN17_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN17_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN18_reg_SLOT_ENABLE_IN
        /// <summary>
        /// Backing text for FTDM_IN18_reg_SLOT_ENABLE_IN, initially null.
        /// </summary>
        private string _FTDM_IN18_reg_SLOT_ENABLE_IN;
        public string FTDM_IN18_reg_SLOT_ENABLE_IN
        {
            get
            {
                return _FTDM_IN18_reg_SLOT_ENABLE_IN;
            }
            set
            {
                // Case-sensitive ordinal comparison; any text difference notifies.
                if (_FTDM_IN18_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN18_reg_SLOT_ENABLE_IN = value;
                    OnPropertyChanged("FTDM_IN18_reg_SLOT_ENABLE_IN");
                }
            }
        }
        #endregion
        #region Property FTDM_IN18_reg_SLOT_ENABLE_IN_List
        /// <summary>
        /// Stores the assigned list by reference; null until set.
        /// </summary>
        private List<string> _FTDM_IN18_reg_SLOT_ENABLE_IN_List;
        public List<string> FTDM_IN18_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return _FTDM_IN18_reg_SLOT_ENABLE_IN_List;
            }
            set
            {
                // Example: assigning null over a held list stores null and notifies, and readers
                // of the getter then get null.
                if (_FTDM_IN18_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN18_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN18_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN18_reg_REVERSE_IN_BYTE
        /// <summary>
        /// Backing text for FTDM_IN18_reg_REVERSE_IN_BYTE; null at first.
        /// </summary>
        private string _FTDM_IN18_reg_REVERSE_IN_BYTE;
        public string FTDM_IN18_reg_REVERSE_IN_BYTE
        {
            get
            {
                return _FTDM_IN18_reg_REVERSE_IN_BYTE;
            }
            set
            {
                // Unchanged text is skipped; changed text notifies once.
                if (_FTDM_IN18_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN18_reg_REVERSE_IN_BYTE = value;
                    OnPropertyChanged("FTDM_IN18_reg_REVERSE_IN_BYTE");
                }
            }
        }
        #endregion
        #region Property FTDM_IN18_reg_REVERSE_IN_BYTE_List
        /// <summary>
        /// Holds the caller's list rather than a copy.
        /// </summary>
        private List<string> _FTDM_IN18_reg_REVERSE_IN_BYTE_List;
        public List<string> FTDM_IN18_reg_REVERSE_IN_BYTE_List
        {
            get
            {
                return _FTDM_IN18_reg_REVERSE_IN_BYTE_List;
            }
            set
            {
                // A reference test; matching items in a new object still count as a change.
                if (_FTDM_IN18_reg_REVERSE_IN_BYTE_List != value)
                {
                    _FTDM_IN18_reg_REVERSE_IN_BYTE_List = value;
                    OnPropertyChanged("FTDM_IN18_reg_REVERSE_IN_BYTE_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN18_reg_SERIAL_IN_SEL
        /// <summary>
        /// Backing text for FTDM_IN18_reg_SERIAL_IN_SEL; null until assigned.
        /// </summary>
        private string _FTDM_IN18_reg_SERIAL_IN_SEL;
        public string FTDM_IN18_reg_SERIAL_IN_SEL
        {
            get
            {
                return _FTDM_IN18_reg_SERIAL_IN_SEL;
            }
            set
            {
                // Content comparison: equal text from any instance sends nothing.
                if (_FTDM_IN18_reg_SERIAL_IN_SEL != value)
                {
                    _FTDM_IN18_reg_SERIAL_IN_SEL = value;
                    OnPropertyChanged("FTDM_IN18_reg_SERIAL_IN_SEL");
                }
            }
        }
        #endregion
        #region Property FTDM_IN18_reg_SERIAL_IN_SEL_List
        /// <summary>
        /// Shared reference to the assigned list.
        /// </summary>
        private List<string> _FTDM_IN18_reg_SERIAL_IN_SEL_List;
        public List<string> FTDM_IN18_reg_SERIAL_IN_SEL_List
        {
            get
            {
                return _FTDM_IN18_reg_SERIAL_IN_SEL_List;
            }
            set
            {
                // Only a different object or a null switch notifies.
                if (_FTDM_IN18_reg_SERIAL_IN_SEL_List != value)
                {
                    _FTDM_IN18_reg_SERIAL_IN_SEL_List = value;
                    OnPropertyChanged("FTDM_IN18_reg_SERIAL_IN_SEL_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN18_reg_CHANNEL_IN_POS
        /// <summary>
        /// Backing text for FTDM_IN18_reg_CHANNEL_IN_POS, initially null.
        /// </summary>
        private string _FTDM_IN18_reg_CHANNEL_IN_POS;
        public string FTDM_IN18_reg_CHANNEL_IN_POS
        {
            get
            {
                return _FTDM_IN18_reg_CHANNEL_IN_POS;
            }
            set
            {
                // Example: stored "9". Setting "9" does nothing. Setting "10" notifies.
                if (_FTDM_IN18_reg_CHANNEL_IN_POS != value)
                {
                    _FTDM_IN18_reg_CHANNEL_IN_POS = value;
                    OnPropertyChanged("FTDM_IN18_reg_CHANNEL_IN_POS");
                }
            }
        }
        #endregion
        #region Property FTDM_IN18_reg_CHANNEL_IN_POS_List
        /// <summary>
        /// Holds the assigned list by reference; null until set.
        /// </summary>
        private List<string> _FTDM_IN18_reg_CHANNEL_IN_POS_List;
        public List<string> FTDM_IN18_reg_CHANNEL_IN_POS_List
        {
            get
            {
                return _FTDM_IN18_reg_CHANNEL_IN_POS_List;
            }
            set
            {
                // Identity comparison; in-place changes are not detected.
                if (_FTDM_IN18_reg_CHANNEL_IN_POS_List != value)
                {
                    _FTDM_IN18_reg_CHANNEL_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN18_reg_CHANNEL_IN_POS_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN18_reg_BYTE_IN_POS
        /// <summary>
        /// Backing text for FTDM_IN18_reg_BYTE_IN_POS; null until assigned.
        /// </summary>
        private string _FTDM_IN18_reg_BYTE_IN_POS;
        public string FTDM_IN18_reg_BYTE_IN_POS
        {
            get
            {
                return _FTDM_IN18_reg_BYTE_IN_POS;
            }
            set
            {
                // Equal text returns early; other text notifies.
                if (_FTDM_IN18_reg_BYTE_IN_POS != value)
                {
                    _FTDM_IN18_reg_BYTE_IN_POS = value;
                    OnPropertyChanged("FTDM_IN18_reg_BYTE_IN_POS");
                }
            }
        }
        #endregion
        #region Property FTDM_IN18_reg_BYTE_IN_POS_List
        /// <summary>
        /// Stores the caller's list instance.
        /// </summary>
        private List<string> _FTDM_IN18_reg_BYTE_IN_POS_List;
        public List<string> FTDM_IN18_reg_BYTE_IN_POS_List
        {
            get
            {
                return _FTDM_IN18_reg_BYTE_IN_POS_List;
            }
            set
            {
                // Only a new reference passes; editing the held list does not.
                if (_FTDM_IN18_reg_BYTE_IN_POS_List != value)
                {
                    _FTDM_IN18_reg_BYTE_IN_POS_List = value;
                    OnPropertyChanged("FTDM_IN18_reg_BYTE_IN_POS_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN19_reg_SLOT_ENABLE_IN
        /// <summary>
        /// Backing text for FTDM_IN19_reg_SLOT_ENABLE_IN; null until first set.
        /// </summary>
        private string _FTDM_IN19_reg_SLOT_ENABLE_IN;
        public string FTDM_IN19_reg_SLOT_ENABLE_IN
        {
            get
            {
                return _FTDM_IN19_reg_SLOT_ENABLE_IN;
            }
            set
            {
                // Ordinal, case-sensitive comparison; null to text or text to null always
                // notifies.
                if (_FTDM_IN19_reg_SLOT_ENABLE_IN != value)
                {
                    _FTDM_IN19_reg_SLOT_ENABLE_IN = value;
                    // Sent after the store, with the exact property name.
                    OnPropertyChanged("FTDM_IN19_reg_SLOT_ENABLE_IN");
                }
            }
        }
        #endregion
        #region Property FTDM_IN19_reg_SLOT_ENABLE_IN_List
        /// <summary>
        /// The list paired by name with FTDM_IN19_reg_SLOT_ENABLE_IN, stored by reference.
        /// </summary>
        private List<string> _FTDM_IN19_reg_SLOT_ENABLE_IN_List;
        public List<string> FTDM_IN19_reg_SLOT_ENABLE_IN_List
        {
            get
            {
                return _FTDM_IN19_reg_SLOT_ENABLE_IN_List;
            }
            set
            {
                // Example: assigning list M notifies. Assigning M again does nothing. Assigning
                // null then notifies.
                if (_FTDM_IN19_reg_SLOT_ENABLE_IN_List != value)
                {
                    _FTDM_IN19_reg_SLOT_ENABLE_IN_List = value;
                    OnPropertyChanged("FTDM_IN19_reg_SLOT_ENABLE_IN_List");
                }
            }
        }
        #endregion
        #region Property FTDM_IN19_reg_REVERSE_IN_BYTE
        /// <summary>
        /// Backing text for FTDM_IN19_reg_REVERSE_IN_BYTE; null until assigned.
        /// </summary>
        private string _FTDM_IN19_reg_REVERSE_IN_BYTE;
        public string FTDM_IN19_reg_REVERSE_IN_BYTE
        {
            get
            {
                return _FTDM_IN19_reg_REVERSE_IN_BYTE;
            }
            set
            {
                // Equal text is skipped, so repeated writes of the same value stay silent.
                if (_FTDM_IN19_reg_REVERSE_IN_BYTE != value)
                {
                    _FTDM_IN19_reg_REVERSE_IN_BYTE = value;
                    // Called only once the field holds the new text; the literal matches
                    // FTDM_IN19_reg_REVERSE_IN_BYTE.
                    OnPropertyChanged("FTDM_IN19_reg_REVERSE_IN_BYTE");
                }
            }
        }
        #endregion
    }
}
