/*
 * Declares an abstract block, tagged with a module id, that takes one control value on its input
 * pin and offers its inverse square root on its output pin. The constructor builds both pins and
 * passes them to Configure in a single call. The overrides return a fixed caption, UI template,
 * documentation and tree path. Unlike the complex frame blocks, both pins here carry the Control
 * data type.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    /// <summary>
    /// The ModuleId attribute attaches this fixed id string to the class.
    /// </summary>
    [ModuleId("A01007")]
    public abstract class InverseSquareRootAlgorithm : BaseAlgorithm
    {
        public InverseSquareRootAlgorithm()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();

            // Control-typed target pin at x 0, centered vertically.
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

            // Matching Control-typed source pin at x 1, at the same height as the input.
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
        /// Returns null rather than an empty string for the compute reference.
        /// </summary>
        public override string ComputeReference => null;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "InverseSquareRoot";

        /// <summary>
        /// Uses the default pin view template, not the one used by the complex frame blocks.
        /// </summary>
        public override string UiReference => "/SolbeVex;component/Diagram/Pins/PinView_Default.xaml";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation =>
@"
This block computes the inverse of square root of input value.

Usage
-----

#pin input 
- _Input type: Real value_
- Input value

#pin output 
- _Output type: Single precision floating point_
- Inverse square root of value received in input pin
";

        public override string TreeHierarchy => "\\Arithmetic_And_Logic";

        public override string Description => "This block computes the inverse square root of input value.";

    }
}
