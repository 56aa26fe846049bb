/*
 * Holds the bindable settings for a compact view: blend and slew values with their bounds, the
 * blend step, channel and stage counts, a flag, and a collection of control model groups. Each
 * setter stores a new value and raises PropertyChanged with the property's name only when the
 * value differs, so bindings are not sent redundant events. The constructor sets defaults and
 * registers the collection with WPF for cross-thread access under a private lock.
 */
using System.Windows.Data;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqSingleBlendExtInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private double _blend;
        private double _blend_Max;
        private double _blend_Min;
        private double _slew;
        private double _slew_Max;
        private double _slew_Min;
        private double _blend_Resolution;
        private int _numberOfChannels;
        private int _numberOfStages;
        private bool _enableAdvancedConfigurations;
        /// <summary>
        /// WPF takes this lock object when it reads ControlModels, so any code changing the
        /// collection from another thread must hold this same object.
        /// </summary>
        private readonly object _collectionLock;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Readonly, so the instance handed to bindings never changes; only its contents do.
        /// </summary>
        readonly ObservableCollection<GeneralEqSingleBlendExtControlModelGroup> _controlModels;
        public ObservableCollection<GeneralEqSingleBlendExtControlModelGroup> ControlModels
        {
            get
            {
                return this._controlModels;
            }
        }

        public double Slew
        {
            get { return this._slew; }
            set
            {
                // The setters don't clamp to Slew_Min/Slew_Max, so out-of-range values are kept as
                // given. Since NaN != NaN, assigning NaN raises the event on every set.
                if (_slew != value)
                {
                    _slew = value;
                    this.NotifyPropertyChanged("Slew");
                }
            }
        }

        public double Slew_Min
        {
            get { return this._slew_Min; }
            set
            {
                if (_slew_Min != value)
                {
                    _slew_Min = value;
                    this.NotifyPropertyChanged("Slew_Min");
                }
            }
        }

        public double Slew_Max
        {
            get { return this._slew_Max; }
            set
            {
                if (_slew_Max != value)
                {
                    _slew_Max = value;
                    this.NotifyPropertyChanged("Slew_Max");
                }
            }
        }

        public double Blend
        {
            get { return this._blend; }
            set
            {
                if (_blend != value)
                {
                    _blend = value;
                    this.NotifyPropertyChanged("Blend");
                }
            }
        }

        public double Blend_Max
        {
            get { return this._blend_Max; }
            set
            {
                if (_blend_Max != value)
                {
                    _blend_Max = value;
                    this.NotifyPropertyChanged("Blend_Max");
                }
            }
        }

        public double Blend_Min
        {
            get { return this._blend_Min; }
            set
            {
                if (_blend_Min != value)
                {
                    _blend_Min = value;
                    this.NotifyPropertyChanged("Blend_Min");
                }
            }
        }

        public double Blend_Resolution
        {
            get { return this._blend_Resolution; }
            set
            {
                if (_blend_Resolution != value)
                {
                    _blend_Resolution = value;
                    this.NotifyPropertyChanged("Blend_Resolution");
                }
            }
        }

        /// <summary>
        /// Backed by _enableAdvancedConfigurations, but the event is raised under
        /// "EnableTransferFunction" so bindings on this property refresh.
        /// </summary>
        public bool EnableTransferFunction
        {
            get { return this._enableAdvancedConfigurations; }
            set
            {
                if (_enableAdvancedConfigurations != value)
                {
                    _enableAdvancedConfigurations = value;
                    this.NotifyPropertyChanged("EnableTransferFunction");
                }
            }
        }

        public int NumChannels
        {
            get { return this._numberOfChannels; }
            set
            {
                if (_numberOfChannels != value)
                {
                    _numberOfChannels = value;
                    this.NotifyPropertyChanged("NumChannels");
                }
            }
        }

        public int NumStages
        {
            get { return this._numberOfStages; }
            set
            {
                if (_numberOfStages != value)
                {
                    _numberOfStages = value;
                    this.NotifyPropertyChanged("NumStages");
                }
            }
        }

        /// <summary>
        /// Fields are set directly, so no events fire during construction. Blend and Blend_Min stay
        /// at 0, giving a blend range of 0 to 1 in 0.01 steps, and Slew starts at its minimum of
        /// 0.01.
        /// </summary>
        public MinimizedViewModel()
        {
            _blend_Max = 1.0;
            _slew = 0.01;
            _slew_Max = 1.0;

            _slew_Min = 0.01;
            _blend_Resolution = 0.01;
            _numberOfChannels = 1;
            _numberOfStages = 2;

            _collectionLock = new object();
            _controlModels = new ObservableCollection<GeneralEqSingleBlendExtControlModelGroup>();
            // Must run after the collection is created; it lets WPF read and track the collection
            // while other threads change it under _collectionLock.
            BindingOperations.EnableCollectionSynchronization(ControlModels, _collectionLock);
        }

        private void NotifyPropertyChanged(string v)
        {
            // PropertyChanged is null while nobody subscribes, so the check avoids a
            // NullReferenceException. The string passed in must match the property name exactly
            // for bindings to react.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(v));
        }
    }
};
