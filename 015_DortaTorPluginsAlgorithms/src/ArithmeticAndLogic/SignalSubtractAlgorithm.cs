/*
 * Models a block that subtracts audio inputs from the first one. A channel-count property, 2 by
 * default, decides how many input pins sit beside the single output pin. The constructor registers
 * that property through Configure, which stores the count in rep and builds every pin with
 * AddPins. Later updates of the same property go through UpdatePins, which moves, adds or deletes
 * inputs until the count matches. CalculateTF reads the count through RepCount, walks the input
 * pins at indices 1 to RepCount, adds input 0 and subtracts the others, then sends the output
 * pin's transfer function in an event.
 */
namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using TypeDefinitions;
    using TypeDefinitions.Data;
    using TypeDefinitions.Events;
    using TypeDefinitions.Plugins;

    /// <summary>
    /// Base class for Signal Subtract algorithm
    /// </summary>
    [ModuleId("A01003")]
    public abstract class SignalSubtractAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Input pin count as last read from the channel-count property. AddPins and UpdatePins use
        /// it for pin count, names and spacing, so it must be set before either runs.
        /// </summary>
        private uint rep;

        /// <summary>
        /// Default constructor of the class SignalSubtractAlgorithm.
        /// </summary>
        public SignalSubtractAlgorithm()
        {
            // Two inputs by default; this value seeds both the property and its list of choices
            // below.
            rep = 2;
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            args.NewProperties.Add(new PluginProperty
            {
                Name = Constants.PropKey_NoOfChannels,
                Value = rep,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = Strings.SignalSubtract_NoOfChannels_Description,
                ItemSource = GenerateUIntCollection(rep, PluginDefaults.ArithmeticAndLogicMaxChannels)
            });

            // Runs the override below, which finds the new property owned by this Uid, sets rep
            // and creates the output pin plus two input pins.
            Configure(this, args);
        }
     
        /// <summary>
        /// Gets Compute reference.
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets shape category
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Gets RepCount
        /// </summary>
        public override int RepCount
        {
            get
            {
                // Before the channel-count property exists the block reports zero, so CalculateTF
                // loops over no inputs.
                if (!_pluginProperties.Any(t => t.Name == Constants.PropKey_NoOfChannels))
                {
                    return 0;
                }

                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == Constants.PropKey_NoOfChannels).Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Calculates the transfer function according to the algorithm implemented
        /// </summary>
        protected override void CalculateTF()
        {            
            var args = new TransferFunctionEventArgs(Uid);
            ComplexArray pin1 = null;
            ComplexArray pin2 = null;

            // Loops by the stored property count, not by rep. Input i sits at pin index i + 1
            // because index 0 is the output.
            for (int i = 0; i < RepCount; i++)
            {
                // Avoid TF calculation when the input pin doesn't have a TF
                // This situation happens when UI hasn't finished drawing the diagram
                if (_pinDefinitions[i + 1].TransferFunction != null)
                {
                    // Copy of the TF of input pin defintition
                    pin2 = new ComplexArray(_pinDefinitions[i + 1].TransferFunction);

                    pin2 = pin2 + _pinDefinitions[i + 1].TransferFunction;

                    // Copy of this TF
                    if (pin1 == null)
                    {
                        // The first input that has a transfer function seeds the result, whatever
                        // its index.
                        pin1 = new ComplexArray(pin2);
                    }

                    var tf2 = new ComplexArray(pin2, 0);
                    // The sign depends on the pin index, not on which input came first: only input
                    // 0 is added, and every other input is subtracted. With three connected
                    // inputs, input 0 enters with plus and inputs 1 and 2 with minus. If input 0
                    // has no transfer function yet, the seed comes from input 1, which is still
                    // subtracted.
                    if (i == 0)
                    {
                        pin1 = pin1 + tf2 * pin2;
                    }
                    else
                    {
                        pin1 = pin1 - tf2 * pin2;
                    }
                }
            }

            // Storing TF of output pin
            _pinDefinitions[0].TransferFunction = pin1;
            // If no input had a transfer function, pin1 is still null, so the output's transfer
            // function is set to null, yet the output pin is still sent in the event.
            args.Pins.Add(_pinDefinitions[0]);

            NotifyTransferFunctionEvent(args);
        }

        /// <summary>
        /// Get the caption of the module.
        /// </summary>
        public override string Caption
        {
            get
            {
                return Strings.SignalSubtract_Caption;
            }
        }

        /// <summary>
        /// Gets Description
        /// </summary>
        public override string Description
        {
            get
            {
                return Strings.SignalSubtract_Description;
            }
        }

        /// <summary>
        /// Get the module reference of module in UI.
        /// </summary>
        public override string UiReference
        {
            get { return "SubtractShape"; }
        }

        /// <summary>
        /// Get the module reference of UI in expanded mode.
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Gets the Documentation.
        /// </summary>
        public override string Documentation
        {
            get
            {
                return Strings.SignalSubtractAlgorithm_Documentation;
            }
        }

        /// <summary>
        /// Gets TreeHierarchy
        /// </summary>
        public override string TreeHierarchy
        {
            get
            {
                return Strings.PluginTreeHierarchy;
            } 
        }

        /// <summary>
        /// Configure the plugin
        /// </summary>
        /// <param name="sender">the sender of the message</param>
        /// <param name="args">the parameters</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

             // A newly added channel-count property builds the complete pin set with AddPins. The
             // key is matched as a case-insensitive prefix.
             if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var item in args.NewProperties)
                {
                    if (item.Name.StartsWith(Constants.PropKey_NoOfChannels, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // rep is assigned before AddPins, which reads it.
                        rep = Convert.ToUInt32(item.Value, CultureInfo.InvariantCulture);

                        PinChangedEventArgs pinArgs = AddPins();

                        // AddPins has already applied these pins to this plugin; the same
                        // arguments are passed on to NotifyPinChange.
                        NotifyPinChange(pinArgs);
                    }
                }
            }

            // A changed count reshapes the existing pins with UpdatePins instead of rebuilding
            // them, so inputs that remain keep their definitions.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var item in args.UpdatedProperties)
                {
                    if (item.Name.StartsWith(Constants.PropKey_NoOfChannels, StringComparison.InvariantCultureIgnoreCase))
                    {
                        rep = Convert.ToUInt32(item.Value, CultureInfo.InvariantCulture);

                        PinChangedEventArgs pinArgs = UpdatePins();

                        NotifyPinChange(pinArgs);
                    }
                }
            }
        }

        /// <summary>
        /// Clear the collections of the plugin
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            // Pins are cleared here as well, since this class creates them from the channel count
            // in Configure rather than in the constructor.
            _pinDefinitions.Clear();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Adds the output pin first and then rep inputs, matching the layout CalculateTF indexes
        /// by: output at 0 and input i at i + 1.
        /// </summary>
        private PinChangedEventArgs AddPins()
        {
            //// define pins
            var pinArgs = new PinChangedEventArgs();
            pinArgs.NewPins.Add(new PinDefinition
            {
                Name = Strings.PinDefaults_OutputPinName,
                PinType = EPinType.Control,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                type = typeof(IChannel)
            });

            // Define input pins
            double ydelta = 1.0 / (rep + 1.0);
            // Inputs are spaced evenly down the left edge in steps of 1/(rep + 1): with rep = 2
            // they sit at 1/3 and 2/3, and with rep = 3 at 0.25, 0.5 and 0.75. Each pin is named
            // with the input pin name followed by its index 0, 1 and so on.
            for (int i = 0; i < rep; i++)
            {
                pinArgs.NewPins.Add(new PinDefinition
                {
                    Name = Strings.PinDefaults_InputPinName + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 1) * ydelta),
                    ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Applies the pin arguments to this plugin before the caller notifies with the same
            // object.
            Configure(this, pinArgs);

            return pinArgs;
        }

        /// <summary>
        /// Reshapes the existing pins to rep inputs and leaves the output pin at index 0 untouched.
        /// </summary>
        private PinChangedEventArgs UpdatePins()
        {
            // define pins
            var pinArgs = new PinChangedEventArgs();
            // Counts the existing inputs by leaving out the output pin.
            int oldInputPinCount = _pinDefinitions.Count - 1;

            // Define input pins
            double ydelta = 1.0 / (rep + 1.0);
            // Inputs that stay only move to the new spacing. Growing from 2 to 4 inputs moves the
            // pins at indices 1 and 2 to y 0.2 and 0.4.
            for (int i = 0; i < Math.Min(rep, oldInputPinCount); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0, (i + 1) * ydelta);
                pinArgs.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }

            // Identify new input pins that needs to be added
            for (int i = oldInputPinCount; i < rep; i++)
            {
                // Numbering continues from the old count, so the same growth adds inputs named 2
                // and 3 at y 0.6 and 0.8.
                pinArgs.NewPins.Add(new PinDefinition
                {
                    Name = Strings.PinDefaults_InputPinName + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 1) * ydelta),
                    ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Identify pins that needs to be deleted
            for (int i = oldInputPinCount; i > rep; i--)
            {
                // Walks down from the last pin index while it is greater than rep; index i holds
                // input i - 1. Shrinking from 4 inputs to 2 deletes indices 4 and 3 and keeps
                // indices 1 and 2.
                pinArgs.DeletedPins.Add(_pinDefinitions[i]);
            }

            // Configure event arg params
            Configure(this, pinArgs);

            return pinArgs;
        }
    }
}
