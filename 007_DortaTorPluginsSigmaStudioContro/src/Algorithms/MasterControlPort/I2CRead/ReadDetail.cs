/*
 * Holds one read address and one initial output value, each paired with a text label, for data
 * binding. Every setter raises PropertyChanged only when the new value differs from the stored
 * one, so bound views refresh on real changes only. The constructor assigns all four values
 * through these setters.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.I2CRead
{
    #region Algo2LevelReadDetail
    public class ReadDetail : INotifyPropertyChanged
    {
        /// <summary>
        /// No handler can be attached while the constructor runs, so the notifications raised by
        /// these assignments reach no one. The labels replace the placeholder defaults on the
        /// backing fields.
        /// </summary>
        public ReadDetail(
                    string raLable,
                    double raValue,

                     string intOutLabel,
                     double intOutValue)
        {

            ReadAddressLabel = raLable;
            ReadAddress = raValue;

            InitialOutputValueLabel = intOutLabel;
            InitialOutputValue = intOutValue;
        }

        private string _ReadAddressLabel = "ReadAddressLabel";
        public string ReadAddressLabel
        {
            get
            {
                return _ReadAddressLabel;
            }
            set
            {
                // String inequality compares text, so assigning equal text raises no event; null
                // is accepted and counts as a change from non-null.
                if (_ReadAddressLabel != value)
                {
                    _ReadAddressLabel = value;
                    OnPropertyChanged(nameof(ReadAddressLabel));
                }
            }
        }
        /// <summary>
        /// Defaults to 1. A constructor argument of 1 therefore raises no notification.
        /// </summary>
        private double _ReadAddress = 1;
        public double ReadAddress
        {
            get
            {
                return _ReadAddress;
            }
            set
            {
                // With doubles, NaN != NaN is true, so assigning NaN raises PropertyChanged on
                // every set, even when NaN is already stored.
                if (_ReadAddress != value)
                {
                    _ReadAddress = value;
                    OnPropertyChanged(nameof(ReadAddress));
                }
            }
        }
        
        private string _InitialOutputValueLabel = "InitialOutputValueLabel";
        public string InitialOutputValueLabel
        {
            get
            {
                return _InitialOutputValueLabel;
            }
            set
            {
                if (_InitialOutputValueLabel != value)
                {
                    _InitialOutputValueLabel = value;
                    OnPropertyChanged(nameof(InitialOutputValueLabel));
                }
            }
        }
        /// <summary>
        /// Defaults to 0, so an initial value of 0 leaves the field unchanged and raises nothing.
        /// </summary>
        private double _InitialOutputValue;
        public double InitialOutputValue
        {
            get
            {
                return _InitialOutputValue;
            }
            set
            {
                if (_InitialOutputValue != value)
                {
                    _InitialOutputValue = value;
                    OnPropertyChanged(nameof(InitialOutputValue));
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null-conditional invoke makes this a no-op when nothing is subscribed; otherwise
        /// handlers run synchronously on the calling thread.
        /// </summary>
        private void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
      
    }
    #endregion
}
