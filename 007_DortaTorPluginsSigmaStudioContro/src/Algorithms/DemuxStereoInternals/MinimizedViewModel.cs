/*
 * Holds the bindable state for a minimized demux view: a channel count, module name, image path,
 * slew settings and a fixed title. NumChannels, SlewType and CustomSlew raise PropertyChanged when
 * they change. The list of selectable channel counts is rebuilt from the current minimum and
 * maximum on every read. Because of that rebuild, a call to SetChannelMinMax changes what the next
 * read of ChannelList returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DemuxStereoInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        uint _numChannels = 2;
        private string _moduleName = string.Empty;
        private string _imgSrc = string.Empty;
        /// <summary>
        /// The selectable channel range defaults to 2 through 16 inclusive; SetChannelMinMax
        /// replaces both bounds.
        /// </summary>
        uint _minChannels = 2;
        uint _maxChannels = 16;
        String _SlewType;
        double _CustomSlew = 8330;
        public uint NumChannels
        {
            get
            {
                return _numChannels;
            }

            set
            {
                if (_numChannels != value)
                {
                    _numChannels = value;
                    _notifyPropertyChange(nameof(NumChannels));
                }
            }
        }
        public string ImageSource
        {
            get
            {
                return _imgSrc;
            }

            set
            {
                // Unlike NumChannels, this setter stores the new path without raising
                // PropertyChanged.
                if (_imgSrc != value)
                {
                    _imgSrc = value;

                }
            }
        }
        public List<uint> ChannelList
        {
            get
            {
                return generateChannelList();
            }
        }
        /// <summary>
        /// Builds an inclusive range; with the default bounds 2 and 16 the list is 2, 3, ..., 16,
        /// which is 15 entries. If the minimum is greater than the maximum, the loop body never
        /// runs and the list is empty.
        /// </summary>
        private List<uint> generateChannelList()
        {
            List<uint> itr = new List<uint>();
            for (uint a = _minChannels; a <= _maxChannels; a++)
                itr.Add(a);
            return itr;
        }


        public String ModuleName
        {
            get
            {
                return _moduleName;
            }
            set
            {
                if (_moduleName != value)
                {
                    // Like ImageSource, the module name is stored without raising PropertyChanged.
                    _moduleName = value;

                }
            }
        }
        public String SlewType
        {
            get
            {
                return _SlewType;
            }
            set
            {
                if (_SlewType != value)
                {
                    _SlewType = value;
                    _notifyPropertyChange(nameof(SlewType));
                }
            }
        }
        public double CustomSlew
        {
            get
            {
                return _CustomSlew;
            }
            set
            {
                if (_CustomSlew != value)
                {
                    _CustomSlew = value;
                    _notifyPropertyChange(nameof(CustomSlew));
                }
            }
        }

        public string TitleString
        {
            get
            {
                // The title is a constant, so no notification is ever raised for it.
                string titleString = "Demux Stereo Input";
                return titleString;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes each subscriber from a snapshot of the invocation list, with a new event-args
        /// object per handler; with no subscribers nothing happens.
        /// </summary>
        public void _notifyPropertyChange(String propertyName)
        {
            if (PropertyChanged != null)
            {
                Delegate[] delegates = PropertyChanged.GetInvocationList();
                foreach (PropertyChangedEventHandler handler in delegates)
                    handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Only stores the bounds and raises no notification; ChannelList reflects them the next
        /// time it is read.
        /// </summary>
        public void SetChannelMinMax(uint minChannels, uint maxChannels)
        {
            _minChannels = minChannels;
            _maxChannels = maxChannels;
        }
    }
}
