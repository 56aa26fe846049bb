/*
 * Defines a processing module with a fixed layout of three pins. It has two target pins on the
 * left edge, a complex-valued input and a division-factor input, and one source pin centred on the
 * right edge. All three are passed to Configure in the constructor. The remaining members return
 * resource strings for display and documentation, except ComputeReference, which returns null, and
 * DefaultExpandedUiReference, which returns an empty string.
 */
using DortaTor.TypeDefinitions;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    [ModuleId("A01005")]
    public abstract class SignalDivideAlgorithm : BaseAlgorithm
    {
        #region ===Construction ===
        public SignalDivideAlgorithm()
        {
            // Change set holding all three pins, applied together through a single Configure call.
            var _i = new PinChangedEventArgs();
            _i.NewPins.Add(
                new PinDefinition
                {
                    Name = Resources.ResourceService.Get("A01005_Input"),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Complex,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, 0.33),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel() { }),
                    type = typeof(IChannel)
                }); 
                // The second target sits at y = 0.66, below the first at 0.33, roughly splitting
                // the left edge into thirds. It carries audio data rather than complex data.
                _i.NewPins.Add(
                new PinDefinition
                {
                    Name = Resources.ResourceService.Get("A01005_DivisionFactor"),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, 0.66),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel() { }),
                    type = typeof(IChannel)
                });

            // The only source pin sits at mid-height on the right edge (x = 1).
            _i.NewPins.Add(
                new PinDefinition
                {
                    Name = Resources.ResourceService.Get("A01005_Output"),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, 0.5),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel() { }),
                    type = typeof(IChannel)
                });

            // The pins reach the module only through this call; without it the module would have
            // no pins.
            Configure(this, _i);
        }
        #endregion 

        public override string ComputeReference => null;
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => Resources.ResourceService.Get("A01005_Caption");
        public override string UiReference => Resources.ResourceService.Get("A01005_UiReference");
        public override string DefaultExpandedUiReference => string.Empty;
        public override string Documentation => Resources.ResourceService.Get("A01005_Documentation");
        public override string TreeHierarchy => Resources.ResourceService.Get("A01_TreeHierarchy");
        public override string Description => Resources.ResourceService.Get("A01005_Description");
    }
}
