/*
 * Holds one pooled FIR filter entry: a fixed index, an id, a display name, a coefficient list and
 * an in-use flag, each raising PropertyChanged when it changes. The id and name are mirrored into
 * caller-supplied dictionaries keyed by the index. The constructor registers them there, and the
 * setters overwrite those entries, so the tables stay in step with the object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.FIRFilterPool
{
    public class Filter : INotifyPropertyChanged
    {
        #region Member Variables

        /// <summary>
        /// Shared with the caller and with other objects built on the same table; this filter only
        /// ever writes the entry at its own Index.
        /// </summary>
        private IDictionary<int, string> _filterLabels;
        private IDictionary<int, string> _filterIds;

        private List<double> _coefficients;
        private readonly int _index;
        private string _filterId;
        private string _name;
        private bool _inUse;

        #endregion

        #region Properties

        public int Index
        {
            get { return _index; }
        }

        public string FilterId
        {
            get { return _filterId; }
            set
            {
                if (_filterId != value)
                {
                    _filterId = value;
                    _filterIds[Index] = _filterId;
                    _notifyPropertyChange("FilterId");
                }
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                // Rejects any name already present among all labels, this filter's own included,
                // and raises no notification; e.g. with labels {0:"Filter0",1:"Filter1"}, setting
                // "Filter1" on filter 0 does nothing.
                if (_filterLabels.Values.Contains(value))
                {
                    // name must be unique
                }
                else
                {
                    if (_name != value)
                    {
                        _name = value;
                        _filterLabels[Index] = _name;
                        _notifyPropertyChange("Name");
                    }
                }
            }
        }

        public List<double> Coefficients
        {
            get { return _coefficients; }
            set
            {
                _coefficients = value;
                _notifyPropertyChange("Coefficients");
            }
        }

        public bool InUse
        {
            get { return _inUse; }
            set
            {
                if (_inUse != value)
                {
                    _inUse = value;
                    _notifyPropertyChange("InUse");
                }
            }
        }

        #endregion

        #region Construction

        /// <summary>
        /// The field first gets an empty list, then the coefficients argument through the property;
        /// no handler can be attached yet, so that notification reaches nobody.
        /// </summary>
        public Filter(int index, IDictionary<int, string> filterIds, IDictionary<int, string> filterLabels,
            List<double> _coefficients, bool _inuse)
        {
            this._coefficients = new List<double>();

            _index = index;
            _filterId = index.ToString();
            _name = "Filter" + index.ToString();
            _filterIds = filterIds;
            _filterLabels = filterLabels;
            Coefficients = _coefficients;
            _inUse = _inuse;

            // Any exception from Add, such as one for an index already in the table, is swallowed,
            // so an existing entry for this index is left unchanged.
            try
            {
                _filterIds.Add(Index, FilterId);
            }
            catch
            {

            }

            try
            {
                _filterLabels.Add(Index, Name);
            }
            catch
            {

            }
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
