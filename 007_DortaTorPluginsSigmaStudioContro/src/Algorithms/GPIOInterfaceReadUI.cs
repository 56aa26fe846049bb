using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// User control for GPIOInterfaceRead algorithm.
    /// </summary>
    public sealed class GPIOInterfaceReadUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// An instance of MinimizedGPIOInterfaceReadView.
        /// </summary>
        #region Private Memebers

        private IO.GPIOInterfaceRead.Minimized _view;

        #endregion

        #region Constructors

        /// <summary>
        /// Instantiates a new instance of the <see cref="GPIOInterfaceReadUI"/> class.
        /// </summary>
        public GPIOInterfaceReadUI()
        {
            // The control owns one view for its whole life, and GetView hands back this same
            // instance for any theme.
            _view = new IO.GPIOInterfaceRead.Minimized();
            // Every user change to the selection is reported to the host through this handler, so
            // code that sets the selection itself detaches it first.
            _view.ViewModel.PropertyChanged += ViewModelPropertyChanged;
        }
        #endregion

        #region Interface Overrides

        /// <summary>
        /// Plugin Name.
        /// </summary>
        public override string Name { get { return "GPIOInterfaceRead"; } }

        /// <summary>
        /// Plugin Version Number.
        /// </summary>
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        /// <summary>
        /// This function configures the control after any datacard UIDs have been parsed.
        /// </summary>
        /// <param name="sender">The sender of the PluginPropertyChanged event.</param>
        /// <param name="args">Event arguments passed as part of the PluginPropertyChanged event.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Each handler below filters the arguments by owner UID itself, so it is passed the
            // full arguments rather than the single property of the loop.
            base.Configure(sender, args);

            foreach (PluginProperty pluginProperty in args.NewProperties)
            {
                OnNewProperties(args);
            }

            foreach (PluginProperty pluginProperty in args.UpdatedProperties)
            {
                OnUpdatedProperties(args);
            }

            foreach (PluginProperty pluginProperty in args.DeletedProperties)
            {
                OnDeletedProperties(args);
            }
        }

        /// <summary>
        /// Handles intraplugin messages.
        /// </summary>
        /// <param name="args">Arguments passed with the IntraPluginMessageEvent.</param>
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Pin lists reach this control both as an intra-plugin message and as an updated
            // property; both paths rebuild the list the same way.
            if (args.Messages.Any(t => t.Key == "AvailableSecondaryPinProperties"))
            {
                var pins = args.Messages["AvailableSecondaryPinProperties"] as ICollection<PluginProperty>;
                if (pins != null)
                {
                    // We need to save the selected pin, refresh the list of available pins and then
                    // restore the previously selected pin

                    var previousValue = _view.ViewModel.SelectedChannel;
                    // With no current selection the list is not refreshed at all, so an unassigned
                    // block keeps whatever channels it had.
                    if (!string.IsNullOrEmpty(previousValue))
                    {
                        // Detaching keeps the clear and re-select below from reporting a spurious
                        // pin change back to the host.
                        _view.ViewModel.PropertyChanged -= ViewModelPropertyChanged;
                        _view.ViewModel.Channels.Clear();
                        // The selected pin goes in first so the selection stays valid even though
                        // it is no longer marked free in the incoming list.
                        _view.ViewModel.Channels.Add(previousValue);
                        foreach (PluginProperty pin in pins)
                        {
                            // Only pins whose Value is true are offered, and a non-bool Value
                            // makes this cast throw; the name check keeps the current pin from
                            // being listed twice.
                            if ((bool)pin.Value && !_view.ViewModel.Channels.Any(t => t == pin.Name))
                            {
                                _view.ViewModel.Channels.Add(pin.Name);
                            }
                        }
                        // Clearing the collection may have reset the selection, so the saved value
                        // is written back before the handler is reattached.
                        _view.ViewModel.SelectedChannel = previousValue;
                        _view.ViewModel.PropertyChanged += ViewModelPropertyChanged;
                    }
                }
            }
        }


        /// <summary>
        /// Asks the other plugins to select the lowest pin once updates are finished.
        /// </summary>
        public override void FinishUpdates()
        {
           // This is sent after every update batch, whatever the batch contained.
           NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("SelectLowestPin", true));
        }

        /// <summary>
        /// Gets the control's view.
        /// </summary>
        /// <param name="theme">The theme to be used to display the view.</param>
        /// <returns>The control's view.</returns>
        public override object GetView(string theme)
        {
            return _view;
        }

        /// <summary>
        /// Notifies the control that a specific view model attribute value has been changed.
        /// </summary>
        /// <param name="model">The view model causing the change notification.</param>
        /// <param name="args">The actual change notification arguments.</param>
        private void ViewModelPropertyChanged(object model, PropertyChangedEventArgs args)
        {  
            // Find the pin property
            _pluginProperties.Single(p => p.Name == @"Pin(ch0)").Value = _view.ViewModel.SelectedChannel;

            // The host learns of the choice only through this update, sent with direction TO_ADI
            // and marked as a pin selection.
            var property = new PluginProperty
            {
                Name = @"Pin(ch0)",
                Value = _view.ViewModel.SelectedChannel,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            };

            // Only the Pin(ch0) property goes into this update.
            PluginPropertyChangedEventArgs args1 = new PluginPropertyChangedEventArgs();
            args1.UpdatedProperties.Add(property);
            NotifyPropertyChanged(args1);
        }
        #endregion

        /// <summary>
        /// Create the view when we receive new properties.
        /// </summary>
        /// <param name="args">The property update data.</param>
        private void OnNewProperties(PluginPropertyChangedEventArgs args)
        {
            // The host sends properties for every block, so only those carrying this control's Uid
            // are used.
            var newArgs = NewPropertiesForUs(args.NewProperties);
            if (newArgs.NewProperties.Any(p => p.Name == @"Pin(ch0)"))
            {
                // Detached so that loading a saved pin does not echo back to the host as a user
                // change.
                _view.ViewModel.PropertyChanged -= ViewModelPropertyChanged;

                var pin = newArgs.NewProperties.Single(p => p.Name == @"Pin(ch0)").Value as string;
                // The pin is added only to an empty list so that the saved value can be selected
                // before any free-pin list arrives; an empty name is not added.
                if (_view.ViewModel.Channels.Count == 0 && pin != string.Empty)
                {
                    _view.ViewModel.Channels.Add(pin);
                }
                // The selection is set even when the list already has entries that do not include
                // this pin.
                _view.ViewModel.SelectedChannel = pin;
                _view.ViewModel.PropertyChanged += ViewModelPropertyChanged;
            }
        }


        /// <summary>
        /// Returns the NewProperties that pertain to this plugin.
        /// </summary>
        /// <param name="newProperties"></param>
        /// <returns></returns>
        private PluginPropertyChangedEventArgs NewPropertiesForUs(ICollection<PluginProperty> newProperties)
        {
            var newargs = new PluginPropertyChangedEventArgs();

            foreach (PluginProperty pluginProperty in newProperties)
            {
                if (pluginProperty.OwnerUid == Uid)
                {
                    newargs.NewProperties.Add(pluginProperty);
                }
            }
            return newargs;
        }

        /// <summary>
        /// Update the views when we received updated properties.
        /// </summary>
        /// <param name="args">The property update data.</param>
        private void OnUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            var newArgs = UpdatedPropertiesForUs(args.UpdatedProperties);
            if (newArgs.UpdatedProperties.Any(p => p.Name == @"Pin(ch0)"))
            {
                _view.ViewModel.PropertyChanged -= ViewModelPropertyChanged;
                // The Any check above guarantees a match, so FirstOrDefault does not return null
                // here.
                _view.ViewModel.SelectedChannel = newArgs.UpdatedProperties.FirstOrDefault(t => t.Name == "Pin(ch0)").Value as string;
                _view.ViewModel.PropertyChanged += ViewModelPropertyChanged;
            }

            // The free-pin list is owned by another block, so it is looked up among updates
            // carrying a different Uid.
            var notOurArgs = NotUpdatedPropertiesForUs(args.UpdatedProperties);

            // .. and the available pins
            if (notOurArgs.UpdatedProperties.Any(t => t.Name == "AvailableSecondaryPinProperties"))
            {
                // Copying the pins into fresh arguments gives a List, which the loop below casts
                // to.
                var newargs = new PluginPropertyChangedEventArgs();
                var pins = notOurArgs.UpdatedProperties.Single(t => t.Name == "AvailableSecondaryPinProperties").Value as ICollection<PluginProperty>;

                if (pins != null)
                {
                    var previousValue = _view.ViewModel.SelectedChannel;
                    // Same rule as for the intra-plugin message: no current selection means the
                    // list is left as it is.
                    if (!string.IsNullOrEmpty(previousValue))
                    {
                        foreach (var value in pins)
                        {
                            newargs.UpdatedProperties.Add(value);
                        }
                        _view.ViewModel.PropertyChanged -= ViewModelPropertyChanged;
                        _view.ViewModel.Channels.Clear();
                        // The current pin stays first and selectable even though another block now
                        // reports it as taken.
                        _view.ViewModel.Channels.Add(previousValue);

                        foreach (PluginProperty pin in ((newargs.UpdatedProperties as List<PluginProperty>)))
                        {
                            if ((bool)pin.Value && !_view.ViewModel.Channels.Any(t => t == pin.Name))
                            {
                                _view.ViewModel.Channels.Add(pin.Name);
                            }
                        }
                        _view.ViewModel.SelectedChannel = previousValue;
                        _view.ViewModel.PropertyChanged += ViewModelPropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the updated properties that pertain to something else.
        /// </summary>
        /// <param name="updatedProperties"></param>
        /// <returns></returns>
        private PluginPropertyChangedEventArgs NotUpdatedPropertiesForUs(ICollection<PluginProperty> updatedProperties)
        {
            var newargs = new PluginPropertyChangedEventArgs();

            foreach (PluginProperty pluginProperty in updatedProperties)
            {
                if (pluginProperty.OwnerUid != Uid)
                {
                    newargs.UpdatedProperties.Add(pluginProperty);
                }
            }
            return newargs;
        }


        /// <summary>
        /// Returns the updates for the properties that pertain to us.
        /// </summary>
        /// <param name="updatedProperties"></param>
        /// <returns></returns>
        private PluginPropertyChangedEventArgs UpdatedPropertiesForUs(ICollection<PluginProperty> updatedProperties)
        {
            var newargs = new PluginPropertyChangedEventArgs();

            foreach (PluginProperty pluginProperty in updatedProperties)
            {
                if (pluginProperty.OwnerUid == Uid)
                {
                    newargs.UpdatedProperties.Add(pluginProperty);
                }
            }

            return newargs;
        }

        /// <summary>
        /// Clear the views when we receive deleted properties.
        /// </summary>
        /// <param name="args">The property update data.</param>
        private void OnDeletedProperties(PluginPropertyChangedEventArgs args)
        {
            var newArgs = DeletedPropertiesForUs(args.DeletedProperties);
            if (newArgs.DeletedProperties.Any(p => p.Name == @"Pin(ch0)"))
            {
                // Detached first, so clearing the selection is not reported for the deleted
                // Pin(ch0).
                _view.ViewModel.PropertyChanged -= ViewModelPropertyChanged;
                _view.ViewModel.SelectedChannel = string.Empty;
            }

            if (newArgs.DeletedProperties.Any(p => p.Name == "AvailableSecondaryPinProperties"))
            {
                // Only a deleted pin list owned by this same Uid clears the channels; a list
                // deleted by another block has no effect.
                _view.ViewModel.Channels.Clear();
            }

        }

        /// <summary>
        /// Returns the DeletedProperties that pertain to this plugin.
        /// </summary>
        /// <param name="deletedProperties"></param>
        /// <returns></returns>
        private PluginPropertyChangedEventArgs DeletedPropertiesForUs(ICollection<PluginProperty> deletedProperties)
        {
            var newargs = new PluginPropertyChangedEventArgs();

            foreach (PluginProperty pluginProperty in deletedProperties)
            {
                if (pluginProperty.OwnerUid == Uid)
                {
                    newargs.DeletedProperties.Add(pluginProperty);
                }
            }
            return newargs;
        }
    }
}
