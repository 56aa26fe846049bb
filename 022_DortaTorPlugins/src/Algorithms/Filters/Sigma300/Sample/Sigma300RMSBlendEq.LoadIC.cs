/*
 * Builds the initializer text for one instance of the RMS blend equalizer as a flat list of
 * strings, then joins it with the base class's ArrayListToString helper. Pin 0 becomes the high
 * gain channel. Every later pin is split by IsTarget: target pins get Norm/Det state lines and a
 * stateList entry, and the other pins only have their names collected in envList. A fixed high
 * gain block and an RMS summing block follow, then one Pk_ address entry per target. Finally those
 * addresses, states and non-target names are interleaved in groups of four.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300RMSBlendEq: RMSBlendEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region ISigma300Algorithm

        #region LoadIC

        /// <summary>
        /// Reads Uid, RepCount and _pinDefinitions and writes no fields. At least two target pins
        /// after pin 0 are needed, because stateList[0] and stateList[1] are read without a check
        /// and would otherwise throw ArgumentOutOfRangeException.
        /// </summary>
        public string LoadIC()
        {
            // An untyped ArrayList that holds only strings; the order of its entries is the order
            // of the output.
            var loadIC = new System.Collections.ArrayList();

            // Add the program and parameter initializer section labels
            loadIC.Add($".section data1 DM{Uid}");

            // This array is used to track the states associated with the target channels
            var stateList = new List<string>();

            // This array is used to track non target channel names
            var envList = new List<string>();

            // Pin 0 is always the high gain channel. Its name is reused at the end of the high
            // gain block, and the loop below starts at 1, so pin 0 is never classed as target or
            // non-target.
            string highGainName = Uid + _pinDefinitions[0].Name;
            loadIC.Add($"C8 {highGainName}; // Ch 0 High Gain \n");

            int n = RepCount;
            // Setup one instance for each input and output pin
            // For each in the Norm/Det algorithm 4 memory locations are needed.
            // the distance between gains is 4 * number of repetitions
            for (int i = 1; i < _pinDefinitions.Count; i++)
            {
                // IsTarget alone decides whether a pin gets Norm/Det state lines or is only
                // collected as a plain name.
                if (_pinDefinitions[i].IsTarget)
                {
                    var varname = Uid + _pinDefinitions[i].Name;
                    loadIC.Add("//-------------- Norm algorithm  ---------------\n");
                    loadIC.Add($"Z.Norm_store_{Uid}_{stateList.Count} = 0;\n");
                    loadIC.Add($"Z.Det_store_{Uid}_{stateList.Count} = 1;\n");
                    loadIC.Add($"C13 {varname}; // Norm \n");

                    // Recorded after the lines above so that stateList.Count still equals the
                    // index used in their names. For example, the first target writes
                    // Z.Norm_store_{Uid}_0 and then stores "{Uid}_0".
                    stateList.Add($"{Uid}_{stateList.Count}");
                }
                else
                {
                    var varname = Uid + _pinDefinitions[i].Name;
                    // Kept in pin order. Later code indexes envList at the same positions as
                    // addrList, so it needs at least as many entries as there are targets.
                    envList.Add(varname);

                    loadIC.Add($"C18 {varname};\n");
                }

            }

            loadIC.Add($"M2 RMSBK{Uid};\n");


            loadIC.Add($"//-------------- High Gain algorithm  ---------------\n");
            loadIC.Add($"M7 SRStck0 SRStckTag;\n");
            loadIC.Add($"M7 hg_zp SRCntr;\n");
            loadIC.Add($"M2 hg_z1 LdZ;\n");
            loadIC.Add($"M2 hg_z2 LdZ;\n");
            loadIC.Add($"M3 hg_z1 *;\n");
            loadIC.Add("");
            loadIC.Add($"M3 hg_z1 *;\n");
            loadIC.Add($"M3 hg_z2 *;\n");
            loadIC.Add($"M3 hg_z2 *;\n");
            loadIC.Add($"M3 hg_z1 *;\n");
            loadIC.Add($"M3 hg_z2 *;\n");
            loadIC.Add($"M3 hg_z3 *;\n");
            loadIC.Add("");
            loadIC.Add($"//-------------- High Gain algorithm  ---------------\n");
            loadIC.Add($"M3 hg_z3 *;\n");
            loadIC.Add($"M3 hg_z4 *;\n");
            loadIC.Add($"M3 hg_z4 *;\n");
            loadIC.Add($"M3 hg_z5 *;\n");
            loadIC.Add($"M2 HGBz HgSrFM;\n");
            loadIC.Add("");
            loadIC.Add($"M3 hg_zp *;\n");
            loadIC.Add($"M6ModPp SRGo SRCntrTag;\n");
            loadIC.Add($"M6ModPp SRLop SRStckTag;\n");
            loadIC.Add($"M7 hg_zp * ;\n");
            loadIC.Add($"M6ModPp SRRtn SRCntrTag;\n");
            loadIC.Add($"M6ModPp SRGo SRLopTag;\n");
            loadIC.Add($"M7 hg_zp SRCntr;\n");
            loadIC.Add($"M2 hg_rmslow hg_zp;\n");
            loadIC.Add($"M2 {highGainName} HgSpLmt;\n");

            // Each empty string is its own list entry. The number and position of these entries
            // are part of what ArrayListToString receives, so adding, removing or moving them
            // changes the output.
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");

            loadIC.Add($"//-------------- Summing the rms levels ---------------\n");
            loadIC.Add($"M3 SRStck{Uid} SrcccFM ;\n");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add($"M3 SRStck{Uid} SrcccFM ;\n");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            // Uid and RepCount are written as bare entries with no terminator, at fixed positions
            // among the empty entries.
            loadIC.Add($"{Uid}");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add($"{RepCount}");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");
            loadIC.Add("");

            var addrList = new List<string>();
            // Produces one address entry per target, in the same order as stateList.
            for (int i = 0; i < stateList.Count; i++)
            {
                string addrName = $"Pk_{i}_MirGain";
                addrList.Add(addrName);
                // Even indexes use SUB1 and odd indexes use SUB2, so consecutive targets alternate
                // between the two. With RepCount 3, every address entry is initialised to 12,
                // which is 4 * n.
                if (i % 2 == 0)
                {
                    loadIC.Add("M5 NOT*SDA_in+SUB*SUB1;\n");
                    loadIC.Add($"I0 {addrName} = {4 * n};\n");
                    loadIC.Add($"M2 Pk_{i}_addr 0 NOT*SDA_in+SUB;\n");
                }
                else
                {
                    loadIC.Add("M5 NOT*SDA_in+SUB*SUB2;\n");
                    loadIC.Add($"I0 {addrName} = {4 * n};\n");
                    loadIC.Add($"M2 Pk_{i}_addr 0 NOT*SDA_in+SUB;\n");
                }
            }

            // The first two states come before the grouped loop, which always emits states two
            // positions ahead of the addresses it writes.
            loadIC.Add(stateList[0] + ";\n");
            loadIC.Add(stateList[1] + ";\n");
            loadIC.Add("");
            loadIC.Add("");

            // Walks the addresses in steps of four while more than two remain. With 4 targets only
            // i = 0 runs. With 6 targets only i = 0 runs, because 4 < 4 is false. With 8 targets,
            // i = 0 and i = 4 run.
            for (int i = 0; i < addrList.Count - 2; i += 4)
            {
                loadIC.Add(addrList[i] + ";\n");
                loadIC.Add(addrList[i + 1] + ";\n");
                loadIC.Add(addrList[i + 2] + ";\n");
                loadIC.Add(addrList[i + 3] + ";\n");
                loadIC.Add(stateList[i + 2] + ";\n");
                loadIC.Add(stateList[i + 3] + ";\n");
                loadIC.Add("");
                loadIC.Add("");
                loadIC.Add("");
                loadIC.Add("");
                loadIC.Add("");
                // Non-target names are added as they stand, without the ";\n" that address and
                // state entries get.
                loadIC.Add(envList[i]);
                loadIC.Add(envList[i + 1]);
                // Adds the next pair of states only when more addresses follow. With 6 targets, i
                // = 0 emits stateList[4] and stateList[5]; with 4 targets nothing is added here.
                if (i + 4 < addrList.Count)
                {
                    loadIC.Add(stateList[i + 4] + ";\n");
                    loadIC.Add(stateList[i + 5] + ";\n");
                }
                loadIC.Add("");
                loadIC.Add("");
                loadIC.Add("");
                loadIC.Add("");
                loadIC.Add(envList[i + 2]);
                loadIC.Add(envList[i + 3]);
            }

            // A trailing pair remains when the target count is not a multiple of four. With 6
            // targets this writes addrList[4], addrList[5], envList[4] and envList[5].
            if (addrList.Count % 4 != 0)
            {
                loadIC.Add(addrList[addrList.Count - 2] + ";\n");
                loadIC.Add(addrList[addrList.Count - 1] + ";\n");
                loadIC.Add("");
                loadIC.Add("");
                loadIC.Add("");
                loadIC.Add("");
                loadIC.Add("");
                loadIC.Add(envList[addrList.Count - 2]);
                loadIC.Add(envList[addrList.Count - 1]);
            }

            loadIC.Add("");

            // Turning the list into the returned string is left to the shared base helper.
            return TypeDefinitions.Plugins.BaseAlgorithm.ArrayListToString(loadIC);
        }

        #endregion
        #endregion

    }
}
