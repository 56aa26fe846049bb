/*
 * A view model for a multi-channel, multi-tap delay control. It keeps input channels and sets of
 * output channels in observable collections and sizes them from SetCount, NumInputs and
 * NumOutputs. On load, plugin properties arrive by name: top-level names are set through
 * reflection, and slash-separated sub-property names ("MaxDelay/…", "OutputDelay/…",
 * "InputSelection/…") are parsed into indices that grow the collections when needed. Every channel
 * and set receives the same label and max-delay dictionaries. Each child's PropertyChanged is
 * forwarded through this object's own event.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Data;
using System.Collections.ObjectModel;
using System;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.MultiChannelMultiTapDelay
{
    public class MultiChannelMultiTapDelayViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Each lock object guards one collection and is registered with WPF in the constructor so
        /// bindings can read that collection from other threads.
        /// </summary>
        object lockMemberObj = new object();
        object lockNoofSets = new object();
        object lockOutputSel = new object();
        object lockoutputdelay = new object();
        object lockmaxdelay = new object();

        private IDictionary<uint, string> outputLabels;

        public IDictionary<uint, string> OutputLabels
        {
            get { return outputLabels; }
            set { outputLabels = value; }
        }

        /// <summary>
        /// Public mutable field shared by reference with every input channel, output set and output
        /// channel created here.
        /// </summary>
        public IDictionary<uint, uint> MaxDelay;

        public IDictionary<uint, string> InputLabels;

        private uint noOfSets = 1;
        /// <summary>
        /// The setter resizes OutputSets before raising the notification, so listeners see the new
        /// set count.
        /// </summary>
        public uint SetCount
        {
            get
            {
                return noOfSets;
            }
            set
            {
                if (noOfSets != value)
                {
                    noOfSets = value;
                    ConfigureNoOfSets(noOfSets);
                    NotifyPropertyChange("SetCount");
                }
            }
        }

        private uint selectedSet;
        public uint SelectedSet
        {
            get
            {
                return selectedSet;
            }
            set
            {
                if (selectedSet != value)
                {
                    selectedSet = value;
                    NotifyPropertyChange("SelectedSet");
                }
            }
        }

        private uint noOfInputs = 1;
        /// <summary>
        /// The setter adds or removes input channels before notifying. UpdateMaxDelay writes the
        /// backing field directly so that resizing does not run twice.
        /// </summary>
        public uint NumInputs
        {
            get
            {
                return noOfInputs;
            }
            set
            {
                if (noOfInputs != value)
                {
                    noOfInputs = value;
                    ConfigureDelayInputs(noOfInputs);
                    NotifyPropertyChange("NumInputs");
                }
            }
        }

        /// <summary>
        /// Changing the count resizes every output set in lockstep, because ConfigureNoOfOutputs
        /// walks all sets.
        /// </summary>
        private uint noOfOutputs = 1;
        public uint NumOutputs
        {
            get
            {
                return noOfOutputs;
            }
            set
            {
                if (noOfOutputs != value)
                {
                    noOfOutputs = value;
                    ConfigureNoOfOutputs(noOfOutputs);
                    NotifyPropertyChange("NumOutputs");
                }
            }
        }

        private ObservableCollection<InputChannel> inputsChannels;

        public ObservableCollection<InputChannel> InputsChannels
        {
            get { return inputsChannels; }
            set { inputsChannels = value; }
        }

        private ObservableCollection<OutputSet> outputSets;

        public ObservableCollection<OutputSet> OutputSets
        {
            get { return outputSets; }
            set { outputSets = value; }
        }

        /// <summary>
        /// Re-raises a child's event with the child kept as sender, so one subscription here hears
        /// changes from every channel and set.
        /// </summary>
        public void Entry_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// The collections must exist before they are registered for synchronization and before the
        /// default channel and set are added.
        /// </summary>
        public MultiChannelMultiTapDelayViewModel()
        {
            outputLabels = new Dictionary<uint, string>();
            MaxDelay = new Dictionary<uint, uint>();
            InputLabels = new Dictionary<uint, string>();

            inputsChannels = new ObservableCollection<InputChannel>();
            outputSets = new ObservableCollection<OutputSet>();

            BindingOperations.EnableCollectionSynchronization(InputLabels, lockMemberObj);
            BindingOperations.EnableCollectionSynchronization(InputsChannels, lockNoofSets);
            BindingOperations.EnableCollectionSynchronization(OutputSets, lockOutputSel);

            BindingOperations.EnableCollectionSynchronization(OutputLabels, lockoutputdelay);
            BindingOperations.EnableCollectionSynchronization(MaxDelay, lockmaxdelay);

            AddDefaultInputOutputChannel();
            AddDefaultOutputSet();
        }

        private void AddDefaultInputOutputChannel()
        {
            var inputchannel = new InputChannel(0, InputLabels, MaxDelay);

            inputchannel.PropertyChanged += Entry_PropertyChanged;
            InputsChannels.Add(inputchannel);
        }

        /// <summary>
        /// The default set is index 0 and holds noOfOutputs channels indexed 0 to noOfOutputs-1,
        /// each wired to forward its changes.
        /// </summary>
        private void AddDefaultOutputSet()
        {
            OutputSet set = new OutputSet(0, noOfOutputs, OutputLabels, InputLabels, MaxDelay);
            for (uint i = 0; i < noOfOutputs; i++)
            {
                OutputChannel outputchannel = new OutputChannel(i, OutputLabels, InputLabels, MaxDelay);
                outputchannel.PropertyChanged += Entry_PropertyChanged;
                set.Outputs.Add(outputchannel);
            }
            set.PropertyChanged += Entry_PropertyChanged;
            OutputSets.Add(set);
        }

        /// <summary>
        /// Finds a public property whose name matches exactly. Plain properties are assigned
        /// directly, and uint targets go through Convert.ToUInt32 so a boxed int or string also
        /// works. Label lists are handled separately because they are copied into the existing
        /// dictionaries by position rather than replaced.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, Object pluginPropertyValue)
        {
            var propertyInfo = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            // UI Controls which are just binded and doesn't need any additional processing
            if ((propertyInfo != null) && (objectNameToUpdate != "OutputLabels") && (objectNameToUpdate != "InputLabels")) // SelectedSet, SetCount, NumInputs, NumOutputs
            {
                if (propertyInfo.PropertyType == typeof(uint))
                {
                    propertyInfo.SetValue(this, Convert.ToUInt32(pluginPropertyValue));
                }
                else
                {
                    propertyInfo.SetValue(this, pluginPropertyValue);
                }
                return;
            }
            else if (objectNameToUpdate == "InputLabels")
            {
                List<string> inputLabels = pluginPropertyValue as List<string>;
                // Labels are copied only when the incoming list has the same length as the
                // dictionary. With two entries, for example, keys 0 and 1 receive list items 0 and
                // 1.
                if (InputLabels.Count == inputLabels.Count)
                {

                    for (uint index = 0; index < InputLabels.Count; index++)
                    {
                        InputLabels[index] = inputLabels[(int)index];
                    }
                    return;
                }
            }
            else if (objectNameToUpdate == "OutputLabels")
            {
                List<string> OpLabels = pluginPropertyValue as List<string>;

                if (OutputLabels.Count == OpLabels.Count)
                {
                    for (uint index = 0; index < OutputLabels.Count; index++)
                    {
                        OutputLabels[index] = OpLabels[(int)index];
                    }
                }
                // After copying, the shared OutputLabels dictionary is assigned to the first
                // output of the first set. This needs at least one set holding one output.
                var OutPut = OutputSets.FirstOrDefault().Outputs;
                OutPut.FirstOrDefault().OutputLabels = OutputLabels;
                return;
            }
            else if(objectNameToUpdate=="SelectedSet")
            {
                SelectedSet = Convert.ToUInt32(pluginPropertyValue);
            }
        }

        /// <summary>
        /// Parses a slash-separated key. "MaxDelay/3" gives input 3. "OutputDelay/2/1" splits on
        /// both separators into ["2","1"], meaning output 2 in set 1. "InputSelection/…" is parsed
        /// the same way.
        /// </summary>
        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, Object pluginPropertyValue)
        {
            if (objectNameToUpdate.StartsWith("MaxDelay/", StringComparison.CurrentCulture))
            {
                string objectNameTemp = objectNameToUpdate.Split(new string[] { "MaxDelay/" }, StringSplitOptions.RemoveEmptyEntries)[0];
                
                UpdateMaxDelay(Convert.ToUInt32(objectNameTemp), Convert.ToUInt32(pluginPropertyValue));
               
            }
            else if (objectNameToUpdate.StartsWith("OutputDelay/", StringComparison.CurrentCulture))
            {
                string[] sNames = objectNameToUpdate.Split(new string[] { "OutputDelay/", "/" }, StringSplitOptions.RemoveEmptyEntries);
                uint objectNameTemp = Convert.ToUInt32(sNames[0]);
                uint set = Convert.ToUInt32(sNames[1]);
                UpdateCurrentDelay(objectNameTemp, set, Convert.ToUInt32(pluginPropertyValue));

            }
            else if (objectNameToUpdate.StartsWith("InputSelection/", StringComparison.CurrentCulture))
            {
                string[] sNames = objectNameToUpdate.Split(new string[] { "InputSelection/", "/" }, StringSplitOptions.RemoveEmptyEntries);
                uint objectNameTemp = Convert.ToUInt32(sNames[0]);
                uint set = Convert.ToUInt32(sNames[1]);
                UpdateInputSelection(objectNameTemp, set, Convert.ToUInt32(pluginPropertyValue));
            }
        }

        /// <summary>
        /// If the index is past the end, inputs grow to ipIndex+1. With 2 channels and ipIndex 3,
        /// channels 2 and 3 are added. The label lookup needs InputLabels to contain the key
        /// ipIndex.
        /// </summary>
        public void UpdateMaxDelay(uint ipIndex, uint value)
        {
            if (ipIndex + 1 > InputsChannels.Count)
            {
                ConfigureDelayInputs(ipIndex + 1);
                noOfInputs = ipIndex + 1;
                NotifyPropertyChange("NumInputs");
            }
            InputsChannels.FirstOrDefault(t => t.Index == ipIndex).MaxDelay = value;
            InputsChannels.FirstOrDefault(t => t.Index == ipIndex).Label = InputLabels[ipIndex];
        }

        /// <summary>
        /// The output count of the named set is the one checked. Growth goes through
        /// ConfigureNoOfOutputs, so every set gains the same new outputs. The label lookup needs
        /// OutputLabels to hold opIndex.
        /// </summary>
        public void UpdateCurrentDelay(uint opIndex, uint setIndex, uint value)
        {
            if (opIndex + 1 > OutputSets.FirstOrDefault(t => t.Index == setIndex).Outputs.Count())
            {
                ConfigureNoOfOutputs(opIndex + 1);
                noOfOutputs = opIndex + 1;
                NotifyPropertyChange("NumOutputs");
            }
            OutputSets.FirstOrDefault(t => t.Index == setIndex).Outputs.FirstOrDefault(t => t.Index == opIndex).Delay = value;
            OutputSets.FirstOrDefault(t => t.Index == setIndex).Outputs.FirstOrDefault(t => t.Index == opIndex).Label = OutputLabels[opIndex];
        }

        /// <summary>
        /// Sets the selection as a string on the output whose Index equals the first number in the
        /// key, within the given set. The collections are grown first when that index is beyond the
        /// outputs.
        /// </summary>
        public void UpdateInputSelection(uint ipIndex, uint setIndex, uint value)
        {
            if (ipIndex + 1 > OutputSets.FirstOrDefault(t => t.Index == setIndex).Outputs.Count())
            {
                ConfigureNoOfOutputs(ipIndex + 1);
                noOfOutputs = ipIndex + 1;
                NotifyPropertyChange("NumOutputs");
            }

            OutputSets.FirstOrDefault(t => t.Index == setIndex).Outputs.FirstOrDefault(t => t.Index == ipIndex).InputSelectionIndex = value.ToString();

        }

        //INotifyPropertyChanged implementation
        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Trims from the end, then appends. Each new channel's index equals its position, so
        /// indices stay 0..currentCount-1 with no gaps.
        /// </summary>
        private void ConfigureDelayInputs(uint currentCount)
        {
            uint noOfInputChannel = (uint)InputsChannels.Count;

            while (currentCount < noOfInputChannel)
            {
                InputsChannels.RemoveAt(InputsChannels.Count - 1);
                // Each removal also drops the last entry of the label dictionary as seen through
                // the first remaining channel.
                InputsChannels.First().InputLabels.Remove(InputsChannels.First().InputLabels.Last());
                noOfInputChannel--;
            }

            while (currentCount > noOfInputChannel)
            {
                // Add
                var inputchannel = new InputChannel(noOfInputChannel, InputLabels, MaxDelay);

                inputchannel.PropertyChanged += Entry_PropertyChanged;
                InputsChannels.Add(inputchannel);
                noOfInputChannel++;

            }
        }

        /// <summary>
        /// Takes the first set's output count as the count for all sets, so sets must hold equal
        /// output counts. First() throws if there are no sets.
        /// </summary>
        private void ConfigureNoOfOutputs(uint currentCount)
        {
            uint noOfOutputChannel = (uint)(OutputSets.First().Outputs.Count);
            while (currentCount < noOfOutputChannel)
            {
                foreach (var item in OutputSets)
                {
                    item.Outputs.RemoveAt(item.Outputs.Count - 1);
                }
                noOfOutputChannel--;
            }

            // Each round of the loop appends one channel with the same index to every set.
            while (currentCount > noOfOutputChannel)
            {
                foreach (var item in OutputSets)
                {
                    OutputChannel outputchannel = new OutputChannel(noOfOutputChannel, OutputLabels, InputLabels, MaxDelay);
                    outputchannel.PropertyChanged += Entry_PropertyChanged;
                    item.Outputs.Add(outputchannel);
                }
                noOfOutputChannel++;
            }
        }

        /// <summary>
        /// The local noOfSets shadows the field and counts the existing sets. New sets take the
        /// next index and are filled with the current noOfOutputs channels, so they match the
        /// existing sets.
        /// </summary>
        private void ConfigureNoOfSets(uint currentCount)
        {
            uint noOfSets = (uint)OutputSets.Count;

            while (currentCount < noOfSets)
            {
                OutputSets.RemoveAt(OutputSets.Count - 1);
                noOfSets--;
            }

            while (currentCount > noOfSets)
            {
                OutputSet outputSet = new OutputSet(noOfSets, noOfOutputs, OutputLabels, InputLabels, MaxDelay);
                for (uint i = 0; i < noOfOutputs; i++)
                {
                    OutputChannel outputchannel = new OutputChannel(i, OutputLabels, InputLabels, MaxDelay);
                    outputchannel.PropertyChanged += Entry_PropertyChanged;
                    outputSet.Outputs.Add(outputchannel);
                }
                outputSet.PropertyChanged += Entry_PropertyChanged;
                OutputSets.Add(outputSet);
                noOfSets++;
            }
        }
    }
}
