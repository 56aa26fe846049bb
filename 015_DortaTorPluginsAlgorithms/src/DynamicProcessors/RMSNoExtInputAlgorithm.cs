/*
 * Sets up a compressor module with one audio input pin "In" at the left edge and one audio output
 * pin "Out" at the right edge, then passes both pins to Configure in a single change event.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors
{
    [ModuleId("A08004")]
    public abstract class RMSNoExtInputAlgorithm : RMSCompressorBaseAlgorithm
    {
        public RMSNoExtInputAlgorithm()
        {
            PinChangedEventArgs pinArgs = new PinChangedEventArgs();
            pinArgs.NewPins.Add(InsertPin("In", true, new Position(0.0, 0.5), EPinType.Analog, EDataType.Audio));
            pinArgs.NewPins.Add(InsertPin("Out", false, new Position(1.0, 0.5), EPinType.Analog, EDataType.Audio));
            // Both pins go into one PinChangedEventArgs, so Configure receives the input and the
            // output together in one call.
            Configure(this, pinArgs);
        }

        public override string Caption { get => "RMSCompressorNoExtInput"; }

        public override string Description { get => "RMSCompressorNoExtInput description"; }
    }
}
