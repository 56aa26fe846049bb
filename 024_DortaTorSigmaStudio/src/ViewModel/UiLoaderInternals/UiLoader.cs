using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using Unity;

namespace DortaTor.SigmaStudio.ViewModel.UiLoaderInternals
{
    /// <summary>
    /// UiLoader class which is used to load and register the plugins.
    /// </summary>
    public sealed class UiLoader : IUiLoader, IDisposable
    {
        /// <summary>
        /// Unity container instance which holds the list of plugins.
        /// </summary>
        private IUnityContainer _UserControlContainer;

        /// <summary>
        /// Path where draft plug-ins are available.
        /// </summary>
        private readonly string _DraftPluginsPath;

        /// <summary>
        /// List of plugins loaded.
        /// </summary>
        private List<string> _RegisteredPlugins;

        /// <summary>
        /// Flag to determine if Disposed method is already called.
        /// </summary>
        private bool _Disposed;

        /// <summary>
        /// Path where the Ui Customization data will be saved
        /// </summary>
        private readonly string _InstalledPluginsFilePath;

        /// <summary>
        /// UiLoader Constructor which loads the installed and draft plugins
        /// </summary>
        public UiLoader()
        {
            // Each subfolder of this draft folder is scanned as its own plugin folder; see
            // RegisteredDraftFolderPlugins.
            _DraftPluginsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Constants.DataFolder, Constants.PluginsFolderName, Constants.SrcFolderName);
            _RegisteredPlugins = new List<string>();
            _InstalledPluginsFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Constants.DataFolder, "InstalledPlugins.json");
            _UserControlContainer = new UnityContainer();
            // The order matters here. Application-folder plugins register first, so if the
            // installed list or a draft folder has the same register name, that first type is kept
            // and the later one is skipped.
            LoadPlugin(ViewModelGlobals.PluginPath);
            RegisteredInstalledPlugins();
            RegisteredDraftFolderPlugins();
        }

        /// <summary>
        /// UiLoader Constructor which takes InstalledAndDraft argument
        /// </summary>
        /// <param name="loadInstalled">Flag to load installed plugins or not</param>        
        public UiLoader(bool loadInstalled)
        {
            _DraftPluginsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Constants.DataFolder, Constants.PluginsFolderName, Constants.SrcFolderName);
            _RegisteredPlugins = new List<string>();
            _InstalledPluginsFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Constants.DataFolder, "InstalledPlugins.json");
            _UserControlContainer = new UnityContainer();
            LoadPlugin(ViewModelGlobals.PluginPath);
            // When loadInstalled is false, only application-folder and draft-folder plugins are
            // registered.
            if (loadInstalled)
            {
                RegisteredInstalledPlugins();
            }
            RegisteredDraftFolderPlugins();
        }


        /// <summary>
        /// Implementation of Load Plugins Function.
        /// </summary>
        /// <param name="pluginPath">Plugin path argument</param>
        /// <param name="action">Action applied to plugins which are already registered</param>
        public void LoadPlugin(string pluginPath, string action = null)
        {
            var supportedType = typeof(ISigmaStudioControl);
            if (Directory.Exists(pluginPath))
            {
                // This is a substring match on the whole path, not an extension check. Files that
                // turn out not to be assemblies are skipped by the catch below.
                var files = Directory.GetFiles(pluginPath).Where(x => x.Contains(".dll"));
                foreach (var file in files)
                {
                    try
                    {
                        // Assembly.LoadFrom keeps the assembly loaded in the application domain,
                        // so a plugin file stays in use while the process runs.
                        var allTypes = Assembly.LoadFrom(file).GetExportedTypes();
                        foreach (var type in allTypes.Where(t => t.IsClass && !t.IsAbstract && supportedType.IsAssignableFrom(t)))
                        {
                            // The instance is created without running any constructor or field
                            // initializer. Whatever RegisterName reads from it must not depend on
                            // that state.
                            string typeName = PluginHelper.RegisterName(FormatterServices.GetUninitializedObject(type) as ISigmaStudioControl);
                            // A name that is already registered is never registered again. Only
                            // the action changes the name list: "Remove" drops one occurrence, so
                            // Create returns null for that name while the container still holds
                            // it. "Add" appends the name again, even if it is already in the list.
                            if (_UserControlContainer.IsRegistered(supportedType, typeName))
                            {
                                switch (action)
                                {
                                    case "Remove":
                                        _RegisteredPlugins.Remove(typeName);
                                        break;
                                    case "Add":
                                        _RegisteredPlugins.Add(typeName);
                                        break;
                                    default:
                                        break;
                                }
                                continue;
                            }

                            _UserControlContainer.RegisterType(supportedType, type, typeName);
                            _RegisteredPlugins.Add(typeName);
                        }
                    }
                    catch (Exception e) when (e is BadImageFormatException || e is FileNotFoundException)
                    {
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the registered plugins present in the Unity Container
        /// </summary> 
        public IEnumerable<string> SupportedControls()
        {
            List<string> supportedLibs = new List<string>();
            // This lists every container registration for the control interface, including names
            // that a "Remove" action took out of _RegisteredPlugins.
            foreach (var container in _UserControlContainer.Registrations)
            {
                if (container.RegisteredType == typeof(ISigmaStudioControl))
                {
                    supportedLibs.Add(container.Name);
                }
            }
            return supportedLibs;
        }

        /// <summary>
        /// Implementation of UserControl Creator function
        /// </summary>
        /// <param name="name">UserControl view name argument</param>
        public ISigmaStudioControl Create(string name)
        {
            // Both checks are needed because "Remove" leaves the container registration in place,
            // so the name list decides what may be created. An unknown name gives null instead of
            // a resolve exception.
            if (_UserControlContainer.IsRegistered(typeof(ISigmaStudioControl), name) && _RegisteredPlugins.Contains(name))
            {
                return _UserControlContainer.Resolve<ISigmaStudioControl>(name);
            }
            return null;
        }

        /// <summary>
        /// Loads the installed plugin by path.
        /// </summary>
        /// <param name="pluginPath">The plugin path.</param>
        public void LoadInstalledPluginByPath(string pluginPath)
        {
            var supportedType = typeof(ISigmaStudioControl);
            // Unlike LoadPlugin, this does not catch load failures. Callers must handle
            // BadImageFormatException and FileNotFoundException, as RegisteredInstalledPlugins
            // does.
            var allTypes = Assembly.LoadFrom(pluginPath).GetExportedTypes();
            foreach (var type in allTypes.Where(t => t.IsClass && !t.IsAbstract && supportedType.IsAssignableFrom(t)))
            {
                string typeName = PluginHelper.RegisterName(FormatterServices.GetUninitializedObject(type) as ISigmaStudioControl);
                // A duplicate name is skipped without touching the list, so an installed plugin
                // cannot replace one from the application folder.
                if (_UserControlContainer.IsRegistered(supportedType, typeName))
                {
                    continue;
                }
                _UserControlContainer.RegisterType(supportedType, type, typeName);
                _RegisteredPlugins.Add(typeName);
            }
        }

        /// <summary>
        /// Registereds the installed plugins.
        /// </summary>
        private void RegisteredInstalledPlugins()
        {
            if (File.Exists(_InstalledPluginsFilePath))
            {
                var json = File.ReadAllText(_InstalledPluginsFilePath);
                var installedPlugins = new List<AddinsBrowserInfo>();
                installedPlugins = JsonConvert.DeserializeObject<List<AddinsBrowserInfo>>(json);
                if (installedPlugins != null && installedPlugins.Count > 0)
                {
                    // Each entry is loaded as a single assembly. An entry that fails to load is
                    // skipped, and the rest still register.
                    foreach (var plugin in installedPlugins)
                    {
                        try
                        {
                            LoadInstalledPluginByPath(plugin.PlugInPath);
                        }
                        catch (Exception e) when (e is BadImageFormatException || e is FileNotFoundException)
                        {
                            continue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers the plugins available in the draft folder.
        /// </summary>
        private void RegisteredDraftFolderPlugins()
        {
            if (Directory.Exists(_DraftPluginsPath))
            {
                foreach (var directory in Directory.GetDirectories(_DraftPluginsPath))
                {
                    // Only files directly inside each subfolder are scanned. Files in the draft
                    // root itself and in deeper folders are ignored.
                    LoadPlugin(directory);
                }
            }
        }
        /// <summary>
        /// Dispose() calls Dispose(true)
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Private Dispose method
        /// </summary>
        /// <param name="disposing">disposing argument</param>
        private void Dispose(bool disposing)
        {
            // Dispose(bool) is only called from Dispose(), so disposing is always true here.
            // Repeated calls do nothing.
            if (!_Disposed)
            {
                if (disposing)
                {
                    _UserControlContainer.Dispose();
                }
                _Disposed = true;
            }
        }
    }
}
