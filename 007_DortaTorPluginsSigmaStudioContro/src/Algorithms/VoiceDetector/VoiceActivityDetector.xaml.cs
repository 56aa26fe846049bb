/*
 * Holds nine voice-activity tuning values in a view model and binds it as the data context of the
 * detector view. The host pushes values in by name through a reflection-based setter, and property
 * changes are raised for the plugin wrapper to send back. ConfigureUI switches between a narrow
 * layout and a wide one that shows the right-hand panel. The values start at the constructor
 * defaults until the wrapper applies the host's values.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VoiceDetector
{
    public class VoiceActivityDetectorViewModel : INotifyPropertyChanged
    {
        double _LPFSmoother;
        public double LPFSmoother
        {
            get => _LPFSmoother;
            set
            {
                // Only this setter skips notification when the value is unchanged; the other eight
                // raise PropertyChanged on every assignment.
                if (value != this._LPFSmoother)
                {
                    this._LPFSmoother = value;
                    this.NotifyPropertyChange("LPFSmoother");
                }
            }
        }
        double _topAttack;
        public double TopAttack
        {
            get => _topAttack;
            set
            {
                this._topAttack = value;
                this.NotifyPropertyChange("TopAttack");
            }
        }
        double _topRelease;
        public double TopRelease
        {
            get => _topRelease;
            set
            {
                this._topRelease = value;
                this.NotifyPropertyChange("TopRelease");
            }
        }
        double _bottomAttack;
        public double BottomAttack
        {
            get => _bottomAttack;
            set
            {
                this._bottomAttack = value;
                this.NotifyPropertyChange("BottomAttack");
            }
        }
        double _bottomRelease;
        public double BottomRelease
        {
            get => _bottomRelease;
            set
            {
                this._bottomRelease = value;
                this.NotifyPropertyChange("BottomRelease");
            }
        }
        double _topWait;
        public double TopWait
        {
            get => _topWait;
            set
            {
                this._topWait = value;
                this.NotifyPropertyChange("TopWait");
            }
        }
        double _topFactor;
        public double TopFactor
        {
            get => _topFactor;
            set
            {
                this._topFactor = value;
                this.NotifyPropertyChange("TopFactor");
            }
        }
        double _bottomWait;
        public double BottomWait
        {
            get => _bottomWait;
            set
            {
                this._bottomWait = value;
                this.NotifyPropertyChange("BottomWait");
            }
        }
        double _bottomFactor;
        public double BottomFactor
        {
            get => _bottomFactor;
            set
            {
                this._bottomFactor = value;
                this.NotifyPropertyChange("BottomFactor");
            }
        }
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Matches the exact, case-sensitive name against public properties, so a host property
            // with no matching name leaves pi null and is ignored.
            PropertyInfo pi = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (pi != null)
            {
                // Every property here is a double, so values currently take the else branch, and
                // the incoming object's type must be one the property accepts.
                if (pi.PropertyType == typeof(int))
                {
                    pi.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    // Assigning through the setter raises PropertyChanged, which a handler
                    // forwards to the host if it is attached at that moment.
                    pi.SetValue(this, pluginPropertyValue);
                }
            }
        }


        #region INotifyPropertyChange

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChange(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            // Copying the delegate first keeps it from turning null between the check and the call
            // if a handler unsubscribes at that moment.
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        public VoiceActivityDetectorViewModel()
        {
            // Setting the fields directly keeps construction from raising notifications. These
            // defaults stay visible until the host supplies its values.
            _LPFSmoother = 30;
            _topAttack = 1000;
            _topRelease = 20;
            _bottomAttack = 2;
            _bottomRelease = 500;
            _topWait = 0.5;
            _topFactor = 20;
            _bottomWait = 1;
            _bottomFactor = 8; 

        }
    }
    /// <summary>
    /// Interaction logic for VoiceActivityDetector.xaml
    /// </summary>
    public partial class VoiceActivityDetector : UserControl
    {
        VoiceActivityDetectorViewModel _viewModel;
        public VoiceActivityDetectorViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
            }
        }

        /// <summary>
        /// The accelerator variant uses width 200 with the right panel visible; otherwise the width
        /// is 100 and the right panel is collapsed, taking no space.
        /// </summary>
        public void ConfigureUI(bool isAccelerator)
        {
            if (isAccelerator)
            {
                mainDock.Width = 200;
                rightDock.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                mainDock.Width = 100;
                rightDock.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        public VoiceActivityDetector()
        {
            InitializeComponent();
           
            ViewModel = new VoiceActivityDetectorViewModel();
            // Setting the data context is what lets the XAML bindings reach the view model's
            // properties.
            this.DataContext = ViewModel;
            
        }

    }
}
