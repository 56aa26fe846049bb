/*
 * Acts as the main window's view model: it relays events between child view models, the SDK facade
 * and the window, and keeps the window's title, project state and progress-bar properties up to
 * date. Child view models register through AddChildVM, and every event they raise is rebroadcast
 * to the other children before the dialog and layout switches turn it into window events. Facade
 * project events create, rebuild or remove UI control plugins for diagram shapes, always on the
 * WPF dispatcher thread. When online, the constructor also queries a NuGet feed for downloadable
 * plugins and keeps a list file of seen packages to detect new ones. A one-minute dispatcher timer
 * asks the facade for a restore point whenever a project is open.
 */
namespace DortaTor.SigmaStudio.ViewModel.MainWindow
{
    using DortaTor.Components.Sdk;
    using DortaTor.SigmaStudio.Views;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Dom.SsprjDom;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Plugins;
    using NuGet;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Threading;
    using Settings = DortaTor.SigmaStudio.Properties.Settings;
    using Size = DortaTor.TypeDefinitions.Size;

    /// <summary>
    /// Holds the shared lists of child view models and feed packages, and forwards window actions
    /// such as size, folder and help settings to the SDK facade's app settings under the
    /// "MainWindow" section.
    /// </summary>
    public class MainWindowViewModel : ViewModelBase
    {
        // Class Attributes
        private List<IViewModel> _childViewModels;
        private readonly IUiLoader _UiLoader;
        private ISdkFacade _SdkFacade;
        private string _ProjectName;
        private string _ProjectPath;
        private string _ApplicationTitle;
        private string _ProjectState;
        private string _ProgressBarVisibility;
        /// <summary>
        /// Lock passed to BindingOperations.EnableCollectionSynchronization so WPF can read
        /// PluginRelationships while other threads change it under this lock.
        /// </summary>
        private readonly object _LockObject;

        private IPackageRepository repo;
        private IQueryable<IPackage> queryAllPackages;
        private IQueryable<IPackage> queryInstalledPackages;
        private PackageManager pm;
        /// <summary>
        /// All packages returned by the feed on the last LoadAvailablePlugins call;
        /// CheckForNewPlugins compares these against the saved list.
        /// </summary>
        private List<IPackage> packagesFromRepo = new List<IPackage>();
        /// <summary>
        /// Packages already present in the local repository under _SdkPath; any feed package whose
        /// Id appears here is left out of availablePlugIns.
        /// </summary>
        private List<IPackage> packagesInDest = new List<IPackage>();
        private ICollection<DownloadablePlugInInfo> availablePlugIns = new Collection<DownloadablePlugInInfo>();
        /// <summary>
        /// Entries read from the list file, each in "Id_Version" form, for example "Foo_1.2.0".
        /// </summary>
        private List<string> SdkListPageData = new List<string>();
        /// <summary>
        /// Set to true by CheckForNewPlugins when the feed holds at least one Id and version pair
        /// not seen in the saved list; it is never reset here.
        /// </summary>
        public bool addinPopUpToDisplay;
        private DispatcherTimer timer;
        private string _SdkPath;
        private string _SdkFileName;

        // Class Event Handlers
        public event EventHandler<MessageEventArgs> OutputMessagesEvent;
        public event EventHandler ShowOpenFileDialogEvent;
        public event EventHandler ShowSaveFileDialogEvent;
        public event EventHandler ShowExportFileDialogEvent;
        public event EventHandler LayoutVisibilityChangedEvent;
        public event EventHandler DesignLayoutSelectedEvent;
        public event EventHandler TuneLayoutSelectedEvent;
        public event EventHandler ResetLayoutEvent;
        public event EventHandler SaveLayoutEvent;
        public event EventHandler LoadLayoutEvent;
        public event EventHandler ShowImportSSFileDialogEvent;
        public event EventHandler<StringEventArgs> ShowExportPresetDialogEvent;
        public event EventHandler<StringEventArgs> ShowImportPresetDialogEvent;
        public event EventHandler ShowSavePromptEvent;
        public event EventHandler ShutdownApplication;
        public event EventHandler CheckSoftwareUpdatesEvent;

