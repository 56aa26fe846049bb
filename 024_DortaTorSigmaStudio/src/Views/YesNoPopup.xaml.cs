using System.Windows;
using System.Windows.Controls;
using DortaTor.TypeDefinitions;

namespace DortaTor.SigmaStudio.Views
{
    /// <summary>
    /// Interaction logic for YesNoPopup.xaml
    /// </summary>
    public partial class YesNoPopup : Window, IDialog
    {
        #region Constructor

        /// <summary>
        /// Default constructor of YesNoPopup class
        /// </summary>
        public YesNoPopup()
        {
            // Buttons and text are defined in XAML; unlike YesNoCancelPopup there is no cancel
            // button.
            InitializeComponent();
        }
        #endregion
    }
}
