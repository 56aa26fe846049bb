/*
 * Code-behind for the expanded router view: its two click handlers raise or lower TabCount on the
 * MaximizedViewModel held as DataContext and apply no bounds themselves, so the DataContext must
 * be that type.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.AudioSignalRouter
{
    using System.Windows;
    using System.Windows.Controls;


    /// <summary>
    /// Interaction logic for Maximized.xaml
    /// </summary>
    public partial class Maximized : UserControl
    {
        public Maximized()
        {
            InitializeComponent();
        }

        private void IncreaseTab(object sender, RoutedEventArgs e)
        {
            (this.DataContext as MaximizedViewModel).TabCount++;
        }

        private void DecreaseTab(object sender, RoutedEventArgs e)
        {
            (this.DataContext as MaximizedViewModel).TabCount--;
        }
    }
}
