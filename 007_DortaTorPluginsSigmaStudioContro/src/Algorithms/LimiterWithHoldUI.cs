using System;
using System.Linq;
using System.Windows.Markup;
using System.ComponentModel;
using DortaTor.TypeDefinitions.Controls;
using System.Windows;
using System.Windows.Controls;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.LimiterWithHoldInternals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Editor panel for the limiter-with-hold block. It mirrors stored plugin properties into the
    /// Minimized view model and reports user edits back as property updates.
    /// </summary>
    public sealed class LimiterWithHoldUI : BaseSigmaStudioControl
    {
        #region Locals
        private string _Uid;
        Minimized minimized;
        #endregion

        #region Constructors

        public LimiterWithHoldUI()
        {
            minimized = new Minimized();
            // Subscribed at construction so edits are reported even before the first Configure
            // call.
            minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        #endregion

        #region Properties
        public override string Uid
        {
            get { return _Uid; }
            set { _Uid = value; }
        }
        #endregion

        #region Methods
        public override object GetView(string theme)
        {
            //Here we really don't care about the style, but if we really wanted to return a different control based
            //on the style, we could do so here.
            return minimized;
        }
        #endregion

        #region Properties
        public override string Name
        {
            get { return "Limiter"; }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version("1.0.0.0");
            }
        }
        #endregion

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Unsubscribed while loading so that values pushed into the view model are not echoed
            // back to the designer as user edits.
            minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            // A batch is applied only if at least one property belongs to this block's Uid. Once
            // that holds, every property in the batch with this Uid is passed on.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var pluginProperty in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    // Top-level properties are applied in a full pass before sub-properties. This
                    // lets the second pass rely on state the first pass sets, such as the channel
                    // count.
                    minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }

                foreach (var pluginProperty in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    minimized.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
            }

            // Updated properties get the same two-pass treatment and the same ownership check as
            // new ones.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var pluginProperty in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }

                foreach (var pluginProperty in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    minimized.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
            }

            // Re-subscribed last, so only changes made after loading reach
            // ViewModel_PropertyChanged.
            minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Maps a view-model change to its stored plugin property, writes the new value into it and
        /// raises one update. Changes from the Minimized view model cover the channel count.
        /// Changes from a ControlModel cover the per-channel settings.
        /// </summary>
        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs eventArgs = null;
            PluginProperty pluginProperty;

            if (sender is MinimizedViewModel minimizedViewModel)
            {
                // Contains, not equality, so any property name that includes NumChannels takes
                // this branch.
                if (e.PropertyName.Contains("NumChannels"))
                {
                    // SingleOrDefault throws if two stored properties share the name. If none
                    // matches, the change is dropped without a report.
                    pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == "NumChannels");
                    if (pluginProperty != null)
                    {
                        //Here we just need to update the values.
                        var propertyInfo = minimizedViewModel.GetType().GetProperty(e.PropertyName);
                        // The value is read by reflection using the changed property's name, so
                        // that name must exist on the view model, or GetProperty returns null.
                        pluginProperty.Value = propertyInfo.GetValue(minimizedViewModel);

                        //Lets notify the designer that the user updated the user interface, and that the plugin properties need updating.
                        var updatedProperty = new PluginProperty
                        {
                            Name = pluginProperty.Name,
                            Value = pluginProperty.Value,
                            OwnerUid = pluginProperty.OwnerUid
                        };
                        eventArgs = new PluginPropertyChangedEventArgs();
                        eventArgs.UpdatedProperties.Add(updatedProperty);
                        NotifyPropertyChanged(eventArgs);
                    }
                }
            }
            else if (sender is ControlModel controlModel)
            {
                // Per-channel names are the stored prefix plus "[" plus the channel index, with no
                // closing bracket. For example, index 2 gives "Limiter_RMSTC_Value[2".
                if (e.PropertyName.Contains("RMSTC_Value"))
                {
                    pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == "Limiter_RMSTC_Value" + "[" + controlModel.Index.ToString());
                    if (pluginProperty != null)
                    {
                        //Here we just need to update the values.
                        var propertyInfo = controlModel.GetType().GetProperty(e.PropertyName);
                        // The cached property is updated before notifying, so later lookups see
                        // the value the designer was told about.
                        pluginProperty.Value = propertyInfo.GetValue(controlModel);

                        //Lets notify the designer that the user updated the user interface, and that the plugin properties need updating.
                        var updatedProperty = new PluginProperty
                        {
                            Name = pluginProperty.Name,
                            Value = pluginProperty.Value,
                            OwnerUid = pluginProperty.OwnerUid
                        };
                        eventArgs = new PluginPropertyChangedEventArgs();
                        eventArgs.UpdatedProperties.Add(updatedProperty);
                        NotifyPropertyChanged(eventArgs);
                    }
                }
                else if (e.PropertyName.Contains("Decay_Value"))
                {
                    pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == "Limiter_Release_time2sample" + "[" + controlModel.Index.ToString());
                    if (pluginProperty != null)
                    {
                        //Here we just need to update the values.
                        var propertyInfo = controlModel.GetType().GetProperty(e.PropertyName);
                        pluginProperty.Value = propertyInfo.GetValue(controlModel);

                        //Lets notify the designer that the user updated the user interface, and that the plugin properties need updating.
                        var updatedProperty = new PluginProperty
                        {
                            Name = pluginProperty.Name,
                            Value = pluginProperty.Value,
                            OwnerUid = pluginProperty.OwnerUid
                        };
                        eventArgs = new PluginPropertyChangedEventArgs();
                        eventArgs.UpdatedProperties.Add(updatedProperty);
                        NotifyPropertyChanged(eventArgs);
                    }
                }
                else if (e.PropertyName.Contains("Hold_Value"))
                {
                    pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == "Limiter_Hold_Value" + "[" + controlModel.Index.ToString());
                    if (pluginProperty != null)
                    {
                        //Here we just need to update the values.
                        var propertyInfo = controlModel.GetType().GetProperty(e.PropertyName);
                        pluginProperty.Value = propertyInfo.GetValue(controlModel);

                        //Lets notify the designer that the user updated the user interface, and that the plugin properties need updating.
                        var updatedProperty = new PluginProperty
                        {
                            Name = pluginProperty.Name,
                            Value = pluginProperty.Value,
                            OwnerUid = pluginProperty.OwnerUid
                        };
                        eventArgs = new PluginPropertyChangedEventArgs();
                        eventArgs.UpdatedProperties.Add(updatedProperty);
                        NotifyPropertyChanged(eventArgs);
                    }
                }
                else if (e.PropertyName.Contains("Threshold_Value"))
                {
                    pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == "Limiter_Threshold_Value" + "[" + controlModel.Index.ToString());
                    if (pluginProperty != null)
                    {
                        //Here we just need to update the values.
                        var propertyInfo = controlModel.GetType().GetProperty(e.PropertyName);
                        pluginProperty.Value = propertyInfo.GetValue(controlModel);

                        //Lets notify the designer that the user updated the user interface, and that the plugin properties need updating.
                        var updatedProperty = new PluginProperty
                        {
                            Name = pluginProperty.Name,
                            Value = pluginProperty.Value,
                            OwnerUid = pluginProperty.OwnerUid
                        };
                        eventArgs = new PluginPropertyChangedEventArgs();
                        eventArgs.UpdatedProperties.Add(updatedProperty);
                        NotifyPropertyChanged(eventArgs);
                    }
                }
            }
        }
    }
}
