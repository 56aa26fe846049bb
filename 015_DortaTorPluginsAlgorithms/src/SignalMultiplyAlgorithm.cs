/*
 * Abstract two-input multiply block with a fixed pin set: Input and Gain targets on the left edge
 * and one Product source on the right. The constructor builds all three pins in a single
 * PinChangedEventArgs and hands them to Configure once; this class makes no later pin changes. The
 * remaining members supply fixed metadata, with the Markdown Description holding the block's help
 * text and a link back to the Multiplier/Divider block.
 */
using DortaTor.TypeDefinitions;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms
{
    /// <summary>
    /// 	The plugin.
    /// </summary>
    [ModuleId("A01004")]
    public abstract class SignalMultiplyAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SignalMultiplyAlgorithm" /> class.
        /// </summary>
        public SignalMultiplyAlgorithm()
        {
            // Unlike MultiplierAlgorithm, no property drives this layout, so the pins are created
            // once here with no channel count involved.
            var pinChangedEventArgs = new PinChangedEventArgs();
            // The inputs sit at a third and two thirds of the left edge and the output midway down
            // the right edge; each pin registers its own new AudioChannel for its channel name.
            pinChangedEventArgs.NewPins.Add(new PinDefinition
            {
                Name = "Input",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.33),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            pinChangedEventArgs.NewPins.Add(new PinDefinition
            {
                Name = "Gain",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.66),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            pinChangedEventArgs.NewPins.Add(new PinDefinition
            {
                Name = "Product",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // All three pins go to Configure in one call, in the order Input, Gain, Product.
            Configure(this, pinChangedEventArgs);
        }

        public override string ComputeReference
        {
            // Null, as in MultiplierAlgorithm, whereas DummyAlgorithm returns an empty string.
            get { return null; }
        }

        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        public override string Caption
        {
            get { return "Signal Multiply"; }
        }

        public override string UiReference
        {
            // Uses the same UI reference as MultiplierAlgorithm.
            get { return "multiply.plugin"; }
        }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty;  }
        }

        public override string Documentation
        {
            // Plain text that points to an external manual, while Description holds the Markdown
            // help.
            get { return "The implementation of the plugin can be found in the FPGA Reference Design Technical Reference Manual."; }
        }

        public override string TreeHierarchy
        {
            get { return @"From the 'Algorithms' group, place the block under the 'Base Algorithms'"; }
        }

        public override string Description
        {
            // Markdown help text whose closing line links to the "#Multiplier" anchor; the
            // verbatim string keeps its line breaks and blank lines exactly as written, so any
            // indentation added inside it would become part of the text.
            get { return @"#### Description
Signal Multiply block allows a signal to multiply by a constant and produce the product.
For the Input port, you can use any data type. However, the Gain port uses the double data type.
The Product port uses data of the same type as the Input port.

In addition to the product of the Input and Gain values, this block can output any Leftover bits,
which refers to the remainder of the multiplication that would otherwise be truncated.

#### Principle of operation
The Product output is calculated by multiplying the Input and Gain signal values. Generally, the Product
output is the same data type as the Input; however it is possible to specify a different data type in the
Multiplier/Divider block to be used for the product of the multiplication.
The Leftover output is calculated by masking off the MSBs of the multiplication results and presenting the
remaining bits to this output.

A bit is added to the MSBs of the remaining data bits of the Product output to prevent overflow.
The Product output can be clipped in cases of over-ranges.

To output the Leftover bits from the multiplication, set the corresponding optional parameters in
the Multiplier/Divider block.

Return to [Multiplier/Divider](#Multiplier) block.";
            }
        }
    }
}
