/*
 * Yes/No/Cancel dialog window implementing IDialog. The code-behind only loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using DortaTor.TypeDefinitions;

namespace DortaTor.SigmaStudio.Views
{
    /// <summary>
    /// Interaction logic for YesNoCancelPopup.xaml
    /// </summary>
    public partial class YesNoCancelPopup : Window, IDialog
    {
        #region Constructor

         /// <summary>Default constructor</summary>
        public YesNoCancelPopup()
        {
            InitializeComponent();
        }
        #endregion
    }
}
