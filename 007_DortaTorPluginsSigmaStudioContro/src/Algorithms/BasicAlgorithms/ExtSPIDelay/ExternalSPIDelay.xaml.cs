/*
 * Hosts the external SPI delay view: it creates its own view model, makes it the data context and
 * keeps the current delay within the maximum whenever the maximum changes. A mouse press opens a
 * popup that shares the same view model. No new popup is created while the previous one is still
 * loaded, and CloseAllActivePopups closes the most recently created popup.
 */
using DortaTor.TypeDefinitions.Plugins;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ExtSPIDelay
{
    public partial class ExternalSPIDelay : UserControl, IMinimizedViewActions
    {

        private ExtDelayPopup _popup;
        private ExtDelayViewModel _viewModel;
        public ExtDelayViewModel ViewModel
        {
            get { return _viewModel; }
            set { _viewModel = value; }
        }

        public ExternalSPIDelay()
        {
            InitializeComponent();
            ViewModel = new ExtDelayViewModel();
            DataContext = ViewModel;
            ViewModel.PropertyChanged += new PropertyChangedEventHandler(ViewModelPropertyChanged);
        }

        private void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The lower bound of the current delay is 0 only when MaxDelay is 0, otherwise 1.
            // CurrDelay is then clamped down to the new maximum: MaxDelay 10 with CurrDelay 25
            // sets CurrDelay to 10, while CurrDelay 5 is left alone.
            if (e.PropertyName == "MaxDelay")
            {
                if (ViewModel.MaxDelay == 0)
                {
                    ViewModel.CurrDelay_Min = 0;
                }
                else
                {
                    ViewModel.CurrDelay_Min = 1;
                }
                if (ViewModel.MaxDelay < ViewModel.CurrDelay)
                {
                    ViewModel.CurrDelay = ViewModel.MaxDelay;
                }
            }
        }

        private void ExtDelay1_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // A popup that is still loaded is kept and no second window is stacked. Once it is
            // closed it is no longer loaded, so the next press builds a fresh popup on the same
            // view model.
            if (_popup != null && _popup.IsLoaded)
            {
                return;
            }

            _popup = new ExtDelayPopup(ViewModel);

            _popup.Show();
        }

        public void CloseAllActivePopups()
        {
            // Only the popup held in _popup is closed. Calling this when no popup was ever opened
            // does nothing.
            if (_popup != null)
            {
                _popup.Close();
            }
            
        }
    }
}
