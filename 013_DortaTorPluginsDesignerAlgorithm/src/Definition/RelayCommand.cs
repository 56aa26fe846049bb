/*
 * Wraps two delegates as a WPF ICommand: Execute forwards to the action, and CanExecute forwards
 * to the optional predicate.
 */
using System;
using System.Windows.Input;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Definition
{
    public class RelayCommand : ICommand
    {
        #region Data Members
        private readonly Action<object> _execute;

        private readonly Func<object, bool> _canExecute;
        #endregion

        #region Events
        /// <summary>
        /// The command has no change event of its own. Subscribers are attached to
        /// CommandManager.RequerySuggested, so WPF's requery decides when CanExecute is checked
        /// again.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }
        #endregion

        #region Constructor
        public RelayCommand(Action<object> execute, Func<object, bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }
        #endregion

        #region Public Methods
        public bool CanExecute(object parameter)
        {
            // A missing predicate means the command can always execute.
            return _canExecute == null || _canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            // The action is invoked directly, so the one passed to the constructor must be
            // non-null.
            _execute(parameter);
        }
        #endregion
    }
}