        // Properties
        public string ProjectState { get { return _ProjectState; } set { SetProperty(ref _ProjectState, value, nameof(ProjectState)); } }
        public string ProjectName { get { return _ProjectName; } set { SetProperty(ref _ProjectName, value, nameof(ProjectName)); } }
        public string ProjectPath { get { return _ProjectPath; } set { SetProperty(ref _ProjectPath, value, nameof(ProjectPath)); } }
        public string ApplicationTitle { get { return _ApplicationTitle; } set { SetProperty(ref _ApplicationTitle, value, nameof(ApplicationTitle)); } }
        public string ProgressBarVisibility { get { return _ProgressBarVisibility; } set { SetProperty(ref _ProgressBarVisibility, value, nameof(ProgressBarVisibility)); } }

        // Constructors
        public MainWindowViewModel()
        {
            // Children added later by AddChildVM receive every view model event except the ones
            // they raise themselves.
            _childViewModels = new List<IViewModel>();
            _ApplicationTitle = Settings.Default.ApplicationTitle;
            _ProjectState = "Closed";
            _LockObject = new object();

            _ProgressBarVisibility = "Hidden";
            // Folder under the machine-wide common application data directory; it serves both as
            // the NuGet install target and as the home of the plugin list file.
            _SdkPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DortaTor", "SigmaStudio", "SDK Path");
            _SdkFileName = "SDK File Name";

            // Both services come from the shared manager; _UiLoader is used to build control UIs
            // and _SdkFacade supplies project, settings and communication events.
            _UiLoader = ViewModelGlobals.Manager.Create<IUiLoader>();
            _SdkFacade = ViewModelGlobals.Manager.Create<ISdkFacade>();

            _SdkFacade.OutputMessagesEvent += ViewModel_OutputMessagesEvent;
            _SdkFacade.ProjectStateChangedEvent += Project_StateChangedEvent;
            _SdkFacade.ProjectModifiedEvent += Project_ModifiedEvent;
            _SdkFacade.IntraPluginMessageEvent += SdkFacade_IntraPluginMessageEvent;
            _SdkFacade.ProjectChangedEvent += Project_ProjectChangedEvent;

            // Two dialog services are set up: one maps DialogViewModel to a yes/no/cancel popup
            // and the other to a yes/no popup; the first is also handed to the facade.
            ViewModelGlobals.YesNoDialogService = new DialogService();
            ViewModelGlobals.YesNoDialogService.Register<DialogViewModel, YesNoCancelPopup>();

            ViewModelGlobals.YesNoOnlyDialogService = new DialogService();
            ViewModelGlobals.YesNoOnlyDialogService.Register<DialogViewModel, YesNoPopup>();

            ViewModelHelper.HelperEvent += ProcessViewModelEvent;
            ViewModelHelper.OutputMessagesEvent += ViewModel_OutputMessagesEvent;

            // Must run before any background thread touches PluginRelationships while it is bound
            // to the UI.
            BindingOperations.EnableCollectionSynchronization(ViewModelGlobals.PluginRelationships, _LockObject);

            _SdkFacade.SetDialogServiceInstance(ViewModelGlobals.YesNoDialogService);
            //Call should not be made to update list if internet connection is not available
            if (ViewModelGlobals.Helper.IsInternetConnected())
            {
                // Order matters: LoadAvailablePlugins fills packagesFromRepo and queryAllPackages,
                // ReadPluginList must load the old list before WritePluginList overwrites it, and
                // CheckForNewPlugins needs both.
                LoadAvailablePlugins();
                ReadPluginList();
                CheckForNewPlugins();
                WritePluginList();
            }

            // These two handlers are attached only after the plugin list work, so they take no
            // part in the startup feed check.
            _SdkFacade.PacketTransactionEvent += SdkFacade_PacketTransactionEvent;
            _SdkFacade.MissingPluginsEvent += _SdkFacade_MissingPluginsEvent;

            // Starts the periodic restore point check for the whole lifetime of this view model.
            InitializeRestorePointTimer();
        }

