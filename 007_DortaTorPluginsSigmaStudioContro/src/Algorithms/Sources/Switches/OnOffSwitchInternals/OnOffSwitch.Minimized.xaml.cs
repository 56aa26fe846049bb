/*
 * On/off switch control whose view model turns the boolean Switch_Enabled into the text
 * CurrentState, "High" or "Low". Both values raise change notifications. The control creates its
 * own view model in the constructor and uses it as its DataContext, so markup bindings read these
 * two properties.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.Switches.OnOffSwitchInternals
{
    public class MinimizedViewModel:INotifyPropertyChanged
    {
        #region Fields

        private string _currentState;
        private bool _switch_Enabled;

        #endregion
        #region Properties
        /// <summary>
        /// Unlike Switch_Enabled, this setter notifies on every assignment, even when the text is
        /// unchanged.
        /// </summary>
        public string CurrentState
        {
            get { return _currentState; }
            set
            {
                _currentState = value;
                _notifyPropertyChange("CurrentState");
            }
        }

        /// <summary>
        /// On a real change, listeners see "Switch_Enabled" first and then "CurrentState"; for
        /// example, going from false to true raises both, in that order, and leaves CurrentState as
        /// "High".
        /// </summary>
        public bool Switch_Enabled
        {
            get { return _switch_Enabled; }
            set
            {
                if (_switch_Enabled != value)
                {
                    _switch_Enabled = value;
                    _notifyPropertyChange("Switch_Enabled");
                    if (_switch_Enabled)
                    {
                        CurrentState = "High";
                    }
                    else
                    {
                        CurrentState = "Low";
                    }

                }
            }
        }
        #endregion
        #region Events
        public event PropertyChangedEventHandler PropertyChanged;
        public void _notifyPropertyChange(string propertyName)
        {
            // The null check covers the case where nothing has subscribed yet, such as during
            // construction.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        public MinimizedViewModel()
        {
            // "Low" matches the default false of Switch_Enabled; it goes through the setter, so it
            // notifies, but no listener can be attached at this point.
            CurrentState = "Low";
        }
    }

    /// <summary>
    /// Interaction logic for OnOffSwitch.Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        public MinimizedViewModel ViewModel { get; set; }

        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }
    }
}
