/*
 * Holds 72 double properties on the register view model, arranged in eighteen groups of four that
 * share a prefix: a value property plus its Max, Min and Res companions. Every getter returns its
 * own backing field unchanged. Every setter compares the incoming value with that field using !=,
 * stores it only when they differ, and then passes the property's exact name to
 * RaisePropertyChanged. The four members of a group share no state, and no setter reads or clamps
 * against another, so nothing here keeps a value between Min and Max or on a Res step. No call
 * order is required, and any property can be set at any time.
 */
using System.ComponentModel;
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Upper companion of the SPDIF_RX_VB_LEFT_11 group. A Max smaller than the current value
        /// or than Min is stored as given, because no setter in the group checks the others.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Max
        {
            get
            {
                return this.spdif_rx_vb_left_11_reg_spdif_rx_vb_left_maxField;
            }
            set
            {
                // The != test makes repeated writes of the same number silent: setting 5.0 twice
                // stores and notifies once, and the second call returns without touching the
                // field.
                if (this.spdif_rx_vb_left_11_reg_spdif_rx_vb_left_maxField != value)
                {
                    this.spdif_rx_vb_left_11_reg_spdif_rx_vb_left_maxField = value;
                    // The field is written before the name is passed on, so anything this call
                    // triggers that reads the getter already sees the new number. The literal must
                    // match the property name exactly, because INotifyPropertyChanged listeners
                    // identify changed properties by name.
                    this.RaisePropertyChanged("SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Lower companion of the group. Like Max it is plain storage and is not compared with the
        /// value or with Max when either changes.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Min
        {
            get
            {
                return this.spdif_rx_vb_left_11_reg_spdif_rx_vb_left_minField;
            }
            set
            {
                // Because != follows IEEE comparison, NaN never equals itself: assigning
                // double.NaN when the field already holds NaN still passes this test and notifies
                // again on every write.
                if (this.spdif_rx_vb_left_11_reg_spdif_rx_vb_left_minField != value)
                {
                    this.spdif_rx_vb_left_11_reg_spdif_rx_vb_left_minField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Step companion of the group. No setter rounds the value to it, and a Res of 0 or a
        /// negative number is stored like any other.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Res
        {
            get
            {
                return this.spdif_rx_vb_left_11_reg_spdif_rx_vb_left_resField;
            }
            set
            {
                // -0.0 and 0.0 compare equal here, so changing the field from 0.0 to -0.0 is
                // skipped: the old zero stays and no name is sent.
                if (this.spdif_rx_vb_left_11_reg_spdif_rx_vb_left_resField != value)
                {
                    this.spdif_rx_vb_left_11_reg_spdif_rx_vb_left_resField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value member of the SPDIF_RX_VB_LEFT_11 group, the one whose name carries no suffix. It
        /// is a double like its companions, so fractional numbers such as 2.5 are kept exactly as
        /// written.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT
        {
            get
            {
                // Returns the stored field directly, with no scaling or conversion; a read right
                // after setting 2.5 returns 2.5.
                return this.spdif_rx_vb_left_11_reg_spdif_rx_vb_leftField;
            }
            set
            {
                if (this.spdif_rx_vb_left_11_reg_spdif_rx_vb_leftField != value)
                {
                    this.spdif_rx_vb_left_11_reg_spdif_rx_vb_leftField = value;
                    // Sent only after a real change, so a listener that writes the same number
                    // back into this property ends the round trip at the check above instead of
                    // looping.
                    this.RaisePropertyChanged("SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT");
                }
            }
        }

        /// <summary>
        /// Opens the SPDIF_RX_VB_RIGHT_0 group, the first of twelve indexed 0 to 11 that follow the
        /// same four-property layout as the left group above.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get
            {
                return this.spdif_rx_vb_right_0_reg_spdif_rx_vb_right_maxField;
            }
            set
            {
                // Setting Max from 1.0 to 1.0 fails this test and does nothing; setting it to 8.0
                // afterwards assigns and notifies once.
                if (this.spdif_rx_vb_right_0_reg_spdif_rx_vb_right_maxField != value)
                {
                    this.spdif_rx_vb_right_0_reg_spdif_rx_vb_right_maxField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min is kept independently of Max, so a Min of 10.0 with a Max of 2.0 is stored without
        /// complaint.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get
            {
                return this.spdif_rx_vb_right_0_reg_spdif_rx_vb_right_minField;
            }
            set
            {
                if (this.spdif_rx_vb_right_0_reg_spdif_rx_vb_right_minField != value)
                {
                    this.spdif_rx_vb_right_0_reg_spdif_rx_vb_right_minField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res holds whatever step the caller assigns, and reading it returns that number
        /// unchanged.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get
            {
                return this.spdif_rx_vb_right_0_reg_spdif_rx_vb_right_resField;
            }
            set
            {
                if (this.spdif_rx_vb_right_0_reg_spdif_rx_vb_right_resField != value)
                {
                    this.spdif_rx_vb_right_0_reg_spdif_rx_vb_right_resField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 0. Writing it never adjusts Min, Max or Res, and writing them never
        /// moves it.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT
        {
            get
            {
                return this.spdif_rx_vb_right_0_reg_spdif_rx_vb_rightField;
            }
            set
            {
                // Only an exact-equality check guards the write, so 0.1 + 0.2 written over a
                // stored 0.3 counts as a change, because the two doubles differ in the last bit.
                if (this.spdif_rx_vb_right_0_reg_spdif_rx_vb_rightField != value)
                {
                    this.spdif_rx_vb_right_0_reg_spdif_rx_vb_rightField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Max for index 1 of the right-hand set. Each index has its own backing field, so setting
        /// this one leaves index 0's Max as it was.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get
            {
                return this.spdif_rx_vb_right_1_reg_spdif_rx_vb_right_maxField;
            }
            set
            {
                // A write of the already stored value returns early, leaving both the field and
                // the notification count unchanged.
                if (this.spdif_rx_vb_right_1_reg_spdif_rx_vb_right_maxField != value)
                {
                    this.spdif_rx_vb_right_1_reg_spdif_rx_vb_right_maxField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 1. It is accepted regardless of sign or size, including values above this
        /// group's Max.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get
            {
                return this.spdif_rx_vb_right_1_reg_spdif_rx_vb_right_minField;
            }
            set
            {
                if (this.spdif_rx_vb_right_1_reg_spdif_rx_vb_right_minField != value)
                {
                    this.spdif_rx_vb_right_1_reg_spdif_rx_vb_right_minField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 1. A later change to Min or Max does not recompute it.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get
            {
                return this.spdif_rx_vb_right_1_reg_spdif_rx_vb_right_resField;
            }
            set
            {
                if (this.spdif_rx_vb_right_1_reg_spdif_rx_vb_right_resField != value)
                {
                    this.spdif_rx_vb_right_1_reg_spdif_rx_vb_right_resField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 1. The literal name string below ends in _1; if it did not match the
        /// property name, listeners would be pointed at a different or non-existent property.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT
        {
            get
            {
                return this.spdif_rx_vb_right_1_reg_spdif_rx_vb_rightField;
            }
            set
            {
                // Comparing before assigning keeps an unchanged write free of any effect beyond
                // the comparison itself.
                if (this.spdif_rx_vb_right_1_reg_spdif_rx_vb_rightField != value)
                {
                    this.spdif_rx_vb_right_1_reg_spdif_rx_vb_rightField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Max for index 2. Like every setter in the file, it notifies only on a difference: 4.0 to
        /// 6.0 notifies, 6.0 to 6.0 does not.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get
            {
                return this.spdif_rx_vb_right_2_reg_spdif_rx_vb_right_maxField;
            }
            set
            {
                if (this.spdif_rx_vb_right_2_reg_spdif_rx_vb_right_maxField != value)
                {
                    this.spdif_rx_vb_right_2_reg_spdif_rx_vb_right_maxField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 2. No setter enforces that Min stays at or below Max, so keeping that
        /// order is up to whoever writes both.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get
            {
                return this.spdif_rx_vb_right_2_reg_spdif_rx_vb_right_minField;
            }
            set
            {
                if (this.spdif_rx_vb_right_2_reg_spdif_rx_vb_right_minField != value)
                {
                    this.spdif_rx_vb_right_2_reg_spdif_rx_vb_right_minField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 2. Positive infinity is a legal double and is stored and announced like a
        /// finite number.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get
            {
                return this.spdif_rx_vb_right_2_reg_spdif_rx_vb_right_resField;
            }
            set
            {
                if (this.spdif_rx_vb_right_2_reg_spdif_rx_vb_right_resField != value)
                {
                    this.spdif_rx_vb_right_2_reg_spdif_rx_vb_right_resField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 2; the getter hands back the field exactly as last stored.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT
        {
            get
            {
                return this.spdif_rx_vb_right_2_reg_spdif_rx_vb_rightField;
            }
            set
            {
                if (this.spdif_rx_vb_right_2_reg_spdif_rx_vb_rightField != value)
                {
                    this.spdif_rx_vb_right_2_reg_spdif_rx_vb_rightField = value;
                    // Only the name of the property being set is passed, not the name of a
                    // companion, so listeners of this group's Max, Min and Res are not told about
                    // this change.
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Max for index 3; the field it wraps belongs to index 3 alone.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get
            {
                return this.spdif_rx_vb_right_3_reg_spdif_rx_vb_right_maxField;
            }
            set
            {
                // If the incoming value is NaN this test is always true, so each NaN write repeats
                // the notification.
                if (this.spdif_rx_vb_right_3_reg_spdif_rx_vb_right_maxField != value)
                {
                    this.spdif_rx_vb_right_3_reg_spdif_rx_vb_right_maxField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 3; it is stored and reported independently of the other three members.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get
            {
                return this.spdif_rx_vb_right_3_reg_spdif_rx_vb_right_minField;
            }
            set
            {
                if (this.spdif_rx_vb_right_3_reg_spdif_rx_vb_right_minField != value)
                {
                    this.spdif_rx_vb_right_3_reg_spdif_rx_vb_right_minField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 3. A change from 0.5 to 0.25 assigns the field and passes the Res name.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get
            {
                return this.spdif_rx_vb_right_3_reg_spdif_rx_vb_right_resField;
            }
            set
            {
                if (this.spdif_rx_vb_right_3_reg_spdif_rx_vb_right_resField != value)
                {
                    this.spdif_rx_vb_right_3_reg_spdif_rx_vb_right_resField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 3. Nothing here keeps it within Min and Max, so 100.0 is stored even
        /// when Max is 10.0.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT
        {
            get
            {
                return this.spdif_rx_vb_right_3_reg_spdif_rx_vb_rightField;
            }
            set
            {
                if (this.spdif_rx_vb_right_3_reg_spdif_rx_vb_rightField != value)
                {
                    this.spdif_rx_vb_right_3_reg_spdif_rx_vb_rightField = value;
                    // Reached only after the assignment above, so at notification time the getter
                    // and the field agree.
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Max for index 4 of the right-hand set, with the same shape as the indexes before it.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get
            {
                return this.spdif_rx_vb_right_4_reg_spdif_rx_vb_right_maxField;
            }
            set
            {
                // An equal value skips both the assignment and the notification, so writing the
                // same number from several places costs only the comparison.
                if (this.spdif_rx_vb_right_4_reg_spdif_rx_vb_right_maxField != value)
                {
                    this.spdif_rx_vb_right_4_reg_spdif_rx_vb_right_maxField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 4. Writing -0.0 over 0.0 is treated as no change by the test below.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get
            {
                return this.spdif_rx_vb_right_4_reg_spdif_rx_vb_right_minField;
            }
            set
            {
                if (this.spdif_rx_vb_right_4_reg_spdif_rx_vb_right_minField != value)
                {
                    this.spdif_rx_vb_right_4_reg_spdif_rx_vb_right_minField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 4; the other setters in this file never read its value.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get
            {
                return this.spdif_rx_vb_right_4_reg_spdif_rx_vb_right_resField;
            }
            set
            {
                if (this.spdif_rx_vb_right_4_reg_spdif_rx_vb_right_resField != value)
                {
                    this.spdif_rx_vb_right_4_reg_spdif_rx_vb_right_resField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 4; reading it has no side effects and raises nothing.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT
        {
            get
            {
                return this.spdif_rx_vb_right_4_reg_spdif_rx_vb_rightField;
            }
            set
            {
                if (this.spdif_rx_vb_right_4_reg_spdif_rx_vb_rightField != value)
                {
                    this.spdif_rx_vb_right_4_reg_spdif_rx_vb_rightField = value;
                    // The string is the property's full name, so a listener filtering on this name
                    // hears only about this index's value.
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_4_reg_SPDIF_RX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Max for index 5. Storing a new Max does not re-check or move the current value.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get
            {
                return this.spdif_rx_vb_right_5_reg_spdif_rx_vb_right_maxField;
            }
            set
            {
                if (this.spdif_rx_vb_right_5_reg_spdif_rx_vb_right_maxField != value)
                {
                    this.spdif_rx_vb_right_5_reg_spdif_rx_vb_right_maxField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 5. For example, going from -3.0 to -2.0 stores -2.0 and notifies once.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get
            {
                return this.spdif_rx_vb_right_5_reg_spdif_rx_vb_right_minField;
            }
            set
            {
                if (this.spdif_rx_vb_right_5_reg_spdif_rx_vb_right_minField != value)
                {
                    this.spdif_rx_vb_right_5_reg_spdif_rx_vb_right_minField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 5. As a double it holds fractions such as 0.125 exactly, since that is a
        /// power of two.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get
            {
                return this.spdif_rx_vb_right_5_reg_spdif_rx_vb_right_resField;
            }
            set
            {
                if (this.spdif_rx_vb_right_5_reg_spdif_rx_vb_right_resField != value)
                {
                    this.spdif_rx_vb_right_5_reg_spdif_rx_vb_right_resField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 5, the sixth of the twelve right-hand entries.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT
        {
            get
            {
                return this.spdif_rx_vb_right_5_reg_spdif_rx_vb_rightField;
            }
            set
            {
                // The change test uses the field, not the getter, so it compares against exactly
                // what was last stored.
                if (this.spdif_rx_vb_right_5_reg_spdif_rx_vb_rightField != value)
                {
                    this.spdif_rx_vb_right_5_reg_spdif_rx_vb_rightField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_5_reg_SPDIF_RX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Max for index 6. Each group's limits are separate, so changing this one does not affect
        /// indexes 5 or 7.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get
            {
                return this.spdif_rx_vb_right_6_reg_spdif_rx_vb_right_maxField;
            }
            set
            {
                if (this.spdif_rx_vb_right_6_reg_spdif_rx_vb_right_maxField != value)
                {
                    this.spdif_rx_vb_right_6_reg_spdif_rx_vb_right_maxField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 6; no floor or ceiling is applied on assignment.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get
            {
                return this.spdif_rx_vb_right_6_reg_spdif_rx_vb_right_minField;
            }
            set
            {
                if (this.spdif_rx_vb_right_6_reg_spdif_rx_vb_right_minField != value)
                {
                    this.spdif_rx_vb_right_6_reg_spdif_rx_vb_right_minField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 6; a step of 0 is accepted and stored.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get
            {
                return this.spdif_rx_vb_right_6_reg_spdif_rx_vb_right_resField;
            }
            set
            {
                if (this.spdif_rx_vb_right_6_reg_spdif_rx_vb_right_resField != value)
                {
                    this.spdif_rx_vb_right_6_reg_spdif_rx_vb_right_resField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 6. Setting 1.5 and then 1.5 again produces a single notification.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT
        {
            get
            {
                return this.spdif_rx_vb_right_6_reg_spdif_rx_vb_rightField;
            }
            set
            {
                if (this.spdif_rx_vb_right_6_reg_spdif_rx_vb_rightField != value)
                {
                    this.spdif_rx_vb_right_6_reg_spdif_rx_vb_rightField = value;
                    // Passed only after the field holds the new number, which keeps the announced
                    // name and the stored state consistent.
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_6_reg_SPDIF_RX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Max for index 7. It is equality-guarded like the rest, so only differing writes notify.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get
            {
                return this.spdif_rx_vb_right_7_reg_spdif_rx_vb_right_maxField;
            }
            set
            {
                if (this.spdif_rx_vb_right_7_reg_spdif_rx_vb_right_maxField != value)
                {
                    this.spdif_rx_vb_right_7_reg_spdif_rx_vb_right_maxField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 7; a Min of double.MinValue is stored as given.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get
            {
                return this.spdif_rx_vb_right_7_reg_spdif_rx_vb_right_minField;
            }
            set
            {
                if (this.spdif_rx_vb_right_7_reg_spdif_rx_vb_right_minField != value)
                {
                    this.spdif_rx_vb_right_7_reg_spdif_rx_vb_right_minField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 7; the getter returns the last stored step with no rounding.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get
            {
                return this.spdif_rx_vb_right_7_reg_spdif_rx_vb_right_resField;
            }
            set
            {
                if (this.spdif_rx_vb_right_7_reg_spdif_rx_vb_right_resField != value)
                {
                    this.spdif_rx_vb_right_7_reg_spdif_rx_vb_right_resField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 7. It is independent of the neighbouring indexes and of its own Min, Max
        /// and Res.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT
        {
            get
            {
                return this.spdif_rx_vb_right_7_reg_spdif_rx_vb_rightField;
            }
            set
            {
                // When value equals the field, control skips the block and the setter ends without
                // any effect.
                if (this.spdif_rx_vb_right_7_reg_spdif_rx_vb_rightField != value)
                {
                    this.spdif_rx_vb_right_7_reg_spdif_rx_vb_rightField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_7_reg_SPDIF_RX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Max for index 8. Writing 12.0 over a stored 12.0 leaves everything untouched.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get
            {
                return this.spdif_rx_vb_right_8_reg_spdif_rx_vb_right_maxField;
            }
            set
            {
                if (this.spdif_rx_vb_right_8_reg_spdif_rx_vb_right_maxField != value)
                {
                    this.spdif_rx_vb_right_8_reg_spdif_rx_vb_right_maxField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 8; it is stored as given even when it exceeds the current value.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get
            {
                return this.spdif_rx_vb_right_8_reg_spdif_rx_vb_right_minField;
            }
            set
            {
                if (this.spdif_rx_vb_right_8_reg_spdif_rx_vb_right_minField != value)
                {
                    this.spdif_rx_vb_right_8_reg_spdif_rx_vb_right_minField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 8; no other member reads it while setting.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get
            {
                return this.spdif_rx_vb_right_8_reg_spdif_rx_vb_right_resField;
            }
            set
            {
                if (this.spdif_rx_vb_right_8_reg_spdif_rx_vb_right_resField != value)
                {
                    this.spdif_rx_vb_right_8_reg_spdif_rx_vb_right_resField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 8. If either this property or the name string below is renamed, the
        /// other has to be changed to match.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT
        {
            get
            {
                return this.spdif_rx_vb_right_8_reg_spdif_rx_vb_rightField;
            }
            set
            {
                if (this.spdif_rx_vb_right_8_reg_spdif_rx_vb_rightField != value)
                {
                    this.spdif_rx_vb_right_8_reg_spdif_rx_vb_rightField = value;
                    // Raised once per actual change, so a listener counting notifications counts
                    // changes, except for repeated NaN writes.
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_8_reg_SPDIF_RX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Max for index 9; its field is distinct from the fields of index 8 and index 10.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get
            {
                return this.spdif_rx_vb_right_9_reg_spdif_rx_vb_right_maxField;
            }
            set
            {
                if (this.spdif_rx_vb_right_9_reg_spdif_rx_vb_right_maxField != value)
                {
                    this.spdif_rx_vb_right_9_reg_spdif_rx_vb_right_maxField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 9. A change from 0.0 to 1.0 stores 1.0 and announces the Min name.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get
            {
                return this.spdif_rx_vb_right_9_reg_spdif_rx_vb_right_minField;
            }
            set
            {
                if (this.spdif_rx_vb_right_9_reg_spdif_rx_vb_right_minField != value)
                {
                    this.spdif_rx_vb_right_9_reg_spdif_rx_vb_right_minField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 9. A value such as 0.1 is kept as the nearest double, not as an exact
        /// decimal.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get
            {
                return this.spdif_rx_vb_right_9_reg_spdif_rx_vb_right_resField;
            }
            set
            {
                if (this.spdif_rx_vb_right_9_reg_spdif_rx_vb_right_resField != value)
                {
                    this.spdif_rx_vb_right_9_reg_spdif_rx_vb_right_resField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 9; no conversion happens between the setter argument and what the getter
        /// returns.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT
        {
            get
            {
                return this.spdif_rx_vb_right_9_reg_spdif_rx_vb_rightField;
            }
            set
            {
                // This is an exact double comparison: 1.0 and 1.0000000000000002 differ, so the
                // second write counts as a change.
                if (this.spdif_rx_vb_right_9_reg_spdif_rx_vb_rightField != value)
                {
                    this.spdif_rx_vb_right_9_reg_spdif_rx_vb_rightField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_9_reg_SPDIF_RX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Max for index 10; it is accepted without checking against Min or the value.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get
            {
                return this.spdif_rx_vb_right_10_reg_spdif_rx_vb_right_maxField;
            }
            set
            {
                if (this.spdif_rx_vb_right_10_reg_spdif_rx_vb_right_maxField != value)
                {
                    this.spdif_rx_vb_right_10_reg_spdif_rx_vb_right_maxField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 10. It is stored independently, and the value is not clamped when it
        /// changes.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get
            {
                return this.spdif_rx_vb_right_10_reg_spdif_rx_vb_right_minField;
            }
            set
            {
                if (this.spdif_rx_vb_right_10_reg_spdif_rx_vb_right_minField != value)
                {
                    this.spdif_rx_vb_right_10_reg_spdif_rx_vb_right_minField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 10; writing the stored step again does nothing.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get
            {
                return this.spdif_rx_vb_right_10_reg_spdif_rx_vb_right_resField;
            }
            set
            {
                if (this.spdif_rx_vb_right_10_reg_spdif_rx_vb_right_resField != value)
                {
                    this.spdif_rx_vb_right_10_reg_spdif_rx_vb_right_resField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 10, the second-to-last of the right-hand entries.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT
        {
            get
            {
                return this.spdif_rx_vb_right_10_reg_spdif_rx_vb_rightField;
            }
            set
            {
                if (this.spdif_rx_vb_right_10_reg_spdif_rx_vb_rightField != value)
                {
                    this.spdif_rx_vb_right_10_reg_spdif_rx_vb_rightField = value;
                    // Names only this index's value; nothing is announced for the companions, even
                    // though they belong to the same group.
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_10_reg_SPDIF_RX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Max for index 11, in the last group of the right-hand set.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get
            {
                return this.spdif_rx_vb_right_11_reg_spdif_rx_vb_right_maxField;
            }
            set
            {
                if (this.spdif_rx_vb_right_11_reg_spdif_rx_vb_right_maxField != value)
                {
                    this.spdif_rx_vb_right_11_reg_spdif_rx_vb_right_maxField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 11; any double is stored, including the infinities.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get
            {
                return this.spdif_rx_vb_right_11_reg_spdif_rx_vb_right_minField;
            }
            set
            {
                if (this.spdif_rx_vb_right_11_reg_spdif_rx_vb_right_minField != value)
                {
                    this.spdif_rx_vb_right_11_reg_spdif_rx_vb_right_minField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 11; no setter derives it from Min and Max.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get
            {
                return this.spdif_rx_vb_right_11_reg_spdif_rx_vb_right_resField;
            }
            set
            {
                if (this.spdif_rx_vb_right_11_reg_spdif_rx_vb_right_resField != value)
                {
                    this.spdif_rx_vb_right_11_reg_spdif_rx_vb_right_resField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 11. It closes the right-hand set before the SPDIF_TX_CS_LEFT groups
        /// begin.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT
        {
            get
            {
                return this.spdif_rx_vb_right_11_reg_spdif_rx_vb_rightField;
            }
            set
            {
                // The guard and assignment follow the same order as every other setter: compare,
                // store, then pass the name.
                if (this.spdif_rx_vb_right_11_reg_spdif_rx_vb_rightField != value)
                {
                    this.spdif_rx_vb_right_11_reg_spdif_rx_vb_rightField = value;
                    this.RaisePropertyChanged("SPDIF_RX_VB_RIGHT_11_reg_SPDIF_RX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Opens the SPDIF_TX_CS_LEFT groups, five of them indexed 0 to 4, which use the same Max,
        /// Min, Res and value members as the SPDIF_RX groups above.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Max
        {
            get
            {
                return this.spdif_tx_cs_left_0_reg_spdif_tx_cs_left_maxField;
            }
            set
            {
                if (this.spdif_tx_cs_left_0_reg_spdif_tx_cs_left_maxField != value)
                {
                    this.spdif_tx_cs_left_0_reg_spdif_tx_cs_left_maxField = value;
                    this.RaisePropertyChanged("SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 0 of this set; it is stored without any cross-check.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Min
        {
            get
            {
                return this.spdif_tx_cs_left_0_reg_spdif_tx_cs_left_minField;
            }
            set
            {
                if (this.spdif_tx_cs_left_0_reg_spdif_tx_cs_left_minField != value)
                {
                    this.spdif_tx_cs_left_0_reg_spdif_tx_cs_left_minField = value;
                    this.RaisePropertyChanged("SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 0; a negative step such as -1.0 is kept as written.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Res
        {
            get
            {
                return this.spdif_tx_cs_left_0_reg_spdif_tx_cs_left_resField;
            }
            set
            {
                if (this.spdif_tx_cs_left_0_reg_spdif_tx_cs_left_resField != value)
                {
                    this.spdif_tx_cs_left_0_reg_spdif_tx_cs_left_resField = value;
                    this.RaisePropertyChanged("SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 0. Like every value member it is a double, so 7.75 is stored as 7.75 and
        /// read back the same.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT
        {
            get
            {
                return this.spdif_tx_cs_left_0_reg_spdif_tx_cs_leftField;
            }
            set
            {
                if (this.spdif_tx_cs_left_0_reg_spdif_tx_cs_leftField != value)
                {
                    this.spdif_tx_cs_left_0_reg_spdif_tx_cs_leftField = value;
                    // The literal differs from the RX names only in its prefix, so copying a
                    // setter between groups requires changing both the field and this string.
                    this.RaisePropertyChanged("SPDIF_TX_CS_LEFT_0_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }

        /// <summary>
        /// Max for index 1 of this set; it is separate from the RX group with the same index.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Max
        {
            get
            {
                return this.spdif_tx_cs_left_1_reg_spdif_tx_cs_left_maxField;
            }
            set
            {
                if (this.spdif_tx_cs_left_1_reg_spdif_tx_cs_left_maxField != value)
                {
                    this.spdif_tx_cs_left_1_reg_spdif_tx_cs_left_maxField = value;
                    this.RaisePropertyChanged("SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 1. Going from 2.0 to 3.0 assigns and notifies; going from 3.0 to 3.0 does
        /// nothing.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Min
        {
            get
            {
                return this.spdif_tx_cs_left_1_reg_spdif_tx_cs_left_minField;
            }
            set
            {
                if (this.spdif_tx_cs_left_1_reg_spdif_tx_cs_left_minField != value)
                {
                    this.spdif_tx_cs_left_1_reg_spdif_tx_cs_left_minField = value;
                    this.RaisePropertyChanged("SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 1; its getter returns it unchanged.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Res
        {
            get
            {
                return this.spdif_tx_cs_left_1_reg_spdif_tx_cs_left_resField;
            }
            set
            {
                if (this.spdif_tx_cs_left_1_reg_spdif_tx_cs_left_resField != value)
                {
                    this.spdif_tx_cs_left_1_reg_spdif_tx_cs_left_resField = value;
                    this.RaisePropertyChanged("SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 1; setting it does not consult Min, Max or Res.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT
        {
            get
            {
                return this.spdif_tx_cs_left_1_reg_spdif_tx_cs_leftField;
            }
            set
            {
                // Skipping equal writes stops a listener from being notified again when it writes
                // back the number it just read.
                if (this.spdif_tx_cs_left_1_reg_spdif_tx_cs_leftField != value)
                {
                    this.spdif_tx_cs_left_1_reg_spdif_tx_cs_leftField = value;
                    this.RaisePropertyChanged("SPDIF_TX_CS_LEFT_1_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }

        /// <summary>
        /// Max for index 2; a write involves only its own field and name.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Max
        {
            get
            {
                return this.spdif_tx_cs_left_2_reg_spdif_tx_cs_left_maxField;
            }
            set
            {
                if (this.spdif_tx_cs_left_2_reg_spdif_tx_cs_left_maxField != value)
                {
                    this.spdif_tx_cs_left_2_reg_spdif_tx_cs_left_maxField = value;
                    this.RaisePropertyChanged("SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 2; no range rule ties it to Max.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Min
        {
            get
            {
                return this.spdif_tx_cs_left_2_reg_spdif_tx_cs_left_minField;
            }
            set
            {
                if (this.spdif_tx_cs_left_2_reg_spdif_tx_cs_left_minField != value)
                {
                    this.spdif_tx_cs_left_2_reg_spdif_tx_cs_left_minField = value;
                    this.RaisePropertyChanged("SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 2. double.Epsilon is a valid non-zero step and is stored as such.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Res
        {
            get
            {
                return this.spdif_tx_cs_left_2_reg_spdif_tx_cs_left_resField;
            }
            set
            {
                if (this.spdif_tx_cs_left_2_reg_spdif_tx_cs_left_resField != value)
                {
                    this.spdif_tx_cs_left_2_reg_spdif_tx_cs_left_resField = value;
                    this.RaisePropertyChanged("SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 2; the getter never recomputes it from the companions.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT
        {
            get
            {
                return this.spdif_tx_cs_left_2_reg_spdif_tx_cs_leftField;
            }
            set
            {
                if (this.spdif_tx_cs_left_2_reg_spdif_tx_cs_leftField != value)
                {
                    this.spdif_tx_cs_left_2_reg_spdif_tx_cs_leftField = value;
                    // Raised after the assignment, never before, so a handler cannot see the old
                    // number through the getter.
                    this.RaisePropertyChanged("SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }

        /// <summary>
        /// Max for index 3; it changes only when a different double is assigned.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Max
        {
            get
            {
                return this.spdif_tx_cs_left_3_reg_spdif_tx_cs_left_maxField;
            }
            set
            {
                if (this.spdif_tx_cs_left_3_reg_spdif_tx_cs_left_maxField != value)
                {
                    this.spdif_tx_cs_left_3_reg_spdif_tx_cs_left_maxField = value;
                    this.RaisePropertyChanged("SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 3; it is stored as given.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Min
        {
            get
            {
                return this.spdif_tx_cs_left_3_reg_spdif_tx_cs_left_minField;
            }
            set
            {
                if (this.spdif_tx_cs_left_3_reg_spdif_tx_cs_left_minField != value)
                {
                    this.spdif_tx_cs_left_3_reg_spdif_tx_cs_left_minField = value;
                    this.RaisePropertyChanged("SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 3. A change from 1.0 to 2.0 passes the Res name, not the value's name.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Res
        {
            get
            {
                return this.spdif_tx_cs_left_3_reg_spdif_tx_cs_left_resField;
            }
            set
            {
                if (this.spdif_tx_cs_left_3_reg_spdif_tx_cs_left_resField != value)
                {
                    this.spdif_tx_cs_left_3_reg_spdif_tx_cs_left_resField = value;
                    this.RaisePropertyChanged("SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 3; it is independent of indexes 2 and 4.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT
        {
            get
            {
                return this.spdif_tx_cs_left_3_reg_spdif_tx_cs_leftField;
            }
            set
            {
                // Writing -0.0 over a stored 0.0 fails this test, so the field keeps its positive
                // zero.
                if (this.spdif_tx_cs_left_3_reg_spdif_tx_cs_leftField != value)
                {
                    this.spdif_tx_cs_left_3_reg_spdif_tx_cs_leftField = value;
                    this.RaisePropertyChanged("SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }

        /// <summary>
        /// Max for index 4, in the last group of the file.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Max
        {
            get
            {
                return this.spdif_tx_cs_left_4_reg_spdif_tx_cs_left_maxField;
            }
            set
            {
                if (this.spdif_tx_cs_left_4_reg_spdif_tx_cs_left_maxField != value)
                {
                    this.spdif_tx_cs_left_4_reg_spdif_tx_cs_left_maxField = value;
                    this.RaisePropertyChanged("SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 4; nothing keeps it below Max.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Min
        {
            get
            {
                return this.spdif_tx_cs_left_4_reg_spdif_tx_cs_left_minField;
            }
            set
            {
                if (this.spdif_tx_cs_left_4_reg_spdif_tx_cs_left_minField != value)
                {
                    this.spdif_tx_cs_left_4_reg_spdif_tx_cs_left_minField = value;
                    this.RaisePropertyChanged("SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 4; a later Min or Max change leaves it alone.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Res
        {
            get
            {
                return this.spdif_tx_cs_left_4_reg_spdif_tx_cs_left_resField;
            }
            set
            {
                if (this.spdif_tx_cs_left_4_reg_spdif_tx_cs_left_resField != value)
                {
                    this.spdif_tx_cs_left_4_reg_spdif_tx_cs_left_resField = value;
                    this.RaisePropertyChanged("SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for index 4, the final property. It uses the same compare, store, notify order as
        /// all the others.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT
        {
            get
            {
                return this.spdif_tx_cs_left_4_reg_spdif_tx_cs_leftField;
            }
            set
            {
                // Because the test is on the field, two equal writes in a row leave the first
                // number in place and send only one notification.
                if (this.spdif_tx_cs_left_4_reg_spdif_tx_cs_leftField != value)
                {
                    this.spdif_tx_cs_left_4_reg_spdif_tx_cs_leftField = value;
                    // As everywhere else, the string must match the property name exactly for
                    // name-based listeners to find this change.
                    this.RaisePropertyChanged("SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }
    }
}
