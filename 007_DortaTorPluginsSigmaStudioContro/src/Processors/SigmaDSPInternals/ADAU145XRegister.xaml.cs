using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    /// <summary>
    /// Interaction logic for ADAU145XRegister.xaml
    /// </summary>
    public partial class ADAU145XRegister : UserControl
    {
        private ADAU145XRegisterViewModel m_viewModel;
        /// <summary>
        /// Constructor.
        /// </summary>
        public ADAU145XRegister()
        {
            InitializeComponent();
            // The view model is created after InitializeComponent and set as DataContext so the
            // XAML bindings resolve against it.
            ViewModel       = new ADAU145XRegisterViewModel();
            DataContext     = ViewModel;
        }

        /// <summary>
        /// Read on this page button clicked
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">mouse button event args</param>
        private void OnReadThisPageClick(object sender, MouseButtonEventArgs e)
        {
            // Tied to PreviewMouseLeftButtonDown rather than Click, so the read starts on mouse
            // press. Keyboard activation does not trigger it.
            ViewModel.ReadThisPage();
        }

        /// <summary>
        /// The owning config control subscribes to this instance's PropertyChanged. Replacing it
        /// later leaves that subscription on the old instance.
        /// </summary>
        public ADAU145XRegisterViewModel ViewModel
        {
            get { return m_viewModel; }
            set { m_viewModel = value; }
        }
    }
}
