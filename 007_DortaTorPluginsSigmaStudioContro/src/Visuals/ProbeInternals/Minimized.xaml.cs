/*
 * Compact probe view that owns a single ViewModel and shares it with a larger Maximized window, so
 * both views read and write the same state. Showing and closing the graph are left to subscribers
 * of its two events.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.ProbeInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        /// <summary>
        /// Created once in the constructor and never replaced. It is also the DataContext of every
        /// window built by CreateProbeWindow.
        /// </summary>
        public ViewModel ProbeViewModel;
        public Maximized Window { get; set; }
        public event EventHandler ShowGraph;
        public event EventHandler CloseGraph;

        public Minimized()
        {
            InitializeComponent();
            ProbeViewModel = new ViewModel();
            this.DataContext = ProbeViewModel;
        }

        private void ButtonClick(object sender,
                                 System.Windows.RoutedEventArgs e)
        {
            System.EventHandler handler = this.ShowGraph;
            // Passes the click's event args on to ShowGraph; nothing happens when there are no
            // subscribers.
            handler?.Invoke(this, e);
        }

        public void CloseAllActivePopups() => CloseGraph?.Invoke(this, new EventArgs());

        /// <summary>
        /// Each call replaces Window with a new, unshown, always-on-top 700 by 500 window bound to
        /// the shared ViewModel.
        /// </summary>
        public void CreateProbeWindow() => Window = new Maximized() 
        { 
            Height = 500, 
            Width = 700, 
            Topmost = true, 
            DataContext = ProbeViewModel
        };
    }
}
