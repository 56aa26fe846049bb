/*
 * Holds the editable state of a multichannel multi-tap delay with selectable memory: a list of
 * input channels and a list of output sets, each set holding the same number of output channels.
 * Dictionaries of input labels, output labels and maximum delays are passed by reference to every
 * channel and set. Changing NumInputs, NumOutputs or SetCount resizes these lists in place and
 * keeps indices contiguous from zero. On load, the host feeds plugin property names and values
 * into the two Configure…OnLoad methods, which route them to the count setters or to per-input and
 * per-output updates. PropertyChanged events from every child are forwarded through this object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using System.Windows.Threading;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.MultiChannelMultiTapDelayMemSel
{
    public class MultiChannelMultiTapDelayMemSelViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// One lock object per collection, each registered in the constructor with WPF binding.
        /// </summary>
        private readonly object _inLabelsLock = new object();
        private readonly object _inColLock = new object();
        private readonly object _outColLock = new object();
        private readonly object _outLblLock = new object();
        private readonly object _maxDelayLock = new object();
        private readonly object _memLock = new object();

        private uint _setCount;
        private uint _inputCount;
        private uint _outputCount;
        private uint _selectedSet;
        private string _memoryFilter;
        private ObservableCollection<InputChannel> _inputsChannels;
        private ObservableCollection<OutputSet> _outputSets;
        private ObservableCollection<string> _memList;
        private IDictionary<uint, string> _outputLabels;
        /// <summary>
        /// Maximum delay per input index; this same dictionary instance is given to every input
        /// channel, output set and output channel.
        /// </summary>
        public IDictionary<uint, uint> MaxDelay;

        /// <summary>
        /// A different count adds or removes whole output sets before PropertyChanged is raised, so
        /// listeners see the resized OutputSets.
        /// </summary>
        public uint SetCount
        {
            get { return _setCount; }
            set
            {
                if (_setCount != value)
                {
                    _setCount = value;
                    OnOutputSetCountChange(_setCount);
                    NotifyPropertyChange("SetCount");
                }
            }
        }

        public uint SelectedSet
        {
            get { return _selectedSet; }
            set
            {
                if (_selectedSet != value)
                {
                    _selectedSet = value;
                    NotifyPropertyChange("SelectedSet");
                }
            }
        }

        /// <summary>
        /// A new value resizes InputsChannels through OnInputChange before the change is announced.
        /// </summary>
        public uint NumInputs
        {
            get { return _inputCount; }
            set
            {
                if (_inputCount != value)
                {
                    _inputCount = value;
                    OnInputChange(_inputCount);
                    NotifyPropertyChange("NumInputs");
                }
            }
        }

        /// <summary>
        /// A new value resizes every output set through OnOutputChange before the change is
        /// announced.
        /// </summary>
        public uint NumOutputs
        {
            get { return _outputCount; }
            set
            {
                if (_outputCount != value)
                {
                    _outputCount = value;
                    OnOutputChange(_outputCount);
                    NotifyPropertyChange("NumOutputs");
                }
            }
        }

        /// <summary>
        /// The default "Data " equals the first MemList entry exactly, trailing space included.
        /// </summary>
        public string MemorySel
        {
            get { return _memoryFilter; }
            set
            {
                if (_memoryFilter != value)
                {
                    _memoryFilter = value;
                    NotifyPropertyChange("MemorySel");
                }
            }
        }
 
        public ObservableCollection<InputChannel> InputsChannels { get => _inputsChannels; set => _inputsChannels = value; }
        public ObservableCollection<OutputSet> OutputSets { get => _outputSets; set => _outputSets = value; }
        public ObservableCollection<string> MemList { get => _memList; set => _memList = value; }
        public IDictionary<uint, string> OutputLabels { get => _outputLabels; set => _outputLabels = value; }
        public IDictionary<uint, string> InputLabels;

        /// <summary>
        /// Forwards a child's event with the child as sender, so a listener sees which channel or
        /// set changed rather than this view model.
        /// </summary>
        public void Entry_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(sender, e);
        }


        /// <summary>
        /// Backing fields are set directly rather than through the setters, so the resize handlers
        /// do not run before the collections exist. Init then builds the single input and the
        /// single one-output set that these counts of 1 describe.
        /// </summary>
        public MultiChannelMultiTapDelayMemSelViewModel()
        {
            _setCount = 1;
            _inputCount = 1;
            _outputCount = 1;
            _memoryFilter = "Data ";
            _inputsChannels = new ObservableCollection<InputChannel>();
            _outputSets = new ObservableCollection<OutputSet>();
            _memList = new ObservableCollection<string>();
            _outputLabels = new Dictionary<uint, string>();
            MaxDelay = new Dictionary<uint, uint>();
            InputLabels = new Dictionary<uint, string>();

            // EnableCollectionSynchronization only records the lock for WPF binding; code that
            // writes these collections from another thread has to lock the same object.
            BindingOperations.EnableCollectionSynchronization(InputLabels, _inLabelsLock);
            BindingOperations.EnableCollectionSynchronization(InputsChannels, _inColLock);
            BindingOperations.EnableCollectionSynchronization(OutputSets, _outColLock);
            BindingOperations.EnableCollectionSynchronization(OutputLabels, _outLblLock);
            BindingOperations.EnableCollectionSynchronization(MaxDelay, _maxDelayLock);
            BindingOperations.EnableCollectionSynchronization(MemList, _memLock);

            MemList.Add("Data ");
            MemList.Add("Param ");

            Init();
        }

        /// <summary>
        /// Builds input 0 and output set 0 holding _outputCount outputs, each wired to
        /// Entry_PropertyChanged and sharing the label and delay dictionaries. It runs once from
        /// the constructor and relies on _outputCount already being set.
        /// </summary>
        private void Init()
        {
            InputChannel ch3 = new InputChannel(0, InputLabels, MaxDelay);
            ch3.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Entry_PropertyChanged);
            _inputsChannels.Add(ch3);

            OutputSet set1 = new OutputSet(0, _outputCount, OutputLabels, InputLabels, MaxDelay);
            for (uint i = 0; i < _outputCount; i++)
            {
                OutputChannel ops = new OutputChannel(i, OutputLabels, InputLabels, MaxDelay);
                ops.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Entry_PropertyChanged);
                set1.Outputs.Add(ops);
            }
            set1.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Entry_PropertyChanged);
            OutputSets.Add(set1);

        }

        /// <summary>
        /// Looks up a public property of this class whose name equals the plugin property name
        /// exactly. Uint properties are converted first so their setters run and resize the
        /// collections; other properties receive the value as given. InputLabels is a field, so
        /// reflection does not find it, and OutputLabels is excluded by name; both land in the
        /// label branch.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            var atrBinding = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (atrBinding != null && objectNameToUpdate != "InputLabels" && objectNameToUpdate != "OutputLabels")
            {
                if (atrBinding.PropertyType == typeof(UInt32))
                {
                    atrBinding.SetValue(this, Convert.ToUInt32(pluginPropertyValue));
                }
                else
                {
                    atrBinding.SetValue(this, pluginPropertyValue);
                }
            }
            else
            {
                if (objectNameToUpdate == "InputLabels")
                {
                    var incom = pluginPropertyValue as List<string>;
                    // Labels are copied by position only when the incoming list has exactly as
                    // many entries as the dictionary, and a list of any other length is ignored.
                    // With 3 labels, keys 0, 1 and 2 receive list items 0, 1 and 2.
                    if (InputLabels.Count == incom.Count)
                    {
                        for (uint i = 0; i < InputLabels.Count; i++)
                        {
                            InputLabels[i] = incom[(int)i];
                        }
                    }
                }
                else if (objectNameToUpdate == "OutputLabels")
                {
                    var incom = pluginPropertyValue as List<string>;
                    if (OutputLabels.Count == incom.Count)
                    {
                        for (uint i = 0; i < OutputLabels.Count; i++)
                        {
                            OutputLabels[i] = incom[(int)i];
                        }
                    }
                    // After the copy, hands the shared output label dictionary to the first output
                    // of the first set.
                    OutputSets.FirstOrDefault().Outputs.FirstOrDefault().OutputLabels = OutputLabels;
                }
                else if (objectNameToUpdate == "SelectedSet")
                {
                    SelectedSet = Convert.ToUInt32(pluginPropertyValue);
                }
            }
   
        }

        /// <summary>
        /// Decodes indices from the property name. "Delay3" sets input 3's maximum delay, "tap2_1"
        /// sets the delay of output 2 in set 1, and "Select0_2" sets the input chosen by output 0
        /// in set 2. The prefix checks are case-sensitive, and names with any other prefix are
        /// ignored.
        /// </summary>
        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            if (objectNameToUpdate.StartsWith("Delay", StringComparison.CurrentCulture))
            {
                var index = Convert.ToUInt32(objectNameToUpdate.Split(new string[] { "Delay" }, StringSplitOptions.RemoveEmptyEntries)[0]);
                UpdateMaxDelay(index, Convert.ToUInt32(pluginPropertyValue));
            }
            else if (objectNameToUpdate.StartsWith("tap", StringComparison.CurrentCulture))
            {
                var tmp = objectNameToUpdate.Split(new string[] { "tap", "_" }, StringSplitOptions.RemoveEmptyEntries);
                var tapIndex = Convert.ToUInt32(tmp[0]);
                var setIndex = Convert.ToUInt32(tmp[1]);
                UpdateCurrentDelay(tapIndex, setIndex, Convert.ToUInt32(pluginPropertyValue));
            }
            else if (objectNameToUpdate.StartsWith("Select", StringComparison.CurrentCulture))
            {
                var tmp = objectNameToUpdate.Split(new string[] { "Select", "_" }, StringSplitOptions.RemoveEmptyEntries);
                var tapIndex = Convert.ToUInt32(tmp[0]);
                var setIndex = Convert.ToUInt32(tmp[1]);
                UpdateInputSelection(tapIndex, setIndex, Convert.ToUInt32(pluginPropertyValue));
            }
        }

        /// <summary>
        /// Grows the input list when the index is beyond it: with 2 inputs, index 4 sets NumInputs
        /// to 5 and adds inputs 2 to 4. It then writes the delay and copies the label for that
        /// index from InputLabels, which must already hold that key or the indexer throws.
        /// </summary>
        public void UpdateMaxDelay(uint ipIndex, uint value)
        {
            if ((ipIndex+1) > InputsChannels.Count)
            {
                NumInputs = ipIndex + 1;
            }

            InputsChannels.FirstOrDefault(t => t.Index == ipIndex).MaxDelay = value;
            InputsChannels.FirstOrDefault(t => t.Index == ipIndex).Label = InputLabels[ipIndex];
        }

        /// <summary>
        /// Grows the outputs of every set when opIndex exceeds the length of the addressed set. It
        /// then sets that output's delay and copies its label from OutputLabels, which must already
        /// contain opIndex.
        /// </summary>
        public void UpdateCurrentDelay(uint opIndex, uint setIndex, uint value)
        {
            if ((opIndex + 1) > OutputSets.FirstOrDefault(t => t.Index == setIndex).Outputs.Count())
            {
                NumOutputs = opIndex + 1;
            }

            OutputSets.FirstOrDefault(t => t.Index == setIndex).Outputs.FirstOrDefault(t => t.Index == opIndex).Delay = value;
            OutputSets.FirstOrDefault(t => t.Index == setIndex).Outputs.FirstOrDefault(t => t.Index == opIndex).Label = OutputLabels[opIndex];
        }

        /// <summary>
        /// Stores the selected input as its decimal string on the output at ipIndex; here ipIndex
        /// indexes outputs and is grown the same way as in UpdateCurrentDelay.
        /// </summary>
        public void UpdateInputSelection(uint ipIndex, uint setIndex, uint value)
        {
            if ((ipIndex + 1) > OutputSets.FirstOrDefault(t => t.Index == setIndex).Outputs.Count())
            {
                NumOutputs = ipIndex + 1;
            }

            OutputSets.FirstOrDefault(t => t.Index == setIndex).Outputs.FirstOrDefault(t => t.Index == ipIndex).InputSelectionIndex = (value).ToString();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Removes or appends channels only at the end so indices stay 0 to count-1; going from 2
        /// to 4 adds channels with indices 2 and 3.
        /// </summary>
        private void OnInputChange(uint newCount)
        {
            uint count = (uint)InputsChannels.Count;

            //remove inputs
            while (newCount < count)
            {
                InputsChannels.RemoveAt(InputsChannels.Count - 1);

                // Each removal also drops the last entry of the label dictionary reached through
                // the first remaining channel.
                InputsChannels.First().InputLabels.Remove(InputsChannels.First().InputLabels.Last());

                count--;
            }

            //add inputs
            while (newCount > count)
            {
                InputChannel newIn = new InputChannel(count, InputLabels, MaxDelay);
                newIn.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Entry_PropertyChanged);
                InputsChannels.Add(newIn);

                count++;
            }
        }

        /// <summary>
        /// Reads the current length from the first set and applies each step to every set, so all
        /// sets keep the same number of outputs and a new output gets the same index in every set.
        /// </summary>
        private void OnOutputChange(uint newCount)
        {
            uint count = (uint)OutputSets.First().Outputs.Count;

            //remove outputs
            while (newCount < count)
            {
                foreach (var item in OutputSets)
                {
                    item.Outputs.RemoveAt(item.Outputs.Count - 1);
                }
                count--;
            }

            //add outputs
            while (newCount > count)
            {
                foreach (var item in OutputSets)
                {
                    OutputChannel opChannel = new OutputChannel(count, OutputLabels, InputLabels, MaxDelay);
                    opChannel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Entry_PropertyChanged);
                    item.Outputs.Add(opChannel);
                }
                count++;
            }
        }

        /// <summary>
        /// Trims sets from the end, or appends new ones whose index is the current count. Each new
        /// set is filled with _outputCount outputs, so it matches the length of the existing sets.
        /// </summary>
        private void OnOutputSetCountChange(uint setCount)
        {
            uint count = (uint)OutputSets.Count;

            if (setCount < count)
            {
                //remove extra sets from already existing set count
                while (setCount < count)
                {
                    OutputSets.RemoveAt(OutputSets.Count-1);

                    count--;
                }
            }
            else if (setCount > count)
            {
                //add sets till already added outputs
                while (setCount > count)
                {
                    OutputSet newSet = new OutputSet(count, _outputCount, OutputLabels, InputLabels, MaxDelay);

                    for (uint i = 0; i < _outputCount; i++)
                    {
                        OutputChannel opChannel = new OutputChannel(i, OutputLabels, InputLabels, MaxDelay);
                        opChannel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Entry_PropertyChanged);
                        newSet.Outputs.Add(opChannel);
                    }
                    newSet.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Entry_PropertyChanged);
                    OutputSets.Add(newSet);

                    count++;
                }
            }
        }
    }
}
