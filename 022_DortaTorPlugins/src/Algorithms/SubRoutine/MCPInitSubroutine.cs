/*
 * Builds a per-instance SPI setup routine as assembly source lines: a result variable for the
 * module, a label named after the instance number, writes of the SPI mode, reset cycles and a
 * clock divider derived from the requested speed, and an optional write-enable sequence. Callers
 * construct it with the link settings and then read Name and Code; the routine ends with rts.
 */
using System;
using System.Text;

using DortaTor.Plugins.Schematics;
using Newtonsoft.Json;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.SubRoutine
{
    /// <summary>
    /// The identifier is static and shared by every instance; the name and code list belong to
    /// each instance.
    /// </summary>
    public class MCPInitSubroutine
    {
        private string _name = "MCPInit";
        private ArrayList _code = new ArrayList();
        private static Guid _uniqueID = Guid.NewGuid();

        public int RecursiveInstructionCount
        {
            get
            {
                return 0;
            }
        }

        public MCPInitSubroutine(int speed_khz, int spi_mode, bool spi_wren_required, int spi_wren_instruction, int instanceNum, string moduleName)
        {
            byte[] bytes = new byte[4];
            // The SPI divider is never allowed below 7.

            int spi_div_val = (int)((294896700 / (2.0 * speed_khz * 1000)) + 0.5);
            // Adding 0.5 before truncation rounds to nearest: speed_khz 1000 gives 294896700 /
            // 2000000 = 147.448, plus 0.5 is 147.948, so 147; speed_khz 30000 gives 4.91 + 0.5 =
            // 5.41, so 5, which Max raises to 7.
            spi_div_val = Math.Max(7, spi_div_val);
            // The byte round trip returns the same int, so the divider emitted later equals the
            // clamped spi_div_val.
            bytes = BitConverter.GetBytes(spi_div_val);

            // Sets this instance's name from its instance number.
            _name = "set_spi_instance" + instanceNum.ToString() + "_params";

            // Starts this instance's code list empty.
            _code.Clear();

            _code.Add(".global " + moduleName + "_temp_result" + ";");
            _code.Add(".var " + moduleName + "_temp_result" + ";");

            _code.Add("set_spi_instance" + instanceNum.ToString() + "_params:");

            _code.Add("using fractional;");
            _code.Add("dm(spi_mode) = " + spi_mode + ";");
            _code.Add("using integer;");
            // Instance n uses dac_addr_(2n) and dac_addr_(2n+1), so instance 1 writes dac_addr_2
            // and dac_addr_3; both hold par_0x5805 while reset_cycles and spi_div are written and
            // are set back to -1 afterwards.
            _code.Add("dm(dac_addr_" + (2*instanceNum).ToString() +  ") = par_0x5805;");
            _code.Add("dm(dac_addr_" + (2*instanceNum+1).ToString() +  ") = par_0x5805;");
            _code.Add("dm(reset_cycles) = 4;");
            _code.Add("nop;");
            _code.Add("dm(spi_div) = " + BitConverter.ToInt32(bytes, 0) + ";");
            _code.Add("nop;");
            _code.Add("dm(dac_addr_" + (2*instanceNum).ToString() +  ") = -1;");
            _code.Add("dm(dac_addr_" + (2*instanceNum+1).ToString() +  ") = -1;");

            if (spi_wren_required)
            {
                _code.Add("using fractional;");
                // The instruction is shifted into the top 8 bits, so 2 becomes 33554432; values of
                // 128 or more reach the sign bit, and 128 gives -2147483648.
                _code.Add("dm(spi_wren_instruction) = " + (spi_wren_instruction << 24) + ";");
                _code.Add("r0 = 2147483647;");
                _code.Add("dm(dac_temp) = r0;");
                _code.Add("r7 = dm(dac_temp);");
                _code.Add("using integer;");
                _code.Add("dm(dac_temp) = r7;");
                _code.Add("using fractional;");
                _code.Add("r0 = dm(dac_temp);");

                _code.Add(moduleName + "_temp_result" + " = r7;");

                _code.Add("using integer;");
                _code.Add("using fractional;");
                _code.Add("dm(par_0x5800) = par_0x5801 or " + moduleName + "_temp_result" + ";");
                _code.Add("using fractional;");
                _code.Add("dm(dac_cp_cng) = 0x08;");
                _code.Add("wait (cp);");
                _code.Add("dm(dac_cp_cng) = 0x00;");
            }

            _code.Add("r7 = 1;");
            _code.Add("using fractional;");
            _code.Add("using fractional;");

            _code.Add("rts;");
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
