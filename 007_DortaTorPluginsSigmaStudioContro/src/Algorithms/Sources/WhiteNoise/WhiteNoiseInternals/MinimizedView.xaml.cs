using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.WhiteNoise.WhiteNoiseInternals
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
            // The view's bindings resolve against this view model, so changing the switch in the
            // view updates WhiteNoise_Enabled.
            this.DataContext = ViewModel;
        }
        #endregion
   }
}
