/*
 * Exposes register fields as public double properties on the ADAU1467 register view model, in
 * groups of four per register index: a Max, a Min, a Res and the register value itself. The groups
 * cover SPDIF_RX_CS_LEFT registers 9 to 11, SPDIF_RX_CS_RIGHT registers 0 to 11 and
 * SPDIF_RX_PB_LEFT registers 0 to 2. Every property follows one pattern. The getter returns its
 * backing field. The setter compares the incoming value with the stored one and, only when they
 * differ, stores it and then passes the property's own name to OnPropertyChanged. No property here
 * reads another, so the limits in a group never constrain its value, and the four can be set in
 * any order.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Max for SPDIF_RX_CS_LEFT register 9. It is only stored and reported. No setter in this
        /// file reads it, so lowering Max to 4 leaves an already stored register value of 9
        /// untouched and raises no notification for the value property.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Max
        {
            get
            {
                // Reading has no side effects. The getter neither validates, converts nor
                // notifies, so a view may read it as often as it likes without triggering change
                // handling.
                return m_SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Max;
            }
            set
            {
                // This guard skips both the store and the notification when the value is
                // unchanged, so writing 5.0 twice raises one notification, not two. Because it is
                // a double comparison, NaN never equals itself. Assigning NaN over a stored NaN
                // therefore passes the test and notifies every time, while assigning -0.0 over a
                // stored 0.0 counts as equal and leaves 0.0 in place.
                if (m_SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Max != value)
                {
                    // The field is written before OnPropertyChanged is called, so anything that
                    // reads this property from inside that call sees the new value. Swapping the
                    // two lines would hand such readers the old value.
                    m_SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Max = value;
                    // The name is a plain string literal that the compiler does not check against
                    // the property. It must match SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Max
                    // character for character, or the notification goes out under a name that no
                    // property carries.
                    OnPropertyChanged("SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Lower limit paired with the Max above. Nothing keeps Min at or below Max. Setting Min to
        /// 10 while Max holds 4 stores both as given, and each setter announces only its own
        /// property.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Min
        {
            get
            {
                return m_SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Min;
            }
            set
            {
                // Equality is exact, so a value that differs only in its last bits counts as a
                // change. Assigning 0.1 + 0.2 over a stored 0.3 stores the new double and
                // notifies, even though both print as 0.3 at default precision.
                if (m_SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Min != value)
                {
                    m_SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Min = value;
                    // Only this property's name is reported. Changing Min does not announce the
                    // Max, Res or value property of the same register, so anything derived from
                    // several of them has to listen for each name separately.
                    OnPropertyChanged("SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for register 9, held like the other three. No arithmetic in this file uses it, and
        /// the value setter does not round to it. With Res at 0.5, assigning 1.3 to the register
        /// value keeps 1.3.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Res
        {
            get
            {
                return m_SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Res;
            }
            set
            {
                // Same change test as Max and Min. A caller that writes all four properties of a
                // group with unchanged values triggers no notification at all, which keeps bulk
                // re-assignment silent.
                if (m_SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Res != value)
                {
                    m_SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// The register value for SPDIF_RX_CS_LEFT 9. The setter accepts any double, including
        /// negatives, fractions, infinities and NaN, and stores it unchanged. For example, with Min
        /// 0 and Max 255 held above, assigning 300 stores 300 and notifies under this property's
        /// name.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT
        {
            get
            {
                return m_SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT;
            }
            set
            {
                // Only a value that differs from the stored one gets past this test. Every
                // accepted change therefore produces exactly one call to OnPropertyChanged, and a
                // rejected one produces none.
                if (m_SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT != value)
                {
                    m_SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT = value;
                    // The register value's notification carries its own name, not the name of the
                    // Min, Max or Res in its group. A listener interested in the whole register
                    // sees four separate names.
                    OnPropertyChanged("SPDIF_RX_CS_LEFT_9_reg_SPDIF_RX_CS_LEFT");
                }
            }
        }

        /// <summary>
        /// Register 10 repeats the four-property layout of register 9 with its own backing fields.
        /// The two registers share nothing, so editing one never stores into or announces the
        /// other.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Max
        {
            get
            {
                return m_SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Max;
            }
            set
            {
                if (m_SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Max != value)
                {
                    m_SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Max = value;
                    // This literal differs from register 9's only in the index. When a group is
                    // copied to make another, every string must have its index updated to match
                    // the property name, otherwise this setter announces a different register.
                    OnPropertyChanged("SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for register 10. Like every limit here it is an independent double with no default
        /// enforced in this file, and no check ties it to the Max or the register value.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Min
        {
            get
            {
                return m_SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Min;
            }
            set
            {
                if (m_SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Min != value)
                {
                    m_SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for register 10. Setting it to 0 or to a negative number is accepted and stored like
        /// any other double, because nothing here divides by it or tests its sign.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Res
        {
            get
            {
                return m_SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Res;
            }
            set
            {
                if (m_SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Res != value)
                {
                    m_SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Register value for SPDIF_RX_CS_LEFT 10. Assigning it the same double it already holds is
        /// a no-op: the field keeps its value and OnPropertyChanged is not called.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT
        {
            get
            {
                return m_SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT;
            }
            set
            {
                // Assigning infinity passes this test once and is stored. A second assignment of
                // the same infinity compares equal and is skipped, unlike NaN, which is never
                // equal to itself.
                if (m_SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT != value)
                {
                    m_SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT = value;
                    OnPropertyChanged("SPDIF_RX_CS_LEFT_10_reg_SPDIF_RX_CS_LEFT");
                }
            }
        }

        /// <summary>
        /// Register 11 is the last SPDIF_RX_CS_LEFT index in this file. After it the layout
        /// continues with SPDIF_RX_CS_RIGHT, starting again at index 0.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Max
        {
            get
            {
                return m_SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Max;
            }
            set
            {
                if (m_SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Max != value)
                {
                    m_SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Max = value;
                    // The notification name again encodes both the register index and the Max
                    // suffix. Both parts must agree with the property name above for a name-based
                    // listener to match it.
                    OnPropertyChanged("SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min for register 11, stored independently. With Min 2, Max 8 and a register value of 1,
        /// all three are held exactly as set, and reading them back returns 2, 8 and 1.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Min
        {
            get
            {
                return m_SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Min;
            }
            set
            {
                if (m_SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Min != value)
                {
                    m_SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for register 11. It follows the same store-then-notify order as the other
        /// properties, so a reader triggered by the call sees the new Res.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Res
        {
            get
            {
                return m_SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Res;
            }
            set
            {
                if (m_SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Res != value)
                {
                    m_SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Register value for SPDIF_RX_CS_LEFT 11. It has the same unguarded range as the other
        /// values: nothing between this setter and its field limits, rounds or converts what is
        /// stored.
        /// </summary>
        public double SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT
        {
            get
            {
                return m_SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT;
            }
            set
            {
                if (m_SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT != value)
                {
                    m_SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT = value;
                    OnPropertyChanged("SPDIF_RX_CS_LEFT_11_reg_SPDIF_RX_CS_LEFT");
                }
            }
        }

        /// <summary>
        /// SPDIF_RX_CS_RIGHT register 0 begins a run of twelve groups, indices 0 to 11. Each group
        /// has the same Max, Min, Res and value order as the LEFT groups, and each has its own
        /// backing fields.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Max
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Max;
            }
            set
            {
                // Because the comparison is against this property's own field only, a LEFT and a
                // RIGHT register holding equal values are unaffected by each other. Setting RIGHT
                // 0's Max to 255 notifies even if every LEFT Max already holds 255.
                if (m_SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Max != value)
                {
                    m_SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Max = value;
                    // Changing a RIGHT property reports only the RIGHT name. The LEFT register
                    // with the same index stays silent, since no setter here mirrors values
                    // between channels.
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for RIGHT register 0. It is a plain stored limit, and the register value property
        /// below is free to hold a number under it.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Min
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Min;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Min != value)
                {
                    m_SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for RIGHT register 0. The value is never combined with Min or Max here, so a Res
        /// larger than the whole Max minus Min span is stored without complaint.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Res
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Res;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Res != value)
                {
                    m_SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Register value for SPDIF_RX_CS_RIGHT 0. Writing Min, Max and Res first and the value
        /// last, or the reverse, ends in the same stored state, because each setter touches one
        /// field only.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT != value)
                {
                    m_SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT = value;
                    // The value is already stored when this call runs. Code that compares it
                    // against Min or Max from inside the notification sees the new value against
                    // whatever limits were set earlier.
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_0_reg_SPDIF_RX_CS_RIGHT");
                }
            }
        }

        /// <summary>
        /// RIGHT register 1, same four-property layout as register 0, with nothing shared between
        /// the two.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Max
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Max;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Max != value)
                {
                    m_SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Max");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Min
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Min;
            }
            set
            {
                // Assigning -0.0 here when 0.0 is stored is treated as no change. The field keeps
                // positive zero, and no notification is raised.
                if (m_SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Min != value)
                {
                    m_SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Min");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Res
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Res;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Res != value)
                {
                    m_SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Register value for RIGHT 1. Fractional input such as 3.75 is kept as 3.75, since nothing
        /// in this setter truncates to an integer register width.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT != value)
                {
                    m_SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_1_reg_SPDIF_RX_CS_RIGHT");
                }
            }
        }

        /// <summary>
        /// RIGHT register 2. Its Max, Min, Res and value are independent doubles, each guarded by
        /// the same inequality test before storing.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Max
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Max;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Max != value)
                {
                    m_SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Max");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Min
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Min;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Min != value)
                {
                    m_SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Min");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Res
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Res;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Res != value)
                {
                    m_SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Register value for RIGHT 2. Any double is accepted as is, and each distinct assignment
        /// raises exactly one notification with this property's name.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT != value)
                {
                    m_SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_2_reg_SPDIF_RX_CS_RIGHT");
                }
            }
        }

        /// <summary>
        /// RIGHT register 3. Nothing in the group ties its four members together, so a maintainer
        /// adding validation would have to add it inside each setter, since none of them calls a
        /// shared helper.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Max
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Max;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Max != value)
                {
                    m_SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Max");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Min
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Min;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Min != value)
                {
                    m_SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Min");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Res
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Res;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Res != value)
                {
                    m_SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Register value for RIGHT 3. With Min 0 and Max 1 set above, assigning -5 stores -5. The
        /// stored limits are only data for whoever reads them.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT != value)
                {
                    m_SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_3_reg_SPDIF_RX_CS_RIGHT");
                }
            }
        }

        /// <summary>
        /// RIGHT register 4, laid out like the others. Its backing fields are distinct from every
        /// other register's, so copying a group requires renaming every field reference as well as
        /// every string.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Max
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Max;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Max != value)
                {
                    m_SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Max");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Min
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Min;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Min != value)
                {
                    m_SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Min");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Res
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Res;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Res != value)
                {
                    m_SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Register value for RIGHT 4. A repeated write of the same value is filtered out by the
        /// inequality test, so a two-way binding echoing the value back does not cause a second
        /// notification.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT != value)
                {
                    m_SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT");
                }
            }
        }

        /// <summary>
        /// RIGHT register 5. It has the same change test, store order and notification pattern as
        /// the preceding groups.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Max
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Max;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Max != value)
                {
                    m_SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Max");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Min
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Min;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Min != value)
                {
                    m_SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Min");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Res
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Res;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Res != value)
                {
                    m_SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Register value for RIGHT 5. NaN written repeatedly will notify on every write, because
        /// the inequality test always succeeds for NaN.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT != value)
                {
                    m_SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT");
                }
            }
        }

        /// <summary>
        /// RIGHT register 6. Max, Min, Res and value are again four separate properties, and each
        /// setter reports only its own name.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Max
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Max;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Max != value)
                {
                    m_SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Max");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Min
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Min;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Min != value)
                {
                    m_SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Min");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Res
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Res;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Res != value)
                {
                    m_SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Register value for RIGHT 6. The stored double is returned unchanged by the getter, with
        /// no scaling applied on the way in or out.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT != value)
                {
                    m_SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT");
                }
            }
        }

        /// <summary>
        /// RIGHT register 7, following the same pattern as indices 0 to 6.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Max
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Max;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Max != value)
                {
                    m_SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Max");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Min
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Min;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Min != value)
                {
                    m_SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Min");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Res
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Res;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Res != value)
                {
                    m_SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Register value for RIGHT 7. Setting it outside its Min and Max range is accepted, for
        /// example 1000 when Max holds 255.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT != value)
                {
                    m_SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT");
                }
            }
        }

        /// <summary>
        /// RIGHT register 8. The group raises notifications only for the member that actually
        /// changed.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Max
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Max;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Max != value)
                {
                    m_SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Max");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Min
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Min;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Min != value)
                {
                    m_SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Min");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Res
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Res;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Res != value)
                {
                    m_SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Register value for RIGHT 8. Because the notification follows the store, a listener that
        /// writes the same value back from inside the call hits the equality test and stops there.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT != value)
                {
                    m_SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT");
                }
            }
        }

        /// <summary>
        /// RIGHT register 9. Same layout, with its own four backing fields.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Max
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Max;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Max != value)
                {
                    m_SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Max");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Min
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Min;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Min != value)
                {
                    m_SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Min");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Res
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Res;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Res != value)
                {
                    m_SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Register value for RIGHT 9. No check against its Res: 2.2 is stored as 2.2 whether Res
        /// is 1 or 0.1.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT != value)
                {
                    m_SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT");
                }
            }
        }

        /// <summary>
        /// RIGHT register 10. These setters are public, so any caller holding the view model can
        /// change them without going through a shared validation step.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Max
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Max;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Max != value)
                {
                    m_SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Max");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Min
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Min;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Min != value)
                {
                    m_SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Min");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Res
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Res;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Res != value)
                {
                    m_SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Register value for RIGHT 10, stored exactly as assigned whenever it differs from the
        /// current value.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT != value)
                {
                    m_SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT");
                }
            }
        }

        /// <summary>
        /// RIGHT register 11 is the last RIGHT group. After it the layout moves on to
        /// SPDIF_RX_PB_LEFT, starting at index 0.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Max
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Max;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Max != value)
                {
                    m_SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Max");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Min
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Min;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Min != value)
                {
                    m_SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Min");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Res
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Res;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Res != value)
                {
                    m_SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Register value for RIGHT 11. Equal values are skipped, and every other double, including
        /// ones outside the stored limits, is kept and announced.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT
        {
            get
            {
                return m_SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT;
            }
            set
            {
                if (m_SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT != value)
                {
                    m_SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT = value;
                    OnPropertyChanged("SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT");
                }
            }
        }

        /// <summary>
        /// SPDIF_RX_PB_LEFT register 0 starts another family using the same four-suffix naming. Its
        /// Max, Min, Res and value follow the same store-then-notify setter.
        /// </summary>
        public double SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Max
        {
            get
            {
                return m_SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Max;
            }
            set
            {
                if (m_SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Max != value)
                {
                    m_SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Max = value;
                    // As with the CS registers, the literal must carry PB_LEFT, the index and the
                    // suffix exactly as in the property name for the notification to identify this
                    // property.
                    OnPropertyChanged("SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Max");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Min
        {
            get
            {
                return m_SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Min;
            }
            set
            {
                if (m_SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Min != value)
                {
                    m_SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Min");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Res
        {
            get
            {
                return m_SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Res;
            }
            set
            {
                if (m_SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Res != value)
                {
                    m_SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Register value for PB_LEFT 0. It is independent of every CS register value, so changing
        /// it raises only this name.
        /// </summary>
        public double SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT
        {
            get
            {
                return m_SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT;
            }
            set
            {
                if (m_SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT != value)
                {
                    m_SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT = value;
                    OnPropertyChanged("SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT");
                }
            }
        }

        /// <summary>
        /// PB_LEFT register 1. It has the same layout as register 0, with its own fields.
        /// </summary>
        public double SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Max
        {
            get
            {
                return m_SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Max;
            }
            set
            {
                if (m_SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Max != value)
                {
                    m_SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Max = value;
                    OnPropertyChanged("SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Max");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Min
        {
            get
            {
                return m_SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Min;
            }
            set
            {
                if (m_SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Min != value)
                {
                    m_SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Min");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Res
        {
            get
            {
                return m_SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Res;
            }
            set
            {
                if (m_SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Res != value)
                {
                    m_SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Register value for PB_LEFT 1. With Min 0, Max 10 and Res 1, assigning 4.5 stores 4.5 and
        /// notifies once. Assigning 4.5 again does nothing.
        /// </summary>
        public double SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT
        {
            get
            {
                return m_SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT;
            }
            set
            {
                if (m_SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT != value)
                {
                    m_SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT = value;
                    OnPropertyChanged("SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT");
                }
            }
        }

        /// <summary>
        /// PB_LEFT register 2. Its Max, Min and Res follow the same independent-property pattern,
        /// each with its own change test and notification.
        /// </summary>
        public double SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Max
        {
            get
            {
                return m_SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Max;
            }
            set
            {
                if (m_SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Max != value)
                {
                    m_SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Max = value;
                    OnPropertyChanged("SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Max");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Min
        {
            get
            {
                return m_SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Min;
            }
            set
            {
                // Exact double comparison again. Only a value that differs from the stored Min is
                // written, and a NaN is always treated as different.
                if (m_SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Min != value)
                {
                    m_SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for PB_LEFT register 2. It is stored and announced like every other Res here, and no
        /// code in this file reads it back to adjust another property.
        /// </summary>
        public double SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Res
        {
            get
            {
                return m_SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Res;
            }
            set
            {
                if (m_SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Res != value)
                {
                    m_SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Res = value;
                    // The notification comes after the store. A reader reacting to it sees this
                    // Res already updated, and the other members of the group are unaffected.
                    OnPropertyChanged("SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Res");
                }
            }
        }
    }
}
