using System;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SwitchNoSlewInternals
{
    /// <summary>
    /// Model used to track radio button checked binding value
    /// </summary>
    public class ControlModel : INotifyPropertyChanged
    {
        private bool _indexValue;
        private string _groupName;
        /// <summary>
        /// Radio button checked property bool value
        /// </summary>
        public bool IndexValue
        {
            get
            {
                return _indexValue;
            }
            set 
            {
                // Only a change to true raises the event, so the host hears about the newly chosen
                // channel and not about the one being cleared.
                if (value != _indexValue)
                {
                    _indexValue = value;
                    if (value == true)
                    {
                        _notifyPropertyChange("IndexValue");
                    }
                }
            }
        }

        /// <summary>
        /// Radio buttons sharing a GroupName are mutually exclusive, so each block's buttons need a
        /// distinct group.
        /// </summary>
        public string GroupName
        {
            get
            {
                return this._groupName;
            }
            set
            {
                if (value != this._groupName)
                {
                    this._groupName = value;
                    _notifyPropertyChange("GroupName");
                }
            }
        }

        private readonly int _index;

        /// <summary>
        /// Radio button index relative to other radio buttons for internal use
        /// </summary>
        public int Index { get { return this._index; } }

        /// <summary>
        /// Constructor to instantiate new ControlModel instance
        /// </summary>
        /// <param name="value">Initial radio button index value</param>
        /// <param name="index">Index of radio button</param>
        public ControlModel(bool value, int index, string groupName)
        {
            // The field is set to empty first so the GroupName setter below sees a change for any
            // non-empty name and raises its notification.
            this._groupName = string.Empty;
            // Set through the property, but no handler can be attached yet, so no event reaches
            // the host during construction.
            IndexValue = value;
            this._index = index;
            this.GroupName = groupName;
        }

        /// <summary>
        /// PropertyChanged event for radio button binding
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes external PropertyChanged event
        /// </summary>
        /// <param name="propertyName"></param>
        public void _notifyPropertyChange(string propertyName)
        {
            // A null check guards against raising the event while no binding or view model is
            // listening.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


    }
}
