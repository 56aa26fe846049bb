/*
 * Declares one partial class, derived from BaseSpiSpecMap, that holds a flat catalogue of public
 * MemoryField slots and one private CoreInformation reference. Nothing here creates or assigns a
 * value, so every slot holds null until something assigns it, and any member access on an
 * unassigned slot such as PLL_LOCK throws NullReferenceException. The names fall into families
 * that share a prefix and an index, for example FTDM_IN0 to FTDM_IN63 or MP0_MODE to MP13_MODE.
 * Each numbered member is its own field, not an array element, so callers reach a slot only by its
 * exact name, and renaming one breaks every use of that name.
 */
namespace DortaTor.Plugins.Processors.Sigma300
{
    using DortaTor.Plugins.Cores.Sigma300;
    using DortaTor.TypeDefinitions.Data;

    public partial class ADAU145XSpecMap : BaseSpiSpecMap
    {
        /// <summary>
        /// Private reference of the CoreInformation type from the Cores.Sigma300 namespace. It has
        /// no initializer, so it starts as null, and only code inside this class can assign it,
        /// including code in any of its partial declarations.
        /// </summary>
        private CoreInformation _coreInformation;
        /// <summary>
        /// The public slots start here. Each one is a plain mutable field, not a property, so any
        /// code holding this map can replace a slot outright, and later readers of that field see
        /// the replacement.
        /// </summary>
        public MemoryField ASRC_LOCK;
        public MemoryField ASRC_MUTE;
        /// <summary>
        /// ASRC0_RATIO through ASRC7_RATIO are eight slots with indices 0 to 7, and the index sits
        /// right after ASRC. These are distinct fields, so a caller holding a channel number must
        /// map it to a name itself. For example, n = 3 selects ASRC3_RATIO.
        /// </summary>
        public MemoryField ASRC0_RATIO;
        public MemoryField ASRC1_RATIO;
        public MemoryField ASRC2_RATIO;
        public MemoryField ASRC3_RATIO;
        public MemoryField ASRC4_RATIO;
        public MemoryField ASRC5_RATIO;
        public MemoryField ASRC6_RATIO;
        public MemoryField ASRC7_RATIO;
        /// <summary>
        /// Six slots, ADC_READ0 to ADC_READ5. Numbering starts at zero, so the highest valid index
        /// is 5, not 6.
        /// </summary>
        public MemoryField ADC_READ0;
        public MemoryField ADC_READ1;
        public MemoryField ADC_READ2;
        public MemoryField ADC_READ3;
        public MemoryField ADC_READ4;
        public MemoryField ADC_READ5;
        /// <summary>
        /// The PLL_ slots run through PLL_WATCHDOG, but MCLK_OUT sits among them without that
        /// prefix, so a search by prefix alone misses it.
        /// </summary>
        public MemoryField PLL_CTRL0;
        public MemoryField PLL_CTRL1;
        public MemoryField PLL_CLK_SRC;
        public MemoryField PLL_ENABLE;
        public MemoryField PLL_LOCK;
        public MemoryField MCLK_OUT;
        public MemoryField PLL_WATCHDOG;
        /// <summary>
        /// CLK_GEN1 to CLK_GEN3 each have an M and an N slot. Only CLK_GEN3 also has SRC and LOCK
        /// slots, so code that handles the three alike must treat those two separately.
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
        /// HIBERNATE through CORE_STATUS form one run of unnumbered single slots. START_PULSE,
        /// START_CORE and KILL_CORE are three separate fields, not one field with several values.
        /// </summary>
        public MemoryField HIBERNATE;
        public MemoryField START_PULSE;
        public MemoryField START_CORE;
        public MemoryField KILL_CORE;
        public MemoryField START_ADDRESS;
        public MemoryField CORE_STATUS;
        public MemoryField DEBUG_MODE;
        /// <summary>
        /// PANIC_CLEAR comes first, then five PANIC_..._MASK slots (PARITY, SOFTWARE, WD, STACK,
        /// LOOP), then PANIC_FLAG and PANIC_CODE. The masks are separate fields, so handling them
        /// together means visiting all five by name.
        /// </summary>
        public MemoryField PANIC_CLEAR;
        public MemoryField PANIC_PARITY_MASK;
        public MemoryField PANIC_SOFTWARE_MASK;
        public MemoryField PANIC_WD_MASK;
        public MemoryField PANIC_STACK_MASK;
        public MemoryField PANIC_LOOP_MASK;
        public MemoryField PANIC_FLAG;
        public MemoryField PANIC_CODE;
        /// <summary>
        /// DECODE_OP0 to DECODE_OP3 and EXECUTE_OP0 to EXECUTE_OP3 are parallel sets of four with
        /// indices 0 to 3. DECODE_OP2 pairs with EXECUTE_OP2 by name only, because nothing in the
        /// type links them.
        /// </summary>
        public MemoryField DECODE_OP0;
        public MemoryField DECODE_OP1;
        public MemoryField DECODE_OP2;
        public MemoryField DECODE_OP3;
        public MemoryField EXECUTE_OP0;
        public MemoryField EXECUTE_OP1;
        public MemoryField EXECUTE_OP2;
        public MemoryField EXECUTE_OP3;
        /// <summary>
        /// DECODE_COUNT and EXECUTE_COUNT are single unnumbered slots that sit beside the two
        /// four-member sets above.
        /// </summary>
        public MemoryField DECODE_COUNT;
        public MemoryField EXECUTE_COUNT;
        /// <summary>
        /// SOFTWARE_VALUE_0 and SOFTWARE_VALUE_1 put an underscore before the index, unlike
        /// ADC_READ0 or DMIC_CTRL0. Code that builds field names from numbers must use the right
        /// pattern for each family.
        /// </summary>
        public MemoryField SOFTWARE_VALUE_0;
        public MemoryField SOFTWARE_VALUE_1;
        /// <summary>
        /// WATCHDOG_MAXCOUNT and WATCHDOG_PRESCALE are a pair of their own, separate from
        /// PLL_WATCHDOG above even though they share the word.
        /// </summary>
        public MemoryField WATCHDOG_MAXCOUNT;
        public MemoryField WATCHDOG_PRESCALE;
        /// <summary>
        /// BLOCKINT_EN and BLOCKINT_VALUE are two independent slots under one prefix, so assigning
        /// one leaves the other as it was.
        /// </summary>
        public MemoryField BLOCKINT_EN;
        public MemoryField BLOCKINT_VALUE;
        /// <summary>
        /// PROG_CNTR has three kinds of slot (plain, LENGTH and MAXLENGTH), each with indices 0 and
        /// 1, plus one shared PROG_CNTR_CLEAR. The index follows the kind word, as in
        /// PROG_CNTR_LENGTH0, so there are seven fields in all.
        /// </summary>
        public MemoryField PROG_CNTR0;
        public MemoryField PROG_CNTR1;
        public MemoryField PROG_CNTR_CLEAR;
        public MemoryField PROG_CNTR_LENGTH0;
        public MemoryField PROG_CNTR_LENGTH1;
        public MemoryField PROG_CNTR_MAXLENGTH0;
        public MemoryField PROG_CNTR_MAXLENGTH1;
        /// <summary>
        /// DMIC_CTRL0 and DMIC_CTRL1, two numbered slots with indices 0 and 1.
        /// </summary>
        public MemoryField DMIC_CTRL0;
        public MemoryField DMIC_CTRL1;
        /// <summary>
        /// FTDM_IN0 to FTDM_IN63 are 64 slots with no gaps. Index i maps to the field named FTDM_IN
        /// followed by i, so FTDM_IN63 is the last one and FTDM_IN64 does not exist.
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
        /// FTDM_OUT0 to FTDM_OUT63 mirror the input set with the same 64 indices, so for every i
        /// from 0 to 63 both FTDM_INi and FTDM_OUTi exist.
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
        /// MP0 to MP13 each have three slots, MODE, WRITE and READ. They are declared as three
        /// blocks of 14, one block per kind, not grouped by number. For example, MP5 is covered by
        /// MP5_MODE, MP5_WRITE and MP5_READ. Here the index comes before the kind word, the reverse
        /// of PROG_CNTR_LENGTH0.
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
        /// <summary>
        /// The WRITE block uses the same 0 to 13 numbering as MODE, so each MODE slot has a WRITE
        /// slot with the same number.
        /// </summary>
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
        /// <summary>
        /// The READ block completes the set with the same 0 to 13 range, making 42 MP fields across
        /// the three blocks.
        /// </summary>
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
        /// The numbered _PIN slots: BCLK, LRCLK and SDATA each have an IN set and an OUT set
        /// numbered 0 to 3. That gives eight fields per family and 24 in all, with the number
        /// placed before _PIN, as in LRCLK_OUT2_PIN.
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
        /// <summary>
        /// SDATA_IN0_PIN to SDATA_OUT3_PIN follow the same IN-then-OUT, 0 to 3 order as the BCLK
        /// and LRCLK pin slots above.
        /// </summary>
        public MemoryField SDATA_IN0_PIN;
        public MemoryField SDATA_IN1_PIN;
        public MemoryField SDATA_IN2_PIN;
        public MemoryField SDATA_IN3_PIN;
        public MemoryField SDATA_OUT0_PIN;
        public MemoryField SDATA_OUT1_PIN;
        public MemoryField SDATA_OUT2_PIN;
        public MemoryField SDATA_OUT3_PIN;
        /// <summary>
        /// SPDIF_TX_PIN is the first of the unnumbered single pin slots that follow the numbered
        /// pin sets.
        /// </summary>
        public MemoryField SPDIF_TX_PIN;
        /// <summary>
        /// SCLK_SCL_PIN, MISO_SDA_PIN, SS_PIN and MOSI_ADDR1_PIN each have an _M_ counterpart
        /// below, except that MOSI_M_PIN drops the ADDR1 part of the name.
        /// </summary>
        public MemoryField SCLK_SCL_PIN;
        public MemoryField MISO_SDA_PIN;
        public MemoryField SS_PIN;
        public MemoryField MOSI_ADDR1_PIN;
        public MemoryField SCLK_SCL_M_PIN;
        public MemoryField MISO_SDA_M_PIN;
        public MemoryField SS_M_PIN;
        public MemoryField MOSI_M_PIN;
        /// <summary>
        /// MP6_PIN and MP7_PIN are separate from MP6_MODE, MP6_WRITE, MP6_READ and their MP7
        /// counterparts above. Only the numbers 6 and 7 have a _PIN slot.
        /// </summary>
        public MemoryField MP6_PIN;
        public MemoryField MP7_PIN;
        public MemoryField CLKOUT_PIN;
        /// <summary>
        /// POWER_ENABLE0 and POWER_ENABLE1, two numbered slots with indices 0 and 1.
        /// </summary>
        public MemoryField POWER_ENABLE0;
        public MemoryField POWER_ENABLE1;
        /// <summary>
        /// ASRC_INPUT0 to ASRC_INPUT7 and ASRC_OUT_RATE0 to ASRC_OUT_RATE7 use the same 0 to 7
        /// range as ASRC0_RATIO to ASRC7_RATIO. Here, though, the index goes at the end of the name
        /// instead of right after ASRC.
        /// </summary>
        public MemoryField ASRC_INPUT0;
        public MemoryField ASRC_INPUT1;
        public MemoryField ASRC_INPUT2;
        public MemoryField ASRC_INPUT3;
        public MemoryField ASRC_INPUT4;
        public MemoryField ASRC_INPUT5;
        public MemoryField ASRC_INPUT6;
        public MemoryField ASRC_INPUT7;
        public MemoryField ASRC_OUT_RATE0;
        public MemoryField ASRC_OUT_RATE1;
        public MemoryField ASRC_OUT_RATE2;
        public MemoryField ASRC_OUT_RATE3;
        public MemoryField ASRC_OUT_RATE4;
        public MemoryField ASRC_OUT_RATE5;
        public MemoryField ASRC_OUT_RATE6;
        public MemoryField ASRC_OUT_RATE7;
        /// <summary>
        /// SOUT_SOURCE0 to SOUT_SOURCE23 are 24 slots, a wider range than the 0 to 3 of the
        /// SDATA_OUT pin slots. An index valid for one family is not a valid index for the other
        /// above 3.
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
        /// SPDIFTX_INPUT has no underscore between SPDIF and TX, unlike SPDIF_TX_EN and the other
        /// SPDIF_TX_ slots, so a search for the SPDIF_TX_ prefix misses it.
        /// </summary>
        public MemoryField SPDIFTX_INPUT;
        /// <summary>
        /// SERIAL_BYTE_a_b uses two indices: a runs from 0 to 7 and b is 0 or 1, giving 16 fields.
        /// They are declared with b varying fastest, so SERIAL_BYTE_3_1 comes right after
        /// SERIAL_BYTE_3_0 and before SERIAL_BYTE_4_0.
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
        /// These SPDIF_ slots are unnumbered singles. The RX ones come first and the TX ones
        /// (SPDIF_TX_EN, SPDIF_TX_CTRL, SPDIF_TX_AUXBIT_SOURCE) follow.
        /// </summary>
        public MemoryField SPDIF_LOCK_DET;
        public MemoryField SPDIF_RX_CTRL;
        public MemoryField SPDIF_RX_DECODE;
        public MemoryField SPDIF_RX_COMPRMODE;
        public MemoryField SPDIF_RESTART;
        public MemoryField SPDIF_LOSS_OF_LOCK;
        public MemoryField SPDIF_AUX_EN;
        public MemoryField SPDIF_RX_AUXBIT_READY;
        public MemoryField SPDIF_TX_EN;
        public MemoryField SPDIF_TX_CTRL;
        public MemoryField SPDIF_TX_AUXBIT_SOURCE;
        /// <summary>
        /// The SPDIF_RX block holds four kinds (CS, PB, UD and VB), each with a LEFT and a RIGHT
        /// set numbered 0 to 11. That gives 4 × 2 × 12 = 96 fields, declared kind by kind with LEFT
        /// before RIGHT.
        /// </summary>
        public MemoryField SPDIF_RX_CS_LEFT_0;
        public MemoryField SPDIF_RX_CS_LEFT_1;
        public MemoryField SPDIF_RX_CS_LEFT_2;
        public MemoryField SPDIF_RX_CS_LEFT_3;
        public MemoryField SPDIF_RX_CS_LEFT_4;
        public MemoryField SPDIF_RX_CS_LEFT_5;
        public MemoryField SPDIF_RX_CS_LEFT_6;
        public MemoryField SPDIF_RX_CS_LEFT_7;
        public MemoryField SPDIF_RX_CS_LEFT_8;
        public MemoryField SPDIF_RX_CS_LEFT_9;
        public MemoryField SPDIF_RX_CS_LEFT_10;
        public MemoryField SPDIF_RX_CS_LEFT_11;
        /// <summary>
        /// SPDIF_RX_CS_RIGHT_0 to SPDIF_RX_CS_RIGHT_11 match the LEFT set index for index, so each
        /// LEFT_i has a RIGHT_i.
        /// </summary>
        public MemoryField SPDIF_RX_CS_RIGHT_0;
        public MemoryField SPDIF_RX_CS_RIGHT_1;
        public MemoryField SPDIF_RX_CS_RIGHT_2;
        public MemoryField SPDIF_RX_CS_RIGHT_3;
        public MemoryField SPDIF_RX_CS_RIGHT_4;
        public MemoryField SPDIF_RX_CS_RIGHT_5;
        public MemoryField SPDIF_RX_CS_RIGHT_6;
        public MemoryField SPDIF_RX_CS_RIGHT_7;
        public MemoryField SPDIF_RX_CS_RIGHT_8;
        public MemoryField SPDIF_RX_CS_RIGHT_9;
        public MemoryField SPDIF_RX_CS_RIGHT_10;
        public MemoryField SPDIF_RX_CS_RIGHT_11;
        /// <summary>
        /// The PB kind repeats the same layout: 12 LEFT slots, then 12 RIGHT slots, numbered 0 to
        /// 11.
        /// </summary>
        public MemoryField SPDIF_RX_PB_LEFT_0;
        public MemoryField SPDIF_RX_PB_LEFT_1;
        public MemoryField SPDIF_RX_PB_LEFT_2;
        public MemoryField SPDIF_RX_PB_LEFT_3;
        public MemoryField SPDIF_RX_PB_LEFT_4;
        public MemoryField SPDIF_RX_PB_LEFT_5;
        public MemoryField SPDIF_RX_PB_LEFT_6;
        public MemoryField SPDIF_RX_PB_LEFT_7;
        public MemoryField SPDIF_RX_PB_LEFT_8;
        public MemoryField SPDIF_RX_PB_LEFT_9;
        public MemoryField SPDIF_RX_PB_LEFT_10;
        public MemoryField SPDIF_RX_PB_LEFT_11;
        public MemoryField SPDIF_RX_PB_RIGHT_0;
        public MemoryField SPDIF_RX_PB_RIGHT_1;
        public MemoryField SPDIF_RX_PB_RIGHT_2;
        public MemoryField SPDIF_RX_PB_RIGHT_3;
        public MemoryField SPDIF_RX_PB_RIGHT_4;
        public MemoryField SPDIF_RX_PB_RIGHT_5;
        public MemoryField SPDIF_RX_PB_RIGHT_6;
        public MemoryField SPDIF_RX_PB_RIGHT_7;
        public MemoryField SPDIF_RX_PB_RIGHT_8;
        public MemoryField SPDIF_RX_PB_RIGHT_9;
        public MemoryField SPDIF_RX_PB_RIGHT_10;
        public MemoryField SPDIF_RX_PB_RIGHT_11;
        /// <summary>
        /// The UD kind again has 12 LEFT and 12 RIGHT slots. SPDIF_RX_UD_RIGHT_11 is its last
        /// member.
        /// </summary>
        public MemoryField SPDIF_RX_UD_LEFT_0;
        public MemoryField SPDIF_RX_UD_LEFT_1;
        public MemoryField SPDIF_RX_UD_LEFT_2;
        public MemoryField SPDIF_RX_UD_LEFT_3;
        public MemoryField SPDIF_RX_UD_LEFT_4;
        public MemoryField SPDIF_RX_UD_LEFT_5;
        public MemoryField SPDIF_RX_UD_LEFT_6;
        public MemoryField SPDIF_RX_UD_LEFT_7;
        public MemoryField SPDIF_RX_UD_LEFT_8;
        public MemoryField SPDIF_RX_UD_LEFT_9;
        public MemoryField SPDIF_RX_UD_LEFT_10;
        public MemoryField SPDIF_RX_UD_LEFT_11;
        public MemoryField SPDIF_RX_UD_RIGHT_0;
        public MemoryField SPDIF_RX_UD_RIGHT_1;
        public MemoryField SPDIF_RX_UD_RIGHT_2;
        public MemoryField SPDIF_RX_UD_RIGHT_3;
        public MemoryField SPDIF_RX_UD_RIGHT_4;
        public MemoryField SPDIF_RX_UD_RIGHT_5;
        public MemoryField SPDIF_RX_UD_RIGHT_6;
        public MemoryField SPDIF_RX_UD_RIGHT_7;
        public MemoryField SPDIF_RX_UD_RIGHT_8;
        public MemoryField SPDIF_RX_UD_RIGHT_9;
        public MemoryField SPDIF_RX_UD_RIGHT_10;
        public MemoryField SPDIF_RX_UD_RIGHT_11;
        /// <summary>
        /// The VB kind closes the RX block. SPDIF_RX_VB_RIGHT_11 is the 96th RX field.
        /// </summary>
        public MemoryField SPDIF_RX_VB_LEFT_0;
        public MemoryField SPDIF_RX_VB_LEFT_1;
        public MemoryField SPDIF_RX_VB_LEFT_2;
        public MemoryField SPDIF_RX_VB_LEFT_3;
        public MemoryField SPDIF_RX_VB_LEFT_4;
        public MemoryField SPDIF_RX_VB_LEFT_5;
        public MemoryField SPDIF_RX_VB_LEFT_6;
        public MemoryField SPDIF_RX_VB_LEFT_7;
        public MemoryField SPDIF_RX_VB_LEFT_8;
        public MemoryField SPDIF_RX_VB_LEFT_9;
        public MemoryField SPDIF_RX_VB_LEFT_10;
        public MemoryField SPDIF_RX_VB_LEFT_11;
        public MemoryField SPDIF_RX_VB_RIGHT_0;
        public MemoryField SPDIF_RX_VB_RIGHT_1;
        public MemoryField SPDIF_RX_VB_RIGHT_2;
        public MemoryField SPDIF_RX_VB_RIGHT_3;
        public MemoryField SPDIF_RX_VB_RIGHT_4;
        public MemoryField SPDIF_RX_VB_RIGHT_5;
        public MemoryField SPDIF_RX_VB_RIGHT_6;
        public MemoryField SPDIF_RX_VB_RIGHT_7;
        public MemoryField SPDIF_RX_VB_RIGHT_8;
        public MemoryField SPDIF_RX_VB_RIGHT_9;
        public MemoryField SPDIF_RX_VB_RIGHT_10;
        public MemoryField SPDIF_RX_VB_RIGHT_11;
        /// <summary>
        /// The SPDIF_TX block repeats the RX layout with the same four kinds, two sides and 0 to 11
        /// range. That is another 96 fields, from SPDIF_TX_CS_LEFT_0 to SPDIF_TX_VB_RIGHT_11, so
        /// every RX field has a TX field whose name differs only in RX versus TX.
        /// </summary>
        public MemoryField SPDIF_TX_CS_LEFT_0;
        public MemoryField SPDIF_TX_CS_LEFT_1;
        public MemoryField SPDIF_TX_CS_LEFT_2;
        public MemoryField SPDIF_TX_CS_LEFT_3;
        public MemoryField SPDIF_TX_CS_LEFT_4;
        public MemoryField SPDIF_TX_CS_LEFT_5;
        public MemoryField SPDIF_TX_CS_LEFT_6;
        public MemoryField SPDIF_TX_CS_LEFT_7;
        public MemoryField SPDIF_TX_CS_LEFT_8;
        public MemoryField SPDIF_TX_CS_LEFT_9;
        public MemoryField SPDIF_TX_CS_LEFT_10;
        public MemoryField SPDIF_TX_CS_LEFT_11;
        public MemoryField SPDIF_TX_CS_RIGHT_0;
        public MemoryField SPDIF_TX_CS_RIGHT_1;
        public MemoryField SPDIF_TX_CS_RIGHT_2;
        public MemoryField SPDIF_TX_CS_RIGHT_3;
        public MemoryField SPDIF_TX_CS_RIGHT_4;
        public MemoryField SPDIF_TX_CS_RIGHT_5;
        public MemoryField SPDIF_TX_CS_RIGHT_6;
        public MemoryField SPDIF_TX_CS_RIGHT_7;
        public MemoryField SPDIF_TX_CS_RIGHT_8;
        public MemoryField SPDIF_TX_CS_RIGHT_9;
        public MemoryField SPDIF_TX_CS_RIGHT_10;
        public MemoryField SPDIF_TX_CS_RIGHT_11;
        /// <summary>
        /// SPDIF_TX_PB_LEFT_0 to SPDIF_TX_PB_RIGHT_11 follow the same LEFT-then-RIGHT order as
        /// SPDIF_RX_PB.
        /// </summary>
        public MemoryField SPDIF_TX_PB_LEFT_0;
        public MemoryField SPDIF_TX_PB_LEFT_1;
        public MemoryField SPDIF_TX_PB_LEFT_2;
        public MemoryField SPDIF_TX_PB_LEFT_3;
        public MemoryField SPDIF_TX_PB_LEFT_4;
        public MemoryField SPDIF_TX_PB_LEFT_5;
        public MemoryField SPDIF_TX_PB_LEFT_6;
        public MemoryField SPDIF_TX_PB_LEFT_7;
        public MemoryField SPDIF_TX_PB_LEFT_8;
        public MemoryField SPDIF_TX_PB_LEFT_9;
        public MemoryField SPDIF_TX_PB_LEFT_10;
        public MemoryField SPDIF_TX_PB_LEFT_11;
        public MemoryField SPDIF_TX_PB_RIGHT_0;
        public MemoryField SPDIF_TX_PB_RIGHT_1;
        public MemoryField SPDIF_TX_PB_RIGHT_2;
        public MemoryField SPDIF_TX_PB_RIGHT_3;
        public MemoryField SPDIF_TX_PB_RIGHT_4;
        public MemoryField SPDIF_TX_PB_RIGHT_5;
        public MemoryField SPDIF_TX_PB_RIGHT_6;
        public MemoryField SPDIF_TX_PB_RIGHT_7;
        public MemoryField SPDIF_TX_PB_RIGHT_8;
        public MemoryField SPDIF_TX_PB_RIGHT_9;
        public MemoryField SPDIF_TX_PB_RIGHT_10;
        public MemoryField SPDIF_TX_PB_RIGHT_11;
        /// <summary>
        /// The TX UD kind keeps the same 12 plus 12 layout as its RX counterpart.
        /// </summary>
        public MemoryField SPDIF_TX_UD_LEFT_0;
        public MemoryField SPDIF_TX_UD_LEFT_1;
        public MemoryField SPDIF_TX_UD_LEFT_2;
        public MemoryField SPDIF_TX_UD_LEFT_3;
        public MemoryField SPDIF_TX_UD_LEFT_4;
        public MemoryField SPDIF_TX_UD_LEFT_5;
        public MemoryField SPDIF_TX_UD_LEFT_6;
        public MemoryField SPDIF_TX_UD_LEFT_7;
        public MemoryField SPDIF_TX_UD_LEFT_8;
        public MemoryField SPDIF_TX_UD_LEFT_9;
        public MemoryField SPDIF_TX_UD_LEFT_10;
        public MemoryField SPDIF_TX_UD_LEFT_11;
        public MemoryField SPDIF_TX_UD_RIGHT_0;
        public MemoryField SPDIF_TX_UD_RIGHT_1;
        public MemoryField SPDIF_TX_UD_RIGHT_2;
        public MemoryField SPDIF_TX_UD_RIGHT_3;
        public MemoryField SPDIF_TX_UD_RIGHT_4;
        public MemoryField SPDIF_TX_UD_RIGHT_5;
        public MemoryField SPDIF_TX_UD_RIGHT_6;
        public MemoryField SPDIF_TX_UD_RIGHT_7;
        public MemoryField SPDIF_TX_UD_RIGHT_8;
        public MemoryField SPDIF_TX_UD_RIGHT_9;
        public MemoryField SPDIF_TX_UD_RIGHT_10;
        public MemoryField SPDIF_TX_UD_RIGHT_11;
        /// <summary>
        /// The TX VB kind closes the TX block. SPDIF_TX_VB_RIGHT_11 is its last member.
        /// </summary>
        public MemoryField SPDIF_TX_VB_LEFT_0;
        public MemoryField SPDIF_TX_VB_LEFT_1;
        public MemoryField SPDIF_TX_VB_LEFT_2;
        public MemoryField SPDIF_TX_VB_LEFT_3;
        public MemoryField SPDIF_TX_VB_LEFT_4;
        public MemoryField SPDIF_TX_VB_LEFT_5;
        public MemoryField SPDIF_TX_VB_LEFT_6;
        public MemoryField SPDIF_TX_VB_LEFT_7;
        public MemoryField SPDIF_TX_VB_LEFT_8;
        public MemoryField SPDIF_TX_VB_LEFT_9;
        public MemoryField SPDIF_TX_VB_LEFT_10;
        public MemoryField SPDIF_TX_VB_LEFT_11;
        public MemoryField SPDIF_TX_VB_RIGHT_0;
        public MemoryField SPDIF_TX_VB_RIGHT_1;
        public MemoryField SPDIF_TX_VB_RIGHT_2;
        public MemoryField SPDIF_TX_VB_RIGHT_3;
        public MemoryField SPDIF_TX_VB_RIGHT_4;
        public MemoryField SPDIF_TX_VB_RIGHT_5;
        public MemoryField SPDIF_TX_VB_RIGHT_6;
        public MemoryField SPDIF_TX_VB_RIGHT_7;
        public MemoryField SPDIF_TX_VB_RIGHT_8;
        public MemoryField SPDIF_TX_VB_RIGHT_9;
        public MemoryField SPDIF_TX_VB_RIGHT_10;
        public MemoryField SPDIF_TX_VB_RIGHT_11;
        /// <summary>
        /// SOFT_RESET is the last slot declared and stands apart from the other unnumbered control
        /// slots near the top. Like every slot here, it is null until assigned.
        /// </summary>
        public MemoryField SOFT_RESET;
    }
}
