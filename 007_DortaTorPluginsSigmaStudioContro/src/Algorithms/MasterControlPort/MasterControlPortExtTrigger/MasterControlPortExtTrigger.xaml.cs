/*
 * Hosts the compact view of an external trigger control. It creates one view model, binds it as
 * the data context, and on click opens a popup window that shares that same view-model instance,
 * so edits made in the popup show through the bindings here. A further click is ignored while the
 * last popup is still loaded.
 */
using System.Windows;
using System.Windows.Controls;

using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.MasterControlPortExtTrigger
{
    /// <summary>
    /// Interaction logic for MasterControlPortExtTrigger.xaml
    /// </summary>
    public partial class MasterControlPortExtTrigger : UserControl, IMinimizedViewActions
    {
        MasterControlPortExtTriggerPopup popup;
        private MasterControlPortExtTriggerViewModel _viewModel;
        /// <summary>
        /// Replacing the view model raises no notification and does not update DataContext or an
        /// open popup; both keep the instance given to them.
        /// </summary>
        public MasterControlPortExtTriggerViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
            }
        }
        public MasterControlPortExtTrigger()
        {
            InitializeComponent();
            ViewModel = new MasterControlPortExtTriggerViewModel();
            this.DataContext = ViewModel;
        }

        #region UI Utility function
        private void ControlClicked(object sender, RoutedEventArgs e)
        {
            // A popup that is still loaded makes the click a no-op; once it has closed, a fresh
            // popup is built around the same view model.
            if ((popup != null) && (popup.IsLoaded))
            {
                return;
            }
            popup = new MasterControlPortExtTriggerPopup( this.ViewModel);
            popup.Show();
        }
        /// <summary>
        /// Called through IMinimizedViewActions so the host can dismiss the popup; does nothing if
        /// no popup was ever opened.
        /// </summary>
        public void CloseAllActivePopups()
        {
            if (popup != null)
            {
                popup.Close();
            }
        }
        #endregion UI Utility function
    }
}
