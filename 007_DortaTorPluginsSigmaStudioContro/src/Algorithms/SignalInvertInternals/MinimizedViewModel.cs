using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.SignalInvertInternals
{
    /// <summary>
    /// Holds only the on/off state of the invert block. A change is announced under the property name.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private bool _isInverted;
        public bool IsInverted
        {
            get => _isInverted;
            set
            {
                if (_isInverted != value)
                {
                    _isInverted = value;
                    CallPropertyChanged(nameof(IsInverted));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void CallPropertyChanged(string propName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propName));
        }
    }
}
