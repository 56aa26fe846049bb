using System.Windows;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.WhiteNoise.WhiteNoiseInternals
{
    /// <summary>
    /// This is the View Model for the widget, we follow MVVM for 
    /// proper seperation of concerns: View <--> ViewModel --> Model
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {

        // Private UI data backing fields
        private bool dyn_Enabled;


        // Real data backing fields as properties.
        // The View updates these to the ViewModel.

        public bool WhiteNoise_Enabled
        {
            // The on/off switch of the white noise source, shown in the view.
            get { return dyn_Enabled; }
            set
            {
                // An event is raised only on a real change, so setting the same state twice
                // notifies listeners only once.
                if (dyn_Enabled != value)
                {
                    dyn_Enabled = value;
                    _notifyPropertyChange("WhiteNoise_Enabled");
                }
            }
        }
        /// <summary>
        /// Event to notify UI of changes using reflection
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This method is used to raise notify property change event
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        public void _notifyPropertyChange(string propertyName)
        {
            // Nothing is raised until something subscribes, such as the view's bindings after
            // DataContext is set.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
