using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
#if SWAPLITE
using CurrentEnv = DortaTor.TypeDefinitions.MixedSignal.RefEnvironment.Environment;
#else
using CurrentEnv = DortaTor.Plugins.Algorithms.Filters.PrecisionEnvironment;
#endif
namespace DortaTor.Plugins.Algorithms.Filters
{
    /// <summary>
    /// Abstract class for First order filter with Parameter Interpolation and Slewing with Variable Number of Params
    /// </summary>
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.BaseAlgorithm" />
    // ReSharper disable once InconsistentNaming
    public abstract class FirstOrderWVarParamLookupSlew : BaseAlgorithm
    {
        /// <summary>
        /// The number inputs
        /// </summary>
        private int _numInputs;

        /// <summary>
        /// The m number curves
        /// </summary>
        private int _mNumCurves;

        /// <summary>
        /// The precision types supported by this block
        /// </summary>
        private Collection<string> _supportedPrecisionTypes;

        /// <summary>
        /// Initializes a new instance of the <see cref="FirstOrderWVarParamLookupSlew" /> class.
        /// </summary>
        public FirstOrderWVarParamLookupSlew()
        {
            _numInputs = 1;
            _mNumCurves = 4;

            _supportedPrecisionTypes = new Collection<string> {CurrentEnv.PrecisionTypeFloat};

            _precisionTypes.Clear();
            _precisionTypes.AddRange(_supportedPrecisionTypes);


            var e = new PluginPropertyChangedEventArgs();

            e.NewProperties.Add(new PluginProperty
            {
                Name = CurrentEnv.PrecisionTypeName,
                Value = PrecisionTypesSupported.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                OwnerUid = Uid,
                ItemSource = _supportedPrecisionTypes.ToList<object>(),
                Description = CurrentEnv.PrecisionUsageDescription
            });

            e.NewProperties.Add(new PluginProperty
            {
                Name = "Number of Inputs",
                Value = _numInputs,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Sets the number of input data points",
                ItemSource = GenerateUIntCollection(1, 10)
            });

            e.NewProperties.Add(new PluginProperty { Name = "Num Params (M)", Value = _mNumCurves, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.Tune });

            e.NewProperties.Add(new PluginProperty { Name = "Max Filt Size (L)", Value = 300, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });

            e.NewProperties.Add(new PluginProperty { Name = "LUT Shift Scale (N)", Value = 100, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });

            e.NewProperties.Add(new PluginProperty { Name = "LUT Shift Exp(Exp)", Value = -5, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });

            e.NewProperties.Add(new PluginProperty { Name = "LUT Idx Width (B)", Value = 12, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });

            e.NewProperties.Add(new PluginProperty { Name = "Alg Just LSB (P)", Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });

            Configure(this, e);
        }

        #region Properties

        /// <summary>
        /// Gets the shape category.
        /// </summary>
        /// <value>
        /// The shape category.
        /// </value>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Gets the rep count.
        /// </summary>
        /// <value>
        /// The rep count.
        /// </value>
        public override int RepCount => !_pluginProperties.Any(t => t.Name == "Number of Inputs") ? 0 : Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Number of Inputs").Value, CultureInfo.InvariantCulture);

        /// <summary>
        /// Gets the caption.
        /// </summary>
        public override string Caption => "First order filter with Parameter Interpolation and Slewing";
        
        /// <summary>
        /// Gets the UI reference.
        /// </summary>
        public override string UiReference => "RALDAREN.AlgorithmPlugins.Filters.FirstOrderWVarParamLookupSlew.FirstOrderWVarParamLookupSlew";

