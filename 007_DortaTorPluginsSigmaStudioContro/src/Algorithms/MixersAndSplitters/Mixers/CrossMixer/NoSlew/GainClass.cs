/*
 * Holds one cross-mixer gain cell for data binding: a gain value, its Min, Max and Resolution, a
 * dB flag, a label, and the fixed input and output indexes where it sits. Each setter raises
 * PropertyChanged with its property name. All setters except IsDBChosen skip the event when the
 * value is unchanged. GainDB is not clamped to Min or Max here.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.Mixers.CrossMixer.NoSlew
{
    public class GainClass : INotifyPropertyChanged
    {
        private double _gainDB;
		private double _min;
		private double _resolution;
		private bool _isDBChosen;
        private string _mixerLabel;
        /// <summary>
        /// Set only in the constructor, since InputIndex and OutputIndex have no setters.
        /// </summary>
        private readonly int _inputIndex;
        private readonly int _outputIndex;
        private double _max;


        public double GainDB
		{
			get
			{
				return _gainDB;
			}
			set
			{
				if (_gainDB != value)
				{
					_gainDB = value;
					_notifyPropertyChange("GainDB");
				}
			}
		}

        public double Max
        {
            get
            {
                return _max;
            }
            set
            {
                if (_max != value)
                {
                    _max = value;
                    _notifyPropertyChange("Max");
                }
            }
        }

        public double Min
		{
			get
			{
				return _min;
			}
			set
			{
				if (_min != value)
				{
					_min = value;
					_notifyPropertyChange("Min");
				}
			}
		}

		public double Resolution
		{
			get
			{
				return _resolution;
			}
			set
			{
				if (_resolution != value)
				{
					_resolution = value;
					_notifyPropertyChange("Resolution");
				}
			}
		}

		public bool IsDBChosen
		{
			get
			{
				return _isDBChosen;
			}
			set
			{
				_isDBChosen = value;
				// There is no equality check, so assigning the same value still raises the event.
				_notifyPropertyChange("IsDBChosen");
			}
		}

		public int InputIndex
		{
			get
			{
				return _inputIndex;
			}
		}

		public int OutputIndex
		{
			get
			{
				return _outputIndex;
			}
		}

        public string MixerLabel
        {
            get
            {
                return _mixerLabel;
            }
            set
            {
                if (_mixerLabel != value)
                {
                    _mixerLabel = value;
                    _notifyPropertyChange("MixerLabel");
                }
            }
        }

        /// <summary>
        /// The int gain widens to double. The setters run before any handler can be attached, so
        /// construction raises no events. Min, Max and Resolution stay 0 until they are set.
        /// </summary>
        public GainClass(int gainDb, int ipIndex, string mixerLabel, int outputIndex)
        {
            GainDB = gainDb;
            _inputIndex = ipIndex;
            MixerLabel = mixerLabel;
            _outputIndex = outputIndex;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
