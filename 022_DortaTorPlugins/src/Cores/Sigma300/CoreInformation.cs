/*
 * Describes the memory and peripheral address map for a family of DSP cores. An abstract base
 * class sets the address layout and register counts that every variant shares, and each subclass
 * sets its own speed and memory sizes. Construction runs in two steps: the base constructor first
 * assigns addresses and counts, then the subclass constructor assigns max_mips, program_size and
 * both data bank sizes. The derived end addresses depend on that second step. Two dictionaries are
 * built on first read and map symbolic names to addresses, one for constants counted from 0xC000
 * and one for control registers, and callers reach everything through the IDSPDescription
 * properties, some of which subclasses override.
 */
using Sigma300;
using System.Collections.Generic;
using System.Xml;

namespace DortaTor.Plugins.Cores.Sigma300 {
    /// <summary>
    /// Abstract, so it is only used through a subclass. Every subclass constructor here sets the
    /// size fields, which would otherwise stay 0 and make ProgMemEndAddress equal to
    /// ProgMemStartAddress - 1.
    /// </summary>
    public abstract class CoreInformation : IDSPDescription {
        protected string coreName;

        /// <summary>
        /// Neither base constructor assigns max_mips, program_size, DM0_size or DM1_size. The
        /// subclass constructors fill them, and they run after the base constructor.
        /// </summary>
        protected int max_mips;
        protected int program_size;
        protected int DM0_size;
        protected int DM1_size;

        /// <summary>
        /// None of these constructors assign dm0StartAddress, so it keeps the C# default of 0 and
        /// DM0EndAddress comes out as DM0_size - 1, e.g. 0xFFF for a 0x1000 bank.
        /// </summary>
        protected int progMemStartAddress;
        protected int dm0StartAddress;
        protected int dm1StartAddress;

        protected int numPointerRegs;
        protected int numDataRegs;
        protected int numAccumRegs;

        protected int numDigInputs;
        protected int digInStartAddress;

        protected int numDigOutputs;
        protected int digOutStartAddress;

        protected int gpioInAddress;
        protected int gpioOutAddress;
        protected int numGpio;

        protected int spdifInAddress;
        /// <summary>
        /// Private while its neighbours are protected, so subclasses cannot assign it and can only
        /// change the reported value by overriding SPDIFOutAddress.
        /// </summary>
        private int spdifOutAddress;
        protected int numSpdif;

        protected int digMicAddress;
        protected int numDigMic;

        protected int auxAdcAddress;
        protected int numAauxAdc;

        protected int asrcInAddress;
        protected int asrcOutAddress;
        protected int numAsrc;

        /// <summary>
        /// These accelerator bases are read back through their virtual properties when Peripherals
        /// is built, so overriding one of those properties moves every peripheral entry computed
        /// from it.
        /// </summary>
        protected int interruptStartAddress;
        protected int accelStartAddress;
        protected int exp2StartAddress;
        protected int sqrtStartAddress;
        protected int fastSqrtStartAddress;
        protected int log2StartAddress;
        protected int randStartAddress;
        protected int fastDivideStartAddress;
        protected int slewStartAddress;

        /// <summary>
        /// Both start null and are created on the first read of RomConstants or Peripherals. After
        /// that the same instance is returned, so a caller that adds or removes entries changes
        /// what every later reader sees.
        /// </summary>
        Dictionary<string, int> m_romConstDictionary;
        Dictionary<string, int> m_peripheralDictionary;

