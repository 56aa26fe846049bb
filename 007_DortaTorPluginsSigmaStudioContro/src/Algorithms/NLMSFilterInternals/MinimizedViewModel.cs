/*
 * Holds a tap count and an alpha value for data binding, starting at 256 and 0.1. Both setters
 * store the value and raise PropertyChanged only when the new value differs from the stored one.
 * An unchanged assignment therefore stays silent.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.NLMSFilterInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private int numFilTaps;
        private double alpha;
        #region Public Fields

        public MinimizedViewModel()
        {
           
            // The defaults are written to the fields directly, so construction raises no
            // notification.
            numFilTaps = 256;
            alpha = 0.1;

        }

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public int NumFilTaps
        {
            get
            {
                return numFilTaps;
            }
            set
            {
                if (value != numFilTaps)
                {
                    numFilTaps = value;
                    _notifyPropertyChange(FormsHelper.ObjectUtility.GetPropertyName(() => this.NumFilTaps));
                }

            }
        }

        public double Alpha
        {
            get
            {
                return alpha;
            }
            set
            {
                // Exact double comparison: setting 0.1 again is silent, but assigning NaN always
                // notifies, because NaN never equals itself.
                if (value != alpha)
                {
                    alpha = value;
                    _notifyPropertyChange(FormsHelper.ObjectUtility.GetPropertyName(() => this.Alpha));
                }
            }
        }
    }
}
