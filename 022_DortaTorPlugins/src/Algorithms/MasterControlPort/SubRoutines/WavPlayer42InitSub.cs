/*
 * Generates a per-instance initialisation routine for a wave player as assembler text lines,
 * splicing a computed clock divider, the module name, the instance number and several player
 * properties into the text. The instance number suffixes every label, so outputs built with
 * different numbers do not repeat each other's labels. The boot sequence, which programs the
 * serial port and points interrupt vectors at WavePlayerISR, is emitted only for the AudioPlayer
 * file format. The polling loops before it and the closing lines after it are always emitted.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines
{
    public class WavPlayer42InitSub
    {
        /// <summary>
        /// Static and shared: constructing another instance replaces the name seen by
        /// every earlier instance.
        /// </summary>
        private static string name = "WavPlayer42InitSub";
        private ArrayList code = new ArrayList();
        private static Guid uniqueID = Guid.NewGuid();

        public int RecursiveInstructionCount
        {
            get
            {
                return 0;
            }
        }

        public WavPlayer42InitSub(WavPlayerProperties wavProps, String moduleName, int instanceNum)
        {
            byte[] divider = new byte[4];
            int bitclk_spi_optimal = 294896700;
            // Rounded to nearest: the quotient plus 0.5 is truncated by the int cast. BitRate 48
            // gives 294896700 / 96000 = 3071.84, so 3072. BitRate 30000 gives 4.91, which rounds
            // to 5 and is then raised to the floor of 7.
            int divider_int = (int)(bitclk_spi_optimal / (2.0 * wavProps.BitRate*1000.0) + 0.5);
            divider_int = Math.Max(7, divider_int); // Divider shouldn't be less than 7
            // BitConverter uses the machine's byte order. On a little-endian host divider[0] is
            // the lowest byte and divider[3] the highest, so 3072 (0x0C00) gives bytes 0, 12, 0,
            // 0.
            divider = BitConverter.GetBytes(divider_int);

            // For example instanceNum 2 gives "WavPlayer_Init2Sub".
            name = "WavPlayer_Init"+instanceNum+"Sub";
            code.Clear();

            code.Add(".ENTRY");
            // moduleName is concatenated as given; a null name yields
            // "MasterControlPort__SubrCallAddr;".
            code.Add("MasterControlPort_" + moduleName + "_SubrCallAddr;");
            code.Add("");
            // Labels carry instanceNum as a suffix, e.g. SeqBasedMasterInit_2 and UnmaskingLoop2;
            // two instances built with the same number would emit identical labels.
            code.Add("SeqBasedMasterInit_"+instanceNum + ":");
            code.Add("do UnmaskingLoop"+instanceNum + " until eq;");
            code.Add("    r0 = DM(SPMControl);");
            code.Add("    r1 = 0x40;");
            code.Add("    r0 = OR r0 AND r1;");
            code.Add("UnmaskingLoop"+instanceNum + ":");
            code.Add("    DM(SPMControl) = r0;");
            code.Add("");
            code.Add("do PollingLoop" + instanceNum +" until eq;");
            code.Add("    Nop;");
            code.Add("    r0 = dm(SPC_Regs1);");
            code.Add("    r1 = 0x200; //see 8.4.3.6 in ADAU1450 datasheet");
            code.Add("    r0 = TSTAT r0 AND r1;");
            code.Add("PollingLoop" + instanceNum + ":");
            code.Add("       ;");
            code.Add("");

            // Exact, case-sensitive comparison. Any other value, including null, skips the whole
            // boot block and leaves only the loops above and the closing lines below.
            if(wavProps.WavPlayerFileFormat == "AudioPlayer")
            {
                code.Add("// Start Boot");
                code.Add("// Step 1 - DPSR1 SPORT clocks must be stopped before setting to slave mode.");
                code.Add("dm(SPC_Regs1)=0x08000801;     //SPMODE= 1(on); SPEN_B= 0; SPEN_A= 1; ");
                code.Add("                              //soft reset, SPORT0 clocks on");
                code.Add("// 2.");
                // Byte 0 of the divider is emitted in decimal, so a divider of 147 on a
                // little-endian host gives "r0 = 147;".
                code.Add("r0 = " + divider[0]+";");
                code.Add("dm(SPClkDiv1_0)=r0;           //divide internal clock by 16");
                code.Add("");
                // Byte 3 is emitted as unpadded uppercase hex, so on a little-endian host any
                // divider below 16777216 gives "r0 = 0x0;".
                code.Add("r0 = 0x" + divider[3].ToString("X") + ";");
                code.Add("dm(SPClkDiv1_3)=r0;");
                code.Add("");
                code.Add("// 3.");
                code.Add("dm(SPCh_AEnb_Mask1)=r0 = 0x00ffff7f;       //0x00ffff7f");
                code.Add("");
                code.Add("// 4.T");
                code.Add("r0=0x0;");
                code.Add("DM(Outslot1_CtrlReg1)=r0;     //set slot to 0, idle when inactive, and valid");
                code.Add("DM(Outslot1_CtrlReg2)=r0;     //keep control reg to 0");
                code.Add("");
                code.Add("// 5.");
                // SPIMode is inserted through its ToString form without any check.
                code.Add("r0= " + wavProps.SPIMode + ";");
                code.Add("dm(SPC_Regs1)=r0;             //SPMODE= 0(off); SPEN_B= 0; SPEN_A= 0; ");
                code.Add("                              //soft reset off, SPORT0 clocks off");
                code.Add("");
                code.Add("// 6.");
                code.Add("dis s_stkyl;");
                code.Add("dis s_stkyh;");
                code.Add("ena m_mode;                   //bank1, host mode port");
                code.Add("dm(WambCtrl)=0x0;             //put all wamb ctrl to 0");
                code.Add("dm(CtlWord)=0x40;             //put ctlword to 0");
                code.Add("dm(Padb)=0;                   //Padb = 0");
                code.Add("// wr 4 bytes in 4 reg in 4 byte mode");
                code.Add("dm(Wphw) = r0 = 0x0;");
                code.Add("dm(Wplw) = r0 = 0x0;");
                code.Add("clearbit STAT Radbf;          //clr RADBF  pmode?");
                code.Add("");
                code.Add("// 7.");
                code.Add("dm(SPC_Regs1Mask1) = 0x00000004; //active low slave select");
                code.Add("dis m_mode;");
                code.Add("ena s_stkyl;");
                code.Add("ena s_stkyh;");
                code.Add("");
                code.Add("// 9.");
                // The "X02" format writes at least two uppercase hex digits, e.g. 11 becomes "0B"
                // and 0x1AB stays "1AB".
                code.Add("r10 = 0x" + wavProps.ReadInstruction.ToString("X02")+");");
                code.Add("");
                code.Add("// 10.BACKTOBOOT1");
                code.Add("//   wamb ctrl reg top nibble is SPI mode");
                code.Add("//   Wphw(ctrl word) 6  says 2 bytes wrote to cram including ctrl word?");
                code.Add("");
                code.Add("// Write header out and prime buffer for interrupt");
                code.Add("// Drain all bytes into SPI RegTx");
                code.Add("");
                code.Add("do TxLoop" + instanceNum + " until eq;");
                code.Add("    read RadB;");
                code.Add("    read Wslv;");
                code.Add("    r8 = wambctrl;");
                code.Add("    r8 = r8 or r10;");
                code.Add("    dm(WambCtrl) = r8;");
                code.Add("    r8 = dm(FtxB);");
                // The mask is computed here, not in the emitted code: SlaveSelect 3 emits 8. The
                // int shift count is taken modulo 32, so 33 emits 2.
                code.Add("    r9 = " + ( 1 << wavProps.SlaveSelect) + ";");
                code.Add("    bit tst r8 r9;");    
                code.Add("    if ne jump TxLoopExit" + instanceNum + ";");
                code.Add("    nop;");
                code.Add("    nop;");
                code.Add("TxLoop" + instanceNum + ":");
                code.Add("    dm(Wphw) = r0 = 0x0;");
                code.Add("");
                code.Add("// Empty SPI receiver so we don't get any false reads once running full buffer");
                code.Add("TxLoopExit" + instanceNum + ":");
                code.Add("do RxLoop" + instanceNum +" until eq;");
                code.Add("    read RadB;");
                code.Add("    read Rplw;");
                code.Add("    ifgtd RadB = 0x0 jump RxLoop" + instanceNum);
                code.Add("RxLoop"+ instanceNum + ":");
                code.Add("    dm(Wphw) = r0 = 0x0;");
                code.Add("");
                code.Add("// Soft reset SPI and wait for memory window");
                code.Add("bit set stat radbf;");
                code.Add("dm(SPC_Regs1) = 0x08000004;");
                code.Add("nop;");
                code.Add("dm(SPC_Regs1) = 0x00000000;");
                code.Add("");
                code.Add("do BootloadSPISlaveDelay" + instanceNum +" until eq;");
                code.Add("    r0 = dm(SPC_Regs1);");
                code.Add("    r0 = tstat r0;");
                code.Add("BootloadSPISlaveDelay"+instanceNum+":");
                code.Add("    nop;");
                code.Add("bit set mode1 BypassE;");
                code.Add("");
                code.Add("// Disable bit counter while in rcv mode (need ISR)");
                code.Add("dis s_stkyl;");
                code.Add("dis s_stkyh;");
                code.Add("dm(SPC_Regs1) = 0x00800004;");
                code.Add("");
                code.Add("// Configure ISR with access for paramters");
                code.Add("r0 = LPSTACK;                 //empty lp stack");
                code.Add("dm(ctr) = r0;");
                code.Add("pm(ctr) = r0;                 // empty PC stack");
                code.Add("");
                code.Add("r0 = 0x4005;");
                code.Add("pm(Sport0SecondaryIrqStartCode) = r0;  //request rti;");
                code.Add("r0 = Sport0SecRequestAddr_0;  //Sport0SecRequestAddr_0");
                code.Add("pm(Sport0SecondaryIrqStartCode+1) = r0;  ");
                code.Add("r0 = 0x1b;                    //rti");
                code.Add("pm(Sport0SecondaryIrqStartCode+2) = r0;");
                code.Add("");
                // Evaluated left to right. With integer fields each division truncates before the
                // multiply: 48000 bytes and 2 files give 24000, then 4000, then 16000, while 100
                // bytes and 1 file give 16 * 4 = 64. A NumFiles of 0 then throws
                // DivideByZeroException.
                code.Add("r0 = " + wavProps.WavBufferSizeBytes / wavProps.NumFiles / 6  * 4 + ";");
                code.Add("");
                code.Add("dm(LoopCounter) = r0;");
                code.Add("dm(i0,m1)=^A_Offset;          //DestEndPtr");
                code.Add("dm(i0,m1)=^WORKING_BUFFER;    //load temp buf above the other buffers");
                code.Add("dm(i0,m1)=r0;                 //loop counter");
                code.Add("dm(i0,m1)=0x39;               //ctlwrd");
                code.Add("dm(WambCtrl)=r0=0x507;        //wamb ctrl");
                code.Add("");
                // These lines refer to the WavePlayerISR label, which is emitted by WavPlayISRSub
                // rather than by this class.
                code.Add("r0 = ^WavePlayerISR;");
                code.Add("r0 =r0 OR 0x800000;");
                code.Add("r0 = 0x1B;");
                code.Add("pm(IntIRQApplication) = r0;   // rti instruction @ irq1int");
                code.Add("r0 = ^WavePlayerISR;");
                code.Add("pm(IntIRQApplication + 1) = r0;");
                code.Add("r0 = ^WavePlayerISR;");
                code.Add("r0 = r0 OR 0x800000;");
                code.Add("r0 = 0x1B;");
                code.Add("pm(Sport0DataIrqStartCode) = r0;");
                code.Add("r0 = ^WavePlayerISR;");
                code.Add("pm(Sport0DataIrqStartCode + 1) = r0;");
                code.Add("dm(SPC_Regs1) = 0x01800004;   //soft reset, int in fdsp and unmask the s0 int");
                code.Add("// End Boot");
            }

            // Emitted for every file format, after the optional boot block.
            code.Add("");
            code.Add("dis Timer;");
            code.Add("dis m_mode;");
            code.Add("bit set mode2 IRQ1E;");
            code.Add("ena bit_rev;");
            // The end marker is also numbered by instance, e.g. ".SeqBasedMasterInit.2.end:"; the
            // embedded newlines split the entry into separate output lines.
            code.Add(".\n.SeqBasedMasterInit." + instanceNum + ".end:\n");
        }

        public string Name
        {
            get
            {
               return name; 
            }
        }

        /// <summary>
        /// Returns this instance's live list, not a copy.
        /// </summary>
        public ArrayList Code
        {
            get
            {
                return code;
            }
        }

        /// <summary>
        /// Static, so every instance reports the same Guid whatever its instanceNum, even though
        /// Name differs per instance.
        /// </summary>
        public Guid UniqueID
        {
            get 
            {
                return uniqueID;
            }
        }
    }
}
