/*
 * Shows the Aardvark connection state as a coloured icon. The control builds its own view model,
 * binds it as DataContext and recolours the icon whenever IsConnected changes.
 */
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Communication.AardvarkInternals
{
    public partial class Minimized : UserControl
    {
        private MinimizedViewModel _viewModel;
        public MinimizedViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        public Minimized()
        {
            ViewModel = new MinimizedViewModel();
            ViewModel.PropertyChanged += _ViewModelPropertyChange;
            // The handler is attached before InitializeComponent. It never fires here because the
            // view model is still unchanged, so _icon can be used safely from it.
            InitializeComponent();
            this.DataContext = ViewModel;
            // Called directly because the initial false value raises no change event, and the icon
            // would otherwise keep its XAML colours.
            _ViewModelUpdated();
        }

        private void _ViewModelPropertyChange(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsConnected")
            {
                _ViewModelUpdated();
            }
        }

        private void _ViewModelUpdated()
        {
            if (ViewModel.IsConnected)
            {
                // Green when connected, grey otherwise; fill and stroke always use the same brush.
                _icon.Fill = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF00F94B");
                _icon.Stroke = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF00F94B");
            }
            else
            {
                _icon.Fill = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF9E9E9E");
                _icon.Stroke = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF9E9E9E");
            }
        }
    }
}
