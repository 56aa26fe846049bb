/*
 * Code-behind for the rotary-volume user control: it builds its view model and binds it as
 * DataContext, toggles bypass from a button, and lets the host close the table popup through
 * IMinimizedViewActions.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GPIOConditioning.RotaryVolume
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        #region Private Variables
        private MinimizedViewModel _ViewModel;
        #endregion

        #region Public Properties
        public MinimizedViewModel ViewModel
        {
            get => _ViewModel;
            set
            {
                _ViewModel = value;
            }
        }
        #endregion

        #region Constructor

        public Minimized()
        {
            InitializeComponent();

            ViewModel = new MinimizedViewModel();

            DataContext = ViewModel;
        }

        #endregion

        #region Life Cycle

        public void CloseAllActivePopups()
        {
            // TableControl is an element declared in the XAML; only its table popup is closed
            // here.
            TableControl.CloseTablePopup();
        }
        #endregion

        #region Bypass

        private void BypassButton_Click(object sender, RoutedEventArgs e)
        {
            // Toggling ByPassEnable raises PropertyChanged, which the plugin forwards to the host
            // when a matching property exists; the tooltip is then picked to match the new state.
            ViewModel.ByPassEnable = !ViewModel.ByPassEnable;
            if (ViewModel.ByPassEnable)
            {
                ViewModel.ToolTipString = TypeDefinitions.Constants.GPIOConsts.BYPASS_ENABLED;
            }
            else
            {
                ViewModel.ToolTipString = TypeDefinitions.Constants.GPIOConsts.BYPASS_DISABLED;
            }
        }
        #endregion
    }
}