        /// <summary>
        /// Assigns the layout shared by every variant. Each subclass constructor runs afterwards
        /// and assigns coreName again, so the subclass value is the one kept.
        /// </summary>
        public CoreInformation(XmlDocument xmldoc) {
            coreName = "CM_300";

            progMemStartAddress = 0xC000;
            dm1StartAddress = 0x6000;

            numPointerRegs = 16;
            numDataRegs = 8;
            numAccumRegs = 8;

            numDigInputs = 48;
            digInStartAddress = 0xFC40;

            numDigOutputs = 48;
            digOutStartAddress = 0xfcc0;

            gpioInAddress = 0xF530;
            gpioOutAddress = 0xF520;
            numGpio = 14;

            spdifInAddress = 0xFC70;
            spdifOutAddress = 0xfcf0;
            numSpdif = 2;

            digMicAddress = 0xFC72;
            numDigMic = 4;

            auxAdcAddress = 0xF5A0;
            numAauxAdc = 6;

            asrcInAddress = 0xFC30;
            asrcOutAddress = 0xFCB0;
            numAsrc = 16;

            interruptStartAddress = 0xFFC0;
            accelStartAddress = 0xFD00;
            exp2StartAddress = 0xFD00;
            sqrtStartAddress = 0xFD10;
            fastSqrtStartAddress = 0xFD18;
            log2StartAddress = 0xFD20;
            randStartAddress = 0xFD30;
            fastDivideStartAddress = 0xFD60;
            slewStartAddress = 0xFD80;
        }

        /// <summary>
        /// Assigns exactly the same values as the constructor above, so a change to the shared
        /// layout has to be made in both to keep the two construction paths consistent.
        /// </summary>
        public CoreInformation() {
            coreName = "CM_300";

            progMemStartAddress = 0xC000;
            dm1StartAddress = 0x6000;

            numPointerRegs = 16;
            numDataRegs = 8;
            numAccumRegs = 8;

            numDigInputs = 48;
            digInStartAddress = 0xFC40;

            numDigOutputs = 48;
            digOutStartAddress = 0xfcc0;

            gpioInAddress = 0xF530;
            gpioOutAddress = 0xF520;
            numGpio = 14;

            spdifInAddress = 0xFC70;
            spdifOutAddress = 0xfcf0;
            numSpdif = 2;

            digMicAddress = 0xFC72;
            numDigMic = 4;

            auxAdcAddress = 0xF5A0;
            numAauxAdc = 6;

            asrcInAddress = 0xFC30;
            asrcOutAddress = 0xFCB0;
            numAsrc = 16;

            interruptStartAddress = 0xFFC0;
            accelStartAddress = 0xFD00;
            exp2StartAddress = 0xFD00;
            sqrtStartAddress = 0xFD10;
            fastSqrtStartAddress = 0xFD18;
            log2StartAddress = 0xFD20;
            randStartAddress = 0xFD30;
            fastDivideStartAddress = 0xFD60;
            slewStartAddress = 0xFD80;
        }

        /// <summary>
        /// Gets the name of the core.
        /// </summary>
        public string CoreName {
            get { return coreName; }
        }

        /// <summary>
        /// Gets the name pattern of a modulo pool's descriptor in the framework template ({0} modulo, {1} memory);
        /// the template's names are blanked, so this is a marker and no descriptor name matches it.
        /// </summary>
        public virtual string Modulo_Fmt {
            get { return "[hidden Modulo_Fmt]"; }
        }

        /// <summary>
        /// Gets the maximum MIPS (millions of instructions per second) of the core.
        /// </summary>
        public virtual int MaxMips {
            get { return max_mips; }
        }

        /// <summary>
        /// Gets the program memory size.
        /// </summary>
        public virtual int ProgMemSize {
            get { return program_size; }
        }

        /// <summary>
        /// Gets the start address of the program memory.
        /// </summary>
        public virtual int ProgMemStartAddress {
            // 0xC000 from the base constructors, the same value RomConstants uses as a literal
            // base for its entries.
            get { return progMemStartAddress; }
        }

        /// <summary>
        /// Gets the end address of the program memory.
        /// </summary>
        public virtual int ProgMemEndAddress {
            // Reads the program_size field, not the virtual ProgMemSize, so overriding ProgMemSize
            // alone leaves this unchanged. For CoreInformation1450: 0xC000 + 0x2000 - 1 = 0xDFFF,
            // the last address inside the bank.
            get { return ProgMemStartAddress + program_size - 1; }
        }

        /// <summary>
        /// Gets the data memory first bank size.
        /// </summary>
        public virtual int DM0Size {
            get { return DM0_size; }
        }

        /// <summary>
        /// Gets the data memory first bank start address.
        /// </summary>
        public virtual int DM0StartAddress {
            get { return dm0StartAddress; }
        }

