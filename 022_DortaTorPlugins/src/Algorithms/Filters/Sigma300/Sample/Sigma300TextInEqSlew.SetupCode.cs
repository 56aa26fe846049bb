/*
 * Builds this algorithm's setup text as one string: a header line with Name and Uid, then
 * preprocessor-style lines (#define, #ifdef, #endif) and variable declarations keyed by Uid and
 * pin names. The getter picks its layout by RepCount: a value of 1 takes the first branch, and any
 * other value takes the paired layout. In both branches, pins are split by IsTarget into two
 * ordered name lists, which later steps read by index. All lines go into an ArrayList, which
 * BaseAlgorithm.ArrayListToString joins into the returned text.
 */
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300TextInEqSlew : TextInEqAlgorithm, TypeDefinitions.Plugins.ISigma300Algorithm, Plugins.Algorithms.Sigma300.ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Recomputed on every read with no cached state, so its result follows whatever RepCount,
        /// Uid, Name and pins hold at that moment.
        /// </summary>
        private string SetupCode
        {
            get
            {
                if (RepCount == 1)
                {
                    // The header goes in first, so every later entry follows the banner that
                    // carries Name and Uid.
                    System.Collections.ArrayList list = new System.Collections.ArrayList
                        {
                        string.Format("\n// ------------------------------ {0} ------------------------------ // Num = {1}\n", Name, Uid)
                        };
                    // list1 collects target pin names and list2 collects the rest, both as Uid
                    // followed by pin Name, kept in pin order.
                    System.Collections.Generic.List<string> list1 = new System.Collections.Generic.List<string>();
                    System.Collections.Generic.List<string> list2 = new System.Collections.Generic.List<string>();
                    for (var index = 0; index < PinDefinitions.Count; ++index)
                    {
                        if (_pinDefinitions[index].IsTarget)
                        {
                            string str = Uid + _pinDefinitions[index].Name;
                            list.Add("");
                            // The pair number is list1.Count before this pin is added, so target
                            // and non-target pins are numbered separately from 0; pins [target,
                            // other, target] yield PHASE_INVERT pairs 0 and 1 and DELAY pair 0.
                            list.Add(string.Format("#define PHASE_INVERT_{0}_PAIR_{1}", (object)Uid, (object)list1.Count));
                            list.Add(string.Format("#define PHASE_INVERT_{0}_MASTER_{1}", (object)Uid, (object)list1.Count));
                            list.Add("#ifdef " + str + "_MasterSw");
                            list1.Add(str);
                        }
                        else
                        {
                            string str = Uid + _pinDefinitions[index].Name;
                            list.Add("");
                            list.Add(string.Format("#define DELAY_{0}_PAIR_{1}", (object)Uid, (object)list2.Count));
                            list.Add(string.Format("#define DELAY_SAMPLES_{0}_{1}", (object)Uid, (object)list2.Count));
                            // Each pin opens an #ifdef on its own _MasterSw symbol here, while the
                            // #endif lines added after the loops come in a fixed count of four,
                            // however many pins there are.
                            list.Add("#ifdef " + str + "_MasterSw");
                            list2.Add(str);
                        }
                    }
                    list.Add(string.Format("\n#define TOTAL_CHANNEL_{0}", Uid));
                    list.Add("");
                    // With RepCount equal to 1 in this branch, each of these three loops runs
                    // once, adding five, five and one entries before its #endif.
                    for (var index = 0; index < RepCount; ++index)
                    {
                        list.Add(string.Format("", index));
                        list.Add(string.Format("", index));
                        list.Add(string.Format("", index));
                        list.Add(string.Format("", index));
                        list.Add(string.Format("", index));
                    }
                    list.Add("#endif");
                    list.Add("");
                    for (var index = 0; index < RepCount; ++index)
                    {
                        list.Add(string.Format("", index));
                        list.Add(string.Format("", index));
                        list.Add(string.Format("", index));
                        list.Add(string.Format("", index));
                        list.Add(string.Format("", index));
                    }
                    list.Add("#endif");
                    list.Add("");
                    for (var index = 0; index < RepCount; ++index)
                    {
                        list.Add(string.Format("", index));
                    }
                    list.Add("#endif");
                    // Declares the two per-instance switch variables; the \r\n on both sides sets
                    // them apart as their own block in the output.
                    list.Add("\r\nstatic int Delay" + Uid + "EnSW;");
                    list.Add("static int Delay" + Uid + "EnSSW;\r\n");
                    list.Add("");
                    list.Add("");
                    list.Add("");
                    list.Add(string.Format("", RepCount));
                    list.Add("");
                    list.Add("");
                    list.Add("");
                    list.Add("");
                    list.Add("");
                    list.Add("");
                    list.Add("");
                    list.Add("");
                    list.Add("");
                    list.Add("");
                    list.Add("");
                    list.Add("");
                    list.Add("" + Uid + "");
                    list.Add("");
                    list.Add("");
                    list.Add("");
                    list.Add("" + Uid + "");
                    list.Add("");
                    list.Add("");
                    list.Add("");
                    list.Add("#endif");
                    // The shared helper turns the collected entries into the returned string.
                    return TypeDefinitions.Plugins.BaseAlgorithm.ArrayListToString(list);
                }
                else
                {
                    System.Collections.ArrayList list = new System.Collections.ArrayList
                        {
                        string.Format("\n// ------------------------------ {0} ------------------------------ // Num = {1}\n", Name, Uid)
                        };
                    System.Collections.Generic.List<string> list1 = new System.Collections.Generic.List<string>();
                    System.Collections.Generic.List<string> list2 = new System.Collections.Generic.List<string>();
                    for (var index = 0; index < PinDefinitions.Count; ++index)
                    {
                        if (_pinDefinitions[index].IsTarget)
                        {
                            string str = Uid + _pinDefinitions[index].Name;
                            list1.Add(str);
                            // Unlike the single-instance layout, every pin here gets a _MasterSw
                            // symbol defined as 0, whatever its IsTarget value.
                            list.Add("#define " + str + "_MasterSw 0");
                        }
                        else
                        {
                            string str = Uid + _pinDefinitions[index].Name;
                            list2.Add(str);
                            list.Add("#define " + str + "_MasterSw 0");
                        }
                    }
                    list.Add(string.Format("\n#define TOTAL_CHANNEL_{0}", Uid));
                    // channelNames gets one entry per target pin, and the pairing loop below reads
                    // it two at a time.
                    List<string> channelNames = new List<string>();
                    for (var index = 0; index < list1.Count; ++index)
                    {
                        string channelName = string.Format("", index);
                        channelNames.Add(channelName);
                        // Even and odd target indexes add entries of the same shape; each passes 2
                        // + 2 * RepCount, which is 8 when RepCount is 3.
                        if (index % 2 == 0)
                        {
                            list.Add("");
                            list.Add(string.Format("", channelName, 2 + 2 * RepCount));
                            list.Add(string.Format("", index));
                        }
                        else
                        {
                            list.Add("");
                            list.Add(string.Format("", channelName, 2 + 2 * RepCount));
                            list.Add(string.Format("", index));
                        }
                    }
                    list.Add("");
                    // The four blocks below split instance indexes by parity, with blocks one and
                    // three taking even indexes and blocks two and four taking odd ones; RepCount
                    // 3 puts 0 and 2 in the even blocks and 1 in the odd blocks, five entries
                    // each.
                    for (var index = 0; index < RepCount; ++index)
                        if (index % 2 == 0)
                        {
                            list.Add(string.Format("", index));
                            list.Add(string.Format("", index));
                            list.Add(string.Format("", index));
                            list.Add(string.Format("", index));
                            list.Add(string.Format("", index));
                        }
                    list.Add("#endif");
                    list.Add("");
                    for (int index = 0; index < RepCount; ++index)
                        if (index % 2 != 0)
                        {
                            list.Add(string.Format("", index));
                            list.Add(string.Format("", index));
                            list.Add(string.Format("", index));
                            list.Add(string.Format("", index));
                            list.Add(string.Format("", index));
                        }
                    list.Add("#endif");
                    // With RepCount above 2, each pair below gets one extra entry carrying
                    // RepCount / 2 and one more entry later on.
                    bool hasExtraChannels = RepCount > 2;
                    list.Add("");
                    for (var index = 0; index < RepCount; ++index)
                        if (index % 2 == 0)
                        {
                            list.Add(string.Format("", index));
                            list.Add(string.Format("", index));
                            list.Add(string.Format("", index));
                            list.Add(string.Format("", index));
                            list.Add(string.Format("", index));
                        }
                    list.Add("#endif");
                    list.Add("");
                    for (int index = 0; index < RepCount; ++index)
                        if (index % 2 != 0)
                        {
                            list.Add(string.Format("", index));
                            list.Add(string.Format("", index));
                            list.Add(string.Format("", index));
                            list.Add(string.Format("", index));
                            list.Add(string.Format("", index));
                        }
                    list.Add("#endif");
                    list.Add("");
                    // This last block runs over every instance index, with no parity split.
                    for (var index = 0; index < RepCount; ++index)
                    {
                        list.Add(string.Format("", index));
                    }
                    list.Add("#endif");
                    // Walks target channels in pairs (0,1), (2,3) and so on; with an odd number of
                    // targets, the last one is never paired, so five targets give two pairs.
                    for (var index = 0; index + 1 < channelNames.Count; index += 2)
                    {
                        list.Add("" + channelNames[index] + "_MasterSw 0");
                        list.Add("" + channelNames[index + 1] + "_MasterSw 0");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        long firstHalf;
                        long secondHalf;
                        // Splits RepCount into two halves, giving the larger one to the first half
                        // when RepCount is odd: 5 gives 3 and 2, 4 gives 2 and 2. The split
                        // depends only on RepCount, so every pair gets the same values.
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
                        list.Add(string.Format("", firstHalf));
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add(string.Format("", secondHalf));
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        // list1 holds the same target names as channelNames, in the same order, so
                        // these #ifdef lines test the two targets of the current pair.
                        list.Add(string.Concat("#ifdef ", list1[index], "_MasterSw"));
                        list.Add(string.Concat("#ifdef ", list1[index + 1], "_MasterSw"));
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        if (hasExtraChannels)
                        {
                            list.Add(string.Format("", RepCount / 2));
                        }
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        list.Add("");
                        if (hasExtraChannels)
                        {
                            list.Add("");
                        }
                        // The non-target list is read at the target-pair index, so there must be
                        // at least index + 2 non-target pins; otherwise List indexing throws
                        // ArgumentOutOfRangeException. An even RepCount starts both switches at 1,
                        // and an odd one starts them at 0 after four extra entries.
                        if (RepCount % 2 == 0)
                        {
                            list.Add("");
                            list.Add(string.Concat("\tint ", list2[index], "SW = 1;"));
                            list.Add(string.Concat("\tint ", list2[index + 1], "SSW = 1;"));
                        }
                        else
                        {
                            list.Add("");
                            list.Add("");
                            list.Add("");
                            list.Add("");
                            list.Add(string.Concat("\tint ", list2[index], "SW = 0;"));
                            list.Add(string.Concat("\tint ", list2[index + 1], "SSW = 0;"));
                        }
                    }

                    // One closing #endif ends the whole paired section, after every pair has been
                    // written.
                    list.Add("#endif");
                    return TypeDefinitions.Plugins.BaseAlgorithm.ArrayListToString(list);
                }
            }
        }
    }
}
