/*
 * Collects messages from the SDK facade and from ViewModelHelper into a bindable list of
 * OutputViewEntry objects, and empties that list when the facade reports a project change. Every
 * add or clear on the list takes outputMessageListLock, the same lock handed to WPF for collection
 * synchronization, so the handlers may run off the UI thread. Selecting an entry that has a UID
 * raises VMEvent so another view model can activate that source.
 */
namespace DortaTor.SigmaStudio.ViewModel.Output
{
    using DortaTor.Components.Sdk;
    using DortaTor.TypeDefinitions.Events;
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Data;
    using System.Windows.Input;

    public class OutputViewModel : ViewModelBase, IViewModel
    {
        #region MEMBER VARIABLES

        /// <summary>
        /// Source of the project-changed and output-message events subscribed in RegisterForEvents;
        /// set once by either constructor.
        /// </summary>
        private ISdkFacade sdkFacade;
        private ICommand clearEntriesCmd;
        /// <summary>
        /// Backs OutputContentsVisibility: false after a clear, true once any message arrives.
        /// </summary>
        private bool outputContentsVisibility = false;
        /// <summary>
        /// Guards every Add and Clear on outputMessageEntries, and is the lock WPF takes when it
        /// reads the collection for binding.
        /// </summary>
        private readonly object outputMessageListLock;
        private ObservableCollection<OutputViewEntry> outputMessageEntries;
        #endregion

        #region INTERFACE EVENTS        
        public event EventHandler<ViewModelEventArgs> VMEvent;

        /// <summary>
        /// Raised once per added message, after the entry is already in the list, with empty
        /// EventArgs.
        /// </summary>
        public event EventHandler NewMessage;        
        #endregion

        /// <summary>
        /// Resolves the facade through ViewModelGlobals.Manager, subscribes to its events, then
        /// registers the collection with WPF under the list lock so bindings can see changes made
        /// on worker threads.
        /// </summary>
        public OutputViewModel() : base()
        {
            // Create synchronization object.
            this.outputMessageListLock = new object();

            // Create collections.
            this.outputMessageEntries = new ObservableCollection<OutputViewEntry>();

            // Cache the sdk factory.
            this.sdkFacade = ViewModelGlobals.Manager.Create<ISdkFacade>();

            // Register for events.
            this.RegisterForEvents();

            // Enable data binding for collection.
            BindingOperations.EnableCollectionSynchronization(this.OutputMessageEntries, this.outputMessageListLock);
        }

        /// <summary>
        /// Takes the facade from the caller instead of ViewModelGlobals; unlike the parameterless
        /// constructor it does not call EnableCollectionSynchronization.
        /// </summary>
        public OutputViewModel(ISdkFacade sdkFacade) : base()
        {
            // Create synchronization object.
            this.outputMessageListLock = new object();

            // Create collections.
            this.outputMessageEntries = new ObservableCollection<OutputViewEntry>();

            // Cache the sdk factory.
            this.sdkFacade = sdkFacade;

            // Register for events.
            this.RegisterForEvents();
        }

        #region PROPERTIES

        public bool OutputContentsVisibility { get { return this.outputContentsVisibility; } set { this.outputContentsVisibility = value; this.NotifyPropertyChanged("OutputContentsVisibility"); } }

        public ObservableCollection<OutputViewEntry> OutputMessageEntries { get { return this.outputMessageEntries; } private set { this.outputMessageEntries = value; } }

        public ICommand ClearEntries
        {
            get
            {
                // Built on first read and reused; the can-execute check disables the command while
                // the list is empty.
                if (this.clearEntriesCmd == null)
                {
                    this.clearEntriesCmd = new RelayCommand((c) => ClearOutputView(), (c) => CanClearOutputView());
                }

                return this.clearEntriesCmd;
            }
        }
        #endregion

        #region COMMAND FUNCTIONS

        private bool CanClearOutputView()
        {
            return this.outputMessageEntries.Any();
        }
        #endregion

        #region HELPER FUNCTIONS

