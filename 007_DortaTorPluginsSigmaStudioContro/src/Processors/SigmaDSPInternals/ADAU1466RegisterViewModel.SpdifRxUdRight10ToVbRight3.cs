/*
 * Exposes double-valued properties on the partial view model in sets of four per register field (a
 * Max, a Min, a Res and the value itself) for UD right entries 10 and 11, VB left entries 0
 * through 11 and VB right entries 0 through 3. Each getter returns its own backing field as
 * stored. Each setter compares the incoming double with that field, writes only when they differ,
 * and then calls OnPropertyChanged with the property's name as a string. The properties share no
 * state and need no order of calls, and setting a Max, Min or Res neither checks nor announces the
 * matching value.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Max entry for UD right 10. It reads and writes only _spdifRxUdRight10Max and is never
        /// compared with the Min or the value, so a Max below the Min is stored as given.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Max
        {
            get
            {
                return _spdifRxUdRight10Max;
            }
            set
            {
                // The guard uses exact double inequality. Setting 2.5 while the field already
                // holds 2.5 skips both the write and the notice, so repeated identical sets from a
                // bound control cause no extra traffic.
                if (_spdifRxUdRight10Max != value)
                {
                    // The field is assigned before OnPropertyChanged, so any listener that reads
                    // the property back in response already gets the new number.
                    _spdifRxUdRight10Max = value;
                    // The string must match the property name character for character, because
                    // INotifyPropertyChanged listeners match on that name. A rename that leaves
                    // this text behind stops updates from reaching them.
                    OnPropertyChanged("SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Max");
                }
            }
        }
        /// <summary>
        /// Min entry for UD right 10, backed by _spdifRxUdRight10Min. The getter returns the field
        /// as stored, with no check against the matching Max.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Min
        {
            get
            {
                return _spdifRxUdRight10Min;
            }
            set
            {
                // NaN compares unequal to everything, including itself. Assigning double.NaN while
                // the field already holds NaN therefore passes this test every time and notifies
                // again.
                if (_spdifRxUdRight10Min != value)
                {
                    _spdifRxUdRight10Min = value;
                    OnPropertyChanged("SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Min");
                    
                }
            }
        }
        /// <summary>
        /// Res entry for UD right 10. Nothing in these accessors applies it to the value, so the
        /// value is not rounded to a multiple of it when set.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Res
        {
            get
            {
                return _spdifRxUdRight10Res;
            }
            set
            {
                // Zero and negative zero compare equal, so setting -0.0 when the field holds 0.0
                // leaves 0.0 in place and raises no notice.
                if (_spdifRxUdRight10Res != value)
                {
                    _spdifRxUdRight10Res = value;
                    OnPropertyChanged("SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT_Res");
                    
                }
            }
        }
        /// <summary>
        /// Value entry for UD right 10. The setter stores any double, including one outside the Min
        /// and Max beside it; for example, 300 set while the Max holds 255 is kept as 300.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT
        {
            get
            {
                return _spdifRxUdRight10;
            }
            set
            {
                // The comparison is exact, so 0.1 + 0.2 stored earlier differs from 0.3 set now.
                // The new value counts as a change and is written and announced.
                if (_spdifRxUdRight10 != value)
                {
                    _spdifRxUdRight10 = value;
                    OnPropertyChanged("SPDIF_RX_UD_RIGHT_10_reg_SPDIF_RX_UD_RIGHT");
                    
                }
            }
        }
        /// <summary>
        /// Max entry for UD right 11, backed by _spdifRxUdRight11Max. The getter and setter must
        /// name the same field, or the property would show one value and store another.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Max
        {
            get
            {
                return _spdifRxUdRight11Max;
            }
            set
            {
                if (_spdifRxUdRight11Max != value)
                {
                    _spdifRxUdRight11Max = value;
                    // This notifies only under its own name. Nothing here announces the UD right
                    // 11 value or Min, so a view bound to those sees no refresh when this Max
                    // moves.
                    OnPropertyChanged("SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Max");
                    
                }
            }
        }
        /// <summary>
        /// Min entry for UD right 11. Setting it to 4 and then to 4 again results in one write and
        /// one notice, not two.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Min
        {
            get
            {
                return _spdifRxUdRight11Min;
            }
            set
            {
                if (_spdifRxUdRight11Min != value)
                {
                    _spdifRxUdRight11Min = value;
                    OnPropertyChanged("SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Min");
                    
                }
            }
        }
        /// <summary>
        /// Res entry for UD right 11, stored in _spdifRxUdRight11Res. The getter hands back the
        /// field with no calculation.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Res
        {
            get
            {
                return _spdifRxUdRight11Res;
            }
            set
            {
                if (_spdifRxUdRight11Res != value)
                {
                    _spdifRxUdRight11Res = value;
                    OnPropertyChanged("SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT_Res");
                    
                }
            }
        }
        /// <summary>
        /// Value entry for UD right 11. An int assigned here converts implicitly to double, so 7 is
        /// stored and compared as 7.0.
        /// </summary>
        public double SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT
        {
            get
            {
                return _spdifRxUdRight11;
            }
            set
            {
                if (_spdifRxUdRight11 != value)
                {
                    _spdifRxUdRight11 = value;
                    OnPropertyChanged("SPDIF_RX_UD_RIGHT_11_reg_SPDIF_RX_UD_RIGHT");
                    
                }
            }
        }
        /// <summary>
        /// First of the twelve VB left groups, at index 0. This Max reads and writes
        /// _spdifRxVbLeft0Max alone.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Max
        {
            get
            {
                return _spdifRxVbLeft0Max;
            }
            set
            {
                // A change from 10 to 12 passes the guard, stores 12 and then notifies. Setting 12
                // again afterwards stops here.
                if (_spdifRxVbLeft0Max != value)
                {
                    _spdifRxVbLeft0Max = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Max");
                    
                }
            }
        }
        /// <summary>
        /// Min entry for VB left 0. No ordering against the Max is enforced, so the two may be set
        /// in either order.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Min
        {
            get
            {
                return _spdifRxVbLeft0Min;
            }
            set
            {
                if (_spdifRxVbLeft0Min != value)
                {
                    _spdifRxVbLeft0Min = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Min");
                    
                }
            }
        }
        /// <summary>
        /// Res entry for VB left 0. Any double is accepted, including zero or a negative number,
        /// since the setter tests only for a change.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Res
        {
            get
            {
                return _spdifRxVbLeft0Res;
            }
            set
            {
                if (_spdifRxVbLeft0Res != value)
                {
                    _spdifRxVbLeft0Res = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT_Res");
                    
                }
            }
        }
        /// <summary>
        /// Value entry for VB left 0, backed by _spdifRxVbLeft0. The name string passed on change
        /// joins the register and field names with _reg_ and has no suffix, unlike its Max, Min and
        /// Res neighbours.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT
        {
            get
            {
                return _spdifRxVbLeft0;
            }
            set
            {
                if (_spdifRxVbLeft0 != value)
                {
                    _spdifRxVbLeft0 = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_0_reg_SPDIF_RX_VB_LEFT");
                    
                }
            }
        }
        /// <summary>
        /// Max entry for VB left 1. It has its own field, _spdifRxVbLeft1Max, so changing it leaves
        /// the index 0 and index 2 Max entries untouched.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Max
        {
            get
            {
                return _spdifRxVbLeft1Max;
            }
            set
            {
                if (_spdifRxVbLeft1Max != value)
                {
                    _spdifRxVbLeft1Max = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Max");
                    
                }
            }
        }
        /// <summary>
        /// Min entry for VB left 1. The getter returns whatever _spdifRxVbLeft1Min holds, with no
        /// conversion.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Min
        {
            get
            {
                return _spdifRxVbLeft1Min;
            }
            set
            {
                if (_spdifRxVbLeft1Min != value)
                {
                    _spdifRxVbLeft1Min = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Min");
                    
                }
            }
        }
        /// <summary>
        /// Res entry for VB left 1. Setting double.PositiveInfinity stores it, and a second
        /// identical set is skipped because infinity equals itself, unlike NaN.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Res
        {
            get
            {
                return _spdifRxVbLeft1Res;
            }
            set
            {
                if (_spdifRxVbLeft1Res != value)
                {
                    _spdifRxVbLeft1Res = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT_Res");
                    
                }
            }
        }
        /// <summary>
        /// Value entry for VB left 1. The new value is written first and announced second, so a
        /// handler that reads this property sees the new number.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT
        {
            get
            {
                return _spdifRxVbLeft1;
            }
            set
            {
                if (_spdifRxVbLeft1 != value)
                {
                    _spdifRxVbLeft1 = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_1_reg_SPDIF_RX_VB_LEFT");
                    
                }
            }
        }
        /// <summary>
        /// Max entry for VB left 2, backed by _spdifRxVbLeft2Max. Its notice carries the name with
        /// the _Max suffix, so only bindings to this Max refresh.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Max
        {
            get
            {
                return _spdifRxVbLeft2Max;
            }
            set
            {
                if (_spdifRxVbLeft2Max != value)
                {
                    _spdifRxVbLeft2Max = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Max");
                    
                }
            }
        }
        /// <summary>
        /// Min entry for VB left 2. Going from -1 to 1 counts as a change, writes 1 and notifies
        /// once.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Min
        {
            get
            {
                return _spdifRxVbLeft2Min;
            }
            set
            {
                if (_spdifRxVbLeft2Min != value)
                {
                    _spdifRxVbLeft2Min = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Min");
                    
                }
            }
        }
        /// <summary>
        /// Res entry for VB left 2. No link to the value is kept, so changing Res after the value
        /// is set neither recomputes nor re-announces the value.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Res
        {
            get
            {
                return _spdifRxVbLeft2Res;
            }
            set
            {
                if (_spdifRxVbLeft2Res != value)
                {
                    _spdifRxVbLeft2Res = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT_Res");
                    
                }
            }
        }
        /// <summary>
        /// Value entry for VB left 2. The guard compares with _spdifRxVbLeft2 as it stands at the
        /// moment of the call, so the last of several different sets wins.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT
        {
            get
            {
                return _spdifRxVbLeft2;
            }
            set
            {
                if (_spdifRxVbLeft2 != value)
                {
                    _spdifRxVbLeft2 = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_2_reg_SPDIF_RX_VB_LEFT");
                    
                }
            }
        }
        /// <summary>
        /// Max entry for VB left 3, using the index 3 field _spdifRxVbLeft3Max. Copying this block
        /// for another index means changing the field and the name string together.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Max
        {
            get
            {
                return _spdifRxVbLeft3Max;
            }
            set
            {
                if (_spdifRxVbLeft3Max != value)
                {
                    _spdifRxVbLeft3Max = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Max");
                    
                }
            }
        }
        /// <summary>
        /// Min entry for VB left 3. A Min of 8 with a Max of 2 is stored without complaint, because
        /// neither setter looks at the other.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Min
        {
            get
            {
                return _spdifRxVbLeft3Min;
            }
            set
            {
                if (_spdifRxVbLeft3Min != value)
                {
                    _spdifRxVbLeft3Min = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Min");
                    
                }
            }
        }
        /// <summary>
        /// Res entry for VB left 3. A set from 0.5 to 0.25 stores 0.25 and notifies, and nothing
        /// else on the view model changes.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Res
        {
            get
            {
                return _spdifRxVbLeft3Res;
            }
            set
            {
                if (_spdifRxVbLeft3Res != value)
                {
                    _spdifRxVbLeft3Res = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT_Res");
                    
                }
            }
        }
        /// <summary>
        /// Value entry for VB left 3, backed by _spdifRxVbLeft3. A value of 1e308 is kept as is,
        /// since there is no range test against the Min and Max around it.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT
        {
            get
            {
                return _spdifRxVbLeft3;
            }
            set
            {
                if (_spdifRxVbLeft3 != value)
                {
                    _spdifRxVbLeft3 = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_3_reg_SPDIF_RX_VB_LEFT");
                    
                }
            }
        }
        /// <summary>
        /// Max entry for VB left 4, stored in _spdifRxVbLeft4Max. The getter performs no clamping
        /// or conversion.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Max
        {
            get
            {
                return _spdifRxVbLeft4Max;
            }
            set
            {
                if (_spdifRxVbLeft4Max != value)
                {
                    _spdifRxVbLeft4Max = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Max");
                    
                }
            }
        }
        /// <summary>
        /// Min entry for VB left 4. Its notice name ends in _Min and carries index 4, which must
        /// stay in step with the property name.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Min
        {
            get
            {
                return _spdifRxVbLeft4Min;
            }
            set
            {
                if (_spdifRxVbLeft4Min != value)
                {
                    _spdifRxVbLeft4Min = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Min");
                    
                }
            }
        }
        /// <summary>
        /// Res entry for VB left 4. Setting the same step twice, say 0.125, produces a single
        /// notice.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Res
        {
            get
            {
                return _spdifRxVbLeft4Res;
            }
            set
            {
                if (_spdifRxVbLeft4Res != value)
                {
                    _spdifRxVbLeft4Res = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT_Res");
                    
                }
            }
        }
        /// <summary>
        /// Value entry for VB left 4. NaN can be stored here, and once it is, every later NaN set
        /// passes the inequality and notifies again.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT
        {
            get
            {
                return _spdifRxVbLeft4;
            }
            set
            {
                if (_spdifRxVbLeft4 != value)
                {
                    _spdifRxVbLeft4 = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_4_reg_SPDIF_RX_VB_LEFT");
                    
                }
            }
        }
        /// <summary>
        /// Max entry for VB left 5, backed by _spdifRxVbLeft5Max. The index 5 group starts here and
        /// keeps Max, Min, Res and value in four separate fields.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Max
        {
            get
            {
                return _spdifRxVbLeft5Max;
            }
            set
            {
                if (_spdifRxVbLeft5Max != value)
                {
                    _spdifRxVbLeft5Max = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Max");
                    
                }
            }
        }
        /// <summary>
        /// Min entry for VB left 5. Setting -0.0 over a stored 0.0 is treated as no change, so 0.0
        /// stays and no notice is sent.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Min
        {
            get
            {
                return _spdifRxVbLeft5Min;
            }
            set
            {
                if (_spdifRxVbLeft5Min != value)
                {
                    _spdifRxVbLeft5Min = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Min");
                    
                }
            }
        }
        /// <summary>
        /// Res entry for VB left 5. Only this property's name is announced, so the index 5 value
        /// binding does not refresh when Res changes.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Res
        {
            get
            {
                return _spdifRxVbLeft5Res;
            }
            set
            {
                if (_spdifRxVbLeft5Res != value)
                {
                    _spdifRxVbLeft5Res = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT_Res");
                    
                }
            }
        }
        /// <summary>
        /// Value entry for VB left 5, stored in _spdifRxVbLeft5. A change from 3 to 3.0000001
        /// passes the exact comparison and is announced.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT
        {
            get
            {
                return _spdifRxVbLeft5;
            }
            set
            {
                if (_spdifRxVbLeft5 != value)
                {
                    _spdifRxVbLeft5 = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_5_reg_SPDIF_RX_VB_LEFT");
                    
                }
            }
        }
        /// <summary>
        /// Max entry for VB left 6. The getter returns _spdifRxVbLeft6Max directly, so the
        /// displayed Max is the field as it currently stands.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Max
        {
            get
            {
                return _spdifRxVbLeft6Max;
            }
            set
            {
                if (_spdifRxVbLeft6Max != value)
                {
                    _spdifRxVbLeft6Max = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Max");
                    
                }
            }
        }
        /// <summary>
        /// Min entry for VB left 6, stored in _spdifRxVbLeft6Min. Setting 0 over 0 stops at the
        /// guard.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Min
        {
            get
            {
                return _spdifRxVbLeft6Min;
            }
            set
            {
                if (_spdifRxVbLeft6Min != value)
                {
                    _spdifRxVbLeft6Min = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Min");
                    
                }
            }
        }
        /// <summary>
        /// Res entry for VB left 6. Any double passes through, and the value entry beside it is
        /// neither checked nor rounded against it.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Res
        {
            get
            {
                return _spdifRxVbLeft6Res;
            }
            set
            {
                if (_spdifRxVbLeft6Res != value)
                {
                    _spdifRxVbLeft6Res = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT_Res");
                    
                }
            }
        }
        /// <summary>
        /// Value entry for VB left 6. Going from 12 to 15 writes 15 to _spdifRxVbLeft6 and then
        /// notifies with this property's name.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT
        {
            get
            {
                return _spdifRxVbLeft6;
            }
            set
            {
                if (_spdifRxVbLeft6 != value)
                {
                    _spdifRxVbLeft6 = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_6_reg_SPDIF_RX_VB_LEFT");
                    
                }
            }
        }
        /// <summary>
        /// Max entry for VB left 7, backed by _spdifRxVbLeft7Max. Setting it has no effect on the
        /// Max entries of other indexes.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Max
        {
            get
            {
                return _spdifRxVbLeft7Max;
            }
            set
            {
                if (_spdifRxVbLeft7Max != value)
                {
                    _spdifRxVbLeft7Max = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Max");
                    
                }
            }
        }
        /// <summary>
        /// Min entry for VB left 7. Its setter raises no notice when the new number equals the
        /// stored one.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Min
        {
            get
            {
                return _spdifRxVbLeft7Min;
            }
            set
            {
                if (_spdifRxVbLeft7Min != value)
                {
                    _spdifRxVbLeft7Min = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Min");
                    
                }
            }
        }
        /// <summary>
        /// Res entry for VB left 7. It is stored in _spdifRxVbLeft7Res and read back without
        /// change.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Res
        {
            get
            {
                return _spdifRxVbLeft7Res;
            }
            set
            {
                if (_spdifRxVbLeft7Res != value)
                {
                    _spdifRxVbLeft7Res = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT_Res");
                    
                }
            }
        }
        /// <summary>
        /// Value entry for VB left 7. A value above its Max, say 20 with a Max of 10, is stored as
        /// 20.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT
        {
            get
            {
                return _spdifRxVbLeft7;
            }
            set
            {
                if (_spdifRxVbLeft7 != value)
                {
                    _spdifRxVbLeft7 = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_7_reg_SPDIF_RX_VB_LEFT");
                    
                }
            }
        }
        /// <summary>
        /// Max entry for VB left 8. Its field _spdifRxVbLeft8Max and its notice string both carry
        /// index 8, and both must change together if the index does.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Max
        {
            get
            {
                return _spdifRxVbLeft8Max;
            }
            set
            {
                if (_spdifRxVbLeft8Max != value)
                {
                    _spdifRxVbLeft8Max = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Max");
                    
                }
            }
        }
        /// <summary>
        /// Min entry for VB left 8. Setting double.NegativeInfinity stores it, and a second
        /// identical set is skipped because it equals itself.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Min
        {
            get
            {
                return _spdifRxVbLeft8Min;
            }
            set
            {
                if (_spdifRxVbLeft8Min != value)
                {
                    _spdifRxVbLeft8Min = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Min");
                    
                }
            }
        }
        /// <summary>
        /// Res entry for VB left 8. Its notice uses the _Res suffix, so bindings to the Max, Min or
        /// value at index 8 are not told.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Res
        {
            get
            {
                return _spdifRxVbLeft8Res;
            }
            set
            {
                if (_spdifRxVbLeft8Res != value)
                {
                    _spdifRxVbLeft8Res = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT_Res");
                    
                }
            }
        }
        /// <summary>
        /// Value entry for VB left 8, backed by _spdifRxVbLeft8. The write comes before the notice,
        /// so handlers see the updated number.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT
        {
            get
            {
                return _spdifRxVbLeft8;
            }
            set
            {
                if (_spdifRxVbLeft8 != value)
                {
                    _spdifRxVbLeft8 = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_8_reg_SPDIF_RX_VB_LEFT");
                    
                }
            }
        }
        /// <summary>
        /// Max entry for VB left 9, stored in _spdifRxVbLeft9Max. No relation to the Min at index 9
        /// is checked.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Max
        {
            get
            {
                return _spdifRxVbLeft9Max;
            }
            set
            {
                if (_spdifRxVbLeft9Max != value)
                {
                    _spdifRxVbLeft9Max = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Max");
                    
                }
            }
        }
        /// <summary>
        /// Min entry for VB left 9. Changing from 1 to 2 writes and notifies once, and a further
        /// set of 2 stops at the guard.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Min
        {
            get
            {
                return _spdifRxVbLeft9Min;
            }
            set
            {
                if (_spdifRxVbLeft9Min != value)
                {
                    _spdifRxVbLeft9Min = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Min");
                    
                }
            }
        }
        /// <summary>
        /// Res entry for VB left 9. The setter accepts zero, and no division or stepping happens
        /// here that a zero could affect.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Res
        {
            get
            {
                return _spdifRxVbLeft9Res;
            }
            set
            {
                if (_spdifRxVbLeft9Res != value)
                {
                    _spdifRxVbLeft9Res = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT_Res");
                    
                }
            }
        }
        /// <summary>
        /// Value entry for VB left 9. An int such as 3 converts to 3.0 before the comparison, so
        /// setting 3 over a stored 3.0 is no change.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT
        {
            get
            {
                return _spdifRxVbLeft9;
            }
            set
            {
                if (_spdifRxVbLeft9 != value)
                {
                    _spdifRxVbLeft9 = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_9_reg_SPDIF_RX_VB_LEFT");
                    
                }
            }
        }
        /// <summary>
        /// Max entry for VB left 10, backed by _spdifRxVbLeft10Max. The two-digit index appears in
        /// both the field name and the name string.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Max
        {
            get
            {
                return _spdifRxVbLeft10Max;
            }
            set
            {
                if (_spdifRxVbLeft10Max != value)
                {
                    _spdifRxVbLeft10Max = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Max");
                    
                }
            }
        }
        /// <summary>
        /// Min entry for VB left 10. Setting a Min above the value at index 10 leaves that value
        /// unchanged and unannounced.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Min
        {
            get
            {
                return _spdifRxVbLeft10Min;
            }
            set
            {
                if (_spdifRxVbLeft10Min != value)
                {
                    _spdifRxVbLeft10Min = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Min");
                    
                }
            }
        }
        /// <summary>
        /// Res entry for VB left 10, stored in _spdifRxVbLeft10Res. It is returned as stored, with
        /// no link to the value.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Res
        {
            get
            {
                return _spdifRxVbLeft10Res;
            }
            set
            {
                if (_spdifRxVbLeft10Res != value)
                {
                    _spdifRxVbLeft10Res = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT_Res");
                    
                }
            }
        }
        /// <summary>
        /// Value entry for VB left 10. The stored value can fall below its Min; for example, -5
        /// with a Min of 0 is kept as -5.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT
        {
            get
            {
                return _spdifRxVbLeft10;
            }
            set
            {
                if (_spdifRxVbLeft10 != value)
                {
                    _spdifRxVbLeft10 = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_10_reg_SPDIF_RX_VB_LEFT");
                    
                }
            }
        }
        /// <summary>
        /// Max entry for VB left 11, the last VB left index here, backed by _spdifRxVbLeft11Max.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Max
        {
            get
            {
                return _spdifRxVbLeft11Max;
            }
            set
            {
                if (_spdifRxVbLeft11Max != value)
                {
                    _spdifRxVbLeft11Max = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Max");
                    
                }
            }
        }
        /// <summary>
        /// Min entry for VB left 11. A NaN Min is stored like any other double and is re-announced
        /// on each later NaN set.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Min
        {
            get
            {
                return _spdifRxVbLeft11Min;
            }
            set
            {
                if (_spdifRxVbLeft11Min != value)
                {
                    _spdifRxVbLeft11Min = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Min");
                    
                }
            }
        }
        /// <summary>
        /// Res entry for VB left 11. Replacing 0.5 with 0.5 produces no write and no notice.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Res
        {
            get
            {
                return _spdifRxVbLeft11Res;
            }
            set
            {
                if (_spdifRxVbLeft11Res != value)
                {
                    _spdifRxVbLeft11Res = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT_Res");
                    
                }
            }
        }
        /// <summary>
        /// Value entry for VB left 11, stored in _spdifRxVbLeft11. It notifies under its own name
        /// only, after the field is updated.
        /// </summary>
        public double SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT
        {
            get
            {
                return _spdifRxVbLeft11;
            }
            set
            {
                if (_spdifRxVbLeft11 != value)
                {
                    _spdifRxVbLeft11 = value;
                    OnPropertyChanged("SPDIF_RX_VB_LEFT_11_reg_SPDIF_RX_VB_LEFT");
                    
                }
            }
        }
        /// <summary>
        /// First of the VB right groups, at index 0. This Max reads and writes _spdifRxVbRight0Max,
        /// which is separate from the VB left 0 Max above.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get
            {
                return _spdifRxVbRight0Max;
            }
            set
            {
                if (_spdifRxVbRight0Max != value)
                {
                    _spdifRxVbRight0Max = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Max");
                    
                }
            }
        }
        /// <summary>
        /// Min entry for VB right 0. Its notice carries the RIGHT name, so bindings to the matching
        /// VB left entry are not refreshed.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get
            {
                return _spdifRxVbRight0Min;
            }
            set
            {
                if (_spdifRxVbRight0Min != value)
                {
                    _spdifRxVbRight0Min = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Min");
                    
                }
            }
        }
        /// <summary>
        /// Res entry for VB right 0, backed by _spdifRxVbRight0Res. No calculation is applied on
        /// get or set.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get
            {
                return _spdifRxVbRight0Res;
            }
            set
            {
                if (_spdifRxVbRight0Res != value)
                {
                    _spdifRxVbRight0Res = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT_Res");
                    
                }
            }
        }
        /// <summary>
        /// Value entry for VB right 0. A change from 0 to 1 writes 1 and notifies, while -0.0 over
        /// 0 would not count as a change.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT
        {
            get
            {
                return _spdifRxVbRight0;
            }
            set
            {
                if (_spdifRxVbRight0 != value)
                {
                    _spdifRxVbRight0 = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_0_reg_SPDIF_RX_VB_RIGHT");
                    
                }
            }
        }
        /// <summary>
        /// Max entry for VB right 1, stored in _spdifRxVbRight1Max. A Max below the Min is
        /// accepted.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get
            {
                return _spdifRxVbRight1Max;
            }
            set
            {
                if (_spdifRxVbRight1Max != value)
                {
                    _spdifRxVbRight1Max = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Max");
                    
                }
            }
        }
        /// <summary>
        /// Min entry for VB right 1. Setting the same number twice in a row gives one notice.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get
            {
                return _spdifRxVbRight1Min;
            }
            set
            {
                if (_spdifRxVbRight1Min != value)
                {
                    _spdifRxVbRight1Min = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Min");
                    
                }
            }
        }
        /// <summary>
        /// Res entry for VB right 1. Changing it neither alters nor re-announces the value at index
        /// 1.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get
            {
                return _spdifRxVbRight1Res;
            }
            set
            {
                if (_spdifRxVbRight1Res != value)
                {
                    _spdifRxVbRight1Res = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT_Res");
                    
                }
            }
        }
        /// <summary>
        /// Value entry for VB right 1, backed by _spdifRxVbRight1. It is stored as given, with no
        /// range check.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT
        {
            get
            {
                return _spdifRxVbRight1;
            }
            set
            {
                if (_spdifRxVbRight1 != value)
                {
                    _spdifRxVbRight1 = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_1_reg_SPDIF_RX_VB_RIGHT");
                    
                }
            }
        }
        /// <summary>
        /// Max entry for VB right 2. The getter and setter both name _spdifRxVbRight2Max, which
        /// keeps reads and writes on one field.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get
            {
                return _spdifRxVbRight2Max;
            }
            set
            {
                if (_spdifRxVbRight2Max != value)
                {
                    _spdifRxVbRight2Max = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Max");
                    
                }
            }
        }
        /// <summary>
        /// Min entry for VB right 2. Setting 2.0 over 1.999999 passes the exact comparison and is
        /// written.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get
            {
                return _spdifRxVbRight2Min;
            }
            set
            {
                if (_spdifRxVbRight2Min != value)
                {
                    _spdifRxVbRight2Min = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Min");
                    
                }
            }
        }
        /// <summary>
        /// Res entry for VB right 2, stored in _spdifRxVbRight2Res. Any double, including a
        /// negative one, is accepted.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get
            {
                return _spdifRxVbRight2Res;
            }
            set
            {
                if (_spdifRxVbRight2Res != value)
                {
                    _spdifRxVbRight2Res = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT_Res");
                    
                }
            }
        }
        /// <summary>
        /// Value entry for VB right 2. The write to _spdifRxVbRight2 comes before the notice, so
        /// handlers read the new value.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT
        {
            get
            {
                return _spdifRxVbRight2;
            }
            set
            {
                if (_spdifRxVbRight2 != value)
                {
                    _spdifRxVbRight2 = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_2_reg_SPDIF_RX_VB_RIGHT");
                    
                }
            }
        }
        /// <summary>
        /// Max entry for VB right 3, the last index in this group, backed by _spdifRxVbRight3Max.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Max
        {
            get
            {
                return _spdifRxVbRight3Max;
            }
            set
            {
                if (_spdifRxVbRight3Max != value)
                {
                    _spdifRxVbRight3Max = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Max");
                    
                }
            }
        }
        /// <summary>
        /// Min entry for VB right 3. No comparison is made with the Max or the value at index 3.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Min
        {
            get
            {
                return _spdifRxVbRight3Min;
            }
            set
            {
                if (_spdifRxVbRight3Min != value)
                {
                    _spdifRxVbRight3Min = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Min");
                    
                }
            }
        }
        /// <summary>
        /// Res entry for VB right 3. Setting NaN over NaN still notifies, because NaN never equals
        /// itself.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Res
        {
            get
            {
                return _spdifRxVbRight3Res;
            }
            set
            {
                if (_spdifRxVbRight3Res != value)
                {
                    _spdifRxVbRight3Res = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT_Res");
                    
                }
            }
        }
        /// <summary>
        /// Value entry for VB right 3, stored in _spdifRxVbRight3. Its notice name has no suffix
        /// and matches this property alone.
        /// </summary>
        public double SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT
        {
            get
            {
                return _spdifRxVbRight3;
            }
            set
            {
                if (_spdifRxVbRight3 != value)
                {
                    _spdifRxVbRight3 = value;
                    OnPropertyChanged("SPDIF_RX_VB_RIGHT_3_reg_SPDIF_RX_VB_RIGHT");
                    
                }
            }
        }
    }
}
