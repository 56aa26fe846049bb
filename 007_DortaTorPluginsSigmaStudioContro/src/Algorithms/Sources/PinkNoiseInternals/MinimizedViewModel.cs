/*
 * Holds one Gain value for data binding and raises PropertyChanged only when an assignment changes
 * it.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.PinkNoiseInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private double _gain;     
        public double Gain
        {
            get { return _gain; }
            set
            {
                if (_gain != value)
                {
                    _gain = value;
                    _notifyPropertyChange(nameof(Gain));
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Public, so other code can raise the event for any property name; with no subscribers the
        /// null-conditional call does nothing.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
