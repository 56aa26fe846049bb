/*
 * Builds a fixed address map by filling public MemoryField members during construction, so callers
 * can reach a location by member name instead of by raw number. The constructor first creates a
 * core-information object and copies the start and end bounds of three memory ranges from it into
 * the inherited ParameterRam, DSPDram and ProgramRam members. It then sets the inherited NopCode
 * to four zero bytes and sets three other inherited members to MemoryField.Empty. Every remaining
 * public field gets a literal address, passed as both its first and second argument, and a label
 * fetched from StringTable by numeric id. The public fields are not readonly, so any caller can
 * still replace an entry after the constructor returns.
 */
using DortaTor.Plugins.Cores.Sigma300;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Processors.Sigma300
{
    /// <summary>
    /// Adds 310 public single-address fields to the members inherited from BaseSpiSpecMap. They are
    /// declared in groups whose order does not follow address order. For example, the ADC_READ
    /// group is declared first but lies above every group except DMIC's neighbours, the pins and
    /// SOFT_RESET.
    /// </summary>
    public class ADAU1450SpecMap : BaseSpiSpecMap
    {
        /// <summary>
        /// Set once in the constructor and read only there, to take the bounds of the three memory
        /// ranges. Swapping in another core-information type changes those ranges and nothing else
        /// in this class.
        /// </summary>
        private CoreInformation _CoreInformation;

        /// <summary>
        /// ADC_READ0 to ADC_READ5 sit at the consecutive addresses 62880 to 62885 (0xF5A0 to
        /// 0xF5A5), so ADC_READn is 62880 + n.
        /// </summary>
        public MemoryField ADC_READ0;

        public MemoryField ADC_READ1;

        public MemoryField ADC_READ2;

        public MemoryField ADC_READ3;

        public MemoryField ADC_READ4;

        public MemoryField ADC_READ5;

        /// <summary>
        /// PLL_CTRL0 through PLL_WATCHDOG take the seven consecutive addresses 61440 to 61446
        /// (0xF000 to 0xF006). These are the lowest single addresses in the map, and here
        /// declaration order matches address order.
        /// </summary>
        public MemoryField PLL_CTRL0;

        public MemoryField PLL_CTRL1;

        public MemoryField PLL_CLK_SRC;

        public MemoryField PLL_ENABLE;

        public MemoryField PLL_LOCK;

        public MemoryField MCLK_OUT;

        public MemoryField PLL_WATCHDOG;

        /// <summary>
        /// The three clock-generator groups share 61472 to 61479 (0xF020 to 0xF027). Generator k's
        /// M field is at 61470 + 2k and its N field is one above it, so CLK_GEN2_M is 61474 and
        /// CLK_GEN2_N is 61475. CLK_GEN3 also adds SRC and LOCK at 61478 and 61479.
        /// </summary>
        public MemoryField CLK_GEN1_M;

        public MemoryField CLK_GEN1_N;

        public MemoryField CLK_GEN2_M;

        public MemoryField CLK_GEN2_N;

        public MemoryField CLK_GEN3_M;

        public MemoryField CLK_GEN3_N;

        public MemoryField CLK_GEN3_SRC;

        public MemoryField CLK_GEN3_LOCK;

        /// <summary>
        /// HIBERNATE through CORE_STATUS fill 62464 to 62469 (0xF400 to 0xF405) in declaration
        /// order. The next group starts 32 addresses higher, at 62496.
        /// </summary>
        public MemoryField HIBERNATE;

        public MemoryField START_PULSE;

        public MemoryField START_CORE;

        public MemoryField KILL_CORE;

        public MemoryField START_ADDRESS;

        public MemoryField CORE_STATUS;

        /// <summary>
        /// DEBUG_MODE through SOFTWARE_VALUE_1 are 21 fields on the unbroken run 62496 to 62516
        /// (0xF420 to 0xF434). DECODE_OPn is 62505 + n and EXECUTE_OPn is 62509 + n, so EXECUTE_OP2
        /// is 62511.
        /// </summary>
        public MemoryField DEBUG_MODE;

        public MemoryField PANIC_CLEAR;

        public MemoryField PANIC_PARITY_MASK;

        public MemoryField PANIC_SOFTWARE_MASK;

        public MemoryField PANIC_WD_MASK;

        public MemoryField PANIC_STACK_MASK;

        public MemoryField PANIC_LOOP_MASK;

        public MemoryField PANIC_FLAG;

        public MemoryField PANIC_CODE;

        public MemoryField DECODE_OP0;

        public MemoryField DECODE_OP1;

        public MemoryField DECODE_OP2;

        public MemoryField DECODE_OP3;

        public MemoryField EXECUTE_OP0;

        public MemoryField EXECUTE_OP1;

        public MemoryField EXECUTE_OP2;

        public MemoryField EXECUTE_OP3;

        public MemoryField DECODE_COUNT;

        public MemoryField EXECUTE_COUNT;

        public MemoryField SOFTWARE_VALUE_0;

        public MemoryField SOFTWARE_VALUE_1;

        /// <summary>
        /// The two WATCHDOG fields sit at 62531 and 62532. Nothing in this class maps 62517 to
        /// 62530, the addresses between them and SOFTWARE_VALUE_1.
        /// </summary>
        public MemoryField WATCHDOG_MAXCOUNT;

        public MemoryField WATCHDOG_PRESCALE;

        /// <summary>
        /// BLOCKINT_EN and BLOCKINT_VALUE are the adjacent pair 62544 and 62545 (0xF450 and
        /// 0xF451).
        /// </summary>
        public MemoryField BLOCKINT_EN;

        public MemoryField BLOCKINT_VALUE;

        /// <summary>
        /// PROG_CNTR0 to PROG_CNTR_MAXLENGTH1 take 62560 to 62566 (0xF460 to 0xF466) in declaration
        /// order. Each numbered pair is adjacent, for example PROG_CNTR_LENGTH0 at 62563 and
        /// PROG_CNTR_LENGTH1 at 62564.
        /// </summary>
        public MemoryField PROG_CNTR0;

        public MemoryField PROG_CNTR1;

        public MemoryField PROG_CNTR_CLEAR;

        public MemoryField PROG_CNTR_LENGTH0;

        public MemoryField PROG_CNTR_LENGTH1;

        public MemoryField PROG_CNTR_MAXLENGTH0;

        public MemoryField PROG_CNTR_MAXLENGTH1;

        /// <summary>
        /// DMIC_CTRL0 and DMIC_CTRL1 are 62816 and 62817 (0xF560 and 0xF561), exactly 64 addresses
        /// below ADC_READ0.
        /// </summary>
        public MemoryField DMIC_CTRL0;

        public MemoryField DMIC_CTRL1;

        /// <summary>
        /// FTDM_IN0 to FTDM_IN63 are 64 fields at 62208 + n (0xF300 + n). FTDM_IN37 is 62245, and
        /// FTDM_IN63 ends the run at 62271.
        /// </summary>
        public MemoryField FTDM_IN0;

        public MemoryField FTDM_IN1;

        public MemoryField FTDM_IN2;

        public MemoryField FTDM_IN3;

        public MemoryField FTDM_IN4;

        public MemoryField FTDM_IN5;

        public MemoryField FTDM_IN6;

        public MemoryField FTDM_IN7;

        public MemoryField FTDM_IN8;

        public MemoryField FTDM_IN9;

        public MemoryField FTDM_IN10;

        public MemoryField FTDM_IN11;

        public MemoryField FTDM_IN12;

        public MemoryField FTDM_IN13;

        public MemoryField FTDM_IN14;

        public MemoryField FTDM_IN15;

        public MemoryField FTDM_IN16;

        public MemoryField FTDM_IN17;

        public MemoryField FTDM_IN18;

        public MemoryField FTDM_IN19;

        public MemoryField FTDM_IN20;

        public MemoryField FTDM_IN21;

        public MemoryField FTDM_IN22;

        public MemoryField FTDM_IN23;

        public MemoryField FTDM_IN24;

        public MemoryField FTDM_IN25;

        public MemoryField FTDM_IN26;

        public MemoryField FTDM_IN27;

        public MemoryField FTDM_IN28;

        public MemoryField FTDM_IN29;

        public MemoryField FTDM_IN30;

        public MemoryField FTDM_IN31;

        public MemoryField FTDM_IN32;

        public MemoryField FTDM_IN33;

        public MemoryField FTDM_IN34;

        public MemoryField FTDM_IN35;

        public MemoryField FTDM_IN36;

        public MemoryField FTDM_IN37;

        public MemoryField FTDM_IN38;

        public MemoryField FTDM_IN39;

        public MemoryField FTDM_IN40;

        public MemoryField FTDM_IN41;

        public MemoryField FTDM_IN42;

        public MemoryField FTDM_IN43;

        public MemoryField FTDM_IN44;

        public MemoryField FTDM_IN45;

        public MemoryField FTDM_IN46;

        public MemoryField FTDM_IN47;

        public MemoryField FTDM_IN48;

        public MemoryField FTDM_IN49;

        public MemoryField FTDM_IN50;

        public MemoryField FTDM_IN51;

        public MemoryField FTDM_IN52;

        public MemoryField FTDM_IN53;

        public MemoryField FTDM_IN54;

        public MemoryField FTDM_IN55;

        public MemoryField FTDM_IN56;

        public MemoryField FTDM_IN57;

        public MemoryField FTDM_IN58;

        public MemoryField FTDM_IN59;

        public MemoryField FTDM_IN60;

        public MemoryField FTDM_IN61;

        public MemoryField FTDM_IN62;

        public MemoryField FTDM_IN63;

        /// <summary>
        /// FTDM_OUTn lies exactly 128 addresses above FTDM_INn, at 62336 + n (0xF380 + n), running
        /// from 62336 up to 62399. Nothing here maps 62272 to 62335, the addresses between the two
        /// runs.
        /// </summary>
        public MemoryField FTDM_OUT0;

        public MemoryField FTDM_OUT1;

        public MemoryField FTDM_OUT2;

        public MemoryField FTDM_OUT3;

        public MemoryField FTDM_OUT4;

        public MemoryField FTDM_OUT5;

        public MemoryField FTDM_OUT6;

        public MemoryField FTDM_OUT7;

        public MemoryField FTDM_OUT8;

        public MemoryField FTDM_OUT9;

        public MemoryField FTDM_OUT10;

        public MemoryField FTDM_OUT11;

        public MemoryField FTDM_OUT12;

        public MemoryField FTDM_OUT13;

        public MemoryField FTDM_OUT14;

        public MemoryField FTDM_OUT15;

        public MemoryField FTDM_OUT16;

        public MemoryField FTDM_OUT17;

        public MemoryField FTDM_OUT18;

        public MemoryField FTDM_OUT19;

        public MemoryField FTDM_OUT20;

        public MemoryField FTDM_OUT21;

        public MemoryField FTDM_OUT22;

        public MemoryField FTDM_OUT23;

        public MemoryField FTDM_OUT24;

        public MemoryField FTDM_OUT25;

        public MemoryField FTDM_OUT26;

        public MemoryField FTDM_OUT27;

        public MemoryField FTDM_OUT28;

        public MemoryField FTDM_OUT29;

        public MemoryField FTDM_OUT30;

        public MemoryField FTDM_OUT31;

        public MemoryField FTDM_OUT32;

        public MemoryField FTDM_OUT33;

        public MemoryField FTDM_OUT34;

        public MemoryField FTDM_OUT35;

        public MemoryField FTDM_OUT36;

        public MemoryField FTDM_OUT37;

        public MemoryField FTDM_OUT38;

        public MemoryField FTDM_OUT39;

        public MemoryField FTDM_OUT40;

        public MemoryField FTDM_OUT41;

        public MemoryField FTDM_OUT42;

        public MemoryField FTDM_OUT43;

        public MemoryField FTDM_OUT44;

        public MemoryField FTDM_OUT45;

        public MemoryField FTDM_OUT46;

        public MemoryField FTDM_OUT47;

        public MemoryField FTDM_OUT48;

        public MemoryField FTDM_OUT49;

        public MemoryField FTDM_OUT50;

        public MemoryField FTDM_OUT51;

        public MemoryField FTDM_OUT52;

        public MemoryField FTDM_OUT53;

        public MemoryField FTDM_OUT54;

        public MemoryField FTDM_OUT55;

        public MemoryField FTDM_OUT56;

        public MemoryField FTDM_OUT57;

        public MemoryField FTDM_OUT58;

        public MemoryField FTDM_OUT59;

        public MemoryField FTDM_OUT60;

        public MemoryField FTDM_OUT61;

        public MemoryField FTDM_OUT62;

        public MemoryField FTDM_OUT63;

        /// <summary>
        /// The MP fields form three parallel runs of 14, with indices 0 to 13. MPn_MODE is 62736 +
        /// n, MPn_WRITE is 16 higher and MPn_READ is 32 higher, so MP5 maps to 62741, 62757 and
        /// 62773. The last two addresses of each 16-address slot, such as 62750 and 62751, stay
        /// unmapped.
        /// </summary>
        public MemoryField MP0_MODE;

        public MemoryField MP1_MODE;

        public MemoryField MP2_MODE;

        public MemoryField MP3_MODE;

        public MemoryField MP4_MODE;

        public MemoryField MP5_MODE;

        public MemoryField MP6_MODE;

        public MemoryField MP7_MODE;

        public MemoryField MP8_MODE;

        public MemoryField MP9_MODE;

        public MemoryField MP10_MODE;

        public MemoryField MP11_MODE;

        public MemoryField MP12_MODE;

        public MemoryField MP13_MODE;

        public MemoryField MP0_WRITE;

        public MemoryField MP1_WRITE;

        public MemoryField MP2_WRITE;

        public MemoryField MP3_WRITE;

        public MemoryField MP4_WRITE;

        public MemoryField MP5_WRITE;

        public MemoryField MP6_WRITE;

        public MemoryField MP7_WRITE;

        public MemoryField MP8_WRITE;

        public MemoryField MP9_WRITE;

        public MemoryField MP10_WRITE;

        public MemoryField MP11_WRITE;

        public MemoryField MP12_WRITE;

        public MemoryField MP13_WRITE;

        public MemoryField MP0_READ;

        public MemoryField MP1_READ;

        public MemoryField MP2_READ;

        public MemoryField MP3_READ;

        public MemoryField MP4_READ;

        public MemoryField MP5_READ;

        public MemoryField MP6_READ;

        public MemoryField MP7_READ;

        public MemoryField MP8_READ;

        public MemoryField MP9_READ;

        public MemoryField MP10_READ;

        public MemoryField MP11_READ;

        public MemoryField MP12_READ;

        public MemoryField MP13_READ;

        /// <summary>
        /// The 36 pin fields run without gaps from 63360 to 63395 (0xF780 to 0xF7A3) in declaration
        /// order. There are four BCLK inputs, then four BCLK outputs, then the LRCLK and SDATA sets
        /// in the same inputs-then-outputs pattern, followed by the single entries ending with
        /// CLKOUT_PIN.
        /// </summary>
        public MemoryField BCLK_IN0_PIN;

        public MemoryField BCLK_IN1_PIN;

        public MemoryField BCLK_IN2_PIN;

        public MemoryField BCLK_IN3_PIN;

        public MemoryField BCLK_OUT0_PIN;

        public MemoryField BCLK_OUT1_PIN;

        public MemoryField BCLK_OUT2_PIN;

        public MemoryField BCLK_OUT3_PIN;

        public MemoryField LRCLK_IN0_PIN;

        public MemoryField LRCLK_IN1_PIN;

        public MemoryField LRCLK_IN2_PIN;

        public MemoryField LRCLK_IN3_PIN;

        public MemoryField LRCLK_OUT0_PIN;

        public MemoryField LRCLK_OUT1_PIN;

        public MemoryField LRCLK_OUT2_PIN;

        public MemoryField LRCLK_OUT3_PIN;

        public MemoryField SDATA_IN0_PIN;

        public MemoryField SDATA_IN1_PIN;

        public MemoryField SDATA_IN2_PIN;

        public MemoryField SDATA_IN3_PIN;

        public MemoryField SDATA_OUT0_PIN;

        public MemoryField SDATA_OUT1_PIN;

        public MemoryField SDATA_OUT2_PIN;

        public MemoryField SDATA_OUT3_PIN;

        public MemoryField SPDIF_TX_PIN;

        public MemoryField SCLK_SCL_PIN;

        public MemoryField MISO_SDA_PIN;

        public MemoryField SS_PIN;

        public MemoryField MOSI_ADDR1_PIN;

        public MemoryField SCLK_SCL_M_PIN;

        public MemoryField MISO_SDA_M_PIN;

        public MemoryField SS_M_PIN;

        public MemoryField MOSI_M_PIN;

        /// <summary>
        /// MP6_PIN and MP7_PIN are separate entries from MP6_MODE and MP7_MODE. They sit at 63393
        /// and 63394 inside the pin run, not in the 62736 block.
        /// </summary>
        public MemoryField MP6_PIN;

        public MemoryField MP7_PIN;

        public MemoryField CLKOUT_PIN;

        /// <summary>
        /// POWER_ENABLE0 and POWER_ENABLE1 are 61520 and 61521 (0xF050 and 0xF051). By address they
        /// fall between the clock-generator block and the SOUT_SOURCE block, although they are
        /// declared after the pins.
        /// </summary>
        public MemoryField POWER_ENABLE0;

        public MemoryField POWER_ENABLE1;

        /// <summary>
        /// SOUT_SOURCEn is 61824 + n (0xF180 + n) for n from 0 to 23, so SOUT_SOURCE23 ends the run
        /// at 61847.
        /// </summary>
        public MemoryField SOUT_SOURCE0;

        public MemoryField SOUT_SOURCE1;

        public MemoryField SOUT_SOURCE2;

        public MemoryField SOUT_SOURCE3;

        public MemoryField SOUT_SOURCE4;

        public MemoryField SOUT_SOURCE5;

        public MemoryField SOUT_SOURCE6;

        public MemoryField SOUT_SOURCE7;

        public MemoryField SOUT_SOURCE8;

        public MemoryField SOUT_SOURCE9;

        public MemoryField SOUT_SOURCE10;

        public MemoryField SOUT_SOURCE11;

        public MemoryField SOUT_SOURCE12;

        public MemoryField SOUT_SOURCE13;

        public MemoryField SOUT_SOURCE14;

        public MemoryField SOUT_SOURCE15;

        public MemoryField SOUT_SOURCE16;

        public MemoryField SOUT_SOURCE17;

        public MemoryField SOUT_SOURCE18;

        public MemoryField SOUT_SOURCE19;

        public MemoryField SOUT_SOURCE20;

        public MemoryField SOUT_SOURCE21;

        public MemoryField SOUT_SOURCE22;

        public MemoryField SOUT_SOURCE23;

        /// <summary>
        /// SERIAL_BYTE_k_j uses a stride of four: its address is 61952 + 4k + j (base 0xF200), with
        /// j only 0 or 1. So SERIAL_BYTE_3_1 is 61952 + 12 + 1 = 61965, and the two addresses after
        /// each pair, such as 61954 and 61955, are left unmapped.
        /// </summary>
        public MemoryField SERIAL_BYTE_0_0;

        public MemoryField SERIAL_BYTE_0_1;

        public MemoryField SERIAL_BYTE_1_0;

        public MemoryField SERIAL_BYTE_1_1;

        public MemoryField SERIAL_BYTE_2_0;

        public MemoryField SERIAL_BYTE_2_1;

        public MemoryField SERIAL_BYTE_3_0;

        public MemoryField SERIAL_BYTE_3_1;

        public MemoryField SERIAL_BYTE_4_0;

        public MemoryField SERIAL_BYTE_4_1;

        public MemoryField SERIAL_BYTE_5_0;

        public MemoryField SERIAL_BYTE_5_1;

        public MemoryField SERIAL_BYTE_6_0;

        public MemoryField SERIAL_BYTE_6_1;

        public MemoryField SERIAL_BYTE_7_0;

        public MemoryField SERIAL_BYTE_7_1;

        /// <summary>
        /// SOFT_RESET is the single field at 63632 (0xF890), the highest address in the map. Its
        /// fourth constructor argument differs from that of every other single-address field.
        /// </summary>
        public MemoryField SOFT_RESET;

        /// <summary>
        /// Works in two phases. First it sets the inherited members, with the three memory ranges
        /// reading their bounds from _CoreInformation. Then it gives each of the 310 public fields
        /// its own MemoryField. No field initialisers exist, so a public field read before its
        /// assignment below still holds its default value.
        /// </summary>
        public ADAU1450SpecMap()
        {
            // Must stay ahead of the ParameterRam, DSPDram and ProgramRam calls, because each
            // reads its start and end from this object. Assigned any later, those property reads
            // would hit a null reference and throw NullReferenceException.
            this._CoreInformation = new CoreInformation1450();
            // A new byte array is zero-filled, so NopCode holds four zero bytes, and each instance
            // gets its own array rather than one shared across instances.
            NopCode = new byte[4];
            // DataCaptureRegs, RAMReg and SerialInputReg get MemoryField.Empty instead of an
            // address range, so anything reading them from this map receives the empty value
            // rather than a location.
            DataCaptureRegs = MemoryField.Empty;
            RAMReg = MemoryField.Empty;
            SerialInputReg = MemoryField.Empty;
            // Each memory range passes the core-information start and end, cast to uint, as its
            // first two arguments and 4 as both its third and fourth. The single-address fields
            // below differ on all of these points.
            ParameterRam = new MemoryField(
            (uint)this._CoreInformation.DM0StartAddress,
            (uint)this._CoreInformation.DM0EndAddress,
            4,
            4,
            StringTable.Get(274428));

            // DSPDram takes the DM1 bounds where ParameterRam took DM0. The two calls are
            // otherwise alike apart from the StringTable id, so swapping the property pairs would
            // silently exchange the two ranges.
            DSPDram = new MemoryField(
            (uint)this._CoreInformation.DM1StartAddress,
            (uint)this._CoreInformation.DM1EndAddress,
            4,
            4,
            StringTable.Get(274448));

            // ProgramRam follows the same pattern with the program-memory bounds. These three
            // ranges are the only entries whose addresses come from the core-information object
            // rather than from literals.
            ProgramRam = new MemoryField(
            (uint)this._CoreInformation.ProgMemStartAddress,
            (uint)this._CoreInformation.ProgMemEndAddress,
            4,
            4,
            StringTable.Get(274468));


            // From here on, every field passes its one address twice, so its range starts and ends
            // on the same number. ADC_READ0 to ADC_READ5 pass 0 as the third argument, while most
            // of the fields after them pass 2.
            ADC_READ0 = new MemoryField(62880U, 62880U, 0, 2, StringTable.Get(275324));
            ADC_READ1 = new MemoryField(62881U, 62881U, 0, 2, StringTable.Get(275362));
            ADC_READ2 = new MemoryField(62882U, 62882U, 0, 2, StringTable.Get(275400));
            ADC_READ3 = new MemoryField(62883U, 62883U, 0, 2, StringTable.Get(275438));
            ADC_READ4 = new MemoryField(62884U, 62884U, 0, 2, StringTable.Get(275476));
            ADC_READ5 = new MemoryField(62885U, 62885U, 0, 2, StringTable.Get(275514));
            // Within the PLL block, PLL_LOCK is the only field passing 0 as its third argument;
            // the other six pass 2. That argument is the only thing setting it apart from its
            // neighbours in these calls.
            PLL_CTRL0 = new MemoryField(61440U, 61440U, 2, 2, StringTable.Get(275628));
            PLL_CTRL1 = new MemoryField(61441U, 61441U, 2, 2, StringTable.Get(275666));
            PLL_CLK_SRC = new MemoryField(61442U, 61442U, 2, 2, StringTable.Get(275704));
            PLL_ENABLE = new MemoryField(61443U, 61443U, 2, 2, StringTable.Get(275746));
            PLL_LOCK = new MemoryField(61444U, 61444U, 0, 2, StringTable.Get(275786));
            MCLK_OUT = new MemoryField(61445U, 61445U, 2, 2, StringTable.Get(275822));
            PLL_WATCHDOG = new MemoryField(61446U, 61446U, 2, 2, StringTable.Get(275858));
            // Worked check of the clock-generator formula: CLK_GEN3_M is 61470 + 2·3 = 61476.
            // CLK_GEN3_LOCK at 61479 is the only field in the block passing 0 as its third
            // argument.
            CLK_GEN1_M = new MemoryField(61472U, 61472U, 2, 2, StringTable.Get(275902));
            CLK_GEN1_N = new MemoryField(61473U, 61473U, 2, 2, StringTable.Get(275942));
            CLK_GEN2_M = new MemoryField(61474U, 61474U, 2, 2, StringTable.Get(275982));
            CLK_GEN2_N = new MemoryField(61475U, 61475U, 2, 2, StringTable.Get(276022));
            CLK_GEN3_M = new MemoryField(61476U, 61476U, 2, 2, StringTable.Get(276062));
            CLK_GEN3_N = new MemoryField(61477U, 61477U, 2, 2, StringTable.Get(276102));
            CLK_GEN3_SRC = new MemoryField(61478U, 61478U, 2, 2, StringTable.Get(276142));
            CLK_GEN3_LOCK = new MemoryField(61479U, 61479U, 0, 2, StringTable.Get(276186));
            // In this block only CORE_STATUS passes 0 as its third argument; HIBERNATE through
            // START_ADDRESS all pass 2.
            HIBERNATE = new MemoryField(62464U, 62464U, 2, 2, StringTable.Get(276232));
            START_PULSE = new MemoryField(62465U, 62465U, 2, 2, StringTable.Get(276270));
            START_CORE = new MemoryField(62466U, 62466U, 2, 2, StringTable.Get(276312));
            KILL_CORE = new MemoryField(62467U, 62467U, 2, 2, StringTable.Get(276352));
            START_ADDRESS = new MemoryField(62468U, 62468U, 2, 2, StringTable.Get(276390));
            CORE_STATUS = new MemoryField(62469U, 62469U, 0, 2, StringTable.Get(276436));
            // StringTable ids do not follow address order. DEBUG_MODE and the DECODE_OP,
            // EXECUTE_OP, DECODE_COUNT and SOFTWARE_VALUE fields use ids in the 305000s, while
            // neighbours such as PANIC_CLEAR and EXECUTE_COUNT use ids in the 276000s, so an id
            // cannot be inferred from a field's position.
            DEBUG_MODE = new MemoryField(62496U, 62496U, 2, 2, StringTable.Get(305576));
            PANIC_CLEAR = new MemoryField(62497U, 62497U, 2, 2, StringTable.Get(276478));
            PANIC_PARITY_MASK = new MemoryField(62498U, 62498U, 2, 2, StringTable.Get(276520));
            PANIC_SOFTWARE_MASK = new MemoryField(62499U, 62499U, 2, 2, StringTable.Get(276574));
            PANIC_WD_MASK = new MemoryField(62500U, 62500U, 2, 2, StringTable.Get(276632));
            PANIC_STACK_MASK = new MemoryField(62501U, 62501U, 2, 2, StringTable.Get(276678));
            PANIC_LOOP_MASK = new MemoryField(62502U, 62502U, 2, 2, StringTable.Get(276730));
            // Every field from PANIC_FLAG to SOFTWARE_VALUE_1 passes 0 as its third argument,
            // whereas DEBUG_MODE, PANIC_CLEAR and the five mask fields before it pass 2.
            PANIC_FLAG = new MemoryField(62503U, 62503U, 0, 2, StringTable.Get(276780));
            PANIC_CODE = new MemoryField(62504U, 62504U, 0, 2, StringTable.Get(276820));
            DECODE_OP0 = new MemoryField(62505U, 62505U, 0, 2, StringTable.Get(305616));
            DECODE_OP1 = new MemoryField(62506U, 62506U, 0, 2, StringTable.Get(305656));
            DECODE_OP2 = new MemoryField(62507U, 62507U, 0, 2, StringTable.Get(305696));
            DECODE_OP3 = new MemoryField(62508U, 62508U, 0, 2, StringTable.Get(305736));
            EXECUTE_OP0 = new MemoryField(62509U, 62509U, 0, 2, StringTable.Get(305776));
            EXECUTE_OP1 = new MemoryField(62510U, 62510U, 0, 2, StringTable.Get(305818));
            EXECUTE_OP2 = new MemoryField(62511U, 62511U, 0, 2, StringTable.Get(305860));
            EXECUTE_OP3 = new MemoryField(62512U, 62512U, 0, 2, StringTable.Get(305902));
            DECODE_COUNT = new MemoryField(62513U, 62513U, 0, 2, StringTable.Get(305944));
            EXECUTE_COUNT = new MemoryField(62514U, 62514U, 0, 2, StringTable.Get(276860));
            SOFTWARE_VALUE_0 = new MemoryField(62515U, 62515U, 0, 2, StringTable.Get(305988));
            SOFTWARE_VALUE_1 = new MemoryField(62516U, 62516U, 0, 2, StringTable.Get(306040));
            // Both watchdog fields and both BLOCKINT fields pass 2 as their third argument, and
            // each sits at its own literal address.
            WATCHDOG_MAXCOUNT = new MemoryField(62531U, 62531U, 2, 2, StringTable.Get(276906));
            WATCHDOG_PRESCALE = new MemoryField(62532U, 62532U, 2, 2, StringTable.Get(276960));
            BLOCKINT_EN = new MemoryField(62544U, 62544U, 2, 2, StringTable.Get(277014));
            BLOCKINT_VALUE = new MemoryField(62545U, 62545U, 2, 2, StringTable.Get(277056));
            // In the program-counter block, PROG_CNTR_CLEAR alone passes 2 as its third argument.
            // The two counters and their length and maximum-length fields pass 0.
            PROG_CNTR0 = new MemoryField(62560U, 62560U, 0, 2, StringTable.Get(277104));
            PROG_CNTR1 = new MemoryField(62561U, 62561U, 0, 2, StringTable.Get(277144));
            PROG_CNTR_CLEAR = new MemoryField(62562U, 62562U, 2, 2, StringTable.Get(277184));
            PROG_CNTR_LENGTH0 = new MemoryField(62563U, 62563U, 0, 2, StringTable.Get(277234));
            PROG_CNTR_LENGTH1 = new MemoryField(62564U, 62564U, 0, 2, StringTable.Get(277288));
            PROG_CNTR_MAXLENGTH0 = new MemoryField(62565U, 62565U, 0, 2, StringTable.Get(277342));
            PROG_CNTR_MAXLENGTH1 = new MemoryField(62566U, 62566U, 0, 2, StringTable.Get(277402));
            // Both DMIC_CTRL fields and all 128 FTDM fields that follow pass 2 as their third
            // argument.
            DMIC_CTRL0 = new MemoryField(62816U, 62816U, 2, 2, StringTable.Get(277952));
            DMIC_CTRL1 = new MemoryField(62817U, 62817U, 2, 2, StringTable.Get(277992));
            // Worked check: FTDM_IN10 is 62208 + 10 = 62218, and FTDM_IN63 is 62208 + 63 = 62271.
            FTDM_IN0 = new MemoryField(62208U, 62208U, 2, 2, StringTable.Get(278032));
            FTDM_IN1 = new MemoryField(62209U, 62209U, 2, 2, StringTable.Get(278068));
            FTDM_IN2 = new MemoryField(62210U, 62210U, 2, 2, StringTable.Get(278104));
            FTDM_IN3 = new MemoryField(62211U, 62211U, 2, 2, StringTable.Get(278140));
            FTDM_IN4 = new MemoryField(62212U, 62212U, 2, 2, StringTable.Get(278176));
            FTDM_IN5 = new MemoryField(62213U, 62213U, 2, 2, StringTable.Get(278212));
            FTDM_IN6 = new MemoryField(62214U, 62214U, 2, 2, StringTable.Get(278248));
            FTDM_IN7 = new MemoryField(62215U, 62215U, 2, 2, StringTable.Get(278284));
            FTDM_IN8 = new MemoryField(62216U, 62216U, 2, 2, StringTable.Get(278320));
            FTDM_IN9 = new MemoryField(62217U, 62217U, 2, 2, StringTable.Get(278356));
            FTDM_IN10 = new MemoryField(62218U, 62218U, 2, 2, StringTable.Get(278392));
            FTDM_IN11 = new MemoryField(62219U, 62219U, 2, 2, StringTable.Get(278430));
            FTDM_IN12 = new MemoryField(62220U, 62220U, 2, 2, StringTable.Get(278468));
            FTDM_IN13 = new MemoryField(62221U, 62221U, 2, 2, StringTable.Get(278506));
            FTDM_IN14 = new MemoryField(62222U, 62222U, 2, 2, StringTable.Get(278544));
            FTDM_IN15 = new MemoryField(62223U, 62223U, 2, 2, StringTable.Get(278582));
            FTDM_IN16 = new MemoryField(62224U, 62224U, 2, 2, StringTable.Get(278620));
            FTDM_IN17 = new MemoryField(62225U, 62225U, 2, 2, StringTable.Get(278658));
            FTDM_IN18 = new MemoryField(62226U, 62226U, 2, 2, StringTable.Get(278696));
            FTDM_IN19 = new MemoryField(62227U, 62227U, 2, 2, StringTable.Get(278734));
            FTDM_IN20 = new MemoryField(62228U, 62228U, 2, 2, StringTable.Get(278772));
            FTDM_IN21 = new MemoryField(62229U, 62229U, 2, 2, StringTable.Get(278810));
            FTDM_IN22 = new MemoryField(62230U, 62230U, 2, 2, StringTable.Get(278848));
            FTDM_IN23 = new MemoryField(62231U, 62231U, 2, 2, StringTable.Get(278886));
            FTDM_IN24 = new MemoryField(62232U, 62232U, 2, 2, StringTable.Get(278924));
            FTDM_IN25 = new MemoryField(62233U, 62233U, 2, 2, StringTable.Get(278962));
            FTDM_IN26 = new MemoryField(62234U, 62234U, 2, 2, StringTable.Get(279000));
            FTDM_IN27 = new MemoryField(62235U, 62235U, 2, 2, StringTable.Get(279038));
            FTDM_IN28 = new MemoryField(62236U, 62236U, 2, 2, StringTable.Get(279076));
            FTDM_IN29 = new MemoryField(62237U, 62237U, 2, 2, StringTable.Get(279114));
            FTDM_IN30 = new MemoryField(62238U, 62238U, 2, 2, StringTable.Get(279152));
            FTDM_IN31 = new MemoryField(62239U, 62239U, 2, 2, StringTable.Get(279190));
            FTDM_IN32 = new MemoryField(62240U, 62240U, 2, 2, StringTable.Get(279228));
            FTDM_IN33 = new MemoryField(62241U, 62241U, 2, 2, StringTable.Get(279266));
            FTDM_IN34 = new MemoryField(62242U, 62242U, 2, 2, StringTable.Get(279304));
            FTDM_IN35 = new MemoryField(62243U, 62243U, 2, 2, StringTable.Get(279342));
            FTDM_IN36 = new MemoryField(62244U, 62244U, 2, 2, StringTable.Get(279380));
            FTDM_IN37 = new MemoryField(62245U, 62245U, 2, 2, StringTable.Get(279418));
            FTDM_IN38 = new MemoryField(62246U, 62246U, 2, 2, StringTable.Get(279456));
            FTDM_IN39 = new MemoryField(62247U, 62247U, 2, 2, StringTable.Get(279494));
            FTDM_IN40 = new MemoryField(62248U, 62248U, 2, 2, StringTable.Get(279532));
            FTDM_IN41 = new MemoryField(62249U, 62249U, 2, 2, StringTable.Get(279570));
            FTDM_IN42 = new MemoryField(62250U, 62250U, 2, 2, StringTable.Get(279608));
            FTDM_IN43 = new MemoryField(62251U, 62251U, 2, 2, StringTable.Get(279646));
            FTDM_IN44 = new MemoryField(62252U, 62252U, 2, 2, StringTable.Get(279684));
            FTDM_IN45 = new MemoryField(62253U, 62253U, 2, 2, StringTable.Get(279722));
            FTDM_IN46 = new MemoryField(62254U, 62254U, 2, 2, StringTable.Get(279760));
            FTDM_IN47 = new MemoryField(62255U, 62255U, 2, 2, StringTable.Get(279798));
            FTDM_IN48 = new MemoryField(62256U, 62256U, 2, 2, StringTable.Get(279836));
            FTDM_IN49 = new MemoryField(62257U, 62257U, 2, 2, StringTable.Get(279874));
            FTDM_IN50 = new MemoryField(62258U, 62258U, 2, 2, StringTable.Get(279912));
            FTDM_IN51 = new MemoryField(62259U, 62259U, 2, 2, StringTable.Get(279950));
            FTDM_IN52 = new MemoryField(62260U, 62260U, 2, 2, StringTable.Get(279988));
            FTDM_IN53 = new MemoryField(62261U, 62261U, 2, 2, StringTable.Get(280026));
            FTDM_IN54 = new MemoryField(62262U, 62262U, 2, 2, StringTable.Get(280064));
            FTDM_IN55 = new MemoryField(62263U, 62263U, 2, 2, StringTable.Get(280102));
            FTDM_IN56 = new MemoryField(62264U, 62264U, 2, 2, StringTable.Get(280140));
            FTDM_IN57 = new MemoryField(62265U, 62265U, 2, 2, StringTable.Get(280178));
            FTDM_IN58 = new MemoryField(62266U, 62266U, 2, 2, StringTable.Get(280216));
            FTDM_IN59 = new MemoryField(62267U, 62267U, 2, 2, StringTable.Get(280254));
            FTDM_IN60 = new MemoryField(62268U, 62268U, 2, 2, StringTable.Get(280292));
            FTDM_IN61 = new MemoryField(62269U, 62269U, 2, 2, StringTable.Get(280330));
            FTDM_IN62 = new MemoryField(62270U, 62270U, 2, 2, StringTable.Get(280368));
            FTDM_IN63 = new MemoryField(62271U, 62271U, 2, 2, StringTable.Get(280406));
            // Worked check: FTDM_OUT40 is 62336 + 40 = 62376, which equals FTDM_IN40's 62248 plus
            // 128.
            FTDM_OUT0 = new MemoryField(62336U, 62336U, 2, 2, StringTable.Get(280444));
            FTDM_OUT1 = new MemoryField(62337U, 62337U, 2, 2, StringTable.Get(280482));
            FTDM_OUT2 = new MemoryField(62338U, 62338U, 2, 2, StringTable.Get(280520));
            FTDM_OUT3 = new MemoryField(62339U, 62339U, 2, 2, StringTable.Get(280558));
            FTDM_OUT4 = new MemoryField(62340U, 62340U, 2, 2, StringTable.Get(280596));
            FTDM_OUT5 = new MemoryField(62341U, 62341U, 2, 2, StringTable.Get(280634));
            FTDM_OUT6 = new MemoryField(62342U, 62342U, 2, 2, StringTable.Get(280672));
            FTDM_OUT7 = new MemoryField(62343U, 62343U, 2, 2, StringTable.Get(280710));
            FTDM_OUT8 = new MemoryField(62344U, 62344U, 2, 2, StringTable.Get(280748));
            FTDM_OUT9 = new MemoryField(62345U, 62345U, 2, 2, StringTable.Get(280786));
            FTDM_OUT10 = new MemoryField(62346U, 62346U, 2, 2, StringTable.Get(280824));
            FTDM_OUT11 = new MemoryField(62347U, 62347U, 2, 2, StringTable.Get(280864));
            FTDM_OUT12 = new MemoryField(62348U, 62348U, 2, 2, StringTable.Get(280904));
            FTDM_OUT13 = new MemoryField(62349U, 62349U, 2, 2, StringTable.Get(280944));
            FTDM_OUT14 = new MemoryField(62350U, 62350U, 2, 2, StringTable.Get(280984));
            FTDM_OUT15 = new MemoryField(62351U, 62351U, 2, 2, StringTable.Get(281024));
            FTDM_OUT16 = new MemoryField(62352U, 62352U, 2, 2, StringTable.Get(281064));
            FTDM_OUT17 = new MemoryField(62353U, 62353U, 2, 2, StringTable.Get(281104));
            FTDM_OUT18 = new MemoryField(62354U, 62354U, 2, 2, StringTable.Get(281144));
            FTDM_OUT19 = new MemoryField(62355U, 62355U, 2, 2, StringTable.Get(281184));
            FTDM_OUT20 = new MemoryField(62356U, 62356U, 2, 2, StringTable.Get(281224));
            FTDM_OUT21 = new MemoryField(62357U, 62357U, 2, 2, StringTable.Get(281264));
            FTDM_OUT22 = new MemoryField(62358U, 62358U, 2, 2, StringTable.Get(281304));
            FTDM_OUT23 = new MemoryField(62359U, 62359U, 2, 2, StringTable.Get(281344));
            FTDM_OUT24 = new MemoryField(62360U, 62360U, 2, 2, StringTable.Get(281384));
            FTDM_OUT25 = new MemoryField(62361U, 62361U, 2, 2, StringTable.Get(281424));
            FTDM_OUT26 = new MemoryField(62362U, 62362U, 2, 2, StringTable.Get(281464));
            FTDM_OUT27 = new MemoryField(62363U, 62363U, 2, 2, StringTable.Get(281504));
            FTDM_OUT28 = new MemoryField(62364U, 62364U, 2, 2, StringTable.Get(281544));
            FTDM_OUT29 = new MemoryField(62365U, 62365U, 2, 2, StringTable.Get(281584));
            FTDM_OUT30 = new MemoryField(62366U, 62366U, 2, 2, StringTable.Get(281624));
            FTDM_OUT31 = new MemoryField(62367U, 62367U, 2, 2, StringTable.Get(281664));
            FTDM_OUT32 = new MemoryField(62368U, 62368U, 2, 2, StringTable.Get(281704));
            FTDM_OUT33 = new MemoryField(62369U, 62369U, 2, 2, StringTable.Get(281744));
            FTDM_OUT34 = new MemoryField(62370U, 62370U, 2, 2, StringTable.Get(281784));
            FTDM_OUT35 = new MemoryField(62371U, 62371U, 2, 2, StringTable.Get(281824));
            FTDM_OUT36 = new MemoryField(62372U, 62372U, 2, 2, StringTable.Get(281864));
            FTDM_OUT37 = new MemoryField(62373U, 62373U, 2, 2, StringTable.Get(281904));
            FTDM_OUT38 = new MemoryField(62374U, 62374U, 2, 2, StringTable.Get(281944));
            FTDM_OUT39 = new MemoryField(62375U, 62375U, 2, 2, StringTable.Get(281984));
            FTDM_OUT40 = new MemoryField(62376U, 62376U, 2, 2, StringTable.Get(282024));
            FTDM_OUT41 = new MemoryField(62377U, 62377U, 2, 2, StringTable.Get(282064));
            FTDM_OUT42 = new MemoryField(62378U, 62378U, 2, 2, StringTable.Get(282104));
            FTDM_OUT43 = new MemoryField(62379U, 62379U, 2, 2, StringTable.Get(282144));
            FTDM_OUT44 = new MemoryField(62380U, 62380U, 2, 2, StringTable.Get(282184));
            FTDM_OUT45 = new MemoryField(62381U, 62381U, 2, 2, StringTable.Get(282224));
            FTDM_OUT46 = new MemoryField(62382U, 62382U, 2, 2, StringTable.Get(282264));
            FTDM_OUT47 = new MemoryField(62383U, 62383U, 2, 2, StringTable.Get(282304));
            FTDM_OUT48 = new MemoryField(62384U, 62384U, 2, 2, StringTable.Get(282344));
            FTDM_OUT49 = new MemoryField(62385U, 62385U, 2, 2, StringTable.Get(282384));
            FTDM_OUT50 = new MemoryField(62386U, 62386U, 2, 2, StringTable.Get(282424));
            FTDM_OUT51 = new MemoryField(62387U, 62387U, 2, 2, StringTable.Get(282464));
            FTDM_OUT52 = new MemoryField(62388U, 62388U, 2, 2, StringTable.Get(282504));
            FTDM_OUT53 = new MemoryField(62389U, 62389U, 2, 2, StringTable.Get(282544));
            FTDM_OUT54 = new MemoryField(62390U, 62390U, 2, 2, StringTable.Get(282584));
            FTDM_OUT55 = new MemoryField(62391U, 62391U, 2, 2, StringTable.Get(282624));
            FTDM_OUT56 = new MemoryField(62392U, 62392U, 2, 2, StringTable.Get(282664));
            FTDM_OUT57 = new MemoryField(62393U, 62393U, 2, 2, StringTable.Get(282704));
            FTDM_OUT58 = new MemoryField(62394U, 62394U, 2, 2, StringTable.Get(282744));
            FTDM_OUT59 = new MemoryField(62395U, 62395U, 2, 2, StringTable.Get(282784));
            FTDM_OUT60 = new MemoryField(62396U, 62396U, 2, 2, StringTable.Get(282824));
            FTDM_OUT61 = new MemoryField(62397U, 62397U, 2, 2, StringTable.Get(282864));
            FTDM_OUT62 = new MemoryField(62398U, 62398U, 2, 2, StringTable.Get(282904));
            FTDM_OUT63 = new MemoryField(62399U, 62399U, 2, 2, StringTable.Get(282944));
            // All MPn_MODE fields, and all MPn_WRITE fields from 863 onward, pass 2 as their third
            // argument. MP13_MODE at 62749 closes its run before the 62752 start of the WRITE run.
            MP0_MODE = new MemoryField(62736U, 62736U, 2, 2, StringTable.Get(282984));
            MP1_MODE = new MemoryField(62737U, 62737U, 2, 2, StringTable.Get(283020));
            MP2_MODE = new MemoryField(62738U, 62738U, 2, 2, StringTable.Get(283056));
            MP3_MODE = new MemoryField(62739U, 62739U, 2, 2, StringTable.Get(283092));
            MP4_MODE = new MemoryField(62740U, 62740U, 2, 2, StringTable.Get(283128));
            MP5_MODE = new MemoryField(62741U, 62741U, 2, 2, StringTable.Get(283164));
            MP6_MODE = new MemoryField(62742U, 62742U, 2, 2, StringTable.Get(283200));
            MP7_MODE = new MemoryField(62743U, 62743U, 2, 2, StringTable.Get(283236));
            MP8_MODE = new MemoryField(62744U, 62744U, 2, 2, StringTable.Get(283272));
            MP9_MODE = new MemoryField(62745U, 62745U, 2, 2, StringTable.Get(283308));
            MP10_MODE = new MemoryField(62746U, 62746U, 2, 2, StringTable.Get(283344));
            MP11_MODE = new MemoryField(62747U, 62747U, 2, 2, StringTable.Get(283382));
            MP12_MODE = new MemoryField(62748U, 62748U, 2, 2, StringTable.Get(283420));
            MP13_MODE = new MemoryField(62749U, 62749U, 2, 2, StringTable.Get(283458));
            MP0_WRITE = new MemoryField(62752U, 62752U, 2, 2, StringTable.Get(283496));
            MP1_WRITE = new MemoryField(62753U, 62753U, 2, 2, StringTable.Get(283534));
            MP2_WRITE = new MemoryField(62754U, 62754U, 2, 2, StringTable.Get(283572));
            MP3_WRITE = new MemoryField(62755U, 62755U, 2, 2, StringTable.Get(283610));
            MP4_WRITE = new MemoryField(62756U, 62756U, 2, 2, StringTable.Get(283648));
            MP5_WRITE = new MemoryField(62757U, 62757U, 2, 2, StringTable.Get(283686));
            MP6_WRITE = new MemoryField(62758U, 62758U, 2, 2, StringTable.Get(283724));
            MP7_WRITE = new MemoryField(62759U, 62759U, 2, 2, StringTable.Get(283762));
            MP8_WRITE = new MemoryField(62760U, 62760U, 2, 2, StringTable.Get(283800));
            MP9_WRITE = new MemoryField(62761U, 62761U, 2, 2, StringTable.Get(283838));
            MP10_WRITE = new MemoryField(62762U, 62762U, 2, 2, StringTable.Get(283876));
            MP11_WRITE = new MemoryField(62763U, 62763U, 2, 2, StringTable.Get(283916));
            MP12_WRITE = new MemoryField(62764U, 62764U, 2, 2, StringTable.Get(283956));
            MP13_WRITE = new MemoryField(62765U, 62765U, 2, 2, StringTable.Get(283996));
            // All MPn_READ fields pass 0 as their third argument, matching ADC_READ, PLL_LOCK and
            // PANIC_FLAG. Worked check: MP13_READ is 62736 + 13 + 32 = 62781.
            MP0_READ = new MemoryField(62768U, 62768U, 0, 2, StringTable.Get(284036));
            MP1_READ = new MemoryField(62769U, 62769U, 0, 2, StringTable.Get(284072));
            MP2_READ = new MemoryField(62770U, 62770U, 0, 2, StringTable.Get(284108));
            MP3_READ = new MemoryField(62771U, 62771U, 0, 2, StringTable.Get(284144));
            MP4_READ = new MemoryField(62772U, 62772U, 0, 2, StringTable.Get(284180));
            MP5_READ = new MemoryField(62773U, 62773U, 0, 2, StringTable.Get(284216));
            MP6_READ = new MemoryField(62774U, 62774U, 0, 2, StringTable.Get(284252));
            MP7_READ = new MemoryField(62775U, 62775U, 0, 2, StringTable.Get(284288));
            MP8_READ = new MemoryField(62776U, 62776U, 0, 2, StringTable.Get(284324));
            MP9_READ = new MemoryField(62777U, 62777U, 0, 2, StringTable.Get(284360));
            MP10_READ = new MemoryField(62778U, 62778U, 0, 2, StringTable.Get(284396));
            MP11_READ = new MemoryField(62779U, 62779U, 0, 2, StringTable.Get(284434));
            MP12_READ = new MemoryField(62780U, 62780U, 0, 2, StringTable.Get(284472));
            MP13_READ = new MemoryField(62781U, 62781U, 0, 2, StringTable.Get(284510));
            // Every pin field from BCLK_IN0_PIN to CLKOUT_PIN passes 2 as its third argument.
            // Worked check: SDATA_OUT2_PIN is 63360 + 22 = 63382.
            BCLK_IN0_PIN = new MemoryField(63360U, 63360U, 2, 2, StringTable.Get(285998));
            BCLK_IN1_PIN = new MemoryField(63361U, 63361U, 2, 2, StringTable.Get(286042));
            BCLK_IN2_PIN = new MemoryField(63362U, 63362U, 2, 2, StringTable.Get(286086));
            BCLK_IN3_PIN = new MemoryField(63363U, 63363U, 2, 2, StringTable.Get(286130));
            BCLK_OUT0_PIN = new MemoryField(63364U, 63364U, 2, 2, StringTable.Get(286174));
            BCLK_OUT1_PIN = new MemoryField(63365U, 63365U, 2, 2, StringTable.Get(286220));
            BCLK_OUT2_PIN = new MemoryField(63366U, 63366U, 2, 2, StringTable.Get(286266));
            BCLK_OUT3_PIN = new MemoryField(63367U, 63367U, 2, 2, StringTable.Get(286312));
            LRCLK_IN0_PIN = new MemoryField(63368U, 63368U, 2, 2, StringTable.Get(286358));
            LRCLK_IN1_PIN = new MemoryField(63369U, 63369U, 2, 2, StringTable.Get(286404));
            LRCLK_IN2_PIN = new MemoryField(63370U, 63370U, 2, 2, StringTable.Get(286450));
            LRCLK_IN3_PIN = new MemoryField(63371U, 63371U, 2, 2, StringTable.Get(286496));
            LRCLK_OUT0_PIN = new MemoryField(63372U, 63372U, 2, 2, StringTable.Get(286542));
            LRCLK_OUT1_PIN = new MemoryField(63373U, 63373U, 2, 2, StringTable.Get(286590));
            LRCLK_OUT2_PIN = new MemoryField(63374U, 63374U, 2, 2, StringTable.Get(286638));
            LRCLK_OUT3_PIN = new MemoryField(63375U, 63375U, 2, 2, StringTable.Get(286686));
            SDATA_IN0_PIN = new MemoryField(63376U, 63376U, 2, 2, StringTable.Get(286734));
            SDATA_IN1_PIN = new MemoryField(63377U, 63377U, 2, 2, StringTable.Get(286780));
            SDATA_IN2_PIN = new MemoryField(63378U, 63378U, 2, 2, StringTable.Get(286826));
            SDATA_IN3_PIN = new MemoryField(63379U, 63379U, 2, 2, StringTable.Get(286872));
            SDATA_OUT0_PIN = new MemoryField(63380U, 63380U, 2, 2, StringTable.Get(286918));
            SDATA_OUT1_PIN = new MemoryField(63381U, 63381U, 2, 2, StringTable.Get(286966));
            SDATA_OUT2_PIN = new MemoryField(63382U, 63382U, 2, 2, StringTable.Get(287014));
            SDATA_OUT3_PIN = new MemoryField(63383U, 63383U, 2, 2, StringTable.Get(287062));
            SPDIF_TX_PIN = new MemoryField(63384U, 63384U, 2, 2, StringTable.Get(287110));
            SCLK_SCL_PIN = new MemoryField(63385U, 63385U, 2, 2, StringTable.Get(287154));
            MISO_SDA_PIN = new MemoryField(63386U, 63386U, 2, 2, StringTable.Get(287198));
            SS_PIN = new MemoryField(63387U, 63387U, 2, 2, StringTable.Get(287242));
            MOSI_ADDR1_PIN = new MemoryField(63388U, 63388U, 2, 2, StringTable.Get(287274));
            SCLK_SCL_M_PIN = new MemoryField(63389U, 63389U, 2, 2, StringTable.Get(287322));
            MISO_SDA_M_PIN = new MemoryField(63390U, 63390U, 2, 2, StringTable.Get(287370));
            SS_M_PIN = new MemoryField(63391U, 63391U, 2, 2, StringTable.Get(287418));
            MOSI_M_PIN = new MemoryField(63392U, 63392U, 2, 2, StringTable.Get(287454));
            MP6_PIN = new MemoryField(63393U, 63393U, 2, 2, StringTable.Get(287494));
            MP7_PIN = new MemoryField(63394U, 63394U, 2, 2, StringTable.Get(287528));
            CLKOUT_PIN = new MemoryField(63395U, 63395U, 2, 2, StringTable.Get(287562));
            // The POWER_ENABLE, SOUT_SOURCE and SERIAL_BYTE fields all pass 2 as their third
            // argument.
            POWER_ENABLE0 = new MemoryField(61520U, 61520U, 2, 2, StringTable.Get(288114));
            POWER_ENABLE1 = new MemoryField(61521U, 61521U, 2, 2, StringTable.Get(288160));
            // Worked check: SOUT_SOURCE10 is 61824 + 10 = 61834.
            SOUT_SOURCE0 = new MemoryField(61824U, 61824U, 2, 2, StringTable.Get(288926));
            SOUT_SOURCE1 = new MemoryField(61825U, 61825U, 2, 2, StringTable.Get(288970));
            SOUT_SOURCE2 = new MemoryField(61826U, 61826U, 2, 2, StringTable.Get(289014));
            SOUT_SOURCE3 = new MemoryField(61827U, 61827U, 2, 2, StringTable.Get(289058));
            SOUT_SOURCE4 = new MemoryField(61828U, 61828U, 2, 2, StringTable.Get(289102));
            SOUT_SOURCE5 = new MemoryField(61829U, 61829U, 2, 2, StringTable.Get(289146));
            SOUT_SOURCE6 = new MemoryField(61830U, 61830U, 2, 2, StringTable.Get(289190));
            SOUT_SOURCE7 = new MemoryField(61831U, 61831U, 2, 2, StringTable.Get(289234));
            SOUT_SOURCE8 = new MemoryField(61832U, 61832U, 2, 2, StringTable.Get(289278));
            SOUT_SOURCE9 = new MemoryField(61833U, 61833U, 2, 2, StringTable.Get(289322));
            SOUT_SOURCE10 = new MemoryField(61834U, 61834U, 2, 2, StringTable.Get(289366));
            SOUT_SOURCE11 = new MemoryField(61835U, 61835U, 2, 2, StringTable.Get(289412));
            SOUT_SOURCE12 = new MemoryField(61836U, 61836U, 2, 2, StringTable.Get(289458));
            SOUT_SOURCE13 = new MemoryField(61837U, 61837U, 2, 2, StringTable.Get(289504));
            SOUT_SOURCE14 = new MemoryField(61838U, 61838U, 2, 2, StringTable.Get(289550));
            SOUT_SOURCE15 = new MemoryField(61839U, 61839U, 2, 2, StringTable.Get(289596));
            SOUT_SOURCE16 = new MemoryField(61840U, 61840U, 2, 2, StringTable.Get(289642));
            SOUT_SOURCE17 = new MemoryField(61841U, 61841U, 2, 2, StringTable.Get(289688));
            SOUT_SOURCE18 = new MemoryField(61842U, 61842U, 2, 2, StringTable.Get(289734));
            SOUT_SOURCE19 = new MemoryField(61843U, 61843U, 2, 2, StringTable.Get(289780));
            SOUT_SOURCE20 = new MemoryField(61844U, 61844U, 2, 2, StringTable.Get(289826));
            SOUT_SOURCE21 = new MemoryField(61845U, 61845U, 2, 2, StringTable.Get(289872));
            SOUT_SOURCE22 = new MemoryField(61846U, 61846U, 2, 2, StringTable.Get(289918));
            SOUT_SOURCE23 = new MemoryField(61847U, 61847U, 2, 2, StringTable.Get(289964));
            // Worked check of the stride-four layout: SERIAL_BYTE_5_0 is 61952 + 20 = 61972 and
            // SERIAL_BYTE_5_1 is 61973. Each step in k moves four addresses, not two.
            SERIAL_BYTE_0_0 = new MemoryField(61952U, 61952U, 2, 2, StringTable.Get(290056));
            SERIAL_BYTE_0_1 = new MemoryField(61953U, 61953U, 2, 2, StringTable.Get(290106));
            SERIAL_BYTE_1_0 = new MemoryField(61956U, 61956U, 2, 2, StringTable.Get(290156));
            SERIAL_BYTE_1_1 = new MemoryField(61957U, 61957U, 2, 2, StringTable.Get(290206));
            SERIAL_BYTE_2_0 = new MemoryField(61960U, 61960U, 2, 2, StringTable.Get(290256));
            SERIAL_BYTE_2_1 = new MemoryField(61961U, 61961U, 2, 2, StringTable.Get(290306));
            SERIAL_BYTE_3_0 = new MemoryField(61964U, 61964U, 2, 2, StringTable.Get(290356));
            SERIAL_BYTE_3_1 = new MemoryField(61965U, 61965U, 2, 2, StringTable.Get(290406));
            SERIAL_BYTE_4_0 = new MemoryField(61968U, 61968U, 2, 2, StringTable.Get(290456));
            SERIAL_BYTE_4_1 = new MemoryField(61969U, 61969U, 2, 2, StringTable.Get(290506));
            SERIAL_BYTE_5_0 = new MemoryField(61972U, 61972U, 2, 2, StringTable.Get(290556));
            SERIAL_BYTE_5_1 = new MemoryField(61973U, 61973U, 2, 2, StringTable.Get(290606));
            SERIAL_BYTE_6_0 = new MemoryField(61976U, 61976U, 2, 2, StringTable.Get(290656));
            SERIAL_BYTE_6_1 = new MemoryField(61977U, 61977U, 2, 2, StringTable.Get(290706));
            SERIAL_BYTE_7_0 = new MemoryField(61980U, 61980U, 2, 2, StringTable.Get(290756));
            SERIAL_BYTE_7_1 = new MemoryField(61981U, 61981U, 2, 2, StringTable.Get(290806));
            // SOFT_RESET is the only field passing 0 as its fourth argument. Every other
            // single-address field passes 2 and the memory ranges pass 4, so this call is no
            // template for new fields.
            SOFT_RESET = new MemoryField(63632U, 63632U, 2, 0, StringTable.Get(302904));
        }
    }

}
