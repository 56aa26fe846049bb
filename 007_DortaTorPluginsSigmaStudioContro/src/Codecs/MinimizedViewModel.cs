/*
 * Holds a codec's platform name, I2C address text and an address-box enable flag for binding.
 * Setters raise PropertyChanged with the property's own name, so bound views refresh.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Codecs
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private string _platformName;

        public event PropertyChangedEventHandler PropertyChanged;

        private string _slaveAddress;

        public string I2CSlaveAddress
        {
            get { return _slaveAddress; }
            set
            {
                // Strings compare by value, so assigning an equal address raises no notification.
                if (value != _slaveAddress)
                {
                    _slaveAddress = value;
                    _notifyPropertyChange("I2CSlaveAddress");
                }
            }
        }

        private bool _addrboxEn;

        public bool AddrboxEn
        {
            get { return _addrboxEn; }
            // Unlike I2CSlaveAddress, this raises PropertyChanged on every assignment, even when
            // the value is unchanged.
            set { _addrboxEn = value;
                _notifyPropertyChange("AddrboxEn");
            }
        }


        public MinimizedViewModel()
        {
            // PlatformName starts non-null, while the address remains null until assigned.
            _platformName = "";

        }

        public string PlatformName
        {
            get { return _platformName; }
            set
            {
                _platformName = value;
                _notifyPropertyChange("PlatformName");
            }
        }

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
