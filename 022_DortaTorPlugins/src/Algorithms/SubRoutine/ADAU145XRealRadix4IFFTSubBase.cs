/*
 * Builds, once and at construction, the text of one subroutine as an ordered list of lines taken
 * from Resources.FFT templates, together with a running NumInstCycles total. The constructor does
 * all of the work. It derives two opposite memory prefixes from the mem argument. It then appends
 * groups in a fixed order: an opening and prologue, a first pass, a second pass, stage blocks
 * gated by the thresholds 64, 256 and 1024, and a final section chosen by whether blockSize / 2 is
 * a power of four. A scaling line, a counted closing loop and an epilogue follow. Next to each
 * group it adds a cycle figure, often built from the same blockSize expression it writes into that
 * group's loop header. Callers afterwards read Name, Code and NumInstCycles, and nothing is
 * rebuilt if the arguments would change.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.SubRoutine
{
    /// <summary>
    /// Holds one generated subroutine: its name, its line list and its cycle total. Name, Code and
    /// UniqueID are virtual, so a derived type can replace what callers see. The base constructor
    /// still fills m_BaseSubroutineLines and NumInstCycles in full whatever a derived type does.
    /// </summary>
    public class ADAU145XRealRadix4IFFTSubBase
    {
        #region Fields

        /// <summary>
        /// Set to "adi_iFFT" in the constructor and passed as the first argument of the opening
        /// line. Name returns the current value of this field. Reassigning it later changes Name
        /// but not the opening line that was already formatted with the old value.
        /// </summary>
        public string BaseSubroutineName;

        /// <summary>
        /// Lines in emission order. An empty string stands for a blank line and adds nothing to
        /// NumInstCycles. The order of Add calls is the order of the output, so moving a call moves
        /// that line in the generated text.
        /// </summary>
        private ArrayList m_BaseSubroutineLines;

        /// <summary>
        /// Only ever increased by the constructor, starting from zero. Example: blockSize 32 gives
        /// 18+119+26+10+7, then 19+9+54 in the power-of-four path, then 9+42, for a total of 313.
        /// Example: blockSize 64 gives 18+255+26+30+7, the 64-block's 24+7+51+21, then 2+15+42+5
        /// and 9+90, for a total of 602. The field is public and writable, so a caller can
        /// overwrite the total.
        /// </summary>
        public int NumInstCycles = 0;
        #endregion // Fields

        #region Constructor

        /// <summary>
        /// blockSize drives everything through integer division and through equality tests against
        /// 32, 128, 256, 512 and 2048. Other sizes take effect only through the thresholds 64, 128,
        /// 256, 512, 1024 and 2048 and through the power-of-four test. applyScaling changes exactly
        /// one line near the end. mem only selects which prefix goes where, plus the raw text used
        /// in vecName.
        /// </summary>
        public ADAU145XRealRadix4IFFTSubBase(int blockSize, bool applyScaling, string mem)
        {
            // The name must be assigned before the first Add, because the opening line formats it
            // in as argument zero.
            BaseSubroutineName = "adi_iFFT";

            m_BaseSubroutineLines = new ArrayList();

            // String == is an ordinal, case-sensitive comparison. Only the exact text "mem" gives
            // MemPrefixA "mem". Any other value, including "Mem", "data", an empty string or null,
            // gives "data".
            string MemPrefixA = (mem == "mem") ? "mem" : "data";
            // MemPrefixB is always the opposite of MemPrefixA. Every template that receives both
            // prefixes therefore gets one "mem" and one "data", and their order in the argument
            // list decides which template placeholder gets which.
            string MemPrefixB = (mem == "mem") ? "data" : "mem";

            // String.Format replaces the placeholders in the template; here {0} gets the name and
            // {1} gets MemPrefixA. A template that references more arguments than are passed
            // throws FormatException, which would abort construction.
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SubBeginA, BaseSubroutineName, MemPrefixA));

            // Uses the raw mem argument, not MemPrefixA, together with half the block size. For
            // mem "mem" and blockSize 256 the arguments are "mem" and 128. For any value other
            // than "mem" or "data", that value appears here as given while the prefixes have
            // already fallen back to "data" and "mem".
            String vecName = String.Format(Resources.FFT.VecName, mem, blockSize / 2);
            // Added verbatim without String.Format, so any brace characters in this template stay
            // exactly as they are. The same applies to every raw Resources.FFT line added without
            // formatting.
            m_BaseSubroutineLines.Add(Resources.FFT.dagVar);
            // SubBeginB and SubBeginC both receive the same vecName, so the two lines always name
            // the same vector.
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SubBeginB, vecName));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SubBeginC, vecName));
            m_BaseSubroutineLines.Add("");
            // aX0 then aX1 here. The second-pass setup later appends them in the reverse order,
            // aX1 then aX0.
            m_BaseSubroutineLines.Add(Resources.FFT.aX0);
            m_BaseSubroutineLines.Add(Resources.FFT.aX1);
            // Built by concatenation rather than formatting: template text, then blockSize / 2 as
            // digits, then i0m0, the B prefix and MA1P1. For blockSize 512 the number written is
            // 256. The next line repeats the same pattern with aI1.
            m_BaseSubroutineLines.Add(Resources.FFT.aI0 + (blockSize / 2).ToString() + Resources.FFT.i0m0 + MemPrefixB + Resources.FFT.MA1P1);
            m_BaseSubroutineLines.Add(Resources.FFT.aI1 + (blockSize / 2).ToString() + Resources.FFT.i0m0 + MemPrefixB + Resources.FFT.MA1P1);
            // Within this setup, SubBeginMx takes the A prefix while SubBeginM1 and sub1Sub2 take
            // the B prefix. The same pairing is repeated when the second pass begins.
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SubBeginMx, MemPrefixA));
            m_BaseSubroutineLines.Add(Resources.FFT.aY0);
            m_BaseSubroutineLines.Add(Resources.FFT.aCntr);
            m_BaseSubroutineLines.Add(Resources.FFT.subname1);
            m_BaseSubroutineLines.Add(Resources.FFT.P1P1);
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SubBeginM1, MemPrefixB));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.sub1Sub2, MemPrefixB));
            m_BaseSubroutineLines.Add(Resources.FFT.rBAEND);
            // Prologue1 through Prologue6 run in sequence. Only Prologue6 is formatted, with the A
            // prefix. Prologue3 is reused twice more inside the first-pass body that follows.
            m_BaseSubroutineLines.Add(Resources.FFT.Prologue1);
            m_BaseSubroutineLines.Add(Resources.FFT.Prologue2);
            m_BaseSubroutineLines.Add(Resources.FFT.Prologue3);
            m_BaseSubroutineLines.Add(Resources.FFT.Prologue4);
            m_BaseSubroutineLines.Add(Resources.FFT.Prologue5);
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Prologue6, MemPrefixA));
            m_BaseSubroutineLines.Add(Resources.FFT.MA1P1);
            // A fixed 18 is counted for everything from the opening line through this point. The
            // figure does not depend on blockSize or on mem.
            NumInstCycles += 18;
            // The first-pass body runs from FirstPass1 to the loopend line. FirstPass2 and
            // FirstPass3 receive B then A, while FirstPass10 and FirstPass12 receive only A.
            m_BaseSubroutineLines.Add(Resources.FFT.FirstPass1);
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FirstPass2, MemPrefixB, MemPrefixA));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FirstPass3, MemPrefixB, MemPrefixA));
            m_BaseSubroutineLines.Add(Resources.FFT.FirstPass4);
            m_BaseSubroutineLines.Add(Resources.FFT.Prologue3);
            m_BaseSubroutineLines.Add(Resources.FFT.FirstPass5);
            m_BaseSubroutineLines.Add(Resources.FFT.FirstPass6);
            m_BaseSubroutineLines.Add(Resources.FFT.FirstPass7);
            m_BaseSubroutineLines.Add(Resources.FFT.FirstPass8);
            m_BaseSubroutineLines.Add(Resources.FFT.FirstPass9);
            m_BaseSubroutineLines.Add(Resources.FFT.Prologue3);
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FirstPass10, MemPrefixA));
            m_BaseSubroutineLines.Add(Resources.FFT.FirstPass11);
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FirstPass12, MemPrefixA));
            m_BaseSubroutineLines.Add(Resources.FFT.loopend);
            m_BaseSubroutineLines.Add(Resources.FFT.MA1P1);
            // Counts 17 for each of blockSize / 4 - 1 repetitions. blockSize 32 gives 7 × 17 =
            // 119, blockSize 64 gives 15 × 17 = 255, and blockSize 1024 gives 255 × 17 = 4335.
            // Unlike the later loops, no count is written into this section's lines from C#.
            NumInstCycles += 17 * (blockSize / 4 - 1);

            // The second pass repeats part of the setup: SubBeginMx, aY0, SubBeginM1, sub1Sub2,
            // rBAEND, Prologue1–3 and Prologue6. It leaves out aCntr, subname1, P1P1, Prologue4
            // and Prologue5.
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SubBeginMx, MemPrefixA));
            m_BaseSubroutineLines.Add(Resources.FFT.aY0);
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SubBeginM1, MemPrefixB));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.sub1Sub2, MemPrefixB));
            m_BaseSubroutineLines.Add(Resources.FFT.rBAEND);
            m_BaseSubroutineLines.Add(Resources.FFT.Prologue1);
            m_BaseSubroutineLines.Add(Resources.FFT.Prologue2);
            m_BaseSubroutineLines.Add(Resources.FFT.Prologue3);
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Prologue6, MemPrefixA));
            m_BaseSubroutineLines.Add(Resources.FFT.aX1);
            m_BaseSubroutineLines.Add(Resources.FFT.aX0);
            // StageInit1–5 appear together only here. StageInit4 and StageInit5 also appear alone
            // in the path for sizes whose half is not a power of four.
            m_BaseSubroutineLines.Add(Resources.FFT.StageInit1);
            m_BaseSubroutineLines.Add(Resources.FFT.StageInit2);
            m_BaseSubroutineLines.Add(Resources.FFT.StageInit3);
            m_BaseSubroutineLines.Add(Resources.FFT.StageInit4);
            m_BaseSubroutineLines.Add(Resources.FFT.StageInit5);
            // SecondPass1–8 take the A prefix, SecondPass9 takes B, and SecondPass10 takes A then
            // B. Swapping mem swaps all of these together.
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPass1, MemPrefixA));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPass2, MemPrefixA));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPass3, MemPrefixA));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPass4, MemPrefixA));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPass5, MemPrefixA));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPass6, MemPrefixA));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPass7, MemPrefixA));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPass8, MemPrefixA));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPass9, MemPrefixB));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPass10, MemPrefixA, MemPrefixB));
            m_BaseSubroutineLines.Add(Resources.FFT.StageSetupEnd);
            // A fixed 26 covers the second-pass setup lines, whatever the block size.
            NumInstCycles += 26;
            // The loop header carries blockSize / 16 - 1: 32 gives 1, 64 gives 3 and 2048 gives
            // 127. The cycle line after the loop body multiplies the same expression, so the two
            // must be changed together to stay consistent.
            m_BaseSubroutineLines.Add(Resources.FFT.OuterLoop + (blockSize / 16 - 1).ToString() + Resources.FFT.MA1P1);
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPassLoop1, MemPrefixB, MemPrefixA));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPassLoop2, MemPrefixB, MemPrefixA));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPassLoop3, MemPrefixA));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPassLoop4, MemPrefixB));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPassLoop5, MemPrefixA, MemPrefixB));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPassLoop6, MemPrefixB, MemPrefixA));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPassLoop7, MemPrefixB, MemPrefixA));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPassLoop8, MemPrefixA));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPassLoop9, MemPrefixB));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPassLoop10, MemPrefixB, MemPrefixA));
            m_BaseSubroutineLines.Add(Resources.FFT.loopend);
            // 10 per repetition of the ten-line body: blockSize 64 gives 3 × 10 = 30.
            NumInstCycles += 10 * (blockSize / 16 - 1);
            m_BaseSubroutineLines.Add("");
            m_BaseSubroutineLines.Add("");
            // Seven tail lines follow the loop and seven are counted, one per line. All of them
            // except SecondPassTail3 take the B prefix.
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPassTail1, MemPrefixB));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPassTail2, MemPrefixB));
            // Passed through String.Format with no arguments. The template must therefore contain
            // no {n} placeholder or it throws FormatException, and any doubled braces in it
            // collapse to single ones.
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPassTail3));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPassTail4, MemPrefixB));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPassTail5, MemPrefixB));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPassTail6, MemPrefixB));
            m_BaseSubroutineLines.Add(String.Format(Resources.FFT.SecondPassTail7, MemPrefixB));
            NumInstCycles += 7;

            // Emitted for every blockSize of 64 or more, including the sizes the later blocks also
            // handle. Inside it, exactly 64 takes the "Last" setup variants and skips both
            // repeated loops and both Last blocks. Exactly 128 takes the 64-variants and the Last
            // blocks but no loops. Sizes above 128 get everything.
            if (blockSize >= 64)
            {
                m_BaseSubroutineLines.Add("");
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit1);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit2);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit3);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit6);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit7);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit8);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit9);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit10);
                m_BaseSubroutineLines.Add("");
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit11);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit12);
                m_BaseSubroutineLines.Add(Resources.FFT.aX1);
                m_BaseSubroutineLines.Add(Resources.FFT.Stage64Init1);
                m_BaseSubroutineLines.Add(Resources.FFT.Stage64Init2);
                m_BaseSubroutineLines.Add("");
                m_BaseSubroutineLines.Add(Resources.FFT.Stage64Init3);
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageModify1, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageModify2, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageModify3, MemPrefixB));
                m_BaseSubroutineLines.Add(Resources.FFT.Stage64Init4);
                m_BaseSubroutineLines.Add(Resources.FFT.Stage64Init5);
                m_BaseSubroutineLines.Add(Resources.FFT.Stage64Init6);
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageSetup1, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageSetup2, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageSetup3, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Setup1, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageSetup4, MemPrefixB));
                // Above 64 the setup ends with Stage64Setup2; at exactly 64 it ends with
                // StageSetupLast. The 128 Last block below also uses StageSetupLast. Both choices
                // take the A prefix.
                if (blockSize > 64)
                {
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Setup2, MemPrefixA));
                }
                else
                {
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageSetupLast, MemPrefixA));
                }
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageSetupJump, MemPrefixB, MemPrefixA));
                m_BaseSubroutineLines.Add(Resources.FFT.StageSetupEnd);
                // A fixed 24 covers this stage's setup, independent of blockSize.
                NumInstCycles += 24;
                if (blockSize > 128)
                {
                    // Repeats blockSize / 64 - 2 times: 256 gives 2, 512 gives 6 and 2048 gives
                    // 30. The guard above 128 keeps this count at 2 or more for the power-of-two
                    // sizes above 128.
                    m_BaseSubroutineLines.Add(Resources.FFT.OuterLoop + (blockSize / 64 - 2).ToString() + Resources.FFT.MA1P1);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Loop1, MemPrefixA, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Loop2, MemPrefixA, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Loop3, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Loop4, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Loop5, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Loop6, MemPrefixA, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Loop7, MemPrefixA, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Loop8, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Loop9, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Loop10, MemPrefixA, MemPrefixB));
                    m_BaseSubroutineLines.Add(Resources.FFT.loopend);
                    m_BaseSubroutineLines.Add("");
                    // 10 per repetition, using the same expression as the header: blockSize 256
                    // adds 20.
                    NumInstCycles += 10 * (blockSize / 64 - 2);
                }
                // A single unrolled copy of a ten-line body follows any loop, for 128 and above.
                // That gives 128 exactly one pass of this body, since its loop is skipped. 10 is
                // counted.
                if (blockSize >= 128)
                {
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Last1, MemPrefixA, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Last2, MemPrefixA, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Last3, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Last4, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Last5, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Last6, MemPrefixA, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Last7, MemPrefixA, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Last8, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageSetupLast, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Last9, MemPrefixA, MemPrefixB));
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add("");
                    NumInstCycles += 10;
                }
                // The seven wrap lines get 7 cycles, one per line. StageWrap3 is the only one
                // added verbatim.
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageWrap1, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Wrap1, MemPrefixA));
                m_BaseSubroutineLines.Add(Resources.FFT.StageWrap3);
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Wrap2, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageWrap5, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageWrap6, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageWrap7, MemPrefixA));
                NumInstCycles += 7;
                m_BaseSubroutineLines.Add("");
                m_BaseSubroutineLines.Add("");
                m_BaseSubroutineLines.Add("");
                // The twiddle part of the 64-and-above block starts from Stage64Twiddle1 and the
                // shared TwiddleInit2–8 lines. The 256 and 1024 blocks reuse most of these shared
                // lines with their own first lines.
                m_BaseSubroutineLines.Add(Resources.FFT.Stage64Twiddle1);
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit2);
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit3);
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit4);
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit5);
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit6);
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit7);
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit8);
                m_BaseSubroutineLines.Add(Resources.FFT.Spacer);
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetup1, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetup2, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetup3, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetup4, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetup5, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleSetup1, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetup7, MemPrefixB));
                // Same split as the stage setup: above 64 uses Stage64TwiddleSetup2, exactly 64
                // uses TwiddleSetupLast, both with the A prefix.
                if (blockSize > 64)
                {
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleSetup2, MemPrefixA));
                }
                else
                {
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetupLast, MemPrefixA));
                }
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetupJump, MemPrefixB, MemPrefixA));
                m_BaseSubroutineLines.Add("");
                // A fixed 51 is counted for the twiddle setup regardless of block size.
                NumInstCycles += 51;
                if (blockSize > 128)
                {
                    // Uses the same repeat count as the stage loop, blockSize / 64 - 2, and
                    // likewise counts 10 per repetition. This loop closes with TwiddleLoopEnd and
                    // a Spacer instead of loopend.
                    m_BaseSubroutineLines.Add(Resources.FFT.OuterLoop + (blockSize / 64 - 2).ToString() + Resources.FFT.MA1P1);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleLoop1, MemPrefixA, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleLoop2, MemPrefixA, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleLoop3, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleLoop4, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleLoop5, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleLoop6, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleLoop7, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleLoop8, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleLoop9, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleLoop10, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(Resources.FFT.TwiddleLoopEnd);
                    m_BaseSubroutineLines.Add(Resources.FFT.Spacer);
                    NumInstCycles += 10 * (blockSize / 64 - 2);
                }
                // The twiddle Last block borrows Stage64Loop5 from the stage loop for its fifth
                // line. It counts a fixed 30 rather than the 10 used for the stage Last block.
                if (blockSize >= 128)
                {
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleLast1, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleLast2, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleLast3, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleLast4, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64Loop5, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleLast5, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleLast6, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleLast7, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetupLast, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleLast8, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(Resources.FFT.Spacer);
                    NumInstCycles += 30;
                }
                // The twiddle wrap mixes shared Twiddle templates with Stage64-specific ones. All
                // the formatted lines take the A prefix and 21 cycles are counted.
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageWrap1, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleWrap2, MemPrefixA));
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleWrap3);
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleWrap4, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleWrap1, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleWrap6, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage64TwiddleWrap2, MemPrefixA));
                m_BaseSubroutineLines.Add(Resources.FFT.Spacer);
                NumInstCycles += 21;
                // The 64-and-above block ends with loopend after the twiddle wrap; the 256 and
                // 1024 blocks end the same way.
                m_BaseSubroutineLines.Add(Resources.FFT.loopend);
            }

            // Emitted for 256 and above, after the 64 block. It differs from the 64 block in its
            // modify lines: StageModifyAlt1–3 take the A prefix, where the 64 block uses
            // StageModify1–3 with B. Exactly 256 gets neither the loop nor the Last block, 512
            // gets the Last block only, and sizes above 512 get both.
            if (blockSize >= 256)
            {
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit1);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit2);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit3);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit6);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit7);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit8);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit9);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit10);
                m_BaseSubroutineLines.Add("");
                m_BaseSubroutineLines.Add("");
                m_BaseSubroutineLines.Add("");
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit11);
                m_BaseSubroutineLines.Add(Resources.FFT.aX1);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit12);
                m_BaseSubroutineLines.Add(Resources.FFT.Stage256Init1);
                m_BaseSubroutineLines.Add(Resources.FFT.Stage256Init2);
                m_BaseSubroutineLines.Add("");
                m_BaseSubroutineLines.Add("");
                m_BaseSubroutineLines.Add("");
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageModifyAlt1, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageModifyAlt2, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageModifyAlt3, MemPrefixA));
                m_BaseSubroutineLines.Add(Resources.FFT.Stage256Init3);
                m_BaseSubroutineLines.Add(Resources.FFT.Stage256Init4);
                m_BaseSubroutineLines.Add(Resources.FFT.Stage256Init5);
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Setup1, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Setup2, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Setup3, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Setup4, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Setup5, MemPrefixA));
                // Above 256 the setup ends with StageSetupNext, otherwise with StageSetupFinal.
                // Both take the B prefix.
                if (blockSize > 256)
                {
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageSetupNext, MemPrefixB));
                }
                else
                {
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageSetupFinal, MemPrefixB));
                }
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256SetupJump, MemPrefixB, MemPrefixA));
                m_BaseSubroutineLines.Add(Resources.FFT.StageSetupEnd);
                // A fixed 26 covers the 256-stage setup.
                NumInstCycles += 26;
                // Stage256LoopBegin is added verbatim, with no count written from blockSize. The
                // body is counted as a fixed 20 whatever the size above 512, unlike the 64 block's
                // count-based figure.
                if (blockSize > 512)
                {
                    m_BaseSubroutineLines.Add(Resources.FFT.Stage256LoopBegin);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Loop1, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Loop2, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Loop3, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Loop4, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Loop5, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Loop6, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Loop7, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Loop8, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Loop9, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Loop10, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(Resources.FFT.loopend);
                    m_BaseSubroutineLines.Add("");
                    NumInstCycles += 20;
                }
                // The unrolled Last body for 512 and above reuses StageSetupFinal, the template
                // that ends the exactly-256 setup, and counts 10.
                if (blockSize >= 512)
                {
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Last1, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Last2, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Last3, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Last4, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Last5, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Last6, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Last7, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Last8, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageSetupFinal, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Last9, MemPrefixB, MemPrefixA));
                    NumInstCycles += 10;
                }
                // The 256 wrap lines take the B prefix, the opposite of the 64 block's wrap, and
                // share only StageWrap3 with it. 7 are counted.
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Wrap1, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Wrap2, MemPrefixB));
                m_BaseSubroutineLines.Add(Resources.FFT.StageWrap3);
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Wrap3, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Wrap4, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Wrap5, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Wrap6, MemPrefixB));
                NumInstCycles += 7;
                m_BaseSubroutineLines.Add("");
                m_BaseSubroutineLines.Add("");
                // The twiddle section opens with TwiddleBegin and Stage256Twiddle1–2, then reuses
                // TwiddleInit3–8.
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleBegin);
                m_BaseSubroutineLines.Add(Resources.FFT.Stage256Twiddle1);
                m_BaseSubroutineLines.Add(Resources.FFT.Stage256Twiddle2);
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit3);
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit4);
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit5);
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit6);
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit7);
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit8);
                m_BaseSubroutineLines.Add(Resources.FFT.Spacer);
                // TwiddleSetupAlt1–3 and Stage256TwiddleSetup1–4 all take the A prefix.
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetupAlt1, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetupAlt2, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetupAlt3, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleSetup1, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleSetup2, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleSetup3, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleSetup4, MemPrefixA));
                // Above 256 the twiddle setup ends with TwiddleSetupNext, otherwise with
                // TwiddleSetupFinal, both with the B prefix.
                if (blockSize > 256)
                {
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetupNext, MemPrefixB));
                }
                else
                {
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetupFinal, MemPrefixB));
                }
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleJump, MemPrefixB, MemPrefixA));
                // A fixed 240 is counted here for the 256 twiddle setup, independent of block
                // size.
                NumInstCycles += 240;
                m_BaseSubroutineLines.Add("");
                // The twiddle loop is emitted only above 512, with a verbatim
                // Stage256TwiddleLoopBegin header. It is counted as a fixed 300 regardless of
                // size.
                if (blockSize > 512)
                {
                    m_BaseSubroutineLines.Add(Resources.FFT.Stage256TwiddleLoopBegin);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleLoop1, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleLoop2, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleLoop3, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleLoop4, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleLoop5, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleLoop6, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleLoop7, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleLoop8, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleLoop9, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleLoop10, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(Resources.FFT.TwiddleLoopEnd);
                    m_BaseSubroutineLines.Add(Resources.FFT.Spacer);
                    NumInstCycles += 300;
                }
                // The Last body for 512 and above interleaves the stage templates Stage256Loop1,
                // 5, 6 and 10 with Stage256TwiddleLast1–5 and TwiddleSetupFinal. A fixed 150 is
                // counted.
                if (blockSize >= 512)
                {
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Loop1, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleLast1, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleLast2, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleLast3, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Loop5, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Loop6, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleLast4, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleLast5, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetupFinal, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Loop10, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(Resources.FFT.Spacer);
                    NumInstCycles += 150;
                }
                // The twiddle wrap uses the B prefix throughout. TwiddleWrapAlt1 is added verbatim
                // and TwiddleWrapAlt2 is shared with the 128/2048 final section. 105 is counted.
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleWrap1, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleWrap2, MemPrefixB));
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleWrapAlt1);
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleWrap3, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleWrap4, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleWrapAlt2, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleWrap5, MemPrefixB));
                m_BaseSubroutineLines.Add(Resources.FFT.Spacer);
                NumInstCycles += 105;
                m_BaseSubroutineLines.Add(Resources.FFT.loopend);
            }

            // Emitted for 1024 and above, after the 256 block. Unlike the two earlier blocks it
            // has no repeated loop at all. Only 2048 and above get an unrolled Last body, built
            // from the Stage256 templates. The fixed figures here are 27, 10, 7, 1008, 630 and
            // 441.
            if (blockSize >= 1024)
            {
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit1);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit2);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit3);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit6);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit7);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit8);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit9);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit10);
                m_BaseSubroutineLines.Add("");
                m_BaseSubroutineLines.Add("");
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit11);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit12);
                m_BaseSubroutineLines.Add(Resources.FFT.aX1);
                m_BaseSubroutineLines.Add(Resources.FFT.Stage1024Init1);
                m_BaseSubroutineLines.Add(Resources.FFT.Stage1024Init2);
                m_BaseSubroutineLines.Add("");
                m_BaseSubroutineLines.Add("");
                // Uses StageModify1–3 with the B prefix, as the 64 block does, not the Alt
                // variants used by the 256 block.
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageModify1, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageModify2, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageModify3, MemPrefixB));
                m_BaseSubroutineLines.Add("");
                m_BaseSubroutineLines.Add(Resources.FFT.Stage1024Init3);
                m_BaseSubroutineLines.Add(Resources.FFT.Stage1024Init4);
                m_BaseSubroutineLines.Add(Resources.FFT.Stage1024Init5);
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageSetup1, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageSetup2, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageSetup3, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage1024Setup1, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageSetup4, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage1024Setup2, MemPrefixA));
                // Above 1024 the setup ends with StageSetupNext (B prefix); exactly 1024 ends with
                // StageSetupLast (A prefix). In this branch the prefix changes along with the
                // template.
                if (blockSize > 1024)
                {
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageSetupNext, MemPrefixB));
                }
                else
                {
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageSetupLast, MemPrefixA));
                }
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageSetupJump, MemPrefixB, MemPrefixA));
                m_BaseSubroutineLines.Add("");
                m_BaseSubroutineLines.Add("");
                NumInstCycles += 27;
                // For 2048 and above the ten Stage256Last lines are added again here, with the
                // same arguments as in the 256 block.
                if (blockSize >= 2048)
                {
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Last1, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Last2, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Last3, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Last4, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Last5, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Last6, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Last7, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Last8, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageSetupFinal, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Last9, MemPrefixB, MemPrefixA));
                    NumInstCycles += 10;
                }
                // The 1024 wrap takes the A prefix and mixes shared StageWrap lines with
                // Stage1024Wrap1–3. Stage1024Wrap2 is added verbatim.
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageWrap1, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage1024Wrap1, MemPrefixA));
                m_BaseSubroutineLines.Add(Resources.FFT.Stage1024Wrap2);
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage1024Wrap3, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageWrap5, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageWrap6, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageWrap7, MemPrefixA));
                m_BaseSubroutineLines.Add("");
                m_BaseSubroutineLines.Add("");
                NumInstCycles += 7;
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleBegin);
                m_BaseSubroutineLines.Add(Resources.FFT.Stage1024Twiddle1);
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit2);
                // Stage1024Twiddle2 and Stage1024Twiddle3 go through String.Format with no
                // arguments. They must not contain {n} placeholders, and doubled braces in them
                // become single ones.
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage1024Twiddle2));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage1024Twiddle3));
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit5);
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit6);
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit7);
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit8);
                m_BaseSubroutineLines.Add(Resources.FFT.Spacer);
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage1024TwiddleSetup1, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetup2, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetup3, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetup4, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetup5, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage1024TwiddleSetup2, MemPrefixB));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetup7, MemPrefixB));
                // Above 1024 the twiddle setup ends with TwiddleSetupNext (B prefix); exactly 1024
                // ends with TwiddleSetupLast (A prefix).
                if (blockSize > 1024)
                {
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetupNext, MemPrefixB));
                }
                else
                {
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetupLast, MemPrefixA));
                }
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetupJump, MemPrefixB, MemPrefixA));
                // A fixed 1008 is counted for the 1024 twiddle setup.
                NumInstCycles += 1008;
                m_BaseSubroutineLines.Add("");
                // For 2048 and above, the same interleaved Last body used by the 256 block for 512
                // and above is appended again. A fixed 630 is counted.
                if (blockSize >= 2048)
                {
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Loop1, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleLast1, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleLast2, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleLast3, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Loop5, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Loop6, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleLast4, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256TwiddleLast5, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetupFinal, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Loop10, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(Resources.FFT.Spacer);
                    NumInstCycles += 630;
                }
                // The 1024 twiddle wrap takes the A prefix. TwiddleWrapAlt1 is added verbatim and
                // two Spacer lines follow. 441 is counted, then loopend closes the block.
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage1024TwiddleWrap1, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleWrap2, MemPrefixA));
                m_BaseSubroutineLines.Add(Resources.FFT.TwiddleWrapAlt1);
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleWrap4, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage1024TwiddleWrap2, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage1024TwiddleWrap3, MemPrefixA));
                m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleWrapAlt3, MemPrefixA));
                m_BaseSubroutineLines.Add(Resources.FFT.Spacer);
                m_BaseSubroutineLines.Add(Resources.FFT.Spacer);
                NumInstCycles += 441;
                m_BaseSubroutineLines.Add(Resources.FFT.loopend);
            }

            // Integer halving happens first: 32, 128, 512 and 2048 halve to 16, 64, 256 and 1024,
            // which are powers of four. 64, 256, 1024 and 4096 halve to 32, 128, 512 and 2048,
            // which are not, so those sizes take the else branch. An odd size truncates, so 33 is
            // treated like 32 here.
            if (IsPowerOfFour(blockSize / 2))
            {
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit12);
                m_BaseSubroutineLines.Add(Resources.FFT.aX1);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit1);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit2);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit3);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit6);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit7);
                // FinalStageCountA and FinalStageCountB both carry blockSize / 4; 128 writes 32
                // into both lines.
                m_BaseSubroutineLines.Add(Resources.FFT.FinalStageCountA + (blockSize / 4).ToString() + Resources.FFT.MA1P1);
                m_BaseSubroutineLines.Add(Resources.FFT.FinalStageCountB + (blockSize / 4).ToString() + Resources.FFT.MA1P1);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit8);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit9);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit10);
                m_BaseSubroutineLines.Add("");
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit11);
                // 32 and 512 use StageModify1–3 with the B prefix. 128, 2048 and any other size
                // reaching this branch use StageModifyAlt1–3 with the A prefix. The blank lines
                // differ between the two choices as well.
                if (blockSize == 32 || blockSize == 512)
                {
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageModify1, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageModify2, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageModify3, MemPrefixB));
                    m_BaseSubroutineLines.Add("");
                }
                else
                {
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageModifyAlt1, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageModifyAlt2, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageModifyAlt3, MemPrefixA));
                    m_BaseSubroutineLines.Add("");
                }
                // Each exact size gets its own three init lines: 32 and 512 reuse Stage64Init5–6
                // and Stage1024Init4–5, and 128 reuses Stage256Init3–5. Any other size whose half
                // is a power of four, such as 8, matches no case here or in the chain below. For
                // it, only the shared lines and the 19 cycles are added.
                if (blockSize == 32)
                {
                    m_BaseSubroutineLines.Add(Resources.FFT.FinalStage32Init);
                    m_BaseSubroutineLines.Add(Resources.FFT.Stage64Init5);
                    m_BaseSubroutineLines.Add(Resources.FFT.Stage64Init6);
                }
                else if (blockSize == 512)
                {
                    m_BaseSubroutineLines.Add(Resources.FFT.FinalStage512Init);
                    m_BaseSubroutineLines.Add(Resources.FFT.Stage1024Init4);
                    m_BaseSubroutineLines.Add(Resources.FFT.Stage1024Init5);
                }
                else if (blockSize == 128)
                {
                    m_BaseSubroutineLines.Add(Resources.FFT.Stage256Init3);
                    m_BaseSubroutineLines.Add(Resources.FFT.Stage256Init4);
                    m_BaseSubroutineLines.Add(Resources.FFT.Stage256Init5);
                }
                else if (blockSize == 2048)
                {
                    m_BaseSubroutineLines.Add(Resources.FFT.FinalStage2048Init1);
                    m_BaseSubroutineLines.Add(Resources.FFT.FinalStage2048Init2);
                    m_BaseSubroutineLines.Add(Resources.FFT.FinalStage2048Init3);
                }
                NumInstCycles += 19;
                // The FinalRadix2 templates are used for 128 and 2048. Setup and wrap count 9. The
                // loop repeats blockSize / 8 - 1 times at 18 each: 128 gives 15 repetitions and 9
                // + 270 = 279, and 2048 gives 255 repetitions and 9 + 4590.
                if (blockSize == 128 || blockSize == 2048)
                {
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FinalRadix2Setup1, MemPrefixA));
                    m_BaseSubroutineLines.Add(Resources.FFT.FinalRadix2Setup2);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FinalRadix2Setup3, MemPrefixA));
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(Resources.FFT.FinalWrap);
                    m_BaseSubroutineLines.Add(Resources.FFT.TwiddleWrap3);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FinalRadix2Wrap1, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FinalRadix2Wrap2, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FinalRadix2Wrap3, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.Stage256Wrap6, MemPrefixB));
                    NumInstCycles += 9;
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(Resources.FFT.TwiddleBegin);
                    // The loop header and the cycle line below both use blockSize / 8 - 1, so they
                    // stay matched.
                    m_BaseSubroutineLines.Add(Resources.FFT.OuterLoop + (blockSize / 8 - 1).ToString() + Resources.FFT.MA1P1);
                    m_BaseSubroutineLines.Add(Resources.FFT.FinalRadix2Loop1);
                    m_BaseSubroutineLines.Add(Resources.FFT.FinalLoop1);
                    m_BaseSubroutineLines.Add(Resources.FFT.FinalLoop2);
                    m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit5);
                    m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit6);
                    m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit7);
                    m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit8);
                    m_BaseSubroutineLines.Add(Resources.FFT.Spacer);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetupAlt1, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetupAlt2, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetupAlt3, MemPrefixA));
                    m_BaseSubroutineLines.Add(Resources.FFT.FinalRadix2Loop2);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FinalRadix2Loop3, MemPrefixA));
                    m_BaseSubroutineLines.Add(Resources.FFT.Spacer);
                    m_BaseSubroutineLines.Add(Resources.FFT.FinalWrap);
                    m_BaseSubroutineLines.Add(Resources.FFT.TwiddleWrap3);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FinalRadix2Loop4, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FinalRadix2Loop5, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleWrapAlt2, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FinalRadix2Loop6, MemPrefixB));
                    m_BaseSubroutineLines.Add(Resources.FFT.Spacer);
                    m_BaseSubroutineLines.Add(Resources.FFT.loopend);
                    NumInstCycles += 18 * (blockSize / 8 - 1);
                }
                else if (blockSize == 32 || blockSize == 512)
                {
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FinalRadix4Setup1, MemPrefixB));
                    m_BaseSubroutineLines.Add(Resources.FFT.FinalRadix4Setup2);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FinalRadix4Setup3, MemPrefixB));
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(Resources.FFT.FinalWrap);
                    m_BaseSubroutineLines.Add(Resources.FFT.TwiddleWrap3);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FinalRadix4Wrap1, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FinalRadix4Wrap2, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FinalRadix4Wrap3, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.StageWrap7, MemPrefixA));
                    NumInstCycles += 9;
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(Resources.FFT.TwiddleBegin);
                    m_BaseSubroutineLines.Add(Resources.FFT.OuterLoop + (blockSize / 8 - 1).ToString() + Resources.FFT.MA1P1);
                    m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit2);
                    m_BaseSubroutineLines.Add(Resources.FFT.FinalLoop1);
                    m_BaseSubroutineLines.Add(Resources.FFT.FinalLoop2);
                    m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit5);
                    m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit6);
                    m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit7);
                    m_BaseSubroutineLines.Add(Resources.FFT.TwiddleInit8);
                    m_BaseSubroutineLines.Add(Resources.FFT.Spacer);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetup1, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetup2, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleSetup3, MemPrefixB));
                    m_BaseSubroutineLines.Add(Resources.FFT.FinalRadix4Loop1);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FinalRadix4Loop2, MemPrefixB));
                    m_BaseSubroutineLines.Add(Resources.FFT.Spacer);
                    m_BaseSubroutineLines.Add(Resources.FFT.FinalWrap);
                    m_BaseSubroutineLines.Add(Resources.FFT.TwiddleWrap3);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FinalRadix4Loop3, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.FinalRadix4Loop4, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleWrap6, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.TwiddleWrapAlt3, MemPrefixA));
                    m_BaseSubroutineLines.Add(Resources.FFT.Spacer);
                    m_BaseSubroutineLines.Add(Resources.FFT.loopend);
                    NumInstCycles += 18 * (blockSize / 8 - 1);
                }
            }
            else
            {
                // Sizes whose half is not a power of four, including blockSize 0 because
                // IsPowerOfFour(0) is false, get StageInit4–5 here, counted as 2.
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit4);
                m_BaseSubroutineLines.Add(Resources.FFT.StageInit5);
                NumInstCycles += 2;
                // Exactly 256 uses the RealSplit A-variants, whose setup takes the B prefix and
                // whose loop arguments run A then B. Every other size here uses the B-variants
                // with the prefixes swapped. Swapping the variant therefore also swaps which
                // memory each template line refers to.
                if (blockSize == 256)
                {
                    m_BaseSubroutineLines.Add(Resources.FFT.StageInit1);
                    m_BaseSubroutineLines.Add(Resources.FFT.StageInit6);
                    m_BaseSubroutineLines.Add(Resources.FFT.StageInit7);
                    m_BaseSubroutineLines.Add(Resources.FFT.StageInit8);
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(Resources.FFT.aX1);
                    m_BaseSubroutineLines.Add(Resources.FFT.StageInit12);
                    // Both count lines carry blockSize / 2; 256 writes 128.
                    m_BaseSubroutineLines.Add(Resources.FFT.RealSplitCountA + (blockSize / 2).ToString() + Resources.FFT.MA1P1);
                    m_BaseSubroutineLines.Add(Resources.FFT.RealSplitCountB + (blockSize / 2).ToString() + Resources.FFT.MA1P1);
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(Resources.FFT.RealSplit1);
                    m_BaseSubroutineLines.Add(Resources.FFT.RealSplit2);
                    m_BaseSubroutineLines.Add(Resources.FFT.RealSplit3);
                    // The stride written is 4096 / blockSize: 256 gives 16, 64 gives 64 and 1024
                    // gives 4. Sizes above 4096 give 0. blockSize 0 reaches this division and
                    // throws DivideByZeroException during construction.
                    m_BaseSubroutineLines.Add(Resources.FFT.RealSplitStride + (4096 / blockSize).ToString() + Resources.FFT.MA1P1);
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitSetupA1, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitSetupA2, MemPrefixB));
                    m_BaseSubroutineLines.Add(Resources.FFT.RealSplitSetup);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitSetupA3, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitSetupA4, MemPrefixB));
                    m_BaseSubroutineLines.Add("");
                    NumInstCycles += 15;
                    // Repeats blockSize / 8 - 1 times, which is 31 for 256, at 6 each, so 186.
                    // Setup adds 15 and the tail adds 5.
                    m_BaseSubroutineLines.Add(Resources.FFT.OuterLoop + (blockSize / 8 - 1).ToString() + Resources.FFT.MA1P1);
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitLoopA1, MemPrefixA, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitLoopA2, MemPrefixA, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitLoopA3, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitLoopA4, MemPrefixA, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitLoopA5, MemPrefixA, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitLoopA6, MemPrefixB));
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(Resources.FFT.loopend);
                    NumInstCycles += 6 * (blockSize / 8 - 1);
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitTailA1, MemPrefixA, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitTailA2, MemPrefixA, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitTailA3, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitTailA4, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitTailA5, MemPrefixA));
                    NumInstCycles += 5;
                }
                else
                {
                    // Mirrors the 256 variant line for line, with the B-variant templates and the
                    // prefix order reversed. For 64 the stride is 64, the loop count is 7 and the
                    // loop counts 42.
                    m_BaseSubroutineLines.Add(Resources.FFT.StageInit1);
                    m_BaseSubroutineLines.Add(Resources.FFT.StageInit6);
                    m_BaseSubroutineLines.Add(Resources.FFT.StageInit7);
                    m_BaseSubroutineLines.Add(Resources.FFT.StageInit8);
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(Resources.FFT.aX1);
                    m_BaseSubroutineLines.Add(Resources.FFT.StageInit12);
                    m_BaseSubroutineLines.Add(Resources.FFT.RealSplitCountA + (blockSize / 2).ToString() + Resources.FFT.MA1P1);
                    m_BaseSubroutineLines.Add(Resources.FFT.RealSplitCountB + (blockSize / 2).ToString() + Resources.FFT.MA1P1);
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(Resources.FFT.RealSplit1);
                    m_BaseSubroutineLines.Add(Resources.FFT.RealSplit2);
                    m_BaseSubroutineLines.Add(Resources.FFT.RealSplit3);
                    m_BaseSubroutineLines.Add(Resources.FFT.RealSplitStride + (4096 / blockSize).ToString() + Resources.FFT.MA1P1);
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitSetupB1, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitSetupB2, MemPrefixA));
                    m_BaseSubroutineLines.Add(Resources.FFT.RealSplitSetup);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitSetupB3, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitSetupB4, MemPrefixA));
                    m_BaseSubroutineLines.Add("");
                    NumInstCycles += 15;
                    m_BaseSubroutineLines.Add(Resources.FFT.OuterLoop + (blockSize / 8 - 1).ToString() + Resources.FFT.MA1P1);
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitLoopB1, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitLoopB2, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitLoopB3, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitLoopB4, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitLoopB5, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitLoopB6, MemPrefixA));
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(Resources.FFT.loopend);
                    NumInstCycles += 6 * (blockSize / 8 - 1);
                    m_BaseSubroutineLines.Add("");
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitTailB1, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitTailB2, MemPrefixB, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitTailB3, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitTailB4, MemPrefixB));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.RealSplitTailB5, MemPrefixB));
                    NumInstCycles += 5;
                }
            }

            // The only line that depends on applyScaling: false adds T0S3 and true adds T0S2. No
            // cycles are counted for it.
            if (!applyScaling)
            {
                m_BaseSubroutineLines.Add(Resources.FFT.T0S3);
            } else {
                m_BaseSubroutineLines.Add(Resources.FFT.T0S2);
            }
            // 32, 256 and 512 use ePSAlt and xCNTRAlt with the A prefix. Every other size adds
            // StageInit12 first and uses ePS and xCNTR with the B prefix. In both cases the same
            // six-line body is emitted once before the ReverseLoop header and again inside it.
            switch (blockSize)
            {
                case 32:
                case 256:
                case 512:
                    m_BaseSubroutineLines.Add(Resources.FFT.aX1);
                    m_BaseSubroutineLines.Add(Resources.FFT.aX0);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.ePSAlt, MemPrefixA));
                    m_BaseSubroutineLines.Add(Resources.FFT.fCNTR);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.xCNTRAlt, MemPrefixA));
                    m_BaseSubroutineLines.Add(Resources.FFT.yCNTR);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.yCNTR2, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.zCNTR, MemPrefixA));
                    NumInstCycles += 9;
                    // The loop count is blockSize / 4 - 1: 32 gives 7 and 512 gives 127. Together
                    // with the copy before the header, the body appears blockSize / 4 times in
                    // effect.
                    m_BaseSubroutineLines.Add(Resources.FFT.ReverseLoop + (blockSize / 4 - 1).ToString() + Resources.FFT.MA1P1);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.ePSAlt, MemPrefixA));
                    m_BaseSubroutineLines.Add(Resources.FFT.fCNTR);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.xCNTRAlt, MemPrefixA));
                    m_BaseSubroutineLines.Add(Resources.FFT.yCNTR);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.yCNTR2, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.zCNTR, MemPrefixA));
                    m_BaseSubroutineLines.Add(Resources.FFT.loopend);
                    break;
                default:
                    m_BaseSubroutineLines.Add(Resources.FFT.StageInit12);
                    m_BaseSubroutineLines.Add(Resources.FFT.aX1);
                    m_BaseSubroutineLines.Add(Resources.FFT.aX0);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.ePS, MemPrefixB));
                    m_BaseSubroutineLines.Add(Resources.FFT.fCNTR);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.xCNTR, MemPrefixB));
                    m_BaseSubroutineLines.Add(Resources.FFT.yCNTR);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.yCNTR2, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.zCNTR, MemPrefixA));
                    NumInstCycles += 9;
                    m_BaseSubroutineLines.Add(Resources.FFT.ReverseLoop + (blockSize / 4 - 1).ToString() + Resources.FFT.MA1P1);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.ePS, MemPrefixB));
                    m_BaseSubroutineLines.Add(Resources.FFT.fCNTR);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.xCNTR, MemPrefixB));
                    m_BaseSubroutineLines.Add(Resources.FFT.yCNTR);
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.yCNTR2, MemPrefixA));
                    m_BaseSubroutineLines.Add(String.Format(Resources.FFT.zCNTR, MemPrefixA));
                    m_BaseSubroutineLines.Add(Resources.FFT.loopend);
                    break;
            }
            // Sits after the switch, so it applies to both cases: 6 per loop repetition. blockSize
            // 64 adds 6 × 15 = 90, and blockSize 32 adds 42.
            NumInstCycles += 6 * (blockSize / 4 - 1);
            // The epilogue sits between two aX0 lines. These four closing lines add nothing to
            // NumInstCycles.
            m_BaseSubroutineLines.Add(Resources.FFT.aX0);
            m_BaseSubroutineLines.Add(Resources.FFT.Epilogue1);
            m_BaseSubroutineLines.Add(Resources.FFT.Epilogue2);
            m_BaseSubroutineLines.Add(Resources.FFT.aX0);
        }

        #endregion // Constructor

        /// <summary>
        /// Divides by 4 until reaching 1, failing as soon as a remainder appears: 16 → 4 → 1 is
        /// true, while 32 → 8 → 2 fails on 2. 1 is true without looping. Zero is rejected up front,
        /// because 0 % 4 is 0 and 0 / 4 stays 0, so the loop would never end. Negative values never
        /// reach 1 (for example -4 → -1, and -1 % 4 is -1), so they return false.
        /// </summary>
        private static bool IsPowerOfFour(int value)
        {
            if (value == 0)
            {
                return false;
            }
            while (value != 1)
            {
                if (value % 4 != 0)
                {
                    return false;
                }
                value /= 4;
            }
            return true;
        }

        #region Properties
        /// <summary>
        /// Always 0 for this type. The generated code's cycle figure is only available through
        /// NumInstCycles.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Always 0, whatever blockSize or the other constructor arguments were.
        /// </summary>
        public int OverheadInstructionCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Reads BaseSubroutineName each time, so it reflects any later assignment to that public
        /// field.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return BaseSubroutineName;
            }
        }

        /// <summary>
        /// Returns the internal list itself, not a copy, so additions or removals by a caller
        /// change what every later reader sees. ArrayList holds its entries as object, so callers
        /// cast each entry back to string.
        /// </summary>
        public virtual ArrayList Code
        {
            get
            {
                return m_BaseSubroutineLines;
            }
        }

        /// <summary>
        /// Every instance returns the same default Guid value, so this property does not tell
        /// instances apart.
        /// </summary>
        public virtual System.Guid UniqueID
        {
            get
            {
                return default(System.Guid);
            }
        }
        #endregion //Properties
    }


}
