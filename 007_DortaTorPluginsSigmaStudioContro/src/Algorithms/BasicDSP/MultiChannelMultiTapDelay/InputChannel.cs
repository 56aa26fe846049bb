namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.MultiChannelMultiTapDelay
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Data;

    /// <summary>
    /// InputChannel Class
    /// </summary>
    public class InputChannel : INotifyPropertyChanged
    {
        /// <summary>
        /// _index is input index number.
        /// </summary>
        private readonly uint _index;

        /// <summary>
        /// labelsync is object for Synchronize labels.
        /// </summary>
        private readonly object _labelsSync;

        /// <summary>
        /// MaxDelaysync is object for Synchronize MaxDelay.
        /// </summary>
        private readonly object _maxDelaysSync;

        /// <summary>
        /// InputLabels is map from input-index to input label.
        /// </summary>
        public IDictionary<uint, string> InputLabels;

        /// <summary>
        /// MaxDelays is map from inpur-index to Max delay cycle.
        /// </summary>
        public IDictionary<uint, uint> MaxDelays;

        /// <summary>
        /// _label is input label.
        /// </summary>
        private string _label;

        /// <summary>
        /// _maxDelayis the max cycle.
        /// </summary>
        private uint _maxDelay;

        /// <summary>
        /// Initializes a new instance of the <see cref="InputChannel" /> class.
        /// </summary>
        /// <param name="index">Input Index.</param>
        /// <param name="inputLabels">InputLabels dictionary.</param>
        /// <param name="maxDelays">MaxDelays dictionary.</param>
        public InputChannel(uint index, IDictionary<uint, string> inputLabels, IDictionary<uint, uint> maxDelays)
        {
            // Synchronization on InputLabels applies to the temporary dictionary that is replaced
            // below, whereas for MaxDelays it is registered on the caller's dictionary.
            this._labelsSync = new object();
            this._maxDelaysSync = new object();
            this.InputLabels = new Dictionary<uint, string>();
            this.MaxDelays = new Dictionary<uint, uint>();
            this._maxDelay = 10;
            BindingOperations.EnableCollectionSynchronization(this.InputLabels, this._labelsSync);
            BindingOperations.EnableCollectionSynchronization(maxDelays, this._maxDelaysSync);

            this._index = index;
            // The default name uses the index. On a clash, the loop below tries Input_1, Input_2
            // and so on instead, so index 3 might end up as Input_1 if that name is free.
            this._label = string.Concat("Input_", index.ToString());
            this.InputLabels = inputLabels;
            this.MaxDelays = maxDelays;
            string label = this._label;
            int tryNum = 0;
            while (this.InputLabels.Values.Contains(this._label))
            {
                tryNum++;
                label = string.Concat("Input_", tryNum.ToString());
                this._label = label;
            }

            // The label is only added when Index is at least the number of entries, for example
            // index 2 with 2 entries. Otherwise the shared map keeps its existing entry for this
            // index.
            if (this.Index + 1 > this.InputLabels.Count)
            {
                this.InputLabels.Add(this.Index, label);
            }

            // The default maximum of 10 always replaces any existing value for this index, so
            // constructing a channel resets its maximum.
            try
            {
                this.MaxDelays.Add(this.Index, this.MaxDelay);
            }
            catch (System.ArgumentException)
            {
                this.MaxDelays.Remove(this.Index);
                this.MaxDelays.Add(this.Index, this.MaxDelay);
            }
        }

        /// <summary>
        /// Gets input index.
        /// </summary>
        public uint Index
        {
            get { return this._index; }
        }

        /// <summary>
        /// Gets or sets label of input.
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
                    // Keeps the shared label map in step so outputs list the new name.
                    this.InputLabels[this.Index] = this._label;
                    // The property name raised here is not "Label", so bindings to Label are not
                    // told of the change.
                    this.NotifyPropertyChange("InputLabel");
                }
            }
        }

        /// <summary>
        /// Gets or sets max delay size.
        /// </summary>
        public uint MaxDelay
        {
            get
            {
                return this._maxDelay;
            }

            set
            {
                if (this._maxDelay != value)
                {
                    this._maxDelay = value;
                    // The shared map is written before notifying, so outputs reading it see the
                    // new maximum.
                    this.MaxDelays[this.Index] = this._maxDelay;
                    this.NotifyPropertyChange("SliderMaxDelay");
                }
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
