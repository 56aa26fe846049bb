/*
 * Holds one entry of a flash-programming file list (its path, its start address and whether that
 * address is shown), and each setter raises PropertyChanged only when it receives a different
 * value.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.FlashMemory
{
    public class FileDetail : INotifyPropertyChanged
    {
        private string _filePath;
        private double _startAddress;
        private bool _startAddressVisible;

        public string FilePath
        {
            get => _filePath;
            set
            {
                // Strings are compared by value, so assigning the same path again raises nothing.
                if (_filePath != value)
                {
                    _filePath = value;
                    OnPropertyChanged("FilePath");
                }
            }
        }
        public double StartAddress
        {
            get => _startAddress;
            set
            {
                // Exact double equality decides whether to notify; for example, setting 1 and then
                // 1.0 raises no second event.
                if (_startAddress != value)
                {
                    _startAddress = value;
                    OnPropertyChanged("StartAddress");
                }
            }
        }
        public bool StartAddressVisible
        {
            get => _startAddressVisible;
            set
            {
                if (_startAddressVisible != value)
                {
                    _startAddressVisible = value;
                    OnPropertyChanged("StartAddressVisible");
                }
            }
        }

        /// <summary>
        /// The constructor goes through the setters, but no handler can be attached yet, so these
        /// assignments notify no one; callers subscribe afterwards.
        /// </summary>
        public FileDetail(string path, double address, bool visible)
        {
            FilePath = path;
            StartAddress = address;
            StartAddressVisible = visible;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
