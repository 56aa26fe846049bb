/*
 * Code-behind for a WPF user control. The constructor loads the XAML content, creates a new
 * MinimizedViewModel and sets it as the DataContext, so bindings resolve against that instance.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls
{
    namespace Algorithms.PooledDelayInternals
    {
        /// <summary>
        /// Interaction logic for Minimized.xaml
        /// </summary>
        public partial class Minimized : UserControl
        {
            #region Properties_And_Constructors
            public MinimizedViewModel ViewModel { get; set; }

            public Minimized()
            {
                InitializeComponent();
                // DataContext is set only here, so assigning ViewModel later does not change what
                // the bindings see.
                ViewModel = new MinimizedViewModel();
                DataContext = ViewModel;
            }
            #endregion

            /// <summary>
            /// Marking the event handled stops it routing on to further handlers of the same mouse
            /// event.
            /// </summary>
            private void DisableControlRigthClick(object sender, MouseButtonEventArgs e)
            {
                e.Handled = true;
            }
        }
    }
}
