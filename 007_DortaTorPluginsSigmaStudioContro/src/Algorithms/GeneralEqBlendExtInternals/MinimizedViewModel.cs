/*
 * Holds a list of A/B model groups together with channel and stage counts, which both start at 1
 * and raise PropertyChanged only when they change. The collection is created once and has no
 * setter, so bindings always see the same instance while items are added or removed. It is
 * registered with a private lock so that WPF bindings can observe changes made on threads other
 * than the UI thread.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqBlendExtInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        readonly ObservableCollection<GeneralEqBlendExtControlModelGroup> controlModels;

        public ObservableCollection<GeneralEqBlendExtControlModelGroup> ControlModels
        {
            get
            {
                return controlModels;
            }
        }

        int num_channels;
        int num_stages;
        /// <summary>
        /// Lock object handed to WPF for the collection. Code that changes ControlModels off the UI
        /// thread is expected to hold this same lock, and because it is private only this class can
        /// take it.
        /// </summary>
        readonly object @object;

        public int NumChannels
        {
            set
            {
                if (num_channels != value)
                {
                    num_channels = value;
                    // The event name raised here matches the property name, so a binding to
                    // NumChannels is refreshed by this setter.
                    NotifyPropertyChange("NumChannels");
                }
            }

            get
            {
                return num_channels;
            }
        }

        public int NumStages
        {
            set
            {
                if (num_stages != value)
                {
                    num_stages = value;
                    NotifyPropertyChange("NumStages");
                }
            }

            get
            {
                return num_stages;
            }
        }

        public MinimizedViewModel()
        {
            num_channels = 1;
            num_stages = 1;
            @object = new object();

            controlModels = new ObservableCollection<GeneralEqBlendExtControlModelGroup>();
            // Registration happens inside the constructor, so the collection is registered before
            // any binding can reach it through ControlModels.
            BindingOperations.EnableCollectionSynchronization(ControlModels, @object);
        }

        private void NotifyPropertyChange(string property)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
    }

}
