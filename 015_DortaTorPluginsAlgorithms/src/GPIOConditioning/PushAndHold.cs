/*
 * Builds the Push-and-Hold GPIO conditioning block, whose ports depend on a Mode property with
 * three variants. The constructor registers numeric parameters and tunable properties, then passes
 * the properties through Configure. Configure sends each property to HandleProperties, stamps the
 * block's Uid onto its module parameters and calls ComputeAndTuneNotify. HandleProperties copies
 * numeric values into the abstracted parameters with the same names. A Mode value deletes every
 * current pin and inserts a new pin set for the chosen variant.
 */
namespace DortaTor.Plugins.Algorithms.GPIOConditioning
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;

    public abstract class PushAndHold : BaseAlgorithm
    {
        /// <summary>
        /// The order of the three mode captions matters. HandleProperties compares the Mode value
        /// against index 0, 1 and 2, and the constructor uses index 0 as the default, so reordering
        /// or renaming entries changes which pin layout a stored value selects.
        /// </summary>
        private readonly Collection<string> modes = new Collection<string> { "N.O. Switch", "2 Variants: N.O./N.C.", "3 Variants: N.O./N.C." };

        public PushAndHold()
            : base()
        {
            // HandleProperties later finds these parameters by exact name in
            // _abstractedParameters, so the name strings here and there must stay identical.
            this.AddNumericParam("Hold time [ms]", true, 0, 10000, 500);
            this.AddNumericParam("Holddown Released Delay [ms]", true, 0, 10000, 250);
            this.AddNumericParam("Audio sample rate", true, 1, 1000000, 48000);
            // Size and BufferSizeInMs go straight into _moduleParameters with value 0 and a
            // target-defined data format. Configure re-stamps their ModuleId with this block's Uid
            // on every call.
            this._moduleParameters.Add(new NumericParameter { Name = ComputeInfoParams.Size, Value = 0, ModuleId = this.Uid, DataFormat = EDataFormat.TargetDefined });
            this._moduleParameters.Add(new NumericParameter { Name = ComputeInfoParams.BufferSizeInMs, Value = 0, ModuleId = this.Uid, DataFormat = EDataFormat.TargetDefined });
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // The Mode property is built directly, with its choices as ItemSource and the first
            // mode as its value. When HandleProperties receives it, it produces the one-input,
            // one-output layout.
            args.NewProperties.Add(new PluginProperty { Name = "Mode", Value = this.modes.ElementAt(0), PropertyUsage = EPropertyUsage.Tune, PropertyType = EPluginPropertyType.PluginSpecific, ItemSource = this.modes.ToList<object>(), Description = "Push with one switch, two switches with one either having N.C. or N.O. or three switches with one N.C. and one N.O. switch"});
            args.NewProperties.Add(this.AddPluginProperty("Hold time [ms]", 500, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            args.NewProperties.Add(this.AddPluginProperty("Holddown Released Delay [ms]", 250, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            // Running the initial properties through Configure applies their defaults to the
            // parameters and, through the Mode entry, creates the first pins.
            this.Configure(this, args);
        }

        public override string ComputeReference => "PushAndHoldCmp";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Push-and-Hold";

        public override string UiReference => "PushAndHoldUi";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "GPIO Conditioning\\Push-and-Hold";

        public override string Documentation => "<p>The Push-and-Hold block processes up to three digital input lines and determines whether one of them has been held, for at least the defined <b>Hold time</b>.</p>" + "<p>The Push-and-Hold block has an individually defined number of inputs and outputs.</p>" + "<p>The different modes define the allocated ports:</p>" + "<table border=\"1\" style=\"width:550\">" + "<tr><td style=\"width:150\"><b>N.O. Switch:</b></td><td style=\"width:150\"><b>Up Switch:</b></td><td style=\"width:200\"><b>Down Switch:</b></td><td style=\"width:50\"><b>up() / down()</b></td></tr>" + "<tr><td style=\"width:150\">Query line</td><td style=\"width:150\">N.O.</td><td style=\"width:200\">N.O.</td><td style=\"width:50\">Up/ Down</td></tr>" + "<tr><td style=\"width:150\">Response line</td><td style=\"width:150\">Up Event</td><td style=\"width:200\">Down Event</td><td style=\"width:50\"/></tr></table>" + "<br></br>" + "<table border=\"1\" style=\"width:550\">" + "<tr><td style=\"width:150\"><b>2-Switches, N.C./N.O.:</b></td><td style=\"width:150\"><b>Up Switch:</b></td><td style=\"width:200\"><b>Down Switch:</b></td><td style=\"width:50\"><b>up() / down()</b></td></tr>" + "<tr><td >Query up line</td><td >N.O.</td><td >N.C.</td><td style=\"width:50\">Up</td></tr>" + "<tr><td >Query down line</td><td>N.C.</td><td>N.O.</td><td style=\"width:50\">Down</td></tr>" + "<tr><td >Response line</td><td>Up Event</td><td>Down Event</td><td style=\"width:50\"/></tr></table>" + "<br></br>" + "<table border=\"1\" style=\"width:550\">" + "<tr><td style=\"width:150\"><b>3-Switches, N.C./N.O.:</b></td><td style=\"width:150\"><b>Up Switch:</b></td><td style=\"width:200\"><b>Down Switch:</b></td><td style=\"width:50\"><b>up() / down()</b></td></tr>" + "<tr><td>Query up line</td><td> N.O.</td><td>N.C.</td><td >Up</td></tr>" + "<tr><td >Query down line</td><td >N.C.</td><td>N.O.</td><td >Down</td></tr>" + "<tr><td >Response up line</td><td>Up Event</td><td>Down Event</td><td ></td></tr> "+ "<tr><td >Response down line</td><td ></td><td ></td><td ></td></tr></table>" + "</table>" + "<p><b>Note:</b></p>" + "<p>Change the model 'Mode' to add additional switch(es)</p>" + "<p><a href=\"Help/webframe.html#utility_push-and-hold.html\">[...]</a></p>";

        public override string Description => "The Push-and-Hold block processes up to three digital input lines and determines whether one of them has been held, for at least the defined Hold time. \n" + "The Push-and-Hold block has an individually defined number of inputs and outputs.";

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The check only asks whether any new property belongs to this block. Once one does,
            // every property in the list goes to HandleProperties, whatever its owner. The updated
            // list below is handled the same way, after the new one.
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
                // Only boolean, numeric and numeric-array parameters get the ModuleId; any other
                // IParameter type is left as it is.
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

            // This runs on every Configure call, even when neither list held a property of this
            // block.
            this.ComputeAndTuneNotify();
        }

        private void HandleProperties(PluginProperty i)
        {
            // The three numeric names share one path, with the value converted using the current
            // culture. For example, a hold time of 500 sets the parameter to 500.0. Single throws
            // if the name is missing from _abstractedParameters or appears there twice, and the as
            // cast yields null for a parameter of another type.
            if (i.Name == "Hold time [ms]" || i.Name == "Holddown Released Delay [ms]" || i.Name == "Audio sample rate")
            {
                (this._abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).Value = Convert.ToDouble(i.Value, System.Globalization.CultureInfo.CurrentCulture);
                (this._abstractedParameters.Single(t => t.Name == i.Name) as NumericParameter).ModuleId = this.Uid;
            }
            else if (i.Name == "Mode")
            {
                string s = i.Value.ToString();
                // Every existing pin is queued for deletion before any new pin is created, so a
                // mode change rebuilds the layout instead of adding to it.
                PinChangedEventArgs args = new PinChangedEventArgs();
                foreach (PinDefinition pin in this._pinDefinitions)
                {
                    args.DeletedPins.Add(pin);
                }

                // Disconnect then notify change
                this.Configure(this, args);
                this.NotifyPinChange(args);

                // Inputs sit at x 0 and outputs at x 1. In the second mode, In1 and Out1 share
                // height 0.35, and In2 and Out2 share 0.7. The third mode keeps those inputs but
                // spreads three outputs at 0.25, 0.5 and 0.75. A value matching none of the three
                // captions adds no pins.
                PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
                if (s == this.modes.ElementAt(0))
                {
                    pinChangedEventArgs.NewPins.Add(this.InsertPin("In1", true, new TypeDefinitions.Position(0, 0.5), EPinType.Analog, EDataType.Control));
                    pinChangedEventArgs.NewPins.Add(this.InsertPin("Out1", false, new TypeDefinitions.Position(1, 0.5), EPinType.Analog, EDataType.Control));
                }
                else if (s == this.modes.ElementAt(1))
                {
                    pinChangedEventArgs.NewPins.Add(this.InsertPin("In1", true, new TypeDefinitions.Position(0, 0.35), EPinType.Analog, EDataType.Control));
                    pinChangedEventArgs.NewPins.Add(this.InsertPin("In2", true, new TypeDefinitions.Position(0, 0.7), EPinType.Analog, EDataType.Control));
                    pinChangedEventArgs.NewPins.Add(this.InsertPin("Out1", false, new TypeDefinitions.Position(1, 0.35), EPinType.Analog, EDataType.Control));
                    pinChangedEventArgs.NewPins.Add(this.InsertPin("Out2", false, new TypeDefinitions.Position(1, 0.7), EPinType.Analog, EDataType.Control));
                }
                else if (s == this.modes.ElementAt(2))
                {
                    pinChangedEventArgs.NewPins.Add(this.InsertPin("In1", true, new TypeDefinitions.Position(0, 0.35), EPinType.Analog, EDataType.Control));
                    pinChangedEventArgs.NewPins.Add(this.InsertPin("In2", true, new TypeDefinitions.Position(0, 0.7), EPinType.Analog, EDataType.Control));
                    pinChangedEventArgs.NewPins.Add(this.InsertPin("Out1", false, new TypeDefinitions.Position(1, 0.25), EPinType.Analog, EDataType.Control));
                    pinChangedEventArgs.NewPins.Add(this.InsertPin("Out2", false, new TypeDefinitions.Position(1, 0.5), EPinType.Analog, EDataType.Control));
                    pinChangedEventArgs.NewPins.Add(this.InsertPin("Out3", false, new TypeDefinitions.Position(1, 0.75), EPinType.Analog, EDataType.Control));
                }

                // The new pins are configured and then announced, in the same order as the
                // deletion step above.
                this.Configure(this, pinChangedEventArgs);
                this.NotifyPinChange(pinChangedEventArgs);
            }
        }
    }
}
