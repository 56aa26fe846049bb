/*
 * Defines an abstract processing plugin with a hold/reset logic pin and a configurable number of
 * audio inputs, each paired with a level output, plus the parameters that configure the processor
 * for its RMS hold computation. The constructor registers abstracted parameters (user-facing
 * values) and module parameters (memory writes at fixed offsets), then sends the initial window
 * and debug properties through Configure. Configure reacts to new and updated plugin properties. A
 * channel-count change resets the pin counts, then rebuilds pin definitions and positions and
 * notifies listeners, in that order. Window and debug changes are copied into the matching
 * parameter objects. UpdatePinDefinitions compares the existing pin list with the wanted counts
 * and gathers updated, new and deleted pins in one event-args object.
 */
namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    using System;
    using System.Globalization;
    using System.Linq;

    using DortaTor.Plugins.Channels;

    using TypeDefinitions.Events;
    using TypeDefinitions.Plugins;

    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;

    using Newtonsoft.Json;

    /// <summary>
    /// RMS Hold Algorithm base class.
    /// </summary>
    /// <seealso cref="BaseAlgorithm" />
    [ModuleId("A07012")]
    public abstract class RMSHoldAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// The number of input pins. Including the reset pin.
        /// </summary>
        private uint _inputPins;

        /// <summary>
        /// The number of output pins.
        /// </summary>
        private uint _outputPins;

        /// <summary>
        /// Multiplicative coeficients for the calculation of the logarithm used in dB computation.
        /// </summary>
        protected double[] LogCoeff;

        /// <summary>
        /// Initializes a new instance of the <see cref="RMSHoldAlgorithm" /> class.
        /// </summary>
        public RMSHoldAlgorithm()
        {
            // Defaults describe one channel: the reset input plus one audio input, and one level
            // output. Configure overwrites both counts when a "Number of channels" property
            // arrives.
            _inputPins = 2;
            _outputPins = 1;
            // Fixed table assigned below as the Values of the "LogCoeff" module parameter, which
            // is written at offset 1.
            LogCoeff = new[] { 0.86858896, 1.0857362, 1.4476482666666666, 2.1714724, 4.3429448 };
            // Configure finds abstracted parameters by exact name with SingleOrDefault and casts
            // the result. Each name must therefore appear once in this list, or the lookup throws.
            _abstractedParameters.Add(new NumericParameter
            {
                Name = "Window (ms)",
                Value = 121.0,
                ModuleId = Uid
            });
            // Sample Rate is only registered here. Configure never changes it, so it stays at
            // 48000 in the code shown.
            _abstractedParameters.Add(new NumericParameter
            {
                Name = "Sample Rate",
                Value = 48000.0,
                ModuleId = Uid
            });
            _abstractedParameters.Add(new BooleanParameter
            {
                Name = "Debug Mode",
                Value = true,
                ModuleId = Uid
            });
            // Module parameters carry a memory offset and MemWrite mode: the window is at offset 0
            // and the coefficient table at offset 1. Configure later refreshes only the ModuleId
            // of this window entry, not its Value.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "Window (ms)",
                Value = 121.0,
                ModuleId = Uid,
                Offset = 0,
                Mode = EPackageMode.MemWrite,
                Group = "Parameters"
            });
            _moduleParameters.Add(new NumericArrayParameter
            {
                Name = "LogCoeff",
                Values = LogCoeff,
                ModuleId = Uid,
                Offset = 1,
                Mode = EPackageMode.MemWrite,
                Group = "Parameters"
            });

            // The initial properties go through Configure, the same path as later edits. The
            // channel count is not among them, so the pin-building branch is not reached from
            // here.
            var e = new PluginPropertyChangedEventArgs();
            e.NewProperties.Add(AddPluginProperty("Window (ms)", 121, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            e.NewProperties.Add(AddPluginProperty("Debug Mode", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // Configure is virtual. An override in a derived class therefore runs here, before
            // that class's own constructor body has executed.
            Configure(this, e);
        }

        /// <inheritdoc />
        public override string ComputeReference => "A07012 (Compute Only).dll";

        /// <inheritdoc />
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Count of repetitions of the plugin. The value zero = no repetitions, one = two instances of the plugin, and so on.
        /// </summary>
        public override int RepCount
        {
            get
            {
                // A missing property means zero repetitions.
                if (!_pluginProperties.Any(t => t.Name == "Number of channels"))
                {
                    return 0;
                }
                // Any has just confirmed a match, so FirstOrDefault finds an entry. The value is
                // converted with the invariant culture, so a stored "3" gives 3.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Number of channels").Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Gets the name of the module.
        /// </summary>
        public override string Caption => "RMS Hold Algorithm";

        /// <inheritdoc />
        public override string UiReference => "A07012.dll";

        /// <inheritdoc />
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Path in tree structure for this plugin.
        /// </summary>
        public override string TreeHierarchy => "Algorithms.BasicAlgorithms";

        /// <inheritdoc />
        public override string Documentation => @"<html><head><style>h3 {color: #4444D5; font-size: 16px} body {font-family: ""Arial""; font-size: 14px}</style></head><body>Computes and holds the RMS value in dBFS. These statistics are updated everytime a new frame of data comes.
            <br>
                <br>
                <h3>Plugin Properties</h3>
                    <b>Number of channels</b> - The number of channels defines the input pins. The number of output pins equals the number of input pins minus one, because the reset pin is input-only.
                    <br>
                    <br>
                    <b>Debug Mode</b> - The Debug mode generates commands for the processor core that are specific to the hardware configuration.
                    <br>
                    <br>
                <h3>Functionality</h3>
                    This plugin from DortaTor calculates and subsequently provides the RMS level with units dBFS.<br>
                    It is possible to generate an override flag with the plugin, which is triggered when a the signal level crosses a certain boundary.<br>
                    <br>
                <h3>Compatibility</h3><br>
                <b>ADAU1452</b>, <b>ADAU1454</b>, <b>ADAU1455</b>, <b>ADAU1457</b>, <b>SigmaDSP SOM</b><br>
                <br>
                <h3>Pins</h3>
                    There are two Input Pins. One is a hold/reset parameter, which can hold the current RMS value if the audio is changed hold-pin = 0 or reset the current RMS value reset-pin = 1. The second is the Audio input pin. In addition, the output of the plugin is a data connection with the current RMS value of the audio.
                <br><br>
            <h3>Design Usage Example</h3>
            Add the plugin to the schematic and use the plugins output data pin to an Data Probe. The current RMS value should appear on the Data Probe readout and hold the last measured value if the reset pin is held high. 
                </body></html>";

        /// <inheritdoc />
        public override string Description => "Computes and holds the RMS value in dBFS. These statistics are updated everytime a new frame of data comes.";

        /// <summary>
        /// Invoked when the plugin properties has been changed.
        /// </summary>
        /// <param name="sender">The plugin.</param>
        /// <param name="args">The <see cref="PluginPropertyChangedEventArgs" /> instance containing the event data.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the arguments first, so its state is current before this
            // plugin's properties are applied.
            base.Configure(sender, args);
            // The loop runs only when at least one new property belongs to this plugin. Once it
            // runs, every new property in the batch is processed, whatever its owner.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.NewProperties)
                {
                    // The check is a case-insensitive prefix match. Example: a value of 2 gives 3
                    // input pins (reset plus two audio) and 2 output pins.
                    if (property.Name.StartsWith("Number of channels", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _inputPins = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture) + 1;
                        _outputPins = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);
                        // The counts must be set before the definitions are rebuilt from them.
                        // Positions are refreshed next, and the notification is sent last with the
                        // args from the rebuild.
                        var updatedArgs = UpdatePinDefinitions();
                        UpdatePinPositions(true);
                        NotifyPinChange(updatedArgs);
                    }
                    else if (property.Name == "Debug Mode")
                    {
                        ((BooleanParameter)_abstractedParameters.SingleOrDefault(t => t.Name == property.Name)).Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture);
                        ((BooleanParameter)_abstractedParameters.SingleOrDefault(t => t.Name == property.Name)).ModuleId = Uid;
                    }
                    else if (property.Name == "Window (ms)")
                    {
                        ((NumericParameter)_abstractedParameters.SingleOrDefault(t => t.Name == property.Name)).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                        ((NumericParameter)_abstractedParameters.SingleOrDefault(t => t.Name == property.Name)).ModuleId = Uid;
                        ((NumericParameter)_moduleParameters.SingleOrDefault(t => t.Name == "Window (ms)")).ModuleId = Uid;
                    }
                }
            }

            // Updated properties are checked with independent ifs. Unlike new properties, each one
            // is also copied into the stored plugin property of the same name.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.UpdatedProperties)
                {
                    if (property.Name.StartsWith("Number of channels", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _inputPins = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture) + 1;
                        _outputPins = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);
                        var updatedArgs = UpdatePinDefinitions();
                        UpdatePinPositions(true);
                        NotifyPinChange(updatedArgs);
                    }
                    if (property.Name == "Window (ms)")
                    {
                        ((NumericParameter)_abstractedParameters.SingleOrDefault(t => t.Name == property.Name)).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                        ((NumericParameter)_abstractedParameters.SingleOrDefault(t => t.Name == property.Name)).ModuleId = Uid;
                        ((NumericParameter)_moduleParameters.SingleOrDefault(t => t.Name == "Window (ms)")).ModuleId = Uid;
                    }
                    if (property.Name == "Debug Mode")
                    {
                        ((BooleanParameter)_abstractedParameters.SingleOrDefault(t => t.Name == property.Name)).Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture);
                        ((BooleanParameter)_abstractedParameters.SingleOrDefault(t => t.Name == property.Name)).ModuleId = Uid;
                    }
                    // Keeps _pluginProperties in step so that RepCount reads the new channel
                    // count.
                    if (_pluginProperties.Any(t => t.Name == property.Name))
                    {
                        _pluginProperties.SingleOrDefault(t => t.Name == property.Name).Value = property.Value;
                    }
                }
            }

            // This runs on every call, even when no property matched above.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Updates the pin definitions.
        /// </summary>
        /// <returns>PinChangedEventArgs for plugins and drawing.</returns>
        private PinChangedEventArgs UpdatePinDefinitions()
        {
            //setup events
            var updatedArgs = new PinChangedEventArgs();
            // Pins are counted by IsTarget: targets are inputs (including the reset pin), and all
            // others are outputs.
            var counterInput = 0;
            var counterOutput = 0;
            for (var i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    counterInput++;
                }
                else
                {
                    counterOutput++;
                }
            }

            // Pins are spaced evenly along each edge. With 3 input pins the offset is 0.25,
            // placing the pins at 0.25, 0.5 and 0.75.
            var offsetInput = 1.0/(_inputPins + 1.0);
            var offsetOutput = 1.0/(_outputPins + 1.0);
            // index remembers the last pin found. Each outer pass resumes the scan after it, so
            // existing inputs are repositioned in list order.
            var index = -1;
            //Update?
            for (var i = 0; i < Math.Min(_inputPins, counterInput); i++)
            {
                for (var j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        continue;
                    }
                    index = j;
                    break;
                }
                // Inputs sit on the left edge (x = 0) and outputs on the right edge (x = 1).
                _pinDefinitions[index].RelativePosition = new Position(0, (i + 1)*offsetInput);
                updatedArgs.UpdatedPins.Add(_pinDefinitions[index]);
            }
            // The scan restarts from the start of the list for outputs.
            index = -1;
            for (var i = 0; i < Math.Min(_outputPins, counterOutput); i++)
            {
                for (var j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        continue;
                    }
                    index = j;
                    break;
                }
                // Only the first min(wanted, existing) outputs are moved. Any surplus outputs keep
                // their old position and are handled by the deletion loop below.
                _pinDefinitions[index].RelativePosition = new Position(1, (i + 1) * offsetOutput);
                updatedArgs.UpdatedPins.Add(_pinDefinitions[index]);
            }

            //New?
            for (ulong i = (ulong)counterInput; i < _inputPins; i++)
            {
                // i is 0 only when no input pins exist yet, so the first pin created is the reset
                // pin with Logic data type.
                if (i == 0)
                {
                    updatedArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "Reset",
                        PinType = EPinType.Audio,
                        DataType = EDataType.Logic,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * offsetInput),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
                else
                {
                    // Every later index adds an input and a level output as a pair, named with i -
                    // 1. For example, i = 1 gives "Input 0" and "Level 0".
                    updatedArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "Input " + (i - 1),
                        PinType = EPinType.Audio,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * offsetInput),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                    // The output position uses i rather than i + 1 because outputs have no reset
                    // pin. Example: with 2 channels the offsetOutput is 1/3, so i = 1 lands at
                    // 0.333 and i = 2 at 0.667.
                    updatedArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "Level " + (i - 1),
                        PinType = EPinType.Audio,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (i) * offsetOutput),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }
            // Deletion scans backwards from the end of the list, so the last input pins are
            // removed first.
            index = _pinDefinitions.Count;
            //Delete?
            for (; counterInput > _inputPins; counterInput--)
            {
                for (var j = index - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        continue;
                    }
                    index = j;
                    break;
                }
                // This method only records the pin in DeletedPins. It does not remove anything
                // from _pinDefinitions itself.
                updatedArgs.DeletedPins.Add(_pinDefinitions[index]);
            }
            // The backward scan restarts from the end of the list for outputs.
            index = _pinDefinitions.Count;
            // Surplus outputs are taken from the end, the same way as inputs.
            for (; counterOutput > _outputPins; counterOutput--)
            {
                for (var j = index - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        continue;
                    }
                    index = j;
                    break;
                }
                updatedArgs.DeletedPins.Add(_pinDefinitions[index]);
            }

            //Configure to update the reference pinning
            Configure(this, updatedArgs);
            // The same args are returned so that Configure can hand them to NotifyPinChange after
            // the positions are updated.
            return updatedArgs;
        }
    }
}
