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
    /// Base class for frequency domain splitter algortihms, working on freqency domain data
    /// <para/>
    /// Developers are encouraged to copy this algortihms class and redefine its behavior by
    /// adding some other extra features and attributes.
    /// <para/>
    /// Keep always in mind, that one algortihm class can be instantiated more then once, so do
    /// not use static members.
    /// </summary>
    /// \ingroup algorithms
    public abstract class BlockFrequencySplitter : BaseAlgorithm
    {
        #region Members

        /// <summary>
        /// Starting count of output blocks; the constructor publishes it as the initial RepCount
        /// property, so a fresh block shows two outputs.
        /// </summary>
        private uint _repCount = 2;

        #endregion Members

        #region Construction

        /// <summary>
        /// Initializes a new instance of the BlockFrequencySplitter class.
        /// </summary>
        public BlockFrequencySplitter() : base()
        {
            // Process input
            var args = new PluginPropertyChangedEventArgs();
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
        public override string Caption => "Frequency Domain Splitter";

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

Splitt frequency domain data un ătătutzvat.
This algorithm \b divides the input data according to the required number of frequency domain repetition. It works only on frequency domain data. The repetition is set by algorithm property. For example, a repetition number 2 means that the input data are divided into two blocks of the data - first half and second half.

INPUTS
- \p input \p - Any frequency domain data block

OUTPUTS
- \p output[0; \p RepNum \p-1] - divided blocks of the input data

PROPERTIES
- \p RepNum \p - Defines how many data blocks the block splitter must divide signal in to";

        #endregion Public properties

        #region Overrides

        /// <summary>
        /// RepCount arriving as a new property rebuilds every pin from scratch, while an updated
        /// property only moves, adds or removes output pins around the existing ones.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Check new properties first
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var property in args.NewProperties)
                {
                    // Contains rather than equality, so any property whose name includes RepCount
                    // also triggers a pin rebuild.
                    if (property.Name.Contains("RepCount"))
                    {
                        // Invariant culture keeps the parse independent of the user's locale; a
                        // non-numeric or negative value throws here before any pin is touched.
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
            // Index 0 of _pinDefinitions is taken to be the input pin, so this is the number of
            // output pins already present; with no pins at all it is -1 and the repositioning loop
            // below does nothing.
            var pinCount = _pinDefinitions.Count - 1;

            //And then configure its pin definition
            var reconfigArgs = new PinChangedEventArgs();
            reconfigArgs.NewPins.Add(new PinDefinition()
            {
                Name = "input",
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // Create a number of output pins accordingly to the repetition
            var yPos = 1.0 / (_repCount + 1.0);
            // Outputs are spread evenly down the right edge: with a count of 3, yPos is 0.25 and
            // the pins sit at 0.25, 0.5 and 0.75, never touching the top or bottom.
            for (var i = 0; i < _repCount; i++)
            {
                // Create new output pins
                reconfigArgs.NewPins.Add(new PinDefinition()
                {
                    Name = "output" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Complex,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1.0, (i + 1) * yPos),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Existing outputs are also moved to the new spacing and reported as updated, so pins
            // kept from an earlier layout line up with the freshly added ones.
            for (int i = 0; i < Math.Min(_repCount, pinCount); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(1.0, (i + 1) * yPos);
                reconfigArgs.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }
            // Applies the pin changes to this instance before the caller broadcasts the same
            // arguments through NotifyPinChange.
            Configure(this, reconfigArgs);

            return reconfigArgs;
        }

        private PinChangedEventArgs UpdateReconfigurationArgs()
        {
            var reconfigArgs = new PinChangedEventArgs();

            // Reconfigure output pins accordingly to the new repetition count
            var currentPinCount = _pinDefinitions.Count - 1;
            // Spacing is recomputed from the new count, so pins that are kept shift position as
            // well; for example, going from 2 to 4 moves output0 from about 0.333 to 0.2.
            var yPos = 1.0 / (_repCount + 1.0);
            for (var i = 0; i < Math.Min(_repCount, currentPinCount); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(1.0, (i + 1) * yPos);
                reconfigArgs.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }
            // Adds only the missing outputs; names continue from the current count, so growing
            // from 2 to 4 adds output2 and output3 without renaming the ones already wired.
            for (int i = currentPinCount; i < _repCount; i++)
            {
                // Create new output pins
                reconfigArgs.NewPins.Add(new PinDefinition()
                {
                    Name = "output" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Complex,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1.0, (i + 1) * yPos),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }
            // Walks down from the last output and stops above the new count; shrinking from 4 to 2
            // deletes pins at indices 4 and 3, that is output3 and output2, leaving the input at
            // index 0 intact.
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
