/*
 * Serves as the block's compact view: it creates the ParamUpdateVM, binds itself to it, and owns
 * the pop-up window in which parameters are chosen. ParamWindowPopUp opens that window only when
 * the view model holds a non-empty parameter list. Otherwise it resets ChooseWriteParameters and
 * reports an error through OutputMessagesEvent. ParamWindowClose and CloseAllActivePopups close an
 * open window, and the pop-up shares this view's model.
 */
using System;
using System.Windows.Controls;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.DCInputNoMips
{
    /// <summary>
    /// Minimized.xaml DCInput block Template.
    /// </summary>
    public partial class Minimized : UserControl, IOutputMessageEventSource, IMinimizedViewActions
    {
        private ParamUpdatePopUpWnd _paramPopUpWindow;
        private ParamUpdateVM _viewModel;

        public ParamUpdateVM ViewModel { get => _viewModel; set => _viewModel = value; }

        public event EventHandler<MessageEventArgs> OutputMessagesEvent;

        /// <summary>
        /// Minimize template xaml contructor
        /// </summary>
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new ParamUpdateVM();
            DataContext = ViewModel;
            // This window is built but never shown; since it is not loaded, ParamWindowPopUp
            // replaces it with a new one.
            _paramPopUpWindow = new ParamUpdatePopUpWnd(this.ViewModel);
        }
        public void ParamWindowPopUp()
        {
            // Raises a change for UpdatedParametersList before checking it; in DCInputNoMipsUI
            // that change, while subscribed, sends an "OnSchematicSerialized" request.
            ViewModel._notifyPropertyChange("UpdatedParametersList");
            if (ViewModel.UpdatedParametersList is null || ViewModel.UpdatedParametersList.Count == 0)
            {
                ViewModel.ChooseWriteParameters = false;
                MessageEventArgs eventArgs = new MessageEventArgs(string.Empty);
                eventArgs.Messages.Add(new Message("UpdatedParameterNotRefreshed", EMessageType.Error));
                // The event is raised with a null sender.
                OutputMessagesEvent?.Invoke(null, eventArgs);
            }
            else
            {
                bool isLoaded = false;
                if (_paramPopUpWindow != null)
                {
                    isLoaded = _paramPopUpWindow.IsLoaded;
                }
                // A window that is already loaded is left as it is, so repeated requests do not
                // open a second one.
                if (!isLoaded)
                {
                    _paramPopUpWindow = new ParamUpdatePopUpWnd(ViewModel);
                    _paramPopUpWindow.Show();
                    _paramPopUpWindow.Topmost = true;
                }
            }

        }

        public void ParamWindowClose()
        {
            bool isLoaded = false;
            if (_paramPopUpWindow != null)
            {
                isLoaded = _paramPopUpWindow.IsLoaded;
            }
            if (isLoaded)
            {
                _paramPopUpWindow.CloseWindow();
                // Dropping the reference makes the next ParamWindowPopUp create a fresh window.
                _paramPopUpWindow = null;
            }
        }

        /// <summary>
        /// Resets the choice flag first, then closes any open window.
        /// </summary>
        public void CloseAllActivePopups()
        {
            ViewModel.ChooseWriteParameters = false;
            ParamWindowClose();
        }
    }
}
