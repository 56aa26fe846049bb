/*
 * Builds the text of a Sigma300 blend program for this EQ blend instance as one string. The method
 * collects lines in order, from parameter declarations for each pin to mixer entries, parameter
 * lists and an update block. It then joins them through BaseAlgorithm.ArrayListToString. The
 * output is shaped by the pin definitions, the instance Uid and RepCount. The same parity split,
 * by even or odd index, recurs in several places: it decides which opcode heads a mixer entry,
 * which list a rep name goes into, and how targets are paired.
 */
using System.Collections.Generic;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqBlend : GeneralEqBlendAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Returns the whole program as a single string, built only from _pinDefinitions, Uid and
        /// RepCount. It has no other side effects, so calling it again with the same state gives
        /// the same text.
        /// </summary>
        private string GenerateBlendCode()
        {
            // Each Add becomes one output line in insertion order, so moving a block of Adds
            // changes the emitted program. The list holds strings and SigmaOpcodes values side by
            // side.
            ArrayList instructions = new ArrayList();
            instructions.Add(("  # General EQ Blend" + Uid));
            List<string> targetnames = new List<string>();
            List<string> sensenames = new List<string>();
            List<string> mixernames;
            long firstCount, secondCount;
            bool oddnum;
            int num;
            // Pins are split by IsTarget while keeping their original order, so the nth target and
            // the nth sense pin end up at the same index. The pairing loop near the end relies on
            // that index match. Both kinds get the Uid prefix and a zero-initialised .PARAM line.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string pinName = (Uid + _pinDefinitions[i].Name);
                    targetnames.Add(pinName);
                    instructions.Add(("  .PARAM " + pinName + "=0,"));
                }
                else
                {
                    string pinName = (Uid + _pinDefinitions[i].Name);
                    sensenames.Add(pinName);
                    instructions.Add(("  .PARAM " + pinName + "=0,"));
                }
            }
            instructions.Add(string.Format(" .PARAM {0}_Output=0,", Uid));
            mixernames = new List<string>();
            // One mixer entry is created per target pin, and mixernames[i] stays aligned with
            // targetnames[i] for the later pairing. Even indices open with MixerNoUpdate and odd
            // ones with MixerUpdate.
            for (int i = 0; i < targetnames.Count; i++)
            {
                string sname = (string.Format("SAC_Mi_sig{0}", i));
                mixernames.Add(sname);
                if (i % 2 == 0)
                {
                    instructions.Add(SigmaOpcodes.MixerNoUpdate);
                    // The length argument grows with RepCount: RepCount = 3 gives 2 + 2 * 3 = 8.
                    instructions.Add((string.Format(SigmaOpcodes.MixerLong, sname, 2 + 2 * RepCount)));
                    instructions.Add((string.Format("{0}rep0,", i)));
                }
                else
                {
                    instructions.Add(SigmaOpcodes.MixerUpdate);
                    instructions.Add((string.Format(SigmaOpcodes.MixerLong, sname, 2 + 2 * RepCount)));
                    instructions.Add((string.Format("{0}rep0,", i)));
                }
            }
            // Even rep indices go into an offset list and odd ones into a plain list. Each index
            // contributes five names: base, _alt, sub, hs and hs_alt.
            instructions.Add(SigmaOpcodes.MixerParameterListOffset);
            for (int i = 0; i < RepCount; i++)
            {
                if (i % 2 == 0)
                {
                    instructions.Add((string.Format(" 	 rep{0}", i)));
                    instructions.Add((string.Format(" 	 rep{0}_alt", i)));
                    instructions.Add((string.Format(" 	 rep{0}sub", i)));
                    instructions.Add((string.Format(" 	 rep{0}hs", i)));
                    instructions.Add((string.Format(" 	 rep{0}hs_alt", i)));
                }
            }
            instructions.Add(SigmaOpcodes.EndList);
            // With RepCount of 1 or less there are no odd indices, so the odd list and its EndList
            // are left out entirely rather than emitted empty.
            if (RepCount > 1)
            {
                instructions.Add(SigmaOpcodes.ParameterList);
                for (int i = 0; i < RepCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        instructions.Add((string.Format(" 	 rep{0}", i)));
                        instructions.Add((string.Format(" 	 rep{0}_alt", i)));
                        instructions.Add((string.Format(" 	 rep{0}sub", i)));
                        instructions.Add((string.Format(" 	 rep{0}hs", i)));
                        instructions.Add((string.Format(" 	 rep{0}hs_alt", i)));
                    }
                }
                instructions.Add(SigmaOpcodes.EndList);
            }
            // The rephh lists swap the list kinds used for rep. Even indices go under
            // ParameterList and odd ones under MixerParameterListOffset.
            instructions.Add(SigmaOpcodes.ParameterList);
            for (int i = 0; i < RepCount; i++)
            {
                if (i % 2 == 0)
                {
                    instructions.Add((string.Format(" 	 rephh{0}", i)));
                    instructions.Add((string.Format(" 	 rephh{0}_alt", i)));
                    instructions.Add((string.Format(" 	 rephh{0}sub", i)));
                    instructions.Add((string.Format(" 	 rephh{0}hs", i)));
                    instructions.Add((string.Format(" 	 rephh{0}hs_alt", i)));
                }
            }
            instructions.Add(SigmaOpcodes.EndList);
            instructions.Add(SigmaOpcodes.MixerParameterListOffset);
            for (int i = 0; i < RepCount; i++)
            {
                if (i % 2 != 0)
                {
                    instructions.Add((string.Format(" 	 rephh{0}", i)));
                    instructions.Add((string.Format(" 	 rephh{0}_alt", i)));
                    instructions.Add((string.Format(" 	 rephh{0}sub", i)));
                    instructions.Add((string.Format(" 	 rephh{0}hs", i)));
                    instructions.Add((string.Format(" 	 rephh{0}hs_alt", i)));
                }
            }
            instructions.Add(SigmaOpcodes.EndList);
            // These two lists use the index shifted by one. With RepCount = 3 the even pass gives
            // rephh1 and rephh3, and the odd pass gives rephh2.
            instructions.Add(SigmaOpcodes.MixerParameterListOffset);
            for (int i = 0; i < RepCount; i++)
            {
                if (i % 2 == 0)
                {
                    instructions.Add((string.Format(" 	 rephh{0}", i + 1)));
                    instructions.Add((string.Format(" 	 rephh{0}_alt", i + 1)));
                    instructions.Add((string.Format(" 	 rephh{0}sub", i + 1)));
                    instructions.Add((string.Format(" 	 rephh{0}hs", i + 1)));
                    instructions.Add((string.Format(" 	 rephh{0}hs_alt", i + 1)));
                }
            }
            instructions.Add(SigmaOpcodes.EndList);
            instructions.Add(SigmaOpcodes.ParameterList);
            for (int i = 0; i < RepCount; i++)
            {
                if (i % 2 != 0)
                {
                    instructions.Add((string.Format(" 	 rephh{0}", i + 1)));
                    instructions.Add((string.Format(" 	 rephh{0}_alt", i + 1)));
                    instructions.Add((string.Format(" 	 rephh{0}sub", i + 1)));
                    instructions.Add((string.Format(" 	 rephh{0}hs", i + 1)));
                    instructions.Add((string.Format(" 	 rephh{0}hs_alt", i + 1)));
                }
            }
            instructions.Add(SigmaOpcodes.EndList);
            // The next three lists each take one name per rep across all indices, with no parity
            // split: first rep{i}_alt, then rep{i}hs_alt, then rep{i}hh_alt.
            instructions.Add(SigmaOpcodes.MixerParameterListOffset);
            for (int i = 0; i < RepCount; i++)
            {
                instructions.Add((string.Format(" 	 rep{0}_alt", i)));
            }
            instructions.Add(SigmaOpcodes.EndList);
            instructions.Add(SigmaOpcodes.ParameterList);
            for (int i = 0; i < RepCount; i++)
            {
                instructions.Add((string.Format(" 	 rep{0}hs_alt", i)));
            }
            instructions.Add(SigmaOpcodes.EndList);
            instructions.Add(SigmaOpcodes.MixerParameterListOffset);
            for (int i = 0; i < RepCount; i++)
            {
                instructions.Add((string.Format(" 	 rep{0}hh_alt", i)));
            }
            instructions.Add(SigmaOpcodes.EndList);
            // Starts the update block that follows all the lists.
            instructions.Add(SigmaOpcodes.StartUpdateBlockallData);
            instructions.Add((" 	 .PARAM	 Add_InputH = 0x00000000"));
            instructions.Add((" 	 .PARAM	 Add_InputL = 0x00000000"));
            // RepCount is written as uppercase hex padded to four digits, so 10 becomes 0x000A.
            instructions.Add((string.Format(" 	 .PARAM	 SAC_A_sig = 0x{0:X4},", RepCount)));
            instructions.Add(SigmaOpcodes.AddUpdate);
            instructions.Add(SigmaOpcodes.AddLong);
            instructions.Add((" 	 hp_sigrep0_alt,"));
            instructions.Add((" 	 hp_sigrep0sub,"));
            instructions.Add((" 	 hp_sigrep0_alt,"));
            instructions.Add((" 	 hp_sigrep0sub,"));
            instructions.Add((""));
            instructions.Add((" 	 hp_sigrep0hs,"));
            instructions.Add((" 	 hp_sigrep0sub_hs,"));
            instructions.Add((" 	 hp_sigrep0hs_alt,"));
            instructions.Add((" 	 hp_sigrep0sub_hs_alt,"));
            instructions.Add((" 	 hp_sigrep0hh,"));
            instructions.Add((" 	 hp_sigrep0hh_alt,"));
            instructions.Add((" 	 hp_sigrep0hs_sub,"));
            instructions.Add((" 	 hp_sigrep0hh_sub,"));
            // firstCount is the rounded-up half of RepCount and secondCount the rounded-down half,
            // so together they add back to RepCount. For example, 5 gives 3 and 2, and 4 gives 2
            // and 2.
            if (RepCount % 2 == 0)
            {
                firstCount = RepCount / 2;
                secondCount = RepCount / 2;
            }
            else
            {
                firstCount = RepCount / 2 + 1;
                secondCount = RepCount / 2;
            }
            // The even-numbered group is sized by firstCount.
            instructions.Add((" 	 .PARAM SAC_A_sig,"));
            instructions.Add((string.Format(" 	 .PARAM	 SAC_A_sig = 0x{0:X4},", firstCount)));
            instructions.Add((" 	 hp_sigrep0hs_even,"));
            instructions.Add((" 	 hp_sigrep0sub_even,"));
            instructions.Add((" 	 hp_sigrep0hs_alt_even,"));
            instructions.Add((" 	 hp_sigrep0sub_alt_even,"));
            instructions.Add((" 	 hp_sigrephh,"));
            instructions.Add((" 	 hp_sigrephh_alt,"));
            instructions.Add((" 	 hp_sigrephh_sub,"));
            instructions.Add((" 	 hp_sigrephh_hs,"));
            instructions.Add((" 	 hp_sigrephh_hs_alt,"));
            instructions.Add((""));
            // The odd-numbered group is sized by secondCount. Several of its names carry an _odd
            // suffix, while hp_sigrephh and hp_sigrephh_alt are shared with the even group.
            instructions.Add(SigmaOpcodes.AddUpdate);
            instructions.Add((" 	 .PARAM SAC_A_sig,"));
            instructions.Add((string.Format(" 	 .PARAM	 SAC_A_sig = 0x{0:X4},", secondCount)));
            instructions.Add((" 	 hp_sigrep0hs_odd,"));
            instructions.Add((" 	 hp_sigrep0sub_odd,"));
            instructions.Add((" 	 hp_sigrep0hs_alt_odd,"));
            instructions.Add((" 	 hp_sigrep0sub_alt_odd,"));
            instructions.Add((" 	 hp_sigrephh,"));
            instructions.Add((" 	 hp_sigrephh_alt,"));
            instructions.Add((" 	 hp_sigrephh_sub_odd,"));
            instructions.Add((" 	 hp_sigrephh_hs_odd,"));
            instructions.Add((" 	 hp_sigrephh_hs_alt_odd,"));
            instructions.Add((""));
            instructions.Add(SigmaOpcodes.AddLong);
            // Integer division is used here, so RepCount = 5 writes 0x0002.
            instructions.Add((string.Format("  .PARAM SAC_A_sig=0x{0:X4},", RepCount / 2)));
            oddnum = false;
            // Targets are combined in pairs. When their count is odd, the last three are held back
            // as one trailing group and the loop stops before them. For example, 5 targets give
            // one pair (0,1) and a triple (2,3,4), and 3 targets give only the triple. An odd
            // count therefore needs at least three targets, and there must be at least as many
            // sense pins as targets, because sensenames is read at the same indices.
            num = targetnames.Count;
            if (num % 2 != 0)
            {
                num = num - 3;
                oddnum = true;
            }
            for (int i = 0; i < num; i += 2)
            {
                instructions.Add((SigmaOpcodes.AddUpdate));
                // The second opcode depends on RepCount: AddLong when there is more than one rep,
                // otherwise AddUpdate is emitted twice.
                if (RepCount > 1)
                {
                    instructions.Add((SigmaOpcodes.AddLong));
                }
                else
                {
                    instructions.Add((SigmaOpcodes.AddUpdate));
                }
                instructions.Add((" 	 .PARAM " + mixernames[i] + "=0,"));
                instructions.Add((" 	 .PARAM " + mixernames[i + 1] + "=0,"));
                instructions.Add((" 	 " + targetnames[i] + ","));
                // Both branches emit the same target and sense lines. Only the coefficient name
                // between the two targets changes, to SAC_A_sig for an even RepCount or
                // SAC_A_sig_alt for an odd one.
                if (RepCount % 2 == 0)
                {
                    instructions.Add((" 	 SAC_A_sig,"));
                    instructions.Add((" 	 " + targetnames[i + 1] + ","));
                    instructions.Add((" 	 " + sensenames[i] + ","));
                    instructions.Add((" 	 " + sensenames[i + 1] + ","));
                }
                else
                {
                    instructions.Add((" 	 SAC_A_sig_alt,"));
                    instructions.Add((" 	 " + targetnames[i + 1] + ","));
                    instructions.Add((" 	 " + sensenames[i] + ","));
                    instructions.Add((" 	 " + sensenames[i + 1] + ","));
                }
            }
            // The trailing triple follows the same pattern as a pair but declares three mixers.
            // Its coefficient name, SAC_A_sig3 or SAC_A_sig3_alt, also depends on RepCount parity.
            if (oddnum == true)
            {
                instructions.Add((SigmaOpcodes.AddUpdate));
                if (RepCount > 1)
                {
                    instructions.Add((SigmaOpcodes.AddLong));
                }
                else
                {
                    instructions.Add((SigmaOpcodes.AddUpdate));
                }
                instructions.Add((" 	 .PARAM " + mixernames[num] + "=0,"));
                instructions.Add((" 	 .PARAM " + mixernames[num + 1] + "=0,"));
                instructions.Add((" 	 .PARAM " + mixernames[num + 2] + "=0,"));
                instructions.Add((" 	 " + targetnames[num] + ","));
                if (RepCount % 2 == 0)
                {
                    instructions.Add((" 	 " + targetnames[num + 1] + ","));
                    instructions.Add((" 	 SAC_A_sig3,"));
                    instructions.Add((" 	 " + targetnames[num + 2] + ","));
                    instructions.Add((" 	 " + sensenames[num] + ","));
                    instructions.Add((" 	 " + sensenames[num + 1] + ","));
                    instructions.Add((" 	 " + sensenames[num + 2] + ","));
                }
                else
                {
                    instructions.Add((" 	 " + targetnames[num + 1] + ","));
                    instructions.Add((" 	 SAC_A_sig3_alt,"));
                    instructions.Add((" 	 " + targetnames[num + 2] + ","));
                    instructions.Add((" 	 " + sensenames[num] + ","));
                    instructions.Add((" 	 " + sensenames[num + 1] + ","));
                    instructions.Add((" 	 " + sensenames[num + 2] + ","));
                }
            }
            // A single EndList closes every pair and triple entry written above. The collected
            // lines are then joined into the returned program text.
            instructions.Add(SigmaOpcodes.EndList);
            return BaseAlgorithm.ArrayListToString(instructions);
        }
    }
}
