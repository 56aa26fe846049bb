/*
 * Hosts the compact RMS control: it creates one RMSViewModel as its DataContext and passes that
 * same instance to every popup editor it opens, so both views work on one shared state.
 */
using DortaTor.TypeDefinitions.Plugins;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.StandardRMS
{
    public partial class StandardRMSContentBox : UserControl, IMinimizedViewActions
    {
        public RMSViewModel ViewModel { get; set; }
        public StandardRMSPopupWindow standardRMSWindow { get; set; }

        public StandardRMSContentBox()
        {
            InitializeComponent();

            ViewModel = new RMSViewModel();
            DataContext = ViewModel;

            // The label format is chosen once here from AttackEn, which the view model starts as
            // true; later changes to AttackEn do not revisit it.
            if (ViewModel.AttackEn)
            {
                standardRmsWg.ContentStringFormat = "Attack: {0:0 ms}";
            }
            else
            {
                standardRmsWg.ContentStringFormat = " Hold:  {0:0 ms}";
            }

            standardRMSWindow = new StandardRMSPopupWindow(ViewModel);
        }

        private void EditButton_Click(object sender, RoutedEventArgs e)
        {
            // Only one popup is open at a time: while the current window is loaded the click does
            // nothing, otherwise a fresh window is built on the shared ViewModel.
            if ((standardRMSWindow != null) && (standardRMSWindow.IsLoaded))
            {
                return;
            }
            standardRMSWindow = new StandardRMSPopupWindow(ViewModel);
            standardRMSWindow.Topmost = true;
            standardRMSWindow.ResizeMode = ResizeMode.NoResize;
            standardRMSWindow.Show();
        }

        public void CloseAllActivePopups()
        {
            standardRMSWindow?.CloseWindow();
        }
    }
}
