/*
 * Code-behind for a minimized read-back control. The Read button triggers one read through the
 * view model. CloseAllActivePopups, which comes from IMinimizedViewActions, clears Read_Enable,
 * and that stops the view model's repeating read timer.
 */
using System.Windows;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DSPReadBackGenericInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {

        public MinimizedViewModel ViewModel { get; set; }

        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;

        }

        public void CloseAllActivePopups()
        {
            ViewModel.Read_Enable = false;
        }

        private void ReadButton_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.Read();
        }
    }
}
