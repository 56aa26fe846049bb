/*
 * Models one output channel of an output set for data binding: its label, which input label and
 * which filter label feed it, and reverse and inverse flags. The input and filter choice lists are
 * read live from dictionaries shared with other objects. The selection indexes are worked out as
 * positions in those dictionaries' enumeration order. Assigning a collection to InputCollection or
 * FilterCollection rewrites the shared table in place, so every channel holding the same
 * dictionary sees the change. The filter setter also re-selects a filter that still exists.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.FIRFilterPool
{
    public class OutputChannel : INotifyPropertyChanged
    {
        #region Member Variables
        /// <summary>
        /// Lock objects handed to WPF collection synchronization in the constructor; nothing else
        /// in this class takes them.
        /// </summary>
        private readonly object _alock = new object();
        private readonly object _flock = new object();
        private IDictionary<int, string> _outputLabels;
        private IDictionary<int, string> _inputLabels;
        private IDictionary<int, string> _filterLabels;

        private int _channelId;
        private string _label;

        /// <summary>
        /// Selections are stored as label text; the matching index fields hold a position as a
        /// string, or an empty string when no match was found.
        /// </summary>
        private string _inputSelection;
        private string _inputSelectionIndex;

        private string _filterSelection;
        private string _filterSelectionIndex;

        /// <summary>
        /// Scratch copies of the selections, used while the collection getters rebuild their lists.
        /// </summary>
        private string _temp;
        private string _temp2;
        
        private bool _reverse;
        private bool _inverse;
        #endregion

        #region Properties

        public int ChannelId
        {
            get { return _channelId; }
            set
            {
                if (_channelId != value)
                {
                    _channelId = value;
                    _notifyPropertyChange("ChannelId");
                }
            }
        }

        public string Label
        {
            get { return _label; }
            set
            {
                // Rejects any label already in the shared output table, this channel's own
                // included, without notification. An accepted label is kept only in this object;
                // the table keeps the entry written at construction.
                if (_outputLabels.Values.Contains(value))
                {
                    // name must be unique
                }
                else
                {
                    if (_label != value)
                    {
                        _label = value;
                        _notifyPropertyChange("Label");
                    }
                }
            }
        }

        public string InputSelection
        {
            get { return _inputSelection; }
            set
            {
                if (_inputSelection != value)
                {
                    _inputSelection = value;
                    _notifyPropertyChange("InputSelection");
                }
            }
        }

        public string InputSelectionIndex
        {
            // Returns the position, not the key, of the first label equal to the selection, as a
            // string; e.g. labels {0:"Input0",1:"Input1"} with selection "Input1" give "1". When
            // the selection is not a label, both the field and the result become "".
            get
            {
                if (_inputLabels.Values.Contains(_inputSelection))
                {
                    for (int i = 0; i < _inputLabels.Count; i++)
                    {
                        var item = _inputLabels.ElementAt(i);
                        if (item.Value == _inputSelection)
                        {
                            _inputSelectionIndex = i.ToString();
                            break;
                        }
                    }
                    return _inputSelectionIndex;
                }
                else
                {
                    _inputSelectionIndex = "";
                    return _inputSelectionIndex;
                }
            }
            set
            {
                // Assigning the value already held clears the field to "" without a notification;
                // any other value is stored and announced.
                if (_inputSelectionIndex != value)
                {
                    _inputSelectionIndex = value;
                    _notifyPropertyChange("InputSelectionIndex");
                }
                else
                {
                    _inputSelectionIndex = "";
                }
            }
        }

        public string FilterSelection
        {
            // Reading has a side effect: it refreshes the cached filter index from the selection's
            // position before returning the selection text.
            get
            {
                for (int i = 0; i < _filterLabels.Count; i++)
                {
                    var item = _filterLabels.ElementAt(i);
                    if (item.Value == _filterSelection)
                    {
                        _filterSelectionIndex = i.ToString();
                        break;
                    }
                }
                return _filterSelection;
            }
            set
            {
                if (_filterSelection != value)
                {
                    _filterSelection = value;
                    _notifyPropertyChange("FilterSelection");
                }
            }
        }

        public string FilterSelectionIndex
        {
            get
            {
                if (_filterLabels.Values.Contains(_filterSelection))
                {
                    for (int i = 0; i < _filterLabels.Count; i++)
                    {
                        var item = _filterLabels.ElementAt(i);
                        if (item.Value == _filterSelection)
                        {
                            _filterSelectionIndex = i.ToString();
                            break;
                        }
                    }
                    return _filterSelectionIndex;
                }
                else
                {
                    _filterSelectionIndex = "";
                    return _filterSelectionIndex;
                }
            }
            set
            {
                if (_filterSelectionIndex != value)
                {
                    _filterSelectionIndex = value;
                    _notifyPropertyChange("FilterSelectionIndex");
                }
                else
                {
                    _filterSelectionIndex = "";
                }
            }
        }

        // we override get and set so that the combobox updates as inputs are changed
        public ICollection<string> InputCollection
        {
            // Every read builds a new collection holding each distinct label once, in the table's
            // enumeration order, so a bound list shows the latest labels. The seeded selection is
            // cleared straight away, and the selection field is restored afterwards.
            get
            {
                ICollection<string> _sigmaCollection = new Collection<string> { _inputSelection };
                _sigmaCollection.Clear();
                _temp = _inputSelection;

                foreach (KeyValuePair<int, string> labelReference in _inputLabels)
                {
                    if (!_sigmaCollection.Contains(labelReference.Value))
                    {
                        _sigmaCollection.Add(labelReference.Value);
                    }
                }
        
                _inputSelection = _temp;

                return _sigmaCollection;
            }
            set
            {
                // Skips the rewrite only when handed the very same dictionary object; otherwise
                // the shared table is emptied, so every channel using it sees the new labels. The
                // selection text itself is not changed, only re-announced, so it may no longer
                // match any label.
                if (!ReferenceEquals(_inputLabels, value))
                {
                    int count = 0;
                    // Replaces the whole input table in place with keys 0..n-1.
                    _inputLabels.Clear();
                    foreach (string labelReference in value)
                    {
                        _inputLabels.Add(count, labelReference);
                        count++;
                    }
                    _notifyPropertyChange("InputSelection");
                    _notifyPropertyChange("InputSelectionIndex");
                }
            }
        }

        // we override get and set so that the combobox updates as out filters are changed
        public ICollection<string> FilterCollection
        {
            get
            {
                ICollection<string> _sigmaCollection = new Collection<string> { _filterSelection };
                _sigmaCollection.Clear();
                _temp2 = _filterSelection;

                foreach (KeyValuePair<int, string> labelReference in _filterLabels)
                {
                    if (!_sigmaCollection.Contains(labelReference.Value))
                    {
                        _sigmaCollection.Add(labelReference.Value);
                    }
                }
                
                _filterSelection = _temp2;
                _temp2 = string.Empty;
                return _sigmaCollection;
            }
            set
            {
                if (!ReferenceEquals(_filterLabels, value))
                {
                    int count = 0;
                    _filterLabels.Clear();

                    foreach (string stringFilter in value)
                    {
                        _filterLabels.Add(count, stringFilter);
                        count++;
                    }

                    // After the rewrite, checks whether the current filter text still appears;
                    // reading FilterSelection here also refreshes the cached index.
                    bool found = false;

                    for (int i = 0; i < _filterLabels.Count; i++)
                    {
                        var item = _filterLabels.ElementAt(i);
                        if (item.Value == FilterSelection)
                        {
                            found = true;
                        }
                    }

                    // If the old selection vanished, falls back to the first entry, whose key is 0
                    // after the rewrite; e.g. new labels {"C"} select "C" with index "0". With an
                    // empty collection the old selection is kept.
                    if (!found)
                    {
                        if (_filterLabels.Count > 0)
                        {
                            FilterSelection = _filterLabels.ElementAt(0).Value;
                            FilterSelectionIndex = _filterLabels.ElementAt(0).Key.ToString();
                        }
                    }
                    else
                    {
                        // If the selection is still present, only the index moves to its new
                        // position; e.g. old selection "B" with new labels {"C","B"} gives index
                        // "1".
                        for (int i = 0; i < _filterLabels.Count; i++)
                        {
                            var item = _filterLabels.ElementAt(i);
                            if (item.Value == FilterSelection)
                            {
                                FilterSelectionIndex = i.ToString();
                            }
                        }
                    }
                    // Raised even when the selection text did not change, so bound controls
                    // re-read it against the new list.
                    _notifyPropertyChange("FilterSelection");
                }
            }
        }

        public bool Reverse
        {
            get { return _reverse; }
            set
            {
                if (_reverse != value)
                {
                    _reverse = value;
                    _notifyPropertyChange("Reverse");
                }
            }
        }

        public bool Inverse
        {
            get { return _inverse; }
            set
            {
                if (_inverse != value)
                {
                    _inverse = value;
                    _notifyPropertyChange("Inverse");
                }
            }
        }

        #endregion

        #region Construction

        public OutputChannel(int channelId, IDictionary<int, string> outputLabels, IDictionary<int, string> inputLabels, IDictionary<int, string> filterLabels,
            bool reverse, bool inverse)
        {
            _temp = string.Empty;
            _temp2 = string.Empty;
            _channelId = channelId;
            _outputLabels = outputLabels;

            _inputLabels = inputLabels;
            _filterLabels = filterLabels;

            _reverse = reverse;
            _inverse = inverse;

            // Reuses a label already stored for this channel id, so channels created again on the
            // same table keep the existing output names; otherwise a default name is added to the
            // table.
            if (outputLabels.ContainsKey(_channelId))
            {
                _label = outputLabels[_channelId];
            }
            else
            {
                _label = "Output" + _channelId.ToString();
                outputLabels.Add(_channelId, _label);
            }

            // Requires both the input and the filter table to hold key 0. The initial selection is
            // the label stored there, and the index fields start empty until first read.
            _inputSelection = inputLabels[0];
            _filterSelection = filterLabels[0];
            _filterSelectionIndex = "";
            _inputSelectionIndex = "";

            // Registers the collections returned by these reads with their locks. Each read builds
            // a fresh instance, so later reads return collections other than the registered ones.
            BindingOperations.EnableCollectionSynchronization(InputCollection, _alock);
            BindingOperations.EnableCollectionSynchronization(FilterCollection, _flock);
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
