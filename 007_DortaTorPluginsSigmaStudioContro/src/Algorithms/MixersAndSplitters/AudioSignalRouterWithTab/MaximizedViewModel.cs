/*
 * Keeps a tabbed routing model for the UI. There are up to eight tabs, and each tab holds
 * per-input gain entries, per-output gain entries and, for every output, a row of per-input cross
 * gains. All of these are resized together when the channel or tab counts change. Change events
 * from every child entry are re-raised through this object's PropertyChanged with the child as
 * sender. Loaded plugin values reach the model by name: counts and selections are set through
 * reflection, and per-channel mute and gain values go through Update methods that first grow tabs
 * and channels to fit the indices.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.AudioSignalRouterWithTab
{
    public class MaximizedViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Lock objects handed to BindingOperations.EnableCollectionSynchronization in the
        /// constructor, one per bound collection, so the binding system can lock them when reading
        /// ActiveTabs and TableMixCollection across threads.
        /// </summary>
        private readonly object activeTabsLock;
        private readonly object tableMixCollectionLock;

        /// <summary>
        /// Stays 0 until TabCount is set; the setter only ever stores values from 1 to 8.
        /// </summary>
        private int tabcount;
        private int numoutputs;
        private int selectedtabindex;
        private int numinputs;
        /// <summary>
        /// Holds one of the numbers in TableMixCollection and is reset to 0 when the tab it named
        /// is removed.
        /// </summary>
        private int tablemix;
        private int slewstepdb;
        private ObservableCollection<InOutCollectionClass> activetabs;
        private ObservableCollection<int> tablemixcollection;

        /// <summary>
        /// Tabs are only appended or removed at the end, and each gets a Tabindex equal to its
        /// position, so list position and Tabindex agree.
        /// </summary>
        public ObservableCollection<InOutCollectionClass> ActiveTabs { get => activetabs; set => activetabs = value; }

        public int NumInputs
        {
            get => numinputs;
            set
            {
                if (numinputs != value)
                {
                    numinputs = value;
                    // Every tab is trimmed from the end, with the removed entries unsubscribed, or
                    // grown by appending entries whose index is their position. For example, going
                    // from 2 to 4 inputs appends "Input Channel 2" and "Input Channel 3".
                    foreach (InOutCollectionClass tab in ActiveTabs)
                    {
                        while (tab.Entries.Count > numinputs)
                        {
                            GainClass s = tab.Entries.Last();
                            s.PropertyChanged -= Subentry_PropertyChanged;
                            tab.Entries.Remove(s);
                        }
                        for (int i = tab.Entries.Count; i < numinputs; i++)
                        {
                            GainClass s = new GainClass(0, i, true, false, false, "Input Channel " + i);
                            s.PropertyChanged += Subentry_PropertyChanged;
                            tab.Entries.Add(s);
                        }
                        // Each output's cross-gain row also holds one entry per input, so it is
                        // resized to the same count. New entries are named input then output, e.g.
                        // "Input Channel 3-1" for input 3 on output 1.
                        foreach (CrossGainClass s in tab.Entries3)
                        {
                            while (s.InOutGainCollection.Count > numinputs)
                            {
                                GainClass s1 = s.InOutGainCollection.Last();
                                s1.PropertyChanged -= Subentry_PropertyChanged;
                                s.InOutGainCollection.Remove(s1);
                            }

                            for (int j = s.InOutGainCollection.Count; j < numinputs; j++)
                            {
                                int i = s.index;
                                GainClass s1 = new GainClass(0, j, false, true, false, "Input Channel " + j + "-" + i);
                                s1.PropertyChanged += Subentry_PropertyChanged;
                                s.InOutGainCollection.Add(s1);
                            }
                        }
                    }
                    // Raised once, only after every tab has been resized.
                    _notifyPropertyChange("NumInputs");
                }
            }
        }

        public int NumOutputs
        {
            get => numoutputs;
            set
            {
                if (numoutputs != value)
                {
                    numoutputs = value;
                    foreach (InOutCollectionClass tab in ActiveTabs)
                    {
                        // Output gain entries are kept in Entries2 and follow the same
                        // trim-and-append rule as the inputs.
                        while (tab.Entries2.Count > numoutputs)
                        {
                            GainClass s = tab.Entries2.Last();
                            s.PropertyChanged -= Subentry_PropertyChanged;
                            tab.Entries2.Remove(s);
                        }

                        for (int i = tab.Entries2.Count; i < numoutputs; i++)
                        {
                            GainClass s = new GainClass(0, i, false, false, false, "Output Channel " + i);
                            s.PropertyChanged += Subentry_PropertyChanged;
                            tab.Entries2.Add(s);
                        }

                        // Whole cross-gain rows are dropped or added per output. New rows come
                        // from makeCGCollection and so get the current numinputs entries.
                        while (tab.Entries3.Count > numoutputs)
                        {
                            CrossGainClass s = tab.Entries3.Last();
                            tab.Entries3.Remove(s);
                        }
                        for (int i = tab.Entries3.Count; i < numoutputs; i++)
                        {
                            tab.Entries3.Add(makeCGCollection(i));
                        }
                    }

                    _notifyPropertyChange("NumOutputs");
                }
            }
        }

        /// <summary>
        /// Builds one output's cross-gain row with numinputs subscribed entries and tags it with
        /// the output number. UpdateCGMute and UpdateCrossGain look rows up by that number. With
        /// numinputs at 0 the row is empty.
        /// </summary>
        private CrossGainClass makeCGCollection(int tempindex)
        {
            CrossGainClass T = new CrossGainClass();
            for (int j = 0; j < numinputs; j++)
            {
                GainClass s1 =
                    new GainClass(0, j, false, true, false, "Input Channel " + j + "-" + tempindex);
                s1.PropertyChanged += Subentry_PropertyChanged;
                T.InOutGainCollection.Add(s1);
            }

            T.index = tempindex;
            return T;
        }
        /// <summary>
        /// The sender passed on is the child entry, not this view model, so a listener tells a
        /// child change from this object's own properties by the sender.
        /// </summary>
        private void Subentry_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(sender, e);
        }

        public int TabCount
        {
            get => tabcount;
            set
            {
                // Values equal to the current count or outside 1 to 8 are ignored with no
                // notification.
                if (value != tabcount && value > 0 && value < 9)
                {
                    tabcount = value;

                    // Removes tabs from the end one at a time. It unsubscribes the tab's input
                    // entries, moves the selection off the tab if it was selected, resets TableMix
                    // if it named the last mix entry, then drops the last item of both lists so
                    // they stay the same length. Example: with 3 tabs, TabIndex 2 and TableMix 2,
                    // setting 2 gives TabIndex 1, TableMix 0 and TableMixCollection [0, 1].
                    while (ActiveTabs.Count > tabcount)
                    {
                        foreach (GainClass n in ActiveTabs.Last().Entries)
                        {
                            n.PropertyChanged -= new PropertyChangedEventHandler(this.Subentry_PropertyChanged);
                        }

                        // Must run before the removal, because it compares against Count - 1 of
                        // the list that still holds the tab.
                        if (TabIndex == ActiveTabs.Count - 1)
                        {
                            TabIndex--;
                        }
                        ActiveTabs.Remove(ActiveTabs.Last());
                        if (TableMixCollection.Last() == TableMix)
                        {
                            TableMix = 0;
                        }
                        TableMixCollection.Remove(TableMixCollection.Last());
                    }

                    // Each new tab gets Tabindex equal to its position, and TableMixCollection
                    // gets the same number, so both lists read 0 to n-1. Going from 2 to 4 tabs
                    // adds tabs 2 and 3.
                    while (ActiveTabs.Count < tabcount && ActiveTabs.Count < 8)
                    {
                        ActiveTabs.Add(makeCollection((uint)ActiveTabs.Count));
                        TableMixCollection.Add(ActiveTabs.Count - 1);
                    }
                    _notifyPropertyChange("TabCount");
                }
            }
        }

        /// <summary>
        /// Reads the current numinputs and numoutputs. Counts set before TabCount therefore shape
        /// new tabs, while counts set after it resize existing tabs, and either order ends with the
        /// same layout.
        /// </summary>
        private InOutCollectionClass makeCollection(uint tabindex)
        {
            InOutCollectionClass n = new InOutCollectionClass();
            for (int i = 0; i < numinputs; i++)
            {
                GainClass s = new GainClass(0, i, true, false, false, "Input Channel " + i);
                s.PropertyChanged += Subentry_PropertyChanged;
                n.Entries.Add(s);
            }

            for (int i = 0; i < numoutputs; i++)
            {
                GainClass s = new GainClass(0, i, false, false, false, "Output Channel " + i);
                s.PropertyChanged += Subentry_PropertyChanged;
                n.Entries2.Add(s);
            }

            for (int i = 0; i < numoutputs; i++)
            {
                n.Entries3.Add(makeCGCollection(i));
            }


            n.Tabindex = tabindex;
            return n;
        }

        /// <summary>
        /// No range check here. The TabCount setter moves the selection only when the removed tab
        /// was the selected one.
        /// </summary>
        public int TabIndex
        {
            get => selectedtabindex;
            set
            {
                if (selectedtabindex != value)
                {
                    selectedtabindex = value;
                    _notifyPropertyChange("TabIndex");
                }
            }
        }

        public int SlewStep
        {
            get => slewstepdb;
            set
            {
                if (value != slewstepdb)
                {
                    slewstepdb = value;
                    _notifyPropertyChange("SlewStep");
                }
            }
        }

        public int TableMix
        {
            get => tablemix;
            set
            {
                if (value != tablemix)
                {
                    tablemix = value;
                    _notifyPropertyChange("TableMix");
                }
            }
        }

        /// <summary>
        /// Replacing the collection raises a change notification; changes inside the collection
        /// reach bindings through ObservableCollection itself.
        /// </summary>
        public ObservableCollection<int> TableMixCollection
        {
            get => tablemixcollection;
            set
            {
                tablemixcollection = value;
                _notifyPropertyChange("TableMixCollection");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public MaximizedViewModel()
        {
            activeTabsLock = new object();
            tableMixCollectionLock = new object();
            activetabs = new ObservableCollection<InOutCollectionClass>();
            tablemixcollection = new ObservableCollection<int>();
            BindingOperations.EnableCollectionSynchronization(this.ActiveTabs, activeTabsLock);
            BindingOperations.EnableCollectionSynchronization(this.TableMixCollection, tableMixCollectionLock);

            // TabCount is still 0 here, so this loop adds nothing. Tabs and their mix entries
            // appear when TabCount is first set.
            for (int i = 0; i < TabCount; i++)
            {
                TableMixCollection.Add(i);
            }
        }

        /// <summary>
        /// Filters names by substring, then finds the public property whose name is exactly
        /// objectNameToUpdate and assigns the value converted with Convert.ToInt32. For example,
        /// "NumInputs" with value "4" runs the NumInputs setter and resizes every tab to four
        /// inputs.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            if (objectNameToUpdate.Contains("NumInputs") || objectNameToUpdate.Contains("NumOutputs") ||
                objectNameToUpdate.Contains("TabCount") || objectNameToUpdate.Contains("TabIndex") ||
                objectNameToUpdate.Contains("SlewStep") || objectNameToUpdate.Contains("TableMix"))
            {
                PropertyInfo element = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
                element.SetValue(this, Convert.ToInt32(pluginPropertyValue));
            }
        }

        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            if (objectNameToUpdate.StartsWith("InputMute", StringComparison.CurrentCulture))
            {
                string[] splitString = objectNameToUpdate.Split(new string[] { "InputMute", "." }, StringSplitOptions.RemoveEmptyEntries);
                var ipIndex = Convert.ToInt32(splitString[0]);
                var tabIndex = Convert.ToInt32(splitString[1]);
                UpdateInputMute(ipIndex, tabIndex, Convert.ToBoolean(pluginPropertyValue));
            }
            else if (objectNameToUpdate.StartsWith("InputGain", StringComparison.CurrentCulture))
            {
                string[] splitString = objectNameToUpdate.Split(new string[] { "InputGain", "." }, StringSplitOptions.RemoveEmptyEntries);
                var ipIndex = Convert.ToInt32(splitString[0]);
                var tabIndex = Convert.ToInt32(splitString[1]);
                UpdateInputGain(ipIndex, tabIndex, Convert.ToDouble(pluginPropertyValue));
            }
            else if (objectNameToUpdate.StartsWith("OutputMute", StringComparison.CurrentCulture))
            {
                string[] splitString = objectNameToUpdate.Split(new string[] { "OutputMute", "." }, StringSplitOptions.RemoveEmptyEntries);
                var ipIndex = Convert.ToInt32(splitString[0]);
                var tabIndex = Convert.ToInt32(splitString[1]);
                UpdateOutputMute(ipIndex, tabIndex, Convert.ToBoolean(pluginPropertyValue));
            }
            else if (objectNameToUpdate.StartsWith("OutputGain", StringComparison.CurrentCulture))
            {
                string[] splitString = objectNameToUpdate.Split(new string[] { "OutputGain", "." }, StringSplitOptions.RemoveEmptyEntries);
                var ipIndex = Convert.ToInt32(splitString[0]);
                var tabIndex = Convert.ToInt32(splitString[1]);
                UpdateOutputGain(ipIndex, tabIndex, Convert.ToDouble(pluginPropertyValue));
            }
            else if (objectNameToUpdate.StartsWith("CrossMice", StringComparison.CurrentCulture))
            {
                // Cross names add "_" between input and output. For example, "CrossMice2_5.0"
                // splits to ["2", "5", "0"], meaning input 2, output 5, tab 0.
                string[] splitString = objectNameToUpdate.Split(new string[] { "CrossMice", "_", "." }, StringSplitOptions.RemoveEmptyEntries);
                var ipIndex = Convert.ToInt32(splitString[0]);
                var opIndex = Convert.ToInt32(splitString[1]);
                var tabIndex = Convert.ToInt32(splitString[2]);
                UpdateCGMute(ipIndex, opIndex, tabIndex, Convert.ToBoolean(pluginPropertyValue));
            }
            else if (objectNameToUpdate.StartsWith("CrossGain", StringComparison.CurrentCulture))
            {
                string[] splitString = objectNameToUpdate.Split(new string[] { "CrossGain", "_", "." }, StringSplitOptions.RemoveEmptyEntries);
                var ipIndex = Convert.ToInt32(splitString[0]);
                var opIndex = Convert.ToInt32(splitString[1]);
                var tabIndex = Convert.ToInt32(splitString[2]);
                UpdateCrossGain(ipIndex, opIndex, tabIndex, Convert.ToDouble(pluginPropertyValue));
            }
        }

        /// <summary>
        /// Raises TabCount so the tab exists, then raises NumInputs so the input exists, then looks
        /// up the tab by Tabindex and the entry by InputIndex. TabCount accepts at most 8, so
        /// tabIndex must be below 8. Example: with 1 tab and 2 inputs, UpdateInputMute(4, 2, true)
        /// sets TabCount to 3 and NumInputs to 5, which resizes every tab, not just tab 2.
        /// </summary>
        public void UpdateInputMute(int ipIndex, int tabIndex, bool value)
        {
            if (ActiveTabs.Count < tabIndex + 1)
            {
                TabCount = tabIndex + 1;
            }

            if (ipIndex + 1 > ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries.Count)
            {
                NumInputs = ipIndex + 1;
            }

            ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries.FirstOrDefault(t => t.InputIndex == ipIndex).CrossMute = value;
        }

        /// <summary>
        /// Same growth and lookup as UpdateInputMute, but sets CrossGainDB to the gain value.
        /// </summary>
        public void UpdateInputGain(int ipIndex, int tabIndex, double value)
        {
            if (ActiveTabs.Count < tabIndex + 1)
            {
                TabCount = tabIndex + 1;
            }

            if (ipIndex + 1 > ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries.Count)
            {
                NumInputs = ipIndex + 1;
            }

            ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries.FirstOrDefault(t => t.InputIndex == ipIndex).CrossGainDB = value;
        }

        /// <summary>
        /// Checks Entries2 and raises NumOutputs, which also adds cross-gain rows to every tab.
        /// Here ipIndex is the output channel number, matched against the InputIndex of the output
        /// entries.
        /// </summary>
        public void UpdateOutputMute(int ipIndex, int tabIndex, bool value)
        {
            if (ActiveTabs.Count < tabIndex + 1)
            {
                TabCount = tabIndex + 1;
            }

            if (ipIndex + 1 > ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries2.Count)
            {
                NumOutputs = ipIndex + 1;
            }

            ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries2.FirstOrDefault(t => t.InputIndex == ipIndex).CrossMute = value;
        }

        /// <summary>
        /// Same growth and lookup as UpdateOutputMute, but sets CrossGainDB on the output entry.
        /// </summary>
        public void UpdateOutputGain(int ipIndex, int tabIndex, double value)
        {
            if (ActiveTabs.Count < tabIndex + 1)
            {
                TabCount = tabIndex + 1;
            }

            if (ipIndex + 1 > ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries2.Count)
            {
                NumOutputs = ipIndex + 1;
            }

            ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries2.FirstOrDefault(t => t.InputIndex == ipIndex).CrossGainDB = value;
        }

        /// <summary>
        /// Only the tab count is grown here. The current input and output counts must already cover
        /// ipIndex and opIndex. The row is found by its output index, and the entry within it by
        /// InputIndex.
        /// </summary>
        public void UpdateCGMute(int ipIndex, int opIndex, int tabIndex, bool value)
        {
            if (ActiveTabs.Count < tabIndex + 1)
            {
                TabCount = tabIndex + 1;
            }
            ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries3.FirstOrDefault(t => t.index == opIndex).InOutGainCollection.FirstOrDefault(x => x.InputIndex == ipIndex).CrossMute = value;
        }

        /// <summary>
        /// Same as UpdateCGMute, but sets CrossGainDB on the cross entry.
        /// </summary>
        public void UpdateCrossGain(int ipIndex, int opIndex, int tabIndex, double value)
        {
            if (ActiveTabs.Count < tabIndex + 1)
            {
                TabCount = tabIndex + 1;
            }
            ActiveTabs.FirstOrDefault(t => t.Tabindex == tabIndex).Entries3.FirstOrDefault(t => t.index == opIndex).InOutGainCollection.FirstOrDefault(x => x.InputIndex == ipIndex).CrossGainDB = value;
        }

        /// <summary>
        /// Raises the event with this view model as sender, unlike Subentry_PropertyChanged, which
        /// forwards the child as sender.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
