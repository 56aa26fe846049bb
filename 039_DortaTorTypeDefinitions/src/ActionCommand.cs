namespace DortaTor.TypeDefinitions
{
    using System;
    using System.Windows.Input;

    /// <summary>
    /// This is a command whose sole purpose is to relay its functionality to other
    /// objects by invoking delegates.The default return value for the CanExecute
    /// method is 'true'.
    /// </summary>
    public class ActionCommand : ICommand
    {
        #region Members
        /// <summary>
        /// Execution logic; the constructor guarantees it is never null.
        /// </summary>
        private readonly Action<object> action;
        /// <summary>
        /// Optional; when null, CanExecute always returns true.
        /// </summary>
        private readonly Predicate<object> predicate;
        #endregion Members

        #region Constructors
        public ActionCommand(Action<object> action) : this(action, null) { }
        /// <summary>
        /// Creates a new command.
        /// </summary>
        /// <param name="action">The execution logic.</param>
        /// <param name="predicate">The execution status logic.</param>
        public ActionCommand(Action<object> action, Predicate<object> predicate)
        {
            // Rejecting a null action here means Execute never has to check for one.
            if (action == null)
                throw new ArgumentNullException("execute", "Action can not be null");

            this.action = action;
            this.predicate = predicate;
        }
        #endregion Constructor

        #region ICommand Members
        private EventHandler canExecuteChanged;
        public event EventHandler CanExecuteChanged
        {
            // Lock-free subscribe. Delegate.Combine builds a new delegate and leaves the stored
            // one untouched. CompareExchange writes the result only if the field still holds the
            // delegate that was read. If another thread changed the field in between, the loop
            // retries, so no subscription is lost.
            add
            {
                EventHandler original;
                EventHandler comparisonState;
                do
                {
                    original = this.canExecuteChanged;
                    comparisonState = original;
                    System.EventHandler value2 = (System.EventHandler)System.Delegate.Combine(comparisonState, value);
                    original = System.Threading.Interlocked.CompareExchange(ref this.canExecuteChanged, value2, comparisonState);
                }
                while (original != comparisonState);
            }
            // Lock-free unsubscribe with the same retry loop as add, so a concurrent add or remove
            // is never overwritten.
            remove
            {
                EventHandler original;
                EventHandler comparisonState;
                do
                {
                    original = this.canExecuteChanged;
                    comparisonState = original;
                    System.EventHandler value2 = (System.EventHandler)System.Delegate.Remove(comparisonState, value);
                    original = System.Threading.Interlocked.CompareExchange(ref this.canExecuteChanged, value2, comparisonState);
                }
                while (original != comparisonState);
            }
        }
        /// <summary>
        /// Defines the method that determines whether the command can execute in its current state.
        /// </summary>
        /// <param name="parameter">Data used by the command. If the command does not require data to be passed, this object can be set to null.</param>
        /// <returns>
        /// true if this command can be executed; otherwise, false.
        /// </returns>
        public bool CanExecute(object parameter)
        {
            // No predicate means the command is always executable.
            if (this.predicate == null)
            {
                return true;
            }
            return this.predicate(parameter);
        }
        /// <summary>
        /// Executes method without paramater.
        /// </summary>
        public void Execute()
        {
            // Convenience overload for callers with no parameter; the action receives null.
            this.Execute(null);
        }
        /// <summary>
        /// Defines the method to be called when the command is invoked.
        /// </summary>
        /// <param name="parameter">Data used by the command. If the command does not require data to be passed, this object can be set to null.</param>
        public void Execute(object parameter)
        {
            // The parameter goes to the action unchanged, and CanExecute is not checked first.
            action(parameter);
        }
        #endregion ICommand Members
        #region Private Methods

        private void _handleCanExecuteChanged(EventArgs e)
        {
            // The null-conditional invoke makes raising the event a no-op when nobody has
            // subscribed.
            canExecuteChanged?.Invoke(this, e);
        }

        #endregion Private Methods
    }
}
