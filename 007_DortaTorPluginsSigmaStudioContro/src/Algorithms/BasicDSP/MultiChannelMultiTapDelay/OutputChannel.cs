namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.MultiChannelMultiTapDelay
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Data;

    /// <summary>
    /// OutputChannel Class
    /// </summary>
    public class OutputChannel : INotifyPropertyChanged
    {
        /// <summary>
        /// OutputLabels Dictionary for all output channel.
        /// </summary>
        public IDictionary<uint, string> OutputLabels;

        /// <summary>
        /// InputLabels Dictionary for all input channel.
        /// </summary>
        public IDictionary<uint, string> InputLabels;

        /// <summary>
        /// maxDelays is map from inpur-index to Max delay cycle.
        /// </summary>
        private IDictionary<uint, uint> maxDelays;

        /// <summary>
        /// _index is output index.
        /// </summary>
        private readonly uint _index;

        /// <summary>
        ///  _labelssync labels object for Synchronize labels.
        /// </summary>
        private readonly object _labelssync;

        /// <summary>
        /// inputsync is input object for Synchronize interval.
        /// </summary>
        private readonly object _inputsync;

        /// <summary>
        /// InputCollectionsync is InputCollection object for Synchronize.
        /// </summary>
        private readonly object _inputCollectionsync;

        /// <summary>
        /// delaysyncis delay object for Synchronize delay number.
        /// </summary>
        private readonly object _delaysync;

        /// <summary>
        /// _label is output channel label.
        /// </summary>
        private string _label;

        /// <summary>
        /// _inputSelection is input channel label selection.
        /// </summary>
        private string _inputSelection;

        /// <summary>
        /// InputSelectionIndex is input channel index selection.
        /// </summary>
        private string _inputSelectionIndex;

        /// <summary>
        /// _inputPause keeps the input selection while the input collection is built.
        /// </summary>
        private string _inputPause;

        /// <summary>
        /// _delay is the delay sample number.
        /// </summary>
        private uint _delay;

        /// <summary>
        /// Initializes a new instance of the <see cref="OutputChannel" /> class.
        /// </summary>
        /// <param name="index">Output Index.</param>
        /// <param name="outputLabels">OutputLabels dictionary.</param>
        /// <param name="inputLabels">InputLabels dictionary.</param>
        /// <param name="maxDelays">MaxDelays dictionary.</param>
        public OutputChannel(uint index, IDictionary<uint, string> outputLabels, IDictionary<uint, string> inputLabels, IDictionary<uint, uint> maxDelays)
        {
            this._labelssync = new object();
            this._inputsync = new object();
            this._inputCollectionsync = new object();
            this._delaysync = new object();
            this.OutputLabels = new Dictionary<uint, string>();
            this.InputLabels = new Dictionary<uint, string>();
            this.maxDelays = new Dictionary<uint, uint>();
            this._inputPause = string.Empty;
            this._delay = 1;
            BindingOperations.EnableCollectionSynchronization(this.OutputLabels, this._labelssync);
            BindingOperations.EnableCollectionSynchronization(this.InputLabels, this._inputsync);
            BindingOperations.EnableCollectionSynchronization(this.InputCollection, this._inputCollectionsync);
            BindingOperations.EnableCollectionSynchronization(this.maxDelays, this._delaysync);
            // The dictionaries registered for synchronization above are replaced here by the
            // shared ones passed in. InputCollection is also read in that step, which builds a
            // throwaway list.
            this.OutputLabels = outputLabels;
            this.InputLabels = inputLabels;
            this.maxDelays = maxDelays;
            this._index = index;
            // Outputs with the same index in different sets share one entry, so a later set reuses
            // the name already stored.
            if (outputLabels.ContainsKey(index))
            {
                this._label = outputLabels[index];
            }
            else
            {
                this._label = string.Concat("Output_", index.ToString());
                outputLabels.Add(index, this._label);
            }

            // Requires the input map to hold key 0, or the constructor throws
            // KeyNotFoundException.
            this._inputSelection = inputLabels[0];
        }

        /// <summary>
        /// Gets output index.
        /// </summary>
        public uint Index
        {
            get { return this._index; }
        }

        /// <summary>
        /// Gets or sets output label.
        /// </summary>
        public string Label
        {
            get
            {
                return this._label;
            }

            set
            {
                if (this._label != value)
                {
                    this._label = value;
                    this.NotifyPropertyChange("OutputLabel");
                }
            }
        }

        /// <summary>
        /// Gets or sets _inputSelection.
        /// </summary>
        public string InputSelection
        {
            get
            {
                return this._inputSelection;
            }

            set
            {
                if (this._inputSelection != value)
                {
                    this._inputSelection = value;
                    this.NotifyPropertyChange("InputChannel");
                }
            }
        }

        /// <summary>
        /// Gets or sets InputSelectionIndex.
        /// </summary>
        public string InputSelectionIndex
        {
            // A null value is stored as the default "Input_0" without a change notification.
            get
            {
                if (this._inputSelectionIndex == null)
                {
                    this._inputSelectionIndex = "Input_0";
                }

                return this._inputSelectionIndex;
            }

            set
            {
                if (value == null)
                {
                    this._inputSelectionIndex = "Input_0";
                }
                else
                {
                    if (this._inputSelectionIndex != value)
                    {
                        this._inputSelectionIndex = value;
                        this.NotifyPropertyChange("InputChannelIndex");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the collection of all input labels.
        /// </summary>
        public ICollection<string> InputCollection
        {
            // Each read builds a new list of distinct input labels in dictionary order, so
            // duplicate labels appear once. _inputSelection is saved and restored around the loop.
            get
            {
                ICollection<string> input = new System.Collections.ObjectModel.Collection<string>() { this._inputSelection };
                input.Clear();
                this._inputPause = this._inputSelection;
                foreach (KeyValuePair<uint, string> inp in this.InputLabels)
                {
                    if (!input.Contains(inp.Value))
                    {
                        input.Add(inp.Value);
                    }
                }

                this._inputSelection = this._inputPause;

                return input;
            }

            // The reference check skips assigning this output's own map. Any other collection
            // replaces the labels with keys 0..n-1, and the shared label map is cleared in place.
            set
            {
                if (this.InputLabels != value)
                {
                    uint index = 0;
                    this.InputLabels.Clear();
                    foreach (string inp in value)
                    {
                        this.InputLabels.Add(index, inp);
                        index++;
                    }

                    this.NotifyPropertyChange("InputChannel");
                    this.NotifyPropertyChange("InputChannelIndex");
                }
            }
        }

        /// <summary>
        /// Gets or sets delay.
        /// </summary>
        public uint Delay
        {
            get
            {
                return this._delay;
            }

            set
            {
                if (this._delay != value)
                {
                    this._delay = value;
                    this.NotifyPropertyChange("Delay");
                }
            }
        }

        /// <summary>
        /// Gets or sets max delay.
        /// </summary>
        public uint MaxDelay
        {
            // Uses this output's own entry when present, and otherwise falls back to key 0, which
            // throws when that key is also missing.
            get
            {
                if (this.maxDelays.ContainsKey(this.Index))
                {
                    return this.maxDelays[this.Index];
                }
                else
                {
                    return this.maxDelays[0];
                }
            }

            set
            {
                // The value is written under the output's index into the dictionary shared with
                // the inputs, so it can overwrite an input's entry for the same key.
                this.maxDelays[this.Index] = value;
                this.NotifyPropertyChange("SliderMaxDelay");
            }
        }

        /// <summary>
        /// Gets or sets PropertyChanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// NotifyPropertyChange.
        /// </summary>
        /// <param name="propertyName">Change property name.</param>
        public void NotifyPropertyChange(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
