/*
 * A view model for a filter pool that keeps three bindable collections (input channels, filters
 * and output sets, each set holding output channels) sized by its count properties. Setting a
 * count grows or trims the matching collection. It hands the same name dictionaries to every
 * input, filter and output channel it builds, and forwards each child's PropertyChanged through
 * its own event. The load methods map plugin property names onto properties, either by reflection
 * or by parsing indexes out of the name. Counts such as SetCount, NumOutputs, NumInputs and
 * NumFilters must be loaded before the per-item properties, which index into collections that must
 * already exist.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.FIRFilterPool
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Globalization;
    using System.Windows.Data;

    public class FilterPoolViewModel : INotifyPropertyChanged
    {
        #region --Private Variables--

        private IDictionary<int, string> outputs;
        private IDictionary<int, string> inputs;
        /// <summary>
        /// Maps Filter.Index to Name, but only for filters with InUse set, when UpdateFilter
        /// rebuilds it after a removal. Trimming also drops the last filter's key. The same
        /// instance is passed to every Filter and OutputChannel constructor.
        /// </summary>
        private IDictionary<int, string> filters;

        /// <summary>
        /// Maps Filter.Index to FilterId for in-use filters. It is rebuilt together with filters,
        /// but trimming in UpdateFilter leaves it untouched.
        /// </summary>
        private IDictionary<int, string> filterId;

        private int selectedLayout;

        private int numSets;
        private int numInputs;
        private int numOutputs;
        private int numFilters;
        private double filterTaps;
        /// <summary>
        /// Starts at 10000 and is only stored and published; the FilterTaps setter does not read
        /// it.
        /// </summary>
        private double filterTapsMax;
        private double filterTapsMin;

        private int removeIndex;
        /// <summary>
        /// This object is registered as the binding lock for both InputsChannels and OutputSets;
        /// _lock2 guards Filters.
        /// </summary>
        private readonly object _lock1;
        private readonly object _lock2;
        private readonly object _lock3;
        /// <summary>
        /// Set to 16 in the constructor and reported by TotalFilters whatever Filters.Count is.
        /// </summary>
        private readonly int fixedFilters;

        private ObservableCollection<InputChannel> inputs_all;
        private ObservableCollection<Filter> filters_all;
        private ObservableCollection<OutputSet> outputSets;

        #endregion

        #region --Public Variables--

        public int SelectedLayout
        {
            get
            {
                return selectedLayout;
            }
            set
            {
                if (selectedLayout != value)
                {
                    selectedLayout = value;
                    _notifyPropertyChange("SelectedLayout");
                }
            }
        }

        public int TotalFilters
        {
            get
            {
                return fixedFilters;
            }
        }

        /// <summary>
        /// Resizes OutputSets before notifying, so listeners already see the new size. For example,
        /// going from 2 to 3 appends one set built with index 2 and NumOutputs channels.
        /// </summary>
        public int SetCount
        {
            get
            {
                return numSets;
            }
            set
            {
                if (numSets != value)
                {
                    numSets = value;
                    adjustSets(numSets);
                    _notifyPropertyChange("SetCount");
                }
            }
        }

        public int NumInputs
        {
            get
            {
                return numInputs;
            }
            set
            {
                if (numInputs != value)
                {
                    numInputs = value;
                    adjustInputs(numInputs);
                    _notifyPropertyChange("NumInputs");
                }
            }
        }

        /// <summary>
        /// Adds or removes channels at the end of every output set, so all sets keep the same
        /// length.
        /// </summary>
        public int NumOutputs
        {
            get
            {
                return numOutputs;
            }
            set
            {
                if (numOutputs != value)
                {
                    numOutputs = value;
                    adjustOutputs(numOutputs);
                    _notifyPropertyChange("NumOutputs");
                }
            }
        }

        /// <summary>
        /// Appends or trims filters at the end. UpdateFilter also assigns this after a removal; the
        /// re-entrant call then finds the count already matching and changes nothing.
        /// </summary>
        public int NumFilters
        {
            get
            {
                return numFilters;
            }
            set
            {
                if (numFilters != value)
                {
                    numFilters = value;
                    UpdateFilter(numFilters, null);
                    _notifyPropertyChange("NumFilters");
                }
            }
        }

        /// <summary>
        /// Pads or trims each filter's Coefficients in place: zeros are added at the end, and
        /// values are removed from the end. For example, going from 4 to 6 adds zeros at positions
        /// 4 and 5. Because value is a double, a fractional value rounds up: with 3 coefficients,
        /// 4.5 adds positions 3 and 4, giving 5.
        /// </summary>
        public double FilterTaps
        {
            get
            {
                return filterTaps;
            }
            set
            {
                if (filterTaps != value)
                {
                    filterTaps = value;

                    foreach (Filter entry in Filters)
                    {
                        if (value > entry.Coefficients.Count)
                        {
                            for (int i = entry.Coefficients.Count; i < value; i++)
                            {
                                entry.Coefficients.Add(0);
                            }
                        }
                        else if (value < entry.Coefficients.Count)
                        {
                            for (int i = entry.Coefficients.Count - 1; i >= value; i--)
                            {
                                entry.Coefficients.RemoveAt(i);
                            }
                        }
                    }

                    _notifyPropertyChange("FilterTaps");
                }
            }
        }

        public double FilterTaps_Max
        {
            get
            {
                return filterTapsMax;
            }
            set
            {
                if (filterTapsMax != value)
                {
                    filterTapsMax = value;
                    _notifyPropertyChange("FilterTaps_Max");
                }
            }
        }

        public double FilterTaps_Min
        {
            get
            {
                return filterTapsMin;
            }
            set
            {
                if (filterTapsMin != value)
                {
                    filterTapsMin = value;
                    _notifyPropertyChange("FilterTaps_Min");
                }
            }
        }

        public int RemoveIndex
        {
            get
            {
                return removeIndex;
            }
            set
            {
                if (removeIndex != value)
                {
                    removeIndex = value;
                    _notifyPropertyChange("RemoveIndex");
                }
            }
        }

        /// <summary>
        /// Replacing the collection raises no PropertyChanged. The synchronization registered in
        /// the constructor stays with the original instance.
        /// </summary>
        public ObservableCollection<InputChannel> InputsChannels
        {
            get
            {
                return inputs_all;
            }
            set
            {
                inputs_all = value;
            }
        }

        public ObservableCollection<Filter> Filters
        {
            get
            {
                return filters_all;
            }
            set
            {
                filters_all = value;
            }
        }

        public ObservableCollection<OutputSet> OutputSets
        {
            get
            {
                return outputSets;
            }
            set
            {
                outputSets = value;
            }
        }

        #endregion


        /// <summary>
        /// All counts start at 0 and FilterTaps starts at 0, so every collection is empty. Any
        /// filter added before FilterTaps is set gets an empty coefficient list.
        /// </summary>
        public FilterPoolViewModel()
        {
            outputs = new Dictionary<int, string>();
            inputs = new Dictionary<int, string>();
            filters = new Dictionary<int, string>();
            filterId = new Dictionary<int, string>();

            filterTapsMax = 10000;
            filterTapsMin = 2;

            _lock1 = new object();
            _lock2 = new object();
            _lock3 = new object();

            fixedFilters = 16;

            removeIndex = -1;

            InputsChannels = new ObservableCollection<InputChannel>();
            Filters = new ObservableCollection<Filter>();
            OutputSets = new ObservableCollection<OutputSet>();

            // These calls let WPF binding take the given lock when it reads the collections, so
            // they can be changed from a non-UI thread. The shown code does not take these locks
            // itself.
            BindingOperations.EnableCollectionSynchronization(InputsChannels, _lock1);
            BindingOperations.EnableCollectionSynchronization(Filters, _lock2);
            BindingOperations.EnableCollectionSynchronization(OutputSets, _lock1);
        }

        /// <summary>
        /// Finds a public property of this object whose name matches exactly; unknown names are
        /// ignored. Int32 targets go through Convert.ToInt32, so a long 4 or the string "4" becomes
        /// 4. Other values are passed as they are and must already fit the property type.
        /// Assignment runs through the setters, so loading "NumOutputs" with 4 resizes every output
        /// set.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            var objectToUpdate = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (objectToUpdate != null)
            {
                if (objectToUpdate.PropertyType == typeof(System.Int32))
                {
                    objectToUpdate.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    objectToUpdate.SetValue(this, pluginPropertyValue);
                }
            }
        }

        /// <summary>
        /// The regex takes the last run of digits in the name, so "filter_coeffs_12" gives 12. That
        /// number is a position in Filters, not Filter.Index. Out-of-range positions are ignored. A
        /// name without digits makes Convert.ToInt32 fail on the empty match.
        /// </summary>
        public void ConfigureUIFilterPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            if (objectNameToUpdate.Contains("filter_use_"))
            {
                int index = Convert.ToInt32(Regex.Match(objectNameToUpdate, @"(\d+)(?!.*\d)").Value, CultureInfo.CurrentCulture);
                if (Filters.Count > index)
                {
                    Filters[index].Name = pluginPropertyValue.ToString();
                }
            }
            else if (objectNameToUpdate.Contains("filter_enable_"))
            {
                int index = Convert.ToInt32(Regex.Match(objectNameToUpdate, @"(\d+)(?!.*\d)").Value, CultureInfo.CurrentCulture);
                if (Filters.Count > index)
                {
                    Filters[index].InUse = Convert.ToBoolean(pluginPropertyValue);
                }
            }
            else if (objectNameToUpdate.Contains("filter_coeffs_"))
            {
                int index = Convert.ToInt32(Regex.Match(objectNameToUpdate, @"(\d+)(?!.*\d)").Value, CultureInfo.CurrentCulture);
                if (Filters.Count > index)
                {
                    // The value is copied into a new list. If the value is not a List<double>, the
                    // as-cast gives null and the List constructor throws.
                    Filters[index].Coefficients = new List<double>(pluginPropertyValue as List<double>);
                }
            }
        }

        /// <summary>
        /// Output names carry two numbers, set then channel. Splitting "om_label_1_3" on the prefix
        /// and "_" with empty entries removed yields ["1","3"]. Input labels carry a single
        /// trailing number. Set and channel counts must already be loaded.
        /// </summary>
        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            if (objectNameToUpdate.StartsWith("om_label_", StringComparison.CurrentCulture))
            {
                string[] Indexs = objectNameToUpdate.Split(new string[] { "om_label_", "_" }, StringSplitOptions.RemoveEmptyEntries);
                int OutputSetIndex = Convert.ToInt32(Indexs[0]);
                int OutputChannelIndex = Convert.ToInt32(Indexs[1]);
                // Looks up the set whose Index equals the parsed set number, and First throws if
                // there is none. If the channel lies past that set's end, NumOutputs is raised so
                // that every set grows. For example, channel 3 in a set of 2 sets NumOutputs to 4.
                if (OutputChannelIndex + 1 > OutputSets.First(t => t.Index == OutputSetIndex).Outputs.Count())
                    NumOutputs = OutputChannelIndex + 1;

                // This guard checks only the set's position in OutputSets. The channel position
                // relies on the growth step above.
                if (OutputSets.Count > OutputSetIndex)
                {
                    OutputSets[OutputSetIndex].Outputs[OutputChannelIndex].Label = pluginPropertyValue.ToString();
                }
            }
            else if (objectNameToUpdate.Contains("om_reverse_"))
            {
                string[] Indexs = objectNameToUpdate.Split(new string[] { "om_reverse_", "_" }, StringSplitOptions.RemoveEmptyEntries);
                int OutputSetIndex = Convert.ToInt32(Indexs[0]);
                int OutputChannelIndex = Convert.ToInt32(Indexs[1]);
                if (OutputChannelIndex + 1 > OutputSets.First(t => t.Index == OutputSetIndex).Outputs.Count())
                    NumOutputs = OutputChannelIndex + 1;

                if (OutputSets.Count > OutputSetIndex)
                {
                    OutputSets[OutputSetIndex].Outputs[OutputChannelIndex].Reverse = Convert.ToBoolean(pluginPropertyValue);
                }
            }
            else if (objectNameToUpdate.Contains("om_inverse_"))
            {
                string[] Indexs = objectNameToUpdate.Split(new string[] { "om_inverse_", "_" }, StringSplitOptions.RemoveEmptyEntries);
                int OutputSetIndex = Convert.ToInt32(Indexs[0]);
                int OutputChannelIndex = Convert.ToInt32(Indexs[1]);
                if (OutputChannelIndex + 1 > OutputSets.First(t => t.Index == OutputSetIndex).Outputs.Count())
                    NumOutputs = OutputChannelIndex + 1;

                if (OutputSets.Count > OutputSetIndex)
                {
                    OutputSets[OutputSetIndex].Outputs[OutputChannelIndex].Inverse = Convert.ToBoolean(pluginPropertyValue);
                }
            }
            else if (objectNameToUpdate.Contains("om_input_"))
            {
                // Unlike the other om_ branches, this one does not grow the outputs, so the
                // channel must already exist.
                string[] Indexs = objectNameToUpdate.Split(new string[] { "om_input_", "_" }, StringSplitOptions.RemoveEmptyEntries);
                int OutputSetIndex = Convert.ToInt32(Indexs[0]);
                int OutputChannelIndex = Convert.ToInt32(Indexs[1]);

                // The value is an int position in InputCollection. A value of 2 selects the third
                // element and stores "2" as InputSelectionIndex.
                if (OutputSets.Count > OutputSetIndex && OutputSets[OutputSetIndex].Outputs[OutputChannelIndex].InputCollection.Count > Convert.ToInt32(pluginPropertyValue))
                {
                    OutputSets[OutputSetIndex].Outputs[OutputChannelIndex].InputSelection = OutputSets[OutputSetIndex].Outputs[OutputChannelIndex].InputCollection.ElementAt(Convert.ToInt32(pluginPropertyValue));
                    OutputSets[OutputSetIndex].Outputs[OutputChannelIndex].InputSelectionIndex = pluginPropertyValue.ToString();
                }
            }
            else if (objectNameToUpdate.Contains("om_filter_"))
            {
                string[] Indexs = objectNameToUpdate.Split(new string[] { "om_filter_", "_" }, StringSplitOptions.RemoveEmptyEntries);
                int OutputSetIndex = Convert.ToInt32(Indexs[0]);
                int OutputChannelIndex = Convert.ToInt32(Indexs[1]);
                if (OutputChannelIndex + 1 > OutputSets.First(t => t.Index == OutputSetIndex).Outputs.Count())
                    NumOutputs = OutputChannelIndex + 1;

                // The value is a position in FilterCollection. Both the selected element and its
                // index as a string are stored.
                if (OutputSets.Count > OutputSetIndex && OutputSets[OutputSetIndex].Outputs[OutputChannelIndex].FilterCollection.Count > Convert.ToInt32(pluginPropertyValue))
                {
                    OutputSets[OutputSetIndex].Outputs[OutputChannelIndex].FilterSelection = OutputSets[OutputSetIndex].Outputs[OutputChannelIndex].FilterCollection.ElementAt(Convert.ToInt32(pluginPropertyValue));
                    OutputSets[OutputSetIndex].Outputs[OutputChannelIndex].FilterSelectionIndex = pluginPropertyValue.ToString();
                }
            }
            else if (objectNameToUpdate.Contains("im_label_"))
            {
                int ChannelIndex = Convert.ToInt32(Regex.Match(objectNameToUpdate, @"(\d+)(?!.*\d)").Value, CultureInfo.CurrentCulture);
                if (InputsChannels.Count > ChannelIndex)
                {
                    InputsChannels[ChannelIndex].Label = pluginPropertyValue.ToString();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event with this object as sender. With no subscribers it does nothing.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Re-raises a child's event with the child as sender and its original arguments. Listeners
        /// on the view model therefore receive child property names too and can tell them apart by
        /// sender.
        /// </summary>
        public void Entry_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(sender, e);
            }
        }

        #region --Adjust Inputs and Outputs--

        /// <summary>
        /// Channels are trimmed from and added at the end, and each new one takes index count, so
        /// indexes run 0 to n-1. For example, going from 3 to 1 removes the channels at positions 2
        /// and then 1.
        /// </summary>
        private void adjustInputs(int newCount)
        {
            // current count
            int count = InputsChannels.Count;

            // remove unsed
            while (newCount < count)
            {
                // Drops the dictionary key equal to the dictionary's current count minus one,
                // which is the highest key when keys run from 0. A missing key makes Remove return
                // false and change nothing.
                inputs.Remove(inputs.Count - 1);

                InputChannel entry = InputsChannels.Last();
                // Detaches the forwarder before dropping the channel, so the removed channel no
                // longer feeds this object's event.
                entry.PropertyChanged -= new PropertyChangedEventHandler(Entry_PropertyChanged);
                InputsChannels.Remove(entry);
                count--;
            }

            // add new defaults
            while (newCount > count)
            {
                InputChannel input = new InputChannel(count, inputs);
                input.PropertyChanged += new PropertyChangedEventHandler(Entry_PropertyChanged);
                InputsChannels.Add(input);
                count++;
            }
        }

        /// <summary>
        /// Two modes. With removeAt null, it resizes Filters to newCount. With a name, it removes
        /// the first filter carrying that name, rebuilds the name and id maps from the in-use
        /// filters, and resizes to the new count.
        /// </summary>
        public void UpdateFilter(int newCount, string removeAt)
        {
            if (removeAt != null)
            {
                int indexer = 0;
                foreach (Filter entry in Filters)
                {
                    if (entry.Name == removeAt)
                    {
                        // ignore the first item in the list
                        if (indexer == 0)
                            break;

                        Filters.Remove(entry);
                        break;
                    }
                    indexer++;
                }

                // Rebuilt from scratch, keyed by Index. Two in-use filters sharing an Index would
                // make Add throw.
                filters.Clear();
                filterId.Clear();
                foreach (Filter item in Filters)
                {
                    if (item.InUse == true)
                    {
                        filters.Add(item.Index, item.Name);
                        filterId.Add(item.Index, item.FilterId);
                    }
                }

                // Sets the count through the setter so it is published. Its re-entrant
                // UpdateFilter call finds the count already matching, and newCount then matches
                // too, so the loops below do nothing.
                NumFilters = int.Parse(Filters.Count.ToString());
                newCount = NumFilters;
            }

            // current items
            int max = Filters.Count;

            // remove unused
            while (newCount < max)
            {
                // Trimming removes the last filter's key from filters before removing the filter
                // itself.
                filters.Remove(Filters[Filters.Count - 1].Index);
                Filters.RemoveAt(Filters.Count - 1);
                max--;
            }

            // add new
            while (newCount > max)
            {
                // reset the filter taps count to match the current filters
                List<double> densDefualt = new List<double>(new double[(int)FilterTaps]);

                // Starts from the current count and steps past each Index met in order. With
                // Indexes [0,2,3] and max 3, the scan hits 3 and picks 4. The single pass gives a
                // free Index when the existing Indexes appear in ascending order.
                int index = max;
                foreach (Filter entry in Filters)
                {
                    if (entry.Index == index)
                    {
                        index++;
                    }
                }

                // Each new filter gets its own zero-filled list of (int)FilterTaps entries,
                // because the list is built inside the loop. With 64 taps, that is 64 zeros.
                Filter filt = new Filter(index, filterId, filters, densDefualt, true);
                filt.PropertyChanged += new PropertyChangedEventHandler(Entry_PropertyChanged);
                Filters.Add(filt);
                max++;
            }
        }
        #endregion

        #region --Adjust Outputs and outputSets--

        /// <summary>
        /// Reads the current width from the first set, assuming all sets have the same length. With
        /// no sets, max stays 0 and the add loop only counts up, so nothing is created. Each added
        /// position gets the same channel index in every set.
        /// </summary>
        private void adjustOutputs(int newCount)
        {
            // current count
            int max = 0;

            if (OutputSets.Count != 0)
            {
                max = OutputSets.First().Outputs.Count;
            }

            // remove unused
            while (newCount < max)
            {
                foreach (OutputSet item in OutputSets)
                {
                    item.Outputs.RemoveAt(item.Outputs.Count - 1);
                }

                max--;
            }

            while (newCount > max)
            {
                foreach (OutputSet item in OutputSets)
                {
                    OutputChannel entry = new OutputChannel(max, outputs, inputs, filters, false, false);
                    entry.PropertyChanged += new PropertyChangedEventHandler(Entry_PropertyChanged);
                    item.Outputs.Add(entry);
                }

                max++;
            }
        }

        /// <summary>
        /// Sets are trimmed from and added at the end. Each new set gets index count and the
        /// current numOutputs channels, so it matches the width of the existing sets.
        /// </summary>
        private void adjustSets(int newCount)
        {
            // current count
            int count = OutputSets.Count;

            // remove unsed
            while (newCount < count)
            {
                OutputSets.RemoveAt(OutputSets.Count - 1);
                count--;
            }

            // add new defaults
            while (newCount > count)
            {
                OutputSet item = new OutputSet(count,
                    numOutputs, outputs, inputs, filters, false, false);

                // The set builds its own channels, so the forwarder is attached to each of them
                // here before the set is added.
                foreach (OutputChannel entry in item.Outputs)
                {
                    entry.PropertyChanged += new PropertyChangedEventHandler(Entry_PropertyChanged);
                }
                OutputSets.Add(item);
                count++;
            }
        }
        #endregion
    }
}
