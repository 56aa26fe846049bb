/*
 * Abstract algorithm plugin that holds a user-selected channel, exposes one analog control source
 * pin, and reports its settings as property-change notifications. Configure sends incoming
 * arguments down two paths: new properties from the UI, and updated properties from other plugins.
 * Each accepted change to SelectedChannel first copies the old value into ReleasedChannel and then
 * notifies. A "SineChannels" update from another plugin is cached, and the name of its first entry
 * whose value is true becomes _sineWave. GetPropertiesToBeUpdated reports that name as
 * SelectedChannel, and ReceiveIntraPluginMessage answers "SourceChannels" requests with the cached
 * collection.
 */
using DortaTor.TypeDefinitions;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.IO
{
    /// <summary>
    /// Defines the algorithm that puts a generator on a channel selected by the user.
    /// </summary>
    public abstract class GeneralPurposeInput : BaseAlgorithm
    {
        /// <summary>
        /// The string state is set to empty before either Configure call, because the second call
        /// reads SelectedChannel and copies it into ReleasedChannel.
        /// </summary>
        public GeneralPurposeInput()
        {
            SelectedChannel = string.Empty;

            _sineWave = string.Empty;

            ReleasedChannel = string.Empty;

            //Create the Pins and Properties
            PinChangedEventArgs pinChangedEventArgs_0 = new PinChangedEventArgs();
            // The only pin declared: a source-only analog control pin, typed as IChannel, whose
            // channel name is registered from a new AudioChannel.
            pinChangedEventArgs_0.NewPins.Add(new PinDefinition()
            {
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsSource = true,
                IsTarget = false,
                Name = S8jV3GC2HiqdCycvSn.JbVp2IrJ2WBlp0TFeX.uYBNVKvX1sW(1016),
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
            });
            // Registers the pin through the PinChangedEventArgs overload of Configure.
            this.Configure(this, pinChangedEventArgs_0);

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // The property is owned by this Uid and added under NewProperties, which is exactly
            // what ConfigurePropertiesFromUi matches on.
            args.NewProperties.Add(new PluginProperty()
            {
                OwnerUid = this.Uid,
                Name = "SelectedChannel",
                Value = string.Empty,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting
            });
            // Runs the override below on the initial property: ReleasedChannel takes "" from
            // SelectedChannel, SelectedChannel becomes "", and one SelectedChannel update is
            // notified.
            this.Configure(this, args);

        }

        /// <summary>
        /// The base class handles the arguments first, then UI-created properties, then updates
        /// from other plugins. One args object can trigger both handlers.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            this.ConfigurePropertiesFromUi(args);
            this.ConfigurePropertiesFromOtherPlugin(args);
        }

        /// <inheritdoc/>
        public override void FinishUpdates()
        {
            // Sends only a FinishUpdates flag set to true. No local state changes.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            args.UpdatedProperties.Add(new PluginProperty()
            {
                OwnerUid = this.Uid,
                Name = "FinishUpdates",
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });

            NotifyPropertyChanged(args);
        }

        /// <summary>
        /// Returns null until a "SineChannels" update has set a non-empty _sineWave, so callers
        /// must handle a null result.
        /// </summary>
        public override PluginPropertyChangedEventArgs GetPropertiesToBeUpdated()
        {
            PluginPropertyChangedEventArgs args = null;

            if (!String.IsNullOrEmpty(this._sineWave))
            {
                args = new PluginPropertyChangedEventArgs();

                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "SelectedChannel",
                    OwnerUid = this.Uid,
                    Value = this._sineWave,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                });

            }

            return args;
        }


        /// <summary>
        /// Reports the current selection under the name ReleasedChannel. SelectedChannel itself is
        /// left as it is.
        /// </summary>
        public override void HandleDelete()
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            args.UpdatedProperties.Add(new PluginProperty()
            {
                OwnerUid = this.Uid,
                Name = "ReleasedChannel",
                Value = SelectedChannel,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
            });

            NotifyPropertyChanged(args);
        }

        /// <inheritdoc/>
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // No reply is sent before the first "SineChannels" update has filled the cache.
            if (args.Messages.Any(t => t.Key == "SourceChannels") && _sineWaveProperties != null)
            {
                NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("SineChannels", _sineWaveProperties));
            }
        }

        public override string Caption
        {
            get
            {
                return "General Purpose Input";
            }
        }


        public override string UiReference
        {
            get
            {
                return "UiGeneralPurposeInput";
            }
        }

        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }

        public override string TreeHierarchy
        {
            get
            {
                return "Algorithm.IO";
            }
        }

        public override string Documentation
        {
            get
            {
                return "The GenericPurpose Input algorithm sets a generator on a selected channel based on users selection. There are two generators: SineWave and Ramp.";
            }
        }

        public override string Description
        {
            get
            {
                return "General Purpose Input";
            }
        }

        public override string ComputeReference { get { return null; } }

        /// <inheritdoc/>
        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }

        /// <summary>
        /// Matching uses Contains, so any property name containing "SelectedChannel" counts. Single
        /// looks at every new property regardless of owner and throws if more than one matches.
        /// </summary>
        private void ConfigurePropertiesFromUi(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs newUpdateargs = new PluginPropertyChangedEventArgs();

            if (args.NewProperties.Any(t => t.Name.Contains("SelectedChannel") && t.OwnerUid == this.Uid))
            {
                // Stamps this Uid onto every entry in the inherited _pluginProperties collection.
                foreach (var prop in _pluginProperties)
                {
                    prop.OwnerUid = this.Uid;
                }

                // Saves the outgoing selection before it is overwritten, for example "A" becomes
                // ReleasedChannel when "B" is chosen.
                this.ReleasedChannel = this.SelectedChannel;

                this.SelectedChannel = args.NewProperties.Single(t => t.Name.Contains("SelectedChannel")).Value.ToString();

                newUpdateargs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "SelectedChannel",
                    OwnerUid = this.Uid,
                    Value = this.SelectedChannel,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                });
            }

            // Notifies only when a matching property was handled.
            if (newUpdateargs.UpdatedProperties.Any())
            {
                NotifyPropertyChanged(newUpdateargs);
            }
        }

        private void ConfigurePropertiesFromOtherPlugin(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs newServiceargs = new PluginPropertyChangedEventArgs();

            // Reacts only to updates addressed to this plugin's Uid.
            if (args.UpdatedProperties.Any(t => t.Name.Contains("SelectedChannel") && t.OwnerUid == this.Uid))
            {
                // An unchanged value sends nothing. For example, with SelectedChannel "A" and an
                // update of "B", ReleasedChannel becomes "A", SelectedChannel becomes "B", and
                // both are notified together.
                if (this.SelectedChannel != args.UpdatedProperties.Single(t => t.Name.Contains("SelectedChannel")).Value.ToString())
                {
                    this.ReleasedChannel = this.SelectedChannel;

                    this.SelectedChannel = args.UpdatedProperties.Single(t => t.Name.Contains("SelectedChannel")).Value.ToString();

                    newServiceargs.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = "SelectedChannel",
                        OwnerUid = this.Uid,
                        Value = this.SelectedChannel,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                    });

                    newServiceargs.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = "ReleasedChannel",
                        OwnerUid = this.Uid,
                        Value = this.ReleasedChannel,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyType = EPluginPropertyType.PluginSpecific
                    });
                }

                if (newServiceargs.UpdatedProperties.Any())
                {
                    NotifyPropertyChanged(newServiceargs);
                }
            }

            // Takes the sine channel list only from other owners. Single throws if several such
            // entries match.
            if (args.UpdatedProperties.Any(t => t.Name.Contains("SineChannels") && t.OwnerUid != this.Uid))
            {
                this._sineWaveProperties = args.UpdatedProperties.Single(t => t.Name.Contains("SineChannels") && t.OwnerUid != this.Uid).Value as ICollection<PluginProperty>;

                // The first entry whose value is true wins. For example, [Ch1:false, Ch2:true,
                // Ch3:true] gives "Ch2". Each value checked is cast to bool. If no entry is true,
                // _sineWave keeps its previous value.
                foreach (PluginProperty prop in this._sineWaveProperties)
                {
                    if ((bool)prop.Value == true)
                    {
                        this._sineWave = prop.Name;
                        break;
                    }
                }
                // Passes the cached collection on to the other plugins as an intra-plugin message.
                NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("SineChannels", this._sineWaveProperties));
            }
        }

        #region -: Instance Attributes :-

        /// <summary>
        /// Used to associate the pins with the audio input channels
        /// </summary>
        protected virtual string SelectedChannel { get; set; }

        /// <summary>
        /// Name of the sine wave entry that is currently switched on
        /// </summary>
        private string _sineWave { get; set; }

        /// <summary>
        /// Holds the selection that was in place before the latest change. It is set in both
        /// Configure paths and sent alongside SelectedChannel after updates from other plugins.
        /// </summary>
        protected virtual string ReleasedChannel { get; set; }

        /// <summary>
        /// Null until the first "SineChannels" update arrives. It gates the reply in
        /// ReceiveIntraPluginMessage.
        /// </summary>
        private ICollection<PluginProperty> _sineWaveProperties;

        #endregion
    }
}
