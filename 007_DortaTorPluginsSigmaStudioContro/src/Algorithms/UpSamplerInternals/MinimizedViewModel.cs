/*
 * Holds the bindable state of an up-sampler block view: a factor, a flag and a list of factor
 * choices. The constructor fills the list with powers of two. The DisableFilter and Factor setters
 * raise PropertyChanged only when the value actually changes.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.UpSamplerInternals
{
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Windows.Data;
    using System;

    public class MinimizedViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Lock object passed to WPF collection synchronization; code that touches Factor_List off
        /// the UI thread should lock on it.
        /// </summary>
        private object _lock;
        private bool _disableFilter;
        private int _factor;
        private ObservableCollection<int> _factorlist;

        public ObservableCollection<int> Factor_List { get => _factorlist;
            set => _factorlist = value; }

        public MinimizedViewModel()
        {
            _lock = new object();
            _factor = 2;
            _factorlist = new ObservableCollection<int>();
            // Registered before the list is filled, so WPF bindings can read the collection from
            // other threads.
            BindingOperations.EnableCollectionSynchronization(Factor_List, _lock);
            // For i = 1..5 this adds 2, 4, 8, 16 and 32, and leaves Factor at 32, the last value
            // set.
            for (int i=1; i <= 5; i++)
            {
                // Math.Pow returns a double, so Convert.ToInt32 turns it back into an int. The
                // first pass sets 2, equal to the starting value, so no event is raised.
                Factor= Convert.ToInt32(Math.Pow(2,i));
                Factor_List.Add(Factor);
            }
        }
        /// <summary>
        /// inc/scic
        /// </summary>
        public bool DisableFilter
        {
            get => _disableFilter;
            set
            {
                if (_disableFilter != value)
                {
                    _disableFilter = value;
                    _notifyPropertyChange("DisableFilter");
                }
            }
        }

        public int Factor
        {
            get => _factor;
            set
            {
                if (_factor != value)
                {
                    _factor = value;
                    _notifyPropertyChange("Factor");
                }
            }
        }

        /// <summary>
        /// the event the fires when a value has been changed for any reason.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This method fires the property changed event.
        /// </summary>
        /// <param name="propertyName">the name of the property that changed.</param>
        public void _notifyPropertyChange(string propertyName)
        {
            // fire the event;
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
