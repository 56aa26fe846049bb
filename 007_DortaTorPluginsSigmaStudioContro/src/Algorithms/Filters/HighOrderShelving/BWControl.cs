/*
 * Holds the first and last frequency of a band, starting at 30 and 1200, and raises
 * PropertyChanged on each assignment so a bound view follows every change. The view model reads
 * both values when it spreads shelving stages across the band.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.HighOrderShelving
{
    public class BWControl : INotifyPropertyChanged
    {
        private double bwFirstFreq;
        private double bwLastFreq;

        public BWControl()
        {
            bwFirstFreq = 30.0;
            bwLastFreq = 1200.0;
        }


        #region PROPERTYCHANGED_NOTIFY

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region ControlProperties
        public double BWFirstFreq
        {
            get => bwFirstFreq;
            set
            {
                // There is no equality check, so assigning the same value still notifies; the same
                // holds for BWLastFreq.
                bwFirstFreq = value;
                OnNotifyPropertyChanged(nameof(BWControl.BWFirstFreq));
            }
        }

        public double BWLastFreq
        {
            get => bwLastFreq;
            set
            {
                bwLastFreq = value;
                OnNotifyPropertyChanged(nameof(BWControl.BWLastFreq));
            }
        }
        #endregion

        #region PrivateMethods

        /// <summary>
        /// PropertyChange Notification
        /// </summary>
        /// <param name="sNotifyProperty"></param>
        private void OnNotifyPropertyChanged(string sNotifyProperty)
        {
            // Nothing is raised while no handler is attached.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(sNotifyProperty));
            }
        }

        #endregion
    }
}
