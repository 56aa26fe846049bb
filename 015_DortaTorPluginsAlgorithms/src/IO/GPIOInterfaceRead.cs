/*
 * Abstract algorithm plugin that exposes one logic source pin and tracks which GPIO it reads. The
 * constructor registers the pin and a "GPIOs" user setting, and Configure then runs UpdateData on
 * new properties and UpdateGraphics on updated ones. The current and previous choices are held in
 * SelectedChannel and ReleasedChannel and are announced through NotifyPropertyChanged as "GPIOs"
 * and "FreeUpGPIO". A property list from another owner named
 * "IntraAlgorithmSelectPluginProperties" is cached, and its first true entry feeds
 * GetPropertiesToBeUpdated. The cached list is re-sent when an "IntraChannelSelectPluginUid"
 * message arrives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.IO
{
    /// <summary>
    /// Basic plugin that defines a algorithm for reading a GPIO pin.
    /// </summary>
    public abstract class GPIOInterfaceRead : BaseAlgorithm
    {
        /// <summary>
        /// Name of the first true-valued entry in the last received property list. While it stays
        /// empty, GetPropertiesToBeUpdated returns null.
        /// </summary>
        private string _releasedGPIO;
        /// <summary>
        /// Stays null until UpdateGraphics receives a list, and ReceiveIntraPluginMessage answers
        /// only once it is set.
        /// </summary>
        private ICollection<PluginProperty> _allProperties;

        #region properties
        /// <summary>
        /// GPIO currently read by this plugin; it starts empty and is replaced whenever a differing
        /// "GPIOs" value arrives.
        /// </summary>
        protected virtual string SelectedChannel { get; set; }
        /// <summary>
        /// Previous SelectedChannel, kept so it can be announced as "FreeUpGPIO".
        /// </summary>
        protected virtual string ReleasedChannel { get; set; }
        public GPIOInterfaceRead()
        {
            SelectedChannel = string.Empty;
            ReleasedChannel = string.Empty;
            _releasedGPIO = string.Empty;
            var args = new PinChangedEventArgs();
            args.NewPins.Add(new PinDefinition()
            {
                PinType = EPinType.Analog,
                DataType = EDataType.Logic,
                IsSource = true,
                IsTarget = false,
                Name = "GPIO",
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            Configure(this, args);

            var propArgs = new PluginPropertyChangedEventArgs();
            propArgs.NewProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name = "GPIOs",
                Value = string.Empty,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // The setting is a new property owned by this Uid, so UpdateData handles it:
            // SelectedChannel stays "" and a "GPIOs" update with an empty value is sent.
            Configure(this, propArgs);
        }
        #endregion
        #region Members
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // One args object can carry both lists, so both local passes run after the base
            // handling.
            base.Configure(sender, args);

            UpdateData(args);
            UpdateGraphics(args);
        }
        public override void FinishUpdates()
        {
            // Signals a request to re-read the GPIOs by sending "ReReadGPIOs" set to true.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name = "ReReadGPIOs",
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            NotifyPropertyChanged(args);
        }
        public override PluginPropertyChangedEventArgs GetPropertiesToBeUpdated()
        {
            // Returns null rather than empty args when no GPIO has been found in a received list.
            PluginPropertyChangedEventArgs changeList = null;

            if (!string.IsNullOrEmpty(_releasedGPIO))
            {
                changeList = new PluginPropertyChangedEventArgs();
                changeList.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "GPIOs",
                    OwnerUid = Uid,
                    Value = _releasedGPIO,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyType = EPluginPropertyType.PluginSpecific
                });
            }

            return changeList;
        }
        public override void HandleDelete()
        {
            // Announces SelectedChannel as freed. If nothing was ever selected, the freed value is
            // the empty string.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name = "FreeUpGPIO",
                Value = SelectedChannel,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            NotifyPropertyChanged(args);
        }
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Replies only when a list has already been cached by UpdateGraphics.
            if(args.Messages.Any(t => (t.Key == "IntraChannelSelectPluginUid")) && _allProperties != null)
            {
                NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("IntraAlgorithmSelectPluginProperties", _allProperties));
            }
        }
        #endregion
        #region UI Properties
        public override string Caption => "GPIO";
        public override string UiReference => "Diagram/GPIO_Algorithm";
        public override string DefaultExpandedUiReference => string.Empty;
        public override string TreeHierarchy => "Channel Level|GPIO";
        public override string Documentation => "Plugins/GPIO_Readers.md";
        public override string Description => "GPIO";
        public override string ComputeReference => null;
        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }
        #endregion

        #region Private members
        private void UpdateData(PluginPropertyChangedEventArgs args)
        {
            #region Prepare new args
            PluginPropertyChangedEventArgs updateArgs = new PluginPropertyChangedEventArgs();
            #endregion

            #region Update if it's required
            // Names are matched by substring, so an own property named "ReReadGPIOs" also passes
            // this test.
            if (args.NewProperties.Any(t => t.Name.Contains("GPIOs") && t.OwnerUid == Uid))
            {
                // Reassigns every property held by the base class to this plugin's Uid.
                foreach (PluginProperty tempProperty in this._pluginProperties)
                {
                    tempProperty.OwnerUid = Uid;
                }
                // Example: if Selected is "A" and the new value is "B", then Released becomes "A"
                // and Selected becomes "B". Single needs exactly one matching entry, whatever its
                // owner, or it throws.
                ReleasedChannel = SelectedChannel;
                SelectedChannel = args.NewProperties.Single(t => t.Name.Contains("GPIOs")).Value.ToString();

                updateArgs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "GPIOs",
                    OwnerUid = Uid,
                    Value = SelectedChannel,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyType = EPluginPropertyType.PluginSpecific
                });
            }
            #endregion

            #region Pass changes and update UI if required
            // Only notifies when the block above added something, so unrelated Configure calls
            // send nothing.
            if (updateArgs.UpdatedProperties.Any())
            {
                NotifyPropertyChanged(updateArgs);
            }
            #endregion
        }
        private void UpdateGraphics(PluginPropertyChangedEventArgs args)
        {
            #region Prepare Updates
            PluginPropertyChangedEventArgs updateArgs = new PluginPropertyChangedEventArgs();
            #endregion

            #region GPIO has been updated from the board -> update selected and add used pin in the diagram
            // Handles a "GPIOs" value pushed back to this plugin as an update rather than as a new
            // property.
            if (args.UpdatedProperties.Any(t => t.Name.Contains("GPIOs") && t.OwnerUid == Uid))
            {
                // An equal value does nothing, which avoids re-announcing the same selection and
                // freeing the pin still in use.
                if(this.SelectedChannel != args.UpdatedProperties.Single(t => t.Name.Contains("GPIOs")).Value.ToString())
                {
                    this.ReleasedChannel = SelectedChannel;
                    this.SelectedChannel = args.UpdatedProperties.Single(t => t.Name.Contains("GPIOs")).Value.ToString();

                    // Both the new selection and the freed one go out in a single notification.
                    // Example: going from "A" to "B" sends "GPIOs"="B" and "FreeUpGPIO"="A".
                    updateArgs.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = "GPIOs",
                        OwnerUid = Uid,
                        Value = SelectedChannel,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyType = EPluginPropertyType.PluginSpecific
                    });

                    updateArgs.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = "FreeUpGPIO",
                        OwnerUid = Uid,
                        Value = ReleasedChannel,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyType = EPluginPropertyType.PluginSpecific
                    });
                }

                if(updateArgs.UpdatedProperties.Any())
                    NotifyPropertyChanged(updateArgs);
            }
            #endregion

            #region Update channel selection
            // Only lists from another owner are taken, so a list this plugin sent out itself is
            // not processed again here.
            if(args.UpdatedProperties.Any(t => t.Name.Contains("IntraAlgorithmSelectPluginProperties") && t.OwnerUid != Uid))
            {
                _allProperties = args.UpdatedProperties.Single(t => t.Name.Contains("IntraAlgorithmSelectPluginProperties") && t.OwnerUid != Uid).Value as ICollection<PluginProperty>;
                foreach (PluginProperty tempProperty in _allProperties)
                {
                    // Every entry examined must hold a boxed bool or the cast throws. The loop
                    // stops at the first true entry, and if none is true, _releasedGPIO keeps its
                    // earlier value.
                    if ((bool)tempProperty.Value)
                    {
                        _releasedGPIO = tempProperty.Name;
                        break;
                    }
                }
                // Forwards the cached list as an intra-plugin message under the same name.
                NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("IntraAlgorithmSelectPluginProperties", _allProperties));
            }
            #endregion
        }
        #endregion
    }
}
