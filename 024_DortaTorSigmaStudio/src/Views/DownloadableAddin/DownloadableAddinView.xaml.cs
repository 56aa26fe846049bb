using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.SigmaStudio.Views.DownloadableAddin
{
    /// <summary>
    /// Interaction logic for DownloadableAddinView.xaml
    /// </summary>
    public partial class DownloadableAddinView : UserControl, IDisposable
    {
        private ViewModel.DownloadableAddin.DownloadableAddinViewModel _downloadableAddinViewModel;
        private bool disposed = false; // To detect redundant calls

        /// <summary>
        /// Initializes a new instance of the <see cref="DownloadableAddinView"/> class.
        /// </summary>
        public DownloadableAddinView()
        {           
            InitializeComponent();
            // Created per view instance and owned by it; released only in Dispose.
            _downloadableAddinViewModel = new ViewModel.DownloadableAddin.DownloadableAddinViewModel();
            this.DataContext = _downloadableAddinViewModel;
        }

        private void AgreeButton_Click(object sender, RoutedEventArgs e)
        {
            // Agreeing always closes the disclaimer and shows both buttons again, whatever the
            // view model answers below.
            DisclaimerPopUp.IsOpen = false;
            AgreeButton.Visibility = Visibility.Visible;
            DisAgreeButton.Visibility = Visibility.Visible;

            // The agreed status is sent only when IsBlockDownloadableInstaller returns true;
            // otherwise agreeing just closes the popup.
            if (_downloadableAddinViewModel.IsBlockDownloadableInstaller())
                _downloadableAddinViewModel.NotifyAgreedStatus();
        }

        private void DisAgreeButton_Click(object sender, RoutedEventArgs e)
        {
            // The view model hears of the refusal before the buttons hide and the disclaimer
            // reopens. The buttons come back only through AgreeButton_Click.
            _downloadableAddinViewModel.NotifyDisAgreedStatus();
            AgreeButton.Visibility = Visibility.Hidden;
            DisAgreeButton.Visibility = Visibility.Hidden;
            DisclaimerPopUp.IsOpen = true;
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
                    _downloadableAddinViewModel.Dispose();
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
            // Calling this more than once disposes the view model only once.
            Dispose(true);
        }
    }
}
