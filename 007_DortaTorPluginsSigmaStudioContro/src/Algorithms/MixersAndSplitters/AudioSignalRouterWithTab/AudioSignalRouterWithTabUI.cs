/*
 * Plugs the audio signal router into the host as a control and keeps plugin properties and the
 * router's view models in sync in both directions. Configure pushes property values arriving from
 * the host into the shared MaximizedViewModel and detaches the change handler while it does so.
 * RouterUI_PropertyChanged goes the other way: it copies a changed view-model or GainClass value
 * into the matching entry of the inherited _pluginProperties list and sends a copy to the host
 * through NotifyPropertyChanged. Properties are matched by name, directly for view-model
 * properties and by a built name holding the channel index and current tab for gain cells.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.AudioSignalRouterWithTab
{
    using System;
    using System.Linq;
    using System.Reflection;
    using AudioSignalRouter;
    using System.ComponentModel;
    using TypeDefinitions.Plugins;
    using TypeDefinitions.Controls;
    using TypeDefinitions.Events;

    /// <summary>
    /// Audio Signal Router
    /// </summary>
    public sealed class AudioSignalRouterWithTabUI : BaseSigmaStudioControl
    {
        private Minimized _minimzedView;
        
        private string _uid;

        /// <summary>
        /// Signal Router with tab
        /// </summary>
        public AudioSignalRouterWithTabUI()
        {
            // One Minimized control is created per plugin instance and returned by every GetView
            // call, whatever the theme.
            _minimzedView = new Minimized();
            _minimzedView.ViewModel.PropertyChanged += RouterUI_PropertyChanged;
        }

        public override string Uid
        {
            get
            {
                return _uid;
            }

            set
            {
                _uid = value;
            }
        }

        /// <summary>
        /// Get View
        /// </summary>
        /// <param name="theme">theme</param>
        /// <returns>view</returns>
        public override object GetView(string theme)
        {
            return _minimzedView;
        }

        /// <summary>
        /// Name of the control
        /// </summary>
        public override string Name
        {
            get
            {
                return "Audio Signal Router v2.0.0";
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
        /// Configure
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="args"> plugin changed event property</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {

            base.Configure(sender, args);

            // Detached for the rest of the method so values applied here are not reported back to
            // the host as edits; it is reattached at the end.
            _minimzedView.ViewModel.PropertyChanged -= RouterUI_PropertyChanged;
            //Getting response from backend only on section  load
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (PluginProperty pluginProperty in args.NewProperties.Where(t => t.OwnerUid == Uid))
                {
                    _minimzedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
                foreach (PluginProperty pluginProperty in args.NewProperties.Where(t => t.OwnerUid == Uid))
                {
                    _minimzedView.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
            }

            //Getting response from backend
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (PluginProperty pluginProperty in args.UpdatedProperties.Where(t => t.OwnerUid == Uid))
                {
                    _minimzedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
                foreach (PluginProperty pluginProperty in args.UpdatedProperties.Where(t => t.OwnerUid == Uid))
                {
                    _minimzedView.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
            }
            _minimzedView.ViewModel.PropertyChanged += RouterUI_PropertyChanged;
        }

        /// <summary>
        /// Event Handler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">property changed event</param>
        void RouterUI_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = null;
            // Two sender kinds are handled; a change from any other type is dropped.
            if (typeof(MaximizedViewModel).IsInstanceOfType(sender))
            {
                MaximizedViewModel vm = (MaximizedViewModel)sender;
                // SingleOrDefault gives null when no plugin property has the changed name, so
                // view-model properties without one are ignored, and it throws if two properties
                // share that name.
                PluginProperty pluginProperty = this._pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (pluginProperty != null)
                {
                    // The new value is read by reflection, so the plugin property name must match
                    // a public property of the view model exactly.
                    PropertyInfo info = vm.GetType().GetProperty(e.PropertyName);
                    pluginProperty.Value = info.GetValue(vm);
                    // The host gets a fresh PluginProperty carrying the stored value, not the
                    // stored object itself.
                    PluginProperty syncProperty = new PluginProperty()
                    {
                        Name = pluginProperty.Name,
                        Value = pluginProperty.Value,
                        OwnerUid = pluginProperty.OwnerUid,
                        PropertyUsage = pluginProperty.PropertyUsage
                    };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(syncProperty);
                    this.NotifyPropertyChanged(args);
                }
               
            }
            else if (typeof(GainClass).IsInstanceOfType(sender))
            {
                GainClass gnObj = (GainClass)sender;
                InOutCollectionClass inoutCG = new InOutCollectionClass();
               
                PluginProperty pluginProperty;
                // Contains matches any property name holding the text, so a name like CrossMute
                // routes here and CrossGainDB routes to the next branch.
                if (e.PropertyName.Contains("CrossMute"))
                {
                    string PropertyName = "";
                    // IsInput is checked first, so a cell flagged both input and in-out is named
                    // as an input. Example: input index 2 on tab 1 gives crossMuteinputswitch 2.1.
                    if (gnObj.IsInput)
                    {
                        PropertyName = "crossMuteinputswitch " + gnObj.InputIndex.ToString() + "." + _minimzedView.ViewModel.TabIndex.ToString();
                    }

                    else if (!gnObj.IsInput && !gnObj.IsInOut)
                    {
                        PropertyName = "crossMuteoutputswitch " + gnObj.InputIndex.ToString() + "." + _minimzedView.ViewModel.TabIndex.ToString();
                    }

                    else if (gnObj.IsInOut)
                    {
                        // The output number is the second piece of the label split on angle
                        // brackets with empty pieces dropped: a label In<3> splits into In and 3,
                        // giving 3. A label with fewer pieces throws IndexOutOfRangeException, and
                        // a non-numeric piece throws FormatException.
                        int releventOP = System.Convert.ToInt32(gnObj.CrossGainLabel.Split(new string[] { "<", ">" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                        // Example: input 2, output 3 on tab 1 gives inOutCrossMuteSwitch 2.3.1.
                        PropertyName = "inOutCrossMuteSwitch " + gnObj.InputIndex.ToString() + "." + releventOP.ToString() + "." + _minimzedView.ViewModel.TabIndex.ToString();
                    }
                    // If no plugin property has the built name, the change is not sent.
                    pluginProperty = this._pluginProperties.SingleOrDefault(t => t.Name == PropertyName);

                    if (pluginProperty != null)
                    {
                        // The value comes from the property named in the event, read by reflection
                        // on the GainClass instance.
                        PropertyInfo info = gnObj.GetType().GetProperty(e.PropertyName);
                        pluginProperty.Value = info.GetValue(gnObj);
                        PluginProperty syncProperty = new PluginProperty()
                        {
                            Name = pluginProperty.Name,
                            Value = pluginProperty.Value,
                            OwnerUid = pluginProperty.OwnerUid,
                            PropertyUsage = pluginProperty.PropertyUsage
                        };
                        args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(syncProperty);
                        this.NotifyPropertyChanged(args);
                    }
                }
                else if (e.PropertyName.Contains("CrossGainDB"))
                {
                    string PropertyName = "";
                    if (gnObj.IsInput)
                    {
                        PropertyName = "crossGaininputswitch " + gnObj.InputIndex.ToString() + "." + _minimzedView.ViewModel.TabIndex.ToString();
                    }

                    else if (!gnObj.IsInput && !gnObj.IsInOut)
                    {
                        PropertyName = "crossGainoutputswitch " + gnObj.InputIndex.ToString() + "." + _minimzedView.ViewModel.TabIndex.ToString();
                    }

                    else if (gnObj.IsInOut)
                    {
                        int releventOP = System.Convert.ToInt32(gnObj.CrossGainLabel.Split(new string[] { "<", ">" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                        PropertyName = "inOutCrossGainSwitch " + gnObj.InputIndex.ToString() + "." + releventOP.ToString() + "." + _minimzedView.ViewModel.TabIndex.ToString();
                    }

                    pluginProperty = this._pluginProperties.SingleOrDefault(t => t.Name == PropertyName);

                    if (pluginProperty != null)
                    {
                        PropertyInfo info = gnObj.GetType().GetProperty(e.PropertyName);
                        pluginProperty.Value = info.GetValue(gnObj);
                        PluginProperty syncProperty = new PluginProperty()
                        {
                            Name = pluginProperty.Name,
                            Value = pluginProperty.Value,
                            OwnerUid = pluginProperty.OwnerUid,
                            PropertyUsage = pluginProperty.PropertyUsage
                        };
                        args = new PluginPropertyChangedEventArgs();
                        args.UpdatedProperties.Add(syncProperty);
                        this.NotifyPropertyChanged(args);
                    }
                }
            }
        }
    }
}
