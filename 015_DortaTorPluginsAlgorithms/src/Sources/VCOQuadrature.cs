/*
 * Specializes the oscillator module to have two outputs, Q and I, in place of one output. The base
 * constructor has already run and called Configure, so this constructor clears the registered
 * collections, builds a gate input and the two outputs, and calls Configure again.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources
{
    public abstract class VCOQuadrature : VCOAlgorithm
    {
        public VCOQuadrature()
        {
            // Clearing all three collections discards what the base constructor registered, and
            // this constructor adds back only pins, not the five parameters.
            _abstractedParameters.Clear();

            _moduleParameters.Clear();
            _pinDefinitions.Clear();

            var changed = new PinChangedEventArgs();

            changed.NewPins.Add(new PinDefinition()
            {
                Name = Constants.PinGateInput,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            changed.NewPins.Add(new PinDefinition()
            {
                Name = Constants.PinOutputQ,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.33),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            changed.NewPins.Add(new PinDefinition()
            {
                Name = Constants.PinOutputI,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.66),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // This is the second call to Configure for this instance, now with three pins.
            Configure(this, changed);
        }
    }
}
