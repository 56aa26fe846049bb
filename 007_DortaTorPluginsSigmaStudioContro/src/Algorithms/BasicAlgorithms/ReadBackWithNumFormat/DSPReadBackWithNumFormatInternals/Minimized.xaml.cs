/*
 * Compact view bound to its own MinimizedViewModel: the read button requests one read, and closing
 * pop-ups turns off periodic reading, which stops the view model's timer.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ReadBackWithNumFormat.DSPReadBackWithNumFormatInternals
{
    using System.Windows;
    using System.Windows.Controls;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Minimized.xaml.cs
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        private MinimizedViewModel viewModel;

        public MinimizedViewModel ViewModel { get => viewModel; set => viewModel = value; }

        public Minimized()
        {
            this.InitializeComponent();
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }

        private void DspReadBack_Click(object sender, RoutedEventArgs e)
        {
            this.ViewModel.Read();
        }

        public void CloseAllActivePopups()
        {
            // Goes through the Read_Enable setter, so the change is announced through
            // PropertyChanged like a user change.
            this.ViewModel.Read_Enable = false;
        }
    }
}
