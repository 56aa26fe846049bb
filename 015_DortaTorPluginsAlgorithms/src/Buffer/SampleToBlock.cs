/*
 * Declares a sample-to-block converter plugin whose constructor creates one input and one output
 * pin in the same way as its block-to-sample counterpart. It then fills the choice lists of its
 * Reset and Buffer Size properties.
 */
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Buffer
{
    public abstract class SampleToBlock : BaseAlgorithm
    {
        public SampleToBlock()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();
            // Input sits at the middle of the left edge and output at the middle of the right
            // edge. Both go through Configure in one change set.
            args.NewPins.Add(InsertPin("Input", true, new Position(0, 0.5), EPinType.Analog, EDataType.Control));
            args.NewPins.Add(InsertPin("Output", false, new Position(1, 0.5), EPinType.Analog, EDataType.Control));
            Configure(this, args);

            // Single needs exactly one property named Reset, and below one named Buffer Size, to
            // exist once Configure returns; if either is missing or duplicated the constructor
            // throws. Reset choices are stored as enum names, so a selection comes back as a
            // string such as "OnFrame".
            _pluginProperties.Single(t => t.Name == "Reset").ItemSource = new List<object>
            {
                PinValueChangedType.OnUpdate.ToString(),
                PinValueChangedType.OnFrame.ToString()
            };

            // Buffer sizes are offered as seven boxed ints, the powers of two from 16 to 1024.
            _pluginProperties.Single(t => t.Name == "Buffer Size").ItemSource = new List<object>
            {
                16,
                32,
                64,
                128,
                256,
                512,
                1024
            };
        }

        public override string Caption => "Sample To Block";

        public override string UiReference => "/Algorithms.BaseAlgorithm.SampleToBlock;component/SampleToBlock.xaml";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Description => "Converts samples to blocks";

        public override void ClearProperties()
        {
            base.ClearProperties();
        }



        public override string Documentation => "<html> converts "
                                                + "<font color=blue> samples </font>"
                                                + "to "
                                                + "<font color=blue> blocks </font>"
                                                + "</html>";

        public override string ComputeReference => null;

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string TreeHierarchy => "Data\\Buffer";

        public override System.Version VersionNumber => new System.Version(1, 0, 0, 0);

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
    }
}