        /// <summary>
        /// Gets the end address of the data memory first bank.
        /// </summary>
        public virtual int DM0EndAddress {
            // With dm0StartAddress at 0 and the 0x2000 bank of CoreInformation1451 this gives
            // 0x1FFF. Like the other end addresses it reads the size field, not DM0Size.
            get { return DM0StartAddress + DM0_size - 1; }
        }

        /// <summary>
        /// Gets the data memory second bank size.
        /// </summary>
        public virtual int DM1Size {
            get { return DM1_size; }
        }

        /// <summary>
        /// Gets the end address of the data memory second bank.
        /// </summary>
        public int DM1EndAddress {
            // Not virtual. It combines the virtual DM1StartAddress with the DM1_size field, so
            // CoreInformation1452 gives 0x6000 + 0x5000 - 1 = 0xAFFF.
            get { return DM1StartAddress + DM1_size - 1; }
        }

        /// <summary>
        /// Gets the data memory second bank start address.
        /// </summary>
        public virtual int DM1StartAddress {
            get {return dm1StartAddress; }
        }

        /// <summary>
        /// Gets the control registers start address.
        /// </summary>
        public virtual int RegStartAddress {
            // A literal with no backing field, so only an override can move it.
            get { return 0x0000; }
        }

        /// <summary>
        /// Gets the number of pointer registers.
        /// </summary>
        public virtual int NumPointerRegs {
            get { return numPointerRegs; }
        }

        /// <summary>
        /// Gets the number of data registers.
        /// </summary>
        public virtual int NumDataRegs {
            get { return numDataRegs; }
        }

        /// <summary>
        /// Gets the number of accumulator registers.
        /// </summary>
        public virtual int NumAccumRegs {
            get { return numAccumRegs; }
        }

        /// <summary>
        /// Gets the number of digital inputs.
        /// </summary>
        public int NumDigInputs {
            // Unlike NumDigOutputs this property is not virtual, so a subclass can change the
            // count only through the numDigInputs field.
            get { return numDigInputs; }
        }

        /// <summary>
        /// Gets the digital inputs start address.
        /// </summary>
        public virtual int DigInStartAddress {
            get { return digInStartAddress; }
        }

        /// <summary>
        /// Gets the number of digital outputs.
        /// </summary>
        public virtual int NumDigOutputs {
            get { return numDigOutputs; }
        }

        /// <summary>
        /// Gets the digital outputs start address.
        /// </summary>
        public virtual int DigOutStartAddress {
            get { return digOutStartAddress; }
        }

        /// <summary>
        /// Gets the GPIO inputs start address.
        /// </summary>
        public virtual int GPIOInAddress {
            get { return gpioInAddress; }
        }

        /// <summary>
        /// Gets the GPIO outputs start address.
        /// </summary>
        public virtual int GPIOOutAddress {
            get { return gpioOutAddress; }
        }

        /// <summary>
        /// Gets the number of GPIO.
        /// </summary>
        public virtual int NumGpio {
            get { return numGpio; }
        }

        /// <summary>
        /// Gets the SPDIF inputs start address.
        /// </summary>
        public virtual int SPDIFInAddress {
            get { return spdifInAddress; }
        }

        /// <summary>
        /// Gets the SPDIF outputs start address.
        /// </summary>
        public virtual int SPDIFOutAddress {
            // Returns the private field, which subclasses cannot reassign.
            get { return spdifOutAddress; }
        }

        /// <summary>
        /// Gets the number of SPDIF inputs/outputs.
        /// </summary>
        public virtual int NumSPDIF {
            get { return numSpdif; }
        }

        /// <summary>
        /// Gets the pulse density modulation inputs start address.
        /// </summary>
        public virtual int DigMicAddress {
            get { return digMicAddress; }
        }

        /// <summary>
        /// Gets the number of pulse density modulation inputs.
        /// </summary>
        public virtual int NumDigMic {
            get { return numDigMic; }
        }

        /// <summary>
        /// Gets the auxiliary ADC inputs start address.
        /// </summary>
        public virtual int AuxADCAddress {
            get { return auxAdcAddress; }
        }

        /// <summary>
        /// Gets the number of auxiliary ADC inputs.
        /// </summary>
        public virtual int NumAuxADC {
            get { return numAauxAdc; }
        }

