/*
 * Specializes the oscillator module to have two inputs, a start gate and the usual gate, feeding
 * one output. The base constructor has already configured the module, so this constructor clears
 * its collections, builds three new pins and calls Configure again.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources
{
    public abstract class VCOResetPhase : VCOAlgorithm
    {
        public VCOResetPhase()
        {
            // Clearing these collections removes the base pins and parameters, and this
            // constructor adds back only pins.
            _abstractedParameters.Clear();

            _moduleParameters.Clear();
            _pinDefinitions.Clear();

            var changed = new PinChangedEventArgs();

            // The start gate takes the upper third of the left edge, and the ordinary gate moves
            // down to two thirds.
            changed.NewPins.Add(new PinDefinition()
            {
                Name = Constants.PinStartGateInput,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.33),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            changed.NewPins.Add(new PinDefinition()
            {
                Name = Constants.PinGateInput,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.66),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // The single output stays on the right edge at mid height, as in the base module.
            changed.NewPins.Add(new PinDefinition()
            {
                Name = Constants.PinOutput,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // Configure is called again with the three pins, after the clears above.
            Configure(this, changed);
        }
    }
}
