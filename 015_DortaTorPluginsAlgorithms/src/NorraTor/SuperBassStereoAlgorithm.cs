/*
 * Declares the two-channel super bass module, built the same way as the mono one but with a left
 * and a right input and a left and a right output. The constructor collects all four analog
 * control pins in one PinChangedEventArgs and passes it to Configure once at the end, so the pins
 * are published together rather than one by one. The Name and Tag properties return fixed strings,
 * and the description text is the same as the mono variant's.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Diagnostics.CodeAnalysis;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    /// <summary>
    /// A09004 sits next to the mono variant's A09003, and the attribute is what separates the two
    /// module types.
    /// </summary>
    [ModuleId("A09004")]
    public abstract class SuperBassStereoAlgorithm : SuperBassBaseAlgorithm
    {
        public SuperBassStereoAlgorithm()
        {
            // Pins are listed as input left, input right, output left, output right. Left pins sit
            // at height 0.35 and right pins at 0.65, with inputs on x 0 and outputs on x 1, so
            // each output lines up with the input of the same side.
            var pinEvent = new PinChangedEventArgs();

            // add a new pin with new name - NOTE that plugins should never change existing pin names
            pinEvent.NewPins.Add(new PinDefinition
            {
                Name = "inputLeft",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, .35),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // add a new pin with new name - NOTE that plugins should never change existing pin names
            pinEvent.NewPins.Add(new PinDefinition
            {
                Name = "inputRight",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, .65),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // add a new pin with new name
            pinEvent.NewPins.Add(new PinDefinition
            {
                Name = "outputLeft",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, .35),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // add a new pin with new name
            pinEvent.NewPins.Add(new PinDefinition
            {
                Name = "outputRight",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, .65),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // trigger pin update - pin is then added to GUI
            Configure(this, pinEvent);

        }

        #region Name and Tag

        /// <summary>
        /// The mono variant returns the same "Super Bass" value, so Caption is the visible
        /// difference between the two.
        /// </summary>
        public override string TreeHierarchy
        {
            get => "Super Bass";
        }

        public override string Caption
        {
            get => "Super Bass Stereo";
        }

        public override string Description
        {
            get => "This super bass plugin uses three IIR units per channel";
        }

        #endregion
    }
}
