/*
 * Declares a block-to-sample converter plugin with one input pin centred on the left edge and one
 * output pin centred on the right, both analog control pins. Everything else it reports is fixed:
 * caption, documentation, tree position, version and a block processing type.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Buffer
{
    public abstract class BlockToSample : BaseAlgorithm
    {
        public BlockToSample()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();
            // Both pins are built into one change set and passed to Configure together, so they
            // are registered in a single step when the plugin is constructed.
            args.NewPins.Add(InsertPin("Input", true, new Position(0, 0.5), EPinType.Analog, EDataType.Control));
            args.NewPins.Add(InsertPin("Output", false, new Position(1, 0.5), EPinType.Analog, EDataType.Control));
            Configure(this, args);
        }

        public override string Caption => "Block To Sample";

        public override string UiReference => "/Algorithms.BaseAlgorithm.BlockToSample;component/BlockToSample.xaml";

        public override string DefaultExpandedUiReference => string.Empty;

        public override void ClearProperties()
        {
            base.ClearProperties();
        }



        public override string Documentation => "<html> converts " + "<font color=blue> blocks </font>" +
                                                "to " + "<font color=blue> samples </font>" + "</html>";

        public override string ComputeReference => null;

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string TreeHierarchy => "Data\\Buffer";

        public override System.Version VersionNumber => new System.Version(1, 0, 0, 0);

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Description => "Converts blocks to samples";
    }
}
