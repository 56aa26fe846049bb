using System.Windows;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.NoiseGateInternals
{
    /// <summary>
    /// Provides a reduced view for the algorithm block. This class does not provide the underlying view model. The minimized
    /// must contain the same property / controls as in the extended view.  This class is not meant to
    /// be instantiated. Use Minimized view instead. 
    /// </summary>
    /// <remarks>Upon instantiation, the default value for each field should be set to the same one as in the DSP.</remarks>
    public partial class Minimized : UserControl
    {
        #region Fields

        #endregion

        #region Properties
        public MinimizedViewModel ViewModel
        {
            get;
            set;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Each view creates its own view model and binds it as DataContext, so bindings in the
        /// XAML resolve against that instance.
        /// </summary>
        public Minimized()
        {
            InitializeComponent();
            // Created after InitializeComponent, so the DataContext is empty while the XAML is
            // being built.
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }

        #endregion
    }
}
