/*
 * Holds four bindable double values for each of the SPDIF_RX_PB_LEFT registers numbered 5 through
 * 11 and the SPDIF_RX_PB_RIGHT registers numbered 0 through 10: an upper bound, a lower bound, a
 * step and the current value. Every property follows one pattern. A private field has an
 * initializer, the getter returns that field, and the setter writes and announces a change only
 * when the incoming value differs. The announcement passes the property's own name as a string to
 * NotifyPropertyChanged, because INotifyPropertyChanged listeners identify the changed property by
 * that name. No property here reads or adjusts another, so bound, step and value are independent
 * state.
 */
using System.ComponentModel;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
	{
        /// <summary>
        /// Upper bound for this register, starting at 65535, which is 2^16 − 1. With the lower
        /// bound of 0, the range from 0 to 65535 holds 65536 whole numbers.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Max = 65535;
        /// <summary>
        /// Setting this bound touches only its field and the notification. The current value is
        /// left as it is, even if it now lies above the new bound.
        /// </summary>
        public double SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Max
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Max;
            }

            // Stores and announces the new bound only when it differs, so writing 65535 again
            // leaves the field alone and raises nothing.
            set
            {
                if (_SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Max != value)
                {
                    _SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Max = value;
                    // The string must equal the property name exactly, or a listener matching by
                    // name will not refresh this bound.
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Lower bound, starting at 0. Nothing here checks it against the upper bound, so Min can
        /// be set to 70000 while Max stays 65535.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Min = 0;
        public double SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Min
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Min;
            }

            set
            {
                // Doubles are compared with !=, and -0.0 equals 0.0. Writing -0.0 over the initial
                // 0 therefore raises nothing, and the field keeps +0.
                if (_SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Min != value)
                {
                    _SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Min = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Step size, starting at 1. Stepping from the lower bound 0 by 1 reaches the upper bound
        /// 65535 after 65535 steps.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Res = 1;
        public double SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Res
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Res;
            }

            set
            {
                // A step of 0 or a negative step is stored like any other number, since only
                // inequality with the current step is tested.
                if (_SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Res != value)
                {
                    _SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Res = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Current register value, starting at 0, the same as the lower bound's initial value.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT = 0;
        public double SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT;
            }
            set
            {
                // The setter neither clamps to Min and Max nor rounds to Res. Writing 70000 or 2.5
                // stores exactly that and notifies.
                if (_SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT != value)
                {
                    _SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT = value;
                    // Raised after the field is written, so a listener that reads the property in
                    // response sees the new value.
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT");
                }
            }
        }

        /// <summary>
        /// Upper bound for register 6 of the left group. Like its neighbours, it pairs 65535 with a
        /// lower bound of 0 and a step of 1.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Max = 65535;
        public double SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Max
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Max;
            }

            set
            {
                // If value is NaN, this test is true even when the field already holds NaN,
                // because NaN never equals itself. Each NaN write therefore stores again and
                // raises another notification.
                if (_SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Max != value)
                {
                    _SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Max = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Lower bound for register 6. Field initializers run before any constructor body, so the
        /// bound is already 0 when construction code runs.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Min = 0;
        public double SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Min
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Min;
            }

            set
            {
                // Equal values are skipped, so a two-way binding that writes back the value it
                // just read causes no further change event.
                if (_SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Min != value)
                {
                    _SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Min = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Step for register 6. Like the bounds, it is a plain stored number with no link to the
        /// value below it.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Res = 1;
        public double SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Res
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Res;
            }

            set
            {
                if (_SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Res != value)
                {
                    _SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Res = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// The register value is a double, so fractional and out-of-range numbers are stored as
        /// given. The default bounds and step describe whole numbers from 0 to 65535.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT = 0;
        public double SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT;
            }
            set
            {
                // On a fresh object the field already holds 0, so setting 0 does nothing here.
                if (_SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT != value)
                {
                    _SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT = value;
                    // The property name is passed as a literal. If the property is renamed and
                    // this string is not, listeners keyed on the new name get no updates.
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT");
                }
            }
        }

        /// <summary>
        /// Upper bound for register 7 of the left group. (65535 − 0) divided by a step of 1 gives
        /// 65535 intervals.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Max = 65535;
        public double SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Max
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Max;
            }

            set
            {
                // Positive and negative infinity are stored like finite numbers, because the guard
                // only compares for inequality.
                if (_SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Max != value)
                {
                    _SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Max = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Lower bound for register 7. It starts at 0 and changes only through its own setter.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Min = 0;
        public double SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Min
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Min;
            }

            set
            {
                if (_SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Min != value)
                {
                    _SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Min = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Step of 1 by default. It is kept apart from the bounds, so each of the three can be
        /// changed on its own.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Res = 1;
        public double SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Res
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Res;
            }

            set
            {
                if (_SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Res != value)
                {
                    _SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Res = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Register value. Like each value field in this class, it starts at 0, matching its lower
        /// bound.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT = 0;
        public double SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT;
            }
            set
            {
                // The steps run in order: compare, write the field, then notify. Notifying before
                // the write would let listeners read the old value.
                if (_SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT != value)
                {
                    _SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT = value;
                    // This name string identifies the value property, not its _Max, _Min or _Res
                    // companions, which each send their own name.
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT");
                }
            }
        }

        /// <summary>
        /// Upper bound for register 8 of the left group. A write of a different number, say 4095,
        /// replaces 65535 and raises one notification.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Max = 65535;
        public double SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Max
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Max;
            }

            set
            {
                // The comparison is exact. 65535.0000001 differs from 65535 and triggers an
                // update, while writing 65535 again does not.
                if (_SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Max != value)
                {
                    _SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Max = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Lower bound for register 8. It is independent of the upper bound, so the pair can be
        /// reversed, for example Min 100 with Max 50.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Min = 0;
        public double SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Min
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Min;
            }

            set
            {
                if (_SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Min != value)
                {
                    _SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Min = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Step for register 8. Changing it leaves the stored value untouched, so a value of 3
        /// stays 3 even after the step becomes 2.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Res = 1;
        public double SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Res
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Res;
            }

            set
            {
                if (_SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Res != value)
                {
                    _SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Res = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Current value for register 8, starting at 0.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT = 0;
        public double SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT;
            }
            set
            {
                // Stores the value only if it differs from the field. A write that changes nothing
                // therefore raises no event.
                if (_SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT != value)
                {
                    _SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT = value;
                    // Notifies under the value property's own name, so bindings to the bound or
                    // step properties are not refreshed by this change.
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT");
                }
            }
        }

        /// <summary>
        /// Upper bound for register 9 of the left group, with the same 65535 default as the other
        /// bounds in this class.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Max = 65535;
        public double SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Max
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Max;
            }

            set
            {
                // Writing a value equal to the current bound skips both the store and the
                // notification, so repeating a write has no effect.
                if (_SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Max != value)
                {
                    _SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Max = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Lower bound for register 9. A negative number such as −1 is accepted as is, since no
        /// range check is made.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Min = 0;
        public double SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Min
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Min;
            }

            set
            {
                if (_SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Min != value)
                {
                    _SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Min = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Step for register 9, starting at 1. With bounds 0 and 65535 that gives 65536 reachable
        /// whole values.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Res = 1;
        public double SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Res
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Res;
            }

            set
            {
                if (_SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Res != value)
                {
                    _SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Res = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Current value for register 9. It starts at 0 and moves only through the setter below.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT = 0;
        public double SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT;
            }
            set
            {
                // Because the comparison is on doubles, 1 and 1.0 are the same value, and writing
                // either over the other raises nothing.
                if (_SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT != value)
                {
                    _SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT = value;
                    // The name sent here must stay in step with the property declaration above.
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT");
                }
            }
        }

        /// <summary>
        /// Upper bound for register 10 of the left group, starting at 2^16 − 1 = 65535.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Max = 65535;
        public double SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Max
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Max;
            }

            set
            {
                // A differing value is stored before the notification, so the getter already
                // returns the new bound when listeners hear of it.
                if (_SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Max != value)
                {
                    _SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Max = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Lower bound for register 10. It can be set above the current value, and the value is not
        /// pulled up to meet it.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Min = 0;
        public double SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Min
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Min;
            }

            set
            {
                if (_SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Min != value)
                {
                    _SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Min = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Step for register 10. Its default of 1 matches the whole-number spacing of the default
        /// range 0 to 65535.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Res = 1;
        public double SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Res
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Res;
            }

            set
            {
                if (_SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Res != value)
                {
                    _SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Res = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Current value for register 10, starting at 0.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT = 0;
        public double SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT;
            }
            set
            {
                // Writing NaN raises a notification even when NaN is already stored, since NaN !=
                // NaN is true.
                if (_SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT != value)
                {
                    _SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT = value;
                    // The literal names this value property, so only listeners tied to it re-read.
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_10_reg_SPDIF_RX_PB_LEFT");
                }
            }
        }

        /// <summary>
        /// Upper bound for register 11, the last of the left group in this class. It starts at
        /// 65535 like the others.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Max = 65535;
        public double SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Max
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Max;
            }

            set
            {
                // Only a differing upper bound is stored. Assigning 65535 to a fresh object keeps
                // the initializer's value and stays silent.
                if (_SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Max != value)
                {
                    _SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Max = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Lower bound for register 11, starting at 0. No code here reads it when the value is set.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Min = 0;
        public double SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Min
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Min;
            }

            set
            {
                if (_SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Min != value)
                {
                    _SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Min = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Step for register 11, kept at 1 until a caller writes a different number.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Res = 1;
        public double SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Res
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Res;
            }

            set
            {
                if (_SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Res != value)
                {
                    _SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Res = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Current value for register 11 of the left group, starting at 0.
        /// </summary>
        private double _SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT = 0;
        public double SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT
        {
            get
            {
                return _SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT;
            }
            set
            {
                // If 65536 is written, it is one above the default upper bound, yet it is stored
                // and announced because no bound is checked.
                if (_SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT != value)
                {
                    _SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT = value;
                    // The notification name has the same shape as the property name: register
                    // name, the word reg, then the field name.
                    NotifyPropertyChanged("SPDIF_RX_PB_LEFT_11_reg_SPDIF_RX_PB_LEFT");
                }
            }
        }

        /// <summary>
        /// Upper bound for register 0 of the right group, which starts a second run of the same
        /// four-property pattern. The default is 65535.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Max = 65535;
        public double SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Max
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Max;
            }

            set
            {
                // Skips the write when the bound is unchanged, so no event fires for a repeat.
                if (_SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Max != value)
                {
                    _SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Max = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Lower bound for register 0 of the right group. Together with the upper bound it spans 0
        /// to 65535 by default.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Min = 0;
        public double SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Min
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Min;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Min != value)
                {
                    _SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Min = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// Step for register 0 of the right group. A fractional step such as 0.5 is accepted and
        /// would give 131071 intervals between 0 and 65535.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Res = 1;
        public double SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Res
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Res;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Res != value)
                {
                    _SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Res = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Current value for register 0 of the right group, starting at 0.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT = 0;
        public double SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT;
            }
            set
            {
                // -0.0 and 0.0 compare equal here, so the sign of a zero write is not kept when 0
                // is already stored.
                if (_SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT != value)
                {
                    _SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT = value;
                    // Sent after the assignment, so a listener reading
                    // SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT gets the new number.
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_0_reg_SPDIF_RX_PB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Upper bound for register 1 of the right group, starting at 65535.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Max = 65535;
        public double SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Max
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Max;
            }

            set
            {
                // Each differing write produces exactly one notification. Two writes of 100 then
                // 100 produce one event, not two.
                if (_SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Max != value)
                {
                    _SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Max = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Lower bound for register 1 of the right group, starting at 0. It is not checked against
        /// the upper bound.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Min = 0;
        public double SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Min
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Min;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Min != value)
                {
                    _SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Min = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// Step for register 1 of the right group, starting at 1.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Res = 1;
        public double SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Res
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Res;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Res != value)
                {
                    _SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Res = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Current value for register 1 of the right group. It is stored without reference to the
        /// bounds or step.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT = 0;
        public double SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT;
            }
            set
            {
                // A change from 0 to 1 passes this test, stores 1, and raises a notification for
                // this property only.
                if (_SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT != value)
                {
                    _SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_1_reg_SPDIF_RX_PB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Upper bound for register 2 of the right group. Its default of 65535 is stored as a
        /// double, so larger or fractional bounds are also representable.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Max = 65535;
        public double SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Max
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Max;
            }

            set
            {
                // Unchanged bounds are filtered out here, before the field write and the
                // notification.
                if (_SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Max != value)
                {
                    _SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Max = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Lower bound for register 2 of the right group, starting at 0.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Min = 0;
        public double SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Min
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Min;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Min != value)
                {
                    _SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Min = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// Step for register 2 of the right group. A step of 0 is accepted and stored like any
        /// other number.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Res = 1;
        public double SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Res
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Res;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Res != value)
                {
                    _SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Res = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Current value for register 2 of the right group, starting at 0.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT = 0;
        public double SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT;
            }
            set
            {
                // Infinite or NaN values pass through to the field, because the only test is
                // inequality with the stored value.
                if (_SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT != value)
                {
                    _SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_2_reg_SPDIF_RX_PB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Upper bound for register 3 of the right group, starting at 65535.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Max = 65535;
        public double SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Max
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Max;
            }

            set
            {
                // Stores the bound only when it differs from the current one, which keeps
                // notifications limited to real changes.
                if (_SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Max != value)
                {
                    _SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Max = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Lower bound for register 3 of the right group. Setting it to 65535 makes it equal to the
        /// default upper bound, a range holding one value.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Min = 0;
        public double SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Min
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Min;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Min != value)
                {
                    _SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Min = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// Step for register 3 of the right group, starting at 1.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Res = 1;
        public double SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Res
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Res;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Res != value)
                {
                    _SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Res = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Current value for register 3 of the right group, starting at 0.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT = 0;
        public double SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT;
            }
            set
            {
                // Writing 12.75 stores 12.75 unchanged. Nothing rounds it to a multiple of the
                // step.
                if (_SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT != value)
                {
                    _SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_3_reg_SPDIF_RX_PB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Upper bound for register 4 of the right group, starting at 65535.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Max = 65535;
        public double SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Max
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Max;
            }

            set
            {
                // A bound write equal to the current one changes nothing and raises no event.
                if (_SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Max != value)
                {
                    _SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Max = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Lower bound for register 4 of the right group, starting at 0.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Min = 0;
        public double SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Min
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Min;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Min != value)
                {
                    _SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Min = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// Step for register 4 of the right group. Its field changes only through this property's
        /// setter.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Res = 1;
        public double SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Res
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Res;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Res != value)
                {
                    _SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Res = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Current value for register 4 of the right group, starting at 0.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT = 0;
        public double SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT;
            }
            set
            {
                // Store and notify happen only on a real change, so listeners are not woken for
                // repeated equal writes.
                if (_SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT != value)
                {
                    _SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_4_reg_SPDIF_RX_PB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Upper bound for register 5 of the right group, starting at 65535.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Max = 65535;
        public double SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Max
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Max;
            }

            set
            {
                // The inequality test uses exact double comparison, so values that differ only in
                // the last bits count as a change.
                if (_SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Max != value)
                {
                    _SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Max = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Lower bound for register 5 of the right group, starting at 0.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Min = 0;
        public double SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Min
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Min;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Min != value)
                {
                    _SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Min = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// Step for register 5 of the right group, starting at 1.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Res = 1;
        public double SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Res
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Res;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Res != value)
                {
                    _SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Res = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Current value for register 5 of the right group, starting at 0.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT = 0;
        public double SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT;
            }
            set
            {
                // Moving from 0 to 65535 in one write stores it directly. Nothing steps through
                // the values in between.
                if (_SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT != value)
                {
                    _SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_5_reg_SPDIF_RX_PB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Upper bound for register 6 of the right group, starting at 65535.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Max = 65535;
        public double SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Max
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Max;
            }

            set
            {
                // Unchanged writes are ignored, so re-applying the same bound raises nothing.
                if (_SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Max != value)
                {
                    _SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Max = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Lower bound for register 6 of the right group, starting at 0.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Min = 0;
        public double SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Min
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Min;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Min != value)
                {
                    _SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Min = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// Step for register 6 of the right group, starting at 1.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Res = 1;
        public double SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Res
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Res;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Res != value)
                {
                    _SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Res = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Current value for register 6 of the right group, starting at 0.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT = 0;
        public double SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT;
            }
            set
            {
                // A value below the lower bound, such as −5, passes this test and is stored, since
                // only inequality is checked.
                if (_SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT != value)
                {
                    _SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_6_reg_SPDIF_RX_PB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Upper bound for register 7 of the right group, starting at 65535.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Max = 65535;
        public double SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Max
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Max;
            }

            set
            {
                // Only a differing bound is written and announced.
                if (_SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Max != value)
                {
                    _SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Max = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Lower bound for register 7 of the right group, starting at 0.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Min = 0;
        public double SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Min
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Min;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Min != value)
                {
                    _SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Min = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// Step for register 7 of the right group, starting at 1.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Res = 1;
        public double SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Res
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Res;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Res != value)
                {
                    _SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Res = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Current value for register 7 of the right group, starting at 0.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT = 0;
        public double SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT;
            }
            set
            {
                // The same comparison, write and notify order as the other value setters keeps the
                // getter current before listeners run.
                if (_SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT != value)
                {
                    _SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_7_reg_SPDIF_RX_PB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Upper bound for register 8 of the right group, starting at 65535.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Max = 65535;
        public double SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Max
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Max;
            }

            set
            {
                // Repeated equal writes are dropped here, before the field is touched.
                if (_SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Max != value)
                {
                    _SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Max = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Lower bound for register 8 of the right group, starting at 0.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Min = 0;
        public double SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Min
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Min;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Min != value)
                {
                    _SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Min = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// Step for register 8 of the right group, starting at 1.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Res = 1;
        public double SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Res
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Res;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Res != value)
                {
                    _SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Res = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Current value for register 8 of the right group, starting at 0.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT = 0;
        public double SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT;
            }
            set
            {
                // Writing NaN twice raises two notifications, because NaN compares unequal to
                // itself.
                if (_SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT != value)
                {
                    _SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Upper bound for register 9 of the right group, starting at 65535.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Max = 65535;
        public double SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Max
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Max;
            }

            set
            {
                // Only a changed bound is stored and announced.
                if (_SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Max != value)
                {
                    _SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Max = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Lower bound for register 9 of the right group, starting at 0.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Min = 0;
        public double SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Min
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Min;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Min != value)
                {
                    _SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Min = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// Step for register 9 of the right group, starting at 1.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Res = 1;
        public double SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Res
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Res;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Res != value)
                {
                    _SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Res = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Current value for register 9 of the right group, starting at 0.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT = 0;
        public double SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT;
            }
            set
            {
                // The value is stored exactly as given when it differs. No bound or step is
                // consulted.
                if (_SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT != value)
                {
                    _SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Upper bound for register 10, the last of the right group in this class. It starts at
        /// 65535.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Max = 65535;
        public double SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Max
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Max;
            }

            set
            {
                // Skips store and notification when the bound is unchanged.
                if (_SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Max != value)
                {
                    _SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Max = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Lower bound for register 10 of the right group, starting at 0.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Min = 0;
        public double SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Min
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Min;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Min != value)
                {
                    _SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Min = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// Step for register 10 of the right group, starting at 1.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Res = 1;
        public double SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Res
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Res;
            }

            set
            {
                if (_SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Res != value)
                {
                    _SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Res = value;
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Current value for register 10 of the right group, starting at 0, like each value field
        /// in this class.
        /// </summary>
        private double _SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT = 0;
        public double SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT
        {
            get
            {
                return _SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT;
            }
            set
            {
                // Stores and announces the value only when it differs. Writing the current value
                // again is a no-op.
                if (_SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT != value)
                {
                    _SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT = value;
                    // Last notification name in this class. It must stay identical to the property
                    // declared above it.
                    NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT");
                }
            }
        }
    }
}
