namespace DortaTor.Components.Sdk.SdkFacadeInternals
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.CodeGenerator;
    using DortaTor.TypeDefinitions.Components;
    using DortaTor.TypeDefinitions.Dom.SsprjDom;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;
    using Newtonsoft.Json;
    using Serilog;
    using CompileResult = DortaTor.TypeDefinitions.CodeGenerator.CompileResult;

    /// <summary>
    /// Responsible for performing the core operations of SDK
    /// </summary>
    public sealed class SdkFacade : ISdkFacade
    {
        /// <summary>
        /// The instance of type <see cref="ISsAppCfgManager"/>
        /// </summary>
        private readonly ISsAppCfgManager configMgr;

        /// <summary>
        /// The instance of type <see cref="ISsprjManager"/>
        /// </summary>
        private ISsprjManager projectManager;

        /// <summary>
        /// The instance of type <see cref="ISsManager"/>
        /// </summary>
        private ISsManager systemManager;

        /// <summary>
        /// The instance of type <see cref="INetworkManager"/>
        /// </summary>
        private INetworkManager networkManager;

        /// <summary>
        /// The instance of type <see cref="ISsexpManager"/>
        /// </summary>
        private ISsexpManager exportManager;

        /// <summary>
        /// The instance of type <see cref="IPluginManager"/>
        /// </summary>
        private IPluginManager pluginManager;

        /// <summary>
        /// The instance of type <see cref="ICodeGenerator"/>
        /// </summary>
        private ICodeGenerator codeGenerator;

        /// <summary>
        /// The instance of type <see cref="ILogger"/>
        /// </summary>
        private ILogger logger;

        /// <summary>
        /// The instance of type <see cref="ITargetCommunicator"/>
        /// </summary>
        private ITargetCommunicator targetCommunicator;

        /// <summary>
        /// The instance of type <see cref="IToolMigrator"/>
        /// </summary>
        private readonly IToolMigrator toolMigratorManager;

        /// <summary>
        /// The instance of type <see cref="ILicenseManager"/>
        /// </summary>
        private ILicenseManager licenseManager;

        /// <summary>
        /// The instance of type <see cref="IMatlabManager"/>
        /// </summary>
        private IMatlabManager matlabManager;

        /// <summary>
        /// Gets a value indicating whether the Export is active or not
        /// </summary>
        private bool isExportActive;

        /// <summary>
        /// Indicates whether the project has been modified since it was last saved
        /// </summary>
        private bool isProjectModified;

        /// <summary>
        /// The list of data returned by the Link method.
        /// </summary>
        private ICollection<ILinkResult> linkResult;

        /// <summary>
        /// The list of data returned by the Compile method.
        /// </summary>
        private ICollection<ICompileResult> compileResult;

        /// <summary>
        /// The path of opened project
        /// </summary>
        private string projectPath;

        /// <summary>
        /// The cached version of EApplicationEventType.
        /// </summary>
        private EApplicationEventType cachedEventType;

        /// <summary>
        /// The current project status.
        /// </summary>
        private EProjectState projectStatus;

        /// <summary>
        /// Initializes a new instance of the <see cref="SdkFacade" /> class.
        /// </summary>
        /// <param name="logger">The instance of type <see cref="ILogger"/></param>
        /// <param name="ssprjManager">The instance of type <see cref="ISsprjManager"/></param>
        /// <param name="pluginManager">The instance of type <see cref="IPluginManager"/></param>
        /// <param name="codeGenerator">The instance of type <see cref="ICodeGenerator"/></param>
        /// <param name="ssAppCfgManager">The instance of type <see cref="ISsAppCfgManager"/></param>
        /// <param name="targetCommunicator">The instance of type <see cref="ITargetCommunicator"/></param>
        /// <param name="ssexpManager">The instance of type <see cref="ISsexpManager"/></param>
        /// <param name="toolMigrator">The instance of type <see cref="IToolMigrator"/></param>
        /// <param name="ssManager">The instance of type <see cref="ISsManager"/></param>
        /// <param name="licenseManager">The instance of type <see cref="ILicenseManager"/></param>
        /// <param name="networkManager">The instance of type <see cref="INetworkManager"/></param>
        /// <param name="matlabManager">The instance of type <see cref="IMatlabManager"/></param>
        public SdkFacade(ILogger logger, ISsprjManager ssprjManager, IPluginManager pluginManager, ICodeGenerator codeGenerator, ISsAppCfgManager ssAppCfgManager, ITargetCommunicator targetCommunicator, ISsexpManager ssexpManager, IToolMigrator toolMigrator, ISsManager ssManager, ILicenseManager licenseManager, INetworkManager networkManager, IMatlabManager matlabManager)
        {
            #region Ctor
            this.logger = logger;
            this.pluginManager = pluginManager;
            this.projectManager = ssprjManager;
            this.systemManager = ssManager;
            this.codeGenerator = codeGenerator;
            this.configMgr = ssAppCfgManager;
            this.targetCommunicator = targetCommunicator;
            this.exportManager = ssexpManager;
            this.toolMigratorManager = toolMigrator;
            this.licenseManager = licenseManager;
            this.networkManager = networkManager;
            #endregion

            #region GetInstance
            // A matlab manager whose type name contains "SdkStub" is stored as null, so the two
            // MATLAB event handlers below skip their calls when running against that type.
            if (matlabManager.GetType().Name.Contains("SdkStub"))
            {
                this.matlabManager = null;
            }
            else
            {
                this.matlabManager = matlabManager;
            }
            #endregion

            // Register listener

            this.RegisterEvents(this.projectManager);
            // RegisterEvents subscribes only to the event-source interfaces each component
            // implements. Each component is registered exactly once here, because a second
            // registration would add duplicate handlers and every event would be forwarded twice.
            // The plugin, licence and matlab managers are not passed in, so no events from them
            // are forwarded.
            this.RegisterEvents(this.codeGenerator);
            this.RegisterEvents(this.configMgr);
            this.RegisterEvents(this.targetCommunicator);
            this.RegisterEvents(this.exportManager);
            this.RegisterEvents(this.systemManager);
            this.RegisterEvents(this.toolMigratorManager);
            this.RegisterEvents(this.networkManager);

            // Export stays inactive until a link-compile sequence succeeds or an alternate-shape
            // or version edit sets it.
            this.isExportActive = false;
        }

        /// <summary>
        /// Occurs when plugins used by the project are missing.
        /// </summary>
        public event EventHandler<MissingPluginEventArgs> MissingPluginsEvent;

        /// <summary>
        /// Occurs when the project has changed.
        /// </summary>
        public event EventHandler ProjectChangedEvent;

        /// <summary>
        /// Occurs when a shape of the project has been modified.
        /// </summary>
        public event EventHandler<ShapeModifiedEventArgs> ProjectModifiedEvent;

        /// <summary>
        /// Occurs after the project modified event has been raised.
        /// </summary>
        public event EventHandler<ShapeModifiedEventArgs> ProjectModifiedPostEvent;

        /// <summary>
        /// Occurs when packets are exchanged with the target.
        /// </summary>
        public event EventHandler<CommunicationEventArgs> PacketTransactionEvent;

        /// <summary>
        /// Occurs when output messages are available.
        /// </summary>
        public event EventHandler<MessageEventArgs> OutputMessagesEvent;

        /// <summary>
        /// Occurs when memory details are available.
        /// </summary>
        public event EventHandler<MemoryEventArgs> MemoryDetailsEvent;

        /// <summary>
        /// Occurs when parameter details are available.
        /// </summary>
        public event EventHandler<ParamEventArgs> ParamDetailsEvent;

        /// <summary>
        /// Occurs when the project state has changed.
        /// </summary>
        public event EventHandler<ProjectStateChangedEventArgs> ProjectStateChangedEvent;

        /// <summary>
        /// Occurs when the application settings have been modified.
        /// </summary>
        public event EventHandler<AppSettingsEventArgs> AppSettingsModifiedEvent;

        /// <summary>
        /// Occurs when the plugin menu items are to be removed.
        /// </summary>
        public event EventHandler<EventArgs> RemovePluginMenuItems;

        /// <summary>
        /// Occurs when transfer function data has been received.
        /// </summary>
        public event EventHandler<TransferFunctionReceiveDataEventArgs> TransferFunctionReceiveDataEvent;

        /// <summary>
        /// Occurs when an intra plugin message is received.
        /// </summary>
        public event EventHandler<IntraPluginMessageEventArgs> IntraPluginMessageEvent;

        /// <summary>
        /// Occurs when a pin has changed.
        /// </summary>
        public event EventHandler<PinChangedEventArgs> PinChangedEvent;

        /// <summary>
        /// Occurs when the load/unload of downloadable plugins did not succeed.
        /// </summary>
        public event EventHandler LoadUnLoadPlugIn;

        /// <summary>
        /// Gets the opened project. This will return null if no project is opened.
        /// </summary>
        public ISsprjModel Project
        {
            get { return this.projectManager.Project; }
        }

        /// <summary>
        /// Gets a value indicating whether SdkFacade IsModifid is true or false.
        /// The value will set to true when modified or to false when saved.
        /// </summary>
        public bool ProjectIsModified
        {
            get
            {
                return this.isProjectModified;
            }
        }

        /// <summary>
        /// Gets IsModifid of BinaryPath
        /// </summary>
        public bool BinaryIsModified
        {
            get
            {
                return this.projectManager.IsBinaryModified;
            }
        }

        /// <summary>
        /// Gets the project status
        /// </summary>
        public EProjectState ProjectStatus
        {
            get
            {
                return this.projectStatus;
            }

            private set
            {
                this.projectStatus = value;
            }
        }

        /// <summary>
        /// Gets the opened project path
        /// </summary>
        public string ProjectPath
        {
            get
            {
                return this.projectPath;
            }
        }

        /// <summary>
        /// ADD all the installed plugin into the mapper
        /// </summary>
        /// <returns>result of method</returns>
        public IList<string> GetInstalledAssemblies()
        {
            return this.pluginManager.GetInstalledAssemblies();
        }

        /// <summary>
        /// Gets all the latest installed plugins
        /// </summary>
        /// <param name="interfaceType">Input can be ProcessorType, TransceiverType, CodecType, PlatformType</param>
        /// <returns>list of plugin</returns>
        public IEnumerable<IPlugin> CreateAllPlugins(Type interfaceType)
        {
            return this.pluginManager.CreateAll(interfaceType);
        }

        /// <summary>
        /// Gets the latest version of the plugins available of the type specified.
        /// </summary>
        /// <param name="interfaceType">type of interface</param>
        /// <returns>enumerator of plugins</returns>
        public IEnumerable<IPlugin> GetLatestPlugins(Type interfaceType)
        {
            return this.pluginManager.GetLatest(interfaceType);
        }

        /// <summary>
        /// Create a single plugin instance
        /// </summary>
        /// <param name="interfaceType">type of interface</param>
        /// <param name="name">type of plugin</param>
        /// <returns>IPlugin</returns>
        public IPlugin CreatePluginInstance(Type interfaceType, string name)
        {
            return this.systemManager.CreatePluginInstance(interfaceType, name);
        }

        /// <summary>
        /// Create a single plugin instance
        /// </summary>
        /// <param name="interfaceType">Processor or Transceiver or Codec or Platform</param>
        /// <param name="name">type of plugin</param>
        /// <returns>IPlugin</returns>
        public IPlugin CreatePluginInstance(string interfaceType, string name)
        {
            return this.systemManager.CreatePluginInstance(interfaceType, name);
        }

        /// <summary>
        /// Creates plugin instance based on plugin's GUId
        /// </summary>
        /// <param name="pluginUid">plugin's GUID</param>
        /// <returns>plugin instance</returns>
        public IPlugin GetPluginInstance(string pluginUid)
        {
            return this.pluginManager.GetPluginInstance(pluginUid);
        }

        /// <summary>
        /// Gets the plugin type based on plugin instance
        /// </summary>
        /// <param name="plugin">plugin instance</param>
        /// <returns>plugin type</returns>
        public string GetPluginType(IPlugin plugin)
        {
            return this.pluginManager.GetPluginType(plugin);
        }

        /// <summary>
        /// Gets the list of interfaces type that comes under Child from the plugins
        /// </summary>
        public IReadOnlyDictionary<string, ICollection<Type>> FindChildType
        {
            get
            {
                return this.systemManager.FindChildType;
            }
        }

        /// <summary>
        /// Gets all the plugin with menu items
        /// </summary>
        /// <returns>Plugin menu action args</returns>
        public IList<PluginMenuActionArgs> GetPluginDLLMenuItems()
        {
            return this.pluginManager.GetPluginMenuItems();
        }

        /// <summary>
        /// LOads the downloadable plugin.
        /// </summary>
        /// <param name="targetDirectory">Load Plugin folder</param>
        /// <param name="actionOnPackages">load unload option</param>
        /// <returns>returns if operation passed</returns>
        public bool LoadUnLoadDownloadablePlugIn(string targetDirectory, string actionOnPackages)
        {
            // On success the user is told to restart the application. On failure only
            // LoadUnLoadPlugIn is raised, with no output message.
            if (this.pluginManager.LoadUnloadAddinsPackage(targetDirectory, actionOnPackages))
            {
                MessageEventArgs messageArgs = new MessageEventArgs(string.Empty);
                messageArgs.Messages.Add(new Message(" The Load/Unload Downloaded plugin(s) operation Succeeded. Please close and restart the application for the changes to take place.", EMessageType.Error));

                this.OutputMessagesEvent?.Invoke(this, messageArgs);
                return true;
            }

            this.LoadUnLoadPlugIn?.Invoke(this, new EventArgs());
            return false;
        }

        /// <summary>
        /// LOads the UnLoads the PlugIn
        /// </summary>
        /// <param name="pluginPath">Path where plugin is located</param>
        /// <param name="action">load unload option</param>
        /// <param name="currentAddinsInfo">List of Addins using by currnet project</param>
        /// <returns>result if operation is done successfully</returns>
        public bool LoadUnloadInstalledPlugIn(string pluginPath, string action, List<AddinsBrowserInfo> currentAddinsInfo)
        {
            // The failure message is published only when the condition checks fail; on success
            // nothing is reported.
            if (!this.pluginManager.LoadUnloadInstalledPluginConditionChecks(pluginPath, action, currentAddinsInfo))
            {
                MessageEventArgs messageArgs = new MessageEventArgs(string.Empty);
                messageArgs.Messages.Add(new Message("The Load/Unload installed plugin(s) operation Failed. Please verify that the binary is not already loaded in the environment. If yes, close and restart the application for the changes to take place.", EMessageType.Error));
                this.OutputMessagesEvent?.Invoke(this, messageArgs);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Receive IntraPlugInMessage. This cane used for PlugIn communication
        /// </summary>
        /// <param name="e">IntraPlugInMessage</param>
        public void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs e)
        {
            this.systemManager.ReceiveIntraPluginMessage(e);
        }

        /// <summary>
        /// called when ever there is change in project status. For example Project
        /// status changes to Initialized, Linked, Error, Connect ,shutDown etc
        /// </summary>
        /// <param name="e">Notify plugin event</param>
        public void NotifyPlugins(NotifyPluginEventArgs e)
        {
            this.systemManager.NotifyPlugins(e);
        }

        /// <summary>
        /// Gets list of folders that have the plugins
        /// </summary>
        /// <returns>result of the operation</returns>
        public IList<string> GetPluginFolders()
        {
            return this.pluginManager.GetPluginFolders();
        }

        /// <summary>
        /// Creates new project
        /// </summary>
        /// <param name="projectName">name of project to be created</param>
        /// <returns>any errors</returns>
        public AdiError CreateNewProject(string projectName)
        {
            AdiError error = new AdiError();

            // Any open project is closed first. If closing reports errors, the new project is not
            // created and those errors are returned.
            if (this.Project != null)
            {
                error.CopyErrors(this.CloseProject());
            }

            if (error.Passed)
            {
                error.CopyErrors(this.systemManager.CreateNewProject(projectName));
            }

            if (error.Passed)
            {
                // Ensure that the DSP generated files will be generated.
                this.codeGenerator.Reset();
                // These flags, the status and the path are reset only after creation succeeds, so
                // a failed create leaves the earlier values in place.
                this.isExportActive = false;
                this.isProjectModified = false;

                this.logger.Information("CreateNewProject", "New project created successfully");
                // With isFort false, no state-changed event is raised and no plugins are notified
                // when the status is already Initialized. The open methods pass true so that they
                // always notify.
                this.UpdateProjectStatus(EProjectState.Initialized, false);
                // A new project has no file path until its first save.
                this.UpdateProjectPath(string.Empty);
            }

            return error;
        }

        /// <summary>
        /// Saves an existing project file based on file path
        /// </summary>
        /// <param name="filePath">full path of file to save</param>
        /// <returns>has any error</returns>
        public AdiError SaveProject(string filePath)
        {
            // Create the restore point here, this will remove the need too have a separate button controlm and add a little simplicity
            if (this.projectManager.IsVersionControlled() && this.projectManager.IsModified)
            {
                // A restore-point version is added before saving, but only when the project is
                // version controlled and the manager reports changes. The description embeds the
                // current time in current-culture format.
                string datetimestos = System.DateTime.Now.ToString(CultureInfo.CurrentCulture) + " : Restore Point,, ( Automated Save Procedure Invoked Version Restore, Detected Difference between Save State )";
                this.projectManager.IncrementVersion(true, false, datetimestos);
            }

            AdiError error = this.projectManager.SaveDom(filePath);

            // The path and modified flag are updated only once SaveDom passes, so a failed save
            // leaves the project flagged as unsaved.
            if (error.Passed)
            {
                this.logger.Information("Project saved at {PathOfProject}", filePath);
                this.UpdateProjectPath(filePath);
                this.isProjectModified = false;
            }

            return error;
        }

        /// <summary>
        /// Create Restore Point
        /// </summary>
        /// <returns>any error</returns>
        public AdiError CreateRestorePoint()
        {
            // A restore point is created only when the project changed since the last save or
            // open. Otherwise an empty AdiError is returned.
            if (this.isProjectModified)
            {
                return this.projectManager.CreateRestorePoint();
            }

            return new AdiError();
        }

        /// <summary>
        /// opens an existing project file based on file path
        /// </summary>
        /// <param name="filePath">full path of file to open</param>
        /// <param name="downloadMissingItems">true if we need to download any missing items</param>
        /// <returns>has any error</returns>
        public AdiError OpenExistingProject(string filePath, bool downloadMissingItems = true)
        {
            AdiError error = new AdiError();

            // An empty path throws before any open project is closed, so the current project stays
            // open.
            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentNullException("filePath");
            }

            if (this.Project != null)
            {
                error.CopyErrors(this.CloseProject());
            }

            if (error.Passed)
            {
                error.CopyErrors(this.systemManager.OpenExistingProject(filePath, downloadMissingItems));
            }

            if (error.Passed)
            {
                // Ensure that the DSP generated files will be generated.
                this.codeGenerator.Reset();
                this.isExportActive = false;
                this.isProjectModified = false;

                this.logger.Information("Open existing project file - New file selected is located at {FilePath}", filePath);
                // isFort true forces the Initialized notification even when the status already had
                // that value.
                this.UpdateProjectStatus(EProjectState.Initialized, true);
                this.UpdateProjectPath(filePath);
            }

            return error;
        }

        /// <summary>
        /// Opens a recovered Project
        /// </summary>
        /// <param name="projectFilePath">project file path</param>
        /// <param name="downloadMissingItems">true if we need to download any missing items</param>
        /// <returns>any errors</returns>
        public AdiError OpenRecoveredProject(string projectFilePath, bool downloadMissingItems = true)
        {
            AdiError error = new AdiError();

            if (this.Project != null)
            {
                error.CopyErrors(this.CloseProject());
            }

            if (error.Passed)
            {
                error.CopyErrors(this.systemManager.OpenRecoveredProject(projectFilePath, downloadMissingItems));
            }

            if (error.Passed)
            {
                // Ensure that the DSP generated files will be generated.
                this.codeGenerator.Reset();
                this.isExportActive = false;
                // A recovered project is marked modified so that it counts as unsaved until the
                // next save.
                this.isProjectModified = true;

                this.logger.Information("Open existing project file - New file selected is located at {FilePath}", projectFilePath);
                this.UpdateProjectStatus(EProjectState.Initialized, true);
                this.UpdateProjectPath(projectFilePath);
            }

            return error;
        }

        /// <summary>
        /// Checks if a there is an old Auto Restore file for the chosen project
        /// </summary>
        /// <param name="filePath">double checking the Restore file is correct for the project opened</param>
        /// <returns>true if file exists and is ok, false if no file exists</returns>
        public bool CheckAutoRestoreFile(string filePath)
        {
            return this.projectManager.CheckFileRestore(filePath);
        }

        /// <summary>
        /// Closes any existing Project
        /// </summary>
        /// <returns>has any error</returns>
        public AdiError CloseProject()
        {
            // Plugin menu items are removed before closing, whatever the close result is.
            this.RemovePluginMenuItems?.Invoke(this, new EventArgs());
            // The name is read before closing, because the project may be gone afterwards.
            string projectName = this.Project?.Name;
            AdiError error = this.systemManager.CloseProject();
            if (error.Errors.Count == 0)
            {
                // Ensure that the DSP generated files will be generated.
                this.codeGenerator.Reset();
                this.logger.Information("Successfully closed the project {ProjectName}", projectName);
            }

            return error;
        }

        /// <summary>
        /// Save shape(channel/chain/network/multi-instance shape) and child to file
        /// </summary>
        /// <param name="shapeUid">uid of shape that is going to be saved</param>
        /// <param name="savePath">path to be saved</param>
        public void SaveShape(string shapeUid, string savePath)
        {
            this.systemManager.SaveShape(shapeUid, savePath);
        }

        /// <summary>
        /// Load shape (channel) to project
        /// </summary>
        /// <param name="shapeUid">default Uid of shape configure in xml file</param>
        /// <param name="loadPath">path of file needs to be loaded</param>
        /// <returns>instance of AdiError</returns>
        public AdiError LoadShape(string shapeUid, string loadPath)
        {
            // Structural edits invalidate the export and drop the status back to Initialized, so a
            // new link and compile are needed. Move, rotate, label and connection-point edits only
            // set the modified flag.
            this.isExportActive = false;
            this.isProjectModified = true;
            this.UpdateProjectStatus(EProjectState.Initialized, false);
            return this.systemManager.LoadShape(shapeUid, loadPath);
        }

        /// <summary>
        /// Save channel to file
        /// </summary>
        /// <param name="channelUid">uid of channel that is going to be saved</param>
        /// <param name="savePath">path to be saved</param>
        public void SaveChannel(string channelUid, string savePath)
        {
            this.systemManager.SaveChannel(channelUid, savePath);
        }

        /// <summary>
        /// Load channel from file and add to project
        /// </summary>
        /// <param name="channelUid">default Uid of channel configure in xml file</param>
        /// <param name="loadPath">path of file needs to be loaded</param>
        /// <returns>instance of AdiError</returns>
        public AdiError LoadChannel(string channelUid, string loadPath)
        {
            this.isExportActive = false;
            this.isProjectModified = true;
            this.UpdateProjectStatus(EProjectState.Initialized, false);
            return this.systemManager.LoadChannel(channelUid, loadPath);
        }

        /// <summary>
        /// Create a new shape with all needed information
        /// </summary>
        /// <param name="name">name of shape to add</param>
        /// <param name="plugin">instance of plugin</param>
        /// <param name="type">type of shape to add</param>
        /// <param name="position">position of shape</param>
        /// <param name="parent">instance of parent shape</param>
        /// <returns>added shape</returns>
        public IShapeModel CreateShape(string name, IDiagramPlugin plugin, string type, Position position, IBaseShapeModel parent)
        {
            return this.projectManager.CreateShape(name, plugin, type, position, parent);
        }

        /// <summary>
        /// Create a new shape with all needed information
        /// </summary>
        /// <param name="name">name of shape to add</param>
        /// <param name="plugin">instance of plugin</param>
        /// <param name="type">type of shape to add</param>
        /// <param name="size">Size of the shape</param>
        /// <param name="position">position of shape</param>
        /// <param name="parent">instance of parent shape</param>
        /// <returns>added shape</returns>
        public IShapeModel CreateShape(string name, IDiagramPlugin plugin, string type, Size size, Position position, IBaseShapeModel parent)
        {
            return this.projectManager.CreateShape(name, plugin, type, new Size(size.Width, size.Height), position, parent);
        }

        /// <summary>
        /// Adds shape to the model
        /// </summary>
        /// <param name="parent">instance of parent shape</param>
        /// <param name="shape">shape to add</param>
        /// <param name="addSampleChildShapes">true if child shapes need to be added</param>
        /// <returns>any error during add</returns>
        public AdiError AddShape(IBaseShapeModel parent, IShapeModel shape, bool addSampleChildShapes = true)
        {
            this.isExportActive = false;
            this.isProjectModified = true;
            this.UpdateProjectStatus(EProjectState.Initialized, false);
            this.logger.Information("Successfully added shape with Name {ShapeName}, UID: {ShapeUid}, interface type: {DeviceType}, at position: {XPosition}, {YPosition}", shape.Name, parent.Uid, shape.Name, shape.InterfaceType, shape.Position.X, shape.Position.Y);
            return this.systemManager.AddShape(parent, shape, addSampleChildShapes);
        }

        /// <summary>
        /// Removes shape from the model
        /// </summary>
        /// <param name="parent">parent shape</param>
        /// <param name="shape">shape to be removed</param>
        /// <returns>any error</returns>
        public AdiError RemoveShape(IBaseShapeModel parent, IShapeModel shape)
        {
            if (shape != null && parent != null)
            {
                this.logger.Information("Deleted Shape UID: {shapeUID}, Parent UID: {parentUID}", shape.Uid, parent.Uid);
            }

            this.isExportActive = false;
            this.isProjectModified = true;
            this.UpdateProjectStatus(EProjectState.Initialized, false);
            return this.systemManager.RemoveShape(parent, shape);
        }

        /// <summary>
        /// Moves a shape
        /// </summary>
        /// <param name="shape">shape to move</param>
        /// <param name="newPosition">position to be moved to</param>
        /// <returns>any error</returns>
        public AdiError MoveShape(IShapeModel shape, Position newPosition)
        {
            if (shape != null)
            {
                this.logger.Information("Moved Shape UID: {shapeUID}, to Position{X}, {Y}", shape.Uid, newPosition.X, newPosition.Y);
            }

            this.isProjectModified = true;
            return this.systemManager.MoveShape(shape, newPosition);
        }

        /// <summary>
        /// Rotate a shape
        /// </summary>
        /// <param name="shape">shape to rotate</param>
        /// <param name="newPosition">position to be rotated to</param>
        /// <param name="newAngle">selected rotation angle in degrees</param>
        /// <returns>any error</returns>
        public AdiError RotateShape(IShapeModel shape, Position newPosition, double newAngle)
        {
            if (shape != null)
            {
                this.logger.Information("Rotated Shape UID: {ShapeUid}, Position{X}, {Y}, Angle {Angle}", shape.Uid, newPosition.X, newPosition.Y, newAngle);
            }

            this.isProjectModified = true;
            return this.systemManager.RotateShape(shape, newPosition, newAngle);
        }

        /// <summary>
        /// Resizes a shape
        /// </summary>
        /// <param name="shape">shape to resize</param>
        /// <param name="newPosition">new position to be moved to</param>
        /// <param name="newSize">new size for corresponding shape</param>
        /// <returns>any error</returns>
        public AdiError ResizeShape(IShapeModel shape, Position newPosition, Size newSize)
        {
            if (shape != null)
            {
                this.logger.Information("Resize Shape UID: {ShapeUid}, to Position{X}, {Y}, Size {Height},{Width}", shape.Uid, newPosition.X, newPosition.Y, newSize.Width, newSize.Height);
            }

            return this.systemManager.ResizeShape(shape, newPosition, newSize);
        }

        /// <summary>
        /// Add partner shapes
        /// </summary>
        /// <param name="shape">multi instance shape</param>
        /// <returns>any error</returns>
        public AdiError AddPartnerShapes(IShapeModel shape)
        {
            return this.systemManager.AddPartnerShapes(shape);
        }

        /// <summary>
        /// Gets a shape
        /// </summary>
        /// <param name="uid">uid of shape to be found</param>
        /// <returns>instance of shape that matches with Uid provided</returns>
        public IBaseShapeModel GetShape(string uid)
        {
            return this.projectManager.GetShape(uid);
        }

        /// <summary>
        /// Gets the parent shape that contains the shape specified by unique identification string
        /// </summary>
        /// <param name="uid">uid of shape  to be found </param>
        /// <returns>parent shape model of the shape specified by the UID</returns>
        public IBaseShapeModel GetParentShape(string uid)
        {
            return this.projectManager.GetParentShape(uid);
        }

        /// <summary>
        /// Gets the shapes based on the property name.
        /// </summary>
        /// <param name="propertyName">the propertyName - derived from ThisInstanceIsA</param>
        /// <returns>list of shapes</returns>
        public ICollection<IBaseShapeModel> GetShapes(string propertyName)
        {
            return this.projectManager.GetShapes(propertyName);
        }

        /// <summary>
        /// Check if shape is editable
        /// </summary>
        /// <param name="shape">instance of project shape</param>
        /// <returns>true if editable; false otherwise</returns>
        public bool IsShapeEditable(IShapeModel shape)
        {
            IDiagramPlugin plugin = this.pluginManager.GetPlugin(shape.PluginName) as IDiagramPlugin;
            return plugin != null && plugin.IsEditable;
        }

        /// <summary>
        /// Check if shape is configurable, has some individual attributes
        /// </summary>
        /// <param name="shape">instance of project shape</param>
        /// <returns>true if configurable; false otherwise</returns>
        public bool IsShapeConfigurable(IShapeModel shape)
        {
            IDiagramPlugin plugin = this.pluginManager.GetPlugin(shape.PluginName) as IDiagramPlugin;
            return plugin != null && plugin.IsConfigurable;
        }

        /// <summary>
        /// Check if shape is viewable
        /// </summary>
        /// <param name="shape">instance of project shape</param>
        /// <returns>true if viewable; false otherwise</returns>
        public bool IsShapeViewable(IShapeModel shape)
        {
            IDiagramPlugin plugin = this.pluginManager.GetPlugin(shape.PluginName) as IDiagramPlugin;

            return plugin != null && plugin.IsViewable;
        }

        /// <summary>
        /// Check if the shape is removable.
        /// </summary>
        /// <param name="shape">instance of project shape</param>
        /// <returns>True or False.</returns>
        public bool IsShapeRemovable(IShapeModel shape)
        {
            bool removable = false;

            // Get the channel status from model.
            KeyValuePair<string, object> optionKeyValuePair = shape.GetProperties().FirstOrDefault(t => t.Key == TypeDefinitions.Constants.IsRemovable);

            // Check for null.
            if (optionKeyValuePair.Key != null)
            {
                // FirstOrDefault yields a pair with a null Key when the property is absent, which
                // means not removable. A present value must be a bool for the cast to succeed.
                removable = (bool)optionKeyValuePair.Value;
            }

            return removable;
        }

        /// <summary>
        /// Gets the list of caption upon which UI to be created
        /// </summary>
        /// <param name="shape">instance of project shape</param>
        /// <returns>list of string</returns>
        public IList<string> GetConfigViewCaptions(IShapeModel shape)
        {
            IList<string> captions = new List<string>();
            IDiagramPlugin plugin = this.pluginManager.GetPlugin(shape.PluginName) as IDiagramPlugin;
            if (plugin != null)
            {
                foreach (KeyValuePair<string, string> additionalConfigView in plugin.AdditionalConfigViews)
                {
                    captions.Add(additionalConfigView.Key);
                }
            }

            return captions;
        }

        /// <summary>
        /// Gets the default UI reference
        /// </summary>
        /// <param name="shape">instance of project shape</param>
        /// <returns>UI reference to be used on consumer side</returns>
        public string GetConfigView(IShapeModel shape)
        {
            string refView = string.Empty;
            if (shape != null)
            {
                IDiagramPlugin plugin = this.pluginManager.GetPlugin(shape.PluginName) as IDiagramPlugin;
                if (plugin != null)
                {
                    refView = plugin.DefaultExpandedUiReference;
                }
            }

            return refView;
        }

        /// <summary>
        /// Gets the list of caption upon which UI to be created
        /// </summary>
        /// <param name="shape">instance of project channel shape</param>
        /// <returns>list of string</returns>
        public IList<string> GetConfigViewCaptions(IChannelModel shape)
        {
            IList<string> captions = new List<string>();
            foreach (KeyValuePair<string, string> additionalConfigView in (this.pluginManager.GetPlugin(shape.PluginName) as IDiagramPlugin).AdditionalConfigViews)
            {
                captions.Add(additionalConfigView.Key);
            }

            return captions;
        }

        /// <summary>
        /// Gets the list of caption upon which UI to be created
        /// </summary>
        /// <param name="network">instance of project network shape</param>
        /// <returns>list of string</returns>
        public IList<string> GetConfigViewCaptions(INetworkModel network)
        {
            IList<string> captions = new List<string>();
            foreach (KeyValuePair<string, string> additionalConfigView in (this.pluginManager.GetPlugin(network.PluginName) as IDiagramPlugin).AdditionalConfigViews)
            {
                captions.Add(additionalConfigView.Key);
            }

            return captions;
        }

        /// <summary>
        /// Get the plugin for the corresponding shape
        /// </summary>
        /// <param name="name"> name of the plugin</param>
        /// <returns>plugin instance</returns>
        public IPlugin GetPlugin(string name)
        {
            return this.pluginManager.GetPlugin(name);
        }

        /// <summary>
        /// To get the list of the plugins that have a newer version available
        /// </summary>
        /// <returns>List of PluginsUpgradeAvailable</returns>
        public List<PluginsUpgradeAvailable> GetPluginsUpgradeAvailable()
        {
            return this.systemManager.GetPluginsUpgradeAvailable();
        }

        /// <summary>
        /// Gets the default UI reference
        /// </summary>
        /// <param name="shape">instance of project channel shape</param>
        /// <returns>UI reference to be used on consumer side</returns>
        public string GetConfigView(IChannelModel shape)
        {
            string refView = string.Empty;
            if (shape != null)
            {
                refView = (this.pluginManager.GetPlugin(shape.PluginName) as IDiagramPlugin).DefaultExpandedUiReference;
            }

            return refView;
        }

        /// <summary>
        /// Gets the default UI reference
        /// </summary>
        /// <param name="network">instance of project network shape</param>
        /// <returns>UI reference to be used on consumer side</returns>
        public string GetConfigView(INetworkModel network)
        {
            string refView = string.Empty;
            if (network != null)
            {
                refView = (this.pluginManager.GetPlugin(network.PluginName) as IDiagramPlugin).DefaultExpandedUiReference;
            }

            return refView;
        }

        /// <summary>
        /// Create alternate shape
        /// </summary>
        /// <param name="shape">instance of plugin</param>
        /// <param name="alternateShapeName">name of alternate shape</param>
        /// <returns>any error during create</returns>
        public AdiError CreateAlternateShape(IShapeModel shape, string alternateShapeName)
        {
            this.isExportActive = true;
            this.isProjectModified = true;
            return this.systemManager.CreateAlternateShape(shape, alternateShapeName);
        }

        /// <summary>
        /// Add alternate shape
        /// </summary>
        /// <param name="shape">instance of plugin</param>
        /// <param name="alternateShape">instance of alternate shape</param>
        /// <returns>any error during add</returns>
        public AdiError AddAlternateShape(IShapeModel shape, IShapeModel alternateShape)
        {
            this.isExportActive = true;
            this.isProjectModified = true;
            return this.systemManager.AddAlternateShape(shape, alternateShape);
        }

        /// <summary>
        /// Swap alternate shape
        /// </summary>
        /// <param name="shape">instance of plugin</param>
        /// <param name="altShapeName">name of alternate shape</param>
        /// <returns>any error during swap</returns>
        public AdiError SwapAlternateShape(IShapeModel shape, string altShapeName)
        {
            this.isExportActive = false;
            this.isProjectModified = true;
            return this.systemManager.SwapAlternateShape(shape, altShapeName);
        }

        /// <summary>
        /// Remove alternate shape
        /// </summary>
        /// <param name="shape">instance of plugin</param>
        /// <param name="altShapeName">name of alternate shape</param>
        /// <returns>any error during removal</returns>
        public AdiError RemoveAlternateShape(IShapeModel shape, string altShapeName)
        {
            this.isExportActive = true;
            this.isProjectModified = true;
            return this.systemManager.RemoveAlternateShape(shape, altShapeName);
        }

        /// <summary>
        /// Create channel, chain and network instance for new connection
        /// </summary>
        /// <param name="source">source shape</param>
        /// <param name="sourcePinName">source pin name</param>
        /// <param name="target">target shape</param>
        /// <param name="targetPinName">target pin name</param>
        /// <param name="sourcePinType">The source pin type</param>
        /// <param name="channelPlugin">channelPlugin to get the Network name</param>
        /// <param name="parent">output parameter where parent will be returned</param>
        /// <param name="channel">output parameter where channel instance will be returned</param>
        /// <param name="link">output parameter where link instance will be returned</param>
        /// <param name="network">output parameter where network instance will be returned</param>
        /// <param name="chain">output parameter where chain instance will be returned</param>
        /// <param name="points">list of connection points</param>
        /// <returns>any error during create</returns>
        public AdiError CreateAddConnectionData(
            IShapeModel source,
            string sourcePinName,
            IShapeModel target,
            string targetPinName,
            string sourcePinType,
            IPlugin channelPlugin,
            out IBaseShapeModel parent,
            out IChannelModel channel,
            out ILinkModel link,
            out INetworkModel network,
            out IChainModel chain,
            IList<Position> points = null)
        {
            if (this.Project == null)
            {
                throw new InvalidOperationException("Project not open");
            }

            AdiError returnError = new AdiError();
            bool isInvalidConnection = false;
            NetworkReturnData networkReturnData = null;

            // networkReturnData is then Passed to the CreateAddConnectionDataFunction.
            // The returned data contains Reusable Channel UID of the channel that we need to find.

            // If the channel is reusable, find the network that it is associated with
            if (channelPlugin is IChannel && !string.IsNullOrEmpty((channelPlugin as IChannel).NetworkReference))
            {
                // A channel plugin with a network reference asks the network manager for a channel
                // to reuse and whether the connection is invalid.
                networkReturnData = this.networkManager.GetReuseableChannel(this.Project.Diagram, source, sourcePinName, target, targetPinName, (channelPlugin as IChannel).NetworkReference);
                isInvalidConnection = networkReturnData.IsInvalidConnection;
            }
            else if (this.Project.Diagram.GetChannels().Any(t => t.Name == sourcePinType))
            {
                // Otherwise the last existing channel whose name equals the source pin type is
                // reused. When networkReturnData stays null, no reuse hint is passed on.
                networkReturnData = new NetworkReturnData
                {
                    ReuseableChannelUid = this.Project.Diagram.GetChannels().Last(t => t.Name == sourcePinType).Uid
                };
            }

            // Create a new channel connection
            this.projectManager.CreateAddConnectionData(source, sourcePinName, target, targetPinName, sourcePinType, channelPlugin, networkReturnData, out parent, out channel, out link, out network, out chain, points);

            // The connection data and out values are produced even when the connection is invalid.
            // The error is reported afterwards, using the name of the returned network.
            if (isInvalidConnection)
            {
                MessageEventArgs messageArgs = new MessageEventArgs(string.Empty);
                messageArgs.Messages.Add(new Message(network.Name + " Connection cannot be established as pluginreference should match", EMessageType.Error));
                this.OutputMessagesEvent?.Invoke(this, messageArgs);
                returnError.AddError(network.Name, "Connection cannot be established as pluginreference should match");
            }

            return returnError;
        }

        /// <summary>
        /// Check if the network can be establish
        /// </summary>
        /// <param name="source">source shape</param>
        /// <param name="sourcePinName">source pin name</param>
        /// <param name="target">target shape</param>
        /// <param name="targetPinName">target pin name</param>
        /// <param name="sourcePinType">The source pin type</param>
        /// <param name="channelPlugin">channelPlugin to get the Network name</param>
        /// <returns>return true if the network connection cannot be establish</returns>
        public bool IsInvalidNetworkConnection(
            IShapeModel source,
            string sourcePinName,
            IShapeModel target,
            string targetPinName,
            string sourcePinType,
            IPlugin channelPlugin)
        {
            if (this.Project == null)
            {
                throw new InvalidOperationException("Project not open");
            }

            // The network manager is queried only for channel plugins that have a non-empty
            // network reference. All other plugins count as valid.
            return channelPlugin is IChannel && !string.IsNullOrEmpty((channelPlugin as IChannel).NetworkReference) && this.networkManager.GetReuseableChannel(this.Project.Diagram, source, sourcePinName, target, targetPinName, (channelPlugin as IChannel).NetworkReference).IsInvalidConnection;
        }

        /// <summary>
        /// Add connection between shapes
        /// </summary>
        /// <param name="parent">parent shape</param>
        /// <param name="channelModel">channel model</param>
        /// <param name="linkModel">link model</param>
        /// <param name="networkModel">network model</param>
        /// <param name="chainModel">chain model</param>
        /// <returns>any error during add</returns>
        public AdiError AddConnection(IBaseShapeModel parent, IChannelModel channelModel, ILinkModel linkModel, INetworkModel networkModel, IChainModel chainModel)
        {
            this.isExportActive = false;
            this.isProjectModified = true;
            this.UpdateProjectStatus(EProjectState.Initialized, false);
            return this.systemManager.AddConnection(parent, channelModel, linkModel, networkModel, chainModel);
        }

        /// <summary>
        /// Handle related network channels connection created while drag and drop connection between shapes
        /// </summary>
        /// <param name="parent">parent shape</param>
        /// <param name="channelModel">channel model</param>
        /// <param name="linkModel">link model</param>
        public void HandleNewConnection(IBaseShapeModel parent, IChannelModel channelModel, ILinkModel linkModel)
        {
            this.systemManager.HandleNewConnection(parent, channelModel, linkModel);
        }

        /// <summary>
        /// Remove connection between shapes
        /// </summary>
        /// <param name="parent">parent shape</param>
        /// <param name="linkModel">channel model</param>
        /// <returns>any error during removal</returns>
        public AdiError RemoveConnection(IBaseShapeModel parent, ILinkModel linkModel)
        {
            this.isExportActive = false;
            this.isProjectModified = true;
            this.UpdateProjectStatus(EProjectState.Initialized, false);
            return this.systemManager.RemoveConnection(parent, linkModel);
        }

        /// <summary>
        /// Update connection link points
        /// </summary>
        /// <param name="parent">parent shape</param>
        /// <param name="uid">uid of the link</param>
        /// <param name="points">points</param>
        /// <returns>any error during update</returns>
        public AdiError UpdateConnection(IBaseShapeModel parent, string uid, IList<Position> points)
        {
            this.isProjectModified = true;
            return this.systemManager.UpdateConnection(parent, uid, points);
        }

        /// <summary>
        /// Get link
        /// </summary>
        /// <param name="parent">instance of parent shape</param>
        /// <param name="uid">uid of link</param>
        /// <returns>instance of link</returns>
        public ILinkModel GetLink(IBaseShapeModel parent, string uid)
        {
            return this.projectManager.GetLink(parent, uid);
        }

        /// <summary>
        /// Get channels used
        /// </summary>
        /// <param name="uid">uid of link</param>
        /// <returns>instance of link</returns>
        public ICollection<IChannelModel> GetChannelsUsed(string uid)
        {
            return this.projectManager.GetChannelsUsed(uid);
        }

        /// <summary>
        /// Get channel from the channelUiD
        /// </summary>
        /// <param name="uid">uid of the channel</param>
        /// <returns>Channel</returns>
        public IChannelModel GetChannel(string uid)
        {
            return this.projectManager.GetChannel(uid);
        }

        /// <summary>
        /// Check if the channel is removable.
        /// </summary>
        /// <param name="channel">instance of channel model</param>
        /// <returns>True or False</returns>
        public bool IsChannelRemovable(IChannelModel channel)
        {
            bool removable = false;

            // Get the channel status from model.
            KeyValuePair<string, object> optionKeyValuePair = channel.GetProperties().FirstOrDefault(t => t.Key == TypeDefinitions.Constants.IsRemovable);

            // Check for null.
            if (optionKeyValuePair.Key != null)
            {
                removable = (bool)optionKeyValuePair.Value;
            }

            return removable;
        }

        /// <summary>
        /// Check if channel is editable
        /// </summary>
        /// <param name="channel">instance of project channel</param>
        /// <returns>true if editable; false otherwise</returns>
        public bool IsChannelEditable(IChannelModel channel)
        {
            return (this.pluginManager.GetPlugin(channel.PluginName) as IDiagramPlugin).IsEditable;
        }

        /// <summary>
        /// Gets the full list of shapes.
        /// </summary>
        /// <returns>Null if there is no project loaded.</returns>
        public IReadOnlyCollection<IShapeModel> GetSystemShapes()
        {
            if (this.Project != null && this.Project.Diagram != null)
            {
                return this.Project.Diagram.GetShapes();
            }

            return null;
        }

        /// <summary>
        /// Check if channel is configurable
        /// </summary>
        /// <param name="channel">instance of project channel</param>
        /// <returns>true if configurable; false otherwise</returns>
        public bool IsChannelConfigurable(IChannelModel channel)
        {
            return (this.pluginManager.GetPlugin(channel.PluginName) as IDiagramPlugin).IsConfigurable;
        }

        /// <summary>
        /// Get network from the networkUID
        /// </summary>
        /// <param name="uid">uid of the network</param>
        /// <returns>network</returns>
        public INetworkModel GetNetwork(string uid)
        {
            return this.projectManager.GetNetwork(uid);
        }

        /// <summary>
        /// Check if the network is editable
        /// </summary>
        /// <param name="network">instance of project network</param>
        /// <returns>true if editable; false otherwise</returns>
        public bool IsNetworkEditable(INetworkModel network)
        {
            return (this.pluginManager.GetPlugin(network.PluginName) as IDiagramPlugin).IsEditable;
        }

        /// <summary>
        /// Check if the network is configurable
        /// </summary>
        /// <param name="network">instance of project network</param>
        /// <returns>true if configurable; false otherwise</returns>
        public bool IsNetworkConfigurable(INetworkModel network)
        {
            return (this.pluginManager.GetPlugin(network.PluginName) as IDiagramPlugin).IsConfigurable;
        }

        /// <summary>
        /// This method is only for triggering the OutputmessageEvent from UI.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event args.</param>
        public void HandleOutputMessage(object sender, MessageEventArgs e)
        {
            this.OutputMessagesEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// Update properties of the element
        /// </summary>
        /// <param name="element">elemnet needs to be updated</param>
        /// <param name="args">args</param>
        /// <returns>any error during update.</returns>
        public AdiError UpdateProperties(IModelProperty element, PluginPropertyChangedEventArgs args)
        {
            if (args == null)
            {
                throw new ArgumentNullException("args" + args);
            }

            // Logging
            IBaseShapeModel baseShape = element as IBaseShapeModel;
            if (baseShape != null && args != null)
            {
                foreach (PluginProperty property in args.UpdatedProperties)
                {
                    Type typeofPropertyName = property.Value.GetType();
                    // Only primitive and string values are logged. Strings are passed through JSON
                    // serialization, so they appear quoted. Values of other types are not logged.
                    if (typeofPropertyName.IsPrimitive)
                    {
                        this.logger.Information("Property {PropertyName} of element UID {ElementUID} updated to {NewValue} ", property.Name, baseShape.Uid, property.Value);
                    }
                    else if (typeofPropertyName == typeof(string))
                    {
                        this.logger.Information("Property {PropertyName} of element UID {ElementUID} updated to {NewValue} ", property.Name, baseShape.Uid, JsonConvert.SerializeObject(property.Value));
                    }
                }
            }

            IDictionary<string, object> currentProperties = this.projectManager.GetProperties(element);
            if (currentProperties != null)
            {
                foreach (PluginProperty item in args.UpdatedProperties)
                {
                    if (currentProperties.ContainsKey(item.Name))
                    {
                        Type typeofPropertyName = item.Value.GetType();
                        // Values are compared as invariant-culture text. For example, a double 1.5
                        // and a stored "1.5" compare equal and do not mark the project modified.
                        // Non-primitive, non-string values always mark it modified even when their
                        // text matches. Only keys already present on the element are considered.
                        if (Convert.ToString(item.Value, CultureInfo.InvariantCulture) != Convert.ToString(currentProperties[item.Name], CultureInfo.InvariantCulture))
                        {
                            this.isProjectModified = true;
                            break;
                        }
                        else if (!typeofPropertyName.IsPrimitive && typeofPropertyName != typeof(string))
                        {
                            this.isProjectModified = true;
                            break;
                        }
                    }
                }
            }

            AdiError error = this.systemManager.UpdateProperties(element, args);
            // The export and status are reset only when properties are added or removed, or when
            // a module-settings property changes. Other value edits keep the current link and
            // compile state.
            if (args.NewProperties.Any() || args.DeletedProperties.Any() || args.UpdatedProperties.Any(t => t.PropertyUsage.HasFlag(EPropertyUsage.ModuleSettings)))
            {
                this.isExportActive = false;
                this.UpdateProjectStatus(EProjectState.Initialized, false);
            }

            return error;
        }

        /// <summary>
        /// Update properties of multiple elements
        /// </summary>
        /// <param name="properties">elemnet needs to be updated</param>
        /// <returns>any error during update</returns>
        public AdiError UpdateProperties(IDictionary<string, IDictionary<string, object>> properties)
        {
            this.isExportActive = false;
            this.isProjectModified = true;
            return this.projectManager.UpdateProperties(properties);
        }

        /// <summary>
        /// Get all modules properties
        /// </summary>
        /// <returns>returns properties in string dictionary format</returns>
        public IDictionary<string, IDictionary<string, object>> GetModuleProperties()
        {
            return this.projectManager.GetModuleProperties();
        }

        /// <summary>
        /// Get all modules properties
        /// </summary>
        /// <param name="presetName">Name of preset</param>
        /// <returns>returns properties in string dictionary format</returns>
        public IDictionary<string, IDictionary<string, object>> GetModuleProperties(string presetName)
        {
            return this.projectManager.GetModuleProperties(presetName);
        }

        /// <summary>
        /// Update label of a shape
        /// </summary>
        /// <param name="shape">project shape instance</param>
        /// <param name="label">new label</param>
        /// <returns>any error during update</returns>
        public AdiError UpdateLabel(IShapeModel shape, string label)
        {
            this.isProjectModified = true;
            return this.systemManager.UpdateLabel(shape, label);
        }

        /// <summary>
        /// Links the opened project
        /// </summary>
        /// <returns>true if the link was successful</returns>
        public bool Link()
        {
            if (this.Project == null)
            {
                return false;
            }

            if (!this.Link(true))
            {
                MessageEventArgs messageArgs = new MessageEventArgs(string.Empty);
                messageArgs.Messages.Add(new Message("Link error!", EMessageType.Error));
                this.OutputMessagesEvent?.Invoke(this, messageArgs);
                // A link failure puts the project in the Error state. Link has already published
                // the detailed errors.
                this.UpdateProjectStatus(EProjectState.Error);
                return false;
            }

            MessageEventArgs mesgArgs = new MessageEventArgs(string.Empty);
            mesgArgs.Messages.Add(new Message("Link successful.", EMessageType.Information));
            this.OutputMessagesEvent?.Invoke(this, mesgArgs);
            this.UpdateProjectStatus(EProjectState.Linked);
            return true;
        }

        /// <summary>
        /// Function to run the Link-Compile-Connect in a single go
        /// First we do link
        /// If Link is successful, then we do compile
        /// If compile succeeds, then we do a connect.
        /// </summary>
        /// <param name="eventType">type of application event</param>
        /// <param name="e2PROMProperties">The E2PROM properties.</param>
        /// <returns>true if LCD is successful</returns>
        public bool LinkCompileConnect(EApplicationEventType eventType = EApplicationEventType.LinkCompileConnect, IDictionary<string, object> e2PROMProperties = null)
        {
            if (this.Project == null)
            {
                return false;
            }

            if (!this.Link(true))
            {
                MessageEventArgs messageArgs = new MessageEventArgs(string.Empty);
                messageArgs.Messages.Add(new Message("Link error!", EMessageType.Error));
                this.OutputMessagesEvent?.Invoke(this, messageArgs);
                this.UpdateProjectStatus(EProjectState.Error);
                return false;
            }

            if (!this.Compile(false, false, eventType, e2PROMProperties))
            {
                MessageEventArgs messageArgs = new MessageEventArgs(string.Empty);
                messageArgs.Messages.Add(new Message("Compile error!", EMessageType.Error));
                this.OutputMessagesEvent?.Invoke(this, messageArgs);
                this.UpdateProjectStatus(EProjectState.Error);
                return false;
            }

            MessageEventArgs messageArgsTwo = new MessageEventArgs(string.Empty);
            messageArgsTwo.Messages.Add(new Message("Please wait! CONNECT operation is in progress...", EMessageType.Information));
            this.OutputMessagesEvent?.Invoke(this, messageArgsTwo);
            this.isExportActive = true;
            // HostArrayOnly and Lock end in Compiled rather than Connected. No target call is made
            // in this method.
            if (eventType == EApplicationEventType.HostArrayOnly || eventType == EApplicationEventType.Lock)
            {
                this.UpdateProjectStatus(EProjectState.Compiled);
            }
            else
            {
                this.UpdateProjectStatus(EProjectState.Connected);
            }

            return true;
        }

        /// <summary>
        /// Function to run the Link-Compile-Connect in a single go
        /// First we do link
        /// If Link is successful, then we do compile
        /// If compile succeeds, then we do a connect.
        /// </summary>
        /// <param name="isCleanBuild">identifies if this is a full re-build</param>
        /// <param name="uID">The UID of Processor for which to perform this action</param>
        /// <param name="eventType">type of application event</param>
        /// <param name="e2PROMProperties">The E2PROM properties.</param>
        /// <returns>true if LCD is successful</returns>
        public bool LinkCompileDownload(bool isCleanBuild, string uID = null, EApplicationEventType eventType = EApplicationEventType.LinkCompileConnect, IDictionary<string, object> e2PROMProperties = null)
        {
            if (this.Project == null)
            {
                return false;
            }

            // Platform Application flags.
            bool verifyOnly = (eventType == EApplicationEventType.CheckLatestCompilationThroughDSP) || (eventType == EApplicationEventType.VerifyCompilationThroughUSB) || (eventType == EApplicationEventType.WriteLatestCompilationThroughDSP) || (eventType == EApplicationEventType.Controls);

            if (uID != null)
            {
                // The target UID is validated before linking, so an incorrect UID fails without
                // building anything.
                if (!this.CheckTargetPlugin(uID))
                {
                    return false;
                }
            }

            if (!this.Link(true))
            {
                MessageEventArgs messageArgs = new MessageEventArgs(string.Empty);
                messageArgs.Messages.Add(new Message("Link error!", EMessageType.Error));
                this.OutputMessagesEvent?.Invoke(this, messageArgs);
                this.UpdateProjectStatus(EProjectState.Error);
                return false;
            }

            if (!this.Compile(isCleanBuild, false, eventType, e2PROMProperties))
            {
                MessageEventArgs messageArgs = new MessageEventArgs(string.Empty);
                messageArgs.Messages.Add(new Message("Compile error!", EMessageType.Error));
                this.OutputMessagesEvent?.Invoke(this, messageArgs);
                this.UpdateProjectStatus(EProjectState.Error);
                return false;
            }

            this.isExportActive = true;

            // If the binary is modified under version control, increment the version and reset the binary change flag.
            if (this.projectManager.IsVersionControlled() && this.projectManager.IsBinaryModified)
            {
                string datetimestos = System.DateTime.Now.ToString(CultureInfo.CurrentCulture) + " : Change not detected to be made, incrementing Version to ( match existing_ version parameters accross DSP Division";
                this.projectManager.IncrementVersion(false, true, datetimestos);
                this.projectManager.ResetBinaryChange();
            }

            if (uID != null)
            {
                // Filtering replaces the compileResult field itself, so later Export and ReadWrite
                // calls see only the filtered results.
                this.FilterCompileResults(uID);
            }

            // Send the Data to Connect.
            AdiError error = this.targetCommunicator.Connect(this.Project.Diagram, this.compileResult);

            // If there have been errors, then dont do anything.
            if (error != null && error.Errors.Any())
            {
                MessageEventArgs messageArgs = new MessageEventArgs(string.Empty);
                foreach (KeyValuePair<string, string> errorMessage in error.Errors)
                {
                    messageArgs.Messages.Add(new Message(errorMessage.Key + " - error occured while running the connect method. Hence no further execution will carry.\n" + errorMessage.Value, EMessageType.Error));
                }

                messageArgs.Messages.Add(new Message("ERROR_OCCURRED_WHILE_CONNECTING", EMessageType.Error));

                this.OutputMessagesEvent?.Invoke(this, messageArgs);
                this.UpdateProjectStatus(EProjectState.Error);
                return false;
            }

            // The steps run in order: connect, then network processing of the results, then
            // sending. Each failure sets Error and stops the sequence.
            AdiError networkProcessResult = this.networkManager.ProcessCompileResult(this.targetCommunicator, this.compileResult);
            if (networkProcessResult.Errors.Any())
            {
                this.UpdateProjectStatus(EProjectState.Error);
                return false;
            }

            // Step 2: Now send the POST MOD request.
            if (this.targetCommunicator.Send(this.compileResult).Errors.Any())
            {
                MessageEventArgs messageArgs = new MessageEventArgs(string.Empty);
                messageArgs.Messages.Add(new Message("ERROR_OCCURRED_WHILE_DOWNLOADING", EMessageType.Error));

                this.OutputMessagesEvent?.Invoke(this, messageArgs);
                this.UpdateProjectStatus(EProjectState.Error);
                return false;
            }
            else
            {
                bool result = false;
                // Compiled is set before the jump-to-entry check. If the check fails, the status
                // moves on to Error.
                this.UpdateProjectStatus(EProjectState.Compiled);

                // Starting with 2.0 we do a Jump to Entry Code for Silicon! 
                if (Convert.ToBoolean(this.configMgr.GetAppSettings(TypeDefinitions.Constants.ApplicationSettingsName, TypeDefinitions.Constants.JumpToEntryPoint, true), CultureInfo.CurrentCulture))
                {
                    // result stays false when no platform child passes the check. The method then
                    // returns false without publishing a message.
                    if (this.CheckTargetPluginForConnect(ref result) == -1)
                    {
                        return false;
                    }
                }
                else
                {
                    result = true;
                }

                // If Platform Application Flags are False only then proceed to move ahead to JumpToEntry.
                if (result)
                {
                    this.logger.Information("The hardware is disconnected and we are going to do the JumpToEntry to move to the EntryCode");
                    this.HandleAfterDownload(verifyOnly, eventType);
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Function to run the Link-Compile-Connect in a single go
        /// First we do link
        /// If Link is successful, then we do compile
        /// If compile succeeds, then we do a connect.
        /// </summary>
        /// <param name="isCleanBuild">identifies if this is a full re-build</param>
        /// <param name="uID">UID of processor to refresh</param>
        /// <param name="eventType">type of application event</param>
        /// <param name="e2PROMProperties">The E2PROM properties.</param>
        /// <returns>true if LCD is successful</returns>
        public bool LinkCompileRefresh(bool isCleanBuild, string uID = null, EApplicationEventType eventType = EApplicationEventType.LinkCompileConnect, IDictionary<string, object> e2PROMProperties = null)
        {
            if (this.Project == null)
            {
                return false;
            }

            if (!this.Link(true))
            {
                MessageEventArgs messageArgs = new MessageEventArgs(string.Empty);
                messageArgs.Messages.Add(new Message("Link error!", EMessageType.Error));
                this.OutputMessagesEvent?.Invoke(this, messageArgs);
                this.UpdateProjectStatus(EProjectState.Error);
                return false;
            }

            if (!this.Compile(isCleanBuild, false, eventType, e2PROMProperties))
            {
                MessageEventArgs messageArgs = new MessageEventArgs(string.Empty);
                messageArgs.Messages.Add(new Message("Compile error!", EMessageType.Error));
                this.OutputMessagesEvent?.Invoke(this, messageArgs);
                this.UpdateProjectStatus(EProjectState.Error);
                return false;
            }

            this.isExportActive = true;

            if (uID != null)
            {
                this.FilterCompileResults(uID);
            }

            // Send the Data to Connect.
            AdiError error = this.targetCommunicator.Connect(this.Project.Diagram, this.compileResult);

            // If there have been errors, then don't do anything.
            if (error != null && error.Errors.Any())
            {
                MessageEventArgs messageArgs = new MessageEventArgs(string.Empty);
                foreach (KeyValuePair<string, string> errorMessage in error.Errors)
                {
                    messageArgs.Messages.Add(new Message(errorMessage.Key + " - error occured while running the connect method. Hence no further execution will carry.\n" + errorMessage.Value, EMessageType.Error));
                }

                messageArgs.Messages.Add(new Message("ERROR_OCCURRED_WHILE_CONNECTING", EMessageType.Error));

                this.OutputMessagesEvent?.Invoke(this, messageArgs);
                this.UpdateProjectStatus(EProjectState.Error);
                return false;
            }

            // Refresh uses ProcessCompileRefresh and skips sending, the jump-to-entry check and
            // any version increment.
            AdiError networkProcessResult = this.networkManager.ProcessCompileRefresh(this.targetCommunicator, this.compileResult);

            if (networkProcessResult.Errors.Any())
            {
                this.UpdateProjectStatus(EProjectState.Error);
                return false;
            }

            this.UpdateProjectStatus(EProjectState.Connected);

            return true;
        }

        /// <summary>
        /// Reorder shape list
        /// </summary>
        /// <param name="Uid">instance of shape uid</param>
        /// <param name="direction">direction indicating forward / backward direction</param>
        public void ReorderShapeList(string Uid, EShapeListReorder direction)
        {
            if (!string.IsNullOrEmpty(Uid))
            {
                this.systemManager.ReorderShapeList(Uid, direction);
            }
        }

        /// <summary>
        /// The method checks if a shape of the given type is on the system.
        /// </summary>
        /// <param name="type">type of the shape</param>
        /// <returns>true if the shape of the given type is in the system.</returns>
        public bool IsShapeFound(Type type)
        {
            return this.projectManager.IsShapeFound(type);
        }

        /// <summary>
        /// Gets all shapes of the same parent's hierarchy
        /// </summary>
        /// <param name="Uid">each shapes uid</param>
        /// <returns>list of sibling shapes</returns>
        public IReadOnlyCollection<IShapeModel> GetShapesInHeirarchy(string Uid)
        {
            if (this.Project != null && !string.IsNullOrEmpty(Uid))
            {
                IBaseShapeModel parentShape = this.projectManager.GetParentShape(Uid);
                if (parentShape != null)
                {
                    return parentShape.GetShapes();
                }
            }

            return null;
        }

        /// <summary>
        /// LINKS all the application network
        /// </summary>
        /// <param name="isSupport">flag that tells us whether this call is result of a real link or it is just for support.</param>
        /// <returns>whether network was linked</returns>
        private bool Link(bool isSupport = true)
        {
            // Start the timer.
            this.logger.Information("* Link-all process started *");

            // Start the Link Process
            this.linkResult = this.codeGenerator.Link(this.Project.Diagram, isSupport);

            // Update networkManager with link result
            foreach (IChannelModel channel in this.Project.Diagram.GetChannels())
            {
                // Every channel is scanned before errors are checked, so the network manager also
                // receives the results of a failed link, or null ones.
                this.networkManager.ScanNetwork(channel.Uid, this.linkResult);
            }

            if (this.linkResult != null)
            {
                // Any link result with errors fails the whole link. One message batch is published
                // for each failing result, keyed by its Uid.
                if (this.linkResult.Any(t => t.LinkErrors.Errors.Count != 0))
                {
                    string shapeUid = this.linkResult.First(t => t.LinkErrors.Errors.Count != 0).Uid;

                    foreach (ILinkResult linkResult in this.linkResult.Where(t => t.LinkErrors.Errors.Count != 0))
                    {
                        MessageEventArgs eventArgs = new MessageEventArgs(linkResult.Uid);
                        foreach (KeyValuePair<string, string> error in linkResult.LinkErrors.Errors)
                        {
                            eventArgs.Messages.Add(new Message(error.Value, EMessageType.Error));
                        }

                        this.OutputMessagesEvent?.Invoke(this, eventArgs);
                    }

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Compile ZML and Dsp from the diagram.
        /// </summary>
        /// <param name="isCleanBuild">should the entire project be build or compile only the modified files</param>
        /// <param name="isLink">The isLink flag identifies if this compile is called from the DirectConnect method. In such a case, we need to link again.</param>
        /// <param name="eventType">Platform application events</param>
        /// <param name="e2PROMProperties">The E2PROM properties.</param>
        /// <returns>true if compile was successful</returns>
        private bool Compile(bool isCleanBuild, bool isLink, EApplicationEventType eventType = EApplicationEventType.LinkCompileConnect, IDictionary<string, object> e2PROMProperties = null)
        {
            bool isCompileSuccessful = true;

            try
            {
                this.logger.Information("* COMPILE PROCESS STARTED *");

                // Continuous readback is disabled before compiling starts.
                this.DisableContinuousReadBack();

                // isLink true is the ReadWrite path: the status is not changed and no progress or
                // error messages are published.
                if (!isLink)
                {
                    this.UpdateProjectStatus(EProjectState.Processing);
                }

                MessageEventArgs messageArgsThree = new MessageEventArgs(string.Empty);
                messageArgsThree.Messages.Add(new Message(string.Empty, EMessageType.Information));
                messageArgsThree.Messages.Add(new Message("Please wait! Compile operation is in progress...", EMessageType.Information));
                if (!isLink && eventType != EApplicationEventType.Controls)
                {
                    this.OutputMessagesEvent?.Invoke(this, messageArgsThree);
                }

                // Notify the listeners that a compile is starting.
                if (eventType == EApplicationEventType.LinkCompileConnect)
                {
                    // The compile-start notice is sent only for LCC events.
                    this.PacketTransactionEvent?.Invoke(this, new CommunicationEventArgs(new Collection<TargetPackage>()) { CompileStartNotice = true });
                }

                ProjectInfo projectInfo = new ProjectInfo()
                {
                    Name = this.Project.Name,
                    VersionControlEnbaled = this.Project.EnableVersionControl,
                    ProjectVersion = this.Project.ProjectVersion,
                    ProjectFullPath = this.projectPath,
                    EventType = eventType,
                    E2PROMProperties = e2PROMProperties
                };

                this.compileResult = this.codeGenerator.Compile(this.Project.Diagram, this.linkResult, isCleanBuild, projectInfo, isLink);

                if (this.compileResult != null)
                {
                    messageArgsThree = new MessageEventArgs(string.Empty);
                    foreach (ICompileResult compileResult in this.compileResult)
                    {
                        this.TraceCompileErrors(compileResult, messageArgsThree);
                    }

                    // An error anywhere in the result tree fails the compile. On-chip export runs
                    // only after an error-free compile. A null result also counts as failure.
                    if (messageArgsThree.Messages.Any())
                    {
                        isCompileSuccessful = false;
                        if (!isLink)
                        {
                            this.OutputMessagesEvent?.Invoke(this, messageArgsThree);
                        }
                    }
                    else
                    {
                        this.CheckForOnChipExportHandling();
                    }
                }
                else
                {
                    isCompileSuccessful = false;
                }
            }
            catch (Exception e)
            {
                // The status is set to Error before the exception is rethrown to the caller.
                this.UpdateProjectStatus(EProjectState.Error);
                throw e;
            }

            return isCompileSuccessful;
        }

        /// <summary>
        /// Verifies if the Given Uid is a correct plugin
        /// </summary>
        /// <param name="pluginUid">Plugin Uid</param>
        /// <returns>true id found</returns>
        private bool CheckTargetPlugin(string pluginUid)
        {
            IShapeModel shapeModel = this.projectManager.GetShape(pluginUid) as IShapeModel;
            if (shapeModel == null)
            {
                MessageEventArgs messageArgs = new MessageEventArgs("The Plugin UID given is incorrect");
                messageArgs.Messages.Add(new Message("ERROR_OCCURRED_WHILE_DOWNLOADING", EMessageType.Error));
                this.OutputMessagesEvent?.Invoke(this, messageArgs);
                this.UpdateProjectStatus(EProjectState.Error);
                return false;
            }
            else if (shapeModel.InterfaceType != typeof(IPlatform).ToString() && shapeModel.InterfaceType != typeof(IProcessor).ToString() && shapeModel.InterfaceType != typeof(ITransceiver).ToString() && shapeModel.InterfaceType != typeof(ICodec).ToString() && shapeModel.InterfaceType != typeof(IMemory).ToString() && shapeModel.InterfaceType != typeof(IGenericDevice).ToString())
            {
                MessageEventArgs messageArgs = new MessageEventArgs("The UID given is not a Processor/Codec/Transceiver/Platform UID");
                messageArgs.Messages.Add(new Message("ERROR_OCCURRED_WHILE_DOWNLOADING", EMessageType.Error));

                this.OutputMessagesEvent?.Invoke(this, messageArgs);
                this.UpdateProjectStatus(EProjectState.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reports the completion of the download.
        /// </summary>
        /// <param name="isVerifyOnlyFlagsTrue">flag if any of the verify only application flags are true.</param>
        /// <param name="eventType">any additional optional data.</param>
        private void HandleAfterDownload(bool isVerifyOnlyFlagsTrue, EApplicationEventType eventType)
        {
            // Step 1: Update the labels based on mode
            if (!isVerifyOnlyFlagsTrue)
            {
                MessageEventArgs messageArgs = new MessageEventArgs(string.Empty);
                messageArgs.Messages.Add(new Message("DOWNLOAD_COMPLETED", EMessageType.Information));
                this.OutputMessagesEvent?.Invoke(this, messageArgs);
            }
            else
            {
                if (eventType == EApplicationEventType.VerifyCompilationThroughUSB)
                {
                    MessageEventArgs messageArgs = new MessageEventArgs(string.Empty);
                    messageArgs.Messages.Add(new Message("VALIDATE_COMPLETED", EMessageType.Information));
                    this.OutputMessagesEvent?.Invoke(this, messageArgs);
                }
                else if (eventType == EApplicationEventType.WriteLatestCompilationThroughDSP)
                {
                    MessageEventArgs messageArgs = new MessageEventArgs(string.Empty);
                    messageArgs.Messages.Add(new Message("BURN_AND_RUN_COMPLETED", EMessageType.Information));
                    this.OutputMessagesEvent?.Invoke(this, messageArgs);
                }
            }
        }

        /// <summary>
        /// Keeps only the compile results that contain the plugin with the given UID
        /// </summary>
        /// <param name="pluginUid">Plugin Uid.</param>
        private void FilterCompileResults(string pluginUid)
        {
            this.compileResult = this.compileResult.Where(subCompileResult => this.FindTargetPluginResult(subCompileResult, pluginUid)).ToList();
        }

        /// <summary>
        /// Find if the Child has the UID, or if it has its child as the UID
        /// </summary>
        /// <param name="compileResult">compile result - parsable hierarchy of tree.</param>
        /// <param name="uid">plugin uid</param>
        /// <returns>True if uid found in the hierarchy.</returns>
        private bool FindTargetPluginResult(ICompileResult compileResult, string uid)
        {
            // Search
            bool found = false;
            string firstFoundUID = string.Empty;
            // The search recurses depth first and prunes as it goes: each matching level keeps
            // only the first child on the path to the UID. For example, a platform with processors
            // A and B, where B contains the UID, ends up with only B as its child, and B is pruned
            // the same way.
            foreach (ICompileResult subCompileResult in compileResult.SubCompileResults)
            {
                if (subCompileResult.Uid == uid)
                {
                    found = true;
                    firstFoundUID = uid;
                    break;
                }
                else
                {
                    if (this.FindTargetPluginResult(subCompileResult, uid))
                    {
                        found = true;
                        firstFoundUID = subCompileResult.Uid;
                        break;
                    }
                }
            }

            if (found)
            {
                // When several children share the found UID, the first of them is kept.
                ICompileResult firstFoundItem = compileResult.SubCompileResults.First(t => t.Uid == firstFoundUID);
                compileResult.SubCompileResults.Clear();
                compileResult.SubCompileResults.Add(firstFoundItem);
            }

            return found;
        }

        /// <summary>
        /// Verifies if Platform is present and Target Communication is existing if non-debugger application flags are false.
        /// </summary>
        /// <param name="result">bool flag whether target communication is checked or not.</param>
        /// <returns>-1 if the target communication check failed; 0 otherwise.</returns>
        private int CheckTargetPluginForConnect(ref bool result)
        {
            // Only the direct children of top-level platform shapes are checked. The first child
            // that fails its check stops the loop with -1.
            foreach (IShapeModel shapeModel in this.Project.Diagram.GetShapes())
            {
                if (shapeModel.InterfaceType == typeof(IPlatform).ToString())
                {
                    if (shapeModel.GetShapes().Count > 0)
                    {
                        foreach (IShapeModel childModel in shapeModel.GetShapes())
                        {
                            BasePlatformChildPlugin platformChild = this.pluginManager.GetPluginInstance(childModel.Uid) as BasePlatformChildPlugin;
                            if (platformChild != null)
                            {
                                if (platformChild.TargetCommunicationCheck())
                                {
                                    result = true;
                                }
                                else
                                {
                                    MessageEventArgs messageArgs = new MessageEventArgs(string.Empty);
                                    messageArgs.Messages.Add(new Message("Disconnect the hardware and try again", EMessageType.Error));
                                    this.OutputMessagesEvent?.Invoke(this, messageArgs);
                                    this.UpdateProjectStatus(EProjectState.Error);
                                    return -1;
                                }
                            }
                        }
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Function to perform the READ-WRITE operations.
        /// </summary>
        /// <param name="args">Event Argumnets.</param>
        public void ReadWrite(ReadWriteEventArgs args)
        {
            if (args.IsCompileNeeded)
            {
                // Link(false) and a compile with isLink true keep the status and the messages
                // quiet during read and write.
                bool isAllOK = this.Link(false);
                if (isAllOK)
                {
                    isAllOK = this.Compile(false, true);
                }

                if (isAllOK)
                {
                    // The platform sender's protocol, device ID and UID are written into the
                    // compile results before connecting.
                    this.UpdateReadWriteRes(args);
                    if (this.targetCommunicator.Connect(this.Project.Diagram, this.compileResult).Errors.Any())
                    {
                        return;
                    }
                }
            }

            // Lets update the read write results with tags. Option one: The data is a parameter.
            ICollection<DataResult> readWriteResult = null;
            // Parameters take priority; raw packs are used only when there are no parameters.
            if (args.ReadWriteParameters.Any())
            {
                readWriteResult = this.codeGenerator.UpdateParameters(args);
                foreach (IParameter parameter in args.ReadWriteParameters)
                {
                    this.logger.Information("Reading {ParameterName} from parameters", parameter.Name);
                }
            }
            else
            {
                readWriteResult = this.codeGenerator.UpdateDeviceId(args.ReadWritePacks);
            }

            // Lets update the read write results with callback.
            if (readWriteResult != null && readWriteResult.Any())
            {
                // Lets add all the possible tags first - Start
                foreach (DataResult readWriteItem in readWriteResult)
                {
                    // Each result is tagged with the UID of each processor, codec, transceiver or
                    // platform ancestor of its sender.
                    foreach (KeyValuePair<string, string> item in this.projectManager.GetPluginParentHierarchy(readWriteItem.PacketSender))
                    {
                        if (item.Key == typeof(IProcessor).ToString())
                        {
                            readWriteItem.Properties.Add(Constants.CallBackPropNameProcUid, item.Value);
                        }
                        else if (item.Key == typeof(ICodec).ToString())
                        {
                            readWriteItem.Properties.Add(Constants.CallBackPropNameCodecUid, item.Value);
                        }
                        else if (item.Key == typeof(ITransceiver).ToString())
                        {
                            readWriteItem.Properties.Add(Constants.CallBackPropNameTransceiverUid, item.Value);
                        }
                        else if (item.Key == typeof(IPlatform).ToString())
                        {
                            readWriteItem.Properties.Add(Constants.CallBackPropNamePlatformUid, item.Value);
                        }
                    }
                }

                // Lets add all the possible tags first - End
                ICollection<DataResult> processedResults = this.networkManager.ProcessDataResult(readWriteResult);

                if (processedResults != null && processedResults.Any())
                {
                    // The mode of the first processed result alone decides whether the project
                    // counts as modified.
                    if (processedResults.First().Mode != EPackageMode.ReadRequest)
                    {
                        this.isExportActive = false;
                        this.isProjectModified = true;
                    }

                    this.UpdateProjectState(processedResults);

                    // When any result comes from a processor, everything goes to Receive and
                    // nothing is copied into ReadResults.
                    if (processedResults.Any(t => t.PackSenderType == ESenderType.Processor))
                    {
                        this.targetCommunicator.Receive(processedResults);
                        return;
                    }

                    // We would always have a single plugin that is reading or writing memory/register mapped callback.
                    if (processedResults.Any(t => t.Mode == EPackageMode.ReadRequest))
                    {
                        // Packages returned for a read are copied back into args.ReadResults one
                        // byte at a time.
                        ICollection<TargetPackage> sendTargetPackages = this.targetCommunicator.Receive(processedResults);
                        if (sendTargetPackages != null && sendTargetPackages.Count > 0)
                        {
                            foreach (TargetPackage targetPackage in sendTargetPackages)
                            {
                                DataResult targetData = new DataResult
                                {
                                    Name = targetPackage.Name,
                                    Address = targetPackage.Address,
                                    AddressByteLength = targetPackage.AddressByteLength,
                                    PayloadType = targetPackage.PayloadType,
                                    Mode = targetPackage.Mode,
                                    PacketSender = targetPackage.PacketSender,
                                    RegisterByteLength = targetPackage.RegisterByteLength,
                                    Protocol = targetPackage.Protocol
                                };

                                foreach (byte value in targetPackage.Values)
                                {
                                    targetData.Data.Add(value);
                                }

                                args.ReadResults.Add(targetData);
                            }
                        }
                    }
                    else
                    {
                        this.targetCommunicator.Send(processedResults);
                    }
                }
            }
        }

        /// <summary>
        /// Replicates method for controls actions button send and receive function.
        /// </summary>
        /// <param name="eventType">line to get Value of Application Event.</param>
        /// <param name="properties">line to get Value of Dictionary Key Value pair for the controls.</param>
        private void ControlsLastAction(EApplicationEventType eventType, IDictionary<string, object> properties)
        {
            this.cachedEventType = eventType;
            this.LinkCompileDownload(true, null, eventType, properties);
            // The Verify error is published only when the last compilation did not go through DSP.
            if (this.cachedEventType == EApplicationEventType.CheckLatestCompilationThroughDSP && !this.codeGenerator.CheckLastCompilationThroughDSP())
            {
                MessageEventArgs messageArgs = new MessageEventArgs(string.Empty);
                messageArgs.Messages.Add(new Message("There are changes in the model, please click Link-Compile-Connect before using Verify", EMessageType.Error));
                this.OutputMessagesEvent?.Invoke(this, messageArgs);
                this.UpdateProjectStatus(EProjectState.Error);
            }
        }

        /// <summary>
        /// Update readWrite results with uid for platform
        /// </summary>
        /// <param name="e">readwtite event</param>
        private void UpdateReadWriteRes(ReadWriteEventArgs e)
        {
            if (e.ReadWritePacks != null && e.ReadWritePacks.Any())
            {
                DataResult firsrResult = e.ReadWritePacks.FirstOrDefault();
                // Only the first pack's sender type is checked. Its protocol and device ID are
                // applied to every sub-result of each platform result, and each of those
                // sub-results must be a processor compile result.
                if (firsrResult.PackSenderType == ESenderType.Platform)
                {
                    foreach (ICompileResult compileResult in this.compileResult)
                    {
                        if (compileResult is CompileResult.PlatformCompileResult)
                        {
                            CompileResult.PlatformCompileResult platformRes = compileResult as CompileResult.PlatformCompileResult;
                            if (platformRes.SubCompileResults != null && platformRes.SubCompileResults.Any())
                            {
                                foreach (var result in platformRes.SubCompileResults)
                                {
                                    CompileResult.ProcessorCompileResult processorResult = (CompileResult.ProcessorCompileResult)result;
                                    processorResult.CommunicationProtocol = e.ReadWritePacks.FirstOrDefault().Protocol;
                                    processorResult.DeviceAddress = (int)e.ReadWritePacks.FirstOrDefault().DeviceID;
                                    processorResult.Uid = e.SenderUID;
                                }
                            }
                        }
                    }
                }
            }
        }

        #region ExportAPIs

        /// <summary>
        /// This method will take care of Export ready DSP file, ZML file, Management and Processor ZML files
        /// </summary>
        /// <param name="exportName">Name of the Export</param>
        /// <param name="exportFolder">Folder where the export files are to be exported</param>
        /// <returns>instance of AdiError</returns>
        public AdiError Export(string exportName, string exportFolder)
        {
            // The export receives the compile results, then the module parameters, then the link
            // results. The compile results may already have been filtered by a targeted download.
            this.exportManager.Initialize(exportFolder, exportName);
            this.exportManager.Send(this.compileResult);
            ICollection<ModuleResult> result = this.codeGenerator.GetModuleParameters(this.Project.Diagram);
            this.exportManager.Send(result);
            this.exportManager.Send(this.linkResult);
            this.exportManager.GenerateExports(false);
            this.logger.Information("Successfully exported the generated files to the location {ExportFolder}", exportFolder);
            return new AdiError();
        }

        /// <summary>
        /// Checks if export is active or not
        /// </summary>
        /// <returns>true if export is active</returns>
        public bool IsExportActive()
        {
            // With no open project, export is never reported as active.
            return this.projectManager.Project != null && this.isExportActive;
        }
        #endregion

        #region ImportAPIs

        /// <summary>
        /// This method will help in Importing files of version 1.2.1. This would handle any ModXML
        /// </summary>
        /// <param name="ModXMLPath">Path to the modXML file</param>
        /// <returns>instance of AdiError</returns>
        public AdiError Import(string ModXMLPath)
        {
            // Import stops at the first failing step and returns the errors collected so far.
            AdiError retPruebaBool = this.toolMigratorManager.ParseXML(ModXMLPath);

            if (retPruebaBool.Passed)
            {
                retPruebaBool.CopyErrors(this.toolMigratorManager.ReconstructProject());
            }

            if (retPruebaBool.Passed)
            {
                retPruebaBool.CopyErrors(this.toolMigratorManager.GenerateLog());
            }

            return retPruebaBool;
        }

        #endregion

        #region PresetsRegion

        /// <summary>
        /// Method to save the preset
        /// </summary>
        /// <param name="presetName">name of the preset</param>
        /// <param name="presetValues">preset values as Dictionary</param>
        /// <returns>AdiError return value</returns>
        public AdiError SavePreset(string presetName, IDictionary<string, IDictionary<string, object>> presetValues)
        {
            return this.systemManager.SavePreset(presetName, presetValues);
        }

        /// <summary>
        /// Method to delete the preset
        /// </summary>
        /// <param name="presetName">name of the preset</param>
        /// <returns>AdiError return value</returns>
        public AdiError DeletePreset(string presetName)
        {
            return this.systemManager.DeletePreset(presetName);
        }

        /// <summary>
        /// Method to activate the preset
        /// </summary>
        /// <param name="presetName">name of the preset</param>
        /// <returns>AdiError return value</returns>
        public AdiError ActivatePreset(string presetName)
        {
            IDictionary<string, IDictionary<string, object>> values = this.projectManager.GetModuleProperties(presetName);
            this.isExportActive = false;
            this.isProjectModified = true;
            // Activating a preset overwrites the module properties with that preset's values and
            // marks the project modified.
            return this.projectManager.UpdateProperties(values);
        }

        /// <summary>
        /// Method to export the preset to a path
        /// </summary>
        /// <param name="path">path to export preset</param>
        /// <param name="presetName">name of preset</param>
        /// <returns>AdiError return value</returns>
        public AdiError ExportPreset(string path, string presetName)
        {
            return this.systemManager.ExportPreset(path, presetName);
        }

        /// <summary>
        /// Method to import presets from a given path
        /// </summary>
        /// <param name="path">path to import the preset from</param>
        /// <param name="presetName">name of preset</param>
        /// <returns>AdiError return value</returns>
        public AdiError ImportPreset(string path, string presetName)
        {
            return this.systemManager.ImportPreset(path, presetName);
        }

        /// <summary>
        /// Method to get the presets associated with a project.
        /// If no project is present, return empty collection.
        /// </summary>
        /// <returns>List of presets</returns>
        public IReadOnlyCollection<string> GetProjectPresets()
        {
            return this.projectManager.GetProjectPresets();
        }
        #endregion

        #region Version Control
        /// <summary>
        /// Finds the available versions.
        /// </summary>
        /// <param name="pluginType">Type of the plugin.</param>
        /// <param name="pluginName">plugin name</param>
        /// <returns>Collection of version</returns>
        public ICollection<Version> FindPluginVersions(string pluginType, string pluginName)
        {
            return this.pluginManager.FindAvailableVersions(pluginName, true) as ICollection<Version>;
        }

        /// <summary>
        /// Updates the plugin version.
        /// </summary>
        /// <param name="shape">shape of the model</param>
        /// <param name="version">selected version</param>
        /// <returns>AdiError object</returns>
        public AdiError UpdatePluginVersion(IShapeModel shape, string version)
        {
            this.isExportActive = false;
            this.isProjectModified = true;
            this.UpdateProjectStatus(EProjectState.Initialized, false);

            return this.systemManager.UpdatePluginVersion(shape, version);
        }

        /// <summary>
        /// Updates the plugin version.
        /// </summary>
        /// <param name="channel">Channel of the model</param>
        /// <param name="version">selected version</param>
        /// <returns>AdiError object</returns>
        public AdiError UpdatePluginVersion(IChannelModel channel, string version)
        {
            this.isExportActive = false;
            this.isProjectModified = true;
            this.UpdateProjectStatus(EProjectState.Initialized, false);

            return this.systemManager.UpdatePluginVersion(channel, version);
        }

        /// <summary>
        /// Gets the project version.
        /// </summary>
        /// <returns>project version as string</returns>
        public Version GetProjectVersion()
        {
            return this.projectManager.GetProjectVersion();
        }

        /// <summary>
        /// Sets the project version.
        /// </summary>
        /// <param name="version">version as Version object</param>
        /// <returns>AdiError object</returns>
        public AdiError SetProjectVersion(Version version)
        {
            return this.projectManager.SetProjectVersion(version);
        }

        /// <summary>
        /// Gets the version history.
        /// </summary>
        /// <returns>key value pair of version and description</returns>
        public IDictionary<string, string> GetVersionHistory()
        {
            return this.projectManager.GetVersionHistory();
        }

        /// <summary>
        /// Adds a new version to
        /// </summary>
        /// <param name="version">version</param>
        /// <param name="description">description associated with version</param>
        /// <returns>AdiError object</returns>
        public AdiError AddVersion(string version, string description)
        {
            this.isExportActive = true;
            this.isProjectModified = true;
            return this.projectManager.AddVersion(version, description);
        }

        /// <summary>
        /// Checks if version control is enabled
        /// </summary>
        /// <returns>true if version control flag is true</returns>
        public bool IsVersionControlled()
        {
            return this.projectManager.IsVersionControlled();
        }

        /// <summary>
        /// Sets the version control flag
        /// </summary>
        /// <param name="isVersionControlled">flag</param>
        /// <returns>AdiError object</returns>
        public AdiError SetVersionControl(bool isVersionControlled)
        {
            // The flags change only when the requested value differs from the current one.
            if (isVersionControlled != this.IsVersionControlled())
            {
                this.isExportActive = true;
                this.isProjectModified = true;
            }

            return this.projectManager.SetVersionControl(isVersionControlled);
        }
        #endregion

        #region LicenseRegion
        /// <summary>
        /// Function to GET and SET the Trial Balance of the Trial Key.
        /// </summary>
        /// <param name="licenseCategory">The license category.</param>
        /// <returns>return if CanExecute is satisfied.</returns>
        public bool CanExecute(string licenseCategory)
        {
            return this.licenseManager.CanExecute(licenseCategory);
        }

        /// <summary>
        /// Function to GET and SET the Trial Balance of the Trial Key.
        /// </summary>
        /// <param name="licenseCategory">The license category.</param>
        /// <returns>return if CanInsert is satisfied.</returns>
        public bool CanInsert(string licenseCategory)
        {
            return this.licenseManager.CanInsert(licenseCategory);
        }

        /// <summary>
        /// Message that is shown in status bar.
        /// </summary>
        /// <param name="licenseCategory">The license category.</param>
        /// <returns>returns message LicenseExpiryMessage.</returns>
        public string LicenseExpiryMessage(string licenseCategory)
        {
            return this.licenseManager.LicenseExpiryMessage(licenseCategory);
        }
        #endregion

        #region AppSettingsRegion
        /// <summary>
        /// Gets the application settings.
        /// </summary>
        /// <param name="categoryName">Name of the category.</param>
        /// <param name="settingName">Name of the setting.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>value of application setting name requested for</returns>
        public object GetAppSettings(string categoryName, string settingName, object defaultValue = null)
        {
            return this.configMgr.GetAppSettings(categoryName, settingName, defaultValue);
        }
        /// <summary>
        /// Gets the application settings in Read Only Dictionary format.
        /// </summary>
        /// <param name="categoryName">Name of the category.</param>
        /// <returns>ReadOnly Dictionary of Settings for the requested category</returns>
        public IReadOnlyDictionary<string, object> GetAppSettings(string categoryName)
        {
            return this.configMgr.GetAppSettings(categoryName);
        }

        /// <summary>
        /// Updates the application setting.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <param name="name">The name of the setting.</param>
        /// <param name="value">The value of the setting.</param>
        /// <returns>AdiError object</returns>
        public AdiError UpdateAppSettings(string category, string name, object value)
        {
            return this.configMgr.UpdateConfiguration(category, name, value);
        }

        /// <summary>
        /// Saves the configuration.
        /// </summary>
        /// <returns>AdiError object</returns>
        public AdiError SaveConfiguration()
        {
            return this.configMgr.SaveConfiguration();
        }
        #endregion

        /// <summary>
        /// Sends the inter plug in message.
        /// </summary>
        /// <param name="args">The IntraPlugin argument.</param>
        /// <returns>AdiError object</returns>
        public AdiError SendInterPlugInMessage(InterPlugInMessageEventArgs args)
        {
            return this.systemManager.SendInterPlugInMessage(args);
        }

        /// <summary>
        /// Scans the network.
        /// </summary>
        /// <param name="channelPluginUid">The channel plugin UID.</param>
        public void ScanNetwork(string channelPluginUid)
        {
            // Unlike Link, this scans only the given channel and sets Linked or Error itself.
            this.linkResult = this.codeGenerator.Link(this.Project.Diagram, true);

            if (this.linkResult != null)
            {
                if (this.linkResult.Any(t => t.LinkErrors.Errors.Count != 0))
                {
                    string shapeUID = this.linkResult.First(t => t.LinkErrors.Errors.Count != 0).Uid;

                    foreach (ILinkResult linkResult in this.linkResult.Where(t => t.LinkErrors.Errors.Count != 0))
                    {
                        MessageEventArgs eventArgs = new MessageEventArgs(linkResult.Uid);
                        foreach (KeyValuePair<string, string> error in linkResult.LinkErrors.Errors)
                        {
                            eventArgs.Messages.Add(new Message(error.Value, EMessageType.Error));
                        }

                        this.OutputMessagesEvent?.Invoke(this, eventArgs);
                    }
                }
            }

            // Update networkManager with link result
            this.networkManager.ScanNetwork(channelPluginUid, this.linkResult);
            if (this.linkResult != null && this.linkResult.Any(t => t.LinkErrors.Errors.Count != 0))
            {
                this.UpdateProjectStatus(EProjectState.Error);
                return;
            }

            this.UpdateProjectStatus(EProjectState.Linked);
        }

        /// <summary>
        /// Sets the dialog service instance. This method registers the YesNoPopup event in the consumer application.
        /// </summary>
        /// <param name="dialogService">Dialog service.</param>
        public void SetDialogServiceInstance(IDialogService dialogService)
        {
            (this.systemManager as IYesNoPopupEventSource).SetDialogServiceInstance(dialogService);
        }

        /// <summary>
        /// Indicates if a particular interface is included in the system or not. This is to check if any of the plugin
        /// implements this interface. E.g. IArbitration
        /// </summary>
        /// <param name="interfaceType">interface type.</param>
        /// <returns>true if the interface is included.</returns>
        public bool IsInterfaceIncluded(Type interfaceType)
        {
            return this.projectManager.Project != null && this.pluginManager.GetPluginInstances().Any(t => interfaceType.IsAssignableFrom(t.GetType()));
        }

        /// <summary>
        /// Find the instance of the platform and execute the plugin action instead
        /// </summary>
        /// <param name="uid">platform uid</param>
        /// <param name="action">plugin action to be executed</param>
        /// <returns>AdiErrors</returns>
        public AdiError PluginExecute(string uid, string action)
        {
            return this.systemManager.PluginExecute(uid, action);
        }

        /// <summary>
        /// Method to take care of the tasks marked for the OnCompile Event.
        /// </summary>
        private void CheckForOnChipExportHandling()
        {
            object exportControl = this.configMgr.GetAppSettings(TypeDefinitions.Constants.ApplicationSettingsName, TypeDefinitions.Constants.OnChipBuildCompile, null);

            if (exportControl != null && Convert.ToBoolean(exportControl, CultureInfo.InvariantCulture))
            {
                // Generated files go into a "_generated_tmp" folder next to the project file, or
                // under the current directory when the project has no saved path. For example,
                // project name "Demo.ssprj" saved in folder D gives the folder
                // D/Demo_generated_tmp.
                string path = Directory.GetCurrentDirectory();
                if (!string.IsNullOrEmpty(this.projectPath))
                {
                    path = Path.GetDirectoryName(this.projectPath);
                }

                string name = Path.GetFileNameWithoutExtension(this.Project.Name);
                string folder = Path.Combine(path, name + "_generated_tmp");
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                this.Export(name, folder);
            }
        }

        /// <summary>
        /// Format the error message for any compilation error to be in the format for the error plugin to show.
        /// </summary>
        /// <param name="compileResult">Compile result</param>
        /// <param name="messageArgsThree">The message_args_three.</param>
        private void TraceCompileErrors(ICompileResult compileResult, MessageEventArgs messageArgsThree)
        {
            if (compileResult.CompileErrors.Errors.Count != 0)
            {
                foreach (KeyValuePair<string, string> error in compileResult.CompileErrors.Errors)
                {
                    messageArgsThree.Messages.Add(new Message(error.Key + " - " + error.Value, EMessageType.Error));
                }
            }

            foreach (ICompileResult subCompile in compileResult.SubCompileResults)
            {
                if (subCompile != null)
                {
                    this.TraceCompileErrors(subCompile, messageArgsThree);
                }
            }
        }

        /// <summary>
        /// Updates the project status
        /// </summary>
        /// <param name="projectState">project state</param>
        /// <param name="isFort">flag set to true if used by open existing project</param>
        private void UpdateProjectStatus(EProjectState projectState, bool isFort = false)
        {
            // Notifications fire only when the state actually changes, unless isFort forces them.
            if (this.ProjectStatus != projectState || isFort)
            {
                this.ProjectStatus = projectState;
                // The order is: UI event first, then the system manager, then the plugins.
                this.ProjectStateChangedEvent?.Invoke(this, new ProjectStateChangedEventArgs() { State = projectState });

                this.systemManager.ProjectStatusChanged(projectState);

                // Notify plugins from the ISdkManager itself
                this.systemManager.NotifyPlugins(new NotifyPluginEventArgs(projectState));
            }
        }

        /// <summary>
        /// Updates the project's full path.
        /// </summary>
        /// <param name="projectFullPath">Project's path.</param>
        private void UpdateProjectPath(string projectFullPath)
        {
            this.projectPath = projectFullPath;
            this.systemManager.ProjectPathUpdate(projectFullPath);
        }

        /// <summary>
        /// Update Project state
        /// </summary>
        /// <param name="readWriteResult">readWrite result</param>
        private void UpdateProjectState(ICollection<DataResult> readWriteResult)
        {
            foreach (DataResult dataResult in readWriteResult)
            {
                dataResult.ProjectState = this.ProjectStatus;
            }
        }

        /// <summary>
        /// Registers the instance events.
        /// </summary>
        /// <param name="componentEvent">Instance of the class that raises the events.</param>
        private void RegisterEvents(IBaseComponent componentEvent)
        {
            IOutputMessageEventSource outputMsgSource = componentEvent as IOutputMessageEventSource;
            if (outputMsgSource != null)
            {
                outputMsgSource.OutputMessagesEvent += this.MessageReceiver;
            }

            IMemoryDetailsEventSource memoryDetailsEventHandler = componentEvent as IMemoryDetailsEventSource;
            if (memoryDetailsEventHandler != null)
            {
                memoryDetailsEventHandler.MemoryDetailsEvent += this.MemoryDetailsRecieved;
            }

            IParamDetailsEventSource paramDetailsEventHandler = componentEvent as IParamDetailsEventSource;
            if (paramDetailsEventHandler != null)
            {
                paramDetailsEventHandler.ParamDetailsEvent += this.ParamDetailsRecieved;
            }

            IReadWriteEventSource readWriteEventHandler = componentEvent as IReadWriteEventSource;
            if (readWriteEventHandler != null)
            {
                readWriteEventHandler.ReadWriteEvent += this.ReadWriteEventHandler;
            }

            IPackageTransactionEventSource packetTransactionEventHandler = componentEvent as IPackageTransactionEventSource;
            if (packetTransactionEventHandler != null)
            {
                packetTransactionEventHandler.PacketTransactionEvent += this.TargetCommunicationEventHandler;
            }

            IIntraPluginMessageEventSource intraPluginMessageEventHandler = componentEvent as IIntraPluginMessageEventSource;
            if (intraPluginMessageEventHandler != null)
            {
                intraPluginMessageEventHandler.IntraPluginMessageEvent += this.IntraPluginMessageHandler;
            }

            IProjectChangeEventSource projectChangedEventHandler = componentEvent as IProjectChangeEventSource;
            if (projectChangedEventHandler != null)
            {
                projectChangedEventHandler.ProjectChangedEvent += this.ProjectChangedEventHandler;
                projectChangedEventHandler.ShapeModifiedEvent += this.ProjectModifiedHandler;
            }

            IAppSettingsEventSource appSettingsHandler = componentEvent as IAppSettingsEventSource;
            if (appSettingsHandler != null)
            {
                appSettingsHandler.AppSettingsEvent += this.AppSettingsEventHandler;
            }

            IApplicationOperationEventSource installEventHandler = componentEvent as IApplicationOperationEventSource;
            if (installEventHandler != null)
            {
                installEventHandler.ApplicationOperationEvent += this.ApplicationEventHandler;
            }

            ITransferFunctionEventSource transferFunctionEventHandler = componentEvent as ITransferFunctionEventSource;
            if (transferFunctionEventHandler != null)
            {
                transferFunctionEventHandler.TransferFunctionReceiveDataEvent += this.TransferFunctionEventHandler;
            }

            IPinChangedEventSource pinPropagationHandler = componentEvent as IPinChangedEventSource;
            if (pinPropagationHandler != null)
            {
                pinPropagationHandler.PinChangedEvent += this.PinChangedEventHandler;
            }

            IMissingPluginsEventSource missingPluginsHandler = componentEvent as IMissingPluginsEventSource;
            if (missingPluginsHandler != null)
            {
                missingPluginsHandler.MissingPluginsEvent += this.MissingPluginEventHandler;
            }

            IMatlabExecuteEventSource MatlabExecuteEventHandler = componentEvent as IMatlabExecuteEventSource;
            if (MatlabExecuteEventHandler != null)
            {
                MatlabExecuteEventHandler.MatlabExecuteEvent += this.MatlabExecuteEventHandler;
            }

            IMatlabStreamEventSource MatlabStreamEventHandler = componentEvent as IMatlabStreamEventSource;
            if (MatlabStreamEventHandler != null)
            {
                MatlabStreamEventHandler.MatlabStreamEvent += this.MatlabStreamEventHandler;
            }
        }

        /// <summary>
        /// Handles the Pin changed event
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">Parameter details.</param>
        private void PinChangedEventHandler(object sender, PinChangedEventArgs e)
        {
            this.PinChangedEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// Called when an intra plugin message is received by the SDK
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">Parameter details.</param>
        private void IntraPluginMessageHandler(object sender, IntraPluginMessageEventArgs e)
        {
            this.IntraPluginMessageEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// Called when there is a read write operation from SDK
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">Parameter details</param>
        private async void ReadWriteEventHandler(object sender, ReadWriteEventArgs e)
        {
            // Reads, and a write of only the entire-module wave generator, run synchronously so
            // that results are in the args when the raiser resumes. Other writes run on the thread
            // pool with a copy of the args. Because the handler is async void, exceptions from
            // that background run never reach the raiser.
            if (e.ReadWriteParameters.Any(t => t.Mode == EPackageMode.ReadRequest) || (e.ReadWriteParameters.Any(t => t.Name == Constants.EntireModuleWaveGenerator) && e.ReadWriteParameters.Count == 1))
            {
                this.ReadWrite(e);
            }
            else
            {
                ReadWriteEventArgs globalArgs = new ReadWriteEventArgs(e);
                await Task.Run(() => this.ReadWrite(globalArgs)).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Taking care of PlugIn IntraCommunication
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The plugin argument</param>
        private void SendInterPlugInMessageHandler(object sender, InterPlugInMessageEventArgs e)
        {
            this.SendInterPlugInMessage(e);
        }

        /// <summary>
        /// Called when there is an application operation to be initiated
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event argument</param>
        private void ApplicationEventHandler(object sender, ApplicationEventArgs e)
        {
            if (e.EventType == EApplicationEventType.NetworkScan)
            {
                this.ScanNetwork(e.PluginUid);
            }
            else if (e.EventType == EApplicationEventType.LinkCompileConnect)
            {
                this.LinkCompileConnect(e.EventType);
            }
            else if (e.EventType == EApplicationEventType.VerifyCompilationThroughUSB || e.EventType == EApplicationEventType.CheckLatestCompilationThroughDSP || e.EventType == EApplicationEventType.WriteLatestCompilationThroughDSP)
            {
                // ControlsLastAction already runs a download for this event type. A second
                // download with the Controls type then follows, targeting the given plugin UID.
                this.ControlsLastAction(e.EventType, e.ObjectDictionary);
                this.LinkCompileDownload(true, e.PluginUid, EApplicationEventType.Controls);
            }
            else if (e.EventType == EApplicationEventType.HostArrayOnly || e.EventType == EApplicationEventType.Lock)
            {
                this.LinkCompileConnect(e.EventType, e.ObjectDictionary);
            }
            else if (e.EventType == EApplicationEventType.WriteE2PROM)
            {
                // E2PROM writing runs two passes: first with the E2PROM properties, then a plain
                // LCC pass.
                this.LinkCompileConnect(e.EventType, e.ObjectDictionary);
                this.LinkCompileConnect(EApplicationEventType.LinkCompileConnect);
            }
            else if (e.EventType == EApplicationEventType.RefreshConnect)
            {
                this.LinkCompileRefresh(true, e.PluginUid);
            }
        }

        /// <summary>
        /// Called when there is an application operation to be initiated
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="args">The settings event argument.</param>
        private void AppSettingsEventHandler(object sender, AppSettingsEventArgs args)
        {
            this.AppSettingsModifiedEvent?.Invoke(this, args);
        }

        /// <summary>
        /// Disables the continuous read back.
        /// </summary>
        private void DisableContinuousReadBack()
        {
            this.systemManager.DisableContinuousReadback();
        }

        /// <summary>
        /// Called when a transfer function data needs to be received
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The event argument.</param>
        private void TransferFunctionEventHandler(object sender, TransferFunctionReceiveDataEventArgs e)
        {
            this.TransferFunctionReceiveDataEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// Used to initiate missing plugin event initiated by Plugin Manager.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event argument.</param>
        private void MissingPluginEventHandler(object sender, MissingPluginEventArgs e)
        {
            this.MissingPluginsEvent?.Invoke(this, e);
        }

        /// <summary>
        /// Handles the project modified event.
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The event argument.</param>
        private void ProjectModifiedHandler(object sender, ShapeModifiedEventArgs e)
        {
            // The modified flag is set only when properties changed. Both events are always
            // forwarded, with the post event after the main one.
            if (e.PropertiesChanged)
            {
                this.isProjectModified = true;
            }

            this.ProjectModifiedEvent?.Invoke(sender, e);
            this.ProjectModifiedPostEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// Handles the project change event.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">any event args</param>
        private void ProjectChangedEventHandler(object sender, EventArgs e)
        {
            // Forwarded with this facade as sender and null event args.
            this.ProjectChangedEvent?.Invoke(this, null);
        }

        /// <summary>
        /// Receives messages from other plugins.
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The event argument.</param>
        private void MessageReceiver(object sender, MessageEventArgs e)
        {
            this.OutputMessagesEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// Handles the communication with target hardware
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The event argument.</param>
        private void TargetCommunicationEventHandler(object sender, CommunicationEventArgs e)
        {
            this.PacketTransactionEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// Handles the Matlab Execution event data.
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">Event argument.</param>
        private void MatlabExecuteEventHandler(object sender, MatlabExecuteEventArgs e)
        {
            if (this.matlabManager != null)
            {
                this.matlabManager.ExecuteOperation(e);
            }
        }

        /// <summary>
        /// Handles the Matlab Stream data.
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The event argument.</param>
        private void MatlabStreamEventHandler(object sender, MatlabStreamEventArgs e)
        {
            if (this.matlabManager != null)
            {
                this.matlabManager.StreamOperation(e);
            }
        }

        /// <summary>
        /// Handles the Parameter event data.
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The event argument.</param>
        private void ParamDetailsRecieved(object sender, ParamEventArgs e)
        {
            this.ParamDetailsEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// Handles the Memory event data.
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="e">The event argument.</param>
        private void MemoryDetailsRecieved(object sender, MemoryEventArgs e)
        {
            this.MemoryDetailsEvent?.Invoke(sender, e);
        }
    }
}
