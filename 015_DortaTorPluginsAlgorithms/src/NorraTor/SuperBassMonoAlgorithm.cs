/*
 * Declares the single-channel super bass module. Its constructor builds one input pin and one
 * output pin, both analog control pins typed as IChannel, and hands them to Configure together in
 * one PinChangedEventArgs. The remaining members return fixed strings for the plugin tree, caption
 * and description.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Diagnostics.CodeAnalysis;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    /// <summary>
    /// A09003 separates this mono variant from the stereo one, which carries A09004.
    /// </summary>
    [ModuleId("A09003")]
    public abstract class SuperBassMonoAlgorithm : SuperBassBaseAlgorithm
    {
        public SuperBassMonoAlgorithm()
        {
            // Both pins go into this one event, and each takes its channel name from RegisterName
            // called on its own new AudioChannel. The shared 0.45 height places the output (x 1)
            // level with the input (x 0).
            var pinEvent = new PinChangedEventArgs();

            // add a new pin with new name - NOTE that plugins should never change existing pin names
            pinEvent.NewPins.Add(new PinDefinition
            {
                Name = "input",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, .45),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // add a new pin with new name
            pinEvent.NewPins.Add(new PinDefinition
            {
                Name = "output",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, .45),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // trigger pin update - pin is then added to GUI
            Configure(this, pinEvent);

        }

        #region Name and Tag

        /// <summary>
        /// The stereo variant returns the same "Super Bass" value, so only Caption and the ModuleId
        /// differ between the two.
        /// </summary>
        public override string TreeHierarchy
        {
            get => "Super Bass";
        }

        public override string Caption
        {
            get => "Super Bass Mono";
        }

        public override string Description
        {
            get => "This super bass plugin uses three IIR units per channel";
        }

        #endregion
    }
}
