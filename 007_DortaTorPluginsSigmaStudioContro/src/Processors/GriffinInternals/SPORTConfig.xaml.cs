/*
 * Code-behind for the SPORT configuration control: it builds the XAML tree, then creates a view
 * model with the arguments 2 and 1 and sets it as the data context, so the control's bindings
 * resolve against that instance.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.GriffinInternals
{
    /// <summary>
    /// Interaction logic for SPORTConfig.xaml
    /// </summary>
    public partial class SPORTConfig : UserControl
    {
        public SPORTConfigViewModel ViewModel { get; set; }
        public SPORTConfig()
        {
            InitializeComponent();
            ViewModel = new SPORTConfigViewModel(2u, 1u);

            this.DataContext = ViewModel;
        }

        private void ComboBox_SelectionChanged(object sender, RoutedEventArgs e)
        {
        }

        private void OnMouseLeftButtonDown( object sender, MouseButtonEventArgs e )
        {
            // Passes the click on to the base UIElement handler.
            base.OnMouseLeftButtonDown(e);
        }

        private void ListBox_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            

        }
    }
}