        // Class Methods
        public void AddChildVM(IViewModel viewModel)
        {
            // Subscribing first means the child's own events are routed through
            // ProcessViewModelEvent, which skips the sending child when rebroadcasting.
            viewModel.VMEvent += ProcessViewModelEvent;
            _childViewModels.Add(viewModel);
        }

        public void SendListAvailablePlugIns()
        {
            // Shares the collection built by LoadAvailablePlugins, so receivers see the same
            // instance that later reloads clear and refill.
            ViewModelEventArgs args = new ViewModelEventArgs
            {
                VMEventType = EViewModelEventType.LoadAvailablePlugIns,
                AvailablePlugInsForDownload = availablePlugIns
            };
            // Sender is this view model, which is never in _childViewModels, so every child gets
            // the event.
            ProcessViewModelEvent(this, args);
        }

        /// <summary>
        /// These static handlers run after a file dialog closes; only a true result acts, while
        /// false or null (cancelled or closed) does nothing.
        /// </summary>
        public static void ProcessShowOpenFileDialogResult(bool? result, string path)
        {
            if (result == true)
            {
                ViewModelGlobals.Helper.OpenProject(path, false);
            }
        }

        public static void ProcessShowSaveFileDialogResult(bool? result, string path)
        {
            if (result == true)
            {
                ViewModelGlobals.Helper.SaveProject(path);
            }
        }

        public static void ProcessShowExportFileDialogResult(bool? result, string path)
        {
            if (result == true)
            {
                ViewModelGlobals.Helper.ExportProject(path);
            }
        }

        /// <summary>
        /// The preset name travels separately from the path so the helper knows which preset to
        /// import or export.
        /// </summary>
        public static void ProcessShowImportPresetDialogResult(bool? result, string path, string presetName)
        {
            if (result == true)
            {
                ViewModelGlobals.Helper.ImportPreset(path, presetName);
            }
        }

        public static void ProcessShowExportPresetDialogResult(bool? result, string path, string presetName)
        {
            if (result == true)
            {
                ViewModelGlobals.Helper.ExportPreset(path, presetName);
            }
        }

        public static void ProcessShowImportSSFileDialogResult(bool? result, string path)
        {
            if (result == true)
            {
                ViewModelGlobals.Helper.ImportSSProject(path);
            }
        }

        public void SaveConfigurationSettings()
        {
            _SdkFacade.SaveConfiguration();
        }

        public static void ToggleUSBDevice()
        {
            ViewModelGlobals.Helper.ToggleUSBStatus();
        }

        public void UpdateSize(double height, double width)
        {
            // Stored values are read back by RestoreSize on the next start.
            _SdkFacade.UpdateAppSettings("MainWindow", "Height", height);
            _SdkFacade.UpdateAppSettings("MainWindow", "Width", width);
        }

        public void UpdateCurrentFolder(string folder)
        {
            _SdkFacade.UpdateAppSettings("MainWindow", "CurrentFolder", folder);
        }

        public Size RestoreSize()
        {
            double height = Convert.ToDouble(_SdkFacade.GetAppSettings("MainWindow", "Height", null));
            double width = Convert.ToDouble(_SdkFacade.GetAppSettings("MainWindow", "Width", null));
            return new Size(Math.Min(width, SystemParameters.PrimaryScreenWidth), Math.Min(height, SystemParameters.PrimaryScreenHeight));
        }

        public string RestoreCurrentFolder()
        {
            // Defaults to an empty string when no folder has been stored.
            return Convert.ToString(_SdkFacade.GetAppSettings("MainWindow", "CurrentFolder", string.Empty));
        }

