/*
 * Builds the Sigma300 text block for an ASRC input module whose channels can share a gain with the
 * channel before them. GainShared drives two things: the list of channels that start a new gain
 * group, which feeds the shared label lines, and the slot numbers 0-7 written into each channel's
 * regName, where a shared channel reuses its predecessor's slot. Channels are taken four at a time
 * and mapped to OA and OB names, two channels per number. The closing loop then wires every input
 * pin to those same names by pin position.
 */
using System;

namespace DortaTor.Plugins.Algorithms.IO.Sigma300.Sample
{
    using DortaTor.TypeDefinitions.Plugins;
    using System.Text;
    using System.Collections.Generic;

    sealed public class Sigma300ASRCInputWithGain : ASRCInputWithGain, ISigma300Algorithm
    {
        override public EProcessingType ProcessingType { get { return EProcessingType.Block; } }

        override public string Name { get { return "Sigma300_ASRC_Input"; } }

        override public Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("INPUT:       moduleLabel=MOD" + base.Uid);

                // Keeps every pin's label in pin order for the refName lines at the end; unlike
                // the one-gain variant, no pin is skipped here.
                List<string> inputLabels = new List<string>();

                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    string label = base.Uid + _pinDefinitions[i].Name;
                    sb.AppendLine("MOD_IN:       pinLabel=PIN_" + label + ";");
                    inputLabels.Add(label);
                }

                sb.AppendLine(string.Format("IN{0}_Control:       moduleLabel=MOD{0}", base.Uid));

                List<bool> localGainShared = GainShared;
                // Channel 0 always starts a gain group, and every later channel whose GainShared
                // flag is false starts another; GainShared [F, T, F, F] gives [0, 2, 3].
                var shareLabelIndex = new List<int>() { 0 };
                for (int ch = 1; ch < localGainShared.Count; ch++)
                {
                    if (!localGainShared[ch])
                    {
                        shareLabelIndex.Add(ch);
                    }
                }

                sb.AppendLine("OUTPUTSEL_0: 		moduleLabel=D0W5");

                // Writes one SHLABOUT line per group start, named after that start channel.
                for (int d = 0; d < shareLabelIndex.Count; d++)
                {
                    sb.AppendLine("OUTPUTSEL_SHLABOUT" + shareLabelIndex[d].ToString() + ";");
                }
                sb.AppendLine("OUTPUTSEL_1:       moduleLabel=D1W3A");

