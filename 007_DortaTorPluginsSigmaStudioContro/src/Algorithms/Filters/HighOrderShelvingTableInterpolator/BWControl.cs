/*
 * Holds the first and last frequency of a span, 30 and 1200 by default, and raises a change event
 * naming the property on every set, even when the value is unchanged.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.HighOrderShelvingTableInterpolator
{
    public class BWControl : INotifyPropertyChanged
    {
        private double bwfirstfreq;
        private double bwlastfreq;

        public event PropertyChangedEventHandler PropertyChanged;

        public double BWFirstFreq { get { return bwfirstfreq; } set { bwfirstfreq = value; NotifyPropertyChanged("BWFirstFreq"); } }
        public double BWLastFreq { get { return bwlastfreq; } set { bwlastfreq = value; NotifyPropertyChanged("BWLastFreq"); } }

        private void NotifyPropertyChanged(string info)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }

        /// <summary>
        /// The default span covers log2(1200 / 30) = log2(40) ≈ 5.32 octaves, which Calculate
        /// divides among the stages.
        /// </summary>
        public BWControl()
        {
            bwfirstfreq = 30;
            bwlastfreq = 1200;
        }
    }
}
