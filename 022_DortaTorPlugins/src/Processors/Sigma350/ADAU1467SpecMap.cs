/*
 * Declares the class ADAU1467SpecMap, which derives from BaseSpiSpecMap and holds one private
 * CoreInformation reference plus a long list of public MemoryField entries. The entries are
 * grouped by name prefix into families such as ASRC, ADC, PLL, clock generator, core and panic,
 * FTDM, MP, pin, power, SOUT, SERIAL_BYTE, SDATA route and SPDIF. No field has an initializer
 * here, so each holds its type's default value until something assigns it, and nothing in this
 * declaration reads or writes any of them. Callers reach an entry by its field name. Numbered
 * families are separate fields rather than arrays, so turning a computed index into an entry means
 * writing code that names each field.
 */
using DortaTor.TypeDefinitions.Data;
using DortaTor.Plugins.Cores.Sigma300;

namespace DortaTor.Plugins.Processors.Sigma350 {
	public partial class ADAU1467SpecMap : BaseSpiSpecMap {
		
		/// <summary>
		/// Private reference typed by CoreInformation from the Sigma300 cores namespace; only
		/// members of ADAU1467SpecMap can reach it, and this declaration gives it no starting
		/// value.
		/// </summary>
		private CoreInformation coreInformation;
		
		/// <summary>
		/// ASRC_LOCK and ASRC_MUTE are single entries, unlike the numbered ASRC families below.
		/// Like every field in this class, each is public and mutable, so any holder of the
		/// instance can replace it directly with no check at this level.
		/// </summary>
		public MemoryField ASRC_LOCK;
		
		public MemoryField ASRC_MUTE;
		
		/// <summary>
		/// ASRC0_RATIO through ASRC7_RATIO are eight separate fields numbered 0 to 7. A channel
		/// number k reaches ASRC{k}_RATIO only through code that names each field; for example, k =
		/// 3 gives ASRC3_RATIO, and k = 8 has no field.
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
		/// ASRC_RAMPMAX_OVR is one unnumbered entry declared ahead of the numbered RAMPMAX entries.
		/// It is a separate field, not index 8 of that family.
		/// </summary>
		public MemoryField ASRC_RAMPMAX_OVR;
		
		/// <summary>
		/// ASRC0_RAMPMAX to ASRC7_RAMPMAX use the same 0 to 7 numbering as the RATIO family, so
		/// index k in one family lines up by name with index k in the other.
		/// </summary>
		public MemoryField ASRC0_RAMPMAX;
		
		public MemoryField ASRC1_RAMPMAX;
		
		public MemoryField ASRC2_RAMPMAX;
		
		public MemoryField ASRC3_RAMPMAX;
		
		public MemoryField ASRC4_RAMPMAX;
		
		public MemoryField ASRC5_RAMPMAX;
		
		public MemoryField ASRC6_RAMPMAX;
		
		public MemoryField ASRC7_RAMPMAX;
		
		/// <summary>
		/// ADC_READ0 through ADC_READ7 are eight entries numbered from 0; the highest valid index
		/// is 7.
		/// </summary>
		public MemoryField ADC_READ0;
		
		public MemoryField ADC_READ1;
		
		public MemoryField ADC_READ2;
		
		public MemoryField ADC_READ3;
		
		public MemoryField ADC_READ4;
		
		public MemoryField ADC_READ5;
		
		public MemoryField ADC_READ6;
		
		public MemoryField ADC_READ7;
		
		/// <summary>
		/// PLL_CTRL0 and PLL_CTRL1 are the only numbered PLL entries. PLL_CLK_SRC, PLL_ENABLE,
		/// PLL_LOCK, MCLK_OUT and PLL_WATCHDOG are single fields with no index.
		/// </summary>
		public MemoryField PLL_CTRL0;
		
		public MemoryField PLL_CTRL1;
		
		public MemoryField PLL_CLK_SRC;
		
		public MemoryField PLL_ENABLE;
		
		public MemoryField PLL_LOCK;
		
		public MemoryField MCLK_OUT;
		
		public MemoryField PLL_WATCHDOG;
		
		/// <summary>
		/// Clock generators are numbered from 1, not 0. Generators 1, 2 and 3 each have an M and an
		/// N entry, and only generator 3 adds SRC and LOCK, so names such as CLK_GEN1_SRC or
		/// CLK_GEN2_LOCK do not exist on this class.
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
		/// HIBERNATE, START_PULSE, START_CORE, KILL_CORE, START_ADDRESS and CORE_STATUS are single
		/// unnumbered entries.
		/// </summary>
		public MemoryField HIBERNATE;
		
		public MemoryField START_PULSE;
		
		public MemoryField START_CORE;
		
