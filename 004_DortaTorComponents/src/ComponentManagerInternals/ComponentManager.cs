/*
 * Builds one shared component registry on a Unity container. On first use of Instance, the private
 * constructor scans a versioned extension folder under common application data and loads every
 * assembly found there. It registers each concrete exported class under whichever listed interface
 * that class implements. It then registers MatlabManagerDummy for IMatlabManager if no extension
 * supplied one. After that, callers add registrations through the Register overloads and get
 * objects through Create, and both work on that same container until Dispose releases it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Versioning;
using DortaTor.TypeDefinitions.Components;
using Unity;

namespace DortaTor.Components.ComponentManagerInternals
{
    public sealed class ComponentManager : IComponentManager
    {
        private IUnityContainer _container;
        private readonly string _componentsExtensionsPath;
        /// <summary>
        /// Keys are the interfaces that extensions may supply; the value picks a shared singleton
        /// (true) or a new object on every Create (false).
        /// </summary>
        private readonly Dictionary<Type, bool> _interfacesTypeAllowExtend;

        #region Constructor
        /// <summary>
        /// Private so that only the Lazy in _lazy builds it, which happens once, on the first read
        /// of Instance.
        /// </summary>
        private ComponentManager()
        {
            const string componentsExtensionsDirName = "Components.Extensions.Directory";
            const string versionDirPrefix = "VersionPrefix";
            const string componentExtension = ".ext";
            // For example, assembly version 3.1 gives
            // <CommonApplicationData>\Components.Extensions.Directory\VersionPrefix3.1\.ext, so
            // each major.minor version reads its own folder.
            _componentsExtensionsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),componentsExtensionsDirName, versionDirPrefix + Assembly.GetExecutingAssembly().GetName().Version.Major.ToString(CultureInfo.CurrentCulture) + "." +Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString(CultureInfo.CurrentCulture), componentExtension);
            // register<typename(interface)> = singleton
            _interfacesTypeAllowExtend = new Dictionary<Type, bool>
            {
                { typeof(ICodeGenerator), true },
                { typeof(ITargetCommunicator), true },
                { typeof(IPluginManager), true },
                { typeof(ISsAppCfgManager), true },
                { typeof(ISsprjManager), true },
                { typeof(ISsManager), true },
                { typeof(IUndoManager), false },
                { typeof(ISsexpManager), true },
                { typeof(IToolMigrator), true },
                { typeof(ILicenseManager), true },
                { typeof(INetworkManager), true },
                { typeof(IMatlabManager), true }
            };
            _container = new UnityContainer();
            // read all extensions and register the ones that implement an interface in _interfacesTypeAllowExtend
            if (Directory.Exists(_componentsExtensionsPath))
            {
                // Only files directly in that folder are listed, and any whose full path contains
                // ".dll" is taken.
                IEnumerable<string> allExtensionsFilePaths = Directory.GetFiles(_componentsExtensionsPath).Where(x => x.Contains(".dll"));
                foreach (string extDllFilePath in allExtensionsFilePaths)
                {
                    Assembly extensionDll = null;
                    Type[] allExportedTypes = null;
                    // Any failure while loading or listing types resets both variables to null, so
                    // that file is skipped and the scan moves on to the next one.
                    try
                    {
                        extensionDll = Assembly.LoadFrom(extDllFilePath);
                        allExportedTypes = extensionDll.GetExportedTypes();
                    }
                    catch
                    {
                        extensionDll = null;
                        allExportedTypes = null;
                    }
                    if (extensionDll != null && allExportedTypes != null)
                    {
                        // Interfaces and abstract classes are passed over because the container
                        // could not construct them.
                        foreach (Type exportedType in allExportedTypes.Where(t => t.IsClass && !t.IsAbstract))
                        {
                            // Gives one listed interface that the class implements, so a class
                            // implementing several is registered under only one of them; a null
                            // result means the class is ignored.
                            Type interfaceTypeRegisteredIfAllowed =
                                _interfacesTypeAllowExtend.Keys.FirstOrDefault(x => x.IsAssignableFrom(exportedType));
                            if (interfaceTypeRegisteredIfAllowed != null)
                            {
                                // A second extension class for an interface that is already
                                // registered, from this file or an earlier one, stops the
                                // constructor, and the exception then surfaces from the first read
                                // of Instance.
                                if (!_container.IsRegistered(interfaceTypeRegisteredIfAllowed))
                                {
                                    Register(interfaceTypeRegisteredIfAllowed, exportedType,
                                        _interfacesTypeAllowExtend[interfaceTypeRegisteredIfAllowed]);
                                }
                                else
                                {
                                    throw new InvalidOperationException(
                                        "Registering multiple plugins of same interface type such as re-registering MatlabManagerDummy is not allowed");
                                }
                            }
                        }
                    }
                }
            }
            // register dummy matlab if not registered
            if (!_container.IsRegistered<IMatlabManager>())
            {
                // Reached only when no extension registered IMatlabManager; the dummy takes the
                // same singleton flag from the map, which is true.
                var matlabInterfaceManagerType = typeof(IMatlabManager);
                Register(matlabInterfaceManagerType, typeof(MatlabManagerDummy),
                    _interfacesTypeAllowExtend[matlabInterfaceManagerType]);
            }
        }
        #endregion

        #region Singleton Instance
        /// <summary>
        /// Lazy in its default mode builds the instance exactly once, even when several threads
        /// read Instance at the same time.
        /// </summary>
        public static ComponentManager Instance => _lazy.Value;
        private static readonly Lazy<ComponentManager> _lazy = new Lazy<ComponentManager>(() => new ComponentManager());
        #endregion

        #region Interface Implementation 
        /// <summary>
        /// Register a custom instance under T
        /// Any instances registered with this function cannot be un-registered
        /// </summary>
        public void Register<T>(T instance)
        {
            // The key is T as written at the call site, not the runtime type of instance.
            Register(typeof(T), instance);
        }
        
        /// <summary>
        /// Register a custom instance under interface type
        /// Any instances registered with this function cannot be un-registered
        /// </summary>
        public void Register(Type interfaceType, object instance)
        {
            // Create for interfaceType then returns this very object instead of having Unity build
            // one.
            _container.RegisterInstance(interfaceType, instance);
        }
        
        /// <summary>
        /// Register user specific component, as singleton if requested
        /// </summary>
        public void Register<T>(Type componentType, bool singleton)
        {
            Register(typeof(T), componentType, singleton);
        }

        /// <summary>
        /// Register user specific component, as singleton if requested
        /// </summary>
        public void Register(Type interfaceType, Type componentType,bool singleton)
        {
            // With singleton set, every Create returns one shared object; otherwise RegisterType
            // makes a new object per call, as happens for an extension's IUndoManager.
            if (singleton)
            {
                _container.RegisterSingleton(interfaceType, componentType);
            }
            else
            {
                _container.RegisterType(interfaceType, componentType);
            }
        }

        /// <summary>
        /// Create instance of registered component
        /// </summary>
        public T Create<T>()
        {
            return (T)Create(typeof(T));
        }

        /// <summary>
        /// Create instance of registered component
        /// </summary>
        public object Create(Type interfaceType)
        {
            try
            {
                return _container.Resolve(interfaceType);
            }
            catch (Exception err)
            {
                // Any resolve failure, such as an interface that Unity cannot build, reaches
                // callers as an ApplicationException that carries only the original message.
                throw new ApplicationException(err.Message);
            }
        }
        #endregion

        public void Dispose()
        {
            // Disposes the container, but Instance still returns this same object afterwards
            // because _lazy keeps it.
            _container.Dispose();
        }
    }
}
