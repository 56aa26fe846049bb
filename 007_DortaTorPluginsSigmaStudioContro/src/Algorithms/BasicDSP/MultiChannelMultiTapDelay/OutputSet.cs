namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.MultiChannelMultiTapDelay
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Windows.Data;

    /// <summary>
    /// OutputSet Class
    /// </summary>
    public class OutputSet : INotifyPropertyChanged
    {
        /// <summary>
        /// _outputsResourcesync is object for Synchronize OutputSets.
        /// </summary>
        private readonly object _outputsResourcesync;

        /// <summary>
        /// _index is output index.
        /// </summary>
        private readonly uint _index;

        /// <summary>
        /// _setName is output setname.
        /// </summary>
        private string _setName;

        /// <summary>
        /// _outputs is all setting in one OutputSet.
        /// </summary>
        private ObservableCollection<OutputChannel> _outputs;

        /// <summary>
        /// Initializes a new instance of the <see cref="OutputSet" /> class.
        /// </summary>
        /// <param name="index">Output Index.</param>
        /// <param name="outputCount">output numbers in this OutputSet.</param>
        /// <param name="outputLabels">OutputLabels dictionary.</param>
        /// <param name="inputLabels">InputLabels dictionary.</param>
        /// <param name="maxDelays">MaxDelays dictionary.</param>
        public OutputSet(uint index, uint outputCount, IDictionary<uint, string> outputLabels, IDictionary<uint, string> inputLabels, IDictionary<uint, uint> maxDelays)
        {
            this._outputsResourcesync = new object();
            this._outputs = new ObservableCollection<OutputChannel>();
            BindingOperations.EnableCollectionSynchronization(this.Outputs, this._outputsResourcesync);
            // SetName is assigned before _index but uses the parameter, so the name matches the
            // index.
            this.SetName = string.Concat("OutputSet_", index.ToString());
            this._index = index;
        }

        /// <summary>
        /// Gets output index.
        /// </summary>
        public uint Index
        {
            get { return this._index; }
        }

        /// <summary>
        /// Gets or sets OutputSetName.
        /// </summary>
        public string SetName
        {
            get
            {
                return this._setName;
            }

            set
            {
                if (this._setName != value)
                {
                    this._setName = value;
                    this.NotifyPropertyChange("OutputSetName");
                }
            }
        }

        /// <summary>
        /// Gets or sets outputs in this OutputSet.
        /// </summary>
        public ObservableCollection<OutputChannel> Outputs
        {
            get
            {
                return this._outputs;
            }

            // Replacing the collection does not raise a change notification and does not register
            // the new collection for synchronization.
            set
            {
                this._outputs = value;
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