		public MemoryField KILL_CORE;
		
		public MemoryField START_ADDRESS;
		
		public MemoryField CORE_STATUS;
		
		/// <summary>
		/// The first panic group uses unnumbered names: PANIC_CLEAR, five masks (PARITY, SOFTWARE,
		/// WD, STACK, LOOP), then PANIC_FLAG and PANIC_CODE.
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
		/// EXECUTE_COUNT, the two WATCHDOG entries and the two BLOCKINT entries are single fields
		/// with no index.
		/// </summary>
		public MemoryField EXECUTE_COUNT;
		
		public MemoryField WATCHDOG_MAXCOUNT;
		
		public MemoryField WATCHDOG_PRESCALE;
		
		public MemoryField BLOCKINT_EN;
		
		public MemoryField BLOCKINT_VALUE;
		
		/// <summary>
		/// Program counter entries come in pairs with suffixes 0 and 1 (PROG_CNTR, PROG_CNTR_LENGTH
		/// and PROG_CNTR_MAXLENGTH), and a single PROG_CNTR_CLEAR, without a suffix, sits between
		/// the first pair and the rest.
		/// </summary>
		public MemoryField PROG_CNTR0;
		
		public MemoryField PROG_CNTR1;
		
		public MemoryField PROG_CNTR_CLEAR;
		
		public MemoryField PROG_CNTR_LENGTH0;
		
		public MemoryField PROG_CNTR_LENGTH1;
		
		public MemoryField PROG_CNTR_MAXLENGTH0;
		
		public MemoryField PROG_CNTR_MAXLENGTH1;
		
		/// <summary>
		/// PANIC_PARITY_MASK1 to PANIC_PARITY_MASK5 extend the unnumbered PANIC_PARITY_MASK
		/// declared above. The unnumbered field fills the index 0 slot by name only, so code
		/// walking indexes 0 to 5 has to handle index 0 separately to reach it.
		/// </summary>
		public MemoryField PANIC_PARITY_MASK1;
		
		public MemoryField PANIC_PARITY_MASK2;
		
		public MemoryField PANIC_PARITY_MASK3;
		
		public MemoryField PANIC_PARITY_MASK4;
		
		public MemoryField PANIC_PARITY_MASK5;
		
		/// <summary>
		/// PANIC_CODE1 to PANIC_CODE5 follow the same pattern, with the unnumbered PANIC_CODE above
		/// standing before index 1. That gives six code entries in all.
		/// </summary>
		public MemoryField PANIC_CODE1;
		
		public MemoryField PANIC_CODE2;
		
		public MemoryField PANIC_CODE3;
		
		public MemoryField PANIC_CODE4;
		
		public MemoryField PANIC_CODE5;
		
		/// <summary>
		/// DMIC_CTRL0 and DMIC_CTRL1 are the two DMIC entries, numbered from 0.
		/// </summary>
		public MemoryField DMIC_CTRL0;
		
		public MemoryField DMIC_CTRL1;
		
		/// <summary>
		/// FTDM_IN0 through FTDM_IN63 are sixty-four separate fields. For example, index 40 maps to
		/// FTDM_IN40, and index 64 has no field.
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
		/// FTDM_OUT0 through FTDM_OUT63 mirror the input family with the same 0 to 63 numbering, so
		/// FTDM_INk and FTDM_OUTk pair by name.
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
		/// MP0_MODE to MP13_MODE are fourteen fields numbered 0 to 13.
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
		/// MP0_WRITE to MP13_WRITE use the same 0 to 13 range as the MODE family.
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
		/// MP0_READ to MP13_READ complete the three fourteen-entry MP families, giving forty-two
		/// fields across MODE, WRITE and READ.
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
		/// The MODE1 family runs only from 0 to 11, twelve fields. So MP12_MODE1 and MP13_MODE1 do
		/// not exist, even though MP12_MODE and MP13_MODE do. MP3_MODE and MP3_MODE1 are two
		/// different fields.
		/// </summary>
		public MemoryField MP0_MODE1;
		
		public MemoryField MP1_MODE1;
		
		public MemoryField MP2_MODE1;
		
		public MemoryField MP3_MODE1;
		
		public MemoryField MP4_MODE1;
		
		public MemoryField MP5_MODE1;
		
		public MemoryField MP6_MODE1;
		
		public MemoryField MP7_MODE1;
		
		public MemoryField MP8_MODE1;
		
		public MemoryField MP9_MODE1;
		
		public MemoryField MP10_MODE1;
		
		public MemoryField MP11_MODE1;
		
		/// <summary>
		/// MP0_WRITE1 to MP11_WRITE1 share the shorter 0 to 11 range of the MODE1 family.
		/// </summary>
		public MemoryField MP0_WRITE1;
		