        /// <summary>
        /// Gets the ASRC inputs start address.
        /// </summary>
        public virtual int ASRCInAddress {
            get { return asrcInAddress; }
        }

        /// <summary>
        /// Gets the ASRC outputs start address.
        /// </summary>
        public virtual int ASRCOutAddress {
            get { return asrcOutAddress; }
        }

        /// <summary>
        /// Gets the number of ASRC inputs/outputs.
        /// </summary>
        public virtual int NumASRC {
            get { return numAsrc; }
        }

        /// <summary>
        /// Gets the interrupt registers start address.
        /// </summary>
        public virtual int InterruptStartAddress {
            get { return interruptStartAddress; }
        }

        /// <summary>
        /// Gets the accelerator register (multiply instruction).
        /// </summary>
        public virtual int AccelStartAddress {
            get { return accelStartAddress; }
        }

        /// <summary>
        /// Gets the EXP2 instruction result address.
        /// </summary>
        public virtual int Exp2StartAddress {
            get { return exp2StartAddress; }
        }

        /// <summary>
        /// Gets the SQRT instruction results address.
        /// </summary>
        public virtual int SqrtStartAddress {
            get { return sqrtStartAddress; }
        }

        /// <summary>
        /// Gets the FASTSQRT instruction results address.
        /// </summary>
        public virtual int FastSqrtStartAddress {
            get { return fastSqrtStartAddress; }
        }

        /// <summary>
        /// Gets the LOG2 instruction results address.
        /// </summary>
        public virtual int Log2StartAddress {
            get { return log2StartAddress; }
        }

        /// <summary>
        /// Gets the random number generator results address.
        /// </summary>
        public virtual int RandStartAddress {
            get { return randStartAddress; }
        }

        /// <summary>
        /// Gets the division instructions results address.
        /// </summary>
        public virtual int FastDivideStartAddress {
            get { return fastDivideStartAddress; }
        }

        /// <summary>
        /// Gets the slew registers start address.
        /// </summary>
        public virtual int SlewStartAddress {
            get { return slewStartAddress; }
        }

