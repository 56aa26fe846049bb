/*
 * Exposes a run of double properties on the partial ADAU1466RegisterViewModel, one group of four
 * per register entry: SPDIF_TX_PB_RIGHT entries 10 and 11, SPDIF_TX_UD_LEFT entries 0 through 11,
 * SPDIF_TX_UD_RIGHT entries 0 through 3, and only the Max member of SPDIF_TX_UD_RIGHT entry 4.
 * Each group holds Max, Min, Res and the bare-named value, and every property reads and writes its
 * own backing field. Each setter runs the same steps: it compares the incoming double with the
 * stored one, does nothing when they are equal, and otherwise stores the new number and then calls
 * OnPropertyChanged with its own name. No property here reads another, so callers and bindings may
 * set Max, Min, Res and the value in any order.
 */
using System.ComponentModel;
using System.Windows.Controls;
using Newtonsoft.Json;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Max for PB_RIGHT entry 10 is an independent double. Setting it neither clamps the bare
        /// value property nor compares against Min, because no code in this file links the four
        /// fields of an entry.
        /// </summary>
        public double SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Max
        {
            // The getter only returns the field, with no side effect and no OnPropertyChanged
            // call, so a binding or change handler can read it as often as it likes.
            get { return _SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Max; }
            // Trace: with the field at 8.0, assigning 12.0 passes the guard, stores 12.0 and makes
            // one OnPropertyChanged call. Assigning 12.0 again then finds the numbers equal and
            // returns without storing anything or calling OnPropertyChanged.
            set
            {
                // The guard uses plain double equality, so it is exact. A number that differs only
                // in its last bit still counts as a change and leads to a store and an
                // OnPropertyChanged call.
                if (_SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Max != value)
                {
                    // The field is written before OnPropertyChanged runs, so any handler that
                    // reads this property back through the getter already sees the new number.
                    _SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Max = value;
                    // nameof is resolved at compile time, so renaming the property also renames
                    // the string passed here, and the name a handler receives always matches the
                    // property.
                    OnPropertyChanged(nameof(SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Max));
                }
            }
        }

        /// <summary>
        /// Min is stored apart from Max. A Min larger than Max is accepted as given, because
        /// neither setter looks at the other field.
        /// </summary>
        public double SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Min
        {
            get { return _SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Min; }
            set
            {
                // Setting Min to 0.5 twice in a row leads to one OnPropertyChanged call. The
                // second assignment finds 0.5 equal to 0.5 and leaves the field as it is.
                if (_SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Min != value)
                {
                    _SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Min = value;
                    OnPropertyChanged(nameof(SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Min));
                }
            }
        }

        /// <summary>
        /// Res is stored with the same compare, store, notify steps. Nothing in this file derives
        /// the bare value from Res or rounds the value to a step of it.
        /// </summary>
        public double SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Res
        {
            get { return _SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Res; }
            set
            {
                // A Res of zero is stored like any other number. No code shown here divides by it,
                // so zero raises no error in this setter.
                if (_SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Res != value)
                {
                    _SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Res = value;
                    OnPropertyChanged(nameof(SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT_Res));
                }
            }
        }

        /// <summary>
        /// The bare-named property holds the entry's own value as a double, so fractional numbers
        /// pass through this file without rounding or conversion to an integer.
        /// </summary>
        public double SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT
        {
            get { return _SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT; }
            set
            {
                // Any double passes, including numbers below Min or above Max. A caller that needs
                // a range check must make it before assigning.
                if (_SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT != value)
                {
                    _SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT = value;
                    // The name passed here is only this property's name. A handler keyed to it is
                    // not reached for changes to the Max, Min or Res of the same entry, since each
                    // of those passes its own name.
                    OnPropertyChanged(nameof(SPDIF_TX_PB_RIGHT_10_reg_SPDIF_TX_PB_RIGHT));
                }
            }
        }

        /// <summary>
        /// Entry 11 repeats entry 10's four properties with separate backing fields, so changing an
        /// entry 10 member never alters an entry 11 member or calls OnPropertyChanged with its
        /// name.
        /// </summary>
        public double SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Max
        {
            get { return _SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Max; }
            set
            {
                // Worked case: with the field at 8.0 and 12.0 assigned, 8.0 != 12.0 is true, the
                // field becomes 12.0, and OnPropertyChanged receives
                // "SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Max".
                if (_SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Max != value)
                {
                    _SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Max = value;
                    OnPropertyChanged(nameof(SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Max));
                }
            }
        }

        /// <summary>
        /// Min for entry 11 has no default set in this file. Until something assigns it, the getter
        /// returns whatever the backing field was initialised to elsewhere in the class.
        /// </summary>
        public double SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Min
        {
            get { return _SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Min; }
            set
            {
                // The guard reads the field directly rather than the getter, which avoids going
                // back through the property while the setter runs.
                if (_SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Min != value)
                {
                    _SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Min = value;
                    OnPropertyChanged(nameof(SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Min));
                }
            }
        }

        /// <summary>
        /// Res for entry 11 has the same shape as every other Res here. Changing it has no effect
        /// on the value, Min or Max of entry 11.
        /// </summary>
        public double SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Res
        {
            get { return _SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Res; }
            set
            {
                // The guard means repeated two-way binding updates that carry the same number make
                // no further OnPropertyChanged calls.
                if (_SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Res != value)
                {
                    _SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Res = value;
                    OnPropertyChanged(nameof(SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT_Res));
                }
            }
        }

        /// <summary>
        /// If a handler for this name assigns the same number back, the chain stops at the guard on
        /// the second pass instead of repeating.
        /// </summary>
        public double SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT
        {
            get { return _SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT; }
            set
            {
                // A changed value goes through the same store-then-notify order as Max, Min and
                // Res, so handlers never see the old number after the call.
                if (_SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT != value)
                {
                    _SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT = value;
                    OnPropertyChanged(nameof(SPDIF_TX_PB_RIGHT_11_reg_SPDIF_TX_PB_RIGHT));
                }
            }
        }

        /// <summary>
        /// The SPDIF_TX_UD_LEFT run starts here and covers entries 0 through 11 in order. Each
        /// entry has the same Max, Min, Res and value layout as the PB_RIGHT entries above.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Max
        {
            get { return _SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Max; }
            set
            {
                // With NaN the guard never holds, since NaN != NaN is true in C#. Every assignment
                // of NaN therefore stores it again and calls OnPropertyChanged again, even when
                // the field already holds NaN.
                if (_SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Max != value)
                {
                    _SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Max = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// -0.0 and 0.0 compare equal. Assigning -0.0 while the field holds 0.0 keeps the stored
        /// positive zero and makes no OnPropertyChanged call.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Min
        {
            get { return _SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Min != value)
                {
                    _SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Min = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Res for UD_LEFT entry 0 keeps its own field. Entries of the same family share no
        /// storage, so entry 0 and entry 1 can hold different Res numbers.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Res
        {
            get { return _SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Res != value)
                {
                    _SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Res = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// Trace: the field holds 0, 1.0 is assigned and OnPropertyChanged runs once. A later
        /// assignment of 1.0 is then a no-op.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT
        {
            get { return _SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT != value)
                {
                    _SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_0_reg_SPDIF_TX_UD_LEFT));
                }
            }
        }

        /// <summary>
        /// UD_LEFT entry 1 mirrors entry 0. Only the index in the field and property names differs,
        /// so a change must be made to each entry on its own.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Max
        {
            get { return _SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Max; }
            set
            {
                // Because the comparison is exact, a field holding 0.1 + 0.2, which is
                // 0.30000000000000004, differs from an assigned 0.3. The field changes and
                // OnPropertyChanged is called.
                if (_SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Max != value)
                {
                    _SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Max = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// Min for entry 1 accepts negative numbers, infinities and NaN alike. No sign or range
        /// test appears in the setter.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Min
        {
            get { return _SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Min != value)
                {
                    _SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Min = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Res for entry 1 is stored as given. A negative Res is not rejected here.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Res
        {
            get { return _SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Res != value)
                {
                    _SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Res = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// The value for entry 1 is independent of entry 0's value, even though both belong to the
        /// UD_LEFT family.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT
        {
            get { return _SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT; }
            set
            {
                // Positive infinity equals itself, so assigning it twice makes only one
                // OnPropertyChanged call, unlike NaN.
                if (_SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT != value)
                {
                    _SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_1_reg_SPDIF_TX_UD_LEFT));
                }
            }
        }

        /// <summary>
        /// UD_LEFT entry 2 begins. Its Max is another free double with no link to Min, Res or the
        /// value of the same entry.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Max
        {
            get { return _SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Max; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Max != value)
                {
                    _SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Max = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// Min for entry 2 may be set before or after Max. Neither order changes what is stored,
        /// since each setter touches only its own field.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Min
        {
            get { return _SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Min != value)
                {
                    _SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Min = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Res for entry 2 follows the shared setter pattern. The name handed to OnPropertyChanged
        /// ends in _Res, which is how handlers tell it from the value.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Res
        {
            get { return _SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Res != value)
                {
                    _SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Res = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// The value setter for entry 2 runs no conversion. The double assigned is the double later
        /// returned by the getter.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT
        {
            get { return _SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT != value)
                {
                    _SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_2_reg_SPDIF_TX_UD_LEFT));
                }
            }
        }

        /// <summary>
        /// UD_LEFT entry 3 starts its four-property group with Max.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Max
        {
            get { return _SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Max; }
            set
            {
                // Example: with the field at 100 and 100.0 assigned, the two compare equal, and
                // the setter exits with no store and no OnPropertyChanged call.
                if (_SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Max != value)
                {
                    _SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Max = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// Min for entry 3 has the same semantics as every other Min in this file: it is stored,
        /// not enforced.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Min
        {
            get { return _SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Min != value)
                {
                    _SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Min = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Res for entry 3 keeps its own field, untouched by writes to any other entry's Res.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Res
        {
            get { return _SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Res != value)
                {
                    _SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Res = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// The value for entry 3 is written before OnPropertyChanged is called with its name, so a
        /// handler reading it back gets the new number.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT
        {
            get { return _SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT != value)
                {
                    _SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_3_reg_SPDIF_TX_UD_LEFT));
                }
            }
        }

        /// <summary>
        /// UD_LEFT entry 4 begins. As with every entry, Max is listed before Min, then Res, then
        /// the value.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Max
        {
            get { return _SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Max; }
            set
            {
                // Fields of type double hold the number exactly as assigned. No scaling or unit
                // conversion happens between assignment and storage.
                if (_SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Max != value)
                {
                    _SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Max = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// Min for entry 4 can be written while Max is unset. The setter does not check that Max
        /// exists or is larger.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Min
        {
            get { return _SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Min != value)
                {
                    _SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Min = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Res for entry 4 is independent of the Res of entries 3 and 5.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Res
        {
            get { return _SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Res != value)
                {
                    _SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Res = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// The value for entry 4 takes any double, so whatever the caller assigns is stored
        /// unchanged.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT
        {
            get { return _SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT != value)
                {
                    _SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_4_reg_SPDIF_TX_UD_LEFT));
                }
            }
        }

        /// <summary>
        /// UD_LEFT entry 5 group starts here with Max.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Max
        {
            get { return _SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Max; }
            set
            {
                // Assigning the same Max as already stored is a no-op. This keeps repeated
                // refreshes with unchanged numbers from calling OnPropertyChanged.
                if (_SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Max != value)
                {
                    _SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Max = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// Min for entry 5 is a separate field. Raising Max above it or lowering it below Max
        /// involves no cross-check.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Min
        {
            get { return _SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Min != value)
                {
                    _SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Min = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Res for entry 5 follows the shared guard, store, notify steps.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Res
        {
            get { return _SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Res != value)
                {
                    _SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Res = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// The value for entry 5 passes its own name to OnPropertyChanged, distinct from entry 4's
        /// and entry 6's.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT
        {
            get { return _SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT != value)
                {
                    _SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_5_reg_SPDIF_TX_UD_LEFT));
                }
            }
        }

        /// <summary>
        /// UD_LEFT entry 6 begins. Its four properties again have no shared state with any other
        /// entry.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Max
        {
            get { return _SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Max; }
            set
            {
                // Example: with the field at 2.5, assigning 2.5000000001 changes it, because the
                // two doubles differ even though they look close.
                if (_SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Max != value)
                {
                    _SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Max = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// Min for entry 6 stores the double as given. Negative zero assigned over an unset zero
        /// field is treated as equal and ignored.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Min
        {
            get { return _SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Min != value)
                {
                    _SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Min = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Res for entry 6 has its own field and its own name in the OnPropertyChanged call.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Res
        {
            get { return _SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Res != value)
                {
                    _SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Res = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// The value for entry 6 may sit outside the entry's Min and Max. The getter returns it
        /// unchanged.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT
        {
            get { return _SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT != value)
                {
                    _SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_6_reg_SPDIF_TX_UD_LEFT));
                }
            }
        }

        /// <summary>
        /// UD_LEFT entry 7 group starts with Max.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Max
        {
            get { return _SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Max; }
            set
            {
                // The inequality test lets every distinct double through, including subnormal
                // numbers.
                if (_SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Max != value)
                {
                    _SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Max = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// Min for entry 7 keeps the same store-only rule as the other Min properties.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Min
        {
            get { return _SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Min != value)
                {
                    _SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Min = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Res for entry 7 is independent and raises only its own name.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Res
        {
            get { return _SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Res != value)
                {
                    _SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Res = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// The value for entry 7 follows the store-then-notify order, so handlers see the new
        /// number.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT
        {
            get { return _SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT != value)
                {
                    _SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_7_reg_SPDIF_TX_UD_LEFT));
                }
            }
        }

        /// <summary>
        /// UD_LEFT entry 8 begins its four-property group.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Max
        {
            get { return _SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Max; }
            set
            {
                // An assignment equal to the stored Max returns at once and makes no
                // OnPropertyChanged call.
                if (_SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Max != value)
                {
                    _SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Max = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// Min for entry 8 is stored with no comparison against Max.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Min
        {
            get { return _SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Min != value)
                {
                    _SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Min = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Res for entry 8 uses its own backing field and name.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Res
        {
            get { return _SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Res != value)
                {
                    _SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Res = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// The value for entry 8 accepts any double, and a repeated identical assignment is
        /// filtered by the guard.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT
        {
            get { return _SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT != value)
                {
                    _SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_8_reg_SPDIF_TX_UD_LEFT));
                }
            }
        }

        /// <summary>
        /// UD_LEFT entry 9 group begins with Max.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_Max
        {
            get { return _SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_Max; }
            set
            {
                // NaN assigned here would pass the guard every time, because NaN is never equal to
                // itself.
                if (_SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_Max != value)
                {
                    _SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_Max = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// Min for entry 9 is independent of Min for entries 8 and 10.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_Min
        {
            get { return _SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_Min != value)
                {
                    _SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_Min = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Res for entry 9 keeps the shared setter pattern unchanged.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_Res
        {
            get { return _SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_Res != value)
                {
                    _SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_Res = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// The value for entry 9 is stored before OnPropertyChanged is called with its name.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT
        {
            get { return _SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT != value)
                {
                    _SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_9_reg_SPDIF_TX_UD_LEFT));
                }
            }
        }

        /// <summary>
        /// UD_LEFT entry 10 begins. The index is two digits, and nameof yields the full name with
        /// "10" in it.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_Max
        {
            get { return _SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_Max; }
            set
            {
                // Equality here is exact for doubles. Only identical numbers, or 0.0 against -0.0,
                // skip the update.
                if (_SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_Max != value)
                {
                    _SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_Max = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// Min for entry 10 has no link to Max or the value.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_Min
        {
            get { return _SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_Min != value)
                {
                    _SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_Min = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Res for entry 10 is stored as given, zero and negative numbers included.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_Res
        {
            get { return _SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_Res != value)
                {
                    _SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_Res = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// The value for entry 10 is returned by its getter exactly as stored.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT
        {
            get { return _SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT != value)
                {
                    _SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_10_reg_SPDIF_TX_UD_LEFT));
                }
            }
        }

        /// <summary>
        /// UD_LEFT entry 11 is the last UD_LEFT group in this file, completing entries 0 through
        /// 11.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Max
        {
            get { return _SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Max; }
            set
            {
                // With the field at 1 and 0 assigned, the guard passes, 0 is stored, and
                // OnPropertyChanged receives this property's name.
                if (_SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Max != value)
                {
                    _SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Max = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Max));
                }
            }
        }

        /// <summary>
        /// Min for the last UD_LEFT entry follows the same store-only rule as the others.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Min
        {
            get { return _SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Min; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Min != value)
                {
                    _SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Min = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Min));
                }
            }
        }

        /// <summary>
        /// Res for UD_LEFT entry 11 keeps its own field.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Res
        {
            get { return _SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Res; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Res != value)
                {
                    _SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Res = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT_Res));
                }
            }
        }

        /// <summary>
        /// The value for UD_LEFT entry 11 has no tie to UD_RIGHT entry 11 or any other entry.
        /// </summary>
        public double SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT
        {
            get { return _SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT; }
            set
            {
                if (_SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT != value)
                {
                    _SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_LEFT_11_reg_SPDIF_TX_UD_LEFT));
                }
            }
        }

        /// <summary>
        /// The SPDIF_TX_UD_RIGHT family starts here, with entries 0 through 3 in full and entry 4
        /// reduced to Max at the end of the file.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get { return _SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Max; }
            set
            {
                // The RIGHT and LEFT families share no fields, so setting a UD_RIGHT member never
                // changes its UD_LEFT counterpart.
                if (_SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Max != value)
                {
                    _SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Max = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Max));
                }
            }
        }

        /// <summary>
        /// Min for UD_RIGHT entry 0 is stored exactly as assigned, with no range test.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get { return _SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Min; }
            set
            {
                if (_SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Min != value)
                {
                    _SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Min = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Min));
                }
            }
        }

        /// <summary>
        /// Res for UD_RIGHT entry 0 uses the same guard, store, notify steps as every other
        /// property here.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get { return _SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Res; }
            set
            {
                if (_SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Res != value)
                {
                    _SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Res = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT_Res));
                }
            }
        }

        /// <summary>
        /// The value for UD_RIGHT entry 0 passes its own name to OnPropertyChanged. Handlers for
        /// the LEFT entry 0 name are not called for it.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT
        {
            get { return _SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT; }
            set
            {
                if (_SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT != value)
                {
                    _SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_RIGHT_0_reg_SPDIF_TX_UD_RIGHT));
                }
            }
        }

        /// <summary>
        /// UD_RIGHT entry 1 group begins.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get { return _SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Max; }
            set
            {
                // A repeated identical Max makes no OnPropertyChanged call, while any different
                // double, NaN included, makes one.
                if (_SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Max != value)
                {
                    _SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Max = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Max));
                }
            }
        }

        /// <summary>
        /// Min for UD_RIGHT entry 1 is independent of its Max.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get { return _SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Min; }
            set
            {
                if (_SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Min != value)
                {
                    _SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Min = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Min));
                }
            }
        }

        /// <summary>
        /// Res for UD_RIGHT entry 1 keeps its own backing field.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get { return _SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Res; }
            set
            {
                if (_SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Res != value)
                {
                    _SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Res = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT_Res));
                }
            }
        }

        /// <summary>
        /// The value for UD_RIGHT entry 1 is stored before OnPropertyChanged runs.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT
        {
            get { return _SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT; }
            set
            {
                if (_SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT != value)
                {
                    _SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_RIGHT_1_reg_SPDIF_TX_UD_RIGHT));
                }
            }
        }

        /// <summary>
        /// UD_RIGHT entry 2 group begins.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get { return _SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Max; }
            set
            {
                // Assigning 5.0 over a stored 5.0 is filtered out. Assigning 5.0 over 4.0 stores
                // it and calls OnPropertyChanged once.
                if (_SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Max != value)
                {
                    _SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Max = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Max));
                }
            }
        }

        /// <summary>
        /// Min for UD_RIGHT entry 2 follows the store-only rule.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get { return _SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Min; }
            set
            {
                if (_SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Min != value)
                {
                    _SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Min = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Min));
                }
            }
        }

        /// <summary>
        /// Res for UD_RIGHT entry 2 is stored as given.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get { return _SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Res; }
            set
            {
                if (_SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Res != value)
                {
                    _SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Res = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT_Res));
                }
            }
        }

        /// <summary>
        /// The value for UD_RIGHT entry 2 accepts any double and returns it unchanged.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT
        {
            get { return _SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT; }
            set
            {
                if (_SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT != value)
                {
                    _SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_RIGHT_2_reg_SPDIF_TX_UD_RIGHT));
                }
            }
        }

        /// <summary>
        /// UD_RIGHT entry 3 is the last complete four-property group in this file.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get { return _SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Max; }
            set
            {
                // Exact comparison applies here too, so 0.0 and -0.0 count as the same number and
                // skip the update.
                if (_SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Max != value)
                {
                    _SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Max = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Max));
                }
            }
        }

        /// <summary>
        /// Min for UD_RIGHT entry 3 has no tie to Max.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Min
        {
            get { return _SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Min; }
            set
            {
                if (_SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Min != value)
                {
                    _SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Min = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Min));
                }
            }
        }

        /// <summary>
        /// Res for UD_RIGHT entry 3 keeps its own field and name.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Res
        {
            get { return _SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Res; }
            set
            {
                if (_SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Res != value)
                {
                    _SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Res = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT_Res));
                }
            }
        }

        /// <summary>
        /// The value for UD_RIGHT entry 3 is written before OnPropertyChanged is called.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT
        {
            get { return _SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT; }
            set
            {
                if (_SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT != value)
                {
                    _SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_RIGHT_3_reg_SPDIF_TX_UD_RIGHT));
                }
            }
        }

        /// <summary>
        /// Only the Max member of UD_RIGHT entry 4 appears in this file. It is a plain property
        /// like the rest, storing any double and calling OnPropertyChanged only when the number
        /// changes.
        /// </summary>
        public double SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Max
        {
            get { return _SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Max; }
            set
            {
                // The same guard applies: an assignment equal to the stored Max returns early
                // without storing or calling OnPropertyChanged.
                if (_SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Max != value)
                {
                    _SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Max = value;
                    OnPropertyChanged(nameof(SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Max));
                }
            }
        }
    }
}
