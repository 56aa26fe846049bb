/*
 * Builds and returns a block of directive text for this algorithm instance, one list entry per
 * output line, joined at the end by BaseAlgorithm.ArrayListToString. It reads RepCount, base.Uid
 * and _pinDefinitions and changes no instance state. The first RepCount pin definitions become
 * input pins, and each later definition is filed as a target or non-target pin by its IsTarget
 * flag. When RepCount is 1, a flat layout is written in which each extra pin gets its own
 * ramp-state and pointer index. Any other count takes a second path. That path creates one gain
 * entry per target and splits the per-repetition sections by even and odd repetition index. It
 * then writes one parameter block for each consecutive pair of targets.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqBlendExt : GeneralEqBlendExtAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Returns the same text for the same RepCount, Uid and pin list. Both paths index
        /// _pinDefinitions from 0 to RepCount-1 as inputs, so the pin list needs at least RepCount
        /// entries.
        /// </summary>
        private string GetCompiledAlgorithmString()
        {
            // Only an exact count of one takes this path. Zero, negative and larger counts all
            // fall through to the multi-repetition path after this block.
            if (RepCount == 1)
            {
                ArrayList lines = new ArrayList();
                lines.Add("####_GENERALEQBLENDEXT_" + base.Uid);
                // pinIndex is declared outside the loop because the second loop starts from its
                // final value. For example, with RepCount 1 and four pins, pin 0 is the input and
                // pins 1 to 3 are classified.
                int pinIndex = 0;
                List<string> targetPins = new List<string>();
                List<string> otherPins = new List<string>();
                List<string> inputPins = new List<string>();
                for (pinIndex = 0; pinIndex < RepCount; pinIndex++)
                {
                    // The pin name is Uid followed directly by the pin's Name, with no separator
                    // between them.
                    string inputName = base.Uid + _pinDefinitions[pinIndex].Name;
                    lines.Add("equ i/a/" + inputName + " = DM1(1);");
                    inputPins.Add(inputName);
                }
                for (int index = pinIndex; index < _pinDefinitions.Count; index++)
                {
                    if (_pinDefinitions[index].IsTarget)
                    {
                        string targetName = base.Uid + _pinDefinitions[index].Name;
                        lines.Add(".VAR/DM/RAW;");
                        lines.Add(string.Format(".MODIFY/DM {0}_AGAINRampState {1};", base.Uid, targetPins.Count));
                        lines.Add(string.Format(".MODIFY/DM {0}_YgainPntr {1};", base.Uid, targetPins.Count));
                        // This string ends in a CRLF, so each target entry carries its own line
                        // break.
                        lines.Add("equ i/d/" + targetName + " = DM1(1);\r\n");
                        targetPins.Add(targetName);
                    }
                    else
                    {
                        string otherName = base.Uid + _pinDefinitions[index].Name;
                        lines.Add(".VAR/DM/RAW;");
                        // This uses a separate counter from the target branch. otherPins.Count
                        // numbers non-target pins 0, 1, 2 in their own sequence.
                        lines.Add(string.Format(".MODIFY/DM {0}_AGAINRampState1 {1};", base.Uid, otherPins.Count));
                        lines.Add(string.Format(".MODIFY/DM {0}_YgainIn1Pntr {1};", base.Uid, otherPins.Count));
                        lines.Add("equ i/d/" + otherName + " = DM1(1);\r\n");
                        otherPins.Add(otherName);
                    }
                }
                // Both placeholders are {0}, so Uid appears both in the declared name and inside
                // the DM1 argument.
                lines.Add(string.Format("equ o/d/{0}_OUT = DM1({0}_OUT+1);", base.Uid));
                lines.Add("####_EQBEXT_LINKAGE_RANGE");
                // With RepCount fixed at 1, each of these repetition loops runs once with rep 0.
                for (int rep = 0; rep < RepCount; rep++)
                {
                    lines.Add(string.Format(".MODIFY/DM ragainA {0};", rep));
                    lines.Add(string.Format(".MODIFY/DM ragainB {0};", rep));
                    lines.Add(string.Format(".MODIFY/DM ragainC {0};", rep));
                    lines.Add(string.Format(".MODIFY/DM ragainD {0};", rep));
                    lines.Add(string.Format(".MODIFY/DM ragainE {0};", rep));
                }
                lines.Add("####\r\n");
                lines.Add("####_EQBEXT_PARAMETERS");
                for (int rep = 0; rep < RepCount; rep++)
                {
                    // Here the repetition index, not Uid, prefixes each parameter name, giving
                    // names such as 0_Xgain_dB_to_ln.
                    lines.Add(string.Format("equ d/c/{0}_Xgain_dB_to_ln = DM1({0}_Xgain_dB_to_ln + 1);", rep));
                    lines.Add(string.Format("equ d/c/{0}_A1_Rt_to_fs_fs = DM1({0}_A1_Rt_to_fs_fs + 1);", rep));
                    lines.Add(string.Format("equ d/c/{0}_A2_Rt_to_fs_fs = DM1({0}_A2_Rt_to_fs_fs + 1);", rep));
                    lines.Add(string.Format("equ d/c/{0}_B1_B2_Rt_to_fs_fs = DM1({0}_B1_B2_Rt_to_fs_fs + 1);", rep));
                    lines.Add(string.Format("equ d/c/{0}_YdB_to_ln = DM1({0}_YdB_to_ln + 1);", rep));
                }
                lines.Add("####\r\n");
                lines.Add("####_EQBEXT_PARAMETERS");
                for (int rep = 0; rep < RepCount; rep++)
                {
                    // These indices are one-based. With the single repetition, every ragain...1
                    // entry gets 1, while the ragainA to ragainE entries above got 0.
                    lines.Add(string.Format(".MODIFY/DM ragainA1 {0};", rep + 1));
                    lines.Add(string.Format(".MODIFY/DM ragainB1 {0};", rep + 1));
                    lines.Add(string.Format(".MODIFY/DM ragainC1 {0};", rep + 1));
                    lines.Add(string.Format(".MODIFY/DM ragainD1 {0};", rep + 1));
                    lines.Add(string.Format(".MODIFY/DM ragainE1 {0};", rep + 1));
                }
                lines.Add("####\r\n");
                lines.Add("####_EQBEXT_PARAMETERS");
                for (int rep = 0; rep < RepCount; rep++)
                {
                    lines.Add(string.Format("equ d/c/{0}_AGAINState = DM1({0}_AGAINState + 1);", rep));
                }
                lines.Add("####\r\n");
                lines.Add("####_EQBEXT_LINKAGE_RANGE");
                for (int rep = 0; rep < RepCount; rep++)
                {
                    lines.Add(string.Format("equ d/c/{0}_AGAINState1 = DM1({0}_AGAINState1 + 1);", rep));
                }
                lines.Add("####\r\n");
                lines.Add("####_EQBEXT_PARAMETERS");
                for (int rep = 0; rep < RepCount; rep++)
                {
                    lines.Add(string.Format("equ d/c/YgainIn_{0} = DM1(YgainIn_{0} + 1);", rep));
                }
                lines.Add("####\r\n");
                lines.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                for (int rep = 0; rep < RepCount; rep++)
                {
                    // inputPins holds exactly RepCount names from the first loop, so
                    // inputPins[rep] is in range. The one_minus_um line is repeated once per
                    // repetition.
                    lines.Add("####.VAR/DM A" + inputPins[rep] + ";");
                    lines.Add("####.VAR/DM one_minus_um;");
                }
                lines.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                lines.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                lines.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                // {0}h writes the decimal value of RepCount followed by h, which gives 1h on this
                // path.
                lines.Add(string.Format(".NUM/DM/DFU IG {0}h;", RepCount));
                lines.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                lines.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                lines.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                lines.Add("####_EQBEXT_EXTERN_PARAMETERS");
                lines.Add("####_EQBEXT_EXTERN_PARAMETERS");
                lines.Add("####_EQBEXT_EXTERN_PARAMETERS");
                lines.Add("####_EQBEXT_EXTERN_PARAMETERS");
                // From here on, the lines are fixed text except for the Uid inserted into the OUT,
                // X, _pXstateA1 and _B1_B2_Gains entries.
                lines.Add("EXT/DM/FIX " + base.Uid + " OUT:DATA24 OUT;");
                lines.Add("EXT/DC " + base.Uid + " X:DATA24 default 333333h read;");
                lines.Add("MODIFY/DC ONEMINUSUM1:DATA24 = P1;");
                lines.Add("MODIFY/DM RAMPDOWN1:DATA24 = P2;");
                lines.Add("MODIFY/DM RAMPUP1:DATA24 = P3;");
                lines.Add("MODIFY/DM THRESH1:DATA24 = P4;");
                lines.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                lines.Add(string.Format(".NUM/DM/DFU IG {0}h;", RepCount));
                lines.Add("EXT/DM/RAW/ARR DG_DelY1:GAIN;");
                lines.Add("EXT/DM RESET1:DATA24;");
                lines.Add("EXT/DM/RAW DO_DelY1:GAIN;");
                lines.Add("HIST/DM HIST1[x];");
                lines.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                lines.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                lines.Add("EXT/DM/RAW/ARR RC_DelaySparePin1:GAIN;");
                lines.Add("EXT/DM/RAW/ARR RD_DelaySparePin1:GAIN;");
                lines.Add("EXT/DM/RAW/ARR RE_DelaySparePin1:GAIN;");
                lines.Add("####_EQBEXT_EXTERN_PARAMETERS");
                lines.Add("EXT/DM RAMPTAB:DATA24;");
                lines.Add("EXT/DM/RAW " + base.Uid + "_pXstateA1[x][6];");
                lines.Add("EXT/DC /UNCONNECTED X_in_dB_to_lnA;");
                lines.Add("EXT/DC /UNCONNECTED DVOLTAYODB_TO_LNB;");
                lines.Add("EXT/DC /UNCONNECTED A1_Rt_to_fs_fsD;");
                lines.Add("EXT/DC " + base.Uid + "_B1_B2_Gains:GAIN;");
                lines.Add("EXT/DC /UNCONNECTED B3_Rt_to_fs_fsE;");
                lines.Add("EXT/DC /UNCONNECTED X_in_dB_to_lnB;");
                lines.Add("EXT/DC /UNCONNECTED DGAIN1YODB_TO_LNB;");
                lines.Add("####\r\n");
                // The single-repetition text ends with the closing marker above and is returned
                // without reaching the code below.
                return BaseAlgorithm.ArrayListToString(lines);
            }
            // Multi-repetition path. Pins are only listed here, and numbered gain entries are
            // created per target instead of per-pin ramp indices.
            ArrayList result = new ArrayList();
            result.Add("####_GENERALEQBLENDEXT_" + base.Uid);
            int inputIndex = 0;
            List<string> targets = new List<string>();
            List<string> others = new List<string>();
            List<string> inputs = new List<string>();
            // The empty initializer reuses inputIndex, so the loop leaves it at RepCount for the
            // classification loop that follows.
            for (; inputIndex < RepCount; inputIndex++)
            {
                string inputName = base.Uid + _pinDefinitions[inputIndex].Name;
                result.Add("equ i/a/" + inputName + " = DM1(1);");
                inputs.Add(inputName);
            }
            for (int pinNo = inputIndex; pinNo < _pinDefinitions.Count; pinNo++)
            {
                if (_pinDefinitions[pinNo].IsTarget)
                {
                    string targetName = base.Uid + _pinDefinitions[pinNo].Name;
                    targets.Add(targetName);
                    // Unlike the single-repetition path, each pin is written as one
                    // "####"-prefixed .VAR/DM/RAW entry and gets no ramp-state or pointer index.
                    result.Add("####.VAR/DM/RAW " + targetName + ";");
                }
                else
                {
                    string otherName = base.Uid + _pinDefinitions[pinNo].Name;
                    others.Add(otherName);
                    result.Add("####.VAR/DM/RAW " + otherName + ";");
                }
            }
            result.Add(string.Format("equ o/d/{0}_OUT = DM1({0}_OUT+1);", base.Uid));
            // gainNames gets one entry per target pin. Each entry is the full directive text
            // ".VAR/DM Xg{n};", and that exact text is later inserted into the MODIFY/DC lines of
            // the pair loop.
            List<string> gainNames = new List<string>();
            for (int gain = 0; gain < targets.Count; gain++)
            {
                string gainName = string.Format(".VAR/DM Xg{0};", gain);
                gainNames.Add(gainName);
                // Even gain indices get .VAR/DM/RAW and odd ones get .VAR/DM/RAW/ODD. Both
                // branches write pntrA as 2 + 2*RepCount (RepCount 3 gives 8) and pntrB as the
                // gain index.
                if (gain % 2 == 0)
                {
                    result.Add(".VAR/DM/RAW;");
                    result.Add(string.Format(".MODIFY/DM {0}_pntrA {1};", gainName, 2 + 2 * RepCount));
                    result.Add(string.Format(".MODIFY/DM pntrB {0};", gain));
                }
                else
                {
                    result.Add(".VAR/DM/RAW/ODD;");
                    result.Add(string.Format(".MODIFY/DM {0}_pntrA {1};", gainName, 2 + 2 * RepCount));
                    result.Add(string.Format(".MODIFY/DM pntrB {0};", gain));
                }
            }
            result.Add("####_EQBEXT_LINKAGE_RANGE");
            // Repetition sections are split by parity. This block lists even indices under the
            // LINKAGE_RANGE marker, and the next block lists odd ones under PARAMETERS; RepCount 3
            // puts 0 and 2 here and 1 below.
            for (int rep = 0; rep < RepCount; rep++)
            {
                if (rep % 2 == 0)
                {
                    result.Add(string.Format(".MODIFY/DM ragainA {0};", rep));
                    result.Add(string.Format(".MODIFY/DM ragainB {0};", rep));
                    result.Add(string.Format(".MODIFY/DM ragainC {0};", rep));
                    result.Add(string.Format(".MODIFY/DM ragainD {0};", rep));
                    result.Add(string.Format(".MODIFY/DM ragainE {0};", rep));
                }
            }
            result.Add("####\r\n");
            result.Add("####_EQBEXT_PARAMETERS");
            for (int rep = 0; rep < RepCount; rep++)
            {
                if (rep % 2 != 0)
                {
                    result.Add(string.Format(".MODIFY/DM ragainA {0};", rep));
                    result.Add(string.Format(".MODIFY/DM ragainB {0};", rep));
                    result.Add(string.Format(".MODIFY/DM ragainC {0};", rep));
                    result.Add(string.Format(".MODIFY/DM ragainD {0};", rep));
                    result.Add(string.Format(".MODIFY/DM ragainE {0};", rep));
                }
            }
            result.Add("####\r\n");
            result.Add("####_EQBEXT_PARAMETERS");
            // The coefficient declarations are split the other way round, with even indices under
            // PARAMETERS here and odd indices under LINKAGE_RANGE below.
            for (int rep = 0; rep < RepCount; rep++)
            {
                if (rep % 2 == 0)
                {
                    result.Add(string.Format("equ d/c/{0}_Xgain_dB_to_ln = DM1({0}_Xgain_dB_to_ln + 1);", rep));
                    result.Add(string.Format("equ d/c/{0}_A1_Rt_to_fs_fs = DM1({0}_A1_Rt_to_fs_fs + 1);", rep));
                    result.Add(string.Format("equ d/c/{0}_A2_Rt_to_fs_fs = DM1({0}_A2_Rt_to_fs_fs + 1);", rep));
                    result.Add(string.Format("equ d/c/{0}_B1_B2_Rt_to_fs_fs = DM1({0}_B1_B2_Rt_to_fs_fs + 1);", rep));
                    result.Add(string.Format("equ d/c/{0}_YdB_to_ln = DM1({0}_YdB_to_ln + 1);", rep));
                }
            }
            result.Add("####\r\n");
            result.Add("####_EQBEXT_LINKAGE_RANGE");
            for (int rep = 0; rep < RepCount; rep++)
            {
                if (rep % 2 != 0)
                {
                    result.Add(string.Format("equ d/c/{0}_Xgain_dB_to_ln = DM1({0}_Xgain_dB_to_ln + 1);", rep));
                    result.Add(string.Format("equ d/c/{0}_A1_Rt_to_fs_fs = DM1({0}_A1_Rt_to_fs_fs + 1);", rep));
                    result.Add(string.Format("equ d/c/{0}_A2_Rt_to_fs_fs = DM1({0}_A2_Rt_to_fs_fs + 1);", rep));
                    result.Add(string.Format("equ d/c/{0}_B1_B2_Rt_to_fs_fs = DM1({0}_B1_B2_Rt_to_fs_fs + 1);", rep));
                    result.Add(string.Format("equ d/c/{0}_YdB_to_ln = DM1({0}_YdB_to_ln + 1);", rep));
                }
            }
            result.Add("####\r\n");
            result.Add("####_EQBEXT_PARAMETERS");
            // These are one-based again. Even rep values write rep+1 under PARAMETERS and odd ones
            // under LINKAGE_RANGE below, so RepCount 4 gives 1 and 3 here and 2 and 4 next.
            for (int rep = 0; rep < RepCount; rep++)
            {
                if (rep % 2 == 0)
                {
                    result.Add(string.Format(".MODIFY/DM ragainA1 {0};", rep + 1));
                    result.Add(string.Format(".MODIFY/DM ragainB1 {0};", rep + 1));
                    result.Add(string.Format(".MODIFY/DM ragainC1 {0};", rep + 1));
                    result.Add(string.Format(".MODIFY/DM ragainD1 {0};", rep + 1));
                    result.Add(string.Format(".MODIFY/DM ragainE1 {0};", rep + 1));
                }
            }
            result.Add("####\r\n");
            result.Add("####_EQBEXT_LINKAGE_RANGE");
            for (int rep = 0; rep < RepCount; rep++)
            {
                if (rep % 2 != 0)
                {
                    result.Add(string.Format(".MODIFY/DM ragainA1 {0};", rep + 1));
                    result.Add(string.Format(".MODIFY/DM ragainB1 {0};", rep + 1));
                    result.Add(string.Format(".MODIFY/DM ragainC1 {0};", rep + 1));
                    result.Add(string.Format(".MODIFY/DM ragainD1 {0};", rep + 1));
                    result.Add(string.Format(".MODIFY/DM ragainE1 {0};", rep + 1));
                }
            }
            result.Add("####\r\n");
            result.Add("####_EQBEXT_PARAMETERS");
            // The AGAINState, AGAINState1 and YgainIn declarations are not split by parity. Each
            // covers every repetition in index order.
            for (int rep = 0; rep < RepCount; rep++)
            {
                result.Add(string.Format("equ d/c/{0}_AGAINState = DM1({0}_AGAINState + 1);", rep));
            }
            result.Add("####\r\n");
            result.Add("####_EQBEXT_LINKAGE_RANGE");
            for (int rep = 0; rep < RepCount; rep++)
            {
                result.Add(string.Format("equ d/c/{0}_AGAINState1 = DM1({0}_AGAINState1 + 1);", rep));
            }
            result.Add("####\r\n");
            result.Add("####_EQBEXT_PARAMETERS");
            for (int rep = 0; rep < RepCount; rep++)
            {
                result.Add(string.Format("equ d/c/YgainIn_{0} = DM1(YgainIn_{0} + 1);", rep));
            }
            result.Add("####\r\n");
            result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
            for (int rep = 0; rep < RepCount; rep++)
            {
                // inputs has exactly RepCount entries, so each repetition maps to its own input
                // name here.
                result.Add("####.VAR/DM A" + inputs[rep] + ";");
                result.Add("####.VAR/DM one_minus_um;");
            }
            // The flag set below decides whether each pair block adds the extra RepCount/2 count
            // line and a further EQBEXT extern marker.
            bool moreThanTwoReps = false;
            if (RepCount > 2)
            {
                moreThanTwoReps = true;
            }
            result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
            result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
            result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
            result.Add(string.Format(".NUM/DM/DFU IG {0}h;", RepCount));
            result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
            result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
            result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
            result.Add("####_EQBEXT_EXTERN_PARAMETERS");
            result.Add("####_EQBEXT_EXTERN_PARAMETERS");
            result.Add("####_EQBEXT_EXTERN_PARAMETERS");
            result.Add("####_EQBEXT_EXTERN_PARAMETERS");
            result.Add("####_EQBEXT_EXTERN_PARAMETERS");
            // Steps two targets at a time, and each pass reads index pair+1 of gainNames and
            // targets and indexes pair and pair+1 of others. The body therefore needs an even
            // number of target pins and at least as many non-target pins as targets. With no
            // targets the loop does not run, and only the closing marker follows.
            for (int pair = 0; pair < gainNames.Count; pair += 2)
            {
                // gainNames[pair] is the whole ".VAR/DM Xg{n};" text, so that text, including its
                // semicolon, appears after the equals sign.
                result.Add("MODIFY/DC X_A:DATA24 = " + gainNames[pair] + ";");
                result.Add("MODIFY/DC X_B:DATA24 = " + gainNames[pair + 1] + ";");
                result.Add("MODIFY/DC ONEMINUSUM:DATA24 = P11;");
                result.Add("MODIFY/DM RAMPDOWN:DATA24 = P12;");
                result.Add("MODIFY/DM RAMPUP:DATA24 = P13;");
                result.Add("MODIFY/DM THRESH:DATA24 = P14;");
                result.Add("MODIFY/DM RESET:DATA24 = P15;");
                result.Add("MODIFY/DM UM:DATA24 = P16;");
                result.Add("MODIFY/DM SLEW_A:DATA24 = P17;");
                result.Add("MODIFY/DM SLEW_B:DATA24 = P18;");
                // These count the even and odd indices in 0..RepCount-1. For RepCount 4 both are
                // 2; for RepCount 5, evenCount is 5/2+1 = 3 and oddCount is 2. The values depend
                // only on RepCount, so every pass computes the same pair.
                long evenCount;
                long oddCount;
                if (RepCount % 2 == 0)
                {
                    evenCount = RepCount / 2;
                    oddCount = RepCount / 2;
                }
                else
                {
                    evenCount = RepCount / 2 + 1;
                    oddCount = RepCount / 2;
                }
                result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                // The count of even-index repetitions is written here and the count of odd-index
                // repetitions further down. Both are decimal values followed by h, as in 3h.
                result.Add(string.Format(".NUM/DM/DFU IG {0}h;", evenCount));
                result.Add("EXT/DM/RAW/ARR DG_DelY:GAIN;");
                result.Add("EXT/DM RESET:DATA24;");
                result.Add("EXT/DM/RAW DO_DelY:GAIN;");
                result.Add("HIST/DM HIST[x];");
                result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                result.Add("EXT/DM/RAW/ARR RC_DelaySparePinD1:GAIN;");
                result.Add("EXT/DM/RAW/ARR RD_DelaySparePinD2:GAIN;");
                result.Add("EXT/DM/RAW/ARR RE_DelaySparePinD3:GAIN;");
                result.Add("####_EQBEXT_EXTERN_PARAMETERS");
                result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                result.Add(string.Format(".NUM/DM/DFU IG {0}h;", oddCount));
                result.Add("EXT/DM/RAW/ARR DC_DelY:GAIN;");
                result.Add("EXT/DM/RAW/ARR DD_DelY:GAIN;");
                result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                result.Add("EXT/DM/RAW/ARR DB_DelY:GAIN;");
                result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                result.Add("EXT/DM ONEMINUSUMA[x]:DATA24;");
                result.Add("EXT/DM ONEMINUSUMB[x]:DATA24;");
                result.Add("####_EQBEXT_EXTERN_PARAMETERS");
                result.Add("EXT/DM RAMPATAB1[x]:DATA24;");
                // The first target of the pair is written with an A prefix and the second with a B
                // prefix.
                result.Add("####.VAR/DM A" + targets[pair] + ";");
                result.Add("####.VAR/DM B" + targets[pair + 1] + ";");
                result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                if (moreThanTwoReps)
                {
                    // This is written only when RepCount exceeds two. It uses integer division, so
                    // RepCount 5 writes 2h.
                    result.Add(string.Format(".NUM/DM/DFU IG {0}h;", RepCount / 2));
                }
                result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                result.Add("####_GENERALEQBLENDEXT_EXTERN_PARAMETERS");
                result.Add("EXT/COUNT/DC NUM_REPS;");
                result.Add("EXT/DC /UNCONNECTED RC_Rt_to_fs_fsA;");
                result.Add("EXT/DC /UNCONNECTED RE_Rt_to_fs_fsB;");
                if (moreThanTwoReps)
                {
                    result.Add("####_EQBEXT_EXTERN_PARAMETERS");
                }
                // The parity of RepCount, not of the pair index, decides which extern set is
                // written. An even count uses Y_in_Array with others suffixed _A and _B; an odd
                // count adds the odd-repetition array and suffixes the same two others with _C and
                // _D.
                if (RepCount % 2 == 0)
                {
                    result.Add("EXT/DC/ARR Y_in_Array[0];");
                    result.Add("EXT/DC /UNCONNECTED " + others[pair] + "_A;");
                    result.Add("EXT/DC /UNCONNECTED " + others[pair + 1] + "_B;");
                }
                else
                {
                    result.Add("EXT/DC/UNCONNECTED /ARR Y_in_Array[0];");
                    result.Add("EXT/DC/ARR Y_in_Array1_to_be_used_for_oddnumber_of_reps[0];");
                    result.Add("EXT/DC /UNCONNECTED A1_Rt_to_fs_fsA;");
                    result.Add("EXT/DC /UNCONNECTED B3_Rt_to_fs_fsC;");
                    result.Add("EXT/DC /UNCONNECTED " + others[pair] + "_C;");
                    result.Add("EXT/DC /UNCONNECTED " + others[pair + 1] + "_D;");
                }
            }
            // A single closing marker follows all pair blocks, and the joined list is the method's
            // result.
            result.Add("####\r\n");
            return BaseAlgorithm.ArrayListToString(result);
        }
    }
}
