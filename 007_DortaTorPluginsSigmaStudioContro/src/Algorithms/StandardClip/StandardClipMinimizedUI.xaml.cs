/*
 * Code-behind for the clip control's minimized view. It creates and binds a MinimizedViewModel,
 * enables the High and Low inputs according to ClipType, and cycles ClipType from an arrow button.
 * ClipType changes from either the button or configuration reach the view model's PropertyChanged,
 * where the handler switches which inputs are editable.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using DortaTor.Plugins.SigmaStudioControls.Resources;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.StandardClip
{
    /// <summary>
    /// UI for the clip control
    /// </summary>
    public partial class Minimized : UserControl
    {
        private MinimizedViewModel _viewModel;

        public MinimizedViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                _viewModel = value;
            }
        }

        public Minimized()
        {
            InitializeComponent();

            ViewModel = new MinimizedViewModel();

            this.DataContext = ViewModel;

            // Until ClipType first changes from its initial -1, this handler has not touched
            // either input.
            ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            if (e.PropertyName == "ClipType")
            {
                // Type 0 enables only High, type 1 only Low, and type 2 both; any other value
                // leaves both inputs as they were.
                switch (ViewModel.ClipType)
                {
                    case 0:
                        High.IsEnabled = true;
                        Low.IsEnabled = false;
                        break;
                    case 1:
                        High.IsEnabled = false;
                        Low.IsEnabled = true;
                        break;
                    case 2:
                        High.IsEnabled = true;
                        Low.IsEnabled = true;
                        break;
                    default:
                        break;  
                }
            }
        }

        #region Events

        private void ClipTypeArrow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // From -1 the first click gives 0. From 2 the increment briefly stores 3, which raises
            // a change that sets no icon and no inputs, and then wraps to 0.
            ViewModel.ClipType++;
            if (ViewModel.ClipType > 2)
                ViewModel.ClipType = 0;

            ClipType.UpdateLayout();
        }


        #endregion
    }
}
