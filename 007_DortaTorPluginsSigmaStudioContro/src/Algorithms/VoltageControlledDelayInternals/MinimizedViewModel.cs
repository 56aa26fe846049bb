/*
 * View model for the voltage-controlled delay block. It keeps the channel count and offers channel
 * choices 1 to 20 through ChannelList. MaxDelay accepts values from 1 to 1500. Each accepted
 * change sets Display_Delay to the value times 0.0208 with " ms" appended, and both properties
 * send notifications.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VoltageControlledDelayInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// Nothing checks this count against the range that ChannelList offers.
        /// </summary>
        private uint _numchannels = 2;

        /// <summary>
        /// Milliseconds per unit of MaxDelay; the default display text is 1 × 0.0208.
        /// </summary>
        private const double TimeConstant = 0.0208;

        private int maxDelay = 1;

        private string displayDelay = "0.0208 ms";

        private uint startChannel = 1;

        private uint endChannel = 20;

        #endregion Fields

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion Events

        #region Constructors

        public MinimizedViewModel()
        {
            _numchannels = 2;

            maxDelay = 1;

            displayDelay = "0.0208 ms";

            startChannel = 1;

            endChannel = 20;

        }

        #endregion Constructors

        #region Properties

        #region Number of Channels

        /// <summary>
        /// Each get builds a new list from startChannel to endChannel, which gives 20 entries with
        /// the default range. No notification is raised when it would change.
        /// </summary>
        public List<uint> ChannelList
        {
            get
            {
                List<uint> temp = new List<uint>();
                for (uint i = startChannel; i <= endChannel ; i++)
                {
                    temp.Add(i);                    
                }

                return temp;
            }
        }

        public uint NumChannels
        {
            get { return _numchannels; }
            set
            {
                if (_numchannels != value)
                {
                    _numchannels = value;
                    _notifyPropertyChange("NumChannels");
                }
            }
        }

        #endregion

        #region Resolution

        public int MaxDelay
        {
            get
            {
                return maxDelay;
            }
            set
            {
                // A value of 0 or above 1500 is ignored without any notification. At the top of
                // the range, 1500 × 0.0208 gives 31.2 ms.
                if ((value != 0) && (value <= 1500))
                {
                    if (value != maxDelay)
                    {
                        maxDelay = value;
                        // The Display_Delay setter appends " ms", so here the bare number is
                        // passed. For example, 2 gives "0.0416", stored as "0.0416 ms". ToString
                        // follows the current culture's decimal separator.
                        this.Display_Delay = (TimeConstant*value).ToString();
                        _notifyPropertyChange("MaxDelay");
                        _notifyPropertyChange("Display_Delay");
                    }
                }
            }
        }
        
        public string Display_Delay
        {
            get
            {
                return displayDelay;
            }
            set
            {
                // The incoming text has no suffix but the stored text does, so the two rarely
                // match. The notification below is sent whether or not the text changes, so a
                // MaxDelay change announces Display_Delay twice.
                if (value != displayDelay)
                {
                    displayDelay = value+" ms";
                }
                _notifyPropertyChange("Display_Delay");
            }
        }

        #endregion Properties

        #endregion

        #region Methods 

        public void _notifyPropertyChange(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
               
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }  
    
}
