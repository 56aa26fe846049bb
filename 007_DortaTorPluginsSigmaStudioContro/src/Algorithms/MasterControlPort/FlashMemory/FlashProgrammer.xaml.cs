/*
 * Hosts a single FlashProgrammerViewModel as the binding context and opens a FlashProperties
 * settings window that shares that same view model. The read and write buttons only flip boolean
 * flags on the view model, and CloseAllActivePopups closes the settings window this control last
 * opened.
 */
using DortaTor.TypeDefinitions.Plugins;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.FlashMemory
{
    public partial class FlashProgrammer : UserControl, IMinimizedViewActions
    {
       public FlashProgrammerViewModel viewModel { get; set;  }
       public FlashProperties flashProperties;

        public FlashProgrammer()
        {
            InitializeComponent();
            viewModel = new FlashProgrammerViewModel();
            this.DataContext = viewModel;
        }

        private void btnFlashProgrammer_Click(object sender, RoutedEventArgs e)
        {
            // While the window already opened is still loaded, a further click returns here
            // instead of opening a second window over the same view model.
            if (flashProperties != null && flashProperties.IsLoaded)
            {
                return;
            }

            this.DataContext = viewModel;

            flashProperties = new FlashProperties(viewModel);
            flashProperties.Show();
        }

        private void WriteFlash_Click(object sender, RoutedEventArgs e)
        {
            // The flag is inverted rather than set, so each click changes its value whatever it
            // was before; any read or write work is left to code watching this property.
            viewModel.WriteEvent = !viewModel.WriteEvent;
        }

        private void readFlash_Click(object sender, RoutedEventArgs e)
        {
            viewModel.ReadEvent = !viewModel.ReadEvent;
        }

        public void CloseAllActivePopups()
        {
            // Only the most recently created window is tracked, so that is the one closed.
            if (flashProperties != null)
            {
                flashProperties.Close();
            }
        }
    }
}
