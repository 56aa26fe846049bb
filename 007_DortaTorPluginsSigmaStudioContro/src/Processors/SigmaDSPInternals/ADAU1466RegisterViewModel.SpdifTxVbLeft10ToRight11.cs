/*
 * Holds register values as bindable double properties and fills them from plugin data by
 * reflection. Each property returns its backing field; its setter stores a new value and raises
 * PropertyChanged only when the value differs from the stored one. The ConfigureUIFromPlugin
 * overloads match incoming names to public property names and pass each match to
 * ConfigureUIFromPluginHelper. The helper converts the value according to the property's type and
 * writes it through the property's setter, so loading data raises the same change notifications as
 * a user edit. For bool properties the helper, and also GetPossibleValues, read from
 * registerAndBitPossibleValuesDictionary, a map from property name to a table of named values and
 * their integers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// The properties below all follow one shape. The getter returns a private backing field.
        /// The setter compares, assigns, then notifies. The number in each name (10 and 11 for
        /// LEFT, 0 to 11 for RIGHT) groups a Min, a Res and a value property; groups 11 of LEFT and
        /// every RIGHT group also carry a Max.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Min
        {
            get
            {
                return SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Min_12a115a4;
            }
            set
            {
                // The comparison is exact double inequality. A value off only by rounding, such as
                // 0.1 + 0.2 against 0.3, counts as a change and notifies. NaN never equals itself,
                // so assigning NaN notifies every time. 0.0 and -0.0 compare equal, so switching
                // between them is silent and keeps the old sign.
                if (SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Min_12a115a4 != value)
                {
                    SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Min_12a115a4 = value;
                    // The string must match the property name exactly. Listeners use it to decide
                    // what to refresh, so a typo leaves bound views showing the old value. The
                    // field is assigned before the call so handlers that read the property see the
                    // new number.
                    OnPropertyChanged("SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Min");
                }
            }
        }

        /// <summary>
        /// The setter neither rounds nor snaps the stored number to the Res value, or to any step.
        /// Whatever double arrives, from a binding or from ConfigureUIFromPluginHelper, is kept as
        /// is.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Res
        {
            get
            {
                return SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Res_9eafc406;
            }
            set
            {
                if (SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Res_9eafc406 != value)
                {
                    SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Res_9eafc406 = value;
                    OnPropertyChanged("SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// ConfigureUIFromPlugin finds this property by its exact, case-sensitive public name, so
        /// plugin data must use this spelling to reach it.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT
        {
            get
            {
                return SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_c9c8215a;
            }
            set
            {
                if (SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_c9c8215a != value)
                {
                    SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_c9c8215a = value;
                    OnPropertyChanged("SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT");
                }
            }
        }

        /// <summary>
        /// No check ties Max to Min or to the value property. Each can be set in any order, and a
        /// value outside Min..Max is stored without complaint.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Max
        {
            get
            {
                return SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Max_ff790a70;
            }
            set
            {
                if (SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Max_ff790a70 != value)
                {
                    SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Max_ff790a70 = value;
                    OnPropertyChanged("SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Max");
                }
            }
        }

        /// <summary>
        /// Min and Max are plain stored numbers here, and nothing in this class reads them when
        /// another property is set.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Min
        {
            get
            {
                return SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Min_b995a1d9;
            }
            set
            {
                if (SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Min_b995a1d9 != value)
                {
                    SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Min_b995a1d9 = value;
                    OnPropertyChanged("SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Min");
                }
            }
        }

        public double SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Res
        {
            get
            {
                return SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Res_131d329d;
            }
            set
            {
                if (SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Res_131d329d != value)
                {
                    SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Res_131d329d = value;
                    OnPropertyChanged("SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_Res");
                }
            }
        }

        /// <summary>
        /// Assigning the value it already holds, for example 5.0 then 5.0 again, raises
        /// PropertyChanged only once, on the first assignment.
        /// </summary>
        public double SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT
        {
            get
            {
                return SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_d84fa2c8;
            }
            set
            {
                if (SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_d84fa2c8 != value)
                {
                    SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT_d84fa2c8 = value;
                    OnPropertyChanged("SPDIF_TX_VB_LEFT_11_reg_SPDIF_TX_VB_LEFT");
                }
            }
        }

        /// <summary>
        /// The RIGHT groups repeat the LEFT pattern for numbers 0 through 11, each with Max, Min,
        /// Res and the value itself, backed by separate fields.
        /// </summary>
        public double SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Max
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Max_4f359497;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Max_4f359497 != value)
                {
                    SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Max_4f359497 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Max");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Min
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Min_ba17772b;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Min_ba17772b != value)
                {
                    SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Min_ba17772b = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Min");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Res
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Res_a3c91949;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Res_a3c91949 != value)
                {
                    SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Res_a3c91949 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// Being a double, this property takes the double branch of ConfigureUIFromPluginHelper.
        /// Its name begins with "SPDIF", so neither scaling rule there matches. A plugin value of 3
        /// is stored as 3.0.
        /// </summary>
        public double SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_28f5646b;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_28f5646b != value)
                {
                    SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT_28f5646b = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_0_reg_SPDIF_TX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Loading from plugin data goes through this setter via PropertyInfo.SetValue. An
        /// unchanged value therefore causes no notification during a reload either.
        /// </summary>
        public double SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Max
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Max_ae5b8aac;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Max_ae5b8aac != value)
                {
                    SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Max_ae5b8aac = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Max");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Min
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Min_b3be0ed0;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Min_b3be0ed0 != value)
                {
                    SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Min_b3be0ed0 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Min");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Res
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Res_a60eb89b;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Res_a60eb89b != value)
                {
                    SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Res_a60eb89b = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_Res");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_f3bb804b;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_f3bb804b != value)
                {
                    SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT_f3bb804b = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_1_reg_SPDIF_TX_VB_RIGHT");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Max
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Max_ab2a7fd5;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Max_ab2a7fd5 != value)
                {
                    SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Max_ab2a7fd5 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Max");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Min
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Min_a06d0e40;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Min_a06d0e40 != value)
                {
                    SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Min_a06d0e40 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Min");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Res
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Res_24bd5c07;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Res_24bd5c07 != value)
                {
                    SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Res_24bd5c07 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_Res");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_a553b786;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_a553b786 != value)
                {
                    SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT_a553b786 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_2_reg_SPDIF_TX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// No range check exists in the setter. Infinity and negative numbers are stored like any
        /// other double.
        /// </summary>
        public double SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Max
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Max_5f8129b2;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Max_5f8129b2 != value)
                {
                    SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Max_5f8129b2 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Max");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Min
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Min_bdb467ba;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Min_bdb467ba != value)
                {
                    SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Min_bdb467ba = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Min");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Res
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Res_017f775a;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Res_017f775a != value)
                {
                    SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Res_017f775a = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_Res");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_778855da;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_778855da != value)
                {
                    SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT_778855da = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_3_reg_SPDIF_TX_VB_RIGHT");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Max
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Max_8dcdcbd9;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Max_8dcdcbd9 != value)
                {
                    SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Max_8dcdcbd9 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Max");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Min
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Min_7374ecd8;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Min_7374ecd8 != value)
                {
                    SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Min_7374ecd8 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Min");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Res
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Res_58f4ee77;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Res_58f4ee77 != value)
                {
                    SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Res_58f4ee77 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_Res");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_cefcf462;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_cefcf462 != value)
                {
                    SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT_cefcf462 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_4_reg_SPDIF_TX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// A Res of zero or a negative Res is accepted. This code never divides by or steps with
        /// it.
        /// </summary>
        public double SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Max
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Max_8b4af2b0;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Max_8b4af2b0 != value)
                {
                    SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Max_8b4af2b0 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Max");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Min
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Min_a21debe9;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Min_a21debe9 != value)
                {
                    SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Min_a21debe9 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Min");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Res
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Res_eb686295;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Res_eb686295 != value)
                {
                    SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Res_eb686295 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_Res");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_f5034b9e;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_f5034b9e != value)
                {
                    SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT_f5034b9e = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_5_reg_SPDIF_TX_VB_RIGHT");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Max
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Max_a4d39667;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Max_a4d39667 != value)
                {
                    SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Max_a4d39667 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Max");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Min
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Min_cdb18c5a;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Min_cdb18c5a != value)
                {
                    SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Min_cdb18c5a = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Min");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Res
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Res_53f6fdb8;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Res_53f6fdb8 != value)
                {
                    SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Res_53f6fdb8 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_Res");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_90200199;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_90200199 != value)
                {
                    SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT_90200199 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_6_reg_SPDIF_TX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Handlers attached to PropertyChanged run synchronously inside this setter on the
        /// caller's thread, before the setter returns.
        /// </summary>
        public double SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Max
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Max_e2458c8d;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Max_e2458c8d != value)
                {
                    SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Max_e2458c8d = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Max");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Min
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Min_764073ea;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Min_764073ea != value)
                {
                    SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Min_764073ea = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Min");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Res
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Res_94ade0da;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Res_94ade0da != value)
                {
                    SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Res_94ade0da = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_Res");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_37434752;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_37434752 != value)
                {
                    SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT_37434752 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_7_reg_SPDIF_TX_VB_RIGHT");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Max
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Max_1afa8487;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Max_1afa8487 != value)
                {
                    SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Max_1afa8487 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Max");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Min
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Min_2edaf151;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Min_2edaf151 != value)
                {
                    SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Min_2edaf151 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Min");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Res
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Res_6cbb7f6f;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Res_6cbb7f6f != value)
                {
                    SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Res_6cbb7f6f = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_Res");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_cae3ef66;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_cae3ef66 != value)
                {
                    SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT_cae3ef66 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_8_reg_SPDIF_TX_VB_RIGHT");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Max
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Max_bba17627;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Max_bba17627 != value)
                {
                    SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Max_bba17627 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Max");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Min
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Min_ebc05d0e;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Min_ebc05d0e != value)
                {
                    SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Min_ebc05d0e = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Min");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Res
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Res_146bf013;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Res_146bf013 != value)
                {
                    SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Res_146bf013 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_Res");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_22b32383;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_22b32383 != value)
                {
                    SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT_22b32383 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_9_reg_SPDIF_TX_VB_RIGHT");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Max
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Max_50243dda;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Max_50243dda != value)
                {
                    SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Max_50243dda = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Max");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Min
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Min_43cd7cbb;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Min_43cd7cbb != value)
                {
                    SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Min_43cd7cbb = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Min");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Res
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Res_227b1b9e;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Res_227b1b9e != value)
                {
                    SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Res_227b1b9e = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_Res");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_14a167fc;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_14a167fc != value)
                {
                    SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT_14a167fc = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_10_reg_SPDIF_TX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// The last RIGHT group, number 11, keeps the same four-member shape as number 0.
        /// </summary>
        public double SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Max
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Max_8fc66add;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Max_8fc66add != value)
                {
                    SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Max_8fc66add = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Max");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Min
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Min_82c74df0;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Min_82c74df0 != value)
                {
                    SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Min_82c74df0 = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Min");
                }
            }
        }

        public double SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Res
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Res_195ccd0f;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Res_195ccd0f != value)
                {
                    SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Res_195ccd0f = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_Res");
                }
            }
        }

        /// <summary>
        /// PropertyChanged for this property uses the same name string as the property, as every
        /// other property in this class does.
        /// </summary>
        public double SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT
        {
            get
            {
                return SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_b2fda93b;
            }
            set
            {
                if (SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_b2fda93b != value)
                {
                    SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT_b2fda93b = value;
                    OnPropertyChanged("SPDIF_TX_VB_RIGHT_11_reg_SPDIF_TX_VB_RIGHT");
                }
            }
        }

        /// <summary>
        /// Applies a batch of plugin values. The public property list is read once, then each
        /// incoming item is matched by exact name against it. Items with no matching property are
        /// skipped silently. Items are applied in the collection's enumeration order, so if two
        /// carry the same name the later value is the one left standing. A null collection makes
        /// the foreach throw NullReferenceException.
        /// </summary>
        public void ConfigureUIFromPlugin(ICollection<PluginProperty> pluginProperties)
        {
            // GetProperties with no arguments returns only public instance and static properties,
            // so private fields and non-public properties can never be targeted by plugin names.
            PropertyInfo[] spProperties = this.GetType().GetProperties();
            foreach (PluginProperty pluginProperty in pluginProperties)
            {
                // The loop item is copied to a local that the lambda below captures, so the
                // predicate always refers to the current item.
                PluginProperty currentProperty = pluginProperty;
                // The match uses == on strings, which is ordinal and case-sensitive:
                // "spdif_tx_vb_right" would not match the upper-case property.
                PropertyInfo spProperty = spProperties.FirstOrDefault(p => p.Name == currentProperty.Name);
                if (spProperty != null)
                {
                    // The plugin name passed here equals spProperty.Name, because the match above
                    // required equality. The name rules inside the helper therefore test the
                    // property's own name.
                    ConfigureUIFromPluginHelper(spProperty, currentProperty.Name, currentProperty.Value);
                }
            }
        }

        /// <summary>
        /// Applies one value to the property named objectNameToUpdate. An unknown name does
        /// nothing. A null name makes GetProperty throw ArgumentNullException, and a name shared by
        /// more than one public property makes it throw AmbiguousMatchException.
        /// </summary>
        public void ConfigureUIFromPlugin(string objectNameToUpdate, object pluginPropertyObj)
        {
            PropertyInfo spProperty = this.GetType().GetProperty(objectNameToUpdate);
            if (spProperty != null)
            {
                ConfigureUIFromPluginHelper(spProperty, objectNameToUpdate, pluginPropertyObj);
            }
        }

        /// <summary>
        /// Converts pluginPropertyValue to the target property's type and writes it through the
        /// setter. Only string, List&lt;string&gt;, bool, int and double properties are handled; a
        /// property of any other type is left untouched without error. Except in the bool branch,
        /// conversion failures such as FormatException or InvalidCastException pass out to the
        /// caller. SetValue throws if the property has no setter.
        /// </summary>
        private void ConfigureUIFromPluginHelper(PropertyInfo spProperty, string nameOfPluginProperty, object pluginPropertyValue)
        {
            if (spProperty.PropertyType == typeof(string))
            {
                // Convert.ToString turns null into an empty string. Other objects are formatted
                // with the current culture, so a double 1.5 becomes "1,5" under a comma-decimal
                // culture.
                spProperty.SetValue(this, Convert.ToString(pluginPropertyValue, CultureInfo.CurrentCulture));
            }
            else if (spProperty.PropertyType == typeof(List<string>))
            {
                // A List<string> property is not written itself. The helper looks for a companion
                // property named with "_Values" appended: for a list named "X" it writes
                // "X_Values". SingleOrDefault returns null when there is none, and throws if more
                // than one property has that name.
                PropertyInfo propInfo = this.GetType().GetProperties().SingleOrDefault(p => p.Name == (nameOfPluginProperty + "_Values"));
                if (propInfo != null)
                {
                    // The companion receives the value as a string, converted with the current
                    // culture as in the string branch.
                    propInfo.SetValue(this, Convert.ToString(pluginPropertyValue, CultureInfo.CurrentCulture));
                }
            }
            else if (spProperty.PropertyType == typeof(bool))
            {
                // The bool is derived through the named-value table. The outer lookup finds the
                // entry keyed by this property's name, and the inner lookup uses the value's
                // ToString(). An integer of 0 gives false and anything else gives true. For a
                // table {"Off": 0, "On": 1}, the plugin value "On" maps to 1 and sets true.
                try
                {
                    // Each failure here lands in the empty catch below. That covers a property
                    // name with no entry (the default entry's Value is null), a text with no key
                    // in the inner table, and a null pluginPropertyValue. In all three cases no
                    // assignment happens and the property keeps its previous value.
                    if (registerAndBitPossibleValuesDictionary.FirstOrDefault(entry => entry.Key == nameOfPluginProperty).Value[pluginPropertyValue.ToString()] == 0)
                    {
                        spProperty.SetValue(this, false);
                    }
                    else
                    {
                        spProperty.SetValue(this, true);
                    }
                }
                catch
                {
                }
            }
            else if (spProperty.PropertyType == typeof(int))
            {
                // Convert.ToInt32 parses strings with the current culture and returns 0 for null.
                // A double input is rounded to the nearest integer, with halves going to the even
                // neighbour, so 2.5 gives 2 and 3.5 gives 4. Out-of-range input throws
                // OverflowException, which is not caught here.
                spProperty.SetValue(this, Convert.ToInt32(pluginPropertyValue, CultureInfo.CurrentCulture));
            }
            else if (spProperty.PropertyType == typeof(double))
            {
                // Converts first, then applies at most one name-specific linear scaling before
                // storing. Every other double property, including all SPDIF ones in this file,
                // stores the converted number unchanged.
                double val = Convert.ToDouble(pluginPropertyValue, CultureInfo.CurrentCulture);
                // An exact, case-sensitive match on the full name. Only a property with exactly
                // this name takes the offset-and-scale formula.
                if (nameOfPluginProperty == "PLL_HW_VERSION12a09458")
                {
                    // The formula is an offset plus a slope. A raw 0 becomes -66.22, and a raw
                    // 4096 becomes -66.22 + 132.5046995603322 = 66.2846995603322.
                    val = -66.22 + 0.03234978016609673 * val;
                }
                else if (nameOfPluginProperty.StartsWith("BlockControl12a0950") && nameOfPluginProperty.EndsWith("Gain_gain"))
                {
                    // Applies to any name that starts and ends with the two given fragments. The
                    // number is a pure multiplication with no offset, so a raw 100 becomes
                    // 0.322265625 and a raw 0 stays 0.
                    val = 0.00322265625 * val;
                }
                // The write goes through the property setter. A scaled value equal to the stored
                // one therefore raises no notification.
                spProperty.SetValue(this, val);
            }
        }

        /// <summary>
        /// Returns the table of named integer values stored for propertyName, scanning the entries
        /// for an exact key match. When no entry has that key, FirstOrDefault yields a default pair
        /// and the result is null, so callers must check before indexing.
        /// </summary>
        public Dictionary<string, int> GetPossibleValues(string propertyName)
        {
            return registerAndBitPossibleValuesDictionary.FirstOrDefault(entry => entry.Key == propertyName).Value;
        }

        /// <summary>
        /// Raised by every property setter with the property's own name, and indirectly by
        /// ConfigureUIFromPluginHelper through those setters.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Central notification helper used by every setter. It does nothing when no handler is
        /// attached.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            // The delegate is read once into a local. A handler removed on another thread between
            // the null check and the call therefore cannot leave the invocation with a null
            // reference.
            PropertyChangedEventHandler propChanged = PropertyChanged;
            if (propChanged != null)
            {
                // The sender is this view model, and the argument carries the property name
                // exactly as the setter passed it.
                propChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
