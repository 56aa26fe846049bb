/*
 * Wraps a C# CodeDOM compiler that writes generated code to source files and compiles that code,
 * or a CodeDOM tree, into a DLL on disk. The constructor builds one CompilerParameters object: a
 * library written to disk, a /lib search path at the application folder, TypeDefinitions.dll from
 * the shared plugins folder, and a fixed set of default references. Callers may then add
 * references and set the output path. WriteToFile puts sources into a "Resource" subfolder, and
 * GeneratePlugin reads them back from that same subfolder. Every setting stays on the shared
 * parameters for all later compiles of the instance, and Dispose releases the provider.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using Microsoft.CSharp;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Generator
{
    public class CodeProvider : IDisposable
    {
        #region Private Variables

        private bool disposed;

        /// <summary>
        /// Computed once per type from the common application data folder,
        /// ProjectCreator.CompanyName and the major and minor version of the executing assembly, so
        /// version 3.2 gives a folder ending in "AD.NET-3.2".
        /// </summary>
        private static readonly string _globalPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ProjectCreator.CompanyName, "AD.NET-" + Assembly.GetExecutingAssembly().GetName().Version.Major.ToString(CultureInfo.CurrentCulture) + "." + Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString(CultureInfo.CurrentCulture));
        private readonly string _pluginPath;
        private readonly string _appBaseDirectory;
        /// <summary>
        /// Shared by every compile from this instance, so each SetOutput or AddReference call also
        /// affects all later GeneratePlugin calls.
        /// </summary>
        private CompilerParameters _compilerParets;
        private CodeDomProvider _cdp;
        private readonly string _resourceFolderName;

        #endregion

        #region Public Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public CodeProvider()
        {
            _pluginPath = Path.Combine(_globalPath, "plugins");
            // BaseDirectory usually ends in a separator, and GetDirectoryName removes it, so
            // "C:\app\" becomes "C:\app" and the quoted /lib value does not end in a backslash.
            _appBaseDirectory = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);

            _compilerParets = new CompilerParameters();
            _cdp = new CSharpCodeProvider();

            _resourceFolderName = "Resource";

            // Defaults are set here, before any caller can add references or change the output
            // path.
            SetDefaultCompilerParameters();
            SetDefaultReferenceAssembly();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Generate DLL
        /// </summary>
        /// <param name="files"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        public CompilerResults GeneratePlugin(string[] files, string path)
        {
            // Each name is joined with literal backslashes to the folder WriteToFile uses, so
            // {"A.cs"} with path "C:\out" becomes "C:\out\Resource\A.cs".
            string[] filesWithFullPath = files.ToList().Select(t => path + "\\" + _resourceFolderName + "\\" + t).ToArray();
            // Compiler errors come back in the result's Errors collection rather than as
            // exceptions, so callers must inspect it.
            return _cdp.CompileAssemblyFromFile(_compilerParets, filesWithFullPath);
        }

        /// <summary>
        /// Generate DLL
        /// </summary>
        /// <param name="compileUnits"></param>
        /// <returns></returns>
        public CompilerResults GeneratePlugin(CodeCompileUnit[] compileUnits)
        {
            return _cdp.CompileAssemblyFromDom(_compilerParets, compileUnits);
        }

        /// <summary>
        /// Set the output file type
        /// </summary>
        /// <param name="assemblyName"></param>
        public void SetOutputAsembly(string assemblyName, string folder)
        {
            // The name and folder are joined with a backslash and ".dll" is appended, so
            // ("Filter", "C:\bin") gives "C:\bin\Filter.dll".
            _compilerParets.OutputAssembly = folder + "\\" + assemblyName + ".dll";
        }

        /// <summary>
        /// Set the output file type
        /// </summary>
        /// <param name="path"></param>
        public void SetOutputAssembly(string path)
        {
            _compilerParets.OutputAssembly = path;
        }

        /// <summary>
        /// Adds a reference for compiler
        /// </summary>
        /// <param name="assemblyName"></param>
        public void AddReferenceAssembly(string assemblyName)
        {
            // No duplicate check is made, so adding a name that is already present adds it again.
            _compilerParets.ReferencedAssemblies.Add(assemblyName);
        }

        /// <summary>
        /// Adds list of references for compiler
        /// </summary>
        /// <param name="assemblyName"></param>
        public void AddReferenceAssembly(string[] assemblyNames)
        {
            // Each name is added in array order, with the same lack of duplicate checking as the
            // single-name overload.
            foreach (string t in assemblyNames)
                _compilerParets.ReferencedAssemblies.Add(t);
        }

        /// <summary>
        /// Write a given Compile unit to file
        /// </summary>
        /// <param name="compileUnit"></param>
        /// <param name="fileName"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        public string WriteToFile(CodeCompileUnit compileUnit, string fileName, string path)
        {
            // Creates the Resource subfolder, and any missing parent folders, before the file is
            // opened.
            if (!Directory.Exists(path + "\\" + _resourceFolderName))
            {
                Directory.CreateDirectory(path + "\\" + _resourceFolderName);
            }

            string pathName = path + "\\" + _resourceFolderName + "\\" + fileName;
            // Passing false overwrites any existing file of the same name instead of appending to
            // it.
            using (StreamWriter sw = new StreamWriter(pathName, false))
            {
                IndentedTextWriter tw = new IndentedTextWriter(sw, "    ");
                CodeGeneratorOptions cop = new CodeGeneratorOptions();
                // Keeps type members in the order they were added to the DOM rather than letting
                // the generator regroup them.
                cop.VerbatimOrder = true;
                // Only the unit's namespaces are written, one after another, into the same file.
                foreach (CodeNamespace ns in compileUnit.Namespaces)
                {
                    _cdp.GenerateCodeFromNamespace(ns, tw, cop);
                }
                tw.Close();
            }
            // Returns the full path, while GeneratePlugin expects only the file name together with
            // the same base path.
            return pathName;
        }

        /// <summary>
        /// Writes a compiler message to file
        /// </summary>
        /// <param name="messages"></param>
        /// <param name="fileName"></param>
        public void GenerateMessage(ICollection<string> messages, string fileName)
        {
            // ".txt" is appended to the given name and any existing file is overwritten, so
            // "build" becomes "build.txt".
            using (StreamWriter sw = new StreamWriter(fileName + ".txt", false))
            {
                IndentedTextWriter tw = new IndentedTextWriter(sw, "    ");
                CodeGeneratorOptions cop = new CodeGeneratorOptions();
                cop.VerbatimOrder = true;
                foreach (string msg in messages)
                {
                    tw.WriteLine(msg);
                }
                tw.Close();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Sets default parameters
        /// </summary>
        private void SetDefaultCompilerParameters()
        {
            _compilerParets.GenerateInMemory = false;
            _compilerParets.GenerateExecutable = false;
            // Both paths are quoted so that spaces survive, and /r points at TypeDefinitions.dll
            // inside the plugins folder under the shared data path.
            _compilerParets.CompilerOptions = "/lib:\"" + _appBaseDirectory + "\" /r:\"" + _pluginPath + "\\TypeDefinitions.dll\"";
        }

        /// <summary>
        /// Sets the default assembly references
        /// </summary>
        void SetDefaultReferenceAssembly()
        {
            // Uses the on-disk locations of the assemblies already loaded by the host, so
            // generated code compiles against the same files the host is running.
            String typeDef = typeof(IAlgorithm).Assembly.Location;
            String extHelper = typeof(FilterExtensionHelper).Assembly.Location;
            String depInject = typeof(IService).Assembly.Location;

            // Bare file names are resolved by the compiler's normal search, which includes the
            // /lib application folder set in the compiler options.
            _compilerParets.ReferencedAssemblies.Add("System.dll");
            _compilerParets.ReferencedAssemblies.Add("System.Core.dll");
            _compilerParets.ReferencedAssemblies.Add("System.ComponentModel.dll");
            _compilerParets.ReferencedAssemblies.Add("System.Runtime.Remoting.dll");
            _compilerParets.ReferencedAssemblies.Add(typeDef);
            _compilerParets.ReferencedAssemblies.Add(extHelper);
            _compilerParets.ReferencedAssemblies.Add("PluginCore.dll");
            _compilerParets.ReferencedAssemblies.Add("BaseUserControls.dll");
            _compilerParets.ReferencedAssemblies.Add("AudioFramework.dll");
            _compilerParets.ReferencedAssemblies.Add("PropertyGridControl.dll");
            _compilerParets.ReferencedAssemblies.Add("System.Data.SQLite.DLL");
            _compilerParets.ReferencedAssemblies.Add(depInject);
        }

        #endregion

        #region IDispose Methods

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Releases the provider only on the first call, and any later call does nothing.
            if (disposed == false)
            {
                if (_cdp != null)
                {
                    _cdp.Dispose();
                }
            }
            disposed = true;
        }

        #endregion
    }
}
