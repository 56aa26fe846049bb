/*
 * Declares the abstract limiter module. Unlike the envelope modules, the constructor builds and
 * configures four pins before any parameter exists. It then adds three paired numeric parameters
 * plus sampleRate, assigns module offsets 0 to 2, and pushes four properties through Configure.
 * The property overload forwards to the base, runs UpdateParameters on the new and then the
 * updated set, and always finishes with ComputeAndTuneNotify.
 */
using DortaTor.TypeDefinitions;
using System.Linq;
using System;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors
{
    [ModuleId("A08008")]
    public abstract class LimiterAlgorithm : BaseAlgorithm {
    public LimiterAlgorithm() : base() {
            var DiagramPluginArgs = new PinChangedEventArgs();
            // InsertPin takes name, direction flag, position, pin type and data type. The one
            // input is the only pin built with true.
            DiagramPluginArgs.NewPins.Add(InsertPin("Audio Input", true, new Position(x: 0.0, y: 0.5), EPinType.Analog, EDataType.Audio));
            DiagramPluginArgs.NewPins.Add(InsertPin("Audio Output", false, new Position(x: 1.0, y: 0.25), EPinType.Analog, EDataType.Audio));
            // The three outputs sit on the right edge at 0.25, 0.5 and 0.75 of the height, so they
            // stack evenly without overlapping.
            DiagramPluginArgs.NewPins.Add(InsertPin("Gain", false, new Position(x: 1.0, y: 0.5), EPinType.Analog, EDataType.Control));
            DiagramPluginArgs.NewPins.Add(InsertPin("Compression Active Flag", false, new Position(x: 1.0, y: 0.75), EPinType.Analog, EDataType.Control));
            Configure(this, DiagramPluginArgs);
        // The true-flag set adds time_cte (1 to 10000, 50), Thresh (5 to 23, 12), gain_makeup (−24
        // to 24, 0) and sampleRate (1 to 100000, 48000).
        AddNumericParam("time_cte", true, 1, 10000, 50);
        AddNumericParam("Thresh", true, 5, 23, 12);
        AddNumericParam("gain_makeup", true, -24, 24, 0);
        AddNumericParam("sampleRate", true, 1, 100000, 48000);
        // sampleRate has no false-flag counterpart, so only three names are looked up with Single
        // below; each lookup throws unless exactly one entry of that name is in _moduleParameters.
        AddNumericParam("time_cte", false, 1, 10000, 50);
        AddNumericParam("Thresh", false, 5, 23, 12);
        AddNumericParam("gain_makeup", false, -24, 24, 1);
        ((NumericParameter)(_moduleParameters.Single(t => t.Name == "time_cte"))).Offset = 0;
        ((NumericParameter)(_moduleParameters.Single(t => t.Name == "Thresh"))).Offset = 1;
        ((NumericParameter)(_moduleParameters.Single(t => t.Name == "gain_makeup"))).Offset = 2;
            // These property defaults feed the override below through NewProperties.
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty("time_cte", 50, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty("Thresh", 12, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty("gain_makeup", 0.0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // This property is named SampleRate with a capital S, unlike the sampleRate parameter.
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty("SampleRate", -100, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            Configure(this, pluginPropertyChangedEventArgs);
        }
        public override string ComputeReference { get { return "Limiter"; } }
        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }
        public override string Caption { get { return "Audio Limiter"; } }
        public override string UiReference { get { return "DortaTor.Plugins.UI.Wpf.Algorithms.DynamicProcessors.Limiter"; } }
        public override string DefaultExpandedUiReference { get { return string.Empty; } }
        public override string TreeHierarchy { get { return @"Algorithms\DynamicProcessors"; } }
        public override string Documentation { get { return "/help/Algorithms/DynamicProcessors/Limiter.htm#Guid-bf77bd6f-e61e-89b0-bcbc-b53882377a04"; } }
        public override string Description { get { return "Limits the maximum output amplitude value of the input audio signal in order to utilize the full range of the available bits."; } }
		    public override void Configure(object sender, PluginPropertyChangedEventArgs args) {
            base.Configure(sender, args);
            // Both sets are passed unconditionally, with new before updated, so UpdateParameters
            // receives empty sets too, unlike the envelope modules, which check Any first.
            UpdateParameters(args.NewProperties); UpdateParameters(args.UpdatedProperties);
            // Runs after the updates on every property event.
            ComputeAndTuneNotify();
        }
    }
}
