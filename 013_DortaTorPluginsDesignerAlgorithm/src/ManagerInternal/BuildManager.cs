/*
 * Builds a plugin assembly from a designer project. The plugin generator turns the project into
 * named code compile units, the code provider compiles them into the assembly at the given path,
 * and on success the provider is given an output message formed from the same project. The
 * provider's output path is set on every build before compiling, so each call writes to its own
 * path. Disposal releases the code provider, once.
 */
using DortaTor.Plugins.Designer.AlgorithmDesigner.Generator;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Manager;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using DortaTor.TypeDefinitions;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ManagerInternal
{
    public partial class BuildManager : IBuildManager, IDisposable
    {
        #region Private Methods and Data
        /// <summary>
        /// Code provider to provide code compile capability and compile code
        /// </summary>
        private CodeProvider mCodeProvider;
        /// <summary>
        /// Plugin generator used to form CSharp code
        /// </summary>
        private PluginGenerator mPluginGenerator;
        /// <summary>
        /// Track disposal
        /// </summary>
        private bool mIsDisposed;
        #endregion

        #region Public Methods and Data

        /// <summary>
        /// Basic constructor
        /// </summary>
        public BuildManager()
        {
            mCodeProvider = new CodeProvider();
            mPluginGenerator = new PluginGenerator();
        }

        /// <summary>
        /// Public method to call the build capability for a given sss file path
        /// </summary>
        public AdiError BuildProject(ISsDesignerDom project, string path)
        {
            return BuildProject2(project, path);
        }

        #endregion

        #region Implement IDispose
        /// <summary>
        /// Dispose the class
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            // Tells the runtime not to finalize this instance, because Dispose(true) has already
            // released the provider.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Base Dispose method
        /// </summary>
        /// <param name="disposing">whether call from Dispose or not</param>
        protected virtual void Dispose(bool disposing)
        {
            // The flag turns every Dispose call after the first into a no-op.
            if (!mIsDisposed)
            {
                // The provider is disposed only on an explicit Dispose call; with disposing false
                // only the flag is set.
                if (disposing)
                {
                    if (mCodeProvider != null)
                    {
                        mCodeProvider.Dispose();
                    }
                }

                mIsDisposed = true;
            }
        }
        #endregion

        private AdiError BuildProject2(ISsDesignerDom project, string path)
        {
            AdiError error = new AdiError();
            // For a path such as C:\out\Foo.dll the assembly name is Foo, which names both the
            // generated source and the output message.
            string assemblyName = Path.GetFileNameWithoutExtension(path);
            string dir = Path.GetDirectoryName(path);
            IDictionary<string, CodeCompileUnit> codeCompileUnits = GetSourceCode(project, assemblyName);

            mCodeProvider.SetOutputAssembly(path);
            // Only the compile units are passed on and their dictionary keys are dropped; success
            // means the compile result's Errors collection is empty.
            if (mCodeProvider.GeneratePlugin(codeCompileUnits.Select(kvp => kvp.Value).ToArray()).Errors.Count == 0)
            {
                mCodeProvider.GenerateMessage(mPluginGenerator.FormOutputMessage(project), assemblyName);
            }
            else
            {
                // One fixed error entry is recorded however many compile errors occurred.
                error.AddError(FromHexString("85b6eaa6"), FromHexString("3dd8e6365185b6eaa63c7cd4426bb4b35cb34ef8ecc6926f7c19b0f9cf784bb451a976e3a31c83c97ffa3a156b743430"));
            }

            // On success the returned error object has no entries added.
            return error;
        }

        private IDictionary<string, CodeCompileUnit> GetSourceCode(ISsDesignerDom project, string assemblyName)
        {
            return mPluginGenerator.FormSourceCode(project, assemblyName);
        }
    }
}
