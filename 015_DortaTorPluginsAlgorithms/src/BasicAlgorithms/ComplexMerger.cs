/*
 * Describes an abstract plugin that takes two real analog channels and exposes one complex output.
 * The constructor builds one pin list, two targets and one source, each bound to the audio channel
 * name, and applies it through Configure. The overrides after it only return fixed text for the
 * caption, UI type, shape category and tree placement. Unlike ClippingDetection, it registers no
 * tunable parameters or plugin properties.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    public abstract class ComplexMerger : BaseAlgorithm
    {
        public ComplexMerger() : base()
        {
            // Specify the pins which the plugin has.
            var pinDefinition =
                new TypeDefinitions.Events.PinChangedEventArgs
                {
                    NewPins =
                    {
                        new PinDefinition
                        {
                            // Both inputs have first coordinate 0 and the output has 1. RealIn
                            // sits at height .33, ImagIn at .66 and CmplxOut at .5, so the output
                            // lines up midway between the two inputs.
                            Name="RealIn",
                            PinType = EPinType.Analog,
                            DataType = EDataType.Control,
                            IsTarget = true,
                            IsSource = false,
                            IsEnabled = true,
                            RelativePosition = new Position(0, .33),
                            ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                            type = typeof(IChannel),
                        },
                        new PinDefinition
                        {
                            Name="ImagIn",
                            PinType = EPinType.Analog,
                            DataType = EDataType.Control,
                            IsTarget = true,
                            IsSource = false,
                            IsEnabled = true,
                            RelativePosition = new Position(0, .66),
                            ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                            type = typeof(IChannel),
                        },
                        new PinDefinition
                        {
                            Name = "CmplxOut",
                            PinType = EPinType.Complex,
                            DataType = EDataType.Complex,
                            IsTarget = false,
                            IsSource = true,
                            IsEnabled = true,
                            RelativePosition = new Position(1, .5),
                            ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                            type = typeof(IChannel),
                        }
                    }
                };
            // The pin list is applied inside the constructor with this instance as sender. A
            // derived class's constructor body runs afterward, so it already sees the three pins
            // in place.
            Configure(this, pinDefinition);
        }

        public override string ComputeReference
        { get { return string.Empty; } }

        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }

        public override string Caption => "Complex Merger";

        /// <summary>
        /// Assembly-qualified type name in Type,Assembly form. The UI class is nested one namespace
        /// deeper than this class, under a ComplexMerger segment.
        /// </summary>
        public override string UiReference => "DortaTor.Plugins.Algorithms.BasicAlgorithms.ComplexMerger.ComplexMergerUi,DortaTor.Plugins.Algorithms.BasicAlgorithms";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation => "https://wiki.dsp-docs.example/resources/tools-software/livedsp/plugins/sources/complex_split_and_merge";

        /// <summary>
        /// ComplexSplitter returns the same string, so the two plugins share one tree location.
        /// </summary>
        public override string TreeHierarchy => "Data Manipulation.Operations";

        public override string Description => "Merge two real channels into a complex one";

    }
}
