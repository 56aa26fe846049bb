/*
 * Builds the memory-declaration text for a Sigma 300 program as a list of lines, then hands the
 * list to BaseAlgorithm.ArrayListToString to produce the returned string. A RepCount of exactly 1
 * takes a flat layout: labelled buffers for each pin, one set of filter coefficients and state
 * arrays, and one block of pointer labels. Any other RepCount takes a paired layout that splits
 * per-repetition data into even and odd index groups. That layout also emits circular-buffer
 * labels for every two consecutive target pins, splitting RepCount between a mid and an end stage.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using TypeDefinitions.Plugins;
    using DortaTor.Plugins.Algorithms.Sigma300;
    /// <summary>
    /// This class contains code to generate code that can be attached to a Sigma 300 processor.
    /// </summary>
    public sealed partial class Sigma300MediumSizeEqSlew : MediumSizeEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Gets the variable declarations of the algorithm.
        /// </summary>
        /// <value>The variable declarations of the algorithm.</value>
        private string MemoryDeclarations
        {
            // Each call builds a fresh ArrayList, so the text always reflects the current Name,
            // Uid, RepCount and pin definitions. The first line is always a "#" header naming the
            // algorithm and its Uid.
            get
            {
                // RepCount 1 returns from inside this block. Every other value, including 0, falls
                // through to the paired layout below.
                if (RepCount == 1)
                {
                    ArrayList tempArrayList = new ArrayList
                    {
                        string.Format("# {0}, {1}", Name, Uid)
                    };

                    // In this branch the two lists only count target and output pins so far. Their
                    // Count numbers each pin's labels, and they are not read after the pin loop.
                    List<string> targetList = new List<string>();
                    List<string> outputList = new List<string>();
                    // The loop bound is PinDefinitions.Count but the body indexes _pinDefinitions,
                    // so both must have the same length, or indexing throws.
                    for (int pinIndex = 0; pinIndex < PinDefinitions.Count; pinIndex++)
                    {
                        if (_pinDefinitions[pinIndex].IsTarget)
                        {
                            string pinWithUid = Uid + _pinDefinitions[pinIndex].Name;
                            // Count is read before the Add below, so labels number from zero per
                            // kind. For example, two target pins get "@{Uid}0_target:" and
                            // "@{Uid}1_target:".
                            tempArrayList.Add(ArrayInitializer);
                            tempArrayList.Add(string.Format("@{0}{1}_target:", Uid, targetList.Count));
                            tempArrayList.Add(string.Format("@{0}{1}_target_len:", Uid, targetList.Count));
                            // Each pin buffer is sized by the symbolic ALG_MEMORY_TARGET rather
                            // than a number, so its length is left to the assembler's definition
                            // of that name.
                            tempArrayList.Add("\t.var " + pinWithUid + "[ALG_MEMORY_TARGET]" + EndArrayDefinition);
                            targetList.Add(pinWithUid);
                        }
                        else
                        {
                            // Output pins get the same four-part entry as targets, with an
                            // "_output" label suffix and their own zero-based counter.
                            string pinWithUid = Uid + _pinDefinitions[pinIndex].Name;
                            tempArrayList.Add(ArrayInitializer);
                            tempArrayList.Add(string.Format("@{0}{1}_output:", Uid, outputList.Count));
                            tempArrayList.Add(string.Format("@{0}{1}_output_len:", Uid, outputList.Count));
                            tempArrayList.Add("\t.var " + pinWithUid + "[ALG_MEMORY_TARGET]" + EndArrayDefinition);
                            outputList.Add(pinWithUid);
                        }
                    }

                    // The coefficient block follows this label. With RepCount 1 the loop writes
                    // only the gain_0_1, b1_0_1, b2_0_1, a1_0_1 and a2_0_1 set.
                    tempArrayList.Add(string.Format("@{0}_parameterList:", Uid));
                    tempArrayList.Add(ArrayInitializer);
                    for (int repIndex = 0; repIndex < RepCount; repIndex++)
                    {
                        tempArrayList.Add(string.Format(".var gain_{0}_1;", repIndex));
                        tempArrayList.Add(string.Format(".var b1_{0}_1;", repIndex));
                        tempArrayList.Add(string.Format(".var b2_{0}_1;", repIndex));
                        tempArrayList.Add(string.Format(".var a1_{0}_1;", repIndex));
                        tempArrayList.Add(string.Format(".var a2_{0}_1;", repIndex));
                    }
                    tempArrayList.Add(EndArrayDefinition);

                    // Five three-element state arrays per repetition are declared. The names
                    // suggest biquad history, but only their sizes are fixed here.
                    tempArrayList.Add(ArrayInitializer);
                    for (int repIndex = 0; repIndex < RepCount; repIndex++)
                    {
                        tempArrayList.Add(string.Format(".var delays_{0}[3];", repIndex));
                        tempArrayList.Add(string.Format(".var lastOut_{0}[3];", repIndex));
                        tempArrayList.Add(string.Format(".var lastIn_{0}[3];", repIndex));
                        tempArrayList.Add(string.Format(".var oneIn_{0}[3];", repIndex));
                        tempArrayList.Add(string.Format(".var twoIn_{0}[3];", repIndex));
                    }
                    tempArrayList.Add(EndArrayDefinition);

                    // Each repetition gets a five-element currentValues array, matching the five
                    // coefficient names declared per repetition above.
                    tempArrayList.Add(ArrayInitializer);
                    for (int repIndex = 0; repIndex < RepCount; repIndex++)
                    {
                        tempArrayList.Add(string.Format(".var currentValues_{0}[5];", repIndex));
                    }
                    tempArrayList.Add(EndArrayDefinition);

                    // Both labels are emitted back to back, so they mark the same position, ahead
                    // of the temporaries that follow.
                    tempArrayList.Add(string.Format("@{0}_parameters:", Uid));
                    tempArrayList.Add(string.Format("@{0}_temporaryValues:", Uid));
                    tempArrayList.Add("\t.var incomingValue;");
                    tempArrayList.Add("\t.var readptrShelf;");
                    tempArrayList.Add("\t.var writeptrShelf;");
                    // targetloop_len is written as a literal, so with RepCount 1 it reads
                    // "targetloop_len = 1".
                    tempArrayList.Add(string.Format(".var targetloop_len = {0};", RepCount));
                    // The pointer names are separated by commas, and the list closes with
                    // "@behaviorCache;". The lines after it form a second comma list ending with
                    // "@temporaryValues;". The block's single EndArrayDefinition comes last.
                    tempArrayList.Add(ArrayInitializer);
                    tempArrayList.Add("\t@modcount,");
                    tempArrayList.Add("\t@index,");
                    tempArrayList.Add("\t@readptrTarget,");
                    tempArrayList.Add("\t@writeptrTarget,");
                    tempArrayList.Add("\t@readptrOutput,");
                    tempArrayList.Add("\t@writeptrOutput,");
                    tempArrayList.Add("\t@copyTemp,");
                    tempArrayList.Add("\t@readptr,");
                    tempArrayList.Add("\t@writeptr,");
                    tempArrayList.Add("\t@behaviorCache;");
                    tempArrayList.Add("\t.var incomingValue;");
                    tempArrayList.Add("\t@" + Uid + "_currValsList,");
                    tempArrayList.Add("\t@targetList,");
                    tempArrayList.Add("\t@outputList,");
                    tempArrayList.Add("\t@temp,");
                    tempArrayList.Add("\t@" + Uid + "_delayList,");
                    tempArrayList.Add("\t@targetDoubleList,");
                    tempArrayList.Add("\t@outputDoubleList,");
                    tempArrayList.Add("\t@temporaryValues;");
                    tempArrayList.Add(EndArrayDefinition);
                    return BaseAlgorithm.ArrayListToString(tempArrayList);
                }

                // This paired layout is used for every RepCount other than 1. Pin buffers here get
                // no labels or opening ArrayInitializer, only the declaration line.
                ArrayList returnArray = new ArrayList
                {
                    string.Format("# {0}, {1}", Name, Uid)
                };

                // These lists keep pin names in pin order, and the pairing loop below reads them
                // by index. Target i and target i+1 form one pair, and output i and i+1 are named
                // with them.
                List<string> targetListNotFirst = new List<string>();
                List<string> outputListNotFirst = new List<string>();
                for (int pinIndex = 0; pinIndex < PinDefinitions.Count; pinIndex++)
                {
                    if (_pinDefinitions[pinIndex].IsTarget)
                    {
                        string pinWithUid = Uid + _pinDefinitions[pinIndex].Name;
                        targetListNotFirst.Add(pinWithUid);
                        returnArray.Add("\t.var " + pinWithUid + "[ALG_MEMORY_TARGET]" + EndArrayDefinition);
                    }
                    else
                    {
                        string pinWithUid = Uid + _pinDefinitions[pinIndex].Name;
                        outputListNotFirst.Add(pinWithUid);
                        returnArray.Add("\t.var " + pinWithUid + "[ALG_MEMORY_TARGET]" + EndArrayDefinition);
                    }
                }
                returnArray.Add(string.Format("@{0}_parameterList:", Uid));

                // One multi_i entry is made per target pin, so doubleTargetList always has the
                // same count as targetListNotFirst. That lets the pairing loop index both lists
                // with the same i.
                List<string> doubleTargetList = new List<string>();
                for (int i = 0; i < targetListNotFirst.Count; i++)
                {
                    string multiTarget = string.Format("multi_{0}", i);
                    doubleTargetList.Add(multiTarget);
                    // Even indices open a new ArrayInitializer and odd ones add a newline instead,
                    // so consecutive targets share one initializer.
                    if (i % 2 == 0)
                    {
                        returnArray.Add(ArrayInitializer);
                        // Each multi array is two rows of 2 + 2*RepCount entries. For example,
                        // RepCount 3 gives "multi_0[2][8]".
                        returnArray.Add(string.Format("\t.var {0}[2][{1}];", multiTarget, 2 + (2 * RepCount)));
                        returnArray.Add(string.Format(".var @{0}_target:", i));
                    }
                    else
                    {
                        returnArray.Add("\n");
                        returnArray.Add(string.Format("\t.var {0}[2][{1}];", multiTarget, 2 + (2 * RepCount)));
                        returnArray.Add(string.Format(".var @{0}_target:", i));
                    }
                }

                // Coefficients are split by repetition parity, with even indices in this block and
                // odd ones in the next. For example, RepCount 5 puts reps 0, 2 and 4 here and reps
                // 1 and 3 below. With RepCount 1 or less the second block would be empty.
                returnArray.Add(ArrayInitializer);
                for (int i = 0; i < RepCount; i++)
                {
                    if (i % 2 == 0)
                    {
                        returnArray.Add(string.Format(".var gain_{0}_1;", i));
                        returnArray.Add(string.Format(".var b1_{0}_1;", i));
                        returnArray.Add(string.Format(".var b2_{0}_1;", i));
                        returnArray.Add(string.Format(".var a1_{0}_1;", i));
                        returnArray.Add(string.Format(".var a2_{0}_1;", i));
                    }
                }

                returnArray.Add(EndArrayDefinition);
                returnArray.Add(ArrayInitializer);
                for (int i = 0; i < RepCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        returnArray.Add(string.Format(".var gain_{0}_1;", i));
                        returnArray.Add(string.Format(".var b1_{0}_1;", i));
                        returnArray.Add(string.Format(".var b2_{0}_1;", i));
                        returnArray.Add(string.Format(".var a1_{0}_1;", i));
                        returnArray.Add(string.Format(".var a2_{0}_1;", i));
                    }
                }

                returnArray.Add(EndArrayDefinition);
                // This flag controls two extra lines inside the pairing loop: a targetloop_len of
                // RepCount/2 and an extra behaviorCache entry.
                bool repCountGreaterThanTwo = false;
                if (RepCount > 2)
                {
                    repCountGreaterThanTwo = true;
                }

                // The state arrays use the same even and odd split as the coefficients, so a
                // repetition's coefficients and history land in matching groups.
                returnArray.Add(ArrayInitializer);
                for (int i = 0; i < RepCount; i++)
                {
                    if (i % 2 == 0)
                    {
                        returnArray.Add(string.Format(".var delays_{0}[3];", i));
                        returnArray.Add(string.Format(".var lastOut_{0}[3];", i));
                        returnArray.Add(string.Format(".var lastIn_{0}[3];", i));
                        returnArray.Add(string.Format(".var oneIn_{0}[3];", i));
                        returnArray.Add(string.Format(".var twoIn_{0}[3];", i));
                    }
                }

                returnArray.Add(EndArrayDefinition);
                returnArray.Add(ArrayInitializer);
                for (int i = 0; i < RepCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        returnArray.Add(string.Format(".var delays_{0}[3];", i));
                        returnArray.Add(string.Format(".var lastOut_{0}[3];", i));
                        returnArray.Add(string.Format(".var lastIn_{0}[3];", i));
                        returnArray.Add(string.Format(".var oneIn_{0}[3];", i));
                        returnArray.Add(string.Format(".var twoIn_{0}[3];", i));
                    }
                }

                returnArray.Add(EndArrayDefinition);
                // currentValues arrays are not split by parity. They stay in one block in
                // repetition order.
                returnArray.Add(ArrayInitializer);
                for (int i = 0; i < RepCount; i++)
                {
                    returnArray.Add(string.Format(".var currentValues_{0}[5];", i));
                }
                returnArray.Add(EndArrayDefinition);

                long InitialMidTarLenLong;
                long InitialEndTarLenLong;
                // The loop steps two at a time and needs i+1 in range, so targets are consumed in
                // pairs. With an odd target count the last target gets no circular-buffer section.
                // With fewer than two targets the loop body never runs.
                for (int i = 0; i + 1 < doubleTargetList.Count; i += 2)
                {
                    returnArray.Add("\t.var start_" + doubleTargetList[i] + "[ALG_MEMORY_TARGET]" + EndArrayDefinition);
                    returnArray.Add("\t.var end_" + doubleTargetList[i + 1] + "[ALG_MEMORY_TARGET]" + EndArrayDefinition);
                    returnArray.Add(".var incomingValue;");
                    returnArray.Add(".var readptrShelf;");
                    returnArray.Add(".var writeptrShelf;");
                    returnArray.Add(".var @circbuff_initial_start;");
                    returnArray.Add(".var @circbuff_initial_mid;");
                    returnArray.Add(".var @circbuff_initial_end;");
                    // The mid and end lengths always add up to RepCount, and an odd RepCount gives
                    // its extra repetition to the mid stage. For example, RepCount 4 gives 2 and
                    // 2, while RepCount 5 gives 3 (5/2+1 with integer division) and 2.
                    if (RepCount % 2 == 0)
                    {
                        InitialMidTarLenLong = RepCount / 2;
                        InitialEndTarLenLong = RepCount / 2;
                    }
                    else
                    {
                        InitialMidTarLenLong = (RepCount / 2) + 1;
                        InitialEndTarLenLong = RepCount / 2;
                    }

                    // The mid length heads the first pointer-label block, and the end length heads
                    // the second, identical block.
                    returnArray.Add(string.Format(".var targetloop_len = {0};", InitialMidTarLenLong));
                    returnArray.Add(ArrayInitializer);
                    returnArray.Add("\t@modcount,");
                    returnArray.Add("\t@index,");
                    returnArray.Add("\t@readptrTarget,");
                    returnArray.Add("\t@writeptrTarget,");
                    returnArray.Add("\t@readptrOutput,");
                    returnArray.Add("\t@writeptrOutput,");
                    returnArray.Add("\t@copyTemp,");
                    returnArray.Add("\t@slewlen,");
                    returnArray.Add("\t@recursioncount,");
                    returnArray.Add("\t@behaviorCache;");
                    returnArray.Add(".var incomingValue;");
                    returnArray.Add(string.Format(".var targetloop_len = {0};", InitialEndTarLenLong));
                    returnArray.Add(ArrayInitializer);
                    returnArray.Add("\t@modcount,");
                    returnArray.Add("\t@index,");
                    returnArray.Add("\t@readptrTarget,");
                    returnArray.Add("\t@writeptrTarget,");
                    returnArray.Add("\t@readptrOutput,");
                    returnArray.Add("\t@writeptrOutput,");
                    returnArray.Add("\t@copyTemp,");
                    returnArray.Add("\t@slewlen,");
                    returnArray.Add("\t@recursioncount,");
                    returnArray.Add("\t@behaviorCache;");
                    returnArray.Add(".var readptrShelf;");
                    // The pair's first and second target pin names become the start and end
                    // circular-buffer targets.
                    returnArray.Add(".var @circbuff_target_start = (@" + targetListNotFirst[i] + ");");
                    returnArray.Add(".var @circbuff_target_end = (@" + targetListNotFirst[i + 1] + ");");
                    returnArray.Add("\n");
                    returnArray.Add(".var @circbuff_initial[circbuff_initial_len] = (@circbuff_initial_start,@circbuff_initial_mid,@circbuff_initial_end);");
                    returnArray.Add("\n");
                    // With RepCount above 2 a third targetloop_len line is added, with RepCount/2.
                    // For example, RepCount 5 gives 2.
                    if (repCountGreaterThanTwo)
                    {
                        returnArray.Add(string.Format(".var targetloop_len = {0};", RepCount / 2));
                    }

                    returnArray.Add(".var @circbuff_target_start;");
                    returnArray.Add(".var @circbuff_target_mid;");
                    returnArray.Add(".var @circbuff_target_end;");
                    returnArray.Add(".var @circbuff_target[circbuff_target_len] = (@circbuff_target_start,@circbuff_target_mid,@circbuff_target_end);");
                    returnArray.Add("\n");
                    returnArray.Add(".var @circbuff_output_start;");
                    if (repCountGreaterThanTwo)
                    {
                        returnArray.Add("\t@behaviorCache;");
                    }

                    // Output names come from outputListNotFirst at the same i and i+1 as the
                    // targets, so there must be at least as many output pins as paired targets.
                    // Otherwise List indexing throws ArgumentOutOfRangeException.
                    if (RepCount % 2 == 0)
                    {
                        returnArray.Add(".var @circbuff_output_end;");
                        returnArray.Add(".var @" + outputListNotFirst[i] + "_start;");
                        returnArray.Add(".var @" + outputListNotFirst[i + 1] + "_end;");
                    }
                    else
                    {
                        // With an odd RepCount a mid output buffer and a three-part
                        // circbuff_output list are added. The pair's outputs take "_initial" and
                        // "_mid" suffixes instead.
                        returnArray.Add(".var @circbuff_output_mid;");
                        returnArray.Add(".var @circbuff_output_end;");
                        returnArray.Add("\n");
                        returnArray.Add(".var @circbuff_output[circbuff_output_len] = (@circbuff_output_start,@circbuff_output_mid,@circbuff_output_end);");
                        returnArray.Add(".var @" + outputListNotFirst[i] + "_initial;");
                        returnArray.Add(".var @" + outputListNotFirst[i + 1] + "_mid;");
                    }
                }

                // One closing EndArrayDefinition ends the whole paired layout, after the last
                // pair's declarations.
                returnArray.Add(EndArrayDefinition);
                return BaseAlgorithm.ArrayListToString(returnArray);
            }
        }
    }
}
