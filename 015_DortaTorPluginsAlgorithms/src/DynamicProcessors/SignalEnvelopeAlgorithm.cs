/*
 * Defines an audio envelope-follower module. Its constructor registers numeric parameters, one
 * audio input pin and three tunable plugin properties: AttackTime, Threshold and Gain. The
 * overridden Configure then sends each property change into the plugin properties, the abstract
 * parameters and the module parameters. The remaining overrides return fixed strings that place
 * the module in the "Audio/Processors/Dynamic" tree and point to its compute and UI resources.
 */
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors
{
    [ModuleId("A08001")]
    public abstract class SignalEnvelopeAlgorithm : BaseAlgorithm
    {
        public SignalEnvelopeAlgorithm()
        {
            // The flag in these four calls is true. The arguments after it read as minimum,
            // maximum and default, for example AttackTime allows 1 to 10000 with a default of 120.
            AddNumericParam("AttackTime", true, 1, 10000, 120);
            AddNumericParam("SampleRate", true, 1, 1000000, 48000);
            AddNumericParam("Threshold", true, 0, 2000, 0);
            AddNumericParam("Gain", true, 1, 10000, 10);

            // This second group uses the flag false. Each Single lookup requires exactly one entry
            // with that name in _moduleParameters, or it throws. The assigned offsets follow the
            // order the parameters are added: AttackTime 0, Gain 1, Threshold 2.
            AddNumericParam("AttackTime", false, 1, 10000, 120);
            (_moduleParameters.Single(t => t.Name == "AttackTime") as NumericParameter).Offset = 0;
            AddNumericParam("Gain", false, 1, 10000, 10);
            (_moduleParameters.Single(t => t.Name == "Gain") as NumericParameter).Offset = 1;
            AddNumericParam("Threshold", false, 0, 2000, 0);
            (_moduleParameters.Single(t => t.Name == "Threshold") as NumericParameter).DataFormat = EDataFormat.FixPoint8d24;
            (_moduleParameters.Single(t => t.Name == "Threshold") as NumericParameter).Offset = 2;


            // This constructor adds only an input pin, with target set and source cleared. It is
            // bound to a newly registered audio channel, and no output pin is added here.
            PinChangedEventArgs pinArgs = new PinChangedEventArgs();
            pinArgs.NewPins.Add(new PinDefinition
            {
                Name = "In",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()) ,
                type = typeof(IChannel)
            });
            Configure(this, pinArgs);

            // The property defaults (120, 0 and 10) match the defaults given to the numeric
            // parameters above. This call reaches the Configure override below, so the new
            // properties are pushed into all three update paths during construction.
            PluginPropertyChangedEventArgs propArgs = new PluginPropertyChangedEventArgs();
            propArgs.NewProperties.Add(AddPluginProperty("AttackTime", 120, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            propArgs.NewProperties.Add(AddPluginProperty("Threshold", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            propArgs.NewProperties.Add(AddPluginProperty("Gain", 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            Configure(this, propArgs);
        }

        public override string ComputeReference
        {
            get
            {
                return "-shared/AD_SignalEnvelopeAlgorithmA_52_B_1.0/compute/AD_SignalEnvelopeAlgorithmA_52_B_1_0_compute";
            }
        }

        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        public override string TreeHierarchy
        {
            get
            {
                return "Audio/Processors/Dynamic";
            }
        }

        public override string Caption
        {
            get
            {
                return "SignalEnvelopeAlgorithm";
            }
        }

        public override string Documentation
        {
            get
            {
                return "www.vendor.example/pp/sheet/AD_SignalEnvelopeAlgorithmA_52_B_1.0/html/AD_SignalEnvelopeAlgorithmA_52_B_1_0.htm";
            }
        }

        public override string UiReference
        {
            get
            {
                return "-shared/AdiComponents/GUI_B_1.0/GUI_AD_SignalEnvelopeAlgorithmA_52.js";
            }
        }

        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }

        public override string Description
        {
            get
            {
                return "This algorithm implements a peak signal envelope follower controlled by attack time and gain parameters.";
            }
        }

        /// <summary>
        /// New properties are applied before updated ones, and each set runs through the same three
        /// updates in the same order. ComputeAndTuneNotify is called even when both sets are empty.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any())
            {
                UpdatePluginProperties(args.NewProperties);
                UpdateAbstractParameters(args.NewProperties);
                UpdateModuleParameters(args.NewProperties);
            }

            if (args.UpdatedProperties.Any())
            {
                UpdatePluginProperties(args.UpdatedProperties);
                UpdateAbstractParameters(args.UpdatedProperties);
                UpdateModuleParameters(args.UpdatedProperties);
            }
            ComputeAndTuneNotify();
        }
    }
}
