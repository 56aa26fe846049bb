using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.SigmaStudio.Views.AddinsBrowser
{
    /// <summary>
    /// Interaction logic for AddinsBrowserView.xaml
    /// </summary>
    public partial class AddinsBrowserView : UserControl, IDisposable
    {
        private ViewModel.AddinsBrowser.AddinsBrowserViewModel _pluginsBrowserViewModel;
        private bool disposed = false; // To detect redundant calls

        /// <summary>
        /// Initializes a new instance of the <see cref="AddinsBrowserView"/> class.
        /// </summary>
        public AddinsBrowserView()
        {
            InitializeComponent();
            // Created per view instance and owned by it; Dispose is the only place it is released.
            _pluginsBrowserViewModel = new ViewModel.AddinsBrowser.AddinsBrowserViewModel();
            this.DataContext = _pluginsBrowserViewModel;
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
                    _pluginsBrowserViewModel.Dispose();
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
            // A second call is a no-op because the disposed flag is already set. No finalizer is
            // declared, so the view model is released only when a consumer calls this.
            Dispose(true);
        }
    }
}
