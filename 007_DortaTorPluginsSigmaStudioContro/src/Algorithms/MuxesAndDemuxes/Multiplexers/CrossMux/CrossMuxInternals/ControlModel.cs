/*
 * Holds one selector of the cross mux: its fixed position Index, the chosen Index_Value and the
 * upper bound Max_IndexVal, and raises PropertyChanged only when a value actually changes.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MuxesAndDemuxes.Multiplexers.CrossMux.CrossMuxInternals
{
    public class ControlModel : INotifyPropertyChanged
    {
        private int _index_Value;
        private int _Max_IndexVal;
        private readonly int _index;

        /// <summary>
        /// No listener can be attached yet, so these assignments raise nothing, and a value equal
        /// to the default 0 is not stored as a change.
        /// </summary>
        public ControlModel(int index_Value, int index, int max)
        {
            this.Index_Value = index_Value;
            this.Max_IndexVal = max;
            this._index = index;
        }

        public int Index_Value
        {
            set
            {
                if (_index_Value != value)
                {
                    _index_Value = value;
                    _notifyPropertyChange("Index_Value");
                }
            }
            get
            {
                return _index_Value;
            }
        }

        public int Max_IndexVal
        {
            set
            {
                if (_Max_IndexVal != value)
                {
                    _Max_IndexVal = value;
                    _notifyPropertyChange("Max_IndexVal");
                    // Index_Value is also announced so that anything bound to it re-reads it
                    // against the new bound; the stored index itself is not clamped here.
                    _notifyPropertyChange("Index_Value");
                }
            }
            get
            {
                return _Max_IndexVal;
            }
        }

        public int Index
        {
            get { return _index; }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        public void _notifyPropertyChange(string propertyName)
        {
            // Check for subscribers
            if (PropertyChanged != null)
            {
                // Call the Event
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
