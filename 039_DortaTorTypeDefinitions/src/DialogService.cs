namespace DortaTor.TypeDefinitions
{
    using System;
    using System.Collections.Generic;
    using DortaTor.TypeDefinitions.Events;

    /// <summary>
    /// Service that shows dialogs for viewmodels.
    /// </summary>
    public class DialogService : IDialogService
    {
        #region Members
        /// <summary>
        /// Maps a viewmodel type to the dialog type that is created for it.
        /// </summary>
        private readonly IDictionary<Type, Type> mappings;
        /// <summary>
        /// Shared across calls, so it holds only the result of the latest close request.
        /// </summary>
        private bool? _result;
        #endregion Members

        #region Initialization
        /// <summary>
        /// Constructor
        /// </summary>
        public DialogService()
        {
            this.mappings = new Dictionary<Type, Type>();
        }
        #endregion Initialization

        #region Properties
        /// <summary>
        /// When using this DialogService, use this mapping to map viewmodels to windows that we should show.
        /// </summary>
        public IDictionary<Type, Type> Mappings => this.mappings;

        /// <summary>
        /// Most-recent dialog result.
        /// </summary>
        public bool? DialogResult => this._result;
        #endregion Properties

        #region Public Methods
        /// <summary>
        /// Call this at application start to create a mapping between a viewmodel & a window to show with that viewmodel.
        /// </summary>
        /// <typeparam name="TViewModel">The ViewModel.</typeparam>
        /// <typeparam name="TView">The View.</typeparam>
        public void Register<TViewModel, TView>() 
            where TViewModel : IDialogRequestClose
            where TView : IDialog
        {
            // Only one dialog type is allowed per viewmodel type; registering the same viewmodel
            // twice throws.
            if (this.Mappings.ContainsKey(typeof(TViewModel)))
            {
                throw new ArgumentException(string.Format("ViewModel of type '{0}' has already been registered for type '{1}'.", typeof(TViewModel), typeof(TView)));
            }
            this.Mappings.Add(typeof(TViewModel), typeof(TView));
        }
        
        /// <summary>
        /// Sole interface; call when a ViewModel needs to show a dialog. Returns True/False/Null (Null = no value, eg user closes window without clicking anything).
        /// </summary>
        /// <typeparam name="TViewModel">The ViewModel.</typeparam>
        /// <param name="viewModel">The ViewModel of the dialog to show</param>
        /// <returns>User selection.</returns>
        public bool? ShowDialog<TViewModel>(TViewModel viewModel) where TViewModel : IDialogRequestClose
        {
            // The lookup uses the compile-time TViewModel, not viewModel.GetType(). An
            // unregistered type throws KeyNotFoundException.
            var type = this.Mappings[typeof(TViewModel)];
            // The dialog type needs a public parameterless constructor, and a new dialog is
            // created on every call.
            var dialog = (IDialog)Activator.CreateInstance(type);
            void OnCloseRequested(object sender, DialogCloseRequestedEventArgs e)
            {
                // The handler unsubscribes itself, so a reused viewmodel does not pile up handlers
                // from earlier dialogs.
                viewModel.CloseRequested -= OnCloseRequested;
                dialog.DialogResult = e.DialogResult;
                this._result = e.DialogResult;
                // Only a null result, as from Cancel, calls Close explicitly here.
                if (!e.DialogResult.HasValue)
                {
                    dialog.Close();
                }
            }
            // The handler is attached before the dialog is shown, so a button click while it is
            // open is always seen.
            viewModel.CloseRequested += OnCloseRequested;
            dialog.DataContext = viewModel;
            return dialog.ShowDialog();
        }
        #endregion Public Methods
    }
}
