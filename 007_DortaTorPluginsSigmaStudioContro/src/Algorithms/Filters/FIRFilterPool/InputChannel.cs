/*
 * Represents one input channel with a fixed Index, a changeable ChannelId and a label kept unique
 * within a shared input label table keyed by Index. Label changes are written back into that table
 * and announced through PropertyChanged.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.FIRFilterPool
{
    public class InputChannel : INotifyPropertyChanged
    {
        #region Member Variables

        private IDictionary<int, string> _inputLabels;

        private readonly int _index;

        private int _channelId;
        private string _label;

        #endregion

        #region Properties

        public int Index
        {
            get { return _index; }
        }

        /// <summary>
        /// Starts equal to Index but can later differ; only Index is used as the key into the label
        /// table.
        /// </summary>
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
                // A value already among the labels, including this channel's current label, is
                // ignored without notification.
                if (_inputLabels.Values.Contains(value))
                {
                    // name must be unique
                }
                else
                {
                    if (_label != value)
                    {
                        _label = value;
                        _inputLabels[Index] = _label;
                        _notifyPropertyChange("Label");
                    }
                }
            }
        }

        #endregion

        #region Construction

        public InputChannel(int index, IDictionary<int, string> inputLabels)
        {
            _channelId = index;
            _index = index;
            _label = "Input" + index.ToString();
            _inputLabels = inputLabels;
            // Unlike the filter constructor, Add is not guarded here, so any exception it throws,
            // such as for an index already in the table, propagates out of the constructor.
            _inputLabels.Add(Index, Label);
        }

        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Copies the handler to a local before testing it, so a subscriber removed between the
        /// test and the call cannot null it out.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
