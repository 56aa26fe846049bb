namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    using System;
    using System.Globalization;
    using System.Linq;
    using Plugins.Channels;
    using TypeDefinitions;
    using TypeDefinitions.Data;
    using TypeDefinitions.Events;
    using TypeDefinitions.Parameters;
    using TypeDefinitions.Plugins;

    /// <summary>
    /// Base class for SignalInvert algorithm
    /// </summary>
    [ModuleId("A01011")]
    public abstract class SignalInvertAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Step size used to generate collection of integer data used in controls.
        /// </summary>
        protected static double StepSize => 0.001;
        /// <summary>
        /// Default constructor for the plugin
        /// </summary>
        public SignalInvertAlgorithm()
        {
            // define pins
            var pinArgs = new PinChangedEventArgs();
            pinArgs.NewPins.Add(new PinDefinition
            {
                Name = Strings.PinDefaults_InputPinName,
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            pinArgs.NewPins.Add(new PinDefinition
            {
                Name = Strings.PinDefaults_OutputPinName,
                PinType = EPinType.Control,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            Configure(this, pinArgs);

            var args = new PluginPropertyChangedEventArgs();

            args.NewProperties.Add(new PluginProperty
            {
                OwnerUid = Uid,
                Name = Constants.PropKey_SignalInversion,
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            Configure(this, args);
        }

        /// <summary>
        /// Gets reference matlab script
        /// </summary>
        public override string ComputeReference => "ComputeSignalInversion";

        /// <summary>
        /// Gets the Shape of the plugin on UI
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Calculates the transfer function according to the algorithm implemented
        /// </summary>
        protected override void CalculateTF()
        {
            // forward transfer function event to client
            var transferFunctionEventArgs = new TransferFunctionEventArgs(Uid);

            // Avoid TF calculation when the input pin doesn't have a TF
            // This situation happens when UI hasn't finished drawing the diagram
            if (_pinDefinitions[0].TransferFunction != null)
            {
                // Copy of the TF of input pin defintition
                var sum = (_moduleParameters.FirstOrDefault(t => t.Name == Constants.PropKey_SignalInversion) as NumericParameter).Value;
                // The copy starts at zero on the input's grid, so adding the input makes pin0 equal
                // to the input.
                var pin0 = new ComplexArray(_pinDefinitions[0].TransferFunction);
                pin0 = pin0 + _pinDefinitions[0].TransferFunction;
                var tf2 = new ComplexArray(pin0);
                // tf2 starts at zero; passing 0 as the second argument builds an array of ones
                // (each point raised to the power 0), which the line below scales by the parameter.
                var imag = new ComplexArray(pin0, 0);
                // The parameter value is the NumericParameter created in Configure, which starts
                // at 0 and is declared with a range of -1 to 1; tf2 is that value at every point.
                tf2 = tf2 + imag * sum;
                // The output is the input scaled by the parameter: negated at -1, unchanged at 1.
                _pinDefinitions[1].TransferFunction = pin0 * tf2;
                transferFunctionEventArgs.Pins.Add(_pinDefinitions[1]);
            }
            NotifyTransferFunctionEvent(transferFunctionEventArgs);
        }

        /// <summary>
        /// Get the caption of the module.
        /// </summary>
        public override string Caption => Strings.SignalInversion_Caption;

        /// <summary>
        /// Get the module reference of module in UI.
        /// </summary>
        public override string UiReference => "SignalInversionShape";

        /// <summary>
        /// Get the module reference of UI in expanded mode.
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Gets the Documentation.
        /// </summary>
        public override string Documentation => Strings.SignalInversion_Documentation;

        /// <summary>
        /// Gets TreeHierarchy
        /// </summary>
        public override string TreeHierarchy => Strings.PluginTreeHierarchy;

        /// <summary>
        /// Gets Description
        /// </summary>
        public override string Description => Strings.SignalInversion_description;

        /// <summary>
        /// Configure the plugin
        /// </summary>
        /// <param name="sender">the sender of the message</param>
        /// <param name="args">the parameters</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class runs first, so whatever the base records for these properties is
            // already in place before the parameters are built here.
            base.Configure(sender, args);

            // Only properties owned by this block are handled here; a batch that carries none of
            // them causes no compute event.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var item in args.NewProperties)
                {
                    if (item.Name.StartsWith(Constants.PropKey_SignalInversion, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Generate ABs and associated parameters. Only one for this block
                        _abstractedParameters.Add(new BooleanParameter() { Name = item.Name, Value = Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                        _moduleParameters.Add(new NumericParameter() { Name = item.Name, Value = 0, ModuleId = Uid, Address = 0, Offset = 0, MaxValue = 1, MinValue = -1 });
                    }                  
                }

                // Notify engine to update coefficients
                var args1 = new ComputeEventArgs(_abstractedParameters, _moduleParameters, ComputeReference);
                NotifyComputeEvent(args1);
            }

            // Updates use Single, so exactly one parameter of that name must already exist in each
            // list. Configure must have handled it as a new property first, or Single throws.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var item in args.UpdatedProperties)
                {
                    if (item.Name.StartsWith(Constants.PropKey_SignalInversion, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Update AB's and associated parameters. Only one for this block.
                        (_abstractedParameters.Single(i => i.Name == item.Name) as BooleanParameter).Value = Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(i => i.Name == item.Name) as BooleanParameter).ModuleId = Uid;
                        (_moduleParameters.Single(i => i.Name == item.Name) as NumericParameter).ModuleId = Uid;
                    }
                }

                // Notify engine to update coefficients
                var args1 = new ComputeEventArgs(_abstractedParameters, _moduleParameters, ComputeReference);
                NotifyComputeEvent(args1);

                // Notify that parameter values have changed (Applicable only to tunable blocks)
                NotifyTuneEvent(_moduleParameters);

                // The pins are defined before the property in the constructor, so any update that
                // arrives later already has a pin list; this guard covers a block whose pins were
                // cleared.
                if (_pinDefinitions.Any())
                {
                    CalculateTransferFunction();
                }
            }
        }

        /// <summary>
        /// Clear the collections of the plugin
        /// </summary>
        public override void ClearProperties()
        {
            // The parameter lists are emptied here as well; otherwise a later Configure with new
            // properties would add a second parameter of the same name, and the Single lookups on
            // update would throw.
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }
    }
}
