using DortaTor.TypeDefinitions.Plugins;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.InterfaceWrite
{

    /// <summary>
    /// This is the Minimized position view called IO Interface Write and can be seen when the Plugin is shrunk to minimized position. 
    /// The Plugin UserControl can be set to different views using the Layout tab in the SigmaStudio.
    /// 
    /// This view is composed of a combobox and a button. 
    /// Whenever the button is clicked, the popup view of InterfaceWrite will show up. 
    /// 
    /// This view realizes the IMinimizedViewActions interface, and the function CloseAllActivePopups().
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        /// <summary>
        /// Holds the most recently opened popup. It may refer to a window that has already been
        /// closed.
        /// </summary>
        private InterfaceWritePopup _popup;

        private InterfaceWriteViewModel _ViewModel;
        public InterfaceWriteViewModel ViewModel
        {
            get
            {
                return _ViewModel;
            }

            set
            {
                _ViewModel = value;
            }
        }

        public Minimized()
        {
            // The view model is created per control and becomes the DataContext, so the combo box
            // and the popup bind to the same instance.
            this.InitializeComponent();

            ViewModel = new InterfaceWriteViewModel();
            this.DataContext = ViewModel;


        }

        private void ShowPopup(object sender, RoutedEventArgs e)
        {
            // create PopUp on demand and display it
            if (_popup != null && _popup.IsLoaded) return;
            // The popup gets the same view model, so edits made in it show up in this view without
            // copying.
            _popup = new InterfaceWritePopup(ViewModel);
            _popup.Show();
        }

        /// <summary>
        /// this is mandatory to implement for each minimized view for the plugin
        /// the framework will call this when the tab is deactivated or the plugin is closed
        /// </summary>
        public void CloseAllActivePopups()
        {
            if (_popup != null)
            {
                _popup.Close();
            }
        }
    }
}
