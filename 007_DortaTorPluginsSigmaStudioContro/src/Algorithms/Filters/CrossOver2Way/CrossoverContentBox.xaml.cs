/*
 * Hosts a crossover view model as its own binding context and opens at most one graph window for
 * it at a time. The button handler looks for the current graph among the application's open
 * windows and returns if it is still there. Otherwise it builds a new graph, passing it this same
 * view model instance, and keeps it on top. CloseAllActivePopups closes that graph only while it
 * is still among the open windows.
 */
using DortaTor.TypeDefinitions.Plugins;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.CrossOver2Way
{
    /// <summary>
    /// Interaction logic for CrossoverContentBox.xaml
    /// </summary>
    public partial class CrossoverContentBox : UserControl, IMinimizedViewActions
    {
        private CrossoverViewModel _viewModel;
        public CrossoverViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        private CrossoverGraph _crossoverGraph;


        public CrossoverContentBox()
        {
            InitializeComponent();
            ViewModel = new CrossoverViewModel();
            DataContext = ViewModel;
        }

        public void CloseAllActivePopups()
        {
            foreach (Window window in System.Windows.Application.Current.Windows)
            {
                if (_crossoverGraph != null && window == _crossoverGraph)
                {
                    _crossoverGraph.Close();
                }
            }
        }

        private void btnCrossoverFilter_Click(object sender, RoutedEventArgs e)
        {
            foreach (Window window in System.Windows.Application.Current.Windows)
            {
                if (_crossoverGraph != null && window == _crossoverGraph)
                {
                    return;
                }
            }

            _crossoverGraph = new CrossoverGraph(ViewModel);
            _crossoverGraph.Show();
            _crossoverGraph.Topmost = true;
        }
    }
}
