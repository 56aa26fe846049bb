/*
 * Hosts a button that asks the shared ParamUpdateVM to refresh its control data, then either opens
 * a topmost pop-up over that same view model or, when the view model holds no updated parameters,
 * reports a warning through OutputMessagesEvent. The control and each pop-up it creates share one
 * ParamUpdateVM, which is also the control's DataContext, so edits in either view reach the same
 * data.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ParamUpdateInternal
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;

    public partial class ParamUpdateContentBox : UserControl, IMinimizedViewActions, IOutputMessageEventSource
    {
        private ParamUpdatePopUpWnd paramPopUpWindow;
        public event EventHandler<MessageEventArgs> OutputMessagesEvent;

        private ParamUpdateVM viewModel;

        public ParamUpdateVM ViewModel { get => viewModel; set => viewModel = value; }

        public ParamUpdateContentBox()
        {
            this.InitializeComponent();
            this.ViewModel = new ParamUpdateVM();
            this.DataContext = this.ViewModel;
            // This window is never shown and its IsLoaded stays false, so the first click with
            // parameters replaces it with a new one.
            this.paramPopUpWindow = new ParamUpdatePopUpWnd(this.ViewModel);
        }

        private void ParamUpdate_button_Click(object sender, RoutedEventArgs e)
        {
            this.ViewModel._notifyPropertyChange(Properties.Resources.PropNameGetControlsData);
            if (this.ViewModel.UpdatedParametersList != null && this.ViewModel.UpdatedParametersList.Count != 0)
            {
                bool IsWindowActive = false;
                if (this.paramPopUpWindow != null)
                {
                    IsWindowActive = this.paramPopUpWindow.IsLoaded;
                }

                // A closed window reports IsLoaded false and WPF cannot show a closed window
                // again, so a fresh one is built; while one is open, further clicks do nothing.
                if (!IsWindowActive)
                {
                    this.paramPopUpWindow = new ParamUpdatePopUpWnd(this.ViewModel);

                    this.paramPopUpWindow.Show();
                    this.paramPopUpWindow.Topmost = true;
                }
            }
            else
            {
                MessageEventArgs msgs = new MessageEventArgs(string.Empty);
                msgs.Messages.Add(new Message(Properties.Resources.MESSAGE2_NoRW, EMessageType.Warning));
                // Raised with a null sender; nothing happens when no handler is attached.
                this.OutputMessagesEvent?.Invoke(null, msgs);
            }
        }

        public void CloseAllActivePopups()
        {
            if (this.paramPopUpWindow != null)
            {
                this.paramPopUpWindow.Close();
            }
        }
    }
}
