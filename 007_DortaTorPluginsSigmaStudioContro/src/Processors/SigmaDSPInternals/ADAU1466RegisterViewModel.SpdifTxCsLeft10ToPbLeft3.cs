/*
 * Holds 72 double properties of the ADAU1466 register view model in groups of four: a value plus
 * _Max, _Min and _Res companions. The groups cover SPDIF_TX_CS_LEFT indices 10 and 11,
 * SPDIF_TX_CS_RIGHT indices 0 to 11 and SPDIF_TX_PB_LEFT indices 0 to 3. Every getter returns its
 * backing field as is. Every setter stores the incoming value and calls RaisePropertyChanged with
 * the property's own name, but only when that value differs from the stored one. No setter reads
 * or updates any other property, so the members of a group share no state and may be assigned in
 * any order; nothing here clamps, rounds or validates a value.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals

{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Upper-bound companion of the LEFT_10 value. Changing it leaves
        /// SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT untouched and raises nothing for it. With the
        /// value at 200, lowering Max to 100 keeps the value at 200, and only this property's name
        /// is announced.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Max {
            // Plain field read with no computation, no lazy setup and no notification, so a view
            // may read it as often as it redraws.
            get => _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Max;
            set {
                // Exact double inequality decides whether anything happens. Assigning the stored
                // number again does nothing, which stops a two-way binding from echoing its own
                // write back. Two IEEE cases differ: NaN != NaN is true, so assigning NaN passes
                // on every call and raises each time. Also 0.0 == -0.0, so replacing 0.0 with -0.0
                // is skipped and the field keeps its old sign.
                if (_SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Max != value) {
                    // The field is written before the notification, so any handler that reads the
                    // property back during RaisePropertyChanged gets the new number, not the one
                    // being replaced.
                    _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Max = value;
                    // This literal has to equal the property name character for character, because
                    // listeners match notifications by that string; every setter in this file
                    // passes its own name. If a property is renamed and the literal is not, the
                    // stored value still changes but views bound to the new name are never told.
                    RaisePropertyChanged("SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }
        /// <summary>
        /// Lower-bound companion of the LEFT_10 value, stored and announced like Max. Nothing here
        /// ties the two together: Min 10 with Max 5 is accepted as is, and setting Min does not
        /// move the value.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Min {
            get => _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Min;
            set {
                if (_SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Min != value) {
                    _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Min = value;
                    RaisePropertyChanged("SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }
        /// <summary>
        /// Step companion of the LEFT_10 value. The value setter never snaps to it, so with Res 1
        /// an assignment of 2.5 is kept as 2.5. A Res of 0 or below is stored like any other
        /// number, and no division by it happens in these accessors.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Res {
            get => _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Res;
            set {
                if (_SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Res != value) {
                    _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Res = value;
                    RaisePropertyChanged("SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// The field value itself. Its setter consults none of Max, Min or Res, so any double that
        /// differs from the current one is stored, including values outside the companions' range.
        /// Range and step limits take effect only where the assigning code applies them.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT {
            get => _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT;
            set {
                if (_SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT != value) {
                    _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT = value;
                    RaisePropertyChanged("SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }
        /// <summary>
        /// The LEFT_11 quartet repeats the LEFT_10 layout with separate fields and names. An
        /// assignment to a LEFT_10 member raises nothing under a LEFT_11 name, and the reverse
        /// holds too.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Max {
            get => _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Max;
            set {
                if (_SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Max != value) {
                    _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Max = value;
                    // If RaisePropertyChanged throws, the line above has already stored the new
                    // Max, so the property reports it even though listeners were not all told.
                    // Repeating the same assignment afterwards is then stopped by the guard and
                    // does not retry the notification.
                    RaisePropertyChanged("SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }
        public double SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Min {
            get => _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Min;
            set {
                if (_SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Min != value) {
                    _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Min = value;
                    RaisePropertyChanged("SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }
        public double SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Res {
            get => _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Res;
            set {
                if (_SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Res != value) {
                    _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Res = value;
                    RaisePropertyChanged("SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Traced: with the field at 3, assigning 3 returns at once. Assigning 4 stores 4 and
        /// raises exactly one notification, under SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT.
        /// Listeners watching this group's Max, Min or Res hear nothing from that change.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT {
            get => _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT;
            set {
                if (_SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT != value) {
                    _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT = value;
                    RaisePropertyChanged("SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }
        /// <summary>
        /// The RIGHT quartets run from index 0 to 11, and the index in each property name is all
        /// that separates them. The index inside each notification string has to match its
        /// property's index; a mismatch would store into one group while announcing another group's
        /// name.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Max {
            get => _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Max;
            set {
                // The guard also bounds re-entry. A handler that assigns this property again from
                // inside the notification with the same number is stopped here. One that assigns a
                // different number runs the setter again and raises a second notification before
                // the first call returns.
                if (_SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Max != value) {
                    _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Min {
            get => _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Min;
            set {
                if (_SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Min != value) {
                    _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }
        /// <summary>
        /// Res for RIGHT_0 is only held and announced. No accessor here divides by or rounds with
        /// it, so a Res of 0, a negative Res or NaN is stored without error.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Res {
            get => _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Res;
            set {
                if (_SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Res != value) {
                    _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// The setter returns only after RaisePropertyChanged has returned, so work done inside
        /// that call delays the caller. A loop assigning many different values here pays that cost
        /// once per change, while repeated equal values cost only the comparison.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT {
            get => _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT;
            set {
                if (_SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT != value) {
                    _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Max {
            get => _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Max;
            set {
                if (_SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Max != value) {
                    _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Min {
            get => _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Min;
            set {
                if (_SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Min != value) {
                    _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Res {
            get => _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Res;
            set {
                if (_SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Res != value) {
                    _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Exact comparison means near-equal numbers count as changes. Going from 1.0 to
        /// 1.0000000000000002 stores the new number and raises, even if a view rounds both to the
        /// same text.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT {
            get => _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT;
            set {
                if (_SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT != value) {
                    _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        /// <summary>
        /// Unlike NaN, infinities compare equal to themselves, so assigning double.PositiveInfinity
        /// twice in a row raises only on the first assignment.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Max {
            get => _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Max;
            set {
                if (_SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Max != value) {
                    _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Min {
            get => _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Min;
            set {
                if (_SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Min != value) {
                    _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Res {
            get => _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Res;
            set {
                if (_SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Res != value) {
                    _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// No scaling or conversion is applied on the way in or out. 0.5 written here reads back as
        /// exactly 0.5, the number the last accepted assignment stored.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT {
            get => _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT;
            set {
                if (_SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT != value) {
                    _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        /// <summary>
        /// RIGHT_3 Max is a plain stored number. Raising it from 255 to 511 changes nothing else,
        /// and the value is not re-checked against the new bound.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Max {
            get => _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Max;
            set {
                if (_SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Max != value) {
                    _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Min {
            get => _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Min;
            set {
                if (_SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Min != value) {
                    _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Res {
            get => _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Res;
            set {
                if (_SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Res != value) {
                    _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Worked case: with Min 0, Max 255 and Res 1 in the RIGHT_3 companions, assigning 300.7
        /// here stores 300.7 and raises under this property's name. The companions neither reject
        /// it nor trim it to 255.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT {
            get => _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT;
            set {
                if (_SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT != value) {
                    _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        /// <summary>
        /// Because no setter reads another, setting Max before Min or Min before Max ends in the
        /// same stored state. Between the two assignments a listener may see a pair where Min
        /// exceeds Max, for instance old Min 50 with new Max 20.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Max {
            get => _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Max;
            set {
                if (_SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Max != value) {
                    _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Min {
            get => _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Min;
            set {
                if (_SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Min != value) {
                    _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Res {
            get => _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Res;
            set {
                if (_SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Res != value) {
                    _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Changing a companion never renotifies the value: lowering RIGHT_4 Max announces only the
        /// Max name. A view that shows the value against its range needs the companion names to
        /// redraw the range.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT {
            get => _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT;
            set {
                if (_SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT != value) {
                    _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Max {
            get => _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Max;
            set {
                if (_SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Max != value) {
                    _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Min {
            get => _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Min;
            set {
                if (_SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Min != value) {
                    _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Res {
            get => _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Res;
            set {
                if (_SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Res != value) {
                    _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Reading this property never raises; only a setter call that passes the inequality test
        /// does. A view may therefore poll the getter without producing notifications.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT {
            get => _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT;
            set {
                if (_SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT != value) {
                    _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Max {
            get => _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Max;
            set {
                if (_SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Max != value) {
                    _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Min {
            get => _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Min;
            set {
                if (_SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Min != value) {
                    _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Res {
            get => _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Res;
            set {
                if (_SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Res != value) {
                    _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Negative zero traced for RIGHT_6: if the field holds 0.0 and -0.0 is assigned, the
        /// comparison finds them equal. Nothing is stored and nothing is raised, so a later read
        /// still returns positive zero.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT {
            get => _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT;
            set {
                if (_SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT != value) {
                    _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Max {
            get => _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Max;
            set {
                if (_SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Max != value) {
                    _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Min {
            get => _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Min;
            set {
                if (_SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Min != value) {
                    _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Res {
            get => _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Res;
            set {
                if (_SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Res != value) {
                    _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// NaN traced for RIGHT_7: assigning double.NaN stores it and raises. Assigning NaN again
        /// compares unequal once more, so it stores and raises again; a repeated NaN is the one
        /// repeated value that always produces a notification.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT {
            get => _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT;
            set {
                if (_SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT != value) {
                    _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        /// <summary>
        /// RIGHT_8 Max accepts a number below the current Min, or even NaN. No accessor compares
        /// the companions, so such pairs simply sit in the fields.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Max {
            get => _SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Max;
            set {
                if (_SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Max != value) {
                    _SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Min {
            get => _SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Min;
            set {
                if (_SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Min != value) {
                    _SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Res {
            get => _SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Res;
            set {
                if (_SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Res != value) {
                    _SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// The RIGHT_8 quartet holds four independent fields. Changing one, for example setting Res
        /// to 0, leaves Max, Min and the value exactly as they were.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT {
            get => _SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT;
            set {
                if (_SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT != value) {
                    _SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Max {
            get => _SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Max;
            set {
                if (_SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Max != value) {
                    _SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Min {
            get => _SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Min;
            set {
                if (_SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Min != value) {
                    _SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Res {
            get => _SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Res;
            set {
                if (_SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Res != value) {
                    _SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Round trip for RIGHT_9: if a view writes 12, the setter stores 12 and raises. If the
        /// view then writes 12 again in response, the guard ends the exchange because the numbers
        /// are equal.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT {
            get => _SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT;
            set {
                if (_SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT != value) {
                    _SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_9_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Max {
            get => _SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Max;
            set {
                if (_SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Max != value) {
                    _SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Min {
            get => _SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Min;
            set {
                if (_SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Min != value) {
                    _SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Res {
            get => _SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Res;
            set {
                if (_SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Res != value) {
                    _SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// A rejected assignment leaves no trace. The setter has no else branch, so an equal value
        /// neither records, counts nor raises anything.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT {
            get => _SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT;
            set {
                if (_SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT != value) {
                    _SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_10_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        /// <summary>
        /// As elsewhere, the announcement carries only this name. A view bound to the RIGHT_11
        /// value is not asked to refresh when this bound moves.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Max {
            get => _SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Max;
            set {
                if (_SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Max != value) {
                    _SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Min {
            get => _SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Min;
            set {
                if (_SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Min != value) {
                    _SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }
        public double SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Res {
            get => _SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Res;
            set {
                if (_SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Res != value) {
                    _SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }
        /// <summary>
        /// Last RIGHT quartet. The CS entries in this file cover LEFT indices 10 and 11 and RIGHT
        /// indices 0 through 11.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT {
            get => _SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT;
            set {
                if (_SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT != value) {
                    _SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT = value;
                    RaisePropertyChanged("SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        /// <summary>
        /// The PB_LEFT quartets, indices 0 to 3 here, keep the same four-member layout and
        /// change-only notification as the CS quartets. They share no field or name with them, so
        /// writes to one family never raise under the other's names.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Max {
            get => _SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Max;
            set {
                if (_SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Max != value) {
                    _SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Max = value;
                    RaisePropertyChanged("SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }
        public double SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Min {
            get => _SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Min;
            set {
                if (_SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Min != value) {
                    _SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Min = value;
                    RaisePropertyChanged("SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }
        public double SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Res {
            get => _SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Res;
            set {
                if (_SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Res != value) {
                    _SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Res = value;
                    RaisePropertyChanged("SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// A listener that reads PB_LEFT_0 Max and Min in its handler for this name sees whatever
        /// they hold at that moment. This setter does not snapshot or update them alongside the
        /// value.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT {
            get => _SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT;
            set {
                if (_SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT != value) {
                    _SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT = value;
                    RaisePropertyChanged("SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        public double SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Max {
            get => _SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Max;
            set {
                if (_SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Max != value) {
                    _SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Max = value;
                    RaisePropertyChanged("SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }
        public double SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Min {
            get => _SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Min;
            set {
                if (_SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Min != value) {
                    _SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Min = value;
                    RaisePropertyChanged("SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }
        public double SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Res {
            get => _SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Res;
            set {
                if (_SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Res != value) {
                    _SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Res = value;
                    RaisePropertyChanged("SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Only the value name is raised here, while PB_LEFT_1 Max, Min and Res keep their stored
        /// numbers and stay silent. A change from 2 to 3 therefore produces one notification, not
        /// four.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT {
            get => _SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT;
            set {
                if (_SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT != value) {
                    _SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT = value;
                    RaisePropertyChanged("SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        public double SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Max {
            get => _SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Max;
            set {
                if (_SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Max != value) {
                    _SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Max = value;
                    RaisePropertyChanged("SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }
        public double SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Min {
            get => _SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Min;
            set {
                if (_SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Min != value) {
                    _SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Min = value;
                    RaisePropertyChanged("SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }
        public double SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Res {
            get => _SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Res;
            set {
                if (_SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Res != value) {
                    _SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Res = value;
                    RaisePropertyChanged("SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Assignments are compared against the stored number, not against the last number
        /// announced. After an assignment of 8 and then one of 9, going back to 8 raises again.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT {
            get => _SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT;
            set {
                if (_SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT != value) {
                    _SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT = value;
                    RaisePropertyChanged("SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
        public double SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Max {
            get => _SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Max;
            set {
                if (_SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Max != value) {
                    _SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Max = value;
                    RaisePropertyChanged("SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Max");
                }
            }
        }
        public double SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Min {
            get => _SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Min;
            set {
                if (_SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Min != value) {
                    _SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Min = value;
                    RaisePropertyChanged("SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Min");
                }
            }
        }
        public double SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Res {
            get => _SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Res;
            set {
                if (_SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Res != value) {
                    _SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Res = value;
                    RaisePropertyChanged("SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Res");
                }
            }
        }
        /// <summary>
        /// Last quartet, PB_LEFT_3. Its value setter keeps the same compare, store, then notify
        /// order as every setter above, and its notification string again equals the property name.
        /// </summary>
        public double SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT {
            get => _SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT;
            set {
                if (_SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT != value) {
                    _SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT = value;
                    RaisePropertyChanged("SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT");
                }
            }
        }
    }
}
