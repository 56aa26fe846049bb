namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    #region Using Directives

    using DortaTor.Plugins.Channels;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Globalization;
    using System.Linq;

    #endregion Using Directives

    /// <summary>
    /// Base class for splitter algortihms
    /// <para/>
    /// Developers are encouraged to copy this algortihms class and redefine its behavior by
    /// adding some other extra features and attributes.
    /// <para/>
    /// Keep always in mind, that one algortihm class can be instantiated more then once, so do
    /// not use static members.
    /// </summary>
    /// \ingroup algorithms
    public abstract class BlockSplitter : BaseAlgorithm
    {
        #region Members

        /// <summary>
        /// Starting count of output blocks; the constructor publishes it as the initial RepCount
        /// property, so a new splitter opens with two outputs.
        /// </summary>
        private uint _repCount = 2;

        #endregion Members

        #region Construction

        /// <summary>
        /// Initializes a new instance of the BlockSplitter class.
        /// </summary>
        public BlockSplitter() : base()
        {
            // Process input
            var args = new PluginPropertyChangedEventArgs();
            // The selectable values come from GenerateUIntCollection with the current count and
            // 14, and this property's Configure call is what builds the first set of pins.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "RepCount",
                Value = _repCount,
                PropertyUsage = EPropertyUsage.None,
                Description = "Defines, how many data blocks the block splitter must divide signal in to",
                ItemSource = GenerateUIntCollection(_repCount, 14),
            });
            Configure(this, args);
        }

        #endregion Construction

        #region Public properties

        /// <summary>
        /// Quering for computing reference for the specific plugin instance. <para/>
        /// Can query either <see cref="BaseSharedPluginInfo.DocumentsRootPath"/> or
        /// <see cref="BaseSharedPluginInfo.PluginRootPath"/>
        /// </summary>
        /// <example>
        /// return Path.Combine(PluginRootPath, "ComputeReference/plugin.compute");
        /// </example>
        public override string ComputeReference { get { return string.Empty; } }

        /// <summary>
        /// Category of the shape according to that, the diagram component drawing is chosen.
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Parameter, that is redefing how much this algorithm must repeat in order to achieve
        /// desirable accumulation length. <para/>
        /// For example HFIR requires one hundred repetitions in order to get an accumulated
        /// signal, so the return value must be overidden to return 100 instead of its default 1.
        /// </summary>
        public override int RepCount => _pluginProperties.Any(testc => testc.Name == "RepCount") ? Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == "RepCount").Value, CultureInfo.CurrentCulture) : 0;

        /// <summary>
        /// Caption of the plugin.
        /// </summary>
        public override string Caption => "Splitter";

        /// <summary>
        /// String representation of the tree Hierarchy. The separator character is dot.
        /// </summary>
        public override string TreeHierarchy => "Advanced.Mixers And Splitters";

        /// <summary>
        /// Documentation.
        /// </summary>
        public override string Documentation => string.Empty;

        /// <summary>
        /// Rich information about how the output is created.
        /// </summary>
        public override string UiReference => @"Documentation/BlockSplitter/blocksplitterui.markdown";

        /// <summary>
        /// Rich information about how the output is created in expanded values in the
        /// algortihm's block in the callflow.
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Description.
        /// </summary>
        public override string Description => @"ABOUT

Splitt time domain data un ătătutzvat.
This algorithm \b divides the input data according to the required number of time domain repetition. It works only on time domain data. The repetition is set by algorithm property. For example, a repetition number 2 means that the input data are divided into two blocks of the data - first half and second half.

INPUTS
- \p input - Any time domain data block

OUTPUTS
- \p output[0; \p RepNum \p-1] - divided blocks of the input data

PROPERTIES
- \p RepNum - Defines how many data blocks the block splitter must divide signal in to";

        #endregion Public properties

        #region Overrides

        /// <summary>
        /// A new RepCount property rebuilds the full pin set, including the input; an updated one
        /// only adjusts the outputs relative to the pins that already exist.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Check new properties first
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var property in args.NewProperties)
                {
                    if (property.Name.Contains("RepCount"))
                    {
                        // Parsed with the invariant culture so the stored count does not depend on
                        // the user's locale; an invalid value throws before any pin changes.
                        _repCount = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);

                        // Reconfigure pin definitions
                        var args2 = CreateReconfigurationArgs();
                        NotifyPinChange(args2);
                    }
                }
            }

            // Process update properties, which potentially can modify this plugin properties
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var property in args.UpdatedProperties)
                {
                    if (property.Name.Contains("RepCount"))
                    {
                        _repCount = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);

                        // Reconfigure pin definitions
                        var args2 = UpdateReconfigurationArgs();
                        NotifyPinChange(args2);
                    }
                }
            }
        }

        #endregion Overrides

        #region Methods

        private PinChangedEventArgs CreateReconfigurationArgs()
        {
            // Assumes the input pin is at index 0, so this counts the outputs already defined; it
            // is -1 when there are no pins, which skips the repositioning loop.
            var pinCount = _pinDefinitions.Count - 1;

            //And then configure its pin definition
            var reconfigArgs = new PinChangedEventArgs();
            reconfigArgs.NewPins.Add(new PinDefinition()
            {
                Name = "input",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // Create a number of output pins accordingly to the repetition
            var yPos = 1.0 / (_repCount + 1.0);
            // Outputs are evenly spaced at multiples of 1/(count+1); with a count of 2 they sit at
            // about 0.333 and 0.667 on the right edge.
            for (var i = 0; i < _repCount; i++)
            {
                // Create new output pins
                reconfigArgs.NewPins.Add(new PinDefinition()
                {
                    Name = "output" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1.0, (i + 1) * yPos),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Existing outputs are moved to the new spacing and reported as updated, so they stay
            // aligned with the newly created pins.
            for (int i = 0; i < Math.Min(_repCount, pinCount); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(1.0, (i + 1) * yPos);
                reconfigArgs.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }
            // The changes are applied locally first; the caller then hands the same arguments to
            // NotifyPinChange.
            Configure(this, reconfigArgs);

            return reconfigArgs;
        }

        private PinChangedEventArgs UpdateReconfigurationArgs()
        {
            var reconfigArgs = new PinChangedEventArgs();

            // Reconfigure output pins accordingly to the new repetition count
            var currentPinCount = _pinDefinitions.Count - 1;
            // The spacing follows the new count, so surviving pins move too; going from 3 to 2
            // moves output0 from 0.25 to about 0.333.
            var yPos = 1.0 / (_repCount + 1.0);
            for (var i = 0; i < Math.Min(_repCount, currentPinCount); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(1.0, (i + 1) * yPos);
                reconfigArgs.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }
            // Only the outputs beyond the current ones are created, and their names continue the
            // existing numbering so existing connections keep their names.
            for (int i = currentPinCount; i < _repCount; i++)
            {
                // Create new output pins
                reconfigArgs.NewPins.Add(new PinDefinition()
                {
                    Name = "output" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1.0, (i + 1) * yPos),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }
            // Removes outputs from the highest index downward while the index is above the new
            // count; the input at index 0 is never reached, because the count is unsigned and so
            // at least 0.
            for (int i = currentPinCount; i > _repCount; i--)
            {
                reconfigArgs.DeletedPins.Add(_pinDefinitions[i]);
            }
            Configure(this, reconfigArgs);

            return reconfigArgs;
        }

        #endregion Methods
    }
}
