using DortaTor.Plugins.SigmaStudioUserControls;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.MultipleVolumeControlMute
{
    /// <summary>
    /// Plugin control that links the Minimized view's view model to the plugin properties.
    /// Configure loads into the view model those incoming properties that this control owns.
    /// Changes in the view model, or in a ControlModel sender, go back out as single-property
    /// updates through NotifyPropertyChanged. The handler is detached while Configure applies
    /// values, so loaded values are not echoed back as updates.
    /// </summary>
    public sealed class MultipleVolumeControlMute_UI : BaseSigmaStudioControl
    {

        #region Private Members

        /// <summary>
        /// The single view instance, created once in the constructor and returned for every theme.
        /// </summary>
        Minimized minimizedView;

        #endregion
        #region Constructor

        public MultipleVolumeControlMute_UI() : base()
        {

            minimizedView = new Minimized();
            // Routes view model changes to ViewModel_PropertyChanged, which turns them into plugin
            // property updates.
            minimizedView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        #endregion

        #region Overrides
        /// <summary>
        /// The theme argument is ignored; the same instance is returned every time.
        /// </summary>
        public override object GetView(string theme)
        {
            return minimizedView;
        }

        public override string Name
        {
            get
            {
                return "MultipleVolumeControlMute";
            }
        }

        public override Version VersionNumber
        {
            // Builds a new Version object on each call, always 1.0.0.0.
            get { return new Version(1, 0, 0, 0); }
        }



        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Detached so that applying loaded values to the view model does not trigger
            // ViewModel_PropertyChanged and send them straight back out.
            minimizedView.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            // Only reacts when at least one property belongs to this control, and then applies
            // only the owned properties in the batch.
            if (args.NewProperties.Any(x => x.OwnerUid == Uid))
            {
                foreach (var item in args.NewProperties.Where(x => x.OwnerUid == Uid))
                {

                    minimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);

                }
                // The second pass starts only after every owned property has gone through the
                // first pass. Sub-properties are therefore applied after all main properties are
                // set.
                foreach (var item in args.NewProperties.Where(x => x.OwnerUid == Uid))
                {

                    minimizedView.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);

                }

            }
            // Updated properties go through the same two ordered passes as new ones.
            if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
            {
                foreach (var item in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
                {

                    minimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);

                }
                foreach (var item in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
                {

                    minimizedView.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);

                }
            }
            // Reattached only after all values are applied, so later user edits are reported
            // again.
            minimizedView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }
        #endregion
        #region Methods

        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs propUpdate = null;
            var viewModel = sender as MinimizedViewModel;
            if (viewModel != null)
            {
                // This is a substring match, so any property name containing the text routes to
                // the single plugin property named GainIdealValue. The value is read by
                // reflection, using the changed property's own name.
                if (e.PropertyName.Contains("GainIdealValue"))
                {
                    // SingleOrDefault gives null when no property has this name, and in that case
                    // nothing is sent. It throws when more than one property has this name.
                    var tempProp = _pluginProperties.SingleOrDefault(t => t.Name == "GainIdealValue");
                    if (tempProp != null)
                    {
                        var modelProperty = viewModel.GetType().GetProperty(e.PropertyName);
                        tempProp.Value = modelProperty.GetValue(viewModel);
                        // The update carries a new PluginProperty that copies the name, value and
                        // owner, not the stored instance.
                        var updatedPropertyListing = new PluginProperty()
                        {
                            Name = tempProp.Name,
                            Value = tempProp.Value,
                            OwnerUid = tempProp.OwnerUid
                        };
                        propUpdate = new PluginPropertyChangedEventArgs();
                        propUpdate.UpdatedProperties.Add(updatedPropertyListing);
                        NotifyPropertyChanged(propUpdate);
                    }
                }

            }
            else
            {
                // Reached only when the sender is not a MinimizedViewModel. The channel's Index
                // selects the plugin property.
                var channel = sender as ControlModel;
                if (channel != null)
                {

                    if (e.PropertyName.Contains("Mute"))
                    {
                        // The property name is built from the channel index. For example, Index 3
                        // looks up GainMute_CS_3.
                        var tempProp = _pluginProperties.SingleOrDefault(t => t.Name == "GainMute_CS_" + channel.Index.ToString());
                        if (tempProp != null)
                        {
                            var modelProperty = channel.GetType().GetProperty(e.PropertyName);
                            tempProp.Value = modelProperty.GetValue(channel);
                            var updatedPropertyListing = new PluginProperty()
                            {
                                Name = tempProp.Name,
                                Value = tempProp.Value,
                                OwnerUid = tempProp.OwnerUid
                            };
                            propUpdate = new PluginPropertyChangedEventArgs();
                            propUpdate.UpdatedProperties.Add(updatedPropertyListing);
                            // Each change sends its own event holding exactly one updated
                            // property.
                            NotifyPropertyChanged(propUpdate);
                        }
                    }

                }

            }
        }


        #endregion
    }
}
