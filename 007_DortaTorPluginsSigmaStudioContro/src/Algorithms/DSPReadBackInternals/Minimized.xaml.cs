/*
 * Code-behind for the minimized DSP read-back control. It creates its view model and makes it the
 * data context. Read button clicks go to a single Read. Through IMinimizedViewActions,
 * CloseAllActivePopups turns off repeated reading.
 */
using DortaTor.TypeDefinitions.Plugins;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DSPReadBackInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        #region Properties
        public MinimizedViewModel ViewModel { get; set; }
        #endregion Properties

        #region Constructors
        public Minimized()
        {
            this.InitializeComponent();

            // Set up view model & bindings
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;

        }


        #endregion Constructors

        #region Methods

        public void CloseAllActivePopups()
        {
            // This stops the view model's 100 ms timer. If Read_Enable is already false, the
            // setter does nothing.
            ViewModel.Read_Enable = false;
        }



        #endregion Methods

        private void Read_Button_Click(object sender, RoutedEventArgs e)
        {
            // This sends one read request, whatever the state of Read_Enable.
            ViewModel.Read();
        }
    }
}
