/*
 * Coordinates a plugin designer window: it owns the list of plugin names, the open tab view models
 * and the project's file state, and turns UI commands into calls on the design manager, plugin
 * configurator and build manager. Project commands first ask whether to save when the project is
 * marked modified, then reset tabs and call the design manager, whose change and modification
 * events feed back into the plugin list and the configurator. Choosing a plugin activates it,
 * rebuilds the tabs starting from a configuration tab and, unless configuration is locked, pushes
 * its entry point, pins, parameters, memory, source, headers and libraries to the configurator.
 * Tabs raise events named "Close" to open the next tab type in a fixed chain and "Close_All" to
 * leave build mode, and every other event is forwarded to the remaining tabs. The two dependency
 * dictionaries are shared with each module parameter entry built while pushing the configuration.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Manager;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    /// <summary>Main View Model Class for Designer App</summary>
    public class MainDesignerViewModel : ViewModelBase, IYesNoPopupEventSource
    {
        /// <summary>
        /// Bound through SelectedTabViewModel; CreateTab, InsertTab and BuildPluginChecks set it to
        /// move the user to a particular tab.
        /// </summary>
        private ViewModelBase selectedTabViewModel;
        /// <summary>
        /// Name of the plugin whose tabs are shown; empty means nothing is selected, which
        /// ManageSelectedPlugin treats as the cue to pick the first listed plugin.
        /// </summary>
        private string selectedPlugin = string.Empty;
        /// <summary>
        /// True only while a BuildViewModel tab is open: CheckAndInsertBuildTab sets it,
        /// RemoveBuildTab clears it, and while set the build command is disabled.
        /// </summary>
        private bool isBuildMode = false;
        /// <summary>
        /// When true, the calls that push plugin state into the configurator (UpdatePlugin and
        /// UpdatePluginConfigurator) are skipped; the project update in
        /// DesignerProjectModifiedChanged is not gated by it.
        /// </summary>
        private bool lockPluginConfiguration = false;
        /// <summary>
        /// Empty until a project is saved to or opened from a file; an empty path makes a plain
        /// Save behave like Save As.
        /// </summary>
        private string _currentProjectPath = string.Empty;
        /// <summary>
        /// Set by every design manager modification event and cleared on save, open, load, new and
        /// close; it drives the save prompt and whether the Save command is enabled.
        /// </summary>
        private bool _isModified = false;
        /// <summary>
        /// Only read when the project is modified, so the first NewProject run from the constructor
        /// works before this is set.
        /// </summary>
        private IDialogService _dialogService;

        /// <summary>
        /// Numeric values keyed by name that each ModuleParameterEntry receives; these two entries
        /// are the defaults that ResetDependancies() restores before abstract parameter values are
        /// added.
        /// </summary>
        private IDictionary<string, double> dependencyPropertyList = new Dictionary<string, double>
        {
            { "SyncToAudioFsAdiFs", 48000 },
            { "BlockSizeBlockSize", 64 }
        };
        /// <summary>
        /// Text values of List-type abstract parameters, handed to each ModuleParameterEntry
        /// together with the numeric dictionary.
        /// </summary>
        private IDictionary<string, string> dependencyParameterList = new Dictionary<string, string>();

        /// <summary>Opens SaveFileDialog box</summary>
        public event EventHandler ShowSaveFileDialog;
        /// <summary>Opens Open File Dialog box</summary>
        public event EventHandler ShowOpenFileDialog;
        /// <summary>Output Messages Event</summary>
        public event EventHandler<MessageEventArgs> OutputMessagesEvent;

        /// <summary>
        /// Open tabs in display order; each is hooked to HandleVMEventCustom and
        /// HandleMessagesEvent when inserted and is disposed when tabs are closed.
        /// </summary>
        private readonly ObservableCollection<ViewModelBase> tabViewModels = new ObservableCollection<ViewModelBase>();
        /// <summary>
        /// Plugin names offered for selection; filled from the design manager and kept in step with
        /// its add events and with removals done here.
        /// </summary>
        private readonly ObservableCollection<string> plugins = new ObservableCollection<string>();

        /// <summary>
        /// Commands are created on the first read of their property and then reused, so every
        /// binding gets the same instance.
        /// </summary>
        private RelayCommand addPluginCommand;
        private RelayCommand removePluginCommand;
        private RelayCommand newProjectCommand;
        private RelayCommand openProjectCommand;
        private RelayCommand saveProjectCommand;
        private RelayCommand saveAsProjectCommand;
        private RelayCommand closeProjectCommand;
        private RelayCommand buildPluginCommand;

        private string _targetInterface = string.Empty;

        /// <summary>
        /// Creates the main designer view model and starts a new project
        /// </summary>
        /// <param name="designManager">Design manager</param>
        /// <param name="buildManager">Build manager</param>
        /// <param name="pluginConfigurator">Plugin configurator</param>
        public MainDesignerViewModel(IDesignerManager designManager, IBuildManager buildManager, IPluginConfigurator pluginConfigurator)
        {
            // The fields are assigned before AddEventHandlers subscribes to the design manager and
            // before NewProject uses it.
            _buildManager = buildManager;
            _designManager = designManager;
            _pluginConfigurator = pluginConfigurator;
            // Handlers are attached before NewProject so project events raised during it already
            // reach this view model.
            AddEventHandlers();
            // At construction _isModified is false, so no save prompt is shown and the dialog
            // service is not yet needed.
            NewProject();
        }

        /// <summary>Target Interface</summary>
        public string TargetInterface
        {
            get { return _targetInterface; }
            // Unlike the other properties this setter does not go through SetProperty; the value
            // is read the next time SetPluginTabs builds a configuration tab.
            set { _targetInterface = value; }
        }

        /// <summary>Tab names</summary>
        public override string Header { get { return "TabName"; } }
        /// <summary>Tab collection</summary>
        public ObservableCollection<ViewModelBase> TabViewModels { get { return tabViewModels; } }

        /// <summary>Selected Tab</summary>
        public ViewModelBase SelectedTabViewModel
        {
            get { return selectedTabViewModel; }
            set { SetProperty(ref selectedTabViewModel, value); }
        }

        /// <summary>Selected Plugin Property</summary>
        public string SelectedPlugin
        {
            get { return selectedPlugin; }
            set
            {
                // The old value is kept so ActivatePlugin runs only on a real change; assigning
                // the same name again does nothing beyond SetProperty.
                string currentValue = selectedPlugin;
                SetProperty(ref selectedPlugin, value);
                if (currentValue != selectedPlugin)
                {
                    // Update Plugin, process current one if saved successfully
                    ActivatePlugin();
                }
            }
        }

        /// <summary>Boolean to check if in Build mode</summary>
        public bool IsBuildMode
        {
            get { return isBuildMode; }
            set { SetProperty(ref isBuildMode, value); }
        }

        /// <summary>Boolean to lock configuration updates</summary>
        public bool LockPluginConfiguration
        {
            get { return lockPluginConfiguration; }
            set { SetProperty(ref lockPluginConfiguration, value); }
        }

        /// <summary>
        /// Collection of Plugins
        /// </summary>
        public ObservableCollection<string> Plugins { get { return plugins; } }

        /// <summary>
        /// Save the current project
        /// </summary>
        /// <param name="path">File name path</param>
        public void SaveProject(string path)
        {
            // The design manager's result is not checked; the path is remembered so later plain
            // saves reuse it, and the modified flag is cleared.
            _designManager.SaveProject(path);
            _currentProjectPath = path;
            _isModified = false;
        }

        /// <summary>
        /// Open a project
        /// </summary>
        /// <param name="path">File name path</param>
        public void OpenProject(string path)
        {
            // Uses the path form of the design manager's OpenProject; LoadProject passes a null
            // path with the data instead.
            if (_designManager.OpenProject(path, null))
            {
                _currentProjectPath = path;
                _isModified = false;
            }
            else
            {
                // On failure the current path and modified flag keep their values and only an
                // error message is raised.
                SendMessage(Path.GetFileName(path) + " file not valid or does not exist.", EMessageType.Error);
            }
        }

        /// <summary>
        /// Load a project from a string representation
        /// </summary>
        /// <param name="data">Project data</param>
        public void LoadProject(string data)
        {
            // Loading from a string leaves _currentProjectPath untouched, so a following Save
            // still targets the earlier file or, with none, asks for one; a failed load raises no
            // message.
            if (_designManager.OpenProject(null, data))
            {
                _isModified = false;
            }
        }

        /// <summary>
        /// Sets the Dialog Service Instance
        /// </summary>
        /// <remarks>For Extension of this View Model for Unit Test Purposes</remarks>
        /// <param name="dialogService"></param>
        public void SetDialogServiceInstance(IDialogService dialogService)
        {
            // Replaces the service used by the save prompt in ShowProjectChangesDialog.
            _dialogService = dialogService;
        }

        #region Command Definitions

        /// <summary>Command Property to add selection in UI</summary>
        public ICommand AddPluginCommand
        {
            get
            {
                if (addPluginCommand == null)
                {
                    addPluginCommand = new RelayCommand(param => AddPlugin(), param => CanAddPlugin());
                }
                return addPluginCommand;
            }
        }

        /// <summary>
        /// Starts an unnamed plugin: the build tab is removed, the configurator gets the current
        /// plugin state unless locked, the design manager activates a plugin with an empty name,
        /// and the tabs are rebuilt around a fresh configuration tab.
        /// </summary>
        private void AddPlugin()
        {
            // Remove the build tab if shown
            RemoveBuildTab();

            if(!lockPluginConfiguration)
            {
                // This runs before the design manager's ActivatePlugin call below, not after it.
                _pluginConfigurator.UpdatePlugin();
            }
            // Let the design manager know we are adding a new plugin, it is doing null, as there isn't any
            _designManager.ActivatePlugin(string.Empty);
            // Add tabs
            SetPluginTabs();

        }

        /// <summary>
        /// Adding is only offered once the design manager holds a project.
        /// </summary>
        private bool CanAddPlugin()
        {
            return _designManager.Project != null;
        }

        /// <summary>Command Property to remove selection in UI</summary>
        public ICommand RemovePluginCommand
        {
            get
            {
                if (removePluginCommand == null)
                {
                    removePluginCommand = new RelayCommand(param => RemoveFeature(), param => CanDeletePlugin());
                }
                return removePluginCommand;
            }
        }

        /// <summary>
        /// Removes the selected plugin from the design manager and from the list, then refreshes
        /// the configurator unless configuration is locked.
        /// </summary>
        private void RemoveFeature()
        {
            RemoveBuildTab();
            // Let the design manager know we are removing the active plugin
            _designManager.RemovePlugin(selectedPlugin);
            // This overload removes only the named entry and leaves the tabs open; the
            // parameterless ResetPlugins closes all tabs and clears every name.
            ResetPlugins(selectedPlugin);

            if (!lockPluginConfiguration)
            {
                _pluginConfigurator.UpdatePlugin();
            }
    }
    
    private bool CanDeletePlugin()
        {
            // Needs both a plugin in the design manager and a non-empty selection, because the
            // selected name is what gets removed.
            return _designManager.IsPluginPresent && !string.IsNullOrEmpty(selectedPlugin);
        }

        /// <summary>Command Property to create new project in UI</summary>
        public ICommand NewProjectCommand
        {
            get
            {
                if (newProjectCommand == null)
                {
                    newProjectCommand = new RelayCommand(param => NewProject(), param => true);
                }
                return newProjectCommand;
            }
        }

        /// <summary>
        /// Shares its prompt flow with open and close: a null answer cancels, true saves first,
        /// false goes on without saving.
        /// </summary>
        private void NewProject()
        {
            // Check if dirty!
            bool? result = ShowProjectChangesDialog();
            if (result != null)
            {
                if ((bool)result)
                {
                    // Without a stored path this only raises ShowSaveFileDialog and then carries
                    // on, so the new project is created in the same call either way.
                    SaveCurrentProject();
                }

                // Remove the build tab if shown
                RemoveBuildTab();

                // Reset some properties
                _isModified = false;
                // Cleared so the first Save of the new project asks for a file.
                _currentProjectPath = string.Empty;

                // Let the design manager link to new project
                _designManager.NewProject();

                // Add plugin!
                AddPlugin();
            }
        }

        /// <summary>Command Property to open project in UI</summary>
        public ICommand OpenProjectCommand
        {
            get
            {
                if (openProjectCommand == null)
                {
                    openProjectCommand = new RelayCommand(param => OpenCurrentProject(), param => true);
                }
                return openProjectCommand;
            }
        }

        /// <summary>
        /// Nothing is loaded here; after the prompt and build tab removal it only raises
        /// ShowOpenFileDialog, so loading depends on whoever handles that event.
        /// </summary>
        private void OpenCurrentProject()
        {
            bool? result = ShowProjectChangesDialog();
            if (result != null)
            {
                if ((bool)result)
                {
                    SaveCurrentProject();
                }

                // Remove the build tab if shown
                RemoveBuildTab();

                ShowOpenFileDialog?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Command Property to save project in UI.
        /// </summary>
        /// <remarks>To be used on SAVE not SAVE-AS</remarks>
        public ICommand SaveProjectCommand
        {
            get
            {
                if (saveProjectCommand == null)
                {
                    saveProjectCommand = new RelayCommand(param => SaveCurrentProject(), param => CanSaveCurrentProject());
                }
                return saveProjectCommand;
            }
        }

        /// <summary>
        /// With a known path it saves directly; without one it defers to ShowSaveFileDialog, and
        /// the path is stored only once SaveProject is called.
        /// </summary>
        private void SaveCurrentProject()
        {
            if (string.IsNullOrEmpty(_currentProjectPath))
            {
                ShowSaveFileDialog?.Invoke(this, new EventArgs());
            }
            else
            {
                SaveProject(_currentProjectPath);
            }
        }

        private bool CanSaveCurrentProject()
        {
            // Enabled only when a project exists and has changed since the last save, open, load,
            // new or close.
            return _designManager.Project != null && _isModified;
        }

        /// <summary>Command Property to save project in UI</summary>
        public ICommand SaveAsProjectCommand
        {
            get
            {
                if (saveAsProjectCommand == null)
                {
                    saveAsProjectCommand = new RelayCommand(param => SaveCurrentProjectAs(), param => CanSaveCurrentProjectAs());
                }
                return saveAsProjectCommand;
            }
        }

        private void SaveCurrentProjectAs()
        {
            ShowSaveFileDialog?.Invoke(this, new EventArgs());
        }

        private bool CanSaveCurrentProjectAs()
        {
            return _designManager.Project != null;
        }

        /// <summary>Command Property to close project in UI</summary>
        public ICommand CloseProjectCommand
        {
            get
            {
                if (closeProjectCommand == null)
                {
                    closeProjectCommand = new RelayCommand(param => CloseCurrentProject(), param => CanCloseCurrentProject());
                }
                return closeProjectCommand;
            }
        }

        /// <summary>
        /// Follows the same prompt flow as NewProject, then resets the path and modified flag and
        /// closes the design manager's project instead of creating one.
        /// </summary>
        private void CloseCurrentProject()
        {
            bool? result = ShowProjectChangesDialog();
            if (result != null)
            {
                if ((bool)result)
                {
                    SaveCurrentProject();
                }

                // Remove the build tab if shown
                RemoveBuildTab();

                // Reset some properties
                _currentProjectPath = string.Empty;
                _isModified = false;

                // Close Current design manager project
                _designManager.CloseProject();

                if (!lockPluginConfiguration)
                {
                    _pluginConfigurator.UpdatePlugin();
                }
            }
        }

        private bool CanCloseCurrentProject()
        {
            return _designManager.Project != null;
        }

        /// <summary>Command Property to check syntax editor</summary>
        public ICommand BuildPluginCommand
        {
            get
            {
                if (buildPluginCommand == null)
                {
                    buildPluginCommand = new RelayCommand(param => BuildPlugin(), param => CanBuildPlugin());
                }
                return buildPluginCommand;
            }
        }
        
        /// <summary>
        /// The build tab is added only when every open tab validates; otherwise the first failing
        /// tab becomes selected and build mode is not entered.
        /// </summary>
        private void BuildPlugin()
        {
            // First and foremost, check to see if current tabs can check off
            if (BuildPluginChecks())
            {
                // Create the tab if not there
                CheckAndInsertBuildTab();
            }
        }

        private bool CanBuildPlugin()
        {
            // Disabled while a build tab is open, so another build cannot start until
            // RemoveBuildTab clears build mode.
            return _designManager.IsPluginPresent && !isBuildMode;
        }
        #endregion

        /// <summary>
        /// Routes tab events by name. For "Close" the sender's type picks the next tab to open or
        /// select: SourceParameter to SourcePin to UIDesigner to Build, SyntaxEditor to
        /// AbstractParameter or UIDesigner, AbstractParameter to Memory or ModuleParameter,
        /// ModuleParameter to SyntaxEditor. Config and Memory senders name their own type, which
        /// CreateTab resolves by selecting the open tab; senders of other types are ignored.
        /// </summary>
        private void HandleVMEventCustom(object sender, ViewModelEventArgs e)
        {
            if (e.Name == "Close")
            {
                if (sender is ConfigViewModel)
                {
                    CreateTab(typeof(ConfigViewModel), e);
                }

                else if (sender is SyntaxEditorViewModel)
                {
                    // The branch depends on the plugin's ProcessingType property, read afresh on
                    // each event through IsProcessingTypeAlgorithm.
                    if (IsProcessingTypeAlgorithm())
                    {
                        CreateTab(typeof(AbstractParameterViewModel), e);
                    }
                    else
                    {
                        CreateTab(typeof(UIDesignerViewModel), e);
                    }
                }

                else if (sender is SourceParameterViewModel)
                {
                    CreateTab(typeof(SourcePinViewModel), e);
                }

                else if (sender is SourcePinViewModel)
                {
                    CreateTab(typeof(UIDesignerViewModel), e);
                }

                else if (sender is AbstractParameterViewModel)
                {
                    if (IsProcessingTypeAlgorithm())
                    {
                        CreateTab(typeof(MemoryViewModel), e);
                    }
                    else
                    {
                        CreateTab(typeof(ModuleParameterViewModel), e);
                    }
                }

                else if (sender is MemoryViewModel)
                {
                    CreateTab(typeof(MemoryViewModel), e);
                }

                else if (sender is ModuleParameterViewModel)
                {
                    CreateTab(typeof(SyntaxEditorViewModel), e);
                }

                else if (sender is UIDesignerViewModel)
                {
                    CreateTab(typeof(BuildViewModel), e);
                }
            }

            // Some tabs will raise the Close_All command, and one will respond
            else if (e.Name == "Close_All")
            {
                // Here "Close_All" only removes the build tab and leaves build mode; all other
                // tabs stay open.
                RemoveBuildTab();
            }

            else
            {
                // Go through all Tab VM's, and see if they need to respond!
                foreach (IViewModel vm in TabViewModels)
                {
                    // The sender is skipped so a tab does not receive its own event back.
                    if (vm != sender)
                    {
                        vm.HandleVMEvent(sender, e);
                    }
                }
            }
        }

        private void HandleMessagesEvent(object sender, MessageEventArgs e)
        {
           // Messages from this view model and from every inserted tab end up here and are
           // re-raised with their original sender.
           OutputMessagesEvent?.Invoke(sender, e);
        }

        private void HandleDesignerProjectChanged(object sender, EventArgs args)
        {
            // A project change clears tabs and names first, then refills the list from the design
            // manager and selects the first plugin if none is selected.
            ResetPlugins();
            UpdatePluginList();
        }

        private void DesignerProjectModifiedChanged(object sender, ProjectModifiedEventArgs args)
        {
            // Any modification marks the project dirty, whatever the item type.
            _isModified = true;
            if (args.ItemType == EProjectItem.Plugin && args.IsAdded)
            {
                // Only the first affected item's key is used as the new plugin's name; it is
                // appended and assigned to SelectedPlugin, which runs ActivatePlugin when it
                // differs from the current selection.
                AddPluginToPluginList(args.AffectedItems.FirstOrDefault().Key);
            }
            // The whole encoded project is sent to the configurator on every modification,
            // regardless of LockPluginConfiguration.
            _pluginConfigurator.UpdateProject(_designManager.GetEncodedProject());
        }

        private void AddEventHandlers()
        {
            MessagesEvent += HandleMessagesEvent;
            _designManager.DesignerProjectChangedEvent += HandleDesignerProjectChanged;
            _designManager.DesignerProjectModifiedEvent += DesignerProjectModifiedChanged;
        }

        /// <summary>
        /// Restores both dependency dictionaries to their starting contents: no text values and
        /// only the two default numeric entries.
        /// </summary>
        private void ResetDependancies()
        {
            dependencyParameterList.Clear();
            dependencyPropertyList.Clear();
            dependencyPropertyList.Add("SyncToAudioFsAdiFs", 48000);
            dependencyPropertyList.Add("BlockSizeBlockSize", 64);
        }

        private void ResetPlugins()
        {
            // Disposes and removes every tab before clearing the names; selectedPlugin itself
            // keeps its value.
            CloseTabs();
            Plugins.Clear();
        }

        /// <summary>
        /// Runs whenever SelectedPlugin changes. The dictionaries are reset first, then the
        /// configuration tab's plugin name is compared with the selection; when they match nothing
        /// else happens, so the plugin already on screen does not get its tabs rebuilt.
        /// </summary>
        private void ActivatePlugin()
        {
            ResetDependancies();
            string currentPluginName = GetCurrentConfigTabPluginName();

            if (currentPluginName != selectedPlugin)
            {
                if (string.IsNullOrEmpty(selectedPlugin))
                {
                    CloseTabs();
                }
                else
                {
                    // Update the plugin configurator with current configurations
                    if (!lockPluginConfiguration)
                    {
                        // Called before the design manager's ActivatePlugin, so it comes ahead of
                        // the switch to the newly selected plugin.
                        _pluginConfigurator.UpdatePlugin();
                    }

                    // Update design manager with selected plugin
                    _designManager.ActivatePlugin(selectedPlugin);

                    // Add Tabs
                    SetPluginTabs();

                    // Update the plugin configurator
                    if (!lockPluginConfiguration)
                    {
                        // Comes last because it reads the newly activated plugin from the design
                        // manager and fills the dictionaries reset at the start.
                        UpdatePluginConfigurator();
                    }
                }
            }
        }

        private void UpdatePluginList()
        {
            // Without a project the list stays empty after ResetPlugins.
            if (_designManager.Project != null)
            {
                // Fill the plugins list with the design manager collection
                foreach (string plugin in _designManager.GetPlugins())
                {
                    Plugins.Add(plugin);
                }

                ManageSelectedPlugin();
            }
        }

        private void AddPluginToPluginList(string pluginName)
        {
            Plugins.Add(pluginName);
            AddNewPlugin(pluginName);
        }

        private void ResetPlugins(string pluginName)
        {
            Plugins.Remove(pluginName);

            ManageSelectedPlugin();
            
        }

        /// <summary>
        /// Acts only when nothing is selected, assigning the first name through the property so
        /// ActivatePlugin runs. Example: no selection and names A, B gives A; with B already
        /// selected nothing changes.
        /// </summary>
        private void ManageSelectedPlugin()
        {
            if (string.IsNullOrEmpty(selectedPlugin) && Plugins.Count > 0)
            {
                foreach (string plugin in Plugins)
                {
                    // Select the first plugin in the list
                    SelectedPlugin = plugin;
                    break;
                }
            }
        }

        private void AddNewPlugin(string pluginName)
        {
            // Goes through the property setter, so a new name triggers ActivatePlugin.
            SelectedPlugin = pluginName;
        }

        /// <summary>
        /// Each plugin switch starts over with a single configuration tab; the other tabs appear
        /// only through later "Close" events.
        /// </summary>
        private void SetPluginTabs()
        {
            // Close all tabs!
            CloseTabs();

            // Add Config Tab
            CreateTab(typeof(ConfigViewModel), null);

            // Default the Tab to the first instance
            ((TabViewModels.First(t => t is ConfigViewModel)) as ConfigViewModel).SetDefaultInterface(TargetInterface);
        }

        /// <summary>
        /// Returns the PluginName of the first configuration tab, or an empty string when none is
        /// open, so with no tabs any non-empty selection counts as a change in ActivatePlugin.
        /// </summary>
        private string GetCurrentConfigTabPluginName()
        {
            string name = string.Empty;
            if(TabViewModels.Any(t => t is ConfigViewModel))
            {
                name = (TabViewModels.FirstOrDefault(t => t is ConfigViewModel) as ConfigViewModel).PluginName;
            }
            return name;
        }

        /// <summary>
        /// Each tab is disposed before the collection is cleared.
        /// </summary>
        private void CloseTabs()
        {
            foreach(ViewModelBase t in TabViewModels)
            {
                t.Dispose();
            }

            // Clear the basket, makes Google proud!
            TabViewModels.Clear();
        }

        /// <summary>
        /// Keeps at most one tab per type: an open tab of the type, or of a subclass, is selected
        /// instead of creating another. New tabs are built by reflection, so each type passed here
        /// needs a public constructor taking the design manager and plugin configurator; the event
        /// arguments are not passed on.
        /// </summary>
        private void CreateTab(Type type, ViewModelEventArgs param)
        {
            // Avoid duplication of Tab types!
            if (TabViewModels.Any(t => type.IsInstanceOfType(t)))
            {
                // Make this tab the selected item
                SelectedTabViewModel = TabViewModels.FirstOrDefault(t => type.IsInstanceOfType(t));
            }
            else
            {
                InsertTab(((ViewModelBase)Activator.CreateInstance(type, _designManager, _pluginConfigurator)));
            }
        }

        /// <summary>
        /// Each tab gets both event hooks before it is shown, and the newest tab always becomes the
        /// selected one.
        /// </summary>
        private void InsertTab(ViewModelBase newTab)
        {
            newTab.VMEvent += this.HandleVMEventCustom;
            newTab.MessagesEvent += HandleMessagesEvent;
            TabViewModels.Add(newTab);
            SelectedTabViewModel = newTab;
        }

        /// <summary>
        /// Validation stops at the first failing tab, so later tabs are not validated; with no tabs
        /// the result is true.
        /// </summary>
        private bool BuildPluginChecks()
        {
            bool result = true;
            foreach (IViewModel temp in TabViewModels)
            {
                // Go thru, send messages for all that aren't valid, but don't enter the building mode!
                if(!temp.Validate())
                {
                    SelectedTabViewModel = temp as ViewModelBase;
                    result = false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// The build tab is constructed here with the build manager rather than through CreateTab;
        /// if one already exists nothing happens and build mode keeps its value.
        /// </summary>
        private void CheckAndInsertBuildTab()
        {
            // Make sure it doesn't exist and then create the tab and set building mode
            if (TabViewModels.FirstOrDefault(t => t is BuildViewModel) == null)
            {
                InsertTab(new BuildViewModel(_designManager, _buildManager));
                IsBuildMode = true;
            }
        }

        /// <summary>
        /// Does nothing when no build tab is open; otherwise it disposes and removes the tab and
        /// clears build mode, which re-enables the build command.
        /// </summary>
        private void RemoveBuildTab()
        {
            // Remove the build tab if shown and leave building mode
            ViewModelBase buildTab = TabViewModels.FirstOrDefault(t => t is BuildViewModel);
            if (buildTab != null)
            {
                buildTab.Dispose();
                TabViewModels.Remove(buildTab);
                IsBuildMode = false;
            }
        }

        /// <summary>
        /// Pushes the active plugin's whole configuration in order: dependency values, entry point,
        /// pins, module parameters, memory sizes, source, headers and libraries. The empty-name
        /// ResetDependancies call first adds each dependency property and every abstract parameter
        /// to the dictionaries cleared in ActivatePlugin.
        /// </summary>
        private void UpdatePluginConfigurator()
        {
            // Clear previous config
            ResetDependancies("");

            // Add Plugin and entry point
            _pluginConfigurator.UpdateEntryPoint(_designManager.Plugin.Name, _designManager.Plugin.ProcessingType);
            // Add Pins
            foreach (ISsPin pin in _designManager.GetPins())
            {
                // Inputs are sent as direction 0 and all other pins as 1; the data and pin type
                // texts are parsed as enum member names, and Enum.Parse throws ArgumentException
                // for a name that is no member.
                _pluginConfigurator.AddPin(pin.Name, (EPinDirection)(pin.IsInput ? 0 : 1),
                    (EDataType)Enum.Parse(typeof(EDataType), pin.DataType), (EPinType)Enum.Parse(typeof(EPinType), pin.PinType));                
            }

            // Add Module Params
            foreach (ISsModuleParam param in _designManager.GetModuleParameters())
            {
                // Each entry receives the shared dependency dictionaries filled above, then
                // validates and computes its formula before its parameter pack is sent.
                ModuleParameterEntry foo = new ModuleParameterEntry(param.DataFormat, dependencyPropertyList, dependencyParameterList)
                {
                    ParameterName = param.Name,
                    IsBuffer = param.IsBuffer,
                    Formula = param.Formula,
                    IsSafeload = param.IsSafeload,
                    SLGroup = param.Group
                };
                // Recalcuate values!!
                foo.ValidateFormula();
                foo.ComputeValue();

                _pluginConfigurator.UpdateParameter(foo.GetParameterPack());
            }

            // Add Memory
            Dictionary<string, int> memory = new Dictionary<string, int>();
            foreach (ISsMemory mem in _designManager.GetMemorySizes())
            {
                // Dictionary.Add throws if two memories share a name.
                memory.Add(mem.Name, mem.Size);
            }
            // Memory sizes go over as one dictionary; the source that follows is decoded from the
            // JSON text ReadSource returns and sent with a flag that is true only when
            // IsProcessingTypeAlgorithm is false.
            _pluginConfigurator.UpdateMemorySize(memory);

            // Add Source
            if (IsProcessingTypeAlgorithm())
            {
                // Normal .h/.cpp view
                _pluginConfigurator.UpdateSource(Convert.ToString(JsonConvert.DeserializeObject(_designManager.ReadSource()), CultureInfo.CurrentCulture), false);
            }
            else
            {
                // Special file, has additional information relative to View Model, so pass status accordingly, Skip handshaking!!
                _pluginConfigurator.UpdateSource(Convert.ToString(JsonConvert.DeserializeObject(_designManager.ReadSource()), CultureInfo.CurrentCulture), true);
            }

            // Add Source Headers
            foreach (KeyValuePair<string, string> foo in _designManager.GetSourceHeaders())
            {
                // Headers are forwarded pair by pair in the order the design manager returns them.
                _pluginConfigurator.AddHeader(foo.Key, foo.Value);
            }

            // Add Libraries
            // Referenced
            foreach (string library in _designManager.GetReferencedLibraries())
            {             
                // Referenced libraries are read from disk by full path and sent under their file
                // name, the bytes serialized by Json.NET as a Base64 string; a missing file makes
                // File.ReadAllBytes throw.
                _pluginConfigurator.AddLibrary(Path.GetFileName(library), JsonConvert.SerializeObject(File.ReadAllBytes(library)));
            }

            // Embedded
            foreach (string library in _designManager.GetEmbebbedLibraries())
            {
                // Embedded libraries come from the design manager instead of the file system but
                // are encoded the same way.
                _pluginConfigurator.AddLibrary(Path.GetFileName(library), JsonConvert.SerializeObject(_designManager.ReturnEmbeddedLibrary(library)));
            }
        }

        /// <summary>
        /// An empty name rebuilds all values: each dependency property's first ItemSource entry,
        /// then every abstract parameter; a given name adds only the matching abstract parameter.
        /// Integer and Numeric values go to the numeric dictionary as doubles parsed with the
        /// current culture, List values to the text dictionary, other types are skipped. Example:
        /// Integer parameter P with value "6" adds P = 6.0.
        /// </summary>
        private void ResetDependancies(string paramName)
        {
            if(string.IsNullOrEmpty(paramName))
            {
                // Add default values in case they aren't yet exposed
                foreach (string prop in _designManager.GetDependencyProperties())
                {
                    ISsProperty prp = _designManager.GetProperty(prop);
                    if (prp != null)
                    {
                        // Properties the design manager returns as null are skipped;
                        // Dictionary.Add throws if the name is already present.
                        dependencyPropertyList.Add(prp.Name, Convert.ToDouble(prp.ItemSource.First(), CultureInfo.CurrentCulture));
                    }
                }
            }

            // Go thru all the params and add their values
            foreach (ISsAbstractParam param in _designManager.GetAbstractParameters())
            {
                if (param.Name == paramName || string.IsNullOrEmpty(paramName))
                {
                    if (param.DataType == EVariableType.Integer)
                    {
                        dependencyPropertyList.Add(param.Name, Convert.ToDouble(param.Value, CultureInfo.CurrentCulture));
                    }
                    else if (param.DataType == EVariableType.Numeric)
                    {
                        dependencyPropertyList.Add(param.Name, Convert.ToDouble(param.Value, CultureInfo.CurrentCulture));
                    }
                    else if (param.DataType == EVariableType.List)
                    {
                        dependencyParameterList.Add(param.Name, Convert.ToString(param.Value, CultureInfo.CurrentCulture));
                    }
                }
            }
        }

        private bool IsProcessingTypeAlgorithm()
        {
            // True when the plugin's ProcessingType property, as text, equals the name of the
            // EProcessingType type itself.
            return Convert.ToString(_designManager.GetPluginProperty("ProcessingType"), CultureInfo.CurrentCulture) == typeof(EProcessingType).Name; 
        }

        private bool? ShowProjectChangesDialog(string message)
        {
            // Builds the question from the message and returns the dialog service's answer, which
            // may be true, false or null.
            return _dialogService.ShowDialog<DialogViewModel>(new DialogViewModel(message, "Save Current Project" + " ?"));
        }

        /// <summary>
        /// The result of the dialog call is discarded and the service's DialogResult property is
        /// returned instead.
        /// </summary>
        private bool? ShowDirtyDialog(string message)
        {
            ShowProjectChangesDialog(message);
            return _dialogService.DialogResult;
        }

        /// <summary>
        /// Returns false without asking when the project is unmodified, so callers skip saving and
        /// continue; only a modified project reaches the dialog, where a null answer cancels the
        /// caller.
        /// </summary>
        private bool? ShowProjectChangesDialog()
        {
            bool? result = new bool?(false);
            if (_isModified)
            {
                result = ShowDirtyDialog("The project has been modified.");
            }
            return result;
        }
    }
}
