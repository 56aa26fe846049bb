/*
 * Holds one gain value and raises PropertyChanged named "Gain" only when a set actually changes
 * it, so bound views refresh on real changes.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.MultipleControlLinearGain
{
    public class GainClass : INotifyPropertyChanged
    {
        double _gain;
        public double Gain {
            get { return _gain; }
            set { if (_gain != value) { _gain = value; _notifyPropertyChange("Gain"); } } }

        public GainClass(double gain)
        {
            // Because the field starts at 1, constructing with a gain of 1 raises no notification.
            _gain = 1;
            Gain = gain;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
