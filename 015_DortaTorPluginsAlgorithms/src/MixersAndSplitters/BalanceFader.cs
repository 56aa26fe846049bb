/*
 * Defines the abstract Balance/Fader processing block, which sets up its own parameters,
 * properties and pins in the constructor and then drives them through the shared Configure
 * pipeline. Three numeric settings ("Amplitude 1", "Amplitude 2", "Balance") are declared three
 * ways: as numeric params, as memory-written module parameters at offsets 0 to 2, and as
 * user-setting plugin properties. A fixed "Fade" value table follows them at offset 3. Six input
 * pins and six output pins are then added.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    /// <summary>
    /// The module id identifies this block type; it is separate from the per-instance Uid that each
    /// module parameter carries.
    /// </summary>
    [ModuleId("A03004")]
    public abstract class BalanceFader : BaseAlgorithm
    {
        /// <summary>
        /// A fixed eleven-entry table that falls from 1 to 0. Because it is static, every instance
        /// assigns this same list object to its "Fade" parameter.
        /// </summary>
        private static IList<double> temp = new List<double>()
        {
            1,
            0.944060876,
            0.891250938,
            0.794328235,
            0.630957344,
            0.398107171,
            0.158489319,
            0.025118864,
            0.000630957,
            0.000000398107,
            0,
        };

        public BalanceFader() : base()
        {
            // The same three names recur in the module parameters and plugin properties below, so
            // renaming one means changing it in all three places.
            AddNumericParam("Amplitude 1", true, -10, 10, 0);
            AddNumericParam("Amplitude 2", true, -10, 10, 0);
            AddNumericParam("Balance", true, -10, 10, 11);

            // Offsets run 0, 1, 2 for the scalar values and 3 for the Fade table. All use MemWrite
            // mode and are tied to this instance through Uid.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "Amplitude 1",
                Value = 0,
                ModuleId = Uid,
                Offset = 0,
                Mode = EPackageMode.MemWrite,
                Group = "Input Parameters",
            });
            _moduleParameters.Add(new NumericParameter
            {
                Name = "Amplitude 2",
                Value = 0,
                ModuleId = Uid,
                Offset = 1,
                Mode = EPackageMode.MemWrite,
                Group = "Input Parameters",
            });
            _moduleParameters.Add(new NumericParameter
            {
                Name = "Balance",
                Value = 0,
                ModuleId = Uid,
                Offset = 2,
                Mode = EPackageMode.MemWrite,
                Group = "Output Parameters",
            });
            _moduleParameters.Add(new NumericArrayParameter
            {
                Name = "Fade",
                Values = temp,
                ModuleId = Uid,
                Offset = 3,
                Mode = EPackageMode.MemWrite,
                Group = "Input Parameters",
            });

            // Only NewProperties is filled, so the UpdatedProperties pass in Configure receives
            // whatever the event args start with.
            var pluginConfig = new PluginPropertyChangedEventArgs();

            pluginConfig.NewProperties.Add(AddPluginProperty("Amplitude 1", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            pluginConfig.NewProperties.Add(AddPluginProperty("Amplitude 2", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            pluginConfig.NewProperties.Add(AddPluginProperty("Balance", 11, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // This dispatches to the override below while construction is still running, so base
            // setup, both UpdateParameters passes and ComputeAndTuneNotify all run before the pins
            // exist.
            Configure(this, pluginConfig);

            var pinChange = new PinChangedEventArgs();
            // The inputs sit on the left edge (x 0.0) and the outputs on the right (x 1.0), spaced
            // every 0.15 from 0.15 to 0.9 so each pair lines up.
            pinChange.NewPins.Add(InsertPin("i0", true, new Position(0.0, 0.15)));
            pinChange.NewPins.Add(InsertPin("i1", true, new Position(0.0, 0.3)));
            pinChange.NewPins.Add(InsertPin("i2", true, new Position(0.0, 0.45)));
            pinChange.NewPins.Add(InsertPin("i3", true, new Position(0.0, 0.6)));
            pinChange.NewPins.Add(InsertPin("i4", true, new Position(0.0, 0.75)));
            pinChange.NewPins.Add(InsertPin("i5", true, new Position(0.0, 0.9)));

            pinChange.NewPins.Add(InsertPin("o0", false, new Position(1.0, 0.15)));
            pinChange.NewPins.Add(InsertPin("o1", false, new Position(1.0, 0.3)));
            pinChange.NewPins.Add(InsertPin("o2", false, new Position(1.0, 0.45)));
            pinChange.NewPins.Add(InsertPin("o3", false, new Position(1.0, 0.6)));
            pinChange.NewPins.Add(InsertPin("o4", false, new Position(1.0, 0.75)));
            pinChange.NewPins.Add(InsertPin("o5", false, new Position(1.0, 0.9)));

            // This uses the PinChangedEventArgs overload, which this class does not override, so
            // the base handles it.
            Configure(this, pinChange);
        }
        /// <summary>
        /// Names the compute routine by its fully qualified string, so renaming that descriptor or
        /// method needs this text changed too.
        /// </summary>
        public override string ComputeReference => "DortaTor.Plugins.Algorithms.MixersAndSplitters.BalanceFaderDescriptor.ComputeBalanceFader";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Balance/Fader";

        public override string UiReference => "/Algorithms.MixersAndSplitters;component/Views/BalanceFader.xaml";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy { get; } = "Algorithms.MixersAndSplitters.DSP";

        public override string Documentation => "https://docs.example/resources/signalchain/audio_algorithms_block_diagram/plugins/algorithms_mixersandsplitters/dsp/fader";

        public override string Description => "Fader module is used to control amplitude. It takes a single input and provides single output signal. "; 

        /// <summary>
        /// Order matters: base handling comes first, then new and updated properties are applied,
        /// and only then is the change announced.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            UpdateParameters(args.NewProperties);
            UpdateParameters(args.UpdatedProperties);
            ComputeAndTuneNotify();
        }
    }
}
