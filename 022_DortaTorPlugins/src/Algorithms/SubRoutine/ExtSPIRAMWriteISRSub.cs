/*
 * Holds the write-side SPI interrupt handler as fixed assembly lines, built the same way as the
 * read handler: static name, list and identifier shared by all instances, with each construction
 * clearing and refilling the one list. Unlike the read handler, it never loads spi_read_req and it
 * ends without an r7 = 1 line.
 */
using System;
using System.Collections;

using DortaTor.Plugins.Schematics;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Algorithms.SubRoutine
{
    public class ExtSPIRAMWriteISRSub
    {
        private static string _name = "spi_cp_0_ISR_write";
        private static ArrayList _code = new ArrayList();
        private static Guid _uniqueID = Guid.NewGuid();

        public int RecursiveInstructionCount
        {
            get
            {
                return 0;
            }
        }

        public ExtSPIRAMWriteISRSub(
          )
        {
            _code.Clear();

            _code.Add("spi_cp_0_ISR_write:");
            _code.Add("reset ic;");
            _code.Add("R7 = dm(spi_send_src);");
            _code.Add("DM(spi_send_src) = R7;");
            _code.Add("R7 = dm(spi_read_dst);");
            _code.Add("using fractional;");
            _code.Add("DM(spi_read_dst) = R7;");
            _code.Add("R7 = dm(spi_read_cnt);");
            _code.Add("DM(spi_read_cnt) = R7;");
            // Bit 0 is set on the value R7 still holds from spi_read_cnt, since no load from
            // spi_read_req comes between.
            _code.Add("BIT SET R7 0;");
            _code.Add("using integer;");
            _code.Add("wait(spi);");
            _code.Add("using fractional;");
            _code.Add("R7 = dm(spi_send_src);");
            _code.Add("DM(spi_send_src) = -1;");
            _code.Add("using fractional;");
            _code.Add("using fractional;");
        }

        public string Name
        {
            get { return _name; }
        }

        public ArrayList Code
        {
            get { return _code; }
        }

        public Guid UniqueID
        {
            get { return _uniqueID; }
        }
    }
}
