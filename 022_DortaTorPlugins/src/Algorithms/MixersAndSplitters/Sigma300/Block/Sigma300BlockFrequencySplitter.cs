/*
 * Generates the Sigma300 code text for a frequency splitter from _pinDefinitions, BlockSize and
 * the plugin property named strFFBlockSize. The Code getter declares every pin and then moves the
 * first non-target pin on its own. If there are more pins, it copies them in passes: first up to
 * eight more through output pins 1 to 8, then up to eight more through soft output slots in a
 * second loop. Each pass writes FF constants of 2 * BlockSize and a loop of BlockSize / 2 steps,
 * plus extra fill lines when BlockSize is not a multiple of 4. All code fragments are
 * SplitterCodeText constants filled in by string.Format.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using static DortaTor.Plugins.Algorithms.MixersAndSplitters.Sigma300.Block.SplitterCodeText;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sigma300.Block
{
    public sealed class Sigma300BlockFrequencySplitter : BlockFrequencySplitter, ISigma300Algorithm
    {
        /// <summary>
        /// Looks up the single PluginProperties entry named strFFBlockSize on every access; Single
        /// throws if there is no such entry or more than one.
        /// </summary>
        private string FFBlockSize
        {
            get
            {
                return PluginProperties.Single(t => t.Name == strFFBlockSize).Value.ToString();
            }
        }

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "Sigma300 Block-Frequency Splitter";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        bool ISigma300Algorithm.DebugVisible => true;

        /// <summary>
        /// Rebuilds the whole module text on every read from the current pins, BlockSize and
        /// FFBlockSize; nothing is cached.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("# Algorithm: " + Uid);

                List<string> Outputs = new List<string>();
                List<string> Inputs = new List<string>();

                // Pins marked IsTarget are declared as module inputs but collected in Outputs; all
                // other pins are declared as module outputs and collected in Inputs, in
                // _pinDefinitions order.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string pinName = Uid + _pinDefinitions[i].Name;
                        sb.AppendLine("@MODULE_INPUT " + pinName + " ;");
                        Outputs.Add(pinName);
                    }
                    else
                    {
                        string pinName = Uid + _pinDefinitions[i].Name;
                        sb.AppendLine("@MODULE_OUTPUT " + pinName + " ;");
                        Inputs.Add(pinName);
                    }
                }

                sb.AppendLine(string.Format("@MODULE_FUNCTIONAL_UNIT {0} ;", Uid));
                // Outputs[0] here and Inputs[0] below are indexed without a check, so the getter
                // throws unless there is at least one target pin and one other pin.
                sb.AppendLine("@MOVERLAY " + Outputs[0] + "_format = 1.23 ;");

                // With only one non-target pin, just the single move below is written: no FF
                // constant, loop or offsets.
                if (Inputs.Count > 1)
                {
                    sb.AppendLine(string.Format(strDefFFConst, FFBlockSize, 2 * BlockSize));
                }

                // Move samples from input to output
                sb.AppendLine(strDefMove + Inputs[0] + " to " + strOneLine);

                // The code down below is copied from blocksplitter - in terms of how the samples are split.
                if (Inputs.Count > 1)
                {
                    // The check, the count and the shift below all use BlockSize / 2. For
                    // example, BlockSize 2048 gives a shift of 24 - 10 = 14.
                    if ((BlockSize / 2) > 0x00FFu)
                    {
                        sb.AppendLine(string.Format(strDefInitLoopCount, 24 - (int)Math.Log(BlockSize / 2, 2)));
                    }

                    // inputIndex walks Inputs starting at 1; outputIndex numbers output pins 1 to
                    // 8 of the first pass.
                    int inputIndex = 0;
                    int outputIndex = 1;
                    // The increment runs before the outputIndex test, so inputIndex ends at
                    // Inputs.Count when all pins fit, or at 9 once eight outputs are used; e.g. 4
                    // pins end at 4, and 12 pins end at 9.
                    while ((++inputIndex < Inputs.Count) && (outputIndex <= 8))
                    {
                        sb.AppendLine(string.Format(strDefOffset, outputIndex));
                        // An FF constant comes before the move only when another pin follows in
                        // this pass, that is, when this is neither output 8 nor the last pin.
                        if (((outputIndex + 1) <= 8) && (inputIndex + 1) < Inputs.Count)
                        {
                            sb.AppendLine(string.Format(strDefFFConst, FFBlockSize, 2 * BlockSize)); // 2 * Blocksize, because it use every other element to save half of each other buffer
                        }
                        sb.AppendLine(string.Format(strDefMove + Inputs[inputIndex] + " to " + strDefOutputPin + strOneLine, outputIndex));

                        outputIndex++;
                    }

                    // Counts above 255 use the counter set up earlier; smaller ones go straight
                    // into strDefStartLoop, e.g. BlockSize 256 gives 128.
                    if ((BlockSize / 2) > 0x00FFu)
                    {
                        sb.AppendLine(strDefLoopStart);
                    }
                    else
                    {
                        sb.AppendLine(string.Format(strDefStartLoop, BlockSize / 2));
                    }

                    sb.AppendLine(string.Format(strDefStartCopy, FFBlockSize));

                    // Writes inputIndex - 1 next-word lines, one for each pin after the first in
                    // this pass; 4 pins give 3.
                    for (int i = 1; i < inputIndex; i++)
                    {
                        sb.AppendLine(string.Format(strDefNextWord, FFBlockSize, i));
                    }

                    sb.AppendLine(strDefEndCommand);

                    // The remainder of BlockSize over 4 picks the tail fragment: 2 and 3 select
                    // their own, while 1 keeps strDefLoopMove4. For example, BlockSize 1026 gives
                    // 2.
                    int leftOver = (int)BlockSize % 4;
                    if (leftOver > 0)
                    {
                        string _loopMove = strDefLoopMove4;
                        if (leftOver == 2)
                            _loopMove = strDefLoopMove2;
                        if (leftOver == 3)
                            _loopMove = strDefLoopMove3;
                        sb.AppendLine(string.Format(strDefInitLoopMove, _loopMove, FFBlockSize, leftOver));

                        // Writes one fill line for each pin copied in this pass after the first.
                        for (int i = 1; i < inputIndex; i++)
                        {
                            sb.AppendLine(string.Format(strDefFillInNextWord, i, _loopMove, leftOver, FFBlockSize));
                        }
                    }

                    // Reached only when there are more than nine pins, with inputIndex at 9.
                    if (inputIndex < Inputs.Count)
                    {
                        // Moves are written one step late. The first step writes
                        // partFirstOffsetZero, each later step moves the previous pin into the
                        // previous slot, and the last pin is moved right after its own offset.
                        // With 11 pins, Inputs[9] goes to slot 1 and Inputs[10] to slot 2.
                        for (int softOutputIndex = 1; inputIndex < Inputs.Count && softOutputIndex <= 8; softOutputIndex++, inputIndex++)
                        {
                            // Configure to move only every two element
                            sb.AppendLine(string.Format(strDefFFConst, FFBlockSize, 2 * BlockSize));
                            if (softOutputIndex == 1)
                            {
                                sb.AppendLine(partFirstOffsetZero);
                            }
                            else
                            {
                                sb.AppendLine(string.Format(strDefMove + Inputs[inputIndex - 1] + " to " + strDefOutputPin + strOneLine, softOutputIndex - 1));
                            }

                            sb.AppendLine(string.Format(strDefOffset, softOutputIndex));

                            if (inputIndex + 1 == Inputs.Count)
                            {
                                sb.AppendLine(string.Format(strDefMove + Inputs[inputIndex] + " to " + strDefOutputPin + strOneLine, softOutputIndex));
                            }
                        }

                        if ((BlockSize / 2) > 0x00FFu)
                        {
                            sb.AppendLine(strDefLoopStart);
                        }
                        else
                        {
                            sb.AppendLine(string.Format(strDefStartLoop, BlockSize / 2));
                        }

                        sb.AppendLine(string.Format(strDefStartCopy, FFBlockSize));
                        // inputIndex ends at most at 17, so this writes one next-word line per pin
                        // in the second pass; 11 pins give 2.
                        for (int i = 1; i <= inputIndex - 9; i++)
                        {
                            sb.AppendLine(string.Format(strDefNextWord, FFBlockSize, i));
                        }

                        sb.AppendLine(strDefEndCommand);

                        if (leftOver > 0)
                        {
                            string _loopMove = strDefLoopMove4;
                            if (leftOver == 2)
                                _loopMove = strDefLoopMove2;
                            if (leftOver == 3)
                                _loopMove = strDefLoopMove3;
                            sb.AppendLine(string.Format(strDefInitLoopMove, _loopMove, FFBlockSize, leftOver));

                            for (int i = 1; i <= inputIndex - 9; i++)
                            {
                                sb.AppendLine(string.Format(strDefFillInNextWord, i, _loopMove, leftOver, FFBlockSize));
                            }
                        }
                    }
                }

                // Written in every case, including when only one pin was moved.
                sb.AppendLine("@MODULE_END");

                return sb.ToString();
            }
        }
    }
}
