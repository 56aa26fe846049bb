/*
 * Holds one fixed assembly routine, the read-side SPI interrupt handler, as source lines behind a
 * name, a code list and an identifier. All three are static and shared by every instance; each
 * constructor call clears the shared list and appends the same lines again, so the list always
 * holds exactly one copy of the handler.
 */
using System;
using System.Collections;

using DortaTor.Plugins.Schematics;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Algorithms.SubRoutine
{
    public class ExtSPIRAMReadISRSub
    {
        private static string _name = "spi_cp_1_ISR_read";
        /// <summary>
        /// Callers get this same list object through Code, so a later construction rewrites what
        /// earlier readers hold.
        /// </summary>
        private static ArrayList _code = new ArrayList();
        private static Guid _uniqueID = Guid.NewGuid();

        public int RecursiveInstructionCount
        {
            get
            {
                return 0;
            }
        }

        public ExtSPIRAMReadISRSub(
          )
        {
            _code.Clear();

            _code.Add("spi_cp_1_ISR_read:");
            _code.Add("reset ic;");
            _code.Add("R7 = dm(spi_send_src);");
            _code.Add("using fractional;");
            _code.Add("DM(spi_send_src) = R7;");
            _code.Add("R7 = dm(spi_read_dst);");
            _code.Add("DM(spi_read_dst) = R7;");
            _code.Add("R7 = dm(spi_read_cnt);");
            _code.Add("DM(spi_read_cnt) = R7;");
            _code.Add("R7 = dm(spi_read_req);");
            // Bit 0 of R7 is set on the value just loaded from spi_read_req; after waiting on spi,
            // the handler stores -1 into spi_send_src.
            _code.Add("BIT SET R7 0;");
            _code.Add("using integer;");
            _code.Add("wait(spi);");
            _code.Add("using fractional;");
            _code.Add("R7 = dm(spi_send_src);");
            _code.Add("DM(spi_send_src) = -1;");
            _code.Add("r7 = 1;");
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
