/*
 * Holds the ADAU1467 register view model's values for the SPDIF_RX_UD_RIGHT fields at indices 2
 * through 11 and the SPDIF_RX_VB_LEFT fields at indices 0 through 8, each as a bindable double.
 * Most indices have four members: the field value itself, plus _Max, _Min and _Res companions.
 * Each member has its own underscore-prefixed backing field on this partial class. Every setter
 * works the same way: it compares the incoming double with the stored one and, only when they
 * differ, stores it and passes the property's literal name to OnPropertyChanged, so a UI bound
 * through INotifyPropertyChanged refreshes just that member. No property reads or limits another,
 * so callers may set them in any order.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Field value for index 2. Like every property here it is a plain double, so reading it
        /// only reads the backing field and never raises a notification.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT
        {
            get => this._SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT;
            // Assigning the value already held does nothing. With 4.0 stored, assigning 4.0 fails
            // the inequality test, so nothing is stored and no notification fires.
            set
            {
                // The test uses IEEE double inequality. NaN is unequal even to itself, so
                // assigning NaN while NaN is stored still raises the notification again. By
                // contrast, 0.0 and -0.0 compare equal, so switching between them neither stores
                // nor notifies.
                if (this._SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT != value)
                {
                    // The field is written before the notification, so a listener that reads the
                    // getter inside its handler already sees the new value.
                    this._SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT = value;
                    // The literal must spell this property's own name exactly, with matching case.
                    // Listeners match on this string, so a renamed property with a stale literal
                    // would change without any bound view hearing of it.
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// Upper bound companion for index 3. No code here compares the index 3 value against it,
        /// so storing 200 here while the value holds 300 is accepted, and both keep what they were
        /// given.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Max
        {
            get => this._SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Max;
            set
            {
                // The guard here, as in every setter, is what lets a form push the same limits on
                // each refresh without flooding listeners with notifications.
                if (this._SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Lower bound companion for index 3. Min and Max are independent: setting Min to 10 while
        /// Max is 5 is stored as given, with no swap and no rejection.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Min
        {
            get => this._SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Min;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// The _Res companion for index 3 is kept as given. A value of 0 is stored like any other,
        /// since no code here divides by it or rounds against it.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Res
        {
            get => this._SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Res;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Field value for index 3. Its setter neither clamps to the _Min/_Max pair above nor snaps
        /// to _Res, so any double, including the infinities, is stored whenever it differs from the
        /// current one.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT
        {
            get => this._SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT != value)
                {
                    this._SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_3_reg_SPDIF_RX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// Index 4 starts the same four-member group. Each member keeps its own backing field, so
        /// changing one never raises a notification for a sibling.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Max
        {
            get => this._SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Max;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// With Min at -1, assigning -1 again returns through the guard unchanged. Assigning -2
        /// stores it and raises exactly one notification, under this name.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Min
        {
            get => this._SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Min;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// The _Res companion for index 4 uses the same store-then-notify order as the value it
        /// goes with, so its handlers see the new step already in place.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Res
        {
            get => this._SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Res;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Field value for index 4. A caller that writes it back repeatedly causes a notification
        /// only when the double it writes differs from the stored one.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT
        {
            get => this._SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT;
            set
            {
                // The comparison is exact, with no tolerance. In double arithmetic 0.1 + 0.2
                // differs from 0.3, so assigning one after the other counts as a change and
                // notifies.
                if (this._SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT != value)
                {
                    this._SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_4_reg_SPDIF_RX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// Index 5 upper bound. This setter neither reads nor adjusts the index 5 value, so
        /// lowering the maximum below the current value leaves that value as it is.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Max
        {
            get => this._SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Max;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Index 5 lower bound. It is independent of the index 4 and index 6 bounds, even though
        /// those groups sit right beside it.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Min
        {
            get => this._SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Min;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// The _Res companion for index 5 is stored without validation, so a negative value is kept
        /// exactly as given.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Res
        {
            get => this._SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Res;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Field value for index 5. The getter returns the backing field directly, so it always
        /// reflects the last assignment this setter accepted.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT
        {
            get => this._SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT != value)
                {
                    this._SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_5_reg_SPDIF_RX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// Index 6 upper bound. The double type represents integers exactly up to 2^53, so a limit
        /// such as 16777215 passes through this property without loss.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Max
        {
            get => this._SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Max;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Index 6 lower bound. Assigning positive infinity twice in a row raises only one
        /// notification, because infinity compares equal to itself, unlike NaN.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Min
        {
            get => this._SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Min;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Each setter must name its own backing field in the comparison, the assignment and the
        /// getter. Using a neighbouring index's field would still compile, but it would cross-wire
        /// the two registers.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Res
        {
            get => this._SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Res;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Field value for index 6. Starting from 0, the assignments 1, 2, 1 give three stores and
        /// three notifications, since each differs from the value stored just before it.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT
        {
            get => this._SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT;
            set
            {
                // The early exit keeps a listener that writes the same value back from triggering
                // yet another notification for this name.
                if (this._SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT != value)
                {
                    this._SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_6_reg_SPDIF_RX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// Index 7 upper bound. Like the other limits, it plays no part in checking the index 7
        /// value.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Max
        {
            get => this._SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Max;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Index 7 lower bound. Setting 0.0 while -0.0 is stored counts as no change, so the stored
        /// sign of zero stays.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Min
        {
            get => this._SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Min;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// The _Res companion for index 7 raises only its own name. A listener that builds display
        /// steps from it must watch this name separately from Min and Max.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Res
        {
            get => this._SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Res;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Field value for index 7. On a change it passes the bare field name with no suffix, which
        /// is how listeners tell it apart from its three companions.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT
        {
            get => this._SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT != value)
                {
                    this._SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_7_reg_SPDIF_RX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// Index 8 upper bound. It starts the next group in the same Max, Min, Res, value order
        /// that every four-member group in this file follows.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Max
        {
            get => this._SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Max;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Index 8 lower bound. A caller may set it before or after the upper bound with the same
        /// result, since neither setter reads the other.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Min
        {
            get => this._SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Min;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// The _Res companion for index 8. Thanks to the guard, a batch load that reapplies the
        /// current value produces no notification for it.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Res
        {
            get => this._SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Res;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Field value for index 8. It is stored as a double, so a fractional input such as 2.5 is
        /// kept rather than cut off.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT
        {
            get => this._SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT != value)
                {
                    this._SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_8_reg_SPDIF_RX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// Index 9 upper bound. Its notification literal carries the _Max suffix, so a listener
        /// that filters on the bare field name will not see it.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Max
        {
            get => this._SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Max;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Index 9 lower bound. Its setter has no effect beyond the store and the single
        /// notification.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Min
        {
            get => this._SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Min;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// The _Res companion for index 9. A very small step such as 1e-9 is stored unchanged, and
        /// reassigning exactly 1e-9 is a no-op.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Res
        {
            get => this._SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Res;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Field value for index 9. With 7 stored, assigning 7.000000001 counts as a change, so it
        /// is stored and notified.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT
        {
            get => this._SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT != value)
                {
                    this._SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_9_reg_SPDIF_RX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// Index 10 upper bound. Negative limits are accepted, so -5 is stored just like a positive
        /// number.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Max
        {
            get => this._SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Max;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Index 10 lower bound, announced under its own literal name only.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Min
        {
            get => this._SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Min;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// The _Res companion for index 10. Repeated identical writes leave both the field and its
        /// listeners untouched.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Res
        {
            get => this._SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Res;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Field value for index 10. A value outside its group's _Min and _Max, such as 50 with Max
        /// at 20, is stored and announced without adjustment.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT
        {
            get => this._SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT != value)
                {
                    this._SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// Index 11 upper bound, the last SPDIF_RX_UD_RIGHT limit in this file.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Max
        {
            get => this._SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Max;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Index 11 lower bound. Its setter keeps the same compare, store, notify order as every
        /// other setter.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Min
        {
            get => this._SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Min;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// The _Res companion for index 11. It is independent of the index 11 value, so changing
        /// the step does not re-announce the value.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Res
        {
            get => this._SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Res;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Field value for index 11. It ends the SPDIF_RX_UD_RIGHT run before the SPDIF_RX_VB_LEFT
        /// properties begin at index 0.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT
        {
            get => this._SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT;
            set
            {
                if (this._SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT != value)
                {
                    this._SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// The SPDIF_RX_VB_LEFT groups start at index 0 and use the same member layout and setter
        /// pattern as the SPDIF_RX_UD_RIGHT groups above, so both families can be bound the same
        /// way.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Max
        {
            get => this._SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Max;
            set
            {
                // With Max at 255, assigning 255 is skipped; assigning 256 stores it and raises
                // one notification.
                if (this._SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Max != value)
                {
                    this._SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Index 0 lower bound. It accepts any double, including a value above the index 0 upper
        /// bound.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Min
        {
            get => this._SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Min;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Min != value)
                {
                    this._SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// The _Res companion for index 0, stored and announced on its own like every other
        /// companion.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Res
        {
            get => this._SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Res;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Res != value)
                {
                    this._SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Field value for index 0. Nothing here ties it to the SPDIF_RX_UD_RIGHT member with the
        /// same index, so each family changes on its own.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT
        {
            get => this._SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT != value)
                {
                    this._SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT = value;
                    // The literal names the VB_LEFT value member, so a listener for a UD_RIGHT
                    // member never receives this change.
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT");
                }
            }
        }

        /// <summary>
        /// Index 1 upper bound. It is kept exactly as assigned, including NaN, which will then
        /// count as changed on every later assignment of NaN.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Max
        {
            get => this._SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Max;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Max != value)
                {
                    this._SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Index 1 lower bound. Equal values are filtered before any store happens.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Min
        {
            get => this._SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Min;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Min != value)
                {
                    this._SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// The _Res companion for index 1. A zero or negative step is kept as given.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Res
        {
            get => this._SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Res;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Res != value)
                {
                    this._SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Field value for index 1. Assigning 3, then 3 again, then 4 gives two stores and two
        /// notifications.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT
        {
            get => this._SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT != value)
                {
                    this._SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT");
                }
            }
        }

        /// <summary>
        /// Index 2 upper bound for the VB_LEFT family. Its name differs from the UD_RIGHT index 2
        /// members only in the family prefix, so the literal must keep that prefix exact.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Max
        {
            get => this._SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Max;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Max != value)
                {
                    this._SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Index 2 lower bound, with no link to the upper bound just above it.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Min
        {
            get => this._SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Min;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Min != value)
                {
                    this._SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// The _Res companion for index 2, kept as given and announced only when it changes.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Res
        {
            get => this._SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Res;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Res != value)
                {
                    this._SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Field value for index 2. It is stored without range checks against the companions around
        /// it.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT
        {
            get => this._SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT != value)
                {
                    this._SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT");
                }
            }
        }

        /// <summary>
        /// Index 3 upper bound. Lowering it from 100 to 50 stores 50 and notifies, while the index
        /// 3 value stays where it was.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Max
        {
            get => this._SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Max;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Max != value)
                {
                    this._SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Index 3 lower bound. Positive and negative zero count as the same value here.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Min
        {
            get => this._SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Min;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Min != value)
                {
                    this._SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// The _Res companion for index 3, independent of the _Res members of every other index.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Res
        {
            get => this._SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Res;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Res != value)
                {
                    this._SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Field value for index 3. A handler reacting to this name can read the updated value at
        /// once, because the store comes first.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT
        {
            get => this._SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT != value)
                {
                    this._SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT");
                }
            }
        }

        /// <summary>
        /// Index 4 upper bound. Infinity can be stored as a limit, and reassigning it is filtered
        /// as unchanged.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Max
        {
            get => this._SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Max;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Max != value)
                {
                    this._SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Index 4 lower bound. Its setter changes only this member's backing field.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Min
        {
            get => this._SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Min;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Min != value)
                {
                    this._SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// The _Res companion for index 4. Its comparison is exact, so 0.25 and 0.2500001 count as
        /// different steps.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Res
        {
            get => this._SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Res;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Res != value)
                {
                    this._SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Field value for index 4. A value of 1e12 is stored without any clamping or rounding.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT
        {
            get => this._SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT != value)
                {
                    this._SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT");
                }
            }
        }

        /// <summary>
        /// Index 5 upper bound, starting a group that follows the same Max, Min, Res, value order.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Max
        {
            get => this._SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Max;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Max != value)
                {
                    this._SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Index 5 lower bound. Setting it above the upper bound, for example Min 9 with Max 3, is
        /// accepted.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Min
        {
            get => this._SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Min;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Min != value)
                {
                    this._SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// The _Res companion for index 5. Assigning the current step again produces no
        /// notification.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Res
        {
            get => this._SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Res;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Res != value)
                {
                    this._SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Field value for index 5. Setting it does not re-announce any companion, so views showing
        /// limits stay as they are.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT
        {
            get => this._SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT != value)
                {
                    this._SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT");
                }
            }
        }

        /// <summary>
        /// Index 6 upper bound. Its change is announced under the _Max-suffixed name only.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Max
        {
            get => this._SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Max;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Max != value)
                {
                    this._SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Index 6 lower bound, stored and announced with no effect on other members.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Min
        {
            get => this._SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Min;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Min != value)
                {
                    this._SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// The _Res companion for index 6. A NaN step is stored and will be re-announced on every
        /// later NaN assignment.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Res
        {
            get => this._SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Res;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Res != value)
                {
                    this._SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Field value for index 6. Going from 2 to -2 counts as a change, so it is stored and
        /// notified.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT
        {
            get => this._SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT != value)
                {
                    this._SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT");
                }
            }
        }

        /// <summary>
        /// Index 7 upper bound. Like the rest, it relies only on its own backing field for
        /// comparison.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Max
        {
            get => this._SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Max;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Max != value)
                {
                    this._SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Index 7 lower bound. Any finite or infinite double is accepted.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Min
        {
            get => this._SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Min;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Min != value)
                {
                    this._SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// The _Res companion for index 7. Setting it in the same pass as its group's value still
        /// raises one notification per member.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Res
        {
            get => this._SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Res;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Res != value)
                {
                    this._SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Field value for index 7. It is the last complete four-member group in the
        /// SPDIF_RX_VB_LEFT run here.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT
        {
            get => this._SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT != value)
                {
                    this._SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT");
                }
            }
        }

        /// <summary>
        /// Index 8 upper bound. It follows the same compare, store, notify pattern, with its own
        /// literal name.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Max
        {
            get => this._SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Max;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Max != value)
                {
                    this._SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Index 8 lower bound, independent of the index 8 upper bound and never checked against
        /// it.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Min
        {
            get => this._SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Min;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Min != value)
                {
                    this._SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// The _Res companion for index 8. As everywhere here, an identical assignment is skipped,
        /// and any differing one is stored before the notification is raised.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Res
        {
            get => this._SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Res;
            set
            {
                if (this._SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Res != value)
                {
                    this._SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Res");
                }
            }
        }
    }
}
