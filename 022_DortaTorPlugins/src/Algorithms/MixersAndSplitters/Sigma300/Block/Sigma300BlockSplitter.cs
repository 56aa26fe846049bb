/*
 * Generates the Sigma300 code text for a block splitter from _pinDefinitions, BlockSize and the
 * plugin property named strFFBlockSize. The Code getter declares the pins and the functional unit,
 * then moves the first non-target pin on its own. Any further pins are copied in loops of
 * BlockSize / 4 steps: up to eight through output pins 1 to 8, then up to eight more through soft
 * output slots in a second loop. Unlike the frequency splitter, this one uses an FF constant of
 * BlockSize, not twice that, and its loop count is a quarter of BlockSize rather than half. When
 * BlockSize leaves a remainder over 4, extra fill lines follow each loop.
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
    public sealed class Sigma300BlockSplitter : BlockSplitter, ISigma300Algorithm
    {

        /// <summary>
        /// Looks up the single PluginProperties entry named strFFBlockSize on every read; Single
        /// throws if that name is missing or appears more than once.
        /// </summary>
        private string FFBlockSize
        {
            get
            {
                return PluginProperties.Single(t => t.Name == strFFBlockSize).Value.ToString();
            }
        }

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "Sigma300 Block Splitter";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        bool ISigma300Algorithm.DebugVisible => true;

        /// <summary>
        /// Rebuilds the module text on each read, so any change to pins, BlockSize or properties
        /// shows up in the next result.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("# Algorithm: " + Uid);

                List<string> Outputs = new List<string>();
                List<string> Inputs = new List<string>();

                // Target pins are declared as module inputs and all other pins as module outputs, in
                // the order of _pinDefinitions; that order sets the copy order.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string pinName = Uid + _pinDefinitions[i].Name;
                        // Each declaration here carries a Format 1.23 remark, matching the overlay
                        // format set below.
                        sb.AppendLine("@MODULE_INPUT " + pinName + "; # Format 1.23");
                        Outputs.Add(pinName);
                    }
                    else
                    {
                        string pinName = Uid + _pinDefinitions[i].Name;
                        sb.AppendLine("@MODULE_OUTPUT " + pinName + "; # Format 1.23");
                        Inputs.Add(pinName);
                    }
                }

                sb.AppendLine(string.Format("@MODULE_FUNCTIONAL_UNIT {0} ;", Uid));
                // Outputs[0] and Inputs[0] are indexed without a check, so the getter throws
                // unless there is at least one target pin and at least one other pin.
                sb.AppendLine("@MOVERLAY " + Outputs[0] + "_format = 1.23 ;");

                // With a single non-target pin, the module holds only the one move below.
                if (Inputs.Count > 1)
                {
                    sb.AppendLine(string.Format(strDefFFConst, FFBlockSize, BlockSize));
                }

                // Move samples from input to output
                sb.AppendLine(strDefMove + Inputs[0] + " to " + strOneLine);

                if (Inputs.Count > 1)
                {
                    // Initialize loop if needed (BlockSize larger than 1023)
                    if ((BlockSize / 4) > 0x00FF)
                    {
                        // The shift is 24 minus the truncated base-2 log of BlockSize / 4; e.g.
                        // BlockSize 4096 gives 1024, log 10, shift 14.
                        sb.AppendLine(string.Format(strDefInitLoopCount, 24 - (int)System.Math.Log(BlockSize / 4, 2)));
                    }

                    // define move of samples from block to frequency
                    int inputIndex = 0;
                    int outputIndex = 1;
                    // The increment runs before the outputIndex test, so inputIndex ends at
                    // Inputs.Count when every pin fits, or at 9 once outputs 1 to 8 are taken;
                    // e.g. 5 pins end at 5, and 14 pins end at 9.
                    while ((++inputIndex < Inputs.Count) && (outputIndex <= 8))
                    {
                        sb.AppendLine(string.Format(strDefOffset, outputIndex));
                        // The FF constant is repeated only when another pin follows in this pass,
                        // so it is skipped after output 8 and after the last pin.
                        if (((outputIndex + 1) <= 8) && (inputIndex + 1) < Inputs.Count)
                        {
                            sb.AppendLine(string.Format(strDefFFConst, FFBlockSize, BlockSize)); // Move block, not every 2nd value in BlockSize, because of size of FF register
                        }
                        sb.AppendLine(string.Format(strDefMove + Inputs[inputIndex] + " to " + strDefOutputPin + strOneLine, outputIndex));

                        outputIndex++;
                    }

                    // This must match the test that set up the counter. Smaller counts go directly
                    // into strDefStartLoop; e.g. BlockSize 512 gives 128.
                    if ((BlockSize / 4) > 0x00FF)
                    {
                        sb.AppendLine(strDefLoopStart);
                    }
                    else
                    {
                        sb.AppendLine(string.Format(strDefStartLoop, BlockSize / 4));
                    }

                    sb.AppendLine(string.Format(strDefStartCopy, FFBlockSize));
                    // Writes one next-word line per pin after the first in this pass, inputIndex -
                    // 1 in total; 5 pins give 4.
                    for (int i = 1; i < inputIndex; i++)
                    {
                        sb.AppendLine(string.Format(strDefNextWord, FFBlockSize, i));
                    }

                    sb.AppendLine(strDefEndCommand);

                    // The tail fragment depends on BlockSize % 4: 2 and 3 pick their own fragment,
                    // while 1 keeps strDefLoopMove4. For example, BlockSize 1027 gives 3.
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

                    // Since the original splitter supports 9 outputs, the rest must be appended on top of:
                    if (inputIndex < Inputs.Count)
                    {
                        // At most eight further pins are handled. Each move is written one step
                        // late: the first step writes partFirstOffsetZero, later steps move
                        // Inputs[inputIndex - 1] to the previous slot, and the final pin is moved
                        // after its own offset. With 11 pins, Inputs[9] goes to slot 1 and
                        // Inputs[10] to slot 2.
                        for (int softOutputIndex = 1; inputIndex < Inputs.Count && softOutputIndex <= 8; softOutputIndex++, inputIndex++)
                        {
                            sb.AppendLine(string.Format(strDefFFConst, FFBlockSize, BlockSize)); // Move block, not every 2nd value in BlockSize, because of size of FF register
                            if (softOutputIndex == 1) // Previous soft pin was zero, it was carried ontop of th eother loop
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

                        // Uses the same loop-size test as the first pass, so both loops run the
                        // same number of steps.
                        if ((BlockSize / 4) > 0x00FF)
                        {
                            sb.AppendLine(strDefLoopStart);
                        }
                        else
                        {
                            sb.AppendLine(string.Format(strDefStartLoop, BlockSize / 4));
                        }

                        sb.AppendLine(string.Format(strDefStartCopy, FFBlockSize));
                        // inputIndex is now at most 17, and inputIndex - 9 is the number of pins
                        // in this pass; 11 pins give 2 next-word lines.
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
                            // Repeats the first pass's tail handling, with one fill line for each
                            // pin of the second pass.
                            for (int i = 1; i <= inputIndex - 9; i++)
                            {
                                sb.AppendLine(string.Format(strDefFillInNextWord, i, _loopMove, leftOver, FFBlockSize));
                            }
                        }
                    }
                }

                // Closes the module whether or not any loops were written.
                sb.AppendLine("@MODULE_END");

                return sb.ToString();
            }
        }
    }
}
