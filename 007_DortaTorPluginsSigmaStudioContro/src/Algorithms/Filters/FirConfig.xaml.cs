/*
 * A WPF window that edits and drives an adaptive LMS view model, which it also uses as its binding
 * source. Property changes from the view model toggle which filter-length fields are visible, the
 * selected tab sets the mode, and the buttons start, stop, pause or resume the algorithm. The
 * Start and Pause buttons' Content strings, compared against HVACIcons values, hold the button
 * state, and other handlers read that state back. The view model subscription lasts only while the
 * window is open.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters
{
    /// <summary>
    /// Interaction logic for FirConfig.xaml
    /// </summary>
    public partial class FirConfig : Window
    {
        public AdaptiveMFxLMSViewModel ViewModel { get; set; }
        public FirConfig(AdaptiveMFxLMSViewModel _viewModel)
        {
            InitializeComponent();
            ViewModel = _viewModel;
            this.DataContext = _viewModel;
            _viewModel.PropertyChanged += _viewModel_PropertyChanged;
            // Detaching on Closed matters because the view model's event holds a reference to this
            // window for as long as the handler stays attached.
            this.Closed += (sender, args) => _viewModel.PropertyChanged -= _viewModel_PropertyChanged;
        }
        /// <summary>
        /// When a flag is true its filter-length field is hidden, and when it is false the field is
        /// shown. Opening secondary-path or current-LMS coefficients also sets the matching Show
        /// flag. The initial and current LMS flags both drive ILMSFilterLengthVisibility, so
        /// whichever changed last wins.
        /// </summary>
        private void _viewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsOpenSecondaryPathCoeffsRuntime")
            {
                if (!ViewModel.IsOpenSecondaryPathCoeffsRuntime)
                {
                    ViewModel.SPFilterLengthVisibility = true;
                }
                else
                {
                    ViewModel.ShowSecondaryPathCoeffsTraining = true;
                    ViewModel.SPFilterLengthVisibility = false;
                }

            }
            if (e.PropertyName == "IsOpenInitialLMSRuntime")
            {
                if (!ViewModel.IsOpenInitialLMSRuntime)
                {
                    ViewModel.ILMSFilterLengthVisibility = true;
                }
                else
                {
                    ViewModel.ILMSFilterLengthVisibility = false;
                }

            }
            if (e.PropertyName == "IsOpenCurrentLMSRuntime")
            {
                if (!ViewModel.IsOpenCurrentLMSRuntime)
                {
                    ViewModel.ILMSFilterLengthVisibility = true;
                }
                else
                {
                    ViewModel.ShowCurrentLMSCoefficients = true;
                    ViewModel.ILMSFilterLengthVisibility = false;
                }

            }
            if (e.PropertyName == "IsOpenSecondaryPathCoeffsTraining")
            {
                if (!ViewModel.IsOpenSecondaryPathCoeffsTraining)
                {
                    ViewModel.SPFilterLengthVisibility = true;
                }
                else
                {
                    ViewModel.ShowSecondaryPathCoeffsTraining = true;
                    ViewModel.SPFilterLengthVisibility = false;
                }

            }
        }

        #region Drag Window
        private void MouseLeftClickDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove throws unless the left button is down, so the state check must come first.
            if (e.ButtonState == MouseButtonState.Pressed)
                DragMove();
        }
        #endregion

        #region Mode Selection
        private void tabCtrl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var tab = sender as TabControl;
            if (tab != null)
            {
                // An index of -1 (no tab selected) or 0 selects training. Any other index, such as
                // 1, selects noise cancellation.
                if (tab.SelectedIndex == -1 || tab.SelectedIndex==0)
                {
                    ViewModel.Mode = "Secondary Path Training";
                }
                else
                {
                    ViewModel.Mode = "Active Noise Cancellation";
                }
            }
           

        }
        #endregion

        #region Secondary Path Training Click Events

        private void Startbtn_Click(object sender, RoutedEventArgs e)
        {
            // The Start text means training is idle. While training runs, Upload is disabled and
            // dimmed. Content that matches neither text leaves everything unchanged.
            if (Startbtn.Content.ToString() == HVACIcons.Secondary_Path_Training.Start)
            {
                Startbtn.Content = HVACIcons.ANC_Runtime.Training.Stop;
                Uploadbtn.IsEnabled = false;
                Uploadbtn.Opacity = 0.5;
                ViewModel.Start = true;
            }
            else if (Startbtn.Content.ToString() == HVACIcons.ANC_Runtime.Training.Stop)
            {
                Startbtn.Content = HVACIcons.Secondary_Path_Training.Start;
                Uploadbtn.IsEnabled = true;
                Uploadbtn.Opacity = 1;
                ViewModel.Start = false;
            }
        }

        private void Uploadbtn_Click(object sender, RoutedEventArgs e)
        {
          ViewModel.Upload();
        }
        #endregion

        #region Runtime Click Events
        private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }
        private void Pausebtn_Click(object sender, RoutedEventArgs e)
        {


            // The Start text means the runtime is paused, so a click resumes it: IsPaused becomes
            // false and the button shows Pause. The other branch pauses and re-enables reading the
            // current coefficients.
            if (Pausebtn.Content.ToString() == HVACIcons.ANC_Runtime.Training.Start)
            {
                Pausebtn.Content = HVACIcons.ANC_Runtime.Training.Pause;
                // Reading current coefficients is blocked while runtime runs.
                CurrentLMSbtn.IsEnabled = false;
                CurrentLMSbtn.Opacity = 0.5;
                ViewModel.IsPaused = false;
            }
            else if (Pausebtn.Content.ToString() == HVACIcons.ANC_Runtime.Training.Pause)
            {
                Pausebtn.Content = HVACIcons.ANC_Runtime.Training.Start;
                CurrentLMSbtn.IsEnabled = true;
                CurrentLMSbtn.Opacity = 1;
                ViewModel.IsPaused = true;
            }


        }

        private void Resetbtn_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.Reset();
        }

        private void CurrentLMSbtn_Click(object sender, RoutedEventArgs e)
        {
            // ShowCurrentLMSCoefficients becomes true when IsOpenCurrentLMSRuntime turns true in
            // the property-change handler. Until then a click does nothing.
            if (ViewModel.ShowCurrentLMSCoefficients)
            {
                ViewModel.ReadLMSCoeffs();
            }
        }

        #endregion

        private void MouseLeftButtonDownEvent(object sender, MouseButtonEventArgs e)
        {
            // If training is running (Stop text), the stop popup opens. Otherwise, if the Pause
            // button shows Start, the pause popup opens. Both popups block until they are
            // dismissed.
            if (Startbtn.Content.ToString() == HVACIcons.ANC_Runtime.Training.Stop)
            {
                var message = new MessagePopup(HVACIcons.MessagePopup.ActionStop);
                message.ShowDialog();
            }
            else if (Pausebtn.Content.ToString() == HVACIcons.ANC_Runtime.Training.Start)
            {
                var message = new MessagePopup(HVACIcons.MessagePopup.ActionPause);
                message.ShowDialog();
            }

            // The window closes only when the Pause button shows Pause and the Start button shows
            // Start. Both checks run after any popup is dismissed.
            if (Pausebtn.Content.ToString() == HVACIcons.ANC_Runtime.Training.Pause && Startbtn.Content.ToString() == HVACIcons.Secondary_Path_Training.Start)
            {
                this.Close();
            }
        }

        private void minimize_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }
    }
}
