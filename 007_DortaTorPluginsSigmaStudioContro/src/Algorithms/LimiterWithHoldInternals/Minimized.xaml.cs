/*
 * Builds the limiter-with-hold minimized view and binds it to a new view model that holds one
 * control per channel.
 */
using System.Windows;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.LimiterWithHoldInternals;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.LimiterWithHoldInternals
{
    public partial class Minimized : UserControl
    {
        public MinimizedViewModel ViewModel { get; set; }
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            // Bindings use this instance, so assigning ViewModel later does not rebind the view.
            DataContext = ViewModel;
        }
    }


}
