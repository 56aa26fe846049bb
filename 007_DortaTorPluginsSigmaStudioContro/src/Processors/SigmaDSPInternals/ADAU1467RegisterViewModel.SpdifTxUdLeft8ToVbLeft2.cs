/*
 * Holds, for a run of SPDIF transmit register fields, a group of double properties per field (Max,
 * Min, Res and the field value), each wrapping a backing field of this partial class. Every setter
 * compares the incoming value with the stored one and writes it only when they differ. It then
 * calls OnPropertyChanged with a fixed string, so bound views refresh once per real change. The
 * groups are independent: no property reads or adjusts another, and no order of calls is needed.
 */
using ADIConstraintsAttributes;
using DortaTor.Plugins.Helpers;
using DortaTor.SimulationUtilities.ModelUtilities;
using DortaTor.SimulationUtilities.ModelUtilities.Deserialization.JSON.DevicesV2;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Min SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_
        /// </summary>
        public double SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Min
        {
            // Returns the stored Min as it is; a read never raises a notification and never checks
            // the value against the paired Max.
            get { return min_SPDIF_TX_UD_LEFT__8; }
            set
            {
                // Uses double inequality: writing 0.25 over a held 0.25 does nothing. Writing -0.0
                // over 0.0 also does nothing, because the two compare equal. NaN never equals
                // itself, so writing NaN always stores it and notifies again.
                if (min_SPDIF_TX_UD_LEFT__8 != value)
                {
                    // The field is written before the event fires, so a handler that reads the
                    // property back during the notification sees the new Min, not the old one.
                    min_SPDIF_TX_UD_LEFT__8 = value;
                    // Listeners match on this exact string,
                    // "MinSPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_". Editing it changes which
                    // subscribers react, even though the C# property name stays the same.
                    OnPropertyChanged("MinSPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_");
                }
            }
        }

        /// <summary>
        /// Stores the Res number for field 8 as a plain double. This file never derives it from Min
        /// or Max, and no other property here reads it.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Res
        {
            // Returns the backing field directly, with no rounding or scaling applied to the Res
            // number.
            get { return res_SPDIF_TX_UD_LEFT__8; }
            set
            {
                // The equality guard keeps a two-way binding from looping: when a view writes back
                // the value it just received, the comparison fails and no second notification is
                // sent.
                if (res_SPDIF_TX_UD_LEFT__8 != value)
                {
                    // The field accepts any double, including zero or a negative number; nothing
                    // here rejects or clamps it.
                    res_SPDIF_TX_UD_LEFT__8 = value;
                    // Raised only after a real change, under the string
                    // "ResSPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_".
                    OnPropertyChanged("ResSPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_");
                }
            }
        }

        /// <summary>
        /// Holds the current value of register field 8 as a double. Setting it does not test it
        /// against the Min or Max properties of the same field, so 300 is stored even if Max holds
        /// 255.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT
        {
            // Plain read of the stored field value; no register access or conversion happens in
            // the getter.
            get { return SPDIF_TX_UD_LEFT__8; }
            set
            {
                // Comparison on doubles: changing 1 to 1.0 counts as no change, since they are the
                // same double.
                if (SPDIF_TX_UD_LEFT__8 != value)
                {
                    // Stored first so any handler triggered by the event observes the updated
                    // field value.
                    SPDIF_TX_UD_LEFT__8 = value;
                    // The value notification uses a "SigmaDSPRegister" prefix, unlike the "Min",
                    // "Max" and "Res" prefixes of the sibling properties. Subscribers must listen
                    // for this exact string.
                    OnPropertyChanged("SigmaDSPRegisterSPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_");
                }
            }
        }


        /// <summary>
        /// Max SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_
        /// </summary>
        public double SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_Max
        {
            // Returns the stored Max without comparing it to the Min of the same field.
            get { return max_SPDIF_TX_UD_LEFT__9; }
            set
            {
                // If the new Max equals the stored one, the setter returns silently; only a
                // differing value such as 15 replacing 7 is written.
                if (max_SPDIF_TX_UD_LEFT__9 != value)
                {
                    // Any double is accepted. A Max below the current Min is stored as given,
                    // because the two properties are never checked against each other here.
                    max_SPDIF_TX_UD_LEFT__9 = value;
                    // Subscribers keyed on "MaxSPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_" are told
                    // of the new Max.
                    OnPropertyChanged("MaxSPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_");
                }
            }
        }
        /// <summary>
        /// Min SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_
        /// </summary>
        public double SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_Min
        {
            // Read-only pass-through of the stored Min for field 9.
            get { return min_SPDIF_TX_UD_LEFT__9; }
            set
            {
                // Example: with 0 held, setting 0 skips everything; setting -1 passes the check
                // and proceeds to the write and notification.
                if (min_SPDIF_TX_UD_LEFT__9 != value)
                {
                    // Assignment happens before notification, matching the order used in every
                    // setter in this file.
                    min_SPDIF_TX_UD_LEFT__9 = value;
                    // One notification per accepted change; repeated writes of the same Min raise
                    // nothing further.
                    OnPropertyChanged("MinSPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_");
                }
            }
        }

        /// <summary>
        /// Holds the Res number for field 9; like the other Res properties, it is independent of
        /// Min, Max and the value.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_Res
        {
            get { return res_SPDIF_TX_UD_LEFT__9; }
            set
            {
                // Because the guard uses exact equality, a Res of 0.1 + 0.2 is not equal to 0.3
                // and would count as a change.
                if (res_SPDIF_TX_UD_LEFT__9 != value)
                {
                    res_SPDIF_TX_UD_LEFT__9 = value;
                    // The string passed here is what listeners must match to learn of a new Res
                    // for field 9.
                    OnPropertyChanged("ResSPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_");
                }
            }
        }

        /// <summary>
        /// Holds the current value of register field 9, stored without range checks.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT
        {
            get { return SPDIF_TX_UD_LEFT__9; }
            set
            {
                // A write of the same value is dropped before touching the field, so the event
                // does not fire.
                if (SPDIF_TX_UD_LEFT__9 != value)
                {
                    // Writing before notifying lets bound views reading back the property get the
                    // fresh value.
                    SPDIF_TX_UD_LEFT__9 = value;
                    // Notifies under the "SigmaDSPRegister" prefixed name of field 9.
                    OnPropertyChanged("SigmaDSPRegisterSPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_");
                }
            }
        }


        /// <summary>
        /// Max SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_
        /// </summary>
        public double SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_Max
        {
            // Returns the stored Max for field 10; the getter has no side effects.
            get { return max_SPDIF_TX_UD_LEFT__10; }
            set
            {
                // Only a differing value passes; e.g. 3 replacing 3 is ignored, 4 replacing 3
                // continues.
                if (max_SPDIF_TX_UD_LEFT__10 != value)
                {
                    // The field is overwritten in full; no previous Max is kept.
                    max_SPDIF_TX_UD_LEFT__10 = value;
                    // Raises the change under the "Max" prefixed string for field 10.
                    OnPropertyChanged("MaxSPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_");
                }
            }
        }
        /// <summary>
        /// Min SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_
        /// </summary>
        public double SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_Min
        {
            get { return min_SPDIF_TX_UD_LEFT__10; }
            set
            {
                // The guard prevents redundant events when the same Min is assigned again during
                // initialisation or binding.
                if (min_SPDIF_TX_UD_LEFT__10 != value)
                {
                    min_SPDIF_TX_UD_LEFT__10 = value;
                    // Listeners on "MinSPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_" learn the Min
                    // changed.
                    OnPropertyChanged("MinSPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_");
                }
            }
        }

        /// <summary>
        /// Stores the Res number for register field 10 as a double with no derivation or validation
        /// here.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_Res
        {
            get { return res_SPDIF_TX_UD_LEFT__10; }
            set
            {
                if (res_SPDIF_TX_UD_LEFT__10 != value)
                {
                    // Written before the event so handlers reading Res see the update.
                    res_SPDIF_TX_UD_LEFT__10 = value;
                    OnPropertyChanged("ResSPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_");
                }
            }
        }

        /// <summary>
        /// Current value of field 10; any double is kept, including values outside the Min to Max
        /// span.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT
        {
            get { return SPDIF_TX_UD_LEFT__10; }
            set
            {
                // Exact double comparison; a NaN written here always passes, because NaN != NaN is
                // true.
                if (SPDIF_TX_UD_LEFT__10 != value)
                {
                    SPDIF_TX_UD_LEFT__10 = value;
                    // Notification string uses the "SigmaDSPRegister" prefix for field 10.
                    OnPropertyChanged("SigmaDSPRegisterSPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_");
                }
            }
        }


        /// <summary>
        /// Max SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_
        /// </summary>
        public double SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Max
        {
            // The getter returns the backing field unchanged.
            get { return max_SPDIF_TX_UD_LEFT__11; }
            set
            {
                // Skips the write and event when the value is unchanged, keeping notifications to
                // real edits.
                if (max_SPDIF_TX_UD_LEFT__11 != value)
                {
                    max_SPDIF_TX_UD_LEFT__11 = value;
                    // Fires under the "Max" prefixed name for field 11, the last LEFT user-data
                    // field in this file.
                    OnPropertyChanged("MaxSPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_");
                }
            }
        }
        /// <summary>
        /// Min SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_
        /// </summary>
        public double SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Min
        {
            get { return min_SPDIF_TX_UD_LEFT__11; }
            set
            {
                // Equal values, including 0.0 against -0.0, are treated as no change.
                if (min_SPDIF_TX_UD_LEFT__11 != value)
                {
                    min_SPDIF_TX_UD_LEFT__11 = value;
                    // Notification for the Min of field 11.
                    OnPropertyChanged("MinSPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_");
                }
            }
        }

        /// <summary>
        /// Res number for field 11; nothing in this file reads it apart from its own getter.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Res
        {
            get { return res_SPDIF_TX_UD_LEFT__11; }
            set
            {
                if (res_SPDIF_TX_UD_LEFT__11 != value)
                {
                    // The setter takes any double; a Res of zero is stored like any other value.
                    res_SPDIF_TX_UD_LEFT__11 = value;
                    OnPropertyChanged("ResSPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_");
                }
            }
        }

        /// <summary>
        /// Current value of LEFT field 11, stored as given with no clamping to Min or Max.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT
        {
            get { return SPDIF_TX_UD_LEFT__11; }
            set
            {
                if (SPDIF_TX_UD_LEFT__11 != value)
                {
                    SPDIF_TX_UD_LEFT__11 = value;
                    // Raised only after the stored value actually changes.
                    OnPropertyChanged("SigmaDSPRegisterSPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_");
                }
            }
        }


        /// <summary>
        /// Max SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Max
        {
            // From here the same pattern repeats for the RIGHT user-data fields 0 to 11; each has
            // its own backing fields, shared with no other field.
            get { return max_SPDIF_TX_UD_RIGHT__0; }
            set
            {
                // A Max of 255 written twice raises one notification; the second write fails this
                // test.
                if (max_SPDIF_TX_UD_RIGHT__0 != value)
                {
                    max_SPDIF_TX_UD_RIGHT__0 = value;
                    // Subscribers keyed on the "Max" prefixed RIGHT field 0 string are informed.
                    OnPropertyChanged("MaxSPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }
        /// <summary>
        /// Min SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get { return min_SPDIF_TX_UD_RIGHT__0; }
            set
            {
                // Guard compares with the stored Min; identical input leaves state and listeners
                // untouched.
                if (min_SPDIF_TX_UD_RIGHT__0 != value)
                {
                    min_SPDIF_TX_UD_RIGHT__0 = value;
                    // Notifies under the "Min" prefixed name for RIGHT field 0.
                    OnPropertyChanged("MinSPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Res number for RIGHT field 0, kept independent of the field's Min, Max and value.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get { return res_SPDIF_TX_UD_RIGHT__0; }
            set
            {
                if (res_SPDIF_TX_UD_RIGHT__0 != value)
                {
                    res_SPDIF_TX_UD_RIGHT__0 = value;
                    OnPropertyChanged("ResSPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Current value of RIGHT field 0; writes do not consult the Min or Max properties.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT
        {
            get { return SPDIF_TX_UD_RIGHT__0; }
            set
            {
                // Only a value that differs from the stored one proceeds to assignment.
                if (SPDIF_TX_UD_RIGHT__0 != value)
                {
                    SPDIF_TX_UD_RIGHT__0 = value;
                    // The "SigmaDSPRegister" prefixed string is the one listeners need for value
                    // changes.
                    OnPropertyChanged("SigmaDSPRegisterSPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }


        /// <summary>
        /// Max SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get { return max_SPDIF_TX_UD_RIGHT__1; }
            set
            {
                // For example, replacing 8 with 9 passes, while replacing 8 with 8 returns at
                // once.
                if (max_SPDIF_TX_UD_RIGHT__1 != value)
                {
                    max_SPDIF_TX_UD_RIGHT__1 = value;
                    OnPropertyChanged("MaxSPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }
        /// <summary>
        /// Min SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get { return min_SPDIF_TX_UD_RIGHT__1; }
            set
            {
                if (min_SPDIF_TX_UD_RIGHT__1 != value)
                {
                    // Overwrites the stored Min for RIGHT field 1; no history is kept.
                    min_SPDIF_TX_UD_RIGHT__1 = value;
                    OnPropertyChanged("MinSPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Res number for RIGHT field 1, stored as a double.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get { return res_SPDIF_TX_UD_RIGHT__1; }
            set
            {
                if (res_SPDIF_TX_UD_RIGHT__1 != value)
                {
                    res_SPDIF_TX_UD_RIGHT__1 = value;
                    OnPropertyChanged("ResSPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Current value of RIGHT field 1, with no range enforcement in the setter.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT
        {
            get { return SPDIF_TX_UD_RIGHT__1; }
            set
            {
                if (SPDIF_TX_UD_RIGHT__1 != value)
                {
                    SPDIF_TX_UD_RIGHT__1 = value;
                    // Change notification for the value of RIGHT field 1.
                    OnPropertyChanged("SigmaDSPRegisterSPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }


        /// <summary>
        /// Max SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get { return max_SPDIF_TX_UD_RIGHT__2; }
            set
            {
                // Exact inequality test; tiny differences such as 1e-12 still count as a change.
                if (max_SPDIF_TX_UD_RIGHT__2 != value)
                {
                    max_SPDIF_TX_UD_RIGHT__2 = value;
                    OnPropertyChanged("MaxSPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }
        /// <summary>
        /// Min SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get { return min_SPDIF_TX_UD_RIGHT__2; }
            set
            {
                if (min_SPDIF_TX_UD_RIGHT__2 != value)
                {
                    // Assignment precedes the event so bound readers see the new Min.
                    min_SPDIF_TX_UD_RIGHT__2 = value;
                    OnPropertyChanged("MinSPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Res number for RIGHT field 2.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get { return res_SPDIF_TX_UD_RIGHT__2; }
            set
            {
                if (res_SPDIF_TX_UD_RIGHT__2 != value)
                {
                    res_SPDIF_TX_UD_RIGHT__2 = value;
                    OnPropertyChanged("ResSPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Current value of RIGHT field 2; reads are side-effect free.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT
        {
            get { return SPDIF_TX_UD_RIGHT__2; }
            set
            {
                if (SPDIF_TX_UD_RIGHT__2 != value)
                {
                    SPDIF_TX_UD_RIGHT__2 = value;
                    OnPropertyChanged("SigmaDSPRegisterSPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }


        /// <summary>
        /// Max SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get { return max_SPDIF_TX_UD_RIGHT__3; }
            set
            {
                // Identical Max writes do not raise events, so views are not redrawn without
                // reason.
                if (max_SPDIF_TX_UD_RIGHT__3 != value)
                {
                    max_SPDIF_TX_UD_RIGHT__3 = value;
                    OnPropertyChanged("MaxSPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }
        /// <summary>
        /// Min SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get { return min_SPDIF_TX_UD_RIGHT__3; }
            set
            {
                if (min_SPDIF_TX_UD_RIGHT__3 != value)
                {
                    min_SPDIF_TX_UD_RIGHT__3 = value;
                    OnPropertyChanged("MinSPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Res number for RIGHT field 3, unrelated to any other property here.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get { return res_SPDIF_TX_UD_RIGHT__3; }
            set
            {
                if (res_SPDIF_TX_UD_RIGHT__3 != value)
                {
                    res_SPDIF_TX_UD_RIGHT__3 = value;
                    OnPropertyChanged("ResSPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Current value of RIGHT field 3, stored as given.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT
        {
            get { return SPDIF_TX_UD_RIGHT__3; }
            set
            {
                if (SPDIF_TX_UD_RIGHT__3 != value)
                {
                    SPDIF_TX_UD_RIGHT__3 = value;
                    OnPropertyChanged("SigmaDSPRegisterSPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }


        /// <summary>
        /// Max SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get { return max_SPDIF_TX_UD_RIGHT__4; }
            set
            {
                // Unchanged input ends the setter with no effect.
                if (max_SPDIF_TX_UD_RIGHT__4 != value)
                {
                    max_SPDIF_TX_UD_RIGHT__4 = value;
                    OnPropertyChanged("MaxSPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }
        /// <summary>
        /// Min SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get { return min_SPDIF_TX_UD_RIGHT__4; }
            set
            {
                if (min_SPDIF_TX_UD_RIGHT__4 != value)
                {
                    min_SPDIF_TX_UD_RIGHT__4 = value;
                    OnPropertyChanged("MinSPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Res number for RIGHT field 4.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get { return res_SPDIF_TX_UD_RIGHT__4; }
            set
            {
                if (res_SPDIF_TX_UD_RIGHT__4 != value)
                {
                    res_SPDIF_TX_UD_RIGHT__4 = value;
                    OnPropertyChanged("ResSPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Current value of RIGHT field 4; writes skip range checks against its Min and Max.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT
        {
            get { return SPDIF_TX_UD_RIGHT__4; }
            set
            {
                if (SPDIF_TX_UD_RIGHT__4 != value)
                {
                    SPDIF_TX_UD_RIGHT__4 = value;
                    OnPropertyChanged("SigmaDSPRegisterSPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }


        /// <summary>
        /// Max SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get { return max_SPDIF_TX_UD_RIGHT__5; }
            set
            {
                // Proceeds only when the Max actually differs from the stored one.
                if (max_SPDIF_TX_UD_RIGHT__5 != value)
                {
                    max_SPDIF_TX_UD_RIGHT__5 = value;
                    OnPropertyChanged("MaxSPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }
        /// <summary>
        /// Min SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get { return min_SPDIF_TX_UD_RIGHT__5; }
            set
            {
                if (min_SPDIF_TX_UD_RIGHT__5 != value)
                {
                    min_SPDIF_TX_UD_RIGHT__5 = value;
                    OnPropertyChanged("MinSPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Res number for RIGHT field 5.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get { return res_SPDIF_TX_UD_RIGHT__5; }
            set
            {
                if (res_SPDIF_TX_UD_RIGHT__5 != value)
                {
                    res_SPDIF_TX_UD_RIGHT__5 = value;
                    OnPropertyChanged("ResSPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Current value of RIGHT field 5.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT
        {
            get { return SPDIF_TX_UD_RIGHT__5; }
            set
            {
                if (SPDIF_TX_UD_RIGHT__5 != value)
                {
                    SPDIF_TX_UD_RIGHT__5 = value;
                    OnPropertyChanged("SigmaDSPRegisterSPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }


        /// <summary>
        /// Max SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get { return max_SPDIF_TX_UD_RIGHT__6; }
            set
            {
                // Same guard as the other setters; NaN always counts as a change.
                if (max_SPDIF_TX_UD_RIGHT__6 != value)
                {
                    max_SPDIF_TX_UD_RIGHT__6 = value;
                    OnPropertyChanged("MaxSPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }
        /// <summary>
        /// Min SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get { return min_SPDIF_TX_UD_RIGHT__6; }
            set
            {
                if (min_SPDIF_TX_UD_RIGHT__6 != value)
                {
                    min_SPDIF_TX_UD_RIGHT__6 = value;
                    OnPropertyChanged("MinSPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Res number for RIGHT field 6.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get { return res_SPDIF_TX_UD_RIGHT__6; }
            set
            {
                if (res_SPDIF_TX_UD_RIGHT__6 != value)
                {
                    res_SPDIF_TX_UD_RIGHT__6 = value;
                    OnPropertyChanged("ResSPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Current value of RIGHT field 6.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT
        {
            get { return SPDIF_TX_UD_RIGHT__6; }
            set
            {
                if (SPDIF_TX_UD_RIGHT__6 != value)
                {
                    SPDIF_TX_UD_RIGHT__6 = value;
                    OnPropertyChanged("SigmaDSPRegisterSPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }


        /// <summary>
        /// Max SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get { return max_SPDIF_TX_UD_RIGHT__7; }
            set
            {
                // Writes and notifies only on a real change to the Max.
                if (max_SPDIF_TX_UD_RIGHT__7 != value)
                {
                    max_SPDIF_TX_UD_RIGHT__7 = value;
                    OnPropertyChanged("MaxSPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }
        /// <summary>
        /// Min SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get { return min_SPDIF_TX_UD_RIGHT__7; }
            set
            {
                if (min_SPDIF_TX_UD_RIGHT__7 != value)
                {
                    min_SPDIF_TX_UD_RIGHT__7 = value;
                    OnPropertyChanged("MinSPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Res number for RIGHT field 7.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get { return res_SPDIF_TX_UD_RIGHT__7; }
            set
            {
                if (res_SPDIF_TX_UD_RIGHT__7 != value)
                {
                    res_SPDIF_TX_UD_RIGHT__7 = value;
                    OnPropertyChanged("ResSPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Current value of RIGHT field 7.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT
        {
            get { return SPDIF_TX_UD_RIGHT__7; }
            set
            {
                if (SPDIF_TX_UD_RIGHT__7 != value)
                {
                    SPDIF_TX_UD_RIGHT__7 = value;
                    OnPropertyChanged("SigmaDSPRegisterSPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }


        /// <summary>
        /// Max SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get { return max_SPDIF_TX_UD_RIGHT__8; }
            set
            {
                // A repeated Max for RIGHT field 8 is dropped here.
                if (max_SPDIF_TX_UD_RIGHT__8 != value)
                {
                    max_SPDIF_TX_UD_RIGHT__8 = value;
                    OnPropertyChanged("MaxSPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }
        /// <summary>
        /// Min SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get { return min_SPDIF_TX_UD_RIGHT__8; }
            set
            {
                if (min_SPDIF_TX_UD_RIGHT__8 != value)
                {
                    min_SPDIF_TX_UD_RIGHT__8 = value;
                    OnPropertyChanged("MinSPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Res number for RIGHT field 8.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get { return res_SPDIF_TX_UD_RIGHT__8; }
            set
            {
                if (res_SPDIF_TX_UD_RIGHT__8 != value)
                {
                    res_SPDIF_TX_UD_RIGHT__8 = value;
                    OnPropertyChanged("ResSPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Current value of RIGHT field 8.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT
        {
            get { return SPDIF_TX_UD_RIGHT__8; }
            set
            {
                if (SPDIF_TX_UD_RIGHT__8 != value)
                {
                    SPDIF_TX_UD_RIGHT__8 = value;
                    OnPropertyChanged("SigmaDSPRegisterSPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }


        /// <summary>
        /// Max SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get { return max_SPDIF_TX_UD_RIGHT__9; }
            set
            {
                // The equality check keeps two-way bindings from echoing events.
                if (max_SPDIF_TX_UD_RIGHT__9 != value)
                {
                    max_SPDIF_TX_UD_RIGHT__9 = value;
                    OnPropertyChanged("MaxSPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }
        /// <summary>
        /// Min SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get { return min_SPDIF_TX_UD_RIGHT__9; }
            set
            {
                if (min_SPDIF_TX_UD_RIGHT__9 != value)
                {
                    min_SPDIF_TX_UD_RIGHT__9 = value;
                    OnPropertyChanged("MinSPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Res number for RIGHT field 9.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get { return res_SPDIF_TX_UD_RIGHT__9; }
            set
            {
                if (res_SPDIF_TX_UD_RIGHT__9 != value)
                {
                    res_SPDIF_TX_UD_RIGHT__9 = value;
                    OnPropertyChanged("ResSPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Current value of RIGHT field 9.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT
        {
            get { return SPDIF_TX_UD_RIGHT__9; }
            set
            {
                if (SPDIF_TX_UD_RIGHT__9 != value)
                {
                    SPDIF_TX_UD_RIGHT__9 = value;
                    OnPropertyChanged("SigmaDSPRegisterSPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }


        /// <summary>
        /// Max SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get { return max_SPDIF_TX_UD_RIGHT__10; }
            set
            {
                // Unchanged Max values for RIGHT field 10 cause no event.
                if (max_SPDIF_TX_UD_RIGHT__10 != value)
                {
                    max_SPDIF_TX_UD_RIGHT__10 = value;
                    OnPropertyChanged("MaxSPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }
        /// <summary>
        /// Min SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get { return min_SPDIF_TX_UD_RIGHT__10; }
            set
            {
                if (min_SPDIF_TX_UD_RIGHT__10 != value)
                {
                    min_SPDIF_TX_UD_RIGHT__10 = value;
                    OnPropertyChanged("MinSPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Res number for RIGHT field 10.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get { return res_SPDIF_TX_UD_RIGHT__10; }
            set
            {
                if (res_SPDIF_TX_UD_RIGHT__10 != value)
                {
                    res_SPDIF_TX_UD_RIGHT__10 = value;
                    OnPropertyChanged("ResSPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Current value of RIGHT field 10.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT
        {
            get { return SPDIF_TX_UD_RIGHT__10; }
            set
            {
                if (SPDIF_TX_UD_RIGHT__10 != value)
                {
                    SPDIF_TX_UD_RIGHT__10 = value;
                    OnPropertyChanged("SigmaDSPRegisterSPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }


        /// <summary>
        /// Max SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get { return max_SPDIF_TX_UD_RIGHT__11; }
            set
            {
                // Guard for the Max of RIGHT field 11, the last RIGHT field in this file.
                if (max_SPDIF_TX_UD_RIGHT__11 != value)
                {
                    max_SPDIF_TX_UD_RIGHT__11 = value;
                    OnPropertyChanged("MaxSPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }
        /// <summary>
        /// Min SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get { return min_SPDIF_TX_UD_RIGHT__11; }
            set
            {
                if (min_SPDIF_TX_UD_RIGHT__11 != value)
                {
                    min_SPDIF_TX_UD_RIGHT__11 = value;
                    OnPropertyChanged("MinSPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Res number for RIGHT field 11.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get { return res_SPDIF_TX_UD_RIGHT__11; }
            set
            {
                if (res_SPDIF_TX_UD_RIGHT__11 != value)
                {
                    res_SPDIF_TX_UD_RIGHT__11 = value;
                    OnPropertyChanged("ResSPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }

        /// <summary>
        /// Current value of RIGHT field 11; any double is accepted.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT
        {
            get { return SPDIF_TX_UD_RIGHT__11; }
            set
            {
                if (SPDIF_TX_UD_RIGHT__11 != value)
                {
                    SPDIF_TX_UD_RIGHT__11 = value;
                    OnPropertyChanged("SigmaDSPRegisterSPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_");
                }
            }
        }


        /// <summary>
        /// Max SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_
        /// </summary>
        public double SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Max
        {
            // The same pattern continues for the VB LEFT fields, starting at field 0 with its own
            // backing fields.
            get { return max_SPDIF_TX_VB_LEFT__0; }
            set
            {
                // A differing value such as 1 replacing 0 passes; the same value returns early.
                if (max_SPDIF_TX_VB_LEFT__0 != value)
                {
                    max_SPDIF_TX_VB_LEFT__0 = value;
                    // Subscribers keyed on the "Max" prefixed VB LEFT field 0 string are informed.
                    OnPropertyChanged("MaxSPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_");
                }
            }
        }
        /// <summary>
        /// Min SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_
        /// </summary>
        public double SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Min
        {
            get { return min_SPDIF_TX_VB_LEFT__0; }
            set
            {
                if (min_SPDIF_TX_VB_LEFT__0 != value)
                {
                    min_SPDIF_TX_VB_LEFT__0 = value;
                    OnPropertyChanged("MinSPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_");
                }
            }
        }

        /// <summary>
        /// Res number for VB LEFT field 0.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Res
        {
            get { return res_SPDIF_TX_VB_LEFT__0; }
            set
            {
                if (res_SPDIF_TX_VB_LEFT__0 != value)
                {
                    res_SPDIF_TX_VB_LEFT__0 = value;
                    OnPropertyChanged("ResSPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_");
                }
            }
        }

        /// <summary>
        /// Current value of VB LEFT field 0, stored without comparison to Min or Max.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT
        {
            get { return SPDIF_TX_VB_LEFT__0; }
            set
            {
                if (SPDIF_TX_VB_LEFT__0 != value)
                {
                    SPDIF_TX_VB_LEFT__0 = value;
                    // Notification under the "SigmaDSPRegister" prefixed name for VB LEFT field 0.
                    OnPropertyChanged("SigmaDSPRegisterSPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_");
                }
            }
        }


        /// <summary>
        /// Max SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_
        /// </summary>
        public double SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Max
        {
            get { return max_SPDIF_TX_VB_LEFT__1; }
            set
            {
                if (max_SPDIF_TX_VB_LEFT__1 != value)
                {
                    max_SPDIF_TX_VB_LEFT__1 = value;
                    OnPropertyChanged("MaxSPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_");
                }
            }
        }
        /// <summary>
        /// Min SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_
        /// </summary>
        public double SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Min
        {
            get { return min_SPDIF_TX_VB_LEFT__1; }
            set
            {
                if (min_SPDIF_TX_VB_LEFT__1 != value)
                {
                    min_SPDIF_TX_VB_LEFT__1 = value;
                    OnPropertyChanged("MinSPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_");
                }
            }
        }

        /// <summary>
        /// Res number for VB LEFT field 1.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Res
        {
            get { return res_SPDIF_TX_VB_LEFT__1; }
            set
            {
                if (res_SPDIF_TX_VB_LEFT__1 != value)
                {
                    res_SPDIF_TX_VB_LEFT__1 = value;
                    OnPropertyChanged("ResSPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_");
                }
            }
        }

        /// <summary>
        /// Current value of VB LEFT field 1.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT
        {
            get { return SPDIF_TX_VB_LEFT__1; }
            set
            {
                if (SPDIF_TX_VB_LEFT__1 != value)
                {
                    SPDIF_TX_VB_LEFT__1 = value;
                    OnPropertyChanged("SigmaDSPRegisterSPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_");
                }
            }
        }


        /// <summary>
        /// Max SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_
        /// </summary>
        public double SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Max
        {
            // Returns the stored Max for VB LEFT field 2.
            get { return max_SPDIF_TX_VB_LEFT__2; }
            set
            {
                // Skips the write when the Max of VB LEFT field 2 is unchanged.
                if (max_SPDIF_TX_VB_LEFT__2 != value)
                {
                    max_SPDIF_TX_VB_LEFT__2 = value;
                    // Raised once per real change, under the "Max" prefixed string for VB LEFT
                    // field 2.
                    OnPropertyChanged("MaxSPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_");
                }
            }
        }
    }
}
