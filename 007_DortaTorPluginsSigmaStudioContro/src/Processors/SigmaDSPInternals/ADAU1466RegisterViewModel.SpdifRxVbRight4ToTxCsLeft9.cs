/*
 * Exposes eighteen register entries as bindable Double properties on the partial view model:
 * SPDIF_RX_VB_RIGHT indices 4 through 11 and SPDIF_TX_CS_LEFT indices 0 through 9. Each entry has
 * four properties: a current value plus Max, Min and Res. Every property reads straight from its
 * own backing field. On set, it compares the new number with the stored one, writes only when they
 * differ, and then calls OnPropertyChanged with the property's own name. No property reads
 * another, so nothing here keeps the value within Min and Max or snaps it to Res. A caller
 * updating several properties of one register gets one notification per changed property, in the
 * order of its calls.
 */
using System;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Upper bound for RX_VB_RIGHT index 4. The setter accepts any Double, even one below the
        /// matching Min, because no property here checks Min against Max.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get { return SPDIF_RX_VB_RIGHT_4_max; }
            set
            {
                // This is exact Double comparison with no tolerance. The result of 0.1 + 0.2 is a
                // different Double from 0.3, so moving from one to the other counts as a change
                // and notifies.
                if (this.SPDIF_RX_VB_RIGHT_4_max != value)
                {
                    // The field is written before OnPropertyChanged, so anything reacting to the
                    // call and reading the getter sees the new number rather than the old one.
                    this.SPDIF_RX_VB_RIGHT_4_max = value;
                    // The literal is the public property name, not the field name. It has to stay
                    // identical to the declaration above, otherwise a name-based listener is told
                    // about a property that does not exist.
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Lower bound for index 4. Changing a range from 0..10 to 20..30 by setting Min first
        /// leaves a moment where Min is 20 while Max is still 10. A listener notified at that point
        /// sees the inverted pair.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get { return SPDIF_RX_VB_RIGHT_4_min; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_4_min != value)
                {
                    this.SPDIF_RX_VB_RIGHT_4_min = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res is only stored and reported; the value property never rounds to it. A Res of 0 or a
        /// negative Res is accepted, since nothing here divides by it or checks its sign.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get { return SPDIF_RX_VB_RIGHT_4_res; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_4_res != value)
                {
                    this.SPDIF_RX_VB_RIGHT_4_res = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Current value for index 4. With Min 0 and Max 255, setting 300 still stores 300 and
        /// notifies, because this setter does no clamping.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT
        {
            get { return SPDIF_RX_VB_RIGHT_4; }
            set
            {
                // NaN never equals itself, so != is true for NaN against NaN. Assigning NaN twice
                // in a row writes and notifies both times, unlike any ordinary number.
                if (this.SPDIF_RX_VB_RIGHT_4 != value)
                {
                    this.SPDIF_RX_VB_RIGHT_4 = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Index 5 follows the same pattern. Assigning the number already held, such as 1.0 over
        /// 1.0, skips both the write and the notification, so writing a value back unchanged raises
        /// no event.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get { return SPDIF_RX_VB_RIGHT_5_max; }
            set
            {
                // 0.0 and -0.0 compare equal, so switching between them counts as no change. The
                // field keeps its old sign of zero and no notification goes out.
                if (this.SPDIF_RX_VB_RIGHT_5_max != value)
                {
                    this.SPDIF_RX_VB_RIGHT_5_max = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 5. Reading this getter, or any getter here, has no side effects and never
        /// triggers a notification.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get { return SPDIF_RX_VB_RIGHT_5_min; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_5_min != value)
                {
                    this.SPDIF_RX_VB_RIGHT_5_min = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 5 has its own backing field, separate from index 4's, so changing one
        /// never notifies about the other.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get { return SPDIF_RX_VB_RIGHT_5_res; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_5_res != value)
                {
                    this.SPDIF_RX_VB_RIGHT_5_res = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 5. Double is a value type, so there is no null case. NaN and the two
        /// signed zeros are the only inputs that behave unusually in the comparison.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT
        {
            get { return SPDIF_RX_VB_RIGHT_5; }
            set
            {
                // PositiveInfinity equals itself, so a second assignment of infinity is skipped
                // like any repeated finite number, unlike NaN.
                if (this.SPDIF_RX_VB_RIGHT_5 != value)
                {
                    this.SPDIF_RX_VB_RIGHT_5 = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Index 6 begins. Each index's four properties appear in the order Max, Min, Res, value,
        /// and their notification strings end in _Max, _Min, _Res or with no suffix, to match.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get { return SPDIF_RX_VB_RIGHT_6_max; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_6_max != value)
                {
                    // Only the index 6 Max field changes here. Min, Res and the value for the same
                    // index keep their numbers and raise nothing.
                    this.SPDIF_RX_VB_RIGHT_6_max = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Setting Min to 5 and Max to 5 is accepted and leaves a single-point range; nothing here
        /// requires Min to be strictly below Max.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get { return SPDIF_RX_VB_RIGHT_6_min; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_6_min != value)
                {
                    this.SPDIF_RX_VB_RIGHT_6_min = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 6 is stored as given. With Res 0.5 and a current value of 3.3, setting Res
        /// leaves the value at 3.3 rather than moving it to 3.5.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get { return SPDIF_RX_VB_RIGHT_6_res; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_6_res != value)
                {
                    this.SPDIF_RX_VB_RIGHT_6_res = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// The value for index 6 is held as a Double, so whole numbers are exact only up to 2^53.
        /// Larger ones are stored rounded, and two distinct inputs can then compare equal and skip
        /// the notification.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT
        {
            get { return SPDIF_RX_VB_RIGHT_6; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_6 != value)
                {
                    this.SPDIF_RX_VB_RIGHT_6 = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Index 7 Max. If anything that follows from this notification assigns the same number
        /// back to this property, the equality check ends the cycle, because the field already
        /// holds it.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get { return SPDIF_RX_VB_RIGHT_7_max; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_7_max != value)
                {
                    this.SPDIF_RX_VB_RIGHT_7_max = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 7 is stored without validation; infinity, NaN and negative numbers are all
        /// kept as given.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get { return SPDIF_RX_VB_RIGHT_7_min; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_7_min != value)
                {
                    this.SPDIF_RX_VB_RIGHT_7_min = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 7 goes through the same compare, store, notify sequence and shares no
        /// field with the value property of its index.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get { return SPDIF_RX_VB_RIGHT_7_res; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_7_res != value)
                {
                    this.SPDIF_RX_VB_RIGHT_7_res = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 7. Because the store happens only when the numbers differ, notifications
        /// match real changes one for one, except for NaN, which notifies on every assignment.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT
        {
            get { return SPDIF_RX_VB_RIGHT_7; }
            set
            {
                // The comparison is against this index's own stored field, not against Min, Max or
                // Res; that field alone decides whether the setter does anything.
                if (this.SPDIF_RX_VB_RIGHT_7 != value)
                {
                    this.SPDIF_RX_VB_RIGHT_7 = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Index 8 Max. A register block has to use the same backing field in its getter,
        /// comparison and assignment; mixing indices would make one property read or write another
        /// register's number.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get { return SPDIF_RX_VB_RIGHT_8_max; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_8_max != value)
                {
                    this.SPDIF_RX_VB_RIGHT_8_max = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 8. Changing it does not re-check or re-notify the value property, even if
        /// the current value now lies below the new Min.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get { return SPDIF_RX_VB_RIGHT_8_min; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_8_min != value)
                {
                    this.SPDIF_RX_VB_RIGHT_8_min = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 8. Replacing 0.25 with 0.25 does nothing, while replacing 0.25 with
        /// 0.2500001 is a change and notifies.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get { return SPDIF_RX_VB_RIGHT_8_res; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_8_res != value)
                {
                    this.SPDIF_RX_VB_RIGHT_8_res = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 8. Setting 7, then 7, then 8 writes twice and notifies twice: once for
        /// the first 7 and once for 8.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT
        {
            get { return SPDIF_RX_VB_RIGHT_8; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_8 != value)
                {
                    this.SPDIF_RX_VB_RIGHT_8 = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Index 9 Max. The property name repeats SPDIF_RX_VB_RIGHT after _reg_, and the
        /// notification string carries that same full name.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get { return SPDIF_RX_VB_RIGHT_9_max; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_9_max != value)
                {
                    this.SPDIF_RX_VB_RIGHT_9_max = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 9 uses the same exact-equality rule, so a tiny rounding difference from
        /// the caller's arithmetic is enough to produce a notification.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get { return SPDIF_RX_VB_RIGHT_9_min; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_9_min != value)
                {
                    this.SPDIF_RX_VB_RIGHT_9_min = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 9 is stored and reported like the bounds, with no link to them.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get { return SPDIF_RX_VB_RIGHT_9_res; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_9_res != value)
                {
                    this.SPDIF_RX_VB_RIGHT_9_res = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 9. The setter raises at most one notification per call, and none when
        /// the new Double equals the old one.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT
        {
            get { return SPDIF_RX_VB_RIGHT_9; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_9 != value)
                {
                    this.SPDIF_RX_VB_RIGHT_9 = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Index 10 Max. The getter returns whatever the field holds, including its initial value
        /// before anything assigns it.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get { return SPDIF_RX_VB_RIGHT_10_max; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_10_max != value)
                {
                    this.SPDIF_RX_VB_RIGHT_10_max = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 10. Setting Min before or after Max makes no difference to what ends up
        /// stored, only to the intermediate pair a listener may observe.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get { return SPDIF_RX_VB_RIGHT_10_min; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_10_min != value)
                {
                    this.SPDIF_RX_VB_RIGHT_10_min = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 10. A negative step such as -1 is kept as is.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get { return SPDIF_RX_VB_RIGHT_10_res; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_10_res != value)
                {
                    this.SPDIF_RX_VB_RIGHT_10_res = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 10 is read and written separately from its Min, Max and Res fields; none
        /// of the four touches the others.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT
        {
            get { return SPDIF_RX_VB_RIGHT_10; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_10 != value)
                {
                    this.SPDIF_RX_VB_RIGHT_10 = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Index 11 is the last RX_VB_RIGHT register here. The next block switches to
        /// SPDIF_TX_CS_LEFT, starting from index 0 with the same four-property layout.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get { return SPDIF_RX_VB_RIGHT_11_max; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_11_max != value)
                {
                    this.SPDIF_RX_VB_RIGHT_11_max = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 11 follows the same compare, store, notify steps as every other bound in
        /// this block.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get { return SPDIF_RX_VB_RIGHT_11_min; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_11_min != value)
                {
                    this.SPDIF_RX_VB_RIGHT_11_min = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 11 is stored exactly as assigned, with no rounding or range check.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get { return SPDIF_RX_VB_RIGHT_11_res; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_11_res != value)
                {
                    this.SPDIF_RX_VB_RIGHT_11_res = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 11. An unchanged assignment is silently ignored, so this property cannot
        /// be used to force a notification by writing the same number again.
        /// </summary>
        public Double SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT
        {
            get { return SPDIF_RX_VB_RIGHT_11; }
            set
            {
                if (this.SPDIF_RX_VB_RIGHT_11 != value)
                {
                    this.SPDIF_RX_VB_RIGHT_11 = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// SPDIF_TX_CS_LEFT index 0 Max. These TX_CS_LEFT properties behave like the RX_VB_RIGHT
        /// ones above: exact compare, store, then notify by name.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Max
        {
            get { return SPDIF_TX_CS_LEFT_0_max; }
            set
            {
                // When the number differs, the field update and the notification happen together
                // in this branch; when it does not differ, neither happens.
                if (this.SPDIF_TX_CS_LEFT_0_max != value)
                {
                    this.SPDIF_TX_CS_LEFT_0_max = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for TX_CS_LEFT index 0. Its field is separate from the RX_VB_RIGHT fields, so the
        /// two families never affect each other's notifications.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Min
        {
            get { return SPDIF_TX_CS_LEFT_0_min; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_0_min != value)
                {
                    this.SPDIF_TX_CS_LEFT_0_min = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for TX_CS_LEFT index 0 accepts any Double, including 0.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Res
        {
            get { return SPDIF_TX_CS_LEFT_0_res; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_0_res != value)
                {
                    this.SPDIF_TX_CS_LEFT_0_res = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for TX_CS_LEFT index 0. Setting it to 2.5 when Max is 1 stores 2.5 and notifies;
        /// the bound is not consulted.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT
        {
            get { return SPDIF_TX_CS_LEFT_0; }
            set
            {
                // Assigning -0.0 over a stored 0.0 fails this test, so the field keeps the
                // positive zero.
                if (this.SPDIF_TX_CS_LEFT_0 != value)
                {
                    this.SPDIF_TX_CS_LEFT_0 = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }

        /// <summary>
        /// TX_CS_LEFT index 1 Max. The literal must name index 1; a string naming another index
        /// would announce a change on a property that did not change.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Max
        {
            get { return SPDIF_TX_CS_LEFT_1_max; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_1_max != value)
                {
                    this.SPDIF_TX_CS_LEFT_1_max = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for TX_CS_LEFT index 1, written only when it differs from the stored number.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Min
        {
            get { return SPDIF_TX_CS_LEFT_1_min; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_1_min != value)
                {
                    this.SPDIF_TX_CS_LEFT_1_min = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for TX_CS_LEFT index 1 is independent of the value, which keeps its own number when
        /// Res changes.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Res
        {
            get { return SPDIF_TX_CS_LEFT_1_res; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_1_res != value)
                {
                    this.SPDIF_TX_CS_LEFT_1_res = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for TX_CS_LEFT index 1. Writing NaN here notifies on every write, because NaN
        /// compares unequal even to itself.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT
        {
            get { return SPDIF_TX_CS_LEFT_1; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_1 != value)
                {
                    this.SPDIF_TX_CS_LEFT_1 = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }

        /// <summary>
        /// TX_CS_LEFT index 2 Max. The new number is visible through the getter as soon as the
        /// assignment line has run, before the notification call.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Max
        {
            get { return SPDIF_TX_CS_LEFT_2_max; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_2_max != value)
                {
                    this.SPDIF_TX_CS_LEFT_2_max = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for TX_CS_LEFT index 2. An upper-then-lower update such as Max 50 then Min 40
        /// produces two notifications, in that order.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Min
        {
            get { return SPDIF_TX_CS_LEFT_2_min; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_2_min != value)
                {
                    this.SPDIF_TX_CS_LEFT_2_min = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for TX_CS_LEFT index 2 is not compared to Min or Max, so a step larger than the
        /// whole range is accepted.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Res
        {
            get { return SPDIF_TX_CS_LEFT_2_res; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_2_res != value)
                {
                    this.SPDIF_TX_CS_LEFT_2_res = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for TX_CS_LEFT index 2 is exposed as a plain Double.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT
        {
            get { return SPDIF_TX_CS_LEFT_2; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_2 != value)
                {
                    this.SPDIF_TX_CS_LEFT_2 = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }

        /// <summary>
        /// TX_CS_LEFT index 3 Max. Reading it gives the last stored number, or the field's initial
        /// value if nothing has assigned it yet.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Max
        {
            get { return SPDIF_TX_CS_LEFT_3_max; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_3_max != value)
                {
                    this.SPDIF_TX_CS_LEFT_3_max = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for TX_CS_LEFT index 3. Assigning the current Min again is a no-op.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Min
        {
            get { return SPDIF_TX_CS_LEFT_3_min; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_3_min != value)
                {
                    this.SPDIF_TX_CS_LEFT_3_min = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for TX_CS_LEFT index 3 keeps any magnitude.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Res
        {
            get { return SPDIF_TX_CS_LEFT_3_res; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_3_res != value)
                {
                    this.SPDIF_TX_CS_LEFT_3_res = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for TX_CS_LEFT index 3. Repeating 16 over 16 raises nothing, while 16 then
        /// 16.000000000000004 raises one notification.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT
        {
            get { return SPDIF_TX_CS_LEFT_3; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_3 != value)
                {
                    this.SPDIF_TX_CS_LEFT_3 = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }

        /// <summary>
        /// TX_CS_LEFT index 4 Max, with its four-property block laid out like every earlier index.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Max
        {
            get { return SPDIF_TX_CS_LEFT_4_max; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_4_max != value)
                {
                    this.SPDIF_TX_CS_LEFT_4_max = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for TX_CS_LEFT index 4. It may end up above Max if set that way.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Min
        {
            get { return SPDIF_TX_CS_LEFT_4_min; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_4_min != value)
                {
                    this.SPDIF_TX_CS_LEFT_4_min = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for TX_CS_LEFT index 4 is not used by any other property here.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Res
        {
            get { return SPDIF_TX_CS_LEFT_4_res; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_4_res != value)
                {
                    this.SPDIF_TX_CS_LEFT_4_res = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for TX_CS_LEFT index 4. It is stored as given and announced once per real change.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT
        {
            get { return SPDIF_TX_CS_LEFT_4; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_4 != value)
                {
                    this.SPDIF_TX_CS_LEFT_4 = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }

        /// <summary>
        /// TX_CS_LEFT index 5 Max. Its notification string ends in _Max to mirror the property
        /// name.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Max
        {
            get { return SPDIF_TX_CS_LEFT_5_max; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_5_max != value)
                {
                    this.SPDIF_TX_CS_LEFT_5_max = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for TX_CS_LEFT index 5 follows the same exact-equality guard.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Min
        {
            get { return SPDIF_TX_CS_LEFT_5_min; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_5_min != value)
                {
                    this.SPDIF_TX_CS_LEFT_5_min = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for TX_CS_LEFT index 5 is stored without rounding.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Res
        {
            get { return SPDIF_TX_CS_LEFT_5_res; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_5_res != value)
                {
                    this.SPDIF_TX_CS_LEFT_5_res = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for TX_CS_LEFT index 5. Its notification string has no suffix, matching the
        /// property name.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT
        {
            get { return SPDIF_TX_CS_LEFT_5; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_5 != value)
                {
                    this.SPDIF_TX_CS_LEFT_5 = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }

        /// <summary>
        /// TX_CS_LEFT index 6 Max. Infinity is accepted, and repeating it is skipped.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Max
        {
            get { return SPDIF_TX_CS_LEFT_6_max; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_6_max != value)
                {
                    this.SPDIF_TX_CS_LEFT_6_max = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for TX_CS_LEFT index 6. Negative infinity is accepted the same way.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Min
        {
            get { return SPDIF_TX_CS_LEFT_6_min; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_6_min != value)
                {
                    this.SPDIF_TX_CS_LEFT_6_min = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for TX_CS_LEFT index 6 has its own field.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Res
        {
            get { return SPDIF_TX_CS_LEFT_6_res; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_6_res != value)
                {
                    this.SPDIF_TX_CS_LEFT_6_res = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for TX_CS_LEFT index 6 is unaffected by its bounds.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT
        {
            get { return SPDIF_TX_CS_LEFT_6; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_6 != value)
                {
                    this.SPDIF_TX_CS_LEFT_6 = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }

        /// <summary>
        /// TX_CS_LEFT index 7 Max is written only when the new number differs from the stored one.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Max
        {
            get { return SPDIF_TX_CS_LEFT_7_max; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_7_max != value)
                {
                    this.SPDIF_TX_CS_LEFT_7_max = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for TX_CS_LEFT index 7 is stored without checking it against Max.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Min
        {
            get { return SPDIF_TX_CS_LEFT_7_min; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_7_min != value)
                {
                    this.SPDIF_TX_CS_LEFT_7_min = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for TX_CS_LEFT index 7 accepts zero or negative steps.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Res
        {
            get { return SPDIF_TX_CS_LEFT_7_res; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_7_res != value)
                {
                    this.SPDIF_TX_CS_LEFT_7_res = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for TX_CS_LEFT index 7. The field is updated first so a reader reacting to the
        /// notification sees the new number.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT
        {
            get { return SPDIF_TX_CS_LEFT_7; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_7 != value)
                {
                    this.SPDIF_TX_CS_LEFT_7 = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }

        /// <summary>
        /// TX_CS_LEFT index 8 Max, with the same compare, store, notify steps.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Max
        {
            get { return SPDIF_TX_CS_LEFT_8_max; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_8_max != value)
                {
                    this.SPDIF_TX_CS_LEFT_8_max = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for TX_CS_LEFT index 8 is not tied to the value.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Min
        {
            get { return SPDIF_TX_CS_LEFT_8_min; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_8_min != value)
                {
                    this.SPDIF_TX_CS_LEFT_8_min = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for TX_CS_LEFT index 8 is stored and announced only.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Res
        {
            get { return SPDIF_TX_CS_LEFT_8_res; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_8_res != value)
                {
                    this.SPDIF_TX_CS_LEFT_8_res = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for TX_CS_LEFT index 8 goes through one comparison and at most one notification
        /// per assignment.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT
        {
            get { return SPDIF_TX_CS_LEFT_8; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_8 != value)
                {
                    this.SPDIF_TX_CS_LEFT_8 = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }

        /// <summary>
        /// TX_CS_LEFT index 9 Max; index 9 is the last TX_CS_LEFT register here.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Max
        {
            get { return SPDIF_TX_CS_LEFT_9_max; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_9_max != value)
                {
                    this.SPDIF_TX_CS_LEFT_9_max = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for TX_CS_LEFT index 9 is kept exactly as assigned.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Min
        {
            get { return SPDIF_TX_CS_LEFT_9_min; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_9_min != value)
                {
                    this.SPDIF_TX_CS_LEFT_9_min = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for TX_CS_LEFT index 9 is independent of its bounds.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Res
        {
            get { return SPDIF_TX_CS_LEFT_9_res; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_9_res != value)
                {
                    this.SPDIF_TX_CS_LEFT_9_res = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for TX_CS_LEFT index 9. Like every value here, it is not clamped to Min and Max or
        /// snapped to Res, and it notifies only on an actual change.
        /// </summary>
        public Double SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT
        {
            get { return SPDIF_TX_CS_LEFT_9; }
            set
            {
                if (this.SPDIF_TX_CS_LEFT_9 != value)
                {
                    this.SPDIF_TX_CS_LEFT_9 = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }
    }
}
