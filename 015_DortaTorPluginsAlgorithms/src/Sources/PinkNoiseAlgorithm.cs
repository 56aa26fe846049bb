/*
 * Defines an abstract pink-noise source module that registers a "Level" parameter in two numeric
 * forms, one output pin and one "Level" user-setting property, and applies them through Configure
 * during construction. The Configure override lets the base class process each property change and
 * refreshes the abstract and module parameter lists from new and then updated properties. It
 * finishes with a single combined compute-and-tune notification.
 */
using Newtonsoft.Json;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources
{
    public abstract class PinkNoiseAlgorithm : BaseAlgorithm
    {
        public PinkNoiseAlgorithm()
        {
            // "Level" appears twice under one name. One copy uses flag true with arguments -120,
            // 20 and 0, the other flag false with arguments 0, 100 and 1, so the two copies carry
            // different numeric settings.
            AddNumericParam("Level", true, -120, 20, 0);
            AddNumericParam("Level", false, 0, 100, 1);

            // configure output pins
            var pinChange = new PinChangedEventArgs();

            // The output is source-only and enabled at relative position (1, 0.5). Its channel
            // name is obtained by registering a new AudioChannel, and its type is IChannel.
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

            // This goes through the pin-change overload, so the property override below is not
            // involved here.
            this.Configure(this, pinChange);

            // Configure apply button property:
            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(
                AddPluginProperty("Level", false,
                    EPluginPropertyType.PluginSpecific,
                    EPropertyUsage.UserSetting
                    )
            );
            // This dispatches to the override below, so construction already updates both lists
            // and sends the first notification.
            this.Configure(this, args);
        }

        public override string ComputeReference => nameof(ComputeReference);

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Pink Noise Algorithm";

        public override string Documentation => "Algorithms/Sources/Pink Noise/_Index.html";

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

        public override string TreeHierarchy => "Algorithms/Sources";

        public override string DefaultExpandedUiReference { get => string.Empty; }

        public override string Description => @"<div><p>This algorithm sets the level and output of the pink noise module.<p/>
<p>Aside the level, the pink noise parameter, which must be turned on to inject pink noise and turned off to disable it, it is also used with the output pin: once the pin is connected to a channel, this parameter is turned on; when the pin is disconnected, this parameter is turned off.</p>
<p>Important notice: The plugin model is comprised of three parts:</p>
<ul>
     <li><b>Plugin</b>: Which is the integrator logic to integrate the item into shell.</li>
     <li><b>Internal logic</b>: Which will get event information from plugin and apply logic to it.</li>
     <li><b>Algorithm</b>: Which will perform the algorithm.</li>
    </ul></div>";

        #region serialization

        /// <summary>
        /// Unlike OnOffSwitchAlgorithm, this class does not build ComputeEventArgs itself. It hands
        /// both notifications to ComputeAndTuneNotify after the lists are refreshed.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            //step 1) update:
            base.Configure(sender, args);

            //step 2) update internal params:
            UpdateAbstractParameters(args.NewProperties);
            UpdateModuleParameters(args.NewProperties);
            // Updated properties are processed after new ones, so their values are written last.
            UpdateAbstractParameters(args.UpdatedProperties);
            UpdateModuleParameters(args.UpdatedProperties);
            //step 3) notify that PARAMs and TUNEs have changed:
            this.ComputeAndTuneNotify();
        }

        #endregion
    }
}