		public MemoryField MP1_WRITE1;
		
		public MemoryField MP2_WRITE1;
		
		public MemoryField MP3_WRITE1;
		
		public MemoryField MP4_WRITE1;
		
		public MemoryField MP5_WRITE1;
		
		public MemoryField MP6_WRITE1;
		
		public MemoryField MP7_WRITE1;
		
		public MemoryField MP8_WRITE1;
		
		public MemoryField MP9_WRITE1;
		
		public MemoryField MP10_WRITE1;
		
		public MemoryField MP11_WRITE1;
		
		/// <summary>
		/// MP0_READ1 to MP11_READ1 also stop at 11, so an index of 12 or 13 is valid only for the
		/// families without the 1 suffix.
		/// </summary>
		public MemoryField MP0_READ1;
		
		public MemoryField MP1_READ1;
		
		public MemoryField MP2_READ1;
		
		public MemoryField MP3_READ1;
		
		public MemoryField MP4_READ1;
		
		public MemoryField MP5_READ1;
		
		public MemoryField MP6_READ1;
		
		public MemoryField MP7_READ1;
		
		public MemoryField MP8_READ1;
		
		public MemoryField MP9_READ1;
		
		public MemoryField MP10_READ1;
		
		public MemoryField MP11_READ1;
		
		/// <summary>
		/// SECONDARY_I2C is a single entry declared just before the pin entries.
		/// </summary>
		public MemoryField SECONDARY_I2C;
		
		/// <summary>
		/// BCLK, LRCLK and SDATA pin entries each come as IN0 to IN3 and OUT0 to OUT3, four per
		/// direction. That is eight per family and twenty-four across the three.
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
		
		/// <summary>
		/// SPDIF_TX_PIN, SCLK_SCL_PIN, MISO_SDA_PIN, SS_PIN and MOSI_ADDR1_PIN are single
		/// unnumbered pin entries.
		/// </summary>
		public MemoryField SPDIF_TX_PIN;
		
		public MemoryField SCLK_SCL_PIN;
		
		public MemoryField MISO_SDA_PIN;
		
		public MemoryField SS_PIN;
		
		public MemoryField MOSI_ADDR1_PIN;
		
		/// <summary>
		/// The four _M_ pin entries pair by name with the four entries just above, except that
		/// MOSI_M_PIN has no ADDR1 part; use the names as spelled.
		/// </summary>
		public MemoryField SCLK_SCL_M_PIN;
		
		public MemoryField MISO_SDA_M_PIN;
		
		public MemoryField SS_M_PIN;
		
		public MemoryField MOSI_M_PIN;
		
		/// <summary>
		/// Numbered MP pin entries exist only for 6, 7, 14, 15, 24 and 25. Any other MP number has
		/// no _PIN field, so this numbering is not a contiguous range.
		/// </summary>
		public MemoryField MP6_PIN;
		
		public MemoryField MP7_PIN;
		
		public MemoryField CLKOUT_PIN;
		
		public MemoryField MP14_PIN;
		
		public MemoryField MP15_PIN;
		
		/// <summary>
		/// SDATA_IO0_PIN to SDATA_IO7_PIN are eight pin entries numbered 0 to 7, separate from the
		/// IN and OUT SDATA pins above.
		/// </summary>
		public MemoryField SDATA_IO0_PIN;
		
		public MemoryField SDATA_IO1_PIN;
		
		public MemoryField SDATA_IO2_PIN;
		
		public MemoryField SDATA_IO3_PIN;
		
		public MemoryField SDATA_IO4_PIN;
		
		public MemoryField SDATA_IO5_PIN;
		
		public MemoryField SDATA_IO6_PIN;
		
		public MemoryField SDATA_IO7_PIN;
		
		public MemoryField MP24_PIN;
		
		public MemoryField MP25_PIN;
		
		/// <summary>
		/// POWER_ENABLE0 and POWER_ENABLE1 are the two power entries.
		/// </summary>
		public MemoryField POWER_ENABLE0;
		
		public MemoryField POWER_ENABLE1;
		
		/// <summary>
		/// ASRC_INPUT0 to ASRC_INPUT7 use the same 0 to 7 numbering as the ASRC RATIO and RAMPMAX
		/// families, so index k matches by name across all three.
		/// </summary>
		public MemoryField ASRC_INPUT0;
		
		public MemoryField ASRC_INPUT1;
		
		public MemoryField ASRC_INPUT2;
		
		public MemoryField ASRC_INPUT3;
		
		public MemoryField ASRC_INPUT4;
		
		public MemoryField ASRC_INPUT5;
		
		public MemoryField ASRC_INPUT6;
		
		public MemoryField ASRC_INPUT7;
		
