using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.SigmaStudio.Views.ABTesting
{
    /// <summary>
    /// Interaction logic for ABTestingView.xaml
    /// </summary>
    public partial class ABTestingView : UserControl, IDisposable
    {
        private ViewModel.ABTesting.ABTestingViewModel pABTestingView;
        private bool disposed = false; // To detect redundant calls
        /// <summary>
        /// Initializes a new instance of the <see cref="ABTestingView"/> class.
        /// </summary>
        public ABTestingView()
        {
            InitializeComponent();
            pABTestingView = new ViewModel.ABTesting.ABTestingViewModel();
            this.DataContext = pABTestingView;

            // Presets are loaded before any button can act, so the first play works on the stored
            // presets.
            pABTestingView.PopulateExistingPresets();

            // PresetPlay and DisplayPreset are toggled so that exactly one is enabled. Starting
            // with DisplayPreset off forces a play to come first.
            DisplayPreset.IsEnabled = false;
        }

        /// <summary>
        ///  PresetPlay_Click
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">RoutedEventArgs</param>
        void PresetPlay_Click(object sender, RoutedEventArgs e)
        {
            // The buttons are switched before PlayPresets runs, so the pair keeps its one-enabled
            // state even if that call throws.
            PresetPlay.IsEnabled = false;
            DisplayPreset.IsEnabled = true;
            pABTestingView.PlayPresets();
        }

        /// <summary>
        ///  DisplayPreset_Click
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">RoutedEventArgs</param>
        void DisplayPreset_Click(object sender, RoutedEventArgs e)
        {
            // Mirror of PresetPlay_Click: returns the pair to the play-only state.
            PresetPlay.IsEnabled = true;
            DisplayPreset.IsEnabled = false;
            pABTestingView.DisplayPreset();
        }

        /// <summary>
        /// This code added to correctly implement the disposable pattern.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!this.disposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                if (disposing)
                {
                    // Dispose managed resources.
                    pABTestingView.Dispose();
                }

                // Note disposing has been done.
                this.disposed = true;
            }
        }

        /// <summary>
        /// Public implementation of Dispose pattern callable by consumers.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
    }
}
