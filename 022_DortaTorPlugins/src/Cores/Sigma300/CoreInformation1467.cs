/*
 * Holds the fixed figures for core "146x": name, the same maximum MIPS value as core 1463, and
 * larger program and DM0/DM1 sizes. Both constructors set the same values, and the XmlDocument
 * argument is never read.
 */
using System.Xml;

namespace DortaTor.Plugins.Cores.Sigma300
{
    public class CoreInformation1467 : CoreInformation
    {

        public CoreInformation1467(XmlDocument xmldoc)
        {
            this.coreName = "146x";
            this.max_mips = 6687;
            this.program_size = 24576;
            this.DM0_size = 40960;
            this.DM1_size = 40960;
        }

        public CoreInformation1467()
        {
            this.coreName = "146x";
            this.max_mips = 6687;
            this.program_size = 24576;
            this.DM0_size = 40960;
            this.DM1_size = 40960;
        }
    }
}
