/*
 * Provides the view model and code-behind for a minimized counter view with Reset, Pause, Init,
 * Step and Max settings. Reset is driven two ways. Holding the button keeps it true until the
 * mouse is released. Changing Init pulses it true and then false, so a new start value restarts
 * the counter. The control builds the view model itself and uses it as its DataContext.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Counters.CounterInternals
{
    public class MinimizedViewModel : BaseViewModel
    {
        private bool reset;
        public bool Reset
        {
            get { return reset; }
            set
            {
                if (reset != value)
                {
                    reset = value;
                    _notifyPropertyChange("Reset");
                }
            }
        }

        private bool pause;
        public bool Pause
        {
            get { return pause; }
            set
            {
                if (pause != value)
                {
                    pause = value;                                       
                    _notifyPropertyChange("Pause");
                }
            }
        }

        private double init;
        public double Init
        {
            get { return init; }
            set
            {
                if (init != value)
                {
                    init = value;
                    _notifyPropertyChange("Init");
                    // Setting Reset to true and then false raises two notifications in a row.
                    // Listeners see a short reset pulse each time Init changes. If Reset is
                    // already true, the first assignment does nothing and only the drop to false
                    // is reported.
                    Reset = true;
                    Reset = false;
                }
            }
        }

        private double step;
        public double Step
        {
            get { return step; }
            set
            {
                if (step != value)
                {
                    step = value;
                    _notifyPropertyChange("Step");
                }
            }
        }

        private double max;
        public double Max
        {
            get { return max; }
            set
            {
                if (max != value)
                {
                    max = value;
                    _notifyPropertyChange("Max");
                }
            }
        }
    }

    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        private MinimizedViewModel viewModel;
        public MinimizedViewModel ViewModel
        {
            get { return viewModel; }
            set { viewModel = value; }
        }

        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }

        /// <summary>
        /// The button acts as a hold-to-reset control. PreviewMouseLeftButtonDown raises Reset as
        /// soon as the button is pressed, before the button's own handling, and MouseLeftButtonUp
        /// lowers it on release.
        /// </summary>
        private void ButtonCustom_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ViewModel.Reset = false;
        }

        private void ButtonCustom_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ViewModel.Reset = true;
        }
    }
}
