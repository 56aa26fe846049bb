/*
 * Holds a start address and a length, each paired with a display label, and raises PropertyChanged
 * when any of the four values is assigned. No setter checks whether the value actually changed, so
 * every assignment notifies. The constructor fills all four values through the setters, but
 * nothing can have subscribed yet, so those first notifications reach no one.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.WavPlayer
{
    public class FileDetail : INotifyPropertyChanged
    {
        private string _startAdLabel;
        private double _startAd;
        private string _outLabel;
        private double _out;

        public string StartAddressLabel
        {
            get
            {
                return _startAdLabel;
            }
            set
            {
                _startAdLabel = value;
                // Every setter in this class raises the same name, "DetailsViewData", rather than
                // its own property name, so a listener must watch for that name to see any of the
                // four values change.
                OnPropertyChanged("DetailsViewData");
            }
        }

        public double StartAdress
        {
            get
            {
                return _startAd;
            }
            set
            {
                _startAd = value;
                OnPropertyChanged("DetailsViewData");
            }
        }

        public string LengthLabel
        {
            get
            {
                return _outLabel;
            }
            set
            {
                _outLabel = value;
                OnPropertyChanged("DetailsViewData");
            }
        }

        public double Length
        {
            get
            {
                return _out;
            }
            set
            {
                _out = value;
                OnPropertyChanged("DetailsViewData");
            }
        }

        public FileDetail(string raLable, double raValue, string intOutLabel, double intOutValue)
        {
            StartAddressLabel = raLable;
            StartAdress = raValue;
            LengthLabel = intOutLabel;
            Length = intOutValue;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string prop)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(prop));
        }

    }
}
