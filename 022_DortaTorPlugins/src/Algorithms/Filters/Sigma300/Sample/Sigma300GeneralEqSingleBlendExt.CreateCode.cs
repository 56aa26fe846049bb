/*
 * Builds the DSP program text for a blended equalizer as a list of lines, using the shared `Uid`,
 * `RepCount` and `_pinDefinitions`, and joins them with `BaseAlgorithm.ArrayListToString`. The
 * first pin definition is always the input and is mapped to `@DM0_IN_0`. Every later pin is sorted
 * by `IsTarget` into target pins or bypass pins and defined as 0. When `RepCount` is 1, a
 * single-band layout is emitted. Any other value takes the multi-band path, where each processing
 * stage is split into an even-band block and an odd-band block, separated by `ENDPROC`. The
 * multi-band path then ends with one trailer section per pair of target pins.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqSingleBlendExt : GeneralEqSingleBlendExtAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Generates the DSP code based on the parameters of the algorithm.
        /// </summary>
        /// <returns></returns>
        private string CreateCode()
        {
            // Only exactly one band takes this branch; zero or negative counts fall through to the
            // multi-band path below.
            if (RepCount == 1)
            {
                ArrayList resultCode = new ArrayList();
                resultCode.Add("# define " + Uid);
                //Input of the algorithm.

                List<string> Primaries = new List<string>();
                List<string> Bypasses = new List<string>();
                List<string> receivingInstrOut = new List<string>();

                // `_pinDefinitions` must hold at least one entry or this index throws. Unlike the
                // multi-band path, the input name is used here without the `Uid` prefix.
                string pin = _pinDefinitions[0].Name;
                resultCode.Add("# define " + pin + " @DM0_IN_0");
                receivingInstrOut.Add(pin);
                // Index 0 is the input, so classification starts at 1.
                for (int i = 1; i < _pinDefinitions.Count; ++i)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string define = Uid + _pinDefinitions[i].Name;
                        resultCode.Add("# ifdef NO_AUTOFILL");
                        // The list's count is read before the `Add`, so targets are numbered from
                        // 0 in order of appearance. Bypass pins keep a separate count, so for pins
                        // [input, target, bypass, target] the targets get `_IN_0` and `_IN_1` and
                        // the bypass gets `_IN_0`.
                        resultCode.Add(string.Format("# define   {0}_IN_{1} @Instr{0}_{1}", Uid, Primaries.Count));
                        resultCode.Add(string.Format("# define   {0}_out_{1} @Instr{0}_{1}", Uid, Primaries.Count));
                        resultCode.Add("# define " + define + " 0");
                        Primaries.Add(define);
                    }
                    else
                    {
                        string define = Uid + _pinDefinitions[i].Name;//It is the bypass pin for a band
                        resultCode.Add("# ifdef NO_AUTOFILL");
                        resultCode.Add(string.Format("# define   {0}_IN_{1} @Instr{0}_{1}", Uid, Bypasses.Count));
                        resultCode.Add(string.Format("# define   {0}_out_{1} @Instr{0}_{1}", Uid, Bypasses.Count));
                        resultCode.Add("# define " + define + " 0");
                        Bypasses.Add(define);
                    }

                }//End define

                // Opens the instruction section labelled with `Uid`; everything up to the first
                // `ENDPROC` is the first processing block.
                resultCode.Add(String.Format(".DM0_INSTR @{0}", Uid));
                resultCode.Add("PAIF @DM0_IN_0");

                // `RepCount` is 1 here, so this runs once with `i` = 0. The same placeholder fills
                // both the register suffix and the symbol prefix, giving for example "MLT2
                // @DM0_OT0_0 @0_b0_0_0 @DM0_OT1_0".
                for (int i = 0; i < RepCount; ++i)
                {
                    resultCode.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_out_0", i));
                    resultCode.Add(string.Format("MLT2 @DM0_OT0_{0} @{0}_b0_{0}_0 @DM0_OT1_{0}", i));
                    resultCode.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_x1{0} @DM0_OT1_{0}", i));
                    resultCode.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_a1_{0}_0 @DM0_OT1_{0}", i));
                    resultCode.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_a2_{0}_0 @DM0_OT1_{0}", i));
                }
                resultCode.Add("ENDPROC");
                // After each block a `MOVE` between the band-0 registers is emitted, whatever the
                // band count.
                resultCode.Add("MOVE @DM0_OT1_0 @DM0_OT0_0");

                for (int i = 0; i < RepCount; ++i)
                {
                    // Second stage for the band, referencing its x0, b1 and b2 symbols.
                    resultCode.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_x0 @DM0_OT1_{0}", i));//Second part of the filter
                    resultCode.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_b1_{0}_0 @DM0_OT1_{0}", i));
                    resultCode.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_b2_{0}_0 @DM0_OT1_{0}", i));
                    resultCode.Add(string.Format("", i));
                    resultCode.Add(string.Format("", i));
                }
                resultCode.Add("ENDPROC");
                resultCode.Add("MOVE @DM0_OT1_0 @DM0_OT0_0");

                for (int i = 0; i < RepCount; ++i)
                {
                    //Get the bypass value based on the number of the filter
                    resultCode.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_bypass{0}_0 @DM0_OT1_{0}", (i + 1)));
                    resultCode.Add(string.Format("", (i + 1)));
                    resultCode.Add(string.Format("", (i + 1)));
                    resultCode.Add(string.Format("", (i + 1)));
                    resultCode.Add(string.Format("", (i + 1)));
                }
                resultCode.Add("ENDPROC");
                resultCode.Add("MOVE @DM0_OT1_0 @DM0_OT0_0");

                // Always true in this branch, since `RepCount` equals 1.
                if (RepCount > 0)
                {
                    // Only band 0 symbols are used for x2, regardless of how many bands exist.
                    resultCode.Add(string.Format("MLT2  @DM0_OT0_{0}    @{0}_x2 @DM0_OT1_{0}", 0));
                }
                resultCode.Add("ENDPROC");
                resultCode.Add("PAIF @DM0_IN_0");

                if (RepCount > 0)
                {
                    resultCode.Add(string.Format("TWOA  @{0}_x2 @DM0_OT0_{0} @DM0_OT1_{0}", 0));
                }
                resultCode.Add("ENDPROC");
                resultCode.Add("MOVE @DM0_OT1_0 @DM0_OT0_0");

                if (RepCount > 0)
                {
                    resultCode.Add(string.Format("TWOA  @{0}_x0    @DM0_OT0_{0} @DM0_OT1_{0}", 0));
                }
                resultCode.Add("ENDPROC");
                resultCode.Add("");

                if (RepCount > 0)
                {
                    // `receivingInstrOut[0]` holds the unprefixed input pin name added before the
                    // define loop, so this targets "<pin>_out_0".
                    resultCode.Add("AUTO_0 @" + receivingInstrOut[0] + "_out_0");
                    // The target is the Uid-based lastOut register declared further below.
                    resultCode.Add("MOVE     @DM0_OT1_0  @" + Uid + "_lastOut");
                }

                //The final code in the algorithm
                resultCode.Add("PAIF_RST @DM0_OT1_0");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("");

                //Declaration to the two inputs of the algorithm
                resultCode.Add("INTERNALREG   " + Uid + "_in_1  TYPE(32.0f) ");
                resultCode.Add("INTERNALREG   " + Uid + "_in_2  TYPE(32.0f) ");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add(String.Format("", RepCount));
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("");

                //Input
                resultCode.Add("DEFINE " + Uid + "_IN_0 DATA");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("DEFINE " + Uid + "_lastOut DATA");
                resultCode.Add("");
                resultCode.Add("");
                resultCode.Add("");

                // Closes the single-band text before it is joined and returned.
                resultCode.Add("ENDPROC");

                return BaseAlgorithm.ArrayListToString(resultCode);
            }

            //Here starts the implementation of the algorithm for more bands
            ArrayList resultCode2 = new ArrayList();
            // Multi-band path, reached for any `RepCount` other than 1, including 0 and negative
            // values, in which case the band loops emit nothing.
            resultCode2.Add("# define " + Uid);
            //Input of the algorithm.

            List<string> Primaries2 = new List<string>();
            List<string> Bypasses2 = new List<string>();
            List<string> receivingInstrOut2 = new List<string>();

            // Here the input name carries the `Uid` prefix, which also changes the `AUTO_0` target
            // emitted later.
            string inputPin = Uid + _pinDefinitions[0].Name;
            resultCode2.Add("# define " + inputPin + " @DM0_IN_0");
            receivingInstrOut2.Add(inputPin);

            // `instructions` gets one entry per target pin and is read again by the pair loop near
            // the end. `even` and `odds` are recomputed inside that loop.
            List<string> instructions;
            bool moreThanSignal;
            long even, odds;

            // Unlike the single-band path, pins are only defined as 0 here; no per-pin
            // `_IN_`/`_out_` register lines are emitted.
            for (int i = 1; i < _pinDefinitions.Count; ++i)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string define = Uid + _pinDefinitions[i].Name;
                    Primaries2.Add(define);
                    resultCode2.Add("# define " + define + " 0");
                }
                else
                {
                    string define = Uid + _pinDefinitions[i].Name;//It is the bypass pin for a band
                    Bypasses2.Add(define);
                    resultCode2.Add("# define " + define + " 0");
                }

            }//End define

            resultCode2.Add(String.Format(".DM0_INSTR @{0}", Uid));

            instructions = new List<string>();
            // Builds one entry per target pin. Even positions are emitted after a `NO_AUTOFILL`
            // guard line; odd positions get a plain line in its place.
            for (int i = 0; i < Primaries2.Count; ++i)
            {
                string instruction = string.Format("", i);
                instructions.Add(instruction);
                if (i % 2 == 0)
                {
                    resultCode2.Add("# ifdef NO_AUTOFILL");
                    resultCode2.Add(string.Format("", instruction, 2 + 2 * RepCount));
                    resultCode2.Add(string.Format("", i));
                }
                else
                {
                    resultCode2.Add("");
                    resultCode2.Add(string.Format("", instruction, 2 + 2 * RepCount));
                    resultCode2.Add(string.Format("", i));
                }
            }
            resultCode2.Add("PAIF @DM0_IN_0");

            //Even bands, first part of the filter
            for (int i = 0; i < RepCount; ++i)
            {
                // Even and odd bands are emitted in separate blocks. With `RepCount` 3 this block
                // holds bands 0 and 2 (five lines each) and the next block holds band 1.
                if (i % 2 == 0)
                {
                    resultCode2.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_out_0", i));
                    resultCode2.Add(string.Format("MLT2 @DM0_OT0_{0} @{0}_b0_{0}_0 @DM0_OT1_{0}", i));
                    resultCode2.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_x1{0} @DM0_OT1_{0}", i));
                    resultCode2.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_a1_{0}_0 @DM0_OT1_{0}", i));
                    resultCode2.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_a2_{0}_0 @DM0_OT1_{0}", i));
                }
            }
            // Each block is closed with `ENDPROC` followed by either a `MOVE` or a `PAIF` line;
            // the pattern of separators differs between stages.
            resultCode2.Add("ENDPROC");
            resultCode2.Add("MOVE @DM0_OT1_0 @DM0_OT0_0");

            //Odd bands, first part of the filter
            for (int i = 0; i < RepCount; ++i)
            {
                if (i % 2 != 0)
                {
                    resultCode2.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_out_0", i));
                    resultCode2.Add(string.Format("MLT2 @DM0_OT0_{0} @{0}_b0_{0}_0 @DM0_OT1_{0}", i));
                    resultCode2.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_x1{0} @DM0_OT1_{0}", i));
                    resultCode2.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_a1_{0}_0 @DM0_OT1_{0}", i));
                    resultCode2.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_a2_{0}_0 @DM0_OT1_{0}", i));
                }
            }
            resultCode2.Add("ENDPROC");
            resultCode2.Add("MOVE @DM0_OT1_0 @DM0_OT0_0");

            //Even bands, second part of the filter
            for (int i = 0; i < RepCount; ++i)
            {
                if (i % 2 == 0)
                {
                    resultCode2.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_x0 @DM0_OT1_{0}", i));
                    resultCode2.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_b1_{0}_0 @DM0_OT1_{0}", i));
                    resultCode2.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_b2_{0}_0 @DM0_OT1_{0}", i));
                    resultCode2.Add(string.Format("", i));
                    resultCode2.Add(string.Format("", i));
                }
            }
            resultCode2.Add("ENDPROC");
            // After the even second-stage block, the separator is `PAIF @DM0_IN_0` rather than
            // `MOVE`; the bypass stage below repeats this pattern.
            resultCode2.Add("PAIF @DM0_IN_0");

            //Odd bands, second part of the filter
            for (int i = 0; i < RepCount; ++i)
            {
                if (i % 2 != 0)
                {
                    resultCode2.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_x0 @DM0_OT1_{0}", i));
                    resultCode2.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_b1_{0}_0 @DM0_OT1_{0}", i));
                    resultCode2.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_b2_{0}_0 @DM0_OT1_{0}", i));
                    resultCode2.Add(string.Format("", i));
                    resultCode2.Add(string.Format("", i));
                }
            }
            resultCode2.Add("ENDPROC");
            resultCode2.Add("MOVE @DM0_OT1_0 @DM0_OT0_0");

            //Bypass values of the even bands
            for (int i = 0; i < RepCount; ++i)
            {
                if (i % 2 == 0)
                {
                    // As in the single-band path, the bypass lines use `i + 1`, so even band 2
                    // writes "@3_bypass3_0" into register `DM0_OT0_3`.
                    resultCode2.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_bypass{0}_0 @DM0_OT1_{0}", (i + 1)));
                    resultCode2.Add(string.Format("", (i + 1)));
                    resultCode2.Add(string.Format("", (i + 1)));
                    resultCode2.Add(string.Format("", (i + 1)));
                    resultCode2.Add(string.Format("", (i + 1)));
                }
            }
            resultCode2.Add("ENDPROC");
            resultCode2.Add("PAIF @DM0_IN_0");

            //Bypass values of the odd bands
            for (int i = 0; i < RepCount; ++i)
            {
                if (i % 2 != 0)
                {
                    resultCode2.Add(string.Format("TWOA @DM0_OT0_{0} @{0}_bypass{0}_0 @DM0_OT1_{0}", (i + 1)));
                    resultCode2.Add(string.Format("", (i + 1)));
                    resultCode2.Add(string.Format("", (i + 1)));
                    resultCode2.Add(string.Format("", (i + 1)));
                    resultCode2.Add(string.Format("", (i + 1)));
                }
            }
            resultCode2.Add("ENDPROC");
            resultCode2.Add("MOVE @DM0_OT1_0 @DM0_OT0_0");

            // This guard matters only when `RepCount` is 0 or negative here; then the x2 and x0
            // lines are left out but the `ENDPROC` separators are still emitted.
            if (RepCount > 0)
            {
                resultCode2.Add(string.Format("MLT2  @DM0_OT0_{0}    @{0}_x2 @DM0_OT1_{0}", 0));
            }
            resultCode2.Add("ENDPROC");
            resultCode2.Add("PAIF @DM0_IN_0");

            if (RepCount > 0)
            {
                resultCode2.Add(string.Format("TWOA  @{0}_x2 @DM0_OT0_{0} @DM0_OT1_{0}", 0));
            }
            resultCode2.Add("ENDPROC");
            resultCode2.Add("MOVE @DM0_OT1_0 @DM0_OT0_0");

            if (RepCount > 0)
            {
                resultCode2.Add(string.Format("TWOA  @{0}_x0    @DM0_OT0_{0} @DM0_OT1_{0}", 0));
            }
            resultCode2.Add("ENDPROC");
            resultCode2.Add("");

            if (RepCount > 0)
            {
                // `receivingInstrOut2[0]` is the `Uid`-prefixed input name, so the target differs
                // from the single-band path for the same pin.
                resultCode2.Add("AUTO_0 @" + receivingInstrOut2[0] + "_out_0");
                resultCode2.Add("MOVE     @DM0_OT1_0  @" + Uid + "_lastOut");
            }

            // Set only when there are three or more bands; it adds extra lines in each pair
            // section below.
            moreThanSignal = false;
            if (RepCount > 2)
            {
                moreThanSignal = true;
            }

            // Closes the processing part; the per-pair sections follow.
            resultCode2.Add("PAIF_RST @DM0_OT1_0");
            resultCode2.Add("");
            resultCode2.Add("");
            resultCode2.Add("");
            resultCode2.Add("");
            resultCode2.Add("");
            resultCode2.Add("");
            resultCode2.Add("");
            resultCode2.Add("");
            resultCode2.Add("");

            //Each pass handles a pair of bands
            for (int i = 0; i < instructions.Count; i += 2)
            {
                resultCode2.Add("" + instructions[i] + " 0");
                if (i + 1 < instructions.Count)
                {
                    // Guarded because an odd number of targets leaves the final pass with only one
                    // entry.
                    resultCode2.Add("" + instructions[i + 1] + " 0");
                }
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");

                //Indicates frames even or odds
                if (RepCount % 2 == 0)
                {
                    even = RepCount / 2;
                    odds = RepCount / 2;
                }
                else
                {
                    even = RepCount / 2 + 1;
                    odds = RepCount / 2;
                }

                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add(String.Format("", even));
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");

                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add(String.Format("", odds));
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");

                //Targets of the bands
                resultCode2.Add("AUTO_0 @" + Primaries2[i] + "_out_0");
                // The second target of the pair is written without the `AUTO_0` prefix.
                if (i + 1 < Primaries2.Count)
                {
                    resultCode2.Add("" + Primaries2[i + 1] + "_out_0");
                }
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                // With `RepCount` 5 this passes 2, the count halved by integer division.
                if (moreThanSignal)
                {
                    resultCode2.Add(String.Format("", RepCount / 2));
                }
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                resultCode2.Add("");
                if (moreThanSignal)
                {
                    resultCode2.Add("");
                }

                //Bypasses of the bands
                if (RepCount % 2 == 0)
                {
                    resultCode2.Add("");
                    // `Bypasses2` is indexed by the target-pin position, so it needs an entry at
                    // every even index the loop reaches. For example, three targets require at
                    // least three bypass pins, or this throws.
                    resultCode2.Add("" + Bypasses2[i] + "");
                    if (i + 1 < Bypasses2.Count)
                    {
                        resultCode2.Add("" + Bypasses2[i + 1] + "");
                    }
                }
                else
                {
                    resultCode2.Add("");
                    resultCode2.Add("");
                    resultCode2.Add("");
                    resultCode2.Add("");
                    resultCode2.Add("" + Bypasses2[i] + "");
                    if (i + 1 < Bypasses2.Count)
                    {
                        resultCode2.Add("" + Bypasses2[i + 1] + "");
                    }
                }
            }

            //Final lines
            resultCode2.Add("ENDPROC");

            // The collected lines are turned into the returned program text by the shared helper.
            return BaseAlgorithm.ArrayListToString(resultCode2);
        }
    }
}
