/*
 * Builds the text of a generated program for this blend algorithm by appending formatted resource
 * templates to an ArrayList and joining them with BaseAlgorithm.ArrayListToString. The order of
 * Add calls is the order of the output lines. GetCode_Sharc picks between two layouts based on
 * RepCount. Exactly 1 gives a single-filter layout with one declaration block per kind. Any other
 * value gives a layout that splits per-filter declarations by even and odd index and emits the
 * processing body for target pins two at a time. Both layouts read _pinDefinitions and build every
 * generated signal name by prefixing the pin name with base.Uid.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    using DortaTor.Plugins.Algorithms.Sigma300;
    using DortaTor.TypeDefinitions.Plugins;

    public sealed partial class Sigma300GeneralEqSingleBlend : GeneralEqSingleBlendAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Returns one string holding the whole generated program. Reordering, adding or dropping
        /// an Add changes the emitted program line for line, so template order is part of the
        /// contract with whatever consumes this text.
        /// </summary>
        private string GetCode_Sharc()
        {
            // RepCount of exactly 1 takes this layout. Every other value, including 0, falls
            // through to the paired layout below.
            if (RepCount == 1)
            {
                ArrayList arrayList = new ArrayList();
                // The checkpoint template is concatenated directly with the Uid, with no separator
                // between them.
                arrayList.Add(Resources.Instruction_DemoCheckpoint + base.Uid);
                List<string> targetSignals = new List<string>();
                List<string> notTargetSignals = new List<string>();

                // Each pin gets an initialize marker, two consts and a variable-name line. Each
                // const value is the count of same-kind pins already seen, so targets and
                // non-targets number independently. For pins ordered target, non-target, target,
                // the target consts get 0 then 1 and the non-target consts get 0.
                for (int i = 0; i < this._pinDefinitions.Count; i++)
                {
                    if (this._pinDefinitions[i].IsTarget)
                    {
                        // Signal names are Uid followed directly by the pin name. For example, Uid
                        // "Eq1" and pin "In" give "Eq1In".
                        string targetSignalName = base.Uid + this._pinDefinitions[i].Name;
                        arrayList.Add(@".initialize\n.sigmastudio_type pin");
                        arrayList.Add(String.Format(@".const {0}_TARGET_PM_ADDR = {1};", base.Uid, targetSignals.Count));
                        arrayList.Add(String.Format(@".const {0}_TARGET_GAIN_ADDR = {1};", base.Uid, targetSignals.Count));
                        // The trailing "\n" is a real newline in this regular string literal. This
                        // differs from the verbatim @ literals above.
                        arrayList.Add(Resources.Instruction_VarName + targetSignalName + "\n");
                        targetSignals.Add(targetSignalName);
                    }
                    else
                    {
                        string notTargetSignalName = base.Uid + this._pinDefinitions[i].Name;
                        arrayList.Add(@".initialize\n.sigmastudio_type pin");
                        arrayList.Add(String.Format(@".const {0}_NT_PM_ADDR = {1};", base.Uid, notTargetSignals.Count));
                        arrayList.Add(String.Format(@".const {0}_NT_GAIN_ADDR = {1};", base.Uid, notTargetSignals.Count));
                        arrayList.Add(Resources.Instruction_VarName + notTargetSignalName + "\n");
                        notTargetSignals.Add(notTargetSignalName);
                    }
                }
                // The filter count written here is the fixed literal 1 in both layouts, whatever
                // RepCount is.
                arrayList.Add(string.Format(".const {0}CountOfFilters = 1;", base.Uid));
                // Each declaration block opens with Instruction_VarDefinitionAlternate or
                // Instruction_VarDefinition and is closed by Instruction_NoKrnlDemo. Inside, a
                // template group is formatted once per filter index j. Because RepCount is 1 in
                // this branch, each loop runs once with j = 0.
                arrayList.Add(Resources.Instruction_VarDefinitionAlternate);
                for (int j = 0; j < RepCount; j++)
                {
                    arrayList.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcInternalLine1, j));
                    arrayList.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcInternalLine2, j));
                    arrayList.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcInternalLine3, j));
                    arrayList.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcInternalLine4, j));
                    arrayList.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcInternalLine5, j));
                }

                arrayList.Add(Resources.Instruction_NoKrnlDemo);
                arrayList.Add(Resources.Instruction_VarDefinition);
                for (int j = 0; j < RepCount; j++)
                {
                    arrayList.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA0Line1, j));
                    arrayList.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA0Line2, j));
                    arrayList.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA0Line3, j));
                    arrayList.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA0Line4, j));
                    arrayList.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA0Line5, j));
                }
                arrayList.Add(Resources.Instruction_NoKrnlDemo);
                arrayList.Add(Resources.Instruction_VarDefinition);
                // The A2 templates are formatted with j + 1 rather than j, so their indices start
                // at 1. With RepCount 1 the single A2 group is numbered 1.
                for (int j = 0; j < RepCount; j++)
                {
                    arrayList.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA2Line1, j+1));
                    arrayList.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA2Line2, j+1));
                    arrayList.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA2Line3, j+1));
                    arrayList.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA2Line4, j+1));
                    arrayList.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA2Line5, j+1));
                }
                arrayList.Add(Resources.Instruction_NoKrnlDemo);
                arrayList.Add(Resources.Instruction_VarDefinition);
                for (int j = 0; j < RepCount; j++)
                {
                    // The Y and S1Y1 blocks each contribute one line per filter index, each under
                    // its own opening marker.
                    arrayList.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcYLine1, j));
                }
                arrayList.Add(Resources.Instruction_NoKrnlDemo);
                arrayList.Add(Resources.Instruction_VarDefinitionAlternate);
                for (int j = 0; j < RepCount; j++)
                {
                    arrayList.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcS1Y1Line1, j));
                }
                arrayList.Add(Resources.Instruction_NoKrnlDemo);
                arrayList.Add(Resources.Instruction_VarDefinition);
                for (int j = 0; j < RepCount; j++)
                {
                    arrayList.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcS1Y1Line2, j));
                }
                arrayList.Add(Resources.Instruction_NoKrnlDemo);

                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcPingPongLine1);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcPingPongLine2);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcPingPongLine3);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcPingPongLine4);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcPingPongLine5);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcPingPongLine6);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcPingPongLine7);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcPingPongLine8);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcPingPongLine9);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcPingPongLine10 + base.Uid + Resources.GeneralEqBlendAlgoCodeSharcPingPongLine10End);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcPingPongLine11 + base.Uid + Resources.GeneralEqBlendAlgoCodeSharcPingPongLine11End);
                // Gain-loading section. Its loop-count template is formatted with RepCount, which
                // here is 1.
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcLoadPMGainVal);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcLoadPMGainValGainAddress);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcLoadPMGainValCoefAddress);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcLoadPMGainValLoad912);
                arrayList.Add(Resources.Instruction_Newline);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcLoadPMGainValLoop);
                arrayList.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadLoopCount, RepCount));
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcLoadPMGainValStorePMLocation);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcLoadPMGainValDecr);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcLoadPMGainValEnd);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcGainRampLine1);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcGainRampLine2);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcLoadPMGainValTailLine1);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcLoadPMGainValTailLine2);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcLoadPMGainValTailLine3);
                arrayList.Add(Resources.Instruction_LoopEnd);
                // Biquad function section. The init-signal header and the ping-pong header each
                // splice the Uid between a start and End template before their fixed body lines.
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadFunction);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadInitSig + base.Uid + Resources.GeneralEqBlendAlgoCodeSharcBiquadInitSigEnd);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadInitSigLine1);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadInitSigLine2);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadInitSigLine3);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadPingPong + base.Uid + Resources.GeneralEqBlendAlgoCodeSharcBiquadPingPongEnd);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadPingPongLine1);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadPingPongLine2);
                arrayList.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadPingPongLine3);
                arrayList.Add(Resources.Instruction_NoKrnlDemo);
                // The single-filter layout returns here, so nothing below runs when RepCount is 1.
                return BaseAlgorithm.ArrayListToString(arrayList);
            }

            // Paired layout for any RepCount other than 1, including 0.
            ArrayList lines = new ArrayList();
            // Opens with the blend checkpoint template rather than the one used for a single
            // filter.
            lines.Add(Resources.Instruction_DemoCheckpointBlend + base.Uid);
            List<string> targets = new List<string>();
            List<string> notTargets = new List<string>();

            // Every pin is declared as a signal. The targets and notTargets lists keep pin order,
            // and the pairing loop later reads both lists at the same positions.
            for (int i = 0; i < this._pinDefinitions.Count; i++)
            {
                if (this._pinDefinitions[i].IsTarget)
                {
                    string targetName = base.Uid + this._pinDefinitions[i].Name;
                    targets.Add(targetName);
                    lines.Add(Resources.Instruction_SignalDeclaration + targetName + Resources.Instruction_LineEnd);
                }
                else
                {
                    string notTargetName = base.Uid + this._pinDefinitions[i].Name;
                    notTargets.Add(notTargetName);
                    lines.Add(Resources.Instruction_SignalDeclaration + notTargetName + Resources.Instruction_LineEnd);
                }
            }
            lines.Add(string.Format(".const {0}CountOfFilters = 1;", base.Uid));

            // One state buffer is created per target pin, with its name formatted from the
            // target's index. Buffer k therefore belongs to targets[k] in the pairing loop.
            List<string> stateBuffers = new List<string>();
            for (int i = 0; i < targets.Count; i++)
            {
                string stateBuffer = string.Format(Resources.GeneralEqBlendAlgoCodeSharcStateBufferName, i);
                stateBuffers.Add(stateBuffer);
                // The type marker alternates by buffer index. Even buffers get the pin initialize
                // marker and odd buffers get StateBufferOddType, so each pair shares one of each.
                if (i % 2 == 0)
                {
                    lines.Add(@".initialize\n.sigmastudio_type pin");
                }
                else
                {
                    lines.Add(Resources.GeneralEqBlendAlgoCodeSharcStateBufferOddType);
                }
                // Buffer length is 2 + 2 * RepCount. For example, RepCount 3 gives 8 and RepCount
                // 0 gives 2.
                lines.Add(string.Format(Resources.Instruction_BufferDefinition, stateBuffer, 2 + 2 * RepCount));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcStateBufferInit, i));
            }

            // Per-filter internal declarations are split by parity. Even j go under the alternate
            // declaration marker and odd j under the regular one. With RepCount 5 the first block
            // holds indices 0, 2, 4 and the second holds 1, 3.
            lines.Add(Resources.Instruction_VarDefinitionAlternate);
            for (int j = 0; j < RepCount; j += 2)
            {
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcInternalLine1, j));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcInternalLine2, j));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcInternalLine3, j));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcInternalLine4, j));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcInternalLine5, j));
            }
            lines.Add(Resources.Instruction_NoKrnlDemo);
            lines.Add(Resources.Instruction_VarDefinition);
            for (int j = 1; j < RepCount; j += 2)
            {
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcInternalLine1, j));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcInternalLine2, j));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcInternalLine3, j));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcInternalLine4, j));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcInternalLine5, j));
            }
            lines.Add(Resources.Instruction_NoKrnlDemo);
            // The A0 blocks use the opposite marker assignment to the internal declarations: even
            // j under the regular marker and odd j under the alternate one.
            lines.Add(Resources.Instruction_VarDefinition);
            for (int j = 0; j < RepCount; j += 2)
            {
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA0Line1, j));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA0Line2, j));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA0Line3, j));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA0Line4, j));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA0Line5, j));
            }
            lines.Add(Resources.Instruction_NoKrnlDemo);
            lines.Add(Resources.Instruction_VarDefinitionAlternate);
            for (int j = 1; j < RepCount; j += 2)
            {
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA0Line1, j));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA0Line2, j));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA0Line3, j));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA0Line4, j));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA0Line5, j));
            }
            lines.Add(Resources.Instruction_NoKrnlDemo);
            // A2 follows A0's marker assignment but formats with j + 1. With RepCount 4 the first
            // block holds indices 1, 3 and the second holds 2, 4.
            lines.Add(Resources.Instruction_VarDefinition);
            for (int j = 0; j < RepCount; j += 2)
            {
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA2Line1, j + 1));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA2Line2, j + 1));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA2Line3, j + 1));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA2Line4, j + 1));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA2Line5, j + 1));
            }
            lines.Add(Resources.Instruction_NoKrnlDemo);
            lines.Add(Resources.Instruction_VarDefinitionAlternate);
            for (int j = 1; j < RepCount; j += 2)
            {
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA2Line1, j + 1));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA2Line2, j + 1));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA2Line3, j + 1));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA2Line4, j + 1));
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadA2Line5, j + 1));
            }
            lines.Add(Resources.Instruction_NoKrnlDemo);
            lines.Add(Resources.Instruction_VarDefinition);
            // Only index 0 of the Y and S1Y1 lines is emitted, however large RepCount is. With
            // RepCount 0 each block is still opened and closed but left empty.
            if (RepCount > 0)
            {
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcYLine1, 0));
            }
            lines.Add(Resources.Instruction_NoKrnlDemo);
            lines.Add(Resources.Instruction_VarDefinitionAlternate);
            if (RepCount > 0)
            {
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcS1Y1Line1, 0));
            }
            lines.Add(Resources.Instruction_NoKrnlDemo);
            lines.Add(Resources.Instruction_VarDefinition);
            if (RepCount > 0)
            {
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcS1Y1Line2, 0));
            }
            lines.Add(Resources.Instruction_NoKrnlDemo);

            // Controls whether the per-pair biquad body is wrapped in a hardware loop. Of the
            // values reaching here, RepCount 0 and 2 leave it false.
            bool hasBlockLoop = RepCount > 2;
            lines.Add(Resources.GeneralEqBlendAlgoCodeSharcPingPongLine1);
            lines.Add(Resources.GeneralEqBlendAlgoCodeSharcPingPongLine2);
            lines.Add(Resources.GeneralEqBlendAlgoCodeSharcPingPongLine3);
            lines.Add(Resources.GeneralEqBlendAlgoCodeSharcPingPongLine4);
            lines.Add(Resources.GeneralEqBlendAlgoCodeSharcPingPongLine5);
            lines.Add(Resources.GeneralEqBlendAlgoCodeSharcPingPongLine6);
            lines.Add(Resources.GeneralEqBlendAlgoCodeSharcPingPongLine7);
            lines.Add(Resources.GeneralEqBlendAlgoCodeSharcPingPongLine8);
            lines.Add(Resources.GeneralEqBlendAlgoCodeSharcPingPongLine9);

            // Target pins are handled two at a time via indices i and i + 1. The target count must
            // be even, and notTargets must have at least as many entries as targets. Otherwise the
            // List indexer throws ArgumentOutOfRangeException. With no target pins, nothing is
            // emitted between here and the final closer.
            for (int i = 0; i < stateBuffers.Count; i += 2)
            {
                // Loads the pair's two state buffers: the even-indexed one first, then the
                // odd-indexed one.
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadLoadStateFirst + stateBuffers[i] + Resources.Instruction_LineEnd);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadLoadStateSecond + stateBuffers[i + 1] + Resources.Instruction_LineEnd);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadPingPongLine4);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadIncrS1Y1);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadPingPongLine5);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadPingPongLine6);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadPingPongLine7);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadPingPongLine8);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadPingPongLine9);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadPingPongLine10);
                // iteration is RepCount / 2 rounded up, and remainingIteration is rounded down.
                // RepCount 5 gives 3 and 2, and RepCount 4 gives 2 and 2. Both depend only on
                // RepCount, so every pair gets the same counts.
                int iteration = 0;
                int remainingIteration = RepCount / 2;
                if (RepCount % 2 == 0)
                {
                    iteration = RepCount / 2;
                }
                else
                {
                    iteration = RepCount / 2 + 1;
                }
                lines.Add(Resources.Instruction_Newline);
                lines.Add(Resources.Instruction_loop);
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadLoopCount, iteration));
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadPingPongLine11);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadPingPongLine12);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadPingPongLine13);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcGainRampLine1);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcGainRampLine2);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadPingPongLine14);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadPingPongLine15);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadPingPongLine16);
                lines.Add(Resources.Instruction_LoopEnd);
                // Blend section. Its loop count is remainingIteration, so with odd RepCount it
                // runs one pass fewer than the loop above.
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadAlgorithmBlend);
                lines.Add(Resources.Instruction_Newline);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadCountOfBlocksNotEnd);
                lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadLoopCount, remainingIteration));
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadAlgorithmBlendLine1);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadAlgorithmBlendLine2);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadAlgorithmBlendLine3);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadAlgorithmBlendLine4);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadAlgorithmBlendLine5);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadAlgorithmBlendLine6);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadAlgorithmBlendLine7);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadAlgorithmBlendLine8);
                lines.Add(Resources.Instruction_LoopEnd);
                // Addresses of the pair's two target signals are loaded with the same indices as
                // their state buffers, keeping buffer and target aligned.
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadIndirectAddressing);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadLoadTargetFirst + targets[i] + Resources.Instruction_AddressEnd);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadLoadTargetSecond + targets[i + 1] + Resources.Instruction_AddressEnd);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadSigWithS2Init);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadAccumYInit);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadInitA2);
                // The biquad body is wrapped in a loop of RepCount / 2 passes only when RepCount
                // is above 2. RepCount 5 loops twice and RepCount 3 loops once. RepCount 2 or 0
                // emits the body once with no loop wrapper.
                if (hasBlockLoop)
                {
                    lines.Add(Resources.Instruction_loop);
                    lines.Add(string.Format(Resources.GeneralEqBlendAlgoCodeSharcBiquadLoopCount, RepCount / 2));
                }
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadS1);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadA1);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadS2);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadA2);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadLine4);
                lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadLine5);
                if (hasBlockLoop)
                {
                    lines.Add(Resources.Instruction_LoopEnd);
                }
                // The tail depends on RepCount parity. Even counts use the LoopNoS2 lines with
                // End1 and End2. Odd counts use the ExceptLastOne lines with the NotLastOne end
                // templates. Both multiply-add the non-target signals at the same positions as the
                // pair's targets.
                if (RepCount % 2 == 0)
                {
                    lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadLoopNoS2);
                    lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadLoopMultiplyAndAdd + notTargets[i] + Resources.GeneralEqBlendAlgoCodeSharcBiquadLoopMultiplyAndAddEnd1);
                    lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadLoopMultiplyAndAdd + notTargets[i + 1] + Resources.GeneralEqBlendAlgoCodeSharcBiquadLoopMultiplyAndAddEnd2);
                }
                else
                {
                    lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadLoopNoS2ExceptLastOne);
                    lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadLoopNoS2ExceptLastOneLine1);
                    lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadLoopNoS2ExceptLastOneLine2);
                    lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadLoopNoS2ExceptLastOneLine3);
                    lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadLoopMultiplyAndAdd + notTargets[i] + Resources.GeneralEqBlendAlgoCodeSharcBiquadLoopMultiplyAndAddNotLastOneEnd1);
                    lines.Add(Resources.GeneralEqBlendAlgoCodeSharcBiquadLoopMultiplyAndAdd + notTargets[i + 1] + Resources.GeneralEqBlendAlgoCodeSharcBiquadLoopMultiplyAndAddNotLastOneEnd2);
                }
            }
            // One final closer after all pairs. The joined list is the method's result.
            lines.Add(Resources.Instruction_NoKrnlDemo);
            return BaseAlgorithm.ArrayListToString(lines);
        }
    }
}
