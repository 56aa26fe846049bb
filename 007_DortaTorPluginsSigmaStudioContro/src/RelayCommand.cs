/*
 * Adapts delegates to WPF's ICommand: Execute runs the required action, and CanExecute asks the
 * optional predicate, with no predicate meaning always enabled.
 */
using System;
using System.Windows.Input;

public sealed class RelayCommand : ICommand
{
	public RelayCommand(Action<object> execute) : this(execute, null)
	{
	}

	public RelayCommand(Action<object> execute, Predicate<object> canExecute)
	{
		if (execute == null)
		{
			throw new ArgumentNullException("execute");
		}
		this._execute = execute;
		this._canExecute = canExecute;
	}

	public bool CanExecute(object parameters)
	{
		return this._canExecute == null || this._canExecute(parameters);
	}

	/// <summary>
	/// Handlers join the static CommandManager.RequerySuggested event, so WPF's own re-query passes
	/// raise them.
	/// </summary>
	public event EventHandler CanExecuteChanged
	{
		add
		{
			CommandManager.RequerySuggested += value;
		}
		remove
		{
			CommandManager.RequerySuggested -= value;
		}
	}

	public void Execute(object parameters)
	{
		this._execute(parameters);
	}

	private readonly Action<object> _execute;

	private readonly Predicate<object> _canExecute;
}
