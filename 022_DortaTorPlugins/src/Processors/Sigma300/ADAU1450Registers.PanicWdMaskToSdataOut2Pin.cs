using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Processors.Sigma300
{
    /// <summary>
    /// All Registers for ADAU145x Platform
    /// </summary>
    public partial class ADAU1450Registers : SigmaRegisters, ISigma300CoreRegisters
    {
        #region Panic & Watchdog/Execution
        /// <summary>
        /// Panic Watchdog Mask Register
        /// </summary>
        public virtual Register PANIC_WD_MASK => _panicWdMask;

        /// <summary>
        /// Panic Stack Mask Register
        /// </summary>
        public virtual Register PANIC_STACK_MASK => _panicStackMask;

        /// <summary>
        /// Panic Loop Mask Register
        /// </summary>
        public virtual Register PANIC_LOOP_MASK => _panicLoopMask;

        /// <summary>
        /// Panic Flag Register
        /// </summary>
        public virtual Register PANIC_FLAG => _panicFlag;

        /// <summary>
        /// Panic Code Register
        /// </summary>
        public virtual Register PANIC_CODE => _panicCode;

        /// <summary>
        /// Execute Count Register
        /// </summary>
        public virtual Register EXECUTE_COUNT => _executeCount;

        /// <summary>
        /// Watch Dog Max Count Register
        /// </summary>
        public virtual Register WATCHDOG_MAXCOUNT => _watchdogMaxCount;

        /// <summary>
        /// Watch Dog Prescale Register
        /// </summary>
        public virtual Register WATCHDOG_PRESCALE => _watchdogPrescale;

        /// <summary>
        /// Block Interrupt Enable Register
        /// </summary>
        public virtual Register BLOCKINT_EN => _blockIntEn;

        /// <summary>
        /// Block Interrupt Value Register
        /// </summary>
        public virtual Register BLOCKINT_VALUE => _blockIntValue;

        /// <summary>
        /// Program Counter Snapshot 0 Register
        /// </summary>
        public virtual Register PROG_CNTR0 => _progCntr0;

        /// <summary>
        /// Program Counter Snapshot 1 Register
        /// </summary>
        public virtual Register PROG_CNTR1 => _progCntr1;

        /// <summary>
        /// Program Counter Snapshot Clear Register
        /// </summary>
        public virtual Register PROG_CNTR_CLEAR => _progCntrClear;

        /// <summary>
        /// Program Counter 0 Length Register
        /// </summary>
        public virtual Register PROG_CNTR_LENGTH0 => _progCntrLength0;

        /// <summary>
        /// Program Counter 1 Length Register
        /// </summary>
        public virtual Register PROG_CNTR_LENGTH1 => _progCntrLength1;

        /// <summary>
        /// Program Counter 0 Max Recorded Length Register
        /// </summary>
        public virtual Register PROG_CNTR_MAXLENGTH0 => _progCntrMaxLength0;

        /// <summary>
        /// Program Counter 1 Max Recorded Length Register
        /// </summary>
        public virtual Register PROG_CNTR_MAXLENGTH1 => _progCntrMaxLength1;
        #endregion

        #region Misc. IO
        /// <summary>
        /// Digital MIC Control 0 Register
        /// </summary>
        public virtual Register DMIC_CTRL0 => _dmicCtrl0;

        /// <summary>
        /// Digital MIC Control 1 Register
        /// </summary>
        public virtual Register DMIC_CTRL1 => _dmicCtrl1;
        #endregion

        #region TDM Pin Routing
        /// <summary>
        /// TDM Input Slot 0-3 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN0 => _ftdmIn0;

        /// <summary>
        /// TDM Input Slot 4-7 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN1 => _ftdmIn1;

        /// <summary>
        /// TDM Input Slot 8-11 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN2 => _ftdmIn2;

        /// <summary>
        /// TDM Input Slot 12-15 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN3 => _ftdmIn3;

        /// <summary>
        /// TDM Input Slot 16-19 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN4 => _ftdmIn4;

        /// <summary>
        /// TDM Input Slot 20-23 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN5 => _ftdmIn5;

        /// <summary>
        /// TDM Input Slot 24-27 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN6 => _ftdmIn6;

        /// <summary>
        /// TDM Input Slot 28-31 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN7 => _ftdmIn7;

        /// <summary>
        /// TDM Input Slot 32-35 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN8 => _ftdmIn8;

        /// <summary>
        /// TDM Input Slot 36-39 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN9 => _ftdmIn9;

        /// <summary>
        /// TDM Input Slot 40-43 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN10 => _ftdmIn10;

        /// <summary>
        /// TDM Input Slot 44-47 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN11 => _ftdmIn11;

        /// <summary>
        /// TDM Input Slot 48-51 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN12 => _ftdmIn12;

        /// <summary>
        /// TDM Input Slot 52-55 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN13 => _ftdmIn13;

        /// <summary>
        /// TDM Input Slot 56-59 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN14 => _ftdmIn14;

        /// <summary>
        /// TDM Input Slot 60-63 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN15 => _ftdmIn15;

        /// <summary>
        /// TDM Input Slot 64-67 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN16 => _ftdmIn16;

        /// <summary>
        /// TDM Input Slot 68-71 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN17 => _ftdmIn17;

        /// <summary>
        /// TDM Input Slot 72-75 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN18 => _ftdmIn18;

        /// <summary>
        /// TDM Input Slot 76-79 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN19 => _ftdmIn19;

        /// <summary>
        /// TDM Input Slot 80-83 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN20 => _ftdmIn20;

        /// <summary>
        /// TDM Input Slot 84-87 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN21 => _ftdmIn21;

        /// <summary>
        /// TDM Input Slot 88-91 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN22 => _ftdmIn22;

        /// <summary>
        /// TDM Input Slot 92-95 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN23 => _ftdmIn23;

        /// <summary>
        /// TDM Input Slot 96-99 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN24 => _ftdmIn24;

        /// <summary>
        /// TDM Input Slot 100-103 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN25 => _ftdmIn25;

        /// <summary>
        /// TDM Input Slot 104-107 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN26 => _ftdmIn26;

        /// <summary>
        /// TDM Input Slot 108-111 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN27 => _ftdmIn27;

        /// <summary>
        /// TDM Input Slot 112-115 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN28 => _ftdmIn28;

        /// <summary>
        /// TDM Input Slot 116-119 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN29 => _ftdmIn29;

        /// <summary>
        /// TDM Input Slot 120-123 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN30 => _ftdmIn30;

        /// <summary>
        /// TDM Input Slot 124-127 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN31 => _ftdmIn31;

        /// <summary>
        /// TDM Input Slot 128-131 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN32 => _ftdmIn32;

        /// <summary>
        /// TDM Input Slot 132-135 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN33 => _ftdmIn33;

        /// <summary>
        /// TDM Input Slot 136-139 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN34 => _ftdmIn34;

        /// <summary>
        /// TDM Input Slot 140-143 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN35 => _ftdmIn35;

        /// <summary>
        /// TDM Input Slot 144-147 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN36 => _ftdmIn36;

        /// <summary>
        /// TDM Input Slot 148-151 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN37 => _ftdmIn37;

        /// <summary>
        /// TDM Input Slot 152-155 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN38 => _ftdmIn38;

        /// <summary>
        /// TDM Input Slot 156-159 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN39 => _ftdmIn39;

        /// <summary>
        /// TDM Input Slot 160-163 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN40 => _ftdmIn40;

        /// <summary>
        /// TDM Input Slot 164-167 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN41 => _ftdmIn41;

        /// <summary>
        /// TDM Input Slot 168-171 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN42 => _ftdmIn42;

        /// <summary>
        /// TDM Input Slot 172-175 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN43 => _ftdmIn43;

        /// <summary>
        /// TDM Input Slot 176-179 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN44 => _ftdmIn44;

        /// <summary>
        /// TDM Input Slot 180-183 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN45 => _ftdmIn45;

        /// <summary>
        /// TDM Input Slot 184-187 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN46 => _ftdmIn46;

        /// <summary>
        /// TDM Input Slot 188-191 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN47 => _ftdmIn47;

        /// <summary>
        /// TDM Input Slot 192-195 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN48 => _ftdmIn48;

        /// <summary>
        /// TDM Input Slot 196-199 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN49 => _ftdmIn49;

        /// <summary>
        /// TDM Input Slot 200-203 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN50 => _ftdmIn50;

        /// <summary>
        /// TDM Input Slot 204-207 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN51 => _ftdmIn51;

        /// <summary>
        /// TDM Input Slot 208-211 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN52 => _ftdmIn52;

        /// <summary>
        /// TDM Input Slot 212-215 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN53 => _ftdmIn53;

        /// <summary>
        /// TDM Input Slot 216-219 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN54 => _ftdmIn54;

        /// <summary>
        /// TDM Input Slot 220-223 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN55 => _ftdmIn55;

        /// <summary>
        /// TDM Input Slot 224-227 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN56 => _ftdmIn56;

        /// <summary>
        /// TDM Input Slot 228-231 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN57 => _ftdmIn57;

        /// <summary>
        /// TDM Input Slot 232-235 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN58 => _ftdmIn58;

        /// <summary>
        /// TDM Input Slot 236-239 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN59 => _ftdmIn59;

        /// <summary>
        /// TDM Input Slot 240-243 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN60 => _ftdmIn60;

        /// <summary>
        /// TDM Input Slot 244-247 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN61 => _ftdmIn61;

        /// <summary>
        /// TDM Input Slot 248-251 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN62 => _ftdmIn62;

        /// <summary>
        /// TDM Input Slot 252-255 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_IN63 => _ftdmIn63;

        /// <summary>
        /// TDM Output Slot 0-3 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT0 => _ftdmOut0;

        /// <summary>
        /// TDM Output Slot 4-7 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT1 => _ftdmOut1;

        /// <summary>
        /// TDM Output Slot 8-11 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT2 => _ftdmOut2;

        /// <summary>
        /// TDM Output Slot 12-15 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT3 => _ftdmOut3;

        /// <summary>
        /// TDM Output Slot 16-19 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT4 => _ftdmOut4;

        /// <summary>
        /// TDM Output Slot 20-23 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT5 => _ftdmOut5;

        /// <summary>
        /// TDM Output Slot 24-27 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT6 => _ftdmOut6;

        /// <summary>
        /// TDM Output Slot 28-31 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT7 => _ftdmOut7;

        /// <summary>
        /// TDM Output Slot 32-35 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT8 => _ftdmOut8;

        /// <summary>
        /// TDM Output Slot 36-39 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT9 => _ftdmOut9;

        /// <summary>
        /// TDM Output Slot 40-43 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT10 => _ftdmOut10;

        /// <summary>
        /// TDM Output Slot 44-47 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT11 => _ftdmOut11;

        /// <summary>
        /// TDM Output Slot 48-51 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT12 => _ftdmOut12;

        /// <summary>
        /// TDM Output Slot 52-55 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT13 => _ftdmOut13;

        /// <summary>
        /// TDM Output Slot 56-59 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT14 => _ftdmOut14;

        /// <summary>
        /// TDM Output Slot 60-63 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT15 => _ftdmOut15;

        /// <summary>
        /// TDM Output Slot 64-67 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT16 => _ftdmOut16;

        /// <summary>
        /// TDM Output Slot 68-71 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT17 => _ftdmOut17;

        /// <summary>
        /// TDM Output Slot 72-75 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT18 => _ftdmOut18;

        /// <summary>
        /// TDM Output Slot 76-79 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT19 => _ftdmOut19;

        /// <summary>
        /// TDM Output Slot 80-83 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT20 => _ftdmOut20;

        /// <summary>
        /// TDM Output Slot 84-87 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT21 => _ftdmOut21;

        /// <summary>
        /// TDM Output Slot 88-91 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT22 => _ftdmOut22;

        /// <summary>
        /// TDM Output Slot 92-95 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT23 => _ftdmOut23;

        /// <summary>
        /// TDM Output Slot 96-99 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT24 => _ftdmOut24;

        /// <summary>
        /// TDM Output Slot 100-103 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT25 => _ftdmOut25;

        /// <summary>
        /// TDM Output Slot 104-107 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT26 => _ftdmOut26;

        /// <summary>
        /// TDM Output Slot 108-111 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT27 => _ftdmOut27;

        /// <summary>
        /// TDM Output Slot 112-115 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT28 => _ftdmOut28;

        /// <summary>
        /// TDM Output Slot 116-119 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT29 => _ftdmOut29;

        /// <summary>
        /// TDM Output Slot 120-123 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT30 => _ftdmOut30;

        /// <summary>
        /// TDM Output Slot 124-127 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT31 => _ftdmOut31;

        /// <summary>
        /// TDM Output Slot 128-131 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT32 => _ftdmOut32;

        /// <summary>
        /// TDM Output Slot 132-135 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT33 => _ftdmOut33;

        /// <summary>
        /// TDM Output Slot 136-139 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT34 => _ftdmOut34;

        /// <summary>
        /// TDM Output Slot 140-143 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT35 => _ftdmOut35;

        /// <summary>
        /// TDM Output Slot 144-147 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT36 => _ftdmOut36;

        /// <summary>
        /// TDM Output Slot 148-151 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT37 => _ftdmOut37;

        /// <summary>
        /// TDM Output Slot 152-155 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT38 => _ftdmOut38;

        /// <summary>
        /// TDM Output Slot 156-159 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT39 => _ftdmOut39;

        /// <summary>
        /// TDM Output Slot 160-163 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT40 => _ftdmOut40;

        /// <summary>
        /// TDM Output Slot 164-167 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT41 => _ftdmOut41;

        /// <summary>
        /// TDM Output Slot 168-171 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT42 => _ftdmOut42;

        /// <summary>
        /// TDM Output Slot 172-175 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT43 => _ftdmOut43;

        /// <summary>
        /// TDM Output Slot 176-179 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT44 => _ftdmOut44;

        /// <summary>
        /// TDM Output Slot 180-183 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT45 => _ftdmOut45;

        /// <summary>
        /// TDM Output Slot 184-187 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT46 => _ftdmOut46;

        /// <summary>
        /// TDM Output Slot 188-191 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT47 => _ftdmOut47;

        /// <summary>
        /// TDM Output Slot 192-195 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT48 => _ftdmOut48;

        /// <summary>
        /// TDM Output Slot 196-199 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT49 => _ftdmOut49;

        /// <summary>
        /// TDM Output Slot 200-203 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT50 => _ftdmOut50;

        /// <summary>
        /// TDM Output Slot 204-207 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT51 => _ftdmOut51;

        /// <summary>
        /// TDM Output Slot 208-211 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT52 => _ftdmOut52;

        /// <summary>
        /// TDM Output Slot 212-215 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT53 => _ftdmOut53;

        /// <summary>
        /// TDM Output Slot 216-219 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT54 => _ftdmOut54;

        /// <summary>
        /// TDM Output Slot 220-223 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT55 => _ftdmOut55;

        /// <summary>
        /// TDM Output Slot 224-227 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT56 => _ftdmOut56;

        /// <summary>
        /// TDM Output Slot 228-231 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT57 => _ftdmOut57;

        /// <summary>
        /// TDM Output Slot 232-235 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT58 => _ftdmOut58;

        /// <summary>
        /// TDM Output Slot 236-239 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT59 => _ftdmOut59;

        /// <summary>
        /// TDM Output Slot 240-243 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT60 => _ftdmOut60;

        /// <summary>
        /// TDM Output Slot 244-247 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT61 => _ftdmOut61;

        /// <summary>
        /// TDM Output Slot 248-251 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT62 => _ftdmOut62;

        /// <summary>
        /// TDM Output Slot 252-255 Pin Route Selection
        /// </summary>
        public virtual Register FTDM_OUT63 => _ftdmOut63;
        #endregion

        #region Serial Ports
        /// <summary>
        /// Serial Port 0 Mode Configuration Register
        /// </summary>
        public virtual Register MP0_MODE => _mp0Mode;

        /// <summary>
        /// Serial Port 1 Mode Configuration Register
        /// </summary>
        public virtual Register MP1_MODE => _mp1Mode;

        /// <summary>
        /// Serial Port 2 Mode Configuration Register
        /// </summary>
        public virtual Register MP2_MODE => _mp2Mode;

        /// <summary>
        /// Serial Port 3 Mode Configuration Register
        /// </summary>
        public virtual Register MP3_MODE => _mp3Mode;

        /// <summary>
        /// Serial Port 4 Mode Configuration Register
        /// </summary>
        public virtual Register MP4_MODE => _mp4Mode;

        /// <summary>
        /// Serial Port 5 Mode Configuration Register
        /// </summary>
        public virtual Register MP5_MODE => _mp5Mode;

        /// <summary>
        /// Serial Port 6 Mode Configuration Register
        /// </summary>
        public virtual Register MP6_MODE => _mp6Mode;

        /// <summary>
        /// Serial Port 7 Mode Configuration Register
        /// </summary>
        public virtual Register MP7_MODE => _mp7Mode;

        /// <summary>
        /// Serial Port 8 Mode Configuration Register
        /// </summary>
        public virtual Register MP8_MODE => _mp8Mode;

        /// <summary>
        /// Serial Port 9 Mode Configuration Register
        /// </summary>
        public virtual Register MP9_MODE => _mp9Mode;

        /// <summary>
        /// Serial Port 10 Mode Configuration Register
        /// </summary>
        public virtual Register MP10_MODE => _mp10Mode;

        /// <summary>
        /// Serial Port 11 Mode Configuration Register
        /// </summary>
        public virtual Register MP11_MODE => _mp11Mode;

        /// <summary>
        /// Serial Port 12 Mode Configuration Register
        /// </summary>
        public virtual Register MP12_MODE => _mp12Mode;

        /// <summary>
        /// Serial Port 13 Mode Configuration Register
        /// </summary>
        public virtual Register MP13_MODE => _mp13Mode;

        /// <summary>
        /// Serial Port 0 Digital Sample Write Register
        /// </summary>
        public virtual Register MP0_WRITE => _mp0Write;

        /// <summary>
        /// Serial Port 1 Digital Sample Write Register
        /// </summary>
        public virtual Register MP1_WRITE => _mp1Write;

        /// <summary>
        /// Serial Port 2 Digital Sample Write Register
        /// </summary>
        public virtual Register MP2_WRITE => _mp2Write;

        /// <summary>
        /// Serial Port 3 Digital Sample Write Register
        /// </summary>
        public virtual Register MP3_WRITE => _mp3Write;

        /// <summary>
        /// Serial Port 4 Digital Sample Write Register
        /// </summary>
        public virtual Register MP4_WRITE => _mp4Write;

        /// <summary>
        /// Serial Port 5 Digital Sample Write Register
        /// </summary>
        public virtual Register MP5_WRITE => _mp5Write;

        /// <summary>
        /// Serial Port 6 Digital Sample Write Register
        /// </summary>
        public virtual Register MP6_WRITE => _mp6Write;

        /// <summary>
        /// Serial Port 7 Digital Sample Write Register
        /// </summary>
        public virtual Register MP7_WRITE => _mp7Write;

        /// <summary>
        /// Serial Port 8 Digital Sample Write Register
        /// </summary>
        public virtual Register MP8_WRITE => _mp8Write;

        /// <summary>
        /// Serial Port 9 Digital Sample Write Register
        /// </summary>
        public virtual Register MP9_WRITE => _mp9Write;

        /// <summary>
        /// Serial Port 10 Digital Sample Write Register
        /// </summary>
        public virtual Register MP10_WRITE => _mp10Write;

        /// <summary>
        /// Serial Port 11 Digital Sample Write Register
        /// </summary>
        public virtual Register MP11_WRITE => _mp11Write;

        /// <summary>
        /// Serial Port 12 Digital Sample Write Register
        /// </summary>
        public virtual Register MP12_WRITE => _mp12Write;

        /// <summary>
        /// Serial Port 13 Digital Sample Write Register
        /// </summary>
        public virtual Register MP13_WRITE => _mp13Write;

        /// <summary>
        /// Serial Port 0 Digital Sample Read Register
        /// </summary>
        public virtual Register MP0_READ => _mp0Read;

        /// <summary>
        /// Serial Port 1 Digital Sample Read Register
        /// </summary>
        public virtual Register MP1_READ => _mp1Read;

        /// <summary>
        /// Serial Port 2 Digital Sample Read Register
        /// </summary>
        public virtual Register MP2_READ => _mp2Read;

        /// <summary>
        /// Serial Port 3 Digital Sample Read Register
        /// </summary>
        public virtual Register MP3_READ => _mp3Read;

        /// <summary>
        /// Serial Port 4 Digital Sample Read Register
        /// </summary>
        public virtual Register MP4_READ => _mp4Read;

        /// <summary>
        /// Serial Port 5 Digital Sample Read Register
        /// </summary>
        public virtual Register MP5_READ => _mp5Read;

        /// <summary>
        /// Serial Port 6 Digital Sample Read Register
        /// </summary>
        public virtual Register MP6_READ => _mp6Read;

        /// <summary>
        /// Serial Port 7 Digital Sample Read Register
        /// </summary>
        public virtual Register MP7_READ => _mp7Read;

        /// <summary>
        /// Serial Port 8 Digital Sample Read Register
        /// </summary>
        public virtual Register MP8_READ => _mp8Read;

        /// <summary>
        /// Serial Port 9 Digital Sample Read Register
        /// </summary>
        public virtual Register MP9_READ => _mp9Read;

        /// <summary>
        /// Serial Port 10 Digital Sample Read Register
        /// </summary>
        public virtual Register MP10_READ => _mp10Read;

        /// <summary>
        /// Serial Port 11 Digital Sample Read Register
        /// </summary>
        public virtual Register MP11_READ => _mp11Read;

        /// <summary>
        /// Serial Port 12 Digital Sample Read Register
        /// </summary>
        public virtual Register MP12_READ => _mp12Read;

        /// <summary>
        /// Serial Port 13 Digital Sample Read Register
        /// </summary>
        public virtual Register MP13_READ => _mp13Read;
        #endregion

        #region Pin Mapping
        /// <summary>
        /// BCLK_IN0 Pin Routing
        /// </summary>
        public virtual Register BCLK_IN0_PIN => _bclkIn0Pin;

        /// <summary>
        /// BCLK_IN1 Pin Routing
        /// </summary>
        public virtual Register BCLK_IN1_PIN => _bclkIn1Pin;

        /// <summary>
        /// BCLK_IN2 Pin Routing
        /// </summary>
        public virtual Register BCLK_IN2_PIN => _bclkIn2Pin;

        /// <summary>
        /// BCLK_IN3 Pin Routing
        /// </summary>
        public virtual Register BCLK_IN3_PIN => _bclkIn3Pin;

        /// <summary>
        /// BCLK_OUT0 Pin Routing
        /// </summary>
        public virtual Register BCLK_OUT0_PIN => _bclkOut0Pin;

        /// <summary>
        /// BCLK_OUT1 Pin Routing
        /// </summary>
        public virtual Register BCLK_OUT1_PIN => _bclkOut1Pin;

        /// <summary>
        /// BCLK_OUT2 Pin Routing
        /// </summary>
        public virtual Register BCLK_OUT2_PIN => _bclkOut2Pin;

        /// <summary>
        /// BCLK_OUT3 Pin Routing
        /// </summary>
        public virtual Register BCLK_OUT3_PIN => _bclkOut3Pin;

        /// <summary>
        /// LRCLK_IN0 Pin Routing
        /// </summary>
        public virtual Register LRCLK_IN0_PIN => _lrclkIn0Pin;

        /// <summary>
        /// LRCLK_IN1 Pin Routing
        /// </summary>
        public virtual Register LRCLK_IN1_PIN => _lrclkIn1Pin;

        /// <summary>
        /// LRCLK_IN2 Pin Routing
        /// </summary>
        public virtual Register LRCLK_IN2_PIN => _lrclkIn2Pin;

        /// <summary>
        /// LRCLK_IN3 Pin Routing
        /// </summary>
        public virtual Register LRCLK_IN3_PIN => _lrclkIn3Pin;

        /// <summary>
        /// LRCLK_OUT0 Pin Routing
        /// </summary>
        public virtual Register LRCLK_OUT0_PIN => _lrclkOut0Pin;

        /// <summary>
        /// LRCLK_OUT1 Pin Routing
        /// </summary>
        public virtual Register LRCLK_OUT1_PIN => _lrclkOut1Pin;

        /// <summary>
        /// LRCLK_OUT2 Pin Routing
        /// </summary>
        public virtual Register LRCLK_OUT2_PIN => _lrclkOut2Pin;

        /// <summary>
        /// LRCLK_OUT3 Pin Routing
        /// </summary>
        public virtual Register LRCLK_OUT3_PIN => _lrclkOut3Pin;

        /// <summary>
        /// SDATA_IN0 Pin Routing
        /// </summary>
        public virtual Register SDATA_IN0_PIN => _sdataIn0Pin;

        /// <summary>
        /// SDATA_IN1 Pin Routing
        /// </summary>
        public virtual Register SDATA_IN1_PIN => _sdataIn1Pin;

        /// <summary>
        /// SDATA_IN2 Pin Routing
        /// </summary>
        public virtual Register SDATA_IN2_PIN => _sdataIn2Pin;

        /// <summary>
        /// SDATA_IN3 Pin Routing
        /// </summary>
        public virtual Register SDATA_IN3_PIN => _sdataIn3Pin;

        /// <summary>
        /// SDATA_OUT0 Pin Routing
        /// </summary>
        public virtual Register SDATA_OUT0_PIN => _sdataOut0Pin;

        /// <summary>
        /// SDATA_OUT1 Pin Routing
        /// </summary>
        public virtual Register SDATA_OUT1_PIN => _sdataOut1Pin;

        /// <summary>
        /// SDATA_OUT2 Pin Routing
        /// </summary>
        public virtual Register SDATA_OUT2_PIN => _sdataOut2Pin;

        #endregion
    }
}
