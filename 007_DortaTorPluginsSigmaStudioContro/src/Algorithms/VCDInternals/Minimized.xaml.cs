/*
 * Creates the VCD internals minimized control with its own view model as DataContext. Its
 * left-button-up handler flips IsDB and then sets DataTypeToDisplay to dataInDB or dataInLin to
 * match.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.VCDInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VCDInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        #region getters and setters

        private MinimizedViewModel _viewModel;
        public MinimizedViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }
        #endregion

        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }

        private void _dbOrLinear_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ViewModel.IsDB = !ViewModel.IsDB;

            // The flag is tested after the flip, so a display that was linear switches to
            // dataInDB.
            if (ViewModel.IsDB)
            {
                ViewModel.DataTypeToDisplay = MinimizedViewModel.dataInDB;
            }
            else
            {
                ViewModel.DataTypeToDisplay = MinimizedViewModel.dataInLin;
            }


        }
    }
}
