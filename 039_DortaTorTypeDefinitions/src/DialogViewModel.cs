namespace DortaTor.TypeDefinitions
{
    using DortaTor.TypeDefinitions.Events;
    using System;
    using System.Windows.Input;

    /// <summary>
    /// A viewmodel class for a yes/no dialog.
    /// </summary>
    public class DialogViewModel : IDialogRequestClose
    {
        #region Members
        /// <summary>
        /// Backing field for the lock-free add and remove accessors below.
        /// </summary>
        private EventHandler<DialogCloseRequestedEventArgs> closeRequested;
        private readonly string message;
        private readonly string title;
        private readonly ICommand yesCommand;
        private readonly ICommand noCommand;
        private readonly ICommand cancelCommand;
        #endregion Members

        #region Constructors
        /// <summary>
        /// Constructor for a dialog with Yes, No, Cancel, or all three.
        /// </summary>
        /// <param name="title">String of the title.</param>
        /// <param name="message">Text of the message</param>
        public DialogViewModel(string message, string title)
        {
            this.message = message;
            this.title = title;
            // Every command is built without a predicate, so all three buttons are always
            // executable.
            this.yesCommand = new ActionCommand(DoYes);
            this.noCommand = new ActionCommand(DoNo);
            this.cancelCommand = new ActionCommand(DoCancel);
        }
        #endregion Constructors

        #region Events
        /// <summary>
        /// The event that is fired when the user clicks on one of the buttons.
        /// </summary>
        public event EventHandler<DialogCloseRequestedEventArgs> CloseRequested
        {
            // Lock-free subscribe using the same CompareExchange retry loop as ActionCommand.
            add
            {
                EventHandler<DialogCloseRequestedEventArgs> original;
                EventHandler<DialogCloseRequestedEventArgs> comparisonState;
                do
                {
                    original = this.closeRequested;
                    comparisonState = original;
                    System.EventHandler<DialogCloseRequestedEventArgs> value2 = (System.EventHandler<DialogCloseRequestedEventArgs>)System.Delegate.Combine(comparisonState, value);
                    original = System.Threading.Interlocked.CompareExchange(ref this.closeRequested, value2, comparisonState);
                }
                while (original != comparisonState);
            }
            // Lock-free unsubscribe. DialogService removes its handler here from inside the event
            // itself.
            remove
            {
                EventHandler<DialogCloseRequestedEventArgs> original;
                EventHandler<DialogCloseRequestedEventArgs> comparisonState;
                do
                {
                    original = this.closeRequested;
                    comparisonState = original;
                    System.EventHandler<DialogCloseRequestedEventArgs> value2 = (System.EventHandler<DialogCloseRequestedEventArgs>)System.Delegate.Remove(comparisonState, value);
                    original = System.Threading.Interlocked.CompareExchange(ref this.closeRequested, value2, comparisonState);
                }
                while (original != comparisonState);
            }
        }
        #endregion Events

        #region Properties
        /// <summary>
        /// Read-only accessor.
        /// </summary>
        public string Message => this.message;

        /// <summary>
        /// Read-only accessor.
        /// </summary>
        public string Title => this.title;

        /// <summary>
        /// Like DelegateCommand or ActionCommand, these are commands defined in XAML and fired in the VM when clicked.
        /// </summary>
        public ICommand YesCommand => this.yesCommand;

        /// <summary>
        /// Like DelegateCommand or ActionCommand, these are commands defined in XAML and fired in the VM when clicked.
        /// </summary>
        public ICommand NoCommand => this.noCommand;

        /// <summary>
        /// Like DelegateCommand or ActionCommand, these are commands defined in XAML and fired in the VM when clicked.
        /// </summary>
        public ICommand CancelCommand => this.cancelCommand;
        #endregion Properties
        
        #region Private Methods
        /// <summary>
        /// Yes sends true. If nobody is subscribed, the click does nothing.
        /// </summary>
        private void DoYes(object p) => closeRequested?.Invoke(this, new DialogCloseRequestedEventArgs(true));
        /// <summary>
        /// No sends false.
        /// </summary>
        private void DoNo(object p) => closeRequested?.Invoke(this, new DialogCloseRequestedEventArgs(false));
        /// <summary>
        /// Cancel sends null, which DialogService treats as a close with no answer.
        /// </summary>
        private void DoCancel(object p) => closeRequested?.Invoke(this, new DialogCloseRequestedEventArgs(null));
        #endregion Private Methods
    }
}