        public bool CanLaunchHelpOnStartup()
        {
            // Defaults to true, so help opens on startup until the setting is stored as false.
            return Convert.ToBoolean(_SdkFacade.GetAppSettings("MainWindow", "LaunchHelpOnStartup", true));
        }

        public void LaunchHelp()
        {
            ViewModelEventArgs args = new ViewModelEventArgs
            {
                VMEventType = EViewModelEventType.HelpKeyPressed,
                Name = "Home",
                Uid = string.Empty,
                Label = string.Empty,
                Type = string.Empty,
                Url = null
            };
            // A null sender matches no child, so all children receive the help request for the
            // "Home" page.
            ProcessViewModelEvent(null, args);
        }

        public bool IsRestoreStateMaximized()
        {
            // Defaults to true and parses with the invariant culture, so the window starts
            // maximized unless stored otherwise.
            return Convert.ToBoolean(_SdkFacade.GetAppSettings("MainWindow", "IsMaximized", true), CultureInfo.InvariantCulture);
        }

        private void _SdkFacade_MissingPluginsEvent(object sender, MissingPluginEventArgs e)
        {
            // Reuses Name to carry the path of the file whose plugins are missing, along with the
            // list of those plugins.
            ViewModelEventArgs args = new ViewModelEventArgs
            {
                VMEventType = EViewModelEventType.ShowDownloadableAddinWindow,
                MissingPlugInsForDownload = e.MissingPluginList,
                Name = e.FilePath
            };
            ProcessViewModelEvent(this, args);
        }

        private void ProcessViewModelEvent(object sender, ViewModelEventArgs e)
        {
            // Each child except the sender gets the event; reference equality is used so a child
            // is never echoed its own message.
            foreach (IViewModel viewModel in _childViewModels)
            {
                if (!ReferenceEquals(viewModel, sender))
                {
                    viewModel.HandleEvent(sender, e);
                }
            }
            // Both switches always run; an event type handled by neither only reaches the
            // children.
            HandleDialogEvents(e);
            HandleLayoutEvents(e);
        }

        private void HandleDialogEvents(ViewModelEventArgs e)
        {
            switch (e.VMEventType)
            {
                case EViewModelEventType.ShowSaveFileDialog:
                    ShowSaveFileDialogEvent?.Invoke(this, new EventArgs());
                    break;
                case EViewModelEventType.ShowOpenFileDialog:
                    ShowOpenFileDialogEvent?.Invoke(this, new EventArgs());
                    break;
                case EViewModelEventType.ShowExportFileDialog:
                    ShowExportFileDialogEvent?.Invoke(this, new EventArgs());
                    break;
                case EViewModelEventType.ShowImportSSFileDialog:
                    ShowImportSSFileDialogEvent?.Invoke(this, new EventArgs());
                    break;
                case EViewModelEventType.ShowExportPresetDialog:
                    // The event's Uid is passed to the window as the identifier of the preset to
                    // export.
                    ShowExportPresetDialogEvent?.Invoke(this, new StringEventArgs(e.Uid));
                    break;
                case EViewModelEventType.ShowImportPresetDialog:
                    ShowImportPresetDialogEvent?.Invoke(this, new StringEventArgs(e.Uid));
                    break;
                case EViewModelEventType.ShowSavePrompt:
                    ShowSavePromptEvent?.Invoke(this, new EventArgs());
                    break;
                case EViewModelEventType.CheckSoftwareUpdatesWindow:
                    CheckSoftwareUpdatesEvent?.Invoke(this, new EventArgs());
                    break;
                case EViewModelEventType.ProjectNameUpdate:
                    // The project name falls back to empty when no project is loaded, which later
                    // restores the default application title.
                    ProjectName = _SdkFacade.Project != null ? _SdkFacade.Project.Name : string.Empty;
                    string title = _SdkFacade.ProjectIsModified ? ProjectName + "*" : ProjectName;
                    // The path is refreshed only when the event carries a Name; an empty Name
                    // clears the path, while a null Name leaves it as it was.
                    if (e.Name != null)
                    {
                        ProjectPath = _SdkFacade.Project != null && !string.IsNullOrEmpty(e.Name) ? _SdkFacade.ProjectPath : string.Empty;
                    }
                    // For a modified project named "Demo", title becomes "Demo*", followed by the
                    // fixed suffix; with no project the settings title is used.
                    ApplicationTitle = string.IsNullOrEmpty(ProjectName) ? Settings.Default.ApplicationTitle : title + " - SigmaStudio";
                    break;
            }
        }

