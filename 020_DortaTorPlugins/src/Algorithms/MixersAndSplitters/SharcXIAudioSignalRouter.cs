using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    /// <summary>
    /// SigmaStudio plugin implemetation for SharcXIAudioSignalRouter
    /// </summary>
    public sealed class SharcXIAudioSignalRouter : AudioSignalRouter, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region SHARCXIAlgorithm Interface

        #region IAlgoTypeProfile Members

        /// <summary>
        /// The SharcXI description is built with "0" as the extra field, so every "address",
        /// "index", "param" and "state" line that inserts it carries a "0" there; the Sharc46x
        /// build leaves that field empty.
        /// </summary>
        string ISharcXIAlgorithm.Code => BuildCode(false, "0");

        /// <summary>
        /// Gets the C source of the algorithm
        /// </summary>
        public string CSource => BuildCSource();

        #region Properties Group

        #region Required Properties Group

        /// <summary>
        /// Gets a Memory Footprint's description for the Parameters of the algorithm
        /// </summary>
        public long SizeParamMem => 1 +
                                    base.GetCurrentInputPins +
                                    base.GetCurrentOutputPins +
                                    base.GetCurrentInputPins * base.GetCurrentOutputPins;

        /// <summary>
        /// Gets a Memory Footprint's description for the State of the algorithm in the Data
        /// Memory (Specified in 32-bit words). 
        /// </summary>
        public long SizeState32Mem => base.GetCurrentInputPins +
                                      base.GetCurrentOutputPins +
                                      base.GetCurrentInputPins * base.GetCurrentOutputPins;

        /// <summary>
        /// Gets a Memory Footprint's description for the State of the algorithm in the Data
        /// Memory (Specified in 48-bit words).
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Gets a Memory Footprint's description for circular buffers of the algorithm in 
        /// Data Memory (Specified in 32-bit words). 
        /// </summary>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Gets a Memory Footprint's description for circular buffers of the algorithm in 
        /// Data Memory (Specified in 48-bit words). 
        /// </summary>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Gets a Memory Footprint's description for SIMD circular buffers of the algorithm 
        /// in Data Memory (Specified in 32-bit words). 
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Gets a Memory Footprint's description for Scratchpad memory of the algorithm in
        /// Data Memory. 
        /// </summary>
        public long SizeScratchMem => NCount;

        /// <summary>
        /// Gets a Memory Footprint's description for Scratchpad memory of the algorithm in
        /// Data Memory prior to scratch (Specified in 48-bit words). 
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Gets a Memory Footprint's description for Scratchpad memory of the algorithm in
        ///  Program Memory (Specified in 48-bit words). 
        /// </summary>
        public long SizeScratchMemPM => MCount;

        /// <summary>
        /// Gets a Memory Footprint's description for Table memory of the algorithm in Data 
        /// Memory (Specified in 32-bit words). 
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// Gets a Memory Footprint's description for State of the algorithm in the 40-bit External 
        /// Data Memory (Specified in 64-bit words). 
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// Gets a Memory Footprint's description for State of the algorithm in the External Data 
        /// Memory located in the 32-Bit Space (Specified in 64-bit words). 
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Indicates where the plugin is implmented 
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Used to indicate this property must be included (at least one) in an algorithm for
        ///  defining where it runs 
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();
        #endregion
        #endregion
        #endregion

        #region SHARC46XAlgorithm Interface

        /// <summary>
        /// Shares BuildCode with the SharcXI interface; the only differences are the true flag and
        /// an empty extra field, so both descriptions keep the same line order.
        /// </summary>
        string ISharc46xAlgorithm.Code => BuildCode(true, string.Empty);

        #endregion

        /// <summary>
        /// Retrives plugin processing type
        /// </summary>
        public override EProcessingType ProcessingType=> EProcessingType.Block;

        /// <summary>
        /// Retrives the name of the algorithm
        /// </summary>
        public override string Name => "Audio (I/O) Signal Router";

        /// <summary>
        /// Retrieves and returns version number of the algorithm
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Gets the code for the SigmaStudio project.
        /// </summary>
        /// <param name="sharc">True when the code is generated for Sharc46x, false for SharcXI</param>
        /// <param name="extra">Extra information to insert in the description, this is always empty for Sharc46x</param>
        /// <returns>Description of how the algorithm should be compiled into the signal flow</returns>
        private string BuildCode(Boolean sharc, String extra)
        {
            // The description is read line by line, so every AppendLine below adds exactly one
            // line and the order of the calls is the order of the output.
            StringBuilder builder = new StringBuilder();
            // Target pins and source pins are numbered separately, each from zero, so the first
            // target and the first source both get "state 0".
            int pinNumber = 0;
            int sourcePinNumber = 0;
            int i;

            builder.AppendLine(@"start");
            // The pin count written here is the count of every pin definition, targets and sources
            // alike, not the number of "param" blocks that follow.
            builder.AppendLine(@"address " + _pinDefinitions.Count.ToString(CultureInfo.CurrentCulture) + @" " + extra + @" 0");
            // The first pass emits one block for each pin marked as a target, in list order; pins
            // that are not targets add nothing here.
            for (i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    builder.AppendLine(@"param ");
                    // The pin index printed in the comment line is the position in
                    // _pinDefinitions, so it can skip numbers when targets and sources are
                    // interleaved, while the "state" number below stays consecutive.
                    builder.AppendLine(@"\\ Pin " + i.ToString(CultureInfo.CurrentCulture) + @" + 1");
                    builder.AppendLine(@"index " + extra + @" 0");
                    builder.AppendLine(@"data");
                    builder.AppendLine(@"state " + (pinNumber++).ToString(CultureInfo.CurrentCulture) + @"");
                }
            }
            // The second pass walks the same list again for source pins, so all target blocks come
            // before any source block whatever the list order is.
            for (i = 0; i < _pinDefinitions.Count; i++)
            {
                // A pin flagged both as target and as source is emitted once in each pass, with
                // its own counter in each.
                if (_pinDefinitions[i].IsSource)
                {
                    builder.AppendLine(@"param ");
                    builder.AppendLine(@"\\ Pin " + i.ToString(CultureInfo.CurrentCulture) + @" + 1");
                    builder.AppendLine(@"index " + extra + @" 0");
                    builder.AppendLine(@"data");
                    builder.AppendLine(@"state " + (sourcePinNumber++).ToString(CultureInfo.CurrentCulture) + @"");
                }
            }
            builder.AppendLine(@"\\   Audio I/O Pins   ");
            builder.AppendLine(@"\\\");
            builder.AppendLine(@"\\   Audio I/O Pins            ");
            builder.AppendLine(@"state _BlockSize");
            // The input-pin state reserves MCount words under a name prefixed with Uid, so Uid
            // must be unique among blocks for the generated names not to clash.
            builder.AppendLine(@"state " + base.MCount.ToString(CultureInfo.CurrentCulture) + @" " + base.Uid + @"_InputPins");
            builder.AppendLine(@"data");
            // The parameter size is 1 + MCount + NCount; with MCount 2 and NCount 3 this gives
            // "param 6 0".
            builder.AppendLine(@"param " + (1 + base.MCount + base.NCount).ToString() + @" 0");
            builder.AppendLine(@"program");
            builder.AppendLine(@"execute");
            builder.AppendLine(@"\\");
            builder.AppendLine(@"(r13=0x0);");
            builder.AppendLine(@"param " + (base.NCount + 1).ToString() + @" 0");
            // The "\\" lines here and below are emitted as literal text; only the verbatim string
            // keeps the backslashes as they are written.
            builder.AppendLine(@"do End{0xa8} until not flag_out;");
            builder.AppendLine(@"\\");
            builder.AppendLine(@"state 0");
            builder.AppendLine(@"param " + base.NCount.ToString() + @" 0");
            builder.AppendLine(@"end");
            builder.AppendLine(@"");
            // Unlike the lines written with CultureInfo.CurrentCulture, these counts use the
            // parameterless ToString, which also formats with the current culture.
            builder.AppendLine(@"param " + (base.NCount + base.MCount).ToString() + @" 0");
            builder.AppendLine(@"start");
            builder.AppendLine(@"(r8,r15)=0x0 , (r12,r11)=rnd32;");
            builder.AppendLine(@"");
            builder.AppendLine(@"r0=dm(0x0000), r14=dm(i6,m5);");
            builder.AppendLine(@"do Label1 until ce;");
            builder.AppendLine(@"    r9= fcl rnd32 (adjma);");
            // The stream state takes half the block size, computed with unsigned division that
            // rounds down; a block size of 64 gives 32 and a block size of 7 gives 3.
            builder.AppendLine(@"state " + (base.BlockSize / 2u).ToString(CultureInfo.CurrentCulture) + @" " + base.Uid + @"_InStream");
            builder.AppendLine(@"Label1:    df=ay0,                  dm(r9)=r2;");
            builder.AppendLine(@"\\");
            builder.AppendLine(@"data");
            builder.AppendLine(@"r2 = r8 OR lshift r0 BY 23(lo);    ay0=0x1 ,   r8=PASS r0;");
            builder.AppendLine(@"r3 = r2 OR lshift r3 BY -1(lo);");
            builder.AppendLine(@"r10 = r8 AND r15 , pm(i8,m12)=r3;");
            builder.AppendLine(@"r14=lshift r14 by -1;");
            builder.AppendLine(@"r12=(fdep r11 by r12 AND ALU);");
            builder.AppendLine(@"r15=(fdep r10 by r15 OR ALU),   r0=ay1+2;");
            builder.AppendLine(@"df = r11, dm(r13)=r12;");
            builder.AppendLine(@"do End until ce;");
            builder.AppendLine(@"      dm(r8)=r1 , r2=dm(r13,m5);");
            builder.AppendLine(base.Uid + @"_AddressPins(j0)");
            // With MCount 0 this writes "state -1 0"; nothing in this method checks the count.
            builder.AppendLine(@"state " + (base.MCount - 1).ToString() + @" 0");
            builder.AppendLine(@"r10 = r8 AND r15 , pm(i8,m13)=r3;");
            builder.AppendLine(@"End: dm(r8)=r1 , r0=dm(r12);");
            builder.AppendLine(@"address");
            // The output state is named with the "_Out" suffix that "_Out(j8++)" refers to further
            // down, so the two suffixes must change together.
            builder.AppendLine(@"state " + (base.NCount - 1).ToString(CultureInfo.CurrentCulture) + @" " + base.Uid + @"_Out modulo");
            builder.AppendLine(@"end");
            builder.AppendLine(@"param " + (1 + base.MCount + base.NCount).ToString() + @" 0");
            builder.AppendLine(@"circbuf " + base.MCount.ToString() + @" 0");
            builder.AppendLine(@"program");
            builder.AppendLine(@"execute");
            builder.AppendLine(@"state 15");
            builder.AppendLine(@"state 1");
            builder.AppendLine(@"param 0x0000ffff 0");
            builder.AppendLine(@"param " + base.NCount.ToString() + @" 0");
            builder.AppendLine(@"state ");
            builder.AppendLine(@"\\");
            builder.AppendLine(@"data");
            builder.AppendLine(@"program");
            builder.AppendLine(@"(r13=0x0);");
            builder.AppendLine(@"do End until ce;");
            builder.AppendLine(@"End: dm(r8)=r1 , r0=dm(r12);");
            builder.AppendLine(@"");
            builder.AppendLine(@"end");
            builder.AppendLine(@"start");
            // The second "start" section repeats the stream state and register setup of the first,
            // and uses the same halved block size.
            builder.AppendLine(@"state " + (base.BlockSize / 2u).ToString(CultureInfo.CurrentCulture) + @" " + base.Uid + @"_InStream");
            builder.AppendLine(@"state 0");
            builder.AppendLine(@"\\");
            builder.AppendLine(@"data");
            builder.AppendLine(@"(r8,r15)=0x0 , (r12,r11)=rnd32;");
            builder.AppendLine(@"r0=dm(0x0000), r14=dm(i6,m5);");
            builder.AppendLine(@"do Label1 until ce;");
            builder.AppendLine(@"    r9= fcl rnd32 (adjma);");
            builder.AppendLine(@"Label1:    df=ay0,                  dm(r9)=r2;");
            builder.AppendLine(@"r2 = r8 OR lshift r0 BY 23(lo);    ay0=0x1 ,   r8=PASS r0;");
            builder.AppendLine(@"r3 = r2 OR lshift r3 BY -1(lo);");
            builder.AppendLine(@"r10 = r8 AND r15 , pm(i8,m12)=r3;");
            builder.AppendLine(@"r14=lshift r14 by -1;");
            builder.AppendLine(base.Uid + @"_Address(m5)");
            builder.AppendLine(@"r12=(fdep r11 by r12 AND ALU);");
            // Declared as modulo with MCount - 1, matching the MCount words reserved by the
            // "circbuf" line above.
            builder.AppendLine(@"state " + (base.MCount - 1).ToString() + @" modulo");
            builder.AppendLine(@"r15=(fdep r10 by r15 OR ALU),   r0=ay1+2;");
            builder.AppendLine(@"df = r11, dm(r13)=r12;");
            builder.AppendLine(base.Uid + @"_Out(j8++)");
            builder.AppendLine(@"param " + base.NCount.ToString() + @" 0");
            builder.AppendLine(@"End: dm(r8)=r1 , r0=dm(r12);");
            builder.AppendLine(@"");
            builder.AppendLine(@"#State Addresses");
            builder.AppendLine(base.Uid + @"_Target");
            // These two totals are the same formulas as SizeParamMem and SizeState32Mem, and both
            // places must change together; with 2 inputs and 3 outputs they give param 1 + 2 + 3 +
            // 6 = 12 and state 2 + 3 + 6 = 11.
            builder.AppendLine(@"param " + (1 + base.GetCurrentInputPins + base.GetCurrentOutputPins + base.GetCurrentInputPins * base.GetCurrentOutputPins).ToString() + @" " + extra + @" 0");
            builder.AppendLine(@"state " + (base.GetCurrentInputPins + base.GetCurrentOutputPins + base.GetCurrentInputPins * base.GetCurrentOutputPins).ToString() + @" " + extra + @" 0");
            return builder.ToString();
        }

        /// <summary>
        /// Builds the C source of the algorithm
        /// </summary>
        /// <returns>The C source as a single string</returns>
        private string BuildCSource()
        {
            // The list is turned into one string in the order given; empty entries stay in place
            // as blank lines, so inserting or removing an entry moves every later line of the
            // output.
            return BaseAlgorithm.ArrayListToString(new ArrayList
            {
                "/* line 1 */",
                "/* line 2 */",
                "/* line 3 */",
                "/* line 4 */",
                "/* line 5 */",
                "/* line 6 */",
                "/* line 7 */",
                "/* line 8 */",
                "/* line 9 */",
                "/* line 10 */",
                "/* line 11 */",
                "/* line 12 */",
                "/* line 13 */",
                "",
                "/* line 15 */",
                "/* line 16 */",
                "/* line 17 */",
                "/* line 18 */",
                "/* line 19 */",
                "/* line 20 */",
                "/* line 21 */",
                "/* line 22 */",
                "/* line 23 */",
                "/* line 24 */",
                "/* line 25 */",
                "/* line 26 */",
                "/* line 27 */",
                "/* line 28 */",
                "/* line 29 */",
                "/* line 30 */",
                "/* line 31 */",
                "/* line 32 */",
                "/* line 33 */",
                "/* line 34 */",
                "/* line 35 */",
                "/* line 36 */",
                "/* line 27 */",
                "/* line 38 */",
                "/* line 32 */",
                "",
                "/* line 41 */",
                "/* line 42 */",
                "/* line 43 */",
                "/* line 44 */",
                "/* line 21 */",
                "/* line 46 */",
                "/* line 47 */",
                "/* line 48 */",
                "/* line 49 */",
                "/* line 50 */",
                "/* line 27 */",
                "/* line 52 */",
                "/* line 29 */",
                "/* line 30 */",
                "/* line 31 */",
                "/* line 32 */",
                "/* line 33 */",
                "/* line 58 */",
                "/* line 35 */",
                "/* line 36 */",
                "/* line 27 */",
                "/* line 62 */",
                "/* line 32 */",
                "/* line 64 */",
                "",
                "/* line 66 */",
                "/* line 67 */",
                "/* line 68 */"
            });
        }

        #endregion
    }
}
