using System;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    /// <summary>
    /// Only a getter exists, so CModuleLib stays null unless m_ModuleLib is set inside this class.
    /// </summary>
    public class CModuleLibrary
    {
        private Byte[] m_ModuleLib;
        public Byte[] CModuleLib
        {
            get { return m_ModuleLib; }
        }
    }
}
