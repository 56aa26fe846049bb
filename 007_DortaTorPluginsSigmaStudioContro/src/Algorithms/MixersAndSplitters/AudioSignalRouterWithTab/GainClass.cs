/*
 * Models one cross-gain cell in dB with a mute flag, raising PropertyChanged for bound controls.
 * Mute and gain drive each other: muting sets the gain to the floor value, a gain at or below the
 * floor mutes, and unmuting restores the last gain set while unmuted. IsGainRequired follows as
 * the inverse of the mute flag.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.AudioSignalRouterWithTab
{
    public class GainClass : INotifyPropertyChanged
    {
        private double _crossChGainDB;

        private string _crossGainLabel;

        private bool _isInput;

        private bool _isInOut;

        private bool _crosMute;

        private bool _isGainRequired;

        /// <summary>
        /// Last gain stored while unmuted; it is restored when CrossMute goes false.
        /// </summary>
        private double _priorChGainDB;

        /// <summary>
        /// Gain used for the muted state and the threshold at or below which a gain mutes the cell.
        /// </summary>
        private readonly double _negInfDbValue = -144;

        private readonly int _inputIndex;

        public bool CrossMute
        {
            get
            {
                return this._crosMute;
            }

            set
            {

                // Muting with a gain of -6 raises notifications in this order: CrossMute, then
                // CrossGainDB at -144, then IsGainRequired false. _priorChGainDB stays -6 because
                // the flag is already true when the gain is set.
                this._crosMute = value;
                this._notifyPropertyChange("CrossMute");
                if (this.CrossMute)
                {
                    this.CrossGainDB = this._negInfDbValue;
                }
                else
                {
                    // The last gain set while unmuted comes back, except a value at or below the
                    // floor, which would mute again, so 0 dB is used instead.
                    this.CrossGainDB = this._priorChGainDB <= this._negInfDbValue ? 0.0 : this._priorChGainDB;
                }

                this.IsGainRequired = !(this.CrossMute);
            }
        }

        public bool IsGainRequired
        {
            get
            {
                return this._isGainRequired;
            }

            set
            {
                this._isGainRequired = value;
                this._notifyPropertyChange("IsGainRequired");
            }
        }

        public double CrossGainDB
        {
            get
            {
                return this._crossChGainDB;
            }
            set
            {
                // Equal values are ignored, which also ends the gain-to-mute-to-gain cycle, since
                // the floor value set while muting equals the value already stored when muting
                // came from the gain.
                if (_crossChGainDB != value)
                {
                    _crossChGainDB = value;
                    // This runs before the mute check below, so a gain pushed to -144 while
                    // unmuted is recorded as the prior value; that is why unmuting afterwards
                    // falls back to 0 dB.
                    if (!this.CrossMute)
                    {
                        this._priorChGainDB = this._crossChGainDB;
                    }

                    this._notifyPropertyChange("CrossGainDB");
                    if (value == this._negInfDbValue || value < this._negInfDbValue)
                    {
                        if (!this.CrossMute)
                        {
                            this.CrossMute = true;
                        }

                    }
                }
            }
        }

        public bool IsInput
        {
            get
            {
                return this._isInput;
            }
            set
            {
                if (value != _isInput)
                {
                    _isInput = value;
                    this._notifyPropertyChange("IsInput");
                }
            }
        }

        public bool IsInOut
        {
            get
            {
                return this._isInOut;
            }
            set
            {
                if (value != _isInOut)
                {
                    _isInOut = value;
                    this._notifyPropertyChange("IsInOut");
                }
            }
        }

        public int InputIndex
        {
            get
            {
                return this._inputIndex;
            }
        }

        public string CrossGainLabel
        {
            get
            {
                return this._crossGainLabel;
            }
            set
            {
                if (_crossGainLabel != value)
                {
                    _crossGainLabel = value;
                    this._notifyPropertyChange("CrossGainLabel");
                }
            }
        }

        /// <summary>
        /// Gain is set before the mute flag, so the initial gain becomes the prior value and
        /// IsGainRequired ends as the inverse of crossMute. Example: CGainVal -144 with crossMute
        /// false mutes during the gain step, then unmutes to 0 dB. No handler can be attached yet,
        /// so these sets notify no one.
        /// </summary>
        public GainClass(double CGainVal, int ipIndex, bool isInput, bool isInOut, bool crossMute, string crossLabel)
        {
            this.IsGainRequired=true;
            this._inputIndex = ipIndex;
            this.CrossGainDB = CGainVal;
            this.CrossMute = crossMute;
            this.CrossGainLabel = crossLabel;
            this.IsInOut = isInOut;
            this.IsInput = isInput;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void _notifyPropertyChange(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
