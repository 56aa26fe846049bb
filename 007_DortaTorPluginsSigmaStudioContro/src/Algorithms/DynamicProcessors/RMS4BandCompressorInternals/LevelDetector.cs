/*
 * Holds one channel's input, output and compression meter values for data binding. While the
 * indicators are enabled, a dispatcher timer flips the Start flag every 500 ms, so PropertyChanged
 * listeners get a repeating pulse. The three level setters drop incoming values while the
 * indicators are off. Toggling LevelIndicatorsEnabled starts or stops the timer, so the pulse and
 * level updates switch off together.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Threading;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.RMS4BandCompressorInternals
{
    public class LevelDetector : INotifyPropertyChanged
    {
        private double _inputDbfs;
        private double _outputDbfs;
        private double _compressionDbfs;
        private int _channelNumber;
        private bool _levelIndicatorsEnabled;
        private bool _start;
        private DispatcherTimer _dispatcherTimer;

        public double InputLevel
        {
            get => _inputDbfs;
            set
            {
                // A value written while the indicators are off is discarded, not stored, so the
                // getter keeps returning the last accepted level.
                if (!_levelIndicatorsEnabled) return;
                _inputDbfs = value;
                OnPropertyChanged();
            }
        }

        public double OutputLevel
        {
            get => _outputDbfs;
            set
            {
                if (!_levelIndicatorsEnabled) return;
                _outputDbfs = value;
                OnPropertyChanged();
            }
        }

        public double CompressionLevel
        {
            get => _compressionDbfs;
            set
            {
                if (!_levelIndicatorsEnabled) return;
                _compressionDbfs = value;
                OnPropertyChanged();
            }
        }

        public int ChannelNumber
        {
            get => _channelNumber;
            set
            {
                if (_channelNumber == value) return;
                _channelNumber = value;
                OnPropertyChanged();
            }
        }

        public bool LevelIndicatorsEnabled
        {
            get => _levelIndicatorsEnabled;
            set
            {
                if (_levelIndicatorsEnabled == value) return;
                _levelIndicatorsEnabled = value;
                OnPropertyChanged();
                // This runs after the field changes because SetTimerState reads
                // LevelIndicatorsEnabled to choose between Start and Stop.
                SetTimerState();
            }
        }

        public bool Start
        {
            get => _start;
            set
            {
                if (_start == value) return;
                _start = value;
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string property = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        /// <summary>
        /// The levels start at -135 dBFS as a silent floor. The enabled flag is set through its
        /// field, so SetTimerState is called once the timer is set up, which starts it.
        /// </summary>
        public LevelDetector(int Channelnumberinput)
        {
            this._inputDbfs = -135.0;
            this._outputDbfs = -135.0;
            // Starting at -1 makes the ChannelNumber assignment below differ from the field for
            // any non-negative channel, so it raises PropertyChanged; an input of -1 would be
            // skipped by the equality guard.
            this._channelNumber = -1;
            this._levelIndicatorsEnabled = true;
            ChannelNumber = Channelnumberinput;

            // The DispatcherTimer ticks on the dispatcher of the thread that constructs this
            // object, so the Tick handler and the Start change it raises run on that thread.
            _dispatcherTimer = new DispatcherTimer();
            _dispatcherTimer.Interval = new System.TimeSpan(0, 0, 0, 0, 500);
            _dispatcherTimer.Tick += RepeatedMonitoringRequest;
            SetTimerState();
        }

        private void SetTimerState()
        {
            if (LevelIndicatorsEnabled)
                _dispatcherTimer.Start();
            else
                _dispatcherTimer.Stop();
        }

        private void RepeatedMonitoringRequest(object sender, System.EventArgs e)
        {
            if (LevelIndicatorsEnabled)
            {
                // Flipping the value, rather than setting it to true, means every tick passes the
                // equality guard in Start and raises PropertyChanged; for example, false becomes
                // true on one tick and true becomes false 500 ms later.
                Start = Start ? false : true;
            }
        }
    }
}
