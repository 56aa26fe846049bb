/*
 * Hosts a source editor and an output editor tied to a SyntaxEditorViewModel taken from the
 * DataContext, and copies text between the editors and the view-model in both directions. On the
 * first Loaded it subscribes to the view-model's sync and file-dialog events, reads the source
 * into the editor and sets up syntax highlighting. Unloaded runs Dispose, which unsubscribes, and
 * a later Loaded subscribes again. The IsSigmaDSP flag picks the mode throughout: in that mode the
 * source editor holds raw source, the output editor joins updates and both editors get
 * highlighting; otherwise only the source editor is used.
 */
using DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel;

using DevExpress.Xpf.Core;
using DevExpress.Xpf.Dialogs;

using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Xml;

using ICSharpCode.AvalonEdit.Highlighting;
using ICSharpCode.AvalonEdit.Highlighting.Xshd;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.View
{
    /// <summary>
    /// Interaction logic for SyntaxEditorView.xaml
    /// </summary>
    public partial class SyntaxEditorView : UserControl, IDisposable
    {
        /// <summary>
        /// The view-model associated with this instance
        /// </summary>
        private SyntaxEditorViewModel _viewModel = null;

        public SyntaxEditorView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pushes the editor text into the view-model; _updateSource decides which editor feeds
        /// which update.
        /// </summary>
        private void update_Click(object sender, RoutedEventArgs e)
        {
            _updateSource();
        }

        /// <summary>
        /// Overwrites the source editor with the view-model's current source, so unsaved edits in
        /// the editor are lost.
        /// </summary>
        private void refresh_Click(object sender, RoutedEventArgs e)
        {
            _readSource();
        }

        private void clear_Click(object sender, RoutedEventArgs e)
        {
            // Only the editors are emptied; the view-model keeps its source until an update pushes
            // the empty text.
            sourceEditor.Clear();
            outputEditor.Clear();
        }

        private void addInputPin_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.AddInputPin(global::DortaTor.Plugins.Designer.AlgorithmDesigner.Resources.Strings.DefaultPinName);
        }

        private void removePin_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.AddOutputPin(global::DortaTor.Plugins.Designer.AlgorithmDesigner.Resources.Strings.DefaultPinName);
        }

        private void _handleLoaded(object sender, RoutedEventArgs e)
        {
            // Only the first Loaded binds the view-model, so the DataContext must already be a
            // SyntaxEditorViewModel at that point.
            if(_viewModel == null)
            {
                _viewModel = this.DataContext as SyntaxEditorViewModel;
                _viewModel.SyncSourceEvent += _synceSource_Handler;
                _viewModel.ShowLibraryOpenFileDialog += _showLibraryOpenFileDialog_Handler;
                _viewModel.ShowHeaderOpenFileDialog += _showHeaderOpenFileDialog_Handler;
                
                // The source text is placed in the editor before the syntax manager receives the
                // two editor documents.
                _readSource();
                if (_viewModel.IsSigmaDSP)
                {
                    _viewModel.InitializeSyntaxManager(sourceEditor.Document, outputEditor.Document);
                }

                if (_viewModel.SourceVisibility != SourceVisibility.Inline)
                {
                    // Selects the tab at index 2 whenever the source is not shown inline.
                    _tabControl.SelectedIndex = 2;
                }

                _initSyntaxHighlighting();
            }
            else if (disposed)
            {
                // Here the view is loaded again after Unloaded: Dispose removed these handlers, so
                // they are added back and the flag is cleared so the next Unloaded removes them
                // again.
                _viewModel.SyncSourceEvent += _synceSource_Handler;
                _viewModel.ShowLibraryOpenFileDialog += _showLibraryOpenFileDialog_Handler;
                _viewModel.ShowHeaderOpenFileDialog += _showHeaderOpenFileDialog_Handler;
                disposed = false;
            }
        }

        private void _handleUnloaded(object sender, RoutedEventArgs e)
        {
            // Unloaded disposes the view; a later Loaded subscribes the handlers again.
            Dispose();
        }

        /// <summary>
        /// The view-model raises SyncSourceEvent to pull the current editor text into itself.
        /// </summary>
        private void _synceSource_Handler(object sender, EventArgs e)
        {
            _updateSource();
        }

        private void _showLibraryOpenFileDialog_Handler(object sender, EventArgs e)
        {
            DXOpenFileDialog dialog = new DXOpenFileDialog();

            // Set default filter values to be used when the file dialog opens.
            dialog.DefaultExt = ".dll";
            dialog.RestoreDirectory = true;
            dialog.Filter = global::DortaTor.Plugins.Designer.AlgorithmDesigner.Resources.Strings.LibraryDialogFilterPattern;
            dialog.Title = global::DortaTor.Plugins.Designer.AlgorithmDesigner.Resources.Strings.LibraryDialogTitle;

            // Show open file options dialog box.
            bool? result = dialog.ShowDialog();

            // Process open file options
            if (result == true)
            {
                // Cancelling or closing the dialog gives false or null, so the path is set only on
                // a confirmed choice.
                _viewModel.SetLibraryPath(dialog.FileName);
            }
        }

        private void _showHeaderOpenFileDialog_Handler(object sender, EventArgs e)
        {
            DXOpenFileDialog dialog = new DXOpenFileDialog();

            // Set default filter values to be used when the file dialog opens.
            dialog.DefaultExt = ".sfg";
            dialog.RestoreDirectory = true;
            dialog.Filter = global::DortaTor.Plugins.Designer.AlgorithmDesigner.Resources.Strings.HeaderDialogFilterPattern;
            dialog.Title = global::DortaTor.Plugins.Designer.AlgorithmDesigner.Resources.Strings.HeaderDialogTitle;

            // Show open file options dialog box.
            bool? result = dialog.ShowDialog();

            // Process open file options
            if (result == true)
            {
                _viewModel.SetHeaderPath(dialog.FileName);
            }
        }

        private void _updateSource()
        {
            // In SigmaDSP mode the source editor holds the raw source and the output editor holds
            // the source, so both are sent; otherwise the source editor alone is sent as the
            // source.
            if (_viewModel.IsSigmaDSP)
            {
                _viewModel.UpdateRawSource(sourceEditor.Text);
                _viewModel.UpdateSource(outputEditor.Text);
            }
            else
            {
                _viewModel.UpdateSource(sourceEditor.Text);
            }
        }

        private void _readSource()
        {
            if (_viewModel.IsSigmaDSP)
            {
                // Only the source editor is filled; the output editor is not loaded from the
                // view-model here.
                sourceEditor.Text = _viewModel.ReadRawSource();
            }
            else
            {
                sourceEditor.Text = _viewModel.ReadSource();
            }
        }

        private void _initSyntaxHighlighting()
        {
            // The highlighting definition is an embedded resource looked up by this exact manifest
            // name.
            string highlightingFile = _viewModel.IsSigmaDSP ? "SFG.xshd" : "C.xshd";

            using (Stream syntaxStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(highlightingFile))
            using (XmlReader reader = new XmlTextReader(syntaxStream))
            {
                // HighlightingManager.Instance is passed as the resolver for any definitions the
                // file refers to.
                sourceEditor.SyntaxHighlighting = HighlightingLoader.Load(reader, HighlightingManager.Instance);
            }
            if (_viewModel.IsSigmaDSP)
            {
                // A new stream is opened because the first one was disposed at the end of its
                // using block.
                using (Stream syntaxStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(highlightingFile))
                using (XmlReader reader = new XmlTextReader(syntaxStream))
                {
                    outputEditor.SyntaxHighlighting = HighlightingLoader.Load(reader, HighlightingManager.Instance);
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        bool disposed = false;
        /// <summary>
        /// The disposed flag both makes repeated Dispose calls harmless and tells _handleLoaded
        /// that the handlers must be subscribed again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Returning early keeps the handlers from being removed a second time.
            if (disposed)
                return;

            if (disposing)
            {
                // Free managed resources 
                //--------------------------
                _viewModel.SyncSourceEvent -= _synceSource_Handler;
                _viewModel.ShowLibraryOpenFileDialog -= _showLibraryOpenFileDialog_Handler;
                _viewModel.ShowHeaderOpenFileDialog -= _showHeaderOpenFileDialog_Handler;
            }
            disposed = true;
        }
    }
}
