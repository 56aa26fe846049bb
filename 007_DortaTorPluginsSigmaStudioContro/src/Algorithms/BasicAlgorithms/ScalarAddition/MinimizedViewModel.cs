using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ScalarAddition
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private double _scalar = 1;

        public double Scalar
        {
            get { return _scalar; }
            set
            {
                if (_scalar != value)
                {
                    _scalar = value;
                    // The change is raised under the host property name "Scalar_PropName", not
                    // "Scalar", which is the name ScalarAddition_UI matches and sends to the host.
                    _notifyPropertyChange("Scalar_PropName");
                }
            }
        }

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
