/*
 * Hosts the main algorithm designer. The constructor creates the designer and build managers
 * itself, passes them with the supplied plugin configurator to a new MainDesignerViewModel, and
 * makes that view model the DataContext. The view model asks for file paths through two events,
 * and the handlers here show open or save dialogs for .dspchain files and pass the picked path
 * back to OpenProject or SaveProject. A dialog service can be handed through to the view model,
 * and disposing the control disposes the view model no more than once.
 */
using DortaTor.Plugins.Designer.AlgorithmDesigner.Manager;
using DortaTor.Plugins.Designer.AlgorithmDesigner.ManagerInternal;
using DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using Microsoft.Win32;
using System;
using System.Windows.Controls;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.View
{
    /// <summary>
    /// Interaction logic for Maximized.xaml
    /// </summary>
    public partial class Maximized : UserControl, IYesNoPopupEventSource, IDisposable
    {
        private readonly IDesignerManager _designerManager;
        private readonly IBuildManager _buildManager;
        /// <summary>
        /// Comes from the caller, unlike the two managers, which this control creates.
        /// </summary>
        private readonly IPluginConfigurator _pluginHandler;
        private readonly MainDesignerViewModel _viewModel;
        private bool _disposed;

        public MainDesignerViewModel ViewModel
        {
            get { return _viewModel; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pluginConfigurator">Holds the loaded plugins</param>
        public Maximized(IPluginConfigurator pluginConfigurator)
        {
            InitializeComponent();

            _designerManager = new DesignerManager();
            _buildManager = new BuildManager();
            _pluginHandler = pluginConfigurator;
            // The view model must exist before the subscriptions below, because ViewModel simply
            // returns this field.
            _viewModel = new MainDesignerViewModel(this._designerManager, this._buildManager, this._pluginHandler);
            ViewModel.ShowOpenFileDialog += new EventHandler(_viewModel_ShowOpenFileDialog);
            ViewModel.ShowSaveFileDialog += new EventHandler(_viewModel_ShowSaveFileDialog);
            // Assigned last, so bindings only see a view model whose file-dialog events already
            // have handlers.
            this.DataContext = ViewModel;
        }

        void _viewModel_ShowSaveFileDialog(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = "Select location to save project";
            dialog.DefaultExt = ".dspchain";
            dialog.RestoreDirectory = true;
            dialog.Filter = "Algorithm Files|*.dspchain|All files (*.*)|*.*";
            // Only an explicit true from ShowDialog, meaning the user confirmed a location, leads
            // to saving; false or null does nothing.
            if (dialog.ShowDialog() == true)
            {
                this.ViewModel.SaveProject(dialog.FileName);
            }
        }

        void _viewModel_ShowOpenFileDialog(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.DefaultExt = ".dspchain";
            dialog.RestoreDirectory = true;
            dialog.Filter = "Algorithm Files|*.dspchain|All files (*.*)|*.*";
            dialog.Title = "Select algorithm file to open";
            if (dialog.ShowDialog() == true)
            {
                // The path is passed exactly as the dialog returns it; opening the project is left
                // to the view model.
                this.ViewModel.OpenProject(dialog.FileName);
            }
        }

        public void SetDialogServiceInstance(IDialogService dialogService)
        {
            // Only forwards the service; this control keeps no reference to it.
            this.ViewModel.SetDialogServiceInstance(dialogService);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes every Dispose call after the first do nothing, so ViewModel.Dispose
            // runs at most once.
            if (!_disposed)
            {
                if (disposing)
                {
                    ViewModel.Dispose();
                }
                _disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
