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
                    // The change is raised under the name "gau", not "Scalar", so listeners must
                    // match on that name.
                    _notifyPropertyChange("gau");
                }
            }
        }

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