		/// <summary>
		/// ASRC_OUT_RATE0 to ASRC_OUT_RATE7 extend the same eight-way ASRC numbering.
		/// </summary>
		public MemoryField ASRC_OUT_RATE0;
		
		public MemoryField ASRC_OUT_RATE1;
		
		public MemoryField ASRC_OUT_RATE2;
		
		public MemoryField ASRC_OUT_RATE3;
		
		public MemoryField ASRC_OUT_RATE4;
		
		public MemoryField ASRC_OUT_RATE5;
		
		public MemoryField ASRC_OUT_RATE6;
		
		public MemoryField ASRC_OUT_RATE7;
		
		/// <summary>
		/// SOUT_SOURCE0 to SOUT_SOURCE23 are twenty-four fields. The largest valid index is 23,
		/// three times the eight-entry ASRC families.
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
		/// SPDIF_TX_ entries, so a name built with that underscore will not match it.
		/// </summary>
		public MemoryField SPDIFTX_INPUT;
		
		/// <summary>
		/// SERIAL_BYTE_x_y takes a first number x from 0 to 7 and a second number y of 0 or 1,
		/// making sixteen fields. They are declared with y changing fastest. For example, x = 5 and
		/// y = 1 gives SERIAL_BYTE_5_1.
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
		/// SDATA_0_ROUTE to SDATA_7_ROUTE are eight entries. The index sits in the middle of the
		/// name, unlike the SDATA_IN0_PIN style above.
		/// </summary>
		public MemoryField SDATA_0_ROUTE;
		
		public MemoryField SDATA_1_ROUTE;
		
		public MemoryField SDATA_2_ROUTE;
		
		public MemoryField SDATA_3_ROUTE;
		
		public MemoryField SDATA_4_ROUTE;
		
		public MemoryField SDATA_5_ROUTE;
		
		public MemoryField SDATA_6_ROUTE;
		
		public MemoryField SDATA_7_ROUTE;
		
		/// <summary>
		/// Thirteen unnumbered SPDIF entries run from SPDIF_LOCK_DET through
		/// SPDIF_TX_AUXBIT_SOURCE, before the numbered channel blocks.
		/// </summary>
		public MemoryField SPDIF_LOCK_DET;
		
		public MemoryField SPDIF_RX_CTRL;
		
		public MemoryField SPDIF_RX_DECODE;
		
		public MemoryField SPDIF_RX_COMPRMODE;
		
		public MemoryField SPDIF_RESTART;
		
		public MemoryField SPDIF_LOSS_OF_LOCK;
		
		public MemoryField SPDIF_RX_MCLKSPEED;
		
		public MemoryField SPDIF_TX_MCLKSPEED;
		
		public MemoryField SPDIF_AUX_EN;
		
		public MemoryField SPDIF_RX_AUXBIT_READY;
		
		public MemoryField SPDIF_TX_EN;
		
		public MemoryField SPDIF_TX_CTRL;
		
		public MemoryField SPDIF_TX_AUXBIT_SOURCE;
		
		/// <summary>
		/// Receive blocks come in four kinds (CS, PB, UD and VB). Each kind has LEFT and RIGHT
		/// sides, and each side runs from 0 to 11, giving ninety-six fields declared by kind, then
		/// side, then index. For example, the seventh right-side UD entry is SPDIF_RX_UD_RIGHT_6.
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
		/// The RIGHT side of the CS block repeats the 0 to 11 range of the LEFT side, so
		/// SPDIF_RX_CS_LEFT_k and SPDIF_RX_CS_RIGHT_k pair by index.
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
		/// PB entries follow the same LEFT then RIGHT layout, twelve per side.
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
		/// UD entries keep the same LEFT and RIGHT layout with twelve per side.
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
		/// VB entries are the last receive kind. With them the receive blocks reach their full
		/// ninety-six fields.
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
		/// Transmit blocks mirror the receive blocks: the same four kinds, the same two sides and
		/// the same 0 to 11 range, ninety-six fields in all. So SPDIF_RX_CS_LEFT_k and
		/// SPDIF_TX_CS_LEFT_k pair by name for every k from 0 to 11.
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
		/// PB transmit entries, twelve per side, match SPDIF_RX_PB_ entries index for index.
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
		/// UD transmit entries keep the same layout as the receive UD block.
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
		/// VB transmit entries close the numbered SPDIF families, with SPDIF_TX_VB_RIGHT_11 as the
		/// last numbered entry.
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
		/// SOFT_RESET and SECONDPAGE_ENABLE are the final two single entries, each unnumbered and
		/// public like the rest.
		/// </summary>
		public MemoryField SOFT_RESET;
		
		public MemoryField SECONDPAGE_ENABLE;
	}
}
