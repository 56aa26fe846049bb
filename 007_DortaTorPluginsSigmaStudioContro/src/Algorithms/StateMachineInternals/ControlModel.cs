/*
 * Holds an index fixed at construction and two integer control values, high and low, and raises
 * PropertyChanged only when either value actually changes.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.StateMachineInternals
{
    public class ControlModel : INotifyPropertyChanged
    {
        public ControlModel(int highControl, int index, int lowControl)
        {
            // The setters run here. Both fields start at 1, so passing 1 leaves that field
            // unchanged and raises nothing.
            HighControl = highControl;
            LowControl = lowControl;
            this.index = index;
        }

        private int highControl = 1;
        public int HighControl
        {
            get
            {
                return highControl;
            }
            set
            {
                if (highControl != value)
                {
                    highControl = value;
                    _notifyPropertyChange("HighControl");
                }
            }
        }

        private int lowControl = 1;
        public int LowControl
        {
            get
            {
                return lowControl;
            }
            set
            {
                if (lowControl != value)
                {
                    lowControl = value;
                    _notifyPropertyChange("LowControl");
                }
            }
        }

        private readonly int index;
        public int Index
        {
            get
            {
                return index;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Public, so other code can raise a notification for any property name on this model.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
