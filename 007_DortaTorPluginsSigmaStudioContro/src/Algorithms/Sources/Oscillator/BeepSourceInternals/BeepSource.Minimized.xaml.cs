/*
 * Compact beep-source control whose button drives a shared view model: pressing the left mouse
 * button sets BeepPressed and releasing it clears it, so the flag follows whether the button is
 * held. The view model also holds a frequency and its minimum and maximum. Each setter stores and
 * notifies through the inherited _notifyPropertyChange only when the value actually changes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.Oscillator.BeepSourceInternals
{
    /// <summary>
    /// Interaction logic for BeepSource.Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        /// <summary>
        /// Created in the constructor and made the DataContext there; assigning a different
        /// instance to this property later does not change the DataContext.
        /// </summary>
        public MinimizedViewModel ViewModel { get; set; }

        public Minimized()
        {
            InitializeComponent();
            // InitializeComponent must run first so the elements exist; setting DataContext
            // afterwards lets their bindings resolve against this view model.
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }

        /// <summary>
        /// The preview (tunnelling) event is raised before the button handles the press itself, so
        /// BeepPressed turns true as soon as the left button goes down.
        /// </summary>
        private void Button_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ViewModel.BeepPressed = true;
        }

        /// <summary>
        /// Clearing the flag on release means BeepPressed is true only between a down and its
        /// matching up.
        /// </summary>
        private void Button_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ViewModel.BeepPressed = false;
        }
    }

    public class MinimizedViewModel : BaseViewModel
    {
        #region Fields
        private bool _beepPressed;
        private int _frequency;
        private int _maximum;
        private int _minimum;
        #endregion
        #region Properties
        public bool BeepPressed
        {
            get { return _beepPressed; }
            set
            {
                if(_beepPressed!= value)
                {
                    _beepPressed = value;
                    _notifyPropertyChange("BeepPressed");
                }
            }
        }
        public int Frequency
        {
            get { return _frequency; }
            set
            {
                if(_frequency != value)
                {
                    _frequency = value;
                    _notifyPropertyChange("Frequency");
                }
            }
        }

        public int Frequency_Max
        {
            get { return _maximum; }
            set
            {
                if(_maximum != value)
                {
                    _maximum = value;
                    _notifyPropertyChange("Frequency_Max");
                }
            }
        }

        public int Frequency_Min
        {
            get { return _minimum; }
            set
            {
                if (_minimum != value)
                {
                    _minimum = value;
                    _notifyPropertyChange("Frequency_Min");
                }
            }
        }
        #endregion
        #region Public methods
        /// <summary>
        /// The minimum is left at the int default 0, so a new instance starts with Frequency 1000
        /// inside a range of 0 to 20000; nothing here keeps Frequency within that range.
        /// </summary>
        public MinimizedViewModel()
        {
            _frequency = 1000;
            _maximum = 20000;
        }
        #endregion
    }
}
