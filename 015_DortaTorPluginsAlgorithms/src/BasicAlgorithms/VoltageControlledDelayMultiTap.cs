/*
 * Defines an abstract delay plugin whose pin layout follows its "numChannels" property. The
 * constructor registers numeric parameters and plugin properties, then pushes them through
 * Configure. Configure hands each new or updated property to NotifyPluginPropertyChanged, which
 * does one of two things: it copies "numTaps", "maxDelay" or "isSample" into the matching
 * abstracted parameter, or, for "numChannels", recomputes the tap and channel counts and rebuilds
 * the pins through ComputePinChange. The fields _numTaps, _numChannels and _pinDefinitions are
 * shared by these steps, and the counts must be set before ComputePinChange reads them.
 */
using System;
using System.Linq;
using System.Globalization;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

// ReSharper disable once CheckNamespace
namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <inheritdoc />
    /// <summary>
    /// Voltage Controlled Delay Multi-Tap module.
    /// </summary>
    /// <remarks>
    /// The Voltage Controlled Delay Multi-Tap (VCDMT) module models multiple delay taps with their delays being voltage controlled by an input audio signal.
    ///                 The delay of each tap can randomly vary within specified bounds. This overall delay (_overall_delay) is controlled via input and delay
    ///                 parameters (_min_delay_ and _max_delay_) and feedback coefficients (_feedback1_, _feedback2_, _feedback3_ and _feedback4_) via:
    ///                 _overall_delay = ((simulation_rate / 1000) * (_min_delay_ + _max_delay_ + periodicity_shaper(input, fundamental_period)) / 2) + feedback_shaper(feedbacks),
    ///                 where outputs of the periodicity_shaper block cycle with the fundamental_period, inputs of feedback_shaper block are the four feedback coefficients and
    ///                 simulation_rate can be accessed through the GetSimulationRate function provided in SpeedOpt.h.
    /// </remarks>
    public abstract class VoltageControlledDelayMultiTap : BaseAlgorithm
    {
        /// <summary>
        /// Starting value given to the "numChannels" property in the constructor.
        /// </summary>
        private uint _defaultNumChannels = 1;
        /// <summary>
        /// Input pin count; kept one above _numChannels because the first input is the "signalIn"
        /// signal pin and each further input pairs with one output.
        /// </summary>
        private uint _numTaps = 2;
        private uint _numChannels = 1;

        /// <summary>
        /// Registers the parameters, then calls Configure with the new properties so the initial
        /// pins are built the same way as on a later change.
        /// </summary>
        public VoltageControlledDelayMultiTap()
        {
            // For each of the Numeric Parameters, add them here using the following signature:
            // AddNumericParam(string paramName, bool visible, double minValue, double maxValue, double defaultValue);
            AddNumericParam("numTaps", true, 1, 1500, 1);
            AddNumericParam("maxDelay", true, 1, 100000, 48000);
            AddNumericParam("isSample", true, 0, 1, 1);
            _moduleParameters.Add(new NumericParameter() { Name = "numTaps", Value = 1, ModuleId = Uid, DataFormat = EDataFormat.Integer32, Mode = EPackageMode.MemWrite, Group = "" });
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // The item source limits the choice to 1 through 20 channels, so up to 21 input pins
            // result.
            args.NewProperties.Add(new PluginProperty { Name = "numChannels", Value = _defaultNumChannels, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting, Description = "The number of input and output channels.", ItemSource = GenerateUIntCollection(1, 20) });
            args.NewProperties.Add(AddPluginProperty("numTaps", 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            args.NewProperties.Add(AddPluginProperty("isSample", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            // With "numChannels" at its default of 1, this sets _numTaps to 2 and _numChannels to
            // 1, giving "signalIn", "inLine1" and "outLine0".
            Configure(this, args);
        }

        public override string ComputeReference => "VoltageControlledDelayMultiTap";
        public override EShapeCategory ShapeCategory => EShapeCategory.NonProcessing;

        /// <summary>
        /// Reads the current "numChannels" property as the repetition count, or 0 while no such
        /// property exists.
        /// </summary>
        public override int RepCount => _pluginProperties.Any(t => t.Name == "numChannels") ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "numChannels")?.Value, CultureInfo.InvariantCulture) : 0;
        public override string Caption => "VCDMT";
        public override string UiReference => "DortaTor.DspManager.DiagramEditor.UI.PluginDiagramElementUi";
        public override string DefaultExpandedUiReference => string.Empty;
        public override string TreeHierarchy => "/Signal/Samples/Delay";
        public override string Documentation => @"<p><h2>Voltage Controlled Delay Multi-Tap (v1.0.0)</h2>
<p>
  The Voltage Controlled Delay Multi-Tap (VCDMT) module models multiple delay taps with their delays being voltage controlled by an input audio signal.
                    The delay of each tap can randomly vary within specified bounds. This overall delay (<em>overall_delay</em>) is controlled via input and delay
                    parameters (<em>min_delay</em> and <em>max_delay</em>) and feedback coefficients (<em>feedback1</em>, <em>feedback2</em>, <em>feedback3</em> and <em>feedback4</em>) via:
                    <em>overall_delay = ((simulation_rate / 1000) * (min_delay + max_delay + periodicity_shaper(input, fundamental_period)) / 2) + feedback_shaper(feedbacks)</em>,
                    where outputs of the periodicity_shaper block cycle with the fundamental_period, inputs of feedback_shaper block are the four feedback coefficients and
                    <em>simulation_rate</em> can be accessed through the GetSimulationRate function provided in SpeedOpt.h.
  
</p>
<p/>
";
        public override string Description => "The module VCDMT affects a number of delay taps which are controlled by input voltages.";

        /// <summary>
        /// Once any property in a list belongs to this module, every property in that list is
        /// forwarded, not only the owned ones.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
                foreach (PluginProperty plgProp in args.NewProperties)
                    NotifyPluginPropertyChanged(plgProp);

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
                foreach (PluginProperty plgProp in args.UpdatedProperties)
                    NotifyPluginPropertyChanged(plgProp);

            // Runs after all properties have been applied, so it sees the final state.
            ComputeAndTuneNotify();
        }

        public override void ClearProperties()
        {
            base.ClearProperties();
            // Pins are cleared together with the properties, so the next "numChannels" change
            // builds them again from zero.
            _pinDefinitions.Clear();
        }

        /// <summary>
        /// Reads the "numTaps" plugin property, not "maxDelay"; Single throws unless exactly one
        /// property has that name, compared case-insensitively.
        /// </summary>
        protected double MaxDelay => Convert.ToDouble(PluginProperties.ToList().Single(x => x.Name.Equals("numTaps", StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        /// <summary>
        /// Single throws if "isSample" is missing or duplicated.
        /// </summary>
        protected bool IsSample => Convert.ToBoolean(PluginProperties.ToList().Single(x => x.Name.Equals("isSample", StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);

        /// <summary>
        /// The "numChannels" match is a case-insensitive prefix test, but the other names must
        /// match exactly.
        /// </summary>
        private void NotifyPluginPropertyChanged(PluginProperty prop)
        {
            if (prop.Name.StartsWith("numChannels", StringComparison.InvariantCultureIgnoreCase))
            {
                // Both counts are taken from the same value; for example, 4 channels give 5 input
                // taps.
                _numTaps = Convert.ToUInt32(prop.Value, CultureInfo.InvariantCulture) + 1;
                _numChannels = Convert.ToUInt32(prop.Value, CultureInfo.InvariantCulture);
                PinChangedEventArgs newArgs = ComputePinChange();
                NotifyPinChange(newArgs);
            }
            else if (prop.Name == "numTaps" || prop.Name == "maxDelay" || prop.Name == "isSample")
            {
                (_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name) as NumericParameter).Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name) as NumericParameter).ModuleId = Uid;
            }
        }

        /// <summary>
        /// Builds one event that repositions kept pins, adds missing ones and deletes surplus ones.
        /// It counts existing inputs and outputs by IsTarget, spaces pins evenly down each side,
        /// and matches pins by their order in _pinDefinitions.
        /// </summary>
        private PinChangedEventArgs ComputePinChange()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();
            int inputs = 0;
            int outputs = 0;
            _pinDefinitions.ForEach(i => { if (i.IsTarget) inputs++; else outputs++; });
            // Even spacing: with 3 taps, inputY is 0.25, so inputs sit at 0.25, 0.5 and 0.75; with
            // 2 channels, outputs sit at about 0.333 and 0.667.
            double inputY = 1.0 / (_numTaps + 1);
            double outputY = 1.0 / (_numChannels + 1);
            int itter = -1;
            // Only pins that already exist and will be kept are repositioned; itter carries
            // forward so each pass finds the next target pin after the last one.
            for (int i = 0; i < Math.Min(_numTaps, inputs); i++)
            {
                for (int j = itter + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget) continue;
                    itter = j;
                    break;
                }
                _pinDefinitions[itter].RelativePosition = new Position(0, (i + 1) * inputY);
                args.UpdatedPins.Add(_pinDefinitions[itter]);
            }

            itter = -1;
            for (int i = 0; i < Math.Min(_numChannels, outputs); i++)
            {
                for (int j = itter + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget) continue;
                    itter = j;
                    break;
                }
                _pinDefinitions[itter].RelativePosition = new Position(1, (i + 1) * outputY);
                args.UpdatedPins.Add(_pinDefinitions[itter]);
            }

            // Adds pins from the current input count up to _numTaps. Starting empty with _numTaps
            // 3 gives signalIn (i = 0), then inLine1 with outLine0 and inLine2 with outLine1.
            for (int i = inputs; i < _numTaps; i++)
            {
                // Index 0 is the single complex signal input and has no output paired with it.
                if(i == 0)
                {
                    args.NewPins.Add(new PinDefinition { Name = "signalIn", PinType = EPinType.Analog, DataType = EDataType.Complex, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, (i + 1) * inputY), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                }
                else
                {
                    // Each further tap is a control input named by its tap index.
                    args.NewPins.Add(new PinDefinition { Name = "inLine" + i.ToString(CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, (i + 1) * inputY), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                    // Its output is numbered one lower and placed at slot i on the output side, so
                    // outputs fill 1 to _numChannels.
                    args.NewPins.Add(new PinDefinition { Name = "outLine" + (i - 1).ToString(CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Complex, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, i * outputY), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                }
            }

            // Surplus input pins are removed from the end: with 5 inputs and _numTaps 3, the two
            // last target pins are deleted.
            itter = _pinDefinitions.Count;
            for (int i = inputs; i > _numTaps; i--)
            {
                for (int j = itter - 1; j >= 0; j--)
                {
                    // Scans backward past output pins to find the previous input pin.
                    if (!_pinDefinitions[j].IsTarget) continue;
                    itter = j;
                    break;
                }
                args.DeletedPins.Add(_pinDefinitions[itter]);
            }

            // The scan restarts from the end for outputs and deletes the last non-target pins
            // until _numChannels remain.
            itter = _pinDefinitions.Count;
            for (int i = outputs; i > _numChannels; i--)
            {
                for (int j = itter - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget) continue;
                    itter = j;
                    break;
                }
                args.DeletedPins.Add(_pinDefinitions[itter]);
            }

            // Passes the pin changes back through Configure before the caller raises
            // NotifyPinChange with the same arguments.
            Configure(this, args);
            return args;
        }
    }
}
