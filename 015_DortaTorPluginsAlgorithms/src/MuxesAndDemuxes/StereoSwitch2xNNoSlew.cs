/*
 * Builds a stereo switch plugin whose "Number of 2ch inputs" property N sets how many output pins
 * it shows (2N), beside two input pins and an "Active Input" parameter. The constructor packs the
 * two properties into one event and passes it to Configure. Configure sends new or updated
 * properties owned by this plugin's Uid to CreateNewProperties or UpdateProperties, and then
 * always calls ComputeAndTuneNotify. Both handlers copy property values into _abstractedParameters
 * and set _numberOfInputs before calling UpdatePins, which reads that field. UpdatePins then calls
 * Configure again with the pin changes it built.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
    /// <summary>
    /// Defines the <see cref="StereoSwitch2xNNoSlew" /> which represents an stereo 2xN switch (CrossFade) 
    /// </summary>
    /// <seealso cref="BaseAlgorithm" />
    [ModuleId("A04016")]
    public abstract class StereoSwitch2xNNoSlew : BaseAlgorithm
    {
        /// <summary>
        /// Holds N, the number of 2-channel inputs. UpdatePins derives the target count of output
        /// pins (2N) from it, so it must be set before each UpdatePins call.
        /// </summary>
        private int _numberOfInputs;

        /// <summary>
        /// Initializes a new instance of the <see cref="StereoSwitch2xNNoSlew" /> class.
        /// </summary>
        public StereoSwitch2xNNoSlew()
        {
            // Matches the default Value of 2 given to the property below, so the field and the
            // property agree before Configure runs.
            _numberOfInputs = 2;

            // One event carries both properties, so a single Configure call creates them together.
            var propertyChangedEventArgs = new PluginPropertyChangedEventArgs();

            // The item source offers the values generated for 2 to 20, so for those choices
            // UpdatePins lays out 4 to 40 output pins.
            propertyChangedEventArgs.NewProperties.Add(
                new PluginProperty
                {
                    Name = "Number of 2ch inputs",
                    Value = 2,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.None,
                    ItemSource = GenerateUIntCollection(2, 20),
                    Description = "Default value is 2, for X:(2-20) possible switch combinations.\nThere will be 2X channels.",
                });

            // Starts at 0 and is stored only as an abstracted parameter. It has no effect on the
            // pins.
            propertyChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = "1HzBlink",
                Value =  0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
                
            });


            // Because both properties carry this plugin's Uid, Configure goes through
            // CreateNewProperties, which builds the parameters and the first pin layout.
            Configure(this, propertyChangedEventArgs);

         

        }



        /// <summary>
        /// Gets the compute reference to the native library.
        /// </summary>
        /// <value>
        /// The compute reference.
        /// </value>
        public override string ComputeReference => "Algorithms/StereoSwitch2xNNoSlew.dll";

        /// <summary>
        /// Gets the high level category of this plugin.
        /// </summary>
        /// <value>
        /// The high level category.
        /// </value>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Gets the count of parameters.
        /// </summary>
        /// <value>
        /// The count of parameters.
        /// </value>
        public override int RepCount => !_pluginProperties.Any(t => t.Name == "Number of 2ch inputs") ? 0 : Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Number of 2ch inputs").Value, CultureInfo.InvariantCulture);

        /// <summary>
        /// Gets the caption that will appear on the visualization tools.
        /// </summary>
        /// <value>
        /// The caption.
        /// </value>
        public override string Caption => "Stereo switch 2xN(No Slew)";

        /// <summary>
        /// Gets the UI reference.
        /// </summary>
        /// <value>
        /// The UI reference.
        /// </value>
        public override string UiReference => "Algorithms/StereoSwitch2xNNoSlew.Resources.dll";

        /// <summary>
        /// Gets the default expanded UI reference.
        /// </summary>
        /// <value>
        /// The default expanded UI reference.
        /// </value>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Gets the tree hierarchy.
        /// </summary>
        /// <value>
        /// The tree hierarchy.
        /// </value>
        public override string TreeHierarchy => "Algorithms/Muxes and Demuxes/StereoSwitch2xNNoSlew";

        /// <summary>
        /// Gets the documentation path.
        /// </summary>
        /// <value>
        /// The documentation.
        /// </value>
        public override string Documentation => "help/stereoswitch2xnnoslew.html";

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public override string Description =>
            "Using the Stereo 2xN Switch (No Slew) allows the user to select between two N-channel " +
            "inputs to the audio processing. It is a pair of stereo N-in, 1-out universal matrix mixers. " +
            "It is one of a pair of algorithms, 2xN and N:2.  Together these two algorithms allow the user " +
            "to replicate multi-microphone processing in a mobile device. Using the 2xN,the user can select " +
            "between a pair of stereo inputs--originating for example from a mobile device and a Bluetooth headset --feeding a multi-mic beam-forming algorithm, while the N:2 algorithm switch provides a pair of outputs to two blocks on the backside. " +
            "For instance, the array mic tuning might be defined for the Bluetooth headset outputs, while a separate array mic tuning might be defined for the mobile device. " +
            "The user can then choose which path is to be enabled via the 2xN algorithm \"Active Input\" parameter. " +
            "The N:2 algorithm primarily just routes the beam-forming outputs to the pair of blocks on the backside--in " +
            "this case possibly echo cancellation and noise suppression blocks--so they don’t need to be replicated in the " +
            "IC graph. It can also be used to provide user settings for these blocks back to the algorithms on the frontside " +
            "through a pair of input ports (not shown in the diagram below." +
            "This algorithm, being an N-way mixer, but not a volume level control per se, is not recommended to be " +
            "used as a parameterized volume level in which there are 100 volume levels for example. Each state consumes a separate set of parameters, so using it in that manner " +
            "would be extremely wasteful of memory as there would be a separate 2xN mixer for each of the 100 settings. " +
            "Rather, the Volume algorithm should be used in that case, using the VOLGLITCHLEVEL calculator function. " +
            "The Volume algorithm uses only a single set of parameters regardless of the number of levels settings and performs a dynamic mapping between the " +
            "parameterized volume level and the set of parameters, loading the correct set based on the parameterized volume " +
            "level setting. When used as an Key, it is  intolerant of glitching. " +
            "This algorithm is " +
            "also a control block which creates a control to the audio processing and does not actually receive or process the audio in any way. Thus it has no properties that are updatable on stream.";

        /// <summary>
        /// Configures the properties
        /// </summary>
        /// <param name="sender">The object that is sending.</param>
        /// <param name="args">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handling runs before this plugin inspects the event.
            base.Configure(sender, args);
            // Properties owned by other plugins are ignored here, but ComputeAndTuneNotify below
            // still runs for them.
            if (args.NewProperties.Any(x => x.OwnerUid == Uid))
            {
                CreateNewProperties(args);
            }

            if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
            {
                UpdateProperties(args);
            }

            // Runs on every call. This includes the re-entrant call from UpdatePins that carries
            // only pin changes.
            ComputeAndTuneNotify();

        }

      



        /// <summary>
        /// Clears the properties.
        /// </summary>
        public override void ClearProperties()
        {
            // Once these lists are empty, UpdatePins sees no pins and creates the full set again.
            // UpdateProperties' Single lookups throw until CreateNewProperties has run again.
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
            _pinDefinitions.Clear();
        }

        /// <summary>
        /// Adds parameters rather than replacing them. Creating a property twice without
        /// ClearProperties leaves duplicate names, and Single in UpdateProperties throws on
        /// duplicates.
        /// </summary>
        private void CreateNewProperties(PluginPropertyChangedEventArgs e)
        {
            foreach (var property in e.NewProperties)
            {
                if (property.Name.Equals("Number of 2ch inputs", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Set before UpdatePins at the end of this branch, because UpdatePins reads it
                    // to size the pins.
                    _numberOfInputs =
                        Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                    });

                    // The switch's one module parameter is a 32-bit integer at offset 0. It starts
                    // at 0, so the first input pair is selected initially.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "Active Input",
                        Value = 0,
                        ModuleId = Uid,
                        Offset = 0,
                        DataFormat = EDataFormat.Integer32,
                    });

                    // The pin changes are built (and passed through Configure) before the
                    // pin-change notification goes out.
                    var changedEventArgs = UpdatePins();

                    NotifyPinChange(changedEventArgs);
                }

                // This match is case-sensitive, unlike the case-insensitive match for the input
                // count above.
                if (property.Name == "1HzBlink")
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = "1HzBlink",
                        Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
            }
        }


        /// <summary>
        /// Each updated name must already exist exactly once in _abstractedParameters, or Single
        /// throws.
        /// </summary>
        private void UpdateProperties(PluginPropertyChangedEventArgs e)
        {
            foreach (var property in e.UpdatedProperties)
            {
                if (property.Name.Equals("Number of 2ch inputs", StringComparison.CurrentCultureIgnoreCase))
                {
                    ((NumericParameter)_abstractedParameters.Single(t => t.Name == property.Name)).Value =
                        Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    ((NumericParameter)_abstractedParameters.Single(t => t.Name == property.Name)).ModuleId = Uid;

                    // Must precede UpdatePins, which sizes the pins from this field.
                    _numberOfInputs =
                        Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);

                    var pinChangedEventArgs = UpdatePins();
                    NotifyPinChange(pinChangedEventArgs);

                    // Only the input-count property is re-announced. A 1HzBlink update is stored
                    // silently.
                    NotifyPropertyChanged(new PluginPropertyChangedEventArgs
                    {
                        UpdatedProperties = { property },
                    });
                    // Skips the 1HzBlink check, which cannot match this property anyway.
                    continue;
                }

                // On update the stored value is the property value, as at creation.
                if (property.Name == "1HzBlink")
                {
                    ((NumericParameter)_abstractedParameters.Single(t => t.Name == property.Name)).Value =
                        Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    ((NumericParameter)_abstractedParameters.Single(t => t.Name == property.Name)).ModuleId = Uid;
                }
            }
        }


        /// <summary>
        /// Makes the pins match N without touching _pinDefinitions membership. It repositions
        /// existing pins in place, lists new pins to add, and lists surplus outputs to delete. For
        /// example, with N = 2 and no pins, it creates In0, In1 and Out0 through Out3.
        /// </summary>
        private PinChangedEventArgs UpdatePins()
        {
            var pinChangedEventArgs = new PinChangedEventArgs();

            var numOfInputs = 0;
            var numOfOutputs = 0;

            // Target number of output pins. For example, N = 3 gives 6.
            var nPins = _numberOfInputs * 2;

            // Counts only pins already in _pinDefinitions. Pins listed as new by an earlier call
            // count only once they appear in this list.
            foreach (var pin in _pinDefinitions)
                if (pin.IsTarget)
                    numOfInputs++;
                else
                    numOfOutputs++;

            // Fixed at thirds because there are at most two input pins, placed at 1/3 and 2/3.
            var deltaInputs = 1.0 / 3.0;
            // Spreads the outputs evenly. For example, N = 2 gives 1/5, so Out0 through Out3 sit
            // at 0.2, 0.4, 0.6 and 0.8.
            var deltaOutputs = 1.0 / (nPins + 1.0);

            // Remembers the last matched pin, so each pass resumes after it and visits the input
            // pins in list order.
            var pinIndex = -1;
            // Capped by both counts, so the inner search always finds another target pin.
            for (var i = 0; i < Math.Min(nPins, numOfInputs); i++)
            {
                for (var j = pinIndex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        pinIndex = j;
                        break;
                    }
                }

                // Input i goes on the left edge at height (i + 1)/3.
                _pinDefinitions[pinIndex].RelativePosition = new Position(0.0, (i + 1) * deltaInputs);
                pinChangedEventArgs.UpdatedPins.Add(_pinDefinitions[pinIndex]);
            }

            pinIndex = -1;
            // Only the first nPins outputs get new positions. Any beyond that are deleted below.
            for (var i = 0; i < Math.Min(nPins, numOfOutputs); i++)
            {
                for (var j = pinIndex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        pinIndex = j;
                        break;
                    }
                }

                _pinDefinitions[pinIndex].RelativePosition = new Position(1, (i + 1) * deltaOutputs);
                pinChangedEventArgs.UpdatedPins.Add(_pinDefinitions[pinIndex]);
            }

            // Creates only the missing outputs, from index numOfOutputs up to nPins - 1. Index 0
            // is reached only when no outputs exist yet, so the two input pins are created only in
            // that case. For example, going from N = 2 to N = 3 adds Out4 and Out5.
            for (var i = numOfOutputs; i < nPins; i++)
                if(i == 0)
                {
                    pinChangedEventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "In" + i,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, (i + 1) * deltaInputs),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    // The second input sits at 2/3, one step below In0.
                    pinChangedEventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "In" + (i + 1),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, (i + 2) * deltaInputs),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    pinChangedEventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "Out" + i,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1.0, (i + 1) * deltaOutputs),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }

                else
                {
                    // Named by index, so new outputs continue the numbering after the existing
                    // ones.
                    pinChangedEventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "Out" + (i),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1.0, (i + 1) * deltaOutputs),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }

            // Starts past the end so the backward search begins at the last pin.
            pinIndex = _pinDefinitions.Count;
            // Each pass marks one output, searching backward from the previous choice, so the last
            // outputs in list order go first. For example, with 8 outputs and N = 2, the last four
            // outputs are deleted.
            for (; numOfOutputs > nPins; numOfOutputs--)
            {
                for (var i = pinIndex - 1; i >= 0; i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        pinIndex = i;
                        break;
                    }
                }

                // The pin is only listed for deletion. It stays in _pinDefinitions here.
                pinChangedEventArgs.DeletedPins.Add(_pinDefinitions[pinIndex]);
            }

            // Runs the pin changes through Configure, which ends in ComputeAndTuneNotify.
            Configure(this, pinChangedEventArgs);

            // The caller passes these changes on through NotifyPinChange.
            return pinChangedEventArgs;
        }
    }
}
