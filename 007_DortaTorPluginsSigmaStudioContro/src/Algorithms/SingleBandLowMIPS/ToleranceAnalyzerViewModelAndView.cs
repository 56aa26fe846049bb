/*
 * Backs a minimized WPF view with a bindable view model whose properties raise PropertyChanged by
 * name. While EnableLevelDetector is true, a DispatcherTimer flips Start on each tick, giving
 * bindings a steady on/off pulse; clearing the flag stops the timer. Plugin settings come in
 * through ConfigureUIPropertiesFromPluginPropertiesOnLoad, which sets matching properties by
 * reflection. The Minimized view builds one view model and binds it as its DataContext.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SingleBandLowMIPS
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        public DispatcherTimer Timer { get; set; }

        public MinimizedViewModel()
        {
            // Average starts enabled, but setting the field directly skips the setter, so
            // IsAverageVisible keeps its default, Visible, until IsAverageEnabled is next
            // assigned.
            _isavgEnabled = true;
            ////Min dispatchers hack to drive the min/max
            Timer = new DispatcherTimer();
            Timer.Interval = new TimeSpan(0, 0, 0, 0, 100); // 100 ms for fast refresh
            Timer.Tick += Timer_Tick;
        }

        #region Public Methods

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Each tick inverts Start, so with the 100 ms interval a binding sees it change ten times
        /// a second.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            Start = !Start;
        }

        private void _enableLevelDetectorCheck()
        {
            if (EnableLevelDetector)
            {
                Timer.Start();
            }
            else
            {
                Timer.Stop();
            }
        }
        #endregion

        #region Public Properties
        private bool _enableLevelDetector;
        /// <summary>
        /// The setter notifies and calls Start or Stop on the timer on every assignment, even when
        /// the value is unchanged.
        /// </summary>
        public bool EnableLevelDetector
        {
            get
            { return _enableLevelDetector; }
            set
            {
                _enableLevelDetector = value;
                _notifyPropertyChange("EnableLevelDetector");
                _enableLevelDetectorCheck();
            }
        }

        private double _band;
        public double Band
        {
            get { return _band; }
            set
            {
                if (_band != value)
                {
                    _band = value;
                    _notifyPropertyChange("Band");
                }
            }
        }

        private bool _start;
        /// <summary>
        /// Start and Average notify on every assignment, not only on change.
        /// </summary>
        public bool Start
        {
            get { return _start; }
            set
            {
                _start = value;
                _notifyPropertyChange("Start");
            }
        }

        private bool _average;
        public bool Average
        {
            get
            { return _average; }
            set
            {
                _average = value;
                _notifyPropertyChange("Average");
            }
        }

        private bool _isavgEnabled;
        /// <summary>
        /// Maps the flag to IsAverageVisible: false gives Hidden, which keeps the element's layout
        /// space, rather than Collapsed.
        /// </summary>
        public bool IsAverageEnabled
        {
            get
            {
                return _isavgEnabled;
            }
            set
            {
                _isavgEnabled = value;

                if (_isavgEnabled == true)
                {
                    IsAverageVisible = System.Windows.Visibility.Visible;
                }
                else
                {
                    IsAverageVisible = System.Windows.Visibility.Hidden;
                }
                _notifyPropertyChange("IsAverageEnabled");
            }
        }

        private System.Windows.Visibility _isavgvisible;
        public System.Windows.Visibility IsAverageVisible
        {
            get
            {
                return _isavgvisible;
            }
            set
            {
                _isavgvisible = value;
                _notifyPropertyChange("IsAverageVisible");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Finds a public property by exact name and converts the incoming value. Names starting
        /// with Band become doubles, and EnableLevelDetector, Average and IsAverageEnabled become
        /// booleans. Any other matching name, such as Start, is ignored, and an unknown name does
        /// nothing. Setting EnableLevelDetector here also starts or stops the timer.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            System.Reflection.PropertyInfo propInfo = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (propInfo != null)
            {
                if (propInfo.Name.StartsWith("Band", StringComparison.CurrentCulture))
                    propInfo.SetValue(this, Convert.ToDouble(pluginPropertyValue));
                if (propInfo.Name.Equals("EnableLevelDetector", StringComparison.CurrentCulture) ||
                        propInfo.Name.Equals("Average", StringComparison.CurrentCulture) ||
                        propInfo.Name.Equals("IsAverageEnabled", StringComparison.CurrentCulture))
                    propInfo.SetValue(this, Convert.ToBoolean(pluginPropertyValue));
            }
        }
        #endregion
    }

    //UI changes code is added to minimized xaml.cs with OnPropertyChange method
    public partial class Minimized
    {
        public MinimizedViewModel ViewModel { get; set; }

        /// <summary>
        /// InitializeComponent runs before the view model is created and set as DataContext, so
        /// bindings resolve against it once it is assigned.
        /// </summary>
        public Minimized()
        {
            InitializeComponent();

            ViewModel = new MinimizedViewModel();

            DataContext = ViewModel;
        }

        /// <summary>
        /// Clearing EnableLevelDetector stops the timer, so Start stops toggling.
        /// </summary>
        public void CloseAllActivePopups()
        {
            ViewModel.EnableLevelDetector = false;
        }

    }
    #region IMinimizedViewActionsMethod

    public partial class Minimized : IMinimizedViewActions
    {

    }
    #endregion
}
