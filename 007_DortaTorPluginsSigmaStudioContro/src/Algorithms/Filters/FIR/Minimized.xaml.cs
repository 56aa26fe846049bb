/*
 * WPF view for the FIR filter. It creates its own MinimizedViewModel as data context, flips bypass
 * on a button click with a matching tooltip, and lets the host close the table popup.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.FIR
{
    using DortaTor.TypeDefinitions.Plugins;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        #region Property/Properties
        public MinimizedViewModel ViewModel { get; set; }
        #endregion

        #region Constructor(s)
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
            // The bypass flag starts false, so the tooltip starts in its off state.
            ViewModel.ToolTipString = DortaTor.Plugins.SigmaStudioControls.Resources.ToolTipBypassOff;
        }
        #endregion

        #region Event Handler(s)
        private void ToggleButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting the flag raises the view model's change notification, which the host control
            // forwards as a plugin edit.
            ViewModel.ByPassEnable = !ViewModel.ByPassEnable;

            if (ViewModel.ByPassEnable)
            {
                ViewModel.ToolTipString = DortaTor.Plugins.SigmaStudioControls.Resources.ToolTipBypassOn;
            }
            else
            {
                ViewModel.ToolTipString = DortaTor.Plugins.SigmaStudioControls.Resources.ToolTipBypassOff;
            }
        }
        #endregion

        #region Method(s)
        public void CloseAllActivePopups()
        {
            FIRTable.CloseTablePopup();
        }
        #endregion
    }
}