        /// <summary>
        /// Maps constant and table names to addresses counted from a fixed base of 0xC000, built on
        /// first read and cached in m_romConstDictionary. The base is a literal that equals the
        /// constructors' progMemStartAddress but is not read from it, so moving program memory does
        /// not move these entries.
        /// </summary>
        public virtual Dictionary<string, int> RomConstants {
            get {
                // The null check makes the build happen only once. Dictionary.Add throws
                // ArgumentException on a repeated key, so every name added below must be distinct
                // or the first read of this property fails.
                if (m_romConstDictionary == null) {
                    m_romConstDictionary = new Dictionary<string, int>();
                    int addr = 0xC000;
                    // Add Functions.
                    m_romConstDictionary.Add("LOG2_24", addr);
                    // The first three tables sit 0x800 apart, then the spacing drops to 0x200:
                    // LOG2_24 at 0xC000, LOG2_12 at 0xC800, EXP2_12 at 0xD000, RECIP_9 at 0xD800,
                    // SQRT_8 at 0xDA00.
                    m_romConstDictionary.Add("LOG2_12", addr + 0x800);
                    m_romConstDictionary.Add("EXP2_12", addr + 0x1000);
                    m_romConstDictionary.Add("RECIP_9", addr + 0x1800);
                    m_romConstDictionary.Add("SQRT_8", addr + 0x1A00);
                    // Single constants start at 0xDC00 and each takes two addresses, so each loop
                    // below advances the counter by 2 per name.
                    int romConstAddress = addr + 0x1C00;
                    // Add Rn_24.
                    for (int i = 24; i > 0; i--) {
                        m_romConstDictionary.Add(string.Format("R{0}_24", i), romConstAddress); romConstAddress += 2;
                    }
                    // Add R13_12.
                    m_romConstDictionary.Add("R13_12", romConstAddress);
                    // Add Rn_12.
                    for (int i = 0; i < 8; i++) {
                        m_romConstDictionary.Add(string.Format("R{0}_12", i), romConstAddress); romConstAddress += 2;
                    }
                    // Add Rn_8.
                    for (int i = 24; i > 0; i--) {
                        m_romConstDictionary.Add(string.Format("R{0}_8", i), romConstAddress); romConstAddress += 2;
                    }
                    // R0_4 through R7_4 take 0xDC70 to 0xDC7E, leaving the counter at 0xDC80.
                    for (int i = 0; i < 8; i++) {
                        m_romConstDictionary.Add(string.Format("R{0}_4", i), romConstAddress); romConstAddress += 2;
                    }
                    // Starts at 1, so there are 31 entries: TwoPI_div_1 at 0xDC80 through
                    // TwoPI_div_31 at 0xDCBC.
                    for (int i = 1; i < 32; i++) {
                        m_romConstDictionary.Add(string.Format("TwoPI_div_{0}", i), romConstAddress); romConstAddress += 2;
                    }

                    // The counter goes back to 0xDC00, so the offsets below are measured from that
                    // base rather than following the loops. Q1_23 gets 0xDC00 + 192 = 0xDCC0, just
                    // past the last TwoPI entry.
                    romConstAddress = addr + 0x1C00;
                    m_romConstDictionary.Add("Q1_23", romConstAddress + 192);
                    m_romConstDictionary.Add("Q2_23", romConstAddress + 196);
                    m_romConstDictionary.Add("Q3_23", romConstAddress + 200);
                    // The spacing drops from 4 to 2 here: Q8_20 at 0xDCCA through Q23_9 at 0xDCDC.
                    m_romConstDictionary.Add("Q8_20", romConstAddress + 202);
                    m_romConstDictionary.Add("Q16_15", romConstAddress + 204);
                    m_romConstDictionary.Add("Q24_10", romConstAddress + 206);
                    m_romConstDictionary.Add("Q10_13", romConstAddress + 208);
                    m_romConstDictionary.Add("Q12_11", romConstAddress + 210);
                    m_romConstDictionary.Add("Q22_9", romConstAddress + 212);
                    m_romConstDictionary.Add("Q24_7", romConstAddress + 214);
                    m_romConstDictionary.Add("Q17_13", romConstAddress + 216);
                    m_romConstDictionary.Add("Q21_11", romConstAddress + 218);
                    m_romConstDictionary.Add("Q23_9", romConstAddress + 220);
                    // Offset from addr, not from the reset counter: 0xC000 + 0x1CE0 = 0xDCE0, four
                    // past Q23_9.
                    m_romConstDictionary.Add("Step_1_24", addr + 0x1CE0);
                }
                // The same cached instance is returned on every call after the first.
                return m_romConstDictionary;
            }
        }