        private void HandleLayoutEvents(ViewModelEventArgs e)
        {
            switch (e.VMEventType)
            {
                case EViewModelEventType.ShutdownApplication:
                    ShutdownApplication?.Invoke(this, new EventArgs());
                    break;
                case EViewModelEventType.ReloadAvailablePlugIns:
                    LoadAvailablePlugins();
                    break;
                case EViewModelEventType.LayoutVisibilityChangedEvent:
                    // These layout events carry no data, so null is passed as the event arguments.
                    LayoutVisibilityChangedEvent?.Invoke(this, null);
                    break;
                case EViewModelEventType.ActivateDesignLayout:
                    DesignLayoutSelectedEvent?.Invoke(this, null);
                    break;
                case EViewModelEventType.ActivateTuneLayout:
                    TuneLayoutSelectedEvent?.Invoke(this, null);
                    break;
                case EViewModelEventType.ResetLayout:
                    ResetLayoutEvent?.Invoke(this, null);
                    break;
                case EViewModelEventType.SaveLayout:
                    SaveLayoutEvent?.Invoke(this, null);
                    break;
                case EViewModelEventType.LoadLayout:
                    LoadLayoutEvent?.Invoke(this, null);
                    break;
                // Values are the WPF Visibility names as strings so the view can bind them
                // directly.
                case EViewModelEventType.ShowProgressBar:
                    ProgressBarVisibility = "Visible";
                    break;
                case EViewModelEventType.HideProgressBar:
                    ProgressBarVisibility = "Hidden";
                    break;
            }
        }

        private void ViewModel_OutputMessagesEvent(object sender, MessageEventArgs e)
        {
            OutputMessagesEvent?.Invoke(sender, e);
        }

        private void Project_StateChangedEvent(object sender, ProjectStateChangedEventArgs e)
        {
            // Maps facade states to display text: Design shows "Closed" and Active shows
            // "Modified"; only Processing shows the progress bar, and every other listed state
            // hides it.
            switch (e.State)
            {
                case EProjectState.Initialized:
                    ProjectState = "Open";
                    ProgressBarVisibility = "Hidden";
                    break;
                case EProjectState.Design:
                    ProjectState = "Closed";
                    ProgressBarVisibility = "Hidden";
                    break;
                case EProjectState.Compiled:
                    ProjectState = "Compiled";
                    ProgressBarVisibility = "Hidden";
                    break;
                case EProjectState.Active:
                    ProjectState = "Modified";
                    ProgressBarVisibility = "Hidden";
                    break;
                case EProjectState.Saved:
                    ProjectState = "Saved";
                    ProgressBarVisibility = "Hidden";
                    break;
                case EProjectState.Processing:
                    ProjectState = "Loading";
                    ProgressBarVisibility = "Visible";
                    break;
            }
        }

        private void Project_ProjectChangedEvent(object sender, EventArgs e)
        {
            // With no project loaded there is no diagram to build controls from.
            if (_SdkFacade.Project == null)
            {
                return;
            }
            // Control plugins are UI objects, so the whole recursive build runs synchronously on
            // the dispatcher thread.
            Application.Current.Dispatcher.Invoke(() => CreateControlPlugins(_SdkFacade.Project.Diagram));
        }

