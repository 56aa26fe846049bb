/*
 * Exposes register fields of the view model as bindable properties. Each one stores its value in a
 * backing field and raises a change notification named after itself, but only when the assigned
 * value differs from the stored one. The fields come in three shapes: a string selection beside a
 * List<string> of choices, a bool flag beside a String display text, and a double value beside
 * Max, Min and Res siblings. A bool setter notifies for itself and then assigns its String
 * partner, which runs the same compare-and-notify step, so one flip raises two notifications in
 * that order. Apart from those pairs, the properties share no state and can be set in any order.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the chosen PLL_DIV entry as text. String != compares by value, so reassigning
        /// equal text raises nothing, while null and an empty string count as different. Nothing
        /// here checks that the text appears in PLL_CTRL1_reg_PLL_DIV_List.
        /// </summary>
        public string PLL_CTRL1_reg_PLL_DIV { get => _PLL_CTRL1_reg_PLL_DIV; set { if (_PLL_CTRL1_reg_PLL_DIV != value) { _PLL_CTRL1_reg_PLL_DIV = value; NotifyPropertyChanged("PLL_CTRL1_reg_PLL_DIV"); } } }
        /// <summary>
        /// Supplies the choices shown beside PLL_CTRL1_reg_PLL_DIV. Selection and list are stored
        /// apart, so replacing the list leaves the current selection as it was.
        /// </summary>
        public List<string> PLL_CTRL1_reg_PLL_DIV_List 
        { 
            // Returns the stored list itself, so a caller that adds or removes entries changes the
            // view model's contents without passing through the setter or raising any
            // notification.
            get => _PLL_CTRL1_reg_PLL_DIV_List; 
            set 
            { 
                // List<string> does not override equality, so this is a reference comparison.
                // Assigning a new list with identical contents still notifies, while assigning the
                // same instance again raises nothing even if its contents changed in between.
                if (_PLL_CTRL1_reg_PLL_DIV_List != value) 
                { 
                    // The field is written before the notification so that a handler reading the
                    // property back inside NotifyPropertyChanged already sees the new list.
                    _PLL_CTRL1_reg_PLL_DIV_List = value; 
                    // The name passed must match the property name exactly, since bindings match
                    // on that text; a property renamed without this string would stop refreshing
                    // its views.
                    NotifyPropertyChanged("PLL_CTRL1_reg_PLL_DIV_List"); 
                } 
            } 
        }
        /// <summary>
        /// Same selection pattern as PLL_DIV: value comparison on text, notification only on
        /// change, and no check against the list on the next line.
        /// </summary>
        public string PLL_CLK_SRC_reg_CLKSRC { get => _PLL_CLK_SRC_reg_CLKSRC; set { if (_PLL_CLK_SRC_reg_CLKSRC != value) { _PLL_CLK_SRC_reg_CLKSRC = value; NotifyPropertyChanged("PLL_CLK_SRC_reg_CLKSRC"); } } }
        /// <summary>
        /// Reference comparison again, so bound views refresh only when a different list instance
        /// is assigned.
        /// </summary>
        public List<string> PLL_CLK_SRC_reg_CLKSRC_List { get => _PLL_CLK_SRC_reg_CLKSRC_List; set { if (_PLL_CLK_SRC_reg_CLKSRC_List != value) { _PLL_CLK_SRC_reg_CLKSRC_List = value; NotifyPropertyChanged("PLL_CLK_SRC_reg_CLKSRC_List"); } } }
        /// <summary>
        /// After notifying for the bool, the setter writes "1" for true and "0" for false into the
        /// String partner, which raises its own notification. Because this runs only on a change,
        /// the text keeps whatever its field held until the flag first flips. For example,
        /// assigning false when the field is already false leaves the text untouched, even if it
        /// has never been set.
        /// </summary>
        public bool PLL_ENABLE_reg_PLL_ENABLE { get => _PLL_ENABLE_reg_PLL_ENABLE; set { if (_PLL_ENABLE_reg_PLL_ENABLE != value) { _PLL_ENABLE_reg_PLL_ENABLE = value; NotifyPropertyChanged("PLL_ENABLE_reg_PLL_ENABLE"); PLL_ENABLE_reg_PLL_ENABLE_String = _PLL_ENABLE_reg_PLL_ENABLE ? "1" : "0"; } } }
        /// <summary>
        /// Display text for PLL_ENABLE. Assigning it directly does not touch the bool, so the two
        /// can disagree until the bool next changes and overwrites the text.
        /// </summary>
        public string PLL_ENABLE_reg_PLL_ENABLE_String { get => _PLL_ENABLE_reg_PLL_ENABLE_String; set { if (_PLL_ENABLE_reg_PLL_ENABLE_String != value) { _PLL_ENABLE_reg_PLL_ENABLE_String = value; NotifyPropertyChanged("PLL_ENABLE_reg_PLL_ENABLE_String"); } } }
        /// <summary>
        /// Maps true to "LOCK" and false to "NO LOCK" on change. A flip from false to true raises
        /// "PLL_LOCK_reg_PLL_LOCK" first and then "PLL_LOCK_reg_PLL_LOCK_String".
        /// </summary>
        public bool PLL_LOCK_reg_PLL_LOCK { get => _PLL_LOCK_reg_PLL_LOCK; set { if (_PLL_LOCK_reg_PLL_LOCK != value) { _PLL_LOCK_reg_PLL_LOCK = value; NotifyPropertyChanged("PLL_LOCK_reg_PLL_LOCK"); PLL_LOCK_reg_PLL_LOCK_String = _PLL_LOCK_reg_PLL_LOCK ? "LOCK" : "NO LOCK"; } } }
        public string PLL_LOCK_reg_PLL_LOCK_String { get => _PLL_LOCK_reg_PLL_LOCK_String; set { if (_PLL_LOCK_reg_PLL_LOCK_String != value) { _PLL_LOCK_reg_PLL_LOCK_String = value; NotifyPropertyChanged("PLL_LOCK_reg_PLL_LOCK_String"); } } }
        /// <summary>
        /// CLKOUT_RATE is a text selection with its choices on the next line, and it follows the
        /// same compare-then-notify rule as the other selections.
        /// </summary>
        public string MCLK_OUT_reg_CLKOUT_RATE { get => _MCLK_OUT_reg_CLKOUT_RATE; set { if (_MCLK_OUT_reg_CLKOUT_RATE != value) { _MCLK_OUT_reg_CLKOUT_RATE = value; NotifyPropertyChanged("MCLK_OUT_reg_CLKOUT_RATE"); } } }
        public List<string> MCLK_OUT_reg_CLKOUT_RATE_List { get => _MCLK_OUT_reg_CLKOUT_RATE_List; set { if (_MCLK_OUT_reg_CLKOUT_RATE_List != value) { _MCLK_OUT_reg_CLKOUT_RATE_List = value; NotifyPropertyChanged("MCLK_OUT_reg_CLKOUT_RATE_List"); } } }
        /// <summary>
        /// Uses the same "1"/"0" text as PLL_ENABLE, derived only when the flag actually changes.
        /// </summary>
        public bool MCLK_OUT_reg_CLKOUT_ENABLE { get => _MCLK_OUT_reg_CLKOUT_ENABLE; set { if (_MCLK_OUT_reg_CLKOUT_ENABLE != value) { _MCLK_OUT_reg_CLKOUT_ENABLE = value; NotifyPropertyChanged("MCLK_OUT_reg_CLKOUT_ENABLE"); MCLK_OUT_reg_CLKOUT_ENABLE_String = _MCLK_OUT_reg_CLKOUT_ENABLE ? "1" : "0"; } } }
        public string MCLK_OUT_reg_CLKOUT_ENABLE_String { get => _MCLK_OUT_reg_CLKOUT_ENABLE_String; set { if (_MCLK_OUT_reg_CLKOUT_ENABLE_String != value) { _MCLK_OUT_reg_CLKOUT_ENABLE_String = value; NotifyPropertyChanged("MCLK_OUT_reg_CLKOUT_ENABLE_String"); } } }
        /// <summary>
        /// Maps true to "Watchdog Active" and false to "Watchdog Inactive", again only on a change
        /// of the flag.
        /// </summary>
        public bool PLL_WATCHDOG_reg_PLL_WATCHDOG { get => _PLL_WATCHDOG_reg_PLL_WATCHDOG; set { if (_PLL_WATCHDOG_reg_PLL_WATCHDOG != value) { _PLL_WATCHDOG_reg_PLL_WATCHDOG = value; NotifyPropertyChanged("PLL_WATCHDOG_reg_PLL_WATCHDOG"); PLL_WATCHDOG_reg_PLL_WATCHDOG_String = _PLL_WATCHDOG_reg_PLL_WATCHDOG ? "Watchdog Active" : "Watchdog Inactive"; } } }
        public string PLL_WATCHDOG_reg_PLL_WATCHDOG_String { get => _PLL_WATCHDOG_reg_PLL_WATCHDOG_String; set { if (_PLL_WATCHDOG_reg_PLL_WATCHDOG_String != value) { _PLL_WATCHDOG_reg_PLL_WATCHDOG_String = value; NotifyPropertyChanged("PLL_WATCHDOG_reg_PLL_WATCHDOG_String"); } } }
        /// <summary>
        /// The Max, Min and Res siblings of each double are stored and notified independently of
        /// the value. No setter here clamps CLK_GEN1_M_reg_CLOCKGEN1_M to Min..Max or rounds it to
        /// a multiple of Res, so a value of Max + 1 is stored as given.
        /// </summary>
        public double CLK_GEN1_M_reg_CLOCKGEN1_M_Max { get => _CLK_GEN1_M_reg_CLOCKGEN1_M_Max; set { if (_CLK_GEN1_M_reg_CLOCKGEN1_M_Max != value) { _CLK_GEN1_M_reg_CLOCKGEN1_M_Max = value; NotifyPropertyChanged("CLK_GEN1_M_reg_CLOCKGEN1_M_Max"); } } }
        public double CLK_GEN1_M_reg_CLOCKGEN1_M_Min { get => _CLK_GEN1_M_reg_CLOCKGEN1_M_Min; set { if (_CLK_GEN1_M_reg_CLOCKGEN1_M_Min != value) { _CLK_GEN1_M_reg_CLOCKGEN1_M_Min = value; NotifyPropertyChanged("CLK_GEN1_M_reg_CLOCKGEN1_M_Min"); } } }
        public double CLK_GEN1_M_reg_CLOCKGEN1_M_Res { get => _CLK_GEN1_M_reg_CLOCKGEN1_M_Res; set { if (_CLK_GEN1_M_reg_CLOCKGEN1_M_Res != value) { _CLK_GEN1_M_reg_CLOCKGEN1_M_Res = value; NotifyPropertyChanged("CLK_GEN1_M_reg_CLOCKGEN1_M_Res"); } } }
        /// <summary>
        /// Doubles are compared with !=, so assigning NaN over NaN still notifies, since NaN never
        /// equals itself. Assigning -0.0 over 0.0 raises nothing, because the two compare equal.
        /// </summary>
        public double CLK_GEN1_M_reg_CLOCKGEN1_M { get => _CLK_GEN1_M_reg_CLOCKGEN1_M; set { if (_CLK_GEN1_M_reg_CLOCKGEN1_M != value) { _CLK_GEN1_M_reg_CLOCKGEN1_M = value; NotifyPropertyChanged("CLK_GEN1_M_reg_CLOCKGEN1_M"); } } }
        /// <summary>
        /// The N field of the first generator repeats the Max/Min/Res/value layout of M above, with
        /// the same unclamped value setter.
        /// </summary>
        public double CLK_GEN1_N_reg_CLOCKGEN1_N_Max { get => _CLK_GEN1_N_reg_CLOCKGEN1_N_Max; set { if (_CLK_GEN1_N_reg_CLOCKGEN1_N_Max != value) { _CLK_GEN1_N_reg_CLOCKGEN1_N_Max = value; NotifyPropertyChanged("CLK_GEN1_N_reg_CLOCKGEN1_N_Max"); } } }
        public double CLK_GEN1_N_reg_CLOCKGEN1_N_Min { get => _CLK_GEN1_N_reg_CLOCKGEN1_N_Min; set { if (_CLK_GEN1_N_reg_CLOCKGEN1_N_Min != value) { _CLK_GEN1_N_reg_CLOCKGEN1_N_Min = value; NotifyPropertyChanged("CLK_GEN1_N_reg_CLOCKGEN1_N_Min"); } } }
        public double CLK_GEN1_N_reg_CLOCKGEN1_N_Res { get => _CLK_GEN1_N_reg_CLOCKGEN1_N_Res; set { if (_CLK_GEN1_N_reg_CLOCKGEN1_N_Res != value) { _CLK_GEN1_N_reg_CLOCKGEN1_N_Res = value; NotifyPropertyChanged("CLK_GEN1_N_reg_CLOCKGEN1_N_Res"); } } }
        public double CLK_GEN1_N_reg_CLOCKGEN1_N { get => _CLK_GEN1_N_reg_CLOCKGEN1_N; set { if (_CLK_GEN1_N_reg_CLOCKGEN1_N != value) { _CLK_GEN1_N_reg_CLOCKGEN1_N = value; NotifyPropertyChanged("CLK_GEN1_N_reg_CLOCKGEN1_N"); } } }
        /// <summary>
        /// The second generator has the same four-part layout for M and for N below, each part
        /// notifying under its own name.
        /// </summary>
        public double CLK_GEN2_M_reg_CLOCKGEN2_M_Max { get => _CLK_GEN2_M_reg_CLOCKGEN2_M_Max; set { if (_CLK_GEN2_M_reg_CLOCKGEN2_M_Max != value) { _CLK_GEN2_M_reg_CLOCKGEN2_M_Max = value; NotifyPropertyChanged("CLK_GEN2_M_reg_CLOCKGEN2_M_Max"); } } }
        public double CLK_GEN2_M_reg_CLOCKGEN2_M_Min { get => _CLK_GEN2_M_reg_CLOCKGEN2_M_Min; set { if (_CLK_GEN2_M_reg_CLOCKGEN2_M_Min != value) { _CLK_GEN2_M_reg_CLOCKGEN2_M_Min = value; NotifyPropertyChanged("CLK_GEN2_M_reg_CLOCKGEN2_M_Min"); } } }
        public double CLK_GEN2_M_reg_CLOCKGEN2_M_Res { get => _CLK_GEN2_M_reg_CLOCKGEN2_M_Res; set { if (_CLK_GEN2_M_reg_CLOCKGEN2_M_Res != value) { _CLK_GEN2_M_reg_CLOCKGEN2_M_Res = value; NotifyPropertyChanged("CLK_GEN2_M_reg_CLOCKGEN2_M_Res"); } } }
        public double CLK_GEN2_M_reg_CLOCKGEN2_M { get => _CLK_GEN2_M_reg_CLOCKGEN2_M; set { if (_CLK_GEN2_M_reg_CLOCKGEN2_M != value) { _CLK_GEN2_M_reg_CLOCKGEN2_M = value; NotifyPropertyChanged("CLK_GEN2_M_reg_CLOCKGEN2_M"); } } }
        public double CLK_GEN2_N_reg_CLOCKGEN2_N_Max { get => _CLK_GEN2_N_reg_CLOCKGEN2_N_Max; set { if (_CLK_GEN2_N_reg_CLOCKGEN2_N_Max != value) { _CLK_GEN2_N_reg_CLOCKGEN2_N_Max = value; NotifyPropertyChanged("CLK_GEN2_N_reg_CLOCKGEN2_N_Max"); } } }
        public double CLK_GEN2_N_reg_CLOCKGEN2_N_Min { get => _CLK_GEN2_N_reg_CLOCKGEN2_N_Min; set { if (_CLK_GEN2_N_reg_CLOCKGEN2_N_Min != value) { _CLK_GEN2_N_reg_CLOCKGEN2_N_Min = value; NotifyPropertyChanged("CLK_GEN2_N_reg_CLOCKGEN2_N_Min"); } } }
        public double CLK_GEN2_N_reg_CLOCKGEN2_N_Res { get => _CLK_GEN2_N_reg_CLOCKGEN2_N_Res; set { if (_CLK_GEN2_N_reg_CLOCKGEN2_N_Res != value) { _CLK_GEN2_N_reg_CLOCKGEN2_N_Res = value; NotifyPropertyChanged("CLK_GEN2_N_reg_CLOCKGEN2_N_Res"); } } }
        public double CLK_GEN2_N_reg_CLOCKGEN2_N { get => _CLK_GEN2_N_reg_CLOCKGEN2_N; set { if (_CLK_GEN2_N_reg_CLOCKGEN2_N != value) { _CLK_GEN2_N_reg_CLOCKGEN2_N = value; NotifyPropertyChanged("CLK_GEN2_N_reg_CLOCKGEN2_N"); } } }
        /// <summary>
        /// The third generator repeats the layout once more; none of these twelve setters reads or
        /// updates another property.
        /// </summary>
        public double CLK_GEN3_M_reg_CLOCKGEN3_M_Max { get => _CLK_GEN3_M_reg_CLOCKGEN3_M_Max; set { if (_CLK_GEN3_M_reg_CLOCKGEN3_M_Max != value) { _CLK_GEN3_M_reg_CLOCKGEN3_M_Max = value; NotifyPropertyChanged("CLK_GEN3_M_reg_CLOCKGEN3_M_Max"); } } }
        public double CLK_GEN3_M_reg_CLOCKGEN3_M_Min { get => _CLK_GEN3_M_reg_CLOCKGEN3_M_Min; set { if (_CLK_GEN3_M_reg_CLOCKGEN3_M_Min != value) { _CLK_GEN3_M_reg_CLOCKGEN3_M_Min = value; NotifyPropertyChanged("CLK_GEN3_M_reg_CLOCKGEN3_M_Min"); } } }
        public double CLK_GEN3_M_reg_CLOCKGEN3_M_Res { get => _CLK_GEN3_M_reg_CLOCKGEN3_M_Res; set { if (_CLK_GEN3_M_reg_CLOCKGEN3_M_Res != value) { _CLK_GEN3_M_reg_CLOCKGEN3_M_Res = value; NotifyPropertyChanged("CLK_GEN3_M_reg_CLOCKGEN3_M_Res"); } } }
        public double CLK_GEN3_M_reg_CLOCKGEN3_M { get => _CLK_GEN3_M_reg_CLOCKGEN3_M; set { if (_CLK_GEN3_M_reg_CLOCKGEN3_M != value) { _CLK_GEN3_M_reg_CLOCKGEN3_M = value; NotifyPropertyChanged("CLK_GEN3_M_reg_CLOCKGEN3_M"); } } }
        public double CLK_GEN3_N_reg_CLOCKGEN3_N_Max { get => _CLK_GEN3_N_reg_CLOCKGEN3_N_Max; set { if (_CLK_GEN3_N_reg_CLOCKGEN3_N_Max != value) { _CLK_GEN3_N_reg_CLOCKGEN3_N_Max = value; NotifyPropertyChanged("CLK_GEN3_N_reg_CLOCKGEN3_N_Max"); } } }
        public double CLK_GEN3_N_reg_CLOCKGEN3_N_Min { get => _CLK_GEN3_N_reg_CLOCKGEN3_N_Min; set { if (_CLK_GEN3_N_reg_CLOCKGEN3_N_Min != value) { _CLK_GEN3_N_reg_CLOCKGEN3_N_Min = value; NotifyPropertyChanged("CLK_GEN3_N_reg_CLOCKGEN3_N_Min"); } } }
        public double CLK_GEN3_N_reg_CLOCKGEN3_N_Res { get => _CLK_GEN3_N_reg_CLOCKGEN3_N_Res; set { if (_CLK_GEN3_N_reg_CLOCKGEN3_N_Res != value) { _CLK_GEN3_N_reg_CLOCKGEN3_N_Res = value; NotifyPropertyChanged("CLK_GEN3_N_reg_CLOCKGEN3_N_Res"); } } }
        public double CLK_GEN3_N_reg_CLOCKGEN3_N { get => _CLK_GEN3_N_reg_CLOCKGEN3_N; set { if (_CLK_GEN3_N_reg_CLOCKGEN3_N != value) { _CLK_GEN3_N_reg_CLOCKGEN3_N = value; NotifyPropertyChanged("CLK_GEN3_N_reg_CLOCKGEN3_N"); } } }
        /// <summary>
        /// Selection for CLK_GEN3_SRC. It is independent of CLK_GEN3_SRC_reg_FREF_PIN below, so
        /// setting one raises no notification for the other.
        /// </summary>
        public string CLK_GEN3_SRC_reg_CLK_GEN3_SRC { get => _CLK_GEN3_SRC_reg_CLK_GEN3_SRC; set { if (_CLK_GEN3_SRC_reg_CLK_GEN3_SRC != value) { _CLK_GEN3_SRC_reg_CLK_GEN3_SRC = value; NotifyPropertyChanged("CLK_GEN3_SRC_reg_CLK_GEN3_SRC"); } } }
        public List<string> CLK_GEN3_SRC_reg_CLK_GEN3_SRC_List { get => _CLK_GEN3_SRC_reg_CLK_GEN3_SRC_List; set { if (_CLK_GEN3_SRC_reg_CLK_GEN3_SRC_List != value) { _CLK_GEN3_SRC_reg_CLK_GEN3_SRC_List = value; NotifyPropertyChanged("CLK_GEN3_SRC_reg_CLK_GEN3_SRC_List"); } } }
        public string CLK_GEN3_SRC_reg_FREF_PIN { get => _CLK_GEN3_SRC_reg_FREF_PIN; set { if (_CLK_GEN3_SRC_reg_FREF_PIN != value) { _CLK_GEN3_SRC_reg_FREF_PIN = value; NotifyPropertyChanged("CLK_GEN3_SRC_reg_FREF_PIN"); } } }
        public List<string> CLK_GEN3_SRC_reg_FREF_PIN_List { get => _CLK_GEN3_SRC_reg_FREF_PIN_List; set { if (_CLK_GEN3_SRC_reg_FREF_PIN_List != value) { _CLK_GEN3_SRC_reg_FREF_PIN_List = value; NotifyPropertyChanged("CLK_GEN3_SRC_reg_FREF_PIN_List"); } } }
        /// <summary>
        /// Uses the same "LOCK"/"NO LOCK" text as PLL_LOCK, written after the bool's own
        /// notification.
        /// </summary>
        public bool CLK_GEN3_LOCK_reg_GEN3_LOCK { get => _CLK_GEN3_LOCK_reg_GEN3_LOCK; set { if (_CLK_GEN3_LOCK_reg_GEN3_LOCK != value) { _CLK_GEN3_LOCK_reg_GEN3_LOCK = value; NotifyPropertyChanged("CLK_GEN3_LOCK_reg_GEN3_LOCK"); CLK_GEN3_LOCK_reg_GEN3_LOCK_String = _CLK_GEN3_LOCK_reg_GEN3_LOCK ? "LOCK" : "NO LOCK"; } } }
        public string CLK_GEN3_LOCK_reg_GEN3_LOCK_String { get => _CLK_GEN3_LOCK_reg_GEN3_LOCK_String; set { if (_CLK_GEN3_LOCK_reg_GEN3_LOCK_String != value) { _CLK_GEN3_LOCK_reg_GEN3_LOCK_String = value; NotifyPropertyChanged("CLK_GEN3_LOCK_reg_GEN3_LOCK_String"); } } }
        /// <summary>
        /// HIBERNATE uses the "1"/"0" text, set only when the flag changes.
        /// </summary>
        public bool HIBERNATE_reg_HIBERNATE { get => _HIBERNATE_reg_HIBERNATE; set { if (_HIBERNATE_reg_HIBERNATE != value) { _HIBERNATE_reg_HIBERNATE = value; NotifyPropertyChanged("HIBERNATE_reg_HIBERNATE"); HIBERNATE_reg_HIBERNATE_String = _HIBERNATE_reg_HIBERNATE ? "1" : "0"; } } }
        public string HIBERNATE_reg_HIBERNATE_String { get => _HIBERNATE_reg_HIBERNATE_String; set { if (_HIBERNATE_reg_HIBERNATE_String != value) { _HIBERNATE_reg_HIBERNATE_String = value; NotifyPropertyChanged("HIBERNATE_reg_HIBERNATE_String"); } } }
        /// <summary>
        /// START_PULSE is a text selection with its choices on the next line. As with the other
        /// selections, the chosen text and the list are not checked against each other.
        /// </summary>
        public string START_PULSE_reg_START_PULSE { get => _START_PULSE_reg_START_PULSE; set { if (_START_PULSE_reg_START_PULSE != value) { _START_PULSE_reg_START_PULSE = value; NotifyPropertyChanged("START_PULSE_reg_START_PULSE"); } } }
        public List<string> START_PULSE_reg_START_PULSE_List { get => _START_PULSE_reg_START_PULSE_List; set { if (_START_PULSE_reg_START_PULSE_List != value) { _START_PULSE_reg_START_PULSE_List = value; NotifyPropertyChanged("START_PULSE_reg_START_PULSE_List"); } } }
        /// <summary>
        /// True gives "Start" and false gives "Stop". The text follows only the flag, and setting
        /// START_CORE_reg_START_CORE_String to "Start" does not set the flag.
        /// </summary>
        public bool START_CORE_reg_START_CORE { get => _START_CORE_reg_START_CORE; set { if (_START_CORE_reg_START_CORE != value) { _START_CORE_reg_START_CORE = value; NotifyPropertyChanged("START_CORE_reg_START_CORE"); START_CORE_reg_START_CORE_String = _START_CORE_reg_START_CORE ? "Start" : "Stop"; } } }
        public string START_CORE_reg_START_CORE_String { get => _START_CORE_reg_START_CORE_String; set { if (_START_CORE_reg_START_CORE_String != value) { _START_CORE_reg_START_CORE_String = value; NotifyPropertyChanged("START_CORE_reg_START_CORE_String"); } } }
        /// <summary>
        /// Range siblings for START_ADDRESS, stored and notified separately; the value setter below
        /// does not consult them.
        /// </summary>
        public double START_ADDRESS_reg_START_ADDRESS_Max { get => _START_ADDRESS_reg_START_ADDRESS_Max; set { if (_START_ADDRESS_reg_START_ADDRESS_Max != value) { _START_ADDRESS_reg_START_ADDRESS_Max = value; NotifyPropertyChanged("START_ADDRESS_reg_START_ADDRESS_Max"); } } }
        public double START_ADDRESS_reg_START_ADDRESS_Min { get => _START_ADDRESS_reg_START_ADDRESS_Min; set { if (_START_ADDRESS_reg_START_ADDRESS_Min != value) { _START_ADDRESS_reg_START_ADDRESS_Min = value; NotifyPropertyChanged("START_ADDRESS_reg_START_ADDRESS_Min"); } } }
        public double START_ADDRESS_reg_START_ADDRESS_Res { get => _START_ADDRESS_reg_START_ADDRESS_Res; set { if (_START_ADDRESS_reg_START_ADDRESS_Res != value) { _START_ADDRESS_reg_START_ADDRESS_Res = value; NotifyPropertyChanged("START_ADDRESS_reg_START_ADDRESS_Res"); } } }
        /// <summary>
        /// Held as a double. Whole numbers up to 2^53 are represented exactly, so an address such
        /// as 4096 reads back unchanged.
        /// </summary>
        public double START_ADDRESS_reg_START_ADDRESS { get => _START_ADDRESS_reg_START_ADDRESS; set { if (_START_ADDRESS_reg_START_ADDRESS != value) { _START_ADDRESS_reg_START_ADDRESS = value; NotifyPropertyChanged("START_ADDRESS_reg_START_ADDRESS"); } } }
        /// <summary>
        /// CORE_STATUS is held as text with a list of choices, following the same value-compare
        /// rule as the other selections.
        /// </summary>
        public string CORE_STATUS_reg_CORE_STATUS { get => _CORE_STATUS_reg_CORE_STATUS; set { if (_CORE_STATUS_reg_CORE_STATUS != value) { _CORE_STATUS_reg_CORE_STATUS = value; NotifyPropertyChanged("CORE_STATUS_reg_CORE_STATUS"); } } }
        public List<string> CORE_STATUS_reg_CORE_STATUS_List { get => _CORE_STATUS_reg_CORE_STATUS_List; set { if (_CORE_STATUS_reg_CORE_STATUS_List != value) { _CORE_STATUS_reg_CORE_STATUS_List = value; NotifyPropertyChanged("CORE_STATUS_reg_CORE_STATUS_List"); } } }
        /// <summary>
        /// True yields "PANIC CLEAR" and false yields "PANIC NOT CLEAR", written only when the flag
        /// flips.
        /// </summary>
        public bool PANIC_CLEAR_reg_PANIC_CLEAR { get => _PANIC_CLEAR_reg_PANIC_CLEAR; set { if (_PANIC_CLEAR_reg_PANIC_CLEAR != value) { _PANIC_CLEAR_reg_PANIC_CLEAR = value; NotifyPropertyChanged("PANIC_CLEAR_reg_PANIC_CLEAR"); PANIC_CLEAR_reg_PANIC_CLEAR_String = _PANIC_CLEAR_reg_PANIC_CLEAR ? "PANIC CLEAR" : "PANIC NOT CLEAR"; } } }
        public string PANIC_CLEAR_reg_PANIC_CLEAR_String { get => _PANIC_CLEAR_reg_PANIC_CLEAR_String; set { if (_PANIC_CLEAR_reg_PANIC_CLEAR_String != value) { _PANIC_CLEAR_reg_PANIC_CLEAR_String = value; NotifyPropertyChanged("PANIC_CLEAR_reg_PANIC_CLEAR_String"); } } }
        /// <summary>
        /// True yields "Unmasked" and false yields "Masked", so a true flag shows the text opposite
        /// to what the word MASK in the name alone suggests. Any code that maps this bool to or
        /// from a bit needs that same sense.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM1_BANK3_MASK { get => _PANIC_PARITY_MASK_reg_DM1_BANK3_MASK; set { if (_PANIC_PARITY_MASK_reg_DM1_BANK3_MASK != value) { _PANIC_PARITY_MASK_reg_DM1_BANK3_MASK = value; NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM1_BANK3_MASK"); PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String = _PANIC_PARITY_MASK_reg_DM1_BANK3_MASK ? "Unmasked" : "Masked"; } } }
        public string PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String { get => _PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String; set { if (_PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String != value) { _PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String = value; NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM1_BANK3_MASK_String"); } } }
        /// <summary>
        /// DM1 bank 2 uses the same true-to-"Unmasked" mapping as bank 3.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM1_BANK2_MASK { get => _PANIC_PARITY_MASK_reg_DM1_BANK2_MASK; set { if (_PANIC_PARITY_MASK_reg_DM1_BANK2_MASK != value) { _PANIC_PARITY_MASK_reg_DM1_BANK2_MASK = value; NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM1_BANK2_MASK"); PANIC_PARITY_MASK_reg_DM1_BANK2_MASK_String = _PANIC_PARITY_MASK_reg_DM1_BANK2_MASK ? "Unmasked" : "Masked"; } } }
        public string PANIC_PARITY_MASK_reg_DM1_BANK2_MASK_String { get => _PANIC_PARITY_MASK_reg_DM1_BANK2_MASK_String; set { if (_PANIC_PARITY_MASK_reg_DM1_BANK2_MASK_String != value) { _PANIC_PARITY_MASK_reg_DM1_BANK2_MASK_String = value; NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM1_BANK2_MASK_String"); } } }
        /// <summary>
        /// DM1 bank 1 uses the same mapping and notification order: the bool first, then its text.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM1_BANK1_MASK { get => _PANIC_PARITY_MASK_reg_DM1_BANK1_MASK; set { if (_PANIC_PARITY_MASK_reg_DM1_BANK1_MASK != value) { _PANIC_PARITY_MASK_reg_DM1_BANK1_MASK = value; NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM1_BANK1_MASK"); PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_String = _PANIC_PARITY_MASK_reg_DM1_BANK1_MASK ? "Unmasked" : "Masked"; } } }
        public string PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_String { get => _PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_String; set { if (_PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_String != value) { _PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_String = value; NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM1_BANK1_MASK_String"); } } }
        /// <summary>
        /// DM1 bank 0 uses the same mapping; setting its text directly leaves the flag unchanged.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM1_BANK0_MASK { get => _PANIC_PARITY_MASK_reg_DM1_BANK0_MASK; set { if (_PANIC_PARITY_MASK_reg_DM1_BANK0_MASK != value) { _PANIC_PARITY_MASK_reg_DM1_BANK0_MASK = value; NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM1_BANK0_MASK"); PANIC_PARITY_MASK_reg_DM1_BANK0_MASK_String = _PANIC_PARITY_MASK_reg_DM1_BANK0_MASK ? "Unmasked" : "Masked"; } } }
        public string PANIC_PARITY_MASK_reg_DM1_BANK0_MASK_String { get => _PANIC_PARITY_MASK_reg_DM1_BANK0_MASK_String; set { if (_PANIC_PARITY_MASK_reg_DM1_BANK0_MASK_String != value) { _PANIC_PARITY_MASK_reg_DM1_BANK0_MASK_String = value; NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM1_BANK0_MASK_String"); } } }
        /// <summary>
        /// The first DM0 bank flag uses the same true-to-"Unmasked" mapping, and it writes its
        /// String partner only after raising its own notification.
        /// </summary>
        public bool PANIC_PARITY_MASK_reg_DM0_BANK3_MASK { get => _PANIC_PARITY_MASK_reg_DM0_BANK3_MASK; set { if (_PANIC_PARITY_MASK_reg_DM0_BANK3_MASK != value) { _PANIC_PARITY_MASK_reg_DM0_BANK3_MASK = value; NotifyPropertyChanged("PANIC_PARITY_MASK_reg_DM0_BANK3_MASK"); PANIC_PARITY_MASK_reg_DM0_BANK3_MASK_String = _PANIC_PARITY_MASK_reg_DM0_BANK3_MASK ? "Unmasked" : "Masked"; } } }
    }

}
