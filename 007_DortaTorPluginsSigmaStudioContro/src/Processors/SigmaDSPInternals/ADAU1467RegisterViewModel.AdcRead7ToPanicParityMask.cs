/*
 * Keeps observable state for a block of register fields in a view model. Each public property
 * wraps one private backing field, and its setter writes the field and calls NotifyPropertyChanged
 * with the property's own name only when the incoming value differs from the stored one. Numeric
 * fields come in sets of four doubles: the value plus _Max, _Min and _Res, each stored
 * independently of the others. Choice fields pair a selected string with a List<string> of
 * options. Flag fields pair a bool with a _String twin that the bool setter rewrites to "1" or
 * "0". No call order is needed, and every backing field starts at its type default (0, false or
 * null) until it is assigned.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals {
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged {
        /// <summary>
        /// Doubles default to 0.0, so a fresh instance reports _Max, _Min, _Res and the value all
        /// as 0 until something assigns them; nothing here derives one of the four from another.
        /// </summary>
        private double _ADC_READ7_reg_ADC_VALUE_Max;
        private double _ADC_READ7_reg_ADC_VALUE_Min;
        private double _ADC_READ7_reg_ADC_VALUE_Res;
        private double _ADC_READ7_reg_ADC_VALUE;
        private double _PLL_CTRL0_reg_PLL_FBDIVIDER_Max;
        private double _PLL_CTRL0_reg_PLL_FBDIVIDER_Min;
        private double _PLL_CTRL0_reg_PLL_FBDIVIDER_Res;
        private double _PLL_CTRL0_reg_PLL_FBDIVIDER;
        /// <summary>
        /// Selected-option strings start null; the matching _List field holds the options, and no
        /// code here checks that the selection appears in that list.
        /// </summary>
        private string _PLL_CTRL1_reg_PLL_DIV;
        /// <summary>
        /// Option lists also start null, so a binding that reads the list before it is assigned
        /// gets null rather than an empty list.
        /// </summary>
        private List<string> _PLL_CTRL1_reg_PLL_DIV_List;
        private string _PLL_CLK_SRC_reg_CLKSRC;
        private List<string> _PLL_CLK_SRC_reg_CLKSRC_List;
        /// <summary>
        /// Flag fields start false while their _String twins start null, so the string reads null,
        /// not "0", until the flag is first set to true.
        /// </summary>
        private bool _PLL_ENABLE_reg_PLL_ENABLE;
        private string _PLL_ENABLE_reg_PLL_ENABLE_String;
        private bool _PLL_LOCK_reg_PLL_LOCK;
        private string _PLL_LOCK_reg_PLL_LOCK_String;
        private string _MCLK_OUT_reg_CLKOUT_RATE;
        private List<string> _MCLK_OUT_reg_CLKOUT_RATE_List;
        private bool _MCLK_OUT_reg_CLKOUT_ENABLE;
        private string _MCLK_OUT_reg_CLKOUT_ENABLE_String;
        private bool _PLL_WATCHDOG_reg_PLL_WATCHDOG;
        private string _PLL_WATCHDOG_reg_PLL_WATCHDOG_String;
        private double _CLK_GEN1_M_reg_CLOCKGEN1_M_Max;
        private double _CLK_GEN1_M_reg_CLOCKGEN1_M_Min;
        private double _CLK_GEN1_M_reg_CLOCKGEN1_M_Res;
        private double _CLK_GEN1_M_reg_CLOCKGEN1_M;
        private double _CLK_GEN1_N_reg_CLOCKGEN1_N_Max;
        private double _CLK_GEN1_N_reg_CLOCKGEN1_N_Min;
        private double _CLK_GEN1_N_reg_CLOCKGEN1_N_Res;
        private double _CLK_GEN1_N_reg_CLOCKGEN1_N;
        private double _CLK_GEN2_M_reg_CLOCKGEN2_M_Max;
        private double _CLK_GEN2_M_reg_CLOCKGEN2_M_Min;
        private double _CLK_GEN2_M_reg_CLOCKGEN2_M_Res;
        private double _CLK_GEN2_M_reg_CLOCKGEN2_M;
        private double _CLK_GEN2_N_reg_CLOCKGEN2_N_Max;
        private double _CLK_GEN2_N_reg_CLOCKGEN2_N_Min;
        private double _CLK_GEN2_N_reg_CLOCKGEN2_N_Res;
        private double _CLK_GEN2_N_reg_CLOCKGEN2_N;
        private double _CLK_GEN3_M_reg_CLOCKGEN3_M_Max;
        private double _CLK_GEN3_M_reg_CLOCKGEN3_M_Min;
        private double _CLK_GEN3_M_reg_CLOCKGEN3_M_Res;
        private double _CLK_GEN3_M_reg_CLOCKGEN3_M;
        private double _CLK_GEN3_N_reg_CLOCKGEN3_N_Max;
        private double _CLK_GEN3_N_reg_CLOCKGEN3_N_Min;
        private double _CLK_GEN3_N_reg_CLOCKGEN3_N_Res;
        private double _CLK_GEN3_N_reg_CLOCKGEN3_N;
        private string _CLK_GEN3_SRC_reg_CLK_GEN3_SRC;
        private List<string> _CLK_GEN3_SRC_reg_CLK_GEN3_SRC_List;
        private string _CLK_GEN3_SRC_reg_FREF_PIN;
        private List<string> _CLK_GEN3_SRC_reg_FREF_PIN_List;
        private bool _CLK_GEN3_LOCK_reg_GEN3_LOCK;
        private string _CLK_GEN3_LOCK_reg_GEN3_LOCK_String;
        private bool _HIBERNATE_reg_HIBERNATE;
        private string _HIBERNATE_reg_HIBERNATE_String;
        private string _START_PULSE_reg_START_PULSE;
        private List<string> _START_PULSE_reg_START_PULSE_List;
        private bool _START_CORE_reg_START_CORE;
        private string _START_CORE_reg_START_CORE_String;
        private double _START_ADDRESS_reg_START_ADDRESS_Max;
        private double _START_ADDRESS_reg_START_ADDRESS_Min;
        private double _START_ADDRESS_reg_START_ADDRESS_Res;
        private double _START_ADDRESS_reg_START_ADDRESS;
        private string _CORE_STATUS_reg_CORE_STATUS;
        private List<string> _CORE_STATUS_reg_CORE_STATUS_List;
        private bool _PANIC_CLEAR_reg_PANIC_CLEAR;
        private string _PANIC_CLEAR_reg_PANIC_CLEAR_String;
        private bool _PANIC_PARITY_MASK_reg_DM1_BANK3_MASK;
        private string _PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String;
        /// <summary>
        /// Last flag field in this block; its setter writes a _String twin in the same way as the
        /// flags above.
        /// </summary>
        private bool _PANIC_PARITY_MASK_reg_DM1_BANK2_MASK;

        /// <summary>
        /// Double setters compare with !=. A NaN assignment therefore always counts as a change,
        /// since NaN never equals itself, and notifies every time. Switching between 0.0 and -0.0
        /// counts as equal and raises nothing.
        /// </summary>
        public double ADC_READ7_reg_ADC_VALUE_Max {
            get => _ADC_READ7_reg_ADC_VALUE_Max; set {
                if (_ADC_READ7_reg_ADC_VALUE_Max != value) { _ADC_READ7_reg_ADC_VALUE_Max = value; NotifyPropertyChanged("ADC_READ7_reg_ADC_VALUE_Max"); }
            }
        }
        public double ADC_READ7_reg_ADC_VALUE_Min {
            get => _ADC_READ7_reg_ADC_VALUE_Min; set {
                if (_ADC_READ7_reg_ADC_VALUE_Min != value) { _ADC_READ7_reg_ADC_VALUE_Min = value; NotifyPropertyChanged("ADC_READ7_reg_ADC_VALUE_Min"); }
            }
        }
        public double ADC_READ7_reg_ADC_VALUE_Res {
            get => _ADC_READ7_reg_ADC_VALUE_Res; set {
                if (_ADC_READ7_reg_ADC_VALUE_Res != value) { _ADC_READ7_reg_ADC_VALUE_Res = value; NotifyPropertyChanged("ADC_READ7_reg_ADC_VALUE_Res"); }
            }
        }
        /// <summary>
        /// Stores the value exactly as given: the setter does not compare it with
        /// ADC_READ7_reg_ADC_VALUE_Min or _Max or round it to _Res. With Min 0 and Max 100, for
        /// example, an assignment of 150 is kept as 150 and notified.
        /// </summary>
        public double ADC_READ7_reg_ADC_VALUE {
            get => _ADC_READ7_reg_ADC_VALUE; set {
                if (_ADC_READ7_reg_ADC_VALUE != value) { _ADC_READ7_reg_ADC_VALUE = value; NotifyPropertyChanged("ADC_READ7_reg_ADC_VALUE"); }
            }
        }
        /// <summary>
        /// The notification name is a string literal equal to the property name; a rename must
        /// change the literal as well, or listeners keyed on the new name are told nothing.
        /// </summary>
        public double PLL_CTRL0_reg_PLL_FBDIVIDER_Max {
            get => _PLL_CTRL0_reg_PLL_FBDIVIDER_Max; set {
                if (_PLL_CTRL0_reg_PLL_FBDIVIDER_Max != value) { _PLL_CTRL0_reg_PLL_FBDIVIDER_Max = value; NotifyPropertyChanged("PLL_CTRL0_reg_PLL_FBDIVIDER_Max"); }
            }
        }
        public double PLL_CTRL0_reg_PLL_FBDIVIDER_Min {
            get => _PLL_CTRL0_reg_PLL_FBDIVIDER_Min; set {
                if (_PLL_CTRL0_reg_PLL_FBDIVIDER_Min != value) { _PLL_CTRL0_reg_PLL_FBDIVIDER_Min = value; NotifyPropertyChanged("PLL_CTRL0_reg_PLL_FBDIVIDER_Min"); }
            }
        }
        public double PLL_CTRL0_reg_PLL_FBDIVIDER_Res {
            get => _PLL_CTRL0_reg_PLL_FBDIVIDER_Res; set {
                if (_PLL_CTRL0_reg_PLL_FBDIVIDER_Res != value) { _PLL_CTRL0_reg_PLL_FBDIVIDER_Res = value; NotifyPropertyChanged("PLL_CTRL0_reg_PLL_FBDIVIDER_Res"); }
            }
        }
        /// <summary>
        /// Assigning the same value twice raises one notification: the first call changes the
        /// field, and the second sees equality and returns without calling NotifyPropertyChanged.
        /// </summary>
        public double PLL_CTRL0_reg_PLL_FBDIVIDER {
            get => _PLL_CTRL0_reg_PLL_FBDIVIDER; set {
                if (_PLL_CTRL0_reg_PLL_FBDIVIDER != value) { _PLL_CTRL0_reg_PLL_FBDIVIDER = value; NotifyPropertyChanged("PLL_CTRL0_reg_PLL_FBDIVIDER"); }
            }
        }
        /// <summary>
        /// String comparison uses value equality, so a different string instance with the same
        /// characters is not a change. Going from null to "" is a change and notifies.
        /// </summary>
        public string PLL_CTRL1_reg_PLL_DIV {
            get => _PLL_CTRL1_reg_PLL_DIV; set {
                if (_PLL_CTRL1_reg_PLL_DIV != value) { _PLL_CTRL1_reg_PLL_DIV = value; NotifyPropertyChanged("PLL_CTRL1_reg_PLL_DIV"); }
            }
        }
        /// <summary>
        /// Lists are compared by reference, so adding to or removing from the current list in place
        /// raises nothing. Only assigning a different List&lt;string&gt; instance notifies, even if
        /// its contents match the old one.
        /// </summary>
        public List<string> PLL_CTRL1_reg_PLL_DIV_List {
            get => _PLL_CTRL1_reg_PLL_DIV_List; set {
                if (_PLL_CTRL1_reg_PLL_DIV_List != value) { _PLL_CTRL1_reg_PLL_DIV_List = value; NotifyPropertyChanged("PLL_CTRL1_reg_PLL_DIV_List"); }
            }
        }
        public string PLL_CLK_SRC_reg_CLKSRC {
            get => _PLL_CLK_SRC_reg_CLKSRC; set {
                if (_PLL_CLK_SRC_reg_CLKSRC != value) { _PLL_CLK_SRC_reg_CLKSRC = value; NotifyPropertyChanged("PLL_CLK_SRC_reg_CLKSRC"); }
            }
        }
        /// <summary>
        /// As with the other option lists, replace the whole list to make a bound view re-read it.
        /// </summary>
        public List<string> PLL_CLK_SRC_reg_CLKSRC_List {
            get => _PLL_CLK_SRC_reg_CLKSRC_List; set {
                if (_PLL_CLK_SRC_reg_CLKSRC_List != value) { _PLL_CLK_SRC_reg_CLKSRC_List = value; NotifyPropertyChanged("PLL_CLK_SRC_reg_CLKSRC_List"); }
            }
        }
        /// <summary>
        /// On a change, the flag setter stores the bool, notifies for the bool, then assigns the
        /// _String twin through its property, which notifies a second time. Listeners therefore see
        /// the bool event before the string event.
        /// </summary>
        public bool PLL_ENABLE_reg_PLL_ENABLE {
            get => _PLL_ENABLE_reg_PLL_ENABLE; set {
                if (_PLL_ENABLE_reg_PLL_ENABLE != value) {
                    // Example from a new instance: setting true stores true and sets the string to
                    // "1", and setting false afterwards sets it to "0". Setting false first
                    // changes nothing, so the string stays null.
                    _PLL_ENABLE_reg_PLL_ENABLE = value; NotifyPropertyChanged("PLL_ENABLE_reg_PLL_ENABLE"); PLL_ENABLE_reg_PLL_ENABLE_String = (_PLL_ENABLE_reg_PLL_ENABLE ? "1" : "0");
                }
            }
        }
        /// <summary>
        /// Syncing runs one way: assigning "1" or "0" here updates only the string and its
        /// notification and leaves PLL_ENABLE_reg_PLL_ENABLE as it was, so the two can disagree if
        /// this setter is used directly.
        /// </summary>
        public string PLL_ENABLE_reg_PLL_ENABLE_String {
            get => _PLL_ENABLE_reg_PLL_ENABLE_String; set {
                if (_PLL_ENABLE_reg_PLL_ENABLE_String != value) { _PLL_ENABLE_reg_PLL_ENABLE_String = value; NotifyPropertyChanged("PLL_ENABLE_reg_PLL_ENABLE_String"); }
            }
        }
        /// <summary>
        /// Same pattern as the flag above; the bool and its string twin change together only when
        /// the bool itself is set.
        /// </summary>
        public bool PLL_LOCK_reg_PLL_LOCK {
            get => _PLL_LOCK_reg_PLL_LOCK; set {
                if (_PLL_LOCK_reg_PLL_LOCK != value) {
                    _PLL_LOCK_reg_PLL_LOCK = value; NotifyPropertyChanged("PLL_LOCK_reg_PLL_LOCK"); PLL_LOCK_reg_PLL_LOCK_String = (_PLL_LOCK_reg_PLL_LOCK ? "1" : "0");
                }
            }
        }
        /// <summary>
        /// Accepts any string, not just "1" or "0"; the setter does no validation.
        /// </summary>
        public string PLL_LOCK_reg_PLL_LOCK_String {
            get => _PLL_LOCK_reg_PLL_LOCK_String; set {
                if (_PLL_LOCK_reg_PLL_LOCK_String != value) { _PLL_LOCK_reg_PLL_LOCK_String = value; NotifyPropertyChanged("PLL_LOCK_reg_PLL_LOCK_String"); }
            }
        }
        /// <summary>
        /// The selected rate is kept as text and is compared and stored as is, with no lookup in
        /// MCLK_OUT_reg_CLKOUT_RATE_List.
        /// </summary>
        public string MCLK_OUT_reg_CLKOUT_RATE {
            get => _MCLK_OUT_reg_CLKOUT_RATE; set {
                if (_MCLK_OUT_reg_CLKOUT_RATE != value) { _MCLK_OUT_reg_CLKOUT_RATE = value; NotifyPropertyChanged("MCLK_OUT_reg_CLKOUT_RATE"); }
            }
        }
        public List<string> MCLK_OUT_reg_CLKOUT_RATE_List {
            get => _MCLK_OUT_reg_CLKOUT_RATE_List; set {
                if (_MCLK_OUT_reg_CLKOUT_RATE_List != value) { _MCLK_OUT_reg_CLKOUT_RATE_List = value; NotifyPropertyChanged("MCLK_OUT_reg_CLKOUT_RATE_List"); }
            }
        }
        /// <summary>
        /// The string twin is written only inside the change branch. Re-setting the same bool
        /// therefore never refreshes MCLK_OUT_reg_CLKOUT_ENABLE_String, even if that string was
        /// overwritten directly in between.
        /// </summary>
        public bool MCLK_OUT_reg_CLKOUT_ENABLE {
            get => _MCLK_OUT_reg_CLKOUT_ENABLE; set {
                if (_MCLK_OUT_reg_CLKOUT_ENABLE != value) {
                    _MCLK_OUT_reg_CLKOUT_ENABLE = value; NotifyPropertyChanged("MCLK_OUT_reg_CLKOUT_ENABLE"); MCLK_OUT_reg_CLKOUT_ENABLE_String = (_MCLK_OUT_reg_CLKOUT_ENABLE ? "1" : "0");
                }
            }
        }
        public string MCLK_OUT_reg_CLKOUT_ENABLE_String {
            get => _MCLK_OUT_reg_CLKOUT_ENABLE_String; set {
                if (_MCLK_OUT_reg_CLKOUT_ENABLE_String != value) { _MCLK_OUT_reg_CLKOUT_ENABLE_String = value; NotifyPropertyChanged("MCLK_OUT_reg_CLKOUT_ENABLE_String"); }
            }
        }
        /// <summary>
        /// The twin string comes from a conditional, so true always maps to "1" and false to "0".
        /// </summary>
        public bool PLL_WATCHDOG_reg_PLL_WATCHDOG {
            get => _PLL_WATCHDOG_reg_PLL_WATCHDOG; set {
                if (_PLL_WATCHDOG_reg_PLL_WATCHDOG != value) {
                    _PLL_WATCHDOG_reg_PLL_WATCHDOG = value; NotifyPropertyChanged("PLL_WATCHDOG_reg_PLL_WATCHDOG"); PLL_WATCHDOG_reg_PLL_WATCHDOG_String = (_PLL_WATCHDOG_reg_PLL_WATCHDOG ? "1" : "0");
                }
            }
        }
        public string PLL_WATCHDOG_reg_PLL_WATCHDOG_String {
            get => _PLL_WATCHDOG_reg_PLL_WATCHDOG_String; set {
                if (_PLL_WATCHDOG_reg_PLL_WATCHDOG_String != value) { _PLL_WATCHDOG_reg_PLL_WATCHDOG_String = value; NotifyPropertyChanged("PLL_WATCHDOG_reg_PLL_WATCHDOG_String"); }
            }
        }
        /// <summary>
        /// First of three clock-generator groups, each with an _M and an _N quadruple of Max, Min,
        /// Res and value; the groups share no state, so setting one never touches another.
        /// </summary>
        public double CLK_GEN1_M_reg_CLOCKGEN1_M_Max {
            get => _CLK_GEN1_M_reg_CLOCKGEN1_M_Max; set {
                if (_CLK_GEN1_M_reg_CLOCKGEN1_M_Max != value) { _CLK_GEN1_M_reg_CLOCKGEN1_M_Max = value; NotifyPropertyChanged("CLK_GEN1_M_reg_CLOCKGEN1_M_Max"); }
            }
        }
        public double CLK_GEN1_M_reg_CLOCKGEN1_M_Min {
            get => _CLK_GEN1_M_reg_CLOCKGEN1_M_Min; set {
                if (_CLK_GEN1_M_reg_CLOCKGEN1_M_Min != value) { _CLK_GEN1_M_reg_CLOCKGEN1_M_Min = value; NotifyPropertyChanged("CLK_GEN1_M_reg_CLOCKGEN1_M_Min"); }
            }
        }
        public double CLK_GEN1_M_reg_CLOCKGEN1_M_Res {
            get => _CLK_GEN1_M_reg_CLOCKGEN1_M_Res; set {
                if (_CLK_GEN1_M_reg_CLOCKGEN1_M_Res != value) { _CLK_GEN1_M_reg_CLOCKGEN1_M_Res = value; NotifyPropertyChanged("CLK_GEN1_M_reg_CLOCKGEN1_M_Res"); }
            }
        }
        /// <summary>
        /// As with the other numeric values, the setter does not keep this one within
        /// CLK_GEN1_M_reg_CLOCKGEN1_M_Min and _Max; any bounds live outside this setter.
        /// </summary>
        public double CLK_GEN1_M_reg_CLOCKGEN1_M {
            get => _CLK_GEN1_M_reg_CLOCKGEN1_M; set {
                if (_CLK_GEN1_M_reg_CLOCKGEN1_M != value) { _CLK_GEN1_M_reg_CLOCKGEN1_M = value; NotifyPropertyChanged("CLK_GEN1_M_reg_CLOCKGEN1_M"); }
            }
        }
        public double CLK_GEN1_N_reg_CLOCKGEN1_N_Max {
            get => _CLK_GEN1_N_reg_CLOCKGEN1_N_Max; set {
                if (_CLK_GEN1_N_reg_CLOCKGEN1_N_Max != value) { _CLK_GEN1_N_reg_CLOCKGEN1_N_Max = value; NotifyPropertyChanged("CLK_GEN1_N_reg_CLOCKGEN1_N_Max"); }
            }
        }
        public double CLK_GEN1_N_reg_CLOCKGEN1_N_Min {
            get => _CLK_GEN1_N_reg_CLOCKGEN1_N_Min; set {
                if (_CLK_GEN1_N_reg_CLOCKGEN1_N_Min != value) { _CLK_GEN1_N_reg_CLOCKGEN1_N_Min = value; NotifyPropertyChanged("CLK_GEN1_N_reg_CLOCKGEN1_N_Min"); }
            }
        }
        public double CLK_GEN1_N_reg_CLOCKGEN1_N_Res {
            get => _CLK_GEN1_N_reg_CLOCKGEN1_N_Res; set {
                if (_CLK_GEN1_N_reg_CLOCKGEN1_N_Res != value) { _CLK_GEN1_N_reg_CLOCKGEN1_N_Res = value; NotifyPropertyChanged("CLK_GEN1_N_reg_CLOCKGEN1_N_Res"); }
            }
        }
        /// <summary>
        /// Exact equality on doubles means a value that differs only in its last bit, such as one
        /// produced by a different calculation, still counts as a change and notifies.
        /// </summary>
        public double CLK_GEN1_N_reg_CLOCKGEN1_N {
            get => _CLK_GEN1_N_reg_CLOCKGEN1_N; set {
                if (_CLK_GEN1_N_reg_CLOCKGEN1_N != value) { _CLK_GEN1_N_reg_CLOCKGEN1_N = value; NotifyPropertyChanged("CLK_GEN1_N_reg_CLOCKGEN1_N"); }
            }
        }
        public double CLK_GEN2_M_reg_CLOCKGEN2_M_Max {
            get => _CLK_GEN2_M_reg_CLOCKGEN2_M_Max; set {
                if (_CLK_GEN2_M_reg_CLOCKGEN2_M_Max != value) { _CLK_GEN2_M_reg_CLOCKGEN2_M_Max = value; NotifyPropertyChanged("CLK_GEN2_M_reg_CLOCKGEN2_M_Max"); }
            }
        }
        public double CLK_GEN2_M_reg_CLOCKGEN2_M_Min {
            get => _CLK_GEN2_M_reg_CLOCKGEN2_M_Min; set {
                if (_CLK_GEN2_M_reg_CLOCKGEN2_M_Min != value) { _CLK_GEN2_M_reg_CLOCKGEN2_M_Min = value; NotifyPropertyChanged("CLK_GEN2_M_reg_CLOCKGEN2_M_Min"); }
            }
        }
        public double CLK_GEN2_M_reg_CLOCKGEN2_M_Res {
            get => _CLK_GEN2_M_reg_CLOCKGEN2_M_Res; set {
                if (_CLK_GEN2_M_reg_CLOCKGEN2_M_Res != value) { _CLK_GEN2_M_reg_CLOCKGEN2_M_Res = value; NotifyPropertyChanged("CLK_GEN2_M_reg_CLOCKGEN2_M_Res"); }
            }
        }
        /// <summary>
        /// The field is written before NotifyPropertyChanged is called, so a handler that reads
        /// this property during the notification already sees the new value.
        /// </summary>
        public double CLK_GEN2_M_reg_CLOCKGEN2_M {
            get => _CLK_GEN2_M_reg_CLOCKGEN2_M; set {
                if (_CLK_GEN2_M_reg_CLOCKGEN2_M != value) { _CLK_GEN2_M_reg_CLOCKGEN2_M = value; NotifyPropertyChanged("CLK_GEN2_M_reg_CLOCKGEN2_M"); }
            }
        }
        public double CLK_GEN2_N_reg_CLOCKGEN2_N_Max {
            get => _CLK_GEN2_N_reg_CLOCKGEN2_N_Max; set {
                if (_CLK_GEN2_N_reg_CLOCKGEN2_N_Max != value) { _CLK_GEN2_N_reg_CLOCKGEN2_N_Max = value; NotifyPropertyChanged("CLK_GEN2_N_reg_CLOCKGEN2_N_Max"); }
            }
        }
        public double CLK_GEN2_N_reg_CLOCKGEN2_N_Min {
            get => _CLK_GEN2_N_reg_CLOCKGEN2_N_Min; set {
                if (_CLK_GEN2_N_reg_CLOCKGEN2_N_Min != value) { _CLK_GEN2_N_reg_CLOCKGEN2_N_Min = value; NotifyPropertyChanged("CLK_GEN2_N_reg_CLOCKGEN2_N_Min"); }
            }
        }
        public double CLK_GEN2_N_reg_CLOCKGEN2_N_Res {
            get => _CLK_GEN2_N_reg_CLOCKGEN2_N_Res; set {
                if (_CLK_GEN2_N_reg_CLOCKGEN2_N_Res != value) { _CLK_GEN2_N_reg_CLOCKGEN2_N_Res = value; NotifyPropertyChanged("CLK_GEN2_N_reg_CLOCKGEN2_N_Res"); }
            }
        }
        public double CLK_GEN2_N_reg_CLOCKGEN2_N {
            get => _CLK_GEN2_N_reg_CLOCKGEN2_N; set {
                if (_CLK_GEN2_N_reg_CLOCKGEN2_N != value) { _CLK_GEN2_N_reg_CLOCKGEN2_N = value; NotifyPropertyChanged("CLK_GEN2_N_reg_CLOCKGEN2_N"); }
            }
        }
        public double CLK_GEN3_M_reg_CLOCKGEN3_M_Max {
            get => _CLK_GEN3_M_reg_CLOCKGEN3_M_Max; set {
                if (_CLK_GEN3_M_reg_CLOCKGEN3_M_Max != value) { _CLK_GEN3_M_reg_CLOCKGEN3_M_Max = value; NotifyPropertyChanged("CLK_GEN3_M_reg_CLOCKGEN3_M_Max"); }
            }
        }
        public double CLK_GEN3_M_reg_CLOCKGEN3_M_Min {
            get => _CLK_GEN3_M_reg_CLOCKGEN3_M_Min; set {
                if (_CLK_GEN3_M_reg_CLOCKGEN3_M_Min != value) { _CLK_GEN3_M_reg_CLOCKGEN3_M_Min = value; NotifyPropertyChanged("CLK_GEN3_M_reg_CLOCKGEN3_M_Min"); }
            }
        }
        public double CLK_GEN3_M_reg_CLOCKGEN3_M_Res {
            get => _CLK_GEN3_M_reg_CLOCKGEN3_M_Res; set {
                if (_CLK_GEN3_M_reg_CLOCKGEN3_M_Res != value) { _CLK_GEN3_M_reg_CLOCKGEN3_M_Res = value; NotifyPropertyChanged("CLK_GEN3_M_reg_CLOCKGEN3_M_Res"); }
            }
        }
        public double CLK_GEN3_M_reg_CLOCKGEN3_M {
            get => _CLK_GEN3_M_reg_CLOCKGEN3_M; set {
                if (_CLK_GEN3_M_reg_CLOCKGEN3_M != value) { _CLK_GEN3_M_reg_CLOCKGEN3_M = value; NotifyPropertyChanged("CLK_GEN3_M_reg_CLOCKGEN3_M"); }
            }
        }
        public double CLK_GEN3_N_reg_CLOCKGEN3_N_Max {
            get => _CLK_GEN3_N_reg_CLOCKGEN3_N_Max; set {
                if (_CLK_GEN3_N_reg_CLOCKGEN3_N_Max != value) { _CLK_GEN3_N_reg_CLOCKGEN3_N_Max = value; NotifyPropertyChanged("CLK_GEN3_N_reg_CLOCKGEN3_N_Max"); }
            }
        }
        public double CLK_GEN3_N_reg_CLOCKGEN3_N_Min {
            get => _CLK_GEN3_N_reg_CLOCKGEN3_N_Min; set {
                if (_CLK_GEN3_N_reg_CLOCKGEN3_N_Min != value) { _CLK_GEN3_N_reg_CLOCKGEN3_N_Min = value; NotifyPropertyChanged("CLK_GEN3_N_reg_CLOCKGEN3_N_Min"); }
            }
        }
        public double CLK_GEN3_N_reg_CLOCKGEN3_N_Res {
            get => _CLK_GEN3_N_reg_CLOCKGEN3_N_Res; set {
                if (_CLK_GEN3_N_reg_CLOCKGEN3_N_Res != value) { _CLK_GEN3_N_reg_CLOCKGEN3_N_Res = value; NotifyPropertyChanged("CLK_GEN3_N_reg_CLOCKGEN3_N_Res"); }
            }
        }
        /// <summary>
        /// Like every double here, it accepts fractional numbers, since the setter rounds nothing.
        /// </summary>
        public double CLK_GEN3_N_reg_CLOCKGEN3_N {
            get => _CLK_GEN3_N_reg_CLOCKGEN3_N; set {
                if (_CLK_GEN3_N_reg_CLOCKGEN3_N != value) { _CLK_GEN3_N_reg_CLOCKGEN3_N = value; NotifyPropertyChanged("CLK_GEN3_N_reg_CLOCKGEN3_N"); }
            }
        }
        /// <summary>
        /// CLK_GEN3 has a source choice and a pin choice, each a selected string with its own
        /// option list; the two pairs are set and notified independently.
        /// </summary>
        public string CLK_GEN3_SRC_reg_CLK_GEN3_SRC {
            get => _CLK_GEN3_SRC_reg_CLK_GEN3_SRC; set {
                if (_CLK_GEN3_SRC_reg_CLK_GEN3_SRC != value) { _CLK_GEN3_SRC_reg_CLK_GEN3_SRC = value; NotifyPropertyChanged("CLK_GEN3_SRC_reg_CLK_GEN3_SRC"); }
            }
        }
        public List<string> CLK_GEN3_SRC_reg_CLK_GEN3_SRC_List {
            get => _CLK_GEN3_SRC_reg_CLK_GEN3_SRC_List; set {
                if (_CLK_GEN3_SRC_reg_CLK_GEN3_SRC_List != value) { _CLK_GEN3_SRC_reg_CLK_GEN3_SRC_List = value; NotifyPropertyChanged("CLK_GEN3_SRC_reg_CLK_GEN3_SRC_List"); }
            }
        }
        /// <summary>
        /// Assigning the selection before or after its list makes no difference to this code, since
        /// neither setter reads the other.
        /// </summary>
        public string CLK_GEN3_SRC_reg_FREF_PIN {
            get => _CLK_GEN3_SRC_reg_FREF_PIN; set {
                if (_CLK_GEN3_SRC_reg_FREF_PIN != value) { _CLK_GEN3_SRC_reg_FREF_PIN = value; NotifyPropertyChanged("CLK_GEN3_SRC_reg_FREF_PIN"); }
            }
        }
        public List<string> CLK_GEN3_SRC_reg_FREF_PIN_List {
            get => _CLK_GEN3_SRC_reg_FREF_PIN_List; set {
                if (_CLK_GEN3_SRC_reg_FREF_PIN_List != value) { _CLK_GEN3_SRC_reg_FREF_PIN_List = value; NotifyPropertyChanged("CLK_GEN3_SRC_reg_FREF_PIN_List"); }
            }
        }
        /// <summary>
        /// Lock flag with a "1"/"0" twin, written in the same bool-then-string notification order
        /// as the other flags.
        /// </summary>
        public bool CLK_GEN3_LOCK_reg_GEN3_LOCK {
            get => _CLK_GEN3_LOCK_reg_GEN3_LOCK; set {
                if (_CLK_GEN3_LOCK_reg_GEN3_LOCK != value) {
                    _CLK_GEN3_LOCK_reg_GEN3_LOCK = value; NotifyPropertyChanged("CLK_GEN3_LOCK_reg_GEN3_LOCK"); CLK_GEN3_LOCK_reg_GEN3_LOCK_String = (_CLK_GEN3_LOCK_reg_GEN3_LOCK ? "1" : "0");
                }
            }
        }
        public string CLK_GEN3_LOCK_reg_GEN3_LOCK_String {
            get => _CLK_GEN3_LOCK_reg_GEN3_LOCK_String; set {
                if (_CLK_GEN3_LOCK_reg_GEN3_LOCK_String != value) { _CLK_GEN3_LOCK_reg_GEN3_LOCK_String = value; NotifyPropertyChanged("CLK_GEN3_LOCK_reg_GEN3_LOCK_String"); }
            }
        }
        /// <summary>
        /// Written on a single line but behaves like the multi-line flag setters: the string twin
        /// is rewritten only inside the change branch.
        /// </summary>
        public bool HIBERNATE_reg_HIBERNATE {
            get => _HIBERNATE_reg_HIBERNATE; set {
                if (_HIBERNATE_reg_HIBERNATE != value) { _HIBERNATE_reg_HIBERNATE = value; NotifyPropertyChanged("HIBERNATE_reg_HIBERNATE"); HIBERNATE_reg_HIBERNATE_String = (_HIBERNATE_reg_HIBERNATE ? "1" : "0"); }
            }
        }
        public string HIBERNATE_reg_HIBERNATE_String {
            get => _HIBERNATE_reg_HIBERNATE_String; set {
                if (_HIBERNATE_reg_HIBERNATE_String != value) { _HIBERNATE_reg_HIBERNATE_String = value; NotifyPropertyChanged("HIBERNATE_reg_HIBERNATE_String"); }
            }
        }
        /// <summary>
        /// Selected pulse option, compared by string value; null is a valid stored value and
        /// differs from every non-null string.
        /// </summary>
        public string START_PULSE_reg_START_PULSE {
            get => _START_PULSE_reg_START_PULSE; set {
                if (_START_PULSE_reg_START_PULSE != value) { _START_PULSE_reg_START_PULSE = value; NotifyPropertyChanged("START_PULSE_reg_START_PULSE"); }
            }
        }
        /// <summary>
        /// Replacing a non-null list with null counts as a change and notifies.
        /// </summary>
        public List<string> START_PULSE_reg_START_PULSE_List {
            get => _START_PULSE_reg_START_PULSE_List; set {
                if (_START_PULSE_reg_START_PULSE_List != value) { _START_PULSE_reg_START_PULSE_List = value; NotifyPropertyChanged("START_PULSE_reg_START_PULSE_List"); }
            }
        }
        /// <summary>
        /// Setting true then false in succession raises four notifications in all: bool, string,
        /// bool, string.
        /// </summary>
        public bool START_CORE_reg_START_CORE {
            get => _START_CORE_reg_START_CORE; set {
                if (_START_CORE_reg_START_CORE != value) { _START_CORE_reg_START_CORE = value; NotifyPropertyChanged("START_CORE_reg_START_CORE"); START_CORE_reg_START_CORE_String = (_START_CORE_reg_START_CORE ? "1" : "0"); }
            }
        }
        public string START_CORE_reg_START_CORE_String {
            get => _START_CORE_reg_START_CORE_String; set {
                if (_START_CORE_reg_START_CORE_String != value) { _START_CORE_reg_START_CORE_String = value; NotifyPropertyChanged("START_CORE_reg_START_CORE_String"); }
            }
        }
        /// <summary>
        /// Bounds and resolution for the start address are plain doubles, and no relation among
        /// them is enforced, so a caller can assign Min above Max.
        /// </summary>
        public double START_ADDRESS_reg_START_ADDRESS_Max {
            get => _START_ADDRESS_reg_START_ADDRESS_Max; set {
                if (_START_ADDRESS_reg_START_ADDRESS_Max != value) { _START_ADDRESS_reg_START_ADDRESS_Max = value; NotifyPropertyChanged("START_ADDRESS_reg_START_ADDRESS_Max"); }
            }
        }
        public double START_ADDRESS_reg_START_ADDRESS_Min {
            get => _START_ADDRESS_reg_START_ADDRESS_Min; set {
                if (_START_ADDRESS_reg_START_ADDRESS_Min != value) { _START_ADDRESS_reg_START_ADDRESS_Min = value; NotifyPropertyChanged("START_ADDRESS_reg_START_ADDRESS_Min"); }
            }
        }
        public double START_ADDRESS_reg_START_ADDRESS_Res {
            get => _START_ADDRESS_reg_START_ADDRESS_Res; set {
                if (_START_ADDRESS_reg_START_ADDRESS_Res != value) { _START_ADDRESS_reg_START_ADDRESS_Res = value; NotifyPropertyChanged("START_ADDRESS_reg_START_ADDRESS_Res"); }
            }
        }
        /// <summary>
        /// Held as a double, so integer values up to 2^53 round-trip exactly; larger integers lose
        /// their low bits.
        /// </summary>
        public double START_ADDRESS_reg_START_ADDRESS {
            get => _START_ADDRESS_reg_START_ADDRESS; set {
                if (_START_ADDRESS_reg_START_ADDRESS != value) { _START_ADDRESS_reg_START_ADDRESS = value; NotifyPropertyChanged("START_ADDRESS_reg_START_ADDRESS"); }
            }
        }
        /// <summary>
        /// The status is stored as whichever string is assigned; this class only holds it and
        /// raises the change event.
        /// </summary>
        public string CORE_STATUS_reg_CORE_STATUS {
            get => _CORE_STATUS_reg_CORE_STATUS; set {
                if (_CORE_STATUS_reg_CORE_STATUS != value) { _CORE_STATUS_reg_CORE_STATUS = value; NotifyPropertyChanged("CORE_STATUS_reg_CORE_STATUS"); }
            }
        }
        public List<string> CORE_STATUS_reg_CORE_STATUS_List {
            get => _CORE_STATUS_reg_CORE_STATUS_List; set {
                if (_CORE_STATUS_reg_CORE_STATUS_List != value) { _CORE_STATUS_reg_CORE_STATUS_List = value; NotifyPropertyChanged("CORE_STATUS_reg_CORE_STATUS_List"); }
            }
        }
        /// <summary>
        /// The flag keeps no history: after true, it must be set back to false before another true
        /// notifies again.
        /// </summary>
        public bool PANIC_CLEAR_reg_PANIC_CLEAR {
            get => _PANIC_CLEAR_reg_PANIC_CLEAR; set {
                if (_PANIC_CLEAR_reg_PANIC_CLEAR != value) { _PANIC_CLEAR_reg_PANIC_CLEAR = value; NotifyPropertyChanged("PANIC_CLEAR_reg_PANIC_CLEAR"); PANIC_CLEAR_reg_PANIC_CLEAR_String = (_PANIC_CLEAR_reg_PANIC_CLEAR ? "1" : "0"); }
            }
        }
        public string PANIC_CLEAR_reg_PANIC_CLEAR_String {
            get => _PANIC_CLEAR_reg_PANIC_CLEAR_String; set {
                if (_PANIC_CLEAR_reg_PANIC_CLEAR_String != value) { _PANIC_CLEAR_reg_PANIC_CLEAR_String = value; NotifyPropertyChanged("PANIC_CLEAR_reg_PANIC_CLEAR_String"); }
            }
        }
        /// <summary>
        /// Each mask flag is a separate bool with its own twin string, so setting one bank's mask
        /// leaves the other banks' values and strings alone.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM1_BANK3_MASK {
            get => _PANIC_PARITY_MASK_reg_DM1_BANK3_MASK; set {
                if (_PANIC_PARITY_MASK_reg_DM1_BANK3_MASK != value) {
                    _PANIC_PARITY_MASK_reg_DM1_BANK3_MASK = value; NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM1_BANK3_MASK"); PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String = (_PANIC_PARITY_MASK_reg_DM1_BANK3_MASK ? "1" : "0");
                }
            }
        }
        public string PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String {
            get => _PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String; set {
                if (_PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String != value) { _PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String = value; NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String"); }
            }
        }
        /// <summary>
        /// Final flag here; after its own notification, the setter writes
        /// PANIC_PARITY_MASK_reg_DM1_BANK2_MASK_String as "1" or "0", matching the DM1_BANK3 pair
        /// above.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM1_BANK2_MASK {
            get => _PANIC_PARITY_MASK_reg_DM1_BANK2_MASK; set {
                if (_PANIC_PARITY_MASK_reg_DM1_BANK2_MASK != value) {
                    _PANIC_PARITY_MASK_reg_DM1_BANK2_MASK = value; NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM1_BANK2_MASK"); PANIC_PARITY_MASK_reg_DM1_BANK2_MASK_String = (_PANIC_PARITY_MASK_reg_DM1_BANK2_MASK ? "1" : "0");
                }
            }
        }
    }
}
