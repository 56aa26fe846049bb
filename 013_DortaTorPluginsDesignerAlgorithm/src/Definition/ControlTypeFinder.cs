/*
 * Supplies one shared XAML type finder that resolves assemblies by simple name. It looks first
 * among assemblies already registered with it and then in a toolbox list set from outside.
 * Instance creates the finder on first use and seeds it from the standard WPF type finder.
 * SetToolboxAssemblies has to run before a lookup falls through to the second list.
 */
using System.Collections.Generic;
using System.Reflection;
using ICSharpCode.WpfDesign.XamlDom;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Definition
{
    public class ControlTypeFinder : XamlTypeFinder
    {
        #region Data Members

        private ICollection<Assembly> _toolboxAssemblies;

        static readonly object syncRoot = new object();

        static ControlTypeFinder _instance;

        #endregion

        #region Properties

        public static ControlTypeFinder Instance
        {
            get
            {
                // The null check and the creation both sit inside the lock, so concurrent first
                // reads still yield one instance.
                lock (syncRoot)
                {
                    if (_instance == null)
                    {
                        _instance = new ControlTypeFinder();
                        _instance.ImportFrom(XamlTypeFinder.CreateWpfTypeFinder());
                    }
                }
                return _instance;
            }
        }

        #endregion

        public void SetToolboxAssemblies(ICollection<Assembly> toolboxAssemblies)
        {
            _toolboxAssemblies = toolboxAssemblies;
        }

        public override Assembly LoadAssembly(string name)
        {
            foreach (Assembly assembly in RegisteredAssemblies)
            {
                if (assembly.GetName().Name == name)
                    return assembly;
            }

            // Reached only when no registered assembly matches. _toolboxAssemblies is enumerated
            // directly here, so it must have been set by this point.
            foreach (Assembly assembly in _toolboxAssemblies)
            {
                if (assembly.GetName().Name == name)
                    return assembly;
            }

            return null;
        }

        public override XamlTypeFinder Clone()
        {
            // Returns the static singleton rather than a copy, so every clone shares the same
            // registrations.
            return _instance;
        }
    }
}
