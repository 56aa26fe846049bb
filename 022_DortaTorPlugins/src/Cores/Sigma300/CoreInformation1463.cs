/*
 * Holds the fixed figures for core "1463": name, maximum MIPS value, program size and the DM0 and
 * DM1 data sizes. Both constructors set the same values, and the XmlDocument argument is never
 * read.
 */
using System.Xml;

namespace DortaTor.Plugins.Cores.Sigma300
{
    public class CoreInformation1463 : CoreInformation
    {

        public CoreInformation1463(XmlDocument xmldoc)
        {
            this.coreName = "1463";
            this.max_mips = 6687;
            this.program_size = 16384;
            this.DM0_size = 24576;
            this.DM1_size = 24576;
        }

        public CoreInformation1463()
        {
            this.coreName = "1463";
            this.max_mips = 6687;
            this.program_size = 16384;
            this.DM0_size = 24576;
            this.DM1_size = 24576;
        }
    }
}
