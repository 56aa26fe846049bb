/*
 * Creates a trigonometry view model in the constructor and sets it as the DataContext, so XAML
 * bindings read and write its settings. Assigning ViewModel later does not change the DataContext.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ArithmeticAndLogic.TrignometryInternal
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        TrignometryVM _viewModel;
        public TrignometryVM ViewModel { get => _viewModel; set => _viewModel = value; }
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new TrignometryVM();
            this.DataContext = ViewModel;
        }
    }
}
