/*
 * Declares an abstract diagram block that takes frames of complex values on one input pin and
 * offers their conjugate on one output pin. The constructor only describes the pins. The remaining
 * overrides supply display text, documentation and tree placement as constants. The pin list is
 * built into one PinChangedEventArgs and passed to Configure once, at the end of the constructor.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    public abstract class Conjugate : BaseAlgorithm
    {
        public Conjugate()
        {
            // Both pins go into this one event args object so that Configure registers them
            // together.
            PinChangedEventArgs args = new PinChangedEventArgs();

            // Target-only pin at x 0, centered vertically. Each pin registers its own new
            // AudioChannel to get its channel name.
            args.NewPins.Add(new PinDefinition
            {
                Name = "Input",
                PinType = DortaTor.TypeDefinitions.Plugins.EPinType.Analog,
                DataType = DortaTor.TypeDefinitions.Plugins.EDataType.Complex,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new DortaTor.TypeDefinitions.Position(0f, 0.5f),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            
            // Source-only pin at x 1, on the side opposite the input, at the same height of 0.5.
            args.NewPins.Add(new PinDefinition
            {
                Name = "Output",
                PinType = DortaTor.TypeDefinitions.Plugins.EPinType.Analog,
                DataType = DortaTor.TypeDefinitions.Plugins.EDataType.Complex,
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
        /// The compute reference here is an empty string, not null.
        /// </summary>
        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Conjugate";

        public override string UiReference => "/SolbeVex;component/Diagram/Pins/PinView_Pioneer.xaml";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation => 
@"
This block computes the conjugate of all input frame set.

Usage
-----

#pin input 
- _Input type: Frames of complex values_
- Input frames

#pin output 
- _Out type: Frames of complex values_
- Conjugate of input frames
";

        public override string TreeHierarchy => "\\Arithmetic_And_Logic";

        public override string Description => "This block computes the conjugate of all input frame sets.";

    }
}
