/*
 * Holds bindable numeric state for eighteen register slots: left indices 4 through 11 and right
 * indices 0 through 9. Each slot has four double properties: the value itself, plus Max, Min and
 * Res. Every property has its own private field. Its setter writes that field and calls
 * OnPropertyChanged with the property's exact name, but only when the new value differs, so
 * PropertyChanged listeners get one notification per real change. No property reads or adjusts
 * another, and every field starts at 0.0 until something assigns it.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        #region SPDIF_TX_PB.SPDIF_TX_PB_LEFT[4]  
        /// <summary>
        /// Backing field for the left slot 4 Max. Like every field in this class it starts at 0.0,
        /// so assigning 0 before any other value is skipped by the guard and raises no
        /// notification.
        /// </summary>
        private double spdifTxPbLeft4Max;

        /// <summary>
        /// The setter does not compare this with the Min property of the same slot, so a Max below
        /// Min is stored exactly as given.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Max
        {
            get { return this.spdifTxPbLeft4Max; }
            set
            {
                // The != guard skips both the store and the event when the value is unchanged, so
                // setting 2.5 twice notifies only once. With doubles, NaN != NaN is true, so
                // assigning NaN while the field already holds NaN still notifies every time.
                if (spdifTxPbLeft4Max != value)
                {
                    // The field is written before notifying, so a handler that reads the property
                    // back during the event sees the new value rather than the old one.
                    spdifTxPbLeft4Max = value;
                    // The string must match the property name character for character, because
                    // PropertyChanged listeners match on it. A mismatch compiles fine but leaves
                    // listeners holding the old value.
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for left slot 4. It is kept in its own field and is never consulted by the Max, Res
        /// or value setters.
        /// </summary>
        private double spdifTxPbLeft4Min;

        public double SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Min
        {
            get { return this.spdifTxPbLeft4Min; }
            set
            {
                // The two zeros compare equal, so replacing 0.0 with -0.0 keeps the old field
                // contents and sends no event.
                if (spdifTxPbLeft4Min != value)
                {
                    spdifTxPbLeft4Min = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for left slot 4. Nothing in this group divides by it or rounds to it, so zero or
        /// negative values are accepted as they are.
        /// </summary>
        private double spdifTxPbLeft4Res;

        public double SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Res
        {
            get { return this.spdifTxPbLeft4Res; }
            set
            {
                if (spdifTxPbLeft4Res != value)
                {
                    spdifTxPbLeft4Res = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Current value of left slot 4. Its setter applies no range check, so with Max at 5 an
        /// assignment of 10 is stored and notified unchanged.
        /// </summary>
        private double spdifTxPbLeft4;

        public double SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT
        {
            get { return this.spdifTxPbLeft4; }
            set
            {
                // Getting the value and writing it straight back is a no-op here, so a round trip
                // through a binding produces no event.
                if (spdifTxPbLeft4 != value)
                {
                    spdifTxPbLeft4 = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_PB.SPDIF_TX_PB_LEFT[5]  
        /// <summary>
        /// Left slot 5 repeats the same four-property layout. None of the eighteen groups share
        /// code, so a change to the pattern has to be made in each group separately.
        /// </summary>
        private double spdifTxPbLeft5Max;

        public double SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Max
        {
            get { return this.spdifTxPbLeft5Max; }
            set
            {
                // Worked case: Max moving from 0.0 to 1.0 stores 1.0 and raises one event for this
                // property. A second assignment of 1.0 fails this test and does nothing.
                if (spdifTxPbLeft5Max != value)
                {
                    spdifTxPbLeft5Max = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }

        private double spdifTxPbLeft5Min;

        public double SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Min
        {
            get { return this.spdifTxPbLeft5Min; }
            set
            {
                // Only Min's own name is passed on a change, so listeners on this slot's Max or
                // value are not told when Min moves.
                if (spdifTxPbLeft5Min != value)
                {
                    spdifTxPbLeft5Min = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }

        private double spdifTxPbLeft5Res;

        public double SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Res
        {
            get { return this.spdifTxPbLeft5Res; }
            set
            {
                // Comparison is exact, with no tolerance. 0.1 + 0.2 evaluates to a double slightly
                // above 0.3, so assigning 0.3 after that sum counts as a change and notifies.
                if (spdifTxPbLeft5Res != value)
                {
                    spdifTxPbLeft5Res = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }

        private double spdifTxPbLeft5;

        public double SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT
        {
            get { return this.spdifTxPbLeft5; }
            set
            {
                // No validation happens on set. Positive or negative infinity passes the != test
                // like any other new number and is stored.
                if (spdifTxPbLeft5 != value)
                {
                    spdifTxPbLeft5 = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_PB.SPDIF_TX_PB_LEFT[6]  
        /// <summary>
        /// Field for the left slot 6 Max. It is private so that every write goes through the setter
        /// and therefore through the notification.
        /// </summary>
        private double spdifTxPbLeft6Max;

        public double SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Max
        {
            get { return this.spdifTxPbLeft6Max; }
            set
            {
                // The getter simply returns the field, so reading Max has no side effects and
                // never raises an event. Only a setter that passes this guard does.
                if (spdifTxPbLeft6Max != value)
                {
                    spdifTxPbLeft6Max = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }

        private double spdifTxPbLeft6Min;

        public double SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Min
        {
            get { return this.spdifTxPbLeft6Min; }
            set
            {
                // Setting Min does not re-check the value property, so a value already below the
                // new Min stays as it is.
                if (spdifTxPbLeft6Min != value)
                {
                    spdifTxPbLeft6Min = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }

        private double spdifTxPbLeft6Res;

        public double SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Res
        {
            get { return this.spdifTxPbLeft6Res; }
            set
            {
                // Res is stored like the other three properties. A Res larger than the Max minus
                // Min span is not rejected.
                if (spdifTxPbLeft6Res != value)
                {
                    spdifTxPbLeft6Res = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }

        private double spdifTxPbLeft6;

        public double SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT
        {
            get { return this.spdifTxPbLeft6; }
            set
            {
                // Doubles hold integers exactly only up to 2^53. Assigning 9007199254740993 when
                // the field holds 9007199254740992 compares equal after rounding, so nothing is
                // stored or notified.
                if (spdifTxPbLeft6 != value)
                {
                    spdifTxPbLeft6 = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_PB.SPDIF_TX_PB_LEFT[7]  
        /// <summary>
        /// Left slot 7 Max, with the same zero start and change guard as the other slots.
        /// </summary>
        private double spdifTxPbLeft7Max;

        public double SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Max
        {
            get { return this.spdifTxPbLeft7Max; }
            set
            {
                // Setting Min, Max, Res and value of one slot raises up to four separate events,
                // in the order the assignments are made, not one combined event.
                if (spdifTxPbLeft7Max != value)
                {
                    spdifTxPbLeft7Max = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }

        private double spdifTxPbLeft7Min;

        public double SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Min
        {
            get { return this.spdifTxPbLeft7Min; }
            set
            {
                // If Min is assigned first and then Max, a listener handling the Min event still
                // sees the earlier Max, because each setter updates only its own field.
                if (spdifTxPbLeft7Min != value)
                {
                    spdifTxPbLeft7Min = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }

        private double spdifTxPbLeft7Res;

        public double SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Res
        {
            get { return this.spdifTxPbLeft7Res; }
            set
            {
                // A Res that differs only in the last bit of the double still counts as a change
                // and notifies.
                if (spdifTxPbLeft7Res != value)
                {
                    spdifTxPbLeft7Res = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }

        private double spdifTxPbLeft7;

        public double SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT
        {
            get { return this.spdifTxPbLeft7; }
            set
            {
                // Setting the value to the number already held is skipped before the field write,
                // so the field is never rewritten with an equal number.
                if (spdifTxPbLeft7 != value)
                {
                    spdifTxPbLeft7 = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_PB.SPDIF_TX_PB_LEFT[8]  
        /// <summary>
        /// Left slot 8 Max field. It is read only by its own property getter.
        /// </summary>
        private double spdifTxPbLeft8Max;

        public double SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Max
        {
            get { return this.spdifTxPbLeft8Max; }
            set
            {
                // Negative bounds are allowed. For example, -3.0 replacing 0.0 differs, so it is
                // stored and notified.
                if (spdifTxPbLeft8Max != value)
                {
                    spdifTxPbLeft8Max = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }

        private double spdifTxPbLeft8Min;

        public double SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Min
        {
            get { return this.spdifTxPbLeft8Min; }
            set
            {
                // The setter never swaps or reorders bounds. Assigning Min 10 while Max is 5
                // leaves the pair inverted.
                if (spdifTxPbLeft8Min != value)
                {
                    spdifTxPbLeft8Min = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }

        private double spdifTxPbLeft8Res;

        public double SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Res
        {
            get { return this.spdifTxPbLeft8Res; }
            set
            {
                // Changing Res does not rescale or re-round the slot's stored value, which keeps
                // whatever number was last assigned.
                if (spdifTxPbLeft8Res != value)
                {
                    spdifTxPbLeft8Res = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }

        private double spdifTxPbLeft8;

        public double SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT
        {
            get { return this.spdifTxPbLeft8; }
            set
            {
                // The value field is independent of the left slot 7 and 9 fields. Each index has
                // its own backing storage.
                if (spdifTxPbLeft8 != value)
                {
                    spdifTxPbLeft8 = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_PB.SPDIF_TX_PB_LEFT[9]  
        /// <summary>
        /// Left slot 9 Max. Its property name carries the index 9 twice over: in the slot part and
        /// in the field part of the string.
        /// </summary>
        private double spdifTxPbLeft9Max;

        public double SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Max
        {
            get { return this.spdifTxPbLeft9Max; }
            set
            {
                // On an unchanged value, the setter returns without touching the field or calling
                // OnPropertyChanged.
                if (spdifTxPbLeft9Max != value)
                {
                    spdifTxPbLeft9Max = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }

        private double spdifTxPbLeft9Min;

        public double SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Min
        {
            get { return this.spdifTxPbLeft9Min; }
            set
            {
                // With Min at 0.0 and an assigned -0.0, the guard treats them as equal, so the
                // field keeps its positive zero.
                if (spdifTxPbLeft9Min != value)
                {
                    spdifTxPbLeft9Min = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }

        private double spdifTxPbLeft9Res;

        public double SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Res
        {
            get { return this.spdifTxPbLeft9Res; }
            set
            {
                // Res for left slot 9. A NaN here is stored on first assignment because NaN
                // differs from every value, including the default 0.0.
                if (spdifTxPbLeft9Res != value)
                {
                    spdifTxPbLeft9Res = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }

        private double spdifTxPbLeft9;

        public double SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT
        {
            get { return this.spdifTxPbLeft9; }
            set
            {
                // The value is stored verbatim. For example, 4.75 set here is what the getter
                // returns, with no conversion.
                if (spdifTxPbLeft9 != value)
                {
                    spdifTxPbLeft9 = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_PB.SPDIF_TX_PB_LEFT[10]  
        /// <summary>
        /// Left slot 10 Max. The field name carries the index as a number, and the property name
        /// embeds the same number.
        /// </summary>
        private double spdifTxPbLeft10Max;

        public double SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Max
        {
            get { return this.spdifTxPbLeft10Max; }
            set
            {
                // Very large magnitudes such as 1e308 are stored without overflow checks, since
                // this only compares and assigns.
                if (spdifTxPbLeft10Max != value)
                {
                    spdifTxPbLeft10Max = value;
                    // Editing the property name without editing this string would leave any
                    // binding on the new name without change notifications.
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }

        private double spdifTxPbLeft10Min;

        public double SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Min
        {
            get { return this.spdifTxPbLeft10Min; }
            set
            {
                // Min for slot 10 compares bitwise-equal doubles as equal, so two separately
                // computed identical results raise only one event.
                if (spdifTxPbLeft10Min != value)
                {
                    spdifTxPbLeft10Min = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }

        private double spdifTxPbLeft10Res;

        public double SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Res
        {
            get { return this.spdifTxPbLeft10Res; }
            set
            {
                // The guard order matters: comparing before writing is what allows the equality
                // check against the old value at all.
                if (spdifTxPbLeft10Res != value)
                {
                    spdifTxPbLeft10Res = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }

        private double spdifTxPbLeft10;

        public double SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT
        {
            get { return this.spdifTxPbLeft10; }
            set
            {
                // A value field holding NaN makes every later assignment notify, including another
                // NaN, because that comparison is always unequal.
                if (spdifTxPbLeft10 != value)
                {
                    spdifTxPbLeft10 = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_PB.SPDIF_TX_PB_LEFT[11]  
        /// <summary>
        /// Left slot 11 is the last left group here. It has the same four fields and guards as
        /// slots 4 through 10.
        /// </summary>
        private double spdifTxPbLeft11Max;

        public double SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Max
        {
            get { return this.spdifTxPbLeft11Max; }
            set
            {
                // Worked case: Max set to 100, then 100, then 99 produces two events, for the
                // first and third assignments.
                if (spdifTxPbLeft11Max != value)
                {
                    spdifTxPbLeft11Max = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }

        private double spdifTxPbLeft11Min;

        public double SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Min
        {
            get { return this.spdifTxPbLeft11Min; }
            set
            {
                // Setting Min does not touch Max or Res, even when Min is made larger than Max.
                if (spdifTxPbLeft11Min != value)
                {
                    spdifTxPbLeft11Min = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }

        private double spdifTxPbLeft11Res;

        public double SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Res
        {
            get { return this.spdifTxPbLeft11Res; }
            set
            {
                // Res is free to be zero, and nothing here guards against zero.
                if (spdifTxPbLeft11Res != value)
                {
                    spdifTxPbLeft11Res = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }

        private double spdifTxPbLeft11;

        public double SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT
        {
            get { return this.spdifTxPbLeft11; }
            set
            {
                // The slot 11 value is compared against its own field only, never against the left
                // slot 10 value.
                if (spdifTxPbLeft11 != value)
                {
                    spdifTxPbLeft11 = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_PB.SPDIF_TX_PB_RIGHT[0]  
        /// <summary>
        /// The right channel slots start at index 0. Each one mirrors the left layout with RIGHT in
        /// its property names.
        /// </summary>
        private double spdifTxPbRight0Max;

        /// <summary>
        /// Listeners distinguish left and right purely by the name strings, so the RIGHT prefix in
        /// each string must stay in step with the property name.
        /// </summary>
        public double SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Max
        {
            get { return this.spdifTxPbRight0Max; }
            set
            {
                // Right slot 0 Max follows the same exact-equality guard, so 0.0 replacing the
                // default raises nothing.
                if (spdifTxPbRight0Max != value)
                {
                    spdifTxPbRight0Max = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Max");
                }
            }
        }

        private double spdifTxPbRight0Min;

        public double SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Min
        {
            get { return this.spdifTxPbRight0Min; }
            set
            {
                // Right slot 0 Min is stored on any differing double, including values above the
                // current Max.
                if (spdifTxPbRight0Min != value)
                {
                    spdifTxPbRight0Min = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Min");
                }
            }
        }

        private double spdifTxPbRight0Res;

        public double SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Res
        {
            get { return this.spdifTxPbRight0Res; }
            set
            {
                // Res for right slot 0 does not affect the getters of the neighbouring properties.
                if (spdifTxPbRight0Res != value)
                {
                    spdifTxPbRight0Res = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Res");
                }
            }
        }

        private double spdifTxPbRight0;

        public double SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT
        {
            get { return this.spdifTxPbRight0; }
            set
            {
                // The right slot 0 value is notified under its own name only, so a listener on Max
                // or Min learns nothing from this change.
                if (spdifTxPbRight0 != value)
                {
                    spdifTxPbRight0 = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_PB.SPDIF_TX_PB_RIGHT[1]  
        /// <summary>
        /// Field for the right slot 1 Max. Like every field here it has no initializer and so holds
        /// 0.0 initially.
        /// </summary>
        private double spdifTxPbRight1Max;

        public double SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Max
        {
            get { return this.spdifTxPbRight1Max; }
            set
            {
                // Exact comparison means a bound computed as 1.0 / 3 * 3 counts as unchanged
                // against 1.0, since that expression rounds back to exactly 1.0.
                if (spdifTxPbRight1Max != value)
                {
                    spdifTxPbRight1Max = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Max");
                }
            }
        }

        private double spdifTxPbRight1Min;

        public double SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Min
        {
            get { return this.spdifTxPbRight1Min; }
            set
            {
                // Right slot 1 Min. Assigning it repeatedly from a slider or similar source emits
                // events only when the double actually changes.
                if (spdifTxPbRight1Min != value)
                {
                    spdifTxPbRight1Min = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Min");
                }
            }
        }

        private double spdifTxPbRight1Res;

        public double SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Res
        {
            get { return this.spdifTxPbRight1Res; }
            set
            {
                // The notification for Res fires after the field is written, so its handlers see
                // the new Res.
                if (spdifTxPbRight1Res != value)
                {
                    spdifTxPbRight1Res = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Res");
                }
            }
        }

        private double spdifTxPbRight1;

        public double SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT
        {
            get { return this.spdifTxPbRight1; }
            set
            {
                // The right slot 1 value is not clamped to Min or Max at store time.
                if (spdifTxPbRight1 != value)
                {
                    spdifTxPbRight1 = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_PB.SPDIF_TX_PB_RIGHT[2]  
        /// <summary>
        /// Right slot 2 Max. This group is independent of right slots 1 and 3; nothing links
        /// neighbouring indices.
        /// </summary>
        private double spdifTxPbRight2Max;

        public double SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Max
        {
            get { return this.spdifTxPbRight2Max; }
            set
            {
                // Decreasing Max below the current value leaves the value untouched, because only
                // this field changes.
                if (spdifTxPbRight2Max != value)
                {
                    spdifTxPbRight2Max = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Max");
                }
            }
        }

        private double spdifTxPbRight2Min;

        public double SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Min
        {
            get { return this.spdifTxPbRight2Min; }
            set
            {
                // Min for right slot 2. If it is set to NaN, every later Min assignment passes the
                // guard and notifies.
                if (spdifTxPbRight2Min != value)
                {
                    spdifTxPbRight2Min = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Min");
                }
            }
        }

        private double spdifTxPbRight2Res;

        public double SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Res
        {
            get { return this.spdifTxPbRight2Res; }
            set
            {
                // Res for right slot 2 accepts negative numbers without adjustment.
                if (spdifTxPbRight2Res != value)
                {
                    spdifTxPbRight2Res = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Res");
                }
            }
        }

        private double spdifTxPbRight2;

        public double SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT
        {
            get { return this.spdifTxPbRight2; }
            set
            {
                // Setting the right slot 2 value from 0.0 to 0.5 stores 0.5 and sends exactly one
                // event.
                if (spdifTxPbRight2 != value)
                {
                    spdifTxPbRight2 = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_PB.SPDIF_TX_PB_RIGHT[3]  
        /// <summary>
        /// Right slot 3 Max field, private behind its property.
        /// </summary>
        private double spdifTxPbRight3Max;

        public double SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Max
        {
            get { return this.spdifTxPbRight3Max; }
            set
            {
                // Positive and negative infinity are distinct values, so switching between them
                // notifies each time.
                if (spdifTxPbRight3Max != value)
                {
                    spdifTxPbRight3Max = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Max");
                }
            }
        }

        private double spdifTxPbRight3Min;

        public double SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Min
        {
            get { return this.spdifTxPbRight3Min; }
            set
            {
                // The Min guard prevents redundant events when the same lower bound is reapplied.
                if (spdifTxPbRight3Min != value)
                {
                    spdifTxPbRight3Min = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Min");
                }
            }
        }

        private double spdifTxPbRight3Res;

        public double SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Res
        {
            get { return this.spdifTxPbRight3Res; }
            set
            {
                // Res for right slot 3 differs from its Max and Min only in the name it notifies
                // under.
                if (spdifTxPbRight3Res != value)
                {
                    spdifTxPbRight3Res = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Res");
                }
            }
        }

        private double spdifTxPbRight3;

        public double SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT
        {
            get { return this.spdifTxPbRight3; }
            set
            {
                // Writing the right slot 3 value does not re-raise events for its bounds.
                if (spdifTxPbRight3 != value)
                {
                    spdifTxPbRight3 = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_PB.SPDIF_TX_PB_RIGHT[4]  
        /// <summary>
        /// Right slot 4 Max, independent of left slot 4 despite the shared index.
        /// </summary>
        private double spdifTxPbRight4Max;

        public double SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Max
        {
            get { return this.spdifTxPbRight4Max; }
            set
            {
                // The guard compares the incoming value with the field before assignment, so the
                // old Max is overwritten only on a real change.
                if (spdifTxPbRight4Max != value)
                {
                    spdifTxPbRight4Max = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Max");
                }
            }
        }

        private double spdifTxPbRight4Min;

        public double SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Min
        {
            get { return this.spdifTxPbRight4Min; }
            set
            {
                // Min updates in right slot 4 do not cascade to any other property.
                if (spdifTxPbRight4Min != value)
                {
                    spdifTxPbRight4Min = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Min");
                }
            }
        }

        private double spdifTxPbRight4Res;

        public double SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Res
        {
            get { return this.spdifTxPbRight4Res; }
            set
            {
                // Res for right slot 4 is stored unrounded. For example, 0.125 stays 0.125.
                if (spdifTxPbRight4Res != value)
                {
                    spdifTxPbRight4Res = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Res");
                }
            }
        }

        private double spdifTxPbRight4;

        public double SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT
        {
            get { return this.spdifTxPbRight4; }
            set
            {
                // The right slot 4 value accepts any double, including values outside the slot's
                // bounds.
                if (spdifTxPbRight4 != value)
                {
                    spdifTxPbRight4 = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_PB.SPDIF_TX_PB_RIGHT[5]  
        /// <summary>
        /// Right slot 5 Max field, zero until first assigned.
        /// </summary>
        private double spdifTxPbRight5Max;

        public double SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Max
        {
            get { return this.spdifTxPbRight5Max; }
            set
            {
                // A change to Max notifies only under the Max name, so listeners on the value of
                // this slot are unaffected.
                if (spdifTxPbRight5Max != value)
                {
                    spdifTxPbRight5Max = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Max");
                }
            }
        }

        private double spdifTxPbRight5Min;

        public double SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Min
        {
            get { return this.spdifTxPbRight5Min; }
            set
            {
                // Right slot 5 Min. Assigning -0.0 over 0.0 is treated as no change and skipped.
                if (spdifTxPbRight5Min != value)
                {
                    spdifTxPbRight5Min = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Min");
                }
            }
        }

        private double spdifTxPbRight5Res;

        public double SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Res
        {
            get { return this.spdifTxPbRight5Res; }
            set
            {
                // Res for right slot 5 follows the same guard, so repeating a Res assignment is
                // harmless.
                if (spdifTxPbRight5Res != value)
                {
                    spdifTxPbRight5Res = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Res");
                }
            }
        }

        private double spdifTxPbRight5;

        public double SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT
        {
            get { return this.spdifTxPbRight5; }
            set
            {
                // The right slot 5 value is written first, then announced, so handlers read the
                // updated number.
                if (spdifTxPbRight5 != value)
                {
                    spdifTxPbRight5 = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_PB.SPDIF_TX_PB_RIGHT[6]  
        /// <summary>
        /// Right slot 6 Max, stored in its own field with no link to right slot 5 or 7.
        /// </summary>
        private double spdifTxPbRight6Max;

        public double SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT_Max
        {
            get { return this.spdifTxPbRight6Max; }
            set
            {
                // Exact equality: a Max of 2.0000000000000004 differs from 2.0 and is stored and
                // notified.
                if (spdifTxPbRight6Max != value)
                {
                    spdifTxPbRight6Max = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT_Max");
                }
            }
        }

        private double spdifTxPbRight6Min;

        public double SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT_Min
        {
            get { return this.spdifTxPbRight6Min; }
            set
            {
                // Right slot 6 Min can be set above its Max, because no check relates the two.
                if (spdifTxPbRight6Min != value)
                {
                    spdifTxPbRight6Min = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT_Min");
                }
            }
        }

        private double spdifTxPbRight6Res;

        public double SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT_Res
        {
            get { return this.spdifTxPbRight6Res; }
            set
            {
                // Res for right slot 6. A NaN here behaves as described for the other NaN cases,
                // notifying on every later assignment.
                if (spdifTxPbRight6Res != value)
                {
                    spdifTxPbRight6Res = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT_Res");
                }
            }
        }

        private double spdifTxPbRight6;

        public double SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT
        {
            get { return this.spdifTxPbRight6; }
            set
            {
                // The right slot 6 value raises no event when reassigned its current number.
                if (spdifTxPbRight6 != value)
                {
                    spdifTxPbRight6 = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_6_reg_SPDIF_TX_PB_RIGHT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_PB.SPDIF_TX_PB_RIGHT[7]  
        /// <summary>
        /// Right slot 7 Max field, read back unchanged through the getter.
        /// </summary>
        private double spdifTxPbRight7Max;

        public double SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT_Max
        {
            get { return this.spdifTxPbRight7Max; }
            set
            {
                // The guard means an initial assignment of 0.0 leaves the default in place without
                // an event.
                if (spdifTxPbRight7Max != value)
                {
                    spdifTxPbRight7Max = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT_Max");
                }
            }
        }

        private double spdifTxPbRight7Min;

        public double SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT_Min
        {
            get { return this.spdifTxPbRight7Min; }
            set
            {
                // Right slot 7 Min notifies under its own name only.
                if (spdifTxPbRight7Min != value)
                {
                    spdifTxPbRight7Min = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT_Min");
                }
            }
        }

        private double spdifTxPbRight7Res;

        public double SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT_Res
        {
            get { return this.spdifTxPbRight7Res; }
            set
            {
                // Res for right slot 7 is not validated against the bounds.
                if (spdifTxPbRight7Res != value)
                {
                    spdifTxPbRight7Res = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT_Res");
                }
            }
        }

        private double spdifTxPbRight7;

        public double SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT
        {
            get { return this.spdifTxPbRight7; }
            set
            {
                // The right slot 7 value is stored as given, even if it is outside the range Min
                // to Max.
                if (spdifTxPbRight7 != value)
                {
                    spdifTxPbRight7 = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_7_reg_SPDIF_TX_PB_RIGHT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_PB.SPDIF_TX_PB_RIGHT[8]  
        /// <summary>
        /// Right slot 8 Max, one of the last two right groups in this class part.
        /// </summary>
        private double spdifTxPbRight8Max;

        public double SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT_Max
        {
            get { return this.spdifTxPbRight8Max; }
            set
            {
                // Setting Max to the same value as Min is allowed, leaving an empty range that
                // nothing here rejects.
                if (spdifTxPbRight8Max != value)
                {
                    spdifTxPbRight8Max = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT_Max");
                }
            }
        }

        private double spdifTxPbRight8Min;

        public double SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT_Min
        {
            get { return this.spdifTxPbRight8Min; }
            set
            {
                // Changing Min here does not move the right slot 8 value into range.
                if (spdifTxPbRight8Min != value)
                {
                    spdifTxPbRight8Min = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT_Min");
                }
            }
        }

        private double spdifTxPbRight8Res;

        public double SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT_Res
        {
            get { return this.spdifTxPbRight8Res; }
            set
            {
                // Res for right slot 8. Zero is stored like any other number.
                if (spdifTxPbRight8Res != value)
                {
                    spdifTxPbRight8Res = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT_Res");
                }
            }
        }

        private double spdifTxPbRight8;

        public double SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT
        {
            get { return this.spdifTxPbRight8; }
            set
            {
                // The right slot 8 value change is announced once, after the field write.
                if (spdifTxPbRight8 != value)
                {
                    spdifTxPbRight8 = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_8_reg_SPDIF_TX_PB_RIGHT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_PB.SPDIF_TX_PB_RIGHT[9]  
        /// <summary>
        /// Right slot 9 Max, the last group's upper bound, defaulting to 0.0.
        /// </summary>
        private double spdifTxPbRight9Max;

        public double SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT_Max
        {
            get { return this.spdifTxPbRight9Max; }
            set
            {
                // Worked case: Max set to 8, then to 8.0, raises one event, because 8 and 8.0 are
                // the same double.
                if (spdifTxPbRight9Max != value)
                {
                    spdifTxPbRight9Max = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT_Max");
                }
            }
        }

        private double spdifTxPbRight9Min;

        public double SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT_Min
        {
            get { return this.spdifTxPbRight9Min; }
            set
            {
                // Right slot 9 Min is independent of Max, so setting Min to 1 while Max is 0 is
                // accepted.
                if (spdifTxPbRight9Min != value)
                {
                    spdifTxPbRight9Min = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT_Min");
                }
            }
        }

        private double spdifTxPbRight9Res;

        public double SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT_Res
        {
            get { return this.spdifTxPbRight9Res; }
            set
            {
                // Res for right slot 9 is stored and notified only when it differs from the field.
                if (spdifTxPbRight9Res != value)
                {
                    spdifTxPbRight9Res = value;
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT_Res");
                }
            }
        }

        private double spdifTxPbRight9;

        public double SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT
        {
            get { return this.spdifTxPbRight9; }
            set
            {
                // The right slot 9 value guard compares exact doubles, so an assignment rounded to
                // the same double raises nothing.
                if (spdifTxPbRight9 != value)
                {
                    spdifTxPbRight9 = value;
                    // This name string, like the others, has to stay identical to the property
                    // name for PropertyChanged listeners to pick up the change.
                    this.OnPropertyChanged("SPDIF_TX_PB_RIGHT_9_reg_SPDIF_TX_PB_RIGHT");
                }
            }
        }
        #endregion
    }
}
