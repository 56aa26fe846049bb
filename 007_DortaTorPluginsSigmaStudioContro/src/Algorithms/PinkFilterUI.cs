using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.PinkFilterInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Panel for the input and output gain of the pink-noise filter.
    /// </summary>
    public sealed class PinkFilterUI : BaseSigmaStudioControl
    {
        #region Private Members

        //Declare Private Control Instance
        private Minimized m_Minimized;

        #endregion

        /// <summary>
        /// ctor
        /// </summary>
        public PinkFilterUI()
        {
            //Instantiate UI object
            m_Minimized = new Minimized();
            //Register for event notificaion for view model PropertyChanged 
            m_Minimized.ViewModel.PropertyChanged += OnDataChanged;
        }

        
        #region BaseSigmaStudioView Members

        /// <summary>
        /// Get the user interface for this plugin in the specified theme
        /// </summary>
        /// <param name="theme">Name of the theme</param>
        /// <returns>Returns an object that represents the user interface</returns>
        public override object GetView(string theme)
        {
            //Return Instantiated UI object
            return m_Minimized;
        }
        /// <summary>
        /// Gets the GUID for this plugin
        /// </summary>
        public override string Name
        {
            get { return "BED81B79-07EC-4D94-AF7C-D8E3F8AA51DE"; }
        }

        /// <summary>
        /// Gets the version for this plugin
        /// </summary>
        public override Version VersionNumber
        {
            get { return (new Version(1, 0, 0, 0)); }
        }

        /// <summary>
        /// Updates the UI based on the changes that were made
        /// </summary>
        /// <param name="sender">Object that raised the event</param>
        /// <param name="args">PluginChangedEventArgs that indicate which properties are changed</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Here the handler is detached once around the whole batch instead of per property, so
            // incoming values are never echoed back to the host.
            m_Minimized.ViewModel.PropertyChanged -= OnDataChanged;

            foreach (PluginProperty pp in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                checkAndUpdateComponents(pp);
            }

            foreach (PluginProperty pp in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                checkAndUpdateComponents(pp);
            }
            m_Minimized.ViewModel.PropertyChanged += OnDataChanged;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Only InGain and OutGain are forwarded; other names still raise a notification with no
        /// properties.
        /// </summary>
        private void OnDataChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs ppe = new PluginPropertyChangedEventArgs();
            if (e.PropertyName == "InGain")
            {
                ppe.UpdatedProperties.Add(new PluginProperty() { Name = "InGain", Value = m_Minimized.ViewModel.InGain, OwnerUid = Uid });
            }
            else if (e.PropertyName == "OutGain")
            {
                ppe.UpdatedProperties.Add(new PluginProperty() { Name = "OutGain", Value = m_Minimized.ViewModel.OutGain, OwnerUid = Uid });
            }
            this.NotifyPropertyChanged(ppe);
        }
        
        /// <summary>
        /// Relies on Configure having detached OnDataChanged; calling it elsewhere would send these
        /// values back to the host.
        /// </summary>
        private void checkAndUpdateComponents(PluginProperty pp)
        {
            //Parse new properties create UI
            if (pp.Name == "InGain")
            {
                m_Minimized.ViewModel.InGain = Convert.ToDouble(pp.Value);
            }
            else if (pp.Name == "OutGain")
            {
                m_Minimized.ViewModel.OutGain = Convert.ToDouble(pp.Value);
            }

        }
        
        #endregion
    }
}
