/*
 * A chart point whose X and Y each raise PropertyChanged, so a bound chart can follow a point that
 * moves in place without replacing the point.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.RMS4BandCompressorInternals
{
    public class RMS4Point : INotifyPropertyChanged
    {
        private double x;
        public double X
        {
            get { return x; }
            set
            {
                // Unlike the setters in the other classes, this one does not check for an
                // unchanged value, so assigning the same X still raises the event.
                x = value;
                NotifyPropertyChange(nameof(X));
            }
        }

        private double y;
        public double Y
        {
            get { return y; }
            set
            {
                y = value;
                NotifyPropertyChange(nameof(Y));
            }
        }

        public RMS4Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
