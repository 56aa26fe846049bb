/*
 * Exposes pin pad settings for the LRCLK_IN2, LRCLK_IN3, LRCLK_OUT0 to LRCLK_OUT3, SDATA_IN0 to
 * SDATA_IN3 and SDATA_OUT0 pins as bindable properties on this part of the register view model.
 * Each pin has a bool pull flag with a text companion. For slew and, on every pin but SDATA_OUT0,
 * drive, it also has a chosen string and a List<String> of choices. Every setter writes a backing
 * field declared elsewhere in the partial class. It passes its own name as a literal to
 * OnPropertyChanged, and only when the new value differs from the stored one. Setting a pull flag
 * also writes its _String companion, so one real change raises two notifications: the flag first,
 * then the text. Selections and option lists are set independently, and no setter here checks a
 * selection against its list.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using DortaTor.Plugins.SigmaStudioControls.Processors;

    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        #region public Properties
        
        /// <summary>
        /// Pull flag for the LRCLK_IN2 pin. For pull settings the _cb field holds the bool. For
        /// slew and drive below, _cb holds the option list and _cb_sel holds the chosen text.
        /// </summary>
        public bool LRCLK_IN2_PIN_reg_LRCLK_IN_PULL {
            get => LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_cb;
            set {
                // This guard makes repeated writes silent. Setting true twice raises one
                // notification, and the second time the text update below is skipped as well.
                if (LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_cb != value) {
                    LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_cb = value;
                    // The property name is passed as a string literal. Renaming the property means
                    // editing this string too, or bound listeners stop hearing its changes.
                    OnPropertyChanged("LRCLK_IN2_PIN_reg_LRCLK_IN_PULL");
                    // This runs after the flag's notification, so a handler for that first event
                    // still reads the old text. True gives "Enable" and false gives "Disabled".
                    // Going through the property raises a second notification only when the text
                    // actually differs.
                    LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String = (LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_cb == true)? "Enable" : "Disabled";
                }
            }
        }
        /// <summary>
        /// Display text for the LRCLK_IN2 pull flag. Writing it directly leaves the bool as it was,
        /// so the two agree only when changes come through the flag setter.
        /// </summary>
        public String LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String {
            get => LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_cb_str;
            set {
                // String inequality compares contents. An equal string from elsewhere raises
                // nothing, while assigning null over existing text does notify.
                if (LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_cb_str != value) {
                    LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_cb_str = value;
                    OnPropertyChanged("LRCLK_IN2_PIN_reg_LRCLK_IN_PULL_String");
                }
            }
        }    
        /// <summary>
        /// Chosen slew option for LRCLK_IN2, kept as text and separate from the option list that
        /// follows.
        /// </summary>
        public String LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW {
            get => LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_cb_sel;
            set {
                // Nothing here checks the value against the option list. A null or unlisted value
                // is stored and announced like any other change.
                if (LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_cb_sel != value) {
                    LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_cb_sel = value;
                    OnPropertyChanged("LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW");
                }
            }
        }
        /// <summary>
        /// Slew options for LRCLK_IN2. On List&lt;String&gt; the != guard compares references. A
        /// new list with identical items still notifies, while adding items to the current list
        /// raises nothing.
        /// </summary>
        public List<String> LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_List {
            get => LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_cb;
            set {
                if (LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_cb != value) {
                    LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_cb = value;
                    OnPropertyChanged("LRCLK_IN2_PIN_reg_LRCLK_IN_SLEW_List");
                }
            }
        }    
        /// <summary>
        /// Drive selection for LRCLK_IN2. It has its own field, so changing it never touches the
        /// slew selection or either list.
        /// </summary>
        public String LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE {
            get => LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_cb_sel;
            set {
                if (LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_cb_sel != value) {
                    LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_cb_sel = value;
                    OnPropertyChanged("LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE");
                }
            }
        }
        /// <summary>
        /// Drive options for LRCLK_IN2. Code that edits this list in place must assign a fresh
        /// instance for this setter to notify.
        /// </summary>
        public List<String> LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_List {
            get => LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_cb;
            set {
                if (LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_cb != value) {
                    LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_cb = value;
                    OnPropertyChanged("LRCLK_IN2_PIN_reg_LRCLK_IN_DRIVE_List");
                }
            }
        }    
        /// <summary>
        /// LRCLK_IN3 pull flag. Each pin has its own fields, so writing one pin's properties leaves
        /// every other pin's values and notifications unchanged.
        /// </summary>
        public bool LRCLK_IN3_PIN_reg_LRCLK_IN_PULL {
            get => LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_cb;
            set {
                if (LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_cb != value) {
                    LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_cb = value;
                    OnPropertyChanged("LRCLK_IN3_PIN_reg_LRCLK_IN_PULL");
                    // Trace: going from false to true raises LRCLK_IN3_PIN_reg_LRCLK_IN_PULL. This
                    // line then sets the text to "Enable" and raises
                    // LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String, unless the text already read
                    // "Enable".
                    LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String = (LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_cb == true)? "Enable" : "Disabled";
                }
            }
        }
        /// <summary>
        /// Text mirror for the LRCLK_IN3 pull flag. Only the flag setter limits it to "Enable" or
        /// "Disabled"; direct writes accept any string.
        /// </summary>
        public String LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String {
            get => LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_cb_str;
            set {
                if (LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_cb_str != value) {
                    LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_cb_str = value;
                    OnPropertyChanged("LRCLK_IN3_PIN_reg_LRCLK_IN_PULL_String");
                }
            }
        }    
        /// <summary>
        /// LRCLK_IN3 slew selection, held as text in its own _cb_sel field.
        /// </summary>
        public String LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW {
            get => LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_cb_sel;
            set {
                if (LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_cb_sel != value) {
                    LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_cb_sel = value;
                    OnPropertyChanged("LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW");
                }
            }
        }
        /// <summary>
        /// Slew options for LRCLK_IN3. Reassigning the same instance does nothing, and assigning
        /// null over a set list notifies with a null list.
        /// </summary>
        public List<String> LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_List {
            get => LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_cb;
            set {
                if (LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_cb != value) {
                    LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_cb = value;
                    OnPropertyChanged("LRCLK_IN3_PIN_reg_LRCLK_IN_SLEW_List");
                }
            }
        }    
        /// <summary>
        /// LRCLK_IN3 drive selection. An empty string and null are different values to the guard,
        /// so switching between them notifies.
        /// </summary>
        public String LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE {
            get => LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_cb_sel;
            set {
                if (LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_cb_sel != value) {
                    LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_cb_sel = value;
                    OnPropertyChanged("LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE");
                }
            }
        }
        /// <summary>
        /// The getter returns the stored list itself. A caller that modifies it changes what every
        /// reader sees, and no notification is raised.
        /// </summary>
        public List<String> LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_List {
            get => LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_cb;
            set {
                if (LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_cb != value) {
                    LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_cb = value;
                    OnPropertyChanged("LRCLK_IN3_PIN_reg_LRCLK_IN_DRIVE_List");
                }
            }
        }    
        /// <summary>
        /// The output LRCLK pins use LRCLK_OUT_ field stems in place of LRCLK_IN_, but follow the
        /// same flag, text, selection and option pattern. This is the flag for LRCLK_OUT0.
        /// </summary>
        public bool LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL {
            get => LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_cb;
            set {
                if (LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_cb != value) {
                    LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_cb = value;
                    OnPropertyChanged("LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL");
                    // This line runs only inside the change branch. The text field therefore keeps
                    // its starting value until the LRCLK_OUT0 flag first changes.
                    LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String = (LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_cb == true)? "Enable" : "Disabled";
                }
            }
        }
        /// <summary>
        /// Text for LRCLK_OUT0 pull. Its notification is raised separately from the flag's, so
        /// listeners bound only to the text still refresh when the flag changes.
        /// </summary>
        public String LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String {
            get => LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_cb_str;
            set {
                if (LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_cb_str != value) {
                    LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_cb_str = value;
                    OnPropertyChanged("LRCLK_OUT0_PIN_reg_LRCLK_OUT_PULL_String");
                }
            }
        }    
        /// <summary>
        /// LRCLK_OUT0 slew selection. Setting it neither alters nor notifies the slew option list.
        /// </summary>
        public String LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW {
            get => LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_cb_sel;
            set {
                if (LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_cb_sel != value) {
                    LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_cb_sel = value;
                    OnPropertyChanged("LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW");
                }
            }
        }
        /// <summary>
        /// Slew options for LRCLK_OUT0. Replacing the list does not clear or re-check the current
        /// selection, which may then name an option the new list lacks.
        /// </summary>
        public List<String> LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_List {
            get => LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_cb;
            set {
                if (LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_cb != value) {
                    LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_cb = value;
                    OnPropertyChanged("LRCLK_OUT0_PIN_reg_LRCLK_OUT_SLEW_List");
                }
            }
        }    
        /// <summary>
        /// LRCLK_OUT0 drive selection. Writing an unchanged value raises nothing.
        /// </summary>
        public String LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE {
            get => LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_cb_sel;
            set {
                if (LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_cb_sel != value) {
                    LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_cb_sel = value;
                    OnPropertyChanged("LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE");
                }
            }
        }
        /// <summary>
        /// Drive options for LRCLK_OUT0. The selection and the list can be assigned in either
        /// order, since neither setter reads the other.
        /// </summary>
        public List<String> LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_List {
            get => LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_cb;
            set {
                if (LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_cb != value) {
                    LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_cb = value;
                    OnPropertyChanged("LRCLK_OUT0_PIN_reg_LRCLK_OUT_DRIVE_List");
                }
            }
        }    
        /// <summary>
        /// LRCLK_OUT1 pull flag. Each real change is followed by two notifications: the flag first,
        /// then the text.
        /// </summary>
        public bool LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL {
            get => LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_cb;
            set {
                if (LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_cb != value) {
                    LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_cb = value;
                    OnPropertyChanged("LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL");
                    // Trace: going from true to false raises the flag's name. This line then sets
                    // "Disabled" and raises LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String, unless the
                    // text already read "Disabled".
                    LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String = (LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_cb == true)? "Enable" : "Disabled";
                }
            }
        }
        /// <summary>
        /// Text for LRCLK_OUT1 pull. Setting "Enable" here while the flag is false leaves the two
        /// out of step until the flag next changes.
        /// </summary>
        public String LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String {
            get => LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_cb_str;
            set {
                if (LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_cb_str != value) {
                    LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_cb_str = value;
                    OnPropertyChanged("LRCLK_OUT1_PIN_reg_LRCLK_OUT_PULL_String");
                }
            }
        }    
        /// <summary>
        /// LRCLK_OUT1 slew selection, stored exactly as given.
        /// </summary>
        public String LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW {
            get => LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_cb_sel;
            set {
                if (LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_cb_sel != value) {
                    LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_cb_sel = value;
                    OnPropertyChanged("LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW");
                }
            }
        }
        /// <summary>
        /// Slew options for LRCLK_OUT1. Changing the returned list in place raises no notification
        /// from this setter.
        /// </summary>
        public List<String> LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_List {
            get => LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_cb;
            set {
                if (LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_cb != value) {
                    LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_cb = value;
                    OnPropertyChanged("LRCLK_OUT1_PIN_reg_LRCLK_OUT_SLEW_List");
                }
            }
        }    
        /// <summary>
        /// LRCLK_OUT1 drive selection. The literal below must match the property name for bindings
        /// to react.
        /// </summary>
        public String LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE {
            get => LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_cb_sel;
            set {
                if (LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_cb_sel != value) {
                    LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_cb_sel = value;
                    OnPropertyChanged("LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE");
                }
            }
        }
        /// <summary>
        /// Drive options for LRCLK_OUT1. Both get and set pass the list reference, so caller and
        /// view model share one list object.
        /// </summary>
        public List<String> LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_List {
            get => LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_cb;
            set {
                if (LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_cb != value) {
                    LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_cb = value;
                    OnPropertyChanged("LRCLK_OUT1_PIN_reg_LRCLK_OUT_DRIVE_List");
                }
            }
        }    
        /// <summary>
        /// LRCLK_OUT2 pull flag, paired with the text property that follows.
        /// </summary>
        public bool LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL {
            get => LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_cb;
            set {
                if (LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_cb != value) {
                    LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_cb = value;
                    OnPropertyChanged("LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL");
                    // This goes through the text setter, so that setter's own guard decides
                    // whether the second notification fires.
                    LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_String = (LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_cb == true)? "Enable" : "Disabled";
                }
            }
        }
        /// <summary>
        /// Text for LRCLK_OUT2 pull. It has no link back to the flag, so no write here can change
        /// the bool.
        /// </summary>
        public String LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_String {
            get => LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_cb_str;
            set {
                if (LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_cb_str != value) {
                    LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_cb_str = value;
                    OnPropertyChanged("LRCLK_OUT2_PIN_reg_LRCLK_OUT_PULL_String");
                }
            }
        }    
        /// <summary>
        /// LRCLK_OUT2 slew selection, independent of its drive selection.
        /// </summary>
        public String LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW {
            get => LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_cb_sel;
            set {
                if (LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_cb_sel != value) {
                    LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_cb_sel = value;
                    OnPropertyChanged("LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW");
                }
            }
        }
        /// <summary>
        /// Slew options for LRCLK_OUT2. Assigning the same instance twice notifies only once.
        /// </summary>
        public List<String> LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_List {
            get => LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_cb;
            set {
                if (LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_cb != value) {
                    LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_cb = value;
                    OnPropertyChanged("LRCLK_OUT2_PIN_reg_LRCLK_OUT_SLEW_List");
                }
            }
        }    
        /// <summary>
        /// LRCLK_OUT2 drive selection. A value is announced only when its content differs from the
        /// stored one.
        /// </summary>
        public String LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE {
            get => LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_cb_sel;
            set {
                if (LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_cb_sel != value) {
                    LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_cb_sel = value;
                    OnPropertyChanged("LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE");
                }
            }
        }
        /// <summary>
        /// Drive options for LRCLK_OUT2. Two different list objects with equal items still count as
        /// a change.
        /// </summary>
        public List<String> LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_List {
            get => LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_cb;
            set {
                if (LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_cb != value) {
                    LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_cb = value;
                    OnPropertyChanged("LRCLK_OUT2_PIN_reg_LRCLK_OUT_DRIVE_List");
                }
            }
        }    
        /// <summary>
        /// LRCLK_OUT3 pull flag, the last LRCLK output pin handled here.
        /// </summary>
        public bool LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL {
            get => LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_cb;
            set {
                if (LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_cb != value) {
                    LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_cb = value;
                    OnPropertyChanged("LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL");
                    // Keeps the LRCLK_OUT3 text in step with the flag on each real change:
                    // "Enable" for true, "Disabled" for false.
                    LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_String = (LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_cb == true)? "Enable" : "Disabled";
                }
            }
        }
        /// <summary>
        /// Text for LRCLK_OUT3 pull, announced under its own _String name.
        /// </summary>
        public String LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_String {
            get => LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_cb_str;
            set {
                if (LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_cb_str != value) {
                    LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_cb_str = value;
                    OnPropertyChanged("LRCLK_OUT3_PIN_reg_LRCLK_OUT_PULL_String");
                }
            }
        }    
        /// <summary>
        /// LRCLK_OUT3 slew selection. Null is accepted and announced when it replaces text.
        /// </summary>
        public String LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW {
            get => LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_cb_sel;
            set {
                if (LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_cb_sel != value) {
                    LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_cb_sel = value;
                    OnPropertyChanged("LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW");
                }
            }
        }
        /// <summary>
        /// Slew options for LRCLK_OUT3. A null list is accepted and announced.
        /// </summary>
        public List<String> LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_List {
            get => LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_cb;
            set {
                if (LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_cb != value) {
                    LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_cb = value;
                    OnPropertyChanged("LRCLK_OUT3_PIN_reg_LRCLK_OUT_SLEW_List");
                }
            }
        }    
        /// <summary>
        /// LRCLK_OUT3 drive selection, not validated against the drive options.
        /// </summary>
        public String LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE {
            get => LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_cb_sel;
            set {
                if (LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_cb_sel != value) {
                    LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_cb_sel = value;
                    OnPropertyChanged("LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE");
                }
            }
        }
        /// <summary>
        /// Drive options for LRCLK_OUT3, compared by reference in the guard.
        /// </summary>
        public List<String> LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_List {
            get => LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_cb;
            set {
                if (LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_cb != value) {
                    LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_cb = value;
                    OnPropertyChanged("LRCLK_OUT3_PIN_reg_LRCLK_OUT_DRIVE_List");
                }
            }
        }    
        /// <summary>
        /// The serial data input pins follow, using SDATA_IN_ field stems. This is SDATA_IN0's pull
        /// flag, with the same flag-then-text notification order.
        /// </summary>
        public bool SDATA_IN0_PIN_reg_SDATA_IN_PULL {
            get => SDATA_IN0_PIN_reg_SDATA_IN_PULL_cb;
            set {
                if (SDATA_IN0_PIN_reg_SDATA_IN_PULL_cb != value) {
                    SDATA_IN0_PIN_reg_SDATA_IN_PULL_cb = value;
                    OnPropertyChanged("SDATA_IN0_PIN_reg_SDATA_IN_PULL");
                    // Maps the SDATA_IN0 flag to "Enable" or "Disabled". The text setter's guard
                    // suppresses a second notification when the text already matches.
                    SDATA_IN0_PIN_reg_SDATA_IN_PULL_String = (SDATA_IN0_PIN_reg_SDATA_IN_PULL_cb == true)? "Enable" : "Disabled";
                }
            }
        }
        /// <summary>
        /// Text for SDATA_IN0 pull. Direct writes here do not reach the bool.
        /// </summary>
        public String SDATA_IN0_PIN_reg_SDATA_IN_PULL_String {
            get => SDATA_IN0_PIN_reg_SDATA_IN_PULL_cb_str;
            set {
                if (SDATA_IN0_PIN_reg_SDATA_IN_PULL_cb_str != value) {
                    SDATA_IN0_PIN_reg_SDATA_IN_PULL_cb_str = value;
                    OnPropertyChanged("SDATA_IN0_PIN_reg_SDATA_IN_PULL_String");
                }
            }
        }    
        /// <summary>
        /// SDATA_IN0 slew selection, stored as given.
        /// </summary>
        public String SDATA_IN0_PIN_reg_SDATA_IN_SLEW {
            get => SDATA_IN0_PIN_reg_SDATA_IN_SLEW_cb_sel;
            set {
                if (SDATA_IN0_PIN_reg_SDATA_IN_SLEW_cb_sel != value) {
                    SDATA_IN0_PIN_reg_SDATA_IN_SLEW_cb_sel = value;
                    OnPropertyChanged("SDATA_IN0_PIN_reg_SDATA_IN_SLEW");
                }
            }
        }
        /// <summary>
        /// Slew options for SDATA_IN0. In-place edits to the list go unannounced.
        /// </summary>
        public List<String> SDATA_IN0_PIN_reg_SDATA_IN_SLEW_List {
            get => SDATA_IN0_PIN_reg_SDATA_IN_SLEW_cb;
            set {
                if (SDATA_IN0_PIN_reg_SDATA_IN_SLEW_cb != value) {
                    SDATA_IN0_PIN_reg_SDATA_IN_SLEW_cb = value;
                    OnPropertyChanged("SDATA_IN0_PIN_reg_SDATA_IN_SLEW_List");
                }
            }
        }    
        /// <summary>
        /// SDATA_IN0 drive selection, not checked against its option list.
        /// </summary>
        public String SDATA_IN0_PIN_reg_SDATA_IN_DRIVE {
            get => SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_cb_sel;
            set {
                if (SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_cb_sel != value) {
                    SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_cb_sel = value;
                    OnPropertyChanged("SDATA_IN0_PIN_reg_SDATA_IN_DRIVE");
                }
            }
        }
        /// <summary>
        /// Drive options for SDATA_IN0. Replacing the list does not reset the selection above.
        /// </summary>
        public List<String> SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_List {
            get => SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_cb;
            set {
                if (SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_cb != value) {
                    SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_cb = value;
                    OnPropertyChanged("SDATA_IN0_PIN_reg_SDATA_IN_DRIVE_List");
                }
            }
        }    
        /// <summary>
        /// SDATA_IN1 pull flag, with its own backing field.
        /// </summary>
        public bool SDATA_IN1_PIN_reg_SDATA_IN_PULL {
            get => SDATA_IN1_PIN_reg_SDATA_IN_PULL_cb;
            set {
                if (SDATA_IN1_PIN_reg_SDATA_IN_PULL_cb != value) {
                    SDATA_IN1_PIN_reg_SDATA_IN_PULL_cb = value;
                    OnPropertyChanged("SDATA_IN1_PIN_reg_SDATA_IN_PULL");
                    // Example: setting false when the flag is already false exits at the guard.
                    // Neither this line nor either notification then runs.
                    SDATA_IN1_PIN_reg_SDATA_IN_PULL_String = (SDATA_IN1_PIN_reg_SDATA_IN_PULL_cb == true)? "Enable" : "Disabled";
                }
            }
        }
        /// <summary>
        /// Text for SDATA_IN1 pull. It is only in step with the flag when updated through the flag
        /// setter.
        /// </summary>
        public String SDATA_IN1_PIN_reg_SDATA_IN_PULL_String {
            get => SDATA_IN1_PIN_reg_SDATA_IN_PULL_cb_str;
            set {
                if (SDATA_IN1_PIN_reg_SDATA_IN_PULL_cb_str != value) {
                    SDATA_IN1_PIN_reg_SDATA_IN_PULL_cb_str = value;
                    OnPropertyChanged("SDATA_IN1_PIN_reg_SDATA_IN_PULL_String");
                }
            }
        }    
        /// <summary>
        /// SDATA_IN1 slew selection.
        /// </summary>
        public String SDATA_IN1_PIN_reg_SDATA_IN_SLEW {
            get => SDATA_IN1_PIN_reg_SDATA_IN_SLEW_cb_sel;
            set {
                if (SDATA_IN1_PIN_reg_SDATA_IN_SLEW_cb_sel != value) {
                    SDATA_IN1_PIN_reg_SDATA_IN_SLEW_cb_sel = value;
                    OnPropertyChanged("SDATA_IN1_PIN_reg_SDATA_IN_SLEW");
                }
            }
        }
        /// <summary>
        /// Slew options for SDATA_IN1. The guard compares list references, not contents.
        /// </summary>
        public List<String> SDATA_IN1_PIN_reg_SDATA_IN_SLEW_List {
            get => SDATA_IN1_PIN_reg_SDATA_IN_SLEW_cb;
            set {
                if (SDATA_IN1_PIN_reg_SDATA_IN_SLEW_cb != value) {
                    SDATA_IN1_PIN_reg_SDATA_IN_SLEW_cb = value;
                    OnPropertyChanged("SDATA_IN1_PIN_reg_SDATA_IN_SLEW_List");
                }
            }
        }    
        /// <summary>
        /// SDATA_IN1 drive selection.
        /// </summary>
        public String SDATA_IN1_PIN_reg_SDATA_IN_DRIVE {
            get => SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_cb_sel;
            set {
                if (SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_cb_sel != value) {
                    SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_cb_sel = value;
                    OnPropertyChanged("SDATA_IN1_PIN_reg_SDATA_IN_DRIVE");
                }
            }
        }
        /// <summary>
        /// Drive options for SDATA_IN1. The returned list is the stored instance itself.
        /// </summary>
        public List<String> SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_List {
            get => SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_cb;
            set {
                if (SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_cb != value) {
                    SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_cb = value;
                    OnPropertyChanged("SDATA_IN1_PIN_reg_SDATA_IN_DRIVE_List");
                }
            }
        }    
        /// <summary>
        /// SDATA_IN2 pull flag. Like every pull flag here, it updates its text only on a real
        /// change.
        /// </summary>
        public bool SDATA_IN2_PIN_reg_SDATA_IN_PULL {
            get => SDATA_IN2_PIN_reg_SDATA_IN_PULL_cb;
            set {
                if (SDATA_IN2_PIN_reg_SDATA_IN_PULL_cb != value) {
                    SDATA_IN2_PIN_reg_SDATA_IN_PULL_cb = value;
                    OnPropertyChanged("SDATA_IN2_PIN_reg_SDATA_IN_PULL");
                    // Sets the SDATA_IN2 text after the flag notification has already gone out.
                    SDATA_IN2_PIN_reg_SDATA_IN_PULL_String = (SDATA_IN2_PIN_reg_SDATA_IN_PULL_cb == true)? "Enable" : "Disabled";
                }
            }
        }
        /// <summary>
        /// Text for SDATA_IN2 pull.
        /// </summary>
        public String SDATA_IN2_PIN_reg_SDATA_IN_PULL_String {
            get => SDATA_IN2_PIN_reg_SDATA_IN_PULL_cb_str;
            set {
                if (SDATA_IN2_PIN_reg_SDATA_IN_PULL_cb_str != value) {
                    SDATA_IN2_PIN_reg_SDATA_IN_PULL_cb_str = value;
                    OnPropertyChanged("SDATA_IN2_PIN_reg_SDATA_IN_PULL_String");
                }
            }
        }    
        /// <summary>
        /// SDATA_IN2 slew selection.
        /// </summary>
        public String SDATA_IN2_PIN_reg_SDATA_IN_SLEW {
            get => SDATA_IN2_PIN_reg_SDATA_IN_SLEW_cb_sel;
            set {
                if (SDATA_IN2_PIN_reg_SDATA_IN_SLEW_cb_sel != value) {
                    SDATA_IN2_PIN_reg_SDATA_IN_SLEW_cb_sel = value;
                    OnPropertyChanged("SDATA_IN2_PIN_reg_SDATA_IN_SLEW");
                }
            }
        }
        /// <summary>
        /// Slew options for SDATA_IN2.
        /// </summary>
        public List<String> SDATA_IN2_PIN_reg_SDATA_IN_SLEW_List {
            get => SDATA_IN2_PIN_reg_SDATA_IN_SLEW_cb;
            set {
                if (SDATA_IN2_PIN_reg_SDATA_IN_SLEW_cb != value) {
                    SDATA_IN2_PIN_reg_SDATA_IN_SLEW_cb = value;
                    OnPropertyChanged("SDATA_IN2_PIN_reg_SDATA_IN_SLEW_List");
                }
            }
        }    
        /// <summary>
        /// SDATA_IN2 drive selection.
        /// </summary>
        public String SDATA_IN2_PIN_reg_SDATA_IN_DRIVE {
            get => SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_cb_sel;
            set {
                if (SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_cb_sel != value) {
                    SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_cb_sel = value;
                    OnPropertyChanged("SDATA_IN2_PIN_reg_SDATA_IN_DRIVE");
                }
            }
        }
        /// <summary>
        /// Drive options for SDATA_IN2. Only assigning a different instance raises a notification.
        /// </summary>
        public List<String> SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_List {
            get => SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_cb;
            set {
                if (SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_cb != value) {
                    SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_cb = value;
                    OnPropertyChanged("SDATA_IN2_PIN_reg_SDATA_IN_DRIVE_List");
                }
            }
        }    
        /// <summary>
        /// SDATA_IN3 pull flag, the last serial data input handled here.
        /// </summary>
        public bool SDATA_IN3_PIN_reg_SDATA_IN_PULL {
            get => SDATA_IN3_PIN_reg_SDATA_IN_PULL_cb;
            set {
                if (SDATA_IN3_PIN_reg_SDATA_IN_PULL_cb != value) {
                    SDATA_IN3_PIN_reg_SDATA_IN_PULL_cb = value;
                    OnPropertyChanged("SDATA_IN3_PIN_reg_SDATA_IN_PULL");
                    // Derives the SDATA_IN3 text from the flag just stored, so the text always
                    // reflects the new value, never the old one.
                    SDATA_IN3_PIN_reg_SDATA_IN_PULL_String = (SDATA_IN3_PIN_reg_SDATA_IN_PULL_cb == true)? "Enable" : "Disabled";
                }
            }
        }
        /// <summary>
        /// Text for SDATA_IN3 pull.
        /// </summary>
        public String SDATA_IN3_PIN_reg_SDATA_IN_PULL_String {
            get => SDATA_IN3_PIN_reg_SDATA_IN_PULL_cb_str;
            set {
                if (SDATA_IN3_PIN_reg_SDATA_IN_PULL_cb_str != value) {
                    SDATA_IN3_PIN_reg_SDATA_IN_PULL_cb_str = value;
                    OnPropertyChanged("SDATA_IN3_PIN_reg_SDATA_IN_PULL_String");
                }
            }
        }    
        /// <summary>
        /// SDATA_IN3 slew selection.
        /// </summary>
        public String SDATA_IN3_PIN_reg_SDATA_IN_SLEW {
            get => SDATA_IN3_PIN_reg_SDATA_IN_SLEW_cb_sel;
            set {
                if (SDATA_IN3_PIN_reg_SDATA_IN_SLEW_cb_sel != value) {
                    SDATA_IN3_PIN_reg_SDATA_IN_SLEW_cb_sel = value;
                    OnPropertyChanged("SDATA_IN3_PIN_reg_SDATA_IN_SLEW");
                }
            }
        }
        /// <summary>
        /// Slew options for SDATA_IN3.
        /// </summary>
        public List<String> SDATA_IN3_PIN_reg_SDATA_IN_SLEW_List {
            get => SDATA_IN3_PIN_reg_SDATA_IN_SLEW_cb;
            set {
                if (SDATA_IN3_PIN_reg_SDATA_IN_SLEW_cb != value) {
                    SDATA_IN3_PIN_reg_SDATA_IN_SLEW_cb = value;
                    OnPropertyChanged("SDATA_IN3_PIN_reg_SDATA_IN_SLEW_List");
                }
            }
        }    
        /// <summary>
        /// SDATA_IN3 drive selection.
        /// </summary>
        public String SDATA_IN3_PIN_reg_SDATA_IN_DRIVE {
            get => SDATA_IN3_PIN_reg_SDATA_IN_DRIVE_cb_sel;
            set {
                if (SDATA_IN3_PIN_reg_SDATA_IN_DRIVE_cb_sel != value) {
                    SDATA_IN3_PIN_reg_SDATA_IN_DRIVE_cb_sel = value;
                    OnPropertyChanged("SDATA_IN3_PIN_reg_SDATA_IN_DRIVE");
                }
            }
        }
        /// <summary>
        /// Drive options for SDATA_IN3.
        /// </summary>
        public List<String> SDATA_IN3_PIN_reg_SDATA_IN_DRIVE_List {
            get => SDATA_IN3_PIN_reg_SDATA_IN_DRIVE_cb;
            set {
                if (SDATA_IN3_PIN_reg_SDATA_IN_DRIVE_cb != value) {
                    SDATA_IN3_PIN_reg_SDATA_IN_DRIVE_cb = value;
                    OnPropertyChanged("SDATA_IN3_PIN_reg_SDATA_IN_DRIVE_List");
                }
            }
        }    
        /// <summary>
        /// SDATA_OUT0 pull flag, using SDATA_OUT_ field stems. No drive selection or drive list for
        /// SDATA_OUT0 is declared alongside it.
        /// </summary>
        public bool SDATA_OUT0_PIN_reg_SDATA_OUT_PULL {
            get => SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_cb;
            set {
                if (SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_cb != value) {
                    SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_cb = value;
                    OnPropertyChanged("SDATA_OUT0_PIN_reg_SDATA_OUT_PULL");
                    // Maps the SDATA_OUT0 flag to its text, raising the text notification only if
                    // that text changes.
                    SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_String = (SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_cb == true)? "Enable" : "Disabled";
                }
            }
        }
        /// <summary>
        /// Text for SDATA_OUT0 pull. Direct writes can leave it disagreeing with the flag.
        /// </summary>
        public String SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_String {
            get => SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_cb_str;
            set {
                if (SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_cb_str != value) {
                    SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_cb_str = value;
                    OnPropertyChanged("SDATA_OUT0_PIN_reg_SDATA_OUT_PULL_String");
                }
            }
        }    
        /// <summary>
        /// SDATA_OUT0 slew selection. It follows the same change-only rule and does no list check.
        /// </summary>
        public String SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW {
            get => SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW_cb_sel;
            set {
                if (SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW_cb_sel != value) {
                    SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW_cb_sel = value;
                    OnPropertyChanged("SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW");
                }
            }
        }
        /// <summary>
        /// Slew options for SDATA_OUT0. A new instance notifies; in-place edits do not.
        /// </summary>
        public List<String> SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW_List {
            get => SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW_cb;
            set {
                if (SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW_cb != value) {
                    SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW_cb = value;
                    OnPropertyChanged("SDATA_OUT0_PIN_reg_SDATA_OUT_SLEW_List");
                }
            }
        }    
        #endregion
    }
}
