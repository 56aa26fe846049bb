/*
 * Holds a maximum delay and a delay percentage for a fractional delay view, and raises
 * PropertyChanged with the property's name whenever a setter receives a different value, so bound
 * views refresh.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.FractionalDelay
{
    using System.ComponentModel;

    public class MinimizedViewModel : INotifyPropertyChanged
    {

        private double maxDelay;
        private double delayPercentage;
        public event PropertyChangedEventHandler PropertyChanged;

        public double MaxDelay
        {
            get
            {
                return this.maxDelay;
            }
            set
            {
                // Assigning an equal value raises no event, which keeps two-way bindings from
                // re-notifying each other.
                if (this.maxDelay != value)
                {
                    this.maxDelay = value;
                    this._notifyPropertyChange("MaxDelay");
                }
            }
        }

        public double DelayPercentage
        {
            get
            {
                return this.delayPercentage;
            }
            set
            {
                if (this.delayPercentage != value)
                {
                    this.delayPercentage = value;
                    this._notifyPropertyChange("DelayPercentage");
                }
            }
        }

        public void _notifyPropertyChange(string propertyName)
        {
            // With no subscribers the call does nothing.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public MinimizedViewModel()
        {
            // Setting the fields directly gives both values a default of 1 without raising
            // PropertyChanged.
            this.maxDelay = 1;
            this.delayPercentage = 1;
        }
    }
}
