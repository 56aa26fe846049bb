/*
 * Builds the text of a Sigma300 program for this block from its pin definitions and RepCount, and
 * returns it as one string. Each output line is appended to an ArrayList, which
 * BaseAlgorithm.ArrayListToString turns into the result at the end. Pins are split into target
 * links and other pins, and those names come back in the closing section by matching position.
 * RepCount sets how many state-reset, delay and accumulator lines are written; even-numbered reps
 * are written before odd ones, each group in its own order(0)/order(1) section. The method reads
 * Uid, _pinDefinitions and RepCount and assigns no field itself.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using System.Collections;
using System.Collections.Generic;
using System;
using DortaTor.TypeDefinitions.Plugins;
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqBlend : GeneralEqBlendAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Produces the whole program in one pass, so the order of the Add calls is the order of
        /// the lines in the result. Moving a block moves its lines in the generated program.
        /// </summary>
        private string GenerateProgramCode()
        {
            ArrayList array = new ArrayList();
            // Uid is concatenated into the header line. The same Uid is also the prefix of every
            // pin-derived name below.
            array.Add((object)string.Format("#pragma format(sir_block, G_COUPLING, " + this.Uid));
            // stringList1 gets one link name per target pin and stringList2 gets one prefixed name
            // per non-target pin. The closing section reads both lists by the same index, so their
            // positions must stay aligned.
            List<string> stringList1 = new List<string>();
            List<string> stringList2 = new List<string>();
            // Pins are visited in definition order, so link numbers follow the order of the target
            // pins. For example, pins A (target), B, C (target) give link 0 for A and link 1 for
            // C, and B lands at stringList2[0].
            for (int index = 0; index < this._pinDefinitions.Count; ++index)
            {
                if (this._pinDefinitions[index].IsTarget)
                {
                    string str = this.Uid + this._pinDefinitions[index].Name;
                    array.Add((object)"#pragma sir_param()");
                    array.Add((object)string.Format("#pragma name(\"{0}_Link_R{1}\")", (object)this.Uid, (object)stringList1.Count));
                    array.Add((object)string.Format("#pragma name(\"{0}_Link_L{1}\")", (object)this.Uid, (object)stringList1.Count));
                    array.Add((object)("\t" + str + " = 0x2;\n"));
                    stringList1.Add(string.Format("{0}Link_L{1}", (object)this.Uid, (object)stringList1.Count));
                }
                else
                {
                    string str3 = this.Uid + this._pinDefinitions[index].Name;
                    stringList2.Add(str3);
                    array.Add((object)("\t" + str3 + " = 0x0;"));
                }
            }
            int repCount = this.RepCount;
            array.Add((object)string.Format("\n\t{0}CRAM_MASK_6B = 0x3FF;", (object)this.Uid));
            List<string> stringList3 = new List<string>();
            // Each link gets one CRAM name, and stringList3 is filled in step with stringList1, so
            // index i refers to the same link in both. The size argument is four times the rep
            // count: with repCount 3 each line reads CRAM(12,1,4,0x800).
            for (int index = 0; index < stringList1.Count; ++index)
            {
                string str = string.Format("{0}CRAM", (object)index);
                stringList3.Add(str);
                if (index % 2 == 0)
                {
                    array.Add((object)"#pragma order(1)");
                    array.Add((object)string.Format("\t{0} = CRAM({1},1,4,0x800);", (object)str, (object)(4 * repCount)));
                    array.Add((object)string.Format("\tLink_L{0} = 1;", (object)index));
                }
                else
                {
                    array.Add((object)"#pragma order(0)");
                    array.Add((object)string.Format("\t{0} = CRAM({1},1,4,0x800);", (object)str, (object)(4 * repCount)));
                    array.Add((object)string.Format("\tLink_L{0} = 1;", (object)index));
                }
            }
            // Reset lines for even reps go in this section. Odd reps get a second section only
            // when there is more than one rep. The rep index fills both placeholders, so rep 2
            // writes "2yn_0_2 = 0;".
            array.Add((object)"\n#pragma order(0)");
            for (int index = 0; index < repCount; ++index)
            {
                if (index % 2 == 0)
                {
                    array.Add((object)string.Format("\t{0}yn_0_{0} = 0;", (object)index));
                    array.Add((object)string.Format("\t{0}yn_1_{0} = 0;", (object)index));
                    array.Add((object)string.Format("\t{0}yn_2_{0} = 0;", (object)index));
                    array.Add((object)string.Format("\t{0}w1_1n_1_{0} = 0;", (object)index));
                    array.Add((object)string.Format("\t{0}w1_2n_1_{0} = 0;", (object)index));
                }
            }
            array.Add((object)"\n#pragma order(1)");
            if (repCount > 1)
            {
                array.Add((object)"\n#pragma order(0)");
                for (int index = 0; index < repCount; ++index)
                {
                    if (index % 2 != 0)
                    {
                        array.Add((object)string.Format("\t{0}yn_0_{0} = 0;", (object)index));
                        array.Add((object)string.Format("\t{0}yn_1_{0} = 0;", (object)index));
                        array.Add((object)string.Format("\t{0}yn_2_{0} = 0;", (object)index));
                        array.Add((object)string.Format("\t{0}w1_1n_1_{0} = 0;", (object)index));
                        array.Add((object)string.Format("\t{0}w1_2n_1_{0} = 0;", (object)index));
                    }
                }
                array.Add((object)"\n#pragma order(1)");
            }
            // This second reset set drops yn_0 and adds w1_2n_2. Otherwise it keeps the same
            // even-then-odd split as the first set.
            array.Add((object)"\n#pragma order(0)");
            for (int index = 0; index < repCount; ++index)
            {
                if (index % 2 == 0)
                {
                    array.Add((object)string.Format("\t{0}yn_1_{0} = 0;", (object)index));
                    array.Add((object)string.Format("\t{0}yn_2_{0} = 0;", (object)index));
                    array.Add((object)string.Format("\t{0}w1_1n_1_{0} = 0;", (object)index));
                    array.Add((object)string.Format("\t{0}w1_2n_1_{0} = 0;", (object)index));
                    array.Add((object)string.Format("\t{0}w1_2n_2_{0} = 0;", (object)index));
                }
            }
            array.Add((object)"\n#pragma order(1)");
            if (repCount > 1)
            {
                array.Add((object)"\n#pragma order(0)");
                for (int index = 0; index < repCount; ++index)
                {
                    if (index % 2 != 0)
                    {
                        array.Add((object)string.Format("\t{0}yn_1_{0} = 0;", (object)index));
                        array.Add((object)string.Format("\t{0}yn_2_{0} = 0;", (object)index));
                        array.Add((object)string.Format("\t{0}w1_1n_1_{0} = 0;", (object)index));
                        array.Add((object)string.Format("\t{0}w1_2n_1_{0} = 0;", (object)index));
                        array.Add((object)string.Format("\t{0}w1_2n_2_{0} = 0;", (object)index));
                    }
                }
                array.Add((object)"\n#pragma order(1)");
            }
            array.Add((object)"\n#pragma order(0)");
            // Delay references are numbered from 1, so rep 0 uses MOD_DELAYA1. Each rep writes
            // four MOD_DELAYA references joined by "1, 1," and ends with "1, 1;".
            for (int index = 0; index < this.RepCount; ++index)
            {
                if (index % 2 == 0)
                {
                    array.Add((object)string.Format("\n\tMOD_DELAYA{0}", (object)(index + 1)));
                    array.Add((object)string.Format("\t1, 1,\n\tMOD_DELAYA{0}", (object)(index + 1)));
                    array.Add((object)string.Format("\t1, 1,\n\tMOD_DELAYA{0}", (object)(index + 1)));
                    array.Add((object)string.Format("\t1, 1,\n\tMOD_DELAYA{0}", (object)(index + 1)));
                    array.Add((object)string.Format("\t1, 1;", (object)(index + 1)));
                }
            }
            array.Add((object)"\n#pragma order(1)");
            // This odd-rep delay section has no repCount > 1 guard. With a single rep it is
            // written as an order(0)/order(1) pair with nothing between.
            array.Add((object)"\n#pragma order(0)");
            for (int index = 0; index < this.RepCount; ++index)
            {
                if (index % 2 != 0)
                {
                    array.Add((object)string.Format("\n\tMOD_DELAYA{0}", (object)(index + 1)));
                    array.Add((object)string.Format("\t1, 1,\n\tMOD_DELAYA{0}", (object)(index + 1)));
                    array.Add((object)string.Format("\t1, 1,\n\tMOD_DELAYA{0}", (object)(index + 1)));
                    array.Add((object)string.Format("\t1, 1,\n\tMOD_DELAYA{0}", (object)(index + 1)));
                    array.Add((object)string.Format("\t1, 1;", (object)(index + 1)));
                }
            }
            array.Add((object)"\n#pragma order(1)");
            array.Add((object)"\n#pragma order(0)");
            // The three per-rep lists below cover every rep regardless of parity. Each list sits
            // in its own order section.
            for (int index = 0; index < this.RepCount; ++index)
            {
                array.Add((object)string.Format("{0}w1_2n_2_MANY", (object)index));
            }
            array.Add((object)"\n#pragma order(1)");
            array.Add((object)"\n#pragma order(0)");
            for (int index = 0; index < this.RepCount; ++index)
            {
                array.Add((object)string.Format("{0}yn_2_MANY", (object)index));
            }
            array.Add((object)"\n#pragma order(1)");
            array.Add((object)"\n#pragma order(0)");
            for (int index = 0; index < this.RepCount; ++index)
            {
                array.Add((object)string.Format("{0}yn_2_1", (object)index));
            }
            array.Add((object)"\n#pragma order(1)");
            array.Add((object)"\n#pragma order(0)");
            array.Add((object)"");
            array.Add((object)"");
            // The first ksh_param is given the full rep count. The two given further down get
            // halves of it.
            array.Add((object)string.Format("#pragma ksh_param({0}, 0)", (object)this.RepCount));
            array.Add((object)"#pragma if(!MANY) // PROG_RAM_SIZE is used in the algorithm");
            array.Add((object)"#pragma mod_pin(1)");
            array.Add((object)"#pragma video_path()");
            array.Add((object)"#pragma BLEND_ADD;");
            array.Add((object)"#pragma mod_pin(0)");
            array.Add((object)"#pragma video_path()");
            array.Add((object)"#pragma premix(0x0, 0)");
            long num1;
            long num2;
            // num1 is the rounded-up half of the rep count and num2 the rounded-down half. For
            // example, 5 gives 3 and 2, and 4 gives 2 and 2. num1 feeds the ksh_param after the
            // first accumulator, and num2 is only written inside the multi-rep block.
            if (repCount % 2 == 0)
            {
                num1 = repCount / 2;
                num2 = repCount / 2;
            }
            else
            {
                num1 = repCount / 2 + 1L;
                num2 = repCount / 2;
            }
            array.Add((object)"#pragma if(MANY)");
            // With a single rep, only the E00 line is written. The MOD_ADDRGEN4 line, and the
            // MOD_ADDRGEN3 and E01 pair after the tag, are added only for two or more reps.
            if (repCount > 1)
            {
                array.Add((object)"\tMOD_ADDRGEN4");
            }
            array.Add((object)"\tE00(L_CIRC,B_CBUF0,KSH_ADDR0_M,0);");
            array.Add((object)"#pragma tag(Line1)");
            if (repCount > 1)
            {
                array.Add((object)"\tMOD_ADDRGEN3");
                array.Add((object)"\tE01(CIRC,B_CBUF0,KSH_ADDR0_M,0);");
            }
            array.Add((object)"\tGAIN1S(GAIN,-1,1,0x7FFFFFFF,0x5A82799A);");
            array.Add((object)"\tYn_0_0n = 0;");
            array.Add((object)"\tRAM_ACCUM_S(-1,0,w1_1n_2_0n,w1_1);w1_1L;");
            array.Add((object)string.Format("#pragma ksh_param({0}, 0)", (object)num1));
            array.Add((object)"\tGAIN1S(GAIN,-1,1,w1_2n_1_MANY,0x5A82799A);");
            array.Add((object)"\tRAM_ACCUM_S(-1,0,w1_2n_2_MANY,w1_2);w1_2L;");
            array.Add((object)"\tI1A2(TAP,B_MOD_DELAYA0_M,-1,0,w1_1n_1_0n);0x2;");
            // This endif closes the MANY conditional opened before the address generator lines.
            array.Add((object)"#pragma endif");
            array.Add((object)"\tE10(TAP,B_MOD_DELAYA0_M,-1,0,Yn_0_0n);0x2;");
            array.Add((object)"#pragma if(MANY)");
            array.Add((object)"\tE00(L_DELAY,B_MOD_DELAYA0_M,-1,0);");
            array.Add((object)"\tI1A1(L_DELAY,B_MOD_DELAYA1_M,-1,0,w1_1n_2_1);0x2;");
            array.Add((object)"\tConvert_16S(w1_2n_1_1L,w1_2n_2_1L);");
            array.Add((object)"#pragma premix(0x0, 0)");
            array.Add((object)"\tGAIN1S(GAIN,-1,1,w1_2n_2_1,0x5A82799A);");
            if (repCount > 1)
            {
                array.Add((object)"\tRAM_ACCUM_S(-1,0,w1_1n_2_0n,w1_1);w1_1L;");
                array.Add((object)string.Format("#pragma ksh_param({0}, 0)", (object)num2));
                array.Add((object)"\tRAM_OWRITE_S(-1,0,w1_1n_2_1,w1_1,1,1);w1_1");
                array.Add((object)"\tRAM_OWRITE_S(-1,0,w1_2n_1_2,w1_2,1,1);w1_2");
                array.Add((object)"\tE01(CIRC,B_CBUF0,CRAM,0);");
                array.Add((object)"\tI1A3(TAP,B_MOD_DELAYA1_M,-1,0,w1_1n_1_1);0x2;");
                array.Add((object)"#pragma endif");
                array.Add((object)"\tE10(TAP,B_MOD_DELAYA1_M,-1,0,Yn_0_1n);0x2;");
                array.Add((object)"#pragma if(KSH_SWITCH_IS_SINGLE == 1 && PROG_RAM_SIZE <= 128)");
                array.Add((object)"\tRAM_MWRITE_S(Yn_0_1L,Yn_0_1L,Yn_0_2n,Yn_1,1,2);0x1;");
                array.Add((object)"\tRAM_MWRITE_S(Yn_0_1L,Yn_0_1L,CRAM,Yn_2,1,2);0x1;");
                array.Add((object)"#pragma premix(0x0, 0)");
                array.Add((object)"#pragma else");
            }
            // When the link count is odd and at least three, the last three links are handled as
            // one triple and the rest as pairs. For example, 5 links give the pair 0-1 and the
            // triple 2, 3, 4; 4 links give the pairs 0-1 and 2-3 with no triple. A single link
            // forms neither a pair nor a triple.
            bool hasTriple = false;
            int pairedCount = stringList1.Count;
            if (pairedCount % 2 != 0 && pairedCount >= 3)
            {
                pairedCount -= 3;
                hasTriple = true;
            }
            else if (pairedCount == 1)
            {
                pairedCount = 0;
            }
            if (repCount % 2 == 0)
            {
                array.Add((object)string.Format("\tRAM_MWRITE_S(1,Yn_0_1L,Yn_0_2n,Yn_1,1,2);0x1;", (object)(repCount / 2 - 1)));
            }
            else
            {
                array.Add((object)string.Format("\tRAM_MWRITE_S(1,Yn_0_1L,Yn_0_2n,Yn_1,1,2);0x1;", (object)(repCount / 2)));
            }
            // Each pair writes a gain line, then the rep-dependent line, then resets for two CRAM
            // names and two link names, then the two matching non-target pin names. stringList2 is
            // indexed by link position, so there must be at least as many non-target pins as
            // paired links. With 4 links and 3 other pins, the second pair reads stringList2[3]
            // and the List indexer throws ArgumentOutOfRangeException.
            for (int index = 0; index < pairedCount; index += 2)
            {
                array.Add((object)"\tGAIN1S(GAIN,-1,1,w1_2n_2_1,0x5A82799A);");
                if (repCount > 1)
                {
                    array.Add((object)"#pragma else");
                }
                else
                {
                    array.Add((object)"\tRAM_MWRITE_S(1,Yn_0_1L,CRAM,Yn_2,1,2);0x1;");
                }
                // Both CRAM names and the first link name are set to 0x0 first. The second link
                // name follows after an empty line. The non-target pin names are written bare,
                // without any assignment.
                array.Add((object)("" + stringList3[index] + " = 0x0;"));
                array.Add((object)("" + stringList3[index + 1] + " = 0x0;"));
                array.Add((object)("" + stringList1[index] + " = 0x0;"));
                if (repCount % 2 == 0)
                {
                    array.Add((object)"");
                    array.Add((object)("" + stringList1[index + 1] + " = 0x0;"));
                    array.Add((object)("" + stringList2[index] + ""));
                    array.Add((object)("" + stringList2[index + 1] + ""));
                }
                else
                {
                    array.Add((object)"");
                    array.Add((object)("" + stringList1[index + 1] + " = 0x0;"));
                    array.Add((object)("" + stringList2[index] + ""));
                    array.Add((object)("" + stringList2[index + 1] + ""));
                }
            }
            // The triple repeats the pair layout across three consecutive positions starting at
            // pairedCount. For 5 links it uses positions 2, 3 and 4, so stringList2 needs at least
            // 5 entries there too.
            if (hasTriple)
            {
                array.Add((object)"\tGAIN1S(GAIN,-1,1,w1_2n_2_1,0x5A82799A);");
                if (repCount > 1)
                {
                    array.Add((object)"#pragma else");
                }
                else
                {
                    array.Add((object)"\tRAM_MWRITE_S(1,Yn_0_1L,CRAM,Yn_2,1,2);0x1;");
                }
                array.Add((object)("" + stringList3[pairedCount] + " = 0x0;"));
                array.Add((object)("" + stringList3[pairedCount + 1] + " = 0x0;"));
                array.Add((object)("" + stringList3[pairedCount + 2] + " = 0x0;"));
                array.Add((object)("" + stringList1[pairedCount] + " = 0x0;"));
                array.Add((object)("" + stringList1[pairedCount + 1] + " = 0x0;"));
                if (repCount % 2 == 0)
                {
                    array.Add((object)"");
                    array.Add((object)("" + stringList1[pairedCount + 2] + " = 0x0;"));
                    array.Add((object)("" + stringList2[pairedCount] + ""));
                    array.Add((object)("" + stringList2[pairedCount + 1] + ""));
                    array.Add((object)("" + stringList2[pairedCount + 2] + ""));
                }
                else
                {
                    array.Add((object)"");
                    array.Add((object)("" + stringList1[pairedCount + 2] + " = 0x0;"));
                    array.Add((object)("" + stringList2[pairedCount] + ""));
                    array.Add((object)("" + stringList2[pairedCount + 1] + ""));
                    array.Add((object)("" + stringList2[pairedCount + 2] + ""));
                }
            }
            // A final order(1) closes the last section opened by order(0). The collected lines are
            // then joined into the returned program text.
            array.Add((object)"\n#pragma order(1)");
            return BaseAlgorithm.ArrayListToString(array);
        }
    }
}
