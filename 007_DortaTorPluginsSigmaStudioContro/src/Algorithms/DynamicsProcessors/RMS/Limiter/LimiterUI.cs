using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.LimiterInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using Minimized = DortaTor.Plugins.SigmaStudioControls.Algorithms.LimiterInternals.Minimized;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicsProcessors.RMS.Limiter
{
    /// <summary>
    /// Control's entry point. This class provides the underlying minimized control instance and provides the minimized
    /// control copy to the calling environment. The implementation of this class is given based on the 
    /// 'Automatic switch between extended and minimized view' identified for this controls. If extended view is required, 
    /// a new class must be provided.
    /// </summary>
    public sealed class LimiterUI : BaseSigmaStudioControl
    {
        #region Fields
        private Minimized _minimized;
        private string _uid;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public LimiterUI()
        {
            _minimized = new Minimized();
            // Subscribes so edits made in the view are forwarded to the host as property updates.
            _minimized.ViewModel.PropertyChanged += Vm_PropertyChanged;
        }
        #endregion

        public override string Uid { get { return _uid; } set { _uid = value; } }
        #region Overriden Base Class
        public override object GetView(string theme)
        {
            // The theme is ignored and the same instance is returned on every call.
            return _minimized;
        }

        /// <summary>
        /// Control name that will be shown in the SigmaStudio GUI. 
        /// </summary>
        public override string Name
        {
            get { return "Limiter"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Called when a property has been changed. Check SigmaStudio's ProperyChangedEventArgs class for more details. 
        /// This method hadles the notification and update the minimized control's UI accordingly.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args">Arguments containing information</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // New properties are applied before updated ones, so an updated value wins when both
            // lists name the same property.
            base.Configure(sender, args);
            // prio new properties change which will update the UI of a control but dont show the controlpopup.
            foreach (PluginProperty property in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                updatePluginProperty(property);
            }
            // prio updated properties change which will update the UI of a control but dont show the control popup.
            foreach (PluginProperty property in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                updatePluginProperty(property);
            }
        }

        #endregion

        #region Private Methods

        private void updatePluginProperty(PluginProperty property)
        {
            
            // Unsubscribing stops values coming from the host from being echoed straight back to
            // it through Vm_PropertyChanged; the handler is re-attached at the end.
            _minimized.ViewModel.PropertyChanged -= Vm_PropertyChanged;

                // Contains matches any name that includes the text, whereas the threshold names
                // must match exactly.
                if (property.Name.Contains("RMSTC_Value"))
                {
                    // Convert.ToInt32 rounds fractional values half to even and throws on input it
                    // cannot convert; a throw here leaves the handler unsubscribed.
                    _minimized.ViewModel.RMSTC_Value = Convert.ToInt32(property.Value);
                }
                if (property.Name.Contains("Decay_Value"))
                {
                    _minimized.ViewModel.Decay_Value = Convert.ToInt32(property.Value);
                }
                if (property.Name == "Threshold_Value")
                {
                    _minimized.ViewModel.Threshold_Value = Convert.ToDouble(property.Value);
                }
                if (property.Name == "ThresholdMin")
                {
                    _minimized.ViewModel.ThresholdMin = Convert.ToDouble(property.Value);
                }

            _minimized.ViewModel.PropertyChanged += Vm_PropertyChanged;


        }
        /// <summary>
        /// Maps the view model's event names back to host property names; events with other names
        /// produce an empty container that is still sent.
        /// </summary>
        private void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs container = new PluginPropertyChangedEventArgs();
            if (e.PropertyName == "RMSTC_Value")
            {
                container.UpdatedProperties.Add(new PluginProperty { Name = "RMSTC_Value", Value = _minimized.ViewModel.RMSTC_Value, OwnerUid = Uid });
            }

            if (e.PropertyName == "Decay_Value")
            {
                container.UpdatedProperties.Add(new PluginProperty { Name = "Decay_Value", Value = _minimized.ViewModel.Decay_Value, OwnerUid = Uid});
            }
            if (e.PropertyName == "Threshold_Value")
            {
                container.UpdatedProperties.Add(new PluginProperty { Name = "Threshold_Value", Value = _minimized.ViewModel.Threshold_Value, OwnerUid = Uid });
            }
            NotifyPropertyChanged(container);
        }
        #endregion
    }
}
