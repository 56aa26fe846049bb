/*
 * Builds the program text for a multi-channel detector and blend EQ. The header line labels the
 * detector as an RMS level detector. The text is a list of instruction lines and '#' comment
 * lines, appended in a fixed order and joined by BaseAlgorithm.ArrayListToString. Pin 0 supplies
 * an output port. Each later pin is sorted by IsTarget: target pins each get a gain and a diff
 * comparator step, and the other pins are later fed to BLEND_EQ. RepCount sizes the multiplexer
 * chains, the diff comparator parameter and the two blend stages, and even indices are emitted
 * before odd ones. The output depends only on Uid, the pin list (names, order and IsTarget) and
 * RepCount.
 */
using DortaTor.Plugins.Algorithms;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions;
using DortaTor.Plugins.Algorithms.Sigma300;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Sigma300RMSBlendEq Algorithm.
    /// </summary>
    public sealed partial class Sigma300RMSBlendEq : RMSBlendEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Returns the whole core section as one string, one line per Add call; lines starting with
        /// '#' are comments inside the emitted program. Nothing is cached, so every call rebuilds
        /// the text from the current pin list and RepCount.
        /// </summary>
        private string GenerateCoreDspCode()
        {
            // Only strings are added, and the list is handed as-is to
            // BaseAlgorithm.ArrayListToString at the end.
            ArrayList coreDspCode = new ArrayList();

            // The format string has no placeholders, so the Uid is concatenated in before
            // formatting; this header line names the instance in the emitted program.
            coreDspCode.Add(string.Format("# ALGORITHM(RMS Level Detector(N Channel) + Blend EQ) :: InstanceName " + Uid));
            //Create a Gain for each target input Pin for the MAX of inputs
            List<string> diffComparatorGains = new List<string>();
            // Holds the port names of non-target pins in pin order; the BLEND_EQ lines at the end
            // index this list with the same positions used for target pins.
            List<string> muxOutStrings = new List<string>();

            //Add  Max for the Channel Grouping
            string gainOutString = Uid + _pinDefinitions[0].Name;
            coreDspCode.Add($"MAX({gainOutString},PORT_DSEL(6));");

            // Starting at 1 skips pin 0, and each remaining pin goes to exactly one of the two
            // lists. With pins [out, a target, b, c target] and Uid U, a gets U_G0, c gets U_G1,
            // and muxOutStrings holds only Ub.
            for (int i = 1; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string gainInString = Uid + _pinDefinitions[i].Name;
                    coreDspCode.Add("GAIN(PORT(NONE),1,");
                    // The memory name uses diffComparatorGains.Count before the Add below, so
                    // numbering is zero-based and dense over target pins only; non-target pins
                    // leave no gaps.
                    coreDspCode.Add(string.Format(" _DIRECT_ROUTE_(DSP.Core.MemAlloc.Gain.{0}_G{1},", Uid, diffComparatorGains.Count));
                    coreDspCode.Add(string.Format("DSP.Core.MemAlloc.Gain.{0}_G{1}),", Uid, diffComparatorGains.Count));
                    coreDspCode.Add("PORT(" + gainInString + "));");
                    // The stored name must match the one just emitted, because the diff chain
                    // appends _GA to it to build its memory names.
                    diffComparatorGains.Add(string.Format("{0}_G{1}", Uid, diffComparatorGains.Count));
                }
                else
                {
                    string muxInString = Uid + _pinDefinitions[i].Name;
                    muxOutStrings.Add(muxInString);
                    // Non-target pins are only moved here; their real use comes in the BLEND_EQ
                    // section at the end.
                    coreDspCode.Add($"MOV(PORT({muxInString}),PORT:V());");
                }
            }
            // RepCount is read once into this local for most of the method; the CMX chains further
            // down read RepCount directly.
            int repCount = RepCount;
            //Add a chain of Diff Compare Algorithm, one step per target pin
            coreDspCode.Add(string.Format("# Added Diff_Comparator chain :: {0}", Uid));
            List<string> diffOutNames = new List<string>();
            // Emits one DIFF_OUT_d port, one gain and one diff comparator per target pin, and
            // parks the result in V{d}. The even and odd branches emit identical text, so the
            // parity of d does not change the output. The comparator parameter is 4 * repCount,
            // for example 12 when RepCount is 3.
            for (int d = 0; d < diffComparatorGains.Count; d++)
            {
                string diffOutString = $"DIFF_OUT_{d}";
                // diffOutNames grows in step with diffComparatorGains, so both lists always have
                // equal length, which the pairing section relies on.
                diffOutNames.Add(diffOutString);
                if (d % 2 == 0)
                {

                    // The attenuation constant is named after the port, for example
                    // GAIN_ATTENUATE_DIFF_OUT_0, and the memory name appends _GA to the stored
                    // gain name, for example U_G0_GA.
                    coreDspCode.Add(string.Format("GAIN(PORT(V()),GAIN_ATTENUATE_{0},_DIRECT_ROUTE_(DSP.Core.MemAlloc.Gain.{1}_GA,DSP.Core.MemAlloc.Gain.{1}_GA), PORT:{0}());", diffOutNames[d], diffComparatorGains[d]));
                    coreDspCode.Add(string.Format("DIFF_COMPARATOR(PORT:{0}(),{1},_DIRECT_ROUTE_(DSP.Core.MemAlloc.Diff_Comparator.DC,DSP.Core.MemAlloc.Diff_Comparator.DC),PORT:X());", diffOutNames[d], 4 * repCount));
                    coreDspCode.Add(string.Format("MOV(PORT:X(),PORT:V{0}());", d));
                }
                else
                {
                    coreDspCode.Add(string.Format("GAIN(PORT(V()),GAIN_ATTENUATE_{0},_DIRECT_ROUTE_(DSP.Core.MemAlloc.Gain.{1}_GA,DSP.Core.MemAlloc.Gain.{1}_GA), PORT:{0}());", diffOutNames[d], diffComparatorGains[d]));
                    coreDspCode.Add(string.Format("DIFF_COMPARATOR(PORT:{0}(),{1},_DIRECT_ROUTE_(DSP.Core.MemAlloc.Diff_Comparator.DC,DSP.Core.MemAlloc.Diff_Comparator.DC),PORT:X());", diffOutNames[d], 4 * repCount));
                    coreDspCode.Add(string.Format("MOV(PORT:X(),PORT:V{0}());", d));
                }
            }

            //Add a chain of Mux Algorithm for the even steps
            coreDspCode.Add("# Added Mux1x..xN chain...");
            // Multiplexers are emitted in two passes, even indices first and then odd ones, each
            // writing back into its own V{m}. With RepCount 4 the order is MX0, MX2, then MX1,
            // MX3.
            for (int m = 0; m < repCount; m++)
            {
                if (m % 2 == 0)
                {
                    coreDspCode.Add(string.Format("# DIFFOUT0=PORT:V{0}()", m));
                    coreDspCode.Add(string.Format("# MUXIN1=PORT:X()", m));
                    coreDspCode.Add(string.Format("# MUXOUT=PORT:V()", m));
                    coreDspCode.Add(string.Format("MULTIPLEXOR(PORT:V{0}(), PORT:X(),SEL_PARAM,_DIRECT_ROUTE_(DSP.Core.MemAlloc.Multiplexor.MX{0},DSP.Core.MemAlloc.Multiplexor.MX{0}),PORT:V());", m));
                    coreDspCode.Add(string.Format("MOV(PORT:V(),PORT:V{0}());", m));
                }
            }
            coreDspCode.Add("# End of  Mux1xN chain.......");

            // For RepCount 1 the odd pass would contain no multiplexor. The guard also drops the
            // MOV that carries V into X and the closing marker, so a single repetition gets just
            // one MX block.
            if (repCount > 1)
            {
                //Add a chain of Mux Algorithm for the odd steps
                coreDspCode.Add("MOV(PORT:X(),PORT:V());");

                for (int m = 0; m < repCount; m++)
                {
                    if (m % 2 != 0)
                    {
                        coreDspCode.Add(string.Format("# DIFFOUT0=PORT:V{0}()", m));
                        coreDspCode.Add(string.Format("# MUXIN1=PORT:X()", m));
                        coreDspCode.Add(string.Format("# MUXOUT=PORT:V()", m));
                        coreDspCode.Add(string.Format("MULTIPLEXOR(PORT:V{0}(), PORT:X(),SEL_PARAM,_DIRECT_ROUTE_(DSP.Core.MemAlloc.Multiplexor.MX{0},DSP.Core.MemAlloc.Multiplexor.MX{0}),PORT:V());", m));
                        coreDspCode.Add(string.Format("MOV(PORT:V(),PORT:V{0}());", m));
                    }
                }
                coreDspCode.Add("# End of  Mux1xN chain.......");
            }

            // A second pair of passes uses DIFF_OUT_{m} as the first operand and V{m}|V{m}_ALT as
            // the second, and writes each result to MUX{m}_OUT. The DMX prefix keeps these memory
            // names distinct from the MX blocks above.
            coreDspCode.Add("MOV(PORT:X(),PORT:V());");
            for (int m = 0; m < repCount; m++)
            {
                if (m % 2 == 0)
                {
                    coreDspCode.Add(string.Format("# DIFFOUT0=PORT:DIFF_OUT_{0}()", m));
                    coreDspCode.Add(string.Format("# MUXIN1=PORT:V{0}()", m));
                    coreDspCode.Add(string.Format("# MUXOUT=PORT:X()", m));
                    coreDspCode.Add(string.Format("MULTIPLEXOR(PORT:DIFF_OUT_{0}(), PORT:V{0}|V{0}_ALT(),SEL_PARAM,_DIRECT_ROUTE_(DSP.Core.MemAlloc.Multiplexor.DMX{0},DSP.Core.MemAlloc.Multiplexor.DMX{0}),PORT:X());", m));
                    coreDspCode.Add(string.Format("MOV(PORT:X(),PORT:MUX{0}_OUT());", m));
                }
            }
            coreDspCode.Add("# End of  Mux1xN chain.......");

            if (repCount > 1)
            {
                coreDspCode.Add("# Added Mux1x..xN chain...");
                for (int m = 0; m < repCount; m++)
                {
                    if (m % 2 != 0)
                    {
                        coreDspCode.Add(string.Format("# DIFFOUT0=PORT:DIFF_OUT_{0}()", m));
                        coreDspCode.Add(string.Format("# MUXIN1=PORT:V{0}()", m));
                        coreDspCode.Add(string.Format("# MUXOUT=PORT:X()", m));
                        coreDspCode.Add(string.Format("MULTIPLEXOR(PORT:DIFF_OUT_{0}(), PORT:V{0}|V{0}_ALT(),SEL_PARAM,_DIRECT_ROUTE_(DSP.Core.MemAlloc.Multiplexor.DMX{0},DSP.Core.MemAlloc.Multiplexor.DMX{0}),PORT:X());", m));
                        coreDspCode.Add(string.Format("MOV(PORT:X(),PORT:MUX{0}_OUT());", m));
                    }
                }
                coreDspCode.Add("# End of  Mux1xN chain.......");
            }

            //Add a chain of Mux Algorithm for x steps (x num of channels)
            coreDspCode.Add("# Added Mux1x..xN chain...");
            // A third pair of passes shifts indices by one, addressing V1 through V{RepCount}:
            // RepCount 3 gives CMX1 and CMX3 in the even pass and CMX2 in the odd pass. Unlike the
            // earlier pairs, the odd pass and the MOV before it are emitted even when RepCount is
            // 1, which leaves an empty chain between markers.
            for (int m = 0; m < RepCount; m++)
            {
                if (m % 2 == 0)
                {
                    coreDspCode.Add(string.Format("# MUXIN0=PORT:V{0}()", m + 1));
                    coreDspCode.Add(string.Format("# MUXIN1=PORT:X()", m + 1));
                    coreDspCode.Add(string.Format("# MUXOUT=PORT:V()", m + 1));
                    coreDspCode.Add(string.Format("MULTIPLEXOR(PORT:V{0}|V{0}_ALT(), PORT:X(),SEL_PARAM,_DIRECT_ROUTE_(DSP.Core.MemAlloc.Multiplexor.CMX{0},DSP.Core.MemAlloc.Multiplexor.CMX{0}),PORT:V());", m + 1));
                    coreDspCode.Add(string.Format("MOV(PORT:V(),PORT:V{0}());", m + 1));
                }
            }
            coreDspCode.Add("# End of  Mux1xN chain.......");
            coreDspCode.Add("MOV(PORT:X(),PORT:V());");
            for (int m = 0; m < RepCount; m++)
            {
                if (m % 2 != 0)
                {
                    coreDspCode.Add(string.Format("# MUXIN0=PORT:V{0}()", m + 1));
                    coreDspCode.Add(string.Format("# MUXIN1=PORT:X()", m + 1));
                    coreDspCode.Add(string.Format("# MUXOUT=PORT:V()", m + 1));
                    coreDspCode.Add(string.Format("MULTIPLEXOR(PORT:V{0}|V{0}_ALT(), PORT:X(),SEL_PARAM,_DIRECT_ROUTE_(DSP.Core.MemAlloc.Multiplexor.CMX{0},DSP.Core.MemAlloc.Multiplexor.CMX{0}),PORT:V());", m + 1));
                    coreDspCode.Add(string.Format("MOV(PORT:V(),PORT:V{0}());", m + 1));
                }
            }
            coreDspCode.Add("# End of  Mux1xN chain.......");

            coreDspCode.Add("# **Add an interconnecting MOV algorithm between summer group and Gain - for both channel 1 and 2");
            // V is compared with RMS_IN_HI and then with RMS_IN_MAX, and each comparison's C
            // drives a multiplexor; HI_TMP ends up in RMS_IN_TMP. The order matters, because the
            // second multiplexor reads the LOW_TMP that the first one wrote.
            coreDspCode.Add("COMPARATOR(PORT:V(), PORT:RMS_IN_HI(),_DIRECT_ROUTE_(DSP.Core.MemAlloc.Comparator.C,DSP.Core.MemAlloc.Comparator.C), PORT:C());");
            coreDspCode.Add("MULTIPLEXOR(PORT:C(),PORT:V(),SEL_PARAM,_DIRECT_ROUTE_(DSP.Core.MemAlloc.Multiplexor.LOW_TMP,DSP.Core.MemAlloc.Multiplexor.LOW_TMP),PORT:LOW_TMP());");
            coreDspCode.Add("COMPARATOR(PORT:V(), PORT:RMS_IN_MAX(),_DIRECT_ROUTE_(DSP.Core.MemAlloc.Comparator.C1,DSP.Core.MemAlloc.Comparator.C1),PORT:C());");
            coreDspCode.Add("MULTIPLEXOR(PORT:C(),PORT:LOW_TMP(),SEL_PARAM,_DIRECT_ROUTE_(DSP.Core.MemAlloc.Multiplexor.HI_TMP,DSP.Core.MemAlloc.Multiplexor.HI_TMP),PORT:HI_TMP());");
            coreDspCode.Add("MOV(PORT:HI_TMP(),PORT:RMS_IN_TMP());");

            // The lower comparator and multiplexor reuse the LOW_TMP memory name and port from
            // above, overwriting the value before it is copied to pin 0's port.
            coreDspCode.Add("COMPARATOR(PORT:RMS_IN_TMP(),_DIRECT_ROUTE_(DSP.Core.MemAlloc.Comparator.LOW_C,DSP.Core.MemAlloc.Comparator.LOW_C), PORT:C());");
            coreDspCode.Add("MULTIPLEXOR(PORT:C(),PORT:RMS_IN_TMP(),SEL_PARAM,_DIRECT_ROUTE_(DSP.Core.MemAlloc.Multiplexor.LOW_TMP,DSP.Core.MemAlloc.Multiplexor.LOW_TMP),PORT:LOW_TMP());");

            // gainOutString is pin 0's port, so this is where the first pin receives a computed
            // value.
            coreDspCode.Add("MOV(PORT:LOW_TMP(),PORT:" + gainOutString + "());");

            // The upper result goes to HI_TMP, then RMS_N, then V, which the unity GA gain copies
            // into X for both BLENDEQ blocks.
            coreDspCode.Add("COMPARATOR(PORT:RMS_IN_TMP(),_DIRECT_ROUTE_(DSP.Core.MemAlloc.Comparator.HI_C,DSP.Core.MemAlloc.Comparator.HI_C), PORT:C());");
            coreDspCode.Add("MULTIPLEXOR(PORT:C(),PORT:RMS_IN_TMP(),SEL_PARAM,_DIRECT_ROUTE_(DSP.Core.MemAlloc.Multiplexor.RMS_N_TMP,DSP.Core.MemAlloc.Multiplexor.RMS_N_TMP),PORT:HI_TMP());");

            coreDspCode.Add("MOV(PORT:HI_TMP(),PORT:RMS_N());");
            coreDspCode.Add("MOV(PORT:RMS_N(),PORT:V());");
            coreDspCode.Add("# **Add an interconnecting MOV algorithm between summer group and Gain");
            coreDspCode.Add("GAIN(PORT:V(),1, _DIRECT_ROUTE_(DSP.Core.MemAlloc.Gain.GA,DSP.Core.MemAlloc.Gain.GA), PORT:X());");

            // The attack and release blocks both read X and both write LEV_0P6, with the release
            // line second in program order.
            coreDspCode.Add("BLENDEQ_RMSATK(PORT:X(),PORT:RMS_OUT,_DIRECT_ROUTE_(DSP.Core.MemAlloc.BlendEQ.BEQ,DSP.Core.MemAlloc.BlendEQ.BEQ),PORT:LEV_0P6());");
            coreDspCode.Add("BLENDEQ_RMSRLS(PORT:X(),PORT:RMS_OUT,_DIRECT_ROUTE_(DSP.Core.MemAlloc.BlendEQ.BEQ_RM,DSP.Core.MemAlloc.BlendEQ.BEQ_RM),PORT:LEV_0P6());");

            // LEV_0P6 is compared against X into FMX0. The multiplexor controlled by
            // PEAK_RMS_SEL_PARAM then chooses between X and V, and its result is published on
            // EQ_OUT_RMSSEL.
            coreDspCode.Add("DIFF_COMPARATOR(PORT:LEV_0P6(), PORT:X(),_DIRECT_ROUTE_(DSP.Core.MemAlloc.Diff_Comparator.FMX_DC,DSP.Core.MemAlloc.Diff_Comparator.FMX_DC),PORT:FMX0());");
            coreDspCode.Add("MULTIPLEXOR(PORT:FMX0(), PORT:X()|V(),PEAK_RMS_SEL_PARAM,_DIRECT_ROUTE_(DSP.Core.MemAlloc.Multiplexor.FMX,DSP.Core.MemAlloc.Multiplexor.FMX),PORT:FMX0());");
            coreDspCode.Add("MOV(PORT:FMX0(),PORT:EQ_OUT_RMSSEL());");

            coreDspCode.Add("# Added GAIN to select either 0.4 or 1.0");
            coreDspCode.Add("MOV(PORT:V(),PORT:X());");
            coreDspCode.Add("GAIN(PORT:X(), 1, _DIRECT_ROUTE_(DSP.Core.MemAlloc.Gain.G41,DSP.Core.MemAlloc.Gain.G41), PORT:V());");
            coreDspCode.Add("GAIN(PORT:MIX_OUT(), GAIN_ATTENUATE_0P4, _DIRECT_ROUTE_(DSP.Core.MemAlloc.Gain.GB,DSP.Core.MemAlloc.Gain.GB),PORT:V());");
            coreDspCode.Add("# Writing Y() to Port Prot");
            coreDspCode.Add("# End of  Mux1xN chain.......");
            // STP_WT on RQ comes before the enable stage. RQ is scaled by the RQ gain, multiplexed
            // and passed through the enable gain. The enable gain is then applied again, starting
            // over from RQ, and the V left by that second pass goes to RMS_OUT.
            coreDspCode.Add("STP_WT(RQ()); ");
            coreDspCode.Add("# Added enable GAIN stage");
            coreDspCode.Add("GAIN(PORT:RQ(), 1, _DIRECT_ROUTE_(DSP.Core.MemAlloc.Gain.RQ,DSP.Core.MemAlloc.Gain.RQ), PORT:V());");
            coreDspCode.Add("MOV(PORT:V(),PORT:RQ());");
            coreDspCode.Add("# MUXIN0=PORT:RQ()");
            coreDspCode.Add("# MUXOUT=PORT:V()");
            coreDspCode.Add("MULTIPLEXOR(PORT:RQ(), PORT:V(),SEL_PARAM,_DIRECT_ROUTE_(DSP.Core.MemAlloc.Multiplexor.EN,DSP.Core.MemAlloc.Multiplexor.EN),PORT:V());");
            coreDspCode.Add("# MUXIN1=PORT:V()");
            coreDspCode.Add("# Enable GAIN");
            // The gain constant embeds the Uid, so each instance refers to its own enable
            // constant; both passes share the EN memory name.
            coreDspCode.Add("GAIN(PORT:V(), GAIN_NORMAL_" + Uid + "_EN,_DIRECT_ROUTE_(DSP.Core.MemAlloc.Gain.EN,DSP.Core.MemAlloc.Gain.EN),PORT:V());");
            coreDspCode.Add("MOV(PORT:V(),PORT:X());");
            coreDspCode.Add("# Second enable GAIN");
            coreDspCode.Add("MOV(PORT:RQ(),PORT:V());");
            coreDspCode.Add("GAIN(PORT:V(), GAIN_NORMAL_" + Uid + "_EN,_DIRECT_ROUTE_(DSP.Core.MemAlloc.Gain.EN,DSP.Core.MemAlloc.Gain.EN),PORT:V());");
            coreDspCode.Add("MOV(PORT:V(),PORT:X());");
            coreDspCode.Add("# MUXOUT=PORT:V()");
            coreDspCode.Add("MOV(PORT:V(),PORT:RMS_OUT());");
            coreDspCode.Add("# RMS output label");
            coreDspCode.Add("# LABEL");
            // Prefixing the label with Uid gives each instance its own label name, and the RETURN
            // after it ends this section.
            coreDspCode.Add(Uid + "_RMS_OUT:");
            coreDspCode.Add("RETURN(;RQ(); ;RQ(); ;RQ(); ;RQ(); ;RQ(); ,PORT:RQ(); ,PORT:RQ();, ,PORT:RQ(); ,PORT:RQ(););");
            coreDspCode.Add("# Added Blend Mux section");
            // LEV_0P6 is scaled in place by GAIN_ATTENUATE_0P6 and then by GAIN_ATTENUATE_0P4 into
            // LEV_0P4. The result is copied to BEQ_0P4_ALPHA, which both BLEND_MUX stages read as
            // their third operand.
            coreDspCode.Add("MOV(PORT:LEV_0P6(),PORT:X());");
            coreDspCode.Add("GAIN(PORT:X(), GAIN_ATTENUATE_0P6, _DIRECT_ROUTE_(DSP.Core.MemAlloc.Gain.G0_6,DSP.Core.MemAlloc.Gain.G0_6),PORT:V());");
            coreDspCode.Add("MOV(PORT:V(),PORT:LEV_0P6());");
            coreDspCode.Add("GAIN(PORT:LEV_0P6(), GAIN_ATTENUATE_0P4, _DIRECT_ROUTE_(DSP.Core.MemAlloc.Gain.G0_4,DSP.Core.MemAlloc.Gain.G0_4),PORT:V());");
            coreDspCode.Add("MOV(PORT:V(),PORT:LEV_0P4());");
            coreDspCode.Add("MOV(PORT:LEV_0P4(),PORT:X());");
            coreDspCode.Add("MOV(PORT:X(),PORT:BEQ_0P4_ALPHA());");
            coreDspCode.Add("# Added Blend Mux chain...");

            long mav1;
            long mav2;
            // mav1 and mav2 split repCount into its upper and lower halves: RepCount 4 gives 2 and
            // 2, RepCount 5 gives 3 and 2, and RepCount 1 gives 1 and 0. Stage 1 scales V{mav1}
            // and stage 2 scales V{mav2}.
            if (repCount % 2 == 0)
            {
                mav1 = repCount / 2;
                mav2 = repCount / 2;
            }
            else
            {
                mav1 = repCount / 2 + 1;
                mav2 = repCount / 2;
            }
            coreDspCode.Add("MOV(PORT:V(),PORT:MIX_IN0());");
            // MIX_IN1 and the second blend stage exist only for more than one repetition; with
            // RepCount 1 only MIX_IN0 and stage 1 are emitted, and mav2 (0) goes unused.
            if (repCount > 1)
            {
                coreDspCode.Add("MOV(PORT:V(),PORT:MIX_IN1());");
            }
            coreDspCode.Add("# MIXIN0=PORT:MIX_IN0()");
            coreDspCode.Add("# MIXOUT=PORT:MIX_OUT()");
            if (repCount > 1)
            {
                coreDspCode.Add("# MIXIN1=PORT:MIX_IN1()");
                coreDspCode.Add("MOV(PORT:MIX_IN1(),PORT:X());");
            }
            coreDspCode.Add("# Added Blend stage 1");
            coreDspCode.Add("MOV(PORT:MIX_IN0(),PORT:V());");
            coreDspCode.Add("# ----");
            coreDspCode.Add("# Blend stage input");
            // Stage 1 blends the scaled V{mav1}, held in X, with V using BEQ_0P4_ALPHA and writes
            // MIX_OUT. It then passes MIX_OUT through a unity gain with its own BM_G memory before
            // reloading V from it.
            coreDspCode.Add(string.Format("GAIN(PORT:V{0}(), GAIN_ATTENUATE_0P6, _DIRECT_ROUTE_(DSP.Core.MemAlloc.Gain.Mux_G0_6,DSP.Core.MemAlloc.Gain.Mux_G0_6),PORT:X());", mav1));
            coreDspCode.Add("BLEND_MUX(PORT:X(),PORT:V(),PORT:BEQ_0P4_ALPHA,_DIRECT_ROUTE_(DSP.Core.MemAlloc.BlendEQ.BM,DSP.Core.MemAlloc.BlendEQ.BM),PORT:MIX_OUT);");
            coreDspCode.Add("# BLENDIN0=PORT:X()");
            coreDspCode.Add("# BLENDIN1=PORT:V()");
            coreDspCode.Add("# BLENDOUT=PORT:MIX_OUT()");
            coreDspCode.Add("MOV(PORT:MIX_OUT(),PORT:X());");
            coreDspCode.Add("GAIN(PORT:X(), 1, _DIRECT_ROUTE_(DSP.Core.MemAlloc.Gain.BM_G,DSP.Core.MemAlloc.Gain.BM_G),PORT:V());");
            coreDspCode.Add("MOV(PORT:V(),PORT:MIX_OUT());");
            coreDspCode.Add("# End of Blend stage 1");
            coreDspCode.Add("# ----");
            coreDspCode.Add("MOV(PORT:MIX_OUT(),PORT:V());");
            coreDspCode.Add("# Added Blend EQ section...");
            // Stage 2 mirrors stage 1 but blends against MIX_IN1 and uses the BM1 and BM1_G memory
            // names, so the two stages keep separate state.
            if (repCount > 1)
            {
                coreDspCode.Add("# ----");
                coreDspCode.Add("# Added Blend stage 2");
                coreDspCode.Add(string.Format("GAIN(PORT:V{0}(), GAIN_ATTENUATE_0P6, _DIRECT_ROUTE_(DSP.Core.MemAlloc.Gain.Mux_G0_6,DSP.Core.MemAlloc.Gain.Mux_G0_6),PORT:X());", mav2));
                coreDspCode.Add("BLEND_MUX(PORT:X(),PORT:MIX_IN1(),PORT:BEQ_0P4_ALPHA,_DIRECT_ROUTE_(DSP.Core.MemAlloc.BlendEQ.BM1,DSP.Core.MemAlloc.BlendEQ.BM1),PORT:MIX_OUT);");
                coreDspCode.Add("# BLENDIN0=PORT:X()");
                coreDspCode.Add("# BLENDIN1=PORT:MIX_IN1()");
                coreDspCode.Add("# BLENDOUT=PORT:MIX_OUT()");
                coreDspCode.Add("MOV(PORT:MIX_OUT(),PORT:X());");
                coreDspCode.Add("GAIN(PORT:X(), 1, _DIRECT_ROUTE_(DSP.Core.MemAlloc.Gain.BM1_G,DSP.Core.MemAlloc.Gain.BM1_G),PORT:V());");
                coreDspCode.Add("MOV(PORT:V(),PORT:MIX_OUT());");
                coreDspCode.Add("# End of Blend stage 2");
                coreDspCode.Add("MOV(PORT:MIX_OUT(),PORT:V());");
                coreDspCode.Add("# Added Blend EQ section (stereo)...");
            }

            //Pair the diff comparator outputs; an odd count ends with a group of three
            bool hasTrailingGroup = false;
            // Targets are consumed in pairs, and an odd count ends with one group of three. With 4
            // targets the pairs are (0,1) and (2,3); 5 give pair (0,1) and group (2,3,4); 3 give
            // only group (0,1,2). With 1 target pairedCount becomes -2, so no blend EQ section is
            // emitted.
            int pairedCount = diffComparatorGains.Count;
            if (pairedCount % 2 != 0)
            {
                pairedCount -= 3;
                hasTrailingGroup = pairedCount >= 0;
            }
            // The count printed here comes from repCount alone, not from the pairing below:
            // RepCount 4 prints 1 and RepCount 5 prints 2.
            if (repCount % 2 == 0)
            {
                coreDspCode.Add(string.Format("# Blend EQ count = {0}", repCount / 2 - 1));
            }
            else
            {
                coreDspCode.Add(string.Format("# Blend EQ count = {0}", repCount / 2));
            }
            // Each step loads two selectors from DIFF_OUT ports and gains from the matching target
            // names, then runs BLEND_EQ on the non-target ports at the same indices. muxOutStrings
            // must therefore reach the highest index used, or the List indexer throws
            // ArgumentOutOfRangeException.
            for (int p = 0; p < pairedCount; p += 2)
            {
                coreDspCode.Add("# Added Blend EQ section...");
                if (repCount > 1)
                {
                    coreDspCode.Add("# Added Blend EQ section (stereo)...");
                }
                else
                {
                    coreDspCode.Add("# Added Blend EQ section (mono)...");
                }
                coreDspCode.Add("LOAD_SEL0(PORT:" + diffOutNames[p] + "());");
                coreDspCode.Add("LOAD_SEL1(PORT:" + diffOutNames[p + 1] + "());");
                coreDspCode.Add("LOAD_GAIN0(PORT:" + diffComparatorGains[p] + "());");
                // The parity of repCount, not the pair index, chooses between the EQ_OUT and
                // EQ_OUT_ODD port sets.
                if (repCount % 2 == 0)
                {
                    coreDspCode.Add("# Blend EQ (even channel count)");
                    coreDspCode.Add("LOAD_GAIN(PORT:" + diffComparatorGains[p + 1] + "());");
                    coreDspCode.Add("BLEND_EQ(PORT:" + muxOutStrings[p] + "(),PORT:EQ_OUT0());");
                    coreDspCode.Add("BLEND_EQ(PORT:" + muxOutStrings[p + 1] + "(),PORT:EQ_OUT1());");
                }
                else
                {
                    coreDspCode.Add("# Blend EQ (odd channel count)");
                    coreDspCode.Add("LOAD_GAIN(PORT:" + diffComparatorGains[p + 1] + "());");
                    coreDspCode.Add("BLEND_EQ(PORT:" + muxOutStrings[p] + "(),PORT:EQ_OUT0_ODD());");
                    coreDspCode.Add("BLEND_EQ(PORT:" + muxOutStrings[p + 1] + "(),PORT:EQ_OUT1_ODD());");
                }
            }
            // The group of three loads three selectors and uses LOAD_GAIN, LOAD_GAIN_NEXT and
            // LOAD_GAIN_LAST in order. Its outputs are EQ_OUT0 to EQ_OUT2, or their _ODD forms
            // when repCount is odd.
            if (hasTrailingGroup)
            {
                coreDspCode.Add("# Added Blend EQ section...");
                if (repCount > 1)
                {
                    coreDspCode.Add("# Added Blend EQ section (stereo)...");
                }
                else
                {
                    coreDspCode.Add("# Added Blend EQ section (mono)...");
                }
                coreDspCode.Add("LOAD_SEL0(PORT:" + diffOutNames[pairedCount] + "());");
                coreDspCode.Add("LOAD_SEL1(PORT:" + diffOutNames[pairedCount + 1] + "());");
                coreDspCode.Add("LOAD_SEL2(PORT:" + diffOutNames[pairedCount + 2] + "());");
                coreDspCode.Add("LOAD_GAIN(PORT:" + diffComparatorGains[pairedCount] + "());");
                coreDspCode.Add("LOAD_GAIN_NEXT(PORT:" + diffComparatorGains[pairedCount + 1] + "());");
                if (repCount % 2 == 0)
                {
                    coreDspCode.Add("# Blend EQ x3 (even channel count)");
                    coreDspCode.Add("LOAD_GAIN_LAST(PORT:" + diffComparatorGains[pairedCount + 2] + "());");
                    coreDspCode.Add("BLEND_EQ(PORT:" + muxOutStrings[pairedCount] + "(),PORT:EQ_OUT0());");
                    coreDspCode.Add("BLEND_EQ(PORT:" + muxOutStrings[pairedCount + 1] + "(),PORT:EQ_OUT1());");
                    coreDspCode.Add("BLEND_EQ(PORT:" + muxOutStrings[pairedCount + 2] + "(),PORT:EQ_OUT2());");
                }
                else
                {
                    coreDspCode.Add("# Blend EQ x3 (odd channel count)");
                    coreDspCode.Add("LOAD_GAIN_LAST(PORT:" + diffComparatorGains[pairedCount + 2] + "());");
                    coreDspCode.Add("BLEND_EQ(PORT:" + muxOutStrings[pairedCount] + "(),PORT:EQ_OUT0_ODD());");
                    coreDspCode.Add("BLEND_EQ(PORT:" + muxOutStrings[pairedCount + 1] + "(),PORT:EQ_OUT1_ODD());");
                    coreDspCode.Add("BLEND_EQ(PORT:" + muxOutStrings[pairedCount + 2] + "(),PORT:EQ_OUT2_ODD());");
                }
            }
            coreDspCode.Add("# End of  Mux1xN chain.......");
            // The helper turns the collected lines into the single string this method returns.
            return BaseAlgorithm.ArrayListToString(coreDspCode);
        }
    }
}
