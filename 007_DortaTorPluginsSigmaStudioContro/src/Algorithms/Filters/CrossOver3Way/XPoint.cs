/*
 * A chart point whose X and Y setters raise a change event on every assignment, even of the same
 * value, so a bound chart can redraw when the crossover view model moves it.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.CrossOver3Way
{
    public class XPoint : INotifyPropertyChanged
    {
        private double _x;
        public double X
        {
            get { return _x; }
            set { _x = value; NotifyPropertyChange(nameof(X)); }
        }

        private double _y;
        public double Y
        {
            get { return _y; }
            set { _y = value; NotifyPropertyChange(nameof(Y)); }
        }

        public XPoint(double x, double y)
        {
            // This goes through the setters, but no handler can be attached yet, so construction
            // raises nothing.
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
