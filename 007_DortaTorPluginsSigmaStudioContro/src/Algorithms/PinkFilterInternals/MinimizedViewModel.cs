/*
 * Holds an input gain and an output gain for data binding. InGain starts at -10 and OutGain at the
 * double default of 0. Each setter stores the value and raises PropertyChanged only when the value
 * actually differs, so rebinding the same number produces no event.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.PinkFilterInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The constructor for the class.
        /// </summary>
        public MinimizedViewModel()
        {
            // Written to the field rather than the property, so no change event fires during
            // construction; OutGain is not set and stays 0.
            inGain = -10;   
        }

        private double inGain;
        public double InGain
        {
            get
            {
                return inGain;
            }
            set
            {
                // Assigning -10 to a fresh instance is a no-op, because it matches the
                // constructor's value.
                if(value != inGain)
                {
                    inGain = value;
                    _notifyPropertyChange(FormsHelper.ObjectUtility.GetPropertyName(() => this.InGain));
                }
                    
            }
        }

        private double outGain;
        public double OutGain
        {
            get
            {
                return outGain;
            }
            set
            {
                if(value != outGain)
                {
                    outGain = value;
                    _notifyPropertyChange(FormsHelper.ObjectUtility.GetPropertyName(() => this.OutGain));
                }
            }
        }

        #region Property changed events
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Public, so outside code can also raise PropertyChanged for any name without changing a
        /// value.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
