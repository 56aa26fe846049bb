/*
 * Declares the pin layout shared by RMS compressors that take an external side-chain: an audio
 * input, a side-chain control input and a control output are collected into one pin-change event
 * and handed to Configure together.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors
{
    [ModuleId("A08005")]
    public abstract class RMSExtInputAlgorithm : RMSCompressorBaseAlgorithm
    {
        public RMSExtInputAlgorithm()
        {
            var pinChanged = new PinChangedEventArgs();
            
            // The main input is built inline as an audio target pin with its own registered
            // AudioChannel, sitting above the side-chain pin on the same edge.
            pinChanged.NewPins.Add(new PinDefinition { Name = Strings.Input, PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.33), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            pinChanged.NewPins.Add(InsertPin(Strings.SideChainInput, true, new Position(0, 0.66), EPinType.Analog, EDataType.Control));
            pinChanged.NewPins.Add(InsertPin(Strings.OutputControlPin, false, new Position(1, 0.5), EPinType.Analog, EDataType.Control));

            // Configure runs last, so it receives all three pins in one event.
            Configure(this, pinChanged);
        }

        public override string Caption => Strings.RMSExtCaption;
        public override string Description => Strings.RMSExtDescription;
    }
}
