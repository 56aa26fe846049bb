/*
 * Holds a run of bindable double values for this view model, grouped by register index. Most
 * indices carry four public properties: the bare value plus _Max, _Min and _Res companions.
 * SPDIF_TX_UD_LEFT_11 here has only _Res and the value, and SPDIF_TX_VB_LEFT_5 only _Max and _Min.
 * Each property reads its own backing field. Each setter compares the incoming double with the
 * stored one using !=, writes it only when they differ, and then passes the property's own name to
 * OnPropertyChanged. The properties share no state, so setting one never updates or notifies
 * another, and nothing clamps a value against its _Min or _Max partner.
 */
using Newtonsoft.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Sits beside the value property below but shares no field with it, so writing here never
        /// changes SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT or raises that property's name.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Res
        {
            get
            {
                // Returns the stored field directly, with no conversion or side effect, so a
                // binding or handler reading it never triggers a notification.
                return this._SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Res;
            }
            set
            {
                // The comparison is exact double inequality. Storing 0.3 over 0.30000000000000004
                // counts as a change and notifies. Writing 0.3 again over 0.3 does nothing, so a
                // binding that writes back the value it just read raises no event.
                if (this._SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Res != value)
                {
                    // The field is written before the notification below, so a handler that reads
                    // the getter during the event already sees the new number. Reversing the two
                    // steps would hand listeners the old value.
                    this._SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Res = value;
                    // This literal must match the property name exactly, because
                    // INotifyPropertyChanged listeners match by name. After a rename, a stale
                    // string would leave bound views showing the old value.
                    this.OnPropertyChanged("SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// This is the value for SPDIF_TX_UD_LEFT index 11. Unlike other indices it has only a _Res
        /// companion beside it, and this setter never reads that companion.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT
        {
            get
            {
                return this._SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT;
            }
            set
            {
                // If value is double.NaN this test is always true, since NaN != NaN. Every NaN
                // write therefore stores and notifies again, even when NaN is already held.
                if (this._SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT != value)
                {
                    this._SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT");
                }
            }
        }

        /// <summary>
        /// Stores a plain number. The setter never compares it with the _Min or the value for index
        /// 0, so Max 2 with Min 5 is accepted as is.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Max;
            }
            set
            {
                // Writing -0.0 over a stored 0.0 fails this test because the two compare equal.
                // The field keeps 0.0 and no event fires.
                if (this._SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for UD_RIGHT index 0: with 5 stored, setting 5 exits at the guard, while setting 4.5
        /// stores the number and sends one event.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Min;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// A handler on this event that sets Res to the same number again stops at the guard, so no
        /// notification loop forms. Writing a different number from a handler re-enters this setter
        /// before the outer call returns.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Res;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Nothing here limits the value to the _Min/_Max pair for index 0: with Max 10, setting 12
        /// stores 12 and notifies.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT != value)
                {
                    this._SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// Index 1 repeats the same four-property layout as index 0, each property with its own
        /// field. A block made by copying another needs every field name and name string changed
        /// together.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Max;
            }
            set
            {
                // Infinity behaves as an ordinary value here. The first write of
                // double.PositiveInfinity stores and notifies, and a second identical write is
                // ignored because infinity equals itself.
                if (this._SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 1: setting 3 when 3 is stored leaves everything untouched. Setting
        /// 3.0000001 stores and notifies, since no tolerance is applied.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Min;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Notification goes out for this name only, so a view bound to
        /// SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT is not told about a change here.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Res;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Trace: with 1.5 stored, setting 2.5 writes 2.5 to the field and then raises one event
        /// under this property's name. A second set of 2.5 does nothing.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT != value)
                {
                    this._SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// The accessors touch only the Max field for index 2. A negative maximum such as -4 is
        /// stored like any other double.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Max;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 2 is free to exceed Max for the same index, because no check in these
        /// setters orders the pair.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Min;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Zero is a normal value here. Changing the stored number from 0.25 to 0 notifies once,
        /// and further writes of 0 stay silent.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Res;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Setting 7 when Max holds 6 stores 7 and leaves Max alone, because this setter applies no
        /// limit.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT != value)
                {
                    this._SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT = value;
                    // The event fires once per real change. A caller writing 1, 2, 3, 3 in turn
                    // over a stored 0 produces three notifications, not four.
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// Writing double.MaxValue stores it as is. No overflow can occur, because the value is
        /// only copied and never computed with.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Max;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 3 changes independently. Setting it raises only its own name, not the Max
        /// or value names.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Min;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Writing 0.5 over 0.5 returns without an event, while writing 0.5 over 0.25 stores the
        /// number and notifies.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Res;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// With Min -2 and Max 2 stored, setting -3 still stores -3 and raises the event for this
        /// name.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT;
            }
            set
            {
                // The comparison uses the current field, so the first write on a new instance
                // notifies only if it differs from the field's starting content.
                if (this._SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT != value)
                {
                    this._SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// Here too, -0.0 written over 0.0 counts as no change, so the getter keeps returning the
        /// sign it already held.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Max;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Nothing stops this Min from becoming NaN. Once it holds NaN, every later NaN write fires
        /// another event.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Min;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// A handler on this name that reads SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT gets that
        /// property's own field, which this setter never writes.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Res;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Trace: with 10 stored, setting 10.0 compares equal and returns. Setting 10.5 stores 10.5
        /// and then notifies with this property's name.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT != value)
                {
                    this._SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT = value;
                    // Passing a name that belongs to another property would make listeners refresh
                    // that property instead, so this string must stay identical to the declaration
                    // above.
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// Max for index 5 holds the last written number that differed from the stored one. No
        /// history or earlier value is kept.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Max;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Writing 1e-300 over 0 counts as a change and notifies, since the exact comparison sees
        /// any nonzero difference.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Min;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Setting Res to 0.1 and then 0.1 again produces one event, while 0.1 followed by 0.2
        /// produces two.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Res;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Out-of-range input is not rejected: a value of 100 with Max 50 is stored and announced.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT != value)
                {
                    this._SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// The setter has no validation or exception path, so it accepts every double, including
        /// infinities and NaN.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Max;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Changing this Min leaves the value for index 6 untouched even when the value now falls
        /// below it, for example Min 4 with value 3.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Min;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 6 follows the same guard: only an unequal double reaches the assignment
        /// and notification.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Res;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Reads return the field at once, so code on the same thread that sets this and then reads
        /// it sees the new number.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT != value)
                {
                    this._SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT = value;
                    // Listeners registered for other names ignore this call. Code that derives
                    // something from this value must subscribe to this exact string.
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// Writing -1 over a stored 1 is a change, so a sign flip alone is enough to store and
        /// notify.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Max;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 7 keeps fractional input such as 0.125 without rounding.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Min;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// A handler for this Res name that writes the Max for index 7 runs that property's own
        /// setter and raises its event, nested inside this notification.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Res;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Trace: with NaN stored, setting NaN stores NaN again and notifies. With 0 stored,
        /// setting NaN stores NaN and notifies. With NaN stored, setting 0 stores 0 and notifies.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT != value)
                {
                    this._SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// Max for index 8 can be lowered below the current value, say from 10 to 5 with value 8,
        /// and the value keeps 8.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Max;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// When the incoming double equals the stored one the setter exits at once, so no write and
        /// no event occur.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Min;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Writing 2.0 and then 2 counts as one change, because both are the same double.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Res;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Setting 8 with Min 9 stores 8 and notifies, because the pair is never consulted.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT != value)
                {
                    this._SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// Like every property here, Max for index 9 has both accessors public, so any caller
        /// holding the view model can change it.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Max;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Writing 0.1 + 0.2 and then 0.3 to Min for index 9 gives two events, because those two
        /// doubles differ in the last bit.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Min;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 9 stores positive and negative values alike, so -0.5 written over 0.5
        /// notifies.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Res;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Trace: with 3 stored, writes of 5, 5, 3 raise events on the first and third writes only.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT != value)
                {
                    this._SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// Max for index 10 is compared only against its own field; the Max values for index 9 or
        /// 11 play no part.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Max;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 10 treats -0.0 and 0.0 as the same number, so switching between them
        /// raises no event.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Min;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 10 keeps whatever precision the caller supplies, so 0.001 stays 0.001 in
        /// the field.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Res;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// The value for index 10 is announced only after it is stored. A handler computing from
        /// Min, Max and this value therefore sees the new value alongside the unchanged bounds.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT != value)
                {
                    this._SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// Max for index 11 differs from the other Max setters only in its field and its name
        /// string.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Max;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Max != value)
                {
                    this._SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for index 11 accepts double.NegativeInfinity: the first such write stores and
        /// notifies, and further identical writes are ignored.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Min;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Min != value)
                {
                    this._SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for index 11 fires its event under this name only, so bindings on the value for
        /// index 11 are not refreshed.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Res;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Res != value)
                {
                    this._SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// With 0.75 stored, setting 0.7500000000000001 stores the number and notifies, because the
        /// guard has no rounding tolerance.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT
        {
            get
            {
                return this._SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT;
            }
            set
            {
                if (this._SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT != value)
                {
                    this._SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT");
                }
            }
        }

        /// <summary>
        /// The SPDIF_TX_VB_LEFT group uses the same Max, Min, Res and value layout as the UD_RIGHT
        /// group, each property with a field of its own.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Max
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Max;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Max != value)
                {
                    this._SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for VB_LEFT index 0 can be set before or after Max, in any order, because neither
        /// setter reads the other.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Min
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Min;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Min != value)
                {
                    this._SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for VB_LEFT index 0 stores the number unchanged, and writing 4 over 4 is silent.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Res
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Res;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Res != value)
                {
                    this._SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for VB_LEFT index 0: with 0 stored, setting 1 stores 1 and notifies once under
        /// this name.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT != value)
                {
                    this._SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT = value;
                    // This string starts with SPDIF_TX_VB_LEFT, not SPDIF_TX_UD_RIGHT. A copied
                    // block that kept the old prefix would notify the wrong property.
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT");
                }
            }
        }

        /// <summary>
        /// Max for VB_LEFT index 1 accepts values that leave it lower than Min, because these
        /// setters never check the order.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Max
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Max;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Max != value)
                {
                    this._SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for VB_LEFT index 1 notifies every time NaN is written repeatedly, which no other
        /// double does.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Min
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Min;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Min != value)
                {
                    this._SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for VB_LEFT index 1 notifies only on a differing value, so code that rewrites the
        /// same reading on every cycle stays silent.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Res
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Res;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Res != value)
                {
                    this._SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for VB_LEFT index 1 is kept exactly as passed, so -2.5 written over 2.5 stores and
        /// notifies.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT != value)
                {
                    this._SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT");
                }
            }
        }

        /// <summary>
        /// Max for VB_LEFT index 2 is a standalone double. Changing it does not re-notify the
        /// value, even when the value now exceeds it.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Max
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Max;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Max != value)
                {
                    this._SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for VB_LEFT index 2 reads and writes only its own field and notifies only its own
        /// name.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Min
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Min;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Min != value)
                {
                    this._SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for VB_LEFT index 2: over a stored 0, writes of 0.5, 0.5, 0.25 give two events.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Res
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Res;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Res != value)
                {
                    this._SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for VB_LEFT index 2 has no clamp: with Max 1, setting 1.5 stores 1.5.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT != value)
                {
                    this._SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT");
                }
            }
        }

        /// <summary>
        /// Max for VB_LEFT index 3 takes double.MaxValue or double.MinValue unchanged, and neither
        /// gets any special handling in this setter.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Max
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Max;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Max != value)
                {
                    this._SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// The guard compares before any write, so an equal value leaves the field exactly as it
        /// was.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Min
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Min;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Min != value)
                {
                    this._SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for VB_LEFT index 3 notifies under its own name after the store, so listeners read
        /// the new value.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Res
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Res;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Res != value)
                {
                    this._SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for VB_LEFT index 3: with 6 stored, setting 6.0 does nothing, while setting 6.25
        /// stores and notifies.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT != value)
                {
                    this._SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT");
                }
            }
        }

        /// <summary>
        /// Max for VB_LEFT index 4 holds the last differing double written and keeps no earlier
        /// values.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Max
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Max;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Max != value)
                {
                    this._SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Writing a tiny value such as 5e-324 over 0 is a real change, so it stores and notifies.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Min
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Min;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Min != value)
                {
                    this._SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for VB_LEFT index 4 can hold -0.0 only if it was written while the field held a
        /// nonzero number, since -0.0 equals 0.0 in the guard.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Res
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Res;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Res != value)
                {
                    this._SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for VB_LEFT index 4: with 2 stored, writes of 2, 3, 3, 2 give events on the second
        /// and fourth writes.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT != value)
                {
                    this._SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT");
                }
            }
        }

        /// <summary>
        /// Max for VB_LEFT index 5 follows the same compare, store, then notify sequence as every
        /// Max here.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Max
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Max;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Max != value)
                {
                    this._SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for VB_LEFT index 5: with 1 stored, setting 0 stores 0 and notifies, and setting 0
        /// again is silent.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Min
        {
            get
            {
                return this._SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Min;
            }
            set
            {
                if (this._SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Min != value)
                {
                    this._SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Min");
                }
            }
        }
    }
}
