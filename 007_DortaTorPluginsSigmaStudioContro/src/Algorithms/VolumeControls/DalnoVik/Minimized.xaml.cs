using System.Windows.Controls;
using System.Windows;

// MVVM binding models
using DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.DalnoVik;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.DalnoVik
{
    public partial class Minimized : UserControl
    {
        /// <summary>
        /// A handle to the view model for this control.
        /// </summary>
        public MinimizedViewModel ViewModel { get; set; }

        #region constructor

        /// <summary>
        /// This is the Minimized UI Constructor that initializes the DOM for the minimized UI.
        /// </summary>
        public Minimized()
        {
            // This is how we draw the XAML. 
            this.InitializeComponent();

            // Setup our datacontext, the viewmodel that will back the controls on this UI.
            ViewModel = new MinimizedViewModel();
            // Bindings in the view resolve against this same instance that the plugin control
            // reads and writes.
            this.DataContext = ViewModel;
        }

        #endregion constructor
    }
}
