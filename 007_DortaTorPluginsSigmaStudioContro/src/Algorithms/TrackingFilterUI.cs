using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.TrackingFilterInternal;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// Panel for the gain, Q and peak settings of the tracking filter.
    /// </summary>
    public sealed class TrackingFilterUI : BaseSigmaStudioControl
    {
        #region Private Members

		//Declare Private Control Instance
        private Minimized m_Minimized;

		#endregion

		/// <summary>
        /// ctor
        /// </summary>
        public TrackingFilterUI()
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
            get { return "78A7031B-ACEE-4A6E-9983-95E1B1BD26C0"; }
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

			foreach (PluginProperty pp in args.NewProperties)
			{
				checkAndUpdateComponents(pp);
			}

			foreach (PluginProperty pp in args.UpdatedProperties)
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
            if (pp.Name.Contains("GainValue"))
            {
                m_Minimized.ViewModel.GainValue = Convert.ToDouble(pp.Value);
            }
            if (pp.Name.Contains("QFactor"))
            {
                m_Minimized.ViewModel.Q_Value = Convert.ToDouble(pp.Value);
            }
            if (pp.Name.Contains("PeakValue"))
            {
                m_Minimized.ViewModel.PeakValue = Convert.ToDouble(pp.Value);
            }
            m_Minimized.ViewModel.PropertyChanged += OnDataChanged;
        }

        private void OnDataChanged(object sender, PropertyChangedEventArgs e)
        {
			PluginPropertyChangedEventArgs ppe = new PluginPropertyChangedEventArgs();
			// Only the property named in the event is sent; any other name sends an empty update.
			if (e.PropertyName == "GainValue")
            {
				ppe.UpdatedProperties.Add(new PluginProperty() { Name = "GainValue", Value = m_Minimized.ViewModel.GainValue, OwnerUid = Uid });
			}

            // The event name checked here is the view model member name Q_Value; the property
            // sent to the host keeps the name "QFactor".
            if (e.PropertyName == "Q_Value")
            {
                ppe.UpdatedProperties.Add(new PluginProperty() { Name = "QFactor", Value = m_Minimized.ViewModel.Q_Value, OwnerUid = Uid });
            }

			

            if(e.PropertyName == "PeakValue")
            {
                ppe.UpdatedProperties.Add(new PluginProperty() { Name = "PeakValue", Value = m_Minimized.ViewModel.PeakValue, OwnerUid = Uid });
            }

            this.NotifyPropertyChanged(ppe);
		}
        #endregion
    }
}
