/*
 * Describes an abstract plugin, the mirror of ComplexMerger, that takes one complex channel in and
 * exposes its real and imaginary parts as two analog outputs. The constructor builds the three
 * pins, each bound to the audio channel name, and applies them through Configure. The remaining
 * overrides only return fixed caption, UI type, shape category and tree text. It registers no
 * parameters or plugin properties.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    public abstract class ComplexSplitter : BaseAlgorithm
    {
        public ComplexSplitter() : base()
        {
            // Specify the pins which the plugin has.
            var pinDefinition =
                new TypeDefinitions.Events.PinChangedEventArgs
                {
                    NewPins =
                    {
                        new PinDefinition
                        {
                            // CmplxIn is the only target and uses the Complex pin and data types,
                            // while RealOut and ImagOut are Analog Control sources. The layout
                            // mirrors ComplexMerger: the single pin is centered at .5, and the
                            // pair sits at .33 and .66 on the opposite edge.
                            Name = "CmplxIn",
                            PinType = EPinType.Complex,
                            DataType = EDataType.Complex,
                            IsTarget = true,
                            IsSource = false,
                            IsEnabled = true,
                            RelativePosition = new Position(0, .5),
                            ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                            type = typeof(IChannel),
                        },
                        new PinDefinition
                        {
                            Name="RealOut",
                            PinType = EPinType.Analog,
                            DataType = EDataType.Control,
                            IsTarget = false,
                            IsSource = true,
                            IsEnabled = true,
                            RelativePosition = new Position(1, .33),
                            ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                            type = typeof(IChannel),
                        },
                        new PinDefinition
                        {
                            Name="ImagOut",
                            PinType = EPinType.Analog,
                            DataType = EDataType.Control,
                            IsTarget = false,
                            IsSource = true,
                            IsEnabled = true,
                            RelativePosition = new Position(1, .66),
                            ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                            type = typeof(IChannel),
                        },
                    }
                };
            // The pins are applied during construction with this instance as sender, so they exist
            // before any derived constructor body runs.
            Configure(this, pinDefinition);
        }

        /// <summary>
        /// As in ComplexMerger, this returns an empty string, whereas ClippingDetection returns an
        /// assembly-qualified compute type name.
        /// </summary>
        public override string ComputeReference
        { get { return string.Empty; } }

        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }

        public override string Caption => "Complex Splitter";

        /// <summary>
        /// Assembly-qualified type name. Like the merger's, the UI class sits under an extra
        /// namespace segment named after the plugin.
        /// </summary>
        public override string UiReference => "DortaTor.Plugins.Algorithms.BasicAlgorithms.ComplexSplitter.ComplexSplitterUi,DortaTor.Plugins.Algorithms.BasicAlgorithms";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation => "https://wiki.dsp-docs.example/resources/tools-software/livedsp/plugins/blocks/complex_split_and_merge";

        public override string TreeHierarchy => "Data Manipulation.Operations";

        public override string Description => "Split a complex channel into real and imaginary parts";

    }
}
