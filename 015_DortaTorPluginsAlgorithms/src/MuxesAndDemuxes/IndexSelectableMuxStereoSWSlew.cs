/*
 * Describes an index-selected stereo multiplexer block to the host: its catalogue details, a "Slew
 * Rate" parameter, and a pin layout that follows the "Inputs" property. The constructor builds
 * default properties and feeds them through Configure. Configure turns an "Inputs" value N into a
 * left-side pin count of 2N+1 (one Channel Select pin plus a left/right pair per stereo input) and
 * copies "Slew Rate" into the parameter lists. New properties get a full pin set from PinsChanged,
 * while updated properties resize the existing set through PinsUpdated. Both pass their pin
 * changes to the inherited pin overload of Configure before Configure reports them with
 * NotifyPinChange, and every Configure call ends with ComputeAndTuneNotify.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

// ReSharper disable once CheckNamespace
namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
    /// <summary>
    /// An algorithm with the ID - A04009.
    /// </summary>
    [ModuleId("A04009")]
    public abstract class IndexSelectableMuxStereoSWSlew : BaseAlgorithm
    {
        /// <summary>
        /// ComputeReference for A04009 module - IndexSelectableMuxStereoSWSlew
        /// </summary>
        public override string ComputeReference => $@"IndexSelectableMuxStereo_SW_Slew_Compute";

        /// <inheritdoc cref="IPluginInformation.ShapeCategory"/>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Holds the left-side pin count, not the stereo-input count: Configure sets it to 2N+1 for
        /// an "Inputs" value of N, so 2 gives 5 (Channel Select plus Input 0 to Input 3). The 2 set
        /// in the constructor is also the value the initial "Inputs" property carries.
        /// </summary>
        private uint _inputs;

        /// <inheritdoc cref="IPluginInformation.RepCount"/>
        public override int RepCount =>
            _pluginProperties.Any(t => t.Name == @"Inputs")
                ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == @"Inputs")?.Value,
                    CultureInfo.InvariantCulture)
                : 0;

        /// <inheritdoc cref="IPluginInformation.Caption"/>
        public override string Caption => @"Index Selectable Mux Stereo Slew";

        /// <inheritdoc cref="IPluginInformation.UiReference"/>
        public override string UiReference => @"A04009.xaml";

        /// <inheritdoc cref="IPluginInformation.DefaultExpandedUiReference"/>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <inheritdoc cref="IPluginInformation.TreeHierarchy"/>
        public override string TreeHierarchy => @"Multiplex/Demultiplex";

        /// <inheritdoc cref="IPluginInformation.Documentation"/>
        public override string Documentation => @"http://wiki.vendor.example/resources/tools-software/sigmastudio/plugins/multiplexanddemultiplex/indexselectablemuxstereo";

        /// <inheritdoc cref="IPluginInformation.Description"/>
        public override string Description => @"The IndexSelectableMuxStereo module passes one of N stereo inputs, selected by the receiving an integer index, onto a stereo output.";

        /// <summary>
        /// Sets the defaults of two stereo inputs and a slew rate of 11, which reach the pins and
        /// parameters only through the Configure call at the end.
        /// </summary>
        public IndexSelectableMuxStereoSWSlew()
        {
            _inputs = 2;
            // Two parameters share the name "Slew Rate", registered with different numeric
            // arguments and opposite flag values.
            AddNumericParam("Slew Rate", true, 8, 16, 11);
            AddNumericParam("Slew Rate", false, -10, 10, 0);

            (_moduleParameters.Single(t => t.Name == @"Slew Rate") as NumericParameter).Offset = 0;

            // Builds a property-change event by hand so that the starting "Inputs" and "Slew Rate"
            // values go through the same Configure path as later changes.
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            // Here "Inputs" counts stereo inputs, with its choices taken from
            // GenerateUIntCollection(2, 20).
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = "Inputs",
                Value = _inputs,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
                Description =
                    "Determines the number of stereo inputs present, this number is equal to the number of data inputs.",

                ItemSource = BaseAlgorithm.GenerateUIntCollection(2, 20)
            });

            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty("Slew Rate", 11,
                EPluginPropertyType.PluginSpecific,
                EPropertyUsage.UserSetting));

            // Converts "Inputs" into _inputs, creates the first pin set through PinsChanged and
            // applies the slew-rate value.
            Configure(this, pluginPropertyChangedEventArgs);
        }

        /// <inheritdoc cref="IPluginInformation.Configure"/>  
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The loop runs only when at least one new property carries this module's Uid, but it
            // then handles every property in the list.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.NewProperties)
                {
                    if (property.Name.Contains(@"Inputs"))
                    {
                        // For example, Inputs = 2 gives 2*2+1 = 5. The value must convert to an
                        // unsigned integer under the invariant culture.
                        _inputs = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture) * 2 + 1;
                        // PinsChanged builds the pin set, passes it to the pin overload of
                        // Configure, and returns the same args so they can be reported here.
                        var pinChangedEventArgs = PinsChanged();

                        NotifyPinChange(pinChangedEventArgs);
                    }
                    else
                    {
                        // Only an exact "Slew Rate" name updates parameters. The value is
                        // converted with the current culture into the abstracted parameter, and
                        // both parameter lists are tagged with this module's Uid.
                        if (property.Name == @"Slew Rate")
                        {
                            (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value =
                                Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);

                            (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                            (_moduleParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                        }
                    }
                }
            }

            // Updated properties follow the same rules, except that PinsUpdated resizes the
            // existing pins instead of building a new set.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.UpdatedProperties)
                {
                    if (property.Name.Contains("Inputs"))
                    {
                        _inputs = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture) * 2 + 1;

                        var pinChangedEventArgs = PinsUpdated();
                        NotifyPinChange(pinChangedEventArgs);
                    }
                    else
                    {
                        if (property.Name == @"Slew Rate")
                        {
                            (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value =
                                Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);

                            (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                            (_moduleParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                        }
                    }
                }
            }
            // Runs at the end of every Configure call, even when no property belonged to this
            // module.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Describes a complete pin set: two output pins on the right edge at heights 0.33 and
        /// 0.66, and _inputs pins spread down the left edge.
        /// </summary>
        private PinChangedEventArgs PinsChanged()
        {
            // The first two pin entries are left out of the count. With fewer than three
            // definitions, currentCount is zero or negative, so the repositioning loop below does
            // not run.
            var currentCount = _pinDefinitions.Count - 2; //substract the channel select and output pin

            var pinChangedEventArgs = new PinChangedEventArgs();
            pinChangedEventArgs.NewPins.Add(new PinDefinition
            {
                Name = "Output L",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.33),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            pinChangedEventArgs.NewPins.Add(new PinDefinition
            {
                Name = "Output R",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.66),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // Divides the left edge into _inputs+1 steps. With _inputs = 5, pos = 1/6, and the new
            // pins sit at 1/6 through 5/6.
            var pos = 1 / (_inputs + 1.0);

            for (var i = 0; i < _inputs; i++)
            {
                // Loop index 0 is the Channel Select pin, and each later index i is named "Input
                // (i-1)". So _inputs = 5 yields Input 0 to Input 3, a left/right pair per stereo
                // input.
                if (i == 0)
                {
                    pinChangedEventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "Channel Select",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * pos),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
                else
                {
                    pinChangedEventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "Input " + (i - 1),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * pos),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Moves already-registered left-side pins to the new spacing and reports them as
            // updated. The index i+1 skips the first two list entries.
            for (var i = 1; i <= Math.Min(_inputs, currentCount); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0, i * pos);
                pinChangedEventArgs.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }

            // Hands the pin changes to the inherited pin overload of Configure, then returns the
            // same args to the caller for NotifyPinChange.
            Configure(this, pinChangedEventArgs);
            return pinChangedEventArgs;
        }

        /// <summary>
        /// Resizes the existing pin set in three steps: it moves the pins that stay, adds any that
        /// are missing, and lists the surplus ones for deletion from the end.
        /// </summary>
        private PinChangedEventArgs PinsUpdated()
        {
            var pinChangedEventArgs = new PinChangedEventArgs();
            var currentCount = _pinDefinitions.Count - 2; //substract the channel select and output pin
            var pos = 1 / (_inputs + 1.0);

            // Uses the same repositioning as PinsChanged, but here it runs before any pins are
            // added or deleted.
            for (var i = 1; i <= Math.Min(_inputs, currentCount); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0, i * pos);
                pinChangedEventArgs.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }

            // Adds pins only for the loop indices the list does not cover yet. For example, going
            // from Inputs 2 to 3 changes _inputs from 5 to 7; with 7 definitions currentCount is
            // 5, so i = 5 and 6 add "Input 4" and "Input 5" at 6/8 and 7/8.
            for (var i = currentCount; i < _inputs; i++)
            {
                if (i == 0)
                {
                    pinChangedEventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "Channel Select",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * pos),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
                else
                {
                    pinChangedEventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "Input " + (i - 1),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * pos),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Shrinking works back from the end of the list. Going from Inputs 3 to 2 with 9
            // definitions gives currentCount 7 and _inputs 5, so indices 8 and 7 are listed for
            // deletion.
            for (; currentCount > _inputs; currentCount--)
            {
                // Only adds the pins to DeletedPins; this loop does not remove them from
                // _pinDefinitions.
                pinChangedEventArgs.DeletedPins.Add(_pinDefinitions[currentCount + 1]);
            }

            Configure(this, pinChangedEventArgs);
            return pinChangedEventArgs;
        }
    }
}
