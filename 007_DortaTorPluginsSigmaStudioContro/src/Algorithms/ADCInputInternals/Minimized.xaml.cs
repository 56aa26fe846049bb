/*
 * WPF code-behind for the ADC's minimized view: after its XAML loads, it creates one
 * MinimizedViewModel and makes it the DataContext, so the control's bindings read that view
 * model's channel list and selected channel.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ADCInputInternals
{
    #region Directives

    using System.CodeDom.Compiler;
    using System.Windows;
    using System.Windows.Controls;

    #endregion Directives
    /// <summary>
    /// Handles the minimized state of the ADC and all of it's user interactions
    /// </summary>
    public partial class Minimized : UserControl
    {
        #region Public Properties

        public MinimizedViewModel ViewModel
        {
            get { return this.viewModel; }
        }

        #endregion Public Properties

        #region Public Constructors
        public Minimized()
        {
            InitializeComponent();

            // The view model is created after InitializeComponent, and the same instance is both
            // the DataContext and what ViewModel returns for the control's lifetime.
            this.viewModel = new MinimizedViewModel();
            this.DataContext = this.viewModel;
        }

        #endregion Public Constructors

        #region Private Fields

        private readonly MinimizedViewModel viewModel;

        #endregion Private Fields


    }
}