        /// <summary>
        /// Gets the default expanded UI reference.
        /// </summary>
        /// <value>
        /// The default expanded UI reference.
        /// </value>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Gets the documentation.
        /// </summary>
        public override string Documentation => @"<span style=""font-weight:bold"">Background</span><br/>The First-Order Filter with Parameter Interpolation and Slewing algorithm block is a first-order Infinite Impulse Response (IIR) filter with optional input slew rate limiter and coefficient type selection (RC vs. BP) and parameter interpolation along other dimensions.<br/><br/><span style=""font-weight:bold"">Functionality</span><br/>The first-order filter has the option of parameter interpolation using the 'ControlLookup' dimension value given at the input, the input slew rate limiting and coefficient type selection indicated by the boolean parameter for the enabling of slewing and the coefficient type respectively as the start arguments.<br/><br/><em>Coefficient type selection</em> - The RC coefficients and BP coefficients are related by the following two equations.<br/>Let Fc and T denote the 3dB angular frequency (Fc = 2*pi*Fx; where Fx is the 3db frequency in Hz) and the Sample Time (T = 1/Fs = 1/(Alg_clk/R) respectively.<br/><br/>The RC coefficients for BP1 = Fc/(2 + Fc*T) and BP2 = (2 - Fc*T)/(2 + Fc*T).<br/><br/>The BP coefficients for RC1 = arctan(Fc*T/4) * 2/T and RC2 = -1.<br/><br/>The switch will be provided after the slew rate limiter so that when BP coefficient type is selected along with slew rate limiting the equations for conversion from RC to BP will be as follows (& vice-versa).<br/><br/>Case 1 (No coefficient conversion): If Output(n) - Output(n-1) !=+/-T then Input(n) = Output(n-1)<br/><br/>Case 2 (Coefficients in RC and output in RC): If Output(n) = Output(n-1) +/- T then Input(n) = Output(n-1)+BP1*[Input(n-1)+Input(n)-2*Output(n-1)]+BP2*[Input(n-1)-Output(n-1)]<br/><br/>Case 3 (Coefficients in BP but output in RC): If Output(n) = Output(n-1) +/- T then Input(n) = Output(n-1) + RC1*[Input(n)-Output(n-1)].<br/><br/>If Case 3 has to be switched to Case 2 then the rate at which the conversion from RC to BP1/BP2 should happen determines the number of stages of iir as shown in the following case (say Coefficients are initialized to BP1*_ and BP2*_).<br/><br/>If Output(n) - Output(n-1) != T, Output(n-2) = Output(n-3) = _, and Output(n-1) = _, then Input(n) = _.<br/>If Output(n) - Output(n-1) = T, Output(n-2) = Output(n-3) = _, Output(n-1) != _, and Output(n - 2) = _, then Input(n) = _ + RC1_new*[Input(n) - _].<br/>If Output(n) - Output(n-1) = T, Output(n-2) != Output(n-3) = _, Output(n-1) != _, and Output(n - 2) != _, then Input(n) = _ + BP1_new*[Input(n - 1) + Input(n) - 2*_] + BP2_new*[Input(n-1)-Output(n-1)].<br/><br/>If Output(n) - Output(n-1) = T, Output(n-2) = Output(n-3) = _, Output(n-1) != _, and Output(n - 2) != _, then the conversion can happen over 2 stages where in Cycle 1 => Input(n) = Output(n-1) + RC1_new*[Input(n) - Output(n-1)] and Input(n-1) = Output(n-2) + RC1_new*[Input(n-1) - Output(n-2)].<br/>In Cycle 2 => Input(n) = _ + BP1_new*[Input(n - 1) + Input(n) - 2*Output(n-1)] + BP2_new*[Input(n - 1) - Output(n-1)].<br/><br/><span style=""font-weight:bold"">Registers</span><br/>No registers are required for this algorithm block.";

        /// <summary>
        /// Gets the tree hierarchy.
        /// </summary>
        public override string TreeHierarchy => "/Algorithm Plugins/Filters/First Order Filters with Parameter Interpolation and Slewing with Variable # of Control Lookup Dimension";

        /// <summary>
        /// Gets the compute reference.
        /// </summary>
        public override string ComputeReference => "DortaTor.Algorithms.Filters.FirstOrderWVarParamLookupSlewAlg, Algorithms_FilterPlugins";

        /// <summary>
        /// Gets the alternate names.
        /// </summary>
        public override System.Collections.Generic.IReadOnlyCollection<string> AlternateNames => new Collection<string> { "First Order Filters with Parameter Interpolation and Slewing with Variable # of Control Lookup Dimension", "FirstOrderWVarParamLookupSlew" };

        /// <summary>
        /// Gets the description.
        /// </summary>
        public override string Description => "First order filter with Parameter Interpolation and Slewing";

        #endregion

        #region Public Methods

