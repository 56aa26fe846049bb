/*
 * An abstract algorithm plugin for an RMS benchmark that registers its user settings, four audio
 * pins and four single-precision readback slots, then turns settings into paired abstracted and
 * module parameters. Configure is the single entry point: property events owned by this plugin are
 * mapped into parameters, and later updates refresh the abstracted values. Unless IsIndpCh is set,
 * an Adaption change asks the target to read the four slots. A target communicator reply is
 * decoded one value per event into shared fields, and once all four are present three rounded log
 * levels are published and the fields are reset.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors
{
    public abstract class StandardRMS : BaseAlgorithm
    {
        #region Variable Declaration
        
        /// <summary>
        /// These four fields hold the decoded hardware readbacks, and -999f marks one as not yet
        /// received in the current round; the computation waits until none of them is -999f and
        /// then sets all four back to it.
        /// </summary>
        private float _chirpMagPowerSum = -999f;
        private float _peakPower = -999f;
        private float _threshold = -999f;
        private float _power_scale = -999f;
        /// <summary>
        /// When true, Configure only maps properties and skips the read request, the readback
        /// decoding and ComputeAndTuneNotify.
        /// </summary>
        private bool isIndpCh;
        /// <summary>
        /// Sets how many coefficients the constructor builds; it is also published as the
        /// PreFilterLength setting.
        /// </summary>
        private int _filterLength = 53;
        private List<double> _coefficient = new List<double>();

        /// <summary>
        /// The readback slots sent with NotifyReadEvent; their names are the ones
        /// Onpropertieschanged_HW matches when the target answers.
        /// </summary>
        private List<IParameter> _cPPParameters = new List<IParameter>();

        #endregion

        #region Properties

        public bool IsIndpCh
        {
            get { return isIndpCh; }
            set { isIndpCh = value; }
        }
        #endregion

        #region Constructor
        public StandardRMS()
        {
            #region Register Counters and Output Parameters

            // Total_RMS is the only slot without a matching result property in the constructor,
            // because its decoded value only feeds the computation and is never published.
            _cPPParameters.Add(new NumericParameter
            {
                DataFormat = EDataFormat.SinglePrecisionFloat,
                Name = "HPCH_RMS",
                SkipCaptureDisplay = true,
                Mode = EPackageMode.MemWrite,
                ModuleId = Uid
            });
            _cPPParameters.Add(new NumericParameter
            {
                DataFormat = EDataFormat.SinglePrecisionFloat,
                Name = "LPCH_RMS",
                SkipCaptureDisplay = true,
                Mode = EPackageMode.MemWrite,
                ModuleId = Uid
            });
            _cPPParameters.Add(new NumericParameter
            {
                DataFormat = EDataFormat.SinglePrecisionFloat,
                Name = "Combined_RMS",
                SkipCaptureDisplay = true,
                Mode = EPackageMode.MemWrite,
                ModuleId = Uid
            });
            _cPPParameters.Add(new NumericParameter
            {
                DataFormat = EDataFormat.SinglePrecisionFloat,
                Name = "Total_RMS",
                SkipCaptureDisplay = true,
                Mode = EPackageMode.MemWrite,
                ModuleId = Uid
            });
            #endregion

            #region Initialize min stop count and coeffiecient
            // With a length of 53 this loop adds 45 ones, and the eight tapering values below
            // bring the list to exactly 53 entries.
            for (var i = 0; i < _filterLength - 8; i++)
            {
                _coefficient.Add(1.000000);
            }
            
            _coefficient.Add(0.996251605064594);
            _coefficient.Add(0.7079457843841379);
            _coefficient.Add(0.5011872336272722);
            _coefficient.Add(0.35481338923357547);
            _coefficient.Add(0.251188643150958);
            _coefficient.Add(0.1778279410038923);
            _coefficient.Add(0.12589254117941673);
            _coefficient.Add(0.08912509381337455);
            // The settings are announced through Configure, so NewProperties builds parameter
            // pairs from them at construction time; Channels starts as an empty collection.
            var eventArgs = new PluginPropertyChangedEventArgs();
            eventArgs.NewProperties.Add(new PluginProperty { Name = "PreFilterLength", Value = _filterLength, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            eventArgs.NewProperties.Add(new PluginProperty
            {
                Name = "Coefficients",
                Value = _coefficient,
                OwnerUid = Uid,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            eventArgs.NewProperties.Add(new PluginProperty { Name = "Channel", Value = 0, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            eventArgs.NewProperties.Add(new PluginProperty { Name = "Absoluteoffset", Value = 100d, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            eventArgs.NewProperties.Add(new PluginProperty { Name = "Multiplyer_1", Value = 1d, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            eventArgs.NewProperties.Add(new PluginProperty { Name = "Relativeoffset_1", Value = 0d, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            eventArgs.NewProperties.Add(new PluginProperty { Name = "Multiplyer_2", Value = 1d, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            eventArgs.NewProperties.Add(new PluginProperty { Name = "Param", Value = 72d, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            eventArgs.NewProperties.Add(new PluginProperty { Name = "Calculated_Gain", Value = 72d, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            eventArgs.NewProperties.Add(new PluginProperty { Name = "Param_2", Value = 868d, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            eventArgs.NewProperties.Add(new PluginProperty { Name = "Adaption", Value = false, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            // These result properties start at 0 and carry no UserSetting usage;
            // Onpropertieschanged_HW overwrites them with the computed levels.
            eventArgs.NewProperties.Add(new PluginProperty { Name = "HPCH_RMS", Value = 0, OwnerUid = Uid });
            eventArgs.NewProperties.Add(new PluginProperty { Name = "LPCH_RMS", Value = 0, OwnerUid = Uid });
            eventArgs.NewProperties.Add(new PluginProperty { Name = "Combined_RMS", Value = 0, OwnerUid = Uid });
            eventArgs.NewProperties.Add(new PluginProperty { Name = "Channels", Value = new Collection<Position>(), OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
            // The event has only new properties, so the Adaption branch is skipped;
            // ComputeAndTuneNotify still runs here when IsIndpCh is false and the sender is not a
            // target communicator.
            Configure(this, eventArgs);
            #endregion

            #region Initial Pins

            var pinConfigurationEventArgs = new PinChangedEventArgs();
            // Inputs I1 and I2 sit on the left edge and outputs O1 and O2 on the right edge, at a
            // third and two thirds of the height.
            pinConfigurationEventArgs.NewPins.Add(new PinDefinition { Name = "I1", PinType = EPinType.Analog, DataType = EDataType.Logic, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.33), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            pinConfigurationEventArgs.NewPins.Add(new PinDefinition { Name = "I2", PinType = EPinType.Analog, DataType = EDataType.Logic, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.66), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            pinConfigurationEventArgs.NewPins.Add(new PinDefinition { Name = "O1", PinType = EPinType.Analog, DataType = EDataType.Logic, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 0.33), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            pinConfigurationEventArgs.NewPins.Add(new PinDefinition { Name = "O2", PinType = EPinType.Analog, DataType = EDataType.Logic, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 0.66), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });

            Configure(this, pinConfigurationEventArgs);

            #endregion
        }
        #endregion

        #region Plugin Properties

        public override string Caption
        {
            get { return "Standard RMS"; }
        }

        public override string UiReference
        {
            get { return "StandardRMS.xaml"; }
        }

        public override string DefaultExpandedUiReference
        {
            get { return "StandardRMSExp.xaml"; }
        }

        public override string TreeHierarchy
        {
            get { return "Benchmark_Algo"; }
        }

        public override string Description
        {
            get { return "This plugin calculates the RMS of the incoming signals, taking into account the power spectral density (PSD) of the signal which accounts for the frequency weightage towards magnitude."; }
        }

        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        public override string Documentation { get { return "StandardRMSExp.xaml"; } }

        public override string ComputeReference { get { return "standardrms_instr.h"; } }

        #endregion

        #region Configure()

        /// <summary>
        ///     Configures the plugin properties
        /// </summary>
        /// <param name="sender">sender information</param>
        /// <param name="args">event arguments</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Only properties owned by this instance are handled, so events for other plugins pass
            // through base.Configure alone.
            if(args.NewProperties.Any(p=> p.OwnerUid == Uid))
            {
                NewProperties(args);
            }

            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                Onpropertieschanged(args);
            }

            if (!IsIndpCh)
            {
                // A user change to Adaption, not coming from the target, re-stamps the readback
                // slots with the current Uid and asks the target to read them.
                if (args.UpdatedProperties.Any(t => t.Name.Contains("Adaption")) && !(sender is ITargetCommunicator))
                {
                    _cPPParameters.ForEach(i => { i.ModuleId = Uid; });
                    NotifyReadEvent(_cPPParameters);
                }
                else if (args.UpdatedProperties.Any() && sender is ITargetCommunicator)
                {
                    // Any update that comes from a target communicator is treated as readback data
                    // to decode.
                    Onpropertieschanged_HW(args);
                }

                // Any other local change, including the construction event, triggers a recompute
                // and tune; Adaption changes and target replies do not.
                if (!args.UpdatedProperties.Any(t => t.Name.Contains("Adaption")) && !(sender is ITargetCommunicator))
                {
                    ComputeAndTuneNotify();
                }
            }
        }
        #endregion Configure()

        /// <summary>
        /// Emptying both lists lets the next NewProperties pass rebuild them, including
        /// pre_TimeConst, whose existence check then finds nothing.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #region Private Methods

        private void NewProperties(PluginPropertyChangedEventArgs args)
        {
            // The existence check keeps pre_TimeConst from being added twice when several
            // new-property events arrive.
            if (!_abstractedParameters.Any((t => t.Name == "pre_TimeConst")))
            {
                AddNumericParam("pre_TimeConst", true, 1, 100000, 48000);
            }

            foreach (var t in args.NewProperties)
            {
                //Adding Parameters
                if (t.Name == "Calculated_Gain" || t.Name == "Param" || t.Name == "Param_2" || t.Name == "Relativeoffset_1")
                {
                    // Each of these four settings becomes an abstracted parameter with its value
                    // and a module parameter with a different name and value 0: Calculated_Gain to
                    // AbsoluteOffset, Param to Multiplyer_1, Param_2 to Param_1 and
                    // Relativeoffset_1 to Channels.
                    _abstractedParameters.Add(new NumericParameter { Name = t.Name, Value = Convert.ToDouble(t.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                    var name = string.Empty;
                    if (t.Name == "Calculated_Gain")
                    {
                        name = "AbsoluteOffset";
                    }
                    else if (t.Name == "Param")
                    {
                        name = "Multiplyer_1";

                    }
                    else if (t.Name == "Param_2")
                    {
                        name = "Param_1";
                    }
                    else if (t.Name == "Relativeoffset_1")
                    {
                        name = "Channels";
                    }
                    // AbsoluteOffset is the only mapped module parameter stored as a 32-bit
                    // integer; the others are single-precision floats.
                    _moduleParameters.Add(new NumericParameter { Name = name, Value = 0, ModuleId = Uid, DataFormat = name == "AbsoluteOffset" ? EDataFormat.Integer32 : EDataFormat.SinglePrecisionFloat });

                }

                //Adding Arrays
                if (t.Name == "Coefficients")
                {
                    // Both parameters take the property's own collection, and the cast yields null
                    // if the value is not an ICollection<double>; the constructor's List<double>
                    // passes.
                    _abstractedParameters.Add(new NumericArrayParameter { Name = t.Name, Values = t.Value as ICollection<double>, ModuleId = Uid });
                    _moduleParameters.Add(new NumericArrayParameter { Name = "Coeffs_1", Values = t.Value as ICollection<double>, ModuleId = Uid });
                }

                //Adding the boolean
                if (t.Name == "Adaption")
                {
                    const string attribute = "FunctionalityMode";
                    // The boolean setting is stored as 1 or 0, for example true becomes 1, while
                    // its FunctionalityMode module counterpart starts at 0.
                    _abstractedParameters.Add(new NumericParameter { Name = t.Name, Value = Convert.ToBoolean(t.Value, CultureInfo.InvariantCulture) ? 1 : 0, ModuleId = Uid });
                    _moduleParameters.Add(new NumericParameter { Name = attribute, Value = 0, ModuleId = Uid, DataFormat = EDataFormat.SinglePrecisionFloat });
                }
            }
        }

        private void Onpropertieschanged(PluginPropertyChangedEventArgs args)
        {
            // Updates only refresh abstracted parameter values here; new parameter pairs are
            // created only by NewProperties.
            UpdateAbstractParameters(args.UpdatedProperties);
        }

        private void Onpropertieschanged_HW(PluginPropertyChangedEventArgs args)
        {
            // The branches are exclusive, so each event fills at most one field, checked in the
            // order HPCH_RMS, LPCH_RMS, Combined_RMS, Total_RMS.
            if (args.UpdatedProperties.Any(t => t.Name == "HPCH_RMS"))
            {
                var property = args.UpdatedProperties.FirstOrDefault();
                if (property != null)
                {
                    // The first four bytes are reversed in place before decoding, so BitConverter
                    // reads them in the opposite order from how they arrived.
                    Array.Reverse((byte[])property.Value, 0, 4);
                    _chirpMagPowerSum = GetFloatValue((byte[])property.Value);

                }
            }
            else if (args.UpdatedProperties.Any(t => t.Name == "LPCH_RMS"))
            {
                var property = args.UpdatedProperties.FirstOrDefault();
                if (property != null)
                {
                    Array.Reverse((byte[])property.Value, 0, 4);
                    _peakPower = GetFloatValue((byte[])property.Value);
                }
            }
            else if (args.UpdatedProperties.Any(t => t.Name == "Combined_RMS"))
            {
                var property = args.UpdatedProperties.FirstOrDefault();
                if (property != null)
                {
                    Array.Reverse((byte[])property.Value, 0, 4);
                    _threshold = GetFloatValue((byte[])property.Value);
                }
            }
            else if (args.UpdatedProperties.Any(t => t.Name == "Total_RMS"))
            {
                var property = args.UpdatedProperties.FirstOrDefault();
                if (property != null)
                {
                    Array.Reverse((byte[])property.Value, 0, 4);
                    _power_scale = GetFloatValue((byte[])property.Value);
                }
            }
            // The results are computed only after all four readbacks have arrived, in whatever
            // order the events came.
            if (_chirpMagPowerSum != -999f
                && _threshold != -999f
                && _peakPower != -999f
                && _power_scale != -999f)
            {
                // Example: _chirpMagPowerSum 1, _peakPower 0 and _power_scale 0.5 give a total of
                // 1, a noise level of 3, a signal level of 10·log10(0.25)+3 ≈ -3.02, and a
                // threshold of 20·log10(0.5) ≈ -6.02.
                var totSignalPower = _peakPower * 0.0000001 + _chirpMagPowerSum;
                var noisePSPL = 10 * Math.Log10(totSignalPower) + 3;
                var sq_scale = Math.Pow(_power_scale, 2);
                var signalPSPL = 10 * Math.Log10(totSignalPower * sq_scale) + 3;
                var thresholdPSPL = 20 * Math.Log10(_power_scale);
                var noisePSPL_Rounded = (int)Math.Round(noisePSPL, MidpointRounding.AwayFromZero);
                var signalPSPL_Rounded = (int)Math.Round(signalPSPL, MidpointRounding.AwayFromZero);
                // The threshold is rounded, made absolute and negated, so it is always zero or
                // negative; the example's -6.02 becomes -6, just as +6.02 would.
                var thresholdPSPL_Rounded = -1 * (int)Math.Abs(Math.Round(thresholdPSPL, MidpointRounding.AwayFromZero));
                var eventArgs = new PluginPropertyChangedEventArgs();
                eventArgs.UpdatedProperties.Add(new PluginProperty { Name = "HPCH_RMS", Value = noisePSPL_Rounded, OwnerUid = Uid });
                eventArgs.UpdatedProperties.Add(new PluginProperty { Name = "LPCH_RMS", Value = signalPSPL_Rounded, OwnerUid = Uid });
                eventArgs.UpdatedProperties.Add(new PluginProperty { Name = "Combined_RMS", Value = thresholdPSPL_Rounded, OwnerUid = Uid });
                // The computed levels are readback results, so they are published without an undo
                // entry.
                eventArgs.IsUndoRequired = false;
                NotifyPropertyChanged(eventArgs);
                // Resetting to the sentinel starts a new round, so the next publish needs four
                // fresh readbacks.
                _chirpMagPowerSum = _peakPower = _threshold = _power_scale = -999;
            }
        }

        public static float GetFloatValue(byte[] byteArr)
        {
            // The first four bytes are read as a signed 32-bit integer and divided by 2^24, a
            // fixed-point value with 24 fractional bits; 16777216 gives 1.0 and 8388608 gives 0.5.
            return Convert.ToSingle(BitConverter.ToInt32(byteArr, 0) / Math.Pow(2, 24), CultureInfo.CurrentCulture);
        }

        #endregion

    }
}
