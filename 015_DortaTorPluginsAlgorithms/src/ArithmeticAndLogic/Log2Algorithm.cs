/*
 * Declares an abstract block, tagged with its own module id, that takes one control value and
 * offers its base-2 logarithm on the output pin. Its setup mirrors the inverse square root block:
 * two Control-typed pins at x 0 and x 1, registered in one Configure call. Constant overrides then
 * supply the display text and documentation.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    [ModuleId("A01008")]
    public abstract class Log2Algorithm : BaseAlgorithm
    {
        public Log2Algorithm()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();

            // Single target pin. Each pin gets its channel name from its own new AudioChannel.
            args.NewPins.Add(new PinDefinition
            {
                Name = "Input",
                PinType = DortaTor.TypeDefinitions.Plugins.EPinType.Analog,
                DataType = DortaTor.TypeDefinitions.Plugins.EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new DortaTor.TypeDefinitions.Position(0f, 0.5f),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // Source pin on the far side, at the same height as the input.
            args.NewPins.Add(new PinDefinition
            {
                Name = "Output",
                PinType = DortaTor.TypeDefinitions.Plugins.EPinType.Analog,
                DataType = DortaTor.TypeDefinitions.Plugins.EDataType.Control,
                IsSource = true,
                IsTarget = false,
                IsEnabled = true,
                RelativePosition = new DortaTor.TypeDefinitions.Position(1f, 0.5f),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            Configure(this, args);
        }


        /// <summary>
        /// Null compute reference, as in the inverse square root block.
        /// </summary>
        public override string ComputeReference => null;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// The caption shown for this block is this string, not the class name.
        /// </summary>
        public override string Caption => "RealNumeric";

        public override string UiReference => "/SolbeVex;component/Diagram/Pins/PinView_Default.xaml";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation =>
@"
This block computes the Log base 2 of the input value

Usage
-----

#pin input 
- _Input type: Real value_
- Input value

#pin output 
- _Output type: Flat single precision_
- Log2 of input value
";

        /// <summary>
        /// Places the block under the same tree branch as the other arithmetic blocks.
        /// </summary>
        public override string TreeHierarchy => "\\Arithmetic_And_Logic";

        public override string Description => "This block computes the Log base 2 of the input value";
    }

}
