/*
 * Keeps a variable number of paired audio input and output pins and keeps the block size and
 * channel settings in step across plugin properties, UI-facing abstracted parameters and module
 * parameters. The constructor registers these parameters, one Input_1/Output_1 pair and the user
 * properties, and sends the properties through the overridden Configure. Configure first lets
 * UpdateChannels handle updated values. It then applies new and updated properties to
 * MaxBlockSizeSet and _maxChannels, and the "Enabled" value sets, through ManagePinsRegularly, how
 * many pin pairs exist. Finally it re-spaces every pair vertically and reports added, updated and
 * deleted pins.
 */
namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    using JetBrains.Annotations;
    using TypeDefinitions;
    using TypeDefinitions.Data;
    using TypeDefinitions.Events;
    using TypeDefinitions.Package;
    using TypeDefinitions.Parameters;
    using TypeDefinitions.Plugins;

    using DortaTor.Plugins.Channels;
    using System.Globalization;

    /// <summary>
    /// A running-average processing block whose computation is named by ComputeReference and whose
    /// number of pin pairs follows the value of the "Enabled" property.
    /// </summary>
    [UsedImplicitly]
    [ModuleId("A01016")]
    public abstract class RunningAverageAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Channel count taken from the "Enabled" property; it starts at 1 to match the single pin
        /// pair built in the constructor, and the constructor also uses it as that property's
        /// initial value.
        /// </summary>
        private uint _maxChannels = 1;
        /// <summary>
        /// Output block size, overwritten each time a property whose name contains "MaxBlockSize"
        /// is applied; 100 holds only until the first such property is processed.
        /// </summary>
        protected uint MaxBlockSizeSet { get; set; } = 100;

        /// <summary>
        /// Initializes a new instance of the <see cref="RunningAverageAlgorithm"/> class.
        /// </summary>
        public RunningAverageAlgorithm()
        {
            // UI parameters
            _abstractedParameters.Add(
                new NumericParameter
                {
                    Name = "MaxBlockSize",
                    Value = 0,
                    ModuleId = Uid
                });
            _abstractedParameters.Add(
                new NumericParameter
                {
                    Name = "NumberOfChannels",
                    Value = 0,
                    ModuleId = Uid
                });

            // Module parameters
            _moduleParameters.Add(
                new NumericParameter
                {
                    Name = "MaxBlockSize",
                    Value = 1,
                    ModuleId = Uid,
                    Offset = 1,
                    DataFormat = EDataFormat.TargetDefined,
                    Mode = EPackageMode.ReadWrite,
                    Group = "General"
                });
            _moduleParameters.Add(
                new NumericParameter
                {
                    Name = "NumberOfChannels",
                    Value = 1,
                    ModuleId = Uid,
                    Offset = 0,
                    DataFormat = EDataFormat.TargetDefined,
                    Mode = EPackageMode.ReadWrite,
                    Group = "General"
                });
            // Module offsets run NumberOfChannels 0, MaxBlockSize 1, Enabled 2; unlike the other
            // two, Enabled sets no DataFormat.
            _moduleParameters.Add(
                new NumericParameter
                {
                    Name = "Enabled",
                    Value = 1,
                    ModuleId = Uid,
                    Offset = 2,
                    Mode = EPackageMode.ReadWrite,
                    Group = "General"
                });

            // Diagram plugin configuration
            var pinChangedEventArgs = new PinChangedEventArgs();
            // The starting pair. Its 0.35 height does not last: the layout loop in Configure, run
            // by the property call below, moves a single pair to 1 / (1 + 1) = 0.5.
            pinChangedEventArgs.NewPins.Add(
                new PinDefinition
                {
                    Name = "Input_1",
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, 0.35),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            pinChangedEventArgs.NewPins.Add(
                new PinDefinition
                {
                    Name = "Output_1",
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, 0.35),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            // This pin call must come before the property call, because that path reads
            // _pinDefinitions, and ManagePinsRegularly calls Last() on it, which throws on an
            // empty list.
            Configure(this, pinChangedEventArgs);

            // Plugin configuration
            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(
                new PluginProperty
                {
                    Name = "MaxBlockSize",
                    Value = 1,
                    PropertyUsage = EPropertyUsage.UserSetting
                });
            args.NewProperties.Add(
                new PluginProperty
                {
                    Name = "NumberOfChannels",
                    Value = 1,
                    PropertyUsage = EPropertyUsage.UserSetting
                });
            // Despite its name, this property carries the channel count: its value becomes
            // _maxChannels and decides how many Input_n/Output_n pairs exist, and its choices come
            // from GenerateUIntCollection with PluginDefaults.ArithmeticAndLogicMaxChannels as the
            // second argument.
            args.NewProperties.Add(
                new PluginProperty
                {
                    Name = "Enabled",
                    Value = _maxChannels,
                    PropertyUsage = EPropertyUsage.ModuleSettings,
                    Description = "Enable or disable the algorithm",
                    ItemSource = GenerateUIntCollection(
                        _maxChannels,
                        PluginDefaults.ArithmeticAndLogicMaxChannels)
                });
            // Goes through the override below, so the initial properties pass through the same
            // synchronization and pin layout as later edits.
            Configure(this, args);
        }

        public override string ComputeReference => "runningAverage";

        public override EShapeCategory ShapeCategory =>
            EShapeCategory.Processing;

        public override int RepCount
        {
            get
            {
                // Reports the "Enabled" value as an int, for example 3 gives 3, and 0 when no
                // property of that exact name exists; Single throws if two properties share that
                // name.
                var ran =
                    _pluginProperties.Any(testc => testc.Name == "Enabled");
                return
                    ran ?
                        Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == "Enabled").Value, CultureInfo.CurrentCulture) :
                        0;
            }
        }
        public override string Caption => "Running Average";

        public override string TreeHierarchy => "% @&& Arithmetic & Logic && Basic Mathematical Operations & Statistical Operations";

        public override string Documentation =>
            "## Running Average\r\n\r\nThis block splits the input channels in to multiple paired frames. The block the outputs the average \r\nof all previously calculated average (before each pair).\r\n\r\n## Pin Signal Description\r\n\r\n| Name       | Type   | Dir | Description    | \r\n|------------|---------|-----|----------------|\r\n| In X       | Audio   | In  | Input signal track X    |\r\n| Out X      | Audio   | Out | Output signal track X   |\r\n\r\n\r\n## Property Signal Description\r\n\r\n| Name              | Description                                                       |\r\n| ------------------|-------------------------------------------------------------------|\r\n| Enabled           | This property enables or disables the execution of the algorithm. |\r\n| Number of Channel | Defines the used channels to average.                             |\r\n| Block Size Output | Defines the size of the current block which is currently send to the buffer.            |\r\n\r\nPlease note, that the block processing size will not be immediately applied. The block \r\nprocessing size reflects the size of the currently computed block.";
        public override string DefaultExpandedUiReference => String.Empty;

        public override string UiReference => "<UserControl x:Class=\"DortaTor.Plugins.Algorithms.UiControls.AlgorithmView\" xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" Height=\"55\" Width=\"150\">  <Grid>    <StackPanel Margin=\"10\">      <StackPanel Orientation=\"Horizontal\">        <TextBlock Text=\"Channel:\" />        <TextBlock Width=\"20\" />        <TextBlock Text=\"{Binding NumberOfChannels}\" />      </StackPanel>      <StackPanel Orientation=\"Horizontal\">        <TextBlock Text=\"Block Length Out:\" />        <TextBlock Width=\"20\" />        <TextBlock Text=\"{Binding MaxBlockSize}\" />      </StackPanel>    </StackPanel>  </Grid></UserControl>";

        public override string Description =>
            "Compute a running average really fast. Gets the input and computes for every pair of blocks the average";

        /// <inheritdoc />
        public override void Configure(
            object sender,
            PluginPropertyChangedEventArgs args)
        {
            // Base handling runs before UpdateChannels, which reads and changes
            // _abstractedParameters and _pluginProperties.
            base.Configure(sender, args);

            // UpdateChannels looks only at args.UpdatedProperties; the pins it adds or deletes are
            // merged below with those from the loops when pins are classified and deletions
            // reported.
            var pinChanged = UpdateChannels(args);
            // Stays empty unless an "Enabled" property is met while pins exist; each later
            // ManagePinsRegularly call replaces it, so only the last call's added and deleted pins
            // are kept here.
            var pinChangedEventArgs = new PinChangedEventArgs();

            // New properties are applied only when at least one is owned by this instance and Uid
            // is set; then every property in the list is processed, owned or not. Names are
            // matched with Contains, so any name containing "MaxBlockSize" or "Enabled" takes
            // those branches.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid) && Uid != null)
            {
                foreach (var property in args.NewProperties)
                {
                    if (property.Name.Contains("MaxBlockSize"))
                    {
                        MaxBlockSizeSet = Convert.ToUInt32(
                            property.Value,
                            CultureInfo.CurrentCulture);
                    }
                    else if (property.Name.Contains("Enabled"))
                    {
                        _maxChannels = Convert.ToUInt32(
                            property.Value,
                            CultureInfo.CurrentCulture);

                        if (_pinDefinitions.Any())
                        {
                            pinChangedEventArgs = ManagePinsRegularly(_maxChannels);
                        }
                    }
                }

                // Once the values are applied, the same list is written into all three stores so
                // the plugin, UI and module views agree.
                UpdatePluginProperties(args.NewProperties);
                UpdateAbstractParameters(args.NewProperties);
                UpdateModuleParameters(args.NewProperties);
            }

            // Same handling for updated properties. For these, UpdateChannels has already run, and
            // a property named exactly "Enabled" that matches an existing plugin property only had
            // its value copied there, so the pin count changes here.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid) && Uid != null)
            {
                foreach (var property in args.UpdatedProperties)
                {
                    if (property.Name.Contains("MaxBlockSize"))
                    {
                        MaxBlockSizeSet = Convert.ToUInt32(
                            property.Value,
                            CultureInfo.CurrentCulture);
                    }
                    else if (property.Name.Contains("Enabled"))
                    {
                        _maxChannels = Convert.ToUInt32(
                            property.Value,
                            CultureInfo.CurrentCulture);

                        if (_pinDefinitions.Any())
                        {
                            pinChangedEventArgs = ManagePinsRegularly(_maxChannels);
                        }
                    }
                }

                UpdatePluginProperties(args.UpdatedProperties);
                UpdateAbstractParameters(args.UpdatedProperties);
                UpdateModuleParameters(args.UpdatedProperties);
            }

            // Collects every pin again, so the pin call at the end carries positions for all
            // pairs, not only the changed ones.
            var newArgs = new PinChangedEventArgs();
            // Spaces pairs evenly between 0 and 1. For example, 6 pins make 3 pairs, the step is 1
            // / (3 + 1) = 0.25, and the pairs sit at heights 0.25, 0.5 and 0.75, inputs at x 0 and
            // outputs at x 1.
            double iterator = 1.0 / ((_pinDefinitions.Count / 2.0) + 1.0);
            // Assumes the list holds Input_n immediately followed by Output_n with an even count;
            // an odd count makes index i + 1 go out of range.
            for (var i = 0; i < _pinDefinitions.Count; i = i + 2)
            {
                uint.Parse(
                    Regex.Match(_pinDefinitions[i].Name, "([0-9]+)").Value,
                    CultureInfo.CurrentCulture);
                _pinDefinitions[i].RelativePosition = new Position(0, iterator * ((i / 2) + 1));
                _pinDefinitions[i + 1].RelativePosition = new Position(1, iterator * ((i / 2) + 1));

                // A pair counts as new if its input pin was added by either UpdateChannels or the
                // loops above; every other pair is sent as updated so its new position is applied.
                if (pinChanged.NewPins.Any(t => t.Name == _pinDefinitions[i].Name) ||
                    pinChangedEventArgs.NewPins.Any(t => t.Name == _pinDefinitions[i].Name))
                {
                    newArgs.NewPins.Add(_pinDefinitions[i]);
                    newArgs.NewPins.Add(_pinDefinitions[i + 1]);
                }
                else
                {
                    newArgs.UpdatedPins.Add(_pinDefinitions[i]);
                    newArgs.UpdatedPins.Add(_pinDefinitions[i + 1]);
                }
            }

            // Deletions from both sources are merged, because the two PinChangedEventArgs objects
            // are built separately.
            foreach (var pinDef in pinChanged.DeletedPins)
            {
                newArgs.DeletedPins.Add(pinDef);
            }

            foreach (var pinDef in pinChangedEventArgs.DeletedPins)
            {
                newArgs.DeletedPins.Add(pinDef);
            }

            // Registers the merged pin changes, notifies listeners, and only then calls
            // ComputeAndTuneNotify, after the pin set is final.
            Configure(this, newArgs);
            NotifyPinChange(newArgs);
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Applies updated properties owned by this instance. "NumberOfChannels" and "MaxBlockSize"
        /// go to the matching abstracted NumericParameter, which must exist, or the cast result is
        /// null and the assignment throws. Other exact plugin-property names are copied over, and
        /// only then does a name containing "Enabled" resize the pins.
        /// </summary>
        private PinChangedEventArgs UpdateChannels(
            PluginPropertyChangedEventArgs args)
        {
            var pinChangedEventArgs = new PinChangedEventArgs();
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.UpdatedProperties)
                {
                    // Update abstract properties
                    if (property.Name.Contains("NumberOfChannels"))
                    {
                        (_abstractedParameters
                            .SingleOrDefault(t => t.Name == property.Name) as NumericParameter)
                            .Value = Convert.ToDouble(
                                property.Value,
                                CultureInfo.CurrentCulture);
                        (_abstractedParameters
                            .SingleOrDefault(t => t.Name == property.Name) as NumericParameter)
                            .ModuleId = Uid;
                    }
                    else if (property.Name.Contains("MaxBlockSize"))
                    {
                        (_abstractedParameters
                            .SingleOrDefault(t => t.Name == property.Name) as NumericParameter)
                            .Value = Convert.ToDouble(
                                property.Value,
                                CultureInfo.CurrentCulture);
                        (_abstractedParameters
                            .SingleOrDefault(t => t.Name == property.Name) as NumericParameter)
                            .ModuleId = Uid;
                        // MaxBlockSizeSet is set here and again in Configure's updated-property
                        // loop; both use the same conversion, so the result agrees.
                        MaxBlockSizeSet = Convert.ToUInt32(
                            property.Value,
                            CultureInfo.CurrentCulture);
                    }
                    else if (_pluginProperties.Any(t => t.Name == property.Name))
                    {
                        // This exact-name branch comes before the "Enabled" branch, so a property
                        // named exactly like an existing plugin property never reaches the pin
                        // resize below.
                        _pluginProperties.SingleOrDefault(t => t.Name == property.Name).Value =
                            property.Value;
                    }
                    else if (property.Name.Contains("Enabled"))
                    {
                        // Reached only for a name containing "Enabled" that matches no plugin
                        // property exactly; Single then needs exactly one plugin property whose
                        // name contains "Enabled".
                        var val = Convert.ToUInt32(
                            property.Value,
                            CultureInfo.CurrentCulture);
                        _pluginProperties.Single(t => t.Name.Contains("Enabled")).Value = val;
                        pinChangedEventArgs = ManagePinsRegularly(val);
                    }
                }
            }

            return pinChangedEventArgs;
        }

        /// <summary>
        /// Grows or shrinks the pin pairs so their numbers run from 1 to maxChannels, edits
        /// _pinDefinitions directly, and returns the added or removed pins.
        /// </summary>
        private PinChangedEventArgs ManagePinsRegularly(uint maxChannels)
        {
            var pinChangedEventArgs = new PinChangedEventArgs();
            // The current pair count is the number in the last pin's name, for example "Output_4"
            // gives 4, which relies on the last pin being the output of the highest-numbered pair.
            var currentIoCount = int.Parse(
                Regex.Match(_pinDefinitions.Last().Name, "([0-9]+)").Value,
                CultureInfo.CurrentCulture);
            // Zero channels leaves the pins unchanged and returns empty arguments, so a block
            // always keeps at least its existing pairs.
            if (maxChannels == 0)
            {
                return pinChangedEventArgs;
            }

            // With pins numbered 1..currentIoCount, this removes numbers maxChannels + 1 through
            // currentIoCount. Example: pins 1..4 and maxChannels 2 remove pairs 3 and 4, which
            // leaves pairs 1 and 2.
            if (maxChannels < currentIoCount + 1)
            {
                for (var j = maxChannels + 1; j < currentIoCount + 1; j++)
                {
                    // Single needs exactly one pin with this name; a missing or duplicated number
                    // throws.
                    var removeInput =
                        _pinDefinitions.Single(t => t.Name == "Input_" + j);
                    _pinDefinitions.Remove(removeInput);
                    var removeOutput =
                        _pinDefinitions.Single(t => t.Name == "Output_" + j);
                    _pinDefinitions.Remove(removeOutput);
                    pinChangedEventArgs.DeletedPins.Add(removeInput);
                    pinChangedEventArgs.DeletedPins.Add(removeOutput);
                }
            }
            else
            {
                // Adds pairs numbered currentIoCount + 1 up to maxChannels. Example: pins 1..2
                // and maxChannels 5 add pairs 3, 4 and 5.
                for (var i = currentIoCount + 1; i <= maxChannels; i++)
                {
                    // New pins get no DataType or RelativePosition here; the layout loop in
                    // Configure, which runs after every call of this method, assigns their
                    // positions.
                    var pinDef = new PinDefinition
                    {
                        PinType = EPinType.Analog,
                        IsSource = false,
                        IsTarget = true,
                        Name = "Input_" + i,
                        IsEnabled = true,
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    };
                    _pinDefinitions.Add(pinDef);
                    var outputPinDef = new PinDefinition
                    {
                        PinType = EPinType.Analog,
                        IsSource = true,
                        IsTarget = false,
                        Name = "Output_" + i,
                        IsEnabled = true,
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    };
                    _pinDefinitions.Add(outputPinDef);

                    pinChangedEventArgs.NewPins.Add(pinDef);
                    pinChangedEventArgs.NewPins.Add(outputPinDef);
                }
            }

            // Registers the change through the pin overload before returning; Configure later
            // sends these pins again as new in its merged arguments.
            Configure(this, pinChangedEventArgs);
            return pinChangedEventArgs;
        }
    }
}
