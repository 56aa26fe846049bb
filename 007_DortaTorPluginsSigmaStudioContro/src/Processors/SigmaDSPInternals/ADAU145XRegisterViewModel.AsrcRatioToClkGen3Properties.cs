/*
 * Holds a run of bindable properties on the view model ADAU145XRegisterViewModel. For several
 * register names there is a double value with companion _Max, _Min and _Res doubles; for others a
 * selected string with a List<string> of choices, or a bool flag with a text companion. Every
 * getter returns its backing field, and every setter writes the field and then passes its own name
 * to RaisePropertyChanged, but only when the new value differs from the stored one, so writing an
 * equal value again stays silent. The four bool setters also push a fixed label into a matching
 * _String property, so one real flag change yields two notifications, flag first and text second.
 * No setter here reads or limits any other property, so nothing here keeps a value inside its _Min
 * and _Max.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The _Res double for ASRC5_RATIO_reg_ASRC_RATIO. The setter stores it exactly as given,
        /// with no rounding or range check, so zero, negative numbers and infinities are all
        /// accepted.
        /// </summary>
        public double ASRC5_RATIO_reg_ASRC_RATIO_Res
        {
            get { return _ASRC5_RATIO_reg_ASRC_RATIO_Res; }
            set
            {
                // This is double equality. NaN never equals itself, so writing NaN while NaN is
                // stored still counts as a change and notifies again. -0.0 equals 0.0, so writing
                // -0.0 over 0.0 keeps the old sign and raises nothing.
                if (_ASRC5_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    _ASRC5_RATIO_reg_ASRC_RATIO_Res = value;
                    // The literal must match the property name exactly. If the text drifts from
                    // the name, for example after a rename, a binding on
                    // ASRC5_RATIO_reg_ASRC_RATIO_Res gets no update even though the field has
                    // changed.
                    RaisePropertyChanged("ASRC5_RATIO_reg_ASRC_RATIO_Res");
                }
            }
        }

        /// <summary>
        /// The ASRC5 value itself. Nothing in this setter reads a _Min, _Max or _Res property, so a
        /// value of 2.0 is stored and announced even when a limit of the same prefix holds 1.0.
        /// </summary>
        public double ASRC5_RATIO_reg_ASRC_RATIO
        {
            get { return _ASRC5_RATIO_reg_ASRC_RATIO; }
            set
            {
                // Trace: with 1.0 stored, writing 1.0 fails this test and the setter returns at
                // once. Writing 1.5 passes it, stores 1.5 and then notifies under the name
                // ASRC5_RATIO_reg_ASRC_RATIO.
                if (_ASRC5_RATIO_reg_ASRC_RATIO != value)
                {
                    // The field is written before the notification, so any handler that reads the
                    // getter during the event sees the new value. Swapping the two steps would
                    // hand listeners the stale value.
                    _ASRC5_RATIO_reg_ASRC_RATIO = value;
                    RaisePropertyChanged("ASRC5_RATIO_reg_ASRC_RATIO");
                }
            }
        }

        /// <summary>
        /// Upper-bound companion for ASRC6_RATIO_reg_ASRC_RATIO. It is only stored and announced;
        /// changing it neither re-checks nor moves the current ASRC6 value.
        /// </summary>
        public double ASRC6_RATIO_reg_ASRC_RATIO_Max
        {
            get { return _ASRC6_RATIO_reg_ASRC_RATIO_Max; }
            set
            {
                if (_ASRC6_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    _ASRC6_RATIO_reg_ASRC_RATIO_Max = value;
                    RaisePropertyChanged("ASRC6_RATIO_reg_ASRC_RATIO_Max");
                }
            }
        }

        /// <summary>
        /// Lower-bound companion. No code here keeps _Min at or below _Max, so the two can be
        /// written in any order, and a _Min of 3.0 with a _Max of 2.0 is kept as is.
        /// </summary>
        public double ASRC6_RATIO_reg_ASRC_RATIO_Min
        {
            get { return _ASRC6_RATIO_reg_ASRC_RATIO_Min; }
            set
            {
                if (_ASRC6_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    _ASRC6_RATIO_reg_ASRC_RATIO_Min = value;
                    RaisePropertyChanged("ASRC6_RATIO_reg_ASRC_RATIO_Min");
                }
            }
        }

        /// <summary>
        /// Step companion for the ASRC6 value. It is stored exactly as passed, so a zero or
        /// negative step is kept without complaint.
        /// </summary>
        public double ASRC6_RATIO_reg_ASRC_RATIO_Res
        {
            get { return _ASRC6_RATIO_reg_ASRC_RATIO_Res; }
            set
            {
                if (_ASRC6_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    _ASRC6_RATIO_reg_ASRC_RATIO_Res = value;
                    RaisePropertyChanged("ASRC6_RATIO_reg_ASRC_RATIO_Res");
                }
            }
        }

        /// <summary>
        /// The ASRC6 value itself. It fires only on a real change, so writing the same number in a
        /// loop costs one comparison per write and raises no events.
        /// </summary>
        public double ASRC6_RATIO_reg_ASRC_RATIO
        {
            get { return _ASRC6_RATIO_reg_ASRC_RATIO; }
            set
            {
                // The comparison is exact. With the result of 0.1 + 0.2 stored, writing 0.3 counts
                // as a change, because the two differ in binary floating point, and a notification
                // follows.
                if (_ASRC6_RATIO_reg_ASRC_RATIO != value)
                {
                    _ASRC6_RATIO_reg_ASRC_RATIO = value;
                    RaisePropertyChanged("ASRC6_RATIO_reg_ASRC_RATIO");
                }
            }
        }

        /// <summary>
        /// The ASRC7 group follows the same four-property pattern: _Max, _Min, _Res and the value.
        /// Each is an independent double with its own backing field and its own notification name.
        /// </summary>
        public double ASRC7_RATIO_reg_ASRC_RATIO_Max
        {
            get { return _ASRC7_RATIO_reg_ASRC_RATIO_Max; }
            set
            {
                if (_ASRC7_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    _ASRC7_RATIO_reg_ASRC_RATIO_Max = value;
                    RaisePropertyChanged("ASRC7_RATIO_reg_ASRC_RATIO_Max");
                }
            }
        }

        /// <summary>
        /// The ASRC7 lower bound, separate from the ASRC6 one. Writing either leaves the other
        /// group untouched.
        /// </summary>
        public double ASRC7_RATIO_reg_ASRC_RATIO_Min
        {
            get { return _ASRC7_RATIO_reg_ASRC_RATIO_Min; }
            set
            {
                if (_ASRC7_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    _ASRC7_RATIO_reg_ASRC_RATIO_Min = value;
                    RaisePropertyChanged("ASRC7_RATIO_reg_ASRC_RATIO_Min");
                }
            }
        }

        public double ASRC7_RATIO_reg_ASRC_RATIO_Res
        {
            get { return _ASRC7_RATIO_reg_ASRC_RATIO_Res; }
            set
            {
                if (_ASRC7_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    _ASRC7_RATIO_reg_ASRC_RATIO_Res = value;
                    RaisePropertyChanged("ASRC7_RATIO_reg_ASRC_RATIO_Res");
                }
            }
        }

        /// <summary>
        /// The ASRC7 value. As with the others, setting its limits first does not clamp it, and
        /// setting it first does not validate it against limits written later.
        /// </summary>
        public double ASRC7_RATIO_reg_ASRC_RATIO
        {
            get { return _ASRC7_RATIO_reg_ASRC_RATIO; }
            set
            {
                if (_ASRC7_RATIO_reg_ASRC_RATIO != value)
                {
                    _ASRC7_RATIO_reg_ASRC_RATIO = value;
                    // The name passed must be ASRC7's. If it named ASRC6, ASRC6 bindings would
                    // refresh with an unchanged value and this one would stay stale.
                    RaisePropertyChanged("ASRC7_RATIO_reg_ASRC_RATIO");
                }
            }
        }

        /// <summary>
        /// The ADC_READ0 group. Six such groups, ADC_READ0 through ADC_READ5, follow one another
        /// with identical setter logic that differs only in the backing field and the name literal.
        /// </summary>
        public double ADC_READ0_reg_ADC_VALUE_Max
        {
            get { return _ADC_READ0_reg_ADC_VALUE_Max; }
            set
            {
                if (_ADC_READ0_reg_ADC_VALUE_Max != value)
                {
                    _ADC_READ0_reg_ADC_VALUE_Max = value;
                    RaisePropertyChanged("ADC_READ0_reg_ADC_VALUE_Max");
                }
            }
        }

        /// <summary>
        /// ADC_READ0 lower bound. It is a plain stored double with change-only notification, and no
        /// ordering against _Max is kept.
        /// </summary>
        public double ADC_READ0_reg_ADC_VALUE_Min
        {
            get { return _ADC_READ0_reg_ADC_VALUE_Min; }
            set
            {
                if (_ADC_READ0_reg_ADC_VALUE_Min != value)
                {
                    _ADC_READ0_reg_ADC_VALUE_Min = value;
                    RaisePropertyChanged("ADC_READ0_reg_ADC_VALUE_Min");
                }
            }
        }

        /// <summary>
        /// ADC_READ0 step companion. It is stored as given and used by no code in this class part.
        /// </summary>
        public double ADC_READ0_reg_ADC_VALUE_Res
        {
            get { return _ADC_READ0_reg_ADC_VALUE_Res; }
            set
            {
                if (_ADC_READ0_reg_ADC_VALUE_Res != value)
                {
                    _ADC_READ0_reg_ADC_VALUE_Res = value;
                    RaisePropertyChanged("ADC_READ0_reg_ADC_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The ADC_READ0 value. The setter does no rounding or conversion, so 12.7 stays 12.7 and a
        /// negative value is kept as is.
        /// </summary>
        public double ADC_READ0_reg_ADC_VALUE
        {
            get { return _ADC_READ0_reg_ADC_VALUE; }
            set
            {
                // Only a differing value reaches the body, so a repeated write of the same number
                // leaves bindings untouched.
                if (_ADC_READ0_reg_ADC_VALUE != value)
                {
                    _ADC_READ0_reg_ADC_VALUE = value;
                    RaisePropertyChanged("ADC_READ0_reg_ADC_VALUE");
                }
            }
        }

        /// <summary>
        /// The ADC_READ1 group copies ADC_READ0 line for line. A change to the pattern has to be
        /// repeated in each group and in each name literal.
        /// </summary>
        public double ADC_READ1_reg_ADC_VALUE_Max
        {
            get { return _ADC_READ1_reg_ADC_VALUE_Max; }
            set
            {
                if (_ADC_READ1_reg_ADC_VALUE_Max != value)
                {
                    _ADC_READ1_reg_ADC_VALUE_Max = value;
                    RaisePropertyChanged("ADC_READ1_reg_ADC_VALUE_Max");
                }
            }
        }

        /// <summary>
        /// ADC_READ1 lower bound. It is independent of ADC_READ1_reg_ADC_VALUE_Max, and neither
        /// setter reads the other.
        /// </summary>
        public double ADC_READ1_reg_ADC_VALUE_Min
        {
            get { return _ADC_READ1_reg_ADC_VALUE_Min; }
            set
            {
                if (_ADC_READ1_reg_ADC_VALUE_Min != value)
                {
                    _ADC_READ1_reg_ADC_VALUE_Min = value;
                    RaisePropertyChanged("ADC_READ1_reg_ADC_VALUE_Min");
                }
            }
        }

        /// <summary>
        /// ADC_READ1 step companion. Its value does not affect how the ADC_READ1 value is stored.
        /// </summary>
        public double ADC_READ1_reg_ADC_VALUE_Res
        {
            get { return _ADC_READ1_reg_ADC_VALUE_Res; }
            set
            {
                if (_ADC_READ1_reg_ADC_VALUE_Res != value)
                {
                    _ADC_READ1_reg_ADC_VALUE_Res = value;
                    RaisePropertyChanged("ADC_READ1_reg_ADC_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The ADC_READ1 value. It follows the same change-only rule as the other doubles.
        /// </summary>
        public double ADC_READ1_reg_ADC_VALUE
        {
            get { return _ADC_READ1_reg_ADC_VALUE; }
            set
            {
                if (_ADC_READ1_reg_ADC_VALUE != value)
                {
                    _ADC_READ1_reg_ADC_VALUE = value;
                    // The literal carries the 1 of ADC_READ1. Passing another group's name here
                    // would refresh that group's bindings and leave this one stale.
                    RaisePropertyChanged("ADC_READ1_reg_ADC_VALUE");
                }
            }
        }

        /// <summary>
        /// The ADC_READ2 group, same shape and behaviour as ADC_READ0 and ADC_READ1.
        /// </summary>
        public double ADC_READ2_reg_ADC_VALUE_Max
        {
            get { return _ADC_READ2_reg_ADC_VALUE_Max; }
            set
            {
                if (_ADC_READ2_reg_ADC_VALUE_Max != value)
                {
                    _ADC_READ2_reg_ADC_VALUE_Max = value;
                    RaisePropertyChanged("ADC_READ2_reg_ADC_VALUE_Max");
                }
            }
        }

        /// <summary>
        /// ADC_READ2 lower bound. Writing it raises only its own name, never the value's.
        /// </summary>
        public double ADC_READ2_reg_ADC_VALUE_Min
        {
            get { return _ADC_READ2_reg_ADC_VALUE_Min; }
            set
            {
                if (_ADC_READ2_reg_ADC_VALUE_Min != value)
                {
                    _ADC_READ2_reg_ADC_VALUE_Min = value;
                    RaisePropertyChanged("ADC_READ2_reg_ADC_VALUE_Min");
                }
            }
        }

        /// <summary>
        /// ADC_READ2 step companion. It is stored exactly as given.
        /// </summary>
        public double ADC_READ2_reg_ADC_VALUE_Res
        {
            get { return _ADC_READ2_reg_ADC_VALUE_Res; }
            set
            {
                if (_ADC_READ2_reg_ADC_VALUE_Res != value)
                {
                    _ADC_READ2_reg_ADC_VALUE_Res = value;
                    RaisePropertyChanged("ADC_READ2_reg_ADC_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The ADC_READ2 value. A write outside the stored _Min and _Max is accepted.
        /// </summary>
        public double ADC_READ2_reg_ADC_VALUE
        {
            get { return _ADC_READ2_reg_ADC_VALUE; }
            set
            {
                if (_ADC_READ2_reg_ADC_VALUE != value)
                {
                    _ADC_READ2_reg_ADC_VALUE = value;
                    RaisePropertyChanged("ADC_READ2_reg_ADC_VALUE");
                }
            }
        }

        /// <summary>
        /// The ADC_READ3 group, same pattern. Each of its four properties notifies under its own
        /// full name.
        /// </summary>
        public double ADC_READ3_reg_ADC_VALUE_Max
        {
            get { return _ADC_READ3_reg_ADC_VALUE_Max; }
            set
            {
                if (_ADC_READ3_reg_ADC_VALUE_Max != value)
                {
                    _ADC_READ3_reg_ADC_VALUE_Max = value;
                    RaisePropertyChanged("ADC_READ3_reg_ADC_VALUE_Max");
                }
            }
        }

        public double ADC_READ3_reg_ADC_VALUE_Min
        {
            get { return _ADC_READ3_reg_ADC_VALUE_Min; }
            set
            {
                if (_ADC_READ3_reg_ADC_VALUE_Min != value)
                {
                    _ADC_READ3_reg_ADC_VALUE_Min = value;
                    RaisePropertyChanged("ADC_READ3_reg_ADC_VALUE_Min");
                }
            }
        }

        /// <summary>
        /// ADC_READ3 step companion, with no validation.
        /// </summary>
        public double ADC_READ3_reg_ADC_VALUE_Res
        {
            get { return _ADC_READ3_reg_ADC_VALUE_Res; }
            set
            {
                if (_ADC_READ3_reg_ADC_VALUE_Res != value)
                {
                    _ADC_READ3_reg_ADC_VALUE_Res = value;
                    RaisePropertyChanged("ADC_READ3_reg_ADC_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The ADC_READ3 value. It is written before its notification is raised.
        /// </summary>
        public double ADC_READ3_reg_ADC_VALUE
        {
            get { return _ADC_READ3_reg_ADC_VALUE; }
            set
            {
                if (_ADC_READ3_reg_ADC_VALUE != value)
                {
                    _ADC_READ3_reg_ADC_VALUE = value;
                    RaisePropertyChanged("ADC_READ3_reg_ADC_VALUE");
                }
            }
        }

        /// <summary>
        /// The ADC_READ4 group, same four-double pattern.
        /// </summary>
        public double ADC_READ4_reg_ADC_VALUE_Max
        {
            get { return _ADC_READ4_reg_ADC_VALUE_Max; }
            set
            {
                if (_ADC_READ4_reg_ADC_VALUE_Max != value)
                {
                    _ADC_READ4_reg_ADC_VALUE_Max = value;
                    RaisePropertyChanged("ADC_READ4_reg_ADC_VALUE_Max");
                }
            }
        }

        public double ADC_READ4_reg_ADC_VALUE_Min
        {
            get { return _ADC_READ4_reg_ADC_VALUE_Min; }
            set
            {
                if (_ADC_READ4_reg_ADC_VALUE_Min != value)
                {
                    _ADC_READ4_reg_ADC_VALUE_Min = value;
                    RaisePropertyChanged("ADC_READ4_reg_ADC_VALUE_Min");
                }
            }
        }

        public double ADC_READ4_reg_ADC_VALUE_Res
        {
            get { return _ADC_READ4_reg_ADC_VALUE_Res; }
            set
            {
                if (_ADC_READ4_reg_ADC_VALUE_Res != value)
                {
                    _ADC_READ4_reg_ADC_VALUE_Res = value;
                    RaisePropertyChanged("ADC_READ4_reg_ADC_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The ADC_READ4 value. Writing NaN over NaN still notifies, as with every double here.
        /// </summary>
        public double ADC_READ4_reg_ADC_VALUE
        {
            get { return _ADC_READ4_reg_ADC_VALUE; }
            set
            {
                if (_ADC_READ4_reg_ADC_VALUE != value)
                {
                    _ADC_READ4_reg_ADC_VALUE = value;
                    RaisePropertyChanged("ADC_READ4_reg_ADC_VALUE");
                }
            }
        }

        /// <summary>
        /// The ADC_READ5 group, the last of the six read groups, with the same logic.
        /// </summary>
        public double ADC_READ5_reg_ADC_VALUE_Max
        {
            get { return _ADC_READ5_reg_ADC_VALUE_Max; }
            set
            {
                if (_ADC_READ5_reg_ADC_VALUE_Max != value)
                {
                    _ADC_READ5_reg_ADC_VALUE_Max = value;
                    RaisePropertyChanged("ADC_READ5_reg_ADC_VALUE_Max");
                }
            }
        }

        public double ADC_READ5_reg_ADC_VALUE_Min
        {
            get { return _ADC_READ5_reg_ADC_VALUE_Min; }
            set
            {
                if (_ADC_READ5_reg_ADC_VALUE_Min != value)
                {
                    _ADC_READ5_reg_ADC_VALUE_Min = value;
                    RaisePropertyChanged("ADC_READ5_reg_ADC_VALUE_Min");
                }
            }
        }

        public double ADC_READ5_reg_ADC_VALUE_Res
        {
            get { return _ADC_READ5_reg_ADC_VALUE_Res; }
            set
            {
                if (_ADC_READ5_reg_ADC_VALUE_Res != value)
                {
                    _ADC_READ5_reg_ADC_VALUE_Res = value;
                    RaisePropertyChanged("ADC_READ5_reg_ADC_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The ADC_READ5 value. Unchanged writes are silent.
        /// </summary>
        public double ADC_READ5_reg_ADC_VALUE
        {
            get { return _ADC_READ5_reg_ADC_VALUE; }
            set
            {
                if (_ADC_READ5_reg_ADC_VALUE != value)
                {
                    _ADC_READ5_reg_ADC_VALUE = value;
                    RaisePropertyChanged("ADC_READ5_reg_ADC_VALUE");
                }
            }
        }

        /// <summary>
        /// The PLL_CTRL0_reg_PLL_FBDIVIDER group: _Max, _Min, _Res and the value, all doubles with
        /// the same change-only setters as the groups above.
        /// </summary>
        public double PLL_CTRL0_reg_PLL_FBDIVIDER_Max
        {
            get { return _PLL_CTRL0_reg_PLL_FBDIVIDER_Max; }
            set
            {
                if (_PLL_CTRL0_reg_PLL_FBDIVIDER_Max != value)
                {
                    _PLL_CTRL0_reg_PLL_FBDIVIDER_Max = value;
                    RaisePropertyChanged("PLL_CTRL0_reg_PLL_FBDIVIDER_Max");
                }
            }
        }

        /// <summary>
        /// Lower bound for PLL_CTRL0_reg_PLL_FBDIVIDER. No ordering against _Max is enforced.
        /// </summary>
        public double PLL_CTRL0_reg_PLL_FBDIVIDER_Min
        {
            get { return _PLL_CTRL0_reg_PLL_FBDIVIDER_Min; }
            set
            {
                if (_PLL_CTRL0_reg_PLL_FBDIVIDER_Min != value)
                {
                    _PLL_CTRL0_reg_PLL_FBDIVIDER_Min = value;
                    RaisePropertyChanged("PLL_CTRL0_reg_PLL_FBDIVIDER_Min");
                }
            }
        }

        /// <summary>
        /// Step companion. No code here snaps the value to a multiple of it, so a value of 7.3 with
        /// a _Res of 1.0 is stored unchanged.
        /// </summary>
        public double PLL_CTRL0_reg_PLL_FBDIVIDER_Res
        {
            get { return _PLL_CTRL0_reg_PLL_FBDIVIDER_Res; }
            set
            {
                if (_PLL_CTRL0_reg_PLL_FBDIVIDER_Res != value)
                {
                    _PLL_CTRL0_reg_PLL_FBDIVIDER_Res = value;
                    RaisePropertyChanged("PLL_CTRL0_reg_PLL_FBDIVIDER_Res");
                }
            }
        }

        /// <summary>
        /// The PLL_CTRL0 value. Writing it does not notify the _Max, _Min or _Res names.
        /// </summary>
        public double PLL_CTRL0_reg_PLL_FBDIVIDER
        {
            get { return _PLL_CTRL0_reg_PLL_FBDIVIDER; }
            set
            {
                if (_PLL_CTRL0_reg_PLL_FBDIVIDER != value)
                {
                    _PLL_CTRL0_reg_PLL_FBDIVIDER = value;
                    RaisePropertyChanged("PLL_CTRL0_reg_PLL_FBDIVIDER");
                }
            }
        }

        /// <summary>
        /// The selected item for PLL_CTRL1_reg_PLL_DIV, held as text. The setter does not check
        /// that the text appears in PLL_CTRL1_reg_PLL_DIV_List, so any string, including null or
        /// empty, is stored.
        /// </summary>
        public string PLL_CTRL1_reg_PLL_DIV
        {
            get { return _PLL_CTRL1_reg_PLL_DIV; }
            set
            {
                // String != compares contents ordinally and case-sensitively. Writing the same
                // letters in a different case raises; writing an equal string that is a different
                // instance does not; writing null over null is silent.
                if (_PLL_CTRL1_reg_PLL_DIV != value)
                {
                    _PLL_CTRL1_reg_PLL_DIV = value;
                    RaisePropertyChanged("PLL_CTRL1_reg_PLL_DIV");
                }
            }
        }

        /// <summary>
        /// The choice set for PLL_CTRL1_reg_PLL_DIV, exposed as a mutable List&lt;string&gt;.
        /// </summary>
        public List<string> PLL_CTRL1_reg_PLL_DIV_List
        {
            get { return _PLL_CTRL1_reg_PLL_DIV_List; }
            set
            {
                // List != compares references, not contents. Assigning a new list with the same
                // items raises, while Add or Remove on the current list raises nothing because
                // this setter never runs, so replace the list to refresh bindings.
                if (_PLL_CTRL1_reg_PLL_DIV_List != value)
                {
                    _PLL_CTRL1_reg_PLL_DIV_List = value;
                    RaisePropertyChanged("PLL_CTRL1_reg_PLL_DIV_List");
                }
            }
        }

        /// <summary>
        /// The selected text for PLL_CLK_SRC_reg_CLKSRC. It is not checked against
        /// PLL_CLK_SRC_reg_CLKSRC_List.
        /// </summary>
        public string PLL_CLK_SRC_reg_CLKSRC
        {
            get { return _PLL_CLK_SRC_reg_CLKSRC; }
            set
            {
                if (_PLL_CLK_SRC_reg_CLKSRC != value)
                {
                    _PLL_CLK_SRC_reg_CLKSRC = value;
                    RaisePropertyChanged("PLL_CLK_SRC_reg_CLKSRC");
                }
            }
        }

        /// <summary>
        /// The choice set for PLL_CLK_SRC_reg_CLKSRC. Changes are seen only on reassignment of the
        /// list, not on in-place edits.
        /// </summary>
        public List<string> PLL_CLK_SRC_reg_CLKSRC_List
        {
            get { return _PLL_CLK_SRC_reg_CLKSRC_List; }
            set
            {
                if (_PLL_CLK_SRC_reg_CLKSRC_List != value)
                {
                    _PLL_CLK_SRC_reg_CLKSRC_List = value;
                    RaisePropertyChanged("PLL_CLK_SRC_reg_CLKSRC_List");
                }
            }
        }

        /// <summary>
        /// A flag whose setter also keeps PLL_ENABLE_reg_PLL_ENABLE_String in step with it.
        /// </summary>
        public bool PLL_ENABLE_reg_PLL_ENABLE
        {
            get { return _PLL_ENABLE_reg_PLL_ENABLE; }
            set
            {
                if (_PLL_ENABLE_reg_PLL_ENABLE != value)
                {
                    _PLL_ENABLE_reg_PLL_ENABLE = value;
                    // The flag's own notification goes out before the text is updated, so a
                    // handler on the flag that reads the _String property still sees the old
                    // label.
                    RaisePropertyChanged("PLL_ENABLE_reg_PLL_ENABLE");

                    // The mapping is fixed: true gives "Enabled" and false gives "Disabled". The
                    // text changes here only when the flag changes, so until the first real change
                    // the _String property keeps whatever its backing field already held.
                    if (_PLL_ENABLE_reg_PLL_ENABLE == true)
                    {
                        // This goes through the property setter, not the field, so the text
                        // notification is also raised, but only when the label actually differs.
                        // Trace: flag false with text "Disabled", then setting true raises the
                        // flag name and then the text name; setting true again raises nothing.
                        this.PLL_ENABLE_reg_PLL_ENABLE_String = "Enabled";
                    }
                    else
                    {
                        this.PLL_ENABLE_reg_PLL_ENABLE_String = "Disabled";
                    }
                }
            }
        }

        /// <summary>
        /// Public setter. Writing text here does not touch the bool, so the two can disagree if the
        /// text is set directly.
        /// </summary>
        public string PLL_ENABLE_reg_PLL_ENABLE_String
        {
            get { return _PLL_ENABLE_reg_PLL_ENABLE_String; }
            set
            {
                if (_PLL_ENABLE_reg_PLL_ENABLE_String != value)
                {
                    _PLL_ENABLE_reg_PLL_ENABLE_String = value;
                    RaisePropertyChanged("PLL_ENABLE_reg_PLL_ENABLE_String");
                }
            }
        }

        /// <summary>
        /// A flag with a derived label: true maps to "Locked" and false to "NotLocked", through the
        /// same two-step update as PLL_ENABLE_reg_PLL_ENABLE.
        /// </summary>
        public bool PLL_LOCK_reg_PLL_LOCK
        {
            get { return _PLL_LOCK_reg_PLL_LOCK; }
            set
            {
                if (_PLL_LOCK_reg_PLL_LOCK != value)
                {
                    _PLL_LOCK_reg_PLL_LOCK = value;
                    RaisePropertyChanged("PLL_LOCK_reg_PLL_LOCK");

                    // This runs only inside the change branch. Setting the flag to its current
                    // value therefore leaves PLL_LOCK_reg_PLL_LOCK_String as it is, even if that
                    // text was set to something else directly.
                    if (_PLL_LOCK_reg_PLL_LOCK == true)
                    {
                        this.PLL_LOCK_reg_PLL_LOCK_String = "Locked";
                    }
                    else
                    {
                        this.PLL_LOCK_reg_PLL_LOCK_String = "NotLocked";
                    }
                }
            }
        }

        /// <summary>
        /// The text companion of PLL_LOCK_reg_PLL_LOCK. A direct write here is independent of the
        /// flag.
        /// </summary>
        public string PLL_LOCK_reg_PLL_LOCK_String
        {
            get { return _PLL_LOCK_reg_PLL_LOCK_String; }
            set
            {
                if (_PLL_LOCK_reg_PLL_LOCK_String != value)
                {
                    _PLL_LOCK_reg_PLL_LOCK_String = value;
                    RaisePropertyChanged("PLL_LOCK_reg_PLL_LOCK_String");
                }
            }
        }

        /// <summary>
        /// The selected text for MCLK_OUT_reg_CLKOUT_RATE. It is not checked against
        /// MCLK_OUT_reg_CLKOUT_RATE_List.
        /// </summary>
        public string MCLK_OUT_reg_CLKOUT_RATE
        {
            get { return _MCLK_OUT_reg_CLKOUT_RATE; }
            set
            {
                if (_MCLK_OUT_reg_CLKOUT_RATE != value)
                {
                    _MCLK_OUT_reg_CLKOUT_RATE = value;
                    RaisePropertyChanged("MCLK_OUT_reg_CLKOUT_RATE");
                }
            }
        }

        /// <summary>
        /// The choice set for MCLK_OUT_reg_CLKOUT_RATE. Reassigning the same list instance raises
        /// nothing.
        /// </summary>
        public List<string> MCLK_OUT_reg_CLKOUT_RATE_List
        {
            get { return _MCLK_OUT_reg_CLKOUT_RATE_List; }
            set
            {
                if (_MCLK_OUT_reg_CLKOUT_RATE_List != value)
                {
                    _MCLK_OUT_reg_CLKOUT_RATE_List = value;
                    RaisePropertyChanged("MCLK_OUT_reg_CLKOUT_RATE_List");
                }
            }
        }

        /// <summary>
        /// A flag whose labels carry a prefix: true gives "CLKOUT Enabled" and false gives "CLKOUT
        /// Disabled".
        /// </summary>
        public bool MCLK_OUT_reg_CLKOUT_ENABLE
        {
            get { return _MCLK_OUT_reg_CLKOUT_ENABLE; }
            set
            {
                if (_MCLK_OUT_reg_CLKOUT_ENABLE != value)
                {
                    _MCLK_OUT_reg_CLKOUT_ENABLE = value;
                    RaisePropertyChanged("MCLK_OUT_reg_CLKOUT_ENABLE");

                    // Both branches write the label through the property. Code comparing the text
                    // must use these exact strings, including the space and case.
                    if (_MCLK_OUT_reg_CLKOUT_ENABLE == true)
                    {
                        this.MCLK_OUT_reg_CLKOUT_ENABLE_String = "CLKOUT Enabled";
                    }
                    else
                    {
                        this.MCLK_OUT_reg_CLKOUT_ENABLE_String = "CLKOUT Disabled";
                    }
                }
            }
        }

        /// <summary>
        /// The text companion of MCLK_OUT_reg_CLKOUT_ENABLE. It notifies on its own name only.
        /// </summary>
        public string MCLK_OUT_reg_CLKOUT_ENABLE_String
        {
            get { return _MCLK_OUT_reg_CLKOUT_ENABLE_String; }
            set
            {
                if (_MCLK_OUT_reg_CLKOUT_ENABLE_String != value)
                {
                    _MCLK_OUT_reg_CLKOUT_ENABLE_String = value;
                    RaisePropertyChanged("MCLK_OUT_reg_CLKOUT_ENABLE_String");
                }
            }
        }

        /// <summary>
        /// A flag that reuses the PLL_ENABLE labels, "Enabled" and "Disabled". Equal text does not
        /// mean both flags are in the same state unless each has changed at least once.
        /// </summary>
        public bool PLL_WATCHDOG_reg_PLL_WATCHDOG
        {
            get { return _PLL_WATCHDOG_reg_PLL_WATCHDOG; }
            set
            {
                if (_PLL_WATCHDOG_reg_PLL_WATCHDOG != value)
                {
                    _PLL_WATCHDOG_reg_PLL_WATCHDOG = value;
                    RaisePropertyChanged("PLL_WATCHDOG_reg_PLL_WATCHDOG");

                    // The same order as the other flags: the flag is stored and announced first,
                    // then the label is written.
                    if (_PLL_WATCHDOG_reg_PLL_WATCHDOG == true)
                    {
                        this.PLL_WATCHDOG_reg_PLL_WATCHDOG_String = "Enabled";
                    }
                    else
                    {
                        this.PLL_WATCHDOG_reg_PLL_WATCHDOG_String = "Disabled";
                    }
                }
            }
        }

        /// <summary>
        /// The text companion of PLL_WATCHDOG_reg_PLL_WATCHDOG. Setting it never changes the bool.
        /// </summary>
        public string PLL_WATCHDOG_reg_PLL_WATCHDOG_String
        {
            get { return _PLL_WATCHDOG_reg_PLL_WATCHDOG_String; }
            set
            {
                if (_PLL_WATCHDOG_reg_PLL_WATCHDOG_String != value)
                {
                    _PLL_WATCHDOG_reg_PLL_WATCHDOG_String = value;
                    RaisePropertyChanged("PLL_WATCHDOG_reg_PLL_WATCHDOG_String");
                }
            }
        }

        /// <summary>
        /// The CLK_GEN1_M group, the first of six M and N pairs for CLK_GEN1 through CLK_GEN3. Each
        /// is a _Max, _Min, _Res and value quartet of doubles.
        /// </summary>
        public double CLK_GEN1_M_reg_CLOCKGEN1_M_Max
        {
            get { return _CLK_GEN1_M_reg_CLOCKGEN1_M_Max; }
            set
            {
                if (_CLK_GEN1_M_reg_CLOCKGEN1_M_Max != value)
                {
                    _CLK_GEN1_M_reg_CLOCKGEN1_M_Max = value;
                    RaisePropertyChanged("CLK_GEN1_M_reg_CLOCKGEN1_M_Max");
                }
            }
        }

        public double CLK_GEN1_M_reg_CLOCKGEN1_M_Min
        {
            get { return _CLK_GEN1_M_reg_CLOCKGEN1_M_Min; }
            set
            {
                if (_CLK_GEN1_M_reg_CLOCKGEN1_M_Min != value)
                {
                    _CLK_GEN1_M_reg_CLOCKGEN1_M_Min = value;
                    RaisePropertyChanged("CLK_GEN1_M_reg_CLOCKGEN1_M_Min");
                }
            }
        }

        public double CLK_GEN1_M_reg_CLOCKGEN1_M_Res
        {
            get { return _CLK_GEN1_M_reg_CLOCKGEN1_M_Res; }
            set
            {
                if (_CLK_GEN1_M_reg_CLOCKGEN1_M_Res != value)
                {
                    _CLK_GEN1_M_reg_CLOCKGEN1_M_Res = value;
                    RaisePropertyChanged("CLK_GEN1_M_reg_CLOCKGEN1_M_Res");
                }
            }
        }

        /// <summary>
        /// The CLK_GEN1 M value. It is independent of the CLK_GEN1 N value; changing one raises
        /// nothing for the other.
        /// </summary>
        public double CLK_GEN1_M_reg_CLOCKGEN1_M
        {
            get { return _CLK_GEN1_M_reg_CLOCKGEN1_M; }
            set
            {
                if (_CLK_GEN1_M_reg_CLOCKGEN1_M != value)
                {
                    _CLK_GEN1_M_reg_CLOCKGEN1_M = value;
                    RaisePropertyChanged("CLK_GEN1_M_reg_CLOCKGEN1_M");
                }
            }
        }

        /// <summary>
        /// The CLK_GEN1_N group. Its bounds are separate from the M bounds above.
        /// </summary>
        public double CLK_GEN1_N_reg_CLOCKGEN1_N_Max
        {
            get { return _CLK_GEN1_N_reg_CLOCKGEN1_N_Max; }
            set
            {
                if (_CLK_GEN1_N_reg_CLOCKGEN1_N_Max != value)
                {
                    _CLK_GEN1_N_reg_CLOCKGEN1_N_Max = value;
                    RaisePropertyChanged("CLK_GEN1_N_reg_CLOCKGEN1_N_Max");
                }
            }
        }

        public double CLK_GEN1_N_reg_CLOCKGEN1_N_Min
        {
            get { return _CLK_GEN1_N_reg_CLOCKGEN1_N_Min; }
            set
            {
                if (_CLK_GEN1_N_reg_CLOCKGEN1_N_Min != value)
                {
                    _CLK_GEN1_N_reg_CLOCKGEN1_N_Min = value;
                    RaisePropertyChanged("CLK_GEN1_N_reg_CLOCKGEN1_N_Min");
                }
            }
        }

        public double CLK_GEN1_N_reg_CLOCKGEN1_N_Res
        {
            get { return _CLK_GEN1_N_reg_CLOCKGEN1_N_Res; }
            set
            {
                if (_CLK_GEN1_N_reg_CLOCKGEN1_N_Res != value)
                {
                    _CLK_GEN1_N_reg_CLOCKGEN1_N_Res = value;
                    RaisePropertyChanged("CLK_GEN1_N_reg_CLOCKGEN1_N_Res");
                }
            }
        }

        /// <summary>
        /// The CLK_GEN1 N value. A zero is stored like any other number, since the setter only
        /// compares and stores.
        /// </summary>
        public double CLK_GEN1_N_reg_CLOCKGEN1_N
        {
            get { return _CLK_GEN1_N_reg_CLOCKGEN1_N; }
            set
            {
                if (_CLK_GEN1_N_reg_CLOCKGEN1_N != value)
                {
                    _CLK_GEN1_N_reg_CLOCKGEN1_N = value;
                    RaisePropertyChanged("CLK_GEN1_N_reg_CLOCKGEN1_N");
                }
            }
        }

        /// <summary>
        /// The CLK_GEN2_M group, same pattern as CLK_GEN1.
        /// </summary>
        public double CLK_GEN2_M_reg_CLOCKGEN2_M_Max
        {
            get { return _CLK_GEN2_M_reg_CLOCKGEN2_M_Max; }
            set
            {
                if (_CLK_GEN2_M_reg_CLOCKGEN2_M_Max != value)
                {
                    _CLK_GEN2_M_reg_CLOCKGEN2_M_Max = value;
                    RaisePropertyChanged("CLK_GEN2_M_reg_CLOCKGEN2_M_Max");
                }
            }
        }

        public double CLK_GEN2_M_reg_CLOCKGEN2_M_Min
        {
            get { return _CLK_GEN2_M_reg_CLOCKGEN2_M_Min; }
            set
            {
                if (_CLK_GEN2_M_reg_CLOCKGEN2_M_Min != value)
                {
                    _CLK_GEN2_M_reg_CLOCKGEN2_M_Min = value;
                    RaisePropertyChanged("CLK_GEN2_M_reg_CLOCKGEN2_M_Min");
                }
            }
        }

        public double CLK_GEN2_M_reg_CLOCKGEN2_M_Res
        {
            get { return _CLK_GEN2_M_reg_CLOCKGEN2_M_Res; }
            set
            {
                if (_CLK_GEN2_M_reg_CLOCKGEN2_M_Res != value)
                {
                    _CLK_GEN2_M_reg_CLOCKGEN2_M_Res = value;
                    RaisePropertyChanged("CLK_GEN2_M_reg_CLOCKGEN2_M_Res");
                }
            }
        }

        /// <summary>
        /// The CLK_GEN2 M value, with a change-only notification under its own name.
        /// </summary>
        public double CLK_GEN2_M_reg_CLOCKGEN2_M
        {
            get { return _CLK_GEN2_M_reg_CLOCKGEN2_M; }
            set
            {
                if (_CLK_GEN2_M_reg_CLOCKGEN2_M != value)
                {
                    _CLK_GEN2_M_reg_CLOCKGEN2_M = value;
                    RaisePropertyChanged("CLK_GEN2_M_reg_CLOCKGEN2_M");
                }
            }
        }

        /// <summary>
        /// The CLK_GEN2_N group.
        /// </summary>
        public double CLK_GEN2_N_reg_CLOCKGEN2_N_Max
        {
            get { return _CLK_GEN2_N_reg_CLOCKGEN2_N_Max; }
            set
            {
                if (_CLK_GEN2_N_reg_CLOCKGEN2_N_Max != value)
                {
                    _CLK_GEN2_N_reg_CLOCKGEN2_N_Max = value;
                    RaisePropertyChanged("CLK_GEN2_N_reg_CLOCKGEN2_N_Max");
                }
            }
        }

        public double CLK_GEN2_N_reg_CLOCKGEN2_N_Min
        {
            get { return _CLK_GEN2_N_reg_CLOCKGEN2_N_Min; }
            set
            {
                if (_CLK_GEN2_N_reg_CLOCKGEN2_N_Min != value)
                {
                    _CLK_GEN2_N_reg_CLOCKGEN2_N_Min = value;
                    RaisePropertyChanged("CLK_GEN2_N_reg_CLOCKGEN2_N_Min");
                }
            }
        }

        public double CLK_GEN2_N_reg_CLOCKGEN2_N_Res
        {
            get { return _CLK_GEN2_N_reg_CLOCKGEN2_N_Res; }
            set
            {
                if (_CLK_GEN2_N_reg_CLOCKGEN2_N_Res != value)
                {
                    _CLK_GEN2_N_reg_CLOCKGEN2_N_Res = value;
                    RaisePropertyChanged("CLK_GEN2_N_reg_CLOCKGEN2_N_Res");
                }
            }
        }

        /// <summary>
        /// The CLK_GEN2 N value. It is not limited by the CLK_GEN2_N _Min or _Max.
        /// </summary>
        public double CLK_GEN2_N_reg_CLOCKGEN2_N
        {
            get { return _CLK_GEN2_N_reg_CLOCKGEN2_N; }
            set
            {
                if (_CLK_GEN2_N_reg_CLOCKGEN2_N != value)
                {
                    _CLK_GEN2_N_reg_CLOCKGEN2_N = value;
                    RaisePropertyChanged("CLK_GEN2_N_reg_CLOCKGEN2_N");
                }
            }
        }

        /// <summary>
        /// The CLK_GEN3_M group, same pattern again.
        /// </summary>
        public double CLK_GEN3_M_reg_CLOCKGEN3_M_Max
        {
            get { return _CLK_GEN3_M_reg_CLOCKGEN3_M_Max; }
            set
            {
                if (_CLK_GEN3_M_reg_CLOCKGEN3_M_Max != value)
                {
                    _CLK_GEN3_M_reg_CLOCKGEN3_M_Max = value;
                    RaisePropertyChanged("CLK_GEN3_M_reg_CLOCKGEN3_M_Max");
                }
            }
        }

        public double CLK_GEN3_M_reg_CLOCKGEN3_M_Min
        {
            get { return _CLK_GEN3_M_reg_CLOCKGEN3_M_Min; }
            set
            {
                if (_CLK_GEN3_M_reg_CLOCKGEN3_M_Min != value)
                {
                    _CLK_GEN3_M_reg_CLOCKGEN3_M_Min = value;
                    RaisePropertyChanged("CLK_GEN3_M_reg_CLOCKGEN3_M_Min");
                }
            }
        }

        public double CLK_GEN3_M_reg_CLOCKGEN3_M_Res
        {
            get { return _CLK_GEN3_M_reg_CLOCKGEN3_M_Res; }
            set
            {
                if (_CLK_GEN3_M_reg_CLOCKGEN3_M_Res != value)
                {
                    _CLK_GEN3_M_reg_CLOCKGEN3_M_Res = value;
                    RaisePropertyChanged("CLK_GEN3_M_reg_CLOCKGEN3_M_Res");
                }
            }
        }

        /// <summary>
        /// The CLK_GEN3 M value.
        /// </summary>
        public double CLK_GEN3_M_reg_CLOCKGEN3_M
        {
            get { return _CLK_GEN3_M_reg_CLOCKGEN3_M; }
            set
            {
                if (_CLK_GEN3_M_reg_CLOCKGEN3_M != value)
                {
                    _CLK_GEN3_M_reg_CLOCKGEN3_M = value;
                    RaisePropertyChanged("CLK_GEN3_M_reg_CLOCKGEN3_M");
                }
            }
        }

        /// <summary>
        /// The CLK_GEN3_N group, the last quartet in this run.
        /// </summary>
        public double CLK_GEN3_N_reg_CLOCKGEN3_N_Max
        {
            get { return _CLK_GEN3_N_reg_CLOCKGEN3_N_Max; }
            set
            {
                if (_CLK_GEN3_N_reg_CLOCKGEN3_N_Max != value)
                {
                    _CLK_GEN3_N_reg_CLOCKGEN3_N_Max = value;
                    RaisePropertyChanged("CLK_GEN3_N_reg_CLOCKGEN3_N_Max");
                }
            }
        }

        public double CLK_GEN3_N_reg_CLOCKGEN3_N_Min
        {
            get { return _CLK_GEN3_N_reg_CLOCKGEN3_N_Min; }
            set
            {
                if (_CLK_GEN3_N_reg_CLOCKGEN3_N_Min != value)
                {
                    _CLK_GEN3_N_reg_CLOCKGEN3_N_Min = value;
                    RaisePropertyChanged("CLK_GEN3_N_reg_CLOCKGEN3_N_Min");
                }
            }
        }

        public double CLK_GEN3_N_reg_CLOCKGEN3_N_Res
        {
            get { return _CLK_GEN3_N_reg_CLOCKGEN3_N_Res; }
            set
            {
                if (_CLK_GEN3_N_reg_CLOCKGEN3_N_Res != value)
                {
                    _CLK_GEN3_N_reg_CLOCKGEN3_N_Res = value;
                    RaisePropertyChanged("CLK_GEN3_N_reg_CLOCKGEN3_N_Res");
                }
            }
        }

        /// <summary>
        /// The CLK_GEN3 N value. Like every double here, it is stored first and then announced, and
        /// only when it differs from the stored value.
        /// </summary>
        public double CLK_GEN3_N_reg_CLOCKGEN3_N
        {
            get { return _CLK_GEN3_N_reg_CLOCKGEN3_N; }
            set
            {
                if (_CLK_GEN3_N_reg_CLOCKGEN3_N != value)
                {
                    _CLK_GEN3_N_reg_CLOCKGEN3_N = value;
                    RaisePropertyChanged("CLK_GEN3_N_reg_CLOCKGEN3_N");
                }
            }
        }
    }

}
