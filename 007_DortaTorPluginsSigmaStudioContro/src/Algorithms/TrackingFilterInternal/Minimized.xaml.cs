#region DLLIMPORT

#endregion DLLIMPORT
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.TrackingFilterInternal
{
    #region Directives

    using System.Windows.Controls;

    #endregion Directives

    /// <summary>
    /// Handles the minimized state of the TrackingFilter and all of it's user interactions
    /// </summary>
    public partial class Minimized : UserControl
    {
        #region Public Properties

        /// <summary>
        /// Replaced only by the constructor here; the constructor also points DataContext at this
        /// instance, so assigning a new one later leaves the bindings on the old model.
        /// </summary>
        public MinimizedViewModel ViewModel { get; set; }
        #endregion Public Properties

        #region Public Constructors
        public Minimized()
        {
            this.InitializeComponent();

            // The view model is created after InitializeComponent, so the bindings in the markup
            // resolve once DataContext is set.
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }

        #endregion Public Constructors
    }
}
