/*
 * Exposes register bit fields as bindable properties, grouped by register. Each setter stores a
 * private field and raises a change notification named after the property. Each boolean flag
 * drives a companion _String property: when the flag changes, its setter notifies for itself and
 * then writes a fixed label into the companion, which notifies in turn. Two registers pair a
 * string value with a List<string> of options. The address register keeps its value beside Min,
 * Max and Res values. No setter writes to another register's properties, so the groups change
 * independently.
 */
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        #region HIBERNATE_reg properties

        
        /// <summary>
        /// Flag for the hibernate bit. True gives the label "HIBERNATE" and false gives "ACTIVE".
        /// For example, going from false to true raises HIBERNATE_reg_HIBERNATE first and then
        /// HIBERNATE_reg_HIBERNATE_String.
        /// </summary>
        public bool HIBERNATE_reg_HIBERNATE
        {
            get
            {
                return _HIBERNATE_reg_HIBERNATE;
            }
            set
            {
                // Equality guard: assigning the value already held does nothing, so no event fires
                // and the label is not rewritten. Repeated writes of the same value therefore
                // never reach bound controls.
                if (_HIBERNATE_reg_HIBERNATE != value)
                {
                    _HIBERNATE_reg_HIBERNATE = value;
                    // The flag's event fires before the label is updated, so a handler reacting to
                    // this event still reads the previous label text.
                    NotifyPropertyChanged("HIBERNATE_reg_HIBERNATE");
                    // Writing through the property rather than the field makes the label raise its
                    // own notification. The label's setter skips that event if the text is already
                    // the same.
                    this.HIBERNATE_reg_HIBERNATE_String = _HIBERNATE_reg_HIBERNATE ? "HIBERNATE" : "ACTIVE";
                }
            }
        }

        /// <summary>
        /// Display label for the hibernate flag. Its setter is public, so code can write any text
        /// here directly. That text stays until the flag next changes value, which overwrites it
        /// with HIBERNATE or ACTIVE.
        /// </summary>
        public string HIBERNATE_reg_HIBERNATE_String
        {
            get
            {
                return str_HIBERNATE_reg_HIBERNATE;
            }
            set
            {
                // String != compares by content, so assigning an equal string built elsewhere
                // counts as no change and raises nothing.
                if (str_HIBERNATE_reg_HIBERNATE != value)
                {
                    str_HIBERNATE_reg_HIBERNATE = value;
                    NotifyPropertyChanged("HIBERNATE_reg_HIBERNATE_String");
                }
            }
        }
        #endregion
        #region START_PULSE_reg properties

        
        /// <summary>
        /// Selected entry for the start pulse register, held as text rather than as a number. It is
        /// compared by content, and this setter does not check that the text appears in
        /// START_PULSE_reg_START_PULSE_List.
        /// </summary>
        public string START_PULSE_reg_START_PULSE
        {
            get
            {
                return _START_PULSE_reg_START_PULSE;
            }
            set
            {
                if (_START_PULSE_reg_START_PULSE != value)
                {
                    _START_PULSE_reg_START_PULSE = value;
                    NotifyPropertyChanged("START_PULSE_reg_START_PULSE");
                }
            }
        }
        
        /// <summary>
        /// Options for the start pulse choice. The setter compares references, so adding to or
        /// removing from the existing list in place raises no notification. Assign a new list
        /// instance for listeners to see a change.
        /// </summary>
        public List<string> START_PULSE_reg_START_PULSE_List
        {
            get
            {
                return _START_PULSE_reg_START_PULSE_List;
            }
            set
            {
                // Reference comparison: two distinct lists with identical items still count as
                // different and trigger the event, while reassigning the same instance is ignored.
                if (_START_PULSE_reg_START_PULSE_List != value)
                {
                    _START_PULSE_reg_START_PULSE_List = value;
                    NotifyPropertyChanged("START_PULSE_reg_START_PULSE_List");
                }
            }
        }
        #endregion
        #region START_CORE_reg properties

        
        /// <summary>
        /// Flag for the start core bit. True gives the label "START_PULSE_ENABLED" and false gives
        /// "START_PULSE_DISABLED". It has no link to START_PULSE_reg_START_PULSE; changing one
        /// never updates the other.
        /// </summary>
        public bool START_CORE_reg_START_CORE
        {
            get
            {
                return _START_CORE_reg_START_CORE;
            }
            set
            {
                if (_START_CORE_reg_START_CORE != value)
                {
                    _START_CORE_reg_START_CORE = value;
                    NotifyPropertyChanged("START_CORE_reg_START_CORE");
                    // For example, setting true writes START_PULSE_ENABLED and raises
                    // START_CORE_reg_START_CORE_String, unless that text was already present.
                    this.START_CORE_reg_START_CORE_String = _START_CORE_reg_START_CORE ? "START_PULSE_ENABLED" : "START_PULSE_DISABLED";
                }
            }
        }

        /// <summary>
        /// Label for the start core flag. It can also be written directly through its public
        /// setter, in which case it holds that text until the flag next changes.
        /// </summary>
        public string START_CORE_reg_START_CORE_String
        {
            get
            {
                return str_START_CORE_reg_START_CORE;
            }
            set
            {
                if (str_START_CORE_reg_START_CORE != value)
                {
                    str_START_CORE_reg_START_CORE = value;
                    NotifyPropertyChanged("START_CORE_reg_START_CORE_String");
                }
            }
        }
        #endregion
        #region KILL_CORE_reg properties

        
        /// <summary>
        /// Flag for the kill core bit. Here true gives the label "INACTIVE" and false gives
        /// "ACTIVE". Code or bindings that compare against either property must follow this
        /// mapping.
        /// </summary>
        public bool KILL_CORE_reg_KILL_CORE
        {
            get
            {
                return _KILL_CORE_reg_KILL_CORE;
            }
            set
            {
                if (_KILL_CORE_reg_KILL_CORE != value)
                {
                    _KILL_CORE_reg_KILL_CORE = value;
                    NotifyPropertyChanged("KILL_CORE_reg_KILL_CORE");
                    // Worked case: switching from false to true first notifies
                    // KILL_CORE_reg_KILL_CORE, then writes INACTIVE and notifies
                    // KILL_CORE_reg_KILL_CORE_String.
                    this.KILL_CORE_reg_KILL_CORE_String = _KILL_CORE_reg_KILL_CORE ? "INACTIVE" : "ACTIVE";
                }
            }
        }

        /// <summary>
        /// Label for the kill core flag. Only text that differs from the stored label raises an
        /// event.
        /// </summary>
        public string KILL_CORE_reg_KILL_CORE_String
        {
            get
            {
                return str_KILL_CORE_reg_KILL_CORE;
            }
            set
            {
                if (str_KILL_CORE_reg_KILL_CORE != value)
                {
                    str_KILL_CORE_reg_KILL_CORE = value;
                    NotifyPropertyChanged("KILL_CORE_reg_KILL_CORE_String");
                }
            }
        }
        #endregion
        #region START_ADDRESS_reg properties

        
        /// <summary>
        /// Upper value for the start address, stored as a double beside the address itself. This
        /// setter only stores and notifies; changing it leaves START_ADDRESS_reg_START_ADDRESS as
        /// it is.
        /// </summary>
        public double START_ADDRESS_reg_START_ADDRESS_Max
        {
            get
            {
                return _START_ADDRESS_reg_START_ADDRESS_Max;
            }
            set
            {
                // Double comparison with != follows IEEE rules. NaN never equals itself, so
                // assigning NaN again raises the event each time. 0.0 and -0.0 compare equal, so
                // writing one over the other is ignored.
                if (_START_ADDRESS_reg_START_ADDRESS_Max != value)
                {
                    _START_ADDRESS_reg_START_ADDRESS_Max = value;
                    NotifyPropertyChanged("START_ADDRESS_reg_START_ADDRESS_Max");
                }
            }
        }

        
        /// <summary>
        /// Lower value for the start address. Like Max, it is stored and notified on its own, and
        /// nothing here keeps it below Max.
        /// </summary>
        public double START_ADDRESS_reg_START_ADDRESS_Min
        {
            get
            {
                return _START_ADDRESS_reg_START_ADDRESS_Min;
            }
            set
            {
                if (_START_ADDRESS_reg_START_ADDRESS_Min != value)
                {
                    _START_ADDRESS_reg_START_ADDRESS_Min = value;
                    NotifyPropertyChanged("START_ADDRESS_reg_START_ADDRESS_Min");
                }
            }
        }

        
        /// <summary>
        /// Step value kept beside the start address. This setter does not round
        /// START_ADDRESS_reg_START_ADDRESS to it.
        /// </summary>
        public double START_ADDRESS_reg_START_ADDRESS_Res
        {
            get
            {
                return _START_ADDRESS_reg_START_ADDRESS_Res;
            }
            set
            {
                if (_START_ADDRESS_reg_START_ADDRESS_Res != value)
                {
                    _START_ADDRESS_reg_START_ADDRESS_Res = value;
                    NotifyPropertyChanged("START_ADDRESS_reg_START_ADDRESS_Res");
                }
            }
        }

        
        /// <summary>
        /// The address value itself is stored exactly as given. No check against Min or Max and no
        /// rounding to Res happens here, so a value such as Max + 1 is stored and notified
        /// unchanged.
        /// </summary>
        public double START_ADDRESS_reg_START_ADDRESS
        {
            get
            {
                return _START_ADDRESS_reg_START_ADDRESS;
            }
            set
            {
                if (_START_ADDRESS_reg_START_ADDRESS != value)
                {
                    _START_ADDRESS_reg_START_ADDRESS = value;
                    NotifyPropertyChanged("START_ADDRESS_reg_START_ADDRESS");
                }
            }
        }
        #endregion
        #region CORE_STATUS_reg properties

        
        /// <summary>
        /// Current core status as text, compared by content. Nothing here checks it against
        /// CORE_STATUS_reg_CORE_STATUS_List, so any string can be assigned.
        /// </summary>
        public string CORE_STATUS_reg_CORE_STATUS
        {
            get
            {
                return _CORE_STATUS_reg_CORE_STATUS;
            }
            set
            {
                if (_CORE_STATUS_reg_CORE_STATUS != value)
                {
                    _CORE_STATUS_reg_CORE_STATUS = value;
                    NotifyPropertyChanged("CORE_STATUS_reg_CORE_STATUS");
                }
            }
        }
        
        /// <summary>
        /// Options for the core status. Only assigning a different list instance notifies; in-place
        /// edits to the current list raise nothing.
        /// </summary>
        public List<string> CORE_STATUS_reg_CORE_STATUS_List
        {
            get
            {
                return _CORE_STATUS_reg_CORE_STATUS_List;
            }
            set
            {
                // Reassigning the same list reference counts as no change, even if its items were
                // edited since the last assignment.
                if (_CORE_STATUS_reg_CORE_STATUS_List != value)
                {
                    _CORE_STATUS_reg_CORE_STATUS_List = value;
                    NotifyPropertyChanged("CORE_STATUS_reg_CORE_STATUS_List");
                }
            }
        }

        
        /// <summary>
        /// This flag sits in the CORE_STATUS_reg region but shares no state with the core status
        /// properties. True gives "DEBUGER_MODE_ENABLED" and false gives "DEBUGER_MODE_DISABLED".
        /// Code that compares labels must use that exact text.
        /// </summary>
        public bool DEBUG_MODE_reg_DEBUG_MODE
        {
            get
            {
                return _DEBUG_MODE_reg_DEBUG_MODE;
            }
            set
            {
                if (_DEBUG_MODE_reg_DEBUG_MODE != value)
                {
                    _DEBUG_MODE_reg_DEBUG_MODE = value;
                    NotifyPropertyChanged("DEBUG_MODE_reg_DEBUG_MODE");
                    // Label is chosen from the new flag value after the flag's own event has
                    // already fired.
                    this.DEBUG_MODE_reg_DEBUG_MODE_String = _DEBUG_MODE_reg_DEBUG_MODE ? "DEBUGER_MODE_ENABLED" : "DEBUGER_MODE_DISABLED";
                }
            }
        }

        /// <summary>
        /// Label for the debug mode flag. Direct writes bypass the flag and persist until the flag
        /// changes value.
        /// </summary>
        public string DEBUG_MODE_reg_DEBUG_MODE_String
        {
            get
            {
                return str_DEBUG_MODE_reg_DEBUG_MODE;
            }
            set
            {
                if (str_DEBUG_MODE_reg_DEBUG_MODE != value)
                {
                    str_DEBUG_MODE_reg_DEBUG_MODE = value;
                    NotifyPropertyChanged("DEBUG_MODE_reg_DEBUG_MODE_String");
                }
            }
        }
        #endregion
        #region PANIC_CLEAR_reg properties

        
        /// <summary>
        /// Flag for the panic clear bit. True gives "PANIC_RESET" and false gives "PANIC_IDLE". It
        /// is independent of PANIC_FLAG_reg_PANIC_FLAG; setting one does not change the other.
        /// </summary>
        public bool PANIC_CLEAR_reg_PANIC_CLEAR
        {
            get
            {
                return _PANIC_CLEAR_reg_PANIC_CLEAR;
            }
            set
            {
                if (_PANIC_CLEAR_reg_PANIC_CLEAR != value)
                {
                    _PANIC_CLEAR_reg_PANIC_CLEAR = value;
                    NotifyPropertyChanged("PANIC_CLEAR_reg_PANIC_CLEAR");
                    // For example, true to false writes PANIC_IDLE into the label and raises its
                    // event, after the flag's event.
                    this.PANIC_CLEAR_reg_PANIC_CLEAR_String = _PANIC_CLEAR_reg_PANIC_CLEAR ? "PANIC_RESET" : "PANIC_IDLE";
                }
            }
        }

        /// <summary>
        /// Label for the panic clear flag, notified only when its text actually changes.
        /// </summary>
        public string PANIC_CLEAR_reg_PANIC_CLEAR_String
        {
            get
            {
                return str_PANIC_CLEAR_reg_PANIC_CLEAR;
            }
            set
            {
                if (str_PANIC_CLEAR_reg_PANIC_CLEAR != value)
                {
                    str_PANIC_CLEAR_reg_PANIC_CLEAR = value;
                    NotifyPropertyChanged("PANIC_CLEAR_reg_PANIC_CLEAR_String");
                }
            }
        }
        #endregion
        #region PANIC_PARITY_MASK_reg properties

        
        /// <summary>
        /// First of twelve mask flags in this region. Each is a flag-and-label pair with the same
        /// shape: true gives "NOT_MASKED" and false gives "MASKED". For example, setting this from
        /// true to false writes MASKED.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM1_BANK3_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK_reg_DM1_BANK3_MASK;
            }
            set
            {
                if (_PANIC_PARITY_MASK_reg_DM1_BANK3_MASK != value)
                {
                    _PANIC_PARITY_MASK_reg_DM1_BANK3_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM1_BANK3_MASK");
                    // The label is written through its property so it notifies independently,
                    // after the flag's own event.
                    this.PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String = _PANIC_PARITY_MASK_reg_DM1_BANK3_MASK ? "NOT_MASKED" : "MASKED";
                }
            }
        }

        /// <summary>
        /// Label for DM1 bank 3. Its public setter can hold any text until the flag next changes.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String
        {
            get
            {
                return str_PANIC_PARITY_MASK_reg_DM1_BANK3_MASK;
            }
            set
            {
                if (str_PANIC_PARITY_MASK_reg_DM1_BANK3_MASK != value)
                {
                    str_PANIC_PARITY_MASK_reg_DM1_BANK3_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String");
                }
            }
        }

        
        /// <summary>
        /// Same pattern for DM1 bank 2. Its state is separate from the other banks, so changing it
        /// never raises events for another bank's properties.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM1_BANK2_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK_reg_DM1_BANK2_MASK;
            }
            set
            {
                if (_PANIC_PARITY_MASK_reg_DM1_BANK2_MASK != value)
                {
                    _PANIC_PARITY_MASK_reg_DM1_BANK2_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM1_BANK2_MASK");
                    // True writes NOT_MASKED and false writes MASKED.
                    this.PANIC_PARITY_MASK_reg_DM1_BANK2_MASK_String = _PANIC_PARITY_MASK_reg_DM1_BANK2_MASK ? "NOT_MASKED" : "MASKED";
                }
            }
        }

        /// <summary>
        /// Label for DM1 bank 2, notified only on a content change.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_DM1_BANK2_MASK_String
        {
            get
            {
                return str_PANIC_PARITY_MASK_reg_DM1_BANK2_MASK;
            }
            set
            {
                if (str_PANIC_PARITY_MASK_reg_DM1_BANK2_MASK != value)
                {
                    str_PANIC_PARITY_MASK_reg_DM1_BANK2_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM1_BANK2_MASK_String");
                }
            }
        }

        
        /// <summary>
        /// DM1 bank 1 mask flag, with the same true-to-NOT_MASKED mapping.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM1_BANK1_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK_reg_DM1_BANK1_MASK;
            }
            set
            {
                if (_PANIC_PARITY_MASK_reg_DM1_BANK1_MASK != value)
                {
                    _PANIC_PARITY_MASK_reg_DM1_BANK1_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM1_BANK1_MASK");
                    this.PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_String = _PANIC_PARITY_MASK_reg_DM1_BANK1_MASK ? "NOT_MASKED" : "MASKED";
                }
            }
        }

        /// <summary>
        /// Label for DM1 bank 1.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_String
        {
            get
            {
                return str_PANIC_PARITY_MASK_reg_DM1_BANK1_MASK;
            }
            set
            {
                if (str_PANIC_PARITY_MASK_reg_DM1_BANK1_MASK != value)
                {
                    str_PANIC_PARITY_MASK_reg_DM1_BANK1_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_String");
                }
            }
        }

        
        /// <summary>
        /// DM1 bank 0 mask flag. It completes the four DM1 banks, each with its own field and
        /// label.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM1_BANK0_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK_reg_DM1_BANK0_MASK;
            }
            set
            {
                if (_PANIC_PARITY_MASK_reg_DM1_BANK0_MASK != value)
                {
                    _PANIC_PARITY_MASK_reg_DM1_BANK0_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM1_BANK0_MASK");
                    this.PANIC_PARITY_MASK_reg_DM1_BANK0_MASK_String = _PANIC_PARITY_MASK_reg_DM1_BANK0_MASK ? "NOT_MASKED" : "MASKED";
                }
            }
        }

        /// <summary>
        /// Label for DM1 bank 0.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_DM1_BANK0_MASK_String
        {
            get
            {
                return str_PANIC_PARITY_MASK_reg_DM1_BANK0_MASK;
            }
            set
            {
                if (str_PANIC_PARITY_MASK_reg_DM1_BANK0_MASK != value)
                {
                    str_PANIC_PARITY_MASK_reg_DM1_BANK0_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM1_BANK0_MASK_String");
                }
            }
        }

        
        /// <summary>
        /// DM0 bank 3 mask flag. The DM0 banks repeat the DM1 layout with separate fields, so DM0
        /// and DM1 flags never affect each other.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM0_BANK3_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK_reg_DM0_BANK3_MASK;
            }
            set
            {
                if (_PANIC_PARITY_MASK_reg_DM0_BANK3_MASK != value)
                {
                    _PANIC_PARITY_MASK_reg_DM0_BANK3_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM0_BANK3_MASK");
                    this.PANIC_PARITY_MASK_reg_DM0_BANK3_MASK_String = _PANIC_PARITY_MASK_reg_DM0_BANK3_MASK ? "NOT_MASKED" : "MASKED";
                }
            }
        }

        /// <summary>
        /// Label for DM0 bank 3.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_DM0_BANK3_MASK_String
        {
            get
            {
                return str_PANIC_PARITY_MASK_reg_DM0_BANK3_MASK;
            }
            set
            {
                if (str_PANIC_PARITY_MASK_reg_DM0_BANK3_MASK != value)
                {
                    str_PANIC_PARITY_MASK_reg_DM0_BANK3_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM0_BANK3_MASK_String");
                }
            }
        }

        
        /// <summary>
        /// DM0 bank 2 mask flag. Assigning the current value is ignored, as in every setter here.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM0_BANK2_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK_reg_DM0_BANK2_MASK;
            }
            set
            {
                if (_PANIC_PARITY_MASK_reg_DM0_BANK2_MASK != value)
                {
                    _PANIC_PARITY_MASK_reg_DM0_BANK2_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM0_BANK2_MASK");
                    this.PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_String = _PANIC_PARITY_MASK_reg_DM0_BANK2_MASK ? "NOT_MASKED" : "MASKED";
                }
            }
        }

        /// <summary>
        /// Label for DM0 bank 2.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_String
        {
            get
            {
                return str_PANIC_PARITY_MASK_reg_DM0_BANK2_MASK;
            }
            set
            {
                if (str_PANIC_PARITY_MASK_reg_DM0_BANK2_MASK != value)
                {
                    str_PANIC_PARITY_MASK_reg_DM0_BANK2_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM0_BANK2_MASK_String");
                }
            }
        }

        
        /// <summary>
        /// DM0 bank 1 mask flag.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM0_BANK1_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK_reg_DM0_BANK1_MASK;
            }
            set
            {
                if (_PANIC_PARITY_MASK_reg_DM0_BANK1_MASK != value)
                {
                    _PANIC_PARITY_MASK_reg_DM0_BANK1_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM0_BANK1_MASK");
                    this.PANIC_PARITY_MASK_reg_DM0_BANK1_MASK_String = _PANIC_PARITY_MASK_reg_DM0_BANK1_MASK ? "NOT_MASKED" : "MASKED";
                }
            }
        }

        /// <summary>
        /// Label for DM0 bank 1.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_DM0_BANK1_MASK_String
        {
            get
            {
                return str_PANIC_PARITY_MASK_reg_DM0_BANK1_MASK;
            }
            set
            {
                if (str_PANIC_PARITY_MASK_reg_DM0_BANK1_MASK != value)
                {
                    str_PANIC_PARITY_MASK_reg_DM0_BANK1_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM0_BANK1_MASK_String");
                }
            }
        }

        
        /// <summary>
        /// DM0 bank 0 mask flag, the last of the eight bank-level masks.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM0_BANK0_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK_reg_DM0_BANK0_MASK;
            }
            set
            {
                if (_PANIC_PARITY_MASK_reg_DM0_BANK0_MASK != value)
                {
                    _PANIC_PARITY_MASK_reg_DM0_BANK0_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM0_BANK0_MASK");
                    this.PANIC_PARITY_MASK_reg_DM0_BANK0_MASK_String = _PANIC_PARITY_MASK_reg_DM0_BANK0_MASK ? "NOT_MASKED" : "MASKED";
                }
            }
        }

        /// <summary>
        /// Label for DM0 bank 0.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_DM0_BANK0_MASK_String
        {
            get
            {
                return str_PANIC_PARITY_MASK_reg_DM0_BANK0_MASK;
            }
            set
            {
                if (str_PANIC_PARITY_MASK_reg_DM0_BANK0_MASK != value)
                {
                    str_PANIC_PARITY_MASK_reg_DM0_BANK0_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM0_BANK0_MASK_String");
                }
            }
        }

        
        /// <summary>
        /// PM1 mask flag, with the same NOT_MASKED and MASKED labels as the bank masks.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_PM1_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK_reg_PM1_MASK;
            }
            set
            {
                if (_PANIC_PARITY_MASK_reg_PM1_MASK != value)
                {
                    _PANIC_PARITY_MASK_reg_PM1_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_PM1_MASK");
                    this.PANIC_PARITY_MASK_reg_PM1_MASK_String = _PANIC_PARITY_MASK_reg_PM1_MASK ? "NOT_MASKED" : "MASKED";
                }
            }
        }

        /// <summary>
        /// Label for the PM1 mask.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_PM1_MASK_String
        {
            get
            {
                return str_PANIC_PARITY_MASK_reg_PM1_MASK;
            }
            set
            {
                if (str_PANIC_PARITY_MASK_reg_PM1_MASK != value)
                {
                    str_PANIC_PARITY_MASK_reg_PM1_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_PM1_MASK_String");
                }
            }
        }

        
        /// <summary>
        /// PM0 mask flag, stored separately from PM1.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_PM0_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK_reg_PM0_MASK;
            }
            set
            {
                if (_PANIC_PARITY_MASK_reg_PM0_MASK != value)
                {
                    _PANIC_PARITY_MASK_reg_PM0_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_PM0_MASK");
                    this.PANIC_PARITY_MASK_reg_PM0_MASK_String = _PANIC_PARITY_MASK_reg_PM0_MASK ? "NOT_MASKED" : "MASKED";
                }
            }
        }

        /// <summary>
        /// Label for the PM0 mask.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_PM0_MASK_String
        {
            get
            {
                return str_PANIC_PARITY_MASK_reg_PM0_MASK;
            }
            set
            {
                if (str_PANIC_PARITY_MASK_reg_PM0_MASK != value)
                {
                    str_PANIC_PARITY_MASK_reg_PM0_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_PM0_MASK_String");
                }
            }
        }

        
        /// <summary>
        /// ASRC1 mask flag.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_ASRC1_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK_reg_ASRC1_MASK;
            }
            set
            {
                if (_PANIC_PARITY_MASK_reg_ASRC1_MASK != value)
                {
                    _PANIC_PARITY_MASK_reg_ASRC1_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_ASRC1_MASK");
                    this.PANIC_PARITY_MASK_reg_ASRC1_MASK_String = _PANIC_PARITY_MASK_reg_ASRC1_MASK ? "NOT_MASKED" : "MASKED";
                }
            }
        }

        /// <summary>
        /// Label for the ASRC1 mask.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_ASRC1_MASK_String
        {
            get
            {
                return str_PANIC_PARITY_MASK_reg_ASRC1_MASK;
            }
            set
            {
                if (str_PANIC_PARITY_MASK_reg_ASRC1_MASK != value)
                {
                    str_PANIC_PARITY_MASK_reg_ASRC1_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_ASRC1_MASK_String");
                }
            }
        }

        
        /// <summary>
        /// ASRC0 mask flag, the twelfth and last mask in this region.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_ASRC0_MASK
        {
            get
            {
                return _PANIC_PARITY_MASK_reg_ASRC0_MASK;
            }
            set
            {
                if (_PANIC_PARITY_MASK_reg_ASRC0_MASK != value)
                {
                    _PANIC_PARITY_MASK_reg_ASRC0_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_ASRC0_MASK");
                    this.PANIC_PARITY_MASK_reg_ASRC0_MASK_String = _PANIC_PARITY_MASK_reg_ASRC0_MASK ? "NOT_MASKED" : "MASKED";
                }
            }
        }

        /// <summary>
        /// Label for the ASRC0 mask. Like every label here, a direct write persists until its flag
        /// changes.
        /// </summary>
        public string PANIC_PARITY_MASK_reg_ASRC0_MASK_String
        {
            get
            {
                return str_PANIC_PARITY_MASK_reg_ASRC0_MASK;
            }
            set
            {
                if (str_PANIC_PARITY_MASK_reg_ASRC0_MASK != value)
                {
                    str_PANIC_PARITY_MASK_reg_ASRC0_MASK = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK_reg_ASRC0_MASK_String");
                }
            }
        }
        #endregion
        #region PANIC_SOFTWARE_MASK_reg properties

        
        /// <summary>
        /// Software panic mask flag. It uses the same mapping as the parity masks: true gives
        /// NOT_MASKED and false gives MASKED.
        /// </summary>
        public bool PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE
        {
            get
            {
                return _PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE;
            }
            set
            {
                if (_PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE != value)
                {
                    _PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE = value;
                    NotifyPropertyChanged("PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE");
                    // False writes MASKED, for example, and the label's event follows the flag's
                    // event.
                    this.PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE_String = _PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE ? "NOT_MASKED" : "MASKED";
                }
            }
        }

        /// <summary>
        /// Label for the software panic mask.
        /// </summary>
        public string PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE_String
        {
            get
            {
                return str_PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE;
            }
            set
            {
                if (str_PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE != value)
                {
                    str_PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE = value;
                    NotifyPropertyChanged("PANIC_SOFTWARE_MASK_reg_PANIC_SOFTWARE_String");
                }
            }
        }
        #endregion
        #region PANIC_WD_MASK_reg properties

        
        /// <summary>
        /// Watchdog panic mask flag. Its label mapping matches the other masks.
        /// </summary>
        public bool PANIC_WD_MASK_reg_PANIC_WD
        {
            get
            {
                return _PANIC_WD_MASK_reg_PANIC_WD;
            }
            set
            {
                if (_PANIC_WD_MASK_reg_PANIC_WD != value)
                {
                    _PANIC_WD_MASK_reg_PANIC_WD = value;
                    NotifyPropertyChanged("PANIC_WD_MASK_reg_PANIC_WD");
                    this.PANIC_WD_MASK_reg_PANIC_WD_String = _PANIC_WD_MASK_reg_PANIC_WD ? "NOT_MASKED" : "MASKED";
                }
            }
        }

        /// <summary>
        /// Label for the watchdog panic mask.
        /// </summary>
        public string PANIC_WD_MASK_reg_PANIC_WD_String
        {
            get
            {
                return str_PANIC_WD_MASK_reg_PANIC_WD;
            }
            set
            {
                if (str_PANIC_WD_MASK_reg_PANIC_WD != value)
                {
                    str_PANIC_WD_MASK_reg_PANIC_WD = value;
                    NotifyPropertyChanged("PANIC_WD_MASK_reg_PANIC_WD_String");
                }
            }
        }
        #endregion
        #region PANIC_STACK_MASK_reg properties

        
        /// <summary>
        /// Stack panic mask flag. It is stored separately from PANIC_CODE_reg_ERR_STACK, and
        /// neither updates the other.
        /// </summary>
        public bool PANIC_STACK_MASK_reg_PANIC_STACK
        {
            get
            {
                return _PANIC_STACK_MASK_reg_PANIC_STACK;
            }
            set
            {
                if (_PANIC_STACK_MASK_reg_PANIC_STACK != value)
                {
                    _PANIC_STACK_MASK_reg_PANIC_STACK = value;
                    NotifyPropertyChanged("PANIC_STACK_MASK_reg_PANIC_STACK");
                    this.PANIC_STACK_MASK_reg_PANIC_STACK_String = _PANIC_STACK_MASK_reg_PANIC_STACK ? "NOT_MASKED" : "MASKED";
                }
            }
        }

        /// <summary>
        /// Label for the stack panic mask.
        /// </summary>
        public string PANIC_STACK_MASK_reg_PANIC_STACK_String
        {
            get
            {
                return str_PANIC_STACK_MASK_reg_PANIC_STACK;
            }
            set
            {
                if (str_PANIC_STACK_MASK_reg_PANIC_STACK != value)
                {
                    str_PANIC_STACK_MASK_reg_PANIC_STACK = value;
                    NotifyPropertyChanged("PANIC_STACK_MASK_reg_PANIC_STACK_String");
                }
            }
        }
        #endregion
        #region PANIC_LOOP_MASK_reg properties

        
        /// <summary>
        /// Loop panic mask flag. It is independent of PANIC_CODE_reg_ERR_LOOP.
        /// </summary>
        public bool PANIC_LOOP_MASK_reg_PANIC_LOOP
        {
            get
            {
                return _PANIC_LOOP_MASK_reg_PANIC_LOOP;
            }
            set
            {
                if (_PANIC_LOOP_MASK_reg_PANIC_LOOP != value)
                {
                    _PANIC_LOOP_MASK_reg_PANIC_LOOP = value;
                    NotifyPropertyChanged("PANIC_LOOP_MASK_reg_PANIC_LOOP");
                    this.PANIC_LOOP_MASK_reg_PANIC_LOOP_String = _PANIC_LOOP_MASK_reg_PANIC_LOOP ? "NOT_MASKED" : "MASKED";
                }
            }
        }

        /// <summary>
        /// Label for the loop panic mask.
        /// </summary>
        public string PANIC_LOOP_MASK_reg_PANIC_LOOP_String
        {
            get
            {
                return str_PANIC_LOOP_MASK_reg_PANIC_LOOP;
            }
            set
            {
                if (str_PANIC_LOOP_MASK_reg_PANIC_LOOP != value)
                {
                    str_PANIC_LOOP_MASK_reg_PANIC_LOOP = value;
                    NotifyPropertyChanged("PANIC_LOOP_MASK_reg_PANIC_LOOP_String");
                }
            }
        }
        #endregion
        #region PANIC_FLAG_reg properties

        
        /// <summary>
        /// Panic flag bit. True gives "PANIC_HAPPENED" and false gives "IDLE". Setting
        /// PANIC_CLEAR_reg_PANIC_CLEAR does not reset this property; each is changed only through
        /// its own setter.
        /// </summary>
        public bool PANIC_FLAG_reg_PANIC_FLAG
        {
            get
            {
                return _PANIC_FLAG_reg_PANIC_FLAG;
            }
            set
            {
                if (_PANIC_FLAG_reg_PANIC_FLAG != value)
                {
                    _PANIC_FLAG_reg_PANIC_FLAG = value;
                    NotifyPropertyChanged("PANIC_FLAG_reg_PANIC_FLAG");
                    // For example, false to true writes PANIC_HAPPENED and notifies the label
                    // after the flag.
                    this.PANIC_FLAG_reg_PANIC_FLAG_String = _PANIC_FLAG_reg_PANIC_FLAG ? "PANIC_HAPPENED" : "IDLE";
                }
            }
        }

        /// <summary>
        /// Label for the panic flag.
        /// </summary>
        public string PANIC_FLAG_reg_PANIC_FLAG_String
        {
            get
            {
                return str_PANIC_FLAG_reg_PANIC_FLAG;
            }
            set
            {
                if (str_PANIC_FLAG_reg_PANIC_FLAG != value)
                {
                    str_PANIC_FLAG_reg_PANIC_FLAG = value;
                    NotifyPropertyChanged("PANIC_FLAG_reg_PANIC_FLAG_String");
                }
            }
        }
        #endregion
        #region PANIC_CODE_reg properties

        
        /// <summary>
        /// First of three panic code flags. Each has its own field, so more than one can be true at
        /// once and each label updates on its own. True gives "SOFT" and false gives "NORMAL".
        /// </summary>
        public bool PANIC_CODE_reg_ERR_SOFT
        {
            get
            {
                return _PANIC_CODE_reg_ERR_SOFT;
            }
            set
            {
                if (_PANIC_CODE_reg_ERR_SOFT != value)
                {
                    _PANIC_CODE_reg_ERR_SOFT = value;
                    NotifyPropertyChanged("PANIC_CODE_reg_ERR_SOFT");
                    // A NORMAL label here says nothing about the other two codes, which keep their
                    // own labels.
                    this.PANIC_CODE_reg_ERR_SOFT_String = _PANIC_CODE_reg_ERR_SOFT ? "SOFT" : "NORMAL";
                }
            }
        }

        /// <summary>
        /// Label for the soft error code.
        /// </summary>
        public string PANIC_CODE_reg_ERR_SOFT_String
        {
            get
            {
                return str_PANIC_CODE_reg_ERR_SOFT;
            }
            set
            {
                if (str_PANIC_CODE_reg_ERR_SOFT != value)
                {
                    str_PANIC_CODE_reg_ERR_SOFT = value;
                    NotifyPropertyChanged("PANIC_CODE_reg_ERR_SOFT_String");
                }
            }
        }

        
        /// <summary>
        /// Loop error code flag. True gives "LOOP" and false gives "NORMAL".
        /// </summary>
        public bool PANIC_CODE_reg_ERR_LOOP
        {
            get
            {
                return _PANIC_CODE_reg_ERR_LOOP;
            }
            set
            {
                if (_PANIC_CODE_reg_ERR_LOOP != value)
                {
                    _PANIC_CODE_reg_ERR_LOOP = value;
                    NotifyPropertyChanged("PANIC_CODE_reg_ERR_LOOP");
                    this.PANIC_CODE_reg_ERR_LOOP_String = _PANIC_CODE_reg_ERR_LOOP ? "LOOP" : "NORMAL";
                }
            }
        }

        /// <summary>
        /// Label for the loop error code.
        /// </summary>
        public string PANIC_CODE_reg_ERR_LOOP_String
        {
            get
            {
                return str_PANIC_CODE_reg_ERR_LOOP;
            }
            set
            {
                if (str_PANIC_CODE_reg_ERR_LOOP != value)
                {
                    str_PANIC_CODE_reg_ERR_LOOP = value;
                    NotifyPropertyChanged("PANIC_CODE_reg_ERR_LOOP_String");
                }
            }
        }

        
        /// <summary>
        /// Stack error code flag. True gives "STACK" and false gives "NORMAL".
        /// </summary>
        public bool PANIC_CODE_reg_ERR_STACK
        {
            get
            {
                return _PANIC_CODE_reg_ERR_STACK;
            }
            set
            {
                if (_PANIC_CODE_reg_ERR_STACK != value)
                {
                    _PANIC_CODE_reg_ERR_STACK = value;
                    NotifyPropertyChanged("PANIC_CODE_reg_ERR_STACK");
                    // For example, true writes STACK and raises PANIC_CODE_reg_ERR_STACK_String
                    // unless that text was already stored.
                    this.PANIC_CODE_reg_ERR_STACK_String = _PANIC_CODE_reg_ERR_STACK ? "STACK" : "NORMAL";
                }
            }
        }

        /// <summary>
        /// Label for the stack error code, the last flag-and-label pair in this group.
        /// </summary>
        public string PANIC_CODE_reg_ERR_STACK_String
        {
            get
            {
                return str_PANIC_CODE_reg_ERR_STACK;
            }
            set
            {
                if (str_PANIC_CODE_reg_ERR_STACK != value)
                {
                    str_PANIC_CODE_reg_ERR_STACK = value;
                    NotifyPropertyChanged("PANIC_CODE_reg_ERR_STACK_String");
                }
            }
        }
        #endregion
    }
}
