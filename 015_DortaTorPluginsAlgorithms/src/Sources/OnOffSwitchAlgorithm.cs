/*
 * Defines an abstract source module that registers a "Module Enable" switch, one output pin and
 * one user-setting property, and applies each of them through Configure while it is being
 * constructed. Property changes go through the Configure override. It lets the base class handle
 * the change first, then refreshes the abstract and module parameter lists from new properties and
 * then from updated ones. Last, it raises a compute event followed by a tune event.
 */
using Newtonsoft.Json;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources
{
    [ModuleIdAttribute("A05001")]
    public abstract class OnOffSwitchAlgorithm : BaseAlgorithm
    {
        public OnOffSwitchAlgorithm()
        {
            // The same name is registered twice: as a boolean with flag true, and as a numeric
            // value with arguments 0, 1 and 0 and flag false. Configure later reports the two
            // lists that hold these copies.
            AddBooleanParam("Module Enable", true, false);
            AddNumericParam("Module Enable", false, 0, 1, 0);
            
            // configure output pins
            var pinChange = new PinChangedEventArgs();
            
            // The only pin is source-only and enabled and sits at relative position (1, 0.5). Its
            // channel name comes from registering a new AudioChannel, and its declared type is the
            // IChannel interface.
            pinChange.NewPins.Add(new PinDefinition
            {
                Name = "OUT",                        
                PinType = EPinType.Analog,                  
                DataType = EDataType.Control,               
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
            });

            // This uses the pin-change overload of Configure, not the property overload overridden
            // below.
            this.Configure(this, pinChange);

            // Configure apply button property:
            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(
                AddPluginProperty("Module Enable", false,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.UserSetting
                    )
            );
            // This dispatches to the override below, so constructing the object already refreshes
            // both parameter lists and raises one compute event and one tune event.
            this.Configure(this, args);
        }

        /// <summary>
        /// nameof yields the literal string "ComputeReference", which Configure places in
        /// ComputeEventArgs.
        /// </summary>
        public override string ComputeReference => nameof(ComputeReference);

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "On-Off Switch Algorithm";

        public override string TreeHierarchy => "Algorithms/Sources";

        public override string Documentation => "Algorithms/Sources/On-Off Switch/_Index.html";

        public override string UiReference => @"
        <template>
            <div class=""editor-container"">
                <button class=""btn"" @click=""onChildButtonApply"">{{ Button }}</button>
                <data-table :items=""AbstractParams"" title=""Parameters""
                v-on:valueChanged=""onChildTableValueChanged""></data-table>
                <data-table :items=""PluginConfigurationParams"" title=""Connections Config""
                v-on:valueChanged=""onChildTableValueChanged""></data-table>
            </div>
        </template>";

        public override string DefaultExpandedUiReference { get => string.Empty; }

        public override string Description => @"<div>"
                + "<p>This algorithm connects a big red button to an algorithm's input, or to an actual output.<br/>"
                + "The button can be pressed by sending a <b>Module Enable</b> parameter to the algorithms, "
                + "which get indents. When the module is attached to the endpoint, pressing the button "
                + "gets translated in an actual MIC on/off.</p>"
                + "<p>Note that the module poduces a value of 1, regardless of the button state,;"
                + "it is the <b>Module Enable</b> parameter that is actually turned on or off.</p>"
                + "</div>";

        #region serialization

        /// <summary>
        /// The order matters: the base class sees the change first, the parameter lists are updated
        /// next, and listeners are notified last, so both events carry the values refreshed in this
        /// call.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            //step 1) update:
            base.Configure(sender, args);

            //step 2) update internal params:
            UpdateAbstractParameters(args.NewProperties);
            UpdateModuleParameters(args.NewProperties);
            // Updated properties are applied after the new ones, so their values are the last ones
            // written.
            UpdateAbstractParameters(args.UpdatedProperties);
            UpdateModuleParameters(args.UpdatedProperties);

            //step 3) notify that PARAMs and TUNEs have changed:
            var c = new ComputeEventArgs(_abstractedParameters, _moduleParameters, this.ComputeReference);
            this.NotifyComputeEvent(c);
            // The tune event carries only the module parameters. The compute event above carries
            // both lists and the compute reference.
            this.NotifyTuneEvent(_moduleParameters);
        }

        #endregion
    }
}
