using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
    /// <summary>
    /// Stereo variant of the index-selectable demux: the mono demux with a right input beside the
    /// left one. Base of the SHARC and Sigma300 stereo demuxes.
    /// </summary>
    public abstract class IndexSelectableDemuxStereoAlgorithm : IndexSelectableDemuxMonoAlgorithm
    {
        protected IndexSelectableDemuxStereoAlgorithm()
        {
            var pins = new PinChangedEventArgs();
            pins.NewPins.Add(InsertPin(Names.IN + "R", true, new Position(0, 0.9), EPinType.Analog, EDataType.Control));
            Configure(this, pins);
        }

        public override string Caption => "Index Selectable Demux (Stereo)";

        public override string UiReference => @"/DortaTor.Plugins.Algorithms;component/MuxesAndDemuxes/Resources/IndexSelectableDemuxStereo.xaml";

        public override string Documentation => "IndexSelectableDemuxStereo: the Analog Demux Math Function for a left and a right input.";

        public override string Description => "IndexSelectableDemuxStereo: Command implementation of the Analog Demux Math Function for stereo signals";
    }
}
