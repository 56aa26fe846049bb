/*
 * Defines an abstract absolute-value processing block with one fixed input and one output. Its
 * constructor hands both pins to Configure as new pins. Unlike the channel-count blocks, it has no
 * user setting, so nothing in this class changes its pins after construction.
 */
using System;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    [ModuleId("A01001")]
    public abstract class AbsoluteValueAlgorithm : BaseAlgorithm
    {
        #region Public Constructors

        public AbsoluteValueAlgorithm()
        {
            // Both pins sit at mid-height (y = 0.5): the input on the left edge (x = 0) and the
            // output on the right edge (x = 1). The input is listed first in NewPins here, whereas
            // the channel-count blocks list the output first.
            Configure(this,new PinChangedEventArgs()
            {

                NewPins =
                {
                    new PinDefinition
                                {
                                    // The input keeps the bare prefix Input_ with no index, since
                                    // there is only one input.
                                    Name = @"Input_",
                                    PinType = EPinType.Analog,
                                    DataType = EDataType.Control,
                                    IsTarget = true,
                                    IsSource = false,
                                    IsEnabled = true,
                                    RelativePosition = new Position(0.0d, 0.5d),
                                    ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                                    type = typeof (IChannel)
                                },
                  new PinDefinition
                                {
                                    Name = @"output",
                                    PinType = EPinType.Analog,
                                    DataType = EDataType.Control,
                                    IsTarget = false,
                                    IsSource = true,
                                    IsEnabled = true,
                                    RelativePosition = new Position(1.0d, 0.5d),
                                    ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                                    type=typeof(IChannel)
                                }

                }

              
            });
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Returns null, where the other blocks in this namespace return string.Empty.
        /// </summary>
        public override string ComputeReference { get { return null; } }
        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }
        public override String Caption { get { return @"Absolute value"; } }
        public override String UiReference { get { return @"wwwwww"; } }
        public override String DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        public override string Documentation { get { return @"Absolute - returns the absolute value, ignoring negative values"; } }
        public override String TreeHierarchy { get { return @"Mathematical"; } }

        public override string Description { get { return @"Returns a positive result regardless of supplied parameters"; } }

        #endregion
    }
}
