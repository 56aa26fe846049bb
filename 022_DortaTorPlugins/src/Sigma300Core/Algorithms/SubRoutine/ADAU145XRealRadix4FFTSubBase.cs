/*
 * Builds, entirely inside the constructor, an ordered list of assembly source lines for a radix-4
 * FFT routine, choosing the sections from the block size, the scaling flag and a memory-bank name.
 * Fixed preamble lines come first. Sections gated by size thresholds (64, 256, 1024 and finer
 * cut-offs inside them) follow. The code then branches on whether half the block size is a power
 * of four, tested by powerOf4Bool. It ends with a closing sequence and a copy routine named after
 * the first bank. Every emitted section also adds a hard-coded amount to NumInstCycles, so the
 * text and that tally change together and must be edited together; callers read the result
 * afterwards through Code and Name, while the two instruction-count properties and UniqueID return
 * constants.
 */
using System;
using System.Collections;

namespace Sigma300Core.Algorithms.SubRoutine
{
  /// <summary>
  /// Generates the assembly code of a radix-4 FFT for a real array of input data.
  /// </summary>
  public class ADAU145XRealRadix4FFTSubBase
  {
    /// <summary>
    /// Text used as the target of the first emitted Call line and returned by Name. The constructor
    /// assigns "FFT4" again before using it, and the Call line is formatted only once there, so
    /// changing this public field after construction changes Name but not the line already in the
    /// list.
    /// </summary>
    public string SubroutineName = "FFT4";
    /// <summary>
    /// Output buffer filled only by the constructor, one element per appended string, in append
    /// order. Empty strings stand for blank lines. Most elements are single lines, but the final
    /// FFT4_Memcpy block is one element holding many lines joined by \n, so element count is not
    /// line count.
    /// </summary>
    private ArrayList code;
    /// <summary>
    /// Read only while the constructor runs, where it picks one of two rShrAmount values in the
    /// preamble and, on the non-power-of-four path, one of two more; setting it later has no effect
    /// on text already generated.
    /// </summary>
    protected bool ApplyScaling;
    /// <summary>
    /// Running total of fixed per-section amounts, starting at the default 0 and added to only in
    /// the constructor. For a 64 block it comes to 19 + 30 + 7 + 24 + 10 + 7 + 105 + 2 + 19 + 240 +
    /// 5 + 12 + 2 = 482. Because the amounts are typed in next to each section, any edit to an
    /// emitted section needs a matching edit here.
    /// </summary>
    public int NumInstCycles;

