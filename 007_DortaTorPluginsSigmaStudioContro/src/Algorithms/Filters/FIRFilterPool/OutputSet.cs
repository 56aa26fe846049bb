/*
 * Groups a named set of output channels, numbered 0 to outputCount-1, in an observable collection
 * registered for cross-thread binding. Every channel in the set is built on the same output, input
 * and filter label tables.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.FIRFilterPool
{
    public class OutputSet : INotifyPropertyChanged
    {
        #region Members

        private readonly object _lock = new object();

        private string _setName;
        private readonly int _index;

        /// <summary>
        /// The Outputs setter replaces this collection without a notification; only the collection
        /// created in the constructor is registered with _lock.
        /// </summary>
        private ObservableCollection<OutputChannel> _outputs;

        #endregion

        #region Properties
        public int Index
        {
            get { return _index; }
        }

        public string SetName
        {
            get { return _setName; }
            set
            {
                if (_setName != value)
                {
                    _setName = value;
                    _notifyPropertyChange("SetName");
                }
            }
        }
        public ObservableCollection<OutputChannel> Outputs
        {
            get { return _outputs; }
            set { _outputs = value; }
        }

        #endregion

        #region Construction

        /// <summary>
        /// setCount gives both the set's name and its Index, e.g. 2 yields "Set2". Every channel
        /// gets the same three shared tables and the same reverse and inverse flags, so channels
        /// with the same number in different sets share one output label.
        /// </summary>
        public OutputSet(int setCount, int outputCount, IDictionary<int, string> outputLabels, IDictionary<int, string> inputLabels,
            IDictionary<int, string> filterLabels,bool revese, bool inverse)
        {
            _outputs = new ObservableCollection<OutputChannel>();
            SetName = "Set" + setCount.ToString();

            for (int i = 0; i < outputCount; i++)
            {
                Outputs.Add(new OutputChannel(i, outputLabels, inputLabels, filterLabels, revese, inverse));
            }
            _index = setCount;

            // Lets WPF bindings read Outputs from other threads, provided code that changes it
            // also locks _lock.
            BindingOperations.EnableCollectionSynchronization(Outputs, _lock);
        }

        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
