/*
 * Hosts a panel that creates its own view model and uses it as the data context. A button opens a
 * detail window that shares that same view model, so edits in either place show in both. Only one
 * loaded window is allowed at a time, and CloseAllActivePopups closes the last window opened.
 */
using System.Windows;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.RunTime.RealTimeVariant
{
    /// <summary>
    /// Interaction logic for RealtimeVarientContentBox.xaml
    /// </summary>
    public partial class RealtimeVarientContentBox : UserControl, IMinimizedViewActions
    {
        public RealtimeVarientViewModel viewModel { get; set; }
        /// <summary>
        /// Stays null until the first button click; after that it holds the most recently opened
        /// window, even once that window is closed.
        /// </summary>
        RealtimeVarientWindow win;

        public RealtimeVarientContentBox()
        {
            InitializeComponent();
            viewModel = new RealtimeVarientViewModel();
            this.DataContext = viewModel;
        }

        private void btnRtv_Click(object sender, RoutedEventArgs e)
        {
            // IsLoaded becomes false once the window has closed, so a later click opens a fresh
            // window instead of leaving the user with none.
            if (win != null && win.IsLoaded)
            {
                return;
            }
            // Passing the control's own view model keeps the window and the panel bound to the
            // same state.
            win = new RealtimeVarientWindow(viewModel);
            win.Show();
        }

        void RTV()
        {
            RealtimeVarient_UI test = new RealtimeVarient_UI();
            DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs plugupdate = null;
            PluginProperty changeProp = null;


            plugupdate = new DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs();
            changeProp = new PluginProperty() { Name = "RTV_1_1", Value = "blue" };
            plugupdate.NewProperties.Add(changeProp);

            test.Configure(test, plugupdate);

        }
        /// <summary>
        /// Only the most recent window is tracked, so this closes at most one window.
        /// </summary>
        public void CloseAllActivePopups()
        {
            if (win != null)
            {
                win.Close();
            }
        }
    }
}