        /// <summary>
        /// Gets the peripheral dictionary.
        /// </summary>
        public virtual Dictionary<string, int> Peripherals {
            get {
                // Built once, like RomConstants. Entries up to PING_PONG_CTRL_A use literal
                // addresses, so an override of InterruptStartAddress does not move them. The later
                // entries are computed from the virtual start-address properties and follow any
                // override.
                if (m_peripheralDictionary == null) {
                    m_peripheralDictionary = new Dictionary<string, int>();
                    // TIMER0_CTRL and SAMPLE_TIMER0 are different keys with the same address,
                    // which Dictionary accepts. Only a repeated key would throw.
                    m_peripheralDictionary.Add("TIMER0_CTRL", 0xFFC0);
                    m_peripheralDictionary.Add("SAMPLE_TIMER0", 0xFFC0);
                    m_peripheralDictionary.Add("TIMER1_CTRL", 0xFFC1);
                    m_peripheralDictionary.Add("WATCHDOG_CTRL", 0xFFC2);
                    m_peripheralDictionary.Add("GPIO_INT_EN", 0xFFC3);
                    m_peripheralDictionary.Add("GPIO_INT_STATUS", 0xFFC4);
                    m_peripheralDictionary.Add("GPIO_INT_PATTERN", 0xFFC5);
                    m_peripheralDictionary.Add("GPIO_INT_MASK", 0xFFD0);
                    m_peripheralDictionary.Add("GPIO_IN_SYNC", 0xFFD1);
                    m_peripheralDictionary.Add("GPIO_OUT", 0xFFD2);
                    m_peripheralDictionary.Add("PEAK_DETECT_RESULT", 0xF450);
                    m_peripheralDictionary.Add("PEAK_DETECT_VALUE_CTRL", 0xF451);
                    m_peripheralDictionary.Add("PEAK_DETECT_INDEX_CTRL", 0xFFA0);
                    m_peripheralDictionary.Add("INTEG_HOLD_ACCUM", 0xFFA1);
                    m_peripheralDictionary.Add("INTEG_HOLD_BUFFER", 0xFFA2);
                    m_peripheralDictionary.Add("INTEG_CTRL0", 0xFFA3);
                    m_peripheralDictionary.Add("INTEG_CTRL1", 0xFFA4);
                    m_peripheralDictionary.Add("INTEG_HOLD_CTRL", 0xFFA5);
                    m_peripheralDictionary.Add("INTEG_HOLD_SYNC_CTRL", 0xFFA6);
                    m_peripheralDictionary.Add("PING_PONG_INERTIA_A", 0xFFA7);
                    m_peripheralDictionary.Add("PING_PONG_BUFFER_A", 0xFFA8);
                    m_peripheralDictionary.Add("PING_PONG_CTRL_A", 0xFFAC);
                    // Read through the property, so with the base value 0xFD00 Exp2Const is 0xFD00
                    // and Exp2Inst is 0xFD04.
                    m_peripheralDictionary.Add("Exp2Const", Exp2StartAddress);
                    m_peripheralDictionary.Add("Exp2Inst", Exp2StartAddress + 4);
                    m_peripheralDictionary.Add("SqrtResult", SqrtStartAddress);
                    // SqrtResult, SqrtStart and SqrtConst land at 0xFD10, 0xFD12 and 0xFD14, and
                    // the FastSqrt entries repeat the same offsets from 0xFD18.
                    m_peripheralDictionary.Add("SqrtStart", SqrtStartAddress + 2);
                    m_peripheralDictionary.Add("SqrtConst", SqrtStartAddress + 4);
                    m_peripheralDictionary.Add("FastSqrtResult", FastSqrtStartAddress);
                    m_peripheralDictionary.Add("FastSqrtStart", FastSqrtStartAddress + 2);
                    m_peripheralDictionary.Add("FastSqrtConst", FastSqrtStartAddress + 4);
                    m_peripheralDictionary.Add("Log2Result", Log2StartAddress);
                    // Log2Result is 0xFD20 and Log2Start is 0xFD24, then the three constants take
                    // 0xFD28, 0xFD29 and 0xFD2A.
                    m_peripheralDictionary.Add("Log2Start", Log2StartAddress + 4);
                    m_peripheralDictionary.Add("Log2AConst", Log2StartAddress + 8);
                    m_peripheralDictionary.Add("Log2BConst", Log2StartAddress + 9);
                    m_peripheralDictionary.Add("Log2ScaleConst", Log2StartAddress + 10);
                    // S0 through S14 are fifteen consecutive addresses, 0xFD30 to 0xFD3E.
                    m_peripheralDictionary.Add("S0", RandStartAddress);
                    m_peripheralDictionary.Add("S1", RandStartAddress + 0x01);
                    m_peripheralDictionary.Add("S2", RandStartAddress + 0x02);
                    m_peripheralDictionary.Add("S3", RandStartAddress + 0x03);
                    m_peripheralDictionary.Add("S4", RandStartAddress + 0x04);
                    m_peripheralDictionary.Add("S5", RandStartAddress + 0x05);
                    m_peripheralDictionary.Add("S6", RandStartAddress + 0x06);
                    m_peripheralDictionary.Add("S7", RandStartAddress + 0x07);
                    m_peripheralDictionary.Add("S8", RandStartAddress + 0x08);
                    m_peripheralDictionary.Add("S9", RandStartAddress + 0x09);
                    m_peripheralDictionary.Add("S10", RandStartAddress + 0x0A);
                    m_peripheralDictionary.Add("S11", RandStartAddress + 0x0B);
                    m_peripheralDictionary.Add("S12", RandStartAddress + 0x0C);
                    m_peripheralDictionary.Add("S13", RandStartAddress + 0x0D);
                    m_peripheralDictionary.Add("S14", RandStartAddress + 0x0E);
                    // Offsets 0, 2, 4, 5, 6, 8 and 12 from 0xFD60 give 0xFD60 through 0xFD6C.
                    m_peripheralDictionary.Add("XmYResult", FastDivideStartAddress);
                    m_peripheralDictionary.Add("XmYStart", FastDivideStartAddress + 2);
                    m_peripheralDictionary.Add("XmYConst", FastDivideStartAddress + 4);
                    m_peripheralDictionary.Add("XmYSign", FastDivideStartAddress + 5);
                    m_peripheralDictionary.Add("XmYBusy", FastDivideStartAddress + 6);
                    m_peripheralDictionary.Add("XmYCtrl", FastDivideStartAddress + 8);
                    m_peripheralDictionary.Add("XmYStatus", FastDivideStartAddress + 12);
                    // The L entries are consecutive from 0xFD80 to 0xFD84. The R entries step by 4
                    // from 0xFD88 to 0xFD9C, and SlewCore follows at 0xFDA0.
                    m_peripheralDictionary.Add("SlewCtrlL0", SlewStartAddress);
                    m_peripheralDictionary.Add("SlewCtrlL1", SlewStartAddress + 0x01);
                    m_peripheralDictionary.Add("SlewCtrlL2", SlewStartAddress + 0x02);
                    m_peripheralDictionary.Add("SlewCtrlL3", SlewStartAddress + 0x03);
                    m_peripheralDictionary.Add("SlewCtrlL4", SlewStartAddress + 0x04);
                    m_peripheralDictionary.Add("SlewCtrlR0", SlewStartAddress + 0x08);
                    m_peripheralDictionary.Add("SlewCtrlR1", SlewStartAddress + 0x0C);
                    m_peripheralDictionary.Add("SlewCtrlR2", SlewStartAddress + 0x10);
                    m_peripheralDictionary.Add("SlewCtrlR3", SlewStartAddress + 0x14);
                    m_peripheralDictionary.Add("SlewCtrlR4", SlewStartAddress + 0x18);
                    m_peripheralDictionary.Add("SlewCtrlR5", SlewStartAddress + 0x1C);
                    m_peripheralDictionary.Add("SlewCore", SlewStartAddress + 0x20);
                }
                return m_peripheralDictionary;
            }
        }
    }

