/*
 * Describes a stereo processing node for the plugin host. The constructor registers three numeric
 * settings, adds two MemWrite module parameters for GAIN and BANDWIDTH, defines four audio pins,
 * and then sends the user properties BANDWIDTH and GAIN through Configure. Pins are configured
 * before properties. Every property change, whether from the constructor or later, goes through
 * the Configure override to UpdateParameters and then ComputeAndTuneNotify. The class is abstract,
 * so a concrete subclass supplies whatever BaseAlgorithm still requires.
 */
using System.Diagnostics.Contracts;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    public abstract class PhatStereo: BaseAlgorithm
    {
        public PhatStereo()
        {
            // The last number in the BANDWIDTH and GAIN calls equals the starting value given to
            // the matching plugin property at the end of the constructor, 150 and -70.
            AddNumericParam("SAMPLING_RATE", true, 20, 96000, 48000);
            AddNumericParam("BANDWIDTH",true, 20, 20000, 150);
            AddNumericParam("GAIN", true, -96, 6, -70);

            // GAIN takes offset 0 and BANDWIDTH offset 1 in the "Make Params" group. Each starts
            // at 0, and the constructor's closing Configure call passes the BANDWIDTH and GAIN
            // properties to UpdateParameters.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "GAIN",
                Value = 0,
                ModuleId = Uid,
                Offset = 0,
                Mode = EPackageMode.MemWrite,
                Group = "Make Params"
            });

            _moduleParameters.Add(new NumericParameter
            {
                Name = "BANDWIDTH",
                Value = 0,
                ModuleId = Uid,
                Offset = 1,
                Mode = EPackageMode.MemWrite,
                Group = "Make Params"
            });

            // Each of the four pins gets its own registered AudioChannel name. The two targets sit
            // on the left edge at x 0.0 and the two sources on the right edge at x 1.0. The main
            // pair is at height 0.35 and the FB pair at 0.7.
            var e = new PinChangedEventArgs();

            e.NewPins.Add(new PinDefinition
            {
                Name = "Input",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.35),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            e.NewPins.Add(new PinDefinition
            {
                Name = "FB_In",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.7),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            e.NewPins.Add(new PinDefinition
            {
                Name = "Output",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.35),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            e.NewPins.Add(new PinDefinition
            {
                Name = "FB_Out",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.7),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });


            Configure(this, e);

            var p = new PluginPropertyChangedEventArgs();

            // These two user settings reach the Configure override below as NewProperties.
            p.NewProperties.Add(AddPluginProperty("BANDWIDTH", 150, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            p.NewProperties.Add(AddPluginProperty("GAIN", -70, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            Configure(this, p);
            
        }

        /// <summary>
        /// Differs from UiReference only in the trailing "true".
        /// </summary>
        public override string ComputeReference => "RALDAREN#PhatStereoAlg#1.0.0.1#";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override string LicenseCategory => "BaseAlgorithms";
        public override string Caption => "Phat stereo";
        public override string UiReference => "RALDAREN#PhatStereoAlg#1.0.0.1#true";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation => "This transform module generates the signal for putting " +
                                                "two loudspeakers closer then the stereo-standard 60 degrees" +
                                                "in the directions left and right of the listener position.";
      
        public override string TreeHierarchy => "Operations\\Algorithms";
        public override string Description => "Phat stereo";


        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Every property in both lists is passed on with no check of OwnerUid, and
            // ComputeAndTuneNotify runs even when both lists are empty.
            UpdateParameters(args.NewProperties);
            UpdateParameters(args.UpdatedProperties);

            ComputeAndTuneNotify();
        }
    }
}
