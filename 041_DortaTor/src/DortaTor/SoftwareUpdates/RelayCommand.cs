namespace DortaTor.SoftwareUpdates
{
    using System;
    using System.Windows.Input;

    /// <summary>
    /// A command whose sole purpose is to
    /// relay its functionality to other
    /// objects by invoking delegates. The
    /// default return value for the CanExecute
    /// method is 'true'.
    /// </summary>
    public sealed class RelayCommand : ICommand
    {
        /// <summary>
        /// The execute
        /// </summary>
        private readonly Action<object> execute;

        /// <summary>
        /// The can execute
        /// </summary>
        private readonly Predicate<object> canExecute;

        /// <summary>
        /// Initializes a new instance of the <see cref="RelayCommand" /> class.
        /// Create RelayCommand
        /// </summary>
        /// <param name="execute">Excute Action</param>
        public RelayCommand(Action<object> execute)
            : this(execute, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RelayCommand" /> class.
        /// Create RelayCommand
        /// </summary>
        /// <param name="execute">Excute Action</param>
        /// <param name="canExecute">Can Excute Action</param>
        public RelayCommand(Action<object> execute, Predicate<object> canExecute)
        {
            // A null execute delegate is rejected when the command is built, so Execute never has
            // to check for it.
            this.execute = execute ?? throw new ArgumentNullException("execute");
            // canExecute may be null, and CanExecute then always returns true.
            this.canExecute = canExecute;
        }

        /// <summary>
        /// Defines the method that determines whether the command
        /// can execute in its current state.
        /// </summary>
        /// <param name="parameters">Data used by the command.</param>
        /// <returns>True-Excecute.False-Not Execute.</returns>
        public bool CanExecute(object parameters)
        {
            return this.canExecute == null || this.canExecute(parameters);
        }

        /// <summary>
        /// Occurs when changes occur that affect whether
        /// or not the command should execute.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            // Handlers go straight to CommandManager.RequerySuggested, so WPF re-queries
            // CanExecute on its own input and focus changes. This class never raises the event
            // itself.
            add
            {
                CommandManager.RequerySuggested += value;
            }
            remove
            {
                CommandManager.RequerySuggested -= value;
            }
        }

        /// <summary>
        /// Defines the method to be called when the command is invoked.
        /// </summary>
        /// <param name="parameters">Data used by the command.</param>
        public void Execute(object parameters)
        {
            this.execute(parameters);
        }
    }
}