    /// <summary>
    /// Variant with 0x2000 program memory and two 0x1000 data banks that reports no SPDIF or ASRC
    /// channels.
    /// </summary>
    public class CoreInformation1450 : CoreInformation {
        /// <summary>
        /// The base constructor runs first, then these assignments replace coreName and set the
        /// sizes the base leaves at 0.
        /// </summary>
        public CoreInformation1450(XmlDocument xmldoc): base(xmldoc) {
            coreName = "CM_300";

            max_mips = 3343;
            program_size = 0x2000;
            DM0_size = 0x1000;
            DM1_size = 0x1000;
        }

        public CoreInformation1450()
            : base() {
            coreName = "CM_300";

            max_mips = 3343;
            program_size = 0x2000;
            DM0_size = 0x1000;
            DM1_size = 0x1000;
        }

        /// <summary>
        /// Lets the caller choose the sizes. dataMemSize goes to both banks, so DM0Size always
        /// equals DM1Size here. Nothing checks the values, and a size of 0 puts each end address
        /// one below its start.
        /// </summary>
        public CoreInformation1450(int dataMemSize, int progMemSize, int maxMips)
            : base() {
            coreName = "CM_300";

            max_mips = maxMips;
            program_size = progMemSize;
            DM0_size = dataMemSize;
            DM1_size = dataMemSize;
        }

        /// <summary>
        /// Gets the number of SPDIF inputs/outputs.
        /// </summary>
        public override int NumSPDIF {
            // Reports 0 while the inherited numSpdif field stays 2, and SPDIFInAddress and
            // SPDIFOutAddress still return 0xFC70 and 0xfcf0. Callers need to check the count
            // before using those addresses.
            get { return 0; }
        }