        private void Project_ModifiedEvent(object sender, ShapeModifiedEventArgs e)
        {
            if (e.ShapesChanged)
            {
                // Only the first non-empty category in this chain is handled per event, checked in
                // the order added, alternate added, deleted, alternate deleted, updated.
                if (e.ShapesAdded != null && e.ShapesAdded.Any())
                {
                    foreach (IShapeModel shape in e.ShapesAdded)
                    {
                        Application.Current.Dispatcher.Invoke(() => CreateControlPlugin(shape));
                    }
                }
                else if (e.AlternateShapesAdded != null && e.AlternateShapesAdded.Any())
                {
                    // Only the first alternate entry's shapes are used.
                    foreach (IShapeModel shape in e.AlternateShapesAdded.First().GetShapes())
                    {
                        Application.Current.Dispatcher.Invoke(() => CreateControlPlugin(shape));
                    }
                }
                else if (e.ShapesDeleted != null && e.ShapesDeleted.Any())
                {
                    foreach (IShapeModel shape in e.ShapesDeleted)
                    {
                        Application.Current.Dispatcher.Invoke(() => RemoveControlPlugin(shape, true));
                    }
                }
                else if (e.AlternateShapesDeleted != null && e.AlternateShapesDeleted.Any())
                {
                    foreach (IShapeModel shape in e.AlternateShapesDeleted.First().GetShapes())
                    {
                        Application.Current.Dispatcher.Invoke(() => RemoveControlPlugin(shape, true));
                    }
                }
                else if (e.ShapesUpdated != null && e.ShapesUpdated.Any())
                {
                    // An update removes the shape's own control without touching its children,
                    // then rebuilds it, so the new control gets fresh properties.
                    foreach (IShapeModel shape in e.ShapesUpdated)
                    {
                        Application.Current.Dispatcher.Invoke(() => RemoveControlPlugin(shape, false));
                        Application.Current.Dispatcher.Invoke(() => CreateControlPlugin(shape));
                    }
                }
            }

            // Property changes are handled apart from the shape changes above, and only when the
            // sender is itself a shape model.
            IBaseShapeModel shapeModel = sender as IBaseShapeModel;
            if (e.PropertiesChanged && shapeModel != null)
            {
                ISigmaStudioControl control = ViewModelGlobals.Helper.GetControlPluginInstance(shapeModel.Uid) as ISigmaStudioControl;
                if (control != null)
                {
                    PluginPropertyChangedEventArgs properties = ConfigurePluginProperties(e, shapeModel.Uid);
                    // Configure runs on the dispatcher thread because the control is a UI element.
                    Application.Current.Dispatcher.Invoke(() => ((IPlugin)control).Configure(sender, properties));
                }
            }
        }

        private void SdkFacade_IntraPluginMessageEvent(object sender, IntraPluginMessageEventArgs e)
        {
            // Messages for a Uid with no registered control are dropped.
            ISigmaStudioControl control = ViewModelGlobals.Helper.GetControlPluginInstance(e.Uid) as ISigmaStudioControl;
            if (control == null)
            {
                return;
            }
            if (e.Messages.Any(message => message.Key == "Refresh"))
            {
                Application.Current.Dispatcher.Invoke(() => ((IPlugin)control).ReceiveIntraPluginMessage(e));
                return;
            }
            Application.Current.Dispatcher.Invoke(() => ((IPlugin)control).ReceiveIntraPluginMessage(e));
        }

        private void CreateControlPlugins(IBaseShapeModel parent)
        {
            // Walks the tree depth first, visiting both regular and alternate shapes at each
            // level, so nested shapes also get controls.
            foreach (IShapeModel shape in parent.GetShapes())
            {
                CreateControlPlugin(shape);
                CreateControlPlugins(shape);
            }
            foreach (IShapeModel shape in parent.GetAlternateShapes())
            {
                CreateControlPlugin(shape);
                CreateControlPlugins(shape);
            }
        }

