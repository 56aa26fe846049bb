/*
 * Shows a movable modal window for editing a filter group. The group is both the window's
 * DataContext and the model being edited, so changes take effect on it directly.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    using System.Windows;
    using System.Windows.Input;
    public partial class FilterPopupCtrl : Window
    {

        private FilterGroupVM dataContext;

        public FilterPopupCtrl(FilterGroupVM aeq, string Title)
        {
            InitializeComponent();
            dataContext = aeq;
            this.DataContext = dataContext;
            FilterTitle.Content = Title;

            // Turns on the popup-only elements of the shared group.
            aeq.FilterPopupElementVisibility = "True";
        }

        private void CloseWindow(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void MoveWindow(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }
    }
}
