/*
 * Code-behind for the input's minimized view: after its XAML loads, it creates a
 * MinimizedViewModel and sets it as the DataContext used by the bindings.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.Input.InputInternals
{
    #region Directives

    using System.Windows.Controls;

    #endregion Directives

    /// <summary>
    /// Handles the minimized state of the input
    /// </summary>
    public partial class Minimized : UserControl
    {
        #region Public Properties

        /// <summary>
        /// DataContext is set only in the constructor, so assigning a new ViewModel later leaves
        /// the bindings on the original instance.
        /// </summary>
        public MinimizedViewModel ViewModel { get; set; }

        #endregion Public Properties

        #region Public Constructors

        public Minimized()
        {
            this.InitializeComponent();

            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }

        #endregion Public Constructors
    }
}
