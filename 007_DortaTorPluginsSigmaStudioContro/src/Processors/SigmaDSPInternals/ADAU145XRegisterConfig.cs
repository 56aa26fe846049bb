/*
 * Hosts the ADAU145X register view and keeps its view model in step with the host's plugin
 * properties. Changes from the host arrive through Configure. Configure detaches the
 * PropertyChanged handler while it pushes new and updated values into the view model, so those
 * writes are not echoed back as user edits. User edits reach ConfigViewModelOnPropertyChanged. A
 * tab change is sent as an intra-plugin message with that tab's property names. Any other change
 * becomes a PluginPropertyChangedEventArgs carrying the value in the host's form, which is raised
 * through NotifyPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    /// <inheritdoc />
    public sealed class ADAU145XRegisterConfig : BaseSigmaStudioControl
    {
        /// <summary>
        /// The configuration view.
        /// </summary>
        private ADAU145XRegister m_configView;

        /// <summary>
        /// The view and its view model are created once here, and the handler is attached before
        /// any Configure call.
        /// </summary>
        public ADAU145XRegisterConfig()
        {
            m_configView = new ADAU145XRegister();
            m_configView.ViewModel.PropertyChanged += ConfigViewModelOnPropertyChanged;
        }

        /// <inheritdoc />
        public override string Name => "ADAU145X Register";

        /// <inheritdoc />
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <inheritdoc />
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class runs first, before the view model is touched.
            base.Configure(sender, args);
            // Without this detach, every value written by ConfigureUIFromPlugin would fire
            // ConfigViewModelOnPropertyChanged and be reported to the host as a fresh change.
            m_configView.ViewModel.PropertyChanged -= ConfigViewModelOnPropertyChanged;
            if (args.NewProperties.Any())
            {
                // New properties go in as one batch, and only when there are any. Updated
                // properties below are applied one by one by name and value.
                m_configView.ViewModel.ConfigureUIFromPlugin(args.NewProperties);
            }

            foreach (var updatedProperty in args.UpdatedProperties)
            {
                m_configView.ViewModel.ConfigureUIFromPlugin(updatedProperty.Name, updatedProperty.Value);
            }
            // The handler is reattached only after all host values are in place.
            m_configView.ViewModel.PropertyChanged += ConfigViewModelOnPropertyChanged;
        }

        private void ConfigViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Events from any other sender type are ignored.
            var viewModel = sender as ADAU145XRegisterViewModel;
            if (viewModel != null)
            {
                // A tab selection is not sent as a plugin property. The host instead receives the
                // selected tab's property-name list as an intra-plugin message, and the method
                // returns before NotifyPropertyChanged.
                if (e.PropertyName == "SelectedTabIdx")
                {
                    var idx                 = viewModel.SelectedTabIdx;
                    var propertyNameList    = viewModel.GetPropertyNameList(idx);
                    NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(e.PropertyName, propertyNameList));
                    return;
                }
                else
                {
                    var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                    // GetProperty returns null when PropertyName names no public property of the
                    // view model, and the type check on the next line then throws.
                    var propertyInfo = viewModel.GetType().GetProperty(e.PropertyName);
                    if (propertyInfo.PropertyType == typeof(bool))
                    {
                        // Boolean could be multiple other types of dropdown options
                        // find equal number of plugin property in our collection
                        var pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == propertyInfo.Name);
                        if (pluginProperty != null)
                        {
                            // This copy carries only Name and Value. Unlike the default branch, it
                            // does not set PropertyUsage or OwnerUid.
                            var pluginPropertyChanged = new PluginProperty()
                            {
                                Name = pluginProperty.Name,
                            };

                            // With no option map, the boolean sends the view model's current value
                            // and stores it. With a map, it sends the key whose value is 1 for true
                            // and 0 for false.
                            var possibleValues = m_configView.ViewModel.GetPossibleValues(propertyInfo.Name);
                            if (possibleValues != null)
                            {
                                // In the mapped case, only the outgoing copy gets the option key;
                                // the stored pluginProperty keeps its old Value. If no option has
                                // the needed value, FirstOrDefault yields the default entry's key.
                                if (Convert.ToBoolean(propertyInfo.GetValue(m_configView.ViewModel), CultureInfo.CurrentCulture))
                                {
                                    pluginPropertyChanged.Value = possibleValues.FirstOrDefault(x => x.Value == 1).Key;
                                }
                                else
                                {
                                    pluginPropertyChanged.Value = possibleValues.FirstOrDefault(x => x.Value == 0).Key;
                                }
                            }
                            else
                            {
                                pluginProperty.Value = propertyInfo.GetValue(viewModel);
                                pluginPropertyChanged.Value = pluginProperty.Value;
                            }
                            pluginPropertyChangedEventArgs.UpdatedProperties.Add(pluginPropertyChanged);
                        }
                    }
                    else
                    {
                        // Default case.
                        var pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == propertyInfo.Name);
                        if (pluginProperty != null)
                        {
                            // The raw view-model value is stored first. Only the two rescaled
                            // double groups below overwrite it.
                            pluginProperty.Value = propertyInfo.GetValue(viewModel);
                            if (propertyInfo.GetValue(viewModel).GetType() == typeof(double))
                            {
                                var value = Convert.ToDouble(propertyInfo.GetValue(viewModel));
                                // Actual UI control holds a different value
                                if (propertyInfo.Name == "USBRefFreqKHz")
                                {
                                    // This inverts the view model's -66.22 + k × raw mapping.
                                    // Example: 30.83 gives 97.05 / 0.0323498 ≈ 3000.02, and the
                                    // int cast truncates that to 3000.
                                    pluginProperty.Value = (int)((value + 66.22) / 0.03234978016609673);
                                }
                                else if (propertyInfo.Name.StartsWith("SampleRateTxSdata")
                                         && propertyInfo.Name.EndsWith("KHz"))
                                {
                                    // Example: 48 × 310.30303 ≈ 14894.55, which is stored as a
                                    // double.
                                    pluginProperty.Value = value * 310.3030303030303;
                                }
                            }
                            // The host receives a copy stamped with this control's Uid, not the
                            // stored object.
                            var pluginPropertyChanged = new PluginProperty()
                            {
                                Name = pluginProperty.Name,
                                Value = pluginProperty.Value,
                                PropertyUsage = pluginProperty.PropertyUsage,
                                OwnerUid = Uid
                            };
                            pluginPropertyChangedEventArgs.UpdatedProperties.Add(pluginPropertyChanged);
                        }
                    }
                    // This is raised once for each handled view-model change, whichever branch
                    // ran.
                    NotifyPropertyChanged(pluginPropertyChangedEventArgs);
                }
            }
        }

        /// <inheritdoc />
        public override object GetView(string theme)
        {
            // The same view instance is returned for every theme.
            return m_configView;
        }
    }
}
