/*
 * Discovers plugin classes in assemblies, registers them by name in a Unity container, and answers
 * creation, version and upgrade queries about them. Construction runs four loading passes in a
 * fixed order: scan the configured plug-in folder, rebuild the JSON add-ins list from
 * RenteRelManager's installed list, load the enabled entries of that list, then install or delete
 * leftover package folders. Every pass ends in RegisterPluginType, which maps a class to its first
 * matching interface in PluginTypes, registers it under PluginHelper.RegisterName and keeps one
 * instance in keyToPluginMap. Current-user registry values gate package installs, and
 * pluginRelationshipMap links shape uids to plugin instances for connection checks and upgrade
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using Microsoft.Win32;
using Newtonsoft.Json;
using Unity;
using Unity.Resolution;

namespace DortaTor.Components.PluginManagerInternals
{
    public sealed class PluginManager : IPluginManager
    {
        /// <summary>
        /// Supplies PlugInLocation, the folder that LoadNewPlugins_GPR scans during construction.
        /// </summary>
        private ISsAppCfgManager appcfgMgr;
        /// <summary>
        /// Set by Dispose(bool) so the container is disposed at most once.
        /// </summary>
        private bool disposedIt;
        /// <summary>
        /// Each registration pairs a supported interface and a register name with a concrete class.
        /// Create, IsPluginSupported and GetSupportedPlugins read these registrations.
        /// </summary>
        private IUnityContainer registeredPlugins;
        /// <summary>
        /// Order matters: RegisterPluginType takes the first interface a class implements.
        /// GetPluginType uses Single, which throws when a class matches none or more than one of
        /// these interfaces.
        /// </summary>
        private IEnumerable<Type> PluginTypes;
        /// <summary>
        /// Holds one folder per downloaded package; LoadLeftOverPlugins walks its subfolders.
        /// </summary>
        private readonly string registeredExtensionPath;
        /// <summary>
        /// JSON file with the list of AddinsBrowserInfo entries. CleanUpAddinsBrowserInfo and
        /// LoadUnloadInstalledPluginConditionChecks rewrite it, and LoadAllPlugins reads it.
        /// </summary>
        private readonly string browserGPRList_Path;
        /// <summary>
        /// Marker file inside a package folder. Its JSON VersionNumber is compared with the running
        /// assembly version before an install.
        /// </summary>
        private readonly string GPR_AddinAssemblyInfoFileName;
        /// <summary>
        /// Current-user registry subkey. Its value names are plugin Name,
        /// Constants.PluginVersionSeparator and VersionNumber joined, and they record which package
        /// plugins are allowed to load.
        /// </summary>
        private readonly string GPR_InstalledFolderRegistryPath;
        /// <summary>
        /// Keyed by Type.ToString(), that is the namespace-qualified interface name, for
        /// Create(string, string).
        /// </summary>
        private Dictionary<string, Type> interfaceToType;
        /// <summary>
        /// Maps register name to one instance built at registration. Unload and Remove drop entries
        /// here but leave the container registration, so a later Load of the same name takes the
        /// already-registered branch.
        /// </summary>
        private IDictionary<string, IPlugin> keyToPluginMap;
        /// <summary>
        /// Filled with diagram plugin menu actions that ask to be added on launch.
        /// </summary>
        private IList<PluginMenuActionArgs> pluginMenuItemsList;
        /// <summary>
        /// Reused by GetPluginsUpgradeAvailable, which clears and refills it on every call.
        /// </summary>
        private List<PluginsUpgradeAvailable> pluginsUpgradeAvailable;
        /// <summary>
        /// Shape uid to plugin list. AddPluginRelationship always stores a one-element list.
        /// </summary>
        private Dictionary<string, List<IPlugin>> pluginRelationshipMap;
        /// <summary>
        /// Plugin paths taken from RenteRelManager.InstalledPlugins in CleanUpAddinsBrowserInfo.
        /// </summary>
        private IList<string> installedPlugInsList;
        /// <summary>
        /// Stays null until CleanUpAddinsBrowserInfo runs during construction.
        /// </summary>
        private RenteRelManager _GPR_PluginManager;

        public PluginManager(ISsAppCfgManager appconfig)
        {
            PluginTypes = new List<Type>()
            {
                typeof(IAlgorithm),
                typeof(IProcessor),
                typeof(IPlatform),
                typeof(ICompute),
                typeof(ISchematic),
                typeof(ITransceiver),
                typeof(IGenericDevice),
                typeof(ICommunication),
                typeof(ICore),
                typeof(ICodec),
                typeof(IMemory),
                typeof(IChannel),
                typeof(INetwork),
                typeof(IController),
                typeof(IVisual),
                typeof(IBoardElement),
                typeof(ICommChannel),
                typeof(ISigmaStudioControl)
            };

            // Both paths sit under the machine-wide common application data folder.
            registeredExtensionPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DortaTor", "SigmaStudioPlus2019", "GPR_Installed");
            browserGPRList_Path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DortaTor", "SigmaStudioPlus2019\\AddinsBrowserInfo.js");
            GPR_AddinAssemblyInfoFileName = "GPR_Ssx5AddinAssembly.info";
            GPR_InstalledFolderRegistryPath = @"Software\ADI\SigmaStudio 6\GPR_Components\Ssx5";
            interfaceToType = new Dictionary<string, Type>();
            keyToPluginMap = new Dictionary<string, IPlugin>();
            pluginMenuItemsList = new List<PluginMenuActionArgs>();
            pluginsUpgradeAvailable = new List<PluginsUpgradeAvailable>();
            pluginRelationshipMap = new Dictionary<string, List<IPlugin>>();
            this.appcfgMgr = appconfig;
            registeredPlugins = new UnityContainer();
            // Each key is the full interface name, e.g. the namespace-qualified name of ICore.
            foreach (var type in PluginTypes)
            {
                interfaceToType.Add(type.ToString(), type);
            }

            // The loading order is required. CleanUpAddinsBrowserInfo creates and rewrites the
            // list file that LoadAllPlugins reads, and it also sets _GPR_PluginManager and
            // installedPlugInsList.
            LoadNewPlugins_GPR();
            CleanUpAddinsBrowserInfo();
            LoadAllPlugins();
            LoadLeftOverPlugins();
        }

        /// <summary>
        /// Returns a fresh empty list while no RenteRelManager exists, so callers never receive
        /// null.
        /// </summary>
        public IList<string> GetPluginFolders()
        {
            if (_GPR_PluginManager == null)
            {
                return new List<string>();
            }
            return _GPR_PluginManager.PluginFolders;
        }

        /// <summary>
        /// Load registers the assembly directly, and Unload runs only when no shape is linked to
        /// its plugins. Remove also unloads an enabled entry before dropping it from the list. A
        /// false result means a linked plugin blocked the action and the file was left unchanged.
        /// Otherwise currentAddinsInfo, as the caller passed it, is written over the list file, so
        /// any other action string only rewrites the file.
        /// </summary>
        public bool LoadUnloadInstalledPluginConditionChecks(string pluginPath, string action, List<AddinsBrowserInfo> currentAddinsInfo)
        {
            if (action == "Load")
            {
                LoadUnloadPlugin(pluginPath, action);
            }
            else if (action == "Unload")
            {
                if (!CheckAnyAddinsConnected(pluginPath))
                {
                    LoadUnloadPlugin(pluginPath, action);
                }
                else
                {
                    return false;
                }
            }
            else if (action == "Remove")
            {
                if (currentAddinsInfo == null)
                {
                    throw new ArgumentNullException("Add-in list null cannot be null in Remove operation");
                }

                // Disabled entries were never loaded at startup, so they are just dropped from the
                // list.
                if (currentAddinsInfo.FirstOrDefault(t => t.PlugInPath == pluginPath).IsEnabled)
                {
                    if (!CheckAnyAddinsConnected(pluginPath))
                    {
                        // Unloading first clears the registry value and the map entry before the
                        // list entry disappears.
                        LoadUnloadPlugin(pluginPath, "Unload");
                        currentAddinsInfo.Remove(currentAddinsInfo.First(t => t.PlugInPath == pluginPath));
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    currentAddinsInfo.Remove(currentAddinsInfo.First(t => t.PlugInPath == pluginPath));
                }
            }

            string serialisedData = JsonConvert.SerializeObject(currentAddinsInfo);
            File.WriteAllText(browserGPRList_Path, serialisedData);
            return true;
        }

        public IList<string> GetInstalledAssemblies()
        {
            return installedPlugInsList;
        }

        /// <summary>
        /// Returns true only when a Load finds a plugin from the folder already linked to a shape.
        /// Every other path returns false, including a missing folder, a missing registry key and a
        /// completed action.
        /// </summary>
        public bool LoadUnloadAddinsPackage(string pluginFolder, string action)
        {
            bool isPluginPresent = false;
            if (Directory.Exists(pluginFolder))
            {
                if (action == "Load")
                {
                    // The presence check runs only for Load; other actions go straight to
                    // registration.
                    isPluginPresent = CheckIfPluginAlreadyPresent(pluginFolder);
                }

                if (isPluginPresent)
                {
                    return true;
                }

                // Opened writable because RegisterPluginType sets and deletes values under it.
                RegistryKey newGPRComponent = Registry.CurrentUser.OpenSubKey(GPR_InstalledFolderRegistryPath, true);
                if (newGPRComponent != null)
                {
                    // Searches subfolders recursively and keeps files whose full path contains
                    // SGPR_.
                    foreach (string library in Directory.GetFiles(pluginFolder, "*.dll", SearchOption.AllDirectories).Where(x => x.Contains("SGPR_")))
                    {
                        try
                        {
                            // Only public, concrete classes that implement IPlugin are considered.
                            foreach (var type in Assembly.LoadFrom(library).GetExportedTypes().Where(t => t.IsClass && !t.IsAbstract && typeof(IPlugin).IsAssignableFrom(t)))
                            {
                                this.RegisterPluginType(type, action, newGPRComponent, pluginFolder);
                            }
                        }
                        catch (Exception e) when (e is BadImageFormatException || e is FileNotFoundException)
                        {
                            /*exception swaloowed*/
                        }
                    }

                    newGPRComponent.Close();
                }
            }

            return false;
        }

        /// <summary>
        /// Matches RegisteredType exactly, so passing a concrete class instead of the interface
        /// returns an empty list. The result holds register names.
        /// </summary>
        public IEnumerable<string> GetSupportedPlugins(Type type)
        {
            List<string> plugins = new List<string>();
            foreach (IContainerRegistration registration in this.registeredPlugins.Registrations)
            {
                if (registration.RegisteredType == type)
                {
                    plugins.Add(registration.Name);
                }
            }

            return plugins;
        }

        public bool? IsPluginSupported(Type type, string name)
        {
            return this.registeredPlugins.IsRegistered(type, name);
        }

        public T Create<T>(string name)
        {
            return (T)this.Create(typeof(T), name);
        }

        /// <summary>
        /// Returns null for an unknown name instead of letting Resolve fail. With RegisterType's
        /// default transient lifetime, each call builds a new object.
        /// </summary>
        public IPlugin Create(Type type, string name)
        {
            return this.registeredPlugins.IsRegistered(type, name) ? this.registeredPlugins.Resolve(type, name) as IPlugin : null;
        }

        /// <summary>
        /// Throws KeyNotFoundException when interfaceType is not one of the full interface names in
        /// interfaceToType.
        /// </summary>
        public IPlugin Create(string interfaceType, string name)
        {
            return this.Create(this.interfaceToType[interfaceType], name);
        }

        public IEnumerable<IPlugin> CreateAll(Type type)
        {
            return this.registeredPlugins.ResolveAll(type) as IEnumerable<IPlugin>;
        }

        /// <summary>
        /// Keeps one instance per plugin Name, choosing the highest VersionNumber. Example: map
        /// entries A 1.0, A 2.0 and B 1.0 give A 2.0 and B 1.0. On equal versions the first entry
        /// seen stays.
        /// </summary>
        public IEnumerable<IPlugin> GetLatest(Type type)
        {
            var plugins = (from plugintype in this.keyToPluginMap where type.IsAssignableFrom(plugintype.Value.GetType()) select plugintype).ToList();

            ICollection<IPlugin> latestPlugins = new Collection<IPlugin>();

            foreach (var plugin in plugins)
            {
                 var pluginExists = latestPlugins.FirstOrDefault(t => t.Name == plugin.Value.Name);
                if (pluginExists == null)
                {
                    latestPlugins.Add(plugin.Value);
                }
                else
                {
                    Version presentVersion = pluginExists.VersionNumber;
                    if (plugin.Value.VersionNumber > presentVersion)
                    {
                        latestPlugins.Remove(pluginExists);
                        latestPlugins.Add(plugin.Value);
                    }
                }
            }

            return latestPlugins;
        }

        /// <summary>
        /// With fullPluginName the argument is a register name, looked up in keyToPluginMap to get
        /// the plain Name; an unknown key throws KeyNotFoundException. The result lists every map
        /// entry's version for that Name and is empty when none match.
        /// </summary>
        public IEnumerable<Version> FindAvailableVersions(string pluginName, bool fullPluginName = true)
        {
            if (fullPluginName)
            {
                IPlugin plugin = this.keyToPluginMap[pluginName];
                pluginName = plugin.Name;
            }

            var availableVersionsList = new Collection<Version>();
            this.keyToPluginMap.Where(t => t.Value.Name == pluginName).ToList().ForEach(t => availableVersionsList.Add(t.Value.VersionNumber));

            return availableVersionsList;
        }

        /// <summary>
        /// The cast relies on FindAvailableVersions returning a Collection. Max over an empty
        /// collection of Version returns null.
        /// </summary>
        public Version GetLatestVersion(string pluginName, bool isFullName = true)
        {
            return (this.FindAvailableVersions(pluginName, isFullName) as ICollection<Version>).Max();
        }

        /// <summary>
        /// Throws when the plugin's class matches no interface in PluginTypes, or more than one.
        /// </summary>
        public string GetPluginType(IPlugin plugin)
        {
            return this.PluginTypes.Single(x => x.IsAssignableFrom(plugin.GetType())).ToString();
        }

        /// <summary>
        /// Returns null when the register name is not in keyToPluginMap.
        /// </summary>
        public IPlugin GetPlugin(string pluginName)
        {
            this.keyToPluginMap.TryGetValue(pluginName, out IPlugin plugin);
            return plugin;
        }

        /// <summary>
        /// Any existing list for the uid is replaced, so the uid ends up linked to exactly this one
        /// plugin.
        /// </summary>
        public void AddPluginRelationship(string pluginUid, IPlugin pluginList)
        {
            if (this.pluginRelationshipMap.Any(t => t.Key == pluginUid))
            {
                this.pluginRelationshipMap.Remove(pluginUid);
            }

            this.pluginRelationshipMap.Add(pluginUid, new List<IPlugin>() { pluginList });
        }

        public void RemovePluginRelationship(string pluginUid)
        {
            if (this.pluginRelationshipMap.Any(t => t.Key == pluginUid))
            {
                this.pluginRelationshipMap.Remove(pluginUid);
            }
        }

        /// <summary>
        /// Returns null for an unknown uid. Single throws if the linked list has no IDiagramPlugin
        /// or has more than one.
        /// </summary>
        public IPlugin GetPluginInstance(string pluginUid)
        {
            if (!this.pluginRelationshipMap.Any(t => t.Key == pluginUid))
            {
                return null;
            }

            return this.pluginRelationshipMap[pluginUid].Single(t => t is IDiagramPlugin);
        }

        /// <summary>
        /// Scans every uid and keeps the last match, so if several shapes use the same register
        /// name, the uid seen last is returned. Returns null when nothing matches.
        /// </summary>
        public string GetPluginUid(string pluginName)
        {
            string pluginUid = null;
            foreach (var plugin in this.pluginRelationshipMap)
            {
                if (plugin.Value.Any(t => PluginHelper.RegisterName(t) == pluginName))
                {
                    pluginUid = (plugin.Value.FirstOrDefault(t => PluginHelper.RegisterName(t) == pluginName) as IDiagramPlugin).Uid;
                }
            }

            return pluginUid;
        }

        /// <summary>
        /// First throws if any uid's list holds no IDiagramPlugin.
        /// </summary>
        public ICollection<IPlugin> GetPluginInstances()
        {
            ICollection<IPlugin> plugins = new Collection<IPlugin>();
            foreach (var plugin in this.pluginRelationshipMap)
            {
                plugins.Add(plugin.Value.First(t => t is IDiagramPlugin));
            }

            return plugins;
        }

        public void ClearPluginRelationshps()
        {
            this.pluginRelationshipMap.Clear();
        }

        /// <summary>
        /// Each linked plugin's full name must still be a key in keyToPluginMap, or
        /// FindAvailableVersions throws. Rows are added only when more than one version exists and
        /// the current one is not the latest. Example: the current version is 1.0 and the map holds
        /// 1.0, 1.5 and 2.0. Three rows result, with AvailableVersion 1.0, 1.5 and 2.0 and
        /// CurrentVersion 1.0. The same list object is returned each time.
        /// </summary>
        public List<PluginsUpgradeAvailable> GetPluginsUpgradeAvailable()
        {
            // Cleared first so repeated calls do not pile up rows.
            this.pluginsUpgradeAvailable.Clear();

            foreach (var plugin in this.pluginRelationshipMap)
            {
                foreach (var item in plugin.Value)
                {
                    Version presentVersion = item.VersionNumber;
                    IEnumerable<Version> versionList = this.FindAvailableVersions($"{item.Name}{Constants.PluginVersionSeparator}{presentVersion}", fullPluginName: true);
                    if (((ICollection<Version>)versionList).Count > 1 && presentVersion != this.GetLatestVersion($"{item.Name}{Constants.PluginVersionSeparator}{presentVersion}", isFullName: true))
                    {
                        var versionInfoList = new Dictionary<Version, string>();

                        // Only versions at or above the current one are listed, and the current
                        // version itself is included.
                        this.keyToPluginMap.Where(t => t.Value.Name == item.Name && t.Value.VersionNumber >= presentVersion).ToList().ForEach(t => versionInfoList.Add(t.Value.VersionNumber, t.Value.VersionInformation));

                        foreach (var version in versionInfoList)
                        {
                            this.pluginsUpgradeAvailable.Add(new PluginsUpgradeAvailable
                            {
                                ShapeId = plugin.Key,
                                PluginName = item.Name,
                                AvailableVersion = version.Key,
                                CurrentVersion = presentVersion,
                                VersionInformation = version.Value,
                                Type = this.GetPluginType(item)
                            });
                        }
                    }
                }
            }

            return this.pluginsUpgradeAvailable;
        }

        public IList<PluginMenuActionArgs> GetPluginMenuItems()
        {
            return this.pluginMenuItemsList;
        }

        public IList<PluginMap> GetPluginMapTables()
        {
            return PluginMapTables.PluginMapTable;
        }

        /// <summary>
        /// Returns true when the folder lacks the marker file. LoadLeftOverPlugins deletes such
        /// folders.
        /// </summary>
        private bool CheckIfSGPR_DLL(string library)
        {
            bool isSGPR_DLL = true;
            if (File.Exists(library + Path.DirectorySeparatorChar + GPR_AddinAssemblyInfoFileName))
            {
                isSGPR_DLL = false;
            }

            return isSGPR_DLL;
        }

        /// <summary>
        /// A null action comes from the startup scans and registers unconditionally. Load, Unload,
        /// Install and Remove come from the add-ins list and package operations.
        /// </summary>
        private void RegisterPluginType(Type type, string action = null, RegistryKey registryKey = null, string pluginFolder = null)
        {
            var pluginType = this.PluginTypes.FirstOrDefault(x => x.IsAssignableFrom(type));
            // Controls match an interface but are skipped silently and never registered.
            if (pluginType == typeof(ISigmaStudioControl))
            {
                return;
            }

            if (pluginType == null)
            {
                throw new NotSupportedException(type + "is not a supported plugin type.");
            }

            // Only ICompute, ICommunication and ISchematic classes get their constructor run.
            // Other classes are created without running any constructor or field initializer, and
            // the instance is used for its name, version and menu metadata.
            var plugin = pluginType == typeof(ICompute) || pluginType == typeof(ICommunication) || pluginType == typeof(ISchematic) ? Activator.CreateInstance(type) as IPlugin : FormatterServices.GetUninitializedObject(type) as IPlugin;

            string pluginName = PluginHelper.RegisterName(plugin);

            // The class is already in the container, so only the registry and keyToPluginMap
            // change. Unload and Remove drop the map entry, and Load re-adds it.
            if (this.registeredPlugins.Registrations.Any(t => t.Name == pluginName && t.RegisteredType == pluginType))
            {
                if (action == "Unload")
                {
                    // The value name joins plugin Name, Constants.PluginVersionSeparator and
                    // VersionNumber. It is the same name that Load and Install write.
                    registryKey.DeleteValue(plugin.Name + Constants.PluginVersionSeparator + plugin.VersionNumber?.ToString());
                    this.keyToPluginMap.Remove(pluginName);
                    return;
                }
                else if (action == "Load")
                {
                    registryKey.SetValue(plugin.Name + Constants.PluginVersionSeparator + plugin.VersionNumber?.ToString(), plugin.Name);
                    this.keyToPluginMap.Add(pluginName, plugin);
                    return;
                }
                else if (action == "Install")
                {
                    // Install adds the map entry only when it is missing; an existing entry is
                    // left as is.
                    if (!this.keyToPluginMap.ContainsKey(pluginName))
                    {
                        this.keyToPluginMap.Add(pluginName, plugin);
                        return;
                    }
                }
                else if (action == "Remove")
                {
                    this.keyToPluginMap.Remove(pluginName);
                    return;
                }
            }
            else
            {
                bool isPlugInRegistered = false;

                // The startup scans register every class they reach, with no registry or version
                // check.
                if (string.IsNullOrEmpty(action))
                {
                    this.registeredPlugins.RegisterType(pluginType, type, pluginName);
                    this.keyToPluginMap.Add(pluginName, plugin);
                    isPlugInRegistered = true;
                }
                else if (action == "Load")
                {
                    this.registeredPlugins.RegisterType(pluginType, type, pluginName);
                    this.keyToPluginMap.Add(pluginName, plugin);
                    isPlugInRegistered = true;
                }
                else
                {
                    Version pluginVersion = new Version(JsonConvert.DeserializeObject<DownloadableAddinInfo>(File.ReadAllText(pluginFolder + Path.DirectorySeparatorChar + GPR_AddinAssemblyInfoFileName)).VersionNumber);

                    if (System.Reflection.Assembly.GetExecutingAssembly().GetName().Version >= pluginVersion)
                    {
                        if (action == "Install")
                        {
                            registryKey.SetValue(plugin.Name + Constants.PluginVersionSeparator + plugin.VersionNumber?.ToString(), plugin.Name);
                        }

                        if (registryKey.GetValue(plugin.Name + Constants.PluginVersionSeparator + plugin.VersionNumber?.ToString()) != null)
                        {
                            this.registeredPlugins.RegisterType(pluginType, type, pluginName);
                            this.keyToPluginMap.Add(pluginName, plugin);
                            isPlugInRegistered = true;
                        }
                    }
                }

                // Plugins made without a constructor run have no menu-action dictionary (null).
                if (isPlugInRegistered && typeof(IDiagramPlugin).IsAssignableFrom(type) && (plugin as IDiagramPlugin).PluginMenuActions?.Any() == true)
                {
                    // Only entries whose AddMenuItemOnLaunch is set go into the shared menu list.
                    foreach (var item in (plugin as IDiagramPlugin).PluginMenuActions)
                    {
                        if (item.Key.AddMenuItemOnLaunch)
                        {
                            this.pluginMenuItemsList.Add(item.Key);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans only the top level of PlugInLocation for files whose path contains SGPR_, skips
        /// IRestrictedPlugin classes and ignores assemblies that fail to load.
        /// </summary>
        private void LoadNewPlugins_GPR()
        {
            if (Directory.Exists(this.appcfgMgr.PlugInLocation))
            {
                foreach (string library in Directory.GetFiles(this.appcfgMgr.PlugInLocation).Where(x => x.Contains("SGPR_")))
                {
                    try
                    {
                        foreach (var type in Assembly.LoadFrom(library).GetExportedTypes().Where(t => t.IsClass && !t.IsAbstract && !typeof(IRestrictedPlugin).IsAssignableFrom(t) && typeof(IPlugin).IsAssignableFrom(t)))
                        {
                            this.RegisterPluginType(type);
                        }
                    }
                    catch (Exception e) when (e is BadImageFormatException || e is FileNotFoundException)
                    {
                        /*exception swaloowed*/
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the list file from three sources. First come non-browser entries still
        /// installed and on disk, then browser-added entries still on disk, then installed paths
        /// not yet listed, added as enabled. Example: A is listed and installed, B was
        /// browser-added and exists, C is listed but no longer installed, and D is installed but
        /// unlisted. The rewritten list holds A, B and a new enabled D.
        /// </summary>
        private void CleanUpAddinsBrowserInfo()
        {
            if (!File.Exists(browserGPRList_Path))
            {
                // A new file is empty, which Json.NET deserializes to null; the null check below
                // handles that.
                File.Create(browserGPRList_Path).Close();
            }

            _GPR_PluginManager = new RenteRelManager();
            installedPlugInsList = _GPR_PluginManager.InstalledPlugins;

            List<AddinsBrowserInfo> filteredAddinsInfo = new List<AddinsBrowserInfo>();

            List<AddinsBrowserInfo> currentAddinsInfoList = JsonConvert.DeserializeObject<List<AddinsBrowserInfo>>(File.ReadAllText(browserGPRList_Path));
            if (currentAddinsInfoList != null && currentAddinsInfoList.Any())
            {
                for (int i = 0; i < currentAddinsInfoList.Count; i++)
                {
                    if (!currentAddinsInfoList[i].IsBrowserAdded && installedPlugInsList.Contains(currentAddinsInfoList[i].PlugInPath))
                    {
                        if (File.Exists(currentAddinsInfoList[i].PlugInPath))
                        {
                            filteredAddinsInfo.Add(currentAddinsInfoList[i]);
                        }
                    }
                }

                for (int i = 0; i < currentAddinsInfoList.Count; i++)
                {
                    if (currentAddinsInfoList[i].IsBrowserAdded && File.Exists(currentAddinsInfoList[i].PlugInPath))
                    {
                        filteredAddinsInfo.Add(currentAddinsInfoList[i]);
                    }
                }
            }

            foreach (var pluginPath in installedPlugInsList)
            {
                if (!filteredAddinsInfo.Any(t => t.PlugInPath == pluginPath))
                {
                    if (File.Exists(pluginPath))
                    {
                        filteredAddinsInfo.Add(new AddinsBrowserInfo { PlugInPath = pluginPath, IsEnabled = true, IsBrowserAdded = false });
                    }
                }
            }

            // Rewritten on every startup, even when nothing changed.
            File.WriteAllText(browserGPRList_Path, JsonConvert.SerializeObject(filteredAddinsInfo));
        }

        /// <summary>
        /// Loads each enabled entry but keeps only the highest assembly version per simple assembly
        /// name. Example: enabled entries X 1.0 at p1 and X 2.0 at p2 load only p2. On equal
        /// versions the entry listed first wins. Entries whose assembly name cannot be read are
        /// keyed by their path instead.
        /// </summary>
        private void LoadAllPlugins()
        {
            if (File.Exists(browserGPRList_Path))
            {
                IDictionary<string, AddinsBrowserInfo> filteredAddinsInfoKeyValue = new Dictionary<string, AddinsBrowserInfo>();
                List<AddinsBrowserInfo> currentAddinsInfoList = JsonConvert.DeserializeObject<List<AddinsBrowserInfo>>(File.ReadAllText(browserGPRList_Path));
                if (currentAddinsInfoList.Count > 0)
                {
                    foreach (AddinsBrowserInfo addinInfo in currentAddinsInfoList.Where(t => t.IsEnabled))
                    {
                        AssemblyName assemblyInfo = null;

                        try
                        {
                            assemblyInfo = AssemblyName.GetAssemblyName(addinInfo.PlugInPath);
                        }
                        catch (Exception ex)
                        {
                            assemblyInfo = null;
                        }
                        finally
                        {
                            if (assemblyInfo == null)
                            {
                                filteredAddinsInfoKeyValue.Add(addinInfo.PlugInPath, addinInfo);
                            }
                            else if (filteredAddinsInfoKeyValue.ContainsKey(assemblyInfo.Name))
                            {
                                // Re-reads the stored entry's assembly version from its path to
                                // compare.
                                if (assemblyInfo.Version > AssemblyName.GetAssemblyName(filteredAddinsInfoKeyValue[assemblyInfo.Name].PlugInPath).Version)
                                {
                                    filteredAddinsInfoKeyValue[assemblyInfo.Name] = addinInfo;
                                }
                            }
                            else
                            {
                                filteredAddinsInfoKeyValue.Add(assemblyInfo.Name, addinInfo);
                            }
                        }
                    }

                    foreach (var addins in filteredAddinsInfoKeyValue)
                    {
                        // A null action registers without registry checks and skips
                        // IRestrictedPlugin classes.
                        this.LoadUnloadPlugin(addins.Value.PlugInPath, null);
                    }
                }
            }
        }

        /// <summary>
        /// Package folders without the marker file are deleted recursively, and a failed delete is
        /// ignored. Folders with the marker go through Install, which applies the version and
        /// registry checks.
        /// </summary>
        private void LoadLeftOverPlugins()
        {
            if (Directory.Exists(registeredExtensionPath))
            {
                foreach (string folder in Directory.GetDirectories(registeredExtensionPath))
                {
                    if (CheckIfSGPR_DLL(folder))
                    {
                        try
                        {
                            Directory.Delete(folder, true);
                        }
                        catch
                        {
                            continue;
                        }
                    }
                    else
                    {
                        LoadUnloadAddinsPackage(folder, "Install");
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when any plugin class in the folder has the same full name as a plugin
        /// linked in the relationship map. The scan continues after a match, and assemblies that
        /// fail to load are skipped.
        /// </summary>
        private bool CheckIfPluginAlreadyPresent(string pluginFolder)
        {
            bool isPluginPresent = false;
            foreach (string library in Directory.GetFiles(pluginFolder, "*.dll", SearchOption.AllDirectories).Where(x => x.Contains("SGPR_")))
            {
                try
                {
                    foreach (var pluginType in Assembly.LoadFrom(library).GetExportedTypes().Where(t => t.IsClass && !t.IsAbstract && typeof(IPlugin).IsAssignableFrom(t)))
                    {
                        var currentPluginType = this.PluginTypes.FirstOrDefault(x => x.IsAssignableFrom(pluginType));
                        // Here only ICompute and ICommunication classes get their constructor run.
                        var plugin = currentPluginType == typeof(ICompute) || currentPluginType == typeof(ICommunication) ? Activator.CreateInstance(pluginType) as IPlugin : FormatterServices.GetUninitializedObject(pluginType) as IPlugin;
                        string pluginName = PluginHelper.RegisterName(plugin);

                        foreach (var plugintype in this.pluginRelationshipMap)
                        {
                            foreach (var item in plugintype.Value)
                            {
                                if ((item.Name + Constants.PluginVersionSeparator + item.VersionNumber?.ToString()).Equals(pluginName, StringComparison.CurrentCulture))
                                {
                                    isPluginPresent = true;
                                }
                            }
                        }
                    }
                }
                catch (Exception e) when (e is BadImageFormatException || e is FileNotFoundException)
                {
                    /*exception swaloowed*/
                }
            }

            return isPluginPresent;
        }

        /// <summary>
        /// Does nothing for a missing file. IRestrictedPlugin classes are registered only for
        /// actions other than null and Install, so the startup load skips them. Load, Unload and
        /// Remove include them. Load failures, including TypeLoadException, are ignored.
        /// </summary>
        private void LoadUnloadPlugin(string path, string action)
        {
            if (File.Exists(path))
            {
                try
                {
                    foreach (var type in Assembly.LoadFrom(path).GetExportedTypes().Where(t => t.IsClass && !t.IsAbstract && typeof(IPlugin).IsAssignableFrom(t)))
                    {
                        if ((action != "Install" && action != null) || !typeof(IRestrictedPlugin).IsAssignableFrom(type))
                        {
                            this.RegisterPluginType(type, action);
                        }
                    }
                }
                catch (Exception e) when (e is BadImageFormatException || e is FileNotFoundException || e is TypeLoadException)
                {
                    /*exception swaloowed*/
                }
            }
        }

        /// <summary>
        /// Returns true as soon as any plugin class in the assembly matches a plugin linked to a
        /// shape, which blocks Unload and Remove. An assembly that fails to load returns false.
        /// </summary>
        private bool CheckAnyAddinsConnected(string pluginPath)
        {
            try
            {
                foreach (var type in Assembly.LoadFrom(pluginPath).GetExportedTypes().Where(t => t.IsClass && !t.IsAbstract && typeof(IPlugin).IsAssignableFrom(t)))
                {
                    var currentPluginType = this.PluginTypes.FirstOrDefault(x => x.IsAssignableFrom(type));
                    var plugin = currentPluginType == typeof(ICompute) || currentPluginType == typeof(ICommunication) ? Activator.CreateInstance(type) as IPlugin : FormatterServices.GetUninitializedObject(type) as IPlugin;
                    string pluginName = PluginHelper.RegisterName(plugin);

                    foreach (var plugintype in this.pluginRelationshipMap)
                    {
                        foreach (var item in plugintype.Value)
                        {
                            if ((item.Name + Constants.PluginVersionSeparator + item.VersionNumber?.ToString()).Equals(pluginName, StringComparison.CurrentCulture))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception e) when (e is BadImageFormatException || e is FileNotFoundException)
            {
                /*exception swaloowed*/
            }

            return false;
        }

        /// <summary>
        /// Finalization is suppressed because managed cleanup has already run.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A second call returns at once. With disposing false, only the flag is set.
        /// </summary>
        public void Dispose(bool disposing)
        {
            if (this.disposedIt)
            {
                return;
            }

            if (disposing)
            {
                this.registeredPlugins.Dispose();
                this.PluginTypes = null;
            }

            this.disposedIt = true;
        }
    }
}
