/*
 * Hosts a control whose view model is created once and shared with a popup window: releasing the
 * left button on the read button opens an I2CReadTrigger bound to that same view model, and
 * CloseAllActivePopups closes it.
 */
using DortaTor.TypeDefinitions.Plugins;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.I2CRead
{
    /// <summary>
    ///     Interaction logic for I2CRead.xaml
    /// </summary>
    public partial class I2CRead : UserControl, IMinimizedViewActions
    {
        #region public variables

        public I2CReadTrigger i2CReadTrigger;

        #endregion

        private I2CReadViewModel _viewModel;

        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the I2CRead class.
        /// </summary>
        public I2CRead()
        {
            InitializeComponent();
            ViewModel = new I2CReadViewModel();
            DataContext = ViewModel;
        }

        #endregion

        public I2CReadViewModel ViewModel
        {
            get => _viewModel;
            set => _viewModel = value;
        }

        private void btnI2CRead_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            DataContext = ViewModel;

            // An open popup stays loaded, so repeated clicks reuse it. Once the popup is closed it
            // is no longer loaded, and the next click builds a fresh window on the same view
            // model.
            if (i2CReadTrigger != null && i2CReadTrigger.IsLoaded)
                return;

            i2CReadTrigger = new I2CReadTrigger(ViewModel);
            i2CReadTrigger.Show();
        }

        public void CloseAllActivePopups()
        {
            i2CReadTrigger?.Close();
        }
    }
}
