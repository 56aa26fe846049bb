/*
 * Builds one MasterControlPortViewModel, makes it the data context for this control's bindings,
 * and hands that same object to the popup window opened on a left click. The popup reference is
 * kept so a second click does not open another while one is loaded, and so CloseAllActivePopups
 * can close it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.MasterControlPortIO
{
    public partial class MasterControlPort : UserControl, IMinimizedViewActions
    {
        MasterControlPortPopup masterControlPortPopupWindow = null;

        public MasterControlPortViewModel ViewModel
        {
            get;
            set;
        }

        public MasterControlPort()
        {
            this.InitializeComponent();
            //Create the Control Port viewmodel object
            this.ViewModel = new MasterControlPortViewModel();
            this.DataContext = this.ViewModel;
        }
        private void imgExtDelay_MouseLeftButtonUp(object sender, RoutedEventArgs e)
        {
            // Only a popup that is still loaded blocks a new one; after it has been closed, a new
            // popup is created with the same view model.
            if (masterControlPortPopupWindow != null && masterControlPortPopupWindow.IsLoaded)
                return;

            masterControlPortPopupWindow = new MasterControlPortPopup(ViewModel);
            masterControlPortPopupWindow.Show();
        }

        /// <summary>
        /// closes all active popups
        /// </summary>
        public void CloseAllActivePopups()
        {
            // The field holds just the most recently opened popup, so that is the only window
            // closed here.
            if (masterControlPortPopupWindow != null)
                masterControlPortPopupWindow.Close();
        }
    }
}