        private void CreateControlPlugin(IShapeModel shape)
        {
            // Shapes whose plugin is not a diagram plugin, or has no UI reference, get no control.
            IDiagramPlugin plugin = ViewModelGlobals.Helper.GetPluginInstance(shape.Uid) as IDiagramPlugin;
            if (plugin == null || string.IsNullOrEmpty(plugin.UiReference))
            {
                return;
            }
            // A null result, whether _UiLoader is null or Create returns nothing, ends the method
            // without registering anything.
            ISigmaStudioControl control = _UiLoader?.Create(plugin.UiReference);
            if (control == null)
            {
                return;
            }
            control.Uid = shape.Uid;
            // Gives the new control its starting state from the shape's current properties.
            PluginPropertyChangedEventArgs properties = ConfigureNewPluginProperties((IReadOnlyDictionary<string, object>)shape.GetProperties(), shape.Uid);
            ((IPlugin)control).Configure(this, properties);
            control.OutputMessagesEvent += ViewModel_OutputMessagesEvent;
            // For child-platform plugins a second control is built from the same UI reference and
            // configured the same way; both are registered under the one Uid, and only once the
            // second instance exists.
            if (plugin is BasePlatformChildPlugin)
            {
                ISigmaStudioControl childControl = _UiLoader?.Create(plugin.UiReference);
                if (childControl != null)
                {
                    childControl.Uid = shape.Uid;
                    ((IPlugin)childControl).Configure(this, properties);
                    ViewModelGlobals.Helper.AddControlPluginInstance(shape.Uid, (IPlugin)control, (IPlugin)childControl);
                }
            }
            else
            {
                ViewModelGlobals.Helper.AddControlPluginInstance(shape.Uid, (IPlugin)control);
            }
        }

        private void RemoveControlPlugin(IShapeModel shape, bool includeChildren = true)
        {
            ViewModelGlobals.Helper.RemoveControlPluginInstance(shape.Uid);
            // Recurses only through GetShapes, and only when includeChildren is true.
            if (includeChildren && shape.GetShapes().Any())
            {
                foreach (IShapeModel child in shape.GetShapes())
                {
                    RemoveControlPlugin(child, true);
                }
            }
        }

        private void ReadPluginList()
        {
            // The folder and the list file are created on first run, so the read below finds an
            // empty file instead of failing.
            if (!Directory.Exists(_SdkPath))
            {
                Directory.CreateDirectory(_SdkPath);
            }
            string listFile = _SdkPath + "\\" + _SdkFileName;
            if (!File.Exists(listFile))
            {
                // File.Create returns an open stream, which is closed at once so the file can be
                // read next.
                File.Create(listFile).Close();
            }
            foreach (string line in File.ReadAllLines(listFile))
            {
                // Each line holds "Id Version" as written by WritePluginList, so "Foo 1.2.0"
                // becomes "Foo_1.2.0" to match CheckForNewPlugins.
                SdkListPageData.Add(line.Split(' ')[0] + "_" + line.Split(' ')[1]);
            }
        }

        private void CheckForNewPlugins()
        {
            foreach (IPackage package in packagesFromRepo)
            {
                // The key has the same "Id_Version" shape as the entries read from the file, so a
                // new version of a known Id also counts as new.
                if (!SdkListPageData.Contains(package.Id + "_" + package.Version))
                {
                    addinPopUpToDisplay = true;
                }
            }
        }

