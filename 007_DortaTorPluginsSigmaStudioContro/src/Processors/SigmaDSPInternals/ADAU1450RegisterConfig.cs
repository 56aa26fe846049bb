/*
 * Connects the ADAU1450 register view to the plugin's property system in both directions. The
 * constructor builds the view and listens to its view model. Configure pushes plugin values into
 * that view model with the listener detached. ProcessUIPropertyChanged turns each view-model
 * change back into a plugin property update, looked up by name in the inherited _pluginProperties
 * list, or turns a tab switch into an intra-plugin message. GetView hands out the one view
 * instance.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;

using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Controls.PlugInDataStore;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public sealed class ADAU1450RegisterConfig : BaseSigmaStudioControl
    {         
        /// <summary>
        /// Built once in the constructor; its view model raises every UI change handled here.
        /// </summary>
        private ADAU1450Register _view = null;
         
        public ADAU1450RegisterConfig()
        {
            _view = new ADAU1450Register();
            _view.ViewModel.PropertyChanged += ProcessUIPropertyChanged;
        }

        public override string Name
        {
            get { return "ADAU1450 Registers"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Tells the UI elements how to respond to changes in the backend plugin state
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detaching keeps the view-model changes made below from being sent back to the plugin
            // as user edits; an exception before the reattach leaves the handler detached.
            _view.ViewModel.PropertyChanged -= ProcessUIPropertyChanged;
            if (args.NewProperties.Any())
            {
                // New properties go in as one set before the updated ones, which are applied one
                // at a time by name and value.
                _view.ViewModel.ConfigureUIFromPlugin(args.NewProperties);
            }
            foreach (DortaTor.TypeDefinitions.Plugins.PluginProperty pluginProperty in args.UpdatedProperties)
            {
                _view.ViewModel.ConfigureUIFromPlugin(pluginProperty.Name, pluginProperty.Value);
            }
            _view.ViewModel.PropertyChanged += ProcessUIPropertyChanged;
        }

        private void ProcessUIPropertyChanged(object s, PropertyChangedEventArgs e)
        {
            ADAU1450RegisterViewModel pluginUI = s as ADAU1450RegisterViewModel;

            if (pluginUI != null)
            {
                PluginPropertyChangedEventArgs eArgs = new PluginPropertyChangedEventArgs();
                //set up write request
                if (e.PropertyName == "SelectedTabIdx")
                {
                    // A tab change writes nothing: the page's property names are sent as an
                    // intra-plugin message, and the method returns before any update is raised.
                    int pageToRead = pluginUI.SelectedTabIdx;
                    IList<string> reflectionPropNames = pluginUI.GetPropertyNameList(pageToRead);
                    NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(e.PropertyName, reflectionPropNames));
                    return;
                }
                //what UI property has changed?
                eArgs = new PluginPropertyChangedEventArgs();
                PropertyInfo pi = pluginUI.GetType().GetProperty(e.PropertyName);

                //if it's a Boolean, have to find the value in the possible values and update the NI property
                if (pi.PropertyType == typeof(bool))
                {
                    //get the corresponding plugin property
                    PluginProperty pp = _pluginProperties.SingleOrDefault(t => t.Name == pi.Name);
                    // SingleOrDefault throws if two plugin properties share this name; with no
                    // match, no update is added.
                    if (pp != null)
                    {
                        PluginProperty newProp = new PluginProperty() { Name = pp.Name };
                        //now map from UI value to NI value
                        Dictionary<string, int> possibleVals = _view.ViewModel.GetPossibleValues(pi.Name);
                        if (possibleVals != null)
                        {
                            // True maps to the key whose value is 1 and false to the key whose
                            // value is 0; if no entry has that value, the default pair gives a
                            // null Value.
                            if (Convert.ToBoolean(pi.GetValue(_view.ViewModel), System.Globalization.CultureInfo.CurrentCulture))
                            {
                                newProp.Value = possibleVals.FirstOrDefault(x => x.Value == 1).Key;
                            }
                            else
                                newProp.Value = possibleVals.FirstOrDefault(x => x.Value == 0).Key;
                        }
                        else
                        {
                            pp.Value = pi.GetValue(pluginUI);
                            newProp.Value = pp.Value;
                        }


                        eArgs.UpdatedProperties.Add(newProp);
                    }
                }
                else
                {
                    //get the corresponding plugin property
                    PluginProperty pp = _pluginProperties.SingleOrDefault(t => t.Name == pi.Name);
                    if (pp != null)
                    {
                        // The stored property takes the raw UI value first; the double cases below
                        // overwrite it with the converted value.
                        pp.Value = pi.GetValue(pluginUI);

                        // Only doubles named MicBiasVoltage or SdataOut…Delay are rescaled; for
                        // example, a delay of 3.3 becomes 1024.0 and stays a double.
                        if (pi.GetValue(pluginUI).GetType() == typeof(double))
                        {
                            double tempVal = Convert.ToDouble(pi.GetValue(pluginUI));
                            // This inverts the datasheet formula below: -66.22 gives 0, and each
                            // 0.03234978 step adds one; the int cast drops any fraction.
                            if (pi.Name == "MicBiasVoltage")
                                pp.Value = (int)((tempVal + 66.22) / 0.03234978016609673); //from datasheet: Vset, umic = -66.22 + (umicbias[7:0] × 0.03234978016609673)
                            else if (pi.Name.StartsWith("SdataOut") && pi.Name.EndsWith("Delay"))
                                pp.Value = (double)(tempVal * 310.3030303030303);
                        }

                        // The copy carries the stored name, value and usage, with this control's
                        // Uid as owner.
                        PluginProperty pRet = new PluginProperty()
                        {
                            Name = pp.Name,
                            Value = pp.Value,
                            PropertyUsage = pp.PropertyUsage,
                            OwnerUid = this.Uid
                        };

                        eArgs.UpdatedProperties.Add(pRet);
                    }
                }

                // Raised for every change that is not a tab switch, whether or not a property
                // matched.
                NotifyPropertyChanged(eArgs);
            }
        }

        public override object GetView(string theme)
        {
            return _view;
        }
    }
}
