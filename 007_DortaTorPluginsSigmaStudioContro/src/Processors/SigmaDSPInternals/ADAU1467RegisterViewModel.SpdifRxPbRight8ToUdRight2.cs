/*
 * Exposes a run of public double properties on ADAU1467RegisterViewModel, each a thin wrapper over
 * its own backing field, so a binding or other caller can read and write the values and be told of
 * changes. Every getter returns its field as stored. Every setter compares the incoming value with
 * the field and, only when they differ, assigns it and then calls NotifyPropertyChanged with the
 * property's own name as a string literal. Most properties are grouped by a shared prefix into
 * _Max, _Min, _Res and unsuffixed members. No getter or setter reads or updates another property,
 * so the groups hold no cross-checks and need no order of calls.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

using Analog.SigmaStudioFW;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns and accepts the stored double unchanged. There is no scaling, rounding or range
        /// test between the field and the caller, so any double, including NaN or an infinity, can
        /// be stored here.
        /// </summary>
        public double SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT
        {
            get
            {
                return SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_field;

            }
            set
            {
                // The inequality test makes a repeat assignment a no-op: writing 1.5 when the
                // field already holds 1.5 neither stores nor notifies. This keeps a listener that
                // writes the same value back from starting another round of notifications.
                if (this.SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_field!= value)
                {
                    // The field is assigned before the notification call, so code reacting to it
                    // and reading the getter sees the new value rather than the old one.
                    this.SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT_field= value;
                    // The name is a literal that must match the property name character for
                    // character. It is not derived from the member name, so renaming the property
                    // alone would leave this call reporting the old name.
                    this.NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_8_reg_SPDIF_RX_PB_RIGHT");
                }
            }
        }
        /// <summary>
        /// Stored independently of the _Min and unsuffixed properties of the same index. Assigning
        /// 2 here while _Min holds 5 is accepted as it stands, since nothing compares the two.
        /// </summary>
        public double SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Max
        {
            get
            {
                return SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Max_field;

            }
            set
            {
                if (this.SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Max_field!= value)
                {
                    this.SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Max_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Accepts any double. It is not compared with _Max, and changing it neither moves nor
        /// re-notifies SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT.
        /// </summary>
        public double SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Min
        {
            get
            {
                return SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Min_field;

            }
            set
            {
                if (this.SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Min_field!= value)
                {
                    this.SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Min_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// Holds the _Res value for index 9 with no validation: zero or a negative number is stored
        /// like any other. The unsuffixed property of the same index is never rounded to it by this
        /// code.
        /// </summary>
        public double SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Res
        {
            get
            {
                return SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Res_field;

            }
            set
            {
                if (this.SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Res_field!= value)
                {
                    this.SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Res_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Trace: with the field at 3, assigning 3 exits at the test with no call. Assigning 4
        /// stores 4 and then makes exactly one NotifyPropertyChanged call naming this property.
        /// </summary>
        public double SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT
        {
            get
            {
                return SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_field;

            }
            set
            {
                if (this.SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_field!= value)
                {
                    this.SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_9_reg_SPDIF_RX_PB_RIGHT");
                }
            }
        }
        /// <summary>
        /// NaN compares unequal to every double, itself included. Each assignment of NaN here
        /// therefore passes the test, is stored again and triggers a fresh notification, even when
        /// the field already holds NaN.
        /// </summary>
        public double SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Max
        {
            get
            {
                return SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Max_field;

            }
            set
            {
                if (this.SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Max_field!= value)
                {
                    this.SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Max_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Zero and negative zero compare equal, so assigning -0.0 while the field holds 0.0 fails
        /// the test and the field keeps positive zero. To store -0.0 the field must first hold a
        /// non-zero value.
        /// </summary>
        public double SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Min
        {
            get
            {
                return SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Min_field;

            }
            set
            {
                if (this.SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Min_field!= value)
                {
                    this.SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Min_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// A change here notifies only under its own _Res name. Listeners watching the unsuffixed
        /// SPDIF_RX_PB_RIGHT_10 property receive no call from this setter.
        /// </summary>
        public double SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Res
        {
            get
            {
                return SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Res_field;

            }
            set
            {
                if (this.SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Res_field!= value)
                {
                    this.SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Res_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Changing the _Max, _Min or _Res members of index 10 never re-checks this value. After
        /// _Max is set to 1, this property can still hold 7 until something assigns it again.
        /// </summary>
        public double SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT
        {
            get
            {
                return SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_field;

            }
            set
            {
                if (this.SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_field!= value)
                {
                    this.SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_10_reg_SPDIF_RX_PB_RIGHT");
                }
            }
        }
        /// <summary>
        /// Infinities compare equal to themselves, so assigning double.PositiveInfinity twice gives
        /// one store and one notification. NaN, by contrast, notifies on every assignment.
        /// </summary>
        public double SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Max
        {
            get
            {
                return SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Max_field;

            }
            set
            {
                if (this.SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Max_field!= value)
                {
                    this.SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Max_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// The test is exact, with no tolerance. 0.1 + 0.2 computes to a double one step above 0.3,
        /// so assigning that sum while the field holds 0.3 counts as a change and notifies.
        /// </summary>
        public double SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Min
        {
            get
            {
                return SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Min_field;

            }
            set
            {
                if (this.SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Min_field!= value)
                {
                    this.SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Min_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// The getter has no side effects and calls nothing, so reading this _Res property, even in
        /// a loop or from a change handler, never reaches NotifyPropertyChanged.
        /// </summary>
        public double SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Res
        {
            get
            {
                return SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Res_field;

            }
            set
            {
                if (this.SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Res_field!= value)
                {
                    this.SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Res_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Suppose NotifyPropertyChanged leads back into this setter with 5 while the outer call is
        /// storing 4. The inner call stores 5 and notifies again before the outer call returns,
        /// leaving 5. Writing 4 back instead stops at the test.
        /// </summary>
        public double SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT
        {
            get
            {
                return SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_field;

            }
            set
            {
                if (this.SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_field!= value)
                {
                    this.SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_PB_RIGHT_11_reg_SPDIF_RX_PB_RIGHT");
                }
            }
        }
        /// <summary>
        /// First of the UD_LEFT sets. Its four property names, and the literals passed to
        /// NotifyPropertyChanged, differ from the PB_RIGHT ones only in prefix, so an edit must
        /// change the name and the literal together.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Max
        {
            get
            {
                return SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Max_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Max_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Max_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Assigning 10, then -10, then 10 gives three stores and three notifications, because each
        /// value differs from the one left by the previous call. The setter keeps no record beyond
        /// the current field.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Min
        {
            get
            {
                return SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Min_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Min_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Min_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Very small differences still count: assigning 1e-300 while the field holds 0 stores it
        /// and notifies, since the comparison is exact double inequality.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Res
        {
            get
            {
                return SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Res_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Res_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Res_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// For index 0, the unsuffixed value sits beside _Max, _Min and _Res with no link in code.
        /// A caller that wants the value kept inside those bounds has to compare them itself before
        /// assigning.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT
        {
            get
            {
                return SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_0_reg_SPDIF_RX_UD_LEFT");
                }
            }
        }
        /// <summary>
        /// Reads and writes go straight to one field per property. The four UD_LEFT_1 members
        /// therefore keep four separate values, and setting one never changes another.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Max
        {
            get
            {
                return SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Max_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Max_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Max_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// An integer argument such as 3 converts to the double 3.0 before the comparison, so it
        /// equals a stored 3.0 and is skipped.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Min
        {
            get
            {
                return SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Min_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Min_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Min_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// The setter's only effects are the guarded field write and that one call. Storing a _Res
        /// value changes nothing else on the object.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Res
        {
            get
            {
                return SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Res_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Res_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Res_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Trace for index 1, starting at 0: assigning 0 is skipped; 2 stores and notifies; 2 again
        /// is skipped; 0 stores and notifies. That is two notifications in four assignments.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT
        {
            get
            {
                return SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_1_reg_SPDIF_RX_UD_LEFT");
                }
            }
        }
        /// <summary>
        /// double.MaxValue is accepted like any other number, and nothing caps it against another
        /// member. Re-assigning the same MaxValue is skipped by the equality test.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Max
        {
            get
            {
                return SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Max_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Max_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Max_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// A negative value is stored as given: -12.5 replacing 0 passes the test, is written, and
        /// is reported once under the _Min name for index 2.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Min
        {
            get
            {
                return SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Min_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Min_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Min_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Reading back after a skipped assignment returns the earlier stored value. For ordinary
        /// numbers that equals what was assigned, but after assigning -0.0 over 0.0 the getter
        /// yields +0.0.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Res
        {
            get
            {
                return SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Res_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Res_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Res_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// This property has a public setter, so any code holding the view model can change it
        /// directly. The equality test applies the same way whether the call comes from a binding
        /// or from code.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT
        {
            get
            {
                return SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_2_reg_SPDIF_RX_UD_LEFT");
                }
            }
        }
        /// <summary>
        /// Storing 1e308 and then 1e308 * 10, which overflows to positive infinity, counts as two
        /// changes, since infinity differs from 1e308. The setter does not reject the overflowed
        /// value.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Max
        {
            get
            {
                return SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Max_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Max_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Max_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// The double passes through untouched: 123456789.125 is exactly representable, so it is
        /// written and read back exactly.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Min
        {
            get
            {
                return SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Min_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Min_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Min_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Setting _Res to 0 is accepted and stored like any other double. Nothing here divides by
        /// it, so zero causes no error in this setter.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Res
        {
            get
            {
                return SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Res_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Res_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Res_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Assignments to the index 3 value never touch the _Max, _Min or _Res fields of index 3.
        /// Writing 100 here leaves those three readings exactly as they were.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT
        {
            get
            {
                return SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_3_reg_SPDIF_RX_UD_LEFT");
                }
            }
        }
        /// <summary>
        /// Each setter call makes at most one notification: writing 8 over 7 makes one
        /// NotifyPropertyChanged call, and writing 8 over 8 makes none.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Max
        {
            get
            {
                return SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Max_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Max_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Max_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Writing 0 when the field already holds 0 is skipped. Setting every member to 0 reports
        /// nothing for the members whose field is already 0.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Min
        {
            get
            {
                return SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Min_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Min_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Min_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Fractions that binary doubles cannot hold exactly are stored as their nearest double.
        /// Assigning 0.1 twice matches on the second call, because both calls round to the same
        /// double.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Res
        {
            get
            {
                return SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Res_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Res_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Res_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// The literal passed here has no suffix, which is what tells this notification apart from
        /// the _Max, _Min and _Res notifications of index 4.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT
        {
            get
            {
                return SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_4_reg_SPDIF_RX_UD_LEFT");
                }
            }
        }
        /// <summary>
        /// -double.MaxValue is stored without complaint. The setter only asks whether the new
        /// double differs from the field, never whether it lies in any range.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Max
        {
            get
            {
                return SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Max_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Max_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Max_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// The getter returns the field as is. No fallback or default is substituted when the field
        /// holds NaN, so callers must handle NaN themselves.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Min
        {
            get
            {
                return SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Min_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Min_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Min_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Trace with the field at 0.5: assigning 0.25 stores and notifies; 0.25 again is skipped;
        /// 0.5 stores and notifies. The field ends at 0.5 after two notifications.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Res
        {
            get
            {
                return SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Res_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Res_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Res_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Suppose a handler reached from this notification sets another member, such as the _Max
        /// of index 5. That setter runs its own test and call, and the two fields are updated
        /// independently.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT
        {
            get
            {
                return SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_5_reg_SPDIF_RX_UD_LEFT");
                }
            }
        }
        /// <summary>
        /// The != operator compares exact doubles, so 1.0 and 1.0000000000000002, one step apart,
        /// count as a change and both values are kept distinct.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Max
        {
            get
            {
                return SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Max_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Max_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Max_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Setting the _Min of index 6 to 4 while the unsuffixed value holds 3 leaves the value at
        /// 3. Nothing here clamps or re-reads the value when a bound moves.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Min
        {
            get
            {
                return SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Min_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Min_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Min_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// A large step such as 1000 is accepted as readily as a small one such as 0.001. Each is
        /// stored as its nearest double and reported once under its own name.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Res
        {
            get
            {
                return SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Res_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Res_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Res_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// This field is separate from the _Max of the same index. Writing 9 here and 9 to _Max
        /// produces two notifications with two different names.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT
        {
            get
            {
                return SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_6_reg_SPDIF_RX_UD_LEFT");
                }
            }
        }
        /// <summary>
        /// Subnormal numbers pass through as well: double.Epsilon over 0 is a change, stored and
        /// notified once, and a second double.Epsilon is skipped.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Max
        {
            get
            {
                return SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Max_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Max_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Max_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Assigning -1 after 1 changes the value, so it stores -1 and notifies. Only the two zeros
        /// compare equal across signs.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Min
        {
            get
            {
                return SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Min_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Min_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Min_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// The sequence 0.5, 0.5, 0.5 leads to a single store and notification, since the second
        /// and third calls match the field and return at the test.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Res
        {
            get
            {
                return SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Res_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Res_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Res_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// After assigning 2.5 the getter returns 2.5 from the same field. There is no caching or
        /// deferred write between set and get.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT
        {
            get
            {
                return SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_7_reg_SPDIF_RX_UD_LEFT");
                }
            }
        }
        /// <summary>
        /// Holds the last assigned value that differed from the field: assigning 50 then 40 ends at
        /// 40, with two notifications under this name.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Max
        {
            get
            {
                return SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Max_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Max_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Max_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// The equality test covers only this field. Assigning 0 here while the index 8 value holds
        /// -5 goes through unchecked and notifies once.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Min
        {
            get
            {
                return SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Min_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Min_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Min_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// The reported name carries the full SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT prefix, so a
        /// listener filtering on this member has to match the whole string, not just the suffix.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Res
        {
            get
            {
                return SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Res_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Res_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Res_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Nothing rounds to whole numbers, so 8.75 is stored and returned as 8.75, whatever the
        /// _Res of index 8 holds.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT
        {
            get
            {
                return SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_8_reg_SPDIF_RX_UD_LEFT");
                }
            }
        }
        /// <summary>
        /// A change from 1e-10 to 2e-10 is still a difference for the != test, so it is stored and
        /// reported however small it looks beside other values.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Max
        {
            get
            {
                return SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Max_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Max_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Max_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// If NotifyPropertyChanged throws, the exception reaches the caller after the field
        /// already holds the new value, since the assignment comes first.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Min
        {
            get
            {
                return SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Min_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Min_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Min_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Negative steps are stored as readily as positive ones: -0.5 replacing 0.5 differs, so it
        /// is written and reported once.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Res
        {
            get
            {
                return SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Res_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Res_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Res_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// A notification handler for a different member that reads this property gets this field's
        /// current contents, untouched by the other member's setter.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT
        {
            get
            {
                return SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_9_reg_SPDIF_RX_UD_LEFT");
                }
            }
        }
        /// <summary>
        /// Shares index 10 with the PB_RIGHT_10 _Max above but not its field or its notification
        /// string, so the two are written and reported separately.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Max
        {
            get
            {
                return SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Max_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Max_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Max_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Assigning 1/3.0 twice gives one change, since the same expression evaluates to the same
        /// double each time and the second call matches the field.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Min
        {
            get
            {
                return SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Min_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Min_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Min_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Setting _Res before _Max and _Min, or after them, ends with the same three stored
        /// values, because no setter here reads another.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Res
        {
            get
            {
                return SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Res_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Res_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Res_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// The setter returns nothing and reports no rejection. A caller cannot tell from the call
        /// whether the value differed, except by watching for the notification.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT
        {
            get
            {
                return SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_10_reg_SPDIF_RX_UD_LEFT");
                }
            }
        }
        /// <summary>
        /// The long 9007199254740993 (2^53 + 1) converts to the double 9007199254740992. If the
        /// field already holds 2^53, assigning that long is skipped.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Max
        {
            get
            {
                return SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Max_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Max_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Max_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// A float widens exactly to double, so 0.1f arrives as 0.100000001490116119384765625. That
        /// differs from a stored 0.1 and is reported as a change.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Min
        {
            get
            {
                return SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Min_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Min_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Min_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// The getter does nothing but return the field, so each call costs one field read however
        /// often it is called.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Res
        {
            get
            {
                return SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Res_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Res_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Res_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// (double)0.1m converts to the nearest double to 0.1, so it matches a field already
        /// holding 0.1 and the assignment is skipped.
        /// </summary>
        public double SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT
        {
            get
            {
                return SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_field!= value)
                {
                    this.SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_LEFT_11_reg_SPDIF_RX_UD_LEFT");
                }
            }
        }
        /// <summary>
        /// First UD_RIGHT set. It follows the same compare, store and notify steps as the UD_LEFT
        /// sets, but its fields and literal names are separate, so left and right values never
        /// overwrite each other.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Max
        {
            get
            {
                return SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Max_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Max_field!= value)
                {
                    this.SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Max_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Assigning 0 over NaN is a change, because NaN is unequal to 0. A NaN left in the field
        /// is cleared by any numeric write.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Min
        {
            get
            {
                return SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Min_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Min_field!= value)
                {
                    this.SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Min_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// Two writes of 0.125 give one notification. 0.125 is exact in binary, so no rounding can
        /// make the two arguments differ.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Res
        {
            get
            {
                return SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Res_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Res_field!= value)
                {
                    this.SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Res_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// If two bound elements share this property and one writes 4, an echoed write of 4 from
        /// the other makes no second store or notification.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT
        {
            get
            {
                return SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_field!= value)
                {
                    this.SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_RIGHT_0_reg_SPDIF_RX_UD_RIGHT");
                }
            }
        }
        /// <summary>
        /// The literal contains RIGHT in both halves. Editing only one half when deriving a set
        /// from a LEFT one would report a name that matches no property.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Max
        {
            get
            {
                return SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Max_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Max_field!= value)
                {
                    this.SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Max_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Storing 1e-5, then 1e-5 + 1e-22, skips the second call, because the sum rounds back to
        /// the same double as 1e-5.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Min
        {
            get
            {
                return SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Min_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Min_field!= value)
                {
                    this.SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Min_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// Negative zero written over a non-zero value such as 0.5 is a change and stores -0.0. A
        /// later write of 0.0 is then skipped as equal.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Res
        {
            get
            {
                return SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Res_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Res_field!= value)
                {
                    this.SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Res_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// The argument is stored even if it lies outside the _Min to _Max span of the same index,
        /// for example 20 with a span of 0 to 10.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT
        {
            get
            {
                return SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_field!= value)
                {
                    this.SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_RIGHT_1_reg_SPDIF_RX_UD_RIGHT");
                }
            }
        }
        /// <summary>
        /// Stored on its own field. The _Min and _Res that follow for index 2 each use the same
        /// exact inequality test and their own literal name.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Max
        {
            get
            {
                return SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Max_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Max_field!= value)
                {
                    this.SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Max_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// 7 and 7.0000000000000009 are two distinct doubles one step apart, so writing one and
        /// then the other stores and notifies both times.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Min
        {
            get
            {
                return SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Min_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Min_field!= value)
                {
                    this.SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Min_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// Last member in this run. Like every setter before it, its only effects are the guarded
        /// field write and one named notification.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Res
        {
            get
            {
                return SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Res_field;

            }
            set
            {
                if (this.SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Res_field!= value)
                {
                    this.SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Res_field= value;
                    this.NotifyPropertyChanged("SPDIF_RX_UD_RIGHT_2_reg_SPDIF_RX_UD_RIGHT_Res");
                }
            }
        }
    }
}
