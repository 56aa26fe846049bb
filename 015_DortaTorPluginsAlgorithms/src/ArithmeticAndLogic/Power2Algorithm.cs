/*
 * Declares a processing module with one audio input pin and two control output pins placed at one
 * third and two thirds of the height of its right edge. It adds no properties or parameters, and
 * all its descriptive members return placeholder or empty text.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    public abstract class Power2Algorithm : BaseAlgorithm
    {
        /// <summary>
        /// All three pins go to Configure in one batch, so they are registered together.
        /// </summary>
        public Power2Algorithm()
        {
            // Configure pins
            var pinArgs = new PinChangedEventArgs();
            pinArgs.NewPins.Add(new PinDefinition()
            {
                Name = "Input_i0",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                type = typeof(IChannel)
            });
            // Both outputs sit on the right edge, x = 1, at heights 0.33 and 0.66, so they do not
            // overlap.
            pinArgs.NewPins.Add(new PinDefinition()
            {
                Name = "Output_y0",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.33),
                ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                type = typeof(IChannel)
            });
            pinArgs.NewPins.Add(new PinDefinition()
            {
                Name = "Output_y",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.66),
                ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                type = typeof(IChannel)
            });
            Configure(this, pinArgs);
        }

        #region IDiagramPlugin Members

        /// <summary>
        /// Returns null here, where the polynomial module returns placeholder text.
        /// </summary>
        public override string ComputeReference => null;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        #endregion

        public override string Caption => "Caption not set";

        #region IUiPlugin Members

        public override string UiReference => string.Empty;

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation => "Documentation not set";

        public override string TreeHierarchy => string.Empty;

        public override string Description => string.Empty;

        #endregion
    }
}
