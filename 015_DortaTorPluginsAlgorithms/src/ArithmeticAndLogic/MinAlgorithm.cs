using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    /// <summary>
    ///     Minimum
    /// </summary>
    [ModuleId("A01014")]
    public abstract class MinAlgorithm : BaseAlgorithm
    {
        /// <summary>The number of channels</summary>
        private uint numberOfChannels;

        /// <summary>
        ///     Initializes a new instance of the MinAlgorithm class.
        /// </summary>
        public MinAlgorithm()
        {
            // Two input channels are the default; the same value seeds the first entry of the
            // choice list offered to the user.
            numberOfChannels = 2;
            var propNumberOfChannels = new PluginProperty
            {
                Name = "NumberOfChannels",
                Value = numberOfChannels,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Number of channels",
                ItemSource = GenerateUIntCollection(
                    numberOfChannels,
                    PluginDefaults.ArithmeticAndLogicMaxChannels)
            };

            // The initial property is pushed through Configure as a new property, so the first set
            // of pins is built by the same path later changes use.
            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(propNumberOfChannels);
            Configure(this, args);
        }

        /// <summary>
        ///     Gets the Compute Reference
        /// </summary>
        /// <remarks>
        ///     If no computation is required for reference should be blank.
        ///     This property can be used to point to the whole equation that this algorithm requires
        /// </remarks>
        public override string ComputeReference => string.Empty;

        /// <summary>
        ///     Gets the Shape Category
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        ///     Gets the number of times the block is run for block
        /// </summary>
        public override int RepCount
        {
            get
            {
                // A block whose properties do not yet hold a channel count reports zero
                // repetitions rather than throwing from Single.
                if (!_pluginProperties.Any(testc => testc.Name == "NumberOfChannels"))
                {
                    return default(int);
                }

                // The repetition count follows the stored channel count, so a block with three
                // inputs reports three.
                return Convert.ToInt32(
                    _pluginProperties.Single(testc => testc.Name == "NumberOfChannels").Value,
                    CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        ///     Gets the Caption for the Plugin
        /// </summary>
        public override string Caption => "Min";

        /// <summary>
        ///     Gets the link to the documentation
        /// </summary>
        public override string Documentation => "http://docs.example/SOME_BlocksDocumentation.html";

        /// <summary>
        ///     Gets the URI for the place in the Toolbox where the plugin should go
        /// </summary>
        public override string TreeHierarchy => "Mathematical/Computational";

        /// <summary>
        ///     Gets the user interface reference
        /// </summary>
        /// <remarks>
        ///     This property is used to get the user interface for a given block to be displayed inside the designer
        /// </remarks>
        public override string UiReference => "/Polyphony.Plugins.UI;component/Generic/GenericAlgorithm.xaml";

        /// <summary>
        ///     Gets the expanded user interface reference
        /// </summary>
        /// <remarks>
        ///     This property is used to get the user interface for a given block to be displayed inside the designer
        ///     upon expansion of the block.  Returning a blank string will result in use of the default UI reference
        ///     for expansion display
        /// </remarks>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        ///     Gets the description of the Plugin
        /// </summary>
        public override string Description =>
            "This plugin will calculate the minimum value from the number of channels connected";

        /// <summary>
        ///     This method should be used to store any parameters pertaining to the Plugin object
        ///     so that at any point in time, the plugin and it's setting may be recreated
        /// </summary>
        /// <param name="sender">Sender object for the event</param>
        /// <param name="args">Plugin Property Changed Args</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class records the properties first; the local handling below only reacts to
            // properties owned by this block's Uid.
            base.Configure(sender, args);
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var i in args.NewProperties)
                {
                    if (i.Name.Contains("NumberOfChannels"))
                    {
                        // The count is parsed with the invariant culture here, while the Max block
                        // parses with the current culture.
                        numberOfChannels = Convert.ToUInt32(i.Value, CultureInfo.InvariantCulture);
                        var changedEvent = NewChannelsCountArgs();
                        NotifyPinChange(changedEvent);
                    }
                }
            }

            if (!args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                return;
            }

            // Find the property that was updated
            foreach (var i in args.UpdatedProperties)
            {
                if (i.Name.Contains("NumberOfChannels"))
                {
                    // Get the new number of channels
                    numberOfChannels = Convert.ToUInt32(i.Value, CultureInfo.InvariantCulture);
                    var changedEvent = UpdateChannelsCountArgs();

                    // Notify receiver of new pin information
                    NotifyPinChange(changedEvent);
                }
            }
        }

        /// <summary>
        ///     Updates pin information for a specified pin change
        /// </summary>
        /// <returns>Updated pin event details</returns>
        private global::DortaTor.TypeDefinitions.Events.PinChangedEventArgs NewChannelsCountArgs()
        {
            // Pin zero is the output, so every existing pin after it is an input; two inputs plus
            // the output give a count of two.
            var plugins = _pinDefinitions.Count - 1;
            var changedEvent = new global::DortaTor.TypeDefinitions.Events.PinChangedEventArgs();

            // Add the new pins
            changedEvent.NewPins.Add(new PinDefinition
            {
                Name = "FIRST TARGET",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // Inputs are spaced evenly down the left edge: with three channels the step is 1/4,
            // placing inputs at 0.25, 0.5 and 0.75.
            var position = 1d / (numberOfChannels + 1);
            for (var i = 0; i < numberOfChannels; i++)
            {
                changedEvent.NewPins.Add(new PinDefinition
                {
                    Name = "$TARGET" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 1) * position),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Existing inputs that survive the new count are moved to the new spacing and reported
            // as updated pins.
            for (var i = 0; i < Math.Min(numberOfChannels, plugins); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0, (i + 1) * position);
                changedEvent.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }

            // The pin event is applied to this block before it is returned for notification, so
            // the stored pins change before listeners hear of it.
            Configure(this, changedEvent);

            return changedEvent;
        }

        /// <summary>
        ///     Updates pin information for a pin change
        /// </summary>
        /// <returns>Updated pin event details</returns>
        private global::DortaTor.TypeDefinitions.Events.PinChangedEventArgs UpdateChannelsCountArgs()
        {
            // This path handles a changed count on a block that already has pins, so only the
            // difference is added or removed.
            var changedEvent = new global::DortaTor.TypeDefinitions.Events.PinChangedEventArgs();
            var plugins = _pinDefinitions.Count - 1;
            var position = 1d / (numberOfChannels + 1);
            // Inputs kept under the new count are respaced; going from two to four moves them from
            // thirds to fifths.
            for (var i = 0; i < Math.Min(numberOfChannels, plugins); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0, (i + 1) * position);
                changedEvent.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }

            // New inputs continue the existing numbering; going from two to four adds the pins
            // named with indices 2 and 3.
            for (var i = plugins; i < numberOfChannels; i++)
            {
                changedEvent.NewPins.Add(new PinDefinition
                {
                    Name = "$TARGET" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 1) * position),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Extra inputs are removed from the highest index down; going from four to two deletes
            // the pins at indices 4 and 3.
            for (var i = plugins; i > numberOfChannels; i--)
            {
                changedEvent.DeletedPins.Add(_pinDefinitions[i]);
            }

            Configure(this, changedEvent);
            return changedEvent;
        }
    }
}
