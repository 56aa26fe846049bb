/*
 * Hosts the compact first-order filter control. It creates one view model, binds itself to it, and
 * hands that same instance to every FirstOrderGraph popup it opens, so edits in the control and in
 * the graph act on the same values. The graph button opens a popup only when none is already
 * visible, and CloseAllActivePopups closes it.
 */
using DortaTor.TypeDefinitions.Plugins;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.FirstOrderXVarParamLookupSlewInternals
{
    /// <summary>
    /// Interaction logic for FirstOrder.xaml
    /// </summary>
    public partial class FirstOrder : UserControl, IMinimizedViewActions
    {
        #region Declarations        
        FirstOrderGraph viewConstant_graph;
        FirstOrderViewModel _viewModel;
        #endregion

        public FirstOrderViewModel viewModel
        {
            get{ return _viewModel; }
            set { _viewModel = value; }
        }

        public FirstOrder()
        {
            InitializeComponent();
            viewModel = new FirstOrderViewModel();
            this.DataContext = viewModel;
            // A graph window is built here but not shown. The button replaces it with a fresh
            // window, because this one is never visible.
            viewConstant_graph = new FirstOrderGraph(viewModel);
            viewModel.PropertyChanged += viewModel_PropertyChanged;
        }        

        private void viewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        public void CloseAllActivePopups()
        {
            foreach (Window window in Application.Current.Windows)
            {
                // The popup is closed only if it still appears in the application's window list,
                // so a reference to a window that is already gone is skipped.
                if (viewConstant_graph != null && window == viewConstant_graph)
                {
                    viewConstant_graph.Close();
                }
            }
        }
        private void Btn_graph_Click(object sender, RoutedEventArgs e)
        {
            foreach (Window window in Application.Current.Windows)
            {
                // If the current popup is open and visible, the click does nothing, which stops
                // duplicate graphs from stacking up.
                if (viewConstant_graph != null && window == viewConstant_graph && window.IsVisible)
                {
                    return;
                }
            }
            viewConstant_graph = new FirstOrderGraph(viewModel);
            viewConstant_graph.Show();
            viewConstant_graph.Topmost = true;  
        }
    }
}
