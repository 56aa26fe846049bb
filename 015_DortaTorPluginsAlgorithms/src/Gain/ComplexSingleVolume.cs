/*
 * Defines an abstract gain block plugin with one audio input pin, one audio output pin and a set
 * of gain-related properties. The constructor registers the pins and then the properties through
 * Configure. Configure passes the properties to the base class, turns the gain and enable-gain
 * properties owned by this instance into entries of _abstractedParameters and _moduleParameters,
 * and then calls ComputeAndTuneNotify. CalculateTF reads the gain back from _moduleParameters,
 * derives each output pin's transfer function from its paired input pin, and publishes the changed
 * output pins in one event.
 */
namespace DortaTor.Plugins.Algorithms.Gain
{
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// Subclasses inherit the two-pin layout and the property set, and can override the two helper
    /// methods to handle further properties.
    /// </summary>
    public abstract class ComplexSingleVolume : BaseAlgorithm
    {
        public ComplexSingleVolume()
        {
            // The input pin is added before the output pin. Its position is the left edge and the
            // output's is the right edge, both at mid height. CalculateTF treats even pin indices
            // as inputs and the next odd index as their outputs.
            var argsDefinition = new PinChangedEventArgs();

            argsDefinition.NewPins.Add(new PinDefinition { Name = Designs.PinAudioInput, PinType = EPinType.USB, DataType = EDataType.Audio, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.5), ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()), type = typeof(IChannel) });
            argsDefinition.NewPins.Add(new PinDefinition { Name = Designs.PinAudioOutput, PinType = EPinType.USB, DataType = EDataType.Audio, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 0.5), ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()), type = typeof(IChannel) });

            Configure(this, argsDefinition);

            // All six properties carry this instance's Uid, so the Configure override below hands
            // the whole batch to HelperHandleNewProperties. Only the gain and enable-gain entries
            // become parameters there. No Minimum or Maximum companions are added, so the gain
            // parameter gets double.MinValue and double.MaxValue as bounds.
            var args = new PluginPropertyChangedEventArgs();

            args.NewProperties.Add(new PluginProperty { Name = Designs.PropertyGainInDecibel, Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty { Name = Designs.PropertyAdditionalShiftDecibel, Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.Tune });
            args.NewProperties.Add(new PluginProperty { Name = Designs.PropertyMinGainInDecibel, Value = -80, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.Tune });
            args.NewProperties.Add(new PluginProperty { Name = Designs.PropertyOrder, Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.Tune });
            args.NewProperties.Add(new PluginProperty { Name = Designs.PropertyEnableGain, Value = true, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty { Name = Designs.PropertyEnableFiltering, Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.Tune });
            // Configure is virtual, so a derived class's overrides of the helper methods run here,
            // before the derived constructor body.
            Configure(this, args);
        }

        #region Override
        public override string ComputeReference
        {
            get
            {
                return Designs.AlgorithmGainStaticComplex;
            }
        }

        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        /// <summary>
        /// Requires a gain entry in _moduleParameters, which HelperHandleNewProperties adds;
        /// without it the cast yields null and reading Value throws. Pins are taken in pairs per
        /// replica: with RepCount 2, pin 0 feeds pin 1 and pin 2 feeds pin 3. A pair is skipped
        /// when its input has no transfer function, and the event is raised even if no pin was
        /// added.
        /// </summary>
        protected override void CalculateTF()
        {
            TransferFunctionEventArgs e = new TransferFunctionEventArgs(Uid);
            for (int i = 0; i < RepCount; i++)
            {
                if (_pinDefinitions.Count > 2 * i && _pinDefinitions[2 * i].TransferFunction != null)
                {
                    // Gain is read from _moduleParameters, which the compute writes from the
                    // abstracted gain.
                    double gain = (_moduleParameters.FirstOrDefault(t => t.Name == Designs.PropertyGainInDecibel) as NumericParameter).Value;

                    var transferFunction = new ComplexArray(_pinDefinitions[2 * i].TransferFunction);
                    // The copy constructor takes only the grid and starts at zero, so adding the
                    // input gives the input response.
                    transferFunction += _pinDefinitions[2 * i].TransferFunction;
                    var transferFunctionApplyGain = new ComplexArray(transferFunction);

                    // z^0 is 1 at every point, so the gain-applied array holds the gain.
                    var gainArray = new ComplexArray(transferFunction, 0);

                    // The gain read above is used as stored. No decibel-to-linear conversion
                    // happens before it scales the array.
                    transferFunctionApplyGain += gainArray * gain;

                    // The output response is the input response multiplied element-wise by the
                    // gain.
                    _pinDefinitions[2 * i + 1].TransferFunction = transferFunction * transferFunctionApplyGain;

                    // Only the outputs whose pair was recomputed are listed in the event.
                    e.Pins.Add(_pinDefinitions[2 * i + 1]);
                }
            }

            NotifyTransferFunctionEvent(e);
        }

        public override string Caption
        {
           get
            {
                return "Complex Gain Block";
            }
        }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        public override string Documentation
        {
            get
            {
                return "";
            }
        }

        public override string UiReference
        {
            get
            {
                return "";
            }
        }

        public override string TreeHierarchy
        {
            // Position in the plugin tree, with the levels separated by backslashes.
            get { return "Algorithms\\Gain\\Complex"; }
        }

        public override string Description
        {
            get { return ". Complex Gain Block permit selection of static complex gain in input base-band of fir" +
                    "ter to create plant normalisations."; }
        }

        /// <summary>
        /// Runs for every property batch, including batches meant for other plugins. Only
        /// properties carrying this instance's Uid reach the helpers, but ComputeAndTuneNotify is
        /// called either way. New properties are handled before updates, so a batch holding both
        /// first creates the parameters that the update lookups need.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                HelperHandleNewProperties(args);
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                HelperHandlerUpdatedProperties(args);
            }

            ComputeAndTuneNotify();
        }

        /// <summary>
        /// HelperHandleNewProperties appends without checking for existing names. The parameter
        /// lists are therefore emptied here, because leftover entries would make the Single lookups
        /// in the update handler throw after the properties are added again.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Names are matched case-insensitively under the current culture. Values are converted
        /// with the current culture, so string values must follow that culture's number and boolean
        /// format.
        /// </summary>
        protected virtual void HelperHandleNewProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var i in args.NewProperties)
            {
                if (i.Name.Equals(Designs.PropertyGainInDecibel, StringComparison.CurrentCultureIgnoreCase))
                {
                    // Companion properties named with the Minimum and Maximum suffixes in the
                    // same batch of new properties become the parameter bounds. Without them the
                    // parameter is unbounded.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = i.Name,
                        Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == i.Name + Designs.Minimum)?.Value ?? double.MinValue, CultureInfo.CurrentCulture),
                        MaxValue = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == i.Name + Designs.Maximum)?.Value ?? double.MaxValue, CultureInfo.CurrentCulture)
                    });
                    // The module copy starts at the same value but has no bounds.
                    _moduleParameters.Add(new NumericParameter() { Name = i.Name, Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                }

                if (i.Name.Equals(Designs.PropertyEnableGain, StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new BooleanParameter { Name = i.Name, Value = Convert.ToBoolean(i.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                }
            }
        }

        /// <summary>
        /// An updated gain or enable-gain property must already have exactly one parameter entry,
        /// because Single throws on a missing or duplicated name. The matching plugin property, if
        /// any, receives the new value first.
        /// </summary>
        protected virtual void HelperHandlerUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var i in args.UpdatedProperties)
            {
                if (_pluginProperties.Any(t => t.Name == i.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == i.Name).Value = i.Value;
                }

                // On a gain update, the abstracted parameter receives the new value. The module
                // parameter only has its ModuleId refreshed; the compute writes its value.
                if (i.Name.Equals(Designs.PropertyGainInDecibel, StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = Uid;
                    (_moduleParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = Uid;
                }

                if (i.Name.Equals(Designs.PropertyEnableGain, StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == i.Name) as BooleanParameter).Value = Convert.ToBoolean(i.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == i.Name) as BooleanParameter).ModuleId = Uid;
                }

                // Runs once per updated property and restamps every module parameter with the
                // current Uid, not only the gain entry.
                _moduleParameters.ForEach(p => p.ModuleId = Uid);
            }
        }
        #endregion
    }
}
