/*
 * Exposes the ADAU1466 view model's register fields as bindable properties: ratios for ASRC5 to
 * ASRC7, a RAMPMAX override flag and value, RAMPMAX values for ASRC0 to ASRC7, six ADC readings
 * and the PLL_CTRL0 feedback divider. Most numeric fields come as a value plus _Max, _Min and _Res
 * companions, all plain doubles held in their own backing fields. Every setter stores a new value
 * only when it differs from the current one, then calls OnPropertyChanged with the property's own
 * name, so a bound view refreshes once per real change. The override flag is the one property with
 * a side effect: changing it also rewrites its display string, which raises a second notification.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Lower bound that goes with ASRC5_RATIO_reg_ASRC_RATIO. Nothing in these setters ties the
        /// two together, so a ratio below this bound is stored as given. It is only caught where
        /// other code compares the two properties.
        /// </summary>
        public double ASRC5_RATIO_reg_ASRC_RATIO_Min
        {
            get => _ASRC5_RATIO_reg_ASRC_RATIO_Min;
            set
            {
                // Uses the built-in double inequality, so an exact match suppresses the
                // notification. With the field at 0.25, setting 0.25 returns silently, while
                // 0.2500001 is stored and notified. 0.0 and -0.0 compare equal, so switching
                // between them keeps the old sign and raises nothing.
                if (_ASRC5_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    _ASRC5_RATIO_reg_ASRC_RATIO_Min = value;
                    // Raised after the assignment, so a handler that reads the property back sees
                    // the new value. nameof keeps the notified name in step with the property if
                    // it is renamed.
                    OnPropertyChanged(nameof(ASRC5_RATIO_reg_ASRC_RATIO_Min));
                }
            }
        }
        /// <summary>
        /// Step size kept next to the ASRC5 ratio. It is stored independently: the ratio setter
        /// does not round to it, so a ratio of 1.003 with a step of 0.01 stays 1.003.
        /// </summary>
        public double ASRC5_RATIO_reg_ASRC_RATIO_Res
        {
            get => _ASRC5_RATIO_reg_ASRC_RATIO_Res;
            set
            {
                // Once the field holds NaN, NaN != NaN is true. Each further NaN assignment
                // therefore re-stores the field and raises the notification again, unlike any
                // other repeated value.
                if (_ASRC5_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    _ASRC5_RATIO_reg_ASRC_RATIO_Res = value;
                    OnPropertyChanged(nameof(ASRC5_RATIO_reg_ASRC_RATIO_Res));
                }
            }
        }
        /// <summary>
        /// The ASRC5 ratio value itself. Writing it through this setter raises one notification per
        /// distinct value, whereas a direct write to the backing field inside the class raises none
        /// and leaves bound views stale.
        /// </summary>
        public double ASRC5_RATIO_reg_ASRC_RATIO
        {
            get => _ASRC5_RATIO_reg_ASRC_RATIO;
            set
            {
                if (_ASRC5_RATIO_reg_ASRC_RATIO != value)
                {
                    _ASRC5_RATIO_reg_ASRC_RATIO = value;
                    OnPropertyChanged(nameof(ASRC5_RATIO_reg_ASRC_RATIO));
                }
            }
        }
        /// <summary>
        /// Upper bound for the ASRC6 ratio. Together with _Min it describes a range, but neither
        /// setter checks the order, so setting Max to 2 and then Min to 3 stores both values and
        /// notifies twice.
        /// </summary>
        public double ASRC6_RATIO_reg_ASRC_RATIO_Max
        {
            get => _ASRC6_RATIO_reg_ASRC_RATIO_Max;
            set
            {
                if (_ASRC6_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    _ASRC6_RATIO_reg_ASRC_RATIO_Max = value;
                    OnPropertyChanged(nameof(ASRC6_RATIO_reg_ASRC_RATIO_Max));
                }
            }
        }
        public double ASRC6_RATIO_reg_ASRC_RATIO_Min
        {
            get => _ASRC6_RATIO_reg_ASRC_RATIO_Min;
            set
            {
                // Same guard as the other setters: only a differing double reaches the assignment
                // and the notification below it.
                if (_ASRC6_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    _ASRC6_RATIO_reg_ASRC_RATIO_Min = value;
                    OnPropertyChanged(nameof(ASRC6_RATIO_reg_ASRC_RATIO_Min));
                }
            }
        }
        /// <summary>
        /// Step companion for the ASRC6 ratio. Like the bounds, it is plain data with its own
        /// notification and no effect on the value.
        /// </summary>
        public double ASRC6_RATIO_reg_ASRC_RATIO_Res
        {
            get => _ASRC6_RATIO_reg_ASRC_RATIO_Res;
            set
            {
                if (_ASRC6_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    _ASRC6_RATIO_reg_ASRC_RATIO_Res = value;
                    OnPropertyChanged(nameof(ASRC6_RATIO_reg_ASRC_RATIO_Res));
                }
            }
        }
        /// <summary>
        /// Assigning 1.0, then 1.0, then 0.5 here raises exactly two notifications named
        /// ASRC6_RATIO_reg_ASRC_RATIO, one per distinct value. The middle assignment is dropped by
        /// the guard.
        /// </summary>
        public double ASRC6_RATIO_reg_ASRC_RATIO
        {
            get => _ASRC6_RATIO_reg_ASRC_RATIO;
            set
            {
                if (_ASRC6_RATIO_reg_ASRC_RATIO != value)
                {
                    _ASRC6_RATIO_reg_ASRC_RATIO = value;
                    OnPropertyChanged(nameof(ASRC6_RATIO_reg_ASRC_RATIO));
                }
            }
        }
        /// <summary>
        /// The ASRC7 ratio block repeats the ASRC6 pattern: four independent doubles, each with its
        /// own change notification. Updating all four fires four events, in the order the
        /// properties are assigned.
        /// </summary>
        public double ASRC7_RATIO_reg_ASRC_RATIO_Max
        {
            get => _ASRC7_RATIO_reg_ASRC_RATIO_Max;
            set
            {
                if (_ASRC7_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    _ASRC7_RATIO_reg_ASRC_RATIO_Max = value;
                    OnPropertyChanged(nameof(ASRC7_RATIO_reg_ASRC_RATIO_Max));
                }
            }
        }
        public double ASRC7_RATIO_reg_ASRC_RATIO_Min
        {
            get => _ASRC7_RATIO_reg_ASRC_RATIO_Min;
            set
            {
                // Without this guard, re-assigning the same bound while loading would still raise
                // PropertyChanged and make views redraw for nothing.
                if (_ASRC7_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    _ASRC7_RATIO_reg_ASRC_RATIO_Min = value;
                    OnPropertyChanged(nameof(ASRC7_RATIO_reg_ASRC_RATIO_Min));
                }
            }
        }
        public double ASRC7_RATIO_reg_ASRC_RATIO_Res
        {
            get => _ASRC7_RATIO_reg_ASRC_RATIO_Res;
            set
            {
                if (_ASRC7_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    _ASRC7_RATIO_reg_ASRC_RATIO_Res = value;
                    OnPropertyChanged(nameof(ASRC7_RATIO_reg_ASRC_RATIO_Res));
                }
            }
        }
        /// <summary>
        /// ASRC7 ratio value. As with the other ratios, any double is accepted, including values
        /// outside ASRC7_RATIO_reg_ASRC_RATIO_Min and _Max.
        /// </summary>
        public double ASRC7_RATIO_reg_ASRC_RATIO
        {
            get => _ASRC7_RATIO_reg_ASRC_RATIO;
            set
            {
                if (_ASRC7_RATIO_reg_ASRC_RATIO != value)
                {
                    _ASRC7_RATIO_reg_ASRC_RATIO = value;
                    OnPropertyChanged(nameof(ASRC7_RATIO_reg_ASRC_RATIO));
                }
            }
        }
        /// <summary>
        /// Override flag for the RAMPMAX value. Unlike the numeric properties, its setter keeps a
        /// companion text property in step.
        /// </summary>
        public bool ASRC_RAMPMAX_OVR_reg_OVERRIDE
        {
            get => _ASRC_RAMPMAX_OVR_reg_OVERRIDE;
            set
            {
                if (_ASRC_RAMPMAX_OVR_reg_OVERRIDE != value)
                {
                    // The field is written before both notifications, and the flag's own
                    // notification goes out before the text is updated. A handler reacting to the
                    // flag therefore still reads the previous text. From false to true, the flag
                    // is notified first, then the text changes from Disabled to Enabled and is
                    // notified. Setting true again raises neither.
                    _ASRC_RAMPMAX_OVR_reg_OVERRIDE = value;
                    OnPropertyChanged(nameof(ASRC_RAMPMAX_OVR_reg_OVERRIDE));
                    // The text is recomputed only when the flag actually changes, so it matches
                    // the flag after a change made through this setter. The ternary gives Enabled
                    // for true and Disabled for false.
                    ASRC_RAMPMAX_OVR_reg_OVERRIDE_String = _ASRC_RAMPMAX_OVR_reg_OVERRIDE ? "Enabled" : "Disabled";
                }
            }
        }
        /// <summary>
        /// Display text for the override flag. Its setter is public and separate from the flag:
        /// writing Enabled here does not set the flag. Any string, null included, is stored and
        /// notified when it differs.
        /// </summary>
        public string ASRC_RAMPMAX_OVR_reg_OVERRIDE_String
        {
            get => _ASRC_RAMPMAX_OVR_reg_OVERRIDE_String;
            set
            {
                // String inequality compares contents ordinally. A new string instance with the
                // same text raises nothing, while a change in letter case does.
                if (_ASRC_RAMPMAX_OVR_reg_OVERRIDE_String != value)
                {
                    _ASRC_RAMPMAX_OVR_reg_OVERRIDE_String = value;
                    OnPropertyChanged(nameof(ASRC_RAMPMAX_OVR_reg_OVERRIDE_String));
                }
            }
        }
        /// <summary>
        /// Upper bound for the override ramp value. Like the other range companions, it is data
        /// only; the ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE setter never reads it.
        /// </summary>
        public double ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Max
        {
            get => _ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Max;
            set
            {
                if (_ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Max != value)
                {
                    _ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Max = value;
                    OnPropertyChanged(nameof(ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Max));
                }
            }
        }
        /// <summary>
        /// Lower bound for the override ramp value. It is stored and notified on its own, so a view
        /// bound to both bounds sees two separate events when a range is replaced.
        /// </summary>
        public double ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Min
        {
            get => _ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Min;
            set
            {
                if (_ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Min != value)
                {
                    _ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Min = value;
                    OnPropertyChanged(nameof(ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Min));
                }
            }
        }
        /// <summary>
        /// Step for the override ramp value, again not applied by any setter shown here. A value of
        /// 7.5 with a step of 1 is kept as 7.5.
        /// </summary>
        public double ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Res
        {
            get => _ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Res;
            set
            {
                if (_ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Res != value)
                {
                    _ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Res = value;
                    OnPropertyChanged(nameof(ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Res));
                }
            }
        }
        /// <summary>
        /// Holds the override ramp value independently of the flag. It can be set and notified
        /// whether ASRC_RAMPMAX_OVR_reg_OVERRIDE is true or false, and flipping the flag leaves it
        /// untouched.
        /// </summary>
        public double ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE
        {
            get => _ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE;
            set
            {
                if (_ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE != value)
                {
                    _ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE = value;
                    OnPropertyChanged(nameof(ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE));
                }
            }
        }
        /// <summary>
        /// First of eight per-converter RAMPMAX blocks, ASRC0 to ASRC7, each with _Max, _Min, _Res
        /// and value. They share no state, so changing one converter's value raises no notification
        /// for another converter or for the override value.
        /// </summary>
        public double ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Max
        {
            get => _ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Max;
            set
            {
                if (_ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Max != value)
                {
                    _ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Max = value;
                    OnPropertyChanged(nameof(ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Max));
                }
            }
        }
        public double ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Min
        {
            get => _ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Min;
            set
            {
                if (_ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Min != value)
                {
                    _ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Min = value;
                    OnPropertyChanged(nameof(ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Min));
                }
            }
        }
        public double ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Res
        {
            get => _ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Res;
            set
            {
                if (_ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Res != value)
                {
                    _ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Res = value;
                    OnPropertyChanged(nameof(ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Res));
                }
            }
        }
        /// <summary>
        /// ASRC0 RAMPMAX value. It is notified under its own name only, so a view showing it next
        /// to the override value must listen to both names.
        /// </summary>
        public double ASRC0_RAMPMAX_reg_RAMPMAX_VALUE
        {
            get => _ASRC0_RAMPMAX_reg_RAMPMAX_VALUE;
            set
            {
                if (_ASRC0_RAMPMAX_reg_RAMPMAX_VALUE != value)
                {
                    _ASRC0_RAMPMAX_reg_RAMPMAX_VALUE = value;
                    OnPropertyChanged(nameof(ASRC0_RAMPMAX_reg_RAMPMAX_VALUE));
                }
            }
        }
        /// <summary>
        /// ASRC1 block, identical in shape to ASRC0. Each of its four properties has its own
        /// backing field and its own notification name.
        /// </summary>
        public double ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Max
        {
            get => _ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Max;
            set
            {
                if (_ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Max != value)
                {
                    _ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Max = value;
                    OnPropertyChanged(nameof(ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Max));
                }
            }
        }
        public double ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Min
        {
            get => _ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Min;
            set
            {
                if (_ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Min != value)
                {
                    _ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Min = value;
                    OnPropertyChanged(nameof(ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Min));
                }
            }
        }
        public double ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Res
        {
            get => _ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Res;
            set
            {
                if (_ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Res != value)
                {
                    _ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Res = value;
                    OnPropertyChanged(nameof(ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Res));
                }
            }
        }
        /// <summary>
        /// A repeated assignment of the current value is dropped by the inequality guard. Loading
        /// the same register contents twice raises events only for values that changed.
        /// </summary>
        public double ASRC1_RAMPMAX_reg_RAMPMAX_VALUE
        {
            get => _ASRC1_RAMPMAX_reg_RAMPMAX_VALUE;
            set
            {
                if (_ASRC1_RAMPMAX_reg_RAMPMAX_VALUE != value)
                {
                    _ASRC1_RAMPMAX_reg_RAMPMAX_VALUE = value;
                    OnPropertyChanged(nameof(ASRC1_RAMPMAX_reg_RAMPMAX_VALUE));
                }
            }
        }
        /// <summary>
        /// ASRC2 block. The bounds and step can be set in any order, since no setter reads another
        /// property.
        /// </summary>
        public double ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Max
        {
            get => _ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Max;
            set
            {
                if (_ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Max != value)
                {
                    _ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Max = value;
                    OnPropertyChanged(nameof(ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Max));
                }
            }
        }
        public double ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Min
        {
            get => _ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Min;
            set
            {
                if (_ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Min != value)
                {
                    _ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Min = value;
                    OnPropertyChanged(nameof(ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Min));
                }
            }
        }
        public double ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Res
        {
            get => _ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Res;
            set
            {
                if (_ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Res != value)
                {
                    _ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Res = value;
                    OnPropertyChanged(nameof(ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Res));
                }
            }
        }
        /// <summary>
        /// ASRC2 RAMPMAX value. Negative or fractional doubles are stored as given; nothing here
        /// converts to a register integer.
        /// </summary>
        public double ASRC2_RAMPMAX_reg_RAMPMAX_VALUE
        {
            get => _ASRC2_RAMPMAX_reg_RAMPMAX_VALUE;
            set
            {
                if (_ASRC2_RAMPMAX_reg_RAMPMAX_VALUE != value)
                {
                    _ASRC2_RAMPMAX_reg_RAMPMAX_VALUE = value;
                    OnPropertyChanged(nameof(ASRC2_RAMPMAX_reg_RAMPMAX_VALUE));
                }
            }
        }
        /// <summary>
        /// ASRC3 block, following the same compare, store and notify sequence as every numeric
        /// property in the class.
        /// </summary>
        public double ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Max
        {
            get => _ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Max;
            set
            {
                if (_ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Max != value)
                {
                    _ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Max = value;
                    OnPropertyChanged(nameof(ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Max));
                }
            }
        }
        public double ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Min
        {
            get => _ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Min;
            set
            {
                if (_ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Min != value)
                {
                    _ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Min = value;
                    OnPropertyChanged(nameof(ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Min));
                }
            }
        }
        public double ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Res
        {
            get => _ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Res;
            set
            {
                if (_ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Res != value)
                {
                    _ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Res = value;
                    OnPropertyChanged(nameof(ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Res));
                }
            }
        }
        /// <summary>
        /// For the ASRC3 RAMPMAX value, going from 10 to 12 and back to 10 raises two
        /// notifications, because each step differs from the value before it.
        /// </summary>
        public double ASRC3_RAMPMAX_reg_RAMPMAX_VALUE
        {
            get => _ASRC3_RAMPMAX_reg_RAMPMAX_VALUE;
            set
            {
                if (_ASRC3_RAMPMAX_reg_RAMPMAX_VALUE != value)
                {
                    _ASRC3_RAMPMAX_reg_RAMPMAX_VALUE = value;
                    OnPropertyChanged(nameof(ASRC3_RAMPMAX_reg_RAMPMAX_VALUE));
                }
            }
        }
        /// <summary>
        /// ASRC4 block. Its bounds are independent doubles; equal Max and Min are accepted and do
        /// not lock the value.
        /// </summary>
        public double ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Max
        {
            get => _ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Max;
            set
            {
                if (_ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Max != value)
                {
                    _ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Max = value;
                    OnPropertyChanged(nameof(ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Max));
                }
            }
        }
        public double ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Min
        {
            get => _ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Min;
            set
            {
                if (_ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Min != value)
                {
                    _ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Min = value;
                    OnPropertyChanged(nameof(ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Min));
                }
            }
        }
        public double ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Res
        {
            get => _ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Res;
            set
            {
                if (_ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Res != value)
                {
                    _ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Res = value;
                    OnPropertyChanged(nameof(ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Res));
                }
            }
        }
        /// <summary>
        /// ASRC4 RAMPMAX value. Positive and negative infinity pass the guard like any other double
        /// and are stored and notified once.
        /// </summary>
        public double ASRC4_RAMPMAX_reg_RAMPMAX_VALUE
        {
            get => _ASRC4_RAMPMAX_reg_RAMPMAX_VALUE;
            set
            {
                if (_ASRC4_RAMPMAX_reg_RAMPMAX_VALUE != value)
                {
                    _ASRC4_RAMPMAX_reg_RAMPMAX_VALUE = value;
                    OnPropertyChanged(nameof(ASRC4_RAMPMAX_reg_RAMPMAX_VALUE));
                }
            }
        }
        /// <summary>
        /// ASRC5 RAMPMAX block. It is separate from the ASRC5 ratio properties above, and changing
        /// either one does not notify the other.
        /// </summary>
        public double ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Max
        {
            get => _ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Max;
            set
            {
                if (_ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Max != value)
                {
                    _ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Max = value;
                    OnPropertyChanged(nameof(ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Max));
                }
            }
        }
        public double ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Min
        {
            get => _ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Min;
            set
            {
                if (_ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Min != value)
                {
                    _ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Min = value;
                    OnPropertyChanged(nameof(ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Min));
                }
            }
        }
        public double ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Res
        {
            get => _ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Res;
            set
            {
                if (_ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Res != value)
                {
                    _ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Res = value;
                    OnPropertyChanged(nameof(ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Res));
                }
            }
        }
        /// <summary>
        /// ASRC5 RAMPMAX value. Its notification name is the property name exactly, so bindings
        /// must match it character for character.
        /// </summary>
        public double ASRC5_RAMPMAX_reg_RAMPMAX_VALUE
        {
            get => _ASRC5_RAMPMAX_reg_RAMPMAX_VALUE;
            set
            {
                if (_ASRC5_RAMPMAX_reg_RAMPMAX_VALUE != value)
                {
                    _ASRC5_RAMPMAX_reg_RAMPMAX_VALUE = value;
                    OnPropertyChanged(nameof(ASRC5_RAMPMAX_reg_RAMPMAX_VALUE));
                }
            }
        }
        /// <summary>
        /// ASRC6 RAMPMAX block, same four-property shape, with no link to the ASRC6 ratio block.
        /// </summary>
        public double ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Max
        {
            get => _ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Max;
            set
            {
                if (_ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Max != value)
                {
                    _ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Max = value;
                    OnPropertyChanged(nameof(ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Max));
                }
            }
        }
        public double ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Min
        {
            get => _ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Min;
            set
            {
                if (_ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Min != value)
                {
                    _ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Min = value;
                    OnPropertyChanged(nameof(ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Min));
                }
            }
        }
        public double ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Res
        {
            get => _ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Res;
            set
            {
                if (_ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Res != value)
                {
                    _ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Res = value;
                    OnPropertyChanged(nameof(ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Res));
                }
            }
        }
        /// <summary>
        /// ASRC6 RAMPMAX value. Setting a value equal to the current one, even a freshly computed
        /// but identical double, raises nothing.
        /// </summary>
        public double ASRC6_RAMPMAX_reg_RAMPMAX_VALUE
        {
            get => _ASRC6_RAMPMAX_reg_RAMPMAX_VALUE;
            set
            {
                if (_ASRC6_RAMPMAX_reg_RAMPMAX_VALUE != value)
                {
                    _ASRC6_RAMPMAX_reg_RAMPMAX_VALUE = value;
                    OnPropertyChanged(nameof(ASRC6_RAMPMAX_reg_RAMPMAX_VALUE));
                }
            }
        }
        /// <summary>
        /// ASRC7 RAMPMAX block, the last of the eight per-converter ramp blocks.
        /// </summary>
        public double ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Max
        {
            get => _ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Max;
            set
            {
                if (_ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Max != value)
                {
                    _ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Max = value;
                    OnPropertyChanged(nameof(ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Max));
                }
            }
        }
        public double ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Min
        {
            get => _ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Min;
            set
            {
                if (_ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Min != value)
                {
                    _ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Min = value;
                    OnPropertyChanged(nameof(ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Min));
                }
            }
        }
        public double ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Res
        {
            get => _ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Res;
            set
            {
                if (_ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Res != value)
                {
                    _ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Res = value;
                    OnPropertyChanged(nameof(ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Res));
                }
            }
        }
        /// <summary>
        /// ASRC7 RAMPMAX value. Like the others, it does not consult
        /// ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Min or _Max before storing.
        /// </summary>
        public double ASRC7_RAMPMAX_reg_RAMPMAX_VALUE
        {
            get => _ASRC7_RAMPMAX_reg_RAMPMAX_VALUE;
            set
            {
                if (_ASRC7_RAMPMAX_reg_RAMPMAX_VALUE != value)
                {
                    _ASRC7_RAMPMAX_reg_RAMPMAX_VALUE = value;
                    OnPropertyChanged(nameof(ASRC7_RAMPMAX_reg_RAMPMAX_VALUE));
                }
            }
        }
        /// <summary>
        /// First of six ADC reading blocks, ADC_READ0 to ADC_READ5, built like the RAMPMAX blocks.
        /// The reading is a double, so a fractional value such as 512.5 is stored unchanged.
        /// </summary>
        public double ADC_READ0_reg_ADC_VALUE_Max
        {
            get => _ADC_READ0_reg_ADC_VALUE_Max;
            set
            {
                if (_ADC_READ0_reg_ADC_VALUE_Max != value)
                {
                    _ADC_READ0_reg_ADC_VALUE_Max = value;
                    OnPropertyChanged(nameof(ADC_READ0_reg_ADC_VALUE_Max));
                }
            }
        }
        public double ADC_READ0_reg_ADC_VALUE_Min
        {
            get => _ADC_READ0_reg_ADC_VALUE_Min;
            set
            {
                if (_ADC_READ0_reg_ADC_VALUE_Min != value)
                {
                    _ADC_READ0_reg_ADC_VALUE_Min = value;
                    OnPropertyChanged(nameof(ADC_READ0_reg_ADC_VALUE_Min));
                }
            }
        }
        public double ADC_READ0_reg_ADC_VALUE_Res
        {
            get => _ADC_READ0_reg_ADC_VALUE_Res;
            set
            {
                if (_ADC_READ0_reg_ADC_VALUE_Res != value)
                {
                    _ADC_READ0_reg_ADC_VALUE_Res = value;
                    OnPropertyChanged(nameof(ADC_READ0_reg_ADC_VALUE_Res));
                }
            }
        }
        /// <summary>
        /// ADC_READ0 value. Writing a fresh reading that equals the last one raises no
        /// notification, so a view updates only when the reading moves.
        /// </summary>
        public double ADC_READ0_reg_ADC_VALUE
        {
            get => _ADC_READ0_reg_ADC_VALUE;
            set
            {
                if (_ADC_READ0_reg_ADC_VALUE != value)
                {
                    _ADC_READ0_reg_ADC_VALUE = value;
                    OnPropertyChanged(nameof(ADC_READ0_reg_ADC_VALUE));
                }
            }
        }
        /// <summary>
        /// ADC_READ1 block. Its bounds and step are stored per channel and are not shared with the
        /// other ADC channels.
        /// </summary>
        public double ADC_READ1_reg_ADC_VALUE_Max
        {
            get => _ADC_READ1_reg_ADC_VALUE_Max;
            set
            {
                if (_ADC_READ1_reg_ADC_VALUE_Max != value)
                {
                    _ADC_READ1_reg_ADC_VALUE_Max = value;
                    OnPropertyChanged(nameof(ADC_READ1_reg_ADC_VALUE_Max));
                }
            }
        }
        public double ADC_READ1_reg_ADC_VALUE_Min
        {
            get => _ADC_READ1_reg_ADC_VALUE_Min;
            set
            {
                if (_ADC_READ1_reg_ADC_VALUE_Min != value)
                {
                    _ADC_READ1_reg_ADC_VALUE_Min = value;
                    OnPropertyChanged(nameof(ADC_READ1_reg_ADC_VALUE_Min));
                }
            }
        }
        public double ADC_READ1_reg_ADC_VALUE_Res
        {
            get => _ADC_READ1_reg_ADC_VALUE_Res;
            set
            {
                if (_ADC_READ1_reg_ADC_VALUE_Res != value)
                {
                    _ADC_READ1_reg_ADC_VALUE_Res = value;
                    OnPropertyChanged(nameof(ADC_READ1_reg_ADC_VALUE_Res));
                }
            }
        }
        /// <summary>
        /// ADC_READ1 value. Every distinct reading raises one event, so a stream of alternating
        /// values notifies on each write.
        /// </summary>
        public double ADC_READ1_reg_ADC_VALUE
        {
            get => _ADC_READ1_reg_ADC_VALUE;
            set
            {
                if (_ADC_READ1_reg_ADC_VALUE != value)
                {
                    _ADC_READ1_reg_ADC_VALUE = value;
                    OnPropertyChanged(nameof(ADC_READ1_reg_ADC_VALUE));
                }
            }
        }
        /// <summary>
        /// ADC_READ2 block, same shape and behaviour as the other ADC channels.
        /// </summary>
        public double ADC_READ2_reg_ADC_VALUE_Max
        {
            get => _ADC_READ2_reg_ADC_VALUE_Max;
            set
            {
                if (_ADC_READ2_reg_ADC_VALUE_Max != value)
                {
                    _ADC_READ2_reg_ADC_VALUE_Max = value;
                    OnPropertyChanged(nameof(ADC_READ2_reg_ADC_VALUE_Max));
                }
            }
        }
        public double ADC_READ2_reg_ADC_VALUE_Min
        {
            get => _ADC_READ2_reg_ADC_VALUE_Min;
            set
            {
                if (_ADC_READ2_reg_ADC_VALUE_Min != value)
                {
                    _ADC_READ2_reg_ADC_VALUE_Min = value;
                    OnPropertyChanged(nameof(ADC_READ2_reg_ADC_VALUE_Min));
                }
            }
        }
        public double ADC_READ2_reg_ADC_VALUE_Res
        {
            get => _ADC_READ2_reg_ADC_VALUE_Res;
            set
            {
                if (_ADC_READ2_reg_ADC_VALUE_Res != value)
                {
                    _ADC_READ2_reg_ADC_VALUE_Res = value;
                    OnPropertyChanged(nameof(ADC_READ2_reg_ADC_VALUE_Res));
                }
            }
        }
        /// <summary>
        /// ADC_READ2 value. A reading outside ADC_READ2_reg_ADC_VALUE_Min and _Max is stored and
        /// notified like any other.
        /// </summary>
        public double ADC_READ2_reg_ADC_VALUE
        {
            get => _ADC_READ2_reg_ADC_VALUE;
            set
            {
                if (_ADC_READ2_reg_ADC_VALUE != value)
                {
                    _ADC_READ2_reg_ADC_VALUE = value;
                    OnPropertyChanged(nameof(ADC_READ2_reg_ADC_VALUE));
                }
            }
        }
        /// <summary>
        /// ADC_READ3 block. The bounds, step and value each notify under their own names only.
        /// </summary>
        public double ADC_READ3_reg_ADC_VALUE_Max
        {
            get => _ADC_READ3_reg_ADC_VALUE_Max;
            set
            {
                if (_ADC_READ3_reg_ADC_VALUE_Max != value)
                {
                    _ADC_READ3_reg_ADC_VALUE_Max = value;
                    OnPropertyChanged(nameof(ADC_READ3_reg_ADC_VALUE_Max));
                }
            }
        }
        public double ADC_READ3_reg_ADC_VALUE_Min
        {
            get => _ADC_READ3_reg_ADC_VALUE_Min;
            set
            {
                if (_ADC_READ3_reg_ADC_VALUE_Min != value)
                {
                    _ADC_READ3_reg_ADC_VALUE_Min = value;
                    OnPropertyChanged(nameof(ADC_READ3_reg_ADC_VALUE_Min));
                }
            }
        }
        public double ADC_READ3_reg_ADC_VALUE_Res
        {
            get => _ADC_READ3_reg_ADC_VALUE_Res;
            set
            {
                if (_ADC_READ3_reg_ADC_VALUE_Res != value)
                {
                    _ADC_READ3_reg_ADC_VALUE_Res = value;
                    OnPropertyChanged(nameof(ADC_READ3_reg_ADC_VALUE_Res));
                }
            }
        }
        /// <summary>
        /// ADC_READ3 value. The assignment precedes the notification, so handlers see the new
        /// reading.
        /// </summary>
        public double ADC_READ3_reg_ADC_VALUE
        {
            get => _ADC_READ3_reg_ADC_VALUE;
            set
            {
                if (_ADC_READ3_reg_ADC_VALUE != value)
                {
                    _ADC_READ3_reg_ADC_VALUE = value;
                    OnPropertyChanged(nameof(ADC_READ3_reg_ADC_VALUE));
                }
            }
        }
        /// <summary>
        /// ADC_READ4 block, with independent range and step companions.
        /// </summary>
        public double ADC_READ4_reg_ADC_VALUE_Max
        {
            get => _ADC_READ4_reg_ADC_VALUE_Max;
            set
            {
                if (_ADC_READ4_reg_ADC_VALUE_Max != value)
                {
                    _ADC_READ4_reg_ADC_VALUE_Max = value;
                    OnPropertyChanged(nameof(ADC_READ4_reg_ADC_VALUE_Max));
                }
            }
        }
        public double ADC_READ4_reg_ADC_VALUE_Min
        {
            get => _ADC_READ4_reg_ADC_VALUE_Min;
            set
            {
                if (_ADC_READ4_reg_ADC_VALUE_Min != value)
                {
                    _ADC_READ4_reg_ADC_VALUE_Min = value;
                    OnPropertyChanged(nameof(ADC_READ4_reg_ADC_VALUE_Min));
                }
            }
        }
        public double ADC_READ4_reg_ADC_VALUE_Res
        {
            get => _ADC_READ4_reg_ADC_VALUE_Res;
            set
            {
                if (_ADC_READ4_reg_ADC_VALUE_Res != value)
                {
                    _ADC_READ4_reg_ADC_VALUE_Res = value;
                    OnPropertyChanged(nameof(ADC_READ4_reg_ADC_VALUE_Res));
                }
            }
        }
        /// <summary>
        /// ADC_READ4 value. Repeated identical readings are filtered by the guard before any event
        /// is raised.
        /// </summary>
        public double ADC_READ4_reg_ADC_VALUE
        {
            get => _ADC_READ4_reg_ADC_VALUE;
            set
            {
                if (_ADC_READ4_reg_ADC_VALUE != value)
                {
                    _ADC_READ4_reg_ADC_VALUE = value;
                    OnPropertyChanged(nameof(ADC_READ4_reg_ADC_VALUE));
                }
            }
        }
        /// <summary>
        /// ADC_READ5 block, the last of the six ADC channels.
        /// </summary>
        public double ADC_READ5_reg_ADC_VALUE_Max
        {
            get => _ADC_READ5_reg_ADC_VALUE_Max;
            set
            {
                if (_ADC_READ5_reg_ADC_VALUE_Max != value)
                {
                    _ADC_READ5_reg_ADC_VALUE_Max = value;
                    OnPropertyChanged(nameof(ADC_READ5_reg_ADC_VALUE_Max));
                }
            }
        }
        public double ADC_READ5_reg_ADC_VALUE_Min
        {
            get => _ADC_READ5_reg_ADC_VALUE_Min;
            set
            {
                if (_ADC_READ5_reg_ADC_VALUE_Min != value)
                {
                    _ADC_READ5_reg_ADC_VALUE_Min = value;
                    OnPropertyChanged(nameof(ADC_READ5_reg_ADC_VALUE_Min));
                }
            }
        }
        public double ADC_READ5_reg_ADC_VALUE_Res
        {
            get => _ADC_READ5_reg_ADC_VALUE_Res;
            set
            {
                if (_ADC_READ5_reg_ADC_VALUE_Res != value)
                {
                    _ADC_READ5_reg_ADC_VALUE_Res = value;
                    OnPropertyChanged(nameof(ADC_READ5_reg_ADC_VALUE_Res));
                }
            }
        }
        /// <summary>
        /// ADC_READ5 value. It follows the same store-then-notify order as every numeric setter
        /// here.
        /// </summary>
        public double ADC_READ5_reg_ADC_VALUE
        {
            get => _ADC_READ5_reg_ADC_VALUE;
            set
            {
                if (_ADC_READ5_reg_ADC_VALUE != value)
                {
                    _ADC_READ5_reg_ADC_VALUE = value;
                    OnPropertyChanged(nameof(ADC_READ5_reg_ADC_VALUE));
                }
            }
        }
        /// <summary>
        /// Upper bound for the PLL_CTRL0 feedback divider. Like the other companions, it is not
        /// enforced by the divider setter.
        /// </summary>
        public double PLL_CTRL0_reg_PLL_FBDIVIDER_Max
        {
            get => _PLL_CTRL0_reg_PLL_FBDIVIDER_Max;
            set
            {
                if (_PLL_CTRL0_reg_PLL_FBDIVIDER_Max != value)
                {
                    _PLL_CTRL0_reg_PLL_FBDIVIDER_Max = value;
                    OnPropertyChanged(nameof(PLL_CTRL0_reg_PLL_FBDIVIDER_Max));
                }
            }
        }
        /// <summary>
        /// Lower bound for the feedback divider. Setting it above the current divider leaves the
        /// divider unchanged; no setter adjusts it.
        /// </summary>
        public double PLL_CTRL0_reg_PLL_FBDIVIDER_Min
        {
            get => _PLL_CTRL0_reg_PLL_FBDIVIDER_Min;
            set
            {
                if (_PLL_CTRL0_reg_PLL_FBDIVIDER_Min != value)
                {
                    _PLL_CTRL0_reg_PLL_FBDIVIDER_Min = value;
                    OnPropertyChanged(nameof(PLL_CTRL0_reg_PLL_FBDIVIDER_Min));
                }
            }
        }
        /// <summary>
        /// Step for the feedback divider, stored and notified alone. A divider of 12.5 with a step
        /// of 1 stays 12.5.
        /// </summary>
        public double PLL_CTRL0_reg_PLL_FBDIVIDER_Res
        {
            get => _PLL_CTRL0_reg_PLL_FBDIVIDER_Res;
            set
            {
                if (_PLL_CTRL0_reg_PLL_FBDIVIDER_Res != value)
                {
                    _PLL_CTRL0_reg_PLL_FBDIVIDER_Res = value;
                    OnPropertyChanged(nameof(PLL_CTRL0_reg_PLL_FBDIVIDER_Res));
                }
            }
        }
        /// <summary>
        /// PLL_CTRL0 feedback divider, typed as double. Fractional values such as 12.5, and zero,
        /// are stored as given; nothing here rounds or rejects them.
        /// </summary>
        public double PLL_CTRL0_reg_PLL_FBDIVIDER
        {
            get => _PLL_CTRL0_reg_PLL_FBDIVIDER;
            set
            {
                if (_PLL_CTRL0_reg_PLL_FBDIVIDER != value)
                {
                    _PLL_CTRL0_reg_PLL_FBDIVIDER = value;
                    // This is the only notification this setter raises. Properties that depend on
                    // the divider are not refreshed by it and must listen for this name
                    // themselves.
                    OnPropertyChanged(nameof(PLL_CTRL0_reg_PLL_FBDIVIDER));
                }
            }
        }
    }
}
