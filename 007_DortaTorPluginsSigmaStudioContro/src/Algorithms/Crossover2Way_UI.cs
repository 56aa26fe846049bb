/*
 * Wraps a crossover editing view as a plugin control and keeps its view model in step with the
 * host's plugin properties in both directions. Configure pushes host values into the view model
 * with the change handler detached, so loading does not echo back to the host.
 * ViewModel_PropertyChanged goes the other way: it copies a changed view-model value into the
 * matching plugin property and raises an update with that one entry. Filter type selections travel
 * as the index of the chosen name in the view model's FilterTypes list rather than as the name
 * itself.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.CrossOver2Way;
using System.ComponentModel;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Reflection;
using System.Windows;
using DortaTor.TypeDefinitions;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public class Crossover2Way_UI : BaseSigmaStudioControl 
    {

        /// <summary>
        /// Created once in the constructor and returned by every GetView call, so all callers share
        /// one view and one view model.
        /// </summary>
        CrossoverContentBox CrossoverUIView;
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

        
        /// <summary>
        /// Subscribing here means user edits are reported from construction on. Configure detaches
        /// and reattaches this same handler around loading.
        /// </summary>
        public Crossover2Way_UI()
        {

            this.CrossoverUIView = new CrossoverContentBox();
            this.CrossoverUIView.ViewModel.PropertyChanged += new PropertyChangedEventHandler(ViewModel_PropertyChanged);
        }
     
        /// <summary>
        /// View
        /// </summary>
        /// <param name="theme"></param>
        /// <returns></returns>
        public override object GetView(string theme)
        {
            // The theme argument is not used, and the same instance is returned each time.
            return CrossoverUIView;
        }

        /// <summary>
        /// Name
        /// </summary>
        public override string Name
        {
           get
           {
            return ("Xover2Way  v1.0.0.2");
           }
        }
 
        /// <summary>
        /// Version
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Applies the plugin properties to the view model
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
           
            base.Configure(sender, args);
            // Detaching first keeps the setter calls below from firing ViewModel_PropertyChanged
            // and sending the loaded values straight back to the host as updates.
            CrossoverUIView.ViewModel.PropertyChanged -= new PropertyChangedEventHandler(this.ViewModel_PropertyChanged);

            // The properties in the list that belong to this control are applied.
            if (args.NewProperties.Any(p => p.OwnerUid == this.Uid))
            {
                foreach (PluginProperty pluginProperty in args.NewProperties.Where(p => p.OwnerUid == this.Uid))
                {
                    CrossoverUIView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
            }

            // Updated properties are applied after new ones, so when both lists carry the same
            // name the updated value is the one left in the view model.
            if (args.UpdatedProperties.Any(p => p.OwnerUid == this.Uid))
            {
                foreach (PluginProperty pluginProperty in args.UpdatedProperties.Where(p => p.OwnerUid == this.Uid))
                {
                    CrossoverUIView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
            }

            CrossoverUIView.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.ViewModel_PropertyChanged);
        }
        #region GUI EVENTS

        /// <summary>
        /// function is called when there is any change in the model properties.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            CrossoverViewModel viewModel = sender as CrossoverViewModel;
            PluginProperty property = null;
            if (viewModel != null)
            {
                 // Only names already held in _pluginProperties are reported. SingleOrDefault
                 // returns null when nothing matches, which ends the handler, and throws when two
                 // entries share the name.
                 property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (property != null)
                {                     
                        PropertyInfo pi = viewModel.GetType().GetProperty(e.PropertyName);
                    // For filter type properties the view model holds the selected name; if that
                    // name is the second entry of FilterTypes, the stored value becomes its index,
                    // 1. A name missing from the list leaves the previous value in place, and that
                    // value is still sent below.
                    if (e.PropertyName.Contains("FilterType"))
                    {
                        string str1 = pi.GetValue(viewModel).ToString();
                        if (CrossoverUIView.ViewModel.FilterTypes.IndexOf(str1) != -1)
                        {

                            property.Value = CrossoverUIView.ViewModel.FilterTypes.IndexOf(str1);

                        }


                    }
                    else
                    {
                        property.Value = pi.GetValue(viewModel);
                    }
                        // A separate copy is sent so that its usage can be changed for the
                        // notification without altering the stored property.
                        var property1 = new PluginProperty()
                        {
                            Name = property.Name,
                            Value = property.Value,
                            OwnerUid = property.OwnerUid,
                            PropertyUsage = property.PropertyUsage
                        };

                    if (e.PropertyName.Contains("FilterType"))
                    {
                        // Filter type changes are always announced as user settings, whatever
                        // usage the stored property has.
                        property1.PropertyUsage = EPropertyUsage.UserSetting;
                    }

                    args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(property1);
                        this.NotifyPropertyChanged(args);
                    }
                
            }
           
        }

        #endregion
    }
}
