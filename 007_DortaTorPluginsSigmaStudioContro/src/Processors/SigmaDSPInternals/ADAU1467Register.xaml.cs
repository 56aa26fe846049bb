/*
 * Hosts the register page view: it builds its own view model, binds it as DataContext, and a
 * mouse-button handler asks that view model to read the current page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467Register : UserControl, IDisposable
    {
        private bool _disposedValue;
        public ADAU1467RegisterViewModel ViewModel { get; set; }

        public ADAU1467Register()
        {
            InitializeComponent();
            ViewModel = new ADAU1467RegisterViewModel();
            DataContext = ViewModel;
        }

        private void OnReadPage(object sender, MouseButtonEventArgs e)
        {
            ViewModel.ReadThisPage();
        }

        protected virtual void Dispose(bool disposing)
        {
            // Repeat calls return here, and the disposing path clears the binding before dropping
            // the view model reference.
            if (_disposedValue) return;

            if (disposing)
            {
                DataContext = null;
                ViewModel = null;
            }

            _disposedValue = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
