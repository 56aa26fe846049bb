/*
 * Defines an abstract gain algorithm plugin with a total gain, a channel count, left/right and
 * front/rear selections, center and surround levels, and two six-entry gain arrays. The
 * constructor registers these as abstracted parameters and adds a one-value "Gain" module
 * parameter. It then passes a target pin and a source pin, followed by a default set of plugin
 * properties, through the two Configure overloads, so the defaults take the same path as later
 * edits. Configure sends a "Channels" property to UpdateChannels and NotifyPinChange and every
 * other property to UpdateParameters, which copies the value into the abstracted parameter of the
 * same name. RepCount reads the "Channels" plugin property back as the loop repetition count.
 */
namespace DortaTor.Plugins.Algorithms.Gain
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using TypeDefinitions;
    using TypeDefinitions.Events;
    using TypeDefinitions.Parameters;
    using TypeDefinitions.Plugins;

    /// <summary>
    /// SurroundSoundVolumeControl BaseAlgorithm
    /// </summary>
    public abstract class SurroundSoundVolumeControl : BaseAlgorithm
    {
        /// <summary>
        /// Starts at 1 to match the "Channels" parameter default and the initial property value;
        /// Configure overwrites it whenever a "Channels" property arrives.
        /// </summary>
        private int _channelsCount = 1;
        /// <summary>
        /// Entry 0 is the default selection; UpdateParameters puts any incoming value that is not
        /// exactly entry 0 onto entry 1.
        /// </summary>
        private Collection<string> _leftRightList = new Collection<string>(){"Left", "Right"};
        /// <summary>
        /// Handled the same way as the left/right list: entry 0 is the default and any other value
        /// selects entry 1.
        /// </summary>
        private Collection<string> _frontRearList = new Collection<string>(){"Front", "Rear"};
        /// <summary>
        /// Six-entry default, passed to the "Center or Surround" array parameter and copied with
        /// ToList into the matching property.
        /// </summary>
        private List<double> _centerSurroundGains = new List<double>{0, 0, 0, 0, 0, 0};
        /// <summary>
        /// Six 1.25 defaults for the "Level Trim" array, passed to the parameter and copied into
        /// the property the same way.
        /// </summary>
        private List<double> _levelTrimGains = new List<double>{1.25, 1.25, 1.25, 1.25, 1.25, 1.25};

        /// <summary>
        /// Initializes a new instance of the <see cref="SurroundSoundVolumeControl"/> class.
        /// </summary>
        public SurroundSoundVolumeControl()
        {
            // The names registered here must match the property names exactly, because Configure
            // and UpdateParameters look parameters up with Single by name, which throws when no
            // entry or more than one entry matches.
            this.AddNumericParam("Total Gain", true, -200, 200, 0);
            // This is the parameter that Configure updates whenever a "Channels" property is
            // handled.
            this.AddNumericParam("Channels", true, 1, 20, 1);
            // The initial selection holds only the first list entry, "Left".
            this.AddListParam("Left/Right", true, this._leftRightList, new List<string>() { this._leftRightList.ElementAt(0) });
            this.AddListParam("Front/Rear", true, this._frontRearList, new List<string>() { this._frontRearList.ElementAt(0) });
            // "Center" and "Surround" both take a -50 to 50 range with 0 as the third value;
            // UpdateParameters writes incoming values as doubles.
            this.AddNumericParam("Center", true, -50, 50, 0);
            this.AddNumericParam("Surround", true, -50, 50, 0);
            // Both array parameters receive the field lists themselves, while the properties below
            // receive copies.
            this.AddNumericArrayParam("Center or Surround", true, this._centerSurroundGains);
            this.AddNumericArrayParam("Level Trim", true, this._levelTrimGains);

            // Adding Gain parameter
            this._moduleParameters.Add(new NumericArrayParameter()
            {
                Name = "Gain",
                Values = { 0 },
                ModuleId = this.Uid,
                Offset = 0x0000,
                Mode = TypeDefinitions.Package.EPackageMode.MemWrite,
                Group = "Module Properties"
            });

                             // Adding above pins
                            var diagramPlugin = new PinChangedEventArgs();
                            // The target pin sits at relative position (0, 0.5) and the source pin
                            // at (1, 0.5); both use the channel name registered for an
                            // AudioChannel.
                            diagramPlugin.NewPins.Add(
                                new PinDefinition()
                                 {
                                     Name = "Target",
                                     PinType = EPinType.Analog,
                                     DataType = EDataType.Control,
                                     IsTarget = true,
                                     IsSource = false,
                                     IsEnabled = true,
                                     RelativePosition = new Position(0, 0.5),
                                     ChannelName = PluginHelper.RegisterName(new DortaTor.Plugins.Channels.AudioChannel()),
                                     type = typeof(IChannel)
                                 });

            // Source counterpart of the target pin, marked IsSource and not IsTarget.
            diagramPlugin.NewPins.Add(
                new PinDefinition()
                 {
                     Name = "Source",
                     PinType = EPinType.Analog,
                     DataType = EDataType.Control,
                     IsTarget = false,
                     IsSource = true,
                     IsEnabled = true,
                     RelativePosition = new Position(1, 0.5),
                     ChannelName = PluginHelper.RegisterName(new DortaTor.Plugins.Channels.AudioChannel()),
                     type = typeof(IChannel)
                 });

            // Sends the two new pins through the pin-change overload of Configure before any
            // properties are configured.
            this.Configure(this, diagramPlugin);

            // The default property set; passing it to Configure at the end of the constructor runs
            // each entry through the same handling as a user edit.
            var pluginPropertyChanged = new PluginPropertyChangedEventArgs();
            pluginPropertyChanged.NewProperties.Add(new PluginProperty()
            {
                Name = "Channels",
                Value = this._channelsCount,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                Description = "The number of audio channels",
                ItemSource = GenerateUIntCollection(1, 6),
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // Through UpdateParameters this -32 overwrites the 0 given when the "Total Gain"
            // parameter was added.
            pluginPropertyChanged.NewProperties.Add(new PluginProperty() { Name = "Total Gain", Value = -32, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            pluginPropertyChanged.NewProperties.Add(new PluginProperty() { Name = "Left/Right", Value = this._leftRightList.ElementAt(0), OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            pluginPropertyChanged.NewProperties.Add(new PluginProperty() { Name = "Front/Rear", Value = this._frontRearList.ElementAt(0), OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            // No branch in Configure or UpdateParameters matches "Linkage" or "RearOffset", so
            // these two properties only reach base.Configure.
            pluginPropertyChanged.NewProperties.Add(new PluginProperty() { Name = "Linkage", Value = 5, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            pluginPropertyChanged.NewProperties.Add(new PluginProperty() { Name = "RearOffset", Value = 5, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            pluginPropertyChanged.NewProperties.Add(new PluginProperty() { Name = "Center", Value = 0, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            pluginPropertyChanged.NewProperties.Add(new PluginProperty() { Name = "Surround", Value = 0, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            // ToList gives the property its own list, so the property value and the field are
            // different list instances.
            pluginPropertyChanged.NewProperties.Add(new PluginProperty() { Name = "Center or Surround", Value = this._centerSurroundGains.ToList(), OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            pluginPropertyChanged.NewProperties.Add(new PluginProperty() { Name = "Level Trim", Value = this._levelTrimGains.ToList(), OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });

            // Handling the "Channels" entry here calls UpdateChannels with a count of 1 during
            // construction.
            this.Configure(this, pluginPropertyChanged);
        }

        /// <summary>
        /// Gets the compute reference.
        /// </summary>
        /// <value>The compute reference.</value>
        public override string ComputeReference => "gain_algorithm_surround_sound_volume_control";

        /// <inheritdoc />
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Gets the repetition count of the SPORT loop. Zero indicates auto-calculation.
        /// </summary>
        public override int RepCount =>
             !this._pluginProperties.Any(t => t.Name == "Channels")
                ? 0
                : Convert.ToInt32(
                     this._pluginProperties.FirstOrDefault(t => t.Name == "Channels").Value,
                     CultureInfo.InvariantCulture);

        /// <summary>
        /// Gets the caption.
        /// </summary>
        public override string Caption => "Surround Sound Volume Control";

        /// <summary>
        /// Gets the UI reference.
        /// </summary>
        /// <value>The UI reference.</value>
        public override string UiReference => "DortaTor.Plugins.Algorithms.Gain.SurroundSoundVolumeControl.SurroundSoundVolumeControlUserInterface";

        /// <summary>
        /// Gets the expanded UI reference.
        /// </summary>
        /// <value>The expanded UI reference.</value>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Gets the documentation.
        /// </summary>
        /// <value>The documentation.</value>
        public override string Documentation => string.Empty;

        /// <summary>
        /// Gets the tree hierarchy.
        /// </summary>
        public override string TreeHierarchy => "Algorithms|Gain";

        /// <summary>
        /// Gets the description.
        /// </summary>
        public override string Description => string.Empty;

        /// <summary>
        /// Configures this instance.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="TypeDefinitions.Events.PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base implementation runs before any of this class's own handling of the
            // properties.
            base.Configure(sender, args);

            // The check only asks whether any entry belongs to this instance; once one does, the
            // loop handles every entry in the list, including entries with another OwnerUid.
            if (args.NewProperties.Any(i => i.OwnerUid == this.Uid))
            {
                foreach (var i in args.NewProperties)
                {
                    if (i.Name == "Channels")
                    {
                        // Parsed with the current culture, while RepCount uses the invariant
                        // culture; for example, a value of 6 sets the count to 6 and passes 6u to
                        // UpdateChannels.
                        this._channelsCount = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                        // A negative count would make Convert.ToUInt32 throw an OverflowException
                        // before any pin change happens.
                        var messages1 = this.UpdateChannels(args, Convert.ToUInt32(this._channelsCount), true, true);
                        // Pin messages are sent before the "Channels" parameter value is written.
                        this.NotifyPinChange(messages1);
                        (this._abstractedParameters.Single((t) => t.Name == i.Name) as NumericParameter).Value = this._channelsCount;
                        (this._abstractedParameters.Single((t) => t.Name == i.Name) as NumericParameter).ModuleId = this.Uid;
                    }
                    else
                    {
                        // UpdateParameters ignores names that match none of its branches.
                        this.UpdateParameters(i);
                    }
                }
            }

            // Updated properties go through the same two paths as new properties, so one event may
            // contain both lists.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == this.Uid))
            {
                foreach (var i in args.UpdatedProperties)
                {
                    if (i.Name == "Channels")
                    {
                        // Same conversion and culture as the new-property path.
                        this._channelsCount = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                        // UpdateChannels is given the whole args, not only this entry.
                        var messages = this.UpdateChannels(args, Convert.ToUInt32(this._channelsCount), true, true);
                        // Notifies the pin changes computed for the updated count.
                        this.NotifyPinChange(messages);
                        (this._abstractedParameters.Single((t) => t.Name == i.Name) as NumericParameter).Value = this._channelsCount;
                        (this._abstractedParameters.Single((t) => t.Name == i.Name) as NumericParameter).ModuleId = this.Uid;
                    }
                    else
                    {
                        // Every updated property other than "Channels" goes to UpdateParameters.
                        this.UpdateParameters(i);
                    }
                }
            }

            // Runs on every Configure call, even when no property belongs to this instance, so
            // module parameters keep this instance's Uid.
            foreach (var parameter in this._moduleParameters)
            {
                // Only numeric and numeric-array module parameters get the Uid; parameters of
                // other types are left as they are.
                if (parameter is NumericParameter)
                {
                    (parameter as NumericParameter).ModuleId = this.Uid;
                }
                else if (parameter is NumericArrayParameter)
                {
                    (parameter as NumericArrayParameter).ModuleId = this.Uid;
                }
            }

            // Runs once, after all property lists and module parameters have been handled.
            this.ComputeAndTuneNotify();
        }

        /// <summary>
        /// Copies one property value into the abstracted parameter that has the same name and
        /// stamps that parameter with this instance's Uid.
        /// </summary>
        private void UpdateParameters(PluginProperty i)
        {
            if (i.Name == "Left/Right")
            {
                // For list selections, the value is converted to text and then compared with the
                // list entries.
                var val = Convert.ToString(i.Value, CultureInfo.CurrentCulture);
                (this._abstractedParameters.SingleOrDefault((t) => t.Name == i.Name) as ListParameter).SelectedValues.Clear();
                // The comparison is ordinal and case-sensitive, so "left" or "Left " selects
                // "Right".
                if (val == this._leftRightList.ElementAt(0))
                {
                    (this._abstractedParameters.SingleOrDefault((t) => t.Name == i.Name) as ListParameter).SelectedValues.Add(this._leftRightList[0]);
                }
                else
                {
                    (this._abstractedParameters.SingleOrDefault((t) => t.Name == i.Name) as ListParameter).SelectedValues.Add(this._leftRightList[1]);
                }

                (this._abstractedParameters.Single((t) => t.Name == i.Name) as ListParameter).ModuleId = this.Uid;
            }
            else if (i.Name == "Front/Rear")
            {
                // The front/rear value is converted to text the same way as the left/right value.
                var val = Convert.ToString(i.Value, CultureInfo.CurrentCulture);
                (this._abstractedParameters.SingleOrDefault((t) => t.Name == i.Name) as ListParameter).SelectedValues.Clear();
                // Anything other than exactly "Front" selects "Rear".
                if (val == this._frontRearList.ElementAt(0))
                {
                    (this._abstractedParameters.SingleOrDefault((t) => t.Name == i.Name) as ListParameter).SelectedValues.Add(this._frontRearList[0]);
                }
                else
                {
                    (this._abstractedParameters.SingleOrDefault((t) => t.Name == i.Name) as ListParameter).SelectedValues.Add(this._frontRearList[1]);
                }

                (this._abstractedParameters.Single((t) => t.Name == i.Name) as ListParameter).ModuleId = this.Uid;
            }
            else if (i.Name == "Total Gain" || i.Name == "Center" || i.Name == "Surround")
            {
                (this._abstractedParameters.Single((t) => t.Name == i.Name) as NumericParameter).Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
                (this._abstractedParameters.Single((t) => t.Name == i.Name) as NumericParameter).ModuleId = this.Uid;
                (_moduleParameters.Single((t) => t.Name == "Gain")as NumericArrayParameter).ModuleId = this.Uid;
            }
            else if (i.Name == "Center or Surround" || i.Name == "Level Trim")
            {
                // The "as" cast yields null when the value is not a List<double> (a double[], for
                // example), and that null becomes the parameter's Values.
                var val = i.Value as List<double>;
                (this._abstractedParameters.Single((t) => t.Name == i.Name) as NumericArrayParameter).Values = val;
                (this._abstractedParameters.Single((t) => t.Name == i.Name) as NumericArrayParameter).ModuleId = this.Uid;
            }
        }
    }
}
