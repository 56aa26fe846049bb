/*
 * Defines change-notifying double properties on ADAU1467RegisterViewModel, grouped into regions
 * from SPDIF_TX_CS_LEFT_2 through SPDIF_TX_CS_RIGHT_8. Most regions carry four properties: Max,
 * Min, Res, and a value property named after the register. The LEFT_2 region holds only Res and
 * the value, and the RIGHT_8 region holds only Max. Every setter follows one path: it compares the
 * incoming double with its backing field, and only when they differ assigns it and then calls
 * OnPropertyChanged with the property's own name. The properties share no state, and no setter
 * here checks a value against its Min, Max or Res.
 */
using DortaTor.SigmaStudioFW.Backend;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        #region SPDIF_TX_CS_LEFT_2

        /// <summary>
        /// Res of LEFT_2 accepts any double unchanged; nothing here rounds it or relates it to the
        /// value property that follows.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Res
        {
            // Reading returns the backing field directly, so a getter call never raises a
            // notification and has no side effects.
            get { return _SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Res; }
            set
            {
                // The != test on doubles treats 0.0 and -0.0 as equal, so switching between them
                // leaves the field as it was and raises nothing.
                if (_SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Res != value)
                {
                    // Assigning before notifying means a listener that reads this property inside
                    // its handler already sees the new value; if OnPropertyChanged throws, the new
                    // value stays stored anyway.
                    _SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Res = value;
                    // This literal must spell the property name exactly; after a rename that
                    // misses it, listeners matching on the name stop getting updates with no
                    // compile error.
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Worked case: with 3.0 stored, setting 3.0 fails the comparison and does nothing, while
        /// setting 4.0 stores 4.0 and then makes one OnPropertyChanged call.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT
        {
            get { return _SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT; }
            set
            {
                // NaN never equals itself, so assigning double.NaN passes this check every time
                // and notifies again on each repeated NaN assignment, unlike any other value.
                if (_SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT != value)
                {
                    _SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_2_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_CS_LEFT_3

        /// <summary>
        /// LEFT_3 Max is a standalone stored number: changing it does not re-check or adjust
        /// LEFT_3's Min, Res or value, and no notification is raised for them.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Max
        {
            get { return _SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Max; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Max != value)
                {
                    _SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Max = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min can be set above Max for this register without any error, because neither setter
        /// reads the other property.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Min
        {
            get { return _SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Min != value)
                {
                    _SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Equality is exact to the last bit: with 0.3 stored, assigning 0.1 + 0.2
        /// (0.30000000000000004) counts as a change, is stored and notifies.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Res
        {
            get { return _SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Res != value)
                {
                    _SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Infinities are accepted: the first assignment of double.PositiveInfinity is stored and
        /// notified, and a second identical one compares equal and is ignored.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT
        {
            get { return _SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT != value)
                {
                    _SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_3_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_CS_LEFT_4

        /// <summary>
        /// Each property owns its own backing field, so the order in which callers set Max, Min,
        /// Res and the value changes only the order of notifications, not the stored results.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Max
        {
            get { return _SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Max; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Max != value)
                {
                    _SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Max = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Setting Min to 1.0 twice in a row stores and notifies once; the second call returns with
        /// no effect.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Min
        {
            get { return _SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Min != value)
                {
                    _SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// A listener that writes the value it just received back into this property ends the round
        /// trip here, because the comparison finds nothing changed and no further notification
        /// follows.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Res
        {
            get { return _SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Res != value)
                {
                    _SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// When a block like this is copied for another register, the getter, comparison,
        /// assignment and notification literal each name the index separately, and all four must be
        /// changed together.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT
        {
            get { return _SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT != value)
                {
                    _SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_4_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_CS_LEFT_5

        /// <summary>
        /// With 1.0 stored, assigning 1.0 + 1e-17 rounds to exactly 1.0 in double arithmetic, so
        /// the setter sees no change and raises nothing.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Max
        {
            get { return _SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Max; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Max != value)
                {
                    _SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Max = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Negative values, NaN and infinities pass straight through; the only filter on this
        /// setter is the equality test against the current field.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Min
        {
            get { return _SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Min != value)
                {
                    _SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// The setter returns nothing, so a caller cannot tell whether its write changed anything
        /// except by observing the notification.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Res
        {
            get { return _SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Res != value)
                {
                    _SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// OnPropertyChanged runs inside this setter before it returns, so any work it triggers
        /// happens on the caller's thread in the middle of the assignment.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT
        {
            get { return _SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT != value)
                {
                    _SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_5_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_CS_LEFT_6

        /// <summary>
        /// At most one notification is raised per setter call, and it names only this property; no
        /// related LEFT_6 property is announced alongside it.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Max
        {
            get { return _SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Max; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Max != value)
                {
                    _SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Max = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Any int converts to double exactly, so an integer-valued Min set from an int comes back
        /// unchanged through this getter.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Min
        {
            get { return _SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Min != value)
                {
                    _SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Converting a long above 2^53 can round: 9007199254740993 becomes 9007199254740992 as a
        /// double, and assigning it where 9007199254740992 is already stored raises nothing.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Res
        {
            get { return _SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Res != value)
                {
                    _SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for LEFT_6 is not clamped to LEFT_6 Min or Max; with Min 0 and Max 10, assigning
        /// 25 stores 25 and notifies.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT
        {
            get { return _SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT != value)
                {
                    _SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_6_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_CS_LEFT_7

        /// <summary>
        /// A change to LEFT_7 Max leaves the value already stored in LEFT_7's value property as it
        /// is, even if that value now lies above the new Max.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Max
        {
            get { return _SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Max; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Max != value)
                {
                    _SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Max = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// The comparison happens before the assignment, so an equal value leaves both the field
        /// and the listeners untouched; there is no partial update.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Min
        {
            get { return _SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Min != value)
                {
                    _SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res for LEFT_7 is independent of Min and Max; setting it to 0 or a negative number
        /// stores it like any other double.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Res
        {
            get { return _SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Res != value)
                {
                    _SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// With 0.0 stored, assigning -0.0 compares equal and skips the assignment, so the getter
        /// keeps returning positive zero.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT
        {
            get { return _SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT != value)
                {
                    _SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_7_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_CS_LEFT_8

        /// <summary>
        /// LEFT_8 Max uses the same compare, assign, notify order as every setter in this file;
        /// keeping that order is what lets handlers read the fresh value.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Max
        {
            get { return _SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Max; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Max != value)
                {
                    _SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Max = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// A Min of double.MaxValue or double.MinValue is stored as given; nothing here narrows the
        /// range to what a register could hold.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Min
        {
            get { return _SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Min != value)
                {
                    _SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Repeated writes of one Res value from a polling loop cost one comparison each and raise
        /// a notification only on the first write that differs.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Res
        {
            get { return _SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Res != value)
                {
                    _SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// The LEFT_8 value property reports under its full name; listeners that filter on a
        /// shortened or region name will not match it.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT
        {
            get { return _SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT != value)
                {
                    _SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_8_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_CS_LEFT_9

        /// <summary>
        /// LEFT_9 Max, like all Max properties here, is only stored and announced; any limit it
        /// describes must be applied by code that reads it.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Max
        {
            get { return _SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Max; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Max != value)
                {
                    _SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Max = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Setting Min from 2.0 to 2.5 and back to 2.0 stores and notifies twice, once for each
        /// real change.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Min
        {
            get { return _SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Min != value)
                {
                    _SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// Res here holds the last distinct double assigned; equal assignments in between leave no
        /// trace.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Res
        {
            get { return _SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Res != value)
                {
                    _SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Each getter returns a double by value, so a caller changing its copy does not alter the
        /// stored field.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT
        {
            get { return _SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT != value)
                {
                    _SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_9_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_CS_LEFT_10

        /// <summary>
        /// The LEFT_10 property names differ from LEFT_9's only in the index after
        /// SPDIF_TX_CS_LEFT_, and the notification literals differ the same way.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Max
        {
            get { return _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Max; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Max != value)
                {
                    _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Max = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min and Max for LEFT_10 may both be set to the same number; the setters accept a
        /// single-point range as readily as any other.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Min
        {
            get { return _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Min != value)
                {
                    _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// A subnormal such as 4.9e-324 is distinct from 0.0, so assigning it over a stored zero
        /// counts as a change and notifies.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Res
        {
            get { return _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Res != value)
                {
                    _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Value for LEFT_10 reaches listeners only through OnPropertyChanged in this setter;
        /// writing the backing field directly would change the value without any notification.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT
        {
            get { return _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT != value)
                {
                    _SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_10_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_CS_LEFT_11

        /// <summary>
        /// LEFT_11 has the same four properties as LEFT_3 through LEFT_10, carrying index 11 in
        /// every name and literal.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Max
        {
            get { return _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Max; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Max != value)
                {
                    _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Max = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// With Max 5 and Min 7 both accepted, Min exceeding Max is a state these setters allow and
        /// do not report.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Min
        {
            get { return _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Min != value)
                {
                    _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// If two callers assign the same double to Res in turn, only the call that first changes
        /// the field notifies.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Res
        {
            get { return _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Res != value)
                {
                    _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// The value property's name has no suffix, which separates it from the Max, Min and Res
        /// names that share its prefix.
        /// </summary>
        public double SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT
        {
            get { return _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT; }
            set
            {
                if (_SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT != value)
                {
                    _SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT = value;
                    OnPropertyChanged("SPDIF_TX_CS_LEFT_11_reg_SPDIF_TX_CS_LEFT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_CS_RIGHT_0

        /// <summary>
        /// RIGHT_0 starts the right-channel properties, built on the same pattern as the left ones
        /// but with RIGHT in every name; no setter here reads or writes a LEFT property.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Max
        {
            get { return _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Max; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Max != value)
                {
                    _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Setting a RIGHT_0 Min never updates any LEFT property, so matching left and right limits
        /// must each be set separately.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Min
        {
            get { return _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Min; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Min != value)
                {
                    _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for RIGHT_0 treats 1e-300 and 0.0 as different values, so even a tiny nonzero
        /// assignment over zero is stored and notified.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Res
        {
            get { return _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Res; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Res != value)
                {
                    _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Value for RIGHT_0: assigning 7.0 over 7.0 is ignored, while assigning 7.000000000000001
        /// is stored, because the comparison is exact.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT
        {
            get { return _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT != value)
                {
                    _SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_0_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_CS_RIGHT_1

        /// <summary>
        /// RIGHT_1 Max accepts negative numbers as well, so a Max of -1.0 over a stored 0.0 is
        /// stored and notified.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Max
        {
            get { return _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Max; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Max != value)
                {
                    _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// When Min changes, listeners of RIGHT_1 Max, Res and value hear nothing, since only this
        /// property's name is passed.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Min
        {
            get { return _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Min; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Min != value)
                {
                    _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// The getter computes nothing from Min or Max; it returns exactly the last distinct double
        /// written to Res.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Res
        {
            get { return _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Res; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Res != value)
                {
                    _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Handlers that respond to this notification by setting the same property to an equal
        /// value cause no further notification.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT
        {
            get { return _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT != value)
                {
                    _SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_1_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_CS_RIGHT_2

        /// <summary>
        /// Changing RIGHT_2 Max does not alter the values already stored in the other RIGHT_2
        /// properties.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Max
        {
            get { return _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Max; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Max != value)
                {
                    _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Within RIGHT_2, Min, Max, Res and value can be assigned in any order; each assignment is
        /// checked only against its own previous value.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Min
        {
            get { return _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Min; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Min != value)
                {
                    _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res set from a float widens first: 0.1f becomes 0.10000000149011612, which differs from
        /// a stored 0.1 double and so is stored and notified.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Res
        {
            get { return _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Res; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Res != value)
                {
                    _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// The first assignment to the RIGHT_2 value is compared with whatever the backing field
        /// already holds, and it notifies only if it differs.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT
        {
            get { return _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT != value)
                {
                    _SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_2_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_CS_RIGHT_3

        /// <summary>
        /// A later set of RIGHT_3 Min is not compared against this Max, so the group can hold Min
        /// above Max for as long as callers leave it so.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Max
        {
            get { return _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Max; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Max != value)
                {
                    _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Only the equality test guards this setter; a Min of NaN, once stored, is replaced by the
        /// next assignment, since NaN compares unequal to everything.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Min
        {
            get { return _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Min; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Min != value)
                {
                    _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// With 0.5 stored, setting Res to 0.5 twice and then 0.25 yields exactly one notification,
        /// for the 0.25.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Res
        {
            get { return _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Res; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Res != value)
                {
                    _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Renaming this property requires changing the literal in the setter too; the getter and
        /// setter otherwise compile fine with a stale name.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT
        {
            get { return _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT != value)
                {
                    _SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_3_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_CS_RIGHT_4

        /// <summary>
        /// RIGHT_4 Max is announced only after its field is updated, so reading RIGHT_4 Max from a
        /// handler gives the new limit.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Max
        {
            get { return _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Max; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Max != value)
                {
                    _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// With 3.0 stored, assigning the int 3 counts as no change, since it converts to exactly
        /// 3.0 before the comparison.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Min
        {
            get { return _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Min; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Min != value)
                {
                    _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for RIGHT_4 can become NaN; after that, every further assignment, including NaN
        /// again, stores and notifies.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Res
        {
            get { return _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Res; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Res != value)
                {
                    _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// The RIGHT_4 value keeps its new double if OnPropertyChanged throws, because the
        /// assignment has already completed.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT
        {
            get { return _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT != value)
                {
                    _SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_4_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_CS_RIGHT_5

        /// <summary>
        /// Two writes of different values to RIGHT_5 Max raise two notifications in the order
        /// written, each naming this property.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Max
        {
            get { return _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Max; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Max != value)
                {
                    _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for RIGHT_5 accepts any double, including values outside whatever Max currently
        /// holds.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Min
        {
            get { return _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Min; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Min != value)
                {
                    _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// With 2.0 stored, assigning 2.0000001 to Res is a change and notifies; assigning 2.0
        /// again afterward is another change and notifies too.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Res
        {
            get { return _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Res; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Res != value)
                {
                    _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// If a binding writes the displayed number back after parsing, the field changes only when
        /// parsing produced a different double.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT
        {
            get { return _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT != value)
                {
                    _SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_5_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_CS_RIGHT_6

        /// <summary>
        /// RIGHT_6 Max is independent of RIGHT_5; the regions in this file only group names and
        /// carry no behavior.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Max
        {
            get { return _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Max; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Max != value)
                {
                    _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Assigning 1.5, then 1.5, then 1.25 to Min stores and notifies twice, skipping the middle
        /// call.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Min
        {
            get { return _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Min; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Min != value)
                {
                    _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Res for RIGHT_6 notifies with its own name only; a view showing Res together with the
        /// value must also listen for the value property's name.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Res
        {
            get { return _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Res; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Res != value)
                {
                    _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// double.MaxValue * 2 overflows to positive infinity before it reaches the setter, and
        /// that infinity is stored as it is.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT
        {
            get { return _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT != value)
                {
                    _SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_6_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_CS_RIGHT_7

        /// <summary>
        /// Listeners hear a change to RIGHT_7 Max during the set, before the calling code moves to
        /// its next statement.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Max
        {
            get { return _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Max; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Max != value)
                {
                    _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }

        /// <summary>
        /// Min for RIGHT_7 is stored exactly, compared exactly, and announced once per real change.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Min
        {
            get { return _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Min; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Min != value)
                {
                    _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Min");
                }
            }
        }

        /// <summary>
        /// Assigning 1.0 / 3.0 to Res twice gives the same bits both times, so only the first
        /// assignment notifies.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Res
        {
            get { return _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Res; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Res != value)
                {
                    _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// With 10.0 stored, assigning 10.0 from a different calculation still matches if its bits
        /// are equal, and nothing is raised.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT
        {
            get { return _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT != value)
                {
                    _SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_7_reg_SPDIF_TX_CS_RIGHT");
                }
            }
        }
        #endregion

        #region SPDIF_TX_CS_RIGHT_8

        /// <summary>
        /// With 8.0 stored, assigning 8.5 to RIGHT_8 Max stores it and calls OnPropertyChanged once
        /// with this property's name; assigning 8.5 again does nothing.
        /// </summary>
        public double SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Max
        {
            get { return _SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Max; }
            set
            {
                if (_SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Max != value)
                {
                    _SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    // The notification comes last, after the field already holds the new value.
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_8_reg_SPDIF_TX_CS_RIGHT_Max");
                }
            }
        }
        #endregion
    }
}
