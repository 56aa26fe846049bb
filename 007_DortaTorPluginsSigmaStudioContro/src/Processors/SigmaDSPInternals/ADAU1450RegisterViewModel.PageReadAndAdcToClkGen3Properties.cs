/*
 * Exposes one page of register fields on the view model as bindable properties, covering six
 * ADC_READ groups, PLL control, clock source, PLL enable and lock, MCLK output, PLL watchdog, and
 * three clock generators with their source and lock fields. Most numeric fields come as a value
 * plus _Max, _Min and _Res companions, each choice field pairs a selected string with a
 * List<string> of options, and each flag pairs a bool with a display string that the bool's setter
 * keeps in step. Every setter except IsReadEnable stores a value only when it differs from the
 * current one, then calls OnPropertyChanged with the string that h9YsiKJFb2idrbVPPA.J8t8bNyjk4I
 * returns for a fixed number. ReadThisPage does no work itself and only raises a notification for
 * listeners to act on. GetPropertyNameList hands out one of eleven stored name lists by index.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using ksrPhdWvwPcsUvpH96;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Reads nothing and touches no field; it only raises a change notification. Any actual
        /// refresh depends on a handler subscribed to PropertyChanged that reacts to that
        /// notification, so calling this with no subscribers has no effect.
        /// </summary>
        public void ReadThisPage()
        {
            // The notification string comes from J8t8bNyjk4I with a fixed number, so this call
            // does not name the method and its string is not taken from the caller.
            OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(7792));
        }

        /// <summary>
        /// Maps a tab or page index to one of the stored name lists by direct lookup, with no copy
        /// made. The caller gets the stored list reference itself, so changes the caller makes to
        /// it show up in later calls.
        /// </summary>
        public IList<string> GetPropertyNameList(int idx)
        {
            // Indices 0 through 10 each map to the field with the same digit; for example
            // GetPropertyNameList(3) returns _propertyNameList3.
            switch (idx)
            {
                case 0:
                    return _propertyNameList0;
                case 1:
                    return _propertyNameList1;
                case 2:
                    return _propertyNameList2;
                case 3:
                    return _propertyNameList3;
                case 4:
                    return _propertyNameList4;
                case 5:
                    return _propertyNameList5;
                case 6:
                    return _propertyNameList6;
                case 7:
                    return _propertyNameList7;
                case 8:
                    return _propertyNameList8;
                case 9:
                    return _propertyNameList9;
                case 10:
                    return _propertyNameList10;
                // Any other index, including negatives such as -1 and the first index past the
                // end, 11, returns null rather than throwing, so callers must check for null
                // before using the result.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Flag kept as a plain bool backing field; its getter has no side effects and reads only
        /// _isReadEnable.
        /// </summary>
        public bool IsReadEnable
        {
            get
            {
                return _isReadEnable;
            }
            // Unlike every other setter here, this one has no equality check, so assigning the
            // current value again still stores it and still raises a notification. Bindings or
            // handlers that react to it run on every assignment, not only on changes.
            set
            {
                _isReadEnable = value;
                OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29790));
            }
        }

        /// <summary>
        /// Index of the selected tab. Any int is accepted, including negatives; no range check is
        /// applied here.
        /// </summary>
        public int SelectedTabIdx
        {
            get
            {
                return _selectedTabIdx;
            }
            set
            {
                // Assigning the same index again is ignored, so listeners only hear about real tab
                // changes; for example setting 2 while the field is already 2 raises nothing.
                if (_selectedTabIdx != value)
                {
                    _selectedTabIdx = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29818));
                }
            }
        }

        /// <summary>
        /// First of four related properties for ADC_READ0: _Max, _Min, _Res and the value itself.
        /// Each has its own backing field and notification, so changing one never updates or
        /// notifies the others.
        /// </summary>
        public double ADC_READ0_reg_ADC_VALUE_Max
        {
            get
            {
                return _ADC_READ0_reg_ADC_VALUE_Max;
            }
            set
            {
                // For double fields the check uses !=, so 1.5 assigned twice raises once. Two edge
                // cases follow from IEEE comparison: assigning NaN always counts as a change
                // because NaN != NaN is true, and switching between 0.0 and -0.0 counts as no
                // change, leaving the old sign stored.
                if (_ADC_READ0_reg_ADC_VALUE_Max != value)
                {
                    _ADC_READ0_reg_ADC_VALUE_Max = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29850));
                }
            }
        }

        /// <summary>
        /// Stored independently of the value and of _Max; nothing here keeps _Min at or below _Max.
        /// </summary>
        public double ADC_READ0_reg_ADC_VALUE_Min
        {
            get
            {
                return _ADC_READ0_reg_ADC_VALUE_Min;
            }
            set
            {
                if (_ADC_READ0_reg_ADC_VALUE_Min != value)
                {
                    _ADC_READ0_reg_ADC_VALUE_Min = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29908));
                }
            }
        }

        /// <summary>
        /// The _Res companion is stored as given, including zero or negative numbers; no division
        /// or rounding uses it in this code.
        /// </summary>
        public double ADC_READ0_reg_ADC_VALUE_Res
        {
            get
            {
                return _ADC_READ0_reg_ADC_VALUE_Res;
            }
            set
            {
                if (_ADC_READ0_reg_ADC_VALUE_Res != value)
                {
                    _ADC_READ0_reg_ADC_VALUE_Res = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29966));
                }
            }
        }

        /// <summary>
        /// The ADC_READ0 value itself. Its setter does not compare the new value with
        /// ADC_READ0_reg_ADC_VALUE_Min or _Max, so for example 500 is stored as is even when _Max
        /// holds 100.
        /// </summary>
        public double ADC_READ0_reg_ADC_VALUE
        {
            get
            {
                return _ADC_READ0_reg_ADC_VALUE;
            }
            set
            {
                // Only a differing value passes; the notification follows the store, so a handler
                // reading the property already sees the new number.
                if (_ADC_READ0_reg_ADC_VALUE != value)
                {
                    _ADC_READ0_reg_ADC_VALUE = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24070));
                }
            }
        }

        /// <summary>
        /// ADC_READ1 repeats the ADC_READ0 pattern field for field, each with its own backing field
        /// and notification number.
        /// </summary>
        public double ADC_READ1_reg_ADC_VALUE_Max
        {
            get
            {
                return _ADC_READ1_reg_ADC_VALUE_Max;
            }
            set
            {
                if (_ADC_READ1_reg_ADC_VALUE_Max != value)
                {
                    _ADC_READ1_reg_ADC_VALUE_Max = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(30024));
                }
            }
        }

        public double ADC_READ1_reg_ADC_VALUE_Min
        {
            get
            {
                return _ADC_READ1_reg_ADC_VALUE_Min;
            }
            set
            {
                if (_ADC_READ1_reg_ADC_VALUE_Min != value)
                {
                    _ADC_READ1_reg_ADC_VALUE_Min = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(30082));
                }
            }
        }

        public double ADC_READ1_reg_ADC_VALUE_Res
        {
            get
            {
                return _ADC_READ1_reg_ADC_VALUE_Res;
            }
            set
            {
                if (_ADC_READ1_reg_ADC_VALUE_Res != value)
                {
                    _ADC_READ1_reg_ADC_VALUE_Res = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(30140));
                }
            }
        }

        /// <summary>
        /// Value of ADC_READ1, unconstrained by its _Min and _Max companions, as with ADC_READ0.
        /// </summary>
        public double ADC_READ1_reg_ADC_VALUE
        {
            get
            {
                return _ADC_READ1_reg_ADC_VALUE;
            }
            set
            {
                if (_ADC_READ1_reg_ADC_VALUE != value)
                {
                    _ADC_READ1_reg_ADC_VALUE = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24120));
                }
            }
        }

        /// <summary>
        /// ADC_READ2 group: same four-property layout; editing a companion here leaves the
        /// ADC_READ2 value untouched.
        /// </summary>
        public double ADC_READ2_reg_ADC_VALUE_Max
        {
            get
            {
                return _ADC_READ2_reg_ADC_VALUE_Max;
            }
            set
            {
                if (_ADC_READ2_reg_ADC_VALUE_Max != value)
                {
                    _ADC_READ2_reg_ADC_VALUE_Max = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(30198));
                }
            }
        }

        public double ADC_READ2_reg_ADC_VALUE_Min
        {
            get
            {
                return _ADC_READ2_reg_ADC_VALUE_Min;
            }
            set
            {
                if (_ADC_READ2_reg_ADC_VALUE_Min != value)
                {
                    _ADC_READ2_reg_ADC_VALUE_Min = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(30256));
                }
            }
        }

        public double ADC_READ2_reg_ADC_VALUE_Res
        {
            get
            {
                return _ADC_READ2_reg_ADC_VALUE_Res;
            }
            set
            {
                if (_ADC_READ2_reg_ADC_VALUE_Res != value)
                {
                    _ADC_READ2_reg_ADC_VALUE_Res = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(30314));
                }
            }
        }

        /// <summary>
        /// Value of ADC_READ2; the equality guard follows the same double rules as above, including
        /// the NaN and signed-zero cases.
        /// </summary>
        public double ADC_READ2_reg_ADC_VALUE
        {
            get
            {
                return _ADC_READ2_reg_ADC_VALUE;
            }
            set
            {
                if (_ADC_READ2_reg_ADC_VALUE != value)
                {
                    _ADC_READ2_reg_ADC_VALUE = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24170));
                }
            }
        }

        /// <summary>
        /// ADC_READ3 group, laid out like the groups before it.
        /// </summary>
        public double ADC_READ3_reg_ADC_VALUE_Max
        {
            get
            {
                return _ADC_READ3_reg_ADC_VALUE_Max;
            }
            set
            {
                if (_ADC_READ3_reg_ADC_VALUE_Max != value)
                {
                    _ADC_READ3_reg_ADC_VALUE_Max = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(30372));
                }
            }
        }

        public double ADC_READ3_reg_ADC_VALUE_Min
        {
            get
            {
                return _ADC_READ3_reg_ADC_VALUE_Min;
            }
            set
            {
                if (_ADC_READ3_reg_ADC_VALUE_Min != value)
                {
                    _ADC_READ3_reg_ADC_VALUE_Min = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(30430));
                }
            }
        }

        public double ADC_READ3_reg_ADC_VALUE_Res
        {
            get
            {
                return _ADC_READ3_reg_ADC_VALUE_Res;
            }
            set
            {
                if (_ADC_READ3_reg_ADC_VALUE_Res != value)
                {
                    _ADC_READ3_reg_ADC_VALUE_Res = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(30488));
                }
            }
        }

        /// <summary>
        /// Value of ADC_READ3, stored without any range check.
        /// </summary>
        public double ADC_READ3_reg_ADC_VALUE
        {
            get
            {
                return _ADC_READ3_reg_ADC_VALUE;
            }
            set
            {
                if (_ADC_READ3_reg_ADC_VALUE != value)
                {
                    _ADC_READ3_reg_ADC_VALUE = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24220));
                }
            }
        }

        /// <summary>
        /// ADC_READ4 group, same layout.
        /// </summary>
        public double ADC_READ4_reg_ADC_VALUE_Max
        {
            get
            {
                return _ADC_READ4_reg_ADC_VALUE_Max;
            }
            set
            {
                if (_ADC_READ4_reg_ADC_VALUE_Max != value)
                {
                    _ADC_READ4_reg_ADC_VALUE_Max = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(30546));
                }
            }
        }

        public double ADC_READ4_reg_ADC_VALUE_Min
        {
            get
            {
                return _ADC_READ4_reg_ADC_VALUE_Min;
            }
            set
            {
                if (_ADC_READ4_reg_ADC_VALUE_Min != value)
                {
                    _ADC_READ4_reg_ADC_VALUE_Min = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(30604));
                }
            }
        }

        public double ADC_READ4_reg_ADC_VALUE_Res
        {
            get
            {
                return _ADC_READ4_reg_ADC_VALUE_Res;
            }
            set
            {
                if (_ADC_READ4_reg_ADC_VALUE_Res != value)
                {
                    _ADC_READ4_reg_ADC_VALUE_Res = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(30662));
                }
            }
        }

        /// <summary>
        /// Value of ADC_READ4; a changed value raises exactly one notification.
        /// </summary>
        public double ADC_READ4_reg_ADC_VALUE
        {
            get
            {
                return _ADC_READ4_reg_ADC_VALUE;
            }
            set
            {
                if (_ADC_READ4_reg_ADC_VALUE != value)
                {
                    _ADC_READ4_reg_ADC_VALUE = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24270));
                }
            }
        }

        /// <summary>
        /// ADC_READ5 group, the last of the six ADC_READ groups on this page.
        /// </summary>
        public double ADC_READ5_reg_ADC_VALUE_Max
        {
            get
            {
                return _ADC_READ5_reg_ADC_VALUE_Max;
            }
            set
            {
                if (_ADC_READ5_reg_ADC_VALUE_Max != value)
                {
                    _ADC_READ5_reg_ADC_VALUE_Max = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(30720));
                }
            }
        }

        public double ADC_READ5_reg_ADC_VALUE_Min
        {
            get
            {
                return _ADC_READ5_reg_ADC_VALUE_Min;
            }
            set
            {
                if (_ADC_READ5_reg_ADC_VALUE_Min != value)
                {
                    _ADC_READ5_reg_ADC_VALUE_Min = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(30778));
                }
            }
        }

        public double ADC_READ5_reg_ADC_VALUE_Res
        {
            get
            {
                return _ADC_READ5_reg_ADC_VALUE_Res;
            }
            set
            {
                if (_ADC_READ5_reg_ADC_VALUE_Res != value)
                {
                    _ADC_READ5_reg_ADC_VALUE_Res = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(30836));
                }
            }
        }

        /// <summary>
        /// Value of ADC_READ5, stored without reference to its _Min, _Max or _Res companions.
        /// </summary>
        public double ADC_READ5_reg_ADC_VALUE
        {
            get
            {
                return _ADC_READ5_reg_ADC_VALUE;
            }
            set
            {
                if (_ADC_READ5_reg_ADC_VALUE != value)
                {
                    _ADC_READ5_reg_ADC_VALUE = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24320));
                }
            }
        }

        /// <summary>
        /// PLL_CTRL0 feedback divider group: _Max, _Min, _Res and the value, each notifying on its
        /// own.
        /// </summary>
        public double PLL_CTRL0_reg_PLL_FBDIVIDER_Max
        {
            get
            {
                return _PLL_CTRL0_reg_PLL_FBDIVIDER_Max;
            }
            set
            {
                if (_PLL_CTRL0_reg_PLL_FBDIVIDER_Max != value)
                {
                    _PLL_CTRL0_reg_PLL_FBDIVIDER_Max = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(30894));
                }
            }
        }

        /// <summary>
        /// Minimum companion for the divider; changing it does not re-check the value already
        /// stored.
        /// </summary>
        public double PLL_CTRL0_reg_PLL_FBDIVIDER_Min
        {
            get
            {
                return _PLL_CTRL0_reg_PLL_FBDIVIDER_Min;
            }
            set
            {
                if (_PLL_CTRL0_reg_PLL_FBDIVIDER_Min != value)
                {
                    _PLL_CTRL0_reg_PLL_FBDIVIDER_Min = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(30960));
                }
            }
        }

        /// <summary>
        /// Step companion for the divider, stored unchanged and never applied to the value here.
        /// </summary>
        public double PLL_CTRL0_reg_PLL_FBDIVIDER_Res
        {
            get
            {
                return _PLL_CTRL0_reg_PLL_FBDIVIDER_Res;
            }
            set
            {
                if (_PLL_CTRL0_reg_PLL_FBDIVIDER_Res != value)
                {
                    _PLL_CTRL0_reg_PLL_FBDIVIDER_Res = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(31026));
                }
            }
        }

        /// <summary>
        /// The divider value is a double, so a fractional number such as 2.5 is stored as given; no
        /// rounding to whole numbers or to the _Res step happens in this setter.
        /// </summary>
        public double PLL_CTRL0_reg_PLL_FBDIVIDER
        {
            get
            {
                return _PLL_CTRL0_reg_PLL_FBDIVIDER;
            }
            set
            {
                if (_PLL_CTRL0_reg_PLL_FBDIVIDER != value)
                {
                    _PLL_CTRL0_reg_PLL_FBDIVIDER = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(31092));
                }
            }
        }

        /// <summary>
        /// Selected PLL_CTRL1 divider option as text. It is a plain string, so it is not checked
        /// against PLL_CTRL1_reg_PLL_DIV_List and can hold text absent from that list, or null.
        /// </summary>
        public string PLL_CTRL1_reg_PLL_DIV
        {
            get
            {
                return _PLL_CTRL1_reg_PLL_DIV;
            }
            set
            {
                // String != compares contents, so assigning a different string object with the
                // same text raises nothing.
                if (_PLL_CTRL1_reg_PLL_DIV != value)
                {
                    _PLL_CTRL1_reg_PLL_DIV = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(31150));
                }
            }
        }

        /// <summary>
        /// Option list for the PLL_CTRL1 divider selection. The getter hands out the stored list
        /// itself, not a copy.
        /// </summary>
        public List<string> PLL_CTRL1_reg_PLL_DIV_List
        {
            get
            {
                return _PLL_CTRL1_reg_PLL_DIV_List;
            }
            set
            {
                // For lists, != compares references: assigning a new list with the same items
                // still notifies, while adding or removing items in the current list raises
                // nothing here.
                if (_PLL_CTRL1_reg_PLL_DIV_List != value)
                {
                    _PLL_CTRL1_reg_PLL_DIV_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(31196));
                }
            }
        }

        /// <summary>
        /// Selected clock source for the PLL as text, with the same string comparison rules as the
        /// divider selection.
        /// </summary>
        public string PLL_CLK_SRC_reg_CLKSRC
        {
            get
            {
                return _PLL_CLK_SRC_reg_CLKSRC;
            }
            set
            {
                if (_PLL_CLK_SRC_reg_CLKSRC != value)
                {
                    _PLL_CLK_SRC_reg_CLKSRC = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(31252));
                }
            }
        }

        /// <summary>
        /// Option list for the PLL clock source; replacing the whole list is the only change this
        /// setter reports.
        /// </summary>
        public List<string> PLL_CLK_SRC_reg_CLKSRC_List
        {
            get
            {
                return _PLL_CLK_SRC_reg_CLKSRC_List;
            }
            set
            {
                if (_PLL_CLK_SRC_reg_CLKSRC_List != value)
                {
                    _PLL_CLK_SRC_reg_CLKSRC_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(31300));
                }
            }
        }

        /// <summary>
        /// PLL enable flag. Changing it updates both the bool and its display string
        /// PLL_ENABLE_reg_PLL_ENABLE_String.
        /// </summary>
        public bool PLL_ENABLE_reg_PLL_ENABLE
        {
            get
            {
                return _PLL_ENABLE_reg_PLL_ENABLE;
            }
            set
            {
                // When the assigned value equals the current one, nothing runs, so the display
                // string is not refreshed either.
                if (_PLL_ENABLE_reg_PLL_ENABLE != value)
                {
                    _PLL_ENABLE_reg_PLL_ENABLE = value;
                    // The bool's notification is raised before the display string is updated, so a
                    // handler reacting to it still reads the old text from
                    // PLL_ENABLE_reg_PLL_ENABLE_String.
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(31358));
                    // Goes through the string property rather than its field, so the text gets its
                    // own notification, but only if the chosen text differs from what is stored.
                    PLL_ENABLE_reg_PLL_ENABLE_String = _PLL_ENABLE_reg_PLL_ENABLE ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(1372) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(1352);
                }
            }
        }

        /// <summary>
        /// Display text for the PLL enable flag. Its setter accepts any text, so assigning it
        /// directly can leave it out of step with the bool until the bool next changes.
        /// </summary>
        public string PLL_ENABLE_reg_PLL_ENABLE_String
        {
            get
            {
                return _PLL_ENABLE_reg_PLL_ENABLE_String;
            }
            set
            {
                // Same string value comparison as elsewhere; identical text raises nothing.
                if (_PLL_ENABLE_reg_PLL_ENABLE_String != value)
                {
                    _PLL_ENABLE_reg_PLL_ENABLE_String = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(31412));
                }
            }
        }

        /// <summary>
        /// PLL lock flag, with the same bool-then-string sequence as the enable flag: store, notify
        /// for the bool, then set the text.
        /// </summary>
        public bool PLL_LOCK_reg_PLL_LOCK
        {
            get
            {
                return _PLL_LOCK_reg_PLL_LOCK;
            }
            set
            {
                if (_PLL_LOCK_reg_PLL_LOCK != value)
                {
                    _PLL_LOCK_reg_PLL_LOCK = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(7952));
                    // Chooses one of two strings by the new state; because the bool setter only
                    // gets here on a real change, the text never moves without the bool moving.
                    PLL_LOCK_reg_PLL_LOCK_String = _PLL_LOCK_reg_PLL_LOCK ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(31480) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26522);
                }
            }
        }

        /// <summary>
        /// Display text for the lock flag; it can be set directly and is not read back into the
        /// bool.
        /// </summary>
        public string PLL_LOCK_reg_PLL_LOCK_String
        {
            get
            {
                return _PLL_LOCK_reg_PLL_LOCK_String;
            }
            set
            {
                if (_PLL_LOCK_reg_PLL_LOCK_String != value)
                {
                    _PLL_LOCK_reg_PLL_LOCK_String = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(31504));
                }
            }
        }

        /// <summary>
        /// Selected MCLK output rate as text, paired with MCLK_OUT_reg_CLKOUT_RATE_List for the
        /// choices.
        /// </summary>
        public string MCLK_OUT_reg_CLKOUT_RATE
        {
            get
            {
                return _MCLK_OUT_reg_CLKOUT_RATE;
            }
            set
            {
                if (_MCLK_OUT_reg_CLKOUT_RATE != value)
                {
                    _MCLK_OUT_reg_CLKOUT_RATE = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(31564));
                }
            }
        }

        /// <summary>
        /// Option list for the MCLK output rate, compared by reference on assignment.
        /// </summary>
        public List<string> MCLK_OUT_reg_CLKOUT_RATE_List
        {
            get
            {
                return _MCLK_OUT_reg_CLKOUT_RATE_List;
            }
            set
            {
                if (_MCLK_OUT_reg_CLKOUT_RATE_List != value)
                {
                    _MCLK_OUT_reg_CLKOUT_RATE_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(31616));
                }
            }
        }

        /// <summary>
        /// MCLK output enable flag, kept in step with MCLK_OUT_reg_CLKOUT_ENABLE_String by its
        /// setter.
        /// </summary>
        public bool MCLK_OUT_reg_CLKOUT_ENABLE
        {
            get
            {
                return _MCLK_OUT_reg_CLKOUT_ENABLE;
            }
            set
            {
                if (_MCLK_OUT_reg_CLKOUT_ENABLE != value)
                {
                    _MCLK_OUT_reg_CLKOUT_ENABLE = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(31678));
                    // The text is picked after the bool's notification, so listeners get two
                    // notifications per change, the bool's first and then the text's.
                    MCLK_OUT_reg_CLKOUT_ENABLE_String = _MCLK_OUT_reg_CLKOUT_ENABLE ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(31734) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26550);
                }
            }
        }

        /// <summary>
        /// Display text for the MCLK output enable flag, independent of the bool when set directly.
        /// </summary>
        public string MCLK_OUT_reg_CLKOUT_ENABLE_String
        {
            get
            {
                return _MCLK_OUT_reg_CLKOUT_ENABLE_String;
            }
            set
            {
                if (_MCLK_OUT_reg_CLKOUT_ENABLE_String != value)
                {
                    _MCLK_OUT_reg_CLKOUT_ENABLE_String = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(31768));
                }
            }
        }

        /// <summary>
        /// PLL watchdog flag; like the other flags it notifies for the bool and then refreshes its
        /// display string.
        /// </summary>
        public bool PLL_WATCHDOG_reg_PLL_WATCHDOG
        {
            get
            {
                return _PLL_WATCHDOG_reg_PLL_WATCHDOG;
            }
            set
            {
                if (_PLL_WATCHDOG_reg_PLL_WATCHDOG != value)
                {
                    _PLL_WATCHDOG_reg_PLL_WATCHDOG = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(31838));
                    // Assigning true when already true, or false when already false, skips this
                    // line, so a text changed directly through the string property stays as it
                    // was.
                    PLL_WATCHDOG_reg_PLL_WATCHDOG_String = _PLL_WATCHDOG_reg_PLL_WATCHDOG ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(31900) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26586);
                }
            }
        }

        /// <summary>
        /// Display text for the watchdog flag; its own notification fires only when the text really
        /// changes.
        /// </summary>
        public string PLL_WATCHDOG_reg_PLL_WATCHDOG_String
        {
            get
            {
                return _PLL_WATCHDOG_reg_PLL_WATCHDOG_String;
            }
            set
            {
                if (_PLL_WATCHDOG_reg_PLL_WATCHDOG_String != value)
                {
                    _PLL_WATCHDOG_reg_PLL_WATCHDOG_String = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(31944));
                }
            }
        }

        /// <summary>
        /// CLK_GEN1_M group: _Max, _Min, _Res and the value, in the same layout as the ADC_READ
        /// groups.
        /// </summary>
        public double CLK_GEN1_M_reg_CLOCKGEN1_M_Max
        {
            get
            {
                return _CLK_GEN1_M_reg_CLOCKGEN1_M_Max;
            }
            set
            {
                if (_CLK_GEN1_M_reg_CLOCKGEN1_M_Max != value)
                {
                    _CLK_GEN1_M_reg_CLOCKGEN1_M_Max = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(32020));
                }
            }
        }

        public double CLK_GEN1_M_reg_CLOCKGEN1_M_Min
        {
            get
            {
                return _CLK_GEN1_M_reg_CLOCKGEN1_M_Min;
            }
            set
            {
                if (_CLK_GEN1_M_reg_CLOCKGEN1_M_Min != value)
                {
                    _CLK_GEN1_M_reg_CLOCKGEN1_M_Min = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(32084));
                }
            }
        }

        public double CLK_GEN1_M_reg_CLOCKGEN1_M_Res
        {
            get
            {
                return _CLK_GEN1_M_reg_CLOCKGEN1_M_Res;
            }
            set
            {
                if (_CLK_GEN1_M_reg_CLOCKGEN1_M_Res != value)
                {
                    _CLK_GEN1_M_reg_CLOCKGEN1_M_Res = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(32148));
                }
            }
        }

        /// <summary>
        /// Value of the generator 1 M field, stored as a double without range or step checks.
        /// </summary>
        public double CLK_GEN1_M_reg_CLOCKGEN1_M
        {
            get
            {
                return _CLK_GEN1_M_reg_CLOCKGEN1_M;
            }
            set
            {
                if (_CLK_GEN1_M_reg_CLOCKGEN1_M != value)
                {
                    _CLK_GEN1_M_reg_CLOCKGEN1_M = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(7998));
                }
            }
        }

        /// <summary>
        /// CLK_GEN1_N group, paired by name with the M group above but sharing no state with it.
        /// </summary>
        public double CLK_GEN1_N_reg_CLOCKGEN1_N_Max
        {
            get
            {
                return _CLK_GEN1_N_reg_CLOCKGEN1_N_Max;
            }
            set
            {
                if (_CLK_GEN1_N_reg_CLOCKGEN1_N_Max != value)
                {
                    _CLK_GEN1_N_reg_CLOCKGEN1_N_Max = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(32212));
                }
            }
        }

        public double CLK_GEN1_N_reg_CLOCKGEN1_N_Min
        {
            get
            {
                return _CLK_GEN1_N_reg_CLOCKGEN1_N_Min;
            }
            set
            {
                if (_CLK_GEN1_N_reg_CLOCKGEN1_N_Min != value)
                {
                    _CLK_GEN1_N_reg_CLOCKGEN1_N_Min = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(32276));
                }
            }
        }

        public double CLK_GEN1_N_reg_CLOCKGEN1_N_Res
        {
            get
            {
                return _CLK_GEN1_N_reg_CLOCKGEN1_N_Res;
            }
            set
            {
                if (_CLK_GEN1_N_reg_CLOCKGEN1_N_Res != value)
                {
                    _CLK_GEN1_N_reg_CLOCKGEN1_N_Res = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(32340));
                }
            }
        }

        /// <summary>
        /// Value of the generator 1 N field; changing it does not touch or notify the M field, so
        /// anything derived from both must listen to each.
        /// </summary>
        public double CLK_GEN1_N_reg_CLOCKGEN1_N
        {
            get
            {
                return _CLK_GEN1_N_reg_CLOCKGEN1_N;
            }
            set
            {
                if (_CLK_GEN1_N_reg_CLOCKGEN1_N != value)
                {
                    _CLK_GEN1_N_reg_CLOCKGEN1_N = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8054));
                }
            }
        }

        /// <summary>
        /// CLK_GEN2_M group, same layout as generator 1.
        /// </summary>
        public double CLK_GEN2_M_reg_CLOCKGEN2_M_Max
        {
            get
            {
                return _CLK_GEN2_M_reg_CLOCKGEN2_M_Max;
            }
            set
            {
                if (_CLK_GEN2_M_reg_CLOCKGEN2_M_Max != value)
                {
                    _CLK_GEN2_M_reg_CLOCKGEN2_M_Max = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(32404));
                }
            }
        }

        public double CLK_GEN2_M_reg_CLOCKGEN2_M_Min
        {
            get
            {
                return _CLK_GEN2_M_reg_CLOCKGEN2_M_Min;
            }
            set
            {
                if (_CLK_GEN2_M_reg_CLOCKGEN2_M_Min != value)
                {
                    _CLK_GEN2_M_reg_CLOCKGEN2_M_Min = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(32468));
                }
            }
        }

        public double CLK_GEN2_M_reg_CLOCKGEN2_M_Res
        {
            get
            {
                return _CLK_GEN2_M_reg_CLOCKGEN2_M_Res;
            }
            set
            {
                if (_CLK_GEN2_M_reg_CLOCKGEN2_M_Res != value)
                {
                    _CLK_GEN2_M_reg_CLOCKGEN2_M_Res = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(32532));
                }
            }
        }

        /// <summary>
        /// Value of the generator 2 M field.
        /// </summary>
        public double CLK_GEN2_M_reg_CLOCKGEN2_M
        {
            get
            {
                return _CLK_GEN2_M_reg_CLOCKGEN2_M;
            }
            set
            {
                if (_CLK_GEN2_M_reg_CLOCKGEN2_M != value)
                {
                    _CLK_GEN2_M_reg_CLOCKGEN2_M = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8110));
                }
            }
        }

        /// <summary>
        /// CLK_GEN2_N group.
        /// </summary>
        public double CLK_GEN2_N_reg_CLOCKGEN2_N_Max
        {
            get
            {
                return _CLK_GEN2_N_reg_CLOCKGEN2_N_Max;
            }
            set
            {
                if (_CLK_GEN2_N_reg_CLOCKGEN2_N_Max != value)
                {
                    _CLK_GEN2_N_reg_CLOCKGEN2_N_Max = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(32596));
                }
            }
        }

        public double CLK_GEN2_N_reg_CLOCKGEN2_N_Min
        {
            get
            {
                return _CLK_GEN2_N_reg_CLOCKGEN2_N_Min;
            }
            set
            {
                if (_CLK_GEN2_N_reg_CLOCKGEN2_N_Min != value)
                {
                    _CLK_GEN2_N_reg_CLOCKGEN2_N_Min = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(32660));
                }
            }
        }

        public double CLK_GEN2_N_reg_CLOCKGEN2_N_Res
        {
            get
            {
                return _CLK_GEN2_N_reg_CLOCKGEN2_N_Res;
            }
            set
            {
                if (_CLK_GEN2_N_reg_CLOCKGEN2_N_Res != value)
                {
                    _CLK_GEN2_N_reg_CLOCKGEN2_N_Res = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(32724));
                }
            }
        }

        /// <summary>
        /// Value of the generator 2 N field, independent of the M field.
        /// </summary>
        public double CLK_GEN2_N_reg_CLOCKGEN2_N
        {
            get
            {
                return _CLK_GEN2_N_reg_CLOCKGEN2_N;
            }
            set
            {
                if (_CLK_GEN2_N_reg_CLOCKGEN2_N != value)
                {
                    _CLK_GEN2_N_reg_CLOCKGEN2_N = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8166));
                }
            }
        }

        /// <summary>
        /// CLK_GEN3_M group, same layout as the first two generators.
        /// </summary>
        public double CLK_GEN3_M_reg_CLOCKGEN3_M_Max
        {
            get
            {
                return _CLK_GEN3_M_reg_CLOCKGEN3_M_Max;
            }
            set
            {
                if (_CLK_GEN3_M_reg_CLOCKGEN3_M_Max != value)
                {
                    _CLK_GEN3_M_reg_CLOCKGEN3_M_Max = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(32788));
                }
            }
        }

        public double CLK_GEN3_M_reg_CLOCKGEN3_M_Min
        {
            get
            {
                return _CLK_GEN3_M_reg_CLOCKGEN3_M_Min;
            }
            set
            {
                if (_CLK_GEN3_M_reg_CLOCKGEN3_M_Min != value)
                {
                    _CLK_GEN3_M_reg_CLOCKGEN3_M_Min = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(32852));
                }
            }
        }

        public double CLK_GEN3_M_reg_CLOCKGEN3_M_Res
        {
            get
            {
                return _CLK_GEN3_M_reg_CLOCKGEN3_M_Res;
            }
            set
            {
                if (_CLK_GEN3_M_reg_CLOCKGEN3_M_Res != value)
                {
                    _CLK_GEN3_M_reg_CLOCKGEN3_M_Res = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(32916));
                }
            }
        }

        /// <summary>
        /// Value of the generator 3 M field.
        /// </summary>
        public double CLK_GEN3_M_reg_CLOCKGEN3_M
        {
            get
            {
                return _CLK_GEN3_M_reg_CLOCKGEN3_M;
            }
            set
            {
                if (_CLK_GEN3_M_reg_CLOCKGEN3_M != value)
                {
                    _CLK_GEN3_M_reg_CLOCKGEN3_M = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8222));
                }
            }
        }

        /// <summary>
        /// CLK_GEN3_N group.
        /// </summary>
        public double CLK_GEN3_N_reg_CLOCKGEN3_N_Max
        {
            get
            {
                return _CLK_GEN3_N_reg_CLOCKGEN3_N_Max;
            }
            set
            {
                if (_CLK_GEN3_N_reg_CLOCKGEN3_N_Max != value)
                {
                    _CLK_GEN3_N_reg_CLOCKGEN3_N_Max = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(32980));
                }
            }
        }

        public double CLK_GEN3_N_reg_CLOCKGEN3_N_Min
        {
            get
            {
                return _CLK_GEN3_N_reg_CLOCKGEN3_N_Min;
            }
            set
            {
                if (_CLK_GEN3_N_reg_CLOCKGEN3_N_Min != value)
                {
                    _CLK_GEN3_N_reg_CLOCKGEN3_N_Min = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(33044));
                }
            }
        }

        public double CLK_GEN3_N_reg_CLOCKGEN3_N_Res
        {
            get
            {
                return _CLK_GEN3_N_reg_CLOCKGEN3_N_Res;
            }
            set
            {
                if (_CLK_GEN3_N_reg_CLOCKGEN3_N_Res != value)
                {
                    _CLK_GEN3_N_reg_CLOCKGEN3_N_Res = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(33108));
                }
            }
        }

        /// <summary>
        /// Value of the generator 3 N field; a zero here is stored like any other number.
        /// </summary>
        public double CLK_GEN3_N_reg_CLOCKGEN3_N
        {
            get
            {
                return _CLK_GEN3_N_reg_CLOCKGEN3_N;
            }
            set
            {
                if (_CLK_GEN3_N_reg_CLOCKGEN3_N != value)
                {
                    _CLK_GEN3_N_reg_CLOCKGEN3_N = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8278));
                }
            }
        }

        /// <summary>
        /// Selected source for generator 3 as text, not checked against
        /// CLK_GEN3_SRC_reg_CLK_GEN3_SRC_List.
        /// </summary>
        public string CLK_GEN3_SRC_reg_CLK_GEN3_SRC
        {
            get
            {
                return _CLK_GEN3_SRC_reg_CLK_GEN3_SRC;
            }
            set
            {
                if (_CLK_GEN3_SRC_reg_CLK_GEN3_SRC != value)
                {
                    _CLK_GEN3_SRC_reg_CLK_GEN3_SRC = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8334));
                }
            }
        }

        /// <summary>
        /// Option list for the generator 3 source; only replacing the list with a different
        /// instance notifies.
        /// </summary>
        public List<string> CLK_GEN3_SRC_reg_CLK_GEN3_SRC_List
        {
            get
            {
                return _CLK_GEN3_SRC_reg_CLK_GEN3_SRC_List;
            }
            set
            {
                if (_CLK_GEN3_SRC_reg_CLK_GEN3_SRC_List != value)
                {
                    _CLK_GEN3_SRC_reg_CLK_GEN3_SRC_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(33172));
                }
            }
        }

        /// <summary>
        /// Selected FREF pin for the generator 3 source register, a second choice field in the same
        /// register as the source.
        /// </summary>
        public string CLK_GEN3_SRC_reg_FREF_PIN
        {
            get
            {
                return _CLK_GEN3_SRC_reg_FREF_PIN;
            }
            set
            {
                if (_CLK_GEN3_SRC_reg_FREF_PIN != value)
                {
                    _CLK_GEN3_SRC_reg_FREF_PIN = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(33244));
                }
            }
        }

        /// <summary>
        /// Option list for the FREF pin choice, handed out by reference.
        /// </summary>
        public List<string> CLK_GEN3_SRC_reg_FREF_PIN_List
        {
            get
            {
                return _CLK_GEN3_SRC_reg_FREF_PIN_List;
            }
            set
            {
                if (_CLK_GEN3_SRC_reg_FREF_PIN_List != value)
                {
                    _CLK_GEN3_SRC_reg_FREF_PIN_List = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(33298));
                }
            }
        }

        /// <summary>
        /// Generator 3 lock flag; a change notifies for the bool, then sets
        /// CLK_GEN3_LOCK_reg_GEN3_LOCK_String through its property.
        /// </summary>
        public bool CLK_GEN3_LOCK_reg_GEN3_LOCK
        {
            get
            {
                return _CLK_GEN3_LOCK_reg_GEN3_LOCK;
            }
            set
            {
                if (_CLK_GEN3_LOCK_reg_GEN3_LOCK != value)
                {
                    _CLK_GEN3_LOCK_reg_GEN3_LOCK = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8396));
                    // Either branch's text only reaches listeners when it differs from the stored
                    // text, since the string setter applies its own equality check.
                    CLK_GEN3_LOCK_reg_GEN3_LOCK_String = _CLK_GEN3_LOCK_reg_GEN3_LOCK ? h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(33362) : h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26632);
                }
            }
        }

        /// <summary>
        /// Display text for the generator 3 lock flag. Direct assignment is allowed and is
        /// overwritten the next time the bool changes.
        /// </summary>
        public string CLK_GEN3_LOCK_reg_GEN3_LOCK_String
        {
            get
            {
                return _CLK_GEN3_LOCK_reg_GEN3_LOCK_String;
            }
            set
            {
                if (_CLK_GEN3_LOCK_reg_GEN3_LOCK_String != value)
                {
                    _CLK_GEN3_LOCK_reg_GEN3_LOCK_String = value;
                    OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(33378));
                }
            }
        }
    }
}
