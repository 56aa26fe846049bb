namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.OutputInternals
{
    #region Using Directives

    using System.Collections.ObjectModel;
    using System.Windows.Controls;
    using System.Windows.Data;

    #endregion

    /// <summary>
    /// Minimized view model class.
    /// </summary>
    public sealed class MinimizedViewModel : BaseNotifyPropertyChanged
    {
        #region Private Fields

        /// <summary>
        /// Selected Channel.
        /// </summary>
        private string selChannel;

        /// <summary>
        /// Object of type object for _channelLocker.
        /// </summary>
        private readonly object _channelLocker;

        /// <summary>
        /// Observable collection channel.
        /// </summary>
        private readonly ObservableCollection<string> _channels;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="MinimizedViewModel"/> class.
        /// </summary>
        public MinimizedViewModel()
        {
            // The selection starts as an empty string rather than null, so the equality check in
            // SelectedChannel compares against a defined value.
            this.selChannel = string.Empty;
            this._channelLocker = new object();
            this._channels = new ObservableCollection<string>();
            // The list is registered with the lock so that Channels can be changed from a non-UI
            // thread while the ComboBox is bound to it. Other code that changes the list must take
            // the same lock.
            BindingOperations.EnableCollectionSynchronization(this.Channels, this._channelLocker);
        }

        /// <summary>
        /// Gets the channels.
        /// </summary>
        /// <value>The channels.</value>
        public ObservableCollection<string> Channels => this._channels;

        /// <summary>
        /// Gets or sets the selected channel.
        /// </summary>
        /// <value>The selected channel.</value>
        public string SelectedChannel
        {
            get => this.selChannel;
            set
            {
                // This check stops a repeated SelectedItem write from the ComboBox from raising a
                // change event again.
                if (this.selChannel != value)
                {
                    this.selChannel = value;
                    // The name must match the property exactly, because the binding in the XAML
                    // listens for this string.
                    this.NotifyPropertyChanged("SelectedChannel");
                }
            }
        }
    }

    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        /// <summary>
        /// Gets the view model.
        /// </summary>
        /// <value>The view model.</value>
        public MinimizedViewModel ViewModel { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Minimized"/> class.
        /// </summary>
        public Minimized()
        {
            this.InitializeComponent();

            // The view model is fixed for the life of the view, because the property has only a
            // getter.
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }
    }
}
