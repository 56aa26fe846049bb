/*
 * Code-behind for the ADAU1450 register page: it builds the XAML tree, creates its own view model
 * and sets it as the data context, and the ReadAll mouse handler asks that view model to read the
 * current page.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    /// <summary>
    /// Interaction logic for ADAU1450Register.xaml
    /// </summary>
    public partial class ADAU1450Register : UserControl
    {
        public ADAU1450RegisterViewModel ViewModel { get; set; } = null;

        public ADAU1450Register()
        {
            InitializeComponent();

            ViewModel = new ADAU1450RegisterViewModel();

            this.DataContext = ViewModel;
        }

        private void ReadAll(object sender, MouseButtonEventArgs e)
        {
            ViewModel.ReadThisPage();
        }
    }
}
