using DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.Envelope.SignalEnvelopeInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Plugins;
using System;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Host-facing control for the signal envelope block; it relays settings between its minimized
    /// view and the host in both directions.
    /// </summary>
    public sealed class SignalEnvelopeUI : BaseSigmaStudioControl
    {
        private Minimized mMinimizedView;
        private string uid;
        #region Public Members

        #region Constructor

        public SignalEnvelopeUI()
		{
            // The view is created once and reused for every GetView call.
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
            get { return "Signal Envelope"; }
        }

        public override System.Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Host properties are applied with the change handler detached, and it is re-attached at
        /// the end so later user edits reach the host.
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
                    mMinimizedView.ViewModel.ConfigureUIPropertiesFromPlugin(mMinimizedView.ViewModel, thisProperty.Name, thisProperty.Value);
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
                    // Only the properties of this Uid in the batch are applied.
                    mMinimizedView.ViewModel.ConfigureUIPropertiesFromPlugin(mMinimizedView.ViewModel,thisProperty.Name, thisProperty.Value);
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
        /// Sends a user edit on the envelope view model to the host as one updated plugin property.
        /// </summary>
        private void Handle_View_Model_Property_Changed(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs pr = null;
            PluginProperty pi = null;
            if (sender is MinimizedViewModel viewModel)
            {

                // SingleOrDefault throws on duplicate names; a change with no matching plugin
                // property is not reported.
                pi = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (pi != null)
                {
                    // get the property info for the property that is changing
                    PropertyInfo changedPropertyInfo = viewModel.GetType().GetProperty(e.PropertyName);

                    // set the new value to the changed property of the view model
                    pi.Value = changedPropertyInfo.GetValue(viewModel);

                    // The host receives a new object holding the same name, value and owner as the
                    // stored property.
                    PluginProperty property = new PluginProperty
                    {
                        Name = pi.Name,
                        Value = pi.Value,
                        OwnerUid = pi.OwnerUid
                    };

                    pr = new PluginPropertyChangedEventArgs();
                    pr.UpdatedProperties.Add(property);
                    this.NotifyPropertyChanged(pr);
                }

            }

        }
        #endregion
    }
}
