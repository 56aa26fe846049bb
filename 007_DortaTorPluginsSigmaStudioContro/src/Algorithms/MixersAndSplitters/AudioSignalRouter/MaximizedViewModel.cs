/*
 * Holds the editable state of a signal router's maximized view. That state is a list of up to 16
 * tabs, and each tab has input gain entries (Entries), output gain entries (Entries2) and, per
 * output, a set of input-to-output cross gains (Entries3). Setting NumInputs, NumOutputs or
 * TabCount resizes every tab's collections in place. Every GainClass created on that path is
 * subscribed to entry_PropertyChanged, so its changes come out of this object's PropertyChanged
 * event with the entry as sender. On load, plugin values come in through the two Configure
 * methods: whole-view values are set by reflection, and per-channel names are parsed into indices
 * and passed to the Update methods, which first grow the tab, input and output counts as needed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Windows.Data;
using static VelveRel.VelveRel;
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.AudioSignalRouter
{
    /// <summary>
    /// Bound by the view. Gain and count changes are published through the single PropertyChanged
    /// event, whether they come from this object or from one of its gain entries.
    /// </summary>
    public class MaximizedViewModel : INotifyPropertyChanged
    {
        #region Constructor
        /// <summary>
        /// The defaults go through the property setters, so MaxGain and MinGain raise notifications
        /// even here. The axis bounds make InputChannelList run 2..32 (31 values) and
        /// OutputChannelList run 1..32 (32 values). The collection is registered with WPF together
        /// with a lock object, so bindings take that lock when they read ActiveTabs.
        /// </summary>
        public MaximizedViewModel()
        {
            ActiveTabs = new ObservableCollection<InOutCollectionClass>();
            MaxGain = 24;
            MinGain = -138;
            MaxSlew = 23;
            xAxisMin = 2;
            yAxisMin = 1;
            xAxisMax = 32;
            yAxisMax = 32;
            BindingOperations.EnableCollectionSynchronization(ActiveTabs, InputCollectionLockObject);
            
        }
        #endregion

        #region Local Variables and private functions
        //property changed event handler        
        private readonly object InputCollectionLockObject = new object();
        private readonly object _SecondaryChannelCollectionLockObject = new object();
        /// <summary>
        /// Backing delegate for PropertyChanged, used by its custom add/remove accessors. Both this
        /// object's notifications and the forwarded entry notifications are raised through it.
        /// </summary>
        private event PropertyChangedEventHandler _PropertyChanged;
        #endregion

        #region Public ViewModel functions & Updates

        #region Channel tab and collection and channel index set and get logic
        private ObservableCollection<InOutCollectionClass> _ActiveTabs;
        /// <summary>
        /// The setter raises no notification, and it does not register a replacement collection for
        /// synchronization.
        /// </summary>
        public ObservableCollection<InOutCollectionClass> ActiveTabs
        {
            get { return _ActiveTabs; }
            set { _ActiveTabs = value; }
        }
        #endregion
        #region XY graph (plot canvas)
        //input settings view
        private double _MaxGain;
        /// <summary>
        /// Changing this does not touch existing entries. Only entries created afterwards, or
        /// entries written by the Update*Gain methods, pick up the new limit.
        /// </summary>
        public double MaxGain
        {
            get { return _MaxGain; }
            set {
                if (value != _MaxGain)
                    {
                    _MaxGain = value;
                    _notifyPropertyChange(Constants.C_MaximumGain);
                    }
                }
            }
        private double _MinGain;
        public double MinGain
        {
            get { return _MinGain; }
            set
            {
                if (value != _MinGain)
                {
                    _MinGain = value;
                    _notifyPropertyChange(Constants.C_MinimumGain);
                }
            }
        }

        //get the set canvas for inputs
        private int _NumInputs;
        /// <summary>
        /// The collections are resized before the notification is raised, so listeners already see
        /// the new shape. There is no range check: a negative value empties the input collections.
        /// </summary>
        public int NumInputs
        {
            get { return _NumInputs; }
            set
            {
                if (_NumInputs != value)
                {
                    _NumInputs = value;
                    NumInputChannels();
                    _notifyPropertyChange(Constants.C_NumInputs);
                }
            }
        }
        /// <summary>
        /// Every tab's input list and every cross-gain set is trimmed or extended to _NumInputs.
        /// For example, going from 2 to 4 inputs appends In2 and In3 to Entries and adds "In2 to
        /// Out{n}" and "In3 to Out{n}" to each output n.
        /// </summary>
        private void NumInputChannels()
        {
            foreach (var item in ActiveTabs)
            {
                while (item.Entries.Count > _NumInputs)
                {
                    // Removing from the end keeps the remaining entries at indices 0..n-1, which
                    // the Update methods rely on when they look entries up by index.
                    GainClass entry = item.Entries.Last();
                    entry.PropertyChanged -= entry_PropertyChanged;
                    item.Entries.Remove(entry);
                }

                // New entries start at position i and use the current MinGain/MaxGain. They are
                // subscribed so their changes are forwarded.
                for (int i = item.Entries.Count; i < _NumInputs; i++)
                {
                    GainClass entry = new GainClass(0, i, true, false, false, "In" + i.ToString(), MinGain, MaxGain);
                    entry.PropertyChanged += entry_PropertyChanged;
                    item.Entries.Add(entry);
                }

                foreach (CrossGainClass item2 in item.Entries3)
                {
                    while (item2.InOutGainCollection.Count > _NumInputs)
                    {
                        GainClass entry = item2.InOutGainCollection.Last();
                        entry.PropertyChanged -= entry_PropertyChanged;
                        item2.InOutGainCollection.Remove(entry);
                    }
                    for (int i = item2.InOutGainCollection.Count; i < _NumInputs; i++)
                    {
                        int index = item2.index;
                        // The label takes the output number from the cross-gain set's stored
                        // index, not from its position in Entries3.
                        GainClass entry = new GainClass(0, i, false, true, false, "In" + i.ToString() + " to Out" + index.ToString(), MinGain, MaxGain);
                        entry.PropertyChanged += entry_PropertyChanged;
                        item2.InOutGainCollection.Add(entry);
                    }
                }
            }
            
        }
        //get the set canvas for outputs
        private int _NumOutputs;
        /// <summary>
        /// Resizes the output gains and the cross-gain sets of every tab before notifying. As with
        /// NumInputs, a negative value empties them.
        /// </summary>
        public int NumOutputs
        {
            get { return _NumOutputs; }
            set
            {
                if (_NumOutputs != value)
                {
                    _NumOutputs = value;
                    NumOutputChannels();
                    _notifyPropertyChange(Constants.C_NumOutputs);
                }
            }
        }

        /// <summary>
        /// NumOutputChannels resizes the output gain entries and the cross gain entries of every tab
        /// to the number of outputs given
        /// </summary>
        private void NumOutputChannels()
        {
            foreach (var item in ActiveTabs)
            {
                while (item.Entries2.Count > _NumOutputs)
                {
                    GainClass entry = item.Entries2.Last();
                    entry.PropertyChanged -= entry_PropertyChanged;
                    item.Entries2.Remove(entry);
                }

                for (int i = item.Entries2.Count; i < _NumOutputs; i++)
                {
                    GainClass entry = new GainClass(0, i, false, false, false, "Out" + i.ToString(), MinGain, MaxGain);
                    entry.PropertyChanged += entry_PropertyChanged;
                    item.Entries2.Add(entry);
                }

                while (item.Entries3.Count > _NumOutputs)
                {
                    CrossGainClass entry2 = item.Entries3.Last();
                    item.Entries3.Remove(entry2);
                }
                // Each added output gets a full set of cross gains, one for each current input.
                for (int i = item.Entries3.Count; i < _NumOutputs; i++)
                {
                    item.Entries3.Add(CreateCrossGains(i));
                }
            }
        }

        /// <summary>
        /// Builds the cross gains for one output: one GainClass per current input, labelled "In{j}
        /// to Out{index}". It stores index so that UpdateCGMute and UpdateCrossGain can find the
        /// set with t.index.
        /// </summary>
        private CrossGainClass CreateCrossGains(int index)
        {
            CrossGainClass crossGain = new CrossGainClass();
            for (int j = 0; j < _NumInputs; j++)
            {
                GainClass InOut = new GainClass(0, j, false, true, false, "In" + j.ToString() + " to Out" + index.ToString(), MinGain, MaxGain);
                InOut.PropertyChanged += entry_PropertyChanged;
                crossGain.InOutGainCollection.Add(InOut);
            }
            crossGain.index = index;
            return crossGain;
        }
        /// <summary>
        /// Relays an entry's change unchanged: the sender is the GainClass and the property name is
        /// the entry's own. Listeners must therefore check the sender to tell entry changes from
        /// view model changes.
        /// </summary>
        private void entry_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_PropertyChanged != null)
            {
                _PropertyChanged(sender, e);
            }
        }

        private int _TabCount;
        /// <summary>
        /// Only 1..16 is accepted. Any other value, such as 0 or 17, is ignored without notice and
        /// the old count stays.
        /// </summary>
        public int TabCount
        {
            get { return _TabCount; }
            set
            {
                if (value != _TabCount && value > 0 && value < 17)
                {
                    _TabCount = value;
                    UpdateTabs();
                    _notifyPropertyChange(Constants.C_TabCount);
                }
            }
        }

        /// <summary>
        /// Shrinks from the end. Before each tab is removed, TabIndex is stepped back if it points
        /// at that tab. For example, with 4 tabs, TabIndex 3 and a target of 2, TabIndex becomes 2
        /// and then 1.
        /// </summary>
        private void UpdateTabs()
        {
            while (ActiveTabs.Count > _TabCount && ActiveTabs.Count > 0)
            {
                // Only the input entries of the removed tab are unsubscribed here.
                foreach (var item in ActiveTabs.Last().Entries)
                {
                    item.PropertyChanged -= entry_PropertyChanged;
                }
                if (TabIndex == ActiveTabs.Count - 1)
                {
                    TabIndex -= 1;
                }
                ActiveTabs.Remove(ActiveTabs.Last());
            }

            // Each new tab is numbered by the current count, so Tabindex values stay equal to
            // positions 0..n-1, which the Update lookups use.
            while (ActiveTabs.Count < _TabCount && ActiveTabs.Count < 16)
            {
                ActiveTabs.Add(CreateNewInOutCollection((uint)ActiveTabs.Count));
            }
        }

        /// <summary>
        /// Gives a new tab the same shape as the existing ones, using the current input and output
        /// counts. The order in which TabCount and NumInputs/NumOutputs are loaded therefore does
        /// not change the result.
        /// </summary>
        private InOutCollectionClass CreateNewInOutCollection(uint i)
        {
            InOutCollectionClass temp = new InOutCollectionClass();

            for (int j = 0; j < _NumInputs; j++)
            {
                GainClass entry = new GainClass(0, j, true, false, false, "In" + j.ToString(), MinGain, MaxGain);
                entry.PropertyChanged += entry_PropertyChanged;
                temp.Entries.Add(entry);
            }
            for (int j = 0; j < _NumOutputs; j++)
            {
                GainClass entry = new GainClass(0, j, false, false, false, "Out" + j.ToString(), MinGain, MaxGain);
                entry.PropertyChanged += entry_PropertyChanged;
                temp.Entries2.Add(entry);
            }
            for (int j = 0; j < _NumOutputs; j++)
            {
                temp.Entries3.Add(CreateCrossGains(j));
            }

            temp.Tabindex = i;
            return temp;
        }

        private int _TabIndex;
        /// <summary>
        /// No range check. The value is only kept in bounds by UpdateTabs when tabs are removed.
        /// </summary>
        public int TabIndex
        {
            get { return _TabIndex; }
            set
            {
                if (_TabIndex != value)
                {
                    _TabIndex = value;
                    _notifyPropertyChange(Constants.C_TabIndex);
                }
            }
        }
        #endregion
        #region Misc controls
        //slew controls
        private int _SlewStep;
        /// <summary>
        /// Stored and announced only; no other state here depends on it.
        /// </summary>
        public int SlewStep
        {
            get { return _SlewStep; }
            set
            {
                if (value != _SlewStep)
                {
                    _SlewStep = value;
                    _notifyPropertyChange(Constants.C_SlewStep);
                }
            }
        }

        private int _MaxSlew;
        /// <summary>
        /// Like SlewStep, this is stored and announced only.
        /// </summary>
        public int MaxSlew
        {
            get { return _MaxSlew; }
            set
            {
                if (value != _MaxSlew)
                {
                    _MaxSlew = value;
                    _notifyPropertyChange(Constants.C_MaxSlew);
                }

            }
        }
        #endregion
        #region X,Y Axis setup
        /// <summary>
        /// Add and remove run a compare-and-swap loop. Each builds a new delegate from the value it
        /// read and stores it only if the field still holds that value. Otherwise it retries with
        /// the newer value, so concurrent subscribe or unsubscribe calls are not lost.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                var initialEvent = _PropertyChanged;
                PropertyChangedEventHandler computedEvent;
                do
                {
                    computedEvent = initialEvent;
                    var newEvent = (PropertyChangedEventHandler)Delegate.Combine(computedEvent, value);
                    initialEvent = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newEvent, computedEvent);
                } while (initialEvent != computedEvent);
            }
            remove
            {
                var initialEvent = _PropertyChanged;
                PropertyChangedEventHandler computedEvent;
                do
                {
                    computedEvent = initialEvent;
                    var newEvent = (PropertyChangedEventHandler)Delegate.Remove(computedEvent, value);
                    initialEvent = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newEvent, computedEvent);
                } while (initialEvent != computedEvent);
            }
        }

        //axes setup
        private int xAxisMin;
        private int xAxisMax;
        private int yAxisMin;
        private int yAxisMax;

        /// <summary>
        /// Built fresh on each get from the axis bounds. The bounds are set only in the
        /// constructor, so the list is always 2..32.
        /// </summary>
        public List<int> InputChannelList
        {
            get
            {
                List<int> plen = new List<int>();
                for (int i = xAxisMin; i <= xAxisMax; i++)
                {
                    plen.Add(i);
                }
                return plen;
            }
        }
        public List<int> OutputChannelList
        {
            get
            {
                List<int> plen = new List<int>();
                for (int i = yAxisMin; i <= yAxisMax; i++)
                {
                    plen.Add(i);
                }
                return plen;
            }
        }
        #endregion
        #region Control updates
        /// <summary>
        /// Sets a whole-view value whose name contains one of the listed names. The reflection
        /// lookup needs an exact property-name match; otherwise SingleOrDefault returns null and
        /// SetValue throws NullReferenceException. The value goes through Convert.ToInt32, so a
        /// fractional gain is rounded, for example 23.6 to 24.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            //update properties we use for changing plugin
            if (objectNameToUpdate.Contains(Constants.C_NumInputs) || objectNameToUpdate.Contains(Constants.C_NumOutputs) ||
                objectNameToUpdate.Contains(Constants.C_TabCount) || objectNameToUpdate.Contains(Constants.C_TabIndex) ||
                objectNameToUpdate.Contains(Constants.C_SlewStep) || objectNameToUpdate.Contains(Constants.C_MinimumGain) ||
                objectNameToUpdate.Contains(Constants.C_MaximumGain) || objectNameToUpdate.Contains(Constants.C_MaxSlew))
            {
                this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate).SetValue(this, Convert.ToInt32(pluginPropertyValue));
            }
        }

        /// <summary>
        /// Names are a prefix followed by indices separated by delimiters. Splitting on the prefix
        /// and delimiters with RemoveEmptyEntries leaves just the numbers. For example, prefix P
        /// and delimiter D turn "P3D1" into index 3 of tab 1. Names matching no prefix are ignored,
        /// and prefixes are tested in order, so the first match wins.
        /// </summary>
        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            //GET ALL STRING PROCESSING DONE at first level otherwise will throw out all the other updates
            if (objectNameToUpdate.StartsWith(Constants.C_InputMute_startString, StringComparison.CurrentCulture))
            {
                string[] stringList = objectNameToUpdate.Split(new string[] { Constants.C_InputMute_startString, Constants.C_Delimiter }, StringSplitOptions.RemoveEmptyEntries);
                int ipIndex = Convert.ToInt32(stringList[0]);
                int tabIndex = Convert.ToInt32(stringList[1]);
                UpdateInputMute(ipIndex, tabIndex, Convert.ToBoolean(pluginPropertyValue));
            }
            else if (objectNameToUpdate.StartsWith(Constants.C_InputGain_startString, StringComparison.CurrentCulture))
            {
                string[] stringList = objectNameToUpdate.Split(new string[] { Constants.C_InputGain_startString, Constants.C_Delimiter }, StringSplitOptions.RemoveEmptyEntries);
                int ipIndex = Convert.ToInt32(stringList[0]);
                int tabIndex = Convert.ToInt32(stringList[1]);
                UpdateInputGain(ipIndex, tabIndex, Convert.ToDouble(pluginPropertyValue));
            }
            else if (objectNameToUpdate.StartsWith(Constants.C_OutputMute_startString, StringComparison.CurrentCulture))
            {
                string[] stringList = objectNameToUpdate.Split(new string[] { Constants.C_OutputMute_startString, Constants.C_Delimiter }, StringSplitOptions.RemoveEmptyEntries);
                int ipIndex = Convert.ToInt32(stringList[0]);
                int tabIndex = Convert.ToInt32(stringList[1]);
                UpdateOutputMute(ipIndex, tabIndex, Convert.ToBoolean(pluginPropertyValue));
            }
            else if (objectNameToUpdate.StartsWith(Constants.C_OutputGain_startString, StringComparison.CurrentCulture))
            {
                string[] stringList = objectNameToUpdate.Split(new string[] { Constants.C_OutputGain_startString, Constants.C_Delimiter }, StringSplitOptions.RemoveEmptyEntries);
                int opIndex = Convert.ToInt32(stringList[0]);
                int tabIndex = Convert.ToInt32(stringList[1]);
                UpdateOutputGain(opIndex, tabIndex, Convert.ToDouble(pluginPropertyValue));
            }
            else if (objectNameToUpdate.StartsWith(Constants.C_CGMute_startString, StringComparison.CurrentCulture))
            {
                // Cross-gain names carry three numbers, in the order input, output, tab, separated
                // by the two delimiters.
                string[] stringList = objectNameToUpdate.Split(new string[] { Constants.C_CGMute_startString, Constants.C_Delimiter2, Constants.C_Delimiter }, StringSplitOptions.RemoveEmptyEntries);
                int ipIndex = Convert.ToInt32(stringList[0]);
                int opIndex = Convert.ToInt32(stringList[1]);
                int tabIndex = Convert.ToInt32(stringList[2]);
                UpdateCGMute(ipIndex, opIndex, tabIndex, Convert.ToBoolean(pluginPropertyValue));
            }
            else if (objectNameToUpdate.StartsWith(Constants.C_CGDB_startString, StringComparison.CurrentCulture))
            {
                string[] stringList = objectNameToUpdate.Split(new string[] { Constants.C_CGDB_startString, Constants.C_Delimiter2, Constants.C_Delimiter }, StringSplitOptions.RemoveEmptyEntries);
                int ipIndex = Convert.ToInt32(stringList[0]);
                int opIndex = Convert.ToInt32(stringList[1]);
                int tabIndex = Convert.ToInt32(stringList[2]);
                UpdateCrossGain(ipIndex, opIndex, tabIndex, Convert.ToDouble(pluginPropertyValue));
            }
        }

        /// <summary>
        /// Grows the tab count and the input count when the indices lie beyond them, then writes
        /// the entry. Because TabCount caps at 16, a tab index of 16 or more leaves no matching tab
        /// and the lookup throws NullReferenceException.
        /// </summary>
        public void UpdateInputMute(int ipIndex, int tabIndex, bool value)
        {
            if (ActiveTabs.Count < tabIndex + 1)
                TabCount = tabIndex + 1;
            // Raising NumInputs resizes every tab and every cross-gain set, not just this tab.
            if (ipIndex + 1 > ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries.Count)
            {
                NumInputs = ipIndex + 1;
            }
            var item = ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries.FirstOrDefault(t => t.InputIndex == ipIndex);
            item.CrossMute = value;
        }
        /// <summary>
        /// Works like UpdateInputMute. It also copies the current MinGain/MaxGain into the entry,
        /// so entries created before the limits were loaded get the loaded range.
        /// </summary>
        public void UpdateInputGain(int ipIndex, int tabIndex, double value)
        {
            if (ActiveTabs.Count < tabIndex + 1)
                TabCount = tabIndex + 1;
            if (ipIndex + 1 > ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries.Count)
            {
                NumInputs = ipIndex + 1;
            }
            var item = ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries.FirstOrDefault(t => t.InputIndex == ipIndex);
            item.CrossGainDB = value;
            item.MinGain = MinGain;
            item.MaxGain = MaxGain;
        }
        /// <summary>
        /// The ipIndex argument is used as an output index here. Growing NumOutputs also adds
        /// cross-gain sets for the new outputs in every tab.
        /// </summary>
        public void UpdateOutputMute(int ipIndex, int tabIndex, bool value)
        {
            if (ActiveTabs.Count < tabIndex + 1)
                TabCount = tabIndex + 1;
            if (ipIndex + 1 > ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries2.Count)
            {
                NumOutputs = ipIndex + 1;
            }
            var item = ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries2.FirstOrDefault(t => t.InputIndex == ipIndex);
            item.CrossMute = value;
        }
        /// <summary>
        /// Mirrors UpdateInputGain for the output entries, including refreshing the gain limits.
        /// </summary>
        public void UpdateOutputGain(int ipIndex, int tabIndex, double value)
        {
            if (ActiveTabs.Count < tabIndex + 1)
                TabCount = tabIndex + 1;
            if (ipIndex + 1 > ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries2.Count)
            {
                NumOutputs = ipIndex + 1;
            }
            var item = ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries2.FirstOrDefault(t => t.InputIndex == ipIndex);
            item.CrossGainDB = value;
            item.MinGain = MinGain;
            item.MaxGain = MaxGain;
        }
        /// <summary>
        /// Grows only the tab count, not the inputs or outputs. NumInputs and NumOutputs must
        /// already cover the indices; otherwise a lookup returns null and the assignment throws.
        /// </summary>
        public void UpdateCGMute(int ipIndex, int opIndex, int tabIndex, bool value)
        {
            if (ActiveTabs.Count < tabIndex + 1)
                TabCount = tabIndex + 1;
            var item = ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries3.FirstOrDefault(t => t.index == opIndex).InOutGainCollection.FirstOrDefault(x => x.InputIndex == ipIndex);
            item.CrossMute = value;
        }
        /// <summary>
        /// Same precondition as UpdateCGMute. It also refreshes the entry's gain limits like the
        /// other gain updates.
        /// </summary>
        public void UpdateCrossGain(int ipIndex, int opIndex, int tabIndex, double value)
        {
            if (ActiveTabs.Count < tabIndex + 1)
                TabCount = tabIndex + 1;
            var item = ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries3.FirstOrDefault(t => t.index == opIndex).InOutGainCollection.FirstOrDefault(x => x.InputIndex == ipIndex);
            item.CrossGainDB = value;
            item.MinGain = MinGain;
            item.MaxGain = MaxGain;
        }
        #endregion

        #endregion

        /// <summary>
        /// Raises PropertyChanged with this object as sender. The names come from Constants, so
        /// view bindings must use the same strings.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            if (_PropertyChanged != null)
            {
                _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