        /// <summary>
        /// Empties the list under the lock, then hides the contents; the visibility setter raises
        /// its notification after the lock is released.
        /// </summary>
        private void ClearOutputView()
        {
            lock (this.outputMessageListLock)
            {
                this.outputMessageEntries.Clear();
            }
            this.OutputContentsVisibility = false;
        }

        /// <summary>
        /// Called by the view with the selected row; null rows and rows without a UID are ignored.
        /// The entry itself is the sender, and ActionType is Error for error rows and Information
        /// for every other row, so a warning row is reported as Information.
        /// </summary>
        public void OutputViewSelectionChanged(OutputViewEntry selectedEntry)
        {
            if (selectedEntry != null && !string.IsNullOrEmpty(selectedEntry.Uid))
            {
                this.VMEvent?.Invoke(selectedEntry,
                    new ViewModelEventArgs() { VMEventType = EViewModelEventType.ActivateSelection, Uid = selectedEntry.Uid, ActionType = selectedEntry.IsError ? TypeDefinitions.EMessageType.Error : TypeDefinitions.EMessageType.Information });
            }
        }
        #endregion

        #region EVENT HANDLERS

        /// <summary>
        /// Same effect as ClearOutputView: any project change empties the list and hides the
        /// contents.
        /// </summary>
        private void OutputViewModel_NewProjectCreated(object sender, EventArgs args)
        {
            lock (this.outputMessageListLock)
            {
                this.outputMessageEntries.Clear();
            }
            this.OutputContentsVisibility = false;
        }

        /// <summary>
        /// Adds one entry per message, each tagged with the event's SourceUid. The text is an
        /// opening bracket, an optional "uid: " prefix, then the message text: SourceUid Gain1 with
        /// text ok gives "[Gain1: ok", an empty SourceUid with text ok gives "[ok", and an empty
        /// UID with empty text gives an empty string.
        /// </summary>
        private void OutputViewModel_OutputMessagesEvent(object sender, MessageEventArgs e)
        {
            foreach (var message in e.Messages)
            {
                // Inplace if/else used here because of formatting.
                string sourceUid = string.IsNullOrEmpty(e.SourceUid) ? string.Empty : e.SourceUid + ": ";

                // One flag is true for Error, Warning or Information; a type outside these three
                // leaves all three flags false.
                OutputViewEntry entry = new OutputViewEntry
                {
                    Uid = e.SourceUid,
                    Message = string.IsNullOrEmpty(sourceUid + message.Text) ? string.Empty : "[" + sourceUid + message.Text,
                    IsError = (message.Type == TypeDefinitions.EMessageType.Error),
                    IsWarning = (message.Type == TypeDefinitions.EMessageType.Warning),
                    IsInformation = (message.Type == TypeDefinitions.EMessageType.Information)
                };

                // Only the Add is locked; NewMessage and the visibility change run after the lock
                // is released.
                lock (this.outputMessageListLock)
                {
                    this.OutputMessageEntries.Add(entry);
                }
                this.NewMessage?.Invoke(this, new EventArgs());
                // Set for every message, so its notification fires each time even when the
                // contents are already visible.
                this.OutputContentsVisibility = true;
            }
        }
        #endregion

        /// <summary>
        /// Required by IViewModel; this view model reacts to no view-model events.
        /// </summary>
        public void HandleEvent(object sender, ViewModelEventArgs args)
        {
            //Intentionally blank.
        }

        #region INITIALIZATION
        /// <summary>
        /// The facade's event and ViewModelHelper's static event feed the same handler, so messages
        /// from either source land in one list; nothing in this class unsubscribes.
        /// </summary>
        private void RegisterForEvents()
        {
            // Register for necessary events to clear the message window.
            this.sdkFacade.ProjectChangedEvent += this.OutputViewModel_NewProjectCreated;
            this.sdkFacade.OutputMessagesEvent += this.OutputViewModel_OutputMessagesEvent;
            ViewModelHelper.OutputMessagesEvent += this.OutputViewModel_OutputMessagesEvent;
        }
        #endregion
    }
}
