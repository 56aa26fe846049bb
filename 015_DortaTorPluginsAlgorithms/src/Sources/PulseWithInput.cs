/*
 * Defines an abstract pulse source module with two control inputs and one output, gated by a
 * "Module Enable" switch. The constructor adds the switch as a boolean parameter and as a numeric
 * module parameter with value 1, and sends the matching user-setting property through Configure
 * before it adds the pins. Instead of updating parameters in bulk, the Configure override passes
 * each property to CorrectProperty once any property in that list belongs to this module.
 * CorrectProperty turns the incoming value into a boolean and stamps this module's Uid on both
 * copies of the switch. One compute-and-tune notification follows.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources
{
    public abstract class PulseWithInput : BaseAlgorithm
    {
        #region constructors

        public PulseWithInput()
        {
            //Add the paramaters:
            AddBooleanParam("Module Enable", true, false);

            // This entry is added directly rather than through AddNumericParam. Its Value of 1 is
            // never changed in this class, because CorrectProperty only rewrites its ModuleId.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "Module Enable",
                Value = 1,
                ModuleId = this.Uid,
            });

            //Add the property:
            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(AddPluginProperty("Module Enable", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // The property is applied, and its notification raised, before the pins below are
            // configured.
            this.Configure(this, args);


            var pinChange = new PinChangedEventArgs();

            // configure input pins
            pinChange.NewPins.Add(InsertPin("INP", true, new DortaTor.TypeDefinitions.Position(0, 0.35), EPinType.Analog, EDataType.Control));
            // Both inputs sit on the left edge (x = 0) at heights 0.35 and 0.7 and pass flag true,
            // while the output passes false at (1, 0.5).
            pinChange.NewPins.Add(InsertPin("IN2", true, new DortaTor.TypeDefinitions.Position(0, 0.7), EPinType.Analog, EDataType.Control));

            // configure output pins
            pinChange.NewPins.Add(InsertPin("OUT", false, new DortaTor.TypeDefinitions.Position(1, 0.5), EPinType.Analog, EDataType.Control));

            this.Configure(this, pinChange);
        }

        #endregion

        #region properties
        public override string ComputeReference => nameof(ComputeReference);

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Pulse with Input Algorithm";

        public override string UiReference => @"
        <template>
            <div class=""editor-container"">
                <button class=""btn"" @click=""onChildButtonApply"">{{ Button }}</button>
                <data-table :items=""PluginConfigurationParams"" title=""Connections Config""
                v-on:valueChanged=""onChildTableValueChanged""></data-table>
            </div>
        </template>";

        public override string DefaultExpandedUiReference { get => string.Empty; }

        public override string TreeHierarchy => "Algorithms/Sources";

        public override string Documentation => @"Algorithms/Sources/Pulse with Input/_Index.html";

        public override string Description => @"<div><p>This module outputs a pulse on every high going edge of the logical sum of the inputs.</br>
<p>Important notice: The plugin model is comprised of three parts:</p>
<ul>
     <li><b>Plugin</b>: Which is the integrator logic to integrate the item into shell.</li>
     <li><b>Internal logic</b>: Which will get event information from plugin and apply logic to it.</li>
     <li><b>Algorithm</b>: Which will perform the algorithm.</li>
    </ul></div>";
        #endregion

        #region serialization

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            //step 1) update:
            base.Configure(sender, args);

            //note: When it is a plugin property, then the data form UI came as formatted object (aka string)
            // after this the runtime automatically convert the data type even before we take it (plugin side).
            // make the logic layer simple we convert it again
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var i in args.NewProperties)
                {
                    // Once any new property belongs to this module, every new property in the list
                    // is passed on, and CorrectProperty filters by name alone.
                    CorrectProperty(i);
                }
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var i in args.UpdatedProperties)
                {
                    // Updated properties get the same ownership check after the new ones, so their
                    // converted value is written last.
                    CorrectProperty(i);
                }
            }
            // Notification runs even when no property belonged to this module.
            this.ComputeAndTuneNotify();
        }

        /// <summary>
        /// Single throws InvalidOperationException if zero or several parameters share the name,
        /// and the casts fail if the entries are not of the expected types. Convert.ToBoolean maps
        /// "True" or "false" strings as written, maps numbers 0 to false and 1 to true, and throws
        /// FormatException on a string such as "1".
        /// </summary>
        private void CorrectProperty(PluginProperty i)
        {
            // Only the switch is handled, and any other property name passes through unchanged.
            if (i.Name == "Module Enable")
            {
                ((BooleanParameter)_abstractedParameters.Single(t => t.Name == i.Name)).Value =
                    Convert.ToBoolean(i.Value);
                ((BooleanParameter)_abstractedParameters.Single(t => t.Name == i.Name)).ModuleId = this.Uid;


                ((NumericParameter)_moduleParameters.Single(t => t.Name == "Module Enable")).ModuleId = this.Uid;
            }
        }
        #endregion
    }
}