        private void LoadAvailablePlugins()
        {
            // These are declared outside the loop and reset for each package, so a package whose
            // description lacks a match gets the default value.
            string dspSupported = null;
            string dspFamilies;
            bool isBlock = false;
            availablePlugIns.Clear();
            // The feed is queried again on every call, including reloads triggered by
            // ReloadAvailablePlugIns.
            repo = PackageRepositoryFactory.Default.CreateRepository(ViewModelGlobals.PluginFeed);
            queryAllPackages = repo.GetPackages();
            packagesFromRepo = queryAllPackages.ToList();
            pm = new PackageManager(repo, _SdkPath);
            queryInstalledPackages = pm.LocalRepository.GetPackages();
            packagesInDest = queryInstalledPackages.ToList();
            foreach (IPackage package in packagesFromRepo)
            {
                // Skips packages whose Id is installed locally in any version, and any feed entry
                // that is not the latest version, so each Id is offered at most once.
                if (packagesInDest.Any(installed => installed.Id == package.Id) || !package.IsLatestVersion)
                {
                    continue;
                }
                dspSupported = null;
                isBlock = false;
                // The pattern captures the rest of the line after the label, since . does not
                // match a newline.
                Match dspMatch = Regex.Match(package.Description, @"Supported DSP:\s*(.+)");
                if (dspMatch.Success)
                {
                    dspFamilies = dspMatch.Groups[1].Value;
                    // FamilyA is checked first, so a line naming both families yields "FamilyA"; a
                    // line naming neither leaves DSPSupported null.
                    if (dspFamilies.Contains("FamilyA1") || dspFamilies.Contains("FamilyA2"))
                    {
                        dspSupported = "FamilyA";
                    }
                    else if (dspFamilies.Contains("FamilyB1") || dspFamilies.Contains("FamilyB2"))
                    {
                        dspSupported = "FamilyB";
                    }
                }
                Match typeMatch = Regex.Match(package.Description, @"Plugin Type:\s*(.+)");
                if (typeMatch.Success)
                {
                    // For example "Plugin Type: Block" sets IsBlock, while a missing label leaves
                    // it false.
                    isBlock = typeMatch.Groups[1].Value.Contains("Block");
                }
                DownloadablePlugInInfo plugInInfo = new DownloadablePlugInInfo
                {
                    DSPSupported = dspSupported,
                    PluginName = package.Id,
                    IsBlock = isBlock
                };
                availablePlugIns.Add(plugInInfo);
            }
        }

        private void WritePluginList()
        {
            string listFile = _SdkPath + "\\" + _SdkFileName;
            // Truncates the file first, so after this call it lists exactly the current feed
            // packages, one "Id Version" per line.
            File.WriteAllText(listFile, string.Empty);
            using (StreamWriter writer = File.AppendText(listFile))
            {
                // Enumerates the query rather than packagesFromRepo.
                foreach (IPackage package in queryAllPackages)
                {
                    writer.WriteLine(package.Id + " " + package.Version);
                }
            }
        }

        private void SdkFacade_PacketTransactionEvent(object sender, CommunicationEventArgs e)
        {
            // Acts only when the batch holds at least one read request that did not end in error.
            if (!e.Packets.Any(packet => packet.Mode == EPackageMode.ReadRequest && packet.Status != EPackageState.Error))
            {
                return;
            }
            PluginPropertyChangedEventArgs properties = ConfigurePluginProperties(e);
            // The first updated property's owner Uid decides which diagram plugin receives the
            // whole batch.
            string ownerUid = properties.UpdatedProperties.FirstOrDefault().OwnerUid;
            IDiagramPlugin plugin = ViewModelGlobals.Helper.GetPluginInstance(ownerUid) as IDiagramPlugin;
            if (plugin != null)
            {
                ((IPlugin)plugin).Configure(sender, properties);
            }
        }

        private void InitializeRestorePointTimer()
        {
            // One-minute interval; DispatcherTimer ticks on the UI thread, so the tick handler
            // runs there.
            timer = new DispatcherTimer { Interval = new TimeSpan(0, 0, 1, 0, 0) };
            timer.Tick += RestorePointTimer_Tick;
            timer.Start();
        }

        private void RestorePointTimer_Tick(object sender, EventArgs e)
        {
            // With no project loaded the tick does nothing.
            if (_SdkFacade.Project != null)
            {
                _SdkFacade.CreateRestorePoint();
            }
        }
    }
}
