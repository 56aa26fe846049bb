using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MuxesAndDemuxes.SoloInternals
{
    /// <summary>
    /// ViewModel class definitions for ControlModel
    /// </summary>
    public class ControlModel : INotifyPropertyChanged
    {
        private bool _indexValue; // To track the index value
        private string _groupName; // Groupname for subscription
        private readonly int _index; // channelIndex
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="index_Value">Index value</param>
        /// <param name="index">Channelindex</param>
        /// <param name="group_Name">GroupName</param>
        public ControlModel(bool index_Value, int index, string group_Name)
        {
            // IndexValue is set before _index, so any notification from this setter carries an
            // item whose Index is still 0.
            this.IndexValue = index_Value;
            this.GroupName = group_Name;
            this._index = index;
        }

        /// <summary>
        /// Property IndexValue
        /// </summary>
        public bool IndexValue
        {
            get
            {
                return _indexValue;
            }
            set
            {
                _indexValue = value;
                // Only a selection raises a notification; clearing a channel stays silent, so
                // listeners see one event per one-of-many change rather than one per channel.
                if (value)
                {
                    _notifyPropertyChange("IndexValue");
                }
            }
        }

        /// <summary>
        /// Groupname Property
        /// </summary>
        public string GroupName
        {
            get
            {
                return _groupName;
            }
            set
            {
                if (value != _groupName)
                {
                    _groupName = value;
                    _notifyPropertyChange("GroupName");
                }
            }
        }

        /// <summary>
        /// Index property readonly
        /// </summary>
        public int Index
        {
            get { return _index; }
        }

        /// <summary>
        /// Update the property changes to the parent
        /// </summary>
        /// <param name="propertyName"></param>
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// ViewModel class definitions for Minimized UI
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private int _numChannels;
        private int _slewValue;
        private int _changeRowVal;
        private bool _isEnable;
        private Visibility _isVisible; // To Change the varifastcontrol UI visbility
        private readonly object _createLock;
        private string _slewType;
        private string _groupName;
        public event PropertyChangedEventHandler PropertyChanged;
        private ObservableCollection<ControlModel> _controlCollection;

        /// <summary>
        /// Property for ControlCollection
        /// </summary>
        public ObservableCollection<ControlModel> ControlCollection
        {
            get
            {
                return _controlCollection;
            }
            set
            {
                _controlCollection = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MinimizedViewModel" /> class.
        /// </summary>
        public MinimizedViewModel()
        {
            _slewValue = 10;
            _changeRowVal = 2;
            _isEnable = true;
            _isVisible = Visibility.Hidden;
            _createLock = new object();
            _slewType = "Hardware";
            this.ControlCollection = new ObservableCollection<ControlModel>();
            // Items must be added and removed while holding _createLock when this happens off the
            // UI thread.
            BindingOperations.EnableCollectionSynchronization(ControlCollection, _createLock); // Allowing ControlCollection editing while changing config
        }

        /// <summary>
        /// The number of per Channel property
        /// </summary>  
        public int NumChannels
        {
            get
            {
                return _numChannels;
            }
            set
            {
                if (_numChannels != value)
                {
                    // only when there is a change in value.
                    _numChannels = value;
                    ManageChannels();
                    _notifyPropertyChange("NumChannels");
                }
            }
        }

        /// <summary>
        /// Function to enable Slew whenever the architecture level changes
        /// </summary>
        public bool IsEnable
        {
            get
            {
                return _isEnable;
            }
            set
            {
                if (value != _isEnable)
                {
                    _isEnable = value;
                    _notifyPropertyChange("IsEnable");
                }
            }
        }

        /// <summary>
        /// Function to hide the VarSlew
        /// </summary>
        public Visibility IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                if (value != _isVisible)
                {
                    _isVisible = value;
                    // The notification name is "VarSlew", not "IsVisible", so a binding on
                    // IsVisible is not refreshed by it; listeners keyed on "VarSlew" depend on
                    // this name.
                    _notifyPropertyChange("VarSlew");
                }
            }
        }


        /// <summary>
        /// Grid SlewComboBoxRow ChangeRowVal Property
        /// </summary>
        public int ChangeRowVal
        {
            get
            {
                return _changeRowVal;
            }
            set
            {
                if (value != _changeRowVal)
                {
                    _changeRowVal = value;
                    _notifyPropertyChange("ChangeRowVal");
                }
            }
        }

        /// <summary>
        /// The default "Hardware" matches the initial Hidden visibility and row 2 set in the
        /// constructor.
        /// </summary>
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
                    // Any slew type other than "Hardware" shows the variable-slew control and
                    // moves the slew combo box to grid row 3; "Hardware" hides it and uses row 2.
                    if (_slewType == "Hardware")
                    {
                        IsVisible = Visibility.Hidden;
                        ChangeRowVal = 2;
                    }
                    else
                    {
                        IsVisible = Visibility.Visible;
                        ChangeRowVal = 3;
                    }
                    // Raised after IsVisible and ChangeRowVal have their own notifications, under
                    // the name "SlewChange" rather than "SlewType".
                    _notifyPropertyChange("SlewChange");
                }
            }
        }

        /// <summary>
        /// Groupname Property
        /// </summary>
        public string GroupName
        {
            get
            {
                return _groupName;
            }
            set
            {
                _groupName = value;
            }
        }

        /// <summary>
        /// Slew value property
        /// </summary>
        public int SlewValue
        {
            get
            {
                return _slewValue;
            }
            set
            {
                if (_slewValue != value)
                {
                    _slewValue = value;
                    _notifyPropertyChange("SlewValue");
                }
            }
        }

        /// <summary>
        /// Function to update the properties with onLoad values
        /// </summary>
        /// <param name="objectNameToUpdate">Property name</param>
        /// <param name="pluginPropertyValue">Property value</param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Property value while opening the saved project.
            var currentProperty = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (currentProperty != null)
            {
                // Saved integers may arrive as another numeric type or text, so they are converted
                // before reflection sets them; other types must already match the property type or
                // SetValue throws.
                if (currentProperty.PropertyType == typeof(Int32))
                {
                    currentProperty.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    // A name with no matching public property is ignored rather than treated as an
                    // error.
                    currentProperty.SetValue(this, pluginPropertyValue);
                }
            }
        }

        /// <summary>
        /// UpdateUISubPropertiesFromPluginPropertiesOnLoad
        /// </summary>
        /// <param name="objectNameToUpdate"></param>
        /// <param name="pluginPropertyValue"></param>
        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // ChannelIndex while opening the saved project.
            if (objectNameToUpdate.StartsWith("IndexSelect", StringComparison.CurrentCulture))
            {
                // Here the value, not the name, holds the selected channel number; all channels
                // are rewritten so exactly that one is selected. A number outside 0 to
                // NumChannels-1 leaves every channel cleared.
                int chann_index = Convert.ToInt32(pluginPropertyValue);
                bool val = false;
                // Relies on NumChannels being restored before this call; channels not yet created
                // receive nothing.
                for (int i = 0; i < NumChannels; i++)
                {
                    val = false;
                    if (i == chann_index)
                    {
                        val = true;
                    }
                    UpdateIndexChan(i, val);
                }
            }
        }

        /// <summary>
        /// Update Index Function.
        /// </summary>
        public void UpdateIndexChan(int channelIndex, bool indexVal)
        {
            this.ControlCollection.First(t => t.Index == channelIndex).IndexValue = indexVal;
        }

        /// <summary>
        /// Manage radiobuttons when the channel num are changed. 
        /// </summary>
        private void ManageChannels()
        {
            if (_numChannels > ControlCollection.Count)
            {
                for (int i = ControlCollection.Count; i < _numChannels; i++)
                {
                    // New channels take the group name current at creation; later changes to
                    // GroupName here do not reach existing items.
                    ControlModel itm = new ControlModel(false, i, GroupName);
                    itm.PropertyChanged += ChannelItemPropertyChanged;
                    ControlCollection.Add(itm);
                }
            }

            while (_numChannels < ControlCollection.Count)
            {
                ControlModel lastitem = ControlCollection.Last();
                lastitem.PropertyChanged -= ChannelItemPropertyChanged;
                ControlCollection.Remove(lastitem);

                // Update solo mux to the first channel index when the index channel is removed.
                if (lastitem.IndexValue == true)
                {
                    ControlCollection.First().IndexValue = true;
                }
            }
        }

        /// <summary>
        /// Channel item property changed.
        /// </summary>
        /// <param name="sender">Sender value.</param>
        /// <param name="e">Event args.</param>
        private void ChannelItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(sender, e);
            }
        }

        /// <summary>
        ///  Notifies changes made to the different properties to the main UI.
        /// </summary>
        /// <param name="propertyname">change made to the property</param> 
        private void _notifyPropertyChange(String propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }

    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        private MinimizedViewModel viewModel;

        /// <summary>
        /// Property for ViewModel
        /// </summary>
        public MinimizedViewModel ViewModel
        {
            get
            {
                return viewModel;
            }
            set
            {
                viewModel = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Minimized" /> class.
        /// </summary>
        public Minimized()
        {
            InitializeComponent();

            //// ViewModel Initialization
            viewModel = new MinimizedViewModel();
            // The view model is created once per control and the XAML bindings resolve against it
            // through DataContext.
            DataContext = viewModel;
        }
    }
}
