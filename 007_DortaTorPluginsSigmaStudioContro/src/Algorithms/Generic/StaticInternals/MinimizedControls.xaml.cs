/*
 * Backs a module panel that shows a module's name, icon, image and channel count, and can offer a
 * range of channel numbers. MinimizedViewModel holds these values and raises PropertyChanged for
 * the name, icon, image source and channel count. The Minimized control creates it as its
 * DataContext and exposes setters for the host to call. The channel range is 1 to 20 unless
 * SetChannelModifiable is called with true, which replaces it. ChannelList is rebuilt from the
 * range on every read.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals
{
    /// <summary>
    /// View model for the module panel; the name, icon, image source and channel count raise
    /// PropertyChanged when they change.
    /// </summary>
    public class MinimizedViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        string _moduleName;
        string _moduleIconName;
        string _imgSource;
        uint _numChannels;
        uint _csMinLimit;
        uint _csMaxLimit;
        System.Windows.Media.Geometry _imagePath;

        public string ModuleName
        {
            get { return _moduleName; }
            set
            {
                if (_moduleName != value)
                {
                    _moduleName = value;
                    _notifyPropertyChange("ModuleName");
                }
            }
        }
        public string ModuleIconName
        {
            get { return _moduleIconName; }
            set
            {
                if (_moduleIconName != value)
                {
                    _moduleIconName = value;
                    _notifyPropertyChange("ModuleIconName");
                }
            }
        }
        public string ImageSource
        {
            get { return _imgSource; }
            set
            {
                if (_imgSource != value)
                {
                    _imgSource = value;
                    _notifyPropertyChange("ImageSource");
                }
            }
        }
        public uint NumChannels
        {
            get { return _numChannels; }
            set
            {
                if (_numChannels != value)
                {
                    _numChannels = value;
                    // The property name is raised so a binding to NumChannels refreshes.
                    _notifyPropertyChange("NumChannels");
                }
            }
        }
        /// <summary>
        /// A new list is built on each read, holding every value from the lower to the upper limit
        /// inclusive. The defaults 1 and 20 give 1 to 20 (20 entries), limits 4 and 6 give 4, 5 and
        /// 6, and a lower limit above the upper gives an empty list. NumChannels is not checked
        /// against this range.
        /// </summary>
        public System.Collections.Generic.List<uint> ChannelList { get { System.Collections.Generic.List<uint> channels = new System.Collections.Generic.List<uint>(); for (uint loopVar = _csMinLimit; loopVar <= _csMaxLimit; loopVar++) { channels.Add(loopVar); } return channels; } }
        public System.Windows.Media.Geometry ImagePath
        {
            get { return _imagePath; }
            // Setting it raises no PropertyChanged, and only code in this assembly can set it.
            internal set
            {
                _imagePath = value;
            }
        }

        /// <summary>
        /// Stores the limits without checking their order and without any notification, so a
        /// binding to ChannelList sees the new range only when it reads the property again.
        /// </summary>
        public void SetChannelMinMax(uint minChannels, uint maxChannels)
        {
            _csMinLimit = minChannels;
            _csMaxLimit = maxChannels;
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Event to cover notifyPropertyChanged
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler
             PropertyChanged;

        /// <summary>
        /// Notifies the property has changed.
        /// </summary>
        /// <param name="propertyName">Name of the changed property.</param>
        private void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
        /// <summary>
        /// Strings start empty rather than null, and the channel count starts at 1, inside the
        /// default range of 1 to 20.
        /// </summary>
        public MinimizedViewModel()
        {
            _moduleName = string.Empty;
            _moduleIconName = string.Empty;
            _imgSource = string.Empty;
            _numChannels = 1;
            _csMinLimit = 1;
            _csMaxLimit = 20;
        }
    }

    /// <summary>
    /// Interaction logic for MinimizedControls.xaml
    /// </summary>
    public partial class Minimized : System.Windows.Controls.UserControl
    {
        MinimizedViewModel _viewModel;
        bool _isChannelModifiable = false;

        public Minimized()
        {
            InitializeComponent();
            // Each control gets its own view model, also used as DataContext. Assigning ViewModel
            // later does not change DataContext.
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;
        }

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

        public void SetModuleName(string moduleName)
        {
            ViewModel.ModuleName = moduleName;
        }

        public void SetModuleIconName(string moduleIconName)
        {
            ViewModel.ModuleIconName = moduleIconName;
        }

        public void SetImageSource(string imageSource)
        {
            ViewModel.ImageSource = imageSource;
        }

        public void SetImagePath(Path imageSource)
        {
            // Only the Path's Data geometry is kept, not the shape itself.
            ViewModel.ImagePath = imageSource.Data;
        }

        /// <summary>
        /// The flag is stored, and the limits are passed to the view model only when it is true.
        /// With false, the previous range stays and minChannels and maxChannels are ignored.
        /// </summary>
        public void SetChannelModifiable(bool isChannelModifiable, uint minChannels, uint maxChannels)
        {
            _isChannelModifiable = isChannelModifiable;
            if (_isChannelModifiable)
            {
                _viewModel.SetChannelMinMax(minChannels, maxChannels);
            }
        }        
    }
}
