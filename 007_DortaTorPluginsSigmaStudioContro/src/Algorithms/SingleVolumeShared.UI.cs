using DortaTor.Plugins.SigmaStudioControls.Algorithms.SingleVolumeSharedInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Host-facing control for the shared single volume block, with the same view ownership and
    /// property relay as the multi-channel control but no per-channel properties.
    /// </summary>
    public sealed class SingleVolumeSharedUI : BaseSigmaStudioControl
    {
        private Minimized mMinimizedView;
        private string uid;
        #region Public Members

        #region Constructor

        public SingleVolumeSharedUI()
		{
            // One view instance is created here and returned for every theme.
            mMinimizedView = new Minimized();
            mMinimizedView.ViewModel.PropertyChanged += this.Handle_View_Model_Property_Changed;

        }
        #endregion

        public override string Uid
        {
            get { return uid; }
            set { uid = value; }
        }
        public override object GetView(string theme)
        {
            return mMinimizedView;
        }

        #region Methods

        #region Properties

        public override string Name
        {
            get { return "Single Volume Shared"; }
        }

        public override System.Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The handler is detached for the whole update so that loading host values into the view
        /// model does not send them straight back as user edits.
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
                    // Once any property in the batch belongs to this Uid, every property of this
                    // Uid is applied.
                    mMinimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(thisProperty.Name, thisProperty.Value);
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
        /// Changes from senders other than MinimizedViewModel are ignored.
        /// </summary>
        private void Handle_View_Model_Property_Changed(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs pr = null;
            if (sender is MinimizedViewModel viewModel)
            {
                {
                    // Throws if two plugin properties share the changed name; unmatched names send
                    // no notification.
                    PluginProperty pluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                    if (pluginProperty != null)
                    { 
                        // get the property info for the property that is changing
                        PropertyInfo changedPropertyInfo = viewModel.GetType().GetProperty(e.PropertyName);

                        // set the new value to the changed property of the view model
                        pluginProperty.Value = changedPropertyInfo.GetValue(viewModel);

                        // A fresh copy carries name, value and owner to the host, separate from
                        // the stored property that was just updated.
                        PluginProperty property = new PluginProperty
                        {
                            Name = pluginProperty.Name,
                            Value = pluginProperty.Value,
                            OwnerUid = pluginProperty.OwnerUid
                        };
                        pr = new PluginPropertyChangedEventArgs();
                        pr.UpdatedProperties.Add(property);
                        this.NotifyPropertyChanged(pr);




                    }
                }

            }

        }
        #endregion
    }

}
