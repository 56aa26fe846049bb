/*
 * Builds one fixed address map for a Sigma300 part by setting every memory and register property
 * that this partial class exposes. The constructor first picks a CoreInformation1452 object. It
 * then takes the parameter, data and program RAM ranges from that object. Every named register
 * after that gets its own MemoryField built from a literal address. Each MemoryField gets the
 * address twice, two small integers and its own property name through nameof. The one ordering
 * rule is that coreInformation must be set before the three RAM ranges that read from it.
 */
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Processors.Sigma300
{
    public partial class ADAU145XSpecMap : BaseSpiSpecMap
    {
        /// <summary>
        /// Takes no arguments, so every instance gets an identical map. All address values come
        /// either from the core information object chosen first or from the unsigned literals
        /// written inline. Changing the target core means replacing the object created first. Only
        /// the three RAM ranges follow that object. Every register address is hard-coded and stays
        /// the same whichever core information is used.
        /// </summary>
        public ADAU145XSpecMap()
        {
            // Must stay the first assignment. The ParameterRam, DSPDram and ProgramRam ranges
            // below read their start and end addresses from this object. If this line moved below
            // them, those reads would run before this object is in place, and the three ranges
            // would not come from CoreInformation1452.
            this.coreInformation = new Cores.Sigma300.CoreInformation1452();
            // A new byte array in C# is zero-filled, so NopCode is four bytes that are all 0. Its
            // length is fixed here, and any code that copies or sends NopCode gets exactly four
            // bytes.
            this.NopCode = new byte[4];
            // These three fields get the shared MemoryField.Empty value rather than an address
            // range, so this map gives them no addresses of their own. Code reading
            // DataCaptureRegs, RAMReg or SerialInputReg gets that same Empty value for all three.
            this.DataCaptureRegs = MemoryField.Empty;
            this.RAMReg = MemoryField.Empty;
            this.SerialInputReg = MemoryField.Empty;
            // The bounds come from the DM0 start and end values of the core information. The
            // (uint) casts convert them to the same unsigned type as the u-suffixed literals used
            // for every register below. The name string comes from nameof, so it always matches
            // the property name and follows a rename. When copying a line, change both the
            // assigned property and the nameof operand, or the entry is stored under one name and
            // labelled with another.
            this.ParameterRam = new MemoryField((uint)this.coreInformation.DM0StartAddress, (uint)this.coreInformation.DM0EndAddress, 4, 4, nameof(ParameterRam));
            // Same construction as the range above, but its bounds come from the DM1 start and end
            // values. The property name differs from the DM1 source names, and only nameof ties
            // the stored label to the property.
            this.DSPDram = new MemoryField((uint)this.coreInformation.DM1StartAddress, (uint)this.coreInformation.DM1EndAddress, 4, 4, nameof(DSPDram));
            // The three RAM ranges pass 4 and 4 as their last two numeric arguments, unlike the
            // single-address registers that follow. Their span is whatever the program memory
            // bounds of the core information give. A different core information object changes
            // these three ranges and nothing else in this constructor.
            this.ProgramRam = new MemoryField((uint)this.coreInformation.ProgMemStartAddress, (uint)this.coreInformation.ProgMemEndAddress, 4, 4, nameof(ProgramRam));
            // From here on, each register entry repeats one address as both the first and second
            // argument. The RAM ranges use those same two positions for start and end, so each
            // register spans a single address. The third argument is 0 on entries named for lock,
            // status, read, flag, count, code or received values, and 2 on the rest. The fourth is
            // 2 everywhere except one entry at the end. This ASRC block runs from 62848 (0xF580)
            // to 62857.
            this.ASRC_LOCK = new MemoryField(62848u, 62848u, 0, 2, nameof(ASRC_LOCK));
            // ASRC_MUTE is the only entry in this ASRC block whose third argument is 2. Its
            // neighbours at 62848 and 62850 onward use 0.
            this.ASRC_MUTE = new MemoryField(62849u, 62849u, 2, 2, nameof(ASRC_MUTE));
            // The eight ratio entries follow at 62850 + n for n from 0 to 7. For example,
            // ASRC5_RATIO is 62850 + 5 = 62855. A ninth ratio entry at this spacing would land on
            // 62858, which this map leaves unassigned.
            this.ASRC0_RATIO = new MemoryField(62850u, 62850u, 0, 2, nameof(ASRC0_RATIO));
            this.ASRC1_RATIO = new MemoryField(62851u, 62851u, 0, 2, nameof(ASRC1_RATIO));
            this.ASRC2_RATIO = new MemoryField(62852u, 62852u, 0, 2, nameof(ASRC2_RATIO));
            this.ASRC3_RATIO = new MemoryField(62853u, 62853u, 0, 2, nameof(ASRC3_RATIO));
            this.ASRC4_RATIO = new MemoryField(62854u, 62854u, 0, 2, nameof(ASRC4_RATIO));
            this.ASRC5_RATIO = new MemoryField(62855u, 62855u, 0, 2, nameof(ASRC5_RATIO));
            this.ASRC6_RATIO = new MemoryField(62856u, 62856u, 0, 2, nameof(ASRC6_RATIO));
            this.ASRC7_RATIO = new MemoryField(62857u, 62857u, 0, 2, nameof(ASRC7_RATIO));
            // Six consecutive read entries start at 62880 (0xF5A0): ADC_READn is at 62880 + n, so
            // ADC_READ4 is 62884. All six use 0 as their third argument, like the other read-type
            // entries here.
            this.ADC_READ0 = new MemoryField(62880u, 62880u, 0, 2, nameof(ADC_READ0));
            this.ADC_READ1 = new MemoryField(62881u, 62881u, 0, 2, nameof(ADC_READ1));
            this.ADC_READ2 = new MemoryField(62882u, 62882u, 0, 2, nameof(ADC_READ2));
            this.ADC_READ3 = new MemoryField(62883u, 62883u, 0, 2, nameof(ADC_READ3));
            this.ADC_READ4 = new MemoryField(62884u, 62884u, 0, 2, nameof(ADC_READ4));
            this.ADC_READ5 = new MemoryField(62885u, 62885u, 0, 2, nameof(ADC_READ5));
            // The PLL entries occupy 61440 (0xF000) through 61446 without gaps. This is the lowest
            // address of any register in this map. PLL_LOCK at 61444 is the one entry in this
            // group with 0 as its third argument.
            this.PLL_CTRL0 = new MemoryField(61440u, 61440u, 2, 2, nameof(PLL_CTRL0));
            this.PLL_CTRL1 = new MemoryField(61441u, 61441u, 2, 2, nameof(PLL_CTRL1));
            this.PLL_CLK_SRC = new MemoryField(61442u, 61442u, 2, 2, nameof(PLL_CLK_SRC));
            this.PLL_ENABLE = new MemoryField(61443u, 61443u, 2, 2, nameof(PLL_ENABLE));
            // PLL_LOCK sits between the enable and clock output entries. Its third argument of 0
            // breaks the run of 2 used by its neighbours.
            this.PLL_LOCK = new MemoryField(61444u, 61444u, 0, 2, nameof(PLL_LOCK));
            this.MCLK_OUT = new MemoryField(61445u, 61445u, 2, 2, nameof(MCLK_OUT));
            this.PLL_WATCHDOG = new MemoryField(61446u, 61446u, 2, 2, nameof(PLL_WATCHDOG));
            // The clock generator block starts at 61472 (0xF020). Generators 1 and 2 each take an
            // M then N pair at 61472 + 2(k − 1) and one above. For example, CLK_GEN2_N is 61472 +
            // 2 + 1 = 61475. Generator 3 continues the pattern at 61476 and 61477.
            this.CLK_GEN1_M = new MemoryField(61472u, 61472u, 2, 2, nameof(CLK_GEN1_M));
            this.CLK_GEN1_N = new MemoryField(61473u, 61473u, 2, 2, nameof(CLK_GEN1_N));
            this.CLK_GEN2_M = new MemoryField(61474u, 61474u, 2, 2, nameof(CLK_GEN2_M));
            this.CLK_GEN2_N = new MemoryField(61475u, 61475u, 2, 2, nameof(CLK_GEN2_N));
            this.CLK_GEN3_M = new MemoryField(61476u, 61476u, 2, 2, nameof(CLK_GEN3_M));
            this.CLK_GEN3_N = new MemoryField(61477u, 61477u, 2, 2, nameof(CLK_GEN3_N));
            // Generator 3 alone gets two extra entries, a source at 61478 and a lock at 61479. The
            // lock entry takes 0 as its third argument, the same as the PLL lock.
            this.CLK_GEN3_SRC = new MemoryField(61478u, 61478u, 2, 2, nameof(CLK_GEN3_SRC));
            this.CLK_GEN3_LOCK = new MemoryField(61479u, 61479u, 0, 2, nameof(CLK_GEN3_LOCK));
            // Six consecutive entries run from 62464 (0xF400) to 62469. CORE_STATUS, the last, is
            // the only one of the six with third argument 0.
            this.HIBERNATE = new MemoryField(62464u, 62464u, 2, 2, nameof(HIBERNATE));
            this.START_PULSE = new MemoryField(62465u, 62465u, 2, 2, nameof(START_PULSE));
            this.START_CORE = new MemoryField(62466u, 62466u, 2, 2, nameof(START_CORE));
            this.KILL_CORE = new MemoryField(62467u, 62467u, 2, 2, nameof(KILL_CORE));
            this.START_ADDRESS = new MemoryField(62468u, 62468u, 2, 2, nameof(START_ADDRESS));
            this.CORE_STATUS = new MemoryField(62469u, 62469u, 0, 2, nameof(CORE_STATUS));
            // The debug and panic group starts at 62496 (0xF420). DEBUG_MODE, PANIC_CLEAR and the
            // five mask entries (62498 to 62502) all take 2.
            this.DEBUG_MODE = new MemoryField(62496u, 62496u, 2, 2, nameof(DEBUG_MODE));
            this.PANIC_CLEAR = new MemoryField(62497u, 62497u, 2, 2, nameof(PANIC_CLEAR));
            this.PANIC_PARITY_MASK = new MemoryField(62498u, 62498u, 2, 2, nameof(PANIC_PARITY_MASK));
            this.PANIC_SOFTWARE_MASK = new MemoryField(62499u, 62499u, 2, 2, nameof(PANIC_SOFTWARE_MASK));
            this.PANIC_WD_MASK = new MemoryField(62500u, 62500u, 2, 2, nameof(PANIC_WD_MASK));
            this.PANIC_STACK_MASK = new MemoryField(62501u, 62501u, 2, 2, nameof(PANIC_STACK_MASK));
            this.PANIC_LOOP_MASK = new MemoryField(62502u, 62502u, 2, 2, nameof(PANIC_LOOP_MASK));
            // From PANIC_FLAG at 62503 through SOFTWARE_VALUE_1 at 62516, fourteen consecutive
            // addresses all take 0 as their third argument. These are the flag, the code, four
            // decode and four execute entries, two counts and two software values.
            this.PANIC_FLAG = new MemoryField(62503u, 62503u, 0, 2, nameof(PANIC_FLAG));
            this.PANIC_CODE = new MemoryField(62504u, 62504u, 0, 2, nameof(PANIC_CODE));
            // DECODE_OPn is at 62505 + n and EXECUTE_OPn is at 62509 + n for n from 0 to 3. For
            // example, EXECUTE_OP2 is 62509 + 2 = 62511. The two counts follow directly at 62513
            // and 62514.
            this.DECODE_OP0 = new MemoryField(62505u, 62505u, 0, 2, nameof(DECODE_OP0));
            this.DECODE_OP1 = new MemoryField(62506u, 62506u, 0, 2, nameof(DECODE_OP1));
            this.DECODE_OP2 = new MemoryField(62507u, 62507u, 0, 2, nameof(DECODE_OP2));
            this.DECODE_OP3 = new MemoryField(62508u, 62508u, 0, 2, nameof(DECODE_OP3));
            this.EXECUTE_OP0 = new MemoryField(62509u, 62509u, 0, 2, nameof(EXECUTE_OP0));
            this.EXECUTE_OP1 = new MemoryField(62510u, 62510u, 0, 2, nameof(EXECUTE_OP1));
            this.EXECUTE_OP2 = new MemoryField(62511u, 62511u, 0, 2, nameof(EXECUTE_OP2));
            this.EXECUTE_OP3 = new MemoryField(62512u, 62512u, 0, 2, nameof(EXECUTE_OP3));
            this.DECODE_COUNT = new MemoryField(62513u, 62513u, 0, 2, nameof(DECODE_COUNT));
            this.EXECUTE_COUNT = new MemoryField(62514u, 62514u, 0, 2, nameof(EXECUTE_COUNT));
            // The two software value entries close the contiguous run at 62515 and 62516. No
            // property in this map is assigned 62517 through 62530.
            this.SOFTWARE_VALUE_0 = new MemoryField(62515u, 62515u, 0, 2, nameof(SOFTWARE_VALUE_0));
            this.SOFTWARE_VALUE_1 = new MemoryField(62516u, 62516u, 0, 2, nameof(SOFTWARE_VALUE_1));
            // The watchdog pair sits at 62531 (0xF443) and 62532. Unlike most groups in this map,
            // it does not start on a multiple of 16.
            this.WATCHDOG_MAXCOUNT = new MemoryField(62531u, 62531u, 2, 2, nameof(WATCHDOG_MAXCOUNT));
            this.WATCHDOG_PRESCALE = new MemoryField(62532u, 62532u, 2, 2, nameof(WATCHDOG_PRESCALE));
            // BLOCKINT_EN and BLOCKINT_VALUE take 62544 (0xF450) and 62545, and both use 2 as
            // their third argument.
            this.BLOCKINT_EN = new MemoryField(62544u, 62544u, 2, 2, nameof(BLOCKINT_EN));
            this.BLOCKINT_VALUE = new MemoryField(62545u, 62545u, 2, 2, nameof(BLOCKINT_VALUE));
            // The program counter group covers 62560 (0xF460) to 62566. PROG_CNTR_CLEAR at 62562
            // is its only entry with third argument 2. The counter, length and maximum-length
            // pairs around it all use 0, each split into a 0 and 1 half at consecutive addresses.
            this.PROG_CNTR0 = new MemoryField(62560u, 62560u, 0, 2, nameof(PROG_CNTR0));
            this.PROG_CNTR1 = new MemoryField(62561u, 62561u, 0, 2, nameof(PROG_CNTR1));
            this.PROG_CNTR_CLEAR = new MemoryField(62562u, 62562u, 2, 2, nameof(PROG_CNTR_CLEAR));
            this.PROG_CNTR_LENGTH0 = new MemoryField(62563u, 62563u, 0, 2, nameof(PROG_CNTR_LENGTH0));
            this.PROG_CNTR_LENGTH1 = new MemoryField(62564u, 62564u, 0, 2, nameof(PROG_CNTR_LENGTH1));
            this.PROG_CNTR_MAXLENGTH0 = new MemoryField(62565u, 62565u, 0, 2, nameof(PROG_CNTR_MAXLENGTH0));
            this.PROG_CNTR_MAXLENGTH1 = new MemoryField(62566u, 62566u, 0, 2, nameof(PROG_CNTR_MAXLENGTH1));
            // The two DMIC entries are at 62816 (0xF560) and 62817, with third argument 2.
            this.DMIC_CTRL0 = new MemoryField(62816u, 62816u, 2, 2, nameof(DMIC_CTRL0));
            this.DMIC_CTRL1 = new MemoryField(62817u, 62817u, 2, 2, nameof(DMIC_CTRL1));
            // FTDM_INn is at 62208 + n (0xF300 + n) for n from 0 to 63, giving sixty-four
            // consecutive addresses. FTDM_IN63 is 62271. A new index must follow the same formula
            // so that property names and addresses stay in step.
            this.FTDM_IN0 = new MemoryField(62208u, 62208u, 2, 2, nameof(FTDM_IN0));
            this.FTDM_IN1 = new MemoryField(62209u, 62209u, 2, 2, nameof(FTDM_IN1));
            this.FTDM_IN2 = new MemoryField(62210u, 62210u, 2, 2, nameof(FTDM_IN2));
            this.FTDM_IN3 = new MemoryField(62211u, 62211u, 2, 2, nameof(FTDM_IN3));
            this.FTDM_IN4 = new MemoryField(62212u, 62212u, 2, 2, nameof(FTDM_IN4));
            this.FTDM_IN5 = new MemoryField(62213u, 62213u, 2, 2, nameof(FTDM_IN5));
            this.FTDM_IN6 = new MemoryField(62214u, 62214u, 2, 2, nameof(FTDM_IN6));
            this.FTDM_IN7 = new MemoryField(62215u, 62215u, 2, 2, nameof(FTDM_IN7));
            this.FTDM_IN8 = new MemoryField(62216u, 62216u, 2, 2, nameof(FTDM_IN8));
            this.FTDM_IN9 = new MemoryField(62217u, 62217u, 2, 2, nameof(FTDM_IN9));
            this.FTDM_IN10 = new MemoryField(62218u, 62218u, 2, 2, nameof(FTDM_IN10));
            this.FTDM_IN11 = new MemoryField(62219u, 62219u, 2, 2, nameof(FTDM_IN11));
            this.FTDM_IN12 = new MemoryField(62220u, 62220u, 2, 2, nameof(FTDM_IN12));
            this.FTDM_IN13 = new MemoryField(62221u, 62221u, 2, 2, nameof(FTDM_IN13));
            this.FTDM_IN14 = new MemoryField(62222u, 62222u, 2, 2, nameof(FTDM_IN14));
            this.FTDM_IN15 = new MemoryField(62223u, 62223u, 2, 2, nameof(FTDM_IN15));
            this.FTDM_IN16 = new MemoryField(62224u, 62224u, 2, 2, nameof(FTDM_IN16));
            this.FTDM_IN17 = new MemoryField(62225u, 62225u, 2, 2, nameof(FTDM_IN17));
            this.FTDM_IN18 = new MemoryField(62226u, 62226u, 2, 2, nameof(FTDM_IN18));
            this.FTDM_IN19 = new MemoryField(62227u, 62227u, 2, 2, nameof(FTDM_IN19));
            this.FTDM_IN20 = new MemoryField(62228u, 62228u, 2, 2, nameof(FTDM_IN20));
            this.FTDM_IN21 = new MemoryField(62229u, 62229u, 2, 2, nameof(FTDM_IN21));
            this.FTDM_IN22 = new MemoryField(62230u, 62230u, 2, 2, nameof(FTDM_IN22));
            this.FTDM_IN23 = new MemoryField(62231u, 62231u, 2, 2, nameof(FTDM_IN23));
            this.FTDM_IN24 = new MemoryField(62232u, 62232u, 2, 2, nameof(FTDM_IN24));
            this.FTDM_IN25 = new MemoryField(62233u, 62233u, 2, 2, nameof(FTDM_IN25));
            this.FTDM_IN26 = new MemoryField(62234u, 62234u, 2, 2, nameof(FTDM_IN26));
            this.FTDM_IN27 = new MemoryField(62235u, 62235u, 2, 2, nameof(FTDM_IN27));
            this.FTDM_IN28 = new MemoryField(62236u, 62236u, 2, 2, nameof(FTDM_IN28));
            this.FTDM_IN29 = new MemoryField(62237u, 62237u, 2, 2, nameof(FTDM_IN29));
            this.FTDM_IN30 = new MemoryField(62238u, 62238u, 2, 2, nameof(FTDM_IN30));
            // The middle of the FTDM input run continues the same offset. For example, FTDM_IN31
            // is 62208 + 31 = 62239. Every entry in this run uses 2 and 2 as its last two numbers.
            this.FTDM_IN31 = new MemoryField(62239u, 62239u, 2, 2, nameof(FTDM_IN31));
            this.FTDM_IN32 = new MemoryField(62240u, 62240u, 2, 2, nameof(FTDM_IN32));
            this.FTDM_IN33 = new MemoryField(62241u, 62241u, 2, 2, nameof(FTDM_IN33));
            this.FTDM_IN34 = new MemoryField(62242u, 62242u, 2, 2, nameof(FTDM_IN34));
            this.FTDM_IN35 = new MemoryField(62243u, 62243u, 2, 2, nameof(FTDM_IN35));
            this.FTDM_IN36 = new MemoryField(62244u, 62244u, 2, 2, nameof(FTDM_IN36));
            this.FTDM_IN37 = new MemoryField(62245u, 62245u, 2, 2, nameof(FTDM_IN37));
            this.FTDM_IN38 = new MemoryField(62246u, 62246u, 2, 2, nameof(FTDM_IN38));
            this.FTDM_IN39 = new MemoryField(62247u, 62247u, 2, 2, nameof(FTDM_IN39));
            this.FTDM_IN40 = new MemoryField(62248u, 62248u, 2, 2, nameof(FTDM_IN40));
            this.FTDM_IN41 = new MemoryField(62249u, 62249u, 2, 2, nameof(FTDM_IN41));
            this.FTDM_IN42 = new MemoryField(62250u, 62250u, 2, 2, nameof(FTDM_IN42));
            this.FTDM_IN43 = new MemoryField(62251u, 62251u, 2, 2, nameof(FTDM_IN43));
            this.FTDM_IN44 = new MemoryField(62252u, 62252u, 2, 2, nameof(FTDM_IN44));
            this.FTDM_IN45 = new MemoryField(62253u, 62253u, 2, 2, nameof(FTDM_IN45));
            this.FTDM_IN46 = new MemoryField(62254u, 62254u, 2, 2, nameof(FTDM_IN46));
            this.FTDM_IN47 = new MemoryField(62255u, 62255u, 2, 2, nameof(FTDM_IN47));
            this.FTDM_IN48 = new MemoryField(62256u, 62256u, 2, 2, nameof(FTDM_IN48));
            this.FTDM_IN49 = new MemoryField(62257u, 62257u, 2, 2, nameof(FTDM_IN49));
            this.FTDM_IN50 = new MemoryField(62258u, 62258u, 2, 2, nameof(FTDM_IN50));
            this.FTDM_IN51 = new MemoryField(62259u, 62259u, 2, 2, nameof(FTDM_IN51));
            this.FTDM_IN52 = new MemoryField(62260u, 62260u, 2, 2, nameof(FTDM_IN52));
            this.FTDM_IN53 = new MemoryField(62261u, 62261u, 2, 2, nameof(FTDM_IN53));
            this.FTDM_IN54 = new MemoryField(62262u, 62262u, 2, 2, nameof(FTDM_IN54));
            this.FTDM_IN55 = new MemoryField(62263u, 62263u, 2, 2, nameof(FTDM_IN55));
            this.FTDM_IN56 = new MemoryField(62264u, 62264u, 2, 2, nameof(FTDM_IN56));
            this.FTDM_IN57 = new MemoryField(62265u, 62265u, 2, 2, nameof(FTDM_IN57));
            this.FTDM_IN58 = new MemoryField(62266u, 62266u, 2, 2, nameof(FTDM_IN58));
            this.FTDM_IN59 = new MemoryField(62267u, 62267u, 2, 2, nameof(FTDM_IN59));
            this.FTDM_IN60 = new MemoryField(62268u, 62268u, 2, 2, nameof(FTDM_IN60));
            this.FTDM_IN61 = new MemoryField(62269u, 62269u, 2, 2, nameof(FTDM_IN61));
            this.FTDM_IN62 = new MemoryField(62270u, 62270u, 2, 2, nameof(FTDM_IN62));
            this.FTDM_IN63 = new MemoryField(62271u, 62271u, 2, 2, nameof(FTDM_IN63));
            // FTDM_OUTn is at 62336 + n (0xF380 + n), again sixty-four entries, ending with
            // FTDM_OUT63 at 62399. The sixty-four addresses 62272 to 62335 between the input and
            // output runs are not assigned to any property here.
            this.FTDM_OUT0 = new MemoryField(62336u, 62336u, 2, 2, nameof(FTDM_OUT0));
            this.FTDM_OUT1 = new MemoryField(62337u, 62337u, 2, 2, nameof(FTDM_OUT1));
            this.FTDM_OUT2 = new MemoryField(62338u, 62338u, 2, 2, nameof(FTDM_OUT2));
            this.FTDM_OUT3 = new MemoryField(62339u, 62339u, 2, 2, nameof(FTDM_OUT3));
            this.FTDM_OUT4 = new MemoryField(62340u, 62340u, 2, 2, nameof(FTDM_OUT4));
            this.FTDM_OUT5 = new MemoryField(62341u, 62341u, 2, 2, nameof(FTDM_OUT5));
            this.FTDM_OUT6 = new MemoryField(62342u, 62342u, 2, 2, nameof(FTDM_OUT6));
            this.FTDM_OUT7 = new MemoryField(62343u, 62343u, 2, 2, nameof(FTDM_OUT7));
            this.FTDM_OUT8 = new MemoryField(62344u, 62344u, 2, 2, nameof(FTDM_OUT8));
            this.FTDM_OUT9 = new MemoryField(62345u, 62345u, 2, 2, nameof(FTDM_OUT9));
            this.FTDM_OUT10 = new MemoryField(62346u, 62346u, 2, 2, nameof(FTDM_OUT10));
            this.FTDM_OUT11 = new MemoryField(62347u, 62347u, 2, 2, nameof(FTDM_OUT11));
            this.FTDM_OUT12 = new MemoryField(62348u, 62348u, 2, 2, nameof(FTDM_OUT12));
            this.FTDM_OUT13 = new MemoryField(62349u, 62349u, 2, 2, nameof(FTDM_OUT13));
            this.FTDM_OUT14 = new MemoryField(62350u, 62350u, 2, 2, nameof(FTDM_OUT14));
            this.FTDM_OUT15 = new MemoryField(62351u, 62351u, 2, 2, nameof(FTDM_OUT15));
            this.FTDM_OUT16 = new MemoryField(62352u, 62352u, 2, 2, nameof(FTDM_OUT16));
            this.FTDM_OUT17 = new MemoryField(62353u, 62353u, 2, 2, nameof(FTDM_OUT17));
            this.FTDM_OUT18 = new MemoryField(62354u, 62354u, 2, 2, nameof(FTDM_OUT18));
            this.FTDM_OUT19 = new MemoryField(62355u, 62355u, 2, 2, nameof(FTDM_OUT19));
            this.FTDM_OUT20 = new MemoryField(62356u, 62356u, 2, 2, nameof(FTDM_OUT20));
            this.FTDM_OUT21 = new MemoryField(62357u, 62357u, 2, 2, nameof(FTDM_OUT21));
            this.FTDM_OUT22 = new MemoryField(62358u, 62358u, 2, 2, nameof(FTDM_OUT22));
            this.FTDM_OUT23 = new MemoryField(62359u, 62359u, 2, 2, nameof(FTDM_OUT23));
            this.FTDM_OUT24 = new MemoryField(62360u, 62360u, 2, 2, nameof(FTDM_OUT24));
            this.FTDM_OUT25 = new MemoryField(62361u, 62361u, 2, 2, nameof(FTDM_OUT25));
            this.FTDM_OUT26 = new MemoryField(62362u, 62362u, 2, 2, nameof(FTDM_OUT26));
            this.FTDM_OUT27 = new MemoryField(62363u, 62363u, 2, 2, nameof(FTDM_OUT27));
            this.FTDM_OUT28 = new MemoryField(62364u, 62364u, 2, 2, nameof(FTDM_OUT28));
            this.FTDM_OUT29 = new MemoryField(62365u, 62365u, 2, 2, nameof(FTDM_OUT29));
            this.FTDM_OUT30 = new MemoryField(62366u, 62366u, 2, 2, nameof(FTDM_OUT30));
            this.FTDM_OUT31 = new MemoryField(62367u, 62367u, 2, 2, nameof(FTDM_OUT31));
            // For example, FTDM_OUT32 is 62336 + 32 = 62368, exactly 128 above FTDM_IN32 at 62240.
            // The same 128 gap holds for every index because both runs are contiguous.
            this.FTDM_OUT32 = new MemoryField(62368u, 62368u, 2, 2, nameof(FTDM_OUT32));
            this.FTDM_OUT33 = new MemoryField(62369u, 62369u, 2, 2, nameof(FTDM_OUT33));
            this.FTDM_OUT34 = new MemoryField(62370u, 62370u, 2, 2, nameof(FTDM_OUT34));
            this.FTDM_OUT35 = new MemoryField(62371u, 62371u, 2, 2, nameof(FTDM_OUT35));
            this.FTDM_OUT36 = new MemoryField(62372u, 62372u, 2, 2, nameof(FTDM_OUT36));
            this.FTDM_OUT37 = new MemoryField(62373u, 62373u, 2, 2, nameof(FTDM_OUT37));
            this.FTDM_OUT38 = new MemoryField(62374u, 62374u, 2, 2, nameof(FTDM_OUT38));
            this.FTDM_OUT39 = new MemoryField(62375u, 62375u, 2, 2, nameof(FTDM_OUT39));
            this.FTDM_OUT40 = new MemoryField(62376u, 62376u, 2, 2, nameof(FTDM_OUT40));
            this.FTDM_OUT41 = new MemoryField(62377u, 62377u, 2, 2, nameof(FTDM_OUT41));
            this.FTDM_OUT42 = new MemoryField(62378u, 62378u, 2, 2, nameof(FTDM_OUT42));
            this.FTDM_OUT43 = new MemoryField(62379u, 62379u, 2, 2, nameof(FTDM_OUT43));
            this.FTDM_OUT44 = new MemoryField(62380u, 62380u, 2, 2, nameof(FTDM_OUT44));
            this.FTDM_OUT45 = new MemoryField(62381u, 62381u, 2, 2, nameof(FTDM_OUT45));
            this.FTDM_OUT46 = new MemoryField(62382u, 62382u, 2, 2, nameof(FTDM_OUT46));
            this.FTDM_OUT47 = new MemoryField(62383u, 62383u, 2, 2, nameof(FTDM_OUT47));
            this.FTDM_OUT48 = new MemoryField(62384u, 62384u, 2, 2, nameof(FTDM_OUT48));
            this.FTDM_OUT49 = new MemoryField(62385u, 62385u, 2, 2, nameof(FTDM_OUT49));
            this.FTDM_OUT50 = new MemoryField(62386u, 62386u, 2, 2, nameof(FTDM_OUT50));
            this.FTDM_OUT51 = new MemoryField(62387u, 62387u, 2, 2, nameof(FTDM_OUT51));
            this.FTDM_OUT52 = new MemoryField(62388u, 62388u, 2, 2, nameof(FTDM_OUT52));
            this.FTDM_OUT53 = new MemoryField(62389u, 62389u, 2, 2, nameof(FTDM_OUT53));
            this.FTDM_OUT54 = new MemoryField(62390u, 62390u, 2, 2, nameof(FTDM_OUT54));
            this.FTDM_OUT55 = new MemoryField(62391u, 62391u, 2, 2, nameof(FTDM_OUT55));
            this.FTDM_OUT56 = new MemoryField(62392u, 62392u, 2, 2, nameof(FTDM_OUT56));
            this.FTDM_OUT57 = new MemoryField(62393u, 62393u, 2, 2, nameof(FTDM_OUT57));
            this.FTDM_OUT58 = new MemoryField(62394u, 62394u, 2, 2, nameof(FTDM_OUT58));
            this.FTDM_OUT59 = new MemoryField(62395u, 62395u, 2, 2, nameof(FTDM_OUT59));
            this.FTDM_OUT60 = new MemoryField(62396u, 62396u, 2, 2, nameof(FTDM_OUT60));
            this.FTDM_OUT61 = new MemoryField(62397u, 62397u, 2, 2, nameof(FTDM_OUT61));
            this.FTDM_OUT62 = new MemoryField(62398u, 62398u, 2, 2, nameof(FTDM_OUT62));
            this.FTDM_OUT63 = new MemoryField(62399u, 62399u, 2, 2, nameof(FTDM_OUT63));
            // MP entries come in three blocks of fourteen, each starting on a multiple of 16: MODE
            // at 62736 + n (0xF510), WRITE at 62752 + n (0xF520) and READ at 62768 + n (0xF530).
            // The last two slots of each 16-address block, such as 62750 and 62751, are left
            // unassigned.
            this.MP0_MODE = new MemoryField(62736u, 62736u, 2, 2, nameof(MP0_MODE));
            this.MP1_MODE = new MemoryField(62737u, 62737u, 2, 2, nameof(MP1_MODE));
            this.MP2_MODE = new MemoryField(62738u, 62738u, 2, 2, nameof(MP2_MODE));
            this.MP3_MODE = new MemoryField(62739u, 62739u, 2, 2, nameof(MP3_MODE));
            this.MP4_MODE = new MemoryField(62740u, 62740u, 2, 2, nameof(MP4_MODE));
            this.MP5_MODE = new MemoryField(62741u, 62741u, 2, 2, nameof(MP5_MODE));
            this.MP6_MODE = new MemoryField(62742u, 62742u, 2, 2, nameof(MP6_MODE));
            this.MP7_MODE = new MemoryField(62743u, 62743u, 2, 2, nameof(MP7_MODE));
            this.MP8_MODE = new MemoryField(62744u, 62744u, 2, 2, nameof(MP8_MODE));
            this.MP9_MODE = new MemoryField(62745u, 62745u, 2, 2, nameof(MP9_MODE));
            this.MP10_MODE = new MemoryField(62746u, 62746u, 2, 2, nameof(MP10_MODE));
            this.MP11_MODE = new MemoryField(62747u, 62747u, 2, 2, nameof(MP11_MODE));
            this.MP12_MODE = new MemoryField(62748u, 62748u, 2, 2, nameof(MP12_MODE));
            this.MP13_MODE = new MemoryField(62749u, 62749u, 2, 2, nameof(MP13_MODE));
            // Same index n as the MODE block, shifted up by 16. For example, MP13_WRITE is 62752 +
            // 13 = 62765. All fourteen use 2 as their third argument.
            this.MP0_WRITE = new MemoryField(62752u, 62752u, 2, 2, nameof(MP0_WRITE));
            this.MP1_WRITE = new MemoryField(62753u, 62753u, 2, 2, nameof(MP1_WRITE));
            this.MP2_WRITE = new MemoryField(62754u, 62754u, 2, 2, nameof(MP2_WRITE));
            this.MP3_WRITE = new MemoryField(62755u, 62755u, 2, 2, nameof(MP3_WRITE));
            this.MP4_WRITE = new MemoryField(62756u, 62756u, 2, 2, nameof(MP4_WRITE));
            this.MP5_WRITE = new MemoryField(62757u, 62757u, 2, 2, nameof(MP5_WRITE));
            this.MP6_WRITE = new MemoryField(62758u, 62758u, 2, 2, nameof(MP6_WRITE));
            this.MP7_WRITE = new MemoryField(62759u, 62759u, 2, 2, nameof(MP7_WRITE));
            this.MP8_WRITE = new MemoryField(62760u, 62760u, 2, 2, nameof(MP8_WRITE));
            this.MP9_WRITE = new MemoryField(62761u, 62761u, 2, 2, nameof(MP9_WRITE));
            this.MP10_WRITE = new MemoryField(62762u, 62762u, 2, 2, nameof(MP10_WRITE));
            this.MP11_WRITE = new MemoryField(62763u, 62763u, 2, 2, nameof(MP11_WRITE));
            this.MP12_WRITE = new MemoryField(62764u, 62764u, 2, 2, nameof(MP12_WRITE));
            this.MP13_WRITE = new MemoryField(62765u, 62765u, 2, 2, nameof(MP13_WRITE));
            // The READ block is the only MP block whose entries take 0 as the third argument.
            // MP7_READ is 62768 + 7 = 62775.
            this.MP0_READ = new MemoryField(62768u, 62768u, 0, 2, nameof(MP0_READ));
            this.MP1_READ = new MemoryField(62769u, 62769u, 0, 2, nameof(MP1_READ));
            this.MP2_READ = new MemoryField(62770u, 62770u, 0, 2, nameof(MP2_READ));
            this.MP3_READ = new MemoryField(62771u, 62771u, 0, 2, nameof(MP3_READ));
            this.MP4_READ = new MemoryField(62772u, 62772u, 0, 2, nameof(MP4_READ));
            this.MP5_READ = new MemoryField(62773u, 62773u, 0, 2, nameof(MP5_READ));
            this.MP6_READ = new MemoryField(62774u, 62774u, 0, 2, nameof(MP6_READ));
            this.MP7_READ = new MemoryField(62775u, 62775u, 0, 2, nameof(MP7_READ));
            this.MP8_READ = new MemoryField(62776u, 62776u, 0, 2, nameof(MP8_READ));
            this.MP9_READ = new MemoryField(62777u, 62777u, 0, 2, nameof(MP9_READ));
            this.MP10_READ = new MemoryField(62778u, 62778u, 0, 2, nameof(MP10_READ));
            this.MP11_READ = new MemoryField(62779u, 62779u, 0, 2, nameof(MP11_READ));
            this.MP12_READ = new MemoryField(62780u, 62780u, 0, 2, nameof(MP12_READ));
            this.MP13_READ = new MemoryField(62781u, 62781u, 0, 2, nameof(MP13_READ));
            // Thirty-six pin entries fill 63360 (0xF780) through 63395 with no gap. The order is
            // BCLK in 0–3 and out 0–3, then LRCLK, then SDATA in the same in/out layout, then
            // twelve single-pin entries. For example, SDATA_OUT2_PIN is 63360 + 16 + 4 + 2 =
            // 63382.
            this.BCLK_IN0_PIN = new MemoryField(63360u, 63360u, 2, 2, nameof(BCLK_IN0_PIN));
            this.BCLK_IN1_PIN = new MemoryField(63361u, 63361u, 2, 2, nameof(BCLK_IN1_PIN));
            this.BCLK_IN2_PIN = new MemoryField(63362u, 63362u, 2, 2, nameof(BCLK_IN2_PIN));
            this.BCLK_IN3_PIN = new MemoryField(63363u, 63363u, 2, 2, nameof(BCLK_IN3_PIN));
            this.BCLK_OUT0_PIN = new MemoryField(63364u, 63364u, 2, 2, nameof(BCLK_OUT0_PIN));
            this.BCLK_OUT1_PIN = new MemoryField(63365u, 63365u, 2, 2, nameof(BCLK_OUT1_PIN));
            this.BCLK_OUT2_PIN = new MemoryField(63366u, 63366u, 2, 2, nameof(BCLK_OUT2_PIN));
            this.BCLK_OUT3_PIN = new MemoryField(63367u, 63367u, 2, 2, nameof(BCLK_OUT3_PIN));
            this.LRCLK_IN0_PIN = new MemoryField(63368u, 63368u, 2, 2, nameof(LRCLK_IN0_PIN));
            this.LRCLK_IN1_PIN = new MemoryField(63369u, 63369u, 2, 2, nameof(LRCLK_IN1_PIN));
            this.LRCLK_IN2_PIN = new MemoryField(63370u, 63370u, 2, 2, nameof(LRCLK_IN2_PIN));
            this.LRCLK_IN3_PIN = new MemoryField(63371u, 63371u, 2, 2, nameof(LRCLK_IN3_PIN));
            this.LRCLK_OUT0_PIN = new MemoryField(63372u, 63372u, 2, 2, nameof(LRCLK_OUT0_PIN));
            this.LRCLK_OUT1_PIN = new MemoryField(63373u, 63373u, 2, 2, nameof(LRCLK_OUT1_PIN));
            this.LRCLK_OUT2_PIN = new MemoryField(63374u, 63374u, 2, 2, nameof(LRCLK_OUT2_PIN));
            this.LRCLK_OUT3_PIN = new MemoryField(63375u, 63375u, 2, 2, nameof(LRCLK_OUT3_PIN));
            this.SDATA_IN0_PIN = new MemoryField(63376u, 63376u, 2, 2, nameof(SDATA_IN0_PIN));
            this.SDATA_IN1_PIN = new MemoryField(63377u, 63377u, 2, 2, nameof(SDATA_IN1_PIN));
            this.SDATA_IN2_PIN = new MemoryField(63378u, 63378u, 2, 2, nameof(SDATA_IN2_PIN));
            this.SDATA_IN3_PIN = new MemoryField(63379u, 63379u, 2, 2, nameof(SDATA_IN3_PIN));
            this.SDATA_OUT0_PIN = new MemoryField(63380u, 63380u, 2, 2, nameof(SDATA_OUT0_PIN));
            this.SDATA_OUT1_PIN = new MemoryField(63381u, 63381u, 2, 2, nameof(SDATA_OUT1_PIN));
            this.SDATA_OUT2_PIN = new MemoryField(63382u, 63382u, 2, 2, nameof(SDATA_OUT2_PIN));
            this.SDATA_OUT3_PIN = new MemoryField(63383u, 63383u, 2, 2, nameof(SDATA_OUT3_PIN));
            // The twelve single-pin entries continue right after SDATA_OUT3_PIN. They run
            // SPDIF_TX_PIN at 63384 through CLKOUT_PIN at 63395, one address each, in the order
            // written.
            this.SPDIF_TX_PIN = new MemoryField(63384u, 63384u, 2, 2, nameof(SPDIF_TX_PIN));
            this.SCLK_SCL_PIN = new MemoryField(63385u, 63385u, 2, 2, nameof(SCLK_SCL_PIN));
            this.MISO_SDA_PIN = new MemoryField(63386u, 63386u, 2, 2, nameof(MISO_SDA_PIN));
            this.SS_PIN = new MemoryField(63387u, 63387u, 2, 2, nameof(SS_PIN));
            this.MOSI_ADDR1_PIN = new MemoryField(63388u, 63388u, 2, 2, nameof(MOSI_ADDR1_PIN));
            this.SCLK_SCL_M_PIN = new MemoryField(63389u, 63389u, 2, 2, nameof(SCLK_SCL_M_PIN));
            this.MISO_SDA_M_PIN = new MemoryField(63390u, 63390u, 2, 2, nameof(MISO_SDA_M_PIN));
            this.SS_M_PIN = new MemoryField(63391u, 63391u, 2, 2, nameof(SS_M_PIN));
            this.MOSI_M_PIN = new MemoryField(63392u, 63392u, 2, 2, nameof(MOSI_M_PIN));
            // MP6_PIN and MP7_PIN are separate properties from the MP6 and MP7 entries in the
            // MODE, WRITE and READ blocks. They sit at 63393 and 63394 inside the pin run.
            this.MP6_PIN = new MemoryField(63393u, 63393u, 2, 2, nameof(MP6_PIN));
            this.MP7_PIN = new MemoryField(63394u, 63394u, 2, 2, nameof(MP7_PIN));
            this.CLKOUT_PIN = new MemoryField(63395u, 63395u, 2, 2, nameof(CLKOUT_PIN));
            // The two power enable entries are at 61520 (0xF050) and 61521.
            this.POWER_ENABLE0 = new MemoryField(61520u, 61520u, 2, 2, nameof(POWER_ENABLE0));
            this.POWER_ENABLE1 = new MemoryField(61521u, 61521u, 2, 2, nameof(POWER_ENABLE1));
            // ASRC_INPUTn is at 61696 + n (0xF100 + n) for n from 0 to 7. For example, ASRC_INPUT6
            // is 61702. The same index range 0–7 appears in the ASRC_OUT_RATE entries and the
            // ASRCn_RATIO entries.
            this.ASRC_INPUT0 = new MemoryField(61696u, 61696u, 2, 2, nameof(ASRC_INPUT0));
            this.ASRC_INPUT1 = new MemoryField(61697u, 61697u, 2, 2, nameof(ASRC_INPUT1));
            this.ASRC_INPUT2 = new MemoryField(61698u, 61698u, 2, 2, nameof(ASRC_INPUT2));
            this.ASRC_INPUT3 = new MemoryField(61699u, 61699u, 2, 2, nameof(ASRC_INPUT3));
            this.ASRC_INPUT4 = new MemoryField(61700u, 61700u, 2, 2, nameof(ASRC_INPUT4));
            this.ASRC_INPUT5 = new MemoryField(61701u, 61701u, 2, 2, nameof(ASRC_INPUT5));
            this.ASRC_INPUT6 = new MemoryField(61702u, 61702u, 2, 2, nameof(ASRC_INPUT6));
            this.ASRC_INPUT7 = new MemoryField(61703u, 61703u, 2, 2, nameof(ASRC_INPUT7));
            // ASRC_OUT_RATEn is at 61760 + n (0xF140 + n), the same index layout as the input
            // block but 64 addresses higher. For example, ASRC_OUT_RATE3 is 61763.
            this.ASRC_OUT_RATE0 = new MemoryField(61760u, 61760u, 2, 2, nameof(ASRC_OUT_RATE0));
            this.ASRC_OUT_RATE1 = new MemoryField(61761u, 61761u, 2, 2, nameof(ASRC_OUT_RATE1));
            this.ASRC_OUT_RATE2 = new MemoryField(61762u, 61762u, 2, 2, nameof(ASRC_OUT_RATE2));
            this.ASRC_OUT_RATE3 = new MemoryField(61763u, 61763u, 2, 2, nameof(ASRC_OUT_RATE3));
            this.ASRC_OUT_RATE4 = new MemoryField(61764u, 61764u, 2, 2, nameof(ASRC_OUT_RATE4));
            this.ASRC_OUT_RATE5 = new MemoryField(61765u, 61765u, 2, 2, nameof(ASRC_OUT_RATE5));
            this.ASRC_OUT_RATE6 = new MemoryField(61766u, 61766u, 2, 2, nameof(ASRC_OUT_RATE6));
            this.ASRC_OUT_RATE7 = new MemoryField(61767u, 61767u, 2, 2, nameof(ASRC_OUT_RATE7));
            // SOUT_SOURCEn is at 61824 + n (0xF180 + n) for n from 0 to 23, twenty-four
            // consecutive entries. For example, SOUT_SOURCE17 is 61824 + 17 = 61841.
            this.SOUT_SOURCE0 = new MemoryField(61824u, 61824u, 2, 2, nameof(SOUT_SOURCE0));
            this.SOUT_SOURCE1 = new MemoryField(61825u, 61825u, 2, 2, nameof(SOUT_SOURCE1));
            this.SOUT_SOURCE2 = new MemoryField(61826u, 61826u, 2, 2, nameof(SOUT_SOURCE2));
            this.SOUT_SOURCE3 = new MemoryField(61827u, 61827u, 2, 2, nameof(SOUT_SOURCE3));
            this.SOUT_SOURCE4 = new MemoryField(61828u, 61828u, 2, 2, nameof(SOUT_SOURCE4));
            this.SOUT_SOURCE5 = new MemoryField(61829u, 61829u, 2, 2, nameof(SOUT_SOURCE5));
            this.SOUT_SOURCE6 = new MemoryField(61830u, 61830u, 2, 2, nameof(SOUT_SOURCE6));
            this.SOUT_SOURCE7 = new MemoryField(61831u, 61831u, 2, 2, nameof(SOUT_SOURCE7));
            this.SOUT_SOURCE8 = new MemoryField(61832u, 61832u, 2, 2, nameof(SOUT_SOURCE8));
            this.SOUT_SOURCE9 = new MemoryField(61833u, 61833u, 2, 2, nameof(SOUT_SOURCE9));
            this.SOUT_SOURCE10 = new MemoryField(61834u, 61834u, 2, 2, nameof(SOUT_SOURCE10));
            this.SOUT_SOURCE11 = new MemoryField(61835u, 61835u, 2, 2, nameof(SOUT_SOURCE11));
            this.SOUT_SOURCE12 = new MemoryField(61836u, 61836u, 2, 2, nameof(SOUT_SOURCE12));
            this.SOUT_SOURCE13 = new MemoryField(61837u, 61837u, 2, 2, nameof(SOUT_SOURCE13));
            this.SOUT_SOURCE14 = new MemoryField(61838u, 61838u, 2, 2, nameof(SOUT_SOURCE14));
            this.SOUT_SOURCE15 = new MemoryField(61839u, 61839u, 2, 2, nameof(SOUT_SOURCE15));
            this.SOUT_SOURCE16 = new MemoryField(61840u, 61840u, 2, 2, nameof(SOUT_SOURCE16));
            this.SOUT_SOURCE17 = new MemoryField(61841u, 61841u, 2, 2, nameof(SOUT_SOURCE17));
            this.SOUT_SOURCE18 = new MemoryField(61842u, 61842u, 2, 2, nameof(SOUT_SOURCE18));
            this.SOUT_SOURCE19 = new MemoryField(61843u, 61843u, 2, 2, nameof(SOUT_SOURCE19));
            this.SOUT_SOURCE20 = new MemoryField(61844u, 61844u, 2, 2, nameof(SOUT_SOURCE20));
            this.SOUT_SOURCE21 = new MemoryField(61845u, 61845u, 2, 2, nameof(SOUT_SOURCE21));
            this.SOUT_SOURCE22 = new MemoryField(61846u, 61846u, 2, 2, nameof(SOUT_SOURCE22));
            this.SOUT_SOURCE23 = new MemoryField(61847u, 61847u, 2, 2, nameof(SOUT_SOURCE23));
            // SPDIFTX_INPUT at 61888 (0xF1C0) is the only entry this map places between 61848 and
            // 61951.
            this.SPDIFTX_INPUT = new MemoryField(61888u, 61888u, 2, 2, nameof(SPDIFTX_INPUT));
            // SERIAL_BYTE_n_k is at 61952 + 4n + k (0xF200 base), with n from 0 to 7 and k being 0
            // or 1. For example, SERIAL_BYTE_5_1 is 61952 + 20 + 1 = 61973. Offsets 2 and 3 within
            // each group of four are left unassigned, which is why the addresses skip in steps of
            // four.
            this.SERIAL_BYTE_0_0 = new MemoryField(61952u, 61952u, 2, 2, nameof(SERIAL_BYTE_0_0));
            this.SERIAL_BYTE_0_1 = new MemoryField(61953u, 61953u, 2, 2, nameof(SERIAL_BYTE_0_1));
            this.SERIAL_BYTE_1_0 = new MemoryField(61956u, 61956u, 2, 2, nameof(SERIAL_BYTE_1_0));
            this.SERIAL_BYTE_1_1 = new MemoryField(61957u, 61957u, 2, 2, nameof(SERIAL_BYTE_1_1));
            this.SERIAL_BYTE_2_0 = new MemoryField(61960u, 61960u, 2, 2, nameof(SERIAL_BYTE_2_0));
            this.SERIAL_BYTE_2_1 = new MemoryField(61961u, 61961u, 2, 2, nameof(SERIAL_BYTE_2_1));
            this.SERIAL_BYTE_3_0 = new MemoryField(61964u, 61964u, 2, 2, nameof(SERIAL_BYTE_3_0));
            this.SERIAL_BYTE_3_1 = new MemoryField(61965u, 61965u, 2, 2, nameof(SERIAL_BYTE_3_1));
            this.SERIAL_BYTE_4_0 = new MemoryField(61968u, 61968u, 2, 2, nameof(SERIAL_BYTE_4_0));
            this.SERIAL_BYTE_4_1 = new MemoryField(61969u, 61969u, 2, 2, nameof(SERIAL_BYTE_4_1));
            this.SERIAL_BYTE_5_0 = new MemoryField(61972u, 61972u, 2, 2, nameof(SERIAL_BYTE_5_0));
            this.SERIAL_BYTE_5_1 = new MemoryField(61973u, 61973u, 2, 2, nameof(SERIAL_BYTE_5_1));
            this.SERIAL_BYTE_6_0 = new MemoryField(61976u, 61976u, 2, 2, nameof(SERIAL_BYTE_6_0));
            this.SERIAL_BYTE_6_1 = new MemoryField(61977u, 61977u, 2, 2, nameof(SERIAL_BYTE_6_1));
            this.SERIAL_BYTE_7_0 = new MemoryField(61980u, 61980u, 2, 2, nameof(SERIAL_BYTE_7_0));
            this.SERIAL_BYTE_7_1 = new MemoryField(61981u, 61981u, 2, 2, nameof(SERIAL_BYTE_7_1));
            // The S/PDIF receive group starts at 62976 (0xF600). The lock detect, decode,
            // compression mode, loss of lock and auxiliary-bit-ready entries use 0 as their third
            // argument. RX_CTRL, RESTART and AUX_EN use 2. AUX_EN and AUXBIT_READY sit apart at
            // 62984 and 62991.
            this.SPDIF_LOCK_DET = new MemoryField(62976u, 62976u, 0, 2, nameof(SPDIF_LOCK_DET));
            this.SPDIF_RX_CTRL = new MemoryField(62977u, 62977u, 2, 2, nameof(SPDIF_RX_CTRL));
            this.SPDIF_RX_DECODE = new MemoryField(62978u, 62978u, 0, 2, nameof(SPDIF_RX_DECODE));
            this.SPDIF_RX_COMPRMODE = new MemoryField(62979u, 62979u, 0, 2, nameof(SPDIF_RX_COMPRMODE));
            this.SPDIF_RESTART = new MemoryField(62980u, 62980u, 2, 2, nameof(SPDIF_RESTART));
            this.SPDIF_LOSS_OF_LOCK = new MemoryField(62981u, 62981u, 0, 2, nameof(SPDIF_LOSS_OF_LOCK));
            this.SPDIF_AUX_EN = new MemoryField(62984u, 62984u, 2, 2, nameof(SPDIF_AUX_EN));
            this.SPDIF_RX_AUXBIT_READY = new MemoryField(62991u, 62991u, 0, 2, nameof(SPDIF_RX_AUXBIT_READY));
            // The transmit enable and control entries are at 63120 (0xF690) and 63121, and the
            // auxiliary-bit source is at 63135 (0xF69F). All three use 2, and all three lie above
            // the receive tables that follow in the source.
            this.SPDIF_TX_EN = new MemoryField(63120u, 63120u, 2, 2, nameof(SPDIF_TX_EN));
            this.SPDIF_TX_CTRL = new MemoryField(63121u, 63121u, 2, 2, nameof(SPDIF_TX_CTRL));
            this.SPDIF_TX_AUXBIT_SOURCE = new MemoryField(63135u, 63135u, 2, 2, nameof(SPDIF_TX_AUXBIT_SOURCE));
            // Receive tables come in eight groups of twelve, one per CS, UD, VB and PB name for
            // each of LEFT and RIGHT. Each group starts on a multiple of 16: CS_LEFT at 62992
            // (0xF610), then CS_RIGHT, UD_LEFT, UD_RIGHT, VB_LEFT, VB_RIGHT, PB_LEFT and PB_RIGHT
            // at steps of 16. Entry i of a group is at its base plus i. Every receive table entry
            // takes 0 as its third argument.
            this.SPDIF_RX_CS_LEFT_0 = new MemoryField(62992u, 62992u, 0, 2, nameof(SPDIF_RX_CS_LEFT_0));
            this.SPDIF_RX_CS_LEFT_1 = new MemoryField(62993u, 62993u, 0, 2, nameof(SPDIF_RX_CS_LEFT_1));
            this.SPDIF_RX_CS_LEFT_2 = new MemoryField(62994u, 62994u, 0, 2, nameof(SPDIF_RX_CS_LEFT_2));
            this.SPDIF_RX_CS_LEFT_3 = new MemoryField(62995u, 62995u, 0, 2, nameof(SPDIF_RX_CS_LEFT_3));
            this.SPDIF_RX_CS_LEFT_4 = new MemoryField(62996u, 62996u, 0, 2, nameof(SPDIF_RX_CS_LEFT_4));
            this.SPDIF_RX_CS_LEFT_5 = new MemoryField(62997u, 62997u, 0, 2, nameof(SPDIF_RX_CS_LEFT_5));
            this.SPDIF_RX_CS_LEFT_6 = new MemoryField(62998u, 62998u, 0, 2, nameof(SPDIF_RX_CS_LEFT_6));
            this.SPDIF_RX_CS_LEFT_7 = new MemoryField(62999u, 62999u, 0, 2, nameof(SPDIF_RX_CS_LEFT_7));
            this.SPDIF_RX_CS_LEFT_8 = new MemoryField(63000u, 63000u, 0, 2, nameof(SPDIF_RX_CS_LEFT_8));
            this.SPDIF_RX_CS_LEFT_9 = new MemoryField(63001u, 63001u, 0, 2, nameof(SPDIF_RX_CS_LEFT_9));
            this.SPDIF_RX_CS_LEFT_10 = new MemoryField(63002u, 63002u, 0, 2, nameof(SPDIF_RX_CS_LEFT_10));
            this.SPDIF_RX_CS_LEFT_11 = new MemoryField(63003u, 63003u, 0, 2, nameof(SPDIF_RX_CS_LEFT_11));
            // CS_RIGHT starts at 63008. For example, SPDIF_RX_CS_RIGHT_9 is 63008 + 9 = 63017.
            this.SPDIF_RX_CS_RIGHT_0 = new MemoryField(63008u, 63008u, 0, 2, nameof(SPDIF_RX_CS_RIGHT_0));
            this.SPDIF_RX_CS_RIGHT_1 = new MemoryField(63009u, 63009u, 0, 2, nameof(SPDIF_RX_CS_RIGHT_1));
            this.SPDIF_RX_CS_RIGHT_2 = new MemoryField(63010u, 63010u, 0, 2, nameof(SPDIF_RX_CS_RIGHT_2));
            this.SPDIF_RX_CS_RIGHT_3 = new MemoryField(63011u, 63011u, 0, 2, nameof(SPDIF_RX_CS_RIGHT_3));
            this.SPDIF_RX_CS_RIGHT_4 = new MemoryField(63012u, 63012u, 0, 2, nameof(SPDIF_RX_CS_RIGHT_4));
            this.SPDIF_RX_CS_RIGHT_5 = new MemoryField(63013u, 63013u, 0, 2, nameof(SPDIF_RX_CS_RIGHT_5));
            this.SPDIF_RX_CS_RIGHT_6 = new MemoryField(63014u, 63014u, 0, 2, nameof(SPDIF_RX_CS_RIGHT_6));
            this.SPDIF_RX_CS_RIGHT_7 = new MemoryField(63015u, 63015u, 0, 2, nameof(SPDIF_RX_CS_RIGHT_7));
            this.SPDIF_RX_CS_RIGHT_8 = new MemoryField(63016u, 63016u, 0, 2, nameof(SPDIF_RX_CS_RIGHT_8));
            this.SPDIF_RX_CS_RIGHT_9 = new MemoryField(63017u, 63017u, 0, 2, nameof(SPDIF_RX_CS_RIGHT_9));
            this.SPDIF_RX_CS_RIGHT_10 = new MemoryField(63018u, 63018u, 0, 2, nameof(SPDIF_RX_CS_RIGHT_10));
            this.SPDIF_RX_CS_RIGHT_11 = new MemoryField(63019u, 63019u, 0, 2, nameof(SPDIF_RX_CS_RIGHT_11));
            // The PB groups are written here before UD and VB, but their addresses are higher:
            // PB_LEFT is at 63088 and PB_RIGHT at 63104. Address order cannot be read from the
            // order of these assignments.
            this.SPDIF_RX_PB_LEFT_0 = new MemoryField(63088u, 63088u, 0, 2, nameof(SPDIF_RX_PB_LEFT_0));
            this.SPDIF_RX_PB_LEFT_1 = new MemoryField(63089u, 63089u, 0, 2, nameof(SPDIF_RX_PB_LEFT_1));
            this.SPDIF_RX_PB_LEFT_2 = new MemoryField(63090u, 63090u, 0, 2, nameof(SPDIF_RX_PB_LEFT_2));
            this.SPDIF_RX_PB_LEFT_3 = new MemoryField(63091u, 63091u, 0, 2, nameof(SPDIF_RX_PB_LEFT_3));
            this.SPDIF_RX_PB_LEFT_4 = new MemoryField(63092u, 63092u, 0, 2, nameof(SPDIF_RX_PB_LEFT_4));
            this.SPDIF_RX_PB_LEFT_5 = new MemoryField(63093u, 63093u, 0, 2, nameof(SPDIF_RX_PB_LEFT_5));
            this.SPDIF_RX_PB_LEFT_6 = new MemoryField(63094u, 63094u, 0, 2, nameof(SPDIF_RX_PB_LEFT_6));
            this.SPDIF_RX_PB_LEFT_7 = new MemoryField(63095u, 63095u, 0, 2, nameof(SPDIF_RX_PB_LEFT_7));
            this.SPDIF_RX_PB_LEFT_8 = new MemoryField(63096u, 63096u, 0, 2, nameof(SPDIF_RX_PB_LEFT_8));
            this.SPDIF_RX_PB_LEFT_9 = new MemoryField(63097u, 63097u, 0, 2, nameof(SPDIF_RX_PB_LEFT_9));
            this.SPDIF_RX_PB_LEFT_10 = new MemoryField(63098u, 63098u, 0, 2, nameof(SPDIF_RX_PB_LEFT_10));
            this.SPDIF_RX_PB_LEFT_11 = new MemoryField(63099u, 63099u, 0, 2, nameof(SPDIF_RX_PB_LEFT_11));
            // PB_RIGHT starts at 63104, the highest of the eight receive bases.
            // SPDIF_RX_PB_RIGHT_11 at 63115 is the top receive table address.
            this.SPDIF_RX_PB_RIGHT_0 = new MemoryField(63104u, 63104u, 0, 2, nameof(SPDIF_RX_PB_RIGHT_0));
            this.SPDIF_RX_PB_RIGHT_1 = new MemoryField(63105u, 63105u, 0, 2, nameof(SPDIF_RX_PB_RIGHT_1));
            this.SPDIF_RX_PB_RIGHT_2 = new MemoryField(63106u, 63106u, 0, 2, nameof(SPDIF_RX_PB_RIGHT_2));
            this.SPDIF_RX_PB_RIGHT_3 = new MemoryField(63107u, 63107u, 0, 2, nameof(SPDIF_RX_PB_RIGHT_3));
            this.SPDIF_RX_PB_RIGHT_4 = new MemoryField(63108u, 63108u, 0, 2, nameof(SPDIF_RX_PB_RIGHT_4));
            this.SPDIF_RX_PB_RIGHT_5 = new MemoryField(63109u, 63109u, 0, 2, nameof(SPDIF_RX_PB_RIGHT_5));
            this.SPDIF_RX_PB_RIGHT_6 = new MemoryField(63110u, 63110u, 0, 2, nameof(SPDIF_RX_PB_RIGHT_6));
            this.SPDIF_RX_PB_RIGHT_7 = new MemoryField(63111u, 63111u, 0, 2, nameof(SPDIF_RX_PB_RIGHT_7));
            this.SPDIF_RX_PB_RIGHT_8 = new MemoryField(63112u, 63112u, 0, 2, nameof(SPDIF_RX_PB_RIGHT_8));
            this.SPDIF_RX_PB_RIGHT_9 = new MemoryField(63113u, 63113u, 0, 2, nameof(SPDIF_RX_PB_RIGHT_9));
            this.SPDIF_RX_PB_RIGHT_10 = new MemoryField(63114u, 63114u, 0, 2, nameof(SPDIF_RX_PB_RIGHT_10));
            this.SPDIF_RX_PB_RIGHT_11 = new MemoryField(63115u, 63115u, 0, 2, nameof(SPDIF_RX_PB_RIGHT_11));
            // UD_LEFT starts at 63024, directly above the CS_RIGHT group. SPDIF_RX_UD_LEFT_4 is
            // 63028.
            this.SPDIF_RX_UD_LEFT_0 = new MemoryField(63024u, 63024u, 0, 2, nameof(SPDIF_RX_UD_LEFT_0));
            this.SPDIF_RX_UD_LEFT_1 = new MemoryField(63025u, 63025u, 0, 2, nameof(SPDIF_RX_UD_LEFT_1));
            this.SPDIF_RX_UD_LEFT_2 = new MemoryField(63026u, 63026u, 0, 2, nameof(SPDIF_RX_UD_LEFT_2));
            this.SPDIF_RX_UD_LEFT_3 = new MemoryField(63027u, 63027u, 0, 2, nameof(SPDIF_RX_UD_LEFT_3));
            this.SPDIF_RX_UD_LEFT_4 = new MemoryField(63028u, 63028u, 0, 2, nameof(SPDIF_RX_UD_LEFT_4));
            this.SPDIF_RX_UD_LEFT_5 = new MemoryField(63029u, 63029u, 0, 2, nameof(SPDIF_RX_UD_LEFT_5));
            this.SPDIF_RX_UD_LEFT_6 = new MemoryField(63030u, 63030u, 0, 2, nameof(SPDIF_RX_UD_LEFT_6));
            this.SPDIF_RX_UD_LEFT_7 = new MemoryField(63031u, 63031u, 0, 2, nameof(SPDIF_RX_UD_LEFT_7));
            this.SPDIF_RX_UD_LEFT_8 = new MemoryField(63032u, 63032u, 0, 2, nameof(SPDIF_RX_UD_LEFT_8));
            this.SPDIF_RX_UD_LEFT_9 = new MemoryField(63033u, 63033u, 0, 2, nameof(SPDIF_RX_UD_LEFT_9));
            this.SPDIF_RX_UD_LEFT_10 = new MemoryField(63034u, 63034u, 0, 2, nameof(SPDIF_RX_UD_LEFT_10));
            this.SPDIF_RX_UD_LEFT_11 = new MemoryField(63035u, 63035u, 0, 2, nameof(SPDIF_RX_UD_LEFT_11));
            // UD_RIGHT starts at 63040. Entries 12 to 15 of each group, such as 63052 to 63055
            // here, are not assigned.
            this.SPDIF_RX_UD_RIGHT_0 = new MemoryField(63040u, 63040u, 0, 2, nameof(SPDIF_RX_UD_RIGHT_0));
            this.SPDIF_RX_UD_RIGHT_1 = new MemoryField(63041u, 63041u, 0, 2, nameof(SPDIF_RX_UD_RIGHT_1));
            this.SPDIF_RX_UD_RIGHT_2 = new MemoryField(63042u, 63042u, 0, 2, nameof(SPDIF_RX_UD_RIGHT_2));
            this.SPDIF_RX_UD_RIGHT_3 = new MemoryField(63043u, 63043u, 0, 2, nameof(SPDIF_RX_UD_RIGHT_3));
            this.SPDIF_RX_UD_RIGHT_4 = new MemoryField(63044u, 63044u, 0, 2, nameof(SPDIF_RX_UD_RIGHT_4));
            this.SPDIF_RX_UD_RIGHT_5 = new MemoryField(63045u, 63045u, 0, 2, nameof(SPDIF_RX_UD_RIGHT_5));
            this.SPDIF_RX_UD_RIGHT_6 = new MemoryField(63046u, 63046u, 0, 2, nameof(SPDIF_RX_UD_RIGHT_6));
            this.SPDIF_RX_UD_RIGHT_7 = new MemoryField(63047u, 63047u, 0, 2, nameof(SPDIF_RX_UD_RIGHT_7));
            this.SPDIF_RX_UD_RIGHT_8 = new MemoryField(63048u, 63048u, 0, 2, nameof(SPDIF_RX_UD_RIGHT_8));
            this.SPDIF_RX_UD_RIGHT_9 = new MemoryField(63049u, 63049u, 0, 2, nameof(SPDIF_RX_UD_RIGHT_9));
            this.SPDIF_RX_UD_RIGHT_10 = new MemoryField(63050u, 63050u, 0, 2, nameof(SPDIF_RX_UD_RIGHT_10));
            this.SPDIF_RX_UD_RIGHT_11 = new MemoryField(63051u, 63051u, 0, 2, nameof(SPDIF_RX_UD_RIGHT_11));
            // VB_LEFT starts at 63056. For example, SPDIF_RX_VB_LEFT_10 is 63066.
            this.SPDIF_RX_VB_LEFT_0 = new MemoryField(63056u, 63056u, 0, 2, nameof(SPDIF_RX_VB_LEFT_0));
            this.SPDIF_RX_VB_LEFT_1 = new MemoryField(63057u, 63057u, 0, 2, nameof(SPDIF_RX_VB_LEFT_1));
            this.SPDIF_RX_VB_LEFT_2 = new MemoryField(63058u, 63058u, 0, 2, nameof(SPDIF_RX_VB_LEFT_2));
            this.SPDIF_RX_VB_LEFT_3 = new MemoryField(63059u, 63059u, 0, 2, nameof(SPDIF_RX_VB_LEFT_3));
            this.SPDIF_RX_VB_LEFT_4 = new MemoryField(63060u, 63060u, 0, 2, nameof(SPDIF_RX_VB_LEFT_4));
            this.SPDIF_RX_VB_LEFT_5 = new MemoryField(63061u, 63061u, 0, 2, nameof(SPDIF_RX_VB_LEFT_5));
            this.SPDIF_RX_VB_LEFT_6 = new MemoryField(63062u, 63062u, 0, 2, nameof(SPDIF_RX_VB_LEFT_6));
            this.SPDIF_RX_VB_LEFT_7 = new MemoryField(63063u, 63063u, 0, 2, nameof(SPDIF_RX_VB_LEFT_7));
            this.SPDIF_RX_VB_LEFT_8 = new MemoryField(63064u, 63064u, 0, 2, nameof(SPDIF_RX_VB_LEFT_8));
            this.SPDIF_RX_VB_LEFT_9 = new MemoryField(63065u, 63065u, 0, 2, nameof(SPDIF_RX_VB_LEFT_9));
            this.SPDIF_RX_VB_LEFT_10 = new MemoryField(63066u, 63066u, 0, 2, nameof(SPDIF_RX_VB_LEFT_10));
            this.SPDIF_RX_VB_LEFT_11 = new MemoryField(63067u, 63067u, 0, 2, nameof(SPDIF_RX_VB_LEFT_11));
            // VB_RIGHT starts at 63072, leaving 63084 to 63087 unassigned before PB_LEFT.
            this.SPDIF_RX_VB_RIGHT_0 = new MemoryField(63072u, 63072u, 0, 2, nameof(SPDIF_RX_VB_RIGHT_0));
            this.SPDIF_RX_VB_RIGHT_1 = new MemoryField(63073u, 63073u, 0, 2, nameof(SPDIF_RX_VB_RIGHT_1));
            this.SPDIF_RX_VB_RIGHT_2 = new MemoryField(63074u, 63074u, 0, 2, nameof(SPDIF_RX_VB_RIGHT_2));
            this.SPDIF_RX_VB_RIGHT_3 = new MemoryField(63075u, 63075u, 0, 2, nameof(SPDIF_RX_VB_RIGHT_3));
            this.SPDIF_RX_VB_RIGHT_4 = new MemoryField(63076u, 63076u, 0, 2, nameof(SPDIF_RX_VB_RIGHT_4));
            this.SPDIF_RX_VB_RIGHT_5 = new MemoryField(63077u, 63077u, 0, 2, nameof(SPDIF_RX_VB_RIGHT_5));
            this.SPDIF_RX_VB_RIGHT_6 = new MemoryField(63078u, 63078u, 0, 2, nameof(SPDIF_RX_VB_RIGHT_6));
            this.SPDIF_RX_VB_RIGHT_7 = new MemoryField(63079u, 63079u, 0, 2, nameof(SPDIF_RX_VB_RIGHT_7));
            this.SPDIF_RX_VB_RIGHT_8 = new MemoryField(63080u, 63080u, 0, 2, nameof(SPDIF_RX_VB_RIGHT_8));
            this.SPDIF_RX_VB_RIGHT_9 = new MemoryField(63081u, 63081u, 0, 2, nameof(SPDIF_RX_VB_RIGHT_9));
            this.SPDIF_RX_VB_RIGHT_10 = new MemoryField(63082u, 63082u, 0, 2, nameof(SPDIF_RX_VB_RIGHT_10));
            this.SPDIF_RX_VB_RIGHT_11 = new MemoryField(63083u, 63083u, 0, 2, nameof(SPDIF_RX_VB_RIGHT_11));
            // Transmit tables mirror the receive tables. Each transmit base is its receive base
            // plus 144 (0x90), starting with CS_LEFT at 63136 (0xF6A0). Every transmit entry takes
            // 2 where the receive entries take 0. For example, SPDIF_TX_VB_RIGHT_7 is 63216 + 7 =
            // 63223, which is also 63079 + 144.
            this.SPDIF_TX_CS_LEFT_0 = new MemoryField(63136u, 63136u, 2, 2, nameof(SPDIF_TX_CS_LEFT_0));
            this.SPDIF_TX_CS_LEFT_1 = new MemoryField(63137u, 63137u, 2, 2, nameof(SPDIF_TX_CS_LEFT_1));
            this.SPDIF_TX_CS_LEFT_2 = new MemoryField(63138u, 63138u, 2, 2, nameof(SPDIF_TX_CS_LEFT_2));
            this.SPDIF_TX_CS_LEFT_3 = new MemoryField(63139u, 63139u, 2, 2, nameof(SPDIF_TX_CS_LEFT_3));
            this.SPDIF_TX_CS_LEFT_4 = new MemoryField(63140u, 63140u, 2, 2, nameof(SPDIF_TX_CS_LEFT_4));
            this.SPDIF_TX_CS_LEFT_5 = new MemoryField(63141u, 63141u, 2, 2, nameof(SPDIF_TX_CS_LEFT_5));
            this.SPDIF_TX_CS_LEFT_6 = new MemoryField(63142u, 63142u, 2, 2, nameof(SPDIF_TX_CS_LEFT_6));
            this.SPDIF_TX_CS_LEFT_7 = new MemoryField(63143u, 63143u, 2, 2, nameof(SPDIF_TX_CS_LEFT_7));
            this.SPDIF_TX_CS_LEFT_8 = new MemoryField(63144u, 63144u, 2, 2, nameof(SPDIF_TX_CS_LEFT_8));
            this.SPDIF_TX_CS_LEFT_9 = new MemoryField(63145u, 63145u, 2, 2, nameof(SPDIF_TX_CS_LEFT_9));
            this.SPDIF_TX_CS_LEFT_10 = new MemoryField(63146u, 63146u, 2, 2, nameof(SPDIF_TX_CS_LEFT_10));
            this.SPDIF_TX_CS_LEFT_11 = new MemoryField(63147u, 63147u, 2, 2, nameof(SPDIF_TX_CS_LEFT_11));
            // CS_RIGHT transmit starts at 63152, which is 63008 + 144.
            this.SPDIF_TX_CS_RIGHT_0 = new MemoryField(63152u, 63152u, 2, 2, nameof(SPDIF_TX_CS_RIGHT_0));
            this.SPDIF_TX_CS_RIGHT_1 = new MemoryField(63153u, 63153u, 2, 2, nameof(SPDIF_TX_CS_RIGHT_1));
            this.SPDIF_TX_CS_RIGHT_2 = new MemoryField(63154u, 63154u, 2, 2, nameof(SPDIF_TX_CS_RIGHT_2));
            this.SPDIF_TX_CS_RIGHT_3 = new MemoryField(63155u, 63155u, 2, 2, nameof(SPDIF_TX_CS_RIGHT_3));
            this.SPDIF_TX_CS_RIGHT_4 = new MemoryField(63156u, 63156u, 2, 2, nameof(SPDIF_TX_CS_RIGHT_4));
            this.SPDIF_TX_CS_RIGHT_5 = new MemoryField(63157u, 63157u, 2, 2, nameof(SPDIF_TX_CS_RIGHT_5));
            this.SPDIF_TX_CS_RIGHT_6 = new MemoryField(63158u, 63158u, 2, 2, nameof(SPDIF_TX_CS_RIGHT_6));
            this.SPDIF_TX_CS_RIGHT_7 = new MemoryField(63159u, 63159u, 2, 2, nameof(SPDIF_TX_CS_RIGHT_7));
            this.SPDIF_TX_CS_RIGHT_8 = new MemoryField(63160u, 63160u, 2, 2, nameof(SPDIF_TX_CS_RIGHT_8));
            this.SPDIF_TX_CS_RIGHT_9 = new MemoryField(63161u, 63161u, 2, 2, nameof(SPDIF_TX_CS_RIGHT_9));
            this.SPDIF_TX_CS_RIGHT_10 = new MemoryField(63162u, 63162u, 2, 2, nameof(SPDIF_TX_CS_RIGHT_10));
            this.SPDIF_TX_CS_RIGHT_11 = new MemoryField(63163u, 63163u, 2, 2, nameof(SPDIF_TX_CS_RIGHT_11));
            // The transmit PB groups are likewise written before UD and VB. Their addresses are
            // higher: 63232 (0xF700) for PB_LEFT and 63248 for PB_RIGHT.
            this.SPDIF_TX_PB_LEFT_0 = new MemoryField(63232u, 63232u, 2, 2, nameof(SPDIF_TX_PB_LEFT_0));
            this.SPDIF_TX_PB_LEFT_1 = new MemoryField(63233u, 63233u, 2, 2, nameof(SPDIF_TX_PB_LEFT_1));
            this.SPDIF_TX_PB_LEFT_2 = new MemoryField(63234u, 63234u, 2, 2, nameof(SPDIF_TX_PB_LEFT_2));
            this.SPDIF_TX_PB_LEFT_3 = new MemoryField(63235u, 63235u, 2, 2, nameof(SPDIF_TX_PB_LEFT_3));
            this.SPDIF_TX_PB_LEFT_4 = new MemoryField(63236u, 63236u, 2, 2, nameof(SPDIF_TX_PB_LEFT_4));
            this.SPDIF_TX_PB_LEFT_5 = new MemoryField(63237u, 63237u, 2, 2, nameof(SPDIF_TX_PB_LEFT_5));
            this.SPDIF_TX_PB_LEFT_6 = new MemoryField(63238u, 63238u, 2, 2, nameof(SPDIF_TX_PB_LEFT_6));
            this.SPDIF_TX_PB_LEFT_7 = new MemoryField(63239u, 63239u, 2, 2, nameof(SPDIF_TX_PB_LEFT_7));
            this.SPDIF_TX_PB_LEFT_8 = new MemoryField(63240u, 63240u, 2, 2, nameof(SPDIF_TX_PB_LEFT_8));
            this.SPDIF_TX_PB_LEFT_9 = new MemoryField(63241u, 63241u, 2, 2, nameof(SPDIF_TX_PB_LEFT_9));
            this.SPDIF_TX_PB_LEFT_10 = new MemoryField(63242u, 63242u, 2, 2, nameof(SPDIF_TX_PB_LEFT_10));
            this.SPDIF_TX_PB_LEFT_11 = new MemoryField(63243u, 63243u, 2, 2, nameof(SPDIF_TX_PB_LEFT_11));
            // PB_RIGHT transmit starts at 63248. Its last entry, at 63259, is the highest of all
            // the S/PDIF table entries.
            this.SPDIF_TX_PB_RIGHT_0 = new MemoryField(63248u, 63248u, 2, 2, nameof(SPDIF_TX_PB_RIGHT_0));
            this.SPDIF_TX_PB_RIGHT_1 = new MemoryField(63249u, 63249u, 2, 2, nameof(SPDIF_TX_PB_RIGHT_1));
            this.SPDIF_TX_PB_RIGHT_2 = new MemoryField(63250u, 63250u, 2, 2, nameof(SPDIF_TX_PB_RIGHT_2));
            this.SPDIF_TX_PB_RIGHT_3 = new MemoryField(63251u, 63251u, 2, 2, nameof(SPDIF_TX_PB_RIGHT_3));
            this.SPDIF_TX_PB_RIGHT_4 = new MemoryField(63252u, 63252u, 2, 2, nameof(SPDIF_TX_PB_RIGHT_4));
            this.SPDIF_TX_PB_RIGHT_5 = new MemoryField(63253u, 63253u, 2, 2, nameof(SPDIF_TX_PB_RIGHT_5));
            this.SPDIF_TX_PB_RIGHT_6 = new MemoryField(63254u, 63254u, 2, 2, nameof(SPDIF_TX_PB_RIGHT_6));
            this.SPDIF_TX_PB_RIGHT_7 = new MemoryField(63255u, 63255u, 2, 2, nameof(SPDIF_TX_PB_RIGHT_7));
            this.SPDIF_TX_PB_RIGHT_8 = new MemoryField(63256u, 63256u, 2, 2, nameof(SPDIF_TX_PB_RIGHT_8));
            this.SPDIF_TX_PB_RIGHT_9 = new MemoryField(63257u, 63257u, 2, 2, nameof(SPDIF_TX_PB_RIGHT_9));
            this.SPDIF_TX_PB_RIGHT_10 = new MemoryField(63258u, 63258u, 2, 2, nameof(SPDIF_TX_PB_RIGHT_10));
            this.SPDIF_TX_PB_RIGHT_11 = new MemoryField(63259u, 63259u, 2, 2, nameof(SPDIF_TX_PB_RIGHT_11));
            // UD_LEFT transmit starts at 63168, which is 63024 + 144. SPDIF_TX_UD_LEFT_6 is 63174.
            this.SPDIF_TX_UD_LEFT_0 = new MemoryField(63168u, 63168u, 2, 2, nameof(SPDIF_TX_UD_LEFT_0));
            this.SPDIF_TX_UD_LEFT_1 = new MemoryField(63169u, 63169u, 2, 2, nameof(SPDIF_TX_UD_LEFT_1));
            this.SPDIF_TX_UD_LEFT_2 = new MemoryField(63170u, 63170u, 2, 2, nameof(SPDIF_TX_UD_LEFT_2));
            this.SPDIF_TX_UD_LEFT_3 = new MemoryField(63171u, 63171u, 2, 2, nameof(SPDIF_TX_UD_LEFT_3));
            this.SPDIF_TX_UD_LEFT_4 = new MemoryField(63172u, 63172u, 2, 2, nameof(SPDIF_TX_UD_LEFT_4));
            this.SPDIF_TX_UD_LEFT_5 = new MemoryField(63173u, 63173u, 2, 2, nameof(SPDIF_TX_UD_LEFT_5));
            this.SPDIF_TX_UD_LEFT_6 = new MemoryField(63174u, 63174u, 2, 2, nameof(SPDIF_TX_UD_LEFT_6));
            this.SPDIF_TX_UD_LEFT_7 = new MemoryField(63175u, 63175u, 2, 2, nameof(SPDIF_TX_UD_LEFT_7));
            this.SPDIF_TX_UD_LEFT_8 = new MemoryField(63176u, 63176u, 2, 2, nameof(SPDIF_TX_UD_LEFT_8));
            this.SPDIF_TX_UD_LEFT_9 = new MemoryField(63177u, 63177u, 2, 2, nameof(SPDIF_TX_UD_LEFT_9));
            this.SPDIF_TX_UD_LEFT_10 = new MemoryField(63178u, 63178u, 2, 2, nameof(SPDIF_TX_UD_LEFT_10));
            this.SPDIF_TX_UD_LEFT_11 = new MemoryField(63179u, 63179u, 2, 2, nameof(SPDIF_TX_UD_LEFT_11));
            // UD_RIGHT transmit starts at 63184, keeping the same 16-address spacing as the
            // receive side.
            this.SPDIF_TX_UD_RIGHT_0 = new MemoryField(63184u, 63184u, 2, 2, nameof(SPDIF_TX_UD_RIGHT_0));
            this.SPDIF_TX_UD_RIGHT_1 = new MemoryField(63185u, 63185u, 2, 2, nameof(SPDIF_TX_UD_RIGHT_1));
            this.SPDIF_TX_UD_RIGHT_2 = new MemoryField(63186u, 63186u, 2, 2, nameof(SPDIF_TX_UD_RIGHT_2));
            this.SPDIF_TX_UD_RIGHT_3 = new MemoryField(63187u, 63187u, 2, 2, nameof(SPDIF_TX_UD_RIGHT_3));
            this.SPDIF_TX_UD_RIGHT_4 = new MemoryField(63188u, 63188u, 2, 2, nameof(SPDIF_TX_UD_RIGHT_4));
            this.SPDIF_TX_UD_RIGHT_5 = new MemoryField(63189u, 63189u, 2, 2, nameof(SPDIF_TX_UD_RIGHT_5));
            this.SPDIF_TX_UD_RIGHT_6 = new MemoryField(63190u, 63190u, 2, 2, nameof(SPDIF_TX_UD_RIGHT_6));
            this.SPDIF_TX_UD_RIGHT_7 = new MemoryField(63191u, 63191u, 2, 2, nameof(SPDIF_TX_UD_RIGHT_7));
            this.SPDIF_TX_UD_RIGHT_8 = new MemoryField(63192u, 63192u, 2, 2, nameof(SPDIF_TX_UD_RIGHT_8));
            this.SPDIF_TX_UD_RIGHT_9 = new MemoryField(63193u, 63193u, 2, 2, nameof(SPDIF_TX_UD_RIGHT_9));
            this.SPDIF_TX_UD_RIGHT_10 = new MemoryField(63194u, 63194u, 2, 2, nameof(SPDIF_TX_UD_RIGHT_10));
            this.SPDIF_TX_UD_RIGHT_11 = new MemoryField(63195u, 63195u, 2, 2, nameof(SPDIF_TX_UD_RIGHT_11));
            // VB_LEFT transmit starts at 63200. For example, SPDIF_TX_VB_LEFT_11 is 63211.
            this.SPDIF_TX_VB_LEFT_0 = new MemoryField(63200u, 63200u, 2, 2, nameof(SPDIF_TX_VB_LEFT_0));
            this.SPDIF_TX_VB_LEFT_1 = new MemoryField(63201u, 63201u, 2, 2, nameof(SPDIF_TX_VB_LEFT_1));
            this.SPDIF_TX_VB_LEFT_2 = new MemoryField(63202u, 63202u, 2, 2, nameof(SPDIF_TX_VB_LEFT_2));
            this.SPDIF_TX_VB_LEFT_3 = new MemoryField(63203u, 63203u, 2, 2, nameof(SPDIF_TX_VB_LEFT_3));
            this.SPDIF_TX_VB_LEFT_4 = new MemoryField(63204u, 63204u, 2, 2, nameof(SPDIF_TX_VB_LEFT_4));
            this.SPDIF_TX_VB_LEFT_5 = new MemoryField(63205u, 63205u, 2, 2, nameof(SPDIF_TX_VB_LEFT_5));
            this.SPDIF_TX_VB_LEFT_6 = new MemoryField(63206u, 63206u, 2, 2, nameof(SPDIF_TX_VB_LEFT_6));
            this.SPDIF_TX_VB_LEFT_7 = new MemoryField(63207u, 63207u, 2, 2, nameof(SPDIF_TX_VB_LEFT_7));
            this.SPDIF_TX_VB_LEFT_8 = new MemoryField(63208u, 63208u, 2, 2, nameof(SPDIF_TX_VB_LEFT_8));
            this.SPDIF_TX_VB_LEFT_9 = new MemoryField(63209u, 63209u, 2, 2, nameof(SPDIF_TX_VB_LEFT_9));
            this.SPDIF_TX_VB_LEFT_10 = new MemoryField(63210u, 63210u, 2, 2, nameof(SPDIF_TX_VB_LEFT_10));
            this.SPDIF_TX_VB_LEFT_11 = new MemoryField(63211u, 63211u, 2, 2, nameof(SPDIF_TX_VB_LEFT_11));
            // VB_RIGHT transmit starts at 63216, sixteen above VB_LEFT and 144 above its receive
            // counterpart.
            this.SPDIF_TX_VB_RIGHT_0 = new MemoryField(63216u, 63216u, 2, 2, nameof(SPDIF_TX_VB_RIGHT_0));
            this.SPDIF_TX_VB_RIGHT_1 = new MemoryField(63217u, 63217u, 2, 2, nameof(SPDIF_TX_VB_RIGHT_1));
            this.SPDIF_TX_VB_RIGHT_2 = new MemoryField(63218u, 63218u, 2, 2, nameof(SPDIF_TX_VB_RIGHT_2));
            this.SPDIF_TX_VB_RIGHT_3 = new MemoryField(63219u, 63219u, 2, 2, nameof(SPDIF_TX_VB_RIGHT_3));
            this.SPDIF_TX_VB_RIGHT_4 = new MemoryField(63220u, 63220u, 2, 2, nameof(SPDIF_TX_VB_RIGHT_4));
            this.SPDIF_TX_VB_RIGHT_5 = new MemoryField(63221u, 63221u, 2, 2, nameof(SPDIF_TX_VB_RIGHT_5));
            this.SPDIF_TX_VB_RIGHT_6 = new MemoryField(63222u, 63222u, 2, 2, nameof(SPDIF_TX_VB_RIGHT_6));
            this.SPDIF_TX_VB_RIGHT_7 = new MemoryField(63223u, 63223u, 2, 2, nameof(SPDIF_TX_VB_RIGHT_7));
            this.SPDIF_TX_VB_RIGHT_8 = new MemoryField(63224u, 63224u, 2, 2, nameof(SPDIF_TX_VB_RIGHT_8));
            this.SPDIF_TX_VB_RIGHT_9 = new MemoryField(63225u, 63225u, 2, 2, nameof(SPDIF_TX_VB_RIGHT_9));
            this.SPDIF_TX_VB_RIGHT_10 = new MemoryField(63226u, 63226u, 2, 2, nameof(SPDIF_TX_VB_RIGHT_10));
            this.SPDIF_TX_VB_RIGHT_11 = new MemoryField(63227u, 63227u, 2, 2, nameof(SPDIF_TX_VB_RIGHT_11));
            // SOFT_RESET at 63632 (0xF890) is the only entry in this map whose fourth argument is
            // 0 rather than 2; its third argument is 2. Keep that value as written unless you have
            // checked how MemoryField uses the fourth argument. It is also the highest literal
            // register address in the map.
            this.SOFT_RESET = new MemoryField(63632u, 63632u, 2, 0, nameof(SOFT_RESET));
        }
    }
}
