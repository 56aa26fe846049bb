/*
 * Holds the ADC minimized view's channel names and the chosen channel, raising a change notice
 * through the base class only when the selection actually changes.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ADCInputInternals
{
    using System.Collections.ObjectModel;
    #region DLLIMPORT
    using System.Windows.Data;

    #endregion DLLIMPORT

    /// <summary>
    /// ADC Minimized View Model
    /// </summary>
    public sealed class MinimizedViewModel : BaseNotifyPropertyChanged
    {
        #region Private Fields

        private string selectedChannel;
        private readonly object lockObject;
        private readonly ObservableCollection<string> channels;

        #endregion Private Fields

        #region Public Constructors

        public MinimizedViewModel()
        {
            this.selectedChannel = string.Empty;
            this.lockObject = new object();
            this.channels = new ObservableCollection<string>();
            // Registers the collection with WPF so bindings can follow changes made from other
            // threads, provided those threads lock lockObject while editing Channels.
            BindingOperations.EnableCollectionSynchronization(this.Channels, this.lockObject);
        }

        #endregion Public Constructors

        #region Public Properties

        public ObservableCollection<string> Channels
        {
            get { return this.channels; }
        }

        public string SelectedChannel
        {
            get
            {
                return this.selectedChannel;
            }

            set
            {
                // Setting the same string again is ignored, so bindings receive no redundant
                // SelectedChannel notice; the initial selection is an empty string, not null.
                if (this.selectedChannel != value)
                {
                    this.selectedChannel = value;
                    this.NotifyPropertyChanged("SelectedChannel");
                }
            }
        }

        #endregion Public Properties
    }
}
