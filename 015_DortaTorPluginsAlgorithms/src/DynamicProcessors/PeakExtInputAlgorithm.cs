/*
 * Peak compressor variant with an external input. Its constructor adds an audio target pin for the
 * on-signal, a Gain control input and an Out control output. It then passes them to the inherited
 * Configure, which runs after the base constructor, so the parameters and properties already exist
 * when the pins arrive.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
namespace DortaTor.Plugins.Algorithms.DynamicProcessors
{
	[ModuleId("A08007")]
	public abstract class PeakExtInputAlgorithm : PeakCompressorBaseAlgorithm
    {
        public PeakExtInputAlgorithm()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();
            // The audio pin is built by hand, with a channel name registered from a new
            // AudioChannel, while both control pins come from InsertPin.
            args.NewPins.Add(new PinDefinition
            {
                Name = "On\nSignal",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, .35),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            args.NewPins.Add(InsertPin("Gain", true, new Position(0, .75), EPinType.Analog, EDataType.Control));
            args.NewPins.Add(InsertPin("Out", false, new Position(1, .5), EPinType.Analog, EDataType.Control));
            Configure(this, args);
        }

        public override string Caption
        {
            get
            {
                return "Peak Compressor: External";
            }
        }

        public override string Description => "Sets the gain of the output level by amplifying or attenuating the input signal based on the modeling of a compressor circuit. No additional pins are needed for the control signal as the plugin is monitoring the signal stream.";
    }
}
