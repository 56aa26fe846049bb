/*
 * Declares the abstract peak-detector variant that takes its decay from a pin instead of a Thresh
 * setting. The constructor registers sampleRate and rate, builds three pins and adds a single rate
 * property. It then pushes the pins and the property through the two Configure overloads. The
 * property overload forwards to the base, applies new before updated properties and ends with
 * ComputeAndTuneNotify. The remaining overrides return fixed metadata.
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
    [ModuleId("A08003")]
    public abstract class EnvelopePeakExtDecayAlgorithm : BaseAlgorithm
    {
        public EnvelopePeakExtDecayAlgorithm()
            : base()
        {
            // sampleRate is added only with the true flag, so the offset step below leaves it
            // alone.
            AddNumericParam("sampleRate", true, 1, 1000000, 48000);
            AddNumericParam("rate", true, 0, 2000, 0);
            // rate is added once per flag value. The Single lookup on _moduleParameters needs
            // exactly one rate entry there, and Single throws otherwise.
            AddNumericParam("rate", false, 0, 2000, 0);
            ((NumericParameter)(_moduleParameters.Single(t => t.Name == "rate"))).DataFormat = EDataFormat.TargetDefined;
            ((NumericParameter)(_moduleParameters.Single(t => t.Name == "rate"))).Offset = 0;
            var DiagramPluginArgs = new PinChangedEventArgs();
            DiagramPluginArgs.NewPins.Add(new PinDefinition() { Name = "Audio Input", PinType = EPinType.Analog, DataType = EDataType.Audio, IsSource = false, IsTarget = true, IsEnabled = true, RelativePosition = new Position(0.0, 0.35), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            // Decay is a second target pin carrying Control data, placed on the left edge below
            // the audio input (0.35 versus 0.75 of the height).
            DiagramPluginArgs.NewPins.Add(new PinDefinition() { Name = "Decay", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0.0, 0.75), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            // The single source pin sits at mid-height on the right and carries Control data.
            DiagramPluginArgs.NewPins.Add(new PinDefinition() { Name = "Audio Output", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1.0, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            Configure(this, DiagramPluginArgs);
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            // The default 0 matches the rate parameter default. Unlike the plain peak module, no
            // Thresh property is added.
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty("rate", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            Configure(this, pluginPropertyChangedEventArgs);
        }

		public override void Configure(object sender, PluginPropertyChangedEventArgs args) {
            base.Configure(sender, args);
            // Each non-empty property set goes through plugin, abstract and module updates in that
            // order, new properties first.
            if (args.NewProperties.Any()) { UpdatePluginProperties(args.NewProperties); UpdateAbstractParameters(args.NewProperties); UpdateModuleParameters(args.NewProperties); }
            if (args.UpdatedProperties.Any()) { UpdatePluginProperties(args.UpdatedProperties); UpdateAbstractParameters(args.UpdatedProperties); UpdateModuleParameters(args.UpdatedProperties); }
            // Runs on every call, including pin-only or empty property events that reach this
            // overload.
            ComputeAndTuneNotify();
        }
        /// <summary>
        /// Must differ from the plain peak module's EnvelopePeak so the two variants resolve to
        /// separate compute entries.
        /// </summary>
        public override string ComputeReference { get { return "EnvelopePeakWithExtDecay"; } }
        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }
        public override string Caption { get { return "Envelope Peak with External Decay"; } }
        public override string Documentation { get { return "/help/Algorithms/DynamicProcessors/Envelope.htm#Guid-3ce9b4c0-97e2-46c1-abb3-916392c5d794"; } }
        public override string TreeHierarchy { get { return "Algorithms\\DynamicProcessors"; } }
        public override string UiReference { get { return "DortaTor.Plugins.UI.Wpf.Algorithms.DynamicProcessors.Envelope"; } }
        public override string DefaultExpandedUiReference { get { return string.Empty; } }
        public override string Description { get { return "Provides the peak detector applied on an audio input signal."; } }
    }
}
