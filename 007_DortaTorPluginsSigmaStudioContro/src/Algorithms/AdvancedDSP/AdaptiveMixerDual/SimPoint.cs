/*
 * A two-dimensional point with settable X and Y coordinates that raises PropertyChanged with the
 * property's name on every assignment, including when the value is unchanged.
 */
using System.ComponentModel;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.AdaptiveMixerDual
{
    public class SimPoint: INotifyPropertyChanged
    {
        double _x;
        public double X { get => _x; 
                          set 
        { 
            _x = value;
            this.NotifyPropertyChange("X");
          } }
        double _y;
        public double Y {get => _y; 
                          set 
        { 
            _y = value;
            this.NotifyPropertyChange("Y");
          } }


        public SimPoint(double x, double y)
        {
            // These assignments go through the setters, but no handler can be attached during
            // construction, so no notification reaches anyone.
            this.X = x;
            this.Y = y;

        }



        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChange(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
        
    }

}
