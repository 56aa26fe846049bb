namespace DortaTor.TypeDefinitions.Components
{
    using System;
    using System.Collections.Generic;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Plugin manager specific Contract.
    /// </summary>
    public interface IPluginManager : IBaseComponent
    {
        /// <summary>
        /// Gets the supported plug ins.
        /// </summary>
        /// <param name="type">Plug in type to be fetched.</param>
        /// <returns>
        /// List of supported IPlugin object<see cref="IPlugin"/>
        /// </returns>
        IEnumerable<string> GetSupportedPlugins(Type type);

        /// <summary>
        /// Checks for the specific type of plugin name across the supported types.
        /// </summary>
        /// <param name="type">specific type of plugin of the follwing list SchematicPlugin,SequencePlugin,NetworkPlugin,ChannelPlugin...etc.,</param>
        /// <param name="name">plugin name.</param>
        /// <returns>true or false.</returns>
        bool? IsPluginSupported(Type type, string name);

        /// <summary>
        /// Creates plugin instance based on the registration naming.
        /// </summary>
        /// <typeparam name="T">returning plugin instance.</typeparam>
        /// <param name="name">plugin name.</param>
        /// <returns>plugin instance.</returns>
        T Create<T>(string name);

        /// <summary>
        /// Creates the plugin instance.
        /// </summary>
        /// <param name="type">The type of plugin.</param>
        /// <param name="name">The plugin name.</param>
        /// <returns>plugin instance.</returns>
        IPlugin Create(Type type, string name);

        /// <summary>
        /// Creates the plugin instance.
        /// </summary>
        /// <param name="interfaceType">interface type of a plugin.</param>
        /// <param name="name">plugin name.</param>
        /// <returns>plugin instance.</returns>
        IPlugin Create(string interfaceType, string name);

        /// <summary>
        /// Creates all the plugin instances with different versions that supports with the specified type.
        /// </summary>
        /// <param name="type">type defines ISchematicPlugin,IChannelPlugin,ISeqeuencePlugin and IParamControlPlugin .</param>
        /// <returns>plugin list of plugins <see cref="IPlugin"/></returns>
        IEnumerable<IPlugin> CreateAll(Type type);

        /// <summary>
        /// Gets the latest plugin instances supported with specified plugin interface type.
        /// </summary>
        /// <param name="type">the schematic or sequence or parameter or channel plugin.</param>
        /// <returns>plguin instance <see cref="IPlugin"/></returns>
        IEnumerable<IPlugin> GetLatest(Type type);

        /// <summary>
        ///  Gets the latest plugin version for the specified plugin.
        /// </summary>
        /// <param name="pluginName">plugin name.</param>
        /// <param name="fullPluginName">true if full plugin name is specified else module name</param>
        /// <returns>plugin version</returns>
        Version GetLatestVersion(string pluginName, bool fullPluginName = true);

        /// <summary>
        /// Gets the name of the plugin type.
        /// </summary>
        /// <param name="plugin">The plugin.</param>
        /// <returns>The interface name of the plugin.</returns>
        string GetPluginType(IPlugin plugin);

        /// <summary>
        /// Finds the available versions for the specified plugin.
        /// </summary>
        /// <param name="name">name of the plugin.</param>
        /// <param name="fullPluginName">true if full plugin name is specified else module name</param>
        /// <returns>enumerated string list</returns>
        IEnumerable<Version> FindAvailableVersions(string name, bool fullPluginName = true);

        /// <summary>
        /// Load unload plugin package .sspkg zip files
        /// </summary>
        /// <param name="myDir">plugin location</param>
        /// <param name="actionOnPackages">Load o Unload action</param>
        /// <returns>Success or Failure</returns>
        bool LoadUnloadAddinsPackage(string myDir, string actionOnPackages);

        /// <summary>
        /// Performs pre-checks on plugins
        /// </summary>
        /// <param name="pluginPath">directory of plugin package</param>
        /// <param name="action">Load or Unload</param>
        /// <param name="currentAddinsInfo">file manager</param>
        /// <returns>
        /// Success or failure
        /// </returns>
        bool LoadUnloadInstalledPluginConditionChecks(string pluginPath, string action, List<AddinsBrowserInfo> currentAddinsInfo);

        /// <summary>
        /// Get the plugin from the PluginName
        /// </summary>
        /// <param name="pluginName">The plugin name</param>
        /// <returns>The plugin Instance</returns>
        IPlugin GetPlugin(string pluginName);

        /// <summary>
        /// Get the plugin from the PluginUid
        /// </summary>
        /// <param name="pluginUid">The PluginUid</param>
        /// <returns>The plugin Instance</returns>
        IPlugin GetPluginInstance(string pluginUid);

        /// <summary>
        /// Gets the plugin Uid
        /// </summary>
        /// <param name="pluginName">The plugin name</param>
        /// <returns>The plugin Uid</returns>
        string GetPluginUid(string pluginName);

        /// <summary>
        /// Get all the plugin instances
        /// </summary>
        /// <returns>The plugin Instances</returns>
        ICollection<IPlugin> GetPluginInstances();

        /// <summary>
        /// Add a plugin instance
        /// </summary>
        /// <param name="pluginUid">The plugin Uid</param>
        /// <param name="plugin">the plugin</param>
        void AddPluginRelationship(string pluginUid, IPlugin plugin);

        /// <summary>
        /// Gets the plugins available with the upgrades to the tools.
        /// </summary>
        /// <returns>PluginsUpgradeAvailable list.</returns>
        List<PluginsUpgradeAvailable> GetPluginsUpgradeAvailable();

        /// <summary>
        /// Gets the plugins menu items available.
        /// </summary>
        /// <returns>PluginMenuActionArgs list.</returns>
        IList<PluginMenuActionArgs> GetPluginMenuItems();

        /// <summary>
        /// Removes the relationship.
        /// </summary>
        /// <param name="pluginUid">The plugin uid.</param>
        void RemovePluginRelationship(string pluginUid);

        /// <summary>
        /// Clears the plugin relationshps.
        /// </summary>
        void ClearPluginRelationshps();

        /// <summary>
        /// Gets the plugin map tables.
        /// </summary>
        /// <returns>PluginMap list.</returns>
        IList<PluginMap> GetPluginMapTables();

        /// <summary>
        /// Gets the plugin folders.
        /// </summary>
        /// <returns>Collection of plugin folders.</returns>
        IList<string> GetPluginFolders();

        /// <summary>
        /// Gets the list of installed assemblies in target folders like plugins, executables and  external tools.
        /// </summary>
        /// <returns>list of assemblies</returns>
        IList<string> GetInstalledAssemblies();
    }
}