    /// <summary>
    /// All integer divisions of defaultBlockSize (by 2, 4, 8, 16 and 64) truncate, so sizes that
    /// are not multiples of 64 still produce text. For example, 100 gives "L5 = 5;", enters the
    /// 64-and-up section, and takes the non-power-of-four path because 100 / 2 = 50 is not a power
    /// of four. Equal arguments always produce equal text and an equal cycle total.
    /// </summary>
    public ADAU145XRealRadix4FFTSubBase(int defaultBlockSize, bool applyScaling, string mem)
    {
      this.SubroutineName = "FFT4";
      this.code = new ArrayList();
      // This first assignment is replaced on the next line, so after construction the field always
      // equals applyScaling.
      this.ApplyScaling = true;
      this.ApplyScaling = applyScaling;
      // The comparison is exact and case-sensitive. Only "Data1" keeps Data1 as the first bank;
      // any other value, including "data1", "Data2" or null, makes Data2 first. The two bank names
      // are always different, and every bank placeholder below is filled with one of them, for
      // example "i3 = ^FFT_Scale_Data1;".
      string memoryBank1 = mem == "Data1" ? "Data1" : "Data2";
      string memoryBank2 = mem == "Data1" ? "Data2" : "Data1";

      // First emitted line, for example "Call FFT4(Data1,0);" when mem is "Data1". It uses the
      // SubroutineName value current at this point.
      this.code.Add((object) string.Format("Call {0}({1},0);", (object) this.SubroutineName, (object) memoryBank1));
      // The format string has a slot only for {0}, so the text contains mem exactly as passed
      // rather than the normalized bank name. The half-size argument leaves no trace in it: mem
      // "Data1" yields "CHPDataSend(zeros,Data1,1);" for every block size.
      string str1 = string.Format("CHPDataSend(zeros,{0},1);", (object) mem, (object) (defaultBlockSize / 2));
      // A zeros block whose body is two identical _NDuplicate lines wrapping the text built above,
      // followed by three blank lines.
      this.code.Add((object) "PM( \"zeros\" ) = { ");
      this.code.Add((object) string.Format("\t _NDuplicate( {0}, 0x00 )", (object) str1));
      this.code.Add((object) string.Format("\t _NDuplicate( {0}, 0x00 )", (object) str1));
      this.code.Add((object) "}");
      this.code.Add((object) "");
      this.code.Add((object) "");
      this.code.Add((object) "");
      // Only the rShrAmount store depends on the flag: 0x0 when scaling is on, 0x4 when it is off.
      // The CARBScaledShiftAndClearVoice line after it is identical in both branches.
      if (this.ApplyScaling)
      {
        this.code.Add((object) "dm( \"rShrAmount\" ) = 0x0;");
        this.code.Add((object) "CARBScaledShiftAndClearVoice(8,0x0);");
      }
      else
      {
        this.code.Add((object) "dm( \"rShrAmount\" ) = 0x4;");
        this.code.Add((object) "CARBScaledShiftAndClearVoice(8,0x0);");
      }
      // Pointer setup pairs resources with banks: i3 and i14 point at the first bank's FFT_Scale
      // and FFT4_Data symbols, and i1 and i2 at the second bank's. Only then come the first bank's
      // FFT4_Memcpy call and the two StackCopy calls, so this order must be kept when editing.
      this.code.Add((object) string.Format("i3 = ^FFT_Scale_{0};", (object) memoryBank1));
      this.code.Add((object) string.Format("i1 = ^FFT_Scale_{0};", (object) memoryBank2));
      this.code.Add((object) string.Format("i14 = ^FFT4_Data_{0};", (object) memoryBank1));
      this.code.Add((object) string.Format("i2 = ^FFT4_Data_{0};", (object) memoryBank2));
      this.code.Add((object) string.Format("call FFT4_Memcpy_{0};", (object) memoryBank1));
      this.code.Add((object) string.Format("call StackCopy_{0};", (object) memoryBank1));
      this.code.Add((object) string.Format("call StackCopy_{0};", (object) memoryBank2));
      this.code.Add((object) "M0 = 4;");
      // A flat 19 is added for everything emitted so far, whatever the size or flags.
      this.NumInstCycles += 19;
      // The loop count is the block size over 16, minus one: 256 gives "L5 = 15;", 64 gives "L5 =
      // 3;" and 32 gives "L5 = 1;". A size below 16 gives "L5 = -1;".
      this.code.Add((object) ("L5 = " + (defaultBlockSize / 16 - 1).ToString() + ";"));
      // Fifteen lines follow, each carrying a $1a01: prefix with hex suffixes 1 through f. Eight
      // of them call FFT4_Bit4, four per bank in the order first, second, second, first, first,
      // second, first, second. They are interleaved with VoiceToStack and StackToVoice moves, and
      // the last line sets CM0 = 4.
      this.code.Add((object) string.Format("$1a01:1 call FFT4_Bit4_{0};", (object) memoryBank1));
      this.code.Add((object) string.Format("$1a01:2 call FFT4_Bit4_{0};", (object) memoryBank2));
      this.code.Add((object) string.Format("$1a01:3 VoiceToStack({0});", (object) memoryBank1));
      this.code.Add((object) string.Format("$1a01:4 call FFT4_Bit4_{0};", (object) memoryBank2));
      this.code.Add((object) string.Format("$1a01:5 call FFT4_Bit4_{0};", (object) memoryBank1));
      this.code.Add((object) string.Format("$1a01:6 StackToVoice({0});", (object) memoryBank2));
      this.code.Add((object) string.Format("$1a01:7 VoiceToStack({0});", (object) memoryBank1));
      this.code.Add((object) string.Format("$1a01:8 VoiceToStack({0});", (object) memoryBank2));
      this.code.Add((object) string.Format("$1a01:9 call FFT4_Bit4_{0};", (object) memoryBank1));
      this.code.Add((object) string.Format("$1a01:a call FFT4_Bit4_{0};", (object) memoryBank2));
      this.code.Add((object) string.Format("$1a01:b StackToVoice({0});", (object) memoryBank1));
      this.code.Add((object) string.Format("$1a01:c StackToVoice({0});", (object) memoryBank2));
      this.code.Add((object) string.Format("$1a01:d call FFT4_Bit4_{0};", (object) memoryBank1));
      this.code.Add((object) string.Format("$1a01:e call FFT4_Bit4_{0};", (object) memoryBank2));
      this.code.Add((object) "$1a01:f CM0 = 4;");
      // Adds ten times the L5 value just emitted: 150 for 256, 30 for 64 and 10 for 32. A size
      // below 16 makes this subtract 10.
      this.NumInstCycles += 10 * (defaultBlockSize / 16 - 1);
      this.code.Add((object) "");
      this.code.Add((object) "");
      // Seven Shuffle_Bit5 calls in the order first bank, second bank, unsuffixed, first, second,
      // first, second, counted as +7. The unsuffixed call passes an empty argument array, which is
      // harmless because its text has no placeholder.
      this.code.Add((object) string.Format("call Shuffle_Bit5_{0};", (object) memoryBank1));
      this.code.Add((object) string.Format("call Shuffle_Bit5_{0};", (object) memoryBank2));
      this.code.Add((object) string.Format("call Shuffle_Bit5;", new object[0]));
      this.code.Add((object) string.Format("call Shuffle_Bit5_{0};", (object) memoryBank1));
      this.code.Add((object) string.Format("call Shuffle_Bit5_{0};", (object) memoryBank2));
      this.code.Add((object) string.Format("call Shuffle_Bit5_{0};", (object) memoryBank1));
      this.code.Add((object) string.Format("call Shuffle_Bit5_{0};", (object) memoryBank2));
      this.NumInstCycles += 7;
      // Everything in this block is emitted only for sizes of 64 and up, so a 32 block gets
      // neither the Shuffle_Bit6 block nor its cycles. The block holds the header and setup (+24),
      // the go1 loop (10 + 7 plus size-dependent runs) and the mirror loop (+105).
      if (defaultBlockSize >= 64)
      {
        this.code.Add((object) "");
        // The three Shuffle blocks share this opening. It declares MN and MN_save, points i3 at MN
        // and i1 at MN_save with step 1 and length 0, then repeats CHP_NUM_IO_BUFFERS times a
        // sequence that stores MR2H, MR1M and MR0I through i1 and reloads them through i3.
        this.code.Add((object) "PM( \"Shuffle_Bit6\" ) = { ");
        this.code.Add((object) "\t .var/data/NO_INIT MN;");
        this.code.Add((object) "\t .var/data/NO_INIT MN_save;");
        this.code.Add((object) "\t i3=^MN;");
        this.code.Add((object) "\t m3=1;");
        this.code.Add((object) "\t l3=0;");
        this.code.Add((object) "\t i1=^MN_save;");
        this.code.Add((object) "\t m1=1;");
        this.code.Add((object) "\t l1=0;");
        this.code.Add((object) "");
        this.code.Add((object) "\t lcntr = ^CHP_NUM_IO_BUFFERS;");
        this.code.Add((object) "\t do chploop until lce;");
        this.code.Add((object) "\t\t dm(i1,m1)=MR2H;");
        this.code.Add((object) "\t\t MR2H = dm(i3,m3);");
        this.code.Add((object) "\t\t dm(i1,m1)=MR1M;");
        this.code.Add((object) "\t\t MR1M = dm(i3,m3);");
        this.code.Add((object) "\t\t dm(i1,m1)=MR0I;");
        // Bank names become register-like tokens here. With Data2 as the second bank these lines
        // read "dm(i1,m1)=Data2H", "jump ( pc,Data2H) ( DB );" and "dm(Data2L,Data2I) = MR1I,
        // dm(i1,m1)=Data2L;". The first-bank pair that follows has the same shape.
        this.code.Add((object) string.Format("\t\t MR0I = dm(i3,m3), dm(i1,m1)={0}H;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t jump ( pc,{0}H) ( DB );", (object) memoryBank2));
        this.code.Add((object) string.Format("                dm({0}L,{0}I) = MR1I, dm(i1,m1)={0}L;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t jump ( pc,{0}H) ( DB );", (object) memoryBank1));
        this.code.Add((object) string.Format("                dm({0}L,{0}I) = MR0M, dm(i1,m1)={0}L; ", (object) memoryBank1));
        this.code.Add((object) "\t chploop: nop;");
        this.code.Add((object) "");
        this.code.Add((object) "\t i3=^MN;");
        this.code.Add((object) "\t m3=1;");
        this.code.Add((object) "\t l3=0;");
        this.code.Add((object) "");
        // i3 is pointed back at MN so that imask is taken from its first word. i0 is aimed at the
        // second bank's FFT_index_cyclereverse table with m0 = 4, and i8 starts from br8 with step
        // 1+4.
        this.code.Add((object) "\t imask = dm(i3,m3);");
        this.code.Add((object) string.Format("\t i0 = ^FFT_index_cyclereverse_{0};", (object) memoryBank2));
        this.code.Add((object) "\t m0 = 4;");
        this.code.Add((object) "\t i8 = br8;");
        this.code.Add((object) "\t m8 = 1+4  ;");
        this.code.Add((object) "\t l8 = 0;");
        // i9 walks FFT4_Data_Odd_imask1 with step 1. Its first word becomes m10, its second i10
        // and its third the loop counter, which is then doubled. Because each read steps i9, these
        // three lines must stay in this order. i8 and i0 are both advanced by m10 before the loop
        // starts.
        this.code.Add((object) "\t i9 = ^FFT4_Data_Odd_imask1;");
        this.code.Add((object) "\t m9 = 1;");
        this.code.Add((object) "\t l9 = 0;");
        this.code.Add((object) "\t m10 = dm(i9,m9);");
        this.code.Add((object) "\t i10 = dm(i9,m9);");
        this.code.Add((object) string.Format("\t modify(i8 , m10);"));
        this.code.Add((object) string.Format("\t modify(i0 , m10);"));
        this.code.Add((object) "\t cntr = dm(i9,m9);");
        this.code.Add((object) "\t cntr = cntr*2;");
        // +24 for the Shuffle_Bit6 header and setup above, and +10 for the fixed go1 head that
        // follows.
        this.NumInstCycles += 24;
        // The go1 loop body is assembled from a fixed ten-line head, up to two size-dependent
        // runs, and a fixed seven-line tail that decrements CNTR and jumps back to go1.
        this.code.Add((object) "\t go1:");
        this.code.Add((object) "\t ABR3=DM(i8,m8);");
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR1H;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR0H, MR1H = ABR3;"));
        this.code.Add((object) "\t ABR3=DM(i8,m8);");
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR0H  ;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR0L, MR0H = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR1L, MR0L = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR1H, MR1L = ABR3;"));
        this.code.Add((object) "\t DM(i0,m0) = MR2H, MR2L = ABR3;");
        this.code.Add((object) "\t DM(i0,m0) = MR1I, MR2H = ABR3;");
        this.code.Add((object) "\t DM(i0,m0) = MR0M, MR1I = ABR3;");
        this.code.Add((object) "\t DM(i0,m0) = MR0I, MR0M = ABR3;");
        this.code.Add((object) "\t DM(i0,m0) = MR0I;");
        this.NumInstCycles += 10;
        // Only sizes above 128 get this run. Its first line sets l0 to m0 times N/64 - 2, for
        // example "l0 = m0 * 2;" for 256 and "l0 = m0 * 30;" for 2048. The cycles grow by ten
        // times that factor: +20 and +300 respectively.
        if (defaultBlockSize > 128)
        {
          this.code.Add((object) ("\t l0 = m0 * " + (defaultBlockSize / 64 - 2).ToString() + ";"));
          this.code.Add((object) string.Format("\t ABR3=DM(i8,m8) , MR1H=DM(i0,m0);"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR1H, MR0H = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR0H, MR1H = ABR3;"));
          this.code.Add((object) "\t ABR3=DM(i8,m8);");
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR1H, MR0L = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR0L, MR1H = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR0L, MR1L = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR1L ;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR1H, MR0I = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR0I, MR1H = ABR3;"));
          this.code.Add((object) "\t DM(i0,m0) = MR0I;");
          this.code.Add((object) "");
          this.NumInstCycles += 10 * (defaultBlockSize / 64 - 2);
        }
        // Sizes of 128 and up get this ten-line run for a flat +10. A 64 block goes straight from
        // the head to the tail, a 128 block gets only this run, and larger blocks get both.
        if (defaultBlockSize >= 128)
        {
          this.code.Add((object) string.Format("\t ABR3=DM(i8,m8) , MR1H=DM(i0,m0);"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR1H, MR0H = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR0H, MR1H = ABR3;"));
          this.code.Add((object) "\t ABR3=DM(i8,m8);");
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR1H, MR0L = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR0L, MR1H = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR0L, MR1L = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR1L, MR0I = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR0I, MR1H = ABR3;"));
          this.code.Add((object) "\t DM(i0,m0) = MR0I, MR1I = ABR3;");
          this.code.Add((object) "");
          this.code.Add((object) "");
          this.NumInstCycles += 10;
        }
        // The tail is the same for every size. CNTR is decremented inside its third line, so the
        // following IF NE JUMP(PC, go1) tests the doubled count taken from the imask table. The
        // tail is counted as +7.
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR0I, MR2H = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR2H, MR0I = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR2H, MR0M = ABR3, CNTR=CNTR-1;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR1I, MR0M = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR1I, MR2L = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR2L, MR1I = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR2H, MR0I = ABR3;"));
        NumInstCycles += 7;
        this.code.Add((object) "\t IF NE JUMP(PC, go1);");
        this.code.Add((object) "");
        // After go1, the next word read from i9 goes into mr, and its mr1, mr0 and mr2 parts are
        // stored in that order to FFT4_Data_Odd_tmp. mr is then tripled, i10 is repointed at
        // FFT4_Data_Even2 and advanced by m10, and i0 is moved by b6 - m12.
        this.code.Add((object) "\t i12 = ^FFT4_Data_Odd_tmp;");
        this.code.Add((object) "\t l12 = 0;");
        this.code.Add((object) "\t m12 = 1;");
        this.code.Add((object) "\t mr = dm(i9,m9);");
        this.code.Add((object) "\t dm(i12,m12) = mr1;");
        this.code.Add((object) "\t dm(i12,m12) = mr0;");
        this.code.Add((object) "\t dm(i12,m12) = mr2;");
        this.code.Add((object) "\t mr = mr*3;");
        this.code.Add((object) "\t i10 = ^FFT4_Data_Even2;");
        this.code.Add((object) "");
        this.code.Add((object) string.Format("\t modify(i0 , b6 - m12);"));
        this.code.Add((object) string.Format("\t modify(i10 , m10);"));
        // The mirror loop runs Data_Size/8 times. Each pass reads triples through the first bank's
        // token pair with step m12, for example "mr1 = dm(iData1,m12);", and writes them through
        // the second bank's pair. The first group adds ax0 from i10 to mr and the third subtracts
        // it. The bank argument passed with the ax0 lines has no slot, so those lines are the same
        // for either bank.
        this.code.Add((object) "\t lcntr = ^Data_Size/8;");
        this.code.Add((object) "\t do mirror until lce;");
        this.code.Add((object) string.Format("\t\t mr1 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr0 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr2 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t ax0 = dm(i10,m10);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ),mr = mr + ax0;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr1;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr0;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t mr1 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr0 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr2 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr1;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr0;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr2;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t mr1 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr0 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr2 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t ax0 = dm(i10,m10);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ),mr = mr - ax0;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr1;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr0;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t mr1 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr0 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr2 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr1;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr0;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr2;", (object) memoryBank2));
        this.code.Add((object) "\t mirror: nop;");
        // +105 for the post-loop stores and the mirror loop. The same figure is used for the
        // identical sections in the Shuffle_Bit7 and Shuffle_Bit8 blocks.
        this.NumInstCycles += 105;
      }
      // Sizes of 256 and up first call Shuffle_Bit6 seven times in the same bank order as the Bit5
      // calls, with no cycles added for these calls. They then emit a Shuffle_Bit7 block with the
      // same opening as Shuffle_Bit6.
      if (defaultBlockSize >= 256)
      {
        this.code.Add((object) string.Format("call Shuffle_Bit6_{0};", (object) memoryBank1));
        this.code.Add((object) string.Format("call Shuffle_Bit6_{0};", (object) memoryBank2));
        this.code.Add((object) string.Format("call Shuffle_Bit6;", new object[0]));
        this.code.Add((object) string.Format("call Shuffle_Bit6_{0};", (object) memoryBank1));
        this.code.Add((object) string.Format("call Shuffle_Bit6_{0};", (object) memoryBank2));
        this.code.Add((object) string.Format("call Shuffle_Bit6_{0};", (object) memoryBank1));
        this.code.Add((object) string.Format("call Shuffle_Bit6_{0};", (object) memoryBank2));
        this.code.Add((object) "");
        this.code.Add((object) "");
        this.code.Add((object) "");
        this.code.Add((object) "PM( \"Shuffle_Bit7\" ) = { ");
        this.code.Add((object) "\t .var/data/NO_INIT MN;");
        this.code.Add((object) "\t .var/data/NO_INIT MN_save;");
        this.code.Add((object) "\t i3=^MN;");
        this.code.Add((object) "\t m3=1;");
        this.code.Add((object) "\t l3=0;");
        this.code.Add((object) "\t i1=^MN_save;");
        this.code.Add((object) "\t m1=1;");
        this.code.Add((object) "\t l1=0;");
        this.code.Add((object) "");
        this.code.Add((object) "\t lcntr = ^CHP_NUM_IO_BUFFERS;");
        this.code.Add((object) "\t do chploop until lce;");
        this.code.Add((object) "\t\t dm(i1,m1)=MR2H;");
        this.code.Add((object) "\t\t MR2H = dm(i3,m3);");
        this.code.Add((object) "\t\t dm(i1,m1)=MR1M;");
        this.code.Add((object) "\t\t MR1M = dm(i3,m3);");
        this.code.Add((object) "\t\t dm(i1,m1)=MR0I;");
        this.code.Add((object) string.Format("\t\t MR0I = dm(i3,m3), dm(i1,m1)={0}H;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t jump ( pc,{0}H) ( DB );", (object) memoryBank2));
        this.code.Add((object) string.Format("                dm({0}L,{0}I) = MR1I, dm(i1,m1)={0}L;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t jump ( pc,{0}H) ( DB );", (object) memoryBank1));
        this.code.Add((object) string.Format("                dm({0}L,{0}I) = MR0M, dm(i1,m1)={0}L; ", (object) memoryBank1));
        this.code.Add((object) "\t chploop: nop;");
        this.code.Add((object) "");
        this.code.Add((object) "\t i3=^MN;");
        this.code.Add((object) "\t m3=1;");
        this.code.Add((object) "\t l3=0;");
        this.code.Add((object) "");
        this.code.Add((object) "\t imask = dm(i3,m3);");
        // The setup differs from Shuffle_Bit6 in three ways: i8 starts at FFT4_Sine_Table_Odd
        // rather than br8, m8 is 1 rather than 1+4, and the three parameter words come from
        // FFT4_Data_Odd_imask2. The setup counts +26 rather than +24.
        this.code.Add((object) string.Format("\t i0 = ^FFT_index_cyclereverse_{0};", (object) memoryBank2));
        this.code.Add((object) "\t m0 = 4;");
        this.code.Add((object) string.Format("\t i8 = ^FFT4_Sine_Table_Odd;"));
        this.code.Add((object) "\t m8 = 1;");
        this.code.Add((object) "\t l8 = 0;");
        this.code.Add((object) "\t i9 = ^FFT4_Data_Odd_imask2;");
        this.code.Add((object) "\t m9 = 1;");
        this.code.Add((object) "\t l9 = 0;");
        this.code.Add((object) "\t m10 = dm(i9,m9);");
        this.code.Add((object) "\t i10 = dm(i9,m9);");
        this.code.Add((object) string.Format("\t modify(i8 , m10);"));
        this.code.Add((object) string.Format("\t modify(i0 , m10);"));
        this.code.Add((object) "\t cntr = dm(i9,m9);");
        this.code.Add((object) "\t cntr = cntr*2;");
        this.NumInstCycles += 26;
        // Only sizes above 512 get the go2 label and this run, counted as +20. It differs from the
        // matching go1 run by reading mr1 through i0 and incrementing it in its second line.
        if (defaultBlockSize > 512)
        {
          this.code.Add((object) "\t go2:");
          this.code.Add((object) string.Format("\t ABR3=DM(i8,m8) , mr1=dm(i0,m0);"));
          this.code.Add((object) string.Format("\t mr1=mr1+1,dm(i0,m0) = mr1;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR1H, MR0H = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR0H, MR1H = ABR3;"));
          this.code.Add((object) "\t ABR3=DM(i8,m8);");
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR1H, MR0L = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR0L, MR1H = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR0L, MR1L = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR1L ;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR1H, MR0I = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR0I, MR1H = ABR3;"));
          this.code.Add((object) "\t DM(i0,m0) = MR0I;");
          this.code.Add((object) "");
          this.NumInstCycles += 20;
        }
        // Sizes of 512 and up get this ten-line run (+10). A 256 block goes straight to the tail,
        // 512 gets this run plus the tail, and larger sizes also get the run above.
        if (defaultBlockSize >= 512)
        {
          this.code.Add((object) string.Format("\t ABR3=DM(i8,m8) , MR1H=DM(i0,m0);"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR1H, MR0H = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR0H, MR1H = ABR3;"));
          this.code.Add((object) "\t ABR3=DM(i8,m8);");
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR1H, MR0L = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR0L, MR1H = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR0L, MR1L = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR1L, MR0I = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR0I, MR1H = ABR3;"));
          this.code.Add((object) "\t DM(i0,m0) = MR0I, MR1I = ABR3;");
          this.code.Add((object) "");
          this.code.Add((object) "");
          this.NumInstCycles += 10;
        }
        // Same seven-line tail as in Shuffle_Bit6, counted +7, but it jumps back to go2.
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR0I, MR2H = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR2H, MR0I = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR2H, MR0M = ABR3, CNTR=CNTR-1;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR1I, MR0M = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR1I, MR2L = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR2L, MR1I = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR2H, MR0I = ABR3;"));
        NumInstCycles += 7;
        this.code.Add((object) "\t IF NE JUMP(PC, go2) ;");
        this.code.Add((object) "");
        // The post-loop stores and mirror loop match the Shuffle_Bit6 version line for line, label
        // name included, and again count +105.
        this.code.Add((object) "\t i12 = ^FFT4_Data_Odd_tmp;");
        this.code.Add((object) "\t l12 = 0;");
        this.code.Add((object) "\t m12 = 1;");
        this.code.Add((object) "\t mr = dm(i9,m9);");
        this.code.Add((object) "\t dm(i12,m12) = mr1;");
        this.code.Add((object) "\t dm(i12,m12) = mr0;");
        this.code.Add((object) "\t dm(i12,m12) = mr2;");
        this.code.Add((object) "\t mr = mr*3;");
        this.code.Add((object) "\t i10 = ^FFT4_Data_Even2;");
        this.code.Add((object) "");
        this.code.Add((object) string.Format("\t modify(i0 , b6 - m12);"));
        this.code.Add((object) string.Format("\t modify(i10 , m10);"));
        this.code.Add((object) "\t lcntr = ^Data_Size/8;");
        this.code.Add((object) "\t do mirror until lce;");
        this.code.Add((object) string.Format("\t\t mr1 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr0 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr2 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t ax0 = dm(i10,m10);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ),mr = mr + ax0;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr1;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr0;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t mr1 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr0 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr2 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr1;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr0;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr2;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t mr1 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr0 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr2 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t ax0 = dm(i10,m10);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ),mr = mr - ax0;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr1;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr0;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t mr1 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr0 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr2 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr1;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr0;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr2;", (object) memoryBank2));
        this.code.Add((object) "\t mirror: nop;");
        this.NumInstCycles += 105;
      }
      // Sizes of 1024 and up call Shuffle_Bit7 seven times in the same bank order, then emit a
      // Shuffle_Bit8 block with the shared opening. Its pointer setup starts i8 at
      // FFT4_Sine_Table_Even instead of the Odd table and counts +26.
      if (defaultBlockSize >= 1024)
      {
        this.code.Add((object) string.Format("call Shuffle_Bit7_{0};", (object) memoryBank1));
        this.code.Add((object) string.Format("call Shuffle_Bit7_{0};", (object) memoryBank2));
        this.code.Add((object) string.Format("call Shuffle_Bit7;", new object[0]));
        this.code.Add((object) string.Format("call Shuffle_Bit7_{0};", (object) memoryBank1));
        this.code.Add((object) string.Format("call Shuffle_Bit7_{0};", (object) memoryBank2));
        this.code.Add((object) string.Format("call Shuffle_Bit7_{0};", (object) memoryBank1));
        this.code.Add((object) string.Format("call Shuffle_Bit7_{0};", (object) memoryBank2));
        this.code.Add((object) "");
        this.code.Add((object) "");
        this.code.Add((object) "PM( \"Shuffle_Bit8\" ) = { ");
        this.code.Add((object) "\t .var/data/NO_INIT MN;");
        this.code.Add((object) "\t .var/data/NO_INIT MN_save;");
        this.code.Add((object) "\t i3=^MN;");
        this.code.Add((object) "\t m3=1;");
        this.code.Add((object) "\t l3=0;");
        this.code.Add((object) "\t i1=^MN_save;");
        this.code.Add((object) "\t m1=1;");
        this.code.Add((object) "\t l1=0;");
        this.code.Add((object) "");
        this.code.Add((object) "\t lcntr = ^CHP_NUM_IO_BUFFERS;");
        this.code.Add((object) "\t do chploop until lce;");
        this.code.Add((object) "\t\t dm(i1,m1)=MR2H;");
        this.code.Add((object) "\t\t MR2H = dm(i3,m3);");
        this.code.Add((object) "\t\t dm(i1,m1)=MR1M;");
        this.code.Add((object) "\t\t MR1M = dm(i3,m3);");
        this.code.Add((object) "\t\t dm(i1,m1)=MR0I;");
        this.code.Add((object) string.Format("\t\t MR0I = dm(i3,m3), dm(i1,m1)={0}H;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t jump ( pc,{0}H) ( DB );", (object) memoryBank2));
        this.code.Add((object) string.Format("                dm({0}L,{0}I) = MR1I, dm(i1,m1)={0}L;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t jump ( pc,{0}H) ( DB );", (object) memoryBank1));
        this.code.Add((object) string.Format("                dm({0}L,{0}I) = MR0M, dm(i1,m1)={0}L; ", (object) memoryBank1));
        this.code.Add((object) "\t chploop: nop;");
        this.code.Add((object) "");
        this.code.Add((object) "\t i3=^MN;");
        this.code.Add((object) "\t m3=1;");
        this.code.Add((object) "\t l3=0;");
        this.code.Add((object) "");
        this.code.Add((object) "\t imask = dm(i3,m3);");
        this.code.Add((object) string.Format("\t i0 = ^FFT_index_cyclereverse_{0};", (object) memoryBank2));
        this.code.Add((object) "\t m0 = 4;");
        this.code.Add((object) "\t i8 = ^FFT4_Sine_Table_Even;");
        this.code.Add((object) "\t m8 = 1;");
        this.code.Add((object) "\t l8 = 0;");
        this.code.Add((object) "\t m10 = dm(i9,m9);");
        this.code.Add((object) "\t i10 = dm(i9,m9);");
        this.code.Add((object) string.Format("\t modify(i8 , m10);"));
        this.code.Add((object) string.Format("\t modify(i0 , m10);"));
        this.code.Add((object) "\t cntr = dm(i9,m9);");
        this.code.Add((object) "\t cntr = cntr*2;");
        this.NumInstCycles += 26;
        // Sizes of 2048 and up get the go3 label and this run, counted as +10.
        if (defaultBlockSize >= 2048)
        {
          this.code.Add((object) "\t go3:");
          this.code.Add((object) string.Format("\t ABR3=DM(i8,m8) , mr1=dm(i0,m0);"));
          this.code.Add((object) string.Format("\t mr1=mr1+1,dm(i0,m0) = mr1;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR1H, MR0H = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR0H, MR1H = ABR3;"));
          this.code.Add((object) "\t ABR3=DM(i8,m8);");
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR1H, MR0L = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR0L, MR1H = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR0L, MR1L = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR1L ;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR1H, MR0I = ABR3;"));
          this.code.Add((object) string.Format("\t DM(i0,m0) = MR0I, MR1H = ABR3;"));
          this.code.Add((object) "\t DM(i0,m0) = MR0I;");
          this.code.Add((object) "");
          this.NumInstCycles += 10;
        }
        // This run is emitted for every size that reaches the Shuffle_Bit8 block. It is counted as
        // +26, unlike the +10 used for the matching runs in the two earlier blocks.
        this.code.Add((object) string.Format("\t ABR3=DM(i8,m8) , MR1H=DM(i0,m0);"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR1H, MR0H = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR0H, MR1H = ABR3;"));
        this.code.Add((object) "\t ABR3=DM(i8,m8);");
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR1H, MR0L = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR0L, MR1H = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR0L, MR1L = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR1L, MR0I = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR0I, MR1H = ABR3;"));
        this.code.Add((object) "\t DM(i0,m0) = MR0I, MR1I = ABR3;");
        this.code.Add((object) "");
        this.code.Add((object) "");
        this.NumInstCycles += 26;
        // Same seven-line tail, counted +7, jumping back to go3.
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR0I, MR2H = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR2H, MR0I = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR2H, MR0M = ABR3, CNTR=CNTR-1;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR1I, MR0M = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR1I, MR2L = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR2L, MR1I = ABR3;"));
        this.code.Add((object) string.Format("\t DM(i0,m0) = MR2H, MR0I = ABR3;"));
        NumInstCycles += 7;
        this.code.Add((object) "\t IF NE JUMP(PC, go3) ;");
        this.code.Add((object) "");
        // The post-loop stores and mirror loop repeat the earlier text exactly and count +105.
        // With this the threshold sections end: for 2048 they have contributed 456, 168 and 174
        // cycles respectively.
        this.code.Add((object) "\t i12 = ^FFT4_Data_Odd_tmp;");
        this.code.Add((object) "\t l12 = 0;");
        this.code.Add((object) "\t m12 = 1;");
        this.code.Add((object) "\t mr = dm(i9,m9);");
        this.code.Add((object) "\t dm(i12,m12) = mr1;");
        this.code.Add((object) "\t dm(i12,m12) = mr0;");
        this.code.Add((object) "\t dm(i12,m12) = mr2;");
        this.code.Add((object) "\t mr = mr*3;");
        this.code.Add((object) "\t i10 = ^FFT4_Data_Even2;");
        this.code.Add((object) "");
        this.code.Add((object) string.Format("\t modify(i0 , b6 - m12);"));
        this.code.Add((object) string.Format("\t modify(i10 , m10);"));
        this.code.Add((object) "\t lcntr = ^Data_Size/8;");
        this.code.Add((object) "\t do mirror until lce;");
        this.code.Add((object) string.Format("\t\t mr1 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr0 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr2 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t ax0 = dm(i10,m10);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ),mr = mr + ax0;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr1;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr0;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t mr1 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr0 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr2 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr1;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr0;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr2;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t mr1 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr0 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr2 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t ax0 = dm(i10,m10);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ),mr = mr - ax0;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr1;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr0;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t mr1 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr0 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t mr2 = dm(i{0},m12);", (object) memoryBank1));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr1;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr0;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )  = mr2;", (object) memoryBank2));
        this.code.Add((object) "\t mirror: nop;");
        this.NumInstCycles += 105;
      }
      // Chooses a path by the shape of the size. Half of it must be a power of four, which among
      // powers of two means 32, 128, 512 and 2048 (halves 16, 64, 256 and 1024); 64, 256 and 1024
      // take the else branch. Truncating division comes first, so 33 counts as 16 and takes this
      // path.
      if (ADAU145XRealRadix4FFTSubBase.powerOf4Bool(defaultBlockSize / 2))
      {
        // Power-of-four path. It emits DivideBasedOnFFTSize, five Shuffle_Bit8 calls (first bank,
        // second, unsuffixed, first, second), then m0 and a CARBScaledShiftAndClearVoice argument
        // both set to a quarter of the size (for 512, "m0 = 128;"), then FFT_Scale calls for both
        // banks.
        this.code.Add((object) string.Format("DivideBasedOnFFTSize;"));
        this.code.Add((object) string.Format("call Shuffle_Bit8_{0};", (object) memoryBank1));
        this.code.Add((object) string.Format("call Shuffle_Bit8_{0};", (object) memoryBank2));
        this.code.Add((object) string.Format("call Shuffle_Bit8;", new object[0]));
        this.code.Add((object) string.Format("call Shuffle_Bit8_{0};", (object) memoryBank1));
        this.code.Add((object) string.Format("call Shuffle_Bit8_{0};", (object) memoryBank2));
        this.code.Add((object) string.Format("m0 = {0};", (object) (defaultBlockSize / 4)));
        this.code.Add((object) string.Format("CARBScaledShiftAndClearVoice({0},0x0);", (object) (defaultBlockSize / 4)));
        this.code.Add((object) "");
        this.code.Add((object) "");
        this.code.Add((object) string.Format("call FFT_Scale_{0};", (object) memoryBank1));
        this.code.Add((object) string.Format("call FFT_Scale_{0};", (object) memoryBank2));
        // Only 32 and 512 get the Correct_radix4_index_cyclereverse calls. Every other size on
        // this path, including 128 and 2048, calls Final_Shuffling, a block that the default case
        // of the closing switch emits for those sizes.
        if (defaultBlockSize == 32 || defaultBlockSize == 512)
        {
          this.code.Add((object) "");
          this.code.Add((object) "");
          this.code.Add((object) string.Format("call Correct_radix4_index_cyclereverse_{0};", (object) memoryBank1));
          this.code.Add((object) string.Format("call Correct_radix4_index_cyclereverse_{0};", (object) memoryBank2));
          this.code.Add((object) string.Format("call Correct_radix4_index_cyclereverse;", new object[0]));
          this.code.Add((object) "");
        }
        else
        {
          this.code.Add((object) string.Format("call Final_Shuffling_{0};", (object) memoryBank1));
          this.code.Add((object) string.Format("call Final_Shuffling_{0};", (object) memoryBank2));
          this.code.Add((object) string.Format("call Final_Shuffling;", new object[0]));
          this.code.Add((object) "");
        }
        // +3 for the calls above, and another +3 after the table setup below, whichever size is
        // chosen.
        this.NumInstCycles += 3;
        // Table setup for one size at a time, each using different registers: i3, m11 and L11 for
        // 32 and 512; i9, m9 and L9 for 128; i8, m8 and L8 for 2048. Any other size on this path
        // emits none of them but still gets the following +3.
        if (defaultBlockSize == 32)
        {
          this.code.Add((object) "\t i3 = ^FFT_Sine_Table_32_Odd;");
          this.code.Add((object) string.Format("\t m11 = 7;"));
          this.code.Add((object) string.Format("\t L11 = 0;"));
        }
        else if (defaultBlockSize == 512)
        {
          this.code.Add((object) "\t i3 = ^FFT_Sine_Table_512_Odd;");
          this.code.Add((object) "\t m11 = 16;");
          this.code.Add((object) "\t L11 = 1;");
        }
        else if (defaultBlockSize == 128)
        {
          this.code.Add((object) "\t i9 = ^FFT_Sine_Table_128_Even;");
          this.code.Add((object) "\t m9 = 22;");
          this.code.Add((object) "\t L9 = 2;");
        }
        else if (defaultBlockSize == 2048)
        {
          this.code.Add((object) "\t i8 = ^FFT_Sine_Table_2048_Even;");
          this.code.Add((object) "\t m8 = 28;");
          this.code.Add((object) "\t L8 = 3;");
        }
        this.NumInstCycles += 3;
        // The mirror4 section is emitted only for 128 and 2048. It first points i1 at the first
        // bank's cycle-reverse index table and sets i2 = 1, l2 = 4. It then copies m2, m11 and l11
        // into m1, m3 and l3, and counts +9 for these lines.
        if (defaultBlockSize == 128 || defaultBlockSize == 2048)
        {
          this.code.Add((object) "");
          this.code.Add((object) "");
          this.code.Add((object) string.Format("\t i1 = ^FFT_index_cyclereverse_{0};", (object) memoryBank1));
          this.code.Add((object) "\t i2 = 1;");
          this.code.Add((object) "\t l2 = 4;");
          this.code.Add((object) "");
          this.code.Add((object) "\t m1 = m2;");
          this.code.Add((object) "\t m3 = m11;");
          this.code.Add((object) "\t l3 = l11;");
          this.code.Add((object) "");
          this.NumInstCycles += 9;
          this.code.Add((object) "\t L9=0;");
          // M9 is one less than an eighth of the size: "M9=15;" for 128 and "M9=255;" for 2048. L9
          // is cleared first.
          this.code.Add((object) ("\t M9=" + (defaultBlockSize / 8 - 1).ToString() + ";"));
          // A chain of five reloads. Each group points i8 and m8 at one modify register, copies a
          // register into an index register, then loads a new value through i8, refilling m0, m1,
          // m2, m3 and m10 in turn. Order matters: m3 is copied into i1 before m3 is reloaded, and
          // m10 into i2 before m10 is reloaded.
          this.code.Add((object) "\t i8 = m9;");
          this.code.Add((object) "\t m8 = m9;");
          this.code.Add((object) "\t i0 = i9;");
          this.code.Add((object) "\t m0 = dm(i8,m8);");
          this.code.Add((object) "\t i8 = m1;");
          this.code.Add((object) "\t m8 = m1;");
          this.code.Add((object) "\t i1 = m3;");
          this.code.Add((object) "\t m1 = dm(i8,m8);");
          this.code.Add((object) "\t i8 = m2;");
          this.code.Add((object) "\t m8 = m2;");
          this.code.Add((object) "\t i2 = m10;");
          this.code.Add((object) "\t m2 = dm(i8,m8);");
          this.code.Add((object) "\t i8 = m3;");
          this.code.Add((object) "\t m8 = m3;");
          this.code.Add((object) "\t i3 = m11;");
          this.code.Add((object) "\t m3 = dm(i8,m8);");
          this.code.Add((object) "\t i8 = m10;");
          this.code.Add((object) "\t m8 = m10;");
          this.code.Add((object) "\t i10 = m9;");
          this.code.Add((object) "\t m10 = dm(i8,m8);");
          this.code.Add((object) "");
          this.code.Add((object) "\t lcntr = ^Data_Size/8 -1;");
          this.code.Add((object) "\t do mirror4 until lce;");
          this.code.Add((object) string.Format("\t\t ay0 = dm(i9,m9);", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t ax0 = dm(i1,m1);", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i1,m1),mr = AX0+AY0;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i13,m13),mx0 = mr1;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = mx0, my0 = dm(i2,m2);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = my0, ay0 =dm(i14,m14);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i3,m3),my0 = ay0-my0 ;"));
          this.code.Add((object) string.Format("\t\t mr0 = dm(i8,m8),dm(i0,m0) = my0;") + " /* B20I,dm(i0,m0)=B20I;*/" + " /* B10I,dm(i8,m8)=B20I;*/");
          this.code.Add((object) string.Format("\t\t i8=m10;") + " /* ABR9L */");
          this.code.Add((object) string.Format("\t\t m8=m10;"));
          this.code.Add((object) string.Format("\t\t dm(i1,m1)=mr0,mr1=dm(i8,m8);") + " /* ABR9L,dm(i13,m13)=B20I;*/" + " /* B10I,dm(i8,m8)=ABR9L;*/");
          this.code.Add((object) string.Format("\t\t dm(i5,m5)=mr1,mr0=dm(i12,m12);"));
          this.code.Add((object) string.Format("\t\t mx0=mr0;"));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = mx0, ax0 = dm(i5,m5);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = AX0,my0 = dm(i14,m14);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i2,m2),ay0= my0-ay0;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t mr0 = dm(i4,m4),dm(i3,m3) = ay0;") + " /* B20I,dm(i3,m3)=B20R;*/" + " /* B30I,dm(i4,m4)=B20R;*/");
          this.code.Add((object) string.Format("\t\t i8=m11;") + " /* ABR9L,i8=m11;*/");
          this.code.Add((object) string.Format("\t\t m8=m11;") + " /* ABR9L,m8=m11;*/");
          this.code.Add((object) string.Format("\t\t dm(i2,m2)=mr0,mr1=dm(i8,m8);") + " /* ABR9L,dm(i2,m2)=B20R;*/" + " /* B30I,dm(i8,m8)=ABR9L;*/");
          this.code.Add((object) string.Format("\t\t ay0=my0;"));
          this.code.Add((object) string.Format("\t\t dm(i14,m14)=ay0,ax0=dm(i13,m13);"));
          this.code.Add((object) string.Format("\t\t ay0=mr1;"));
          this.code.Add((object) "\t\t ar = ax0-ay0;");
          this.code.Add((object) string.Format("\t\t dm(i4,m4)=ar,my0 = dm(i1,m1);"));
          this.code.Add((object) string.Format("\t\t mr = ax0+ay0,ar= AX0-AY0;"));
          this.code.Add((object) string.Format("\t\t my0 = dm(i5,m5);"));
          this.code.Add((object) string.Format("\t\t dm(i6,m6)=ar,ax0 = dm(i2,m2);"));
          this.code.Add((object) string.Format("\t\t ar = my0-ax0,ax0 = dm(i3,m3);"));
          this.code.Add((object) string.Format("\t\t ar = my0-ax0,ax0 = dm(i3,m3);"));
          this.code.Add((object) string.Format("\t\t dm(i7,m7)=ar,ay0=mr1;"));
          this.code.Add((object) string.Format("\t\t dm(i5,m5)=mr0,my0=mr0;"));
          this.code.Add((object) string.Format("\t\t mx0=mr0;"));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = mx0,mr=my0+ax0;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = mr0,mr= my0-ax0;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = mr0,my0 = ay0;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t my0=mr1;"));
          this.code.Add((object) string.Format("\t\t mr = ay0+my0,dm(i{0},m{0} ) = mr0;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t mr = ay0-my0,dm(i{0},m{0} ) = mr0;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t mr = ay0-my0,dm(i{0},m{0} ) = mr0;", (object) memoryBank2));
          this.code.Add((object) "\t mirror4:    nop;");
          // After mirror4, m9 is reloaded through i9 with step M9, a store through i1 with step M3
          // is issued, and m13 and m12 are set to 1 and 0. The whole section adds 240 to the 9
          // counted earlier.
          this.code.Add((object) "\t\t m9=dm(i9,M9);");
          this.code.Add((object) "\t\t dm(i1,M3)=mr0,mr1=dm(i12,m12);");
          this.code.Add((object) "\t\t m13=1;");
          this.code.Add((object) "\t\t m12=0;");
          this.code.Add((object) "");
          this.NumInstCycles += 240;
        }
        // go4 with mirror5 appears only for sizes above 512, which on this path means 2048 among
        // powers of two. Its loop count is br8 + 1, and it counts +300.
        if (defaultBlockSize > 512)
        {
          this.code.Add((object) "\t go4:");
          this.code.Add((object) string.Format("\t CNTR = br8+1;"));
          this.code.Add((object) string.Format("\t do mirror5 until ce;"));
          this.code.Add((object) string.Format("\t\t  ay0 = dm(i9,m9);", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t ax0 = dm(i0,m0);", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i13,m13),mr = ax0-ay0;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = mx0,my0 = dm(i8,m8);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = my0,my0 = dm(i5,m5);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = my0, ay0=dm(i10,m10);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t mx0 = dm(i6,m6);", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t mr0 = dm(i4,m4),dm(i7,m7) =mr1;"));
          this.code.Add((object) string.Format("\t\t AX0 = mr0, mr = mr0+my0,dm(i8,m8) =mr0;"));
          this.code.Add((object) string.Format("\t\t dm(i{0},M11 ),mr = my0-mx0 ;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i{0},M11) = ar, mr0= dm(i4,m4);", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = mr0, ay0=dm(i15,m15);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t ax0 = dm(i2,m2),my0 = dm(i7,m7);"));
          this.code.Add((object) string.Format("\t\t mr0=dm(i{0},m12);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t my0 = dm(i3,m3);"));
          this.code.Add((object) string.Format("\t\t mr = mr0+my0; mr=my0-mr0;"));
          this.code.Add((object) string.Format("\t\t dm(i{0},M3 ) =MR1,mr0 =dm(i1,m1);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},M3 )=ay0;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t mr = my0+ax0, AY0 =dm(i9,m9);"));
          this.code.Add((object) string.Format("\t\t dm(i{0},M3 )=my0;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t my0 = dm(i6,m6);"));
          this.code.Add((object) string.Format("\t\t dm(i{0},M3 )=mr1,mr=mr0+my0;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t AR = AX0+AY0, mr=mr0-my0;"));
          this.code.Add((object) string.Format("\t\t dm(i{0},M3 )=mr0,mr0=ar;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t AR = mr0-my0,dm(i{0},M3)=mr0;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},M3)=ar;", (object) memoryBank2));
          this.code.Add((object) "\t mirror5:    nop;");
          this.code.Add((object) "\t\t m9=dm(i9,M9);");
          this.code.Add((object) "\t\t dm(i1,m1),mr0=dm(i12,m12);mr0=ar;");
          this.code.Add((object) "\t\t m13=1;");
          this.code.Add((object) "\t\t m12=0;");
          this.code.Add((object) "");
          this.NumInstCycles += 300;
        }
        // mirror6 appears for 512 and 2048, again with CNTR = br8 + 1, and counts +150. It ends by
        // reloading m9 and clearing m12.
        if (defaultBlockSize >= 512)
        {
          this.code.Add((object) string.Format("\t CNTR = br8+1;"));
          this.code.Add((object) string.Format("\t do mirror6 until ce;"));
          this.code.Add((object) string.Format("\t\t ay0 = dm(i9,m9);", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t ax0 = dm(i0,m0);", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i13,m13),mr = ax0-ay0;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = mx0,mr = my0-mx0;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i11,m11 ) = mr0,my0 = dm(i7,m7);"));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = my0, mr0 = dm(i4,m4);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t ay0 = dm(i10,m10);"));
          this.code.Add((object) string.Format("\t\t mr = mr0+ay0; mr0=ay0-mr;"));
          this.code.Add((object) string.Format("\t\t dm(i9,m9) = mr0,ax0 = dm(i12,m12);"));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = ar,my0 = dm(i3,m3);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = my0,my0 = dm(i6,m6);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = my0, ay0 = dm(i2,m2);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t mr = mr0+ay0,dm(i7,m7) = mr1;"));
          this.code.Add((object) string.Format("\t\t mr=my0+mr0;"));
          this.code.Add((object) string.Format("\t\t dm(i3,m3) =mr1,my0 = dm(i4,m4);"));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) =mr0,ay0=dm(i1,m1);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t mr = my0+ax0;mr = my0-ax0;"));
          this.code.Add((object) string.Format("\t\t dm(i4,m4) =mr1;"));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) =mr0,mr=my0;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t my0 = dm(i6,m6);"));
          this.code.Add((object) string.Format("\t\t dm(i9,m9) =mr0,my0 = dm(i5,m5);"));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) =mr0,ay0=dm(i8,m8);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) =mr0,mr=my0+ay0;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) =mr0, mr=my0-ay0;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) =mr0, mr=my0-ay0;", (object) memoryBank2));
          this.code.Add((object) "\t mirror6:    nop;");
          this.code.Add((object) "\t\t m9=dm(i9,m9);");
          this.code.Add((object) "\t\t dm(i1,m1),mr0=dm(i12,m12);mr0=ay0;");
          this.code.Add((object) "\t\t m12=0;");
          this.NumInstCycles += 150;
        }
        // go5 with mirror7 appears only above 1024 (+1008), and mirror8 for 2048 and up (+630). A
        // 2048 block therefore carries all of these loops: 9 + 240 + 300 + 150 + 1008 + 630 = 2337
        // cycles on top of the shared counts.
        if (defaultBlockSize > 1024)
        {
          this.code.Add((object) "\t go5:");
          this.code.Add((object) string.Format("\t CNTR = br8+1;"));
          this.code.Add((object) string.Format("\t do mirror7 until ce;"));
          this.code.Add((object) string.Format("\t\t  ay0 = dm(i9,m9);", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t ax0 = dm(i0,m0);", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i13,m13),mr = ax0-ay0;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = mx0,my0 = dm(i8,m8);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = my0, ay0=dm(i10,m10);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t mr = ay0+my0,dm(i8,m8) =mr0;"));
          this.code.Add((object) string.Format("\t\t mr0 = dm(i4,m4),dm(i7,m7) =mr1;"));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = mr0,ax0 = dm(i3,m3);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t mr=my0-ay0 ;"));
          this.code.Add((object) string.Format("\t\t dm(i{0},M11) = ar, mr0= dm(i5,m5);", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = mr0,my0 = dm(i6,m6);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t ay0 = dm(i11, M11),mr0 = dm(i4,m4);"));
          this.code.Add((object) string.Format("\t\t mr = my0+ay0; mr=my0-ay0;"));
          this.code.Add((object) string.Format("\t\t dm(i{0},M3 ) = MR1, mr0 =dm(i2,m2);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},M3 )=ax0;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t mr = ax0+mr0, AY0 =dm(i9,m9);"));
          this.code.Add((object) string.Format("\t\t dm(i{0},M3 )=ay0;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t my0=dm(i7,m7);"));
          this.code.Add((object) string.Format("\t\t dm(i{0},M3 )=mr1,mr=mr0+my0;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t AR = my0-mr0;"));
          this.code.Add((object) string.Format("\t\t dm(i{0},M3)=ar,mr0=dm(i5,m5);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t mr = AY0-mr0,dm(i{0},M3 )=my0;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},M3)=mr1;", (object) memoryBank2));
          this.code.Add((object) "\t mirror7:    nop;");
          this.code.Add((object) "\t\t m9=dm(i9,M9);");
          this.code.Add((object) "\t\t dm(i1,m1),mr0=dm(i12,m12);mr0=ar;");
          this.code.Add((object) "\t\t m13=1;");
          this.code.Add((object) "\t\t m12=0;");
          this.code.Add((object) "");
          this.NumInstCycles += 1008;
        }
        if (defaultBlockSize >= 2048)
        {
          this.code.Add((object) string.Format("\t CNTR = br8+1;"));
          this.code.Add((object) string.Format("\t do mirror8 until ce;"));
          this.code.Add((object) string.Format("\t\t ay0 = dm(i9,m9);", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t ax0 = dm(i0,m0);", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i13,m13),mr = ax0-ay0;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = mx0,mr = my0-mx0;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i11,m11 ) = mr0,my0 = dm(i7,m7);"));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = my0, mr0 = dm(i4,m4);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t ay0 = dm(i10,m10);"));
          this.code.Add((object) string.Format("\t\t mr = my0+ay0; mr=my0-mr;"));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = ar,ax0 = dm(i12,m12);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = ar,my0 = dm(i2,m2);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = my0,my0 = dm(i6,m6);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = my0, ay0 = dm(i1,m1);", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t mr = my0+ax0,dm(i7,m7) = mr1;"));
          this.code.Add((object) string.Format("\t\t mr=my0-ax0;"));
          this.code.Add((object) string.Format("\t\t dm(i2,m2) =mr1;"));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) =mr0,mr=my0;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t my0 = dm(i5,m5);"));
          this.code.Add((object) string.Format("\t\t mr = my0-ay0;mr=my0+ay0;"));
          this.code.Add((object) string.Format("\t\t dm(i9,m9) =mr0,my0 = dm(i3,m3);"));
          this.code.Add((object) string.Format("\t\t dm(i3,m3) =mr1,mr0 =dm(i11,m11);"));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) =mr0, mr=my0-ay0;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) =mr0, mr=my0-ay0;", (object) memoryBank2));
          this.code.Add((object) "\t mirror8:    nop;");
          this.code.Add((object) "\t\t m9=dm(i9,M9);");
          this.code.Add((object) "\t\t dm(i1,m1),mr0=dm(i12,m12);mr0=ay0;");
          this.NumInstCycles += 630;
        }
        // Fixed closing run for the power-of-four path, emitted for every size on it and counted
        // as +441. It alternates ABR3 loads through i8 with stores through the second bank's token
        // pair.
        this.code.Add((object) string.Format("\t ABR3=DM(i8,m8);"));
        this.code.Add((object) string.Format("\t DM(i{0},m{0} ) = MR0H;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t DM(i13,mm13)=my0 ;"));
        this.code.Add((object) string.Format("\t DM(i{0},m{0} ) = my0, MR0H = ABR3;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t DM(i{0},m{0} ) = MR0H;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t DM(i13,m13)=my0 ;"));
        this.code.Add((object) string.Format("\t DM(i{0},m{0} ) = my0, MR0M = ABR3;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t DM(13,mm13)=my0 ;"));
        this.code.Add((object) string.Format("\t DM(i{0},m{0} ) = my0, MR0I = ABR3;", (object) memoryBank2));
        this.code.Add((object) string.Format("\t DM(13,mm13)=my0 ;"));
        this.code.Add((object) string.Format("\t DM(i{0},m{0} ) = my0;", (object) memoryBank2));
        this.code.Add((object) "");
        this.NumInstCycles += 441;
      }
      else
      {
        // On the non-power-of-four path the flag selects 0x09 (scaling on) or 0x0D (scaling off)
        // for rShrAmount, followed by the same CARBScaledShiftAndClearVoice line; +2.
        if (this.ApplyScaling)
        {
          this.code.Add((object) "dm( \"rShrAmount\" ) = 0x09;");
          this.code.Add((object) "CARBScaledShiftAndClearVoice(8,0x0);");
        }
        else
        {
          this.code.Add((object) "dm( \"rShrAmount\" ) = 0x0D;");
          this.code.Add((object) "CARBScaledShiftAndClearVoice(8,0x0);");
        }
        this.NumInstCycles += 2;
        // 256 gets a Shuffle_Bit7 block built on FFT4_SinCos_Table_256_Even with m4 = 1 and l4 =
        // 0. Every other size on this path (64, 1024 and others) gets a Shuffle_Bit8 block on the
        // 512 table with m4 = 2 and l4 = 1. For 256 and 1024 the output thus holds this block as
        // well as the same-named block from the threshold sections.
        if (defaultBlockSize == 256)
        {
          this.code.Add((object) "PM( \"Shuffle_Bit7\" ) = { ");
          this.code.Add((object) "\t .var/data/NO_INIT MN;");
          this.code.Add((object) "\t .var/data/NO_INIT MN_save;");
          this.code.Add((object) "\t i3=^MN;");
          this.code.Add((object) "\t m3=1;");
          this.code.Add((object) "\t l3=0;");
          this.code.Add((object) "\t i1=^MN_save;");
          this.code.Add((object) "\t m1=1;");
          this.code.Add((object) "\t l1=0;");
          this.code.Add((object) "");
          this.code.Add((object) "\t lcntr = ^CHP_NUM_IO_BUFFERS;");
          this.code.Add((object) "\t do chploop until lce;");
          this.code.Add((object) "\t\t dm(i1,m1)=MR2H;");
          this.code.Add((object) "\t\t MR2H = dm(i3,m3);");
          this.code.Add((object) "\t\t dm(i1,m1)=MR1M;");
          this.code.Add((object) "\t\t MR1M = dm(i3,m3);");
          this.code.Add((object) "\t\t dm(i1,m1)=MR0I;");
          this.code.Add((object) string.Format("\t\t MR0I = dm(i3,m3), dm(i1,m1)={0}H;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t jump ( pc,{0}H) ( DB );", (object) memoryBank2));
          this.code.Add((object) string.Format("                dm({0}L,{0}I) = MR1I, dm(i1,m1)={0}L;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t jump ( pc,{0}H) ( DB );", (object) memoryBank1));
          this.code.Add((object) string.Format("                dm({0}L,{0}I) = MR0M, dm(i1,m1)={0}L; ", (object) memoryBank1));
          this.code.Add((object) "\t chploop: nop;");
          this.code.Add((object) "");
          // Unlike the threshold sections, pointers here are set directly. i0 walks MN; i8 walks
          // the second bank's cycle-reverse table; i4 walks the sin/cos table; i12 walks the first
          // bank's FFT_Data; i13 and i14 walk the FFT_Temp areas of the first and second bank.
          // These lines count +19.
          this.code.Add((object) "\t i0 = ^MN;");
          this.code.Add((object) "\t m0 = 1;");
          this.code.Add((object) "\t l0 = 0;");
          this.code.Add((object) string.Format("\t i8 = ^FFT_index_cyclereverse_{0};", (object) memoryBank2));
          this.code.Add((object) "\t m8 = 1;");
          this.code.Add((object) string.Format("\t i4 = ^FFT4_SinCos_Table_256_Even;"));
          this.code.Add((object) "\t m4 = 1;");
          this.code.Add((object) "\t l4 = 0;");
          this.code.Add((object) string.Format("\t I12 = ^FFT_Data_{0};", (object) memoryBank1));
          this.code.Add((object) "\t m12 = 1;");
          this.code.Add((object) "\t l12 = 0;");
          this.code.Add((object) string.Format("\t I13=^FFT_Temp_{0};", (object) memoryBank1));
          this.code.Add((object) "\t m13 = 1;");
          this.code.Add((object) "\t l13 = 0;");
          this.code.Add((object) string.Format("\t i14=^FFT_Temp_{0};", (object) memoryBank2));
          this.code.Add((object) "\t m14 = 1;");
          this.code.Add((object) "\t l14 = 0;");
          this.code.Add((object) "");
          this.NumInstCycles += 19;
          this.code.Add((object) "\t go6:");
          // go6 sets lcntr to Data_Size/2, with a note appended to the line. One store and load is
          // issued before the loop, so that the first pass finds mr0 already filled from i12.
          this.code.Add((object) string.Format("\t lcntr=^Data_Size/2;") + " /* B9I=dm(i0,m0);*/");
          this.code.Add((object) string.Format("\t dm(i13,m13) = mr2,mr0 = dm(i12,m12);") + " /* B12I=dm(i0,m0),dm(i13,m131)=ABR1L;*/" + " /* ABR0L=dm(i14,m14),dm(i29,m29)=ABR1L;*/");
          this.code.Add((object) string.Format("\t do mirror9 until lce;"));
          this.code.Add((object) string.Format("\t\t I14 = mr0,mr0 = dm(I12,m12),dm(i13,m13) = mr1;"));
          this.code.Add((object) string.Format("\t\t dm(I13,m13) = mr2,mr0 = dm(I12,m12);"));
          // Inside mirror9, entries are read through i4 and i8 and written back through i8, while
          // data moves through both banks' token pairs. The pass ends with a CNTR decrement
          // alongside the last store.
          this.code.Add((object) string.Format("\t\t ABR0 = dm(i4,m4) ,dm(I{0},m{0} ) = ABR1L;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t ABR0L = dm( i8,m8);"));
          this.code.Add((object) string.Format("\t\t I14 = mr0,mr1 = dm(I12,m12),dm(i8,m8) =ABR0L;") + " /* B6,ABR0L=M12;*/" + " /* B5,m14=ABR0L;*/");
          this.code.Add((object) string.Format("\t\t dm(I13,m13) = mr2,mr0 = dm(I12,m12);") + " /* FFT_Temp_1,B6=dm(FFT_Data_1);*/" + " /* FFT_Temp_2,B5=dm(FFT_Data_1);*/");
          this.code.Add((object) string.Format("\t\t ABR0 = dm(i4,m4) ,dm(I{0},m{0} ) = ABR1L;", (object) memoryBank2) + " /* B5,FFT_Data_2=RealPart;*/" + " /* B6,FFT_Data_1=RealPart;*/");
          this.code.Add((object) string.Format("\t\t ABR0L = dm( i8,m8);"));
          this.code.Add((object) string.Format("\t\t I14 = mr0,MR0 = dm(I12,m12),dm(i8,m8) =ABR0L;") + " /* B9,ABR0L=B8;*/" + " /* B8,B8=ABR0L;*/" + " /* FFT_Temp_2,MR0=dm(FFT_Data_1);*/");
          this.code.Add((object) string.Format("\t\t dm(I13,m13) = mr2,MR2 = dm(I12,m12);") + " /*ImgPart=dm(i13+256),FFT_Data_1=B9,MR2=Img*/" + " /* FFT_Temp_3,B8=dm(FFT_Data_1);*/" + " /* FFT_Temp_4,MR2=dm(FFT_Data_1);*/");
          this.code.Add((object) string.Format("\t\t mx0 = mr2,MY1 = dm(i12,m12),dm(i{0},m{0} ) = ABR1L;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t my1 = dm(i{0},m{0} );", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t mr = mx0-my1,ABR2 = dm(i6,m6);"));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ),AX0 = MR1;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t I14 = br9,dm(i{0},m{0} )=AX0;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = AX0;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = AX0,MR1 = dm(i{0},m{0} );", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t ABR1=dm(i{0},m{0} ) ;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t ABR1L=dm(i{0},m{0} ),my0=MR0H;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t my1=ABR1L,mr=my1-my0;") + " /* B10,(2*n+1 posn);*/" + " /* FFT_Data1;*/" + " /* RealPart-Temp1;*/");
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ),AR = mr1;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t AR=AR+1,dm(i{0},m{0} )=AR;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ),AR=MR1;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )=AR;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t ABR1L = dm(i{0},m{0} )", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t AR=ABR1L,mx0=ABR1L;"));
          this.code.Add((object) string.Format("\t\t my1=ABR1L,mr=mx0+my1,ABR1L=MR2L;") + " /* B10,(2*n) posn;*/" + " /* B11,(2*n+1) posn;*/" + " /* FFT_Data1;*/" + " /* RealPart+Temp1;*/ " + " /* RealPart+Temp1;*/");
          this.code.Add((object) string.Format("\t\t ABR1 = dm(i{0},m{0} ),mr1=ABR1L;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t ABR1 = dm(i{0},m{0} ),mr1=mr+1;", (object) memoryBank1) + " /* B9,2(N/2-1-n);*/" + " /* RealPart+Temp1+1;*/");
          this.code.Add((object) string.Format("\t\t m13=b10;") + " /* B9,CBR3H;*/");
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )=mr1,mr1=dm(i{0},m{0} );", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )=mr1,mr1=dm(i10,m13);", (object) memoryBank1) + " /* B9,ABR2H;*/");
          this.code.Add((object) string.Format("\t\t mr0=dm(i{0},m{0} );", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t CNTR=CNTR-1,dm(i{0},m{0} )=mr0;", (object) memoryBank1));
          this.code.Add((object) "\t mirror9:    nop;");
          // After the loop, l6, l2, l4 and l10 are cleared, m6 is taken from b10 and m3 from mr1.
          // The go6 section counts +220.
          this.code.Add((object) string.Format("\t\t null = b10;"));
          this.code.Add((object) "\t\t l6=0;");
          this.code.Add((object) "\t\t m6=b10;");
          this.code.Add((object) string.Format("\t\t m3 = mr1;"));
          this.code.Add((object) "\t\t l2 = 0;");
          this.code.Add((object) "\t\t l4 = 0;");
          this.code.Add((object) "\t\t l10 = 0;");
          this.code.Add((object) "");
          this.NumInstCycles += 220;
        }
        else
        {
          this.code.Add((object) "PM( \"Shuffle_Bit8\" ) = { ");
          this.code.Add((object) "\t .var/data/NO_INIT MN;");
          this.code.Add((object) "\t .var/data/NO_INIT MN_save;");
          this.code.Add((object) "\t i3=^MN;");
          this.code.Add((object) "\t m3=1;");
          this.code.Add((object) "\t l3=0;");
          this.code.Add((object) "\t i1=^MN_save;");
          this.code.Add((object) "\t m1=1;");
          this.code.Add((object) "\t l1=0;");
          this.code.Add((object) "");
          this.code.Add((object) "\t lcntr = ^CHP_NUM_IO_BUFFERS;");
          this.code.Add((object) "\t do chploop until lce;");
          this.code.Add((object) "\t\t dm(i1,m1)=MR2H;");
          this.code.Add((object) "\t\t MR2H = dm(i3,m3);");
          this.code.Add((object) "\t\t dm(i1,m1)=MR1M;");
          this.code.Add((object) "\t\t MR1M = dm(i3,m3);");
          this.code.Add((object) "\t\t dm(i1,m1)=MR0I;");
          this.code.Add((object) string.Format("\t\t MR0I = dm(i3,m3), dm(i1,m1)={0}H;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t jump ( pc,{0}H) ( DB );", (object) memoryBank2));
          this.code.Add((object) string.Format("                dm({0}L,{0}I) = MR1I, dm(i1,m1)={0}L;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t jump ( pc,{0}H) ( DB );", (object) memoryBank1));
          this.code.Add((object) string.Format("                dm({0}L,{0}I) = MR0M, dm(i1,m1)={0}L; ", (object) memoryBank1));
          this.code.Add((object) "\t chploop: nop;");
          this.code.Add((object) "");
          this.code.Add((object) "\t i0 = ^MN;");
          this.code.Add((object) "\t m0 = 1;");
          this.code.Add((object) "\t l0 = 0;");
          this.code.Add((object) string.Format("\t i8 = ^FFT_index_cyclereverse_{0};", (object) memoryBank2));
          this.code.Add((object) "\t m8 = 1;");
          // Uses the 512 sin/cos table with m4 = 2 and l4 = 1. The remaining pointers are set the
          // same way as in the 256 variant.
          this.code.Add((object) string.Format("\t i4 = ^FFT4_SinCos_Table_512_Even;"));
          this.code.Add((object) "\t m4 = 2;");
          this.code.Add((object) "\t l4 = 1;");
          this.code.Add((object) string.Format("\t I12 = ^FFT_Data_{0};", (object) memoryBank1));
          this.code.Add((object) "\t m12 = 1;");
          this.code.Add((object) "\t l12 = 0;");
          this.code.Add((object) string.Format("\t I13=^FFT_Temp_{0};", (object) memoryBank1));
          this.code.Add((object) "\t m13 = 1;");
          this.code.Add((object) "\t l13 = 0;");
          this.code.Add((object) string.Format("\t i14=^FFT_Temp_{0};", (object) memoryBank2));
          this.code.Add((object) "\t m14 = 1;");
          this.code.Add((object) "\t l14 = 0;");
          this.code.Add((object) "");
          this.NumInstCycles += 19;
          this.code.Add((object) "\t go7:");
          this.code.Add((object) string.Format("\t lcntr=^Data_Size/2;") + " /* B9I=dm(i0,m0);*/");
          this.code.Add((object) string.Format("\t dm(i13,m13) = mr2,mr0 = dm(i12,m12);") + " /* B12I=dm(i0,m0),dm(i13,m131)=ABR1L;*/" + " /* ABR0L=dm(i14,m14),dm(i29,m29)=ABR1L;*/");
          this.code.Add((object) string.Format("\t do mirror10 until lce;"));
          this.code.Add((object) string.Format("\t\t I14 = mr0,mr0 = dm(I12,m12),dm(i13,m13) = mr1;"));
          this.code.Add((object) string.Format("\t\t dm(I13,m13) = mr2,mr0 = dm(I12,m12);"));
          this.code.Add((object) string.Format("\t\t ABR0 = dm(i4,m4) ,dm(I{0},m{0} ) = ABR1L;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t ABR0L = dm( i8,m8);"));
          this.code.Add((object) string.Format("\t\t I14 = mr0,mr1 = dm(I12,m12),dm(i8,m8) =ABR0L;") + " /* B6,ABR0L=M12;*/" + " /* B5,m14=ABR0L;*/");
          this.code.Add((object) string.Format("\t\t dm(I13,m13) = mr2,mr0 = dm(I12,m12);") + " /* FFT_Temp_1,B6=dm(FFT_Data_1);*/" + " /* FFT_Temp_2,B5=dm(FFT_Data_1);*/");
          this.code.Add((object) string.Format("\t\t ABR0 = dm(i4,m4) ,dm(I{0},m{0} ) = ABR1L;", (object) memoryBank2) + " /* B5,FFT_Data_2=RealPart;*/" + " /* B6,FFT_Data_1=RealPart;*/");
          this.code.Add((object) string.Format("\t\t ABR0L = dm( i8,m8);"));
          this.code.Add((object) string.Format("\t\t I14 = mr0,MR0 = dm(I12,m12),dm(i8,m8) =ABR0L;") + " /* B9,ABR0L=B8;*/" + " /* B8,B8=ABR0L;*/" + " /* FFT_Temp_2,MR0=dm(FFT_Data_1);*/");
          this.code.Add((object) string.Format("\t\t dm(I13,m13) = mr2,MR2 = dm(I12,m12);") + " /*ImgPart=dm(i13+256),FFT_Data_1=B9,MR2=Img*/" + " /* FFT_Temp_3,B8=dm(FFT_Data_1);*/" + " /* FFT_Temp_4,MR2=dm(FFT_Data_1);*/");
          this.code.Add((object) string.Format("\t\t mx0 = mr2,MY1 = dm(i12,m12),dm(i{0},m{0} ) = ABR1L;", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t my1 = dm(i{0},m{0} );", (object) memoryBank2));
          // This body differs from the 256 variant in reading ABR2 through i4 and m4 rather than
          // i6 and m6. The section as a whole counts +240 rather than +220.
          this.code.Add((object) string.Format("\t\t mr = mx0-my1,ABR2 = dm(i4,m4);"));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ),AX0 = MR1;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t I14 = br9,dm(i{0},m{0} )=AX0;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = AX0;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ) = AX0,MR1 = dm(i{0},m{0} );", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t ABR1=dm(i{0},m{0} ) ;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t ABR1L=dm(i{0},m{0} ),my0=MR0H;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t my1=ABR1L,mr=my1-my0;") + " /* B10,(2*n+1 posn);*/" + " /* FFT_Data1;*/" + " /* RealPart-Temp1;*/");
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ),AR = mr1;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t AR=AR+1,dm(i{0},m{0} )=AR;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} ),AR=MR1;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )=AR;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t ABR1L = dm(i{0},m{0} )", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t AR=ABR1L,mx0=ABR1L;"));
          this.code.Add((object) string.Format("\t\t my1=ABR1L,mr=mx0+my1,ABR1L=MR2L;") + " /* B10,(2*n) posn;*/" + " /* B11,(2*n+1) posn;*/" + " /* FFT_Data1;*/" + " /* RealPart+Temp1;*/ " + " /* RealPart+Temp1;*/");
          this.code.Add((object) string.Format("\t\t ABR1 = dm(i{0},m{0} ),mr1=ABR1L;", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t ABR1 = dm(i{0},m{0} ),mr1=mr+1;", (object) memoryBank1) + " /* B9,2(N/2-1-n);*/" + " /* RealPart+Temp1+1;*/");
          this.code.Add((object) string.Format("\t\t m13=b10;") + " /* B9,CBR3H;*/");
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )=mr1,mr1=dm(i{0},m{0} );", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )=mr1,mr1=dm(i10,m13);", (object) memoryBank1) + " /* B9,ABR2H;*/");
          this.code.Add((object) string.Format("\t\t mr0=dm(i{0},m{0} );", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t CNTR=CNTR-1,dm(i{0},m{0} )=mr0;", (object) memoryBank1));
          this.code.Add((object) "\t mirror10:    nop;");
          this.code.Add((object) string.Format("\t\t null = b10;"));
          this.code.Add((object) "\t\t l6=0;");
          this.code.Add((object) "\t\t m6=b10;");
          this.code.Add((object) string.Format("\t\t m3 = mr1;"));
          this.code.Add((object) "\t\t l2 = 0;");
          this.code.Add((object) "\t\t l4 = 0;");
          this.code.Add((object) "\t\t l10 = 0;");
          this.code.Add((object) "");
          this.NumInstCycles += 240;
        }
      }
      // 32, 256 and 512 add nothing here. Every other size, including 64, 128, 1024 and 2048, gets
      // two StackCopy calls and the Final_Shuffling block, counted +5 for its setup and +12 for
      // its loop.
      switch (defaultBlockSize)
      {
        case 32:
          break;
        case 256:
          break;
        case 512:
          break;
        default:
          this.code.Add((object) string.Format("call StackCopy_{0};", (object) memoryBank1));
          this.code.Add((object) string.Format("call StackCopy_{0};", (object) memoryBank2));
          this.code.Add((object) "PM( \"Final_Shuffling\" ) = { ");
          this.code.Add((object) string.Format("\t i0 = ^FFT_index_cyclereverse_{0};", (object) memoryBank2));
          this.code.Add((object) string.Format("\t i1 = ^FFT2_Data_{0};", (object) memoryBank1));
          this.NumInstCycles += 5;
          // The loop count Data_Size/4 - 1 and its do instruction are emitted on one line. Each
          // pass reads two words through the first bank's pair and two through i1, which points at
          // the first bank's FFT2_Data, then makes four stores through the second bank's pair.
          this.code.Add((object) ("\t lcntr=^Data_Size/4-1," + string.Format("                     do mirror11 until lce;")));
          this.code.Add((object) string.Format("\t\t mr0=dm(i{0},m{0} );", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t mr2=dm(i1,m1);"));
          this.code.Add((object) string.Format("\t\t mr1=dm(i{0},m{0} );", (object) memoryBank1));
          this.code.Add((object) string.Format("\t\t mr3=dm(i1,m1);" + "               /*mr0R,mr1R,mr2R,mr3R*/"));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )=mr2, mr0=dm(i{0},m{0} );", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )=mr1,mr0=dm(i{0},m{0} );", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )=mr3,mr0=dm(i{0},m{0} );", (object) memoryBank2));
          this.code.Add((object) string.Format("\t\t dm(i{0},m{0} )=mr0;", (object) memoryBank2));
          this.NumInstCycles += 12;
          this.code.Add((object) string.Format("\t mirror11: nop;"));
          break;
      }
      // Every size closes the main routine the same way: rti (db) with a delayed call to the first
      // bank's FFT4_Memcpy, a nop, and a closing brace.
      this.code.Add((object) "\t\t rti (db);");
      this.code.Add((object) string.Format("                      call FFT4_Memcpy_{0} ;", (object) memoryBank1));
      this.code.Add((object) "\t\t nop;");
      this.code.Add((object) "}");
      // The final +2 completes the tally, for example 482 for 64, 485 for 32, 733 for 256 and 4897
      // for 2048.
      this.NumInstCycles += 2;
      // The copy routine is appended as a single element of many \n-joined lines. It declares two
      // arrays named after the banks, each sized to the block with a size*0x00000000 initializer;
      // for 256 with Data1 first this gives "Data1[256]={256*0x00000000};". It then loops half the
      // size, storing MR2H, MR1M and MR0I through i6 (second bank) and MR0M through i1 (first
      // bank), and returns with rti (DB) followed by a delayed jump to StackResetData.
      this.code.Add((object) string.Concat(new string[]{"PM( \"FFT4_Memcpy_", memoryBank1, "\" ) = { \n\t\t .var/data/NO_INIT/code_all ", memoryBank1, "[", defaultBlockSize.ToString(), "]={", defaultBlockSize.ToString(), "*0x00000000}; \n\t\t .var/data/NO_INIT/code_all ", memoryBank2, "[", defaultBlockSize.ToString(), "]={", defaultBlockSize.ToString(), "*0x00000000}; \n\t\t i6=^", memoryBank2, ";\n\t\t i1=^", memoryBank1, ";\n\t\t m6=1;\n\t\t l6=0;\n\t\t lcntr=", (defaultBlockSize / 2).ToString(), ", do FFT4_Memcpy_", memoryBank1, "_loop until lce;\n\t\t   dm(i6,m6)=MR2H;\n\t\t   dm(i6,m6)=MR1M;\n\t\t   dm(i6,m6)=MR0I;\n\t\t FFT4_Memcpy_", memoryBank1, "_loop: dm(i1,m1)=MR0M;\n\n\t\t      nop;\n\t\t      nop;\n\t\t      rti (DB);\n\t\t      jump( pc, StackResetData) (db);\n\t\t      nop;\n\t\t      nop;\n }\n"}));
    }

    /// <summary>
    /// Strips factors of four and checks whether 1 remains. 16 gives 4 then 1, so true; 32 gives 8
    /// then 2, so false; 1 is true with no division. Zero is rejected first because 0 % 4 is 0 and
    /// dividing would never leave the loop. Negative inputs end at a negative remainder, for
    /// example -4 ends at -1, and return false.
    /// </summary>
    private static bool powerOf4Bool(int i)
    {
      if (i == 0)
        return false;
      while (i % 4 == 0)
        i /= 4;
      return i == 1;
    }

    /// <summary>
    /// Returns a constant 0 whatever the constructor produced. The size-dependent total is
    /// available only through NumInstCycles.
    /// </summary>
    public int RecursiveInstructionCount
    {
      get
      {
        return 0;
      }
    }

    /// <summary>
    /// Also a constant 0, independent of size, flags or bank.
    /// </summary>
    public int OverheadInstructionCount
    {
      get
      {
        return 0;
      }
    }

    /// <summary>
    /// Returns the field's current value, so it reflects later assignments to SubroutineName even
    /// though the emitted Call line does not.
    /// </summary>
    public virtual string Name
    {
      get
      {
        return this.SubroutineName;
      }
    }

    /// <summary>
    /// Returns the list instance itself, not a copy, so additions or removals made by a caller are
    /// seen by every later reader.
    /// </summary>
    public virtual ArrayList Code
    {
      get
      {
        return this.code;
      }
    }

    /// <summary>
    /// Returns the same fixed Guid for every instance and every argument set, so it cannot tell one
    /// generated routine from another.
    /// </summary>
    public virtual Guid UniqueID
    {
      get
      {
        return Guid.Empty;
      }
    }
  }
}
