/*
 * Links a register-editing view to the plugin host in both directions. Configure pushes new and
 * updated plugin properties into the view model with the change handler detached, then reattaches
 * it. After that, each view-model change reaches OnPropertyHasChanged. A tab change goes out as an
 * intra-plugin message listing property names. Any other change is matched by name to a stored
 * plugin property, converted where needed and reported through NotifyPropertyChanged. The control
 * is created once in the constructor and served by GetView until Dispose detaches and releases it.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DortaTor.Events;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.WpfAttachedProperties.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public sealed class ADAU1467RegisterConfig : BaseSigmaStudioControl
    {
        private bool _disposed;
        private ADAU1467Register _register;

        public ADAU1467RegisterConfig()
        {
            _register = new ADAU1467Register();
            _register.ViewModel.PropertyChanged += OnPropertyHasChanged;
        }

        public override string Name => Resources.KeyADAU1467Register;

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detaching first means changes the view model raises while taking in host values are
            // not echoed back to the host as new updates; the handler has to be reattached at the
            // end or later UI edits stop reaching the plugin.
            _register.ViewModel.PropertyChanged -= OnPropertyHasChanged;

            var newProperties = args.NewProperties;

            // New properties go over as one batch and updated ones follow one by one, so an update
            // in the same call is applied after the batch.
            if (newProperties.Any())
            {
                // The _register is preconfigured to take new properties, so just hand them off
                _register.ViewModel.ConfigureUIFromPlugin(newProperties);
            }

            foreach (var pluginProperty in args.UpdatedProperties)
            {
                _register.ViewModel.ConfigureUIFromPlugin(pluginProperty.Name, pluginProperty.Value);
            }

            _register.ViewModel.PropertyChanged += OnPropertyHasChanged;
        }

        private void OnPropertyHasChanged(object sender, PropertyChangedEventArgs e)
        {
            var param = sender as ADAU1467RegisterViewModel;
            
            if (param != null)
            {
                // A tab switch is not a plugin value, so it goes out as an intra-plugin message
                // carrying the property names for the selected tab, and no property-changed
                // notification is raised.
                if (e.PropertyName == Resources.KeySelectedTabIndex)
                {
                    var selectedTabDev = param.SelectedTabIdx;

                    var pluginPropertiesList = param.GetPropertyNameList(selectedTabDev);

                    NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(e.PropertyName, pluginPropertiesList));
                }
                else
                {
                    var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                    // The changed view-model property is found by reflection on its name, and that
                    // same name picks the stored plugin property to update.
                    var propriertyInfo = param.GetType().GetProperty(e.PropertyName);
                    // Boolean UI properties map to plugin values through the lookup from
                    // GetPossibleValues. True picks the key whose value is 1, false the key whose
                    // value is 0. Without a lookup the UI value is stored and sent.
                    if (propriertyInfo.PropertyType == typeof(bool))
                    {
                        // SingleOrDefault throws if two stored plugin properties share the name;
                        // with no match nothing is added, yet the notification at the end still
                        // fires with an empty update list.
                        var dependentProperty = _pluginProperties.SingleOrDefault(t => t.Name == propriertyInfo.Name);

                        if (dependentProperty != null)
                        {
                            var thisPluginProperty = new PluginProperty {Name = dependentProperty.Name};

                            var possibleValues = _register.ViewModel.GetPossibleValues(propriertyInfo.Name);

                            if (possibleValues != null)
                            {
                                if (Convert.ToBoolean(propriertyInfo.GetValue(_register.ViewModel),
                                    CultureInfo.CurrentCulture))
                                {
                                    thisPluginProperty.Value = possibleValues.FirstOrDefault(x => x.Value == 1).Key;
                                }
                                else
                                {
                                    thisPluginProperty.Value = possibleValues.FirstOrDefault(x => x.Value == 0).Key;
                                }
                            }
                            else
                            {
                                // Only this branch writes the value back into the stored plugin
                                // property; the lookup branch above sends a new value without
                                // changing the stored one.
                                dependentProperty.Value = propriertyInfo.GetValue(param);
                                thisPluginProperty.Value = dependentProperty.Value;
                            }

                            pluginPropertyChangedEventArgs.UpdatedProperties.Add(thisPluginProperty);
                        }
                    }
                    else
                    {
                        var micky = _pluginProperties.SingleOrDefault(t => t.Name == propriertyInfo.Name);

                        if (micky != null)
                        {
                            // The stored property takes the raw UI value first and keeps it unless
                            // the value is a double that needs rescaling below.
                            micky.Value = propriertyInfo.GetValue(param);

                            // If it's a float, dang, we got to deal with this too
                            if (propriertyInfo.GetValue(param).GetType() == typeof(double))
                            {
                                double pillyWally = Convert.ToDouble(propriertyInfo.GetValue(param));

                                // This is the horrible thing: The UI has to encode/decode differently based on what
                                // exactly is going on - so need to special case it when the value has to be converted outside of the register domain
                                if (propriertyInfo.Name == Resources.KeyHA_PreGain)
                                {
                                    // Shifted by 66.22, divided by the constant and truncated
                                    // toward zero by the int cast; for example -66.22 gives 0, and
                                    // each further step of about 0.0323 adds one.
                                    micky.Value = (int) ((pillyWally + 66.22)/0.03234978016609673);
                                }
                                else if (propriertyInfo.Name.StartsWith(Resources.KeyEA_Prefix) &&
                                         propriertyInfo.Name.EndsWith(Resources.KeyEQ_DecibelsPostfix))
                                {
                                    // Scaled but kept as a double; for example 0.33 gives 102.4.
                                    micky.Value = (double) (pillyWally*310.3030303030303);
                                }
                            }

                            // A new object is sent instead of the stored one, stamped with this
                            // control's Uid as owner.
                            var thisPluginProperty = new PluginProperty
                            {
                                Name = micky.Name,
                                Value = micky.Value,
                                PropertyUsage = micky.PropertyUsage,
                                OwnerUid = Uid
                            };

                            pluginPropertyChangedEventArgs.UpdatedProperties.Add(thisPluginProperty);
                        }
                    }

                    // Raised for every change other than a tab switch, even when no plugin
                    // property matched.
                    NotifyPropertyChanged(pluginPropertyChangedEventArgs);
                }
            }
        }

        public override object GetView(string theme)
        {
            // Every theme gets the same control instance made in the constructor.
            return _register;
        }

        protected override void Dispose(bool disposing)
        {
            if (_disposed) return;
            // Need to remove the event handler.
            _register.ViewModel.PropertyChanged -= OnPropertyHasChanged;
            // Configure and the change handler both go through _register, which is null after this
            // point.
            _register.Dispose();
            _register = null;
            _disposed = true;
        }
    }
}
