/*
 * Holds change-notifying double properties for the SPDIF_RX_CS_RIGHT registers 4 through 11 and
 * the SPDIF_RX_PB_LEFT registers 0 through 9. Each register has four properties: _Max, _Min, _Res
 * and one with no suffix. Each property reads and writes only the field of the same name with a
 * leading underscore, and no property reads another's field. Every setter runs the same three
 * steps: compare the incoming value with the stored one, then, only if they differ, store it and
 * call OnPropertyChanged with the property's exact name. No call order is required between
 * properties or registers.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        #region | Properties |

        /// <summary>
        /// Stored exactly as written. The setter takes any double and never compares it with the
        /// _Min, _Res or unsuffixed property of register 4, so keeping _Min at or below _Max is up
        /// to whoever assigns these values.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Max
        {
            get
            {
                // A read has no side effects and raises no notification. Only a setter that gets
                // past its guard reaches OnPropertyChanged.
                return this._SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Max;
            }
            set
            {
                // The != guard skips both the store and the notification when the value is
                // unchanged. Starting from 1.0, writing 2.0, 2.0 and then 3.0 stores and notifies
                // twice, because the middle write equals the value already held.
                if (this._SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Max != value)
                {
                    // The field is assigned before OnPropertyChanged is called, so a listener that
                    // reads this property while handling the notification sees the new value. With
                    // the two lines swapped, it would read the old one.
                    this._SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Max = value;
                    // The literal must match the property name exactly, because
                    // INotifyPropertyChanged consumers such as data bindings identify the changed
                    // property by this string. The compiler does not check the literal, so
                    // renaming the property means editing both.
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Negatives, infinities and NaN are all accepted. No setter here applies a range check of
        /// its own.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Min
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Min;
            }
            set
            {
                // Double comparison treats -0.0 and 0.0 as equal. Writing -0.0 over a stored 0.0
                // therefore fails this test, the field keeps 0.0 and nothing is announced.
                if (this._SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Min != value)
                {
                    this._SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Min = value;
                    // If OnPropertyChanged throws, the assignment above has already happened, so
                    // the field holds the new value even though the call did not finish.
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Held as a plain double like its three siblings. No accessor here divides by it or rounds
        /// to it, so a zero stored here causes no arithmetic error within these accessors.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Res
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Res;
            }
            set
            {
                // Any difference in the resulting double counts as a change. 1.0 + 1e-17 evaluates
                // to exactly 1.0 and is ignored over a stored 1.0, while 1.0000000000000002, the
                // next double, is stored and announced.
                if (this._SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Res != value)
                {
                    this._SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// The fourth member of the register 4 group follows the same compare, store and notify
        /// order, and it is not computed from _Max, _Min or _Res.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT;
            }
            set
            {
                // NaN never equals anything, itself included. Once the field holds NaN, each
                // further NaN write passes this test, reassigns NaN and raises another
                // notification.
                if (this._SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT != value)
                {
                    this._SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT = value;
                    // Only the name is passed, so listeners learn the new value by reading the
                    // property, which the assignment just above has already updated.
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_4_reg_SPDIF_RX_CS_RIGHT");
                }
            }
        }

        /// <summary>
        /// Register 5 repeats register 4's shape. Adding a register to this set means writing four
        /// such properties, each with its own underscore-prefixed field and a matching name
        /// literal.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Max
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Max;
            }
            set
            {
                // Integer arguments are converted to double before this comparison. Assigning 5
                // over a stored 5.0 is no change and raises nothing.
                if (this._SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Max != value)
                {
                    this._SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Max = value;
                    // If this line passed another register's name, such as the _4 name, listeners
                    // would be told the wrong property changed and would not refresh this one.
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// A _Min above _Max is not rejected. Storing 10 here while _Max holds 5 succeeds and
        /// notifies like any other change.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Min
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Min;
            }
            set
            {
                // Positive and negative infinity each equal themselves. Repeating
                // double.PositiveInfinity notifies once and, unlike NaN, does not fire again.
                if (this._SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Min != value)
                {
                    this._SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Register 5's _Res has its own field, separate from register 4's. Each index keeps its
        /// own value even when all of them hold the same number.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Res
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Res;
            }
            set
            {
                // double.Epsilon differs from 0.0, so writing it over a stored zero passes this
                // guard and notifies, even though it is the smallest positive double.
                if (this._SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Res != value)
                {
                    this._SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// The four members of a group are stored independently. The order in which they are
        /// assigned changes only the order of the notifications, not what each property ends up
        /// holding.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT;
            }
            set
            {
                // If a handler reacting to this notification sets the same property again, the
                // guard stops the re-entry only when it writes the value just stored. A different
                // value starts another nested notification.
                if (this._SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT != value)
                {
                    this._SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_5_reg_SPDIF_RX_CS_RIGHT");
                }
            }
        }

        /// <summary>
        /// A long above 2^53 loses precision on conversion. Assigning 9007199254740993 (2^53 + 1)
        /// over a stored 9007199254740992.0 converts to that same double and is treated as no
        /// change.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Max
        {
            get
            {
                // Double is a value type, so callers get a copy and cannot alter the field through
                // what the getter returns. Only the setter below changes it.
                return this._SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Max;
            }
            set
            {
                if (this._SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Max != value)
                {
                    this._SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Setting _Min and _Max of a register to the same number is accepted. Nothing here treats
        /// an empty or inverted range specially.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Min
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Min;
            }
            set
            {
                // Starting from 0.0, writing -3.5 passes this test and is stored and announced.
                // Writing -3.5 again is then skipped.
                if (this._SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Min != value)
                {
                    this._SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// A negative _Res is stored like any other value, because its sign is not checked.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Res
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Res;
            }
            set
            {
                if (this._SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Res != value)
                {
                    // Within these accessors, this assignment is the only place register 6's _Res
                    // field is written, so every change made through the property passes the guard
                    // above it.
                    this._SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// double.MaxValue and double.PositiveInfinity are different values, so moving from one to
        /// the other counts as a change and notifies.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT;
            }
            set
            {
                if (this._SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT != value)
                {
                    this._SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT = value;
                    // The literal ends in _RIGHT with no suffix. Appending _Max or another suffix
                    // by mistake would notify a sibling property instead of this one.
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_6_reg_SPDIF_RX_CS_RIGHT");
                }
            }
        }

        /// <summary>
        /// Register 7 starts a new group of four. No member reads register 6's fields, so the
        /// groups can be set in any order.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Max
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Max;
            }
            set
            {
                // Values that come out as the same double compare equal whatever arithmetic
                // produced them. For example, 0.5 + 0.25 is exactly 0.75, so writing it over a
                // stored 0.75 is skipped.
                if (this._SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Max != value)
                {
                    this._SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// As with every _Min here, the value is not checked against the matching unsuffixed
        /// property, so that property may hold a number below it.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Min
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Min;
            }
            set
            {
                if (this._SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Min != value)
                {
                    this._SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Min = value;
                    // OnPropertyChanged is called inline, so whatever it does finishes before this
                    // setter returns to its caller.
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Each getter returns only its own field, so reading _Res does not depend on any earlier
        /// write to _Max or _Min.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Res
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Res;
            }
            set
            {
                // 0.1 + 0.2 evaluates to 0.30000000000000004, a different double from 0.3. Writing
                // it over a stored 0.3 counts as a change and notifies.
                if (this._SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Res != value)
                {
                    this._SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT_Res");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT;
            }
            set
            {
                // A float argument widens to double exactly. 0.1f becomes 0.100000001490116...,
                // which differs from a stored 0.1 and counts as a change.
                if (this._SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT != value)
                {
                    this._SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_7_reg_SPDIF_RX_CS_RIGHT");
                }
            }
        }

        /// <summary>
        /// The CS_RIGHT groups here run from index 4 to 11 with no index skipped. Register 8
        /// follows the same four-property pattern as the others.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Max
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Max;
            }
            set
            {
                // 1e16 + 1 rounds to 1e16 as a double, so adding one to a stored 1e16 and writing
                // the result back is seen as no change.
                if (this._SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Max != value)
                {
                    this._SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Max");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Min
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Min;
            }
            set
            {
                if (this._SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Min != value)
                {
                    this._SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Min = value;
                    // Each name literal has its own index, so a change to register 8's _Min
                    // notifies only that name, never register 7's or register 9's.
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Min");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Res
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Res;
            }
            set
            {
                if (this._SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Res != value)
                {
                    this._SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// The unsuffixed register 8 property shares the class's notification path with the other
        /// properties here. Only the string passed below tells them apart.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT;
            }
            set
            {
                // Three writes of 1.5 in a row raise at most one notification: one if the field
                // held something else before, none if it already held 1.5.
                if (this._SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT != value)
                {
                    this._SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_8_reg_SPDIF_RX_CS_RIGHT");
                }
            }
        }

        /// <summary>
        /// Register 9 follows the same pattern, with a field, an equality guard and a name literal
        /// that must all agree with the property name.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Max
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Max;
            }
            set
            {
                // A decimal has no implicit conversion to double, so code holding a decimal must
                // cast before assigning here. The guard then compares the converted double.
                if (this._SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Max != value)
                {
                    this._SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Max");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Min
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Min;
            }
            set
            {
                if (this._SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Min != value)
                {
                    this._SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// _Res values are kept as entered. Writing 0.001 stores 0.001 and nothing else in the
        /// group changes or is recomputed.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Res
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Res;
            }
            set
            {
                if (this._SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Res != value)
                {
                    this._SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT_Res");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT;
            }
            set
            {
                if (this._SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT != value)
                {
                    this._SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT = value;
                    // The notification comes after the field is updated, so a listener that copies
                    // this value elsewhere copies the new number, not the previous one.
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_9_reg_SPDIF_RX_CS_RIGHT");
                }
            }
        }

        /// <summary>
        /// Register 10's properties are separate from register 9's, even though the accessor code
        /// is identical apart from the index.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Max
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Max;
            }
            set
            {
                if (this._SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Max != value)
                {
                    this._SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Max");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Min
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Min;
            }
            set
            {
                // Assigning -0.0 when the field holds 0.0, or 0.0 when it holds -0.0, is skipped
                // by this test, so the sign of a stored zero can't be changed through the setter.
                if (this._SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Min != value)
                {
                    this._SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Min");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Res
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Res;
            }
            set
            {
                if (this._SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Res != value)
                {
                    this._SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// The unsuffixed register 10 property takes any double, so a value outside the _Min to
        /// _Max range of the same register is stored and announced without complaint.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT;
            }
            set
            {
                if (this._SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT != value)
                {
                    this._SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_10_reg_SPDIF_RX_CS_RIGHT");
                }
            }
        }

        /// <summary>
        /// Register 11 is the highest CS_RIGHT index here. The properties below it switch to the
        /// PB_LEFT registers.
        /// </summary>
        public double SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Max
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Max;
            }
            set
            {
                if (this._SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Max != value)
                {
                    this._SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Max");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Min
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Min;
            }
            set
            {
                if (this._SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Min != value)
                {
                    this._SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Min");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Res
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Res;
            }
            set
            {
                if (this._SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Res != value)
                {
                    this._SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT_Res");
                }
            }
        }

        public double SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT
        {
            get
            {
                return this._SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT;
            }
            set
            {
                if (this._SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT != value)
                {
                    this._SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT = value;
                    // This is the last CS_RIGHT notification in this set. The literal must keep
                    // both the _11 index and the bare _RIGHT ending to match the property.
                    this.OnPropertyChanged("SPDIF_RX_CS_RIGHT_11_reg_SPDIF_RX_CS_RIGHT");
                }
            }
        }

        /// <summary>
        /// From here on, the properties belong to SPDIF_RX_PB_LEFT, indices 0 through 9. They use
        /// the same accessor pattern and share no fields with the CS_RIGHT properties above.
        /// </summary>
        public double SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Max
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Max;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Max != value)
                {
                    this._SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Max = value;
                    // PB_LEFT names differ from CS_RIGHT names in both the field and the literal.
                    // A literal using the CS_RIGHT form here would notify a property in the other
                    // family.
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Max");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Min
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Min;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Min != value)
                {
                    this._SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Min");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Res
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Res;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Res != value)
                {
                    this._SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Register 0's unsuffixed property starts out at whatever value its field holds. The first
        /// write that differs from that value is stored and notifies.
        /// </summary>
        public double SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT;
            }
            set
            {
                // Writing the same value back, as a control might after reading it, takes no
                // branch and raises nothing, so reading and re-writing produces no notification.
                if (this._SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT != value)
                {
                    this._SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_0_reg_SPDIF_RX_PB_LEFT");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Max
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Max;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Max != value)
                {
                    this._SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Max");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Min
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Min;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Min != value)
                {
                    this._SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Min");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Res
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Res;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Res != value)
                {
                    this._SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT_Res");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT != value)
                {
                    this._SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_1_reg_SPDIF_RX_PB_LEFT");
                }
            }
        }

        /// <summary>
        /// Register 2 repeats the same four properties, each compared and announced on its own.
        /// </summary>
        public double SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Max
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Max;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Max != value)
                {
                    this._SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Max");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Min
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Min;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Min != value)
                {
                    this._SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Min");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Res
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Res;
            }
            set
            {
                // Values beyond double.MaxValue arrive as infinity, for example 1e308 * 10. The
                // first such write notifies and repeats are skipped.
                if (this._SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Res != value)
                {
                    this._SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT_Res");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT != value)
                {
                    this._SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_2_reg_SPDIF_RX_PB_LEFT");
                }
            }
        }

        /// <summary>
        /// Register 3's _Max is independent of register 2's, so setting them to different numbers
        /// is normal and both are kept.
        /// </summary>
        public double SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Max
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Max;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Max != value)
                {
                    this._SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Max");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Min
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Min;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Min != value)
                {
                    this._SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Min");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Res
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Res;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Res != value)
                {
                    this._SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// The unsuffixed property takes its value only from this setter. No other accessor here
        /// writes its field.
        /// </summary>
        public double SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT != value)
                {
                    this._SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_3_reg_SPDIF_RX_PB_LEFT");
                }
            }
        }

        /// <summary>
        /// Registers 4 through 9 of PB_LEFT each carry the same four properties, so an index has
        /// the same meaning in each group.
        /// </summary>
        public double SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Max
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Max;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Max != value)
                {
                    this._SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Max");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Min
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Min;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Min != value)
                {
                    this._SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Min = value;
                    // A write that reaches this call has already replaced the old value, which is
                    // not kept anywhere, so listeners cannot recover the previous number from this
                    // class.
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Min");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Res
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Res;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Res != value)
                {
                    this._SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT_Res");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT != value)
                {
                    this._SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_4_reg_SPDIF_RX_PB_LEFT");
                }
            }
        }

        /// <summary>
        /// Register 5's accessors compare with the same != test, so NaN, zero-sign and rounding
        /// behave here as they do for every property above.
        /// </summary>
        public double SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Max
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Max;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Max != value)
                {
                    this._SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Max");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Min
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Min;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Min != value)
                {
                    this._SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Min");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Res
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Res;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Res != value)
                {
                    this._SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT_Res");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT != value)
                {
                    this._SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT = value;
                    // The literal is the only link between this setter and listeners. A typo here
                    // leaves the field updated but no one told under the right name.
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_5_reg_SPDIF_RX_PB_LEFT");
                }
            }
        }

        /// <summary>
        /// Register 6 group. As with every group, the four values can be assigned in any order and
        /// no member is derived from another.
        /// </summary>
        public double SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Max
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Max;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Max != value)
                {
                    this._SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Max");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Min
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Min;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Min != value)
                {
                    this._SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Min");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Res
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Res;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Res != value)
                {
                    this._SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT_Res");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT != value)
                {
                    this._SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_6_reg_SPDIF_RX_PB_LEFT");
                }
            }
        }

        /// <summary>
        /// Register 7's _Max takes whatever double is written. Keeping it consistent with _Min is
        /// left to the code that sets them.
        /// </summary>
        public double SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Max
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Max;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Max != value)
                {
                    this._SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Max");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Min
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Min;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Min != value)
                {
                    this._SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Min");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Res
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Res;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Res != value)
                {
                    this._SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT_Res");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT;
            }
            set
            {
                // Starting from 2.0, writing 2.5 passes this test and notifies once. Writing 2.5 a
                // second time is skipped, so a double write produces one event.
                if (this._SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT != value)
                {
                    this._SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_7_reg_SPDIF_RX_PB_LEFT");
                }
            }
        }

        /// <summary>
        /// Register 8 group. Its fields are separate from register 9's below, though the code
        /// differs only in the index.
        /// </summary>
        public double SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Max
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Max;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Max != value)
                {
                    this._SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Max");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Min
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Min;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Min != value)
                {
                    this._SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Min");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Res
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Res;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Res != value)
                {
                    this._SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT_Res");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT != value)
                {
                    this._SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_8_reg_SPDIF_RX_PB_LEFT");
                }
            }
        }

        /// <summary>
        /// Register 9 is the last PB_LEFT index here. Its four properties close the set with the
        /// same compare, store and notify sequence.
        /// </summary>
        public double SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Max
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Max;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Max != value)
                {
                    this._SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Max = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Max");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Min
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Min;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Min != value)
                {
                    this._SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Min = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Min");
                }
            }
        }

        public double SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Res
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Res;
            }
            set
            {
                // As everywhere here, a _Res of zero or a negative number is stored as given and
                // used by nothing else in these accessors.
                if (this._SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Res != value)
                {
                    this._SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Res = value;
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// The final unsuffixed property is read and written independently of register 9's _Max,
        /// _Min and _Res.
        /// </summary>
        public double SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT
        {
            get
            {
                return this._SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT;
            }
            set
            {
                if (this._SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT != value)
                {
                    this._SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT = value;
                    // This name must stay exactly equal to the property name so that
                    // INotifyPropertyChanged listeners find the change. It is the last
                    // notification in this set.
                    this.OnPropertyChanged("SPDIF_RX_PB_LEFT_9_reg_SPDIF_RX_PB_LEFT");
                }
            }
        }

        #endregion

    }
}
