/*
 * Builds text blocks of XML-style register-map markup for this algorithm from its pin definitions,
 * Name, Uid and RepCount. Both methods collect entries in a fresh ArrayList, in output order, and
 * turn it into one string through BaseAlgorithm.ArrayListToString. They emit the same per-pin
 * constants and the same fixed section, which opens three regmap elements in a row. They differ
 * only in how they lay out the per-target switch blocks at the end. Neither method changes class
 * state, so they can be called in any order and any number of times.
 */
#region

using System.Collections;
using System.Collections.Generic;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;

#endregion

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300MediumSizeEqSlew : MediumSizeEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Returns the Bin variant of the snippet. Per-pin constants come first, then the fixed
        /// section, then switch blocks that take target pins two at a time, always ending with one
        /// block that covers the last pair.
        /// </summary>
        private string getSigma300ShBinSnippet()
        {
            // The first entry opens a regmap named after this algorithm and tagged with its Uid.
            // Every later entry is appended in turn, so the order of the Add calls is the order of
            // the output.
            var sb = new ArrayList {$"<regmap name=\"{Name}\" uid=\"{Uid}\">"};

            // Holds the composed names of target pins. Its Count gives the index of the next
            // target pin, and after the loop it decides how many switch blocks are written.
            var targetList = new List<string>();
            // Only the Count of this list is read, and it gives the index of the next source pin.
            var sourceList = new List<string>();
            // Walks the pins in definition order. Targets and sources are numbered apart, so both
            // start at 0. Example: pins target A, source B, target C give Tgt indices 0 and 1 and
            // Src index 0.
            for (var i = 0; i < PinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // The pin name is Uid joined to the pin's Name with no separator. Two pins
                    // with the same Name therefore produce the same CHANNEL constant name.
                    var pinName = Uid + _pinDefinitions[i].Name;
                    sb.Add("    <!-- Pin -->");
                    // Count is read before the name is added below, so the first target gets index
                    // 0. Format slot {1} fills both the name suffix and the value, so each
                    // constant's value equals its index.
                    sb.Add(string.Format("    <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_Tgt_AudioCh_{0}_{1}\" value=\"{1}\"/>", Uid, targetList.Count));
                    sb.Add(string.Format("    <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_Tgt_AudioPin_{0}_{1}\" value=\"{1}\"/>", Uid, targetList.Count));
                    // Each pin also gets a CHANNEL constant keyed by its composed name, with a
                    // fixed value of 0.
                    sb.Add("    <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_CHANNEL_" + pinName + "\" value=\"0\"/>");
                    targetList.Add(pinName);
                }
                else
                {
                    var pinName = Uid + _pinDefinitions[i].Name;
                    sb.Add("    <!-- Pin -->");
                    // Mirrors the target branch, but numbers from sourceList and uses the Src
                    // prefix.
                    sb.Add(string.Format("    <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_Src_AudioCh_{0}_{1}\" value=\"{1}\"/>", Uid, sourceList.Count));
                    sb.Add(string.Format("    <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_Src_AudioPin_{0}_{1}\" value=\"{1}\"/>", Uid, sourceList.Count));
                    sb.Add("    <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_CHANNEL_" + pinName + "\" value=\"0\"/>");
                    sourceList.Add(pinName);
                }
            }
            // From here until the switch loop the entries are fixed text. Uid is the only class
            // value placed in this part, and RepCount comes further down.
            sb.Add($"    <const access=\"3\" format=\"5.23\" name=\"CTRL_{Uid}_FadeTime\" description=\"Unit: 1/4 of dB\" value=\"12345\"/>");
            sb.Add("    <fixedpoint inMin=\"-3\" inMax=\"3\" format=\"15.8\" name=\"CTRL_MBay_DECIMALS\" value=\"3\"/>");
            sb.Add("    <target name=\"CTRL_MBay_TGT_CHANNEL\" format=\"15.8\">");
            sb.Add(" <channel name=\"CTRL_MBay_TGT_CHANNEL\"/>");
            sb.Add(" <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_TGT_CHANNEL_0\" value=\"0\"/>");
            sb.Add(" <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_TGT_CHANNEL_1\" value=\"1\"/>");
            sb.Add("</target>");
            // Closes the regmap opened by the first entry. The Source and Switch regmaps that
            // follow have fixed names, so the output holds three sibling regmap elements.
            sb.Add("    </regmap>");
            sb.Add("<regmap name=\"CTRL_MBay_Source\">");
            sb.Add("    <source name=\"CTRL_MBay_TGT_PIN\" format=\"15.8\">");
            sb.Add(" <channel name=\"CTRL_MBay_TGT_PIN\"/>");
            sb.Add(" <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_TGT_PIN_0\" value=\"0\"/>");
            sb.Add(" <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_TGT_PIN_1\" value=\"1\"/>");
            sb.Add("</source>");
            sb.Add("    </regmap>");
            sb.Add("<regmap name=\"CTRL_MBay_Switch\">");
            sb.Add("");
            // Some entries hold several lines joined with \r\n, so one list item can stand for
            // more than one output line.
            sb.Add("    <target name=\"CTRL_MBay_SRC_CHANNEL\" format=\"15.8\">\r\n" +
                   " <channel name=\"CTRL_MBay_TGT_CHANNEL\"/>\r\n" +
                   " <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_SRC_CHANNEL_0\" value=\"0\"/>\r\n" +
                   " <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_SRC_CHANNEL_1\" value=\"1\"/>\r\n" +
                   "</target>");
            sb.Add("    <source name=\"CTRL_MBay_SRC_PIN\" format=\"15.8\">\r\n" +
                   " <channel name=\"CTRL_MBay_SRC_PIN\"/>\r\n" +
                   " <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_SRC_PIN_0\" value=\"0\"/>\r\n" +
                   " <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_SRC_PIN_1\" value=\"1\"/>\r\n" +
                   "</source>");
            // RepCount is written as it is into the Switch regmap.
            sb.Add($"    <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_RepCount\" value=\"{RepCount}\"/>");
            sb.Add("    <source name=\"CTRL_MBay_SRC_CHANNEL\" format=\"15.8\">\r\n" +
                   " <channel name=\"CTRL_MBay_TGT_CHANNEL\"/>\r\n" +
                   " <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_SRC_CHANNEL_0\" value=\"0\"/>\r\n" +
                   " <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_SRC_CHANNEL_1\" value=\"1\"/>\r\n" +
                   "</source>");
            // The alglib entries are split over several Add calls, and each element is only
            // complete once the entry that ends with the closing alglib tag has been added.
            sb.Add("    <alglib format=\"1.19\" name=\"CTRL_MBayNTarget\">\r\n" +
                   "     <compute>WriteTarget</compute>");
            sb.Add("       <algparam name=\"TargetAddr\" value=\"&CTRL_MBay_TGT_CHANNEL\"/>\r\n" +
                   "       <algparam name=\"SourceValue\" value=\"&CTRL_MBay_TGT_PIN\"/>");
            sb.Add("       <algparam name=\"Decimals\" value=\"&CTRL_MBay_DECIMALS\"/>\r\n" +
                   "       <algparam name=\"MuteOnSWChange\" value=\"0\"/>");
            sb.Add("       <algparam name=\"VolumeSmoothTime\" value=\"&CTRL_MBay_FadeTime\"/>\r\n" +
                   "       <algparam name=\"ChainIndex\" value=\"-1\"/>\r\n" +
                   "    </alglib>");
            sb.Add("    <alglib format=\"1.19\" name=\"CTRL_MBayNSource\">\r\n" +
                   "     <compute>ReadSource</compute>");
            sb.Add("       <algparam name=\"SourceAddr\" value=\"&CTRL_MBay_SRC_CHANNEL\"/>\r\n" +
                   "       <algparam name=\"Decimals\" value=\"&CTRL_MBay_DECIMALS\"/>");
            sb.Add("       <algparam name=\"TargetValue\" value=\"&CTRL_MBay_SRC_PIN\"/>\r\n" +
                   "       <algparam name=\"SmoothTime\" value=\"%CTRL_SwitchSlewTime\"/>\r\n" +
                   "    </alglib>");
            sb.Add("    <alglib format=\"1.19\" name=\"CTRL_MBayNControlSwitch\">\r\n" +
                   "     <compute>ReadSource</compute>");
            sb.Add("       <algparam name=\"SourceAddr\" value=\"&CTRL_MBay_SRC_CHANNEL\"/>\r\n" +
                   "       <algparam name=\"Decimals\" value=\"&CTRL_MBay_DECIMALS\"/>");
            sb.Add("       <algparam name=\"TargetValue\" value=\"&CTRL_MBay_SRC_PIN\"/>\r\n" +
                   "       <algparam name=\"SmoothTime\" value=\"%CTRL_SwitchSlewTime\"/>\r\n" +
                   "    </alglib>");
            // The empty strings added here and elsewhere become blank separator entries.
            sb.Add("");
            // Declared outside the loop because its value after the loop is the index of the
            // trailing block.
            var switchIndex = 0;
            // Writes one single-yparam block per pair of targets, but leaves the last pair for the
            // trailing block. Example: 4 targets run only index 0 and stop at 2. 6 targets run 0
            // and 2 and stop at 4. With 0 to 3 targets the loop does not run and switchIndex stays
            // 0.
            for (; switchIndex < targetList.Count - 3; switchIndex += 2)
            {
                // The block name uses the even index, while the yparam and the Decimals reference
                // use the next index up. Example: switchIndex 2 gives block _2 with yparam _3_01.
                sb.Add($"    <alglib format=\"1.19\" name=\"CTRL_MBay{Uid}_{switchIndex}\">");
                sb.Add($"       <yparam name=\"CTRL_MBay{Uid}_{switchIndex + 1}_01\"/>");
                sb.Add($"       <compute>YSwitch{Uid}{switchIndex}</compute>");
                sb.Add("       <algparam name=\"TargetAddrs\" value=\"&CTRL_MBay_TGT_CHANNEL\"/>");
                sb.Add("       <algparam name=\"SourceValue1\" value=\"&CTRL_MBay_TGT_PIN\"/>");
                sb.Add("       <algparam name=\"SourceValue2\" value=\"#0\"/>");
                sb.Add($"       <algparam name=\"Decimals\" value=\"&CTRL_MBay_{Uid}_{switchIndex + 1}_Decimals\"/>");
                sb.Add("       <algparam name=\"MuteOnSWChange\" value=\"0\"/>");
                sb.Add("       <algparam name=\"VolumeSmoothTime\" value=\"&CTRL_MBay_FadeTime\"/>");
                sb.Add("       <algparam name=\"ChainIndex\" value=\"-1\"/>\r\n" +
                       "    </alglib>");
            }
            // Written even when there are no target pins, at the index where the loop stopped.
            // Example: 6 targets give block _4 with yparams _5_01 and _6_02.
            sb.Add($"    <alglib format=\"1.19\" name=\"CTRL_MBay{Uid}_{switchIndex}\">");
            sb.Add($"       <yparam name=\"CTRL_MBay{Uid}_{switchIndex + 1}_01\"/>");
            // Only this trailing block carries a second yparam, for the index two above
            // switchIndex.
            sb.Add($"       <yparam name=\"CTRL_MBay{Uid}_{switchIndex + 2}_02\"/>");
            sb.Add($"       <compute>YSwitch{Uid}{switchIndex}</compute>");
            sb.Add("       <algparam name=\"TargetAddrs\" value=\"&CTRL_MBay_TGT_CHANNEL\"/>");
            sb.Add("       <algparam name=\"SourceValue1\" value=\"&CTRL_MBay_TGT_PIN\"/>");
            sb.Add("       <algparam name=\"SourceValue2\" value=\"#0\"/>");
            sb.Add($"       <algparam name=\"Decimals\" value=\"&CTRL_MBay_{Uid}_{switchIndex + 1}_Decimals\"/>");
            // A second compute entry, named for switchIndex + 2, is placed inside the same
            // trailing block.
            sb.Add($"       <compute>YSwitch{Uid}{switchIndex + 2}</compute>");
            sb.Add("       <algparam name=\"MuteOnSWChange\" value=\"0\"/>");
            sb.Add("       <algparam name=\"VolumeSmoothTime\" value=\"&CTRL_MBay_FadeTime\"/>");
            sb.Add("       <algparam name=\"ChainIndex\" value=\"-1\"/>");
            sb.Add("    </alglib>");
            sb.Add("");
            // Closes the Switch regmap opened earlier, which holds both the fixed alglib entries
            // and the switch blocks.
            sb.Add("    </regmap>");
            // Turns the collected entries into the returned snippet text.
            return BaseAlgorithm.ArrayListToString(sb);
        }

        /// <summary>
        /// Returns the Adi variant of the snippet. Up to the switch blocks its output matches the
        /// Bin variant entry for entry. It then writes one block for every pair of targets, with no
        /// trailing two-yparam block.
        /// </summary>
        private string getSigma300ShAdiSnippet()
        {
            var sb = new ArrayList {$"<regmap name=\"{Name}\" uid=\"{Uid}\">"};

            var targetList = new List<string>();
            var sourceList = new List<string>();
            for (var i = 0; i < PinDefinitions.Count; i++)
            {
                // Target and source pins are numbered apart, exactly as in the Bin method, so the
                // constant names of the two variants agree.
                if (_pinDefinitions[i].IsTarget)
                {
                    var pinName = Uid + _pinDefinitions[i].Name;
                    sb.Add("    <!-- Pin -->");
                    sb.Add(string.Format("    <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_Tgt_AudioCh_{0}_{1}\" value=\"{1}\"/>", Uid, targetList.Count));
                    sb.Add(string.Format("    <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_Tgt_AudioPin_{0}_{1}\" value=\"{1}\"/>", Uid, targetList.Count));
                    sb.Add("    <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_CHANNEL_" + pinName + "\" value=\"0\"/>");
                    targetList.Add(pinName);
                }
                else
                {
                    var pinName = Uid + _pinDefinitions[i].Name;
                    sb.Add("    <!-- Pin -->");
                    sb.Add(string.Format("    <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_Src_AudioCh_{0}_{1}\" value=\"{1}\"/>", Uid, sourceList.Count));
                    sb.Add(string.Format("    <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_Src_AudioPin_{0}_{1}\" value=\"{1}\"/>", Uid, sourceList.Count));
                    sb.Add("    <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_CHANNEL_" + pinName + "\" value=\"0\"/>");
                    sourceList.Add(pinName);
                }
            }
            // The fixed section matches the Bin method's, so a change made here usually has to be
            // made there as well to keep the two variants aligned.
            sb.Add($"    <const access=\"3\" format=\"5.23\" name=\"CTRL_{Uid}_FadeTime\" description=\"Unit: 1/4 of dB\" value=\"12345\"/>");
            sb.Add("    <fixedpoint inMin=\"-3\" inMax=\"3\" format=\"15.8\" name=\"CTRL_MBay_DECIMALS\" value=\"3\"/>");
            sb.Add("    <target name=\"CTRL_MBay_TGT_CHANNEL\" format=\"15.8\">");
            sb.Add(" <channel name=\"CTRL_MBay_TGT_CHANNEL\"/>");
            sb.Add(" <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_TGT_CHANNEL_0\" value=\"0\"/>");
            sb.Add(" <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_TGT_CHANNEL_1\" value=\"1\"/>");
            sb.Add("</target>");
            sb.Add("    </regmap>");
            sb.Add("<regmap name=\"CTRL_MBay_Source\">");
            sb.Add("    <source name=\"CTRL_MBay_TGT_PIN\" format=\"15.8\">");
            sb.Add(" <channel name=\"CTRL_MBay_TGT_PIN\"/>");
            sb.Add(" <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_TGT_PIN_0\" value=\"0\"/>");
            sb.Add(" <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_TGT_PIN_1\" value=\"1\"/>");
            sb.Add("</source>");
            sb.Add("    </regmap>");
            sb.Add("<regmap name=\"CTRL_MBay_Switch\">");
            sb.Add("");
            sb.Add("    <target name=\"CTRL_MBay_SRC_CHANNEL\" format=\"15.8\">\r\n" +
                   " <channel name=\"CTRL_MBay_TGT_CHANNEL\"/>\r\n" +
                   " <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_SRC_CHANNEL_0\" value=\"0\"/>\r\n" +
                   " <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_SRC_CHANNEL_1\" value=\"1\"/>\r\n" +
                   "</target>");
            sb.Add("    <source name=\"CTRL_MBay_SRC_PIN\" format=\"15.8\">\r\n" +
                   " <channel name=\"CTRL_MBay_SRC_PIN\"/>\r\n" +
                   " <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_SRC_PIN_0\" value=\"0\"/>\r\n" +
                   " <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_SRC_PIN_1\" value=\"1\"/>\r\n" +
                   "</source>");
            sb.Add($"    <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_RepCount\" value=\"{RepCount}\"/>");
            sb.Add("    <source name=\"CTRL_MBay_SRC_CHANNEL\" format=\"15.8\">\r\n" +
                   " <channel name=\"CTRL_MBay_TGT_CHANNEL\"/>\r\n" +
                   " <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_SRC_CHANNEL_0\" value=\"0\"/>\r\n" +
                   " <const access=\"3\" format=\"15.8\" name=\"CTRL_MBay_SRC_CHANNEL_1\" value=\"1\"/>\r\n" +
                   "</source>");
            sb.Add("    <alglib format=\"1.19\" name=\"CTRL_MBayNTarget\">\r\n" +
                   "     <compute>WriteTarget</compute>");
            sb.Add("       <algparam name=\"TargetAddr\" value=\"&CTRL_MBay_TGT_CHANNEL\"/>\r\n" +
                   "       <algparam name=\"SourceValue\" value=\"&CTRL_MBay_TGT_PIN\"/>");
            sb.Add("       <algparam name=\"Decimals\" value=\"&CTRL_MBay_DECIMALS\"/>\r\n" +
                   "       <algparam name=\"MuteOnSWChange\" value=\"0\"/>");
            sb.Add("       <algparam name=\"VolumeSmoothTime\" value=\"&CTRL_MBay_FadeTime\"/>\r\n" +
                   "       <algparam name=\"ChainIndex\" value=\"-1\"/>\r\n" +
                   "    </alglib>");
            sb.Add("    <alglib format=\"1.19\" name=\"CTRL_MBayNSource\">\r\n" +
                   "     <compute>ReadSource</compute>");
            sb.Add("       <algparam name=\"SourceAddr\" value=\"&CTRL_MBay_SRC_CHANNEL\"/>\r\n" +
                   "       <algparam name=\"Decimals\" value=\"&CTRL_MBay_DECIMALS\"/>");
            sb.Add("       <algparam name=\"TargetValue\" value=\"&CTRL_MBay_SRC_PIN\"/>\r\n" +
                   "       <algparam name=\"SmoothTime\" value=\"%CTRL_SwitchSlewTime\"/>\r\n" +
                   "    </alglib>");
            sb.Add("    <alglib format=\"1.19\" name=\"CTRL_MBayNControlSwitch\">\r\n" +
                   "     <compute>ReadSource</compute>");
            sb.Add("       <algparam name=\"SourceAddr\" value=\"&CTRL_MBay_SRC_CHANNEL\"/>\r\n" +
                   "       <algparam name=\"Decimals\" value=\"&CTRL_MBay_DECIMALS\"/>");
            sb.Add("       <algparam name=\"TargetValue\" value=\"&CTRL_MBay_SRC_PIN\"/>\r\n" +
                   "       <algparam name=\"SmoothTime\" value=\"%CTRL_SwitchSlewTime\"/>\r\n" +
                   "    </alglib>");
            sb.Add("");

            // Steps through target indices by two, writing one block for each even index,
            // including a last odd pin. Example: 3 targets give blocks _0 and _2, with yparams
            // _1_01 and _3_01. 0 targets give no blocks at all.
            for (var i = 0; i < targetList.Count; i += 2)
            {
                // As in the Bin variant, the block name carries the even index, and the yparam and
                // Decimals names carry the index one above it.
                sb.Add($"    <alglib format=\"1.19\" name=\"CTRL_MBay{Uid}_{i}\">");
                sb.Add($"       <yparam name=\"CTRL_MBay{Uid}_{i + 1}_01\"/>");
                sb.Add($"       <compute>YSwitch{Uid}{i}</compute>");
                sb.Add("       <algparam name=\"TargetAddrs\" value=\"&CTRL_MBay_TGT_CHANNEL\"/>");
                sb.Add("       <algparam name=\"SourceValue1\" value=\"&CTRL_MBay_TGT_PIN\"/>");
                sb.Add("       <algparam name=\"SourceValue2\" value=\"#0\"/>");
                sb.Add($"       <algparam name=\"Decimals\" value=\"&CTRL_MBay_{Uid}_{i + 1}_Decimals\"/>");
                sb.Add("       <algparam name=\"MuteOnSWChange\" value=\"0\"/>");
                sb.Add("       <algparam name=\"VolumeSmoothTime\" value=\"&CTRL_MBay_FadeTime\"/>");
                sb.Add("       <algparam name=\"ChainIndex\" value=\"-1\"/>\r\n" +
                       "    </alglib>");
            }
            // Closes the Switch regmap directly after the last block, with no blank entry before
            // it as the Bin variant has.
            sb.Add("    </regmap>");
            return BaseAlgorithm.ArrayListToString(sb);
        }
    }
}
