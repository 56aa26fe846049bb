/*
 * Connects a minimized multi-channel volume view to the plugin property system in both directions.
 * Configure pushes incoming properties owned by this control's Uid into the view model, and
 * detaches the change handler while it does so, so those writes are not echoed back out as plugin
 * events. The handler works the other way. When the view model or a per-channel GainClass raises a
 * change, it finds the stored plugin property with the matching name. It copies the current value
 * into that property by reflection and announces a copy through NotifyPropertyChanged.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.MultipleVolumeControlInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// The single view created in the constructor lives as long as the control, and the name and
    /// version it reports are fixed constants.
    /// </summary>
    public sealed class MultipleVolumeControlUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// This is the only view the control exposes, so the handler subscription, Configure and
        /// GetView all refer to the same view model.
        /// </summary>
        private Minimized mMinimizedView;
        private string uid;
        #region Public Members

        #region Constructor

        /// <summary>
        /// Subscribing here means edits made before the first Configure call are already forwarded
        /// to the handler.
        /// </summary>
        public MultipleVolumeControlUI()
		{
            mMinimizedView = new Minimized();
            mMinimizedView.ViewModel.PropertyChanged += this.Handle_View_Model_Property_Changed;

        }
        #endregion

        public override string Uid
        {
            get { return uid; }
            set { uid = value; }
        }
        /// <summary>
        /// The theme argument is ignored, and every call returns the same view instance, so all
        /// callers share its state.
        /// </summary>
        public override object GetView(string theme)
        {
            return mMinimizedView;
        }

        #region Methods

        #region Properties

        public override string Name
        {
            get { return "Multiple Volume Control"; }
        }

        public override System.Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// base.Configure runs before the view model is touched. Properties whose OwnerUid differs
        /// from Uid are skipped, so a shared event carrying several controls' properties only
        /// affects this one. Each batch is applied in two passes: every matching property goes
        /// through ConfigureUIPropertiesFromPluginPropertiesOnLoad, then every one goes again
        /// through ConfigureUISubPropertiesFromPluginPropertiesOnLoad. New properties are handled
        /// before updated ones.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // if the user changes any of the settings within the control, we don't the plugin to invoke a property change event.  this will
            // cause the engine to schedule a task to re-configure the control
            mMinimizedView.ViewModel.PropertyChanged -= this.Handle_View_Model_Property_Changed;

            #region step 1) update ui from new properties
            // determine if we should process new properties on the view model
            if (args.NewProperties.Any(o => o.OwnerUid == this.Uid) == true)
            {
                // iterate through each updated property and update the view model
                foreach (
                    PluginProperty thisProperty in
                        args.NewProperties.Where(o => o.OwnerUid == this.Uid))
                {
                    // this call will update the titles for the [number of inputs] and [as the user adds inputs the labels display]
                    // only the titles will be updated in this call
                    mMinimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(thisProperty.Name, thisProperty.Value);
                }
                // this call will update any gains from presets
                foreach (PluginProperty thisProperty in args.NewProperties.Where(o => o.OwnerUid == this.Uid))
                {
                    // This pass starts only after the first loop has seen every new property of
                    // this control, so whatever that loop set is already in place when
                    // sub-properties are applied.
                    mMinimizedView.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(thisProperty.Name, thisProperty.Value);
                }

            }
            #endregion


            #region step 2) update ui from updated properties
            // determine if we should process updated properties on the view model
            if (args.UpdatedProperties.Any(o => o.OwnerUid == this.Uid) == true)
            {
                // iterate through each updated property and update the view model
                foreach (
                    PluginProperty thisProperty in
                        args.UpdatedProperties.Where(o => o.OwnerUid == this.Uid))
                {
                    mMinimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(thisProperty.Name, thisProperty.Value);
                }
                // this call will update any gains from one to many plugin propertiew
                foreach (PluginProperty thisProperty in args.UpdatedProperties.Where(o => o.OwnerUid == this.Uid))
                {
                    // A batch is processed only when at least one property belongs to this Uid,
                    // and once it is, every property of this control in the batch is passed on.
                    mMinimizedView.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(thisProperty.Name, thisProperty.Value);
                }
            }
            #endregion

            // restore the handler for listening for changes from the view model
            mMinimizedView.ViewModel.PropertyChanged += this.Handle_View_Model_Property_Changed;
        }
        #endregion

        #endregion
        #endregion

        #region Private Methods
        /// <summary>
        /// Turns one view-side change into an event with a single UpdatedProperties entry. The
        /// stored entry in _pluginProperties is overwritten first. A fresh PluginProperty with the
        /// same name, value and owner is what gets sent, so receivers do not hold the stored
        /// instance. Nothing is sent when no stored property has the matching name.
        /// </summary>
        private void Handle_View_Model_Property_Changed(object sender, PropertyChangedEventArgs e)
        {
            
            PluginPropertyChangedEventArgs propertyChangedEventArgs = null;
            
            switch (sender)
            {
                case MinimizedViewModel viewModel:
                    // Names in _pluginProperties must be unique. SingleOrDefault returns null when
                    // there is no match, which drops the change without notice, and throws
                    // InvalidOperationException when two or more match.
                    PluginProperty pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                    if (pluginProperty != null)
                    {
                        // get the property info for the property that is changing
                        PropertyInfo changedPropertyInfo = viewModel.GetType().GetProperty(e.PropertyName);

                        // set the new value to the changed property of the view model
                        pluginProperty.Value = changedPropertyInfo.GetValue(viewModel);

                        PluginProperty property = new PluginProperty
                        {
                            Name = pluginProperty.Name,
                            Value = pluginProperty.Value,
                            OwnerUid = pluginProperty.OwnerUid
                        };
                        propertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                        propertyChangedEventArgs.UpdatedProperties.Add(property);
                        this.NotifyPropertyChanged(propertyChangedEventArgs);


                    }
                    break;
                // A channel change maps to a key built from a prefix and the channel's Index. The
                // value itself is read from the GainClass property named by e.PropertyName.
                case GainClass gainClass:
                    // These checks are substring tests taken in order, and only the first match
                    // runs, so a name containing both "Gain" and "muteA" is handled as a gain.
                    // Names containing none of the five substrings are ignored.
                    if (e.PropertyName.Contains("Gain"))
                    {
                        // The key uses the "_changeGain_" name the view model loads the gain from,
                        // so a gain edit on channel 2 updates "_changeGain_2".
                        string propertykey = "_changeGain_" + gainClass.Index.ToString();
                        PluginProperty gainProperty = _pluginProperties.SingleOrDefault(t => t.Name == propertykey);
                        if (gainProperty != null)
                        {
                            PropertyInfo changed = gainClass.GetType().GetProperty(e.PropertyName);
                            gainProperty.Value = changed.GetValue(gainClass);
                            PluginProperty p = new PluginProperty
                            {
                                Name = gainProperty.Name,
                                Value = gainProperty.Value,
                                OwnerUid = gainProperty.OwnerUid
                            };
                            propertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                            propertyChangedEventArgs.UpdatedProperties.Add(p);
                            this.NotifyPropertyChanged(propertyChangedEventArgs);
                        }
                    }
                    else if (e.PropertyName.Contains("muteA"))
                    {
                        // For example, a "muteA" change on a channel with Index 3 looks up
                        // "muteA3"; unlike the gain key, there is no separator between prefix and
                        // index.
                        string propertykey = "muteA" + gainClass.Index.ToString();

                        PluginProperty muteAProperty = _pluginProperties.SingleOrDefault(t => t.Name == propertykey);

                        if (muteAProperty != null)
                        {
                            // The value is read straight from the channel object, so the stored
                            // property receives the value as it stands after the change.
                            PropertyInfo changed = gainClass.GetType().GetProperty(e.PropertyName);
                            muteAProperty.Value = changed.GetValue(gainClass);
                            PluginProperty p = new PluginProperty
                            {
                                Name = muteAProperty.Name,
                                Value = muteAProperty.Value,
                                OwnerUid = muteAProperty.OwnerUid
                            };
                            propertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                            propertyChangedEventArgs.UpdatedProperties.Add(p);
                            this.NotifyPropertyChanged(propertyChangedEventArgs);
                        }
                    }

                    else if (e.PropertyName.Contains("soloC"))
                    {
                        // Same pattern as the mute branch, keyed as "soloC" plus Index, so a
                        // change on channel 0 looks up "soloC0".
                        string propertykey = "soloC" + gainClass.Index.ToString();

                        PluginProperty soloCProperty = _pluginProperties.SingleOrDefault(t => t.Name == propertykey);

                        if (soloCProperty != null)
                        {
                            PropertyInfo changed = gainClass.GetType().GetProperty(e.PropertyName);
                            soloCProperty.Value = changed.GetValue(gainClass);
                            PluginProperty p = new PluginProperty
                            {
                                Name = soloCProperty.Name,
                                Value = soloCProperty.Value,
                                OwnerUid = soloCProperty.OwnerUid
                            };
                            propertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                            propertyChangedEventArgs.UpdatedProperties.Add(p);
                            this.NotifyPropertyChanged(propertyChangedEventArgs);
                        }
                    }

                    else if (e.PropertyName.Contains("monitorS"))
                    {
                        // Same pattern again, keyed as "monitorS" plus Index; if no such stored
                        // property exists, the change raises no event.
                        string propertykey = "monitorS" + gainClass.Index.ToString();

                        PluginProperty monitorSProperty = _pluginProperties.SingleOrDefault(t => t.Name == propertykey);

                        if (monitorSProperty != null)
                        {
                            PropertyInfo changed = gainClass.GetType().GetProperty(e.PropertyName);
                            monitorSProperty.Value = changed.GetValue(gainClass);
                            PluginProperty p = new PluginProperty
                            {
                                Name = monitorSProperty.Name,
                                Value = monitorSProperty.Value,
                                OwnerUid = monitorSProperty.OwnerUid
                            };
                            propertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                            propertyChangedEventArgs.UpdatedProperties.Add(p);
                            this.NotifyPropertyChanged(propertyChangedEventArgs);
                        }
                    }


                    else if (e.PropertyName.Contains("invertS"))
                    {
                        // Last of the chained checks, keyed as "invertS" plus Index; it is reached
                        // only when the name contains none of the earlier four substrings.
                        string propertykey = "invertS" + gainClass.Index.ToString();

                        PluginProperty invertSProperty = _pluginProperties.SingleOrDefault(t => t.Name == propertykey);

                        if (invertSProperty != null)
                        {
                            PropertyInfo changed = gainClass.GetType().GetProperty(e.PropertyName);
                            invertSProperty.Value = changed.GetValue(gainClass);
                            PluginProperty p = new PluginProperty
                            {
                                Name = invertSProperty.Name,
                                Value = invertSProperty.Value,
                                OwnerUid = invertSProperty.OwnerUid
                            };
                            propertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                            propertyChangedEventArgs.UpdatedProperties.Add(p);
                            this.NotifyPropertyChanged(propertyChangedEventArgs);
                        }

                    }

                    break;
                    // Senders of any other type are ignored and raise no plugin event.
                    default:
                        break;
                }
            }
        #endregion
    }
}
