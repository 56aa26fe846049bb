/*
 * Relays settings between the host's plugin properties and an RMS table view. Configure hands each
 * owned new or updated property, by name and value, to the view model's
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad. The change handler stays detached for that
 * whole pass, so those writes are not reported back. ViewModel_PropertyChanged works the other
 * way: it finds the stored plugin property named like the changed view-model property, reads the
 * new value by reflection, stores it and raises a notification. The handler is first attached at
 * the end of Configure, so view changes made before the first Configure call are not forwarded.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.RMSTableInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.ComponentModel;
using System;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class RMSTableUI : BaseSigmaStudioControl
    {
        Minimized minimized;
        public RMSTableUI()
        {
            minimized = new Minimized();
        }

        /// <summary>
        /// Backing field for the Uid override; it stays null until the host assigns it, and
        /// Configure filters incoming properties against it.
        /// </summary>
        string uid;
        public override string Uid
        {
            get
            {
                return uid;
            }

            set
            {
                uid = value;
            }
        }


        public override object GetView(string theme)
        {
            return minimized;
        }
        public override string Name
        {
            get { return "RMS Table"; }
        }
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detaching first keeps anything set in the loops below from reaching
            // ViewModel_PropertyChanged; because removal comes before the add at the end, repeated
            // Configure calls still leave a single subscription.
            minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            if (args.NewProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (PluginProperty prop in args.NewProperties.Where(p => p.OwnerUid == Uid))
                {
                    // Only this block's properties in the set are forwarded, once any one of them
                    // belongs to it.
                    minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
                }
            }

            // Host updates take the same path as new properties, so a later change is applied the
            // same way as the initial load.
            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (PluginProperty prop in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
                {
                    minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
                }
            }

            minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs updatedProperties = null;
            // Changes raised by any sender other than a MinimizedViewModel are ignored.
            var viewModel = sender as MinimizedViewModel;
            if (viewModel != null)
            {
                // The view-model property name must equal a stored plugin property's Name; a
                // change with no match is dropped, and SingleOrDefault throws if two stored
                // properties share that name.
                var matchingPluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (matchingPluginProperty != null)
                {
                    // Reflection reads the value from the property named in the event, so that
                    // name must also be a public property of the view model.
                    var property = viewModel.GetType().GetProperty(e.PropertyName);
                    var newValue = property.GetValue(viewModel);
                    matchingPluginProperty.Value = newValue;

                    // A copy goes out in the notification rather than the stored object itself.
                    var duplicateProperty = new PluginProperty()
                    {
                        Name = matchingPluginProperty.Name,
                        Value = matchingPluginProperty.Value,
                        OwnerUid = matchingPluginProperty.OwnerUid,
                    };

                    updatedProperties = new PluginPropertyChangedEventArgs();
                    updatedProperties.UpdatedProperties.Add(duplicateProperty);
                    NotifyPropertyChanged(updatedProperties);

                    // Choosing an option also mirrors it into SubOption_Selected: a SelectedOption
                    // change to 2 sends SelectedOption = 2 and then SubOption_Selected = 2, the
                    // second as the stored object rather than a copy.
                    if (e.PropertyName == "SelectedOption")
                    {
                        var subOption = _pluginProperties.SingleOrDefault(t => t.Name == "SubOption_Selected");
                        if (subOption != null)
                        {
                            subOption.Value = matchingPluginProperty.Value;
                            updatedProperties = new PluginPropertyChangedEventArgs();
                            updatedProperties.UpdatedProperties.Add(subOption);
                            NotifyPropertyChanged(updatedProperties);
                        }
                    }
                }
            }           
        }
    }
}
