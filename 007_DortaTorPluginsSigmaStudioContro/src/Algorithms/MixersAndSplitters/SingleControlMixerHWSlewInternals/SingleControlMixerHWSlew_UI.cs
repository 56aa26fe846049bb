using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.SingleControlMixerHWSlewInternals
{
    /// <summary>
    /// Class for ViewModel for SingleControlMixerHWSlew control
    /// </summary>
    public partial class MinimizedViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Private members representing the Channels and Properties
        /// </summary>
        private uint _numChannels;
        private double _gainValue;
        private double _gainMin;
        private double _gainMax;
        private double _gainResolution;
        private double _customGain;
        /// <summary>
        /// These bounds are fixed by the constructor and never change: Gain_Min clamps at -200 or
        /// above, Gain_Max at 200 or below.
        /// </summary>
        private double UINT29_GAIN_MIN;
        private double UINT29_GAIN_MAX;
        private double UINT29_RESOLUTION_STEP_SIZE;
        /// <summary>
        /// Lower bound for Gain_Resolution; with a step size of 5, the resolution always stays
        /// within 0.1 to 5.
        /// </summary>
        private double _resolutionSmallest;

        // Switch control
        private System.Collections.ObjectModel.ObservableCollection<string> _slewTypeObservableCollection;
        private string _slewType;
        private readonly object _listLock;

        /// <summary>
        /// Constructor for MinimizedViewModel
        /// </summary>
        public MinimizedViewModel()
        {
            // Member Initialization
            _numChannels = 2;
            _gainValue = 5;
            // CustomVal has no range check.
            _customGain = 8330;

            // Minimum and Maximum Gains
            UINT29_GAIN_MIN = -200;
            UINT29_GAIN_MAX = 200;
            _gainResolution = 1;
            UINT29_RESOLUTION_STEP_SIZE = 5;
            _resolutionSmallest = 0.1;
            _slewTypeObservableCollection = new System.Collections.ObjectModel.ObservableCollection<string>()
            {
                NO_TIMED_OPTION,
                ON_DEMAND_OPTION,
                TIMED_OPTION,
                CUSTOM_OPTION
            };
            _slewType = NO_TIMED_OPTION;
            _listLock = new object();
            // Lets WPF bindings read SlewTypeCollection while it is changed on another thread,
            // provided that thread locks _listLock around its changes.
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(SlewTypeCollection, _listLock);
        }

        #region Number of Channels

        /// <summary>
        /// Sets/Gets the number of Channels
        /// </summary>
        public uint NumChannels
        {
            // Getter for _numChannels
            get
            {
                return _numChannels;
            }
            // Setter for _numChannels
            set
            {
                // Setters only raise a notice on a real change, so a value the host writes back
                // does not echo as a new update.
                if (_numChannels != value)
                {
                    _numChannels = value;
                    _notifyPropertyChange("NumChannels"); //Notify the GUI that the number of channels has changed
                }
            }
        }

        #endregion

        #region Gain control

        /// <summary>
        /// Sets/Gets the Gain
        /// </summary>
        public double Gain_Value
        {
            // Getter for _gainValue
            get
            {
                return _gainValue;
            }
            // Setter for _gainValue
            set
            {
                if (_gainValue != value)
                {
                    _gainValue = value;
                    _notifyPropertyChange("Gain_Value"); //Notify the GUI that the gain has changed
                }
            }
        }

        /// <summary>
        /// Sets/Gets the Resolution
        /// </summary>
        public double Gain_Resolution
        {
            // Getter for _gainResolution
            get
            {
                return _gainResolution;
            }
            // Setter for _gainResolution
            set
            {
                if (_gainResolution != value)
                {
                    // Clamps into 0.1..5, e.g. 12 becomes 5 and 0.01 becomes 0.1. The change test
                    // uses the raw value, so setting 12 again when 5 is stored clamps and notifies
                    // again.
                    _gainResolution = (value > UINT29_RESOLUTION_STEP_SIZE ? UINT29_RESOLUTION_STEP_SIZE : value < _resolutionSmallest ? _resolutionSmallest : value);

                    // Notify the GUI that the Resolution has changed
                    _notifyPropertyChange("Gain_Resolution");
                }
            }
        }
        /// <summary>
        /// Sets/Gets the Maximum Gain
        /// </summary>
        public double Gain_Max
        {
            // Getter for _gainMax
            get
            {
                return _gainMax;
            }
            // Setter for _gainMax
            set
            {
                if (_gainMax != value)
                {
                    // Only the upper end is bounded: 250 is stored as 200, while any lower value,
                    // even below Gain_Min, is kept as given.
                    _gainMax = (value < UINT29_GAIN_MAX ? value : UINT29_GAIN_MAX);
                    // Notify the GUI that the Gain has changed
                    _notifyPropertyChange("Gain_Max");
                }
            }
        }
        /// <summary>
        /// Sets/Gets the Minimum Gain
        /// </summary>
        public double Gain_Min
        {
            // Getter for _gainMin
            get
            {
                return _gainMin;
            }
            // Setter for _gainMin
            set
            {
                if (_gainMin != value)
                {
                    // Only the lower end is bounded: -300 is stored as -200; nothing keeps
                    // Gain_Min below Gain_Max.
                    _gainMin = (value > UINT29_GAIN_MIN ? value : UINT29_GAIN_MIN);
                    // Notify the GUI that the Gain has changed
                    _notifyPropertyChange("Gain_Min");
                }
            }
        }
        #endregion
        #region Slew Type Control
        public System.Collections.ObjectModel.ObservableCollection<string> SlewTypeCollection
        {
            get
            {
                return _slewTypeObservableCollection;
            }
            set
            {
                // Replacing the collection does not move the sync registration made in the
                // constructor to the new instance.
                _slewTypeObservableCollection = value;
                _notifyPropertyChange("SlewTypeCollection");
            }
        }
        public string SlewType
        {
            get
            {
                return _slewType;
            }
            set
            {
                if (value != _slewType)
                {
                    _slewType = value;
                    _notifyPropertyChange("SlewType");
                }
            }
        }
        public double CustomVal
        {
            get
            {
                return _customGain;
            }
            set
            {
                // Unlike the other setters this notifies even when the value is unchanged.
                _customGain = value;
                _notifyPropertyChange("CustomVal");
            }
        }
        #endregion
        /// <summary>
        /// The All-Important PropertyChanged Event Handler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method for notifying the UI when the viewmodel properties change.
        /// </summary>
        /// <param name="propertyName"></param>
        /// 
        public void _notifyPropertyChange(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    public class Minimized : System.Windows.Controls.UserControl
    {
        private MinimizedViewModel _viewModel;
        internal System.Windows.Controls.ContentControl _singleControlMixer;
        private bool _contentLoaded;

        /// <summary>
        /// Gets or sets the ViewModel.
        /// </summary>
        public MinimizedViewModel ViewModel
        {
            get => _viewModel;
            set => _viewModel = value;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Minimized"/> class.
        /// </summary>
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }
        /// <summary>
        /// Builds the layout of the control.
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            _singleControlMixer = new System.Windows.Controls.ContentControl();
            this.Content = _singleControlMixer;
        }
    }

    /// <summary>
    /// Plugin control for the single control mixer with hardware slew.
    /// </summary>
    public sealed class SingleControlMixerHWSlew_UI : BaseSigmaStudioControl
    {

        private Minimized _view;

        private string _uid;
        /// <summary>
        /// Constructor for the Custom UI Plugin.
        /// </summary>
        public SingleControlMixerHWSlew_UI()
        {
            _view = new Minimized();
            // The handler is attached here and briefly removed in UpdateProperty; every other
            // view-model change is forwarded to the host.
            _view.ViewModel.PropertyChanged += UpdateViewModel;
        }


        // GUIDs that are loaded from the schematic
        /// <summary>
        /// Gets Container's UID
        /// </summary>
        public sealed override string Uid
        {
            get => _uid;

            set => _uid = value;
        }

        /// <summary>
        /// Retrieves the main view for the plugin.
        /// </summary>
        /// <param name="theme">The currently selected theme.</param>
        /// <returns>The view object.</returns>
        public override object GetView(string theme)
        {
            return _view;
        }

        /// <summary>
        /// Returns the name of the the Plugin
        /// </summary>
        public override string Name => "Single Control Mixer HW Slew";

        /// <summary>
        /// Returns the version number of the Plugin
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// This method is called when a project is being configured 
        /// and the plugin's properties have changed.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="args">PluginPropertyChangedEventArgs.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // New properties are applied before updated ones, so an update in the same args wins
            // over a new value of the same name.
            base.Configure(sender, args);

            // Iterate over each new property.
            foreach (var property in args.NewProperties)
            {
                UpdateProperty(property);
            }

            // Iterate over each updated property.
            foreach (var property in args.UpdatedProperties)
            {
                UpdateProperty(property);
            }
        }

        /// <summary>
        /// Applies a plugin property to the view model.
        /// </summary>
        /// <param name="prop">The updated value.</param>
        private void UpdateProperty(PluginProperty prop)
        {
            // Detached while applying host values so that setters do not push the same value
            // straight back to the host as a change.
            _view.ViewModel.PropertyChanged -= UpdateViewModel;
            // Any name containing "NumChannels" matches, unlike the exact-name tests below;
            // Convert throws on values that cannot convert, leaving the handler detached.
            if (prop.Name.Contains("NumChannels"))
            {
                _view.ViewModel.NumChannels = Convert.ToUInt32(prop.Value);
            }
            else if (prop.Name == "Alg0_MStereoMixer2ControlSlewSingleBassTre1 - Gain")
            {
                _view.ViewModel.Gain_Value = Convert.ToDouble(prop.Value);
            }
            else if (prop.Name == "MinGain")
            {
                _view.ViewModel.Gain_Min = Convert.ToDouble(prop.Value);
            }
            else if (prop.Name == "MaxGain")
            {
                _view.ViewModel.Gain_Max = Convert.ToDouble(prop.Value);
            }
            else if (prop.Name == "ResolutionGain")
            {
                _view.ViewModel.Gain_Resolution = Convert.ToDouble(prop.Value);
            }
            else if (prop.Name == "CustomVal")
            {
                _view.ViewModel.CustomVal = Convert.ToDouble(prop.Value);
            }
            else if (prop.Name == "SlewType")
            {
                _view.ViewModel.SlewType = Convert.ToString(prop.Value);
            }
            _view.ViewModel.PropertyChanged += UpdateViewModel;
        }
        /// <summary>
        /// Event handler for updates from the VM.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">PropertyChanged.</param>
        private void UpdateViewModel(object sender, PropertyChangedEventArgs e)
        {
            // Changes to other properties match no branch, so NotifyPropertyChanged is still
            // called but with an empty UpdatedProperties list.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            if (e.PropertyName == "NumChannels")
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "NumChannels",
                    Value = _view.ViewModel.NumChannels,
                    OwnerUid = Uid
                });
            }
            else if (e.PropertyName == "Gain_Value")
            {
                // The view-model name Gain_Value maps to this long host property name, the same
                // one UpdateProperty reads, so the two must stay identical.
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "Alg0_MStereoMixer2ControlSlewSingleBassTre1 - Gain",
                    Value = _view.ViewModel.Gain_Value,
                    OwnerUid = Uid
                });
            }
            else if (e.PropertyName == "Gain_Min")
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "MinGain",
                    Value = _view.ViewModel.Gain_Min,
                    OwnerUid = Uid
                });
            }
            else if (e.PropertyName == "Gain_Max")
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "MaxGain",
                    Value = _view.ViewModel.Gain_Max,
                    OwnerUid = Uid
                });
            }
            else if (e.PropertyName == "Gain_Resolution")
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "ResolutionGain",
                    Value = _view.ViewModel.Gain_Resolution,
                    OwnerUid = Uid
                });
            }
            else if (e.PropertyName == "SlewType")
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "SlewType",
                    Value = _view.ViewModel.SlewType,
                    OwnerUid = Uid
                });
            }
            else if (e.PropertyName == "CustomVal")
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "CustomVal",
                    Value = _view.ViewModel.CustomVal,
                    OwnerUid = Uid
                });
            }
            this.NotifyPropertyChanged(args);
        }
    }
}
