/*
 * Backs a routing panel made of tabs, where each tab holds one routing entry per output channel.
 * The Maximized control only moves TabCount up or down, and MaximizedViewModel does the rest.
 * Changing NumInputs rebuilds the shared list of "Channel n" input names and pushes it to every
 * entry. NumOutputs grows or trims each tab's entries, and TabCount adds or removes whole tabs.
 * Each entry's PropertyChanged event is raised again from the view model, so a handler is attached
 * when an entry is created and detached when it or its tab is removed. The load methods restore
 * stored values by property name, or by tab and output indexes parsed from control names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.Mixers.AudioSignalRouters.NoSlew.SimpleRouter
{
    /// <summary>
    /// Interaction logic for Maximized.xaml
    /// </summary>
    public partial class Maximized : UserControl
    {
        public Maximized()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The TabCount setter ignores values outside 1 to 8, so pressing this at one tab leaves
        /// the count at one.
        /// </summary>
        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            (DataContext as MaximizedViewModel).TabCount--;
        }

        /// <summary>
        /// Above eight tabs the setter rejects the new value, so the count stays at eight.
        /// </summary>
        private void Button_Click_1(object sender, System.Windows.RoutedEventArgs e)
        {
            (DataContext as MaximizedViewModel).TabCount++;
        }
    }

    public class MaximizedViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private readonly object _tabListLock = new object();
        private readonly object _comboboxLock = new object();

        public ObservableCollection<RouterTab> ActiveTabs { get; set; }
        /// <summary>
        /// Shared by every entry in every tab, so one update here changes the input choices
        /// everywhere.
        /// </summary>
        public ObservableCollection<string> _inputOptions
        { 
            get
            {

                return _lInputchannelOptions;
            }
        }
        private ObservableCollection<string> _lInputchannelOptions { get; set; }

        private double _maxGain { get; set; }
        public double MaxGain
        {
            get
            {
                return _maxGain;
            }
            set
            {
                // The value is stored and announced only when it changes, so setting the same gain
                // again raises no event.
                if (value != _maxGain)
                {
                    _maxGain = value;
                    _notifyPropertyChange(nameof(MaxGain));
                }
            }
        }
        private double _minGain { get; set; }

        public double MinGain
        {
            get
            {
                return _minGain;
            }
            set
            {
                if (value != _minGain)
                {
                    _minGain = value;
                    _notifyPropertyChange(nameof(MinGain));
                }
            }
        }

        private int _numInputs { get; set; }
        public int NumInputs
        {
            get
            {
                return _numInputs;
            }
            set
            {
                if (_numInputs != value)
                {
                    _numInputs = value;
                    // The options are rebuilt before the change is announced, so listeners see a
                    // list that already matches the new count.
                    UpdateInputOptions();
                    _notifyPropertyChange(nameof(NumInputs));
                }
            }
        }
        /// <summary>
        /// Trims or extends the option names so their count equals _numInputs, then hands the list
        /// to every entry. Each name is built from the list's count at the moment it is added, so
        /// the names run from "Channel 0" up. For example, raising NumInputs from 2 to 4 appends
        /// "Channel 2" and "Channel 3".
        /// </summary>
        private void UpdateInputOptions()
        {
            while (_inputOptions.Count > _numInputs) //Too many entries
            {
                // Entries are removed from the end, so the names that remain keep their numbers.
                _inputOptions.Remove(_inputOptions.Last()); //Remove extras
            }
            while (_inputOptions.Count < _numInputs) //Not enough entries
            {
                _inputOptions.Add("Channel " + _inputOptions.Count.ToString()); //Add extras
            }

            foreach (var tab in ActiveTabs)
            {
                foreach (var entry in tab.Entries)
                {
                    entry.UpdateInputOptions(_inputOptions);
                }
            }

        }

        private int _numOutputs { get; set; }
        public int NumOutputs
        {
            get
            {
                return _numOutputs;
            }
            set
            {
                if (_numOutputs != value)
                {
                    _numOutputs = value;
                    UpdateOutputChans();
                    _notifyPropertyChange(nameof(NumOutputs));
                }
            }
        }

        /// <summary>
        /// Brings every tab to exactly _numOutputs entries. It removes from the end, and it numbers
        /// new entries by their position, so OutputIndex stays equal to the list position.
        /// </summary>
        private void UpdateOutputChans()
        {

            foreach (var tab in ActiveTabs)
            {
                while (tab.Entries.Count > _numOutputs) //Too many entries
                {
                    RouterEntry entryToDispose = tab.Entries.Last();
                    // Detaching the handler stops a removed entry from still raising events
                    // through the view model.
                    entryToDispose.PropertyChanged -= EntryModel_PropertyChanged; //Unsubscribe when removing
                    tab.Entries.Remove(entryToDispose); //Remove extras
                }

                for (int i = tab.Entries.Count; i < _numOutputs; i++) //Not enough entries
                {
                    // New entries get the same arguments as those that NewTab creates, so a grown
                    // tab looks the same as a freshly created one.
                    RouterEntry entry = new RouterEntry(_inputOptions, false, 0, "Channel " + i.ToString(), i, 0.01); //Add extras
                    entry.PropertyChanged += EntryModel_PropertyChanged;
                    tab.Entries.Add(entry);
                }
            }
        }
        /// <summary>
        /// The entry is passed on as the sender, so a listener can tell which entry changed.
        /// </summary>
        private void EntryModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(sender, e);
        }

        private int _numTabs { get; set; }
        public int TabCount
        {
            get
            {
                return _numTabs;
            }
            set
            {
                // Only 1 to 8 tabs are accepted, and any other value is dropped without notice.
                if (value != _numTabs && value > 0 && value < 9)
                {
                    _numTabs = value;
                    UpdateTabCount();
                    _notifyPropertyChange(nameof(TabCount));
                }
            }
        }

        /// <summary>
        /// Removes or adds tabs at the end until their count reaches _numTabs. Before a tab is
        /// removed, the handlers on its entries are detached.
        /// </summary>
        private void UpdateTabCount()
        {
            while (ActiveTabs.Count > _numTabs && ActiveTabs.Count > 0) //Too many tabs on
            {
                foreach (var entry in ActiveTabs.Last().Entries)
                {
                    entry.PropertyChanged -= EntryModel_PropertyChanged;
                }
                // If the selected tab is the one being removed, the selection moves back by one.
                // For example, with three tabs, TabIndex 2 and TabCount set to 2, TabIndex becomes
                // 1.
                if(TabIndex == ActiveTabs.Count-1)
                {
                    TabIndex--;
                }
                ActiveTabs.Remove(ActiveTabs.Last());
            }
            // This loop also stops at eight tabs, which matches the limit in the setter.
            while (ActiveTabs.Count < _numTabs && ActiveTabs.Count < 8) //not enough to reach the selected value and not enough generated already
            {
                ActiveTabs.Add(NewTab((uint)ActiveTabs.Count));
            }
        }

        /// <summary>
        /// Builds a tab that already holds _numOutputs entries, each with its handler attached. The
        /// index stored in Tabindex is the key that the Update methods search on.
        /// </summary>
        private RouterTab NewTab(uint index)
        {
            RouterTab tabToAdd = new RouterTab();
            for (int i = 0; i < _numOutputs; i++)
            {
                RouterEntry newEntry = new RouterEntry(_inputOptions, false, 0, "Channel " + i, i, 0.01);
                newEntry.PropertyChanged += EntryModel_PropertyChanged;
                tabToAdd.Entries.Add(newEntry);
            }
            tabToAdd.Tabindex = index;
            return tabToAdd;
        }

        private int _tabIndex { get; set; }
        public int TabIndex
        {
            get
            {
                return _tabIndex;
            }
            set
            {
                if (_tabIndex != value)
                {
                    _tabIndex = value;
                    _notifyPropertyChange(nameof(TabIndex));
                }
            }
        }
        private int _inputChanMin { get; set; }
        private int _inputChanMax { get; set; }
        private int _outputChanMin { get; set; }
        private int _outputChanMax { get; set; }

        /// <summary>
        /// Builds the list anew on every read. With the limits set in the constructor, it yields 2
        /// through 32, which is 31 values.
        /// </summary>
        public List<int> InputChannelList
        {
            get
            {
                var toReturn = new List<int>();
                for (int i = _inputChanMin; i <= _inputChanMax; i++)
                {
                    toReturn.Add(i);
                }
                return toReturn;
            }

        }

        /// <summary>
        /// Runs from 1 through 32, which gives 32 values.
        /// </summary>
        public List<int> OutputChannelList
        {
            get
            {
                var toReturn = new List<int>();
                for (int i = _outputChanMin; i <= _outputChanMax; i++)
                {
                    toReturn.Add(i);
                }
                return toReturn;
            }

        }

        private double _slewStep;
        public double SlewStep
        {
            get
            {
                return _slewStep;
            }
            set
            {
                if (value != _slewStep)
                {
                    _slewStep = value;
                    _notifyPropertyChange(nameof(SlewStep));
                }
            }
        }

        private bool _slewEnable;
        public bool SlewEnable
        {
            get
            {
                return _slewEnable;
            }
            set
            {
                // Unlike the other setters, this one raises the change event even when the value
                // is unchanged.
                _slewEnable = value;
                _notifyPropertyChange(nameof(SlewEnable));
            }
        }

        /// <summary>
        /// Only the backing fields are set here, so no events fire and no tabs or input options are
        /// built. Tabs appear only when TabCount is set, and input names only when NumInputs is
        /// set.
        /// </summary>
        public MaximizedViewModel()
        {
            _slewStep = 12;

            ActiveTabs = new ObservableCollection<RouterTab>();
            _lInputchannelOptions = new ObservableCollection<string>();
            _maxGain = 24;
            _minGain = -138;
            _numOutputs = 1;
            _inputChanMin = 2;
            _outputChanMin = 1;
            _inputChanMax = 32;
            _outputChanMax = 32;

            // Lets WPF bindings read these collections while they are changed from another thread,
            // and they take the given lock object when they do.
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(ActiveTabs, _tabListLock);
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(_inputOptions, _comboboxLock);
        }

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The listed names first go through Convert.ToInt32 and then to the property's own type.
        /// Because of this, a stored gain lands on MaxGain or MinGain as a whole number. Any other
        /// name that matches a public property is set with the value as it is, and an unknown name
        /// is skipped.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            if (objectNameToUpdate.Contains(nameof(NumInputs)) || objectNameToUpdate.Contains(nameof(NumOutputs))
                || objectNameToUpdate.Contains(nameof(TabCount)) || objectNameToUpdate.Contains(nameof(TabIndex))
                || objectNameToUpdate.Contains(nameof(MaxGain)) || objectNameToUpdate.Contains(nameof(MinGain)))
            {
                var propertyInfo = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
                propertyInfo.SetValue(this, Convert.ChangeType(Convert.ToInt32(pluginPropertyValue), propertyInfo.PropertyType));
            }
            else
            {
                var propertyInfo = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
                if (propertyInfo != null)
                {
                    propertyInfo.SetValue(this, pluginPropertyValue);
                }
            }
        }

        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
                // The control name carries a tab index and an output index. For example,
                // "cbxChanSel3_5" splits on the prefix and the underscore into "3" and "5", which
                // gives tab 3 and output 5.
                if (objectNameToUpdate.StartsWith("cbxChanSel", StringComparison.CurrentCulture))
                {
                    var splitOnUnderscore = objectNameToUpdate.Split(new string[] { "cbxChanSel" , "_"},
                StringSplitOptions.RemoveEmptyEntries);
                    var tabIndex = Convert.ToInt32(splitOnUnderscore[0]);
                    var opIndex = Convert.ToInt32(splitOnUnderscore[1]);
                    UpdateSelectedInput(tabIndex, opIndex, Convert.ToInt32(pluginPropertyValue));

            }
            else if (objectNameToUpdate.StartsWith("chkMute", StringComparison.CurrentCulture))
            {
                var splitOnUnderscore = objectNameToUpdate.Split(new string[] { "chkMute", "_" },
                StringSplitOptions.RemoveEmptyEntries);
                var tabIndex = Convert.ToInt32(splitOnUnderscore[0]);
                var opIndex = Convert.ToInt32(splitOnUnderscore[1]);
                UpdateMute(tabIndex, opIndex, Convert.ToBoolean(pluginPropertyValue));

            }
            else if (objectNameToUpdate.StartsWith("gainSlider", StringComparison.CurrentCulture))
            {
                var splitOnUnderscore = objectNameToUpdate.Split(new string[] { "gainSlider", "_" },
                StringSplitOptions.RemoveEmptyEntries);
                var tabIndex = Convert.ToInt32(splitOnUnderscore[0]);
                var opIndex = Convert.ToInt32(splitOnUnderscore[1]);
                UpdateGain(tabIndex, opIndex, Convert.ToDouble(pluginPropertyValue));
            }
        }

        /// <summary>
        /// Creates the tab if no tab has this index. If that tab lacks the output, it adds an entry
        /// with that OutputIndex to every tab. It then selects the input by a name built the same
        /// way as in UpdateInputOptions, so value 4 selects "Channel 4".
        /// </summary>
        public void UpdateSelectedInput(int tabIndex, int opIndex, int value)
        {
            var tab = ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex);
            if (tab == null)
            {
                // The tab is added directly, so _numTabs and TabCount stay as they were.
                ActiveTabs.Add(NewTab((uint)tabIndex));
            }

            var relevantEntry = ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries.FirstOrDefault(t => t.OutputIndex == opIndex);
            if (relevantEntry == null)
            {
                foreach (var tabToUpdate in ActiveTabs)
                {
                    RouterEntry newEntry = new RouterEntry(_inputOptions, false, 0, "Channel " + opIndex, opIndex, 0.01);
                    newEntry.PropertyChanged += EntryModel_PropertyChanged;
                    tabToUpdate.Entries.Add(newEntry);
                }
            }

            ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries.FirstOrDefault(t => t.OutputIndex == opIndex).SelectedItem = "Channel " + value.ToString();
        }

        /// <summary>
        /// Unlike UpdateSelectedInput, this method creates nothing, so it needs the tab and the
        /// output to exist already.
        /// </summary>
        public void UpdateMute(int tabIndex, int opIndex, bool value)
        {
            ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries.FirstOrDefault(t => t.OutputIndex == opIndex).GainRequired = value;
        }
        /// <summary>
        /// The view model's current MaxGain and MinGain are also copied onto the entry. Because of
        /// this, the gain limits should be loaded before the gains that depend on them.
        /// </summary>
        public void UpdateGain(int tabIndex, int opIndex, double value)
        {

            ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries.FirstOrDefault(t => t.OutputIndex == opIndex).GainInDB = value;
            ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries.FirstOrDefault(t => t.OutputIndex == opIndex).GainDBMax = MaxGain;
            ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries.FirstOrDefault(t => t.OutputIndex == opIndex).GainDBMin = MinGain;

        }
    }
}
