/*
 * Holds selectable register settings as private backing fields behind public properties. For pin
 * groups 5 to 13 the settings are string selections, each paired with a string list. For groups 0
 * to 2 they are boolean flags, each paired with a display string. Every setter compares the
 * incoming value with the stored one and acts only when they differ: it stores the value, then
 * calls OnPropertyChanged with a null name, so assigning an equal value raises nothing. The flag
 * setters take one more step after notifying: they assign their companion string property from
 * GetDisplayString, picked by the new flag value, and that setter runs its own compare-and-notify.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals {
    
    
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged {
        
        /// <summary>
        /// Backing fields for the properties below, named after the pin group in each property
        /// name. Strings and lists start as null and flags start as false until a setter stores
        /// something else. Writing one of these fields directly, instead of through its property,
        /// skips the change notification that the setter raises.
        /// </summary>
        private List<string> mp5ModeRegMpModeList;
        /// <summary>
        /// Group 5 in this class has only its enable text and the lists for its mode and enable
        /// properties. Each string field holds the current setting as plain text, and each list
        /// field backs the property of the same name with a _List suffix.
        /// </summary>
        private string mp5ModeRegMpEnable;
        private List<string> mp5ModeRegMpEnableList;
        /// <summary>
        /// Groups 6 through 13 each repeat four settings in the same order: SS_SELECT,
        /// DEBOUNCE_VALUE, MP_MODE and MP_ENABLE. Each is stored as a current string plus a list.
        /// Nothing in this class ties a string to its list, so the stored text need not appear
        /// among the list's items.
        /// </summary>
        private string mp6ModeRegSsSelect;
        private List<string> mp6ModeRegSsSelectList;
        private string mp6ModeRegDebounceValue;
        private List<string> mp6ModeRegDebounceValueList;
        private string mp6ModeRegMpMode;
        private List<string> mp6ModeRegMpModeList;
        private string mp6ModeRegMpEnable;
        private List<string> mp6ModeRegMpEnableList;
        private string mp7ModeRegSsSelect;
        private List<string> mp7ModeRegSsSelectList;
        private string mp7ModeRegDebounceValue;
        private List<string> mp7ModeRegDebounceValueList;
        private string mp7ModeRegMpMode;
        private List<string> mp7ModeRegMpModeList;
        private string mp7ModeRegMpEnable;
        private List<string> mp7ModeRegMpEnableList;
        private string mp8ModeRegSsSelect;
        private List<string> mp8ModeRegSsSelectList;
        private string mp8ModeRegDebounceValue;
        private List<string> mp8ModeRegDebounceValueList;
        private string mp8ModeRegMpMode;
        private List<string> mp8ModeRegMpModeList;
        private string mp8ModeRegMpEnable;
        private List<string> mp8ModeRegMpEnableList;
        private string mp9ModeRegSsSelect;
        private List<string> mp9ModeRegSsSelectList;
        private string mp9ModeRegDebounceValue;
        private List<string> mp9ModeRegDebounceValueList;
        private string mp9ModeRegMpMode;
        private List<string> mp9ModeRegMpModeList;
        private string mp9ModeRegMpEnable;
        private List<string> mp9ModeRegMpEnableList;
        private string mp10ModeRegSsSelect;
        private List<string> mp10ModeRegSsSelectList;
        private string mp10ModeRegDebounceValue;
        private List<string> mp10ModeRegDebounceValueList;
        private string mp10ModeRegMpMode;
        private List<string> mp10ModeRegMpModeList;
        private string mp10ModeRegMpEnable;
        private List<string> mp10ModeRegMpEnableList;
        private string mp11ModeRegSsSelect;
        private List<string> mp11ModeRegSsSelectList;
        private string mp11ModeRegDebounceValue;
        private List<string> mp11ModeRegDebounceValueList;
        private string mp11ModeRegMpMode;
        private List<string> mp11ModeRegMpModeList;
        private string mp11ModeRegMpEnable;
        private List<string> mp11ModeRegMpEnableList;
        private string mp12ModeRegSsSelect;
        private List<string> mp12ModeRegSsSelectList;
        private string mp12ModeRegDebounceValue;
        private List<string> mp12ModeRegDebounceValueList;
        private string mp12ModeRegMpMode;
        private List<string> mp12ModeRegMpModeList;
        private string mp12ModeRegMpEnable;
        private List<string> mp12ModeRegMpEnableList;
        private string mp13ModeRegSsSelect;
        private List<string> mp13ModeRegSsSelectList;
        private string mp13ModeRegDebounceValue;
        private List<string> mp13ModeRegDebounceValueList;
        private string mp13ModeRegMpMode;
        private List<string> mp13ModeRegMpModeList;
        private string mp13ModeRegMpEnable;
        private List<string> mp13ModeRegMpEnableList;
        /// <summary>
        /// Flag fields for groups 0 to 2, each with a field for its display text. The text is set
        /// through its own property, which the flag setter calls. After construction the text stays
        /// null until its flag first changes, and it is not recomputed when the flag is assigned
        /// the value it already holds.
        /// </summary>
        private bool mp0WriteRegMpRegWrite;
        private string mp0WriteRegMpRegWriteString;
        private bool mp1WriteRegMpRegWrite;
        private string mp1WriteRegMpRegWriteString;
        private bool mp2WriteRegMpRegWrite;
        private string mp2WriteRegMpRegWriteString;
        
        /// <summary>
        /// Lists are compared with != on references, not contents. Assigning a new List with the
        /// same items as the old one still stores it and raises a notification. Adding to or
        /// removing from the stored list in place changes what the getter returns, but this class
        /// raises no notification for it.
        /// </summary>
        public List<string> MP5_MODE_reg_MP_MODE_List {
            get {
                return this.mp5ModeRegMpModeList;
            }
            set {
                if ((this.mp5ModeRegMpModeList != value)) {
                    this.mp5ModeRegMpModeList = value;
                    // The null argument, in place of a property name, follows the
                    // INotifyPropertyChanged convention that all properties of the object may have
                    // changed. A listener that honours it refreshes every binding on this view
                    // model, not just this property.
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// This != is the string operator, which compares characters, so a separately built string
        /// with the same text counts as no change and raises nothing. Null and empty are different
        /// values: going from null to an empty string stores it and notifies.
        /// </summary>
        public string MP5_MODE_reg_MP_ENABLE {
            get {
                return this.mp5ModeRegMpEnable;
            }
            set {
                if ((this.mp5ModeRegMpEnable != value)) {
                    this.mp5ModeRegMpEnable = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// Setting this property to the list it already holds is ignored, even if that list's
        /// contents were changed since it was first assigned. Re-assigning the same object
        /// therefore cannot force a refresh; only a different list reference, or null over a list,
        /// gets past the check.
        /// </summary>
        public List<string> MP5_MODE_reg_MP_ENABLE_List {
            get {
                return this.mp5ModeRegMpEnableList;
            }
            set {
                if ((this.mp5ModeRegMpEnableList != value)) {
                    this.mp5ModeRegMpEnableList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// The selection is stored exactly as given. No trimming, no case folding and no lookup in
        /// MP6_MODE_reg_SS_SELECT_List happens, so null, empty text or text outside the list is all
        /// kept as is.
        /// </summary>
        public string MP6_MODE_reg_SS_SELECT {
            get {
                return this.mp6ModeRegSsSelect;
            }
            set {
                if ((this.mp6ModeRegSsSelect != value)) {
                    this.mp6ModeRegSsSelect = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// Replacing this list leaves MP6_MODE_reg_SS_SELECT untouched: the current text is neither
        /// cleared nor checked against the new items.
        /// </summary>
        public List<string> MP6_MODE_reg_SS_SELECT_List {
            get {
                return this.mp6ModeRegSsSelectList;
            }
            set {
                if ((this.mp6ModeRegSsSelectList != value)) {
                    this.mp6ModeRegSsSelectList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// The debounce setting is held as text, not as a number. The setter accepts any string, so
        /// an empty string or non-numeric text reaches the field and its listeners unchanged.
        /// </summary>
        public string MP6_MODE_reg_DEBOUNCE_VALUE {
            get {
                return this.mp6ModeRegDebounceValue;
            }
            set {
                if ((this.mp6ModeRegDebounceValue != value)) {
                    this.mp6ModeRegDebounceValue = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP6_MODE_reg_DEBOUNCE_VALUE_List {
            get {
                return this.mp6ModeRegDebounceValueList;
            }
            set {
                if ((this.mp6ModeRegDebounceValueList != value)) {
                    this.mp6ModeRegDebounceValueList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// The MP6 mode notifies through the same null-name call. A change here therefore also
        /// prompts listeners to re-read the MP6 enable, debounce and select properties and the flag
        /// properties, even though their values have not changed.
        /// </summary>
        public string MP6_MODE_reg_MP_MODE {
            get {
                return this.mp6ModeRegMpMode;
            }
            set {
                if ((this.mp6ModeRegMpMode != value)) {
                    this.mp6ModeRegMpMode = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP6_MODE_reg_MP_MODE_List {
            get {
                return this.mp6ModeRegMpModeList;
            }
            set {
                if ((this.mp6ModeRegMpModeList != value)) {
                    this.mp6ModeRegMpModeList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// Worked example of the compare-and-store step: the field holds "A", and setting "A" again
        /// returns at once. Setting "B" stores "B" and calls OnPropertyChanged once. Setting "A"
        /// afterwards stores it and calls OnPropertyChanged again.
        /// </summary>
        public string MP6_MODE_reg_MP_ENABLE {
            get {
                return this.mp6ModeRegMpEnable;
            }
            set {
                if ((this.mp6ModeRegMpEnable != value)) {
                    this.mp6ModeRegMpEnable = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP6_MODE_reg_MP_ENABLE_List {
            get {
                return this.mp6ModeRegMpEnableList;
            }
            set {
                if ((this.mp6ModeRegMpEnableList != value)) {
                    this.mp6ModeRegMpEnableList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// Group 7 mirrors group 6 property for property. Each property reads and writes only its
        /// own mp7 field, so changing one group never alters another group's values; it only
        /// triggers the shared null-name notification.
        /// </summary>
        public string MP7_MODE_reg_SS_SELECT {
            get {
                return this.mp7ModeRegSsSelect;
            }
            set {
                if ((this.mp7ModeRegSsSelect != value)) {
                    this.mp7ModeRegSsSelect = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP7_MODE_reg_SS_SELECT_List {
            get {
                return this.mp7ModeRegSsSelectList;
            }
            set {
                if ((this.mp7ModeRegSsSelectList != value)) {
                    this.mp7ModeRegSsSelectList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// Like the other groups' debounce settings, this is compared as exact text. Two values
        /// that differ only in letter case or a trailing space count as different, and the second
        /// assignment stores and notifies.
        /// </summary>
        public string MP7_MODE_reg_DEBOUNCE_VALUE {
            get {
                return this.mp7ModeRegDebounceValue;
            }
            set {
                if ((this.mp7ModeRegDebounceValue != value)) {
                    this.mp7ModeRegDebounceValue = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP7_MODE_reg_DEBOUNCE_VALUE_List {
            get {
                return this.mp7ModeRegDebounceValueList;
            }
            set {
                if ((this.mp7ModeRegDebounceValueList != value)) {
                    this.mp7ModeRegDebounceValueList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public string MP7_MODE_reg_MP_MODE {
            get {
                return this.mp7ModeRegMpMode;
            }
            set {
                if ((this.mp7ModeRegMpMode != value)) {
                    this.mp7ModeRegMpMode = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP7_MODE_reg_MP_MODE_List {
            get {
                return this.mp7ModeRegMpModeList;
            }
            set {
                if ((this.mp7ModeRegMpModeList != value)) {
                    this.mp7ModeRegMpModeList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// The enable setting is a string here, not a bool like the group 0 to 2 flags. It has no
        /// companion display text and no GetDisplayString call; whatever text is assigned is the
        /// text shown.
        /// </summary>
        public string MP7_MODE_reg_MP_ENABLE {
            get {
                return this.mp7ModeRegMpEnable;
            }
            set {
                if ((this.mp7ModeRegMpEnable != value)) {
                    this.mp7ModeRegMpEnable = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP7_MODE_reg_MP_ENABLE_List {
            get {
                return this.mp7ModeRegMpEnableList;
            }
            set {
                if ((this.mp7ModeRegMpEnableList != value)) {
                    this.mp7ModeRegMpEnableList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public string MP8_MODE_reg_SS_SELECT {
            get {
                return this.mp8ModeRegSsSelect;
            }
            set {
                if ((this.mp8ModeRegSsSelect != value)) {
                    this.mp8ModeRegSsSelect = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP8_MODE_reg_SS_SELECT_List {
            get {
                return this.mp8ModeRegSsSelectList;
            }
            set {
                if ((this.mp8ModeRegSsSelectList != value)) {
                    this.mp8ModeRegSsSelectList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// The getter returns the stored field directly, with no default put in for null. A caller
        /// reading this before any assignment gets null and must handle it.
        /// </summary>
        public string MP8_MODE_reg_DEBOUNCE_VALUE {
            get {
                return this.mp8ModeRegDebounceValue;
            }
            set {
                if ((this.mp8ModeRegDebounceValue != value)) {
                    this.mp8ModeRegDebounceValue = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// The getter hands out the stored list itself, not a copy. A caller that changes it
        /// changes what every other reader of MP8_MODE_reg_DEBOUNCE_VALUE_List sees, and no
        /// notification follows.
        /// </summary>
        public List<string> MP8_MODE_reg_DEBOUNCE_VALUE_List {
            get {
                return this.mp8ModeRegDebounceValueList;
            }
            set {
                if ((this.mp8ModeRegDebounceValueList != value)) {
                    this.mp8ModeRegDebounceValueList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public string MP8_MODE_reg_MP_MODE {
            get {
                return this.mp8ModeRegMpMode;
            }
            set {
                if ((this.mp8ModeRegMpMode != value)) {
                    this.mp8ModeRegMpMode = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP8_MODE_reg_MP_MODE_List {
            get {
                return this.mp8ModeRegMpModeList;
            }
            set {
                if ((this.mp8ModeRegMpModeList != value)) {
                    this.mp8ModeRegMpModeList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// Assigning null to a selection that already holds text stores null and notifies. A second
        /// null assignment is then a no-op, because null != null is false.
        /// </summary>
        public string MP8_MODE_reg_MP_ENABLE {
            get {
                return this.mp8ModeRegMpEnable;
            }
            set {
                if ((this.mp8ModeRegMpEnable != value)) {
                    this.mp8ModeRegMpEnable = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP8_MODE_reg_MP_ENABLE_List {
            get {
                return this.mp8ModeRegMpEnableList;
            }
            set {
                if ((this.mp8ModeRegMpEnableList != value)) {
                    this.mp8ModeRegMpEnableList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// Group 9 repeats the same four string and list pairs. Each setter touches only its own
        /// mp9 field, so groups can be filled in any order without one assignment disturbing
        /// another.
        /// </summary>
        public string MP9_MODE_reg_SS_SELECT {
            get {
                return this.mp9ModeRegSsSelect;
            }
            set {
                if ((this.mp9ModeRegSsSelect != value)) {
                    this.mp9ModeRegSsSelect = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP9_MODE_reg_SS_SELECT_List {
            get {
                return this.mp9ModeRegSsSelectList;
            }
            set {
                if ((this.mp9ModeRegSsSelectList != value)) {
                    this.mp9ModeRegSsSelectList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public string MP9_MODE_reg_DEBOUNCE_VALUE {
            get {
                return this.mp9ModeRegDebounceValue;
            }
            set {
                if ((this.mp9ModeRegDebounceValue != value)) {
                    this.mp9ModeRegDebounceValue = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP9_MODE_reg_DEBOUNCE_VALUE_List {
            get {
                return this.mp9ModeRegDebounceValueList;
            }
            set {
                if ((this.mp9ModeRegDebounceValueList != value)) {
                    this.mp9ModeRegDebounceValueList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// The field is assigned before OnPropertyChanged is called. A listener that reads
        /// MP9_MODE_reg_MP_MODE during the notification already gets the new value, not the old
        /// one.
        /// </summary>
        public string MP9_MODE_reg_MP_MODE {
            get {
                return this.mp9ModeRegMpMode;
            }
            set {
                if ((this.mp9ModeRegMpMode != value)) {
                    this.mp9ModeRegMpMode = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP9_MODE_reg_MP_MODE_List {
            get {
                return this.mp9ModeRegMpModeList;
            }
            set {
                if ((this.mp9ModeRegMpModeList != value)) {
                    this.mp9ModeRegMpModeList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public string MP9_MODE_reg_MP_ENABLE {
            get {
                return this.mp9ModeRegMpEnable;
            }
            set {
                if ((this.mp9ModeRegMpEnable != value)) {
                    this.mp9ModeRegMpEnable = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP9_MODE_reg_MP_ENABLE_List {
            get {
                return this.mp9ModeRegMpEnableList;
            }
            set {
                if ((this.mp9ModeRegMpEnableList != value)) {
                    this.mp9ModeRegMpEnableList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// A listener that answers the notification by assigning the same value back stops there,
        /// because the equality check returns without notifying. This check is what keeps such a
        /// round trip from repeating.
        /// </summary>
        public string MP10_MODE_reg_SS_SELECT {
            get {
                return this.mp10ModeRegSsSelect;
            }
            set {
                if ((this.mp10ModeRegSsSelect != value)) {
                    this.mp10ModeRegSsSelect = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP10_MODE_reg_SS_SELECT_List {
            get {
                return this.mp10ModeRegSsSelectList;
            }
            set {
                if ((this.mp10ModeRegSsSelectList != value)) {
                    this.mp10ModeRegSsSelectList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public string MP10_MODE_reg_DEBOUNCE_VALUE {
            get {
                return this.mp10ModeRegDebounceValue;
            }
            set {
                if ((this.mp10ModeRegDebounceValue != value)) {
                    this.mp10ModeRegDebounceValue = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP10_MODE_reg_DEBOUNCE_VALUE_List {
            get {
                return this.mp10ModeRegDebounceValueList;
            }
            set {
                if ((this.mp10ModeRegDebounceValueList != value)) {
                    this.mp10ModeRegDebounceValueList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public string MP10_MODE_reg_MP_MODE {
            get {
                return this.mp10ModeRegMpMode;
            }
            set {
                if ((this.mp10ModeRegMpMode != value)) {
                    this.mp10ModeRegMpMode = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// A null list can be stored here, and the getter then returns null. Code that binds to or
        /// enumerates this list sees null, not an empty list.
        /// </summary>
        public List<string> MP10_MODE_reg_MP_MODE_List {
            get {
                return this.mp10ModeRegMpModeList;
            }
            set {
                if ((this.mp10ModeRegMpModeList != value)) {
                    this.mp10ModeRegMpModeList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public string MP10_MODE_reg_MP_ENABLE {
            get {
                return this.mp10ModeRegMpEnable;
            }
            set {
                if ((this.mp10ModeRegMpEnable != value)) {
                    this.mp10ModeRegMpEnable = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP10_MODE_reg_MP_ENABLE_List {
            get {
                return this.mp10ModeRegMpEnableList;
            }
            set {
                if ((this.mp10ModeRegMpEnableList != value)) {
                    this.mp10ModeRegMpEnableList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// Group 11 follows the layout of groups 6 to 10. Nothing is derived between its
        /// properties: setting the mode does not change the enable, debounce or select values or
        /// their lists.
        /// </summary>
        public string MP11_MODE_reg_SS_SELECT {
            get {
                return this.mp11ModeRegSsSelect;
            }
            set {
                if ((this.mp11ModeRegSsSelect != value)) {
                    this.mp11ModeRegSsSelect = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP11_MODE_reg_SS_SELECT_List {
            get {
                return this.mp11ModeRegSsSelectList;
            }
            set {
                if ((this.mp11ModeRegSsSelectList != value)) {
                    this.mp11ModeRegSsSelectList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public string MP11_MODE_reg_DEBOUNCE_VALUE {
            get {
                return this.mp11ModeRegDebounceValue;
            }
            set {
                if ((this.mp11ModeRegDebounceValue != value)) {
                    this.mp11ModeRegDebounceValue = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP11_MODE_reg_DEBOUNCE_VALUE_List {
            get {
                return this.mp11ModeRegDebounceValueList;
            }
            set {
                if ((this.mp11ModeRegDebounceValueList != value)) {
                    this.mp11ModeRegDebounceValueList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// Each setter does its comparison, store and notification without locking. When two
        /// threads assign at once, the value that ends up stored is whichever assignment ran last.
        /// </summary>
        public string MP11_MODE_reg_MP_MODE {
            get {
                return this.mp11ModeRegMpMode;
            }
            set {
                if ((this.mp11ModeRegMpMode != value)) {
                    this.mp11ModeRegMpMode = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP11_MODE_reg_MP_MODE_List {
            get {
                return this.mp11ModeRegMpModeList;
            }
            set {
                if ((this.mp11ModeRegMpModeList != value)) {
                    this.mp11ModeRegMpModeList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public string MP11_MODE_reg_MP_ENABLE {
            get {
                return this.mp11ModeRegMpEnable;
            }
            set {
                if ((this.mp11ModeRegMpEnable != value)) {
                    this.mp11ModeRegMpEnable = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP11_MODE_reg_MP_ENABLE_List {
            get {
                return this.mp11ModeRegMpEnableList;
            }
            set {
                if ((this.mp11ModeRegMpEnableList != value)) {
                    this.mp11ModeRegMpEnableList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// Group 12 uses the same compare-then-notify setters. Every accepted change costs exactly
        /// one OnPropertyChanged call, and rejected, equal values cost none.
        /// </summary>
        public string MP12_MODE_reg_SS_SELECT {
            get {
                return this.mp12ModeRegSsSelect;
            }
            set {
                if ((this.mp12ModeRegSsSelect != value)) {
                    this.mp12ModeRegSsSelect = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP12_MODE_reg_SS_SELECT_List {
            get {
                return this.mp12ModeRegSsSelectList;
            }
            set {
                if ((this.mp12ModeRegSsSelectList != value)) {
                    this.mp12ModeRegSsSelectList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public string MP12_MODE_reg_DEBOUNCE_VALUE {
            get {
                return this.mp12ModeRegDebounceValue;
            }
            set {
                if ((this.mp12ModeRegDebounceValue != value)) {
                    this.mp12ModeRegDebounceValue = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP12_MODE_reg_DEBOUNCE_VALUE_List {
            get {
                return this.mp12ModeRegDebounceValueList;
            }
            set {
                if ((this.mp12ModeRegDebounceValueList != value)) {
                    this.mp12ModeRegDebounceValueList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// The mode selection is plain text with no lookup in MP12_MODE_reg_MP_MODE_List. Replacing
        /// the list and the selection are two separate assignments, and each one notifies on its
        /// own.
        /// </summary>
        public string MP12_MODE_reg_MP_MODE {
            get {
                return this.mp12ModeRegMpMode;
            }
            set {
                if ((this.mp12ModeRegMpMode != value)) {
                    this.mp12ModeRegMpMode = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP12_MODE_reg_MP_MODE_List {
            get {
                return this.mp12ModeRegMpModeList;
            }
            set {
                if ((this.mp12ModeRegMpModeList != value)) {
                    this.mp12ModeRegMpModeList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public string MP12_MODE_reg_MP_ENABLE {
            get {
                return this.mp12ModeRegMpEnable;
            }
            set {
                if ((this.mp12ModeRegMpEnable != value)) {
                    this.mp12ModeRegMpEnable = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP12_MODE_reg_MP_ENABLE_List {
            get {
                return this.mp12ModeRegMpEnableList;
            }
            set {
                if ((this.mp12ModeRegMpEnableList != value)) {
                    this.mp12ModeRegMpEnableList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// Group 13 is the last of the string and list groups in this class, with the same four
        /// settings and the same per-property behaviour as the groups before it.
        /// </summary>
        public string MP13_MODE_reg_SS_SELECT {
            get {
                return this.mp13ModeRegSsSelect;
            }
            set {
                if ((this.mp13ModeRegSsSelect != value)) {
                    this.mp13ModeRegSsSelect = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP13_MODE_reg_SS_SELECT_List {
            get {
                return this.mp13ModeRegSsSelectList;
            }
            set {
                if ((this.mp13ModeRegSsSelectList != value)) {
                    this.mp13ModeRegSsSelectList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public string MP13_MODE_reg_DEBOUNCE_VALUE {
            get {
                return this.mp13ModeRegDebounceValue;
            }
            set {
                if ((this.mp13ModeRegDebounceValue != value)) {
                    this.mp13ModeRegDebounceValue = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP13_MODE_reg_DEBOUNCE_VALUE_List {
            get {
                return this.mp13ModeRegDebounceValueList;
            }
            set {
                if ((this.mp13ModeRegDebounceValueList != value)) {
                    this.mp13ModeRegDebounceValueList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public string MP13_MODE_reg_MP_MODE {
            get {
                return this.mp13ModeRegMpMode;
            }
            set {
                if ((this.mp13ModeRegMpMode != value)) {
                    this.mp13ModeRegMpMode = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP13_MODE_reg_MP_MODE_List {
            get {
                return this.mp13ModeRegMpModeList;
            }
            set {
                if ((this.mp13ModeRegMpModeList != value)) {
                    this.mp13ModeRegMpModeList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// As with every selection here, listeners get no old value, only a null-name notification
        /// after the store. Code that needs the previous text must read it before assigning.
        /// </summary>
        public string MP13_MODE_reg_MP_ENABLE {
            get {
                return this.mp13ModeRegMpEnable;
            }
            set {
                if ((this.mp13ModeRegMpEnable != value)) {
                    this.mp13ModeRegMpEnable = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        public List<string> MP13_MODE_reg_MP_ENABLE_List {
            get {
                return this.mp13ModeRegMpEnableList;
            }
            set {
                if ((this.mp13ModeRegMpEnableList != value)) {
                    this.mp13ModeRegMpEnableList = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// A flag property whose setter also keeps a display string in step. Trace on a fresh
        /// instance, with the flag false and the text null. Setting true stores true and notifies
        /// once, then assigns the text for identifier 126098; that text differs from null, so it
        /// notifies a second time. Setting true again does nothing. Setting false stores false,
        /// notifies, and assigns the text for identifier 28960.
        /// </summary>
        public bool MP0_WRITE_reg_MP_REG_WRITE {
            get {
                return this.mp0WriteRegMpRegWrite;
            }
            set {
                // Setting false on a fresh instance fails this check, because the field already
                // holds false. The display text is not computed and stays null until the flag is
                // first set to true.
                if ((this.mp0WriteRegMpRegWrite != value)) {
                    this.mp0WriteRegMpRegWrite = value;
                    this.OnPropertyChanged(null);
                    // The text is chosen only after the flag field has been stored, so the
                    // conditional reads the new value. GetDisplayString is called for one
                    // identifier per change: 126098 when the flag is true and 28960 when it is
                    // false. The assignment goes through the property, not the field, so listeners
                    // hear about the text change too.
                    this.MP0_WRITE_reg_MP_REG_WRITE_String = ((this.mp0WriteRegMpRegWrite == true) ? this.GetDisplayString(126098) : this.GetDisplayString(28960));
                }
            }
        }
        
        /// <summary>
        /// Setting this text directly does not touch MP0_WRITE_reg_MP_REG_WRITE, so the two can
        /// disagree until the flag next changes. A flag change then overwrites whatever text was
        /// set here.
        /// </summary>
        public string MP0_WRITE_reg_MP_REG_WRITE_String {
            get {
                return this.mp0WriteRegMpRegWriteString;
            }
            set {
                // When GetDisplayString returns the same text for both identifiers, or the same
                // text as already stored, this check suppresses the second notification, and a
                // flag change raises only one.
                if ((this.mp0WriteRegMpRegWriteString != value)) {
                    this.mp0WriteRegMpRegWriteString = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// Group 1's flag works the same way as group 0's, using the same two identifiers. Its text
        /// is stored in its own field, so toggling it leaves the group 0 and group 2 texts as they
        /// are.
        /// </summary>
        public bool MP1_WRITE_reg_MP_REG_WRITE {
            get {
                return this.mp1WriteRegMpRegWrite;
            }
            set {
                if ((this.mp1WriteRegMpRegWrite != value)) {
                    this.mp1WriteRegMpRegWrite = value;
                    this.OnPropertyChanged(null);
                    // Because the flag setter notifies before this assignment, a listener that
                    // reacts to the first notification and reads MP1_WRITE_reg_MP_REG_WRITE_String
                    // still sees the previous text. The text updates with the second notification.
                    this.MP1_WRITE_reg_MP_REG_WRITE_String = ((this.mp1WriteRegMpRegWrite == true) ? this.GetDisplayString(126098) : this.GetDisplayString(28960));
                }
            }
        }
        
        public string MP1_WRITE_reg_MP_REG_WRITE_String {
            get {
                return this.mp1WriteRegMpRegWriteString;
            }
            set {
                if ((this.mp1WriteRegMpRegWriteString != value)) {
                    this.mp1WriteRegMpRegWriteString = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
        
        /// <summary>
        /// Group 2's flag follows the same true-then-false trace as group 0. Each change that
        /// passes the equality check leads to one GetDisplayString call and up to two
        /// notifications.
        /// </summary>
        public bool MP2_WRITE_reg_MP_REG_WRITE {
            get {
                return this.mp2WriteRegMpRegWrite;
            }
            set {
                if ((this.mp2WriteRegMpRegWrite != value)) {
                    this.mp2WriteRegMpRegWrite = value;
                    this.OnPropertyChanged(null);
                    // The == true comparison yields the same result as testing the flag alone. The
                    // text is always taken from the stored field, never from a value cached before
                    // the store.
                    this.MP2_WRITE_reg_MP_REG_WRITE_String = ((this.mp2WriteRegMpRegWrite == true) ? this.GetDisplayString(126098) : this.GetDisplayString(28960));
                }
            }
        }
        
        /// <summary>
        /// Like the other display texts, this one holds whatever GetDisplayString returned, null
        /// included, and it can also be set directly without affecting MP2_WRITE_reg_MP_REG_WRITE.
        /// </summary>
        public string MP2_WRITE_reg_MP_REG_WRITE_String {
            get {
                return this.mp2WriteRegMpRegWriteString;
            }
            set {
                if ((this.mp2WriteRegMpRegWriteString != value)) {
                    this.mp2WriteRegMpRegWriteString = value;
                    this.OnPropertyChanged(null);
                }
            }
        }
    }
}
