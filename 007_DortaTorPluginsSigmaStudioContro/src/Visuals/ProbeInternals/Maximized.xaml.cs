/*
 * Window code-behind for a probe view bound to a ViewModel supplied as its DataContext. Its
 * buttons set the ViewModel's SelectedType, dragging the title area moves the window, and clicking
 * a label closes it.
 */
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.ProbeInternals
{
    /// <summary>
    /// Interaction logic for Maximized.xaml
    /// </summary>
    public partial class Maximized : Window
    {
        public Maximized()
        {
            InitializeComponent();
        }

        private void OnButtonClick(object sender, RoutedEventArgs e)
        {
            // The button's Content becomes SelectedType as a string, so the DataContext must
            // already be a ViewModel, as Minimized.CreateProbeWindow sets it.
            if (sender is Button button)
            {
                (DataContext as ViewModel).SelectedType = System.Convert.ToString(button.Content);
            }
        }

        private void OnTitleMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // DragMove runs only while the left button is still pressed, because WPF's DragMove
            // throws otherwise.
            if (e.ButtonState == System.Windows.Input.MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }

        private void LabelClick(object sender,
                            System.Windows.Input.MouseButtonEventArgs e)
        {
            this.Close();
        }
    }
}
