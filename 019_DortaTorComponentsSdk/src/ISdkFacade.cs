using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.Sdk
{
    /// <summary>
    /// Single entry point shared by the UI and plug-ins for project, shape, connection, build,
    /// preset, settings, version and licence work. Most operations return an AdiError instead of
    /// throwing, so callers must check the result.
    /// </summary>
    public interface ISdkFacade
    {
        #region Events
        /// <summary>
        /// Event which would be executed when there are missing plugins in the project
        /// </summary>
        event EventHandler<MissingPluginEventArgs> MissingPluginsEvent;

        event EventHandler ProjectChangedEvent; 

        /// <summary>
        /// Paired with ProjectModifiedPostEvent using the same argument type; this one is for
        /// handlers that must run before the post-change notification.
        /// </summary>
        event EventHandler< DortaTor.TypeDefinitions.Events.ShapeModifiedEventArgs> ProjectModifiedEvent;
        event EventHandler<DortaTor.TypeDefinitions.Events.ShapeModifiedEventArgs> ProjectModifiedPostEvent;
        event EventHandler<DortaTor.TypeDefinitions.Events.CommunicationEventArgs> PacketTransactionEvent;
        /// <summary>
        /// Invoked when content needs to be written to Output Window.
        /// </summary>
        event EventHandler<DortaTor.TypeDefinitions.Events.MessageEventArgs> OutputMessagesEvent;
        /// <summary>
        /// Invoked when there is an update to memory details.
        /// </summary>
        event EventHandler<DortaTor.TypeDefinitions.Events.MemoryEventArgs> MemoryDetailsEvent;

        event EventHandler<DortaTor.TypeDefinitions.Events.ParamEventArgs> ParamDetailsEvent;
        /// <summary>
        /// Invoked when there is a change in project state
        /// </summary>
        event EventHandler<ProjectStateChangedEventArgs> ProjectStateChangedEvent;
        /// <summary>
        /// Invoked when there is a change in app settings
        /// </summary>
        event EventHandler<AppSettingsEventArgs> AppSettingsModifiedEvent;
       
        event EventHandler<EventArgs> RemovePluginMenuItems;
        event EventHandler<TransferFunctionReceiveDataEventArgs> TransferFunctionReceiveDataEvent;

       //PluginIntraMessage/PluginInterMessage
        event EventHandler<IntraPluginMessageEventArgs> IntraPluginMessageEvent;
        /// <summary>
        /// Invoked when there is a change in a pin's connection state.
        /// </summary>
        event EventHandler<DortaTor.TypeDefinitions.Events.PinChangedEventArgs> PinChangedEvent;
        event EventHandler LoadUnLoadPlugIn;
        
        #endregion

        #region Properties

        /// <summary>
        /// The open project model; the project operations below act on this instance.
        /// </summary>
        ISsprjModel Project { get; }
        /// <summary>
        /// Tracks unsaved schematic edits separately from BinaryIsModified, so a project can be
        /// saved yet still need a fresh build and download.
        /// </summary>
        bool ProjectIsModified { get; }
        bool BinaryIsModified { get; }
        string ProjectPath { get; }
    #endregion
    
    #region PluginConfiguration

    #region Load/Unload Installed Plugins
    /// <summary>
    /// Loads or unloads downloadable plug-ins.
    /// </summary>
    /// <param name="targetDirectory">path to local store location</param>
    /// <param name="actionOnPackages">string denoting that the request is for Install/Uninstall</param>
    bool LoadUnLoadDownloadablePlugIn(string targetDirectory, string actionOnPackages);

    /// <summary>
    /// Loads or unloads installed plug-ins.
    /// </summary>
    /// <param name="pluginPath">path of the file containing the list of assemblies paths</param>
    /// <param name="currentAddinsInfo">specifies which plug-in needs to be/not to be loaded</param>
    /// <returns>the result of the operation, True or False</returns>
    bool LoadUnloadInstalledPlugIn(string pluginPath, string action, List<AddinsBrowserInfo> currentAddinsInfo);
    #endregion
    


        IList<string> GetInstalledAssemblies();

        /// <summary>
        /// Gets Available Plugin Instances
        /// </summary>
        /// <returns>IPlugin</returns>
        IPlugin GetPlugin(string name);

        /// <summary>
        /// Create all the plugins of the specified type
        /// </summary>
        IEnumerable<IPlugin> CreateAllPlugins(Type interfaceType);

        IEnumerable<IPlugin> GetLatestPlugins(Type interfaceType);

        /// <summary>
        ///  Create a specific instance by name for the specified type
        /// </summary>
        IPlugin CreatePluginInstance(Type interfaceType, string name);

        /// <summary>
        /// Same as the Type overload but takes the interface by name, for callers that only hold a
        /// string such as one read from a project file.
        /// </summary>
        IPlugin CreatePluginInstance(string interfaceType, string name);

        IPlugin GetPluginInstance(string pluginUid);

        string GetPluginType(IPlugin plugin);

        /// <summary>
        /// Maps a key to the child types found for it; read-only so callers cannot change the
        /// lookup.
        /// </summary>
        IReadOnlyDictionary<string, ICollection<Type>> FindChildType {get; }

        void HandleOutputMessage(object sender, MessageEventArgs e);
        IList<PluginMenuActionArgs> GetPluginDLLMenuItems();

        /// <summary>
        /// Send Intra Plugin Messages
        /// </summary>
        void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs e);

        /// <summary>
        /// Allows plugins to communicate with each other and with the facade at various points in the application
        /// </summary>
        void NotifyPlugins(NotifyPluginEventArgs e);
    #endregion

    #region Project
        IList<string> GetPluginFolders();

        /// <summary>
        /// Returns an AdiError, so a failed create does not throw and the result must be checked.
        /// </summary>
        AdiError CreateNewProject(string projectName);

        AdiError SaveProject(string filePath);

        AdiError CreateRestorePoint();

        /// <summary>
        /// When downloadMissingItems is true, which is the default, plug-ins the project needs but
        /// lacks are fetched while opening; pass false to open without fetching.
        /// </summary>
        AdiError OpenExistingProject(string filePath, bool downloadMissingItems = true);

        /// <summary>
        /// Opens from a recovery file; CheckAutoRestoreFile can be called first to see whether one
        /// exists.
        /// </summary>
        AdiError OpenRecoveredProject(string projectFilePath, bool downloadMissingItems = true);

        bool CheckAutoRestoreFile(string filePath);

        AdiError CloseProject();

        void SaveShape(string shapeUid, string savePath);

        AdiError LoadShape(string shapeUid, string loadPath);

        void SaveChannel(string channelUid, string savePath);

        AdiError LoadChannel(string channelUid, string loadPath);

    #endregion

    #region Shape
        /// <summary>
        /// Only builds a shape model; AddShape is still needed to place it in the project under a
        /// parent.
        /// </summary>
        IShapeModel CreateShape(string name, IDiagramPlugin plugin, string type, Position position, IBaseShapeModel parent);

        IShapeModel CreateShape(string name, IDiagramPlugin plugin, string type, Size size, Position position, IBaseShapeModel parent);

        /// <summary>
        /// addSampleChildShapes defaults to true, so child shapes are added too unless the caller
        /// turns this off.
        /// </summary>
        AdiError AddShape(IBaseShapeModel parent, IShapeModel shape,bool addSampleChildShapes = true);

        AdiError RemoveShape(IBaseShapeModel parent, IShapeModel shape);

        AdiError MoveShape(IShapeModel shape, Position newPosition);

        /// <summary>
        /// Takes a new position with the angle, since rotating can move the shape's reference
        /// point.
        /// </summary>
        AdiError RotateShape(IShapeModel shape, Position newPosition, double newAngle);

        AdiError ResizeShape(IShapeModel shape, Position newPosition, Size newSize);

        IBaseShapeModel GetShape(string Uid);

        IBaseShapeModel GetParentShape(string Uid);

        ICollection<IBaseShapeModel> GetShapes(string propertyName);

        bool IsShapeEditable(IShapeModel shape);

        bool IsShapeConfigurable(IShapeModel shape);

        bool IsShapeRemovable(IShapeModel shape);

        bool IsShapeViewable(IShapeModel shape);

        IList<string> GetConfigViewCaptions(IShapeModel shape);
    #endregion

    #region Channels

        IList<string> GetConfigViewCaptions(IChannelModel channel);

    #endregion

    #region Network

        IList<string> GetConfigViewCaptions(INetworkModel network);

    #endregion

        string GetConfigView(IShapeModel shape);

        string GetConfigView(IChannelModel shape);

        string GetConfigView(INetworkModel network);

        AdiError AddPartnerShapes(IShapeModel shape);

        AdiError PluginExecute(string uid, string action);

        AdiError CreateAlternateShape(IShapeModel shape, string alternateShapeName);

        AdiError AddAlternateShape(IShapeModel shape, IShapeModel alternateShape);

        AdiError SwapAlternateShape(IShapeModel shape, string altShapeName);

        AdiError RemoveAlternateShape(IShapeModel shape, string altShapeName);

        /// <summary>
        /// Works out the parent, channel, link, network and chain for a new connection through out
        /// parameters without changing the project; pass these to AddConnection to commit. points,
        /// null by default, are the optional route vertices.
        /// </summary>
        AdiError CreateAddConnectionData(IShapeModel source, string sourcePinName, IShapeModel target, string targetPinName,
            string sourcePinType, IPlugin channelPlugin,
            out IBaseShapeModel parent, out IChannelModel channel, out ILinkModel link, out INetworkModel network, out IChainModel chain,
            IList<Position> points = null);

        /// <summary>
        /// Use before CreateAddConnectionData to reject a pin pair without building any connection
        /// objects.
        /// </summary>
        bool IsInvalidNetworkConnection(IShapeModel source, string sourcePinName, IShapeModel target, string targetPinName,
            string sourcePinType, IPlugin channelPlugin);

        AdiError AddConnection(IBaseShapeModel parent, IChannelModel channelModel, ILinkModel linkModel, INetworkModel networkModel, IChainModel chainModel);

        void HandleNewConnection(IBaseShapeModel parent, IChannelModel channelModel, ILinkModel linkModel);

        AdiError RemoveConnection(IBaseShapeModel parent, ILinkModel linkModel);

        AdiError UpdateConnection(IBaseShapeModel parent, String uid, IList<Position> points);

        ILinkModel GetLink(IBaseShapeModel parent, string uid);

        ICollection<IChannelModel> GetChannelsUsed(string uid);

        IChannelModel GetChannel(string uid);

        bool IsChannelRemovable(IChannelModel channel);

        bool IsChannelEditable(IChannelModel channel);

        bool IsChannelConfigurable(IChannelModel channel);

        INetworkModel GetNetwork(string uid);

        bool IsNetworkEditable(INetworkModel network);

        bool IsNetworkConfigurable(INetworkModel network);


        #region Properties

        /// <summary>
        /// Applies one property change from a plug-in event; the overload below applies many at
        /// once, keyed by module and then by property name.
        /// </summary>
        AdiError UpdateProperties(IModelProperty shape, PluginPropertyChangedEventArgs args);

        AdiError UpdateProperties(IDictionary<string, IDictionary<string, object>> properties);

        IDictionary<string, IDictionary<string, object>> GetModuleProperties();

        /// <summary>
        /// Same two-level dictionary as the overload without arguments, but taken from the named
        /// preset instead of the live values.
        /// </summary>
        IDictionary<string, IDictionary<string, object>> GetModuleProperties(string presetName);

        AdiError UpdateLabel(IShapeModel shape, string label);

        #endregion

        #region Build

        /// <summary>
        /// Returns only true or false; details are expected to arrive through OutputMessagesEvent.
        /// </summary>
        bool Link();

        /// <summary>
        /// Event type defaults to LinkCompileConnect and EEPROM properties to null; the Download and
        /// Refresh forms add isCleanBuild and an optional shape UID.
        /// </summary>
        bool LinkCompileConnect(EApplicationEventType eventType = EApplicationEventType.LinkCompileConnect,
            IDictionary<string, object> e2PROMProperties = null);
        bool LinkCompileDownload(bool isCleanBuild, string uID =null, 
            EApplicationEventType eventType = EApplicationEventType.LinkCompileConnect, 
            IDictionary<string, object> e2PROMProperties = null);
        bool LinkCompileRefresh(bool isCleanBuild, string uID = null, 
            EApplicationEventType eventType = EApplicationEventType.LinkCompileConnect, 
            IDictionary<string, object> e2PROMProperties = null);

        #endregion

        void ReadWrite(ReadWriteEventArgs args);

        AdiError Export(string exportName, string exportFolder);

        bool IsExportActive();

        AdiError Import(string ModXMLPath);

        AdiError SavePreset(string presetName, IDictionary<string, IDictionary<string, object>> presetValues);

        AdiError DeletePreset(string presetName);

        AdiError ActivatePreset(string presetName);

        AdiError ExportPreset(string path, string presetName);

        AdiError ImportPreset(string path, string presetName);

        IReadOnlyCollection<string> GetProjectPresets();

        ICollection<Version> FindPluginVersions(string pluginType, string pluginName);

        AdiError UpdatePluginVersion(IShapeModel shape, string version);

        AdiError UpdatePluginVersion(IChannelModel channel, string version);

        List<PluginsUpgradeAvailable> GetPluginsUpgradeAvailable();

        #region CommonDataStore

        /// <summary>
        /// defaultValue, null unless given, is returned when the category or setting is absent, so
        /// callers should pass a value of the type they will cast to.
        /// </summary>
        object GetAppSettings(string categoryName, string settingName, object defaultValue = null);

        IReadOnlyDictionary<string, object> GetAppSettings(string categoryName);

        /// <summary>
        /// Changes the setting in memory; call SaveConfiguration to keep it.
        /// </summary>
        AdiError UpdateAppSettings(string category, string name, object value);

        AdiError SaveConfiguration();

        #endregion

        #region Project version controlling

        Version GetProjectVersion();

        AdiError SetProjectVersion(Version version);

        IDictionary<string, string> GetVersionHistory();

        /// <summary>
        /// Adds a named entry with a description; GetVersionHistory returns these as
        /// version-to-description pairs.
        /// </summary>
        AdiError AddVersion(string version, string description);

        bool IsVersionControlled();

        AdiError SetVersionControl(bool isVersionControlled);
        #endregion

        /// <summary>
        /// CanExecute and CanInsert check the licence category separately, so a shape may be
        /// allowed to run but not to be inserted, or the reverse.
        /// </summary>
        bool CanExecute(string licenseCategory);

        bool CanInsert(string licenseCategory);

        string LicenseExpiryMessage(string licenseCategory);
        
        #region PluginIntraMessage/PluginInterMessage

        AdiError SendInterPlugInMessage(InterPlugInMessageEventArgs args);

        #endregion
        /// <summary>
        /// To Get the list of already added shapes in the schematic
        /// </summary>
        IReadOnlyCollection<IShapeModel> GetSystemShapes();

        /// <summary>
        /// Looks up by type, not by UID, so it reports whether any shape of that type is already in
        /// the schematic.
        /// </summary>
        bool IsShapeFound(Type type);
        /// <summary>
        /// Reorders the shape list in the given direction.
        /// </summary>
        void ReorderShapeList(string Uid, EShapeListReorder direction);
        /// <summary>
        /// Get the list of available shape in hierarchy form for help content. 
        /// </summary>
        /// <param name="Uid">UID of root shape that take as reference to find all avaliable shapes</param>
        /// <returns>IReadOnlyCollection</returns>
        IReadOnlyCollection<IShapeModel> GetShapesInHeirarchy(string Uid);

        /// <summary>
        /// To set the UI instance for SDK
        /// </summary>
        void SetDialogServiceInstance(IDialogService dialogService);
        /// <summary>
        /// To scan the network of channels 
        /// </summary>
        /// <param name="channelPluginUid">UID That Identifies Channel Plugin</param>
        void ScanNetwork(string channelPluginUid);
        /// <summary>
        /// Check if the interface type is included in Find Child list
        /// </summary>
        bool IsInterfaceIncluded(Type interfaceType);
      
    }
}