                int pairIndex = 0, previous = 0;
                for (int ch = 0; ch < this.RepCount; ch += 4)
                {
                    // Gives the channels left in this group, at most four; with RepCount 6 the
                    // group at 0 holds 4 and the group at 4 holds 2.
                    int count = Math.Min(this.RepCount - ch, 4);
                    // Subtracts the channel index ch from the number of group starts; with three
                    // starts, ch 0 gives 3 and ch 4 gives -1, which matches no case below and
                    // leaves previousPath empty.
                    int sharedLabelCount = Math.Min(shareLabelIndex.Count - ch, 4);
                    sb.AppendLine("OUTPUTSEL_" + ch.ToString() + ":       holder,           reg=0x32C2,           data=0x2000;");

                    string previousPath = string.Empty;

                    // Lists sharedLabelCount consecutive shared slots starting at previous and
                    // wrapping at 8; with previous 6 and a count of 3, the path names slots 6, 7
                    // and 0.
                    switch (sharedLabelCount)
                    {
                        case 1:
                            previousPath = "SHARED_1001.1." + ((previous % 8)).ToString();
                            break;
                        case 2:
                            previousPath = String.Format("SHARED_1001.1.{0} + SHARED_1001.1.{1}", 
                                ((previous + 0) % 8),
                                ((previous + 1) % 8));
                            break;
                        case 3:
                            previousPath = String.Format("SHARED_1001.1.{0} + SHARED_1001.1.{1} + SHARED_1001.1.{2}",
                                ((previous + 0) % 8),
                                ((previous + 1) % 8),
                                ((previous + 2) % 8));
                            break;
                        case 4:
                            previousPath = String.Format("SHARED_1001.1.{0} + SHARED_1001.1.{1} + SHARED_1001.1.{2} + SHARED_1001.1.{3}", 
                                ((previous + 0) % 8), 
                                ((previous + 1) % 8),
                                ((previous + 2) % 8),
                                ((previous + 3) % 8));
                            // Only a full set of four advances previous, by four modulo 8, so
                            // previous is always 0 or 4.
                            previous = (previous + 4) % 8;
                            break;
                    }

                    // The SLABOUT line is written only while ch is below the number of group
                    // starts.
                    if (ch < shareLabelIndex.Count)
                    {
                        sb.AppendLine("OUTPUTSEL_SLABOUT:       holder,           refHolder=[" + previousPath + "]+OUTPUTSEL_SHLABOUT" + shareLabelIndex[ch].ToString() + ":       holder,           reg=0x32C2,           data=0x2000;");
                    }

                    // A group maps its channels to OA n, OB n, OA n+1 and OB n+1 with n = ch / 2,
                    // so ch 4 uses OA2, OB2, OA3 and OB3, matching the names the closing loop
                    // gives pins 4 to 7.
                    string originalChA = "OA" + (ch / 2).ToString();
                    string originalChB = "OB" + (ch / 2).ToString();

                    string newChA = "OA" + ((ch + 2) / 2).ToString();
                    string newChB = "OB" + ((ch + 2) / 2).ToString();


                    // The four candidate slots start at pairIndex and wrap at 8. The cases below
                    // collapse them so that each channel whose GainShared flag is true takes the
                    // slot of the channel before it, and every other channel takes the next unused
                    // slot. The group's first channel always keeps pathIndex; how the previous
                    // group ended is already carried in pairIndex.
                    var pathIndex = pairIndex % 8;
                    var pathIndexAssign1 = (pairIndex + 1) % 8;
                    var pathIndexAssign2 = (pairIndex + 2) % 8;
                    var pathIndexAssign3 = (pairIndex + 3) % 8;

                    // Only the last group can hold fewer than four channels, so cases 1 to 3 occur
                    // only on the final pass.
                    switch (count)
                    {
                        case 1:
                            sb.AppendLine(string.Format("OUTPUTSEL_F{0}:           holder,           regName=1001.1.{1},     data=0x00000000;", originalChA, pathIndex));

                            // The NULLER line appears only when the whole module has one or two
                            // channels, because ch is 0 only in the first group.
                            if (ch == 0)
                            {
                                sb.AppendLine("OUTPUTSEL_NULLER:       holder,           data=0x00000000,          EE=MEM_OFF;");
                            }
                            break;

                        case 2:
                            if (localGainShared[ch + 1])
                            {
                                pathIndexAssign1 = pathIndex;
                            }
                            sb.AppendLine(string.Format("OUTPUTSEL_F{0}:           holder,           regName=1001.1.{1},     data=0x00000000;\r\nOUTPUTSEL_F{2}:           holder,           regName=1001.1.{3},     data=0x00000000;", originalChA, pathIndex, originalChB, pathIndexAssign1));

                            if (ch == 0)
                            {
                                sb.AppendLine("OUTPUTSEL_NULLER:       holder,           data=0x00000000,          EE=MEM_OFF;");
                            }
                            break;

                        case 3:
                            // With p as pathIndex, both flags shared gives p, p, p; only ch+1
                            // shared gives p, p, p+1; only ch+2 shared gives p, p+1, p+1; neither
                            // gives p, p+1, p+2.
                            if (localGainShared[ch + 1] && localGainShared[ch + 2])
                            {
                                pathIndexAssign1 = pathIndexAssign2 = pathIndex;
                            }
                            else if (localGainShared[ch + 1])
                            {
                                pathIndexAssign2 = pathIndexAssign1;
                                pathIndexAssign1 = pathIndex;
                            }
                            else if (localGainShared[ch + 2])
                            {
                                pathIndexAssign2 = pathIndexAssign1;
                            }
                            sb.AppendLine(string.Format("OUTPUTSEL_F{0}:           holder,           regName=1001.1.{1},     data=0x00000000;\r\nOUTPUTSEL_F{2}:           holder,           regName=1001.1.{3},     data=0x00000000;", originalChA, pathIndex, originalChB, pathIndexAssign1));
                            sb.AppendLine(string.Format("OUTPUTSEL_F{0}:           holder,           regName=1001.1.{1},     data=0x00000000;", newChA, pathIndexAssign2));
                            break;

                        case 4:
                            // The branches cover every pattern of the three flags; for example,
                            // only ch+1 shared gives p, p, p+1, p+2, and ch+1 with ch+3 shared
                            // gives p, p, p+1, p+1.
                            if (localGainShared[ch + 1] && localGainShared[ch + 2] && localGainShared[ch + 3])
                            {
                                int val = pathIndex;
                                pathIndexAssign3 = val;
                                pathIndexAssign2 = val;
                                pathIndexAssign1 = val;
                            }
                            else if (localGainShared[ch + 1] && localGainShared[ch + 2])
                            {
                                pathIndexAssign3 = pathIndexAssign1;
                                pathIndexAssign1 = pathIndexAssign2 = pathIndex;
                            }
                            else if (localGainShared[ch + 2] && localGainShared[ch + 3])
                            {
                                pathIndexAssign2 = pathIndexAssign3 = pathIndexAssign1;
                            }
                            else if (localGainShared[ch + 1] && localGainShared[ch + 3])
                            {
                                pathIndexAssign3 = pathIndexAssign2 = pathIndexAssign1;
                                pathIndexAssign1 = pathIndex;
                            }
                            else if (localGainShared[ch + 1])
                            {
                                pathIndexAssign3 = pathIndexAssign2;
                                pathIndexAssign2 = pathIndexAssign1;
                                pathIndexAssign1 = pathIndex;
                            }
                            else if (localGainShared[ch + 2])
                            {
                                pathIndexAssign3 = pathIndexAssign2;
                                pathIndexAssign2 = pathIndexAssign1;
                            }
                            else if (localGainShared[ch + 3])
                            {
                                pathIndexAssign3 = pathIndexAssign2;
                            }
                            // Each format string holds two holder lines joined by a line break, so
                            // one AppendLine writes a pair.
                            sb.AppendLine(string.Format("OUTPUTSEL_F{0}:           holder,           regName=1001.1.{1},     data=0x00000000;\r\nOUTPUTSEL_F{2}:           holder,           regName=1001.1.{3},     data=0x00000000;", originalChA, pathIndex, originalChB, pathIndexAssign1));
                            sb.AppendLine(string.Format("OUTPUTSEL_F{0}:           holder,           regName=1001.1.{1},     data=0x00000000;\r\nOUTPUTSEL_F{2}:           holder,           regName=1001.1.{3},     data=0x00000000;", newChA, pathIndexAssign2, newChB, pathIndexAssign3));

                            // The next group starts on this group's last slot if its first channel
                            // is shared, and otherwise on the slot after it; the sum can reach 8
                            // and is wrapped by the % 8 on the next pass. For GainShared [F, T, F,
                            // F, T, F], group 0 uses slots 0, 0, 1 and 2, pairIndex becomes 2, and
                            // group 4 uses slots 2 and 3.
                            if (ch + 4 < localGainShared.Count)
                            {
                                if (localGainShared[ch + 4])
                                {
                                    pairIndex = pathIndexAssign3;
                                }
                                else
                                {
                                    pairIndex = pathIndexAssign3 + 1;
                                }
                            }
                            break;
                    }
                }

                // Each input pin refers by position to the OA or OB name chosen above: even pins
                // use OA and odd pins use OB, numbered od / 2, so pin 5 refers to OB2.
                for (int od = 0; od < inputLabels.Count; od++)
                {
                    string start = "OA";
                    if (od % 2 != 0)
                    {
                        start = "OB";
                    }

                    sb.AppendLine("OUTPUTSEL_IN" + inputLabels[od] + ":       holder,       refName=" + start + (od / 2).ToString() + ";");
                }

                sb.AppendLine("</INPUT>");

                return sb.ToString();
            }
        }

        #region IAlgorithm3 Members

        public bool DebugVisible { get { return true; } }

        #endregion
    }
}
