namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MonoSwitchNx1SWSlewInternals
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Threading;

    /// <summary>
    /// DataClass for each instance of the Checkbox, which is added to the ObservableCollection of MinimizedViewModel class.
    /// All the checknoxes have their Index_Value updated using their property in Algorithm.cs during initialization.
    /// </summary>
    public class ControlModel : INotifyPropertyChanged
    {
        #region Public ctor

        public ControlModel(bool index_Value, int index, string group_Name)
        {
            this.Index_Value = index_Value;

            this.Group_Name = group_Name;

            this.indexValue = index;
        }
        #endregion
        #region Public events

        /// <summary>
        /// Event handler for property change notifications.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Public Properties

        /// <summary>
        /// Only a change to true raises Index_Value; clearing a box is silent, so listeners learn
        /// of a selection and never of a deselection.
        /// </summary>
        private bool index_Value = false;
        public bool Index_Value
        {
            get { return this.index_Value; }
            set
            {
                if (value != this.index_Value)
                {
                    this.index_Value = value;
                    // With one selected channel, the newly checked box is the only one reported,
                    // and UpdateIndexChan can clear the others with no extra events.
                    if (value)
                    {
                        this._notifyPropertyChange("Index_Value");
                    }
                }
            }
        }

        /// <summary>
        /// Group name of the owning view model.
        /// </summary>
        private string group_Name = string.Empty;
        public string Group_Name
        {
            get { return this.group_Name; }
            set
            {
                if (value != this.group_Name)
                {
                    this.group_Name = value;
                    this._notifyPropertyChange("Group_Name");
                }
            }
        }

        /// <summary>
        /// Index of the checkbox, used to look up the channel to update.
        /// </summary>
        private readonly int indexValue;
        /// <summary>
        /// Fixed at construction; UpdateIndexChan finds the box by this value and not by its place
        /// in the collection.
        /// </summary>
        public int Index
        {
            get { return this.indexValue; }
        }

        /// <summary>
        /// Basic property change notification.
        /// </summary>
        /// <param name="propertyName"></param>
        public void _notifyPropertyChange(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }

    /// <summary>
    /// ViewModel class used in Muxes and Demuxes, which is specified in Algorithm.cs.
    /// There is one instance of this class for each plugin block in the schematic.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Private Fields
        /// <summary>
        /// Number of channels.
        /// </summary>
        int numChannels;

        /// <summary>
        /// ChannelList runs from iStartChannel to iEndChannel inclusive, so with 2 and 20 it holds
        /// 19 entries, 2 through 20.
        /// </summary>
        int iStartChannel = 2;

        int iEndChannel = 20;

        int iStepChannel = 10;

        /// <summary>
        /// Lock object for synchronizing access to the control collection.
        /// </summary>
        private readonly object collectionSyncRoot = new object();

        // Caption derived from the group name
        private string caption_Name;

        #endregion

        #region Public events

        /// <summary>
        /// Event handler for property change notifications.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Public ctor

        public MinimizedViewModel()
        {
            ControlCollection = new ObservableCollection<ControlModel>();

            // Lets WPF take collection changes made on other threads, as long as they are made
            // while holding collectionSyncRoot.
            BindingOperations.EnableCollectionSynchronization(ControlCollection, this.collectionSyncRoot);
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// Number of channels; resizes the checkbox collection when changed.
        /// </summary>
        public int NumChannels
        {
            get
            {
                return this.numChannels;
            }

            set
            {
                if (this.numChannels != value)
                {
                    this.numChannels = value;
                    // The collection is resized before NumChannels is raised, so handlers already
                    // see one box per channel.
                    this._addCheckBoxToCollection();
                    this._notifyPropertyChange("NumChannels");
                }
            }
        }

        /// <summary>
        /// Collection of ControlModel instances, which are for the individual CheckBoxes
        /// </summary>
        public ObservableCollection<ControlModel> ControlCollection { get; set; }

        /// <summary>
        ///     get/set        _muxesAndDemuxes caption => "Indexed Stereo Mux"
        ///     eg - group_Name = "Indexed Stereo Mux - Group_1"
        /// </summary>
        public string GroupName { get; set; }

        public string Caption_Name
        {
            get
            {
                // If GroupName names none of Group_1 to Group_4, the last caption stays; it is
                // null until one matches. Contains also matches "Group_10" as "Group_1".
                if (this.GroupName != null)
                {
                    if (this.GroupName.Contains("Group_1"))
                    {
                        this.caption_Name = "Mux 1";
                    }
                    else if (this.GroupName.Contains("Group_2"))
                    {
                        this.caption_Name = "Mux 2";
                    }
                    else if (this.GroupName.Contains("Group_3"))
                    {
                        this.caption_Name = "Mux 3";
                    }
                    else if (this.GroupName.Contains("Group_4"))
                    {
                        this.caption_Name = "Mux 4";
                    }
                }

                return this.caption_Name;
            }
        }

        // Properties for Slider

        public int Step_Value
        {
            get
            {
                return this.iStepChannel;
            }

            set
            {
                if (this.iStepChannel != value)
                {
                    this.iStepChannel = value;
                    this._notifyPropertyChange("Step_Value");
                }
            }
        }

        /// <summary>
        /// Range of selectable channel counts.
        /// </summary>
        public List<int> ChannelList
        {
            get
            {
                var range = new List<int>();

                for (var i = this.iStartChannel; i <= this.iEndChannel; i++)
                {
                    range.Add(i);
                }

                return range;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Checkbox Indexing, Add
        /// </summary>
        private void _addCheckBoxToCollection()
        {
            ////Add Checkbox
            if (this.numChannels > this.ControlCollection.Count)
            {
                // New boxes take their place as their index, so indexes stay 0 to numChannels-1
                // while only the tail is added or removed.
                for (var i = this.ControlCollection.Count; i < this.numChannels; i++)
                {
                    var controlModel = new ControlModel(false, i, this.GroupName);
                    controlModel.PropertyChanged += PluginModel_PropertyChanged;
                    ControlCollection.Add(controlModel);
                }
            }

            // Removes from the end and unhooks each box, so a removed box can no longer forward
            // events.
            while (this.numChannels < this.ControlCollection.Count)
            {
                var controlModel = this.ControlCollection.Last();
                controlModel.PropertyChanged -= PluginModel_PropertyChanged;
                this.ControlCollection.Remove(controlModel);
            }
        }

        /// <summary>
        /// Used to notify that property was change externally. Externally controlled properties(say from Algo.cs) are named after plugin properties
        /// </summary>
        /// <param name="propertyName"></param>
        public void _notifyPropertyChange(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void PluginModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.PropertyChanged != null)
            {
                // Forwards the box itself as sender, so listeners must check sender to tell a box
                // event from one of this model.
                this.PropertyChanged(sender, e);
            }
        }

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Step_Value in the name also sets NumChannels, and ApparentMidPoint sets Step_Value,
            // so names map to other properties.
            if (objectNameToUpdate.Contains("NumChannels") || objectNameToUpdate.Contains("Step_Value"))
            {
                // Single throws if there is no property by that name; Convert.ToInt32 throws on a
                // value it cannot convert.
                var propInfo = this.GetType().GetProperties().Single(x => x.Name == "NumChannels");

                propInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
            }

            if (objectNameToUpdate.Contains("ApparentMidPoint"))
            {
                var propInfo = this.GetType().GetProperties().Single(x => x.Name == "Step_Value");

                propInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
            }
        }

        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Only the first NumChannels boxes are set; a selected channel out of that range
            // leaves every box unchecked.
            if (objectNameToUpdate.StartsWith("IndexChannelNumber", StringComparison.CurrentCulture))
            {
                var selectedChan = Convert.ToInt32(pluginPropertyValue);

                bool indexVal = false;

                for (var i = 0; i < this.NumChannels; i++)
                {
                    indexVal = false;
                    if (i == selectedChan)
                    {
                        indexVal = true;
                    }

                    // Going through UpdateIndexChan keeps exactly one box checked, with its event
                    // raised.
                    this.UpdateIndexChan(i, indexVal);
                }
            }
        }

        /// <summary>
        /// Update individual check-mark at indicated channel based on the Setter
        /// </summary>
        /// <param name="channelIndex"></param>
        /// <param name="indexVal"></param>
        public void UpdateIndexChan(int channelIndex, bool indexVal)
        {
            // First throws if no box has this index, so NumChannels must be set, and the
            // collection filled, before this is called.
            var temp = this.ControlCollection.First(t => t.Index == channelIndex);

            temp.Index_Value = indexVal;
        }


        #endregion
    }

    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        #region Public Properties

        public MinimizedViewModel ViewModel { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Minimized()
        {
            this.InitializeComponent();

            this.ViewModel = new MinimizedViewModel();

            this.DataContext = this.ViewModel; // Set Datacontext now.
        }
        #endregion
    }
}
