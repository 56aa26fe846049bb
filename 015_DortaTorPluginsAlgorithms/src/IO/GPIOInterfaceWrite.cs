/*
 * Exposes a GPIO write block: one logic input pin plus a user-setting property that names the
 * current GPIO, and tracks the selected channel alongside the one it replaced. Every property
 * event goes through Configure, which runs the new-property handler and then the updated-property
 * handler. Those handlers move the old selection into ReleasedChannel and republish the values. An
 * update from another owner that carries the pin collection is cached, scanned for the first pin
 * set to true, and forwarded as an intra-plugin message. Later queries, deletion and pin requests
 * read that shared state back out.
 */
using DortaTor.Plugins.Channels;
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.IO
{
    public abstract class GPIOInterfaceWrite : BaseAlgorithm
    {
        #region Private Fields
        private string _selectedChannel;
        /// <summary>
        /// Holds the channel that SelectedChannel held before its last change; it is published on
        /// updates and is what deletion reports as released.
        /// </summary>
        private string _releasedChannel;
        /// <summary>
        /// Name of the first pin whose value was true in the last pin collection; it stays empty
        /// until such a pin is seen.
        /// </summary>
        private string _selectedGPIOProperty;
        /// <summary>
        /// Pin collection from another owner's update; it is null until one arrives, and pin
        /// requests are ignored until then.
        /// </summary>
        private ICollection<PluginProperty> _gpioPins;

        #endregion Private Fields

        #region Protected Properties

        /// <summary>
        /// Virtual, so subclasses can redirect where the selection is stored; every handler here
        /// reads and writes through these accessors, not the fields.
        /// </summary>
        protected virtual string SelectedChannel { get => _selectedChannel; set => _selectedChannel = value; }
        protected virtual string ReleasedChannel { get => _releasedChannel; set => _releasedChannel = value; }
        #endregion Protected Properties

        #region Public Constructors

        public GPIOInterfaceWrite()
        {
            _selectedChannel = string.Empty;
            _releasedChannel = string.Empty;
            _selectedGPIOProperty = string.Empty;
            var newPins = new PinChangedEventArgs();
            // A target-only logic input pin, placed at the middle of the left edge.
            newPins.NewPins.Add(new PinDefinition()
            {
                PinType = EPinType.Analog,
                DataType = EDataType.Logic,
                IsSource = false,
                IsTarget = true,
                Name = Resources.GPIOInput,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            Configure(this, newPins);
            var newProps = new PluginPropertyChangedEventArgs();
            newProps.NewProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name = Resources.CurrentGPIO,
                Value = string.Empty,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Goes through this class's Configure override, so the new-property handler sees this
            // property, which has this Uid. It copies SelectedChannel (empty) into
            // ReleasedChannel, sets SelectedChannel to the empty value, and publishes it.
            Configure(this, newProps);
        }

        #endregion Public Constructors

        #region Public Methods

        public override void Configure(object sender, DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs args)
        {
            // Base handling runs first; then new properties are processed before updated ones, so
            // if one event carries both, the update is compared against the selection the new
            // property just set.
            base.Configure(sender, args);

            PluginPropertyChanged_NewProperties_CurrentConfig(args);
            PluginPropertyChanged_UpdatedProperties_CurrentConfig(args);
        }

        public override void FinishUpdates()
        {
            // Sends one flag property with the value true and nothing else.
            var args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name = Resources.ProfileIsUpdated,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            NotifyPropertyChanged(args);
        }

        public override PluginPropertyChangedEventArgs GetPropertiesToBeUpdated()
        {
            // Callers get null, not an empty event, when no pin has been found set to true yet.
            PluginPropertyChangedEventArgs args = null;

            if (!string.IsNullOrEmpty(_selectedGPIOProperty))
            {
                args = new PluginPropertyChangedEventArgs();
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = Resources.CurrentGPIO,
                    OwnerUid = Uid,
                    Value = _selectedGPIOProperty,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyType = EPluginPropertyType.PluginSpecific
                });
            }

            return args;
        }

        public override void HandleDelete()
        {
            // Announces the currently selected channel under the released-channel name.
            var args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name = Resources.ReleasedChannel,
                Value = SelectedChannel,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            NotifyPropertyChanged(args);
        }

        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // A request naming the profile-config locator is answered with the cached pins.
            // Without cached pins, nothing is sent.
            if (args.Messages.Any(t => t.Key == Resources.GPIOProfileConfigLocator) && _gpioPins != null)
            {
                NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(Resources.GPIOPinsLocator, _gpioPins));
            }
        }

        #endregion Public Methods

        #region Public Properties

        public override string Caption => Resources.CaptionUI;

        public override string UiReference => Resources.LocatorUI;

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => Resources.TreeHierarchy;

        public override string Documentation => Resources.DocumentationUI;

        public override string Description => Resources.CaptionUI;

        public override string ComputeReference
        {
            get
            {
                return null;
            }
        }

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        #endregion Public Properties

        #region Private Methods

        private void PluginPropertyChanged_NewProperties_CurrentConfig(PluginPropertyChangedEventArgs args)
        {
            var props = new PluginPropertyChangedEventArgs();

            // Matches on a name that contains the CurrentGPIO name and on an owner equal to this
            // Uid.
            if (args.NewProperties.Any(i => i.Name.Contains(Resources.CurrentGPIO) && i.OwnerUid == Uid))
            {
                // Gives every stored property this instance's Uid as owner.
                foreach (var p in _pluginProperties)
                {
                    p.OwnerUid = Uid;
                }
                ReleasedChannel = SelectedChannel;
                // Single filters only by name, so it throws if more than one new property's name
                // contains the CurrentGPIO name, whatever its owner.
                SelectedChannel = args.NewProperties.Single(t => t.Name.Contains(Resources.CurrentGPIO)).Value.ToString();

                // Only the current GPIO is republished here; the released channel is not.
                props.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = Resources.CurrentGPIO,
                    OwnerUid = Uid,
                    Value = SelectedChannel,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyType = EPluginPropertyType.PluginSpecific
                });
            }

            if (props.UpdatedProperties.Any())
            {
                NotifyPropertyChanged(props);
            }
        }

        private void PluginPropertyChanged_UpdatedProperties_CurrentConfig(PluginPropertyChangedEventArgs args)
        {
            var props = new PluginPropertyChangedEventArgs();

            if (args.UpdatedProperties.Any(i => i.Name.Contains(Resources.CurrentGPIO) && i.OwnerUid == Uid))
            {
                // Acts only on a real change. With the selection "A", an update to "B" sets
                // Released to "A" and Selected to "B" and publishes both. A second update to "B"
                // publishes nothing.
                if (SelectedChannel != args.UpdatedProperties.Single(i => i.Name.Contains(Resources.CurrentGPIO)).Value.ToString())
                {
                    ReleasedChannel = SelectedChannel;

                    SelectedChannel = args.UpdatedProperties.Single(i => i.Name.Contains(Resources.CurrentGPIO)).Value.ToString();
                    props.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = Resources.CurrentGPIO,
                        OwnerUid = Uid,
                        Value = SelectedChannel,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyType = EPluginPropertyType.PluginSpecific
                    });
                    props.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = Resources.ReleasedChannel,
                        OwnerUid = Uid,
                        Value = ReleasedChannel,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyType = EPluginPropertyType.PluginSpecific
                    });
                }

                if (props.UpdatedProperties.Any())
                {
                    NotifyPropertyChanged(props);
                }
            }

            // Only pin collections owned by a different Uid are taken; this instance's own
            // properties never overwrite the cache.
            if (args.UpdatedProperties.Any(i => i.Name.Contains(Resources.GPIOPinsLocator) && i.OwnerUid != Uid))
            {
                _gpioPins = args.UpdatedProperties.Single(i => i.Name.Contains(Resources.GPIOPinsLocator) && i.OwnerUid != Uid).Value as ICollection<PluginProperty>;

                foreach (var gpioPin in _gpioPins)
                {
                    // Each pin value is cast to bool. The first true pin wins; if none are true,
                    // the previous GPIO name is kept.
                    if ((bool)gpioPin.Value)
                    {
                        _selectedGPIOProperty = gpioPin.Name;
                        break;
                    }
                }

                // The pins are forwarded on every such update, whether or not the selected pin
                // changed.
                NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(Resources.GPIOPinsLocator, _gpioPins));
            }
        }
        #endregion Private Methods
    }
}
