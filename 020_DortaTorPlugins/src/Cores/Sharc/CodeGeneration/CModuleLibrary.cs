using System;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    /// <summary>
    /// The prebuilt C-module library object (no resource holds it in the tree): read from the
    /// code-generation tools folder beside the plug-in (stubs/SigmaCodeGen installs a stand-in).
    /// </summary>
    public class CModuleLibrary
    {
        private Byte[] m_ModuleLib = System.IO.File.ReadAllBytes(System.IO.Path.Combine(
            System.IO.Path.GetDirectoryName(typeof(CModuleLibrary).Assembly.Location), "CodeGeneration", "Module_c_CM.obj"));
        public Byte[] CModuleLib
        {
            get { return m_ModuleLib; }
        }
    }
}
