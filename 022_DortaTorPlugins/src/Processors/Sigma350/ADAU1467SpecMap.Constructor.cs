/*
 * Fills every memory-map field of ADAU1467SpecMap when an instance is built, giving each field an
 * address range, two numeric arguments and a display label. The constructor first creates a
 * CoreInformation1467 object, because the three large memory ranges take their start and end
 * addresses from it. It then sets three fields to MemoryField.Empty and gives NopCode four zero
 * bytes. Every field after that describes one control address between 0xF000 and 0xF899, with
 * start equal to end. Each of those fields uses one of three numeric pairs: 2, 2 for most, 0, 2
 * for status and readback labels, and 2, 0 for seven clock and reset entries.
 */
using System;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Processors.Sigma350
{
    /// <summary>
    /// Adau1467 Memory and links to register
    /// </summary>
    public partial class ADAU1467SpecMap : BaseSpiSpecMap
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ADAU1467SpecMap()
        {
            // This must run before the three memory-range assignments below, which read DM0, DM1
            // and program-memory bounds from this object. Moving those lines above this one would
            // make them read coreInformation before this constructor assigns it. A new
            // CoreInformation1467 is created for each spec map instance, so this line gives no two
            // instances the same core information object.
            coreInformation = new Cores.Sigma300.CoreInformation1467();
            // C# zero-fills a new array, so all four elements start as 0. Each constructor call
            // allocates its own array, so editing the bytes of one map's NopCode does not change
            // another instance's.
            NopCode = new byte[4];
            // DataCaptureRegs, RAMReg and SerialInputReg are set explicitly to MemoryField.Empty
            // instead of an address range. Code that inspects these three on this map should
            // expect the Empty value, not an address built from literals or core information.
            DataCaptureRegs = MemoryField.Empty;
            RAMReg = MemoryField.Empty;
            SerialInputReg = MemoryField.Empty;
            // Data Memory0 spans DM0StartAddress to DM0EndAddress, cast to uint for the
            // MemoryField constructor. The trailing 4, 4 pair appears only on these three ranges;
            // every single-address field below passes 0 or 2. Because the bounds come from
            // coreInformation, this range follows any change there without an edit to this file.
            ParameterRam = new MemoryField((uint)coreInformation.DM0StartAddress, (uint)coreInformation.DM0EndAddress, 4, 4, "Data Memory0");
            // Built the same way as ParameterRam but from the DM1 bounds. The field is named
            // DSPDram while its label reads Data Memory1, so code must refer to it as DSPDram.
            DSPDram = new MemoryField((uint)coreInformation.DM1StartAddress, (uint)coreInformation.DM1EndAddress, 4, 4, "Data Memory1");
            // Program Memory takes its bounds from ProgMemStartAddress and ProgMemEndAddress. This
            // and the two lines above are the only ones that read coreInformation, which is why
            // coreInformation is assigned at the top of the constructor.
            ProgramRam = new MemoryField((uint)coreInformation.ProgMemStartAddress, (uint)coreInformation.ProgMemEndAddress, 4, 4, "Program Memory");



            // From here on, every field covers a single address, with the same literal as start
            // and end. ASRC_LOCK and the eight ratio fields pass 0 as the third argument and 2 as
            // the fourth. The constructor uses that pair for lock, status and read-back labels,
            // including every label marked R/O.
            ASRC_LOCK = new MemoryField(0xF580, 0xF580, 0, 2, "ASRC_LOCK DET");
            // ASRC_MUTE sits between the lock and ratio entries at 0xF581 but passes 2, 2, unlike
            // its 0, 2 neighbours on both sides. A line copied from a neighbour in this block
            // therefore needs its numeric pair checked against its label.
            ASRC_MUTE = new MemoryField(0xF581, 0xF581, 2, 2, "ASRC MUTE");
            // The eight ratio fields are consecutive: ASRCn_RATIO is at 0xF582 + n, so ASRC7_RATIO
            // is 0xF582 + 7 = 0xF589. All eight carry R/O in their label and 0, 2 as their numeric
            // pair. The addresses 0xF58A to 0xF58F are not assigned by this constructor.
            ASRC0_RATIO = new MemoryField(0xF582, 0xF582, 0, 2, "R/O ASRC 0 RATIO");
            ASRC1_RATIO = new MemoryField(0xF583, 0xF583, 0, 2, "R/O ASRC 1 RATIO");
            ASRC2_RATIO = new MemoryField(0xF584, 0xF584, 0, 2, "R/O ASRC 2 RATIO");
            ASRC3_RATIO = new MemoryField(0xF585, 0xF585, 0, 2, "R/O ASRC 3 RATIO");
            ASRC4_RATIO = new MemoryField(0xF586, 0xF586, 0, 2, "R/O ASRC 4 RATIO");
            ASRC5_RATIO = new MemoryField(0xF587, 0xF587, 0, 2, "R/O ASRC 5 RATIO");
            ASRC6_RATIO = new MemoryField(0xF588, 0xF588, 0, 2, "R/O ASRC 6 RATIO");
            ASRC7_RATIO = new MemoryField(0xF589, 0xF589, 0, 2, "R/O ASRC 7 RATIO");
            // ASRC_RAMPMAX_OVR opens a new run at 0xF590, and the eight per-channel RAMPMAX fields
            // follow it at 0xF591 + n. ASRC0 is therefore at 0xF591 and ASRC7 at 0xF598, one
            // address past the n-to-address pattern of the ratio block. All nine RAMPMAX entries
            // use 2, 2.
            ASRC_RAMPMAX_OVR = new MemoryField(0xF590, 0xF590, 2, 2, "ASRC OVERRIDE RAMPMAX");

            ASRC0_RAMPMAX = new MemoryField(0xF591, 0xF591, 2, 2, "ASRC0 RAMPMAX");
            ASRC1_RAMPMAX = new MemoryField(0xF592, 0xF592, 2, 2, "ASRC1 RAMPMAX");
            ASRC2_RAMPMAX = new MemoryField(0xF593, 0xF593, 2, 2, "ASRC2 RAMPMAX");
            ASRC3_RAMPMAX = new MemoryField(0xF594, 0xF594, 2, 2, "ASRC3 RAMPMAX");
            ASRC4_RAMPMAX = new MemoryField(0xF595, 0xF595, 2, 2, "ASRC4 RAMPMAX");
            ASRC5_RAMPMAX = new MemoryField(0xF596, 0xF596, 2, 2, "ASRC5 RAMPMAX");
            ASRC6_RAMPMAX = new MemoryField(0xF597, 0xF597, 2, 2, "ASRC6 RAMPMAX");
            ASRC7_RAMPMAX = new MemoryField(0xF598, 0xF598, 2, 2, "ASRC7 RAMPMAX");
            // ADC_READn is at 0xF5A0 + n for n from 0 to 7, so ADC_READ5 is 0xF5A5. Like the other
            // output and status fields, all eight pass 0, 2.
            ADC_READ0 = new MemoryField(0xF5A0, 0xF5A0, 0, 2, "ADC0 OUTPUT");
            ADC_READ1 = new MemoryField(0xF5A1, 0xF5A1, 0, 2, "ADC1 OUTPUT");
            ADC_READ2 = new MemoryField(0xF5A2, 0xF5A2, 0, 2, "ADC2 OUTPUT");
            ADC_READ3 = new MemoryField(0xF5A3, 0xF5A3, 0, 2, "ADC3 OUTPUT");
            ADC_READ4 = new MemoryField(0xF5A4, 0xF5A4, 0, 2, "ADC4 OUTPUT");
            ADC_READ5 = new MemoryField(0xF5A5, 0xF5A5, 0, 2, "ADC5 OUTPUT");
            ADC_READ6 = new MemoryField(0xF5A6, 0xF5A6, 0, 2, "ADC6 OUTPUT");
            ADC_READ7 = new MemoryField(0xF5A7, 0xF5A7, 0, 2, "ADC7 OUTPUT");
            // The clock entries at 0xF000 to 0xF006 are the start of the control address space
            // used here. PLL_CTRL0, PLL_CTRL1, PLL_CLK_SRC, PLL_ENABLE, MCLK_OUT and PLL_WATCHDOG,
            // together with SOFT_RESET near the end, are the seven fields that pass 2 as the third
            // argument and 0 as the fourth. No other field in the constructor uses that pair.
            PLL_CTRL0 = new MemoryField(0xF000, 0xF000, 2, 0, "PLL_CTRL0");
            PLL_CTRL1 = new MemoryField(0xF001, 0xF001, 2, 0, "PLL_CTRL1");
            PLL_CLK_SRC = new MemoryField(0xF002, 0xF002, 2, 0, "PLL_CLK_SRC");
            PLL_ENABLE = new MemoryField(0xF003, 0xF003, 2, 0, "PLL_ENABLE");
            // PLL_LOCK at 0xF004 breaks the 2, 0 run of its neighbours with 0, 2, matching the
            // other lock and status fields such as ASRC_LOCK and CLK_GEN3_LOCK.
            PLL_LOCK = new MemoryField(0xF004, 0xF004, 0, 2, "PLL_LOCK");
            // MCLK_OUT and PLL_WATCHDOG return to 2, 0. Within 0xF000 to 0xF006, PLL_LOCK is
            // therefore the only entry with a different pair.
            MCLK_OUT = new MemoryField(0xF005, 0xF005, 2, 0, "MCLK_OUT");
            PLL_WATCHDOG = new MemoryField(0xF006, 0xF006, 2, 0, "PLL_WATCHDOG");
            // Clock generators 1 and 2 each have an M field and an N field at consecutive
            // addresses. Generator g's M is at 0xF020 + 2(g - 1) and its N one address above, so
            // CLK_GEN2_N is 0xF020 + 2 + 1 = 0xF023. Generator 3 follows the same rule with M at
            // 0xF024.
            CLK_GEN1_M = new MemoryField(0xF020, 0xF020, 2, 2, "CLK_GEN1_M");
            CLK_GEN1_N = new MemoryField(0xF021, 0xF021, 2, 2, "CLK_GEN1_N");
            CLK_GEN2_M = new MemoryField(0xF022, 0xF022, 2, 2, "CLK_GEN2_M");
            CLK_GEN2_N = new MemoryField(0xF023, 0xF023, 2, 2, "CLK_GEN2_N");
            CLK_GEN3_M = new MemoryField(0xF024, 0xF024, 2, 2, "CLK_GEN3_M");
            CLK_GEN3_N = new MemoryField(0xF025, 0xF025, 2, 2, "CLK_GEN3_N");
            // Generator 3 has two more entries after its M and N pair. A source field at 0xF026
            // uses 2, 2, and a lock field at 0xF027 uses 0, 2 and carries the label
            // CLK_GEN3_LOCKED. These two fields end the clock generator run.
            CLK_GEN3_SRC = new MemoryField(0xF026, 0xF026, 2, 2, "CLK_GEN3_SRC");
            CLK_GEN3_LOCK = new MemoryField(0xF027, 0xF027, 0, 2, "CLK_GEN3_LOCKED");
            // The core control fields run without gaps from HIBERNATE at 0xF400 to CORE_STATUS at
            // 0xF405. All of them pass 2, 2 except CORE_STATUS, which uses the 0, 2 status pair.
            HIBERNATE = new MemoryField(0xF400, 0xF400, 2, 2, "HIBERNATE");
            START_PULSE = new MemoryField(0xF401, 0xF401, 2, 2, "START_PULSE");
            START_CORE = new MemoryField(0xF402, 0xF402, 2, 2, "START_CORE");
            KILL_CORE = new MemoryField(0xF403, 0xF403, 2, 2, "KILL_CORE");
            START_ADDRESS = new MemoryField(0xF404, 0xF404, 2, 2, "START_ADDRESS");
            CORE_STATUS = new MemoryField(0xF405, 0xF405, 0, 2, "CORE_STATUS");
            // The panic block starts at 0xF421, not 0xF420, and runs to PANIC_CODE at 0xF428. It
            // holds a clear field and then five mask fields at 0xF422 to 0xF426, all 2, 2.
            // PANIC_FLAG and PANIC_CODE close the block with 0, 2.
            PANIC_CLEAR = new MemoryField(0xF421, 0xF421, 2, 2, "PANIC_CLEAR");
            PANIC_PARITY_MASK = new MemoryField(0xF422, 0xF422, 2, 2, "PANIC_PARITY_MASK");
            PANIC_SOFTWARE_MASK = new MemoryField(0xF423, 0xF423, 2, 2, "PANIC_SOFTWARE_MASK");
            PANIC_WD_MASK = new MemoryField(0xF424, 0xF424, 2, 2, "PANIC_WD_MASK");
            PANIC_STACK_MASK = new MemoryField(0xF425, 0xF425, 2, 2, "PANIC_STACK_MASK");
            PANIC_LOOP_MASK = new MemoryField(0xF426, 0xF426, 2, 2, "PANIC_LOOP_MASK");
            PANIC_FLAG = new MemoryField(0xF427, 0xF427, 0, 2, "PANIC_FLAG");
            PANIC_CODE = new MemoryField(0xF428, 0xF428, 0, 2, "PANIC_CODE");
            // EXECUTE_COUNT stands alone at 0xF432 with the 0, 2 pair. No other field is assigned
            // between 0xF429 and 0xF442.
            EXECUTE_COUNT = new MemoryField(0xF432, 0xF432, 0, 2, "EXECUTE_COUNT");
            // The two watchdog fields are named WATCHDOG_MAXCOUNT and WATCHDOG_PRESCALE, with the
            // shorter WATCH_ prefix in their labels. Code refers to them by field name. They sit
            // at 0xF443 and 0xF444 and use 2, 2.
            WATCHDOG_MAXCOUNT = new MemoryField(0xF443, 0xF443, 2, 2, "WATCH_MAXCOUNT");
            WATCHDOG_PRESCALE = new MemoryField(0xF444, 0xF444, 2, 2, "WATCH_PRESCALE");
            // The block interrupt enable and value fields sit at 0xF450 and 0xF451, both with 2,
            // 2.
            BLOCKINT_EN = new MemoryField(0xF450, 0xF450, 2, 2, "BLOCK_INT_ENABLE");
            BLOCKINT_VALUE = new MemoryField(0xF451, 0xF451, 2, 2, "BLOCK_INT_VALUE");
            // The program counter entries fill 0xF460 to 0xF466: two reads, a clear, two lengths
            // and two maximum lengths. Only PROG_CNTR_CLEAR at 0xF462 uses 2, 2, and the other six
            // use 0, 2. The labels of the two maximum-length fields use the shortened PROG_CN_
            // prefix.
            PROG_CNTR0 = new MemoryField(0xF460, 0xF460, 0, 2, "PROG_CNTR_READ0");
            PROG_CNTR1 = new MemoryField(0xF461, 0xF461, 0, 2, "PROG_CNTR_READ1");
            PROG_CNTR_CLEAR = new MemoryField(0xF462, 0xF462, 2, 2, "PROG_CNTR_CLEAR");
            PROG_CNTR_LENGTH0 = new MemoryField(0xF463, 0xF463, 0, 2, "PROG_CNTR_LENGTH0");
            PROG_CNTR_LENGTH1 = new MemoryField(0xF464, 0xF464, 0, 2, "PROG_CNTR_LENGTH1");
            PROG_CNTR_MAXLENGTH0 = new MemoryField(0xF465, 0xF465, 0, 2, "PROG_CN_MAXLENGTH0");
            PROG_CNTR_MAXLENGTH1 = new MemoryField(0xF466, 0xF466, 0, 2, "PROG_CN_MAXLENGTH1");
            // Five more parity masks follow directly at 0xF467 to 0xF46B, numbered from 1 because
            // PANIC_PARITY_MASK at 0xF422 has no suffix. PANIC_PARITY_MASK5 is 0xF467 + 4 =
            // 0xF46B. All five use 2, 2 like the first mask.
            PANIC_PARITY_MASK1 = new MemoryField(0xF467, 0xF467, 2, 2, "PANIC_PARITY_MASK1");
            PANIC_PARITY_MASK2 = new MemoryField(0xF468, 0xF468, 2, 2, "PANIC_PARITY_MASK2");
            PANIC_PARITY_MASK3 = new MemoryField(0xF469, 0xF469, 2, 2, "PANIC_PARITY_MASK3");
            PANIC_PARITY_MASK4 = new MemoryField(0xF46A, 0xF46A, 2, 2, "PANIC_PARITY_MASK4");
            PANIC_PARITY_MASK5 = new MemoryField(0xF46B, 0xF46B, 2, 2, "PANIC_PARITY_MASK5");
            // PANIC_CODE1 to PANIC_CODE5 continue the run at 0xF46C to 0xF470, so PANIC_CODE5 is
            // 0xF46C + 4 = 0xF470. Like PANIC_CODE at 0xF428, all five pass 0, 2.
            PANIC_CODE1 = new MemoryField(0xF46C, 0xF46C, 0, 2, "PANIC_CODE1");
            PANIC_CODE2 = new MemoryField(0xF46D, 0xF46D, 0, 2, "PANIC_CODE2");
            PANIC_CODE3 = new MemoryField(0xF46E, 0xF46E, 0, 2, "PANIC_CODE3");
            PANIC_CODE4 = new MemoryField(0xF46F, 0xF46F, 0, 2, "PANIC_CODE4");
            PANIC_CODE5 = new MemoryField(0xF470, 0xF470, 0, 2, "PANIC_CODE5");
            // The two DMIC control fields sit at 0xF560 and 0xF561 with 2, 2. They are listed
            // here, after the panic codes, although their addresses fall between the multi-purpose
            // fields and the ASRC status block.
            DMIC_CTRL0 = new MemoryField(0xF560, 0xF560, 2, 2, "DMIC_CTRL0");
            DMIC_CTRL1 = new MemoryField(0xF561, 0xF561, 2, 2, "DMIC_CTRL1");
            // Sixty-four FTDM_IN fields fill 0xF300 to 0xF33F, with FTDM_INn at 0xF300 + n. For
            // example, FTDM_IN40 is 0xF300 + 0x28 = 0xF328. Every one uses 2, 2 and a label equal
            // to its field name, so an added or shifted entry would show as a break in this hex
            // sequence.
            FTDM_IN0 = new MemoryField(0xF300, 0xF300, 2, 2, "FTDM_IN0");
            FTDM_IN1 = new MemoryField(0xF301, 0xF301, 2, 2, "FTDM_IN1");
            FTDM_IN2 = new MemoryField(0xF302, 0xF302, 2, 2, "FTDM_IN2");
            FTDM_IN3 = new MemoryField(0xF303, 0xF303, 2, 2, "FTDM_IN3");
            FTDM_IN4 = new MemoryField(0xF304, 0xF304, 2, 2, "FTDM_IN4");
            FTDM_IN5 = new MemoryField(0xF305, 0xF305, 2, 2, "FTDM_IN5");
            FTDM_IN6 = new MemoryField(0xF306, 0xF306, 2, 2, "FTDM_IN6");
            FTDM_IN7 = new MemoryField(0xF307, 0xF307, 2, 2, "FTDM_IN7");
            FTDM_IN8 = new MemoryField(0xF308, 0xF308, 2, 2, "FTDM_IN8");
            FTDM_IN9 = new MemoryField(0xF309, 0xF309, 2, 2, "FTDM_IN9");
            FTDM_IN10 = new MemoryField(0xF30A, 0xF30A, 2, 2, "FTDM_IN10");
            FTDM_IN11 = new MemoryField(0xF30B, 0xF30B, 2, 2, "FTDM_IN11");
            FTDM_IN12 = new MemoryField(0xF30C, 0xF30C, 2, 2, "FTDM_IN12");
            FTDM_IN13 = new MemoryField(0xF30D, 0xF30D, 2, 2, "FTDM_IN13");
            FTDM_IN14 = new MemoryField(0xF30E, 0xF30E, 2, 2, "FTDM_IN14");
            FTDM_IN15 = new MemoryField(0xF30F, 0xF30F, 2, 2, "FTDM_IN15");
            FTDM_IN16 = new MemoryField(0xF310, 0xF310, 2, 2, "FTDM_IN16");
            FTDM_IN17 = new MemoryField(0xF311, 0xF311, 2, 2, "FTDM_IN17");
            FTDM_IN18 = new MemoryField(0xF312, 0xF312, 2, 2, "FTDM_IN18");
            FTDM_IN19 = new MemoryField(0xF313, 0xF313, 2, 2, "FTDM_IN19");
            FTDM_IN20 = new MemoryField(0xF314, 0xF314, 2, 2, "FTDM_IN20");
            FTDM_IN21 = new MemoryField(0xF315, 0xF315, 2, 2, "FTDM_IN21");
            FTDM_IN22 = new MemoryField(0xF316, 0xF316, 2, 2, "FTDM_IN22");
            FTDM_IN23 = new MemoryField(0xF317, 0xF317, 2, 2, "FTDM_IN23");
            FTDM_IN24 = new MemoryField(0xF318, 0xF318, 2, 2, "FTDM_IN24");
            FTDM_IN25 = new MemoryField(0xF319, 0xF319, 2, 2, "FTDM_IN25");
            FTDM_IN26 = new MemoryField(0xF31A, 0xF31A, 2, 2, "FTDM_IN26");
            FTDM_IN27 = new MemoryField(0xF31B, 0xF31B, 2, 2, "FTDM_IN27");
            FTDM_IN28 = new MemoryField(0xF31C, 0xF31C, 2, 2, "FTDM_IN28");
            FTDM_IN29 = new MemoryField(0xF31D, 0xF31D, 2, 2, "FTDM_IN29");
            FTDM_IN30 = new MemoryField(0xF31E, 0xF31E, 2, 2, "FTDM_IN30");
            // Index 31 ends at 0xF31F and index 32 starts at 0xF320. The decimal suffix and the
            // hex low digits match only for indices 0 to 9; from 10 onward, index 10 maps to 0x0A,
            // so each address should be checked by adding n rather than by reading the suffix.
            FTDM_IN31 = new MemoryField(0xF31F, 0xF31F, 2, 2, "FTDM_IN31");
            FTDM_IN32 = new MemoryField(0xF320, 0xF320, 2, 2, "FTDM_IN32");
            FTDM_IN33 = new MemoryField(0xF321, 0xF321, 2, 2, "FTDM_IN33");
            FTDM_IN34 = new MemoryField(0xF322, 0xF322, 2, 2, "FTDM_IN34");
            FTDM_IN35 = new MemoryField(0xF323, 0xF323, 2, 2, "FTDM_IN35");
            FTDM_IN36 = new MemoryField(0xF324, 0xF324, 2, 2, "FTDM_IN36");
            FTDM_IN37 = new MemoryField(0xF325, 0xF325, 2, 2, "FTDM_IN37");
            FTDM_IN38 = new MemoryField(0xF326, 0xF326, 2, 2, "FTDM_IN38");
            FTDM_IN39 = new MemoryField(0xF327, 0xF327, 2, 2, "FTDM_IN39");
            FTDM_IN40 = new MemoryField(0xF328, 0xF328, 2, 2, "FTDM_IN40");
            FTDM_IN41 = new MemoryField(0xF329, 0xF329, 2, 2, "FTDM_IN41");
            FTDM_IN42 = new MemoryField(0xF32A, 0xF32A, 2, 2, "FTDM_IN42");
            FTDM_IN43 = new MemoryField(0xF32B, 0xF32B, 2, 2, "FTDM_IN43");
            FTDM_IN44 = new MemoryField(0xF32C, 0xF32C, 2, 2, "FTDM_IN44");
            FTDM_IN45 = new MemoryField(0xF32D, 0xF32D, 2, 2, "FTDM_IN45");
            FTDM_IN46 = new MemoryField(0xF32E, 0xF32E, 2, 2, "FTDM_IN46");
            FTDM_IN47 = new MemoryField(0xF32F, 0xF32F, 2, 2, "FTDM_IN47");
            FTDM_IN48 = new MemoryField(0xF330, 0xF330, 2, 2, "FTDM_IN48");
            FTDM_IN49 = new MemoryField(0xF331, 0xF331, 2, 2, "FTDM_IN49");
            FTDM_IN50 = new MemoryField(0xF332, 0xF332, 2, 2, "FTDM_IN50");
            FTDM_IN51 = new MemoryField(0xF333, 0xF333, 2, 2, "FTDM_IN51");
            FTDM_IN52 = new MemoryField(0xF334, 0xF334, 2, 2, "FTDM_IN52");
            FTDM_IN53 = new MemoryField(0xF335, 0xF335, 2, 2, "FTDM_IN53");
            FTDM_IN54 = new MemoryField(0xF336, 0xF336, 2, 2, "FTDM_IN54");
            FTDM_IN55 = new MemoryField(0xF337, 0xF337, 2, 2, "FTDM_IN55");
            FTDM_IN56 = new MemoryField(0xF338, 0xF338, 2, 2, "FTDM_IN56");
            FTDM_IN57 = new MemoryField(0xF339, 0xF339, 2, 2, "FTDM_IN57");
            FTDM_IN58 = new MemoryField(0xF33A, 0xF33A, 2, 2, "FTDM_IN58");
            FTDM_IN59 = new MemoryField(0xF33B, 0xF33B, 2, 2, "FTDM_IN59");
            FTDM_IN60 = new MemoryField(0xF33C, 0xF33C, 2, 2, "FTDM_IN60");
            FTDM_IN61 = new MemoryField(0xF33D, 0xF33D, 2, 2, "FTDM_IN61");
            FTDM_IN62 = new MemoryField(0xF33E, 0xF33E, 2, 2, "FTDM_IN62");
            // FTDM_IN63 at 0xF33F is the last input. No field in this constructor uses 0xF340 to
            // 0xF37F.
            FTDM_IN63 = new MemoryField(0xF33F, 0xF33F, 2, 2, "FTDM_IN63");
            // Sixty-four FTDM_OUT fields mirror the inputs 0x80 higher: FTDM_OUTn is at 0xF380 +
            // n, so FTDM_OUT63 is 0xF3BF. For every index, the FTDM_OUTn address minus the
            // FTDM_INn address is 0x80. All outputs use 2, 2, the same as the inputs.
            FTDM_OUT0 = new MemoryField(0xF380, 0xF380, 2, 2, "FTDM_OUT0");
            FTDM_OUT1 = new MemoryField(0xF381, 0xF381, 2, 2, "FTDM_OUT1");
            FTDM_OUT2 = new MemoryField(0xF382, 0xF382, 2, 2, "FTDM_OUT2");
            FTDM_OUT3 = new MemoryField(0xF383, 0xF383, 2, 2, "FTDM_OUT3");
            FTDM_OUT4 = new MemoryField(0xF384, 0xF384, 2, 2, "FTDM_OUT4");
            FTDM_OUT5 = new MemoryField(0xF385, 0xF385, 2, 2, "FTDM_OUT5");
            FTDM_OUT6 = new MemoryField(0xF386, 0xF386, 2, 2, "FTDM_OUT6");
            FTDM_OUT7 = new MemoryField(0xF387, 0xF387, 2, 2, "FTDM_OUT7");
            FTDM_OUT8 = new MemoryField(0xF388, 0xF388, 2, 2, "FTDM_OUT8");
            FTDM_OUT9 = new MemoryField(0xF389, 0xF389, 2, 2, "FTDM_OUT9");
            FTDM_OUT10 = new MemoryField(0xF38A, 0xF38A, 2, 2, "FTDM_OUT10");
            FTDM_OUT11 = new MemoryField(0xF38B, 0xF38B, 2, 2, "FTDM_OUT11");
            FTDM_OUT12 = new MemoryField(0xF38C, 0xF38C, 2, 2, "FTDM_OUT12");
            FTDM_OUT13 = new MemoryField(0xF38D, 0xF38D, 2, 2, "FTDM_OUT13");
            FTDM_OUT14 = new MemoryField(0xF38E, 0xF38E, 2, 2, "FTDM_OUT14");
            FTDM_OUT15 = new MemoryField(0xF38F, 0xF38F, 2, 2, "FTDM_OUT15");
            FTDM_OUT16 = new MemoryField(0xF390, 0xF390, 2, 2, "FTDM_OUT16");
            FTDM_OUT17 = new MemoryField(0xF391, 0xF391, 2, 2, "FTDM_OUT17");
            FTDM_OUT18 = new MemoryField(0xF392, 0xF392, 2, 2, "FTDM_OUT18");
            FTDM_OUT19 = new MemoryField(0xF393, 0xF393, 2, 2, "FTDM_OUT19");
            FTDM_OUT20 = new MemoryField(0xF394, 0xF394, 2, 2, "FTDM_OUT20");
            FTDM_OUT21 = new MemoryField(0xF395, 0xF395, 2, 2, "FTDM_OUT21");
            FTDM_OUT22 = new MemoryField(0xF396, 0xF396, 2, 2, "FTDM_OUT22");
            FTDM_OUT23 = new MemoryField(0xF397, 0xF397, 2, 2, "FTDM_OUT23");
            FTDM_OUT24 = new MemoryField(0xF398, 0xF398, 2, 2, "FTDM_OUT24");
            FTDM_OUT25 = new MemoryField(0xF399, 0xF399, 2, 2, "FTDM_OUT25");
            FTDM_OUT26 = new MemoryField(0xF39A, 0xF39A, 2, 2, "FTDM_OUT26");
            FTDM_OUT27 = new MemoryField(0xF39B, 0xF39B, 2, 2, "FTDM_OUT27");
            FTDM_OUT28 = new MemoryField(0xF39C, 0xF39C, 2, 2, "FTDM_OUT28");
            FTDM_OUT29 = new MemoryField(0xF39D, 0xF39D, 2, 2, "FTDM_OUT29");
            FTDM_OUT30 = new MemoryField(0xF39E, 0xF39E, 2, 2, "FTDM_OUT30");
            FTDM_OUT31 = new MemoryField(0xF39F, 0xF39F, 2, 2, "FTDM_OUT31");
            FTDM_OUT32 = new MemoryField(0xF3A0, 0xF3A0, 2, 2, "FTDM_OUT32");
            FTDM_OUT33 = new MemoryField(0xF3A1, 0xF3A1, 2, 2, "FTDM_OUT33");
            FTDM_OUT34 = new MemoryField(0xF3A2, 0xF3A2, 2, 2, "FTDM_OUT34");
            FTDM_OUT35 = new MemoryField(0xF3A3, 0xF3A3, 2, 2, "FTDM_OUT35");
            FTDM_OUT36 = new MemoryField(0xF3A4, 0xF3A4, 2, 2, "FTDM_OUT36");
            FTDM_OUT37 = new MemoryField(0xF3A5, 0xF3A5, 2, 2, "FTDM_OUT37");
            FTDM_OUT38 = new MemoryField(0xF3A6, 0xF3A6, 2, 2, "FTDM_OUT38");
            FTDM_OUT39 = new MemoryField(0xF3A7, 0xF3A7, 2, 2, "FTDM_OUT39");
            FTDM_OUT40 = new MemoryField(0xF3A8, 0xF3A8, 2, 2, "FTDM_OUT40");
            FTDM_OUT41 = new MemoryField(0xF3A9, 0xF3A9, 2, 2, "FTDM_OUT41");
            FTDM_OUT42 = new MemoryField(0xF3AA, 0xF3AA, 2, 2, "FTDM_OUT42");
            FTDM_OUT43 = new MemoryField(0xF3AB, 0xF3AB, 2, 2, "FTDM_OUT43");
            FTDM_OUT44 = new MemoryField(0xF3AC, 0xF3AC, 2, 2, "FTDM_OUT44");
            FTDM_OUT45 = new MemoryField(0xF3AD, 0xF3AD, 2, 2, "FTDM_OUT45");
            FTDM_OUT46 = new MemoryField(0xF3AE, 0xF3AE, 2, 2, "FTDM_OUT46");
            FTDM_OUT47 = new MemoryField(0xF3AF, 0xF3AF, 2, 2, "FTDM_OUT47");
            FTDM_OUT48 = new MemoryField(0xF3B0, 0xF3B0, 2, 2, "FTDM_OUT48");
            FTDM_OUT49 = new MemoryField(0xF3B1, 0xF3B1, 2, 2, "FTDM_OUT49");
            FTDM_OUT50 = new MemoryField(0xF3B2, 0xF3B2, 2, 2, "FTDM_OUT50");
            FTDM_OUT51 = new MemoryField(0xF3B3, 0xF3B3, 2, 2, "FTDM_OUT51");
            FTDM_OUT52 = new MemoryField(0xF3B4, 0xF3B4, 2, 2, "FTDM_OUT52");
            FTDM_OUT53 = new MemoryField(0xF3B5, 0xF3B5, 2, 2, "FTDM_OUT53");
            FTDM_OUT54 = new MemoryField(0xF3B6, 0xF3B6, 2, 2, "FTDM_OUT54");
            FTDM_OUT55 = new MemoryField(0xF3B7, 0xF3B7, 2, 2, "FTDM_OUT55");
            FTDM_OUT56 = new MemoryField(0xF3B8, 0xF3B8, 2, 2, "FTDM_OUT56");
            FTDM_OUT57 = new MemoryField(0xF3B9, 0xF3B9, 2, 2, "FTDM_OUT57");
            FTDM_OUT58 = new MemoryField(0xF3BA, 0xF3BA, 2, 2, "FTDM_OUT58");
            FTDM_OUT59 = new MemoryField(0xF3BB, 0xF3BB, 2, 2, "FTDM_OUT59");
            FTDM_OUT60 = new MemoryField(0xF3BC, 0xF3BC, 2, 2, "FTDM_OUT60");
            FTDM_OUT61 = new MemoryField(0xF3BD, 0xF3BD, 2, 2, "FTDM_OUT61");
            FTDM_OUT62 = new MemoryField(0xF3BE, 0xF3BE, 2, 2, "FTDM_OUT62");
            FTDM_OUT63 = new MemoryField(0xF3BF, 0xF3BF, 2, 2, "FTDM_OUT63");
            // Fourteen MPn_MODE fields, indices 0 to 13, occupy 0xF510 to 0xF51D at 0xF510 + n.
            // Their labels say CONTROL rather than MODE. MP13_MODE is 0xF510 + 13 = 0xF51D, and
            // 0xF51E to 0xF51F are left unassigned.
            MP0_MODE = new MemoryField(0xF510, 0xF510, 2, 2, "MP0 CONTROL");
            MP1_MODE = new MemoryField(0xF511, 0xF511, 2, 2, "MP1 CONTROL");
            MP2_MODE = new MemoryField(0xF512, 0xF512, 2, 2, "MP2 CONTROL");
            MP3_MODE = new MemoryField(0xF513, 0xF513, 2, 2, "MP3 CONTROL");
            MP4_MODE = new MemoryField(0xF514, 0xF514, 2, 2, "MP4 CONTROL");
            MP5_MODE = new MemoryField(0xF515, 0xF515, 2, 2, "MP5 CONTROL");
            MP6_MODE = new MemoryField(0xF516, 0xF516, 2, 2, "MP6 CONTROL");
            MP7_MODE = new MemoryField(0xF517, 0xF517, 2, 2, "MP7 CONTROL");
            MP8_MODE = new MemoryField(0xF518, 0xF518, 2, 2, "MP8 CONTROL");
            MP9_MODE = new MemoryField(0xF519, 0xF519, 2, 2, "MP9 CONTROL");
            MP10_MODE = new MemoryField(0xF51A, 0xF51A, 2, 2, "MP10 CONTROL");
            MP11_MODE = new MemoryField(0xF51B, 0xF51B, 2, 2, "MP11 CONTROL");
            MP12_MODE = new MemoryField(0xF51C, 0xF51C, 2, 2, "MP12 CONTROL");
            MP13_MODE = new MemoryField(0xF51D, 0xF51D, 2, 2, "MP13 CONTROL");
            // The matching write fields sit 0x10 higher, at 0xF520 + n, for the same fourteen
            // indices. MP13_WRITE is therefore 0xF52D, and each MPn_WRITE is exactly 0x10 above
            // its MPn_MODE. They keep the 2, 2 pair.
            MP0_WRITE = new MemoryField(0xF520, 0xF520, 2, 2, "MP0 WRITE");
            MP1_WRITE = new MemoryField(0xF521, 0xF521, 2, 2, "MP1 WRITE");
            MP2_WRITE = new MemoryField(0xF522, 0xF522, 2, 2, "MP2 WRITE");
            MP3_WRITE = new MemoryField(0xF523, 0xF523, 2, 2, "MP3 WRITE");
            MP4_WRITE = new MemoryField(0xF524, 0xF524, 2, 2, "MP4 WRITE");
            MP5_WRITE = new MemoryField(0xF525, 0xF525, 2, 2, "MP5 WRITE");
            MP6_WRITE = new MemoryField(0xF526, 0xF526, 2, 2, "MP6 WRITE");
            MP7_WRITE = new MemoryField(0xF527, 0xF527, 2, 2, "MP7 WRITE");
            MP8_WRITE = new MemoryField(0xF528, 0xF528, 2, 2, "MP8 WRITE");
            MP9_WRITE = new MemoryField(0xF529, 0xF529, 2, 2, "MP9 WRITE");
            MP10_WRITE = new MemoryField(0xF52A, 0xF52A, 2, 2, "MP10 WRITE");
            MP11_WRITE = new MemoryField(0xF52B, 0xF52B, 2, 2, "MP11 WRITE");
            MP12_WRITE = new MemoryField(0xF52C, 0xF52C, 2, 2, "MP12 WRITE");
            MP13_WRITE = new MemoryField(0xF52D, 0xF52D, 2, 2, "MP13 WRITE");
            // The read fields follow another 0x10 higher, at 0xF530 + n, and switch to the 0, 2
            // pair used for read-back labels. MP7_READ is 0xF530 + 7 = 0xF537.
            MP0_READ = new MemoryField(0xF530, 0xF530, 0, 2, "MP0 READ");
            MP1_READ = new MemoryField(0xF531, 0xF531, 0, 2, "MP1 READ");
            MP2_READ = new MemoryField(0xF532, 0xF532, 0, 2, "MP2 READ");
            MP3_READ = new MemoryField(0xF533, 0xF533, 0, 2, "MP3 READ");
            MP4_READ = new MemoryField(0xF534, 0xF534, 0, 2, "MP4 READ");
            MP5_READ = new MemoryField(0xF535, 0xF535, 0, 2, "MP5 READ");
            MP6_READ = new MemoryField(0xF536, 0xF536, 0, 2, "MP6 READ");
            MP7_READ = new MemoryField(0xF537, 0xF537, 0, 2, "MP7 READ");
            MP8_READ = new MemoryField(0xF538, 0xF538, 0, 2, "MP8 READ");
            MP9_READ = new MemoryField(0xF539, 0xF539, 0, 2, "MP9 READ");
            MP10_READ = new MemoryField(0xF53A, 0xF53A, 0, 2, "MP10 READ");
            MP11_READ = new MemoryField(0xF53B, 0xF53B, 0, 2, "MP11 READ");
            MP12_READ = new MemoryField(0xF53C, 0xF53C, 0, 2, "MP12 READ");
            MP13_READ = new MemoryField(0xF53D, 0xF53D, 0, 2, "MP13 READ");
            // A second set, suffixed 1, repeats the mode, write and read layout at bases 0xF5C0,
            // 0xF5D0 and 0xF5E0. It covers only indices 0 to 11, so MP11_MODE1 is 0xF5C0 + 11 =
            // 0xF5CB. No MP12 or MP13 entry carries the 1 suffix.
            MP0_MODE1 = new MemoryField(0xF5C0, 0xF5C0, 2, 2, "MP0 CONTROL1");
            MP1_MODE1 = new MemoryField(0xF5C1, 0xF5C1, 2, 2, "MP1 CONTROL1");
            MP2_MODE1 = new MemoryField(0xF5C2, 0xF5C2, 2, 2, "MP2 CONTROL1");
            MP3_MODE1 = new MemoryField(0xF5C3, 0xF5C3, 2, 2, "MP3 CONTROL1");
            MP4_MODE1 = new MemoryField(0xF5C4, 0xF5C4, 2, 2, "MP4 CONTROL1");
            MP5_MODE1 = new MemoryField(0xF5C5, 0xF5C5, 2, 2, "MP5 CONTROL1");
            MP6_MODE1 = new MemoryField(0xF5C6, 0xF5C6, 2, 2, "MP6 CONTROL1");
            MP7_MODE1 = new MemoryField(0xF5C7, 0xF5C7, 2, 2, "MP7 CONTROL1");
            MP8_MODE1 = new MemoryField(0xF5C8, 0xF5C8, 2, 2, "MP8 CONTROL1");
            MP9_MODE1 = new MemoryField(0xF5C9, 0xF5C9, 2, 2, "MP9 CONTROL1");
            MP10_MODE1 = new MemoryField(0xF5CA, 0xF5CA, 2, 2, "MP10 CONTROL1");
            MP11_MODE1 = new MemoryField(0xF5CB, 0xF5CB, 2, 2, "MP11 CONTROL1");
            // Each MPn_WRITE1 is 0x10 above its MPn_MODE1, the same spacing as the first set;
            // MP11_WRITE1 is 0xF5DB.
            MP0_WRITE1 = new MemoryField(0xF5D0, 0xF5D0, 2, 2, "MP0 WRITE1");
            MP1_WRITE1 = new MemoryField(0xF5D1, 0xF5D1, 2, 2, "MP1 WRITE1");
            MP2_WRITE1 = new MemoryField(0xF5D2, 0xF5D2, 2, 2, "MP2 WRITE1");
            MP3_WRITE1 = new MemoryField(0xF5D3, 0xF5D3, 2, 2, "MP3 WRITE1");
            MP4_WRITE1 = new MemoryField(0xF5D4, 0xF5D4, 2, 2, "MP4 WRITE1");
            MP5_WRITE1 = new MemoryField(0xF5D5, 0xF5D5, 2, 2, "MP5 WRITE1");
            MP6_WRITE1 = new MemoryField(0xF5D6, 0xF5D6, 2, 2, "MP6 WRITE1");
            MP7_WRITE1 = new MemoryField(0xF5D7, 0xF5D7, 2, 2, "MP7 WRITE1");
            MP8_WRITE1 = new MemoryField(0xF5D8, 0xF5D8, 2, 2, "MP8 WRITE1");
            MP9_WRITE1 = new MemoryField(0xF5D9, 0xF5D9, 2, 2, "MP9 WRITE1");
            MP10_WRITE1 = new MemoryField(0xF5DA, 0xF5DA, 2, 2, "MP10 WRITE1");
            MP11_WRITE1 = new MemoryField(0xF5DB, 0xF5DB, 2, 2, "MP11 WRITE1");
            // The READ1 fields use 0, 2 like the first read set. MP11_READ1 is 0xF5E0 + 11 =
            // 0xF5EB.
            MP0_READ1 = new MemoryField(0xF5E0, 0xF5E0, 0, 2, "MP0 READ1");
            MP1_READ1 = new MemoryField(0xF5E1, 0xF5E1, 0, 2, "MP1 READ1");
            MP2_READ1 = new MemoryField(0xF5E2, 0xF5E2, 0, 2, "MP2 READ1");
            MP3_READ1 = new MemoryField(0xF5E3, 0xF5E3, 0, 2, "MP3 READ1");
            MP4_READ1 = new MemoryField(0xF5E4, 0xF5E4, 0, 2, "MP4 READ1");
            MP5_READ1 = new MemoryField(0xF5E5, 0xF5E5, 0, 2, "MP5 READ1");
            MP6_READ1 = new MemoryField(0xF5E6, 0xF5E6, 0, 2, "MP6 READ1");
            MP7_READ1 = new MemoryField(0xF5E7, 0xF5E7, 0, 2, "MP7 READ1");
            MP8_READ1 = new MemoryField(0xF5E8, 0xF5E8, 0, 2, "MP8 READ1");
            MP9_READ1 = new MemoryField(0xF5E9, 0xF5E9, 0, 2, "MP9 READ1");
            MP10_READ1 = new MemoryField(0xF5EA, 0xF5EA, 0, 2, "MP10 READ1");
            MP11_READ1 = new MemoryField(0xF5EB, 0xF5EB, 0, 2, "MP11 READ1");
            // SECONDARY_I2C stands alone at 0xF5F0, four addresses after the last READ1 entry, and
            // uses 2, 2.
            SECONDARY_I2C = new MemoryField(0xF5F0, 0xF5F0, 2, 2, "SECONDARY_I2C");
            // The pin fields start at 0xF780 and run without gaps to CLKOUT_PIN at 0xF7A3. BCLK,
            // LRCLK and SDATA each take eight addresses: four inputs, then four outputs. BCLK_OUTn
            // is 0xF784 + n, so BCLK_OUT2_PIN is 0xF786. Every pin field uses 2, 2.
            BCLK_IN0_PIN = new MemoryField(0xF780, 0xF780, 2, 2, "BCLK_IN0_PIN");
            BCLK_IN1_PIN = new MemoryField(0xF781, 0xF781, 2, 2, "BCLK_IN1_PIN");
            BCLK_IN2_PIN = new MemoryField(0xF782, 0xF782, 2, 2, "BCLK_IN2_PIN");
            BCLK_IN3_PIN = new MemoryField(0xF783, 0xF783, 2, 2, "BCLK_IN3_PIN");
            BCLK_OUT0_PIN = new MemoryField(0xF784, 0xF784, 2, 2, "BCLK_OUT0_PIN");
            BCLK_OUT1_PIN = new MemoryField(0xF785, 0xF785, 2, 2, "BCLK_OUT1_PIN");
            BCLK_OUT2_PIN = new MemoryField(0xF786, 0xF786, 2, 2, "BCLK_OUT2_PIN");
            BCLK_OUT3_PIN = new MemoryField(0xF787, 0xF787, 2, 2, "BCLK_OUT3_PIN");
            // The LRCLK group starts eight addresses after BCLK: LRCLK_INn is 0xF788 + n and
            // LRCLK_OUTn is 0xF78C + n, so LRCLK_OUT3_PIN is 0xF78F.
            LRCLK_IN0_PIN = new MemoryField(0xF788, 0xF788, 2, 2, "LRCLK_IN0_PIN");
            LRCLK_IN1_PIN = new MemoryField(0xF789, 0xF789, 2, 2, "LRCLK_IN1_PIN");
            LRCLK_IN2_PIN = new MemoryField(0xF78A, 0xF78A, 2, 2, "LRCLK_IN2_PIN");
            LRCLK_IN3_PIN = new MemoryField(0xF78B, 0xF78B, 2, 2, "LRCLK_IN3_PIN");
            LRCLK_OUT0_PIN = new MemoryField(0xF78C, 0xF78C, 2, 2, "LRCLK_OUT0_PIN");
            LRCLK_OUT1_PIN = new MemoryField(0xF78D, 0xF78D, 2, 2, "LRCLK_OUT1_PIN");
            LRCLK_OUT2_PIN = new MemoryField(0xF78E, 0xF78E, 2, 2, "LRCLK_OUT2_PIN");
            LRCLK_OUT3_PIN = new MemoryField(0xF78F, 0xF78F, 2, 2, "LRCLK_OUT3_PIN");
            // SDATA_IN0_PIN at 0xF790 begins the last four-in, four-out group, which
            // SDATA_OUT3_PIN ends at 0xF797.
            SDATA_IN0_PIN = new MemoryField(0xF790, 0xF790, 2, 2, "SDATA_IN0_PIN");
            SDATA_IN1_PIN = new MemoryField(0xF791, 0xF791, 2, 2, "SDATA_IN1_PIN");
            SDATA_IN2_PIN = new MemoryField(0xF792, 0xF792, 2, 2, "SDATA_IN2_PIN");
            SDATA_IN3_PIN = new MemoryField(0xF793, 0xF793, 2, 2, "SDATA_IN3_PIN");
            SDATA_OUT0_PIN = new MemoryField(0xF794, 0xF794, 2, 2, "SDATA_OUT0_PIN");
            SDATA_OUT1_PIN = new MemoryField(0xF795, 0xF795, 2, 2, "SDATA_OUT1_PIN");
            SDATA_OUT2_PIN = new MemoryField(0xF796, 0xF796, 2, 2, "SDATA_OUT2_PIN");
            SDATA_OUT3_PIN = new MemoryField(0xF797, 0xF797, 2, 2, "SDATA_OUT3_PIN");
            // From 0xF798, the pins are individually named fields, each one address above the
            // last, up to CLKOUT_PIN at 0xF7A3.
            SPDIF_TX_PIN = new MemoryField(0xF798, 0xF798, 2, 2, "SPDIF_TX_PIN");
            SCLK_SCL_PIN = new MemoryField(0xF799, 0xF799, 2, 2, "SCLK_SCL_PIN");
            MISO_SDA_PIN = new MemoryField(0xF79A, 0xF79A, 2, 2, "MISO_SDA_PIN");
            SS_PIN = new MemoryField(0xF79B, 0xF79B, 2, 2, "SS_PIN");
            MOSI_ADDR1_PIN = new MemoryField(0xF79C, 0xF79C, 2, 2, "MOSI_ADDR1_PIN");
            SCLK_SCL_M_PIN = new MemoryField(0xF79D, 0xF79D, 2, 2, "SCLK_SCL_M_PIN");
            MISO_SDA_M_PIN = new MemoryField(0xF79E, 0xF79E, 2, 2, "MISO_SDA_M_PIN");
            SS_M_PIN = new MemoryField(0xF79F, 0xF79F, 2, 2, "SI_M_PIN");
            MOSI_M_PIN = new MemoryField(0xF7A0, 0xF7A0, 2, 2, "MOSI_M_PIN");
            MP6_PIN = new MemoryField(0xF7A1, 0xF7A1, 2, 2, "MP6_PIN");
            MP7_PIN = new MemoryField(0xF7A2, 0xF7A2, 2, 2, "MP7_PIN");
            CLKOUT_PIN = new MemoryField(0xF7A3, 0xF7A3, 2, 2, "CLKOUT_PIN");
            // MP14_PIN and MP15_PIN resume at 0xF7A8 and 0xF7A9, leaving 0xF7A4 to 0xF7A7
            // unassigned after CLKOUT_PIN.
            MP14_PIN = new MemoryField(0xF7A8, 0xF7A8, 2, 2, "MP14_PIN");
            MP15_PIN = new MemoryField(0xF7A9, 0xF7A9, 2, 2, "MP15_PIN");
            // SDATA_IO0_PIN to SDATA_IO7_PIN occupy 0xF7B0 to 0xF7B7, at 0xF7B0 + n. MP24_PIN and
            // MP25_PIN continue the run at 0xF7B8 and 0xF7B9, the highest pin addresses set here.
            SDATA_IO0_PIN = new MemoryField(0xF7B0, 0xF7B0, 2, 2, "SDATA15_PIN");
            SDATA_IO1_PIN = new MemoryField(0xF7B1, 0xF7B1, 2, 2, "SDATA16_PIN");
            SDATA_IO2_PIN = new MemoryField(0xF7B2, 0xF7B2, 2, 2, "SDATA17_PIN");
            SDATA_IO3_PIN = new MemoryField(0xF7B3, 0xF7B3, 2, 2, "SDATA18_PIN");
            SDATA_IO4_PIN = new MemoryField(0xF7B4, 0xF7B4, 2, 2, "SDATA19_PIN");
            SDATA_IO5_PIN = new MemoryField(0xF7B5, 0xF7B5, 2, 2, "SDATA20_PIN");
            SDATA_IO6_PIN = new MemoryField(0xF7B6, 0xF7B6, 2, 2, "SDATA21_PIN");
            SDATA_IO7_PIN = new MemoryField(0xF7B7, 0xF7B7, 2, 2, "SDATA22_PIN");
            MP24_PIN = new MemoryField(0xF7B8, 0xF7B8, 2, 2, "SDATA23_PIN");
            MP25_PIN = new MemoryField(0xF7B9, 0xF7B9, 2, 2, "SDATA24_PIN");
            // The two power-enable fields sit at 0xF050 and 0xF051 with 2, 2. They are the only
            // fields assigned between the clock generator run ending at 0xF027 and the ASRC inputs
            // at 0xF100.
            POWER_ENABLE0 = new MemoryField(0xF050, 0xF050, 2, 2, "POWER_ENABLE0");
            POWER_ENABLE1 = new MemoryField(0xF051, 0xF051, 2, 2, "POWER_ENABLE1");
            // ASRC_INPUTn is at 0xF100 + n for n from 0 to 7. The output-rate fields below reuse
            // the same index at 0xF140 + n, 0x40 higher, so ASRC_OUT_RATE7 is 0xF147. Both groups
            // use 2, 2.
            ASRC_INPUT0 = new MemoryField(0xF100, 0xF100, 2, 2, "ASRC0_INPUT1");
            ASRC_INPUT1 = new MemoryField(0xF101, 0xF101, 2, 2, "ASRC INPUT1");
            ASRC_INPUT2 = new MemoryField(0xF102, 0xF102, 2, 2, "ASRC INPUT2");
            ASRC_INPUT3 = new MemoryField(0xF103, 0xF103, 2, 2, "ASRC INPUT3");
            ASRC_INPUT4 = new MemoryField(0xF104, 0xF104, 2, 2, "ASRC INPUT4");
            ASRC_INPUT5 = new MemoryField(0xF105, 0xF105, 2, 2, "ASRC INPUT5");
            ASRC_INPUT6 = new MemoryField(0xF106, 0xF106, 2, 2, "ASRC INPUT6");
            ASRC_INPUT7 = new MemoryField(0xF107, 0xF107, 2, 2, "ASRC INPUT7");
            ASRC_OUT_RATE0 = new MemoryField(0xF140, 0xF140, 2, 2, "ASRC OUTPUT RATE0");
            ASRC_OUT_RATE1 = new MemoryField(0xF141, 0xF141, 2, 2, "ASRC OUTPUT RATE1");
            ASRC_OUT_RATE2 = new MemoryField(0xF142, 0xF142, 2, 2, "ASRC OUTPUT RATE2");
            ASRC_OUT_RATE3 = new MemoryField(0xF143, 0xF143, 2, 2, "ASRC OUTPUT RATE3");
            ASRC_OUT_RATE4 = new MemoryField(0xF144, 0xF144, 2, 2, "ASRC OUTPUT RATE4");
            ASRC_OUT_RATE5 = new MemoryField(0xF145, 0xF145, 2, 2, "ASRC OUTPUT RATE5");
            ASRC_OUT_RATE6 = new MemoryField(0xF146, 0xF146, 2, 2, "ASRC OUTPUT RATE6");
            ASRC_OUT_RATE7 = new MemoryField(0xF147, 0xF147, 2, 2, "ASRC OUTPUT RATE7");
            // Twenty-four serial output source fields, indices 0 to 23, sit at 0xF180 + n.
            // SOUT_SOURCE23 is 0xF180 + 0x17 = 0xF197. Their labels spell out SERIAL_OUTPUT_SOURCE
            // in full.
            SOUT_SOURCE0 = new MemoryField(0xF180,0xF180, 2, 2, "SERIAL_OUTPUT_SOURCE0");
            SOUT_SOURCE1 = new MemoryField(0xF181, 0xF181, 2, 2, "SERIAL_OUTPUT_SOURCE1");
            SOUT_SOURCE2 = new MemoryField(0xF182, 0xF182, 2, 2, "SERIAL_OUTPUT_SOURCE2");
            SOUT_SOURCE3 = new MemoryField(0xF183, 0xF183, 2, 2, "SERIAL_OUTPUT_SOURCE3");
            SOUT_SOURCE4 = new MemoryField(0xF184, 0xF184, 2, 2, "SERIAL_OUTPUT_SOURCE4");
            SOUT_SOURCE5 = new MemoryField(0xF185, 0xF185, 2, 2, "SERIAL_OUTPUT_SOURCE5");
            SOUT_SOURCE6 = new MemoryField(0xF186, 0xF186, 2, 2, "SERIAL_OUTPUT_SOURCE6");
            SOUT_SOURCE7 = new MemoryField(0xF187, 0xF187, 2, 2, "SERIAL_OUTPUT_SOURCE7");
            SOUT_SOURCE8 = new MemoryField(0xF188, 0xF188, 2, 2, "SERIAL_OUTPUT_SOURCE8");
            SOUT_SOURCE9 = new MemoryField(0xF189, 0xF189, 2, 2, "SERIAL_OUTPUT_SOURCE9");
            SOUT_SOURCE10 = new MemoryField(0xF18A, 0xF18A, 2, 2, "SERIAL_OUTPUT_SOURCE10");
            SOUT_SOURCE11 = new MemoryField(0xF18B, 0xF18B, 2, 2, "SERIAL_OUTPUT_SOURCE11");
            SOUT_SOURCE12 = new MemoryField(0xF18C, 0xF18C, 2, 2, "SERIAL_OUTPUT_SOURCE12");
            SOUT_SOURCE13 = new MemoryField(0xF18D, 0xF18D, 2, 2, "SERIAL_OUTPUT_SOURCE13");
            SOUT_SOURCE14 = new MemoryField(0xF18E, 0xF18E, 2, 2, "SERIAL_OUTPUT_SOURCE14");
            SOUT_SOURCE15 = new MemoryField(0xF18F, 0xF18F, 2, 2, "SERIAL_OUTPUT_SOURCE15");
            SOUT_SOURCE16 = new MemoryField(0xF190, 0xF190, 2, 2, "SERIAL_OUTPUT_SOURCE16");
            SOUT_SOURCE17 = new MemoryField(0xF191, 0xF191, 2, 2, "SERIAL_OUTPUT_SOURCE17");
            SOUT_SOURCE18 = new MemoryField(0xF192, 0xF192, 2, 2, "SERIAL_OUTPUT_SOURCE18");
            SOUT_SOURCE19 = new MemoryField(0xF193, 0xF193, 2, 2, "SERIAL_OUTPUT_SOURCE19");
            SOUT_SOURCE20 = new MemoryField(0xF194, 0xF194, 2, 2, "SERIAL_OUTPUT_SOURCE20");
            SOUT_SOURCE21 = new MemoryField(0xF195, 0xF195, 2, 2, "SERIAL_OUTPUT_SOURCE21");
            SOUT_SOURCE22 = new MemoryField(0xF196, 0xF196, 2, 2, "SERIAL_OUTPUT_SOURCE22");
            SOUT_SOURCE23 = new MemoryField(0xF197, 0xF197, 2, 2, "SERIAL_OUTPUT_SOURCE23");
            // SPDIFTX_INPUT stands alone at 0xF1C0 with 2, 2, between the output sources and the
            // serial byte block.
            SPDIFTX_INPUT = new MemoryField(0xF1C0, 0xF1C0, 2, 2, "SPDIFTX_INPUT");
            // The SERIAL_BYTE fields come in pairs per index, with a stride of four.
            // SERIAL_BYTE_n_0 is at 0xF200 + 4n and SERIAL_BYTE_n_1 is one address above, so index
            // 5 gives 0xF214 and 0xF215. The two addresses after each pair are not assigned, and
            // the eighth pair ends at 0xF21D.
            SERIAL_BYTE_0_0 = new MemoryField(0xF200, 0xF200, 2, 2, "SERIAL_BYTE_0_0");
            SERIAL_BYTE_0_1 = new MemoryField(0xF201, 0xF201, 2, 2, "SERIAL_BYTE_0_1");
            SERIAL_BYTE_1_0 = new MemoryField(0xF204, 0xF204, 2, 2, "SERIAL_BYTE_1_0");
            SERIAL_BYTE_1_1 = new MemoryField(0xF205, 0xF205, 2, 2, "SERIAL_BYTE_1_1");
            SERIAL_BYTE_2_0 = new MemoryField(0xF208, 0xF208, 2, 2, "SERIAL_BYTE_2_0");
            SERIAL_BYTE_2_1 = new MemoryField(0xF209, 0xF209, 2, 2, "SERIAL_BYTE_2_1");
            SERIAL_BYTE_3_0 = new MemoryField(0xF20C, 0xF20C, 2, 2, "SERIAL_BYTE_3_0");
            SERIAL_BYTE_3_1 = new MemoryField(0xF20D, 0xF20D, 2, 2, "SERIAL_BYTE_3_1");
            SERIAL_BYTE_4_0 = new MemoryField(0xF210, 0xF210, 2, 2, "SERIAL_BYTE_4_0");
            SERIAL_BYTE_4_1 = new MemoryField(0xF211, 0xF211, 2, 2, "SERIAL_BYTE_4_1");
            SERIAL_BYTE_5_0 = new MemoryField(0xF214, 0xF214, 2, 2, "SERIAL_BYTE_5_0");
            SERIAL_BYTE_5_1 = new MemoryField(0xF215, 0xF215, 2, 2, "SERIAL_BYTE_5_1");
            SERIAL_BYTE_6_0 = new MemoryField(0xF218, 0xF218, 2, 2, "SERIAL_BYTE_6_0");
            SERIAL_BYTE_6_1 = new MemoryField(0xF219, 0xF219, 2, 2, "SERIAL_BYTE_6_1");
            SERIAL_BYTE_7_0 = new MemoryField(0xF21C, 0xF21C, 2, 2, "SERIAL_BYTE_7_0");
            SERIAL_BYTE_7_1 = new MemoryField(0xF21D, 0xF21D, 2, 2, "SERIAL_BYTE_7_1");
            // Eight input route fields, indices 0 to 7, sit at 0xF240 + n, with labels spelling
            // out SERIAL_DATAn_INPUT_ROUTE. SDATA_7_ROUTE is 0xF247.
            SDATA_0_ROUTE = new MemoryField(0xF240, 0xF240, 2, 2, "SERIAL_DATA0_INPUT_ROUTE");
            SDATA_1_ROUTE = new MemoryField(0xF241, 0xF241, 2, 2, "SERIAL_DATA1_INPUT_ROUTE");
            SDATA_2_ROUTE = new MemoryField(0xF242, 0xF242, 2, 2, "SERIAL_DATA2_INPUT_ROUTE");
            SDATA_3_ROUTE = new MemoryField(0xF243, 0xF243, 2, 2, "SERIAL_DATA3_INPUT_ROUTE");
            SDATA_4_ROUTE = new MemoryField(0xF244, 0xF244, 2, 2, "SERIAL_DATA4_INPUT_ROUTE");
            SDATA_5_ROUTE = new MemoryField(0xF245, 0xF245, 2, 2, "SERIAL_DATA5_INPUT_ROUTE");
            SDATA_6_ROUTE = new MemoryField(0xF246, 0xF246, 2, 2, "SERIAL_DATA6_INPUT_ROUTE");
            SDATA_7_ROUTE = new MemoryField(0xF247, 0xF247, 2, 2, "SERIAL_DATA7_INPUT_ROUTE");
            // The SPDIF receive status and control fields at 0xF600 to 0xF608 mix two pairs.
            // SPDIF_LOCK_DET, SPDIF_RX_DECODE, SPDIF_RX_COMPRMODE and SPDIF_LOSS_OF_LOCK use 0, 2.
            // SPDIF_RX_CTRL, SPDIF_RESTART, both MCLKSPEED fields and SPDIF_AUX_EN use 2, 2.
            SPDIF_LOCK_DET = new MemoryField(0xF600, 0xF600, 0, 2, "SPDIF_LOCK_DET");
            SPDIF_RX_CTRL = new MemoryField(0xF601, 0xF601, 2, 2, "SPDIF_RX_CTRL");
            SPDIF_RX_DECODE = new MemoryField(0xF602, 0xF602, 0, 2, "SPDIF_RX_DECODE");
            SPDIF_RX_COMPRMODE = new MemoryField(0xF603, 0xF603, 0, 2, "SPDIF_RX_COMPRMODE");
            SPDIF_RESTART = new MemoryField(0xF604, 0xF604, 2, 2, "SPDIF_RESTART");
            SPDIF_LOSS_OF_LOCK = new MemoryField(0xF605, 0xF605, 0, 2, "SPDIF_LOSS_OF_LOCK");
            SPDIF_RX_MCLKSPEED = new MemoryField(0xF606, 0xF606, 2, 2, "SPDIF_RX_MCLKSPEED");
            SPDIF_TX_MCLKSPEED = new MemoryField(0xF607, 0xF607, 2, 2, "SPDIF_TX_MCLKSPEED");
            SPDIF_AUX_EN = new MemoryField(0xF608, 0xF608, 2, 2, "SPDIF_AUX_ENABLE");
            // SPDIF_RX_AUXBIT_READY sits at 0xF60F, after unassigned addresses 0xF609 to 0xF60E,
            // and uses 0, 2.
            SPDIF_RX_AUXBIT_READY = new MemoryField(0xF60F, 0xF60F, 0, 2, "SPDIF_RX_AUXBIT_READY");
            // The transmit enable, control and aux-bit source fields sit at 0xF690, 0xF691 and
            // 0xF69F. They are assigned here, before the receive channel blocks, even though their
            // addresses are higher, so the order of these lines does not follow address order.
            SPDIF_TX_EN = new MemoryField(0xF690, 0xF690, 2, 2, "SPDIF_TX_ENABLE");
            SPDIF_TX_CTRL = new MemoryField(0xF691, 0xF691, 2, 2, "SPDIF_TX_CTRL");
            SPDIF_TX_AUXBIT_SOURCE = new MemoryField(0xF69F, 0xF69F, 2, 2, "SPDIF_TX_AUXBIT_SOURCE");
            // The receive channel fields come in blocks of twelve for left and right. Each kind
            // has a left base and a right base 0x10 apart, with index n at base + n. For CS, the
            // bases are 0xF610 and 0xF620. Every receive channel entry uses 0, 2.
            SPDIF_RX_CS_LEFT_0 = new MemoryField(0xF610, 0xF610, 0, 2, "SPDIF_RX_CS_LEFT_0");
            SPDIF_RX_CS_LEFT_1 = new MemoryField(0xF611, 0xF611, 0, 2, "SPDIF_RX_CS_LEFT_1");
            SPDIF_RX_CS_LEFT_2 = new MemoryField(0xF612, 0xF612, 0, 2, "SPDIF_RX_CS_LEFT_2");
            SPDIF_RX_CS_LEFT_3 = new MemoryField(0xF613, 0xF613, 0, 2, "SPDIF_RX_CS_LEFT_3");
            SPDIF_RX_CS_LEFT_4 = new MemoryField(0xF614, 0xF614, 0, 2, "SPDIF_RX_CS_LEFT_4");
            SPDIF_RX_CS_LEFT_5 = new MemoryField(0xF615, 0xF615, 0, 2, "SPDIF_RX_CS_LEFT_5");
            SPDIF_RX_CS_LEFT_6 = new MemoryField(0xF616, 0xF616, 0, 2, "SPDIF_RX_CS_LEFT_6");
            SPDIF_RX_CS_LEFT_7 = new MemoryField(0xF617, 0xF617, 0, 2, "SPDIF_RX_CS_LEFT_7");
            SPDIF_RX_CS_LEFT_8 = new MemoryField(0xF618, 0xF618, 0, 2, "SPDIF_RX_CS_LEFT_8");
            SPDIF_RX_CS_LEFT_9 = new MemoryField(0xF619, 0xF619, 0, 2, "SPDIF_RX_CS_LEFT_9");
            SPDIF_RX_CS_LEFT_10 = new MemoryField(0xF61A, 0xF61A, 0, 2, "SPDIF_RX_CS_LEFT_10");
            SPDIF_RX_CS_LEFT_11 = new MemoryField(0xF61B, 0xF61B, 0, 2, "SPDIF_RX_CS_LEFT_11");
            // The right CS block ends at 0xF620 + 11 = 0xF62B, leaving 0xF62C to 0xF62F unassigned
            // before the UD left block at 0xF630.
            SPDIF_RX_CS_RIGHT_0 = new MemoryField(0xF620, 0xF620, 0, 2, "SPDIF_RX_CS_RIGHT_0");
            SPDIF_RX_CS_RIGHT_1 = new MemoryField(0xF621, 0xF621, 0, 2, "SPDIF_RX_CS_RIGHT_1");
            SPDIF_RX_CS_RIGHT_2 = new MemoryField(0xF622, 0xF622, 0, 2, "SPDIF_RX_CS_RIGHT_2");
            SPDIF_RX_CS_RIGHT_3 = new MemoryField(0xF623, 0xF623, 0, 2, "SPDIF_RX_CS_RIGHT_3");
            SPDIF_RX_CS_RIGHT_4 = new MemoryField(0xF624, 0xF624, 0, 2, "SPDIF_RX_CS_RIGHT_4");
            SPDIF_RX_CS_RIGHT_5 = new MemoryField(0xF625, 0xF625, 0, 2, "SPDIF_RX_CS_RIGHT_5");
            SPDIF_RX_CS_RIGHT_6 = new MemoryField(0xF626, 0xF626, 0, 2, "SPDIF_RX_CS_RIGHT_6");
            SPDIF_RX_CS_RIGHT_7 = new MemoryField(0xF627, 0xF627, 0, 2, "SPDIF_RX_CS_RIGHT_7");
            SPDIF_RX_CS_RIGHT_8 = new MemoryField(0xF628, 0xF628, 0, 2, "SPDIF_RX_CS_RIGHT_8");
            SPDIF_RX_CS_RIGHT_9 = new MemoryField(0xF629, 0xF629, 0, 2, "SPDIF_RX_CS_RIGHT_9");
            SPDIF_RX_CS_RIGHT_10 = new MemoryField(0xF62A, 0xF62A, 0, 2, "SPDIF_RX_CS_RIGHT_10");
            SPDIF_RX_CS_RIGHT_11 = new MemoryField(0xF62B, 0xF62B, 0, 2, "SPDIF_RX_CS_RIGHT_11");
            // The PB blocks are listed before UD and VB but are the highest receive blocks, at
            // 0xF670 and 0xF680. SPDIF_RX_PB_LEFT_4 is 0xF670 + 4 = 0xF674.
            SPDIF_RX_PB_LEFT_0 = new MemoryField(0xF670, 0xF670, 0, 2, "SPDIF_RX_PB_LEFT_0");
            SPDIF_RX_PB_LEFT_1 = new MemoryField(0xF671, 0xF671, 0, 2, "SPDIF_RX_PB_LEFT_1");
            SPDIF_RX_PB_LEFT_2 = new MemoryField(0xF672, 0xF672, 0, 2, "SPDIF_RX_PB_LEFT_2");
            SPDIF_RX_PB_LEFT_3 = new MemoryField(0xF673, 0xF673, 0, 2, "SPDIF_RX_PB_LEFT_3");
            SPDIF_RX_PB_LEFT_4 = new MemoryField(0xF674, 0xF674, 0, 2, "SPDIF_RX_PB_LEFT_4");
            SPDIF_RX_PB_LEFT_5 = new MemoryField(0xF675, 0xF675, 0, 2, "SPDIF_RX_PB_LEFT_5");
            SPDIF_RX_PB_LEFT_6 = new MemoryField(0xF676, 0xF676, 0, 2, "SPDIF_RX_PB_LEFT_6");
            SPDIF_RX_PB_LEFT_7 = new MemoryField(0xF677, 0xF677, 0, 2, "SPDIF_RX_PB_LEFT_7");
            SPDIF_RX_PB_LEFT_8 = new MemoryField(0xF678, 0xF678, 0, 2, "SPDIF_RX_PB_LEFT_8");
            SPDIF_RX_PB_LEFT_9 = new MemoryField(0xF679, 0xF679, 0, 2, "SPDIF_RX_PB_LEFT_9");
            SPDIF_RX_PB_LEFT_10 = new MemoryField(0xF67A, 0xF67A, 0, 2, "SPDIF_RX_PB_LEFT_10");
            SPDIF_RX_PB_LEFT_11 = new MemoryField(0xF67B, 0xF67B, 0, 2, "SPDIF_RX_PB_LEFT_11");
            // The right PB block at 0xF680 + n ends at 0xF68B, just below the transmit enable
            // field at 0xF690.
            SPDIF_RX_PB_RIGHT_0 = new MemoryField(0xF680, 0xF680, 0, 2, "SPDIF_RX_PB_RIGHT_0");
            SPDIF_RX_PB_RIGHT_1 = new MemoryField(0xF681, 0xF681, 0, 2, "SPDIF_RX_PB_RIGHT_1");
            SPDIF_RX_PB_RIGHT_2 = new MemoryField(0xF682, 0xF682, 0, 2, "SPDIF_RX_PB_RIGHT_2");
            SPDIF_RX_PB_RIGHT_3 = new MemoryField(0xF683, 0xF683, 0, 2, "SPDIF_RX_PB_RIGHT_3");
            SPDIF_RX_PB_RIGHT_4 = new MemoryField(0xF684, 0xF684, 0, 2, "SPDIF_RX_PB_RIGHT_4");
            SPDIF_RX_PB_RIGHT_5 = new MemoryField(0xF685, 0xF685, 0, 2, "SPDIF_RX_PB_RIGHT_5");
            SPDIF_RX_PB_RIGHT_6 = new MemoryField(0xF686, 0xF686, 0, 2, "SPDIF_RX_PB_RIGHT_6");
            SPDIF_RX_PB_RIGHT_7 = new MemoryField(0xF687, 0xF687, 0, 2, "SPDIF_RX_PB_RIGHT_7");
            SPDIF_RX_PB_RIGHT_8 = new MemoryField(0xF688, 0xF688, 0, 2, "SPDIF_RX_PB_RIGHT_8");
            SPDIF_RX_PB_RIGHT_9 = new MemoryField(0xF689, 0xF689, 0, 2, "SPDIF_RX_PB_RIGHT_9");
            SPDIF_RX_PB_RIGHT_10 = new MemoryField(0xF68A, 0xF68A, 0, 2, "SPDIF_RX_PB_RIGHT_10");
            SPDIF_RX_PB_RIGHT_11 = new MemoryField(0xF68B, 0xF68B, 0, 2, "SPDIF_RX_PB_RIGHT_11");
            // The UD left and right blocks sit at 0xF630 and 0xF640, each twelve entries long.
            // SPDIF_RX_UD_RIGHT_9 is 0xF640 + 9 = 0xF649.
            SPDIF_RX_UD_LEFT_0 = new MemoryField(0xF630, 0xF630, 0, 2, "SPDIF_RX_UD_LEFT_0");
            SPDIF_RX_UD_LEFT_1 = new MemoryField(0xF631, 0xF631, 0, 2, "SPDIF_RX_UD_LEFT_1");
            SPDIF_RX_UD_LEFT_2 = new MemoryField(0xF632, 0xF632, 0, 2, "SPDIF_RX_UD_LEFT_2");
            SPDIF_RX_UD_LEFT_3 = new MemoryField(0xF633, 0xF633, 0, 2, "SPDIF_RX_UD_LEFT_3");
            SPDIF_RX_UD_LEFT_4 = new MemoryField(0xF634, 0xF634, 0, 2, "SPDIF_RX_UD_LEFT_4");
            SPDIF_RX_UD_LEFT_5 = new MemoryField(0xF635, 0xF635, 0, 2, "SPDIF_RX_UD_LEFT_5");
            SPDIF_RX_UD_LEFT_6 = new MemoryField(0xF636, 0xF636, 0, 2, "SPDIF_RX_UD_LEFT_6");
            SPDIF_RX_UD_LEFT_7 = new MemoryField(0xF637, 0xF637, 0, 2, "SPDIF_RX_UD_LEFT_7");
            SPDIF_RX_UD_LEFT_8 = new MemoryField(0xF638, 0xF638, 0, 2, "SPDIF_RX_UD_LEFT_8");
            SPDIF_RX_UD_LEFT_9 = new MemoryField(0xF639, 0xF639, 0, 2, "SPDIF_RX_UD_LEFT_9");
            SPDIF_RX_UD_LEFT_10 = new MemoryField(0xF63A, 0xF63A, 0, 2, "SPDIF_RX_UD_LEFT_10");
            SPDIF_RX_UD_LEFT_11 = new MemoryField(0xF63B, 0xF63B, 0, 2, "SPDIF_RX_UD_LEFT_11");
            SPDIF_RX_UD_RIGHT_0 = new MemoryField(0xF640, 0xF640, 0, 2, "SPDIF_RX_UD_RIGHT_0");
            SPDIF_RX_UD_RIGHT_1 = new MemoryField(0xF641, 0xF641, 0, 2, "SPDIF_RX_UD_RIGHT_1");
            SPDIF_RX_UD_RIGHT_2 = new MemoryField(0xF642, 0xF642, 0, 2, "SPDIF_RX_UD_RIGHT_2");
            SPDIF_RX_UD_RIGHT_3 = new MemoryField(0xF643, 0xF643, 0, 2, "SPDIF_RX_UD_RIGHT_3");
            SPDIF_RX_UD_RIGHT_4 = new MemoryField(0xF644, 0xF644, 0, 2, "SPDIF_RX_UD_RIGHT_4");
            SPDIF_RX_UD_RIGHT_5 = new MemoryField(0xF645, 0xF645, 0, 2, "SPDIF_RX_UD_RIGHT_5");
            SPDIF_RX_UD_RIGHT_6 = new MemoryField(0xF646, 0xF646, 0, 2, "SPDIF_RX_UD_RIGHT_6");
            SPDIF_RX_UD_RIGHT_7 = new MemoryField(0xF647, 0xF647, 0, 2, "SPDIF_RX_UD_RIGHT_7");
            SPDIF_RX_UD_RIGHT_8 = new MemoryField(0xF648, 0xF648, 0, 2, "SPDIF_RX_UD_RIGHT_8");
            SPDIF_RX_UD_RIGHT_9 = new MemoryField(0xF649, 0xF649, 0, 2, "SPDIF_RX_UD_RIGHT_9");
            SPDIF_RX_UD_RIGHT_10 = new MemoryField(0xF64A, 0xF64A, 0, 2, "SPDIF_RX_UD_RIGHT_10");
            SPDIF_RX_UD_RIGHT_11 = new MemoryField(0xF64B, 0xF64B, 0, 2, "SPDIF_RX_UD_RIGHT_11");
            // The VB left and right blocks at 0xF650 and 0xF660 complete the receive layout. In
            // address order it runs CS, UD, VB, PB from 0xF610 to 0xF68B, with each twelve-entry
            // block followed by four unassigned addresses.
            SPDIF_RX_VB_LEFT_0 = new MemoryField(0xF650, 0xF650, 0, 2, "SPDIF_RX_VB_LEFT_0");
            SPDIF_RX_VB_LEFT_1 = new MemoryField(0xF651, 0xF651, 0, 2, "SPDIF_RX_VB_LEFT_1");
            SPDIF_RX_VB_LEFT_2 = new MemoryField(0xF652, 0xF652, 0, 2, "SPDIF_RX_VB_LEFT_2");
            SPDIF_RX_VB_LEFT_3 = new MemoryField(0xF653, 0xF653, 0, 2, "SPDIF_RX_VB_LEFT_3");
            SPDIF_RX_VB_LEFT_4 = new MemoryField(0xF654, 0xF654, 0, 2, "SPDIF_RX_VB_LEFT_4");
            SPDIF_RX_VB_LEFT_5 = new MemoryField(0xF655, 0xF655, 0, 2, "SPDIF_RX_VB_LEFT_5");
            SPDIF_RX_VB_LEFT_6 = new MemoryField(0xF656, 0xF656, 0, 2, "SPDIF_RX_VB_LEFT_6");
            SPDIF_RX_VB_LEFT_7 = new MemoryField(0xF657, 0xF657, 0, 2, "SPDIF_RX_VB_LEFT_7");
            SPDIF_RX_VB_LEFT_8 = new MemoryField(0xF658, 0xF658, 0, 2, "SPDIF_RX_VB_LEFT_8");
            SPDIF_RX_VB_LEFT_9 = new MemoryField(0xF659, 0xF659, 0, 2, "SPDIF_RX_VB_LEFT_9");
            SPDIF_RX_VB_LEFT_10 = new MemoryField(0xF65A, 0xF65A, 0, 2, "SPDIF_RX_VB_LEFT_10");
            SPDIF_RX_VB_LEFT_11 = new MemoryField(0xF65B, 0xF65B, 0, 2, "SPDIF_RX_VB_LEFT_11");
            SPDIF_RX_VB_RIGHT_0 = new MemoryField(0xF660, 0xF660, 0, 2, "SPDIF_RX_VB_RIGHT_0");
            SPDIF_RX_VB_RIGHT_1 = new MemoryField(0xF661, 0xF661, 0, 2, "SPDIF_RX_VB_RIGHT_1");
            SPDIF_RX_VB_RIGHT_2 = new MemoryField(0xF662, 0xF662, 0, 2, "SPDIF_RX_VB_RIGHT_2");
            SPDIF_RX_VB_RIGHT_3 = new MemoryField(0xF663, 0xF663, 0, 2, "SPDIF_RX_VB_RIGHT_3");
            SPDIF_RX_VB_RIGHT_4 = new MemoryField(0xF664, 0xF664, 0, 2, "SPDIF_RX_VB_RIGHT_4");
            SPDIF_RX_VB_RIGHT_5 = new MemoryField(0xF665, 0xF665, 0, 2, "SPDIF_RX_VB_RIGHT_5");
            SPDIF_RX_VB_RIGHT_6 = new MemoryField(0xF666, 0xF666, 0, 2, "SPDIF_RX_VB_RIGHT_6");
            SPDIF_RX_VB_RIGHT_7 = new MemoryField(0xF667, 0xF667, 0, 2, "SPDIF_RX_VB_RIGHT_7");
            SPDIF_RX_VB_RIGHT_8 = new MemoryField(0xF668, 0xF668, 0, 2, "SPDIF_RX_VB_RIGHT_8");
            SPDIF_RX_VB_RIGHT_9 = new MemoryField(0xF669, 0xF669, 0, 2, "SPDIF_RX_VB_RIGHT_9");
            SPDIF_RX_VB_RIGHT_10 = new MemoryField(0xF66A, 0xF66A, 0, 2, "SPDIF_RX_VB_RIGHT_10");
            SPDIF_RX_VB_RIGHT_11 = new MemoryField(0xF66B, 0xF66B, 0, 2, "SPDIF_RX_VB_RIGHT_11");
            // The transmit channel fields repeat the twelve-entry left and right layout but use 2,
            // 2 instead of the receive side's 0, 2. The CS left and right blocks sit at 0xF6A0 and
            // 0xF6B0, 0x90 above their receive counterparts at 0xF610 and 0xF620.
            SPDIF_TX_CS_LEFT_0 = new MemoryField(0xF6A0, 0xF6A0, 2, 2, "SPDIF_TX_CS_LEFT_0");
            SPDIF_TX_CS_LEFT_1 = new MemoryField(0xF6A1, 0xF6A1, 2, 2, "SPDIF_TX_CS_LEFT_1");
            SPDIF_TX_CS_LEFT_2 = new MemoryField(0xF6A2, 0xF6A2, 2, 2, "SPDIF_TX_CS_LEFT_2");
            SPDIF_TX_CS_LEFT_3 = new MemoryField(0xF6A3, 0xF6A3, 2, 2, "SPDIF_TX_CS_LEFT_3");
            SPDIF_TX_CS_LEFT_4 = new MemoryField(0xF6A4, 0xF6A4, 2, 2, "SPDIF_TX_CS_LEFT_4");
            SPDIF_TX_CS_LEFT_5 = new MemoryField(0xF6A5, 0xF6A5, 2, 2, "SPDIF_TX_CS_LEFT_5");
            SPDIF_TX_CS_LEFT_6 = new MemoryField(0xF6A6, 0xF6A6, 2, 2, "SPDIF_TX_CS_LEFT_6");
            SPDIF_TX_CS_LEFT_7 = new MemoryField(0xF6A7, 0xF6A7, 2, 2, "SPDIF_TX_CS_LEFT_7");
            SPDIF_TX_CS_LEFT_8 = new MemoryField(0xF6A8, 0xF6A8, 2, 2, "SPDIF_TX_CS_LEFT_8");
            SPDIF_TX_CS_LEFT_9 = new MemoryField(0xF6A9, 0xF6A9, 2, 2, "SPDIF_TX_CS_LEFT_9");
            SPDIF_TX_CS_LEFT_10 = new MemoryField(0xF6AA, 0xF6AA, 2, 2, "SPDIF_TX_CS_LEFT_10");
            SPDIF_TX_CS_LEFT_11 = new MemoryField(0xF6AB, 0xF6AB, 2, 2, "SPDIF_TX_CS_LEFT_11");
            // The right transmit CS block runs to 0xF6B0 + 11 = 0xF6BB.
            SPDIF_TX_CS_RIGHT_0 = new MemoryField(0xF6B0, 0xF6B0, 2, 2, "SPDIF_TX_CS_RIGHT_0");
            SPDIF_TX_CS_RIGHT_1 = new MemoryField(0xF6B1, 0xF6B1, 2, 2, "SPDIF_TX_CS_RIGHT_1");
            SPDIF_TX_CS_RIGHT_2 = new MemoryField(0xF6B2, 0xF6B2, 2, 2, "SPDIF_TX_CS_RIGHT_2");
            SPDIF_TX_CS_RIGHT_3 = new MemoryField(0xF6B3, 0xF6B3, 2, 2, "SPDIF_TX_CS_RIGHT_3");
            SPDIF_TX_CS_RIGHT_4 = new MemoryField(0xF6B4, 0xF6B4, 2, 2, "SPDIF_TX_CS_RIGHT_4");
            SPDIF_TX_CS_RIGHT_5 = new MemoryField(0xF6B5, 0xF6B5, 2, 2, "SPDIF_TX_CS_RIGHT_5");
            SPDIF_TX_CS_RIGHT_6 = new MemoryField(0xF6B6, 0xF6B6, 2, 2, "SPDIF_TX_CS_RIGHT_6");
            SPDIF_TX_CS_RIGHT_7 = new MemoryField(0xF6B7, 0xF6B7, 2, 2, "SPDIF_TX_CS_RIGHT_7");
            SPDIF_TX_CS_RIGHT_8 = new MemoryField(0xF6B8, 0xF6B8, 2, 2, "SPDIF_TX_CS_RIGHT_8");
            SPDIF_TX_CS_RIGHT_9 = new MemoryField(0xF6B9, 0xF6B9, 2, 2, "SPDIF_TX_CS_RIGHT_9");
            SPDIF_TX_CS_RIGHT_10 = new MemoryField(0xF6BA, 0xF6BA, 2, 2, "SPDIF_TX_CS_RIGHT_10");
            SPDIF_TX_CS_RIGHT_11 = new MemoryField(0xF6BB, 0xF6BB, 2, 2, "SPDIF_TX_CS_RIGHT_11");
            // The transmit PB blocks sit apart from the other transmit blocks, at 0xF700 and
            // 0xF710, after VB right ends at 0xF6FB. SPDIF_TX_PB_RIGHT_11 is 0xF710 + 11 = 0xF71B.
            SPDIF_TX_PB_LEFT_0 = new MemoryField(0xF700, 0xF700, 2, 2, "SPDIF_TX_PB_LEFT_0");
            SPDIF_TX_PB_LEFT_1 = new MemoryField(0xF701, 0xF701, 2, 2, "SPDIF_TX_PB_LEFT_1");
            SPDIF_TX_PB_LEFT_2 = new MemoryField(0xF702, 0xF702, 2, 2, "SPDIF_TX_PB_LEFT_2");
            SPDIF_TX_PB_LEFT_3 = new MemoryField(0xF703, 0xF703, 2, 2, "SPDIF_TX_PB_LEFT_3");
            SPDIF_TX_PB_LEFT_4 = new MemoryField(0xF704, 0xF704, 2, 2, "SPDIF_TX_PB_LEFT_4");
            SPDIF_TX_PB_LEFT_5 = new MemoryField(0xF705, 0xF705, 2, 2, "SPDIF_TX_PB_LEFT_5");
            SPDIF_TX_PB_LEFT_6 = new MemoryField(0xF706, 0xF706, 2, 2, "SPDIF_TX_PB_LEFT_6");
            SPDIF_TX_PB_LEFT_7 = new MemoryField(0xF707, 0xF707, 2, 2, "SPDIF_TX_PB_LEFT_7");
            SPDIF_TX_PB_LEFT_8 = new MemoryField(0xF708, 0xF708, 2, 2, "SPDIF_TX_PB_LEFT_8");
            SPDIF_TX_PB_LEFT_9 = new MemoryField(0xF709, 0xF709, 2, 2, "SPDIF_TX_PB_LEFT_9");
            SPDIF_TX_PB_LEFT_10 = new MemoryField(0xF70A, 0xF70A, 2, 2, "SPDIF_TX_PB_LEFT_10");
            SPDIF_TX_PB_LEFT_11 = new MemoryField(0xF70B, 0xF70B, 2, 2, "SPDIF_TX_PB_LEFT_11");
            SPDIF_TX_PB_RIGHT_0 = new MemoryField(0xF710, 0xF710, 2, 2, "SPDIF_TX_PB_RIGHT_0");
            SPDIF_TX_PB_RIGHT_1 = new MemoryField(0xF711, 0xF711, 2, 2, "SPDIF_TX_PB_RIGHT_1");
            SPDIF_TX_PB_RIGHT_2 = new MemoryField(0xF712, 0xF712, 2, 2, "SPDIF_TX_PB_RIGHT_2");
            SPDIF_TX_PB_RIGHT_3 = new MemoryField(0xF713, 0xF713, 2, 2, "SPDIF_TX_PB_RIGHT_3");
            SPDIF_TX_PB_RIGHT_4 = new MemoryField(0xF714, 0xF714, 2, 2, "SPDIF_TX_PB_RIGHT_4");
            SPDIF_TX_PB_RIGHT_5 = new MemoryField(0xF715, 0xF715, 2, 2, "SPDIF_TX_PB_RIGHT_5");
            SPDIF_TX_PB_RIGHT_6 = new MemoryField(0xF716, 0xF716, 2, 2, "SPDIF_TX_PB_RIGHT_6");
            SPDIF_TX_PB_RIGHT_7 = new MemoryField(0xF717, 0xF717, 2, 2, "SPDIF_TX_PB_RIGHT_7");
            SPDIF_TX_PB_RIGHT_8 = new MemoryField(0xF718, 0xF718, 2, 2, "SPDIF_TX_PB_RIGHT_8");
            SPDIF_TX_PB_RIGHT_9 = new MemoryField(0xF719, 0xF719, 2, 2, "SPDIF_TX_PB_RIGHT_9");
            SPDIF_TX_PB_RIGHT_10 = new MemoryField(0xF71A, 0xF71A, 2, 2, "SPDIF_TX_PB_RIGHT_10");
            SPDIF_TX_PB_RIGHT_11 = new MemoryField(0xF71B, 0xF71B, 2, 2, "SPDIF_TX_PB_RIGHT_11");
            // The transmit UD blocks sit at 0xF6C0 and 0xF6D0, directly after CS, just as receive
            // UD follows receive CS.
            SPDIF_TX_UD_LEFT_0 = new MemoryField(0xF6C0, 0xF6C0, 2, 2, "SPDIF_TX_UD_LEFT_0");
            SPDIF_TX_UD_LEFT_1 = new MemoryField(0xF6C1, 0xF6C1, 2, 2, "SPDIF_TX_UD_LEFT_1");
            SPDIF_TX_UD_LEFT_2 = new MemoryField(0xF6C2, 0xF6C2, 2, 2, "SPDIF_TX_UD_LEFT_2");
            SPDIF_TX_UD_LEFT_3 = new MemoryField(0xF6C3, 0xF6C3, 2, 2, "SPDIF_TX_UD_LEFT_3");
            SPDIF_TX_UD_LEFT_4 = new MemoryField(0xF6C4, 0xF6C4, 2, 2, "SPDIF_TX_UD_LEFT_4");
            SPDIF_TX_UD_LEFT_5 = new MemoryField(0xF6C5, 0xF6C5, 2, 2, "SPDIF_TX_UD_LEFT_5");
            SPDIF_TX_UD_LEFT_6 = new MemoryField(0xF6C6, 0xF6C6, 2, 2, "SPDIF_TX_UD_LEFT_6");
            SPDIF_TX_UD_LEFT_7 = new MemoryField(0xF6C7, 0xF6C7, 2, 2, "SPDIF_TX_UD_LEFT_7");
            SPDIF_TX_UD_LEFT_8 = new MemoryField(0xF6C8, 0xF6C8, 2, 2, "SPDIF_TX_UD_LEFT_8");
            SPDIF_TX_UD_LEFT_9 = new MemoryField(0xF6C9, 0xF6C9, 2, 2, "SPDIF_TX_UD_LEFT_9");
            SPDIF_TX_UD_LEFT_10 = new MemoryField(0xF6CA, 0xF6CA, 2, 2, "SPDIF_TX_UD_LEFT_10");
            SPDIF_TX_UD_LEFT_11 = new MemoryField(0xF6CB, 0xF6CB, 2, 2, "SPDIF_TX_UD_LEFT_11");
            SPDIF_TX_UD_RIGHT_0 = new MemoryField(0xF6D0, 0xF6D0, 2, 2, "SPDIF_TX_UD_RIGHT_0");
            SPDIF_TX_UD_RIGHT_1 = new MemoryField(0xF6D1, 0xF6D1, 2, 2, "SPDIF_TX_UD_RIGHT_1");
            SPDIF_TX_UD_RIGHT_2 = new MemoryField(0xF6D2, 0xF6D2, 2, 2, "SPDIF_TX_UD_RIGHT_2");
            SPDIF_TX_UD_RIGHT_3 = new MemoryField(0xF6D3, 0xF6D3, 2, 2, "SPDIF_TX_UD_RIGHT_3");
            SPDIF_TX_UD_RIGHT_4 = new MemoryField(0xF6D4, 0xF6D4, 2, 2, "SPDIF_TX_UD_RIGHT_4");
            SPDIF_TX_UD_RIGHT_5 = new MemoryField(0xF6D5, 0xF6D5, 2, 2, "SPDIF_TX_UD_RIGHT_5");
            SPDIF_TX_UD_RIGHT_6 = new MemoryField(0xF6D6, 0xF6D6, 2, 2, "SPDIF_TX_UD_RIGHT_6");
            SPDIF_TX_UD_RIGHT_7 = new MemoryField(0xF6D7, 0xF6D7, 2, 2, "SPDIF_TX_UD_RIGHT_7");
            SPDIF_TX_UD_RIGHT_8 = new MemoryField(0xF6D8, 0xF6D8, 2, 2, "SPDIF_TX_UD_RIGHT_8");
            SPDIF_TX_UD_RIGHT_9 = new MemoryField(0xF6D9, 0xF6D9, 2, 2, "SPDIF_TX_UD_RIGHT_9");
            SPDIF_TX_UD_RIGHT_10 = new MemoryField(0xF6DA, 0xF6DA, 2, 2, "SPDIF_TX_UD_RIGHT_10");
            SPDIF_TX_UD_RIGHT_11 = new MemoryField(0xF6DB, 0xF6DB, 2, 2, "SPDIF_TX_UD_RIGHT_11");
            // The transmit VB blocks sit at 0xF6E0 and 0xF6F0. SPDIF_TX_VB_RIGHT_11 is 0xF6F0 + 11
            // = 0xF6FB, the end of the contiguous transmit run that begins at 0xF6A0.
            SPDIF_TX_VB_LEFT_0 = new MemoryField(0xF6E0, 0xF6E0, 2, 2, "SPDIF_TX_VB_LEFT_0");
            SPDIF_TX_VB_LEFT_1 = new MemoryField(0xF6E1, 0xF6E1, 2, 2, "SPDIF_TX_VB_LEFT_1");
            SPDIF_TX_VB_LEFT_2 = new MemoryField(0xF6E2, 0xF6E2, 2, 2, "SPDIF_TX_VB_LEFT_2");
            SPDIF_TX_VB_LEFT_3 = new MemoryField(0xF6E3, 0xF6E3, 2, 2, "SPDIF_TX_VB_LEFT_3");
            SPDIF_TX_VB_LEFT_4 = new MemoryField(0xF6E4, 0xF6E4, 2, 2, "SPDIF_TX_VB_LEFT_4");
            SPDIF_TX_VB_LEFT_5 = new MemoryField(0xF6E5, 0xF6E5, 2, 2, "SPDIF_TX_VB_LEFT_5");
            SPDIF_TX_VB_LEFT_6 = new MemoryField(0xF6E6, 0xF6E6, 2, 2, "SPDIF_TX_VB_LEFT_6");
            SPDIF_TX_VB_LEFT_7 = new MemoryField(0xF6E7, 0xF6E7, 2, 2, "SPDIF_TX_VB_LEFT_7");
            SPDIF_TX_VB_LEFT_8 = new MemoryField(0xF6E8, 0xF6E8, 2, 2, "SPDIF_TX_VB_LEFT_8");
            SPDIF_TX_VB_LEFT_9 = new MemoryField(0xF6E9, 0xF6E9, 2, 2, "SPDIF_TX_VB_LEFT_9");
            SPDIF_TX_VB_LEFT_10 = new MemoryField(0xF6EA, 0xF6EA, 2, 2, "SPDIF_TX_VB_LEFT_10");
            SPDIF_TX_VB_LEFT_11 = new MemoryField(0xF6EB, 0xF6EB, 2, 2, "SPDIF_TX_VB_LEFT_11");
            SPDIF_TX_VB_RIGHT_0 = new MemoryField(0xF6F0, 0xF6F0, 2, 2, "SPDIF_TX_VB_RIGHT_0");
            SPDIF_TX_VB_RIGHT_1 = new MemoryField(0xF6F1, 0xF6F1, 2, 2, "SPDIF_TX_VB_RIGHT_1");
            SPDIF_TX_VB_RIGHT_2 = new MemoryField(0xF6F2, 0xF6F2, 2, 2, "SPDIF_TX_VB_RIGHT_2");
            SPDIF_TX_VB_RIGHT_3 = new MemoryField(0xF6F3, 0xF6F3, 2, 2, "SPDIF_TX_VB_RIGHT_3");
            SPDIF_TX_VB_RIGHT_4 = new MemoryField(0xF6F4, 0xF6F4, 2, 2, "SPDIF_TX_VB_RIGHT_4");
            SPDIF_TX_VB_RIGHT_5 = new MemoryField(0xF6F5, 0xF6F5, 2, 2, "SPDIF_TX_VB_RIGHT_5");
            SPDIF_TX_VB_RIGHT_6 = new MemoryField(0xF6F6, 0xF6F6, 2, 2, "SPDIF_TX_VB_RIGHT_6");
            SPDIF_TX_VB_RIGHT_7 = new MemoryField(0xF6F7, 0xF6F7, 2, 2, "SPDIF_TX_VB_RIGHT_7");
            SPDIF_TX_VB_RIGHT_8 = new MemoryField(0xF6F8, 0xF6F8, 2, 2, "SPDIF_TX_VB_RIGHT_8");
            SPDIF_TX_VB_RIGHT_9 = new MemoryField(0xF6F9, 0xF6F9, 2, 2, "SPDIF_TX_VB_RIGHT_9");
            SPDIF_TX_VB_RIGHT_10 = new MemoryField(0xF6FA, 0xF6FA, 2, 2, "SPDIF_TX_VB_RIGHT_10");
            SPDIF_TX_VB_RIGHT_11 = new MemoryField(0xF6FB, 0xF6FB, 2, 2, "SPDIF_TX_VB_RIGHT_11");
            // SOFT_RESET at 0xF890 passes 2, 0. It is the only field outside the 0xF000 to 0xF006
            // clock group that uses this pair.
            SOFT_RESET = new MemoryField(0xF890, 0xF890, 2, 0, "SOFT_RESET");
            // SECONDPAGE_ENABLE at 0xF899 is the highest address assigned in this constructor and
            // uses 2, 2. It is the last assignment, so any step added after it runs once every
            // field above has been set.
            SECONDPAGE_ENABLE = new MemoryField(0xF899, 0xF899, 2, 2, "SECONDPAGE_ENABLE");
        }
    }
}
