/*
 * Builds the Rotary Encoder GPIO conditioning block, which has a fixed set of four pins and a
 * group of tunable properties. The constructor registers two abstracted parameters and one module
 * parameter and configures the pins. It then passes the properties through Configure, which sends
 * each one to HandleProperties, stamps the block's Uid onto module parameters and calls
 * ComputeAndTuneNotify. HandleProperties copies only the minimum event interval and the
 * serial-port filter flag into their same-named parameters.
 */
namespace DortaTor.Plugins.Algorithms.GPIOConditioning
{
    using System;
    using System.Linq;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;

    public abstract class RotaryEncoder : BaseAlgorithm
    {
        public RotaryEncoder()
            : base()
        {
            // The range is 0 to 1000 ms with a default of 20. The name must match the string
            // HandleProperties searches for, because the lookup uses Single on the exact name.
            this.AddNumericParam("Min. Event Interval [ms]", true, 0d, 1000.00d, 20.0d);
            this.AddBooleanParam("Filter pulses on serial port", true, true);
            // This goes directly into _moduleParameters with value 20.0 and a target-defined data
            // format. Configure re-stamps its ModuleId on every call.
            this._moduleParameters.Add(new NumericParameter { Name = ComputeInfoParams.Size, Value = 20.0, ModuleId = this.Uid, DataFormat = EDataFormat.TargetDefined });
            // The pin layout does not depend on any property. Two inputs on the left edge and two
            // outputs on the right, at heights 0.35 and 0.7, are created once here, before the
            // properties are applied.
            PinChangedEventArgs pinChangedEventsArg = new PinChangedEventArgs();
            pinChangedEventsArg.NewPins.Add(this.InsertPin("Obey", true, new TypeDefinitions.Position(0, 0.35), EPinType.Analog, EDataType.Control));
            pinChangedEventsArg.NewPins.Add(this.InsertPin("Disobey", true, new TypeDefinitions.Position(0, 0.7), EPinType.Analog, EDataType.Control));
            pinChangedEventsArg.NewPins.Add(this.InsertPin("Left", false, new TypeDefinitions.Position(1, 0.35), EPinType.Analog, EDataType.Control));
            pinChangedEventsArg.NewPins.Add(this.InsertPin("Right", false, new TypeDefinitions.Position(1, 0.7), EPinType.Analog, EDataType.Control));
            this.Configure(this, pinChangedEventsArg);
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // HandleProperties converts the integer default 20 to 20.0 for the numeric parameter.
            args.NewProperties.Add(this.AddPluginProperty("Min. Event Interval [ms]", 20, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            args.NewProperties.Add(this.AddPluginProperty("Filter pulses on serial port", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            // This property and the four after it have no branch in HandleProperties, so
            // configuring them changes no parameter in this class.
            args.NewProperties.Add(this.AddPluginProperty("Max. number of pulses per revolution", 1000, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            args.NewProperties.Add(this.AddPluginProperty("Velocity threshold 1 [rad/s]", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            args.NewProperties.Add(this.AddPluginProperty("Velocity threshold 2 [rad/s]", 60, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            args.NewProperties.Add(this.AddPluginProperty("Velocity threshold -1 [rad/s]", -60, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            args.NewProperties.Add(this.AddPluginProperty("Baud rate on serial port", @"115200 baud (recommended)", EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            this.Configure(this, args);
        }

        public override string ComputeReference => "RotaryEncoderCmp";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Rotary Encoder";

        public override string UiReference => "RotaryEncoderUi";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "GPIO Conditioning\\Rotary Encoder";

        public override string Documentation => "<p>Rotary encoders measure the velocity and direction of an axis. This algorithm block conditions GPIO pulses of an inbuilt quadrature encoder with respect to dominant direction. It generates a 1/0 direction feature for \"left\"/\"right\" directions. For specific bi-directional events, usage must be composed with the  Rotary Event algorithm plugin.</p>" + "<p/>" + "<p>The RotaryEncoder algorithm evaluates a bias in GPIO edges and detects free-running mode. The Velocity threshold [rad/s] settings can be tuned to adjust the encoder's overall sensitivity. Filter GPIO minimum event interval time filters, sets minimum event-interval-time for cumulative count events. The counts can further be averaged to smooth noise. To get all the counts, disable the filter pulses on GPIO by unchecking the <b>Filter pulses on GPIO</b> checkbox.</p>" + "<p/>" + "<p>To filter all spurious GPIO pulses arriving on the serial port, enable <b>Filter pulses on serial port</b>. By default the plugin does nothing if the baud rate is set to 2400, 4800 and 9600 baud, to prevent bad communication quality. </p>" + "<p><a href=\"Help/webframe.html#utility_rotary_encoder.html\">[...]</a></p>";

        public override string Description => "Rotary Encoder";

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // As soon as any new property is owned by this block, the whole list is handed to
            // HandleProperties. The updated list is then treated the same way.
            if (args.NewProperties.Any(i => i.OwnerUid == this.Uid))
            {
                foreach (PluginProperty i in args.NewProperties)
                {
                    this.HandleProperties(i);
                }
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == this.Uid))
            {
                foreach (PluginProperty i in args.UpdatedProperties)
                {
                    this.HandleProperties(i);
                }
            }

            // Forward compile and tune parameters
            foreach (IParameter item in this._moduleParameters)
            {
                // Boolean, numeric and numeric-array parameters get this block's Uid; other
                // parameter types are skipped.
                if (item is BooleanParameter)
                {
                    (item as BooleanParameter).ModuleId = this.Uid;
                }
                else if (item is NumericParameter)
                {
                    (item as NumericParameter).ModuleId = this.Uid;
                }
                else if (item is NumericArrayParameter)
                {
                    (item as NumericArrayParameter).ModuleId = this.Uid;
                }
            }

            // This runs on every Configure call, including calls where neither list contained a
            // property of this block.
            this.ComputeAndTuneNotify();
        }

        private void HandleProperties(PluginProperty i)
        {
            // Each branch looks its parameter up twice by name. Single throws if the name is
            // absent or duplicated, and the as cast gives null for a parameter of another type.
            // Convert.ToBoolean with the current culture accepts true or the string "True", but a
            // string such as "yes" throws FormatException.
            if (i.Name == "Min. Event Interval [ms]")
            {
                (this._abstractedParameters.Single(t => t.Name == "Min. Event Interval [ms]") as NumericParameter).Value = Convert.ToDouble(i.Value, System.Globalization.CultureInfo.CurrentCulture);
                (this._abstractedParameters.Single(t => t.Name == "Min. Event Interval [ms]") as NumericParameter).ModuleId = this.Uid;
            }
            else if (i.Name == "Filter pulses on serial port")
            {
                (this._abstractedParameters.Single(t => t.Name == "Filter pulses on serial port") as BooleanParameter).Value = Convert.ToBoolean(i.Value, System.Globalization.CultureInfo.CurrentCulture);
                (this._abstractedParameters.Single(t => t.Name == "Filter pulses on serial port") as BooleanParameter).ModuleId = this.Uid;
            }
        }
    }
}
