/*
 * Binds a user control to a new CrossoverViewModel and, on demand, opens a CrossoverGraph window
 * that gets the same view model instance, so both views edit shared state. The open graph window
 * is kept in a field. A second request does nothing while that window is still listed among the
 * application's windows, and CloseAllActivePopups closes it.
 */
using System.Windows;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.CrossOver3Way
{
    public partial class CrossoverContentBox : UserControl,IMinimizedViewActions
    {
        private CrossoverViewModel thePluginViewModel;
        private CrossoverGraph crossoverGraph;
        public CrossoverViewModel ViewModel
        {
            get { return thePluginViewModel; }
            set { thePluginViewModel = value; }
        }
        public CrossoverContentBox()
        {
            InitializeComponent();
            ViewModel = new CrossoverViewModel();
            this.DataContext = ViewModel;
        }

        private void ShowCrossoverSelections(object sender, RoutedEventArgs e)
        {
            var windowsOpen = Application.Current.Windows; // active open windows

            foreach (Window window in windowsOpen)
            {
                // WPF drops a closed window from Application.Current.Windows, so after the user
                // closes the graph this test fails and a fresh window is created.
                if (crossoverGraph != null && window == crossoverGraph)
                {
                    return;
                }
            }

            crossoverGraph = new CrossoverGraph(ViewModel);
            crossoverGraph.Show();
            crossoverGraph.Topmost = true; // bring to front of screen
        }
        /// <summary>
        /// On closing of the sigma studio plugins, closes all active popups
        /// </summary>
        public void CloseAllActivePopups()
        {
            foreach (Window window in Application.Current.Windows)
            {
                if (crossoverGraph != null && window == crossoverGraph)
                {
                    crossoverGraph.Close();
                }
            }
        }
    }
}
