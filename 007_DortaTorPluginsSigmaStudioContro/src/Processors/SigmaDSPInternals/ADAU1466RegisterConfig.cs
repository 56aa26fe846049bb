/*
 * Connects the register view model to the plugin host. The constructor creates one
 * ADAU1466Register view and listens to its view model. Configure pushes host properties into the
 * view model with that listener detached. The listener turns view-model changes into
 * PluginPropertyChangedEventArgs, or into an intra-plugin message for tab changes, and looks names
 * up in the base class's _pluginProperties.
 */
using System.Linq;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
   
    public sealed class ADAU1466RegisterConfig : BaseSigmaStudioControl
    {
        /// <summary>
        /// Created once; GetView returns this same instance whatever theme is passed.
        /// </summary>
        private readonly ADAU1466Register _view;

        public ADAU1466RegisterConfig()
        {
            _view = new ADAU1466Register();
            _view.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Gets the name of this configuration object.
        /// </summary>
        public override string Name { get { return "ADAU1466Register"; } }

        /// <summary>
        /// Gets the version number of this plugin.
        /// </summary>
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        /// <summary>
        /// Applies new and updated plugin properties to the view model.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detached so that changes ConfigureUIFromPlugin makes to the view model do not fire
            // ViewModel_PropertyChanged and echo back to the host as edits; it is reattached at
            // the end.
            _view.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            if (args.NewProperties.Any())
            {
                _view.ViewModel.ConfigureUIFromPlugin(args.NewProperties);
            }

            foreach (var property in args.UpdatedProperties)
            {
                _view.ViewModel.ConfigureUIFromPlugin(property.Name, property.Value);
            }

            _view.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var vm = sender as ADAU1466RegisterViewModel;
            if (vm != null)
            {
                // A tab switch is not a plugin property: the property names for that tab go out as
                // an intra-plugin message, and no property-changed event is raised.
                if (e.PropertyName == "SelectedTabIdx")
                {
                    var tabIdx = vm.SelectedTabIdx;

                    var availableProperties = vm.GetPropertyNameList(tabIdx);

                    NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(e.PropertyName, availableProperties));
                    return;
                }

                var eventArgs = new PluginPropertyChangedEventArgs();
                // The view-model property is found by reflection from the event's name, so raised
                // names must match public property names exactly.
                var changedProperty = vm.GetType().GetProperty(e.PropertyName);
                if (changedProperty.PropertyType == typeof(bool))
                {
                    // SingleOrDefault throws if two plugin properties share a name. If the host
                    // does not know the name, eventArgs stays empty, but NotifyPropertyChanged is
                    // still called below.
                    var property = _pluginProperties.SingleOrDefault(t => t.Name == changedProperty.Name);
                    if (property != null)
                    {
                        var updateProperty = new PluginProperty() { Name = property.Name };

                        // With a value map, true sends the key mapped to 1 and false the key
                        // mapped to 0. Unlike the other branch, this leaves the stored
                        // _pluginProperties entry unchanged and sets no PropertyUsage or OwnerUid.
                        var vals = _view.ViewModel.GetPossibleValues(changedProperty.Name);
                        if (vals != null)
                        {
                            if (Convert.ToBoolean(changedProperty.GetValue(_view.ViewModel), CultureInfo.CurrentCulture))
                            {
                                updateProperty.Value = vals.FirstOrDefault(x => x.Value == 1).Key;
                            }
                            else
                            {
                                updateProperty.Value = vals.FirstOrDefault(x => x.Value == 0).Key;
                            }
                        }
                        else
                        {
                            // Without a value map the checkbox state is sent as a bool.
                            updateProperty.Value = changedProperty.GetValue(_view.ViewModel);
                        }
                        eventArgs.UpdatedProperties.Add(updateProperty);
                    }
                }
                else
                {
                    var property = _pluginProperties.SingleOrDefault(t => t.Name == changedProperty.Name);

                    if (property != null)
                    {
                        // The raw value is stored first and the double conversions below overwrite
                        // it, so _pluginProperties keeps the same converted value that is sent.
                        property.Value = changedProperty.GetValue(vm);
                        if (changedProperty.GetValue(vm).GetType() == typeof(double))
                        {
                            var val = Convert.ToDouble(changedProperty.GetValue(vm));

                            if (changedProperty.Name == "TCPeriod")
                            {
                                // Adds an offset, divides by a step, then casts to int, which
                                // truncates toward zero. For example, a val of 0 gives 66.22 /
                                // 0.0323… ≈ 2047 before the cast.
                                property.Value = (int)((val + 66.22) / 0.03234978016609673);
                            }
                            else if (changedProperty.Name.StartsWith("GPIOFrequency") && changedProperty.Name.EndsWith("Hz"))
                            {
                                // Only names that both start with GPIOFrequency and end with Hz
                                // are scaled; 1.0 becomes about 310.3. Other doubles are sent
                                // unchanged.
                                property.Value = (double)(val * 310.303030303030303030303030303);
                            }
                        }

                        var updateProperty = new PluginProperty
                        {
                            Name = property.Name,
                            Value = property.Value,
                            PropertyUsage = property.PropertyUsage,
                            OwnerUid = Uid
                        };
                        eventArgs.UpdatedProperties.Add(updateProperty);
                    }
                }
                NotifyPropertyChanged(eventArgs);
            }
            
        }


        /// <summary>
        /// Gets the wpf view for this plugin.
        /// </summary>
        /// <param name="theme">The name of the theme that is currently set.</param>
        public override object GetView(string theme)
        {
            return _view;
        }
    }
}
