/*
 * Builds a register map for one chip type and exposes each of its registers as a read-only virtual
 * property. Both constructors do the same work in the same order: set the type-name string, create
 * an empty Dictionary<Register, uint>, call CreateRegisters, then call Initialize. The first
 * constructor also hands owner and name to the SigmaRegisters base. Every getter only returns the
 * field named after it with a _Reg_ prefix, so callers see whatever those fields hold once
 * construction has finished. Because every property is virtual, a subclass can return a different
 * Register under any of these names.
 */
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Processors.Sigma300
{
    public partial class ADAU145XRegisters : SigmaRegisters, ISigma300CoreRegisters
    {
        /// <summary>
        /// The base(owner, name) call runs before this body, so anything the SigmaRegisters
        /// constructor does happens while _dsp_TypeName and _dictAddress still hold their earlier
        /// values. The steps that follow match those in the parameterless constructor exactly. Both
        /// bodies have to stay in step, or instances built by the two paths will start in different
        /// states.
        /// </summary>
        public ADAU145XRegisters(object owner, string name): base(owner, name)
        {
            // The type name is set first, so CreateRegisters and Initialize can both depend on it
            // being in place. If this line moved below them, they would see the value the field
            // held beforehand.
            _dsp_TypeName = "ADAU1452";
            // A new map is created on every construction. Two instances therefore never start with
            // the same dictionary, and any map the base constructor may have assigned is replaced.
            // The map is keyed by Register, so each Register object can appear as a key only once.
            _dictAddress = new Dictionary<Register, uint>();
            // CreateRegisters must run before Initialize. Swapping the two calls would make
            // Initialize run before any register creation has happened.
            CreateRegisters();
            // Initialize is the last step of construction. Any state it sets is therefore in place
            // before the constructor returns to the caller.
            Initialize();
        }

        /// <summary>
        /// This constructor has no base call, so the language calls the parameterless
        /// SigmaRegisters constructor, and the base class must have one that this class can access.
        /// Owner and name are left as that constructor sets them. Apart from that, the body repeats
        /// the four steps of the other constructor in the same order.
        /// </summary>
        public ADAU145XRegisters()
        {
            _dsp_TypeName = "ADAU1452";
            _dictAddress = new Dictionary<Register, uint>();
            CreateRegisters();
            Initialize();
        }

        /// <summary>
        /// The properties below follow one fixed pattern: a get-only virtual property that returns
        /// _Reg_ followed by its own name. When adding a register, keep the name and the field
        /// paired. A mismatched field would compile without error and quietly return the wrong
        /// register. An override in a subclass changes only what callers get through the property,
        /// while code that reads a _Reg_ field directly still gets the field.
        /// </summary>
        public virtual Register ASRC_LOCK
        {
            get
            {
                return _Reg_ASRC_LOCK;
            }
        }
        
        /// <summary>
        /// Like every other getter here, this one does no check and no lookup. The result is the
        /// field's current value, so a read made before CreateRegisters has run returns whatever
        /// the field held at that moment.
        /// </summary>
        public virtual Register ASRC_MUTE
        {
            get
            {
                return _Reg_ASRC_MUTE;
            }
        }
        
        /// <summary>
        /// Eight numbered ratio properties, 0 through 7, follow with no gaps. Each index maps to
        /// the field with the same digit, so for example index 3 gives _Reg_ASRC3_RATIO. This class
        /// offers no numeric lookup, so a caller who picks one by number must map the number to the
        /// right property name itself.
        /// </summary>
        public virtual Register ASRC0_RATIO
        {
            get
            {
                return _Reg_ASRC0_RATIO;
            }
        }
        
        public virtual Register ASRC1_RATIO
        {
            get
            {
                return _Reg_ASRC1_RATIO;
            }
        }
        
        public virtual Register ASRC2_RATIO
        {
            get
            {
                return _Reg_ASRC2_RATIO;
            }
        }
        
        public virtual Register ASRC3_RATIO
        {
            get
            {
                return _Reg_ASRC3_RATIO;
            }
        }
        
        public virtual Register ASRC4_RATIO
        {
            get
            {
                return _Reg_ASRC4_RATIO;
            }
        }
        
        public virtual Register ASRC5_RATIO
        {
            get
            {
                return _Reg_ASRC5_RATIO;
            }
        }
        
        public virtual Register ASRC6_RATIO
        {
            get
            {
                return _Reg_ASRC6_RATIO;
            }
        }
        
        /// <summary>
        /// Index 7 is the highest of the ratio set. A property for index 8 would need its own field
        /// and getter written in the same pattern.
        /// </summary>
        public virtual Register ASRC7_RATIO
        {
            get
            {
                return _Reg_ASRC7_RATIO;
            }
        }
        
        /// <summary>
        /// Six numbered read properties, 0 through 5, follow with no gaps. As elsewhere, each one
        /// only returns the matching _Reg_ADC_READn field.
        /// </summary>
        public virtual Register ADC_READ0
        {
            get
            {
                return _Reg_ADC_READ0;
            }
        }
        
        public virtual Register ADC_READ1
        {
            get
            {
                return _Reg_ADC_READ1;
            }
        }
        
        public virtual Register ADC_READ2
        {
            get
            {
                return _Reg_ADC_READ2;
            }
        }
        
        public virtual Register ADC_READ3
        {
            get
            {
                return _Reg_ADC_READ3;
            }
        }
        
        public virtual Register ADC_READ4
        {
            get
            {
                return _Reg_ADC_READ4;
            }
        }
        
        /// <summary>
        /// Index 5 closes the numbered read set. Any loop that walks these by number must stop at
        /// 5.
        /// </summary>
        public virtual Register ADC_READ5
        {
            get
            {
                return _Reg_ADC_READ5;
            }
        }
        
        /// <summary>
        /// The clock and PLL group starts here. Each property maps one to one onto its own field,
        /// and the getters impose no ordering between them. Any sequence in which these registers
        /// must be written belongs to the code that uses them, not to this class.
        /// </summary>
        public virtual Register PLL_CTRL0
        {
            get
            {
                return _Reg_PLL_CTRL0;
            }
        }
        
        public virtual Register PLL_CTRL1
        {
            get
            {
                return _Reg_PLL_CTRL1;
            }
        }
        
        public virtual Register PLL_CLK_SRC
        {
            get
            {
                return _Reg_PLL_CLK_SRC;
            }
        }
        
        public virtual Register PLL_ENABLE
        {
            get
            {
                return _Reg_PLL_ENABLE;
            }
        }
        
        public virtual Register PLL_LOCK
        {
            get
            {
                return _Reg_PLL_LOCK;
            }
        }
        
        public virtual Register MCLK_OUT
        {
            get
            {
                return _Reg_MCLK_OUT;
            }
        }
        
        public virtual Register PLL_WATCHDOG
        {
            get
            {
                return _Reg_PLL_WATCHDOG;
            }
        }
        
        /// <summary>
        /// The clock-generator properties come in M and N pairs for generators 1, 2 and 3.
        /// Generator 3 alone also has SRC and LOCK properties, so code that loops over all three
        /// generators cannot expect those two names for generators 1 and 2.
        /// </summary>
        public virtual Register CLK_GEN1_M
        {
            get
            {
                return _Reg_CLK_GEN1_M;
            }
        }
        
        public virtual Register CLK_GEN1_N
        {
            get
            {
                return _Reg_CLK_GEN1_N;
            }
        }
        
        public virtual Register CLK_GEN2_M
        {
            get
            {
                return _Reg_CLK_GEN2_M;
            }
        }
        
        public virtual Register CLK_GEN2_N
        {
            get
            {
                return _Reg_CLK_GEN2_N;
            }
        }
        
        public virtual Register CLK_GEN3_M
        {
            get
            {
                return _Reg_CLK_GEN3_M;
            }
        }
        
        public virtual Register CLK_GEN3_N
        {
            get
            {
                return _Reg_CLK_GEN3_N;
            }
        }
        
        /// <summary>
        /// This property and the next one have no counterparts for generators 1 and 2 in this
        /// class.
        /// </summary>
        public virtual Register CLK_GEN3_SRC
        {
            get
            {
                return _Reg_CLK_GEN3_SRC;
            }
        }
        
        public virtual Register CLK_GEN3_LOCK
        {
            get
            {
                return _Reg_CLK_GEN3_LOCK;
            }
        }

        /// <summary>
        /// The core-control group begins here. Like every property in this class, these are
        /// get-only: callers get a Register back and cannot replace it through the property.
        /// </summary>
        public virtual Register HIBERNATE
        {
            get
            {
                return _Reg_HIBERNATE;
            }
        }
        
        public virtual Register START_PULSE
        {
            get
            {
                return _Reg_START_PULSE;
            }
        }
        
        public virtual Register START_CORE
        {
            get
            {
                return _Reg_START_CORE;
            }
        }
        
        public virtual Register KILL_CORE
        {
            get
            {
                return _Reg_KILL_CORE;
            }
        }
        
        /// <summary>
        /// This getter returns a Register object, not a numeric value. Reading the property reads
        /// nothing from the device; it only hands back the field.
        /// </summary>
        public virtual Register START_ADDRESS
        {
            get
            {
                return _Reg_START_ADDRESS;
            }
        }
        
        public virtual Register CORE_STATUS
        {
            get
            {
                return _Reg_CORE_STATUS;
            }
        }

        /// <summary>
        /// The debug and panic group follows. There are five properties named PANIC_*_MASK, one
        /// each for parity, software, watchdog, stack and loop, plus PANIC_CLEAR, PANIC_FLAG and
        /// PANIC_CODE. Each maps onto its own _Reg_ field with the same suffix.
        /// </summary>
        public virtual Register DEBUG_MODE
        {
            get
            {
                return _Reg_DEBUG_MODE;
            }
        }
        
        public virtual Register PANIC_CLEAR
        {
            get
            {
                return _Reg_PANIC_CLEAR;
            }
        }
        
        public virtual Register PANIC_PARITY_MASK
        {
            get
            {
                return _Reg_PANIC_PARITY_MASK;
            }
        }
        
        public virtual Register PANIC_SOFTWARE_MASK
        {
            get
            {
                return _Reg_PANIC_SOFTWARE_MASK;
            }
        }
        
        public virtual Register PANIC_WD_MASK
        {
            get
            {
                return _Reg_PANIC_WD_MASK;
            }
        }
        
        public virtual Register PANIC_STACK_MASK
        {
            get
            {
                return _Reg_PANIC_STACK_MASK;
            }
        }
        
        public virtual Register PANIC_LOOP_MASK
        {
            get
            {
                return _Reg_PANIC_LOOP_MASK;
            }
        }
        
        public virtual Register PANIC_FLAG
        {
            get
            {
                return _Reg_PANIC_FLAG;
            }
        }
        
        public virtual Register PANIC_CODE
        {
            get
            {
                return _Reg_PANIC_CODE;
            }
        }
        
        /// <summary>
        /// The execute-count and watchdog properties follow. Like the rest, each only hands back
        /// its backing field, and no value range is enforced here.
        /// </summary>
        public virtual Register EXECUTE_COUNT
        {
            get
            {
                return _Reg_EXECUTE_COUNT;
            }
        }
        
        public virtual Register WATCHDOG_MAXCOUNT
        {
            get
            {
                return _Reg_WATCHDOG_MAXCOUNT;
            }
        }
        
        public virtual Register WATCHDOG_PRESCALE
        {
            get
            {
                return _Reg_WATCHDOG_PRESCALE;
            }
        }
        
        /// <summary>
        /// The two block-interrupt properties each return their own field, with no link between
        /// them in this class.
        /// </summary>
        public virtual Register BLOCKINT_EN
        {
            get
            {
                return _Reg_BLOCKINT_EN;
            }
        }
        
        public virtual Register BLOCKINT_VALUE
        {
            get
            {
                return _Reg_BLOCKINT_VALUE;
            }
        }
        
        /// <summary>
        /// The program-counter properties come in numbered pairs ending in 0 and 1: PROG_CNTR,
        /// PROG_CNTR_LENGTH and PROG_CNTR_MAXLENGTH. PROG_CNTR_CLEAR is a single property with no
        /// number. Each name maps onto a field with the identical suffix.
        /// </summary>
        public virtual Register PROG_CNTR0
        {
            get
            {
                return _Reg_PROG_CNTR0;
            }
        }
        
        public virtual Register PROG_CNTR1
        {
            get
            {
                return _Reg_PROG_CNTR1;
            }
        }
        
        public virtual Register PROG_CNTR_CLEAR
        {
            get
            {
                return _Reg_PROG_CNTR_CLEAR;
            }
        }
        
        public virtual Register PROG_CNTR_LENGTH0
        {
            get
            {
                return _Reg_PROG_CNTR_LENGTH0;
            }
        }
        
        public virtual Register PROG_CNTR_LENGTH1
        {
            get
            {
                return _Reg_PROG_CNTR_LENGTH1;
            }
        }
        
        public virtual Register PROG_CNTR_MAXLENGTH0
        {
            get
            {
                return _Reg_PROG_CNTR_MAXLENGTH0;
            }
        }
        
        public virtual Register PROG_CNTR_MAXLENGTH1
        {
            get
            {
                return _Reg_PROG_CNTR_MAXLENGTH1;
            }
        }
        
        /// <summary>
        /// There are two control properties, numbered 0 and 1, each returning its own field.
        /// </summary>
        public virtual Register DMIC_CTRL0
        {
            get
            {
                return _Reg_DMIC_CTRL0;
            }
        }
        
        public virtual Register DMIC_CTRL1
        {
            get
            {
                return _Reg_DMIC_CTRL1;
            }
        }
        
        /// <summary>
        /// Sixty-four input properties follow, numbered 0 through 63 with none skipped. The
        /// property for index n returns _Reg_FTDM_INn, so for example index 42 gives
        /// _Reg_FTDM_IN42. Since they exist only as separate named properties, code that needs them
        /// by number must build or list the names itself.
        /// </summary>
        public virtual Register FTDM_IN0
        {
            get
            {
                return _Reg_FTDM_IN0;
            }
        }
        
        public virtual Register FTDM_IN1
        {
            get
            {
                return _Reg_FTDM_IN1;
            }
        }
        
        public virtual Register FTDM_IN2
        {
            get
            {
                return _Reg_FTDM_IN2;
            }
        }
        
        public virtual Register FTDM_IN3
        {
            get
            {
                return _Reg_FTDM_IN3;
            }
        }
        
        public virtual Register FTDM_IN4
        {
            get
            {
                return _Reg_FTDM_IN4;
            }
        }
        
        public virtual Register FTDM_IN5
        {
            get
            {
                return _Reg_FTDM_IN5;
            }
        }
        
        public virtual Register FTDM_IN6
        {
            get
            {
                return _Reg_FTDM_IN6;
            }
        }
        
        public virtual Register FTDM_IN7
        {
            get
            {
                return _Reg_FTDM_IN7;
            }
        }
        
        public virtual Register FTDM_IN8
        {
            get
            {
                return _Reg_FTDM_IN8;
            }
        }
        
        public virtual Register FTDM_IN9
        {
            get
            {
                return _Reg_FTDM_IN9;
            }
        }
        
        public virtual Register FTDM_IN10
        {
            get
            {
                return _Reg_FTDM_IN10;
            }
        }
        
        public virtual Register FTDM_IN11
        {
            get
            {
                return _Reg_FTDM_IN11;
            }
        }
        
        public virtual Register FTDM_IN12
        {
            get
            {
                return _Reg_FTDM_IN12;
            }
        }
        
        public virtual Register FTDM_IN13
        {
            get
            {
                return _Reg_FTDM_IN13;
            }
        }
        
        public virtual Register FTDM_IN14
        {
            get
            {
                return _Reg_FTDM_IN14;
            }
        }
        
        public virtual Register FTDM_IN15
        {
            get
            {
                return _Reg_FTDM_IN15;
            }
        }
        
        public virtual Register FTDM_IN16
        {
            get
            {
                return _Reg_FTDM_IN16;
            }
        }
        
        public virtual Register FTDM_IN17
        {
            get
            {
                return _Reg_FTDM_IN17;
            }
        }
        
        public virtual Register FTDM_IN18
        {
            get
            {
                return _Reg_FTDM_IN18;
            }
        }
        
        public virtual Register FTDM_IN19
        {
            get
            {
                return _Reg_FTDM_IN19;
            }
        }
        
        public virtual Register FTDM_IN20
        {
            get
            {
                return _Reg_FTDM_IN20;
            }
        }
        
        public virtual Register FTDM_IN21
        {
            get
            {
                return _Reg_FTDM_IN21;
            }
        }
        
        public virtual Register FTDM_IN22
        {
            get
            {
                return _Reg_FTDM_IN22;
            }
        }
        
        public virtual Register FTDM_IN23
        {
            get
            {
                return _Reg_FTDM_IN23;
            }
        }
        
        public virtual Register FTDM_IN24
        {
            get
            {
                return _Reg_FTDM_IN24;
            }
        }
        
        public virtual Register FTDM_IN25
        {
            get
            {
                return _Reg_FTDM_IN25;
            }
        }
        
        public virtual Register FTDM_IN26
        {
            get
            {
                return _Reg_FTDM_IN26;
            }
        }
        
        public virtual Register FTDM_IN27
        {
            get
            {
                return _Reg_FTDM_IN27;
            }
        }
        
        public virtual Register FTDM_IN28
        {
            get
            {
                return _Reg_FTDM_IN28;
            }
        }
        
        public virtual Register FTDM_IN29
        {
            get
            {
                return _Reg_FTDM_IN29;
            }
        }
        
        public virtual Register FTDM_IN30
        {
            get
            {
                return _Reg_FTDM_IN30;
            }
        }
        
        public virtual Register FTDM_IN31
        {
            get
            {
                return _Reg_FTDM_IN31;
            }
        }
        
        public virtual Register FTDM_IN32
        {
            get
            {
                return _Reg_FTDM_IN32;
            }
        }
        
        public virtual Register FTDM_IN33
        {
            get
            {
                return _Reg_FTDM_IN33;
            }
        }
        
        public virtual Register FTDM_IN34
        {
            get
            {
                return _Reg_FTDM_IN34;
            }
        }
        
        public virtual Register FTDM_IN35
        {
            get
            {
                return _Reg_FTDM_IN35;
            }
        }
        
        public virtual Register FTDM_IN36
        {
            get
            {
                return _Reg_FTDM_IN36;
            }
        }

        public virtual Register FTDM_IN37
        {
            get
            {
                return _Reg_FTDM_IN37;
            }
        }
        
        public virtual Register FTDM_IN38
        {
            get
            {
                return _Reg_FTDM_IN38;
            }
        }
        
        public virtual Register FTDM_IN39
        {
            get
            {
                return _Reg_FTDM_IN39;
            }
        }
        
        public virtual Register FTDM_IN40
        {
            get
            {
                return _Reg_FTDM_IN40;
            }
        }
        
        public virtual Register FTDM_IN41
        {
            get
            {
                return _Reg_FTDM_IN41;
            }
        }
        
        public virtual Register FTDM_IN42
        {
            get
            {
                return _Reg_FTDM_IN42;
            }
        }
        
        public virtual Register FTDM_IN43
        {
            get
            {
                return _Reg_FTDM_IN43;
            }
        }
        
        public virtual Register FTDM_IN44
        {
            get
            {
                return _Reg_FTDM_IN44;
            }
        }
        
        public virtual Register FTDM_IN45
        {
            get
            {
                return _Reg_FTDM_IN45;
            }
        }
        
        public virtual Register FTDM_IN46
        {
            get
            {
                return _Reg_FTDM_IN46;
            }
        }
        
        public virtual Register FTDM_IN47
        {
            get
            {
                return _Reg_FTDM_IN47;
            }
        }
        
        public virtual Register FTDM_IN48
        {
            get
            {
                return _Reg_FTDM_IN48;
            }
        }
        
        public virtual Register FTDM_IN49
        {
            get
            {
                return _Reg_FTDM_IN49;
            }
        }
        
        public virtual Register FTDM_IN50
        {
            get
            {
                return _Reg_FTDM_IN50;
            }
        }
        
        public virtual Register FTDM_IN51
        {
            get
            {
                return _Reg_FTDM_IN51;
            }
        }
        
        public virtual Register FTDM_IN52
        {
            get
            {
                return _Reg_FTDM_IN52;
            }
        }
        
        public virtual Register FTDM_IN53
        {
            get
            {
                return _Reg_FTDM_IN53;
            }
        }
        
        public virtual Register FTDM_IN54
        {
            get
            {
                return _Reg_FTDM_IN54;
            }
        }
        
        public virtual Register FTDM_IN55
        {
            get
            {
                return _Reg_FTDM_IN55;
            }
        }
        
        public virtual Register FTDM_IN56
        {
            get
            {
                return _Reg_FTDM_IN56;
            }
        }
        
        public virtual Register FTDM_IN57
        {
            get
            {
                return _Reg_FTDM_IN57;
            }
        }
        
        public virtual Register FTDM_IN58
        {
            get
            {
                return _Reg_FTDM_IN58;
            }
        }
        
        public virtual Register FTDM_IN59
        {
            get
            {
                return _Reg_FTDM_IN59;
            }
        }
        
        public virtual Register FTDM_IN60
        {
            get
            {
                return _Reg_FTDM_IN60;
            }
        }
        
        public virtual Register FTDM_IN61
        {
            get
            {
                return _Reg_FTDM_IN61;
            }
        }
        
        public virtual Register FTDM_IN62
        {
            get
            {
                return _Reg_FTDM_IN62;
            }
        }
        
        /// <summary>
        /// Index 63 is the last input property. The output set that follows uses the same
        /// numbering, 0 through 63.
        /// </summary>
        public virtual Register FTDM_IN63
        {
            get
            {
                return _Reg_FTDM_IN63;
            }
        }
        
        /// <summary>
        /// Sixty-four output properties follow, numbered 0 through 63 with none skipped, matching
        /// the input set one for one. The property for index n returns _Reg_FTDM_OUTn, so for
        /// example index 10 gives _Reg_FTDM_OUT10. A mix-up between IN and OUT names would still
        /// compile, so check the prefix when editing.
        /// </summary>
        public virtual Register FTDM_OUT0
        {
            get
            {
                return _Reg_FTDM_OUT0;
            }
        }
        
        public virtual Register FTDM_OUT1
        {
            get
            {
                return _Reg_FTDM_OUT1;
            }
        }
        
        public virtual Register FTDM_OUT2
        {
            get
            {
                return _Reg_FTDM_OUT2;
            }
        }

        public virtual Register FTDM_OUT3
        {
            get
            {
                return _Reg_FTDM_OUT3;
            }
        }
        
        public virtual Register FTDM_OUT4
        {
            get
            {
                return _Reg_FTDM_OUT4;
            }
        }
        
        public virtual Register FTDM_OUT5
        {
            get
            {
                return _Reg_FTDM_OUT5;
            }
        }
        
        public virtual Register FTDM_OUT6
        {
            get
            {
                return _Reg_FTDM_OUT6;
            }
        }
        
        public virtual Register FTDM_OUT7
        {
            get
            {
                return _Reg_FTDM_OUT7;
            }
        }
        
        public virtual Register FTDM_OUT8
        {
            get
            {
                return _Reg_FTDM_OUT8;
            }
        }
        
        public virtual Register FTDM_OUT9
        {
            get
            {
                return _Reg_FTDM_OUT9;
            }
        }
        
        public virtual Register FTDM_OUT10
        {
            get
            {
                return _Reg_FTDM_OUT10;
            }
        }
        
        public virtual Register FTDM_OUT11
        {
            get
            {
                return _Reg_FTDM_OUT11;
            }
        }
        
        public virtual Register FTDM_OUT12
        {
            get
            {
                return _Reg_FTDM_OUT12;
            }
        }
        
        public virtual Register FTDM_OUT13
        {
            get
            {
                return _Reg_FTDM_OUT13;
            }
        }
        
        public virtual Register FTDM_OUT14
        {
            get
            {
                return _Reg_FTDM_OUT14;
            }
        }
        
        public virtual Register FTDM_OUT15
        {
            get
            {
                return _Reg_FTDM_OUT15;
            }
        }
        
        public virtual Register FTDM_OUT16
        {
            get
            {
                return _Reg_FTDM_OUT16;
            }
        }
        
        public virtual Register FTDM_OUT17
        {
            get
            {
                return _Reg_FTDM_OUT17;
            }
        }
        
        public virtual Register FTDM_OUT18
        {
            get
            {
                return _Reg_FTDM_OUT18;
            }
        }
        
        public virtual Register FTDM_OUT19
        {
            get
            {
                return _Reg_FTDM_OUT19;
            }
        }
        
        public virtual Register FTDM_OUT20
        {
            get
            {
                return _Reg_FTDM_OUT20;
            }
        }
        
        public virtual Register FTDM_OUT21
        {
            get
            {
                return _Reg_FTDM_OUT21;
            }
        }
        
        public virtual Register FTDM_OUT22
        {
            get
            {
                return _Reg_FTDM_OUT22;
            }
        }
        
        public virtual Register FTDM_OUT23
        {
            get
            {
                return _Reg_FTDM_OUT23;
            }
        }
        
        public virtual Register FTDM_OUT24
        {
            get
            {
                return _Reg_FTDM_OUT24;
            }
        }
        
        public virtual Register FTDM_OUT25
        {
            get
            {
                return _Reg_FTDM_OUT25;
            }
        }
        
        public virtual Register FTDM_OUT26
        {
            get
            {
                return _Reg_FTDM_OUT26;
            }
        }
        
        public virtual Register FTDM_OUT27
        {
            get
            {
                return _Reg_FTDM_OUT27;
            }
        }
        
        public virtual Register FTDM_OUT28
        {
            get
            {
                return _Reg_FTDM_OUT28;
            }
        }
        
        public virtual Register FTDM_OUT29
        {
            get
            {
                return _Reg_FTDM_OUT29;
            }
        }
        
        public virtual Register FTDM_OUT30
        {
            get
            {
                return _Reg_FTDM_OUT30;
            }
        }
        
        public virtual Register FTDM_OUT31
        {
            get
            {
                return _Reg_FTDM_OUT31;
            }
        }
        
        public virtual Register FTDM_OUT32
        {
            get
            {
                return _Reg_FTDM_OUT32;
            }
        }
        
        public virtual Register FTDM_OUT33
        {
            get
            {
                return _Reg_FTDM_OUT33;
            }
        }
        
        public virtual Register FTDM_OUT34
        {
            get
            {
                return _Reg_FTDM_OUT34;
            }
        }
        
        public virtual Register FTDM_OUT35
        {
            get
            {
                return _Reg_FTDM_OUT35;
            }
        }
        
        public virtual Register FTDM_OUT36
        {
            get
            {
                return _Reg_FTDM_OUT36;
            }
        }
        
        public virtual Register FTDM_OUT37
        {
            get
            {
                return _Reg_FTDM_OUT37;
            }
        }
        
        public virtual Register FTDM_OUT38
        {
            get
            {
                return _Reg_FTDM_OUT38;
            }
        }
        
        public virtual Register FTDM_OUT39
        {
            get
            {
                return _Reg_FTDM_OUT39;
            }
        }
        
        public virtual Register FTDM_OUT40
        {
            get
            {
                return _Reg_FTDM_OUT40;
            }
        }
        
        public virtual Register FTDM_OUT41
        {
            get
            {
                return _Reg_FTDM_OUT41;
            }
        }
        
        public virtual Register FTDM_OUT42
        {
            get
            {
                return _Reg_FTDM_OUT42;
            }
        }
        
        public virtual Register FTDM_OUT43
        {
            get
            {
                return _Reg_FTDM_OUT43;
            }
        }
        
        public virtual Register FTDM_OUT44
        {
            get
            {
                return _Reg_FTDM_OUT44;
            }
        }
        
        public virtual Register FTDM_OUT45
        {
            get
            {
                return _Reg_FTDM_OUT45;
            }
        }
        
        public virtual Register FTDM_OUT46
        {
            get
            {
                return _Reg_FTDM_OUT46;
            }
        }
        
        public virtual Register FTDM_OUT47
        {
            get
            {
                return _Reg_FTDM_OUT47;
            }
        }
        
        public virtual Register FTDM_OUT48
        {
            get
            {
                return _Reg_FTDM_OUT48;
            }
        }
        
        public virtual Register FTDM_OUT49
        {
            get
            {
                return _Reg_FTDM_OUT49;
            }
        }
        
        public virtual Register FTDM_OUT50
        {
            get
            {
                return _Reg_FTDM_OUT50;
            }
        }
        
        public virtual Register FTDM_OUT51
        {
            get
            {
                return _Reg_FTDM_OUT51;
            }
        }
        
        public virtual Register FTDM_OUT52
        {
            get
            {
                return _Reg_FTDM_OUT52;
            }
        }
        
        public virtual Register FTDM_OUT53
        {
            get
            {
                return _Reg_FTDM_OUT53;
            }
        }
        
        public virtual Register FTDM_OUT54
        {
            get
            {
                return _Reg_FTDM_OUT54;
            }
        }
        
        public virtual Register FTDM_OUT55
        {
            get
            {
                return _Reg_FTDM_OUT55;
            }
        }
        
        public virtual Register FTDM_OUT56
        {
            get
            {
                return _Reg_FTDM_OUT56;
            }
        }
        
        public virtual Register FTDM_OUT57
        {
            get
            {
                return _Reg_FTDM_OUT57;
            }
        }
        
        public virtual Register FTDM_OUT58
        {
            get
            {
                return _Reg_FTDM_OUT58;
            }
        }
        
        public virtual Register FTDM_OUT59
        {
            get
            {
                return _Reg_FTDM_OUT59;
            }
        }
        
        public virtual Register FTDM_OUT60
        {
            get
            {
                return _Reg_FTDM_OUT60;
            }
        }
        
        public virtual Register FTDM_OUT61
        {
            get
            {
                return _Reg_FTDM_OUT61;
            }
        }
        
        public virtual Register FTDM_OUT62
        {
            get
            {
                return _Reg_FTDM_OUT62;
            }
        }
        
        /// <summary>
        /// Index 63 closes the output set, giving 64 entries, which is the same count as the input
        /// set.
        /// </summary>
        public virtual Register FTDM_OUT63
        {
            get
            {
                return _Reg_FTDM_OUT63;
            }
        }
    
        /// <summary>
        /// Fourteen mode properties follow, numbered 0 through 13 with no gaps. Each returns
        /// _Reg_MPn_MODE for its own n, so index 13 is the highest mode property in this class.
        /// </summary>
        public virtual Register MP0_MODE
        {
            get
            {
                return _Reg_MP0_MODE;
            }
        }
        
        public virtual Register MP1_MODE
        {
            get
            {
                return _Reg_MP1_MODE;
            }
        }
        
        public virtual Register MP2_MODE
        {
            get
            {
                return _Reg_MP2_MODE;
            }
        }
        
        public virtual Register MP3_MODE
        {
            get
            {
                return _Reg_MP3_MODE;
            }
        }
        
        public virtual Register MP4_MODE
        {
            get
            {
                return _Reg_MP4_MODE;
            }
        }
        
        public virtual Register MP5_MODE
        {
            get
            {
                return _Reg_MP5_MODE;
            }
        }
        
        public virtual Register MP6_MODE
        {
            get
            {
                return _Reg_MP6_MODE;
            }
        }
        
        public virtual Register MP7_MODE
        {
            get
            {
                return _Reg_MP7_MODE;
            }
        }
        
        public virtual Register MP8_MODE
        {
            get
            {
                return _Reg_MP8_MODE;
            }
        }
        
        public virtual Register MP9_MODE
        {
            get
            {
                return _Reg_MP9_MODE;
            }
        }
        
        public virtual Register MP10_MODE
        {
            get
            {
                return _Reg_MP10_MODE;
            }
        }
        
        public virtual Register MP11_MODE
        {
            get
            {
                return _Reg_MP11_MODE;
            }
        }
        
        public virtual Register MP12_MODE
        {
            get
            {
                return _Reg_MP12_MODE;
            }
        }
        
        /// <summary>
        /// Index 13 is the last mode property. The write properties that follow cover a smaller
        /// range of numbers.
        /// </summary>
        public virtual Register MP13_MODE
        {
            get
            {
                return _Reg_MP13_MODE;
            }
        }
        
        /// <summary>
        /// Only five write properties exist, numbered 0 through 4. Modes run up to 13, but the
        /// write properties stop at 4, so a loop that pairs MPn_MODE with MPn_WRITE must stop at 4.
        /// </summary>
        public virtual Register MP0_WRITE
        {
            get
            {
                return _Reg_MP0_WRITE;
            }
        }
        
        public virtual Register MP1_WRITE
        {
            get
            {
                return _Reg_MP1_WRITE;
            }
        }
        
        public virtual Register MP2_WRITE
        {
            get
            {
                return _Reg_MP2_WRITE;
            }
        }
        
        public virtual Register MP3_WRITE
        {
            get
            {
                return _Reg_MP3_WRITE;
            }
        }
        
        /// <summary>
        /// Index 4 is the last property in the class and the highest write index. A write property
        /// for any higher number would need a new field and getter in the same pattern.
        /// </summary>
        public virtual Register MP4_WRITE
        {
            get
            {
                return _Reg_MP4_WRITE;
            }
        }
    }
}