        /// <summary>
        /// Configures the specified sender.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any(t => t.OwnerUid == Uid)) OnNewPropertiesChanged(args);

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid)) OnUpdatePropertiesChanged(args);
           
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clears the properties that were added by the plugin.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Gets the number of curves.
        /// </summary>
        /// <value>
        /// The number of curves.
        /// </value>
        protected int NumCurves => _pluginProperties.Any(t => t.Name == "Num Params (M)") ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Num Params (M)").Value, CultureInfo.InvariantCulture) : 4;

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Called when [new properties changed].
        /// </summary>
        /// <param name="eventArgs">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnNewPropertiesChanged(PluginPropertyChangedEventArgs eventArgs)
        {
            foreach (var prop in eventArgs.NewProperties)
            {
                if (prop.Name.Equals("number of inputs", StringComparison.CurrentCultureIgnoreCase))
                {
                    _numInputs = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);

                    var itemsSpacing = Convert.ToDouble(1.0 / (_numInputs + 2));

                    var inputChanges = new PinChangedEventArgs();
                    inputChanges.NewPins.Add(new PinDefinition
                    {
                        Name = "Control Index",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, itemsSpacing),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    Configure(this, inputChanges);
                    NotifyPinChange(inputChanges);

                    var pinChange = BuildPins();
                    NotifyPinChange(pinChange);

                    if (_abstractedParameters.Any(x => x.Name == "m_offset_0") == false)
                    {
                        AddNumericParam("m_offset_0", true, 0, 0, Convert.ToUInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("m_offset_0"))?.Value, CultureInfo.CurrentCulture));
                    }
                }
                else if (prop.Name.Contains("Num Params (M)")) //Num Params (M)
                {
                    _mNumCurves = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    double[] curveAmount = null;
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = prop.Name,
                        Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 50
                    });

                    curveAmount = new double[3 * Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture)];

                    _moduleParameters.Add(new NumericArrayParameter()
                                              {
                                                  Name = "LUT 32-entry curve amounts m",
                                                  ModuleId = Uid,
                                                  Offset = 0x00,
                                                  Values = curveAmount
                                              });
                }
                else if (prop.Name.Contains("Alg Just LSB (P)"))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = prop.Name,
                        Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (prop.Name.StartsWith("Max Filt Size (L)", StringComparison.InvariantCulture))
                {
                    if (_abstractedParameters.Any(x => x.Name == prop.Name) == false)
                    {
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = prop.Name,
                            Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid
                        });
                    }
                }
                else if (prop.Name == "LUT Shift Exp(Exp)")
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = prop.Name,
                        Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
                else if (prop.Name.StartsWith("LUT Idx Width (B)", StringComparison.InvariantCulture))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = prop.Name,
                        Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "Filt Order (L)",
                        Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        DataFormat = EDataFormat.Integer32
                    });
                }
            }
        }

        /// <summary>
        /// Called when [update properties changed].
        /// </summary>
        /// <param name="eventArgs">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnUpdatePropertiesChanged(PluginPropertyChangedEventArgs eventArgs)
        {
            UpdateAbstractParameters(eventArgs.UpdatedProperties);

            foreach (var prop in eventArgs.UpdatedProperties)
            {
                if (_pluginProperties.Any(t => t.Name == prop.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == prop.Name).Value = prop.Value;
                }

                if (prop.Name.Equals("number of inputs", StringComparison.CurrentCultureIgnoreCase))
                {
                    _numInputs = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);

                    var pinChange = BuildPins();
                    NotifyPinChange(pinChange);
                }
                if (prop.Name.Equals("num params (m)", StringComparison.CurrentCultureIgnoreCase))
                {
                    _mNumCurves = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    double[] curveAmount = null;

                    curveAmount = new double[3 * Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture)];

                    ((_moduleParameters.SingleOrDefault(t => t.Name == "LUT 32-entry curve amounts m")) as NumericArrayParameter).Values = curveAmount;
                }
            }

            _moduleParameters.ForEach(i => i.ModuleId = Uid);
        }

        /// <summary>
        /// Builds the pins.
        /// </summary>
        /// <returns></returns>
        private PinChangedEventArgs BuildPins()
        {
            var pinChange = new PinChangedEventArgs();
            var numInputs = 0;
            var numOutputs = 0;

            foreach (var item in _pinDefinitions)
            {
                if (item.IsTarget) numInputs++;
                else numOutputs++;
            }

            var chItemsSpacing = 1.0 / (_numInputs + 2);
            var ccItemsSpacing = 1.0 / (_numInputs + 1);

            var index = -1;

            for (var i = 0; i < Math.Min(_numInputs + 1, numInputs); i++)
            {
                for (var j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget) continue;

                    index = j;
                    break;
                }

                _pinDefinitions[index].RelativePosition = new Position(0, (i + 1) * chItemsSpacing);
                pinChange.UpdatedPins.Add(_pinDefinitions[index]);
            }

            index = -1;

            for (var i = 0; i < Math.Min(_numInputs, numOutputs); i++)
            {
                for (var j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget) continue;

                    index = j;
                    break;
                }

                _pinDefinitions[index].RelativePosition = new Position(1, (i + 1) * ccItemsSpacing);
                pinChange.UpdatedPins.Add(_pinDefinitions[index]);
            }

            //Add new inputs and outputs as necessary
            if (numInputs - 1 == numOutputs)
            {
                for (var j = numInputs - 1; j < _numInputs; j++)
                {
                    pinChange.NewPins.Add(new PinDefinition
                    {
                        Name = "LUT Idx " + j.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (j + 2) * chItemsSpacing),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    pinChange.NewPins.Add(new PinDefinition
                    {
                        Name = "LUT Op " + j.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (j + 1) * ccItemsSpacing),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            index = _pinDefinitions.Count;

            //Remove any additional inputs
            for (; numInputs - 1 > _numInputs; numInputs--)
            {
                for (var k = index - 1; k >= 0; k--)
                {
                    if (!_pinDefinitions[k].IsTarget) continue;

                    index = k;
                    break;
                }

                pinChange.DeletedPins.Add(_pinDefinitions[index]);
            }

            index = _pinDefinitions.Count;

            //Remove any additional outputs
            for (; numOutputs > _numInputs; numOutputs--)
            {
                for (var k = index - 1; k >= 0; k--)
                {
                    if (_pinDefinitions[k].IsTarget) continue;

                    index = k;
                    break;
                }

                pinChange.DeletedPins.Add(_pinDefinitions[index]);
            }

            Configure(this, pinChange);

            return pinChange;
        }

        #endregion Private Methods
    }
}
