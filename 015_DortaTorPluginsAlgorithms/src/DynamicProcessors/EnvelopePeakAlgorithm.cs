/*
 * Declares the abstract peak-detector module. The constructor registers numeric parameters, builds
 * two pins and adds two user-setting properties. It then passes the pins and the properties
 * through the two Configure overloads. The property overload forwards the event to the base,
 * applies the new and then the updated properties, and always ends with ComputeAndTuneNotify. The
 * read-only overrides return fixed identifiers, labels and a tree path.
 */
using DortaTor.TypeDefinitions;
using System.Linq;
using System;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.Plugins.Channels;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors
{
    [ModuleId("A08002")]
    public abstract class EnvelopePeakAlgorithm : BaseAlgorithm {
    public EnvelopePeakAlgorithm() : base() {
        // sampleRate is added only with the true flag, so it gets no offset below; its numbers are
        // 1, 1000000 and 48000.
        AddNumericParam("sampleRate", true, 1, 1000000, 48000);
        AddNumericParam("rate", true, 0, 2000, 0);
        AddNumericParam("Thresh", true, 1, 10000, 10);
        // rate and Thresh are each added twice, once per flag value. The Single lookups that
        // follow need exactly one entry of that name in _moduleParameters, and Single throws on
        // zero or several matches.
        AddNumericParam("rate", false, 0, 2000, 0);
        ((NumericParameter)(_moduleParameters.Single(t => t.Name == "rate"))).DataFormat = EDataFormat.TargetDefined;
        ((NumericParameter)(_moduleParameters.Single(t => t.Name == "rate"))).Offset = 0;
        // Thresh takes offset 1 after rate's offset 0, so the two module parameters get
        // consecutive offsets.
        AddNumericParam("Thresh", false, 1, 10000, 10);
        ((NumericParameter)(_moduleParameters.Single(t => t.Name == "Thresh"))).Offset = 1;
            // Both pins go to Configure as one batch: the input at the left edge and the output at
            // the right edge, both at half height.
            var DiagramPluginArgs = new PinChangedEventArgs();
            DiagramPluginArgs.NewPins.Add(new PinDefinition() { Name = "Audio Input", PinType = EPinType.Analog, DataType = EDataType.Audio, IsSource = false, IsTarget = true, IsEnabled = true, RelativePosition = new Position(0.0, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            // The output is a source pin carrying Control data, while the input is a target
            // carrying Audio. Each registers a channel name from a new AudioChannel.
            DiagramPluginArgs.NewPins.Add(new PinDefinition() { Name = "Audio Output", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1.0, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            Configure(this, DiagramPluginArgs);
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            // The property defaults, 0 and 10, match the rate and Thresh parameter defaults.
            // Adding them as NewProperties runs the override below, which applies them.
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty("rate", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty("Thresh", 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            Configure(this, pluginPropertyChangedEventArgs);
        }
        public override void Configure(object sender, PluginPropertyChangedEventArgs args) {
            base.Configure(sender, args);
            // New properties are handled before updated ones. Each set goes through plugin,
            // abstract and module updates in that order, and an empty set is skipped.
            if (args.NewProperties.Any()) { UpdatePluginProperties(args.NewProperties); UpdateAbstractParameters(args.NewProperties); UpdateModuleParameters(args.NewProperties); }
            if (args.UpdatedProperties.Any()) { UpdatePluginProperties(args.UpdatedProperties); UpdateAbstractParameters(args.UpdatedProperties); UpdateModuleParameters(args.UpdatedProperties); }
            // Runs on every call, even when both property sets are empty.
            ComputeAndTuneNotify();
        }
        /// <summary>
        /// Differs from the external-decay variant, which returns EnvelopePeakWithExtDecay.
        /// </summary>
        public override string ComputeReference { get { return "EnvelopePeak"; } }
        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }
        public override string Caption { get { return "Envelope Peak"; } }
        public override string TreeHierarchy { get { return "Algorithms\\DynamicProcessors"; } }
        public override string Documentation { get { return "/help/Algorithms/DynamicProcessors/Envelope.htm#Guid-3ce9b4c0-97e2-46c1-abb3-916392c5d794"; } }
        public override string UiReference { get { return "DortaTor.Plugins.UI.Wpf.Algorithms.DynamicProcessors.Envelope"; } }
        public override string DefaultExpandedUiReference { get { return string.Empty; } }
        public override string Description { get { return "Provides the peak detector applied on an audio input signal."; } }
    }
}
