/*
 * Code-behind for the expanded router view, whose two buttons raise or lower TabCount on the view
 * model that the hosting control assigns as DataContext.
 */
using System.Windows.Controls;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.AudioSignalRouterWithTab
{
    public partial class Maximized : UserControl
    {
        public Maximized()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The DataContext must already be a MaximizedViewModel, because the as-cast yields null
        /// otherwise and the increment then throws.
        /// </summary>
        private void AddTab_Click(object sender, RoutedEventArgs e)
        {
            (DataContext as MaximizedViewModel).TabCount++;
        }

        private void RemoveTab_Click(object sender, RoutedEventArgs e)
        {
            (DataContext as MaximizedViewModel).TabCount--;
        }
    }
}
