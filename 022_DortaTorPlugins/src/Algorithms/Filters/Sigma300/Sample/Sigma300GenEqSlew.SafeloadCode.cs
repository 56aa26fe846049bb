/*
 * Builds the text of a safeload routine line by line and returns it as one string. A single pass
 * over the pin definitions splits the pins into target pins and data pins. Each target pin gets an
 * address declaration and a generated register name. Each data pin's Uid-prefixed name is
 * collected. Those two lists and RepCount then drive every later section: per-target interleaved
 * buffers, zeroed data and coefficient cells split by even and odd repetition, two load blocks
 * sized from the even and odd halves of RepCount, and continuation blocks that take targets two at
 * a time. The continuation blocks index the earlier lists by position, so the order of the lists
 * must match the order of the pins.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Filters;
using DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample;
using DortaTor.Plugins.Algorithms.Sigma300;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    //Generic EQ
    public sealed partial class Sigma300GenEqSlew : GeneralSecondOrderAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm

    {
        #region Safeload methods
        /// <summary>
        /// Lines are appended in the exact order they must appear in the generated text, so moving
        /// any Add call reorders the output.
        /// </summary>
        private string GetSafeloadCode()
        {
            // The first line is a start label made unique by combining Name and Uid.
            ArrayList code = new ArrayList()
                {
                    String.Format("SafeLoad_{0}__{1}__Start:", Name, Uid),
                };
            // Parallel bookkeeping filled by the pin loop: target register names in target order
            // and prefixed data pin names in data-pin order.
            List<string> targetRegisters = new List<string>();
            List<string> dataNames = new List<string>();
            // The bound comes from PinDefinitions.Count while the elements come from
            // _pinDefinitions, so both must describe the same pins in the same order.
            for (int i = 0; i < PinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string targetName = Uid + _pinDefinitions[i].Name;
                    code.Add("cell SafeloadTargetAddress_DM0 = (");
                    // targetRegisters.Count is read before the Add on the next lines, so the first
                    // target pin gets index 0, the second gets 1, and so on.
                    code.Add(String.Format("&ModTarget_{0}_{1}_Reg[0]", Uid, targetRegisters.Count));
                    code.Add(String.Format(", &ModTarget_{0}_{1}_Reg" + "[1]", Uid, targetRegisters.Count));
                    code.Add(", &" + targetName + "[0]);");
                    // The name is recorded only after its declaration is emitted, so its list
                    // position equals the index used in that declaration.
                    targetRegisters.Add(string.Format("ModTarget_{0}_{1}_Reg", Uid, targetRegisters.Count));
                }
                else
                {
                    string dataName = Uid + _pinDefinitions[i].Name;
                    dataNames.Add(dataName);
                    // A declaration line is emitted for every data pin, and its name is kept so
                    // the continuation blocks can refer to it.
                    code.Add("cell SafeloadData_DM0[] = {" + dataName + "};");
                }
            }
            int repCount = this.RepCount;
            // The declared array size is taken from Uid, not from any pin count.
            code.Add(String.Format("cell SafeloadParam_DM0[{0}] = {{ SafeloadData_DM0[0], SafeloadTargetAddress_DM0[0], -1, 0 }};", Uid));
            List<string> modTargets = new List<string>();
            // One ModTarget_{index} buffer is declared per target register, sized 4 × RepCount;
            // with RepCount 3 each buffer has 12 cells.
            for (int index = 0; index < targetRegisters.Count; index++)
            {
                string modTarget = String.Format("ModTarget_{0}", index);
                modTargets.Add(modTarget);
                if (index % 2 == 0)
                {
                    code.Add("INTERLEAVED");
                    code.Add(String.Format("cell {0} [{1}] = ", modTarget, 4 * repCount));
                    code.Add(String.Format("DATA_END_{0};", index));
                }
                else
                {
                    code.Add("INTERLEAVED");
                    code.Add(String.Format("cell {0} [{1}] = ", modTarget, 4 * repCount));
                    code.Add(String.Format("DATA_END_{0};", index));
                }
            }
            code.Add("PM");
            // Even-numbered repetitions get their five data cells here; odd-numbered ones follow
            // under DATA1_END only when RepCount is above 1.
            for (int rep = 0; rep < repCount; rep++)
            {
                if (rep % 2 == 0)
                {
                    code.Add(String.Format("    cell data{0} = (0);", rep));
                    code.Add(String.Format("    cell data{0}1 = (0);", rep));
                    code.Add(String.Format("    cell data{0}2 = (0);", rep));
                    code.Add(String.Format("    cell data{0}3 = (0);", rep));
                    code.Add(String.Format("    cell data{0}4 = (0);", rep));
                }
            }
            code.Add("DATA_END:");
            if (repCount > 1)
            {
                code.Add("DATA1_END:");
                for (int rep = 0; rep < repCount; rep++)
                {
                    if (rep % 2 != 0)
                    {
                        code.Add(String.Format("    cell data{0} = (0);", rep));
                        code.Add(String.Format("    cell data{0}1 = (0);", rep));
                        code.Add(String.Format("    cell data{0}2 = (0);", rep));
                        code.Add(String.Format("    cell data{0}3 = (0);", rep));
                        code.Add(String.Format("    cell data{0}4 = (0);", rep));
                    }
                }
                code.Add("DATA_END:");
            }
            code.Add("DATA1_END:");
            // The coefficient cells follow the same even/odd split as the data cells, with five
            // zeroed five-element arrays per repetition.
            for (int rep = 0; rep < repCount; rep++)
            {
                if (rep % 2 == 0)
                {
                    code.Add(String.Format("    cell dataCoeffA{0}[5] = (0, 0, 0, 0, 0);", rep));
                    code.Add(String.Format("    cell dataCoeffA{0}1[5] = (0, 0, 0, 0, 0);", rep));
                    code.Add(String.Format("    cell dataCoeffA{0}2[5] = (0, 0, 0, 0, 0);", rep));
                    code.Add(String.Format("    cell dataCoeffA{0}3[5] = (0, 0, 0, 0, 0);", rep));
                    code.Add(String.Format("    cell dataCoeffA{0}4[5] = (0, 0, 0, 0, 0);", rep));
                }
            }
            code.Add("DATA_END:");
            if (repCount > 1)
            {
                code.Add("PM");
                for (int rep = 0; rep < repCount; rep++)
                {
                    if (rep % 2 != 0)
                    {
                        code.Add(String.Format("    cell dataCoeffA{0}[5] = (0, 0, 0, 0, 0);", rep));
                        code.Add(String.Format("    cell dataCoeffA{0}1[5] = (0, 0, 0, 0, 0);", rep));
                        code.Add(String.Format("    cell dataCoeffA{0}2[5] = (0, 0, 0, 0, 0);", rep));
                        code.Add(String.Format("    cell dataCoeffA{0}3[5] = (0, 0, 0, 0, 0);", rep));
                        code.Add(String.Format("    cell dataCoeffA{0}4[5] = (0, 0, 0, 0, 0);", rep));
                    }
                }
                code.Add("DATA_END:");
            }
            code.Add("PM");
            // Every repetition gets one two-cell slew entry, with no even/odd split.
            for (int rep = 0; rep < repCount; rep++)
            {
                code.Add(String.Format("    cell dataSlEq{0}[2] = (0,0);", rep));
            }
            code.Add("DATA_END:");
            long evenCount;
            long oddCount;
            // evenCount counts repetitions 0, 2, 4 and so on, and oddCount counts 1, 3 and so on.
            // For example, RepCount 5 gives evenCount 3 and oddCount 2, and RepCount 4 gives 2 and
            // 2.
            if (repCount % 2 == 0)
            {
                evenCount = repCount / 2;
                oddCount = repCount / 2;
            }
            else
            {
                evenCount = (repCount / 2) + 1;
                oddCount = repCount / 2;
            }
            code.Add("CONT:");
            if (repCount > 1)
            {
                code.Add("CONT1:");
            }
            code.Add("LOAD_DATA:");
            if (repCount > 1)
            {
                code.Add("LOAD_DATA1:");
            }
            code.Add("    DATA_ADDR(SL");
            code.Add("    SAFELOAD_BEGIN;");
            // The count is written in hexadecimal digits after a 0x prefix.
            code.Add(String.Format("    IC = 0x{0:X};", evenCount));
            code.Add("    PARAM_ADDR(SafeloadParam_DM0);");
            // This first load block copies four words per pass from the data pointer to ADDR and
            // closes safeload slot SL.
            code.Add("    I0 = DATA.var*.var;");
            code.Add("    I1 = ADDR.var*.var;");
            code.Add("    M5 = 1;");
            code.Add("    L = 0;");
            code.Add("    CNTR = (4);");
            code.Add("    LCNTR = (4), DO (PC, 1) UNTIL CE;");
            code.Add("    pm(i12, m5) = dm(i0, m5);");
            code.Add("    dm(i1, m5) = pm(i12, m5);");
            code.Add("    SAFELOAD_END(SL);");
            code.Add("RTS;");
            code.Add("CONT:");
            // The second load block, using oddCount, ADDR1 and slot SL1, exists only when there
            // are odd-numbered repetitions to load.
            if (repCount > 1)
            {
                code.Add(String.Format("    IC = 0x{0:X};", oddCount));
                code.Add("    PARAM_ADDR(SafeloadParam_DM0);");
                code.Add("    I0 = DATA.var*.var;");
                code.Add("    I1 = ADDR1.var*.var;");
                code.Add("    M5 = 1;");
                code.Add("    L = 0;");
                code.Add("    CNTR = (4);");
                code.Add("    LCNTR = (4), DO (PC, 1) UNTIL CE;");
                code.Add("    pm(i12, m5) = dm(i0, m5);");
                code.Add("    dm(i1, m5) = pm(i12, m5);");
                code.Add("    SAFELOAD_END(SL1);");
                code.Add("RTS;");
                code.Add("CONT1:");
            }
            // An odd target count is split into pairs plus a final group of three. For example, 5
            // targets give pairCount 2, so the loop handles targets 0–1 and the remainder block
            // handles 2, 3 and 4.
            Boolean hasRemainder = false;
            int pairCount = targetRegisters.Count;
            if (pairCount % 2 != 0)
            {
                pairCount = pairCount - 3;
                hasRemainder = true;
            }
            // CONT_IC works out to evenCount − 1. RepCount 4 gives 4/2 − 1 = 1, and RepCount 5
            // gives 5/2 = 2 in integer division.
            if (repCount % 2 == 0)
            {
                code.Add(String.Format("CONT_IC = {0}; ", ((repCount / 2) - 1)));
            }
            else
            {
                code.Add(String.Format("CONT_IC = {0}; ", (repCount / 2)));
            }
            for (int pair = 0; pair < pairCount; pair = pair + 2)
            {
                code.Add("CONT:");
                // With more than one repetition the block is labelled CONT1, and otherwise it
                // opens an ALGORITHM_CONT statement instead.
                if (repCount > 1)
                {
                    code.Add("CONT1:");
                }
                else
                {
                    code.Add("ALGORITHM_CONT(IC:CONT, PARAM_ADDR(B");
                }
                // The modTargets entries already carry the ModTarget_ prefix, so the emitted names
                // read dataCoeffAModTarget_0 and so on.
                code.Add(String.Format("dataCoeffA{0});", modTargets[pair]));
                code.Add(String.Format("dataCoeffA{0});", modTargets[pair + 1]));
                code.Add(String.Format("moddatavariablef{0});", targetRegisters[pair]));
                if (repCount % 2 == 0)
                {
                    code.Add("moddatavariablef_rm_clk_done + 0);");
                    code.Add(String.Format("moddatavariablef{0});", targetRegisters[pair + 1]));
                    // dataNames is indexed by target position, so there must be at least as many
                    // data pins as target pins covered here, or the list index throws
                    // ArgumentOutOfRangeException.
                    code.Add(String.Format("myOut = moddatavariablef{0};", dataNames[pair]));
                    code.Add(String.Format("myOut = moddatavariablef{0};", dataNames[pair + 1]));
                }
                else
                {
                    code.Add("moddatavariablef_rm_clk_done + 0);");
                    code.Add(String.Format("moddatavariablef{0});", targetRegisters[pair + 1]));
                    code.Add(String.Format("myOut = moddatavariablef{0};", dataNames[pair]));
                    // With an odd RepCount, the second output of each pair names the _rm variant
                    // of the data variable rather than the plain one.
                    code.Add(String.Format("myOut = moddatavariablef{0}_rm;", dataNames[pair + 1]));
                }
            }
            if (hasRemainder)
            {
                code.Add("CONT:");
                if (repCount > 1)
                {
                    code.Add("CONT1:");
                }
                else
                {
                    code.Add("ALGORITHM_CONT(IC:CONT, PARAM_ADDR(B");
                }
                // The remainder block covers the last three targets at indices pairCount,
                // pairCount + 1 and pairCount + 2, which are the three left after the paired loop.
                code.Add(String.Format("dataCoeffA{0});", modTargets[pairCount]));
                code.Add(String.Format("dataCoeffA{0});", modTargets[pairCount + 1]));
                code.Add(String.Format("dataCoeffA{0});", modTargets[pairCount + 2]));
                code.Add(String.Format("moddatavariablef{0});", targetRegisters[pairCount]));
                code.Add(String.Format("moddatavariablef{0});", targetRegisters[pairCount + 1]));
                if (repCount % 2 == 0)
                {
                    code.Add("moddatavariablef_rm_clk_done + 0);");
                    code.Add(String.Format("moddatavariablef{0});", targetRegisters[pairCount + 2]));
                    code.Add(String.Format("myOut = moddatavariablef{0};", dataNames[pairCount]));
                    code.Add(String.Format("myOut = moddatavariablef{0};", dataNames[pairCount + 1]));
                    code.Add(String.Format("myOut = moddatavariablef{0};", dataNames[pairCount + 2]));
                }
                else
                {
                    // As in the paired case, an odd RepCount switches every output after the first
                    // in the group to its _rm variant.
                    code.Add("moddatavariablef_rm_clk_done + 0);");
                    code.Add(String.Format("moddatavariablef{0});", targetRegisters[pairCount + 2]));
                    code.Add(String.Format("myOut = moddatavariablef{0};", dataNames[pairCount]));
                    code.Add(String.Format("myOut = moddatavariablef{0}_rm;", dataNames[pairCount + 1]));
                    code.Add(String.Format("myOut = moddatavariablef{0}_rm;", dataNames[pairCount + 2]));
                }
            }
            code.Add("DATA_END:");
            // The accumulated lines are passed to BaseAlgorithm.ArrayListToString, and its result
            // is the routine's text.
            return BaseAlgorithm.ArrayListToString(code);
        }
        #endregion
    }
}
