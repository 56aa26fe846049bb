/*
 * Holds the register objects of one ADAU1467 register map and gives each of them a read-only,
 * virtual property by name. The groups run from ASRC lock, mute, ratio and ramp settings, through
 * ADC reads, PLL and clock generators, core start and stop, panic masks and codes, the watchdog
 * and program counters, and DMIC control, to FTDM_IN0 through FTDM_IN63 and FTDM_OUT0 through
 * FTDM_OUT59. Each constructor first runs the base constructor. It then builds a fresh value
 * dictionary, calls CreateRegisters, attaches a new ADAU1467SpecMap as SpiMap, and finally calls
 * Initialize. Every getter returns a stored field and does no work of its own, so the constructors
 * decide what each property gives back.
 */
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Processors.Sigma350
{
	public partial class ADAU1467Registers : SigmaRegisters, ISigma350CoreRegisters
	{
		/// <summary>
		/// Passes owner and name to the SigmaRegisters base, then runs the same four steps as the
		/// parameterless constructor. The two bodies are copies of each other, so a change to the
		/// setup order in one should be made in the other as well.
		/// </summary>
		public ADAU1467Registers(object owner, string name) : base(owner, name)
		{
			// The field is assigned after the base constructor has returned, so any dictionary the
			// base set up is replaced by an empty one here. Each instance owns its own map from
			// Register to uint. Dictionary.Add throws on a key already present, while the indexer
			// overwrites it.
			registerValues = new Dictionary<Register, uint>();
			// Runs with the new, empty dictionary already in place but before SpiMap is assigned,
			// so anything it reaches through SpiMap still sees the value left by the base
			// constructor.
			CreateRegisters();
			// A new ADAU1467SpecMap is made for each instance, so two register objects never share
			// one map. It is set after CreateRegisters and before Initialize.
			this.SpiMap = new ADAU1467SpecMap();
			// Comes last, so both registerValues and SpiMap are ready by the time it runs.
			Initialize();
		}

		/// <summary>
		/// Calls the base constructor with no owner or name. The steps after that match the other
		/// constructor line for line.
		/// </summary>
		public ADAU1467Registers() : base()
		{
			registerValues = new Dictionary<Register, uint>();
			CreateRegisters();
			this.SpiMap = new ADAU1467SpecMap();
			Initialize();
		}

		/// <summary>
		/// Every property below follows this pattern. The getter hands back the field exactly as it
		/// is when called, with no creation, lookup or null check. There is no setter, so callers
		/// cannot swap the Register object. Being virtual, a derived class can return a different
		/// Register under the same name.
		/// </summary>
		public virtual Register ASRC_LOCK
		{
			get
			{
				return asrcLock;
			}
		}
		public virtual Register ASRC_MUTE
		{
			get
			{
				return asrcMute;
			}
		}
		/// <summary>
		/// ASRC0_RATIO to ASRC7_RATIO are separate properties, not an indexer. Code that picks a
		/// ratio by number n has to map n to the matching property itself; for example, n = 3 needs
		/// ASRC3_RATIO.
		/// </summary>
		public virtual Register ASRC0_RATIO
		{
			get
			{
				return asrc0Ratio;
			}
		}
		public virtual Register ASRC1_RATIO
		{
			get
			{
				return asrc1Ratio;
			}
		}
		public virtual Register ASRC2_RATIO
		{
			get
			{
				return asrc2Ratio;
			}
		}
		public virtual Register ASRC3_RATIO
		{
			get
			{
				return asrc3Ratio;
			}
		}
		public virtual Register ASRC4_RATIO
		{
			get
			{
				return asrc4Ratio;
			}
		}
		public virtual Register ASRC5_RATIO
		{
			get
			{
				return asrc5Ratio;
			}
		}
		public virtual Register ASRC6_RATIO
		{
			get
			{
				return asrc6Ratio;
			}
		}
		public virtual Register ASRC7_RATIO
		{
			get
			{
				return asrc7Ratio;
			}
		}
		/// <summary>
		/// This is a single property that stands apart from the numbered ASRC0_RAMPMAX to
		/// ASRC7_RAMPMAX below. It returns its own field, so it is not another name for any one of
		/// them.
		/// </summary>
		public virtual Register ASRC_RAMPMAX_OVR
		{
			get
			{
				return asrcRampmaxOvr;
			}
		}
		public virtual Register ASRC0_RAMPMAX
		{
			get
			{
				return asrc0Rampmax;
			}
		}
		public virtual Register ASRC1_RAMPMAX
		{
			get
			{
				return asrc1Rampmax;
			}
		}
		public virtual Register ASRC2_RAMPMAX
		{
			get
			{
				return asrc2Rampmax;
			}
		}
		public virtual Register ASRC3_RAMPMAX
		{
			get
			{
				return asrc3Rampmax;
			}
		}
		public virtual Register ASRC4_RAMPMAX
		{
			get
			{
				return asrc4Rampmax;
			}
		}
		public virtual Register ASRC5_RAMPMAX
		{
			get
			{
				return asrc5Rampmax;
			}
		}
		public virtual Register ASRC6_RAMPMAX
		{
			get
			{
				return asrc6Rampmax;
			}
		}
		public virtual Register ASRC7_RAMPMAX
		{
			get
			{
				return asrc7Rampmax;
			}
		}
		/// <summary>
		/// ADC_READ0 to ADC_READ7 repeat the numbered pattern. There is no index-taking accessor,
		/// so a loop over the eight reads needs its own table of these properties.
		/// </summary>
		public virtual Register ADC_READ0
		{
			get
			{
				return adcRead0;
			}
		}
		public virtual Register ADC_READ1
		{
			get
			{
				return adcRead1;
			}
		}
		public virtual Register ADC_READ2
		{
			get
			{
				return adcRead2;
			}
		}
		public virtual Register ADC_READ3
		{
			get
			{
				return adcRead3;
			}
		}
		public virtual Register ADC_READ4
		{
			get
			{
				return adcRead4;
			}
		}
		public virtual Register ADC_READ5
		{
			get
			{
				return adcRead5;
			}
		}
		public virtual Register ADC_READ6
		{
			get
			{
				return adcRead6;
			}
		}
		public virtual Register ADC_READ7
		{
			get
			{
				return adcRead7;
			}
		}
		/// <summary>
		/// PLL_CTRL0 and PLL_CTRL1 return two different fields. The PLL source, enable, lock,
		/// MCLK_OUT and watchdog entries that follow each have one property.
		/// </summary>
		public virtual Register PLL_CTRL0
		{
			get
			{
				return pllCtrl0;
			}
		}
		public virtual Register PLL_CTRL1
		{
			get
			{
				return pllCtrl1;
			}
		}
		public virtual Register PLL_CLK_SRC
		{
			get
			{
				return pllClkSrc;
			}
		}
		public virtual Register PLL_ENABLE
		{
			get
			{
				return pllEnable;
			}
		}
		public virtual Register PLL_LOCK
		{
			get
			{
				return pllLock;
			}
		}
		public virtual Register MCLK_OUT
		{
			get
			{
				return mclkOut;
			}
		}
		public virtual Register PLL_WATCHDOG
		{
			get
			{
				return pllWatchdog;
			}
		}
		/// <summary>
		/// CLK_GEN1, CLK_GEN2 and CLK_GEN3 each expose an M and an N property. Only CLK_GEN3 also
		/// has SRC and LOCK, so code that treats the three generators alike finds no CLK_GEN1_SRC
		/// or CLK_GEN2_LOCK.
		/// </summary>
		public virtual Register CLK_GEN1_M
		{
			get
			{
				return clkGen1M;
			}
		}
		public virtual Register CLK_GEN1_N
		{
			get
			{
				return clkGen1N;
			}
		}
		public virtual Register CLK_GEN2_M
		{
			get
			{
				return clkGen2M;
			}
		}
		public virtual Register CLK_GEN2_N
		{
			get
			{
				return clkGen2N;
			}
		}
		public virtual Register CLK_GEN3_M
		{
			get
			{
				return clkGen3M;
			}
		}
		public virtual Register CLK_GEN3_N
		{
			get
			{
				return clkGen3N;
			}
		}
		/// <summary>
		/// Present for generator 3 only, like CLK_GEN3_LOCK just below.
		/// </summary>
		public virtual Register CLK_GEN3_SRC
		{
			get
			{
				return clkGen3Src;
			}
		}
		public virtual Register CLK_GEN3_LOCK
		{
			get
			{
				return clkGen3Lock;
			}
		}
		/// <summary>
		/// HIBERNATE, the START, KILL and START_ADDRESS entries, and CORE_STATUS each map to one
		/// field, with no numbered variants.
		/// </summary>
		public virtual Register HIBERNATE
		{
			get
			{
				return hibernate;
			}
		}
		public virtual Register START_PULSE
		{
			get
			{
				return startPulse;
			}
		}
		public virtual Register START_CORE
		{
			get
			{
				return startCore;
			}
		}
		public virtual Register KILL_CORE
		{
			get
			{
				return killCore;
			}
		}
		public virtual Register START_ADDRESS
		{
			get
			{
				return startAddress;
			}
		}
		public virtual Register CORE_STATUS
		{
			get
			{
				return coreStatus;
			}
		}
		/// <summary>
		/// The panic group starts here with PANIC_CLEAR. The mask properties after it return
		/// separate fields, one each for parity, software, WD, stack and loop.
		/// </summary>
		public virtual Register PANIC_CLEAR
		{
			get
			{
				return panicClear;
			}
		}
		/// <summary>
		/// Unnumbered and distinct from PANIC_PARITY_MASK1 further down, since it returns
		/// panicParityMask and not panicParityMask1. It therefore does not act as index 0 or index
		/// 1 of that numbered run.
		/// </summary>
		public virtual Register PANIC_PARITY_MASK
		{
			get
			{
				return panicParityMask;
			}
		}
		public virtual Register PANIC_SOFTWARE_MASK
		{
			get
			{
				return panicSoftwareMask;
			}
		}
		public virtual Register PANIC_WD_MASK
		{
			get
			{
				return panicWdMask;
			}
		}
		public virtual Register PANIC_STACK_MASK
		{
			get
			{
				return panicStackMask;
			}
		}
		public virtual Register PANIC_LOOP_MASK
		{
			get
			{
				return panicLoopMask;
			}
		}
		public virtual Register PANIC_FLAG
		{
			get
			{
				return panicFlag;
			}
		}
		/// <summary>
		/// Distinct from PANIC_CODE1 to PANIC_CODE5 below, which return their own fields. Reading
		/// this one tells nothing about those.
		/// </summary>
		public virtual Register PANIC_CODE
		{
			get
			{
				return panicCode;
			}
		}
		/// <summary>
		/// EXECUTE_COUNT, the two WATCHDOG settings and the two BLOCKINT entries are single
		/// properties, each with its own backing field.
		/// </summary>
		public virtual Register EXECUTE_COUNT
		{
			get
			{
				return executeCount;
			}
		}
		public virtual Register WATCHDOG_MAXCOUNT
		{
			get
			{
				return watchdogMaxcount;
			}
		}
		public virtual Register WATCHDOG_PRESCALE
		{
			get
			{
				return watchdogPrescale;
			}
		}
		public virtual Register BLOCKINT_EN
		{
			get
			{
				return blockintEn;
			}
		}
		public virtual Register BLOCKINT_VALUE
		{
			get
			{
				return blockintValue;
			}
		}
		/// <summary>
		/// PROG_CNTR comes in a 0 and 1 pair, and so do PROG_CNTR_LENGTH and PROG_CNTR_MAXLENGTH.
		/// PROG_CNTR_CLEAR is the only unpaired member of this group.
		/// </summary>
		public virtual Register PROG_CNTR0
		{
			get
			{
				return progCntr0;
			}
		}
		public virtual Register PROG_CNTR1
		{
			get
			{
				return progCntr1;
			}
		}
		public virtual Register PROG_CNTR_CLEAR
		{
			get
			{
				return progCntrClear;
			}
		}
		public virtual Register PROG_CNTR_LENGTH0
		{
			get
			{
				return progCntrLength0;
			}
		}
		public virtual Register PROG_CNTR_LENGTH1
		{
			get
			{
				return progCntrLength1;
			}
		}
		public virtual Register PROG_CNTR_MAXLENGTH0
		{
			get
			{
				return progCntrMaxlength0;
			}
		}
		public virtual Register PROG_CNTR_MAXLENGTH1
		{
			get
			{
				return progCntrMaxlength1;
			}
		}
		/// <summary>
		/// This numbered run goes from 1 to 5 with no 0. The unnumbered PANIC_PARITY_MASK above
		/// fills the slot a 0 would take, but it is a separate field.
		/// </summary>
		public virtual Register PANIC_PARITY_MASK1
		{
			get
			{
				return panicParityMask1;
			}
		}
		public virtual Register PANIC_PARITY_MASK2
		{
			get
			{
				return panicParityMask2;
			}
		}
		public virtual Register PANIC_PARITY_MASK3
		{
			get
			{
				return panicParityMask3;
			}
		}
		public virtual Register PANIC_PARITY_MASK4
		{
			get
			{
				return panicParityMask4;
			}
		}
		public virtual Register PANIC_PARITY_MASK5
		{
			get
			{
				return panicParityMask5;
			}
		}
		/// <summary>
		/// PANIC_CODE1 to PANIC_CODE5 follow the same 1-to-5 numbering as the parity masks above,
		/// again beside an unnumbered PANIC_CODE.
		/// </summary>
		public virtual Register PANIC_CODE1
		{
			get
			{
				return panicCode1;
			}
		}
		public virtual Register PANIC_CODE2
		{
			get
			{
				return panicCode2;
			}
		}
		public virtual Register PANIC_CODE3
		{
			get
			{
				return panicCode3;
			}
		}
		public virtual Register PANIC_CODE4
		{
			get
			{
				return panicCode4;
			}
		}
		public virtual Register PANIC_CODE5
		{
			get
			{
				return panicCode5;
			}
		}
		/// <summary>
		/// DMIC_CTRL0 and DMIC_CTRL1 are two separate fields, with no shared accessor.
		/// </summary>
		public virtual Register DMIC_CTRL0
		{
			get
			{
				return dmicCtrl0;
			}
		}
		public virtual Register DMIC_CTRL1
		{
			get
			{
				return dmicCtrl1;
			}
		}
		/// <summary>
		/// FTDM_IN0 through FTDM_IN63 form one continuous run of properties, each returning its own
		/// field. Selecting an input by number means mapping that number to the property name; for
		/// example, 17 gives FTDM_IN17.
		/// </summary>
		public virtual Register FTDM_IN0
		{
			get
			{
				return ftdmIn0;
			}
		}
		public virtual Register FTDM_IN1
		{
			get
			{
				return ftdmIn1;
			}
		}
		public virtual Register FTDM_IN2
		{
			get
			{
				return ftdmIn2;
			}
		}
		public virtual Register FTDM_IN3
		{
			get
			{
				return ftdmIn3;
			}
		}
		public virtual Register FTDM_IN4
		{
			get
			{
				return ftdmIn4;
			}
		}
		public virtual Register FTDM_IN5
		{
			get
			{
				return ftdmIn5;
			}
		}
		public virtual Register FTDM_IN6
		{
			get
			{
				return ftdmIn6;
			}
		}
		public virtual Register FTDM_IN7
		{
			get
			{
				return ftdmIn7;
			}
		}
		public virtual Register FTDM_IN8
		{
			get
			{
				return ftdmIn8;
			}
		}
		public virtual Register FTDM_IN9
		{
			get
			{
				return ftdmIn9;
			}
		}
		public virtual Register FTDM_IN10
		{
			get
			{
				return ftdmIn10;
			}
		}
		public virtual Register FTDM_IN11
		{
			get
			{
				return ftdmIn11;
			}
		}
		public virtual Register FTDM_IN12
		{
			get
			{
				return ftdmIn12;
			}
		}
		public virtual Register FTDM_IN13
		{
			get
			{
				return ftdmIn13;
			}
		}
		public virtual Register FTDM_IN14
		{
			get
			{
				return ftdmIn14;
			}
		}
		public virtual Register FTDM_IN15
		{
			get
			{
				return ftdmIn15;
			}
		}
		public virtual Register FTDM_IN16
		{
			get
			{
				return ftdmIn16;
			}
		}
		public virtual Register FTDM_IN17
		{
			get
			{
				return ftdmIn17;
			}
		}
		public virtual Register FTDM_IN18
		{
			get
			{
				return ftdmIn18;
			}
		}
		public virtual Register FTDM_IN19
		{
			get
			{
				return ftdmIn19;
			}
		}
		public virtual Register FTDM_IN20
		{
			get
			{
				return ftdmIn20;
			}
		}
		public virtual Register FTDM_IN21
		{
			get
			{
				return ftdmIn21;
			}
		}
		public virtual Register FTDM_IN22
		{
			get
			{
				return ftdmIn22;
			}
		}
		public virtual Register FTDM_IN23
		{
			get
			{
				return ftdmIn23;
			}
		}
		public virtual Register FTDM_IN24
		{
			get
			{
				return ftdmIn24;
			}
		}
		public virtual Register FTDM_IN25
		{
			get
			{
				return ftdmIn25;
			}
		}
		public virtual Register FTDM_IN26
		{
			get
			{
				return ftdmIn26;
			}
		}
		public virtual Register FTDM_IN27
		{
			get
			{
				return ftdmIn27;
			}
		}
		public virtual Register FTDM_IN28
		{
			get
			{
				return ftdmIn28;
			}
		}
		public virtual Register FTDM_IN29
		{
			get
			{
				return ftdmIn29;
			}
		}
		public virtual Register FTDM_IN30
		{
			get
			{
				return ftdmIn30;
			}
		}
		public virtual Register FTDM_IN31
		{
			get
			{
				return ftdmIn31;
			}
		}
		public virtual Register FTDM_IN32
		{
			get
			{
				return ftdmIn32;
			}
		}
		public virtual Register FTDM_IN33
		{
			get
			{
				return ftdmIn33;
			}
		}
		public virtual Register FTDM_IN34
		{
			get
			{
				return ftdmIn34;
			}
		}
		public virtual Register FTDM_IN35
		{
			get
			{
				return ftdmIn35;
			}
		}
		public virtual Register FTDM_IN36
		{
			get
			{
				return ftdmIn36;
			}
		}
		public virtual Register FTDM_IN37
		{
			get
			{
				return ftdmIn37;
			}
		}
		public virtual Register FTDM_IN38
		{
			get
			{
				return ftdmIn38;
			}
		}
		public virtual Register FTDM_IN39
		{
			get
			{
				return ftdmIn39;
			}
		}
		public virtual Register FTDM_IN40
		{
			get
			{
				return ftdmIn40;
			}
		}
		public virtual Register FTDM_IN41
		{
			get
			{
				return ftdmIn41;
			}
		}
		public virtual Register FTDM_IN42
		{
			get
			{
				return ftdmIn42;
			}
		}
		public virtual Register FTDM_IN43
		{
			get
			{
				return ftdmIn43;
			}
		}
		public virtual Register FTDM_IN44
		{
			get
			{
				return ftdmIn44;
			}
		}
		public virtual Register FTDM_IN45
		{
			get
			{
				return ftdmIn45;
			}
		}
		public virtual Register FTDM_IN46
		{
			get
			{
				return ftdmIn46;
			}
		}
		public virtual Register FTDM_IN47
		{
			get
			{
				return ftdmIn47;
			}
		}
		public virtual Register FTDM_IN48
		{
			get
			{
				return ftdmIn48;
			}
		}
		public virtual Register FTDM_IN49
		{
			get
			{
				return ftdmIn49;
			}
		}
		public virtual Register FTDM_IN50
		{
			get
			{
				return ftdmIn50;
			}
		}
		public virtual Register FTDM_IN51
		{
			get
			{
				return ftdmIn51;
			}
		}
		public virtual Register FTDM_IN52
		{
			get
			{
				return ftdmIn52;
			}
		}
		public virtual Register FTDM_IN53
		{
			get
			{
				return ftdmIn53;
			}
		}
		public virtual Register FTDM_IN54
		{
			get
			{
				return ftdmIn54;
			}
		}
		public virtual Register FTDM_IN55
		{
			get
			{
				return ftdmIn55;
			}
		}
		public virtual Register FTDM_IN56
		{
			get
			{
				return ftdmIn56;
			}
		}
		public virtual Register FTDM_IN57
		{
			get
			{
				return ftdmIn57;
			}
		}
		public virtual Register FTDM_IN58
		{
			get
			{
				return ftdmIn58;
			}
		}
		public virtual Register FTDM_IN59
		{
			get
			{
				return ftdmIn59;
			}
		}
		public virtual Register FTDM_IN60
		{
			get
			{
				return ftdmIn60;
			}
		}
		public virtual Register FTDM_IN61
		{
			get
			{
				return ftdmIn61;
			}
		}
		public virtual Register FTDM_IN62
		{
			get
			{
				return ftdmIn62;
			}
		}
		public virtual Register FTDM_IN63
		{
			get
			{
				return ftdmIn63;
			}
		}
		/// <summary>
		/// The FTDM_OUT run starts here and stops at FTDM_OUT59, while the inputs go up to 63. An
		/// index taken from the inputs that is above 59 has no matching output property.
		/// </summary>
		public virtual Register FTDM_OUT0
		{
			get
			{
				return ftdmOut0;
			}
		}
		public virtual Register FTDM_OUT1
		{
			get
			{
				return ftdmOut1;
			}
		}
		public virtual Register FTDM_OUT2
		{
			get
			{
				return ftdmOut2;
			}
		}
		public virtual Register FTDM_OUT3
		{
			get
			{
				return ftdmOut3;
			}
		}
		public virtual Register FTDM_OUT4
		{
			get
			{
				return ftdmOut4;
			}
		}
		public virtual Register FTDM_OUT5
		{
			get
			{
				return ftdmOut5;
			}
		}
		public virtual Register FTDM_OUT6
		{
			get
			{
				return ftdmOut6;
			}
		}
		public virtual Register FTDM_OUT7
		{
			get
			{
				return ftdmOut7;
			}
		}
		public virtual Register FTDM_OUT8
		{
			get
			{
				return ftdmOut8;
			}
		}
		public virtual Register FTDM_OUT9
		{
			get
			{
				return ftdmOut9;
			}
		}
		public virtual Register FTDM_OUT10
		{
			get
			{
				return ftdmOut10;
			}
		}
		public virtual Register FTDM_OUT11
		{
			get
			{
				return ftdmOut11;
			}
		}
		public virtual Register FTDM_OUT12
		{
			get
			{
				return ftdmOut12;
			}
		}
		public virtual Register FTDM_OUT13
		{
			get
			{
				return ftdmOut13;
			}
		}
		public virtual Register FTDM_OUT14
		{
			get
			{
				return ftdmOut14;
			}
		}
		public virtual Register FTDM_OUT15
		{
			get
			{
				return ftdmOut15;
			}
		}
		public virtual Register FTDM_OUT16
		{
			get
			{
				return ftdmOut16;
			}
		}
		public virtual Register FTDM_OUT17
		{
			get
			{
				return ftdmOut17;
			}
		}
		public virtual Register FTDM_OUT18
		{
			get
			{
				return ftdmOut18;
			}
		}
		public virtual Register FTDM_OUT19
		{
			get
			{
				return ftdmOut19;
			}
		}
		public virtual Register FTDM_OUT20
		{
			get
			{
				return ftdmOut20;
			}
		}
		public virtual Register FTDM_OUT21
		{
			get
			{
				return ftdmOut21;
			}
		}
		public virtual Register FTDM_OUT22
		{
			get
			{
				return ftdmOut22;
			}
		}
		public virtual Register FTDM_OUT23
		{
			get
			{
				return ftdmOut23;
			}
		}
		public virtual Register FTDM_OUT24
		{
			get
			{
				return ftdmOut24;
			}
		}
		public virtual Register FTDM_OUT25
		{
			get
			{
				return ftdmOut25;
			}
		}
		public virtual Register FTDM_OUT26
		{
			get
			{
				return ftdmOut26;
			}
		}
		public virtual Register FTDM_OUT27
		{
			get
			{
				return ftdmOut27;
			}
		}
		public virtual Register FTDM_OUT28
		{
			get
			{
				return ftdmOut28;
			}
		}
		public virtual Register FTDM_OUT29
		{
			get
			{
				return ftdmOut29;
			}
		}
		public virtual Register FTDM_OUT30
		{
			get
			{
				return ftdmOut30;
			}
		}
		public virtual Register FTDM_OUT31
		{
			get
			{
				return ftdmOut31;
			}
		}
		public virtual Register FTDM_OUT32
		{
			get
			{
				return ftdmOut32;
			}
		}
		public virtual Register FTDM_OUT33
		{
			get
			{
				return ftdmOut33;
			}
		}
		public virtual Register FTDM_OUT34
		{
			get
			{
				return ftdmOut34;
			}
		}
		public virtual Register FTDM_OUT35
		{
			get
			{
				return ftdmOut35;
			}
		}
		public virtual Register FTDM_OUT36
		{
			get
			{
				return ftdmOut36;
			}
		}
		public virtual Register FTDM_OUT37
		{
			get
			{
				return ftdmOut37;
			}
		}
		public virtual Register FTDM_OUT38
		{
			get
			{
				return ftdmOut38;
			}
		}
		public virtual Register FTDM_OUT39
		{
			get
			{
				return ftdmOut39;
			}
		}
		public virtual Register FTDM_OUT40
		{
			get
			{
				return ftdmOut40;
			}
		}
		public virtual Register FTDM_OUT41
		{
			get
			{
				return ftdmOut41;
			}
		}
		public virtual Register FTDM_OUT42
		{
			get
			{
				return ftdmOut42;
			}
		}
		public virtual Register FTDM_OUT43
		{
			get
			{
				return ftdmOut43;
			}
		}
		public virtual Register FTDM_OUT44
		{
			get
			{
				return ftdmOut44;
			}
		}
		public virtual Register FTDM_OUT45
		{
			get
			{
				return ftdmOut45;
			}
		}
		public virtual Register FTDM_OUT46
		{
			get
			{
				return ftdmOut46;
			}
		}
		public virtual Register FTDM_OUT47
		{
			get
			{
				return ftdmOut47;
			}
		}
		public virtual Register FTDM_OUT48
		{
			get
			{
				return ftdmOut48;
			}
		}
		public virtual Register FTDM_OUT49
		{
			get
			{
				return ftdmOut49;
			}
		}
		public virtual Register FTDM_OUT50
		{
			get
			{
				return ftdmOut50;
			}
		}
		public virtual Register FTDM_OUT51
		{
			get
			{
				return ftdmOut51;
			}
		}
		public virtual Register FTDM_OUT52
		{
			get
			{
				return ftdmOut52;
			}
		}
		public virtual Register FTDM_OUT53
		{
			get
			{
				return ftdmOut53;
			}
		}
		public virtual Register FTDM_OUT54
		{
			get
			{
				return ftdmOut54;
			}
		}
		public virtual Register FTDM_OUT55
		{
			get
			{
				return ftdmOut55;
			}
		}
		public virtual Register FTDM_OUT56
		{
			get
			{
				return ftdmOut56;
			}
		}
		public virtual Register FTDM_OUT57
		{
			get
			{
				return ftdmOut57;
			}
		}
		public virtual Register FTDM_OUT58
		{
			get
			{
				return ftdmOut58;
			}
		}
		/// <summary>
		/// FTDM_OUT59 is the highest output index given a property, and it is the last member of
		/// the class.
		/// </summary>
		public virtual Register FTDM_OUT59
		{
			get
			{
				return ftdmOut59;
			}
		}
	}
}
