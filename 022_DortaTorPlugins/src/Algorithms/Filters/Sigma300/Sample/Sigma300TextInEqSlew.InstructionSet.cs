/*
 * Builds the instruction-set text for one slew filter instance each time the private property is
 * read. It appends string fragments (templates, the instance Uid, pin names from _pinDefinitions
 * and mixer cells indexed by repetition) to an ArrayList and joins them with
 * BaseAlgorithm.ArrayListToString, so the order of the appends is the order of the output. A
 * RepCount of exactly one takes a compact path with per-pin bypass and output cells and a single
 * set of state cells. Any other RepCount pairs target pins, gives each a present-state memory
 * block, splits state updates between even and odd repetitions, and emits a slew and filter
 * section per pin pair.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Newtonsoft.Json.Linq;

using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Implements the Sigma300 IIR Slew algorithm
    /// </summary>
    public sealed partial class Sigma300TextInEqSlew : TextInEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// converts the given data to a string to be used in the instruction set from the sample file
        /// </summary>
        /// <value> The properly formatted instruction set to be written to the device</value>
        private string InstructionSet
        {
            // Nothing is cached, so every read rebuilds the whole text from the current Uid,
            // RepCount and pin list.
            get
            {
                // Collects fragments in emission order. Each fragment carries its own line breaks,
                // since the join adds none that this code relies on.
                ArrayList inSafeload = new ArrayList();

                // The sample header for this instance is the shared header value with Uid appended
                // directly, and it is the first fragment on both paths.
                inSafeload.Add(string.Format(DortaTor.ADAU145XCompiler.InstructionDataClasses.SIGMA300CM.Cells.AudioProcessingObjects._Sample_.Value + Uid));
                // Only exactly one repetition takes this path. Zero or negative RepCount falls to
                // the general path below.
                if (RepCount == 1)
                {
                    // first, the i/o cells
                    List<string> iInputs = new List<string>();
                    List<string> iOutputs = new List<string>();

                    // Target pins are numbered by the count of targets seen so far and non-target
                    // pins by the count of non-targets, so the two index sequences are
                    // independent. For example, pins ordered target, other, target give input
                    // indices 0 and 1 and output index 0.
                    for (int i = 0; i < _pinDefinitions.Count; i++)
                    {
                        if (_pinDefinitions[i].IsTarget)
                        {
                            string crossName = Uid + _pinDefinitions[i].Name;
                            inSafeload.Add("\r\n");
                            // Both input templates are formatted with Uid as argument 0 and the
                            // running input index as argument 1. That index is read before the
                            // name is added to iInputs, so the first target gets 0.
                            inSafeload.Add(string.Format(IByPassTemplate, Uid, iInputs.Count));
                            inSafeload.Add(string.Format(IOutTemplate, Uid, iInputs.Count));
                            inSafeload.Add("MULTIPLICATION_SWITCH(MULTSWITCH_" + crossName + "_)");
                            iInputs.Add(crossName);
                        }
                        else
                        {
                            string crossName = Uid + _pinDefinitions[i].Name;
                            inSafeload.Add("\r\n");
                            // Same as the target case, but counted by iOutputs, so output
                            // templates receive their own zero-based index.
                            inSafeload.Add(string.Format(OByPassTemplate, Uid, iOutputs.Count));
                            inSafeload.Add(string.Format(OOutTemplate, Uid, iOutputs.Count));
                            inSafeload.Add("MULTIPLICATION_SWITCH(MULTSWITCH_" + crossName + "_)");
                            iOutputs.Add(crossName);
                        }
                    }

                    // The cutoff cell is formatted with Uid only and follows every pin cell.
                    inSafeload.Add(string.Format(cutoffTemplate, Uid));
                    inSafeload.Add(
"\r\n# Stage 1 of 2 for Present State update\r\n"
);

                    // RepCount is 1 here, so this loop and the next run once with n = 0, producing
                    // names such as D1_0__ and Vz1_0.
                    for (int n = 0; n < RepCount; n++)
                    {
                        inSafeload.Add(String.Format("MIXER_ONETOONE(D1_{0}__)\r\n", n));
                        inSafeload.Add(String.Format("MIXER_ONETOONE(Vz1_{0})\r\n", n));
                        inSafeload.Add(String.Format("MIXER_ONETOONE(D2_{0}__)\r\n", n));
                        inSafeload.Add(String.Format("MIXER_ONETOONE(Vz2_{0})\r\n", n));
                        inSafeload.Add(String.Format("MIXER_ONETOONE(D3_{0}__)\r\n", n));
                    }
                    inSafeload.Add(EndIfTemplate);
                    inSafeload.Add(
"\r\n# Stage 2 of 2 for Present State update\r\n"
);
                    // The second stage reuses the Vz1 and Vz2 names from the first stage and adds
                    // the A coefficient cells for the same repetition.
                    for (int n = 0; n < RepCount; n++)
                    {
                        inSafeload.Add(String.Format("MIXER_ONETOONE(A1_{0}__)\r\n", n));
                        inSafeload.Add(String.Format("MIXER_ONETOONE(A2_{0}__)\r\n", n));
                        inSafeload.Add(String.Format("MIXER_ONETOONE(Vz1_{0})\r\n", n));
                        inSafeload.Add(String.Format("MIXER_ONETOONE(A3_{0}__)\r\n", n));
                        inSafeload.Add(String.Format("MIXER_ONETOONE(Vz2_{0})\r\n", n));
                    }
                    inSafeload.Add(EndIfTemplate);
                    // From here the single-repetition slew section is a fixed sequence of
                    // templates. Only the beta lines and the bypass declaration embed Uid.
                    inSafeload.Add(SlewSectionTemplate);
                    inSafeload.Add(BetaAPrefix + Uid + BetaASuffix);
                    inSafeload.Add(BetaBPrefix + Uid + BetaBSuffix);
                    inSafeload.Add(TarTemplate);
                    inSafeload.Add(TarMinus1Template);
                    inSafeload.Add(CyclesTemplate);
                    // The cycle count equals RepCount, which is always 1 on this path.
                    inSafeload.Add(String.Format(CyclesCount_Template, RepCount));

                    inSafeload.Add(CoelTemplate);
                    inSafeload.Add(SlowUpdatesYesTemplate);
                    inSafeload.Add(ElseTemplate);
                    inSafeload.Add(SlowUpdatesNoTemplate);
                    inSafeload.Add(UpdatesFlagTemplate);
                    inSafeload.Add(UpdateABVarsTemplate);
                    inSafeload.Add(ElseTemplate);
                    inSafeload.Add(SlowUpdatesEndTemplate);
                    inSafeload.Add(NextTemplate);
                    inSafeload.Add(TarTemplate);

                    // The bypass declaration follows the closing Next and Tar templates, so bypass
                    // is declared after the slew update loop text.
                    inSafeload.Add("DECLARE_BYPASS(BYPASS_" + Uid + ")\r\n");
                    inSafeload.Add(UpdateFlagTemplate);
                    inSafeload.Add(UpdatesOffSlewTemplate);
                    inSafeload.Add(ConditionalLogicTemplate);
                    inSafeload.Add(IfSlewInStepTimePrefix + Uid + IfSlewInStepTimeSuffix);
                    inSafeload.Add(AssemblySlewINT);
                    inSafeload.Add(AssemblySlewFTN);
                    inSafeload.Add(ReplaceTemplate4);
                    inSafeload.Add(EndIfTemplate);

                    // The single-repetition path returns here and never reaches the paired-pin
                    // code below.
                    return BaseAlgorithm.ArrayListToString(inSafeload);
                }
                else
                {

                    #region create pins

                    // The general path starts with the same sample header, held in a separate
                    // list.
                    ArrayList template = new ArrayList() { string.Format(DortaTor.ADAU145XCompiler.InstructionDataClasses.SIGMA300CM.Cells.AudioProcessingObjects._Sample_.Value + Uid) };

                    List<string>
                        pinsP = new List<string>(),
                        pinsN = new List<string>();

                    // Target pins go to pinsP and the rest to pinsN, keeping pin-list order. Later
                    // steps address both lists by the same index, so the n-th target pin is paired
                    // with the n-th non-target pin.
                    for (int i = 0; i < _pinDefinitions.Count; i++)
                    {
                        if (_pinDefinitions[i].IsTarget)
                        {
                            string crossName = Uid + _pinDefinitions[i].Name;
                            pinsP.Add(crossName);
                            template.Add("MULTIPLICATION_SWITCH(MULTSWITCH_" + crossName + "_)");
                        }
                        else
                        {
                            string crossName = Uid + _pinDefinitions[i].Name;
                            pinsN.Add(crossName);
                            template.Add("MULTIPLICATION_SWITCH(MULTSWITCH_" + crossName + "_)");
                        }
                    }

                    // Unlike the single-repetition path, no bypass or output templates are emitted
                    // per pin here; only switch cells and then the cutoff cell.
                    template.Add(string.Format(cutoffTemplate, Uid));

                    #endregion

                    #region present state
                    // One present-state name is made per target pin, indexed from 0, and kept so
                    // the slew section can address the blocks in pairs.
                    List<string> present_state_names = new List<string>();
                    for (int i = 0; i < pinsP.Count; i++)
                    {
                        var name = string.Format(PresentStateNameTemplate, i);
                        present_state_names.Add(name);
                        // Even indices start a new pair with a line break and odd indices join the
                        // previous one with the pair separator, so pins 0 and 1 share a group,
                        // then 2 and 3, and so on.
                        if (i % 2 == 0)
                        {
                            template.Add("\r\n");
                            // The block size grows with repetitions as 2 + 2 * RepCount, for
                            // example 8 when RepCount is 3 and 2 when RepCount is 0.
                            template.Add(string.Format(MemoryBlockTemplate, name, 2 + 2 * RepCount));
                            template.Add(string.Format(PresentStateInitTemplate, i));
                        }
                        else
                        {
                            template.Add(PresentStatePairSeparator);
                            template.Add(string.Format(MemoryBlockTemplate, name, 2 + 2 * RepCount));
                            template.Add(string.Format(PresentStateInitTemplate, i));
                        }
                    }

                    #endregion

                    #region ds
                    template.Add(
"\r\n# Stage 1 of 2 for Present State update\r\n"
);
                    // Only even repetitions are emitted under the first heading. With RepCount 3
                    // that is reps 0 and 2; rep 1 follows under the second heading.
                    for (int i = 0; i < RepCount; i++)
                    {
                        if (i % 2 == 0)
                        {
                            template.Add(String.Format("MIXER_ONETOONE(D1_{0}__)\r\n", i));
                            template.Add(String.Format("MIXER_ONETOONE(Vz1_{0})\r\n", i));
                            template.Add(String.Format("MIXER_ONETOONE(D2_{0}__)\r\n", i));
                            template.Add(String.Format("MIXER_ONETOONE(Vz2_{0})\r\n", i));
                            template.Add(String.Format("MIXER_ONETOONE(D3_{0}__)\r\n", i));
                        }
                    }
                    template.Add(EndIfTemplate);
                    template.Add(
"\r\n# Stage 2 of 2 for Present State update\r\n"
);
                    // Odd repetitions receive their D and Vz cells here, so every repetition
                    // appears exactly once across the two stages.
                    for (int i = 0; i < RepCount; i++)
                    {
                        if (i % 2 != 0)
                        {
                            template.Add(String.Format("MIXER_ONETOONE(D1_{0}__)\r\n", i));
                            template.Add(String.Format("MIXER_ONETOONE(Vz1_{0})\r\n", i));
                            template.Add(String.Format("MIXER_ONETOONE(D2_{0}__)\r\n", i));
                            template.Add(String.Format("MIXER_ONETOONE(Vz2_{0})\r\n", i));
                            template.Add(String.Format("MIXER_ONETOONE(D3_{0}__)\r\n", i));
                        }
                    }
                    template.Add(EndIfTemplate);
                    #endregion

                    // True for three or more repetitions. It later wraps the filter block in a
                    // cycle loop.
                    bool hasExtraCycles = false;
                    if (RepCount > 2)
                    {
                        hasExtraCycles = true;
                    }

                    template.Add(
"\r\n# Stage 2 of 2 for Present State update\r\n"
);
                    // The A cells are grouped the same way as the D cells, but the even
                    // repetitions come first under the Stage 2 heading and the odd ones follow
                    // under the Stage 1 heading.
                    for (int i = 0; i < RepCount; i++)
                    {
                        if (i % 2 == 0)
                        {
                            template.Add(String.Format("MIXER_ONETOONE(A1_{0}__)\r\n", i));
                            template.Add(String.Format("MIXER_ONETOONE(A2_{0}__)\r\n", i));
                            template.Add(String.Format("MIXER_ONETOONE(Vz1_{0})\r\n", i));
                            template.Add(String.Format("MIXER_ONETOONE(A3_{0}__)\r\n", i));
                            template.Add(String.Format("MIXER_ONETOONE(Vz2_{0})\r\n", i));
                        }
                    }
                    template.Add(EndIfTemplate);
                    template.Add(
"\r\n# Stage 1 of 2 for Present State update\r\n"
);
                    for (int i = 0; i < RepCount; i++)
                    {
                        if (i % 2 != 0)
                        {
                            template.Add(String.Format("MIXER_ONETOONE(A1_{0}__)\r\n", i));
                            template.Add(String.Format("MIXER_ONETOONE(A2_{0}__)\r\n", i));
                            template.Add(String.Format("MIXER_ONETOONE(Vz1_{0})\r\n", i));
                            template.Add(String.Format("MIXER_ONETOONE(A3_{0}__)\r\n", i));
                            template.Add(String.Format("MIXER_ONETOONE(Vz2_{0})\r\n", i));
                        }
                    }
                    template.Add(EndIfTemplate);
                    template.Add(SlewSectionTemplate);

                    // Steps two names at a time and reads index i + 1 from the names, pinsP and
                    // pinsN, so it needs an even number of target pins and at least that many
                    // non-target pins. With no target pins the body is skipped and only the
                    // closing EndIf follows.
                    for (int i = 0; i < present_state_names.Count; i += 2)
                    {
                        template.Add(PresentStatePrefixA + present_state_names[i] + "_)");
                        template.Add(PresentStatePrefixB + present_state_names[i + 1] + "_)");
                        template.Add(SlewStep1Template);
                        template.Add(SlewStep2Template);
                        template.Add(SlewStep3Template);
                        template.Add(SlewStep4Template);

                        // RepCount is split into a lower and an upper part, with the odd leftover
                        // going to the lower part. For example, RepCount 5 gives 3 and 2, and
                        // RepCount 4 gives 2 and 2. The values do not depend on i.
                        int firstHalf, secondHalf;
                        if (RepCount % 2 == 0)
                        {
                            firstHalf = RepCount / 2;
                            secondHalf = RepCount / 2;
                        }
                        else
                        {
                            firstHalf = RepCount / 2 + 1;
                            secondHalf = RepCount / 2;
                        }

                        // The lower slew loop runs firstHalf cycles, and the upper slew loop below
                        // runs secondHalf cycles, so together they cover RepCount cycles.
                        template.Add(CyclesTemplate);
                        template.Add(String.Format(CyclesCount_Template, firstHalf));
                        template.Add(LowerSlewTemplate1);
                        template.Add(LowerSlewTemplate2);
                        template.Add(ElseTemplate);
                        template.Add(LowerSlewTemplate3);
                        template.Add(LowerSlewTemplate4);
                        template.Add(LowerSlewTemplate5);
                        template.Add(ElseTemplate);
                        template.Add(LowerSlewTemplate6);
                        template.Add(NextTemplate);
                        template.Add(SlewStep1Template);
                        // The upper-half cycle count is emitted right after SlewStep1Template,
                        // without a second CyclesTemplate.
                        template.Add(String.Format(CyclesCount_Template, secondHalf));
                        template.Add(UpperSlewTemplate1);
                        template.Add(UpperSlewTemplate2);
                        template.Add(ElseTemplate);
                        template.Add(UpperSlewTemplate3);
                        template.Add(UpperSlewTemplate4);
                        template.Add(UpperSlewTemplate5);
                        template.Add(ElseTemplate);
                        template.Add(UpperSlewTemplate6);
                        template.Add(NextTemplate);
                        template.Add(SlewStep2Template);

                        // The pair's two target pins feed the filter as inputs A and B, in the
                        // same order as their present-state names.
                        template.Add(InputPrefixA + pinsP[i] + InputSuffix);
                        template.Add(InputPrefixB + pinsP[i + 1] + InputSuffix);
                        template.Add(FilterTemplate1);
                        template.Add(FilterTemplate2);
                        template.Add(FilterTemplate3);
                        // For more than two repetitions, filter steps 4 to 9 sit inside a cycle
                        // loop of RepCount / 2 iterations, for example 2 when RepCount is 5. The
                        // matching Next is added only under the same condition.
                        if (hasExtraCycles)
                        {
                            template.Add(String.Format(CyclesCount_Template, (RepCount / 2)));
                        }
                        template.Add(FilterTemplate4);
                        template.Add(FilterTemplate5);
                        template.Add(FilterTemplate6);
                        template.Add(FilterTemplate7);
                        template.Add(FilterTemplate8);
                        template.Add(FilterTemplate9);
                        if (hasExtraCycles)
                        {
                            template.Add(NextTemplate);
                        }

                        // The parity of RepCount chooses the output template set. Both variants
                        // write the pair's results to the non-target pins at indices i and i + 1.
                        if (RepCount % 2 == 0)
                        {
                            template.Add(EvenOutputTemplate);
                            template.Add(OutputPrefix + pinsN[i] + EvenOutputSuffixA);
                            template.Add(OutputPrefix + pinsN[i + 1] + EvenOutputSuffixB);
                        }
                        else
                        {
                            template.Add(OddOutputTemplate1);
                            template.Add(OddOutputTemplate2);
                            template.Add(OddOutputTemplate3);
                            template.Add(OddOutputTemplate4);
                            template.Add(OutputPrefix + pinsN[i] + OddOutputSuffixA);
                            template.Add(OutputPrefix + pinsN[i + 1] + OddOutputSuffixB);
                        }
                    }

                    // A single EndIf closes the whole slew section after all pin pairs.
                    template.Add(EndIfTemplate);

                    // Joins every fragment in the order added and returns the result.
                    return BaseAlgorithm.ArrayListToString(template);
                }
            }
        }
    }
}
