/*
 * Defines a block-processing plugin that asks the target for DELTA_FREQ and LEVEL and turns the
 * raw replies into one number for the UI. The constructor builds the read-back and tuning
 * parameter lists, then runs Configure with one property so the tuning values are sent straight
 * away. Replies arrive through UpdatePluginPropertiesFromTarget and are decoded into fields that
 * persist across calls. Once x and xlow both hold fresh values, they are combined into a dB
 * figure, snapped to a coarse scale and published as is_out_of_date. Code emits the module text
 * for the target.
 */
using System;
using System.Collections;
using System.Linq;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
#region Plugin
    public sealed class Sigma300SingleBandwNumericalDisplay : SingleBandLowMIPS, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }


        #region IPlugin Members

        public override string Name
        {
           
            get
            {
                return "SingleBand with Numerical Val";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                 return new Version(1, 0, 0, 0);
            }
        }


        public override string Caption
        {
            get
            {
                return
@"
Computes single band audio bandwidth.
It is designed to take time + frequency domain data as input and gives out single band bandwidth.
LEVEL input - Takes any input in double format.
DELTA_FREQ input - Takes any input in double format
X_low, X - DWORD format required. Computes RMS Power of the freq. domain data provided as input.
LIN, LIN_low - FF.31 format required. Computes RMS level of the time domain data provided as input. FF.31
";
            }
        }

        public Sigma300SingleBandwNumericalDisplay() : base()
        {
            // For FS = 1000 this is 1 - 10^(500/10000) = 1 - 1.122, and Abs gives alpha ≈ 0.122.
            // Any positive FS puts the power above 1, so the difference is negative before Abs.
            double f = 1 - Math.Pow(10.0, (500.0 / (10.0 * FS)));
            f = Math.Abs(f);

            // These names match two of the properties that UpdatePluginPropertiesFromTarget
            // decodes.
            _readBackModuleParameters.Add(new NumericParameter { DataFormat = EDataFormat.Integer32, Name = "DELTA_FREQ", Mode = EPackageMode.ReadRequest, ModuleId = Uid });
            _readBackModuleParameters.Add(new NumericParameter { DataFormat = EDataFormat.Integer32, Name = "LEVEL", Mode = EPackageMode.ReadRequest, ModuleId = Uid });

            _moduleParameters.Add(new NumericParameter { DataFormat = EDataFormat.Integer32, Name = "alpha", ModuleId = Uid, Value = f });
            // The cast truncates, so FS = 1000 gives 10 and FS = 150 gives 1 rather than 1.5.
            _moduleParameters.Add(new NumericParameter { DataFormat = EDataFormat.Integer32, Name = "filt_dc", ModuleId = Uid, Value = (int)(FS * .01) });
            // For FS = 1000 this is 1000 / 96000 ≈ 0.0104.
            _moduleParameters.Add(new NumericParameter { DataFormat = EDataFormat.Integer32, Name = "one_over_state_var_init", ModuleId = Uid, Value = (double)(1000.0 / (96.0 * FS)) });

            // Passing one new property makes Configure see a non-empty list and push
            // _moduleParameters, so the target gets the initial tuning values as soon as the
            // plugin is built.
            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty() { Name = "is_out_of_date", Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            Configure(this, args);
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // A tune event goes out only when NewProperties has items, and it carries the whole
            // _moduleParameters list.
            if (args.NewProperties.Any())
            {
                var evt = new ReadWriteEventArgs(_moduleParameters);
                NotifyTuneEvent(evt);
            }
        }

#endregion

        #region ISigma300Algorithm Members

        string ISigma300Algorithm.Code
        {
            get
            {
                // Each entry is handed to ArrayListToString, and pin definitions 0 and 1 must both
                // exist. Inputs use the pin name plus _var and outputs use the pin name plus
                // _var2. The empty strings are entries like any other, so adding or removing them
                // changes what is passed on.
                var tmp = new ArrayList
                              {
                                  "MODULE_BEGIN " + Uid,
                                  "MODULE_INPUT " + Uid + _pinDefinitions[0].Name + "_var;",
                                  "MODULE_INPUT " + Uid + _pinDefinitions[1].Name + "_var;",
                                  string.Format("MODULE_PLUGIN {0}.Single_Bandwidth_num_disp {0}.DELTA_FREQ {0}.LEVEL {0}.X_low {0}.X {0}.LIN {0}.LIN_low {0}.LEVEL_var {0}.DELTA_FREQ_var {0}.lin_x {0}.alpha {0}.one_over_state_var_init {0}.filt_dc {0}.out_of_date",Uid),
                                  "POST_RW_SW_REG",
                                  "MODULE_OPCODE_END",
                                  "POST_OPCODE_START",
                                  "",
                                  "",
                                  "",
                                  "",
                                  "",
                                  "",
                                  "",
                                  "",
                                  "",
                                  "MODULE_OUTPUT " + Uid + _pinDefinitions[0].Name+"_var2;",
                                  "MODULE_OUTPUT " + Uid + _pinDefinitions[1].Name +"_var2;",
                                  "",
                                  "",
                                  "",
                                  "",
                                  "",
                                  "",
                                  "",
                                  "",
                                  "",
                                  "",
                                  "",
                                  "MODULE_END",

                              };
                return BaseAlgorithm.ArrayListToString(tmp);
            }
        }

        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }

        #endregion

        /// <summary>
        /// Intercepts property value update from target, transforms it to value display on the uI.
        /// </summary>
        /// <param name="args"></param>
        protected override void UpdatePluginPropertiesFromTarget(PluginPropertyChangedEventArgs args)
        {
            // A fresh argument object is created on each call, and it is raised only when the
            // check below passes.
            PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();

            //Interpreting data from LIN from target.
            if (args.UpdatedProperties.Any(t => t.Name == "LIN"))
            {
                // Takes the updated property with the matched name, so the decoded value goes to
                // the field of that name.
                var temp = args.UpdatedProperties.FirstOrDefault(t => t.Name == "LIN");

                // The else-if chain decodes only the first name found, in the order LIN, LIN_low,
                // DELTA_FREQ, LEVEL. If a batch holds several of them, the rest must arrive in
                // later calls.
                if (temp != null)
                {
                    // This reverses the first four bytes of the reply's own array in place before
                    // decoding. An array shorter than four bytes throws ArgumentException, and a
                    // value that is not a byte[] throws InvalidCastException.
                    Array.Reverse((byte[])temp.Value, 0, 4);
                    linx = GetFloatValue((byte[])temp.Value);
                }
            }

            //Interpreting data from LIN low value from target.
            else if (args.UpdatedProperties.Any(t => t.Name == "LIN_low"))
            {
                var temp = args.UpdatedProperties.FirstOrDefault(t => t.Name == "LIN_low");

                if (temp != null)
                {
                    Array.Reverse((byte[])temp.Value, 0, 4);
                    linxlow = GetFloatValue((byte[])temp.Value);
                }
            }

            //Interpreting data from DELTA_FREQ from target.
            else if (args.UpdatedProperties.Any(t => t.Name == "DELTA_FREQ"))
            {
                var temp = args.UpdatedProperties.FirstOrDefault(t => t.Name == "DELTA_FREQ");

                if (temp != null)
                {
                    Array.Reverse((byte[])temp.Value, 0, 4);
                    // DELTA_FREQ is stored in x, and LEVEL below is stored in xlow. The sum and
                    // the 2^-31 scaling further down act on these two fields.
                    x = GetFloatValue((byte[])temp.Value);
                }
            }

            //Interpreting data from LEVEL from target.
            else if (args.UpdatedProperties.Any(t => t.Name == "LEVEL"))
            {
                var temp = args.UpdatedProperties.FirstOrDefault(t => t.Name == "LEVEL");

                if (temp != null)
                {
                    Array.Reverse((byte[])temp.Value, 0, 4);
                    xlow = GetFloatValue((byte[])temp.Value);
                }
            }

            // Because of the reset below, x and xlow must both differ from -999, so both
            // DELTA_FREQ and LEVEL must have arrived since the last publish.
            if ((x != -999) && (xlow != -999) && (linx != 999) && (linxlow != 999))
            {              
                // Example: xlow = 2^30 becomes 0.5, so x = 2 gives value1 = 2.5.
                xlow = xlow * Math.Pow(2, -31);
                double value1 = x + xlow;
                // Gives power in dB. A sum of zero yields negative infinity and a negative sum
                // yields NaN, and both are shown as the bottom of the range below.
                double value1_dB = (double)(10 * Math.Log10(value1));

                double lin = linx + linxlow;
          

                // The display range is -96 to 0 dB, and the same bounds serve as the input range
                // when mapping to percent.
                double yMin = -96;
                double yMax = 0;

                var xMin = yMin;
                var xMax = yMax;
                if (double.IsNaN(value1_dB) || double.IsInfinity(value1_dB)) value1_dB = yMin;

                // %Map input between 0 and 100:
                var a = 0;
                var b = 100;
                // (b - a) is the integer 100 but xMax - xMin is the double 96, so the division is
                // floating point and fm = (value1_dB + 96) * 100 / 96. For example, -48 dB gives
                // 50 and 0 dB gives 100. Nothing clamps the result, so +10 dB gives about 110.4.
                var fm = a + (value1_dB - xMin) * ((b - a) / (xMax - xMin));

                // Rounding fm to a whole percent quantises the value to steps of 0.96 dB. For -30
                // dB, fm = 68.75 rounds to 69, then 96 * 69 / 100 - 96 = -29.76, which the next
                // line rounds to -30. Math.Round(fm) rounds exact halves to the even value.
                var xbarVal = (yMax - yMin) * (int)Math.Round(fm) / 100.0 + yMin;
                xbarVal = Math.Round(xbarVal, MidpointRounding.AwayFromZero);

                // The dB figure goes out under is_out_of_date, the property name the constructor
                // starts at false.
                eventArgs.UpdatedProperties.Add(new PluginProperty { Name = "is_out_of_date", OwnerUid = Uid, Value = xbarVal });


                // Clearing after publishing means the next value needs new DELTA_FREQ and LEVEL
                // replies rather than reusing old ones.
                linx = linxlow = x = xlow = -999;
                eventArgs.IsUndoRequired = false;
                NotifyPropertyChanged(eventArgs);
            }
        }
    }
#endregion
}
