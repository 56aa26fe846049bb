using System;
using System.Windows;
using System.Windows.Controls;
using DortaTor.Plugins.SigmaStudioUserControls;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ParamReadWriteInternal
{
    /// <summary>
    /// The minimized (outside SigmaStudio view) for the <see cref="ParamReadUI"/>
    /// <para />Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions, IOutputMessageEventSource
    {
        #region members

        /// <summary>
        /// The popup view
        /// </summary>
        private Maximized _popup;

        /// <summary>
        /// The view model
        /// </summary>
        private ParamReadWriteVM _viewModel;

        /// <summary>
        /// Handles the OutputMessagesEvent event
        /// </summary>
        public event EventHandler<MessageEventArgs> OutputMessagesEvent;

        #endregion

        /// <summary>
        /// Property for the _viewModel
        /// </summary>
        public ParamReadWriteVM ViewModel
        {
            get => _viewModel;
            set => _viewModel = value;
        }

        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public Minimized()
        {
            InitializeComponent();
            // The host control subscribes to this instance in its own constructor, so replacing
            // ViewModel later leaves that subscription on the old object.
            ViewModel = new ParamReadWriteVM();
            DataContext = ViewModel;
        }

        #endregion

        #region functions

        /// <summary>
        /// Close all popups
        /// </summary>
        public void CloseAllActivePopups()
        {
            if (_popup != null)
            {
                _popup.Close();
            }
        }

        /// <summary>
        /// Minimized view button handler
        /// </summary>
        /// <param name="sender">The sending object</param>
        /// <param name="e">The routed event</param>
        private void OnLaunchConfigClick(object sender,
            RoutedEventArgs e)
        {
            // The dictionary is requested on every click, even when an open popup is reused.
            ViewModel.RequestNewDictionary();
            // A closed window is no longer loaded, so it is rebuilt; an open one is left as is
            // rather than shown twice.
            if (_popup == null || !_popup.IsLoaded)
            {
                if (ViewModel.CanLaunchConfigUI())
                {
                    // The popup shares this view model, so its edits raise the same change events
                    // the host control forwards.
                    _popup = new Maximized
                    {
                        DataContext = ViewModel,
                        Topmost = true
                    };
                    _popup.ChangeAddressDisplayType += OnChangeAddressDisplayType;
                    _popup.Show();
                }
                else
                {
                    // notify SigmaStudio that something has changed
                    MessageEventArgs args = new MessageEventArgs(string.Empty);
                    args.Messages.Add(new Message("SigmaStudio not connected", EMessageType.Warning));
                    // Sent with a null sender; listeners must take the content from args only.
                    OutputMessagesEvent?.Invoke(null, args);
                }
            }
        }

        private void OnChangeAddressDisplayType(object sender,
            System.EventArgs e)
        {
            // Flipping IsHex raises its change event, which the host control stores as the "IsHex"
            // plugin property.
            ViewModel.IsHex = !ViewModel.IsHex;
        }

        #endregion
    }
}
