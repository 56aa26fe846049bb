/*
 * Holds the input minimized view's caption and its list of InputChannelModel entries, which
 * InputUI fills and updates. Bindings follow the list through ObservableCollection events;
 * PropertyChanged is raised only when a caller invokes _notifyPropertyChange.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.Input.InputInternals
{
    #region Directives

    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Windows.Data;

    #endregion Directives

    /// <summary>
    /// Input Minimized View Model
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Private Fields

        private readonly object lockObject;
        private ObservableCollection<InputChannelModel> channelModels;
        private string caption;

        #endregion Private Fields

        #region Public Constructors

        public MinimizedViewModel()
        {
            this.lockObject = new object();
            this.channelModels = new ObservableCollection<InputChannelModel>();
            // Lets WPF bindings follow changes made from other threads, provided those threads
            // lock lockObject while editing the collection.
            BindingOperations.EnableCollectionSynchronization(this.ChannelModels, this.lockObject);
        }

        #endregion Public Constructors

        #region Public Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion Public Events

        #region Public Properties

        public ObservableCollection<InputChannelModel> ChannelModels
        {
            get { return this.channelModels; }
            // Only the collection created in the constructor is registered for cross-thread
            // synchronization, and replacing it raises no notification.
            set { this.channelModels = value; }
        }

        public string Caption
        {
            get { return this.caption; }
            // The setter only stores the text; bindings see a new caption only after a separate
            // _notifyPropertyChange("Caption") call.
            set { this.caption = value; }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Raises PropertyChanged for any property name the caller passes, and does nothing when
        /// there are no subscribers.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion Public Methods
    }
}