        /// <summary>
        /// Gets the number of ASRC inputs/outputs.
        /// </summary>
        public override int NumASRC {
            // Same pattern: the count is 0, but ASRCInAddress and ASRCOutAddress still return
            // 0xFC30 and 0xFCB0.
            get { return 0; }
        }
    }

    /// <summary>
    /// Twice the data bank size of CoreInformation1450, 0x2000 each, with a higher max_mips. The
    /// SPDIF and ASRC counts are inherited from the base, 2 and 16.
    /// </summary>
    public class CoreInformation1451 : CoreInformation {
        public CoreInformation1451(XmlDocument xmldoc)
            : base(xmldoc) {
            coreName = "CM_300";

            max_mips = 6687;
            program_size = 0x2000;
            DM0_size = 0x2000;
            DM1_size = 0x2000;
        }
        public CoreInformation1451()
            : base() {
            coreName = "CM_300";

            max_mips = 6687;
            program_size = 0x2000;
            DM0_size = 0x2000;
            DM1_size = 0x2000;
        }
        /// <summary>
        /// As in CoreInformation1450, one dataMemSize sets both banks, and none of the arguments
        /// are checked.
        /// </summary>
        public CoreInformation1451(int dataMemSize, int progMemSize, int maxMips)
            : base() {
            coreName = "CM_300";

            max_mips = maxMips;
            program_size = progMemSize;
            DM0_size = dataMemSize;
            DM1_size = dataMemSize;

        }
    }

    /// <summary>
    /// Same program size as CoreInformation1451 with 0x5000 data banks, so DM1 spans 0x6000 to
    /// 0xAFFF.
    /// </summary>
    public class CoreInformation1452 : CoreInformation {
        public CoreInformation1452(XmlDocument xmldoc)
            : base(xmldoc) {
            coreName = "CM_300";

            max_mips = 6687;
            program_size = 0x2000;
            DM0_size = 0x5000;
            DM1_size = 0x5000;
        }
        public CoreInformation1452()
            : base() {
            coreName = "CM_300";

            max_mips = 6687;
            program_size = 0x2000;
            DM0_size = 0x5000;
            DM1_size = 0x5000;
        }
        /// <summary>
        /// The caller chooses the sizes, and both banks get dataMemSize.
        /// </summary>
        public CoreInformation1452(int dataMemSize, int progMemSize, int maxMips)
            : base() {
            coreName = "CM_300";

            max_mips = maxMips;
            program_size = progMemSize;
            DM0_size = dataMemSize;
            DM1_size = dataMemSize;
        }
    }

    #region Family2
    /// <summary>
    /// Program memory grows to 0x4000, so ProgMemEndAddress is 0xC000 + 0x4000 - 1 = 0xFFFF, and
    /// the 0x6000 data banks put DM1EndAddress at 0xBFFF.
    /// </summary>
    public class CoreInformation1462 : CoreInformation {
        public CoreInformation1462(XmlDocument xmldoc)
            : base(xmldoc) {
            coreName = "CM_300";

            max_mips = 6687;
            program_size = 0x4000;
            DM0_size = 0x6000;
            DM1_size = 0x6000;
        }
        public CoreInformation1462()
            : base() {
            coreName = "CM_300";

            max_mips = 6687;
            program_size = 0x4000;
            DM0_size = 0x6000;
            DM1_size = 0x6000;
        }
    }

    /// <summary>
    /// Largest sizes here: 0x6000 program memory and 0xA000 data banks. With DM0 starting at 0,
    /// DM0EndAddress is 0xA000 - 1 = 0x9FFF.
    /// </summary>
    public class CoreInformation1466 : CoreInformation {
        public CoreInformation1466(XmlDocument xmldoc)
            : base(xmldoc) {
            coreName = "CM_300";

            max_mips = 6687;
            program_size = 0x6000;
            DM0_size = 0xA000;
            DM1_size = 0xA000;
        }
        public CoreInformation1466()
            : base() {
            coreName = "CM_300";

            max_mips = 6687;
            program_size = 0x6000;
            DM0_size = 0xA000;
            DM1_size = 0xA000;
        }
    }
    #endregion Family2
}
