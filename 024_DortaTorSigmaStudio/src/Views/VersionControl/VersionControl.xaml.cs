using System;
using System.Text.RegularExpressions;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.SigmaStudio.Views.VersionControl
{
    /// <summary>
    /// Interaction logic for VersionControl.xaml
    /// </summary>
    public partial class VersionControlView : UserControl, IDisposable
    {
        private ViewModel.VersionControl.VersionControlViewModel _versionControlVM;
        private bool disposed = false; // To detect redundant calls

        /// <summary>
        /// Initializes a new instance of the <see cref="VersionControlView"/> class.
        /// </summary>
        public VersionControlView()
        {
            InitializeComponent();
            // The view creates this view model itself and so owns it; Dispose releases it, and
            // nothing else should.
            _versionControlVM = new ViewModel.VersionControl.VersionControlViewModel();
            this.DataContext = _versionControlVM;
        }
        private void OnTextBoxPreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            Regex regex = new Regex("[^0-9.]+");
            // Null text leaves Handled unchanged, so that input passes through; setting Handled to
            // true stops the text reaching the TextBox.
            if ((e.Text != null)) {
                e.Handled = regex.IsMatch(e.Text);
            }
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
                    _versionControlVM.Dispose();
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
            // A second call is a no-op because of the disposed flag. No finalizer is declared, so
            // cleanup runs only when a consumer calls this.
            Dispose(true);
        }
    }
}
