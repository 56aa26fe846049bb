/*
 * Holds the RMS block's channel count, unit flag, label and time constant, raising PropertyChanged
 * under each property's own name on a real change. The channel choices come from an inclusive
 * minimum-to-maximum range that the host can reset.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.RMSWithTCInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private uint _minChannels = 1;
        private uint _maxChannels = 15;
        private uint _numChannels;
        private string _dataToDisplay = dataInDBPerSec; // data displayed in milliSec or dB/s
        /// <summary>
        /// Starts true, matching the initial dB/sec label.
        /// </summary>
        private bool _isDBps = true;
        private int _rmsTC;
        public static readonly string dataInMilliSec = "Data in milliSec";
        public static readonly string dataInDBPerSec = "Data in dB/sec";
        public uint NumChannels {
            get { return _numChannels; }
            set
            {
                if (_numChannels != value)
                {
                    _numChannels = value;
                    _notifyPropertyChange("NumChannels");
                }
            }
        }

        /// <summary>
        /// Built anew on each read: the default 1 to 15 gives fifteen entries, and a minimum above
        /// the maximum gives an empty list.
        /// </summary>
        public List<uint> ChannelList
        {
            get
            {
                List<uint> channelList = new List<uint>();
                for (uint i = _minChannels; i <= _maxChannels; i++)
                {
                    channelList.Add(i);
                }

                return channelList;
            }
        }

        /// <summary>
        /// Raises no change event, so a bound ChannelList shows the new range only when it is read
        /// again.
        /// </summary>
        public void SetChannelMinMax(uint minChannels, uint maxChannels)
        {
            _minChannels = minChannels;
            _maxChannels = maxChannels;
        }

        public string DataTypeToDisplay
        {
            get => _dataToDisplay;
            set
            {
                if (_dataToDisplay != value)
                {
                    _dataToDisplay = value;
                    _notifyPropertyChange("DataTypeToDisplay");
                }
            }
        }

        public bool IsDBps
        {
            get => _isDBps;
            set
            {
                if (_isDBps != value)
                {
                    _isDBps = value;
                    _notifyPropertyChange("IsDBps");
                }
            }
        }

        public int RMSTC_Value
        {
            get { return _rmsTC; }
            set
            {
                if (_rmsTC != value)
                {
                    // Zero is stored as 1; writing 0 while the value is 1 still raises the event
                    // although nothing changes.
                    if (value == 0)
                        _rmsTC = 1;
                    else
                        _rmsTC = value;
                    _notifyPropertyChange("RMSTC_Value");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
