/*
 * Defines an abstract processing block with one input and one output, driven by a single decayTime
 * value. The constructor registers decayTime as an abstracted parameter and as a module parameter,
 * then adds a from_tag user property and passes it through Configure. In Configure, each new or
 * updated from_tag copies its value into the abstracted decayTime and stamps both decayTime
 * parameters with this instance's Uid. The two pins are applied afterwards in a second, separate
 * Configure call.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    public abstract class OneShotFall : BaseAlgorithm
    {
        public OneShotFall()
        {
            // Registered before the first Configure call, because the from_tag handler looks
            // decayTime up in _abstractedParameters.
            this.AddNumericParam("decayTime", true, 0, 30, 0.0);

            // The module copy starts at 1.0 and is written at offset 0 in extended-precision
            // format. Later from_tag updates refresh only its ModuleId, never its Value.
            _moduleParameters.Add(
                new NumericParameter
                {
                    Name = "decayTime",
                    Value = 1.0,
                    ModuleId = Uid,
                    Offset = 0,
                    Mode = EPackageMode.MemWrite,
                    DataFormat = EDataFormat.ExtendedPrecisionFloat,
                    Group = "Parameters"
                });

            var m_pluginArgs = new PluginPropertyChangedEventArgs();
            m_pluginArgs.NewProperties.Add(
                this.AddPluginProperty("from_tag", 0, EPluginPropertyType.PluginSpecific, 
                                       EPropertyUsage.UserSetting));

            // The property event comes first, so the override below handles from_tag and calls
            // ComputeAndTuneNotify before any pin exists.
            Configure(this, m_pluginArgs);

            var pinChanged = new PinChangedEventArgs();
            // Input is centred on the left edge and Output on the right. Output carries Logic
            // data, while Input carries Control.
            pinChanged.NewPins.Add(new PinDefinition()
            {
                Name = "Input",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            pinChanged.NewPins.Add(new PinDefinition()
            {
                Name = "Output",
                PinType = EPinType.Analog,
                DataType = EDataType.Logic,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // The pin change set goes through the pin overload of Configure, not through the
            // override below.
            Configure(this, pinChanged);
        }

        public override string ComputeReference => "r2v";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override string Caption => "One-shot Fall";
        public override string UiReference => "IrOr_N4";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "ae9";

        public override string Documentation => "src/plugins/Algorithms/ArithmeticAndLogic/OneShotFall/OneShotFall.cs"; 

        public override string Description =>
@"One-shot Fall is deprecated and this documentation is not supported. Use this algorithm
with caution as there is currently no support for updating this algorithm.

Pass the control signal through the 'ControlInput' pin, and pass the signal to be controlled
through the 'SignalInput'. The 'ControlSignalNot' pin sends a signal which has opposite characteristic
of the 'ControlInput.' For example, if the control signal has low value, the 'ControlSignalNot' pin
will have high value.";

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // No owner filter is applied here: every new and every updated property passes to the
            // handler, which ignores any name other than from_tag.
            foreach (var i in args.NewProperties)
            {
                OneShotFall_UpdateGUIProperties(i);
            }

            foreach (var i in args.UpdatedProperties)
            {
                OneShotFall_UpdateGUIProperties(i);
            }

            // Runs after every property event, even when nothing matched.
            ComputeAndTuneNotify();
        }
    
        /// <summary>
        /// Updates the parameters. This is dedicated to the decayTime
        /// property used on the MC.
        /// </summary>
        private void OneShotFall_UpdateGUIProperties(PluginProperty i)
        {
            // A from_tag of 0 becomes a decayTime of 0.0, parsed with the current culture.
            // SingleOrDefault returns null when no decayTime parameter exists, and the member
            // access then throws, so both parameters must be registered before this runs.
            // SingleOrDefault also throws if more than one parameter has that name.
            if (i.Name == ("from_tag"))
            {
                (_abstractedParameters.SingleOrDefault(t => t.Name == "decayTime") as
                    NumericParameter).Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.SingleOrDefault(t => t.Name == "decayTime") as
                    NumericParameter).ModuleId = Uid;
                (_moduleParameters.SingleOrDefault(t => t.Name == "decayTime") as
                    NumericParameter).ModuleId = Uid;
            }
        }
    }
}
