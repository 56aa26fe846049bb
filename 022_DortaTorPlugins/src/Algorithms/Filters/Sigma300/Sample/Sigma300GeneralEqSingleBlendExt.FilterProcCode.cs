/*
 * Generates the assembly-style source text for one instance of the blend filter by appending lines
 * to an ArrayList and joining them with BaseAlgorithm.ArrayListToString. A pass over the pin
 * definitions declares variables and collects coefficient-load lines for target pins and output
 * names for the others. RepCount then drives per-repeat coefficient declarations and pointer
 * setups, which are split by even and odd repeat index into alternating listed and unlisted
 * sections. The target-pin count sets how many filter stages are called: they go in pairs, with a
 * final group of three when the count is odd.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqSingleBlendExt : GeneralEqSingleBlendExtAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Reads Uid, _pinDefinitions and RepCount and changes no state. Pin 0 is always used as
        /// the module name, so an empty pin list throws when it is indexed. The later loops index
        /// Coeff1 at the same positions as Coeff, so there must be at least as many non-target pins
        /// after pin 0 as target pins.
        /// </summary>
        private string BuildFilterProcCode()
        {
            // Entries are joined in the order they are added, so the order of the Add calls is the
            // order of the generated source.
            ArrayList Method = new ArrayList();

            Method.Add(String.Format("//Rep{0}FilterProc", Uid));
            // Coeff gets one load line per target pin, numbered by its order among the target
            // pins. Coeff1 gets the name of each non-target pin after pin 0, in pin order.
            List<string> Coeff = new List<string>();
            List<string> Coeff1 = new List<string>();
            List<string> Temp = new List<string>();
            string firstSigmaOut = Uid + _pinDefinitions[0].Name;

            Method.Add(".MODULE " + firstSigmaOut + @";");
            Temp.Add(firstSigmaOut);

            // Starts at 1 because pin 0 has already been used as the module name.
            for (int i = 1; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string sigmainn = Uid + _pinDefinitions[i].Name;
                    Method.Add(@".var/persist/modify sigmaIn;");
                    // Coeff.Count is read before the Add on the next lines, so the suffix matches
                    // the load line added below. For example, with Uid "F1" and target pins at
                    // positions 1 and 3, the names are mCoeffF1_0 and mCoeffF1_1.
                    Method.Add(String.Format(@".var/dm mCoeff{0}_{1} = dm({0}.b);", Uid, Coeff.Count));
                    Method.Add(@".var " + sigmainn + @";");
                    Coeff.Add(String.Format(@"dm({0}.a, mCoeff{0}_{1}) = ^{0}Coef;", Uid, Coeff.Count));
                }
                else
                {
                    string sigmaout = Uid + _pinDefinitions[i].Name;
                    Coeff1.Add(sigmaout);
                    Method.Add(@".var " + sigmaout + @";");
                }
            }

            int nrepeat = RepCount;
            Method.Add(String.Format("mGeneralEqSingleBlendExt{0}Local[n0] = {0}EqBiquadStages;", Uid));
            List<string> coef = new List<string>();
            // coef runs parallel to Coeff: entry i holds the sheet name _biquad{i} of the i-th
            // target pin, and the call loops later use it to name filterproc routines.
            for (int i = 0; i < Coeff.Count; i++)
            {
                string sheetName = String.Format("_biquad{0}", i);

                coef.Add(sheetName);

                if (i % 2 == 0)
                {
                    Method.Add(@"cntr = 1;");
                    Method.Add(String.Format(@"call CoeffRead{0};", sheetName, (nrepeat * 0x4)));
                    Method.Add(String.Format(@"call evenproc{0};", (i)));
                }
                else
                {
                    Method.Add(@"cntr = 1;");
                    Method.Add(String.Format(@"call CoeffRead{0};", sheetName, (nrepeat * 0x4)));
                    Method.Add(String.Format(@"call evenproc{0};", (i)));
                }
            }

            Method.Add(@".list;");
            // Even repeat indices are declared in the listed section. Odd indices go to the
            // unlisted section below. For example, with RepCount 3, indices 0 and 2 are listed and
            // index 1 is not.
            for (int i = 0; i < nrepeat; i++)
            {
                if (i % 2 == 0)
                {
                    Method.Add(String.Format(@".var/dm/readOnly/conflict={0}p0_coef[];", (i)));
                    Method.Add(String.Format(@".var/dm/readOnly/conflict={0}p1_coef[];", i));
                    Method.Add(String.Format(@".var/dm/readOnly/conflict={0}p2_coef[];", i));
                    Method.Add(String.Format(@".var/dm/readOnly/conflict={0}p3_coef[];", i));
                    Method.Add(String.Format(@".var/dm/readOnly/conflict={0}p4_coef[];", i));
                }
            }

            Method.Add("}");

            // With one repeat there is no odd index, so the whole unlisted block is left out,
            // including its closing brace.
            if (nrepeat > 1)
            {
                Method.Add(@".nolist;");
                for (int i = 0; i < nrepeat; i++)
                {
                    if (i % 2 != 0)
                    {
                        Method.Add(String.Format(@".var/dm/readOnly/conflict={0}p0_coef[];", (i)));
                        Method.Add(String.Format(@".var/dm/readOnly/conflict={0}p1_coef[];", i));
                        Method.Add(String.Format(@".var/dm/readOnly/conflict={0}p2_coef[];", i));
                        Method.Add(String.Format(@".var/dm/readOnly/conflict={0}p3_coef[];", i));
                        Method.Add(String.Format(@".var/dm/readOnly/conflict={0}p4_coef[];", i));
                    }
                }
                Method.Add("}");
            }

            Method.Add(@".nolist;");
            // The pointer assignments follow the same even/odd split as the declarations above, so
            // each repeat's p0 to p4 point at the arrays declared for that index.
            for (int i = 0; i < nrepeat; i++)
            {
                if (i % 2 == 0)
                {
                    Method.Add(String.Format(@"p0={0}p0_coef;", (i)));
                    Method.Add(String.Format(@"p1={0}p1_coef;", i));
                    Method.Add(String.Format(@"p2={0}p2_coef;", i));
                    Method.Add(String.Format(@"p3={0}p3_coef;", i));
                    Method.Add(String.Format(@"p4={0}p4_coef;", i));
                }
            }
            Method.Add("}");

            if (nrepeat > 1)
            {
                Method.Add(@".list;");
                for (int i = 0; i < nrepeat; i++)
                {
                    if (i % 2 != 0)
                    {
                        Method.Add(String.Format(@"p0={0}p0_coef;", (i)));
                        Method.Add(String.Format(@"p1={0}p1_coef;", i));
                        Method.Add(String.Format(@"p2={0}p2_coef;", i));
                        Method.Add(String.Format(@"p3={0}p3_coef;", i));
                        Method.Add(String.Format(@"p4={0}p4_coef;", i));
                    }
                }
                Method.Add("}");
            }

            Method.Add(@".list;");
            // These declarations are named with i + 1. With RepCount 2, index 0 emits the 1p*
            // arrays in the listed section and index 1 emits the 2p* arrays in the unlisted
            // section.
            for (int i = 0; i < nrepeat; i++)
            {
                if (i % 2 == 0) //even iterations only, therefore create new coefficients for each pair
                {
                    Method.Add(String.Format(@".var/dm/readonly/conflict {0}p0_coef[] = {0}p0;", (i + 1)));
                    Method.Add(String.Format(@".var/dm/readonly/conflict {0}p1_coef[] = {0}p1;", (i + 1)));
                    Method.Add(String.Format(@".var/dm/readonly/conflict {0}p2_coef[] = {0}p2;", (i + 1)));
                    Method.Add(String.Format(@".var/dm/readonly/conflict {0}p3_coef[] = {0}p3;", (i + 1)));
                    Method.Add(String.Format(@".var/dm/readonly/conflict {0}p4_coef[] = {0}p4;", (i + 1)));
                }

            }

            Method.Add(@"}");
            Method.Add(@".nolist;");
            for (int i = 0; i < nrepeat; i++)
            {
                if (i % 2 != 0)
                {
                    Method.Add(String.Format(@".var/dm/readonly/conflict {0}p0_coef[] = {0}p0;", (i + 1)));
                    Method.Add(String.Format(@".var/dm/readonly/conflict {0}p1_coef[] = {0}p1;", (i + 1)));
                    Method.Add(String.Format(@".var/dm/readonly/conflict {0}p2_coef[] = {0}p2;", (i + 1)));
                    Method.Add(String.Format(@".var/dm/readonly/conflict {0}p3_coef[] = {0}p3;", (i + 1)));
                    Method.Add(String.Format(@".var/dm/readonly/conflict {0}p4_coef[] = {0}p4;", (i + 1)));
                }
            }
            Method.Add(@"}");

            Method.Add(@".list;");
            // The format argument is the constant 0, so the names come out as my_coeff0 and
            // ^0_biquadp0 to ^0_biquadp4. When RepCount is zero or less, only the braces are
            // emitted.
            if (nrepeat > 0)
            {
                Method.Add(String.Format(@".var/dm/readonly my_coeff{0}[5] = ^{0}_biquadp0,^{0}_biquadp1,^{0}_biquadp2,^{0}_biquadp3,^{0}_biquadp4;", 0));
            }
            Method.Add(@"}");
            Method.Add(@".nolist;");
            if (nrepeat > 0)
            {
                Method.Add(string.Format(@".var/dm/readonly/conflict exit_coeff{0}[5] = ^{0}_biquadp0,^{0}_biquadp1,^{0}_biquadp2,^{0}_biquadp3,^{0}_biquadp4;", 0));
            }
            Method.Add(@"}");
            Method.Add(@".list;");
            if (nrepeat > 0)
            {
                Method.Add(String.Format(@"<unresolved 1: {0}>", 0));
            }
            Method.Add(@"}");

            Method.Add(@".endmodule;");
            // After the first module closes, a second module with the same name and a code section
            // is opened only when there is at least one repeat.
            if (nrepeat > 0)
            {
                Method.Add(@".module " + firstSigmaOut + @";");
                Method.Add(@".section code;");
            }
            Method.Add(@"<unresolved 2>");
            Method.Add(@".endmodule;");
            Method.Add(@"<unresolved 3>");
            Method.Add(@"<unresolved 4>");
            Method.Add(@"<unresolved 5>");
            Method.Add(@"<unresolved 6>");
            Method.Add(@"<unresolved 7>");
            Method.Add(@"<unresolved 8>");
            Method.Add(@"<unresolved 9>");

            long evenRepeat;
            long oddRepeat;
            // evenRepeat counts the even indices in 0..nrepeat-1 and oddRepeat counts the odd
            // ones, using truncating integer division. For example, 5 gives 3 and 2, and 4 gives 2
            // and 2.
            if (nrepeat % 2 == 0)
            {
                evenRepeat = nrepeat / 2;
                oddRepeat = nrepeat / 2;
            }
            else
            {
                evenRepeat = (nrepeat / 2) + 1;
                oddRepeat = (nrepeat / 2);
            }

            Method.Add(@"<unresolved 10>");
            // The respin markers around the input setup are emitted only when there is more than
            // one repeat.
            if (nrepeat > 1)
            {
                Method.Add($".can_respin;");
            }
            Method.Add(@"GeneralEqSingleBlendExtSerialProcS=in;");
            Method.Add(@"cntr2e = dm(cntrStoreProc);");
            if (nrepeat > 1)
            {
                Method.Add(@".respin done;");
                Method.Add(@".respin clear;");
            }

            Method.Add(@"call GeneralEqSingleBlendExtFilterProc;");
            Method.Add(@"GeneralEqSingleBlendExtSProc=out;");
            Method.Add(@"call LowMidsproc;");
            Method.Add(@"call spreadHead;");
            // The first pass covers the even repeat indices, so its SNReset is evenRepeat. The
            // second pass below uses oddRepeat.
            Method.Add(string.Format(@".param SNReset = {0};", evenRepeat));
            Method.Add(@"<unresolved 11>");
            Method.Add(@"<unresolved 12>");
            Method.Add(@"<unresolved 13>");
            Method.Add(@"<unresolved 14>");
            Method.Add(@"<unresolved 15>");
            Method.Add(@"<unresolved 16>");
            Method.Add(@"<unresolved 17>");
            Method.Add(@"<unresolved 18>");
            Method.Add(@"<unresolved 19>");
            Method.Add(@"call loopProc;");
            // The second pass, with its own head and oddproc call, exists only when there are odd
            // repeat indices, which means nrepeat is at least 2.
            if (nrepeat > 1)
            {
                Method.Add(@"call LowMidsproc;");
                Method.Add(@"call loopHead;");
                Method.Add(string.Format(@".param SNReset = {0};", oddRepeat));
                Method.Add(@"<unresolved 20>");
                Method.Add(@"<unresolved 21>");
                Method.Add(@"<unresolved 22>");
                Method.Add(@"<unresolved 23>");
                Method.Add(@"<unresolved 24>");
                Method.Add(@"<unresolved 25>");
                Method.Add(@"<unresolved 26>");
                Method.Add(@"<unresolved 27>");
                Method.Add(@"<unresolved 19>");
                Method.Add(@"call oddproc;");
            }

            // Target pins are emitted two at a time. When their count is odd, three are subtracted
            // so that the last three are emitted together below. For example, 5 target pins give
            // pairs (0,1) plus the group 2,3,4, and 4 target pins give pairs (0,1) and (2,3) with
            // no group.
            bool oddNumberOfBiquads = false;
            int Num_Biquads = Coeff.Count;
            if (Num_Biquads % 2 != 0)
            {
                Num_Biquads = Num_Biquads - 3;
                oddNumberOfBiquads = true;
            }
            // Both branches give evenRepeat - 1. For example, nrepeat 4 gives 1 and nrepeat 5
            // gives 2.
            if (nrepeat % 2 == 0)
            {
                Method.Add(String.Format(@".param FilterReset = {0};", ((nrepeat / 2) - 1)));
            }
            else
            {
                Method.Add(String.Format(@".param FilterReset = {0};", ((nrepeat / 2))));
            }
            // Each step emits one pair: sheet names come from coef, load lines from Coeff, and
            // output names from Coeff1, all at the same two indices.
            for (int iloop = 0; iloop < Num_Biquads; iloop = iloop + 2)
            {
                Method.Add(@"call loopProc;");
                // A single repeat calls proc0. More than one repeat calls oddproc, which matches
                // the second pass emitted above.
                if (nrepeat > 1)
                {
                    Method.Add(@"call oddproc;");
                }
                else
                {
                    Method.Add(@"call proc0;");
                }
                Method.Add(@"call filterproc_0_" + coef[iloop] + @";");
                Method.Add(@"call filterproc_1_" + coef[iloop + 1] + @";");
                Method.Add(@"<unresolved 28>" + Coeff[iloop] + @";");

                // The parity of nrepeat chooses which endings the pair's lines receive. The two
                // branches differ only in their fixed text, not in which indices they use.
                if (nrepeat % 2 == 0)
                {
                    Method.Add(@"<unresolved 29>");
                    Method.Add(@"<unresolved 30>" + Coeff[iloop + 1] + @";");
                    Method.Add(@"<unresolved 31>" + Coeff1[iloop] + @"<unresolved 32>");
                    Method.Add(@"<unresolved 31>" + Coeff1[iloop + 1] + @"<unresolved 33>");
                }
                else
                {
                    Method.Add(@"<unresolved 34>");
                    Method.Add(@"<unresolved 30>" + Coeff[iloop + 1] + @";");
                    Method.Add(@"<unresolved 31>" + Coeff1[iloop] + @"<unresolved 35>");
                    Method.Add(@"<unresolved 31>" + Coeff1[iloop + 1] + @"<unresolved 36>");
                }

            }

            // The group of three uses indices Num_Biquads to Num_Biquads + 2, which are the last
            // three target pins, in the same order as the paired lines.
            if (oddNumberOfBiquads)
            {
                Method.Add(@"call loopProc;");
                if (nrepeat > 1)
                {
                    Method.Add(@"call oddproc;");
                }
                else
                {
                    Method.Add(@"call proc0;");
                }
                Method.Add(@"call filterproc_0_" + coef[Num_Biquads] + @";");
                Method.Add(@"call filterproc_1_" + coef[Num_Biquads + 1] + @";");
                Method.Add(@"<unresolved 37>" + coef[Num_Biquads + 2] + @";");
                Method.Add(@"<unresolved 30>" + Coeff[Num_Biquads] + @";");
                Method.Add(@"<unresolved 38>" + Coeff[Num_Biquads + 1] + @";");

                if (nrepeat % 2 == 0)
                {
                    Method.Add(@"<unresolved 39>");
                    Method.Add(@"<unresolved 40>" + Coeff[Num_Biquads + 2] + @";");
                    Method.Add(@"<unresolved 31>" + Coeff1[Num_Biquads] + @"<unresolved 32>");
                    Method.Add(@"<unresolved 31>" + Coeff1[Num_Biquads + 1] + @"<unresolved 33>");
                    Method.Add(@"<unresolved 31>" + Coeff1[Num_Biquads + 2] + @"<unresolved 41>");
                }
                else
                {
                    Method.Add(@"<unresolved 42>");
                    Method.Add(@"<unresolved 40>" + Coeff[Num_Biquads + 2] + @";");
                    Method.Add(@"<unresolved 31>" + Coeff1[Num_Biquads] + @"<unresolved 35>");
                    Method.Add(@"<unresolved 31>" + Coeff1[Num_Biquads + 1] + @"<unresolved 36>");
                    Method.Add(@"<unresolved 31>" + Coeff1[Num_Biquads + 2] + @"<unresolved 43>");
                }
            }
            Method.Add("}");

            // Turns the collected lines into the single returned string.
            return BaseAlgorithm.ArrayListToString(Method);
        }
    }
}
