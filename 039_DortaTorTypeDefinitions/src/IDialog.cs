namespace DortaTor.TypeDefinitions
{
    using System;

    /// <summary>
    /// Implementing behavior of IDialog must close then invoked.
    /// </summary>
    public interface IDialogRequestClose
    {
        /// <summary>
        /// Occurs when close requested
        /// </summary>
        event EventHandler<DortaTor.TypeDefinitions.Events.DialogCloseRequestedEventArgs> CloseRequested;
    }

    /// <summary>
    /// Implementing behaviors of IDialogService defines UiElement for interacting between application windows
    /// </summary>
    public interface IDialogService
    {
        /// <summary>
        /// Register the view in ui environment
        /// </summary>
        /// <typeparam name="TViewModel">interface type</typeparam>
        /// <typeparam name="TView">actual view type</typeparam>
        void Register<TViewModel, TView>()
            where TViewModel : IDialogRequestClose
            where TView : IDialog;

        /// <summary>
        /// Shows the specified view model dialog.
        /// </summary>
        /// <typeparam name="TViewModel">interface type</typeparam>
        /// <param name="viewModel">dom view model.</param>
        /// <returns>true or false, depending upon window behavior.</returns>
        bool? ShowDialog<TViewModel>(TViewModel viewModel)
            where TViewModel : IDialogRequestClose;

        /// <summary>
        /// Gets the dialog result.
        /// </summary>
        /// <value>
        /// The dialog result.
        /// </value>
        bool? DialogResult { get; }
    }

    /// <summary>
    /// Dialog engines what action to perform when application in need to invoke user interface.
    /// </summary>
    public interface IDialog
    {
        /// <summary>
        /// Gets or sets the context of dialog.
        /// </summary>
        object DataContext { get; set; }

        /// <summary>
        /// Gets or sets the result of user interaction with dialog.
        /// </summary>
        bool? DialogResult { get; set; }

        /// <summary>
        /// closes the currently visible dialog.
        /// </summary>
        void Close();

        /// <summary>
        /// Shows the ui dialog.
        /// </summary>
        bool? ShowDialog();
    }
}
