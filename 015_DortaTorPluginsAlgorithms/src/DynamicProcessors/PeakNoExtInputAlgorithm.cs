/*
 * Peak compressor variant without a sidechain. Its constructor adds only a Gain control input and
 * an Out control output, both at mid-height. It hands them to the inherited Configure after the
 * base constructor has set up every parameter and property.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions;
namespace DortaTor.Plugins.Algorithms.DynamicProcessors
{
    [ModuleId("A08006")]
    public abstract class PeakNoExtInputAlgorithm : PeakCompressorBaseAlgorithm
    {
        public PeakNoExtInputAlgorithm()
        {
            PinChangedEventArgs pinArgs = new PinChangedEventArgs();
            pinArgs.NewPins.Add(InsertPin("Gain", true, new Position(0, .5), EPinType.Analog, EDataType.Control));
            pinArgs.NewPins.Add(InsertPin("Out", false, new Position(1, .5), EPinType.Analog, EDataType.Control));
            Configure(this, pinArgs);
        }

        public override string Caption
        {
            get
            {
                return "Peak Compressor: No Sidechain";
            }
        }

        public override string Description => "Sets the gain of the output level by amplifying or attenuating the input signal based on the modeling of a compressor circuit. No additional pins are needed for the control signal as the plugin is monitoring the signal stream.";
    }
}
