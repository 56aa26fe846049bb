/*
 * Supplies a variant of the ADAU145X framework whose safeload script is a fixed list of text
 * commands, returned by the overriding DefaultSafeLoadCode. The constructor forwards the core
 * information and safeload limit to ADAU145XFrameWork and fixes the base class's third argument at
 * 0. The base class decides when the script is read and how each command is interpreted; this
 * class changes only the script's content and that one constructor value.
 */
using System.Collections.Generic;



namespace DortaTor.Plugins.Cores.Sigma300 {
    /// <summary>
    /// Implements IRQ workaround at the end of safeload
    /// </summary>
    public class ADAU145XFrameWork_IRQWORKAROUND_B
        : ADAU145XFrameWork {

        /// <summary>
        /// Passes coreinfo and maxSafeLoad through unchanged. The third base argument is always 0
        /// for this variant, so callers cannot choose it.
        /// </summary>
        public ADAU145XFrameWork_IRQWORKAROUND_B(
            CoreInformation coreinfo, int maxSafeLoad)
            : base(coreinfo, maxSafeLoad, 0) {
        }

        /// <summary>
        /// Builds a new list on every call, so a caller that edits the returned script does not
        /// change what later calls return. Each entry is one script line: a command token followed
        /// by hex fields, a line starting with "#", or an empty string. Some command lines end in a
        /// "; //" note.
        /// </summary>
        protected override List<string> DefaultSafeLoadCode() {
            // The order of the script matters. First it reads a run of offsets relative to one
            // address_dynamic base, then sets write_lastval at the 34E6 base to 0008. Next it
            // writes three three-word groups to the 376C base, whose first words are 52A2, 52A1
            // and 2280; the first group uses write_word and the other two use write. After that it
            // starts the snap load with writebit and restores chip output at 7F9D. The "#" block
            // that follows lists routing and clock selections and performs no writes of its own.
            // The script then writes SSC_CONTROL_PAR_209 and clears write_lastval at 34E6 back to
            // 0000 before SSC_UPDATE at 7F4D. It ends with three more groups at 376C, whose first
            // words are 32F2, 52A1 and 52A2. Moving any step past the writebit start line changes
            // which writes happen before the snap load and which happen after it.
            return new List<string>() {
                "address_dynamic 372F0",
                "read 0000 2200",
                "read 0008 0000",
                "read 000A 0000",
                "read 000C 0000",
                "read 000E 0000",
                "read 0010 0000",
                "read 0012 0000",
                "read 0014 0000",
                "read 0016 0000",
                "read 0018 0000",
                "read 0020 0000",
                "read 0022 0000",
                "read 0024 0000",
                "read 0026 0000",
                "read 0028 0000",
                "read 002A 0000",
                "read 002C 0000",
                "read 002E 0000",
                "read 0030 0000",
                "read 0032 0000",
                "read 0034 0000",
                "read 0036 0000",
                "read 0038 0000",
                "read 003A 0000",
                "read 003C 0000",
                "read 003E 0000",
                "read 0040 1EF0",
                "read 0042 1EF0",
                "address_dynamic 34E6",
                "write_lastval 0000 0008",
                "address_dynamic 376C",
                "write_word 0000 52A2",
                "write_word 0002 843C",
                "write_word 0004 3000",
                "address_dynamic 376C",
                "write 0000 52A1",
                "write 0002 843C",
                "write 0004 3000",
                "address_dynamic 376C",
                "write 0000 2280",
                "write 0002 843C",
                "write 0004 3000",
                "address_dynamic 34C6",
                "write 0000 9D7D ; // start snap load",
                "writebit 0006 Start_SnapLoad_12_19 1 ; // Start Safeload (Bit 12)",
                "address 7F9D",
                "write 0000 0002 ; // SSC_RESTORE_CHIP_OUTPUT",
                "",
                "# (SRU_ROUTING_SYSTEM_ENABLE=1)",
                "#       Hard Coded DAC4 Left Inner → USB_I2SMST_OUT0L",
                "#       Hard Coded DAC4 Right Inner → USB_I2SMST_OUT0R",
                "# (SRU_ROUTING_SYSTEM_ENABLE=1)",
                "#       Hard Coded DAC3 Left Inner → DAC3_OUT3L",
                "#       Hard Coded DAC3 Right Inner → DAC3_B_OUT3R",
                "# (SRU_ROUTING_SYSTEM_ENABLE=1)",
                "#       Hard Coded DAC2 Left Inner → DAC2_B_OUT2L",
                "#       Hard Coded DAC2 Right Inner → DAC2_A_OUT2R",
                "# (SRU_ROUTING_SYSTEM_ENABLE=1)",
                "#       Hard Coded DAC1 Left Inner → DAC1_OUT1L",
                "#       Hard Coded DAC1 Right Inner → DAC1_B_OUT1R",
                "# (CLK_SRC_BOTH_LINE_IO_DIVIDER_59_0=0)",
                "#       Select CLK_SRC as USBASRC0",
                "#       Select CLK_SRC_BOTH_LINE_IO as USB_CLK_SRC",
                "#       Select CLK_SRC_BOTH_LINE_IO as IO_CLK_SRC",
                "#       Select CLK_SRC_BOTH_LINE_IO as LINE_CLK_SRC",
                "# (DEC4_DPATH_TYPE_12_12=0)",
                "#       Select ADC2_IN Left as DEC4_POST_DPROC_TYPE_B _PATH1",
                "#       Select ADC2_IN Right as DEC4_POST_DPROC_TYPE_B _PATH2",
                "# (DEC4_DPATH_TYPE_12_12=0)",
                "#       Select ADC3_IN Left as DEC4_POST_DPROC_TYPE_A _PATH1",
                "#       Select ADC3_IN Right as DEC4_POST_DPROC_TYPE_A _PATH2",
                "# (DEC3_DPATH_TYPE_12_12=0)",
                "#       Select ADC0_IN_B Left as DEC3_POST_DPROC_TYPE_B _PATH1",
                "#       Select ADC0_IN_B Right as DEC3_POST_DPROC_TYPE_B _PATH2",
                "# (DEC3_DPATH_TYPE_12_12=0)",
                "#       Select ADC1_IN_B Left as DEC3_POST_DPROC_TYPE_A _PATH1",
                "#       Select ADC1_IN_B Right as DEC3_POST_DPROC_TYPE_A _PATH2",
                "# (SRU_ROUTING_SYSTEM_ENABLE=1)",
                "#       Select DEC3_POST_DPROC_TYPE_A _PATH1 as DAC1_INL0",
                "#       Select DEC3_POST_DPROC_TYPE_A _PATH2 as DAC1_INR0",
                "#       Select DEC3_POST_DPROC_TYPE_B _PATH1 as DAC2_INL0",
                "#       Select DEC3_POST_DPROC_TYPE_B _PATH2 as DAC2_INR0",
                "#       Select DEC4_POST_DPROC_TYPE_A _PATH1 as DAC3_INL0",
                "#       Select DEC4_POST_DPROC_TYPE_A _PATH2 as DAC3_INR0",
                "#       Select DEC4_POST_DPROC_TYPE_B _PATH1 as DAC4_INL0",
                "#       Select DEC4_POST_DPROC_TYPE_B _PATH2 as DAC4_INR0",
                "",
                "address 7F9E",
                "write 0000 32F2 ; // SSC_CONTROL_PAR_209 at address 0x3f9e",
                "",
                "address_dynamic 34E6",
                "write_lastval 0000 0000",
                "address 7F4D",
                "write 0000 0000 ; // SSC_UPDATE",
                "",
                "address_dynamic 376C",
                "write_word 0000 32F2",
                "write_word 0002 843C",
                "write_word 0004 3000",
                "address_dynamic 376C",
                "write 0000 52A1",
                "write 0002 843C",
                "write 0004 3000",
                "address_dynamic 376C",
                "write 0000 52A2",
                "write 0002 843C",
                "write 0004 3000",
                ""
            };
        }
    }
}
