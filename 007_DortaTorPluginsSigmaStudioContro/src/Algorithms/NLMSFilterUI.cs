using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.NLMSFilterInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Panel for the step size and tap count of the adaptive noise-cancelling filter.
    /// </summary>
    public sealed class NLMSFilterUI : BaseSigmaStudioControl
    {
        #region Private Members

		//Declare Private Control Instance
        private Minimized m_Minimized;

		#endregion

		/// <summary>
        /// ctor
        /// </summary>
        public NLMSFilterUI()
        {
			//Instantiate UI object
            m_Minimized = new Minimized();
            //Register for event notificaion for view model PropertyChanged 
            m_Minimized.ViewModel.PropertyChanged += OnDataChanged;
        }

		private string m_Uid;
		/// <summary>
		/// Plugin instance unique identifier
		/// </summary>
		public override string Uid
		{
			get
			{
				return this.m_Uid;
			}
			set
			{
				this.m_Uid = value;
			}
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
            get { return "4027AD92-28E5-49FA-827E-CE11D63DB837"; }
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

			foreach (PluginProperty pp in args.NewProperties.Where(p => p.OwnerUid == Uid))
			{
				checkAndUpdateComponents(pp);
			}

			foreach (PluginProperty pp in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
			{
               checkAndUpdateComponents(pp);
            }


        }

        #endregion

        #region Private Methods

        private void checkAndUpdateComponents(PluginProperty pp)
        {
			//Parse new properties create UI
            m_Minimized.ViewModel.PropertyChanged -= OnDataChanged;
            // Exact name matches, unlike the tracking filter, so related property names are not
            // picked up.
            if (pp.Name == "Alpha")
            {
                m_Minimized.ViewModel.Alpha = Convert.ToDouble(pp.Value);
            }
            if (pp.Name == "NumFilTaps")
            {
                // The tap count is converted to an integer; Convert.ToInt32 rounds a fractional
                // value to the nearest whole number, ties to even.
                m_Minimized.ViewModel.NumFilTaps = Convert.ToInt32(pp.Value);
            }
            m_Minimized.ViewModel.PropertyChanged += OnDataChanged;
        }

        private void OnDataChanged(object sender, PropertyChangedEventArgs e)
        {
			PluginPropertyChangedEventArgs ppe = new PluginPropertyChangedEventArgs();
			if (e.PropertyName == "NumFilTaps")
            {
				// The tap count is sent with Label usage while Alpha keeps the default usage.
				ppe.UpdatedProperties.Add(new PluginProperty() { Name = "NumFilTaps", Value = m_Minimized.ViewModel.NumFilTaps, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting });
			}

            if (e.PropertyName == "Alpha")
            {
                ppe.UpdatedProperties.Add(new PluginProperty() { Name = "Alpha", Value = m_Minimized.ViewModel.Alpha, OwnerUid = Uid });
            }
            // Sent even when neither name matched, in which case the update list is empty.
            this.NotifyPropertyChanged(ppe);
		}
        #endregion
    }
}
