/*
 * Connects a BuildViewModel's request for a build location to a save-file dialog. On load the view
 * takes its view model from DataContext and subscribes to that request, and the chosen .h path
 * goes back to BuildProject. Unloading disposes the view, which unsubscribes and marks it disposed
 * so that a later load can subscribe again.
 */
using DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel;
using Microsoft.Win32;
using System;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.View
{
    /// <summary>
    /// Interaction logic for BuildView.xaml
    /// </summary>
    public partial class BuildView : IDisposable
    {
        /// <summary>
        /// Null until the first Loaded event, and kept after Dispose so the next Loaded can tell a
        /// reload from a repeat.
        /// </summary>
        private BuildViewModel _viewModel;
        private bool _disposed;

        /// <summary>
        /// The view model is not known here; it is taken from DataContext on the first Loaded
        /// event and again on each Loaded event after an unload.
        /// </summary>
        public BuildView()
        {
            InitializeComponent();
        }

        void _viewModel_ShowBuildFileDialog(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.DefaultExt = ".h";
            dialog.RestoreDirectory = true;
            dialog.Filter = "Header Files|*.h|All files (*.*)|*.*";
            dialog.Title = "Select location to create build package";
            // ShowDialog returns a nullable bool, so cancelling or closing the dialog skips the
            // build and only a confirmed path reaches BuildProject.
            if (dialog.ShowDialog() == true)
            {
                _viewModel.BuildProject(dialog.FileName);
            }
        }

        void _handleLoaded(object sender, RoutedEventArgs e)
        {
            // A second Loaded without an Unloaded in between finds _viewModel set and _disposed
            // false, so the handler is not added twice.
            if (_viewModel == null || _disposed)
            {
                _disposed = false;
                // DataContext must hold a BuildViewModel by now: otherwise the as-cast yields null
                // and the subscription on the next line throws.
                _viewModel = this.DataContext as BuildViewModel;
                _viewModel.ShowBuildFileDialog += new EventHandler(_viewModel_ShowBuildFileDialog);
            }
        }

        void BuildView_Unloaded(object sender, RoutedEventArgs e)
        {
            this.Dispose();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    // A new delegate instance still removes the handler, because delegates compare
                    // equal when their target and method match.
                    _viewModel.ShowBuildFileDialog -= new EventHandler(_viewModel_ShowBuildFileDialog);
                }
                // Setting this flag lets the next Loaded event take DataContext again and
                // resubscribe.
                _disposed = true;
            }
        }
    }
}
