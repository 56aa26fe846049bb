using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DortaTor.SigmaStudio.ViewModel.SchematicWindow;

namespace DortaTor.SigmaStudio.Views
{
    /// <summary>
    /// Interaction logic for SchematicView.xaml
    /// </summary>
    public partial class SchematicView : UserControl , IDisposable
    {
        private SchematicViewModel viewModel = null;

        /// <summary>Default constructor of the view</summary>
        public SchematicView()
        {
            InitializeComponent();
            viewModel = new SchematicViewModel();
            this.DataContext = viewModel;
        }

        /// <summary>
        /// The item template has three buttons sharing this handler, so the view model must tell
        /// them apart by sender.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            viewModel.InvokeSelectionChanged(sender, e);
        }

        /// <summary>
        /// Both text blocks in the item template route here, with the same sender-based handling as
        /// the buttons.
        /// </summary>
        private void TextBlock_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            viewModel.InvokeSelectionChanged(sender, e);
        }

        private bool m_Disposed = false;
        /// <summary>
        /// To dispose the memory before destroy the control
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // Ensures the view model is disposed at most once even if Dispose runs again.
            if (!m_Disposed)
            {
                if (disposing)
                {
                    // The view model is created in the constructor, so this view owns and releases
                    // it.
                    viewModel.Dispose();
                }

                m_Disposed = true;
            }
        }
        /// <summary>
        /// To dispose the memory before destroy the control
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

    }

}
