/*
 * Exposes a set of double properties for the SPDIF_TX_CS_RIGHT entries 8 to 11, the
 * SPDIF_TX_PB_LEFT entries 0 to 11 and the SPDIF_TX_PB_RIGHT entries 0 to 2. Most come in groups
 * of _Max, _Min, _Res and an unsuffixed value, and each property reads and writes its own field,
 * named like the property plus _Val. Every setter follows the same path: it compares the incoming
 * value with the stored one, and only when they differ it stores the value and then calls
 * NotifyPropertyChanged with the property's own name as a string literal. No property reads or
 * writes another, so setting them in any order gives the same final state. The using directive
 * supplies INotifyPropertyChanged, which the class declares here.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The getter hands back the _Val field as stored, with no conversion, rounding or clamping
        /// in either direction, so a value written here is read back exactly.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Min
        {
            get => SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Min_Val;
            set
            {
                // The != test on doubles is exact. Writing 0.5 over a stored 0.5 does nothing, but
                // 0.5 over 0.5000001 counts as a change and notifies.
                if (SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Min_Val != value)
                {
                    SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Min_Val = value;
                    // Notification comes after the store, so a listener that reads the property
                    // during the call already sees the new value rather than the old one.
                    NotifyPropertyChanged("SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// Storing this value never consults the _Min or unsuffixed property of the same entry, so
        /// the three members of entry 8 can be assigned in any order with the same outcome.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Res
        {
            get => SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Res_Val;
            set
            {
                // Under IEEE 754 comparison NaN != NaN is true, so writing double.NaN passes this
                // test on every write and notifies each time, even when the field already holds
                // NaN.
                if (SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Res_Val != value)
                {
                    SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Res_Val = value;
                    // The name is passed as a literal, not through nameof, so renaming the
                    // property leaves this argument unchanged; the two have to be kept identical
                    // by hand.
                    NotifyPropertyChanged("SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// No range check happens here. With the entry's _Min at 0, a write of -5 is stored as -5
        /// and announced just like any in-range value.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT
        {
            get => SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Val;
            set
            {
                // Positive and negative zero compare equal, so going from 0.0 to -0.0 is treated
                // as no change: the field keeps its old sign and nothing is notified.
                if (SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Val != value)
                {
                    SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        /// <summary>
        /// This is the first of four properties for index 9, laid out as _Max, _Min, _Res and then
        /// the unsuffixed value, the order every later complete group follows.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Max
        {
            get => SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Max_Val;
            set
            {
                // Worked case: with the field at 255, writing 255 makes this test false, so
                // nothing is stored and nothing is called; writing 127 stores 127 and then makes
                // exactly one notification call.
                if (SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Max_Val != value)
                {
                    SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Max_Val = value;
                    // At most one notification is made per setter call, and only for this
                    // property's own name; the other members of entry 9 are not announced.
                    NotifyPropertyChanged("SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Like its siblings, this is an ordinary read-write property with no validation, so any
        /// double, including infinities, can be stored.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Min
        {
            get => SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Min_Val;
            set
            {
                // A write of double.PositiveInfinity over a stored PositiveInfinity compares equal
                // and is skipped, unlike NaN, which is never equal to itself.
                if (SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Min_Val != value)
                {
                    SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Min_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// The _Res member of entry 9 is independent of the value it sits beside; changing it does
        /// not rewrite or re-announce the unsuffixed property.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Res
        {
            get => SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Res_Val;
            set
            {
                // Repeatedly assigning the same value, as a two-way binding may do after reading
                // it, produces no store and no call after the first change.
                if (SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Res_Val != value)
                {
                    SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Res_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// The unsuffixed property holds the entry's value itself, stored in
        /// SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Val, and the getter has no side effects.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT
        {
            get => SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Val;
            set
            {
                if (SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Val != value)
                {
                    SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Val = value;
                    // The literal here omits any suffix, matching this property's name exactly; an
                    // extra _Val in the string would announce a name that no property here
                    // carries.
                    NotifyPropertyChanged("SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        /// <summary>
        /// Entry 10 repeats the layout of entry 9, and its four fields are separate from those of
        /// entry 9, so writes to one entry never change another.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Max
        {
            get => SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Max_Val;
            set
            {
                // Reading the field and then writing it are separate steps with no lock between
                // them; each setter relies only on the field's current value at the moment of the
                // comparison.
                if (SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Max_Val != value)
                {
                    SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Max_Val = value;
                    // The call is skipped entirely on an unchanged write, so a listener counting
                    // calls sees one per real change. For example, writing 3, 3, 4 gives two
                    // calls.
                    NotifyPropertyChanged("SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Min for entry 10; a _Min value greater than this entry's _Max is accepted, since neither
        /// setter compares against the other.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Min
        {
            get => SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Min_Val;
            set
            {
                // Comparison is on the double as given; values that differ only in their last
                // bits, such as 0.1 + 0.2 against 0.3, count as different and do notify.
                if (SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Min_Val != value)
                {
                    SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Min_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// The getter is expression-bodied and reads the field directly, so reading it any number
        /// of times never triggers a notification.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Res
        {
            get => SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Res_Val;
            set
            {
                // The comparison uses the stored field rather than the getter, which here is the
                // same value since the getter adds nothing.
                if (SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Res_Val != value)
                {
                    SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Res_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Value for entry 10. Writing 1.0 when the field holds 1 is no change, because both are
        /// the same double.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT
        {
            get => SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Val;
            set
            {
                if (SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Val != value)
                {
                    SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Val = value;
                    // The string passed is the property's name and not the field's, so listeners
                    // are told about SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT rather than its
                    // _Val backing.
                    NotifyPropertyChanged("SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        /// <summary>
        /// Entry 11 closes the SPDIF_TX_CS_RIGHT run here; its group keeps the Max, Min, Res, value
        /// order of entries 9 and 10.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Max
        {
            get => SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Max_Val;
            set
            {
                // Whether the field starts at 0 or another value depends on how it was
                // initialised; the first write of a different value is the one that notifies.
                if (SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Max_Val != value)
                {
                    SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Max_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Min for entry 11, a plain stored double with the same compare, store and notify path as
        /// every other setter here.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Min
        {
            get => SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Min_Val;
            set
            {
                // Writing a value equal to the current one also leaves the field untouched, so a
                // stored -0.0 is not replaced by +0.0 through this setter.
                if (SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Min_Val != value)
                {
                    SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Min_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// Res for entry 11; nothing in this property uses it, so its meaning comes only from
        /// whoever reads it.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Res
        {
            get => SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Res_Val;
            set
            {
                if (SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Res_Val != value)
                {
                    SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Res_Val = value;
                    // One call per effective change: if the field holds 2 and the setter receives
                    // 2 then 5, only the second write reaches this line.
                    NotifyPropertyChanged("SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Value for entry 11. Like the others, it is stored exactly as given, whatever the _Min
        /// and _Max of the same entry hold.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT
        {
            get => SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Val;
            set
            {
                // The guarded block is the only place the field changes through this property, so
                // reading the getter after a skipped write returns the earlier value.
                if (SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Val != value)
                {
                    SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        /// <summary>
        /// Start of the SPDIF_TX_PB_LEFT run, indices 0 to 11, each index with the four-property
        /// Max, Min, Res and value group.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Max
        {
            get => SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Max_Val;
            set
            {
                // For index 0, a write of 10 over a stored 10 stops here. A write of 12 passes on
                // to store and notify.
                if (SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Max_Val != value)
                {
                    SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Max_Val = value;
                    // The literal carries the PB_LEFT_0 prefix of this property; copying a block
                    // between indices requires changing the field name and this string together.
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Min for PB_LEFT 0, with no link to the Max just above it; setting Min to 20 while Max is
        /// 10 is stored without complaint.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Min
        {
            get => SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Min_Val;
            set
            {
                // The test prevents a redundant notification, which is what keeps a bound control
                // that writes back an unchanged value from causing another round of updates.
                if (SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Min_Val != value)
                {
                    SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Min_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Res for PB_LEFT 0 uses its own _Val field and never shares storage with the Res of any
        /// other index.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Res
        {
            get => SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Res_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Res_Val != value)
                {
                    SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Res_Val = value;
                    // The name is passed explicitly rather than derived at run time, so the string
                    // is fixed at compile time for this setter.
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for PB_LEFT 0; the getter returns the _Val field, so reading never changes state.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT
        {
            get => SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Val;
            set
            {
                // An unchanged write is silent: with the field at 7.25, assigning 7.25 leaves both
                // the field and any listener untouched.
                if (SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Val != value)
                {
                    SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        /// <summary>
        /// PB_LEFT 1 group; all four of its properties behave like those of index 0, with their own
        /// fields and names.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Max
        {
            get => SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Max_Val;
            set
            {
                // The comparison is made before any assignment, so when the test fails the old
                // value stays and no partial update is left behind.
                if (SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Max_Val != value)
                {
                    SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Max_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Min for PB_LEFT 1, stored and announced independently of the value and Res of the same
        /// index.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Min
        {
            get => SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Min_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Min_Val != value)
                {
                    SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Min_Val = value;
                    // Notification names only this Min property; a listener that derives something
                    // from Min and Max together has to handle each name arriving separately.
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Res for PB_LEFT 1, a pass-through double with no bounds applied.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Res
        {
            get => SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Res_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Res_Val != value)
                {
                    SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Res_Val = value;
                    // Because assignment precedes this call, a handler that rejects the change
                    // can't stop it: the field already holds the new value.
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for PB_LEFT 1; a write of 1e300 is stored as is, since no range is enforced in
        /// this setter.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT
        {
            get => SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Val != value)
                {
                    SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        /// <summary>
        /// PB_LEFT 2 group begins; the pattern stays identical, so an edit to the setter shape
        /// should be applied to every property in turn.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Max
        {
            get => SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Max_Val;
            set
            {
                // With the field at 4 and a write of 4.000, the two doubles are equal and the
                // setter returns without any effect.
                if (SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Max_Val != value)
                {
                    SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Max_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Min for PB_LEFT 2, reading and writing only
        /// SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Min_Val.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Min
        {
            get => SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Min_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Min_Val != value)
                {
                    SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Min_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Res for PB_LEFT 2; reading it has no side effect and writing it touches nothing else in
        /// the class.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Res
        {
            get => SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Res_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Res_Val != value)
                {
                    SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Res_Val = value;
                    // Called once per real change; two writes of the same new value in a row
                    // produce a single call.
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for PB_LEFT 2, a read-write double whose getter and setter both use the same _Val
        /// field.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT
        {
            get => SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Val != value)
                {
                    SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        /// <summary>
        /// PB_LEFT 3 group, same layout; each of its four names appears both as a property and,
        /// verbatim, in its notification literal.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Max
        {
            get => SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Max_Val;
            set
            {
                // Worked case: from 0 to 0.5 notifies, from 0.5 to 0.5 does not, and from 0.5 back
                // to 0 notifies again.
                if (SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Max_Val != value)
                {
                    SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Max_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Min for PB_LEFT 3; the stored number is not interpreted here, only kept and announced.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Min
        {
            get => SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Min_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Min_Val != value)
                {
                    SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Min_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Res for PB_LEFT 3, with the same exact-equality guard as its siblings.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Res
        {
            get => SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Res_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Res_Val != value)
                {
                    SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Res_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for PB_LEFT 3, independent of all the bounds-style properties around it.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT
        {
            get => SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Val;
            set
            {
                // Writing NaN here notifies on every call, because the guard never sees NaN as
                // equal to the stored NaN.
                if (SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Val != value)
                {
                    SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        /// <summary>
        /// PB_LEFT 4 group; only this group's fields are read or written by its four properties.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Max
        {
            get => SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Max_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Max_Val != value)
                {
                    SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Max_Val = value;
                    // The announced name matches the property exactly, including the _Max suffix.
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Min for PB_LEFT 4, stored without reference to Max.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Min
        {
            get => SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Min_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Min_Val != value)
                {
                    SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Min_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Res for PB_LEFT 4, a pass-through of its own _Val field.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Res
        {
            get => SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Res_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Res_Val != value)
                {
                    SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Res_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for PB_LEFT 4; the getter is a straight field read, so repeated reads are
        /// consistent unless a setter changes the field.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT
        {
            get => SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Val != value)
                {
                    SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        /// <summary>
        /// PB_LEFT 5 group, identical in shape to the groups before it.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Max
        {
            get => SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Max_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Max_Val != value)
                {
                    SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Max_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Min for PB_LEFT 5; negative values are stored as given.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Min
        {
            get => SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Min_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Min_Val != value)
                {
                    SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Min_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Res for PB_LEFT 5, no conversion between reads and writes.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Res
        {
            get => SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Res_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Res_Val != value)
                {
                    SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Res_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for PB_LEFT 5, announced under its own name after each real change.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT
        {
            get => SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Val != value)
                {
                    SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        /// <summary>
        /// PB_LEFT 6 group; the compare, store and notify order holds for all four members.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Max
        {
            get => SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Max_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Max_Val != value)
                {
                    SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Max_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Min for PB_LEFT 6, separate from every other index's Min.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Min
        {
            get => SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Min_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Min_Val != value)
                {
                    SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Min_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Res for PB_LEFT 6, a plain stored double.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Res
        {
            get => SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Res_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Res_Val != value)
                {
                    SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Res_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for PB_LEFT 6; writing -0.0 over a stored 0.0 is skipped as equal.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT
        {
            get => SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Val != value)
                {
                    SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        /// <summary>
        /// PB_LEFT 7 group, same four members in the same order.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Max
        {
            get => SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Max_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Max_Val != value)
                {
                    SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Max_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Min for PB_LEFT 7, stored without validation.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Min
        {
            get => SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Min_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Min_Val != value)
                {
                    SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Min_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Res for PB_LEFT 7, with its own field and literal.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Res
        {
            get => SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Res_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Res_Val != value)
                {
                    SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Res_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for PB_LEFT 7, a pass-through read-write double.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT
        {
            get => SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Val != value)
                {
                    SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        /// <summary>
        /// PB_LEFT 8 group; no member here depends on entries 0 to 7.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Max
        {
            get => SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Max_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Max_Val != value)
                {
                    SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Max_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Min for PB_LEFT 8, notified only on a real change.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Min
        {
            get => SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Min_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Min_Val != value)
                {
                    SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Min_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Res for PB_LEFT 8, an exact-equality guarded double.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Res
        {
            get => SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Res_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Res_Val != value)
                {
                    SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Res_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for PB_LEFT 8; a value beyond Max is stored unchanged.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT
        {
            get => SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Val != value)
                {
                    SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        /// <summary>
        /// PB_LEFT 9 group, following the same pattern.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Max
        {
            get => SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Max_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Max_Val != value)
                {
                    SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Max_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Min for PB_LEFT 9, stored as is.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Min
        {
            get => SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Min_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Min_Val != value)
                {
                    SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Min_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Res for PB_LEFT 9, no side effects on read.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Res
        {
            get => SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Res_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Res_Val != value)
                {
                    SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Res_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for PB_LEFT 9, announced after the store.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT
        {
            get => SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Val != value)
                {
                    SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        /// <summary>
        /// PB_LEFT 10 group; as with index 10 of SPDIF_TX_CS_RIGHT, its number is only part of the
        /// names, and no logic depends on it.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Max
        {
            get => SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Max_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Max_Val != value)
                {
                    SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Max_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Min for PB_LEFT 10, kept apart from Max and the value.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Min
        {
            get => SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Min_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Min_Val != value)
                {
                    SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Min_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Res for PB_LEFT 10, a plain guarded double.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Res
        {
            get => SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Res_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Res_Val != value)
                {
                    SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Res_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for PB_LEFT 10, stored exactly as written.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT
        {
            get => SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Val != value)
                {
                    SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        /// <summary>
        /// PB_LEFT 11 closes the left run; its group mirrors those of indices 0 to 10.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Max
        {
            get => SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Max_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Max_Val != value)
                {
                    SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Max_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Min for PB_LEFT 11, with no range check against other members.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Min
        {
            get => SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Min_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Min_Val != value)
                {
                    SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Min_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Res for PB_LEFT 11, same compare, store and notify path.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Res
        {
            get => SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Res_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Res_Val != value)
                {
                    SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Res_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Value for PB_LEFT 11; an unchanged write is silent.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT
        {
            get => SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Val;
            set
            {
                if (SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Val != value)
                {
                    SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        /// <summary>
        /// Start of the SPDIF_TX_PB_RIGHT run, which uses the same four-property layout as the left
        /// run, with its own fields.
        /// </summary>
        public double SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Max
        {
            get => SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Max_Val;
            set
            {
                // For PB_RIGHT 0, a write of 1 over a stored 1 is ignored, and 2 over 1 stores and
                // notifies.
                if (SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Max_Val != value)
                {
                    SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Max_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Min for PB_RIGHT 0; left and right entries with the same index share nothing.
        /// </summary>
        public double SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Min
        {
            get => SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Min_Val;
            set
            {
                if (SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Min_Val != value)
                {
                    SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Min_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// Res for PB_RIGHT 0, a pass-through of its _Val field.
        /// </summary>
        public double SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Res
        {
            get => SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Res_Val;
            set
            {
                if (SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Res_Val != value)
                {
                    SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Res_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Value for PB_RIGHT 0, announced only after it is stored.
        /// </summary>
        public double SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT
        {
            get => SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Val;
            set
            {
                if (SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Val != value)
                {
                    SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT");
                }
            }
        }
        /// <summary>
        /// PB_RIGHT 1 group, same layout as index 0.
        /// </summary>
        public double SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Max
        {
            get => SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Max_Val;
            set
            {
                if (SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Max_Val != value)
                {
                    SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Max_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Min for PB_RIGHT 1, stored without validation.
        /// </summary>
        public double SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Min
        {
            get => SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Min_Val;
            set
            {
                if (SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Min_Val != value)
                {
                    SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Min_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// Res for PB_RIGHT 1, with an exact double comparison in its guard.
        /// </summary>
        public double SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Res
        {
            get => SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Res_Val;
            set
            {
                if (SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Res_Val != value)
                {
                    SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Res_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Value for PB_RIGHT 1; writing NaN notifies every time.
        /// </summary>
        public double SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT
        {
            get => SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Val;
            set
            {
                if (SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Val != value)
                {
                    SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Val = value;
                    NotifyPropertyChanged("SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT");
                }
            }
        }
        /// <summary>
        /// Max for PB_RIGHT 2 follows the same compare, store and notify path as every property
        /// above.
        /// </summary>
        public double SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Max
        {
            get => SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Max_Val;
            set
            {
                if (SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Max_Val != value)
                {
                    SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Max_Val = value;
                    // The literal ends in _Max, matching this property, so listeners receive the
                    // SPDIF_TX_PB_RIGHT_2 Max name after each real change.
                    NotifyPropertyChanged("SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Max");
                }
            }
        }
    }
}
