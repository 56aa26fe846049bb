/*
 * Builds a text listing for the S300_MasterControlPortCommonInit subroutine as a static list of
 * strings. The listing starts with "0 name" declarations grouped by "." separators, followed by
 * blocks that each pair a "0 name" line with four value lines. The constructor does all the work,
 * picking I2C-related and SPI-related entries from its two arguments. The properties only hand
 * back the shared name, list and identifier. Because the list is static, constructing another
 * instance clears and rebuilds the list that every earlier instance returns from Code.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines
{
    public class S300MasterControlPortCommonInitSub
    {
        /// <summary>
        /// Shared by all instances; each constructor call clears and refills it, so the most
        /// recently constructed configuration is what every instance exposes.
        /// </summary>
        private static ArrayList moduleCode = new ArrayList();
        /// <summary>
        /// Created once when the type is initialised, so every instance reports the same identifier
        /// for the life of the process.
        /// </summary>
        private static Guid uniqueID = Guid.NewGuid();

        public static string name
        {
            get { return "S300_MasterControlPortCommonInit"; }
        }

        /// <summary>
        /// Instance wrapper over the static name, so callers holding an instance see the same fixed
        /// string.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Fixed at zero regardless of which entries the constructor added.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Returns the live shared list rather than a copy, so any change made through it is seen
        /// by every instance.
        /// </summary>
        public ArrayList Code
        {
            get { return moduleCode; }
        }

        public Guid UniqueID
        {
            get { return uniqueID; }
        }

        //--------------------------------------------------------------
        public S300MasterControlPortCommonInitSub(bool isSPI, int spiMode)
        {
            int N;

            // Clearing first keeps a repeated construction from appending a second copy of every
            // entry.
            moduleCode.Clear();
            moduleCode.Add("0 mcp_control");
            moduleCode.Add("0 mcp_adc1_c");
            moduleCode.Add("0 mcp_adc2_c");
            moduleCode.Add("0 mcp_adc3_c");
            moduleCode.Add(".");
            moduleCode.Add("0 mcp_dac1_c");
            moduleCode.Add("0 mcp_dac2_c");
            moduleCode.Add("0 mcp_dac3_c");
            moduleCode.Add("0 mcp_dac4_c");
            moduleCode.Add(".");
            moduleCode.Add("0 mcp_aux01_l");
            moduleCode.Add("0 mcp_aux02_l");
            moduleCode.Add("0 mcp_aux03_l");
            moduleCode.Add(".");
            moduleCode.Add("0 mcp_aux04_l");
            moduleCode.Add("0 mcp_aux05_l");
            moduleCode.Add("0 mcp_aux06_l");
            moduleCode.Add("0 mcp_aux07_l");
            moduleCode.Add(".");
            moduleCode.Add("0 mcp_debug_1");
            moduleCode.Add("0 mcp_debug_c");
            moduleCode.Add(".");
            moduleCode.Add("0 mcp_regRdPage");
            moduleCode.Add(".");

            byte[] N_reg = new byte[4];

            N = 294896700;

            // The six timer declarations are added for every combination of arguments.
            moduleCode.Add("0 mcp_timerHi");
            moduleCode.Add("0 mcp_timerMd");
            moduleCode.Add("0 mcp_timerLo");
            moduleCode.Add("0 mcp_timRefHi");
            moduleCode.Add("0 mcp_timRefMd");
            moduleCode.Add("0 mcp_timRefLo");

            // The I2C and port-control declarations go in unless SPI is selected with a nonzero
            // mode; isSPI false with any mode, or isSPI true with mode 0, both take the else path.
            if (isSPI && (spiMode != 0))
            {

            }
            else
            {
                moduleCode.Add("0 mcp_i2cAddress");
                moduleCode.Add("0 mcp_i2cSendN");
                moduleCode.Add(".");
                moduleCode.Add("0 mcp_i2cRecN");
                moduleCode.Add("0 mcp_resetN");
                moduleCode.Add(".");
                moduleCode.Add("0 mcp_intN");
                moduleCode.Add("0 mcp_statusIn");
                moduleCode.Add("0 mcp_statusOut");
                moduleCode.Add(".");
                moduleCode.Add("0 mcp_REG_SERIAL_PORT_CTRL_2");
                moduleCode.Add("0 mcp_REG_SERIAL_PORT_CTRL_3");
                moduleCode.Add(".");
                moduleCode.Add("0 mcp_PAGE_MASTER_CONTROL");
                moduleCode.Add("0 mcp_REG_MP_SETTINGS");
                moduleCode.Add(".");
                moduleCode.Add("0 mcp_i2cTempAddress");
                moduleCode.Add("0 mcp_i2cStopConFlag");
            }

            // The SPI declarations depend only on isSPI, so isSPI true with mode 0 gets both the
            // I2C block above and this block.
            if (isSPI)
            {
                moduleCode.Add("0 mcp_spiBurstNumBytes");
                moduleCode.Add("0 mcp_spiMode");
                moduleCode.Add("0 mcp_spiStatus");
                moduleCode.Add("0 mcp_spiCsDelay");
                moduleCode.Add(".");
                moduleCode.Add("0 mcp_auxVolPageRdNum");
                moduleCode.Add("0 mcp_auxCurPageRdNum");
                moduleCode.Add("0 mcp_intStatus0");
                moduleCode.Add("0 mcp_intNum0");
                moduleCode.Add(".");
                moduleCode.Add("0 mcp_volDebounceNumSamps");
                moduleCode.Add("0 mcp_volDebounceCounter1");
                moduleCode.Add("0 mcp_volDebounceCounter2");
                moduleCode.Add("0 mcp_volDebounceCounter3");
                moduleCode.Add("0 mcp_volDebounceCounter4");
                moduleCode.Add("0 mcp_volDebounceCounter5");
                moduleCode.Add(".");
                moduleCode.Add("0 mcp_REG_SPI_OFFSET_HB");
                moduleCode.Add("0 mcp_REG_SPI_OFFSET_LB");
                moduleCode.Add("0 mcp_REG_SPI_CHK_SUM_HB");
                moduleCode.Add("0 mcp_REG_SPI_CHK_SUM_LB");
            }

            // From here on, each entry is five lines: a "0 name" line followed by four value
            // lines, and most entries are preceded by a "." separator.
            moduleCode.Add(".");
            moduleCode.Add("0 mcp_control_bits");
            moduleCode.Add("0");
            // The third line of this entry is an OR of symbolic flag names rather than a literal
            // number, so whatever reads the listing must resolve those names.
            moduleCode.Add("MCP_CONTROL_RD_BURST | MCP_CONTROL_REG_PAGE1 | MCP_CONTROL_BIAS_SOURCE_INT | MCP_CONTROL_LOW_POWER | MCP_CONTROL_N_32K | MCP_CONTROL_ENABLE");
            moduleCode.Add("0");
            moduleCode.Add("1");

            moduleCode.Add(".");
            moduleCode.Add("0 timeBaseCount");
            moduleCode.Add("0");
            // Integer division truncates at each step: 294896700 / 1000 = 294896, then 294896 / 12
            // = 24574, so the line reads "24574 ns per timebase (12 clock cycles per timeBase)".
            moduleCode.Add((N / 1000 / 12).ToString() + " ns per timebase (12 clock cycles per timeBase)");
            moduleCode.Add("0");
            moduleCode.Add("1");

            moduleCode.Add(".");
            moduleCode.Add("0 mcp_gpioDebounceNumSamps");
            moduleCode.Add("0");
            moduleCode.Add("1");
            moduleCode.Add("0");
            moduleCode.Add("1");

            moduleCode.Add(".");
            moduleCode.Add("0 mcp_taskTimeOutNumSamps");
            moduleCode.Add("0");
            moduleCode.Add("1");
            moduleCode.Add("0");
            moduleCode.Add("1");

            moduleCode.Add(".");
            moduleCode.Add("0 mcp_rampMuteVol_Plus_SI_In");
            moduleCode.Add("0");
            moduleCode.Add("1");
            moduleCode.Add("0");
            moduleCode.Add("1");

            moduleCode.Add(".");
            moduleCode.Add("0 mcp_rampMuteVol_Minus_SI_In");
            moduleCode.Add("0");
            // This entry carries -1 in the third slot, against +1 in the otherwise identical Plus
            // entry just above.
            moduleCode.Add("-1");
            moduleCode.Add("0");
            moduleCode.Add("1");

            moduleCode.Add(".");
            moduleCode.Add("0 mcp_rampModuleRunNumSamples");
            moduleCode.Add("0");
            moduleCode.Add("48000");
            moduleCode.Add("0");
            moduleCode.Add("1");

            moduleCode.Add(".");
            moduleCode.Add("0 mcp_slewModeRegValue");
            moduleCode.Add("0");
            moduleCode.Add("16");
            moduleCode.Add("0");
            moduleCode.Add("1");

            // The device ID value comes from DeviceDefinitions only when SPI is selected with mode
            // exactly 1, formatted as uppercase hex with a "0x" prefix plus a trailing note; every
            // other combination writes the fixed "0x69". This entry has no "." line before it.
            if (isSPI && (spiMode == 1))
            {
                moduleCode.Add("0 mcp_REG_DEVICE_ID");
                moduleCode.Add("0");
                moduleCode.Add("0x" + DeviceDefinitions.Device_ID.ToString("X") + " should be set by the core to the device ID");
                moduleCode.Add("0");
                moduleCode.Add("65535");
            }
            else
            {
                moduleCode.Add("0 mcp_REG_DEVICE_ID");
                moduleCode.Add("0");
                moduleCode.Add("0x69");
                moduleCode.Add("0");
                moduleCode.Add("65535");
            }

            moduleCode.Add(".");
            moduleCode.Add("0 mcp_rampResetCount");
            moduleCode.Add("0");
            moduleCode.Add("0");
            moduleCode.Add("0");
            moduleCode.Add("65535");

            moduleCode.Add(".");
            moduleCode.Add("0 mcp_taskTimeOutErrorCounter");
            moduleCode.Add("0");
            moduleCode.Add("0");
            moduleCode.Add("0");
            moduleCode.Add("65535");

            moduleCode.Add(".");
            moduleCode.Add("0 mcp_volDebounceEnable");
            moduleCode.Add("0");
            moduleCode.Add("MCP_VOL_DEBOUNCE_ENABLE_REG | MCP_VOL_SWAP_LR_DOWN_UP");
            moduleCode.Add("0");
            moduleCode.Add("65535");

            // The RAM offset entry exists only for SPI builds, independent of spiMode.
            if (isSPI)
            {
                moduleCode.Add(".");
                moduleCode.Add("0 mcp_spiRamOffset");
                moduleCode.Add("0");
                moduleCode.Add("0");
                moduleCode.Add("0");
                moduleCode.Add("65535");
            }

            moduleCode.Add(".");
            // This closing entry is always last and has a different shape: its value lines are
            // "1", "13", "2" and a comma-separated pair instead of the 0/value/0/limit pattern
            // above.
            moduleCode.Add("0 MasterControlPortCommon");
            moduleCode.Add("1");
            moduleCode.Add("13");
            moduleCode.Add("2");
            moduleCode.Add("0x0000,0x000D");
        }
    }
}
