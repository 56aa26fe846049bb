/*
 * Implements a block-processing router plugin that also produces generated text through the
 * Sigma300 algorithm interface. The constructor fixes the section names, then seeds three owned
 * user-setting properties through Configure. Configure adds a GAIN1 numeric parameter when an
 * owned change carries the crosspoint-value property, then defers to the base handler. The Code
 * property reads the inherited pin definitions and the NCount and MCount counts. Pins become
 * module parameters and input or output name lists, and the counts become runtime parameters. The
 * remaining lines are switch and link entries, built in chunks of 16, groups of up to 14 outputs
 * and blocks of up to 4 inputs.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;


namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sigma300.Sample
{
	public sealed class Sigma300AudioSignalRouter : AudioSignalRouter, ISigma300Algorithm
	{
		/// <summary>
		/// Section names used both as property names in the constructor and as prefixes in the
		/// generated text, so they must be set before Configure runs.
		/// </summary>
		private string _inputsName;
		private string _outputsName;
		private string _crosspointsName;
		/// <summary>
		/// Name of the property whose arrival in Configure triggers the GAIN1 parameter, and of the
		/// second entry in the input link section.
		/// </summary>
		private string _crosspointValuesName;

		public Sigma300AudioSignalRouter()			
		{
            // Hardcoded names required for code generation
            _inputsName = "IP"; //IP Inputs
            _outputsName = "OP"; //OP Outputs
            _crosspointsName = "XP"; //XP Setting 1
            _crosspointValuesName = "XPV"; // XP Setting2
            // The names are assigned before this point because Configure, called at the end,
            // compares incoming property names against _crosspointValuesName.
            var i = new PluginPropertyChangedEventArgs();
			// Each seeded property is owned by Uid, so Configure's ownership check passes and the
			// change also reaches the base handler.
			i.NewProperties.Add(
				new PluginProperty
				{
					Name = "targetIndex",
					Value = -144,
					OwnerUid = Uid,
					PropertyType = EPluginPropertyType.PluginSpecific,
					UpdateDirection = EPropertyUpdateDirection.Samelevel,
					PropertyUsage = EPropertyUsage.UserSetting,
				});
			i.NewProperties.Add(
				new PluginProperty
				{
					Name = "sourceIndex",
					Value = 42,
					OwnerUid = Uid,
					PropertyType = EPluginPropertyType.PluginSpecific,
					UpdateDirection = EPropertyUpdateDirection.Samelevel,
					PropertyUsage = EPropertyUsage.UserSetting,
				});
			// The property named by _crosspointsName is seeded here; none of the three seeded
			// names equals _crosspointValuesName, so this construction-time call adds no GAIN1.
			i.NewProperties.Add(
				new PluginProperty
				{
					Name = _crosspointsName,
					Value = 24,
					OwnerUid = Uid,
					PropertyType = EPluginPropertyType.PluginSpecific,
					UpdateDirection = EPropertyUpdateDirection.Samelevel,
					PropertyUsage = EPropertyUsage.UserSetting,
				});
			Configure(this, i);
		}
		/// <summary>
		/// Block reports block processing, as opposed to per-sample handling.
		/// </summary>
		public override EProcessingType ProcessingType
		{
			get { return EProcessingType.Block; }
		}

		public override string Name { get { return "AudioSignalRouter"; } }
		/// <summary>
		/// A new Version instance is built on every read.
		/// </summary>
		public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The whole batch is scanned only if at least one property belongs to this instance,
            // but the loop then checks every property in it, owned or not.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var j in args.NewProperties)
                {
                    // The Any check keeps GAIN1 unique: repeated or later changes carrying the
                    // crosspoint-value property never add a second one.
                    if (j.Name == _crosspointValuesName && !_moduleParameters.Any(t => t.Name == "GAIN1"))                
                        _moduleParameters.Add(new NumericParameter() { Name = "GAIN1", Value = 0.1, ModuleId = Uid });                    
                }                
            }
            // Runs for every change, whether or not this instance owns any of the properties.
            base.Configure(sender, args);
        }
        /// <summary>
        /// Text generation; each read rebuilds the whole list from the current pin definitions and
        /// counts.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                var result = new ArrayList();
                #region Parameter
                result.Add(String.Format("START_MODULE " + Uid));
                var nl = new List<String>();
                var ol = new List<String>();
                // Target pins are tested first, so a pin flagged both ways counts as an input.
                // Pins flagged neither way get no PARAM line and appear in neither list.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // Parameter names are the Uid with the pin name appended, and these same
                        // strings are later used inside NL_IP and NL_XP entries.
                        var name = Uid + _pinDefinitions[i].Name;
                        result.Add("PARAM " + name + " 1");
                        nl.Add(name);
                    }
                    else if (_pinDefinitions[i].IsSource)
                    {
                        var name = Uid + _pinDefinitions[i].Name;
                        result.Add("PARAM " + name + " 1");
                        ol.Add(name);
                    }
                }
                result.Add(String.Format("END_MODULE {0}", Uid));
                result.Add("START_NAMELIST NL_PARAMS");
                // The runtime counts come from NCount and MCount, not from the pin lists built
                // above, so the two can differ. For example, NCount 3 and MCount 2 give XP 6.
                result.Add("RUNTIME_PARAM " + _inputsName + " " + NCount.ToString());
                result.Add("RUNTIME_PARAM " + _outputsName + " " + MCount.ToString());
                result.Add("RUNTIME_PARAM " + _crosspointsName + " " + (NCount * MCount).ToString());
                result.Add("END_NAMELIST ");
                // A short link section that ties IP to the crosspoint-value name at offset 0.
                result.Add("START_LINK IP");
                result.Add("LINK_ENTRY IP " + _crosspointValuesName + " 0");
                result.Add("END_LINK ");
                #endregion
                #region namelists
                var tempInputs = "NL_" + _inputsName;
                var tempOutputs = "NL_" + _outputsName;
                var tempCrosspoints = "NL_" + _crosspointsName;
                result.Add("START_NAMELIST NL_IP");
                // Names are prefix, index, then a literal 1. Two inputs and one output give
                // NL_IP01, NL_IP11 and NL_OP01.
                for (int i = 0; i < nl.Count; i++)
                {
                    result.Add("NAMELIST_NAME " + tempInputs + i.ToString() + "1");
                }
                for (int i = 0; i < ol.Count; i++)
                {
                    result.Add("NAMELIST_NAME " + tempOutputs + i.ToString() + "1");
                }
                // Crosspoint names run outer over outputs and inner over inputs, so one output and
                // two inputs give NL_XP0101 and NL_XP0111.
                for (int o = 0; o < ol.Count; o++)
                {
                    for (int j = 0; j < nl.Count; j++)
                    {
                        result.Add("NAMELIST_NAME " + tempCrosspoints + o.ToString() + "1" + j.ToString() + "1");
                    }
                }
                result.Add("END_NAMELIST ");
                // This link section stays open through all the switch and output-group lines below
                // and is closed only by the final END_LINK.
                result.Add("START_LINK " + _inputsName);
                result.Add("LINK_ENTRY " + tempInputs + " NL_IP1 0");
                result.Add(String.Format("LINK_ENTRY {0} NL_XPV1 0", _crosspointValuesName));

                // Total entries: crosspoints plus inputs plus outputs. For example, 3 inputs and 2
                // outputs give 6 + 3 + 2 = 11.
                var w = nl.Count * ol.Count + nl.Count + ol.Count;
                // Entries are emitted in chunks of at most 16, so 35 entries give chunks of 16, 16
                // and 3.
                for (int i = 0; i < w; i += 16)
                {
                    var count = Math.Min(16, w - i);
                    result.Add("NUMERICOFFSET(0,9,MY_SWITCH)");
                    for (int j = 0; j < count; j++)
                    {
                        // Even positions use SWITCH_NAME and odd positions use SWITCH_NAME_ALT,
                        // both indexed by j / 2, so positions 4 and 5 share index 2.
                        var str = "SWITCH_NAME " + (j / 2).ToString();
                        if (j % 2 == 1)
                        {
                            str = "SWITCH_NAME_ALT " + (j / 2).ToString();
                        }
                        // Every entry but the last in a chunk points at MY_GAIN1. The last entry
                        // of a short chunk carries the chunk size, and chunks of 1 or 2 also get a
                        // DUMMY_OS entry.
                        if (j < count - 1) result.Add("SWITCH_ENTRY " + str + " {0 MY_GAIN1}");
                        else if (count < 16) { result.Add("SWITCH_ENTRY " + str + " {1 ARR(0x00400000," + count.ToString() + ")}"); if (count <= 2) result.Add("SWITCH_ENTRY DUMMY_OS"); }
                        else
                        {
                            // This branch is reached only when count is 16, so the extra entry
                            // index count - 15 is always 1.
                            result.Add("SWITCH_ENTRY " + str + " {0 MY_DECTHREE_V1}");
                            result.Add("SWITCH_ENTRY " + (count - 15).ToString() + " {1 MY_DECTHREE_V2}");
                        }
                    }

                    // j only takes even values, so the parity test always holds. Only an odd-sized
                    // chunk's final position links SWITCH_NAME with 0; every other step links
                    // SWITCH_NAME_ALT with 1. Count 3 gives ALT 0 with 1, then NAME 1 with 0.
                    for (int j = 0; j < count; j += 2)
                    {
                        if (j % 2 == 0 && (count - j) == 1)
                        {
                            var str = "SWITCH_NAME " + (j / 2).ToString();
                            result.Add(String.Format("LINK_ENTRY {0} {1} 0", "MY_SWITCH", str));
                        }
                        else
                        {
                            var str = "SWITCH_NAME_ALT " + (j / 2).ToString();
                            result.Add(String.Format("LINK_ENTRY {0} {1} 1", "MY_SWITCH", str));
                        }
                    }
                }

                // Outputs are processed in groups of at most 14, so 20 outputs give groups of 14
                // and 6.
                for (int o = 0; o < ol.Count; o += 14)
                {
                    // prevName is reset per group and set only while laying out input blocks after
                    // the first, so it carries the last output name from one block into the next.
                    string prevName = null;
                    var count = Math.Min(14, ol.Count - o);

                    for (int j = 0; j < nl.Count; j += 4)
                    {
                        // samCount is every input left from j, not capped at 4. It picks the
                        // switch variant below, where 4 or more share the last variant.
                        var samCount = nl.Count - j;
                        // An offset line is emitted for the first input block, and for every block
                        // when more than one output exists.
                        if (j == 0 || ol.Count > 1)
                        {
                            // The else below binds to this outer test. A single-output group with
                            // at most four inputs gets a count offset of 1 to 4; anything else
                            // gets a group-and-block offset.
                            if (count == 1 && nl.Count <= 4)
                                if (samCount == 1)
                                {
                                    result.Add("NUMERICOFFSET(N0,1," + tempCrosspoints + "_Hack0)");
                                }
                                else if (samCount == 2)
                                {
                                    result.Add("NUMERICOFFSET(N0,2," + tempCrosspoints + "_Hack0)");
                                }
                                else if (samCount == 3)
                                {
                                    result.Add("NUMERICOFFSET(N0,3," + tempCrosspoints + "_Hack0)");
                                }
                                else
                                {
                                    result.Add("NUMERICOFFSET(N0,4," + tempCrosspoints + "_Hack0)");
                                }
                            else
                            {
                                result.Add("NUMERICOFFSET(" + tempCrosspoints + o.ToString() + ",9,MOD_AUDIO_SIGNAL_ROUTER1_" + j.ToString() + ")");
                            }
                        }


                        var nlCountStr = nl.Count.ToString();
                        // With more than 15 inputs and not exactly one output, a named constant
                        // replaces the literal count. With exactly one output, the count becomes
                        // the inputs left in this block, capped at 4 (for example, 6 inputs at j 4
                        // give 2).
                        if (nl.Count > 15 && ol.Count != 1)
                        {
                            result.Add("NUMERICOFFSET(" + nl.Count.ToString() + ",1,NUM_INPUT_CHANNELS)");
                            nlCountStr = "NUM_INPUT_CHANNELS";
                        }
                        else if (ol.Count == 1)
                        {
                            nlCountStr = Math.Min(nl.Count - j, 4).ToString();
                        }
                        int ol_iter = 0;

                        // The variant name depends on the inputs remaining; the index suffix is
                        // the block start j.
                        if (samCount == 1)
                        {
                            result.Add(String.Format("SWITCH_NAME " + tempInputs + "_Hack{0}", j));
                        }
                        else if (samCount == 2)
                        {
                            result.Add(String.Format("SWITCH_NAME_HARDCODED " + tempInputs + "_Hack{0}", j));
                        }
                        else if (samCount == 3)
                        {
                            result.Add(String.Format("SWITCH_NAME_HARDCODED_FAST " + tempInputs + "_Hack{0}", j));
                        }
                        else
                        {
                            result.Add(String.Format("SWITCH_NAME_HARDCODED_FAST_FAST " + tempInputs + "_Hack{0}", j));
                        }

                        // This is always true inside the loop, so every block starts with an entry
                        // naming its first input.
                        if (j < nl.Count)
                            result.Add(String.Format("SWITCH_ENTRY NL_IP{0} {{}}", nl[j]));

                        // Runs once per input in the block, up to four, so ol_iter ends as the
                        // block size. Two remaining inputs give offsets (0,4) and (1,5), one
                        // SWITCH_ENTRY for NL_IP1 and one link from NL_IP0 to NL_OP0.
                        while (j + ol_iter < nl.Count && ol_iter < 4)
                        {
                            result.Add(String.Format("NUMERICOFFSET({0},{1},MOD_AUDIO_SIGNAL_ROUTER1)", ol_iter, ol_iter + 4));
                            ol_iter += 1;
                            if (j + ol_iter < nl.Count && ol_iter < 4)
                            {
                                result.Add(String.Format("SWITCH_ENTRY NL_IP{0} {{{1}}}", ol_iter, nl[j + ol_iter]));
                                result.Add(String.Format("LINK_ENTRY NL_IP{0} NL_OP{0} 0", ol_iter - 1));
                            }
                        }

                        // Block and channel names follow the block size left in ol_iter; the
                        // defaults cover a full block of four.
                        string blockName = "MOD_AUDIO_SIGNAL_ROUTER1_Y0004";
                        string channelName = "OP_FOURCH";
                        if (ol_iter == 1)
                        {
                            blockName = "MOD_AUDIO_SIGNAL_ROUTER1_Y0001";
                            channelName = "OP_CH1";
                        }
                        else if (ol_iter == 2)
                        {
                            blockName = "MOD_AUDIO_SIGNAL_ROUTER1_Y0002";
                            channelName = "OP_TWOCH";
                        }
                        else if (ol_iter == 3)
                        {
                            blockName = "MOD_AUDIO_SIGNAL_ROUTER1_Y003";
                            channelName = "OP_THREECH";
                        }

                        // j advances by 4 from 0, so this test is always true. The nested branches
                        // reduce to this: link the block unless the group has one output and there
                        // are at most four inputs, in which case emit a crosspoint-value offset
                        // instead.
                        if (j % 4 == 0)
                        {
                            if (count != 1 || (nl.Count > 4 && j == 0))
                            {
                                result.Add("LINK_ENTRY " + blockName + " NL_OP" + nlCountStr + " 0");
                            }
                            else
                            {
                                if (count != 1 || nl.Count > 4)
                                {
                                    result.Add("LINK_ENTRY " + blockName + " NL_OP" + nlCountStr + " 0");
                                }
                                else
                                {
                                    result.Add(String.Format("NUMERICOFFSET(0,1,{0}_Hack0)", _crosspointValuesName));
                                }
                            }
                        }

                        if (j == 0)
                        {
                            // Output positions 8 to 14 reuse indexes 1 to 7 via a - 7, so a = 9
                            // maps to NL_OP2. The last position gets an offset instead of a link.
                            for (int a = 1; a <= count; a++)
                            {
                                if (a == count)
                                {
                                    if (a < 8)
                                        result.Add(String.Format("NUMERICOFFSET({0}, 1, {1}_Hack0)", a, channelName));
                                    else
                                        result.Add(String.Format("NUMERICOFFSET({0}, 1, {1}_Hack0)", a - 7, channelName));
                                }
                                else
                                {
                                    if (a < 8)
                                        result.Add(String.Format("LINK_ENTRY NL_OP{0} {1} NL_OP{2}_{3}", a, channelName, blockName, nlCountStr));
                                    else
                                        result.Add(String.Format("LINK_ENTRY NL_OP{0} {1} NL_OP{2}_{3}", a - 7, channelName, blockName, nlCountStr));
                                }
                            }
                        }
                        else
                        {
                            // Later blocks chain from prevName when set. Positions 8 and above use
                            // a - 8 here, so a = 8 maps to NL_OP0 and a = 9 to NL_OP1.
                            for (int a = 1; a <= count; a++)
                            {

                                if (a == count)
                                {
                                    if (a == 1)
                                    {
                                        if (prevName == null)
                                        {
                                            result.Add(String.Format("NUMERICOFFSET(0,1,{0}_Hack0)", channelName));
                                        }
                                        else
                                        {
                                            result.Add(String.Format("NUMERICOFFSET({0}_DUMMY,1,{1}_Hack0)", prevName, channelName));
                                        }
                                    }
                                    else if (a < 8)
                                        result.Add(String.Format("LINK_ENTRY NL_OP{0} {1} NL_OP{1}", a - 1, channelName));
                                    else if (a == 8)
                                        result.Add(String.Format("LINK_ENTRY NL_OP0 {0} NL_OP{0}", channelName));
                                    else
                                        result.Add(String.Format("LINK_ENTRY NL_OP{0} {1} NL_OP{1}", a - 8, channelName));
                                }
                                else
                                {
                                    if (a == 1)
                                    {
                                        if (prevName == null)
                                        {
                                            // The first two format arguments appear in swapped
                                            // order, so the line starts with the block name and
                                            // then the channel name.
                                            result.Add(String.Format("LINK_ENTRY {1} {0} NL_OP{1}_+{2}", channelName, blockName, nlCountStr));
                                        }
                                        else
                                        {
                                            result.Add(String.Format("LINK_ENTRY {0} {1} NL_OP{2}_+{3}", prevName, channelName, blockName, nlCountStr));
                                        }
                                    }
                                    else if (a < 8)
                                        result.Add(String.Format("LINK_ENTRY NL_OP{0} {1} NL_OP{2}_+{3}_+{3}", a - 1, channelName, blockName, nlCountStr));
                                    else if (a == 8)
                                        result.Add(String.Format("LINK_ENTRY NL_OP0 {0} NL_OP{1}_+{2}_+{2}", channelName, blockName, nlCountStr));
                                    else
                                        result.Add(String.Format("LINK_ENTRY NL_OP{0} {1} NL_OP{2}_+{3}_+{3}", a - 8, channelName, blockName, nlCountStr));
                                }
                                // Records the output name for this position with the same minus-7
                                // wrap, so the next block or the closing dummy link can refer to
                                // it.
                                if (a < 8)
                                {
                                    prevName = "NL_OP" + a.ToString();
                                }
                                else
                                {
                                    prevName = "NL_OP" + (a - 7).ToString();
                                }
                            }
                        }
                        // Emitted only after the last input block, and only when prevName is set,
                        // which requires more than four inputs.
                        if (prevName != null && j + 4 >= nl.Count)
                            result.Add(String.Format("LINK_ENTRY {0}_DUMMY NL_OP0 NL_OP0", prevName));
                    }


                    for (int i = 0; i < count; i++)
                    {
                        // A switch name is opened at every fourth output; its variant reflects the
                        // outputs left, with 4 or more sharing the last variant.
                        if (i % 4 == 0)
                        {
                            var samCount = count - i;

                            if (samCount == 1)
                            {
                                result.Add(String.Format("SWITCH_NAME_HARDCODED_2 " + tempOutputs + "_Hack{0}", i));
                            }
                            else if (samCount == 2)
                            {
                                result.Add(String.Format("SWITCH_NAME_HARDCODED_FAST_2 " + tempOutputs + "_Hack{0}", i));
                            }
                            else if (samCount == 3)
                            {
                                result.Add(String.Format("SWITCH_NAME_HARDCODED_FAST_FAST_2 " + tempOutputs + "_Hack{0}", i));
                            }
                            else
                            {
                                result.Add(String.Format("SWITCH_NAME_HARDCODED_FAST_FAST_FAST " + tempOutputs + "_Hack{0}", i));
                            }
                        }
                        // Output entries wrap like the links: i from 0 to 6 gives NL_OP1 to
                        // NL_OP7, then i = 7 restarts at NL_OP1.
                        if (i < 7)
                        {
                            result.Add(String.Format("SWITCH_ENTRY NL_OP{0} {{}}", i + 1, i % 4));
                        }
                        else
                        {
                            result.Add(String.Format("SWITCH_ENTRY NL_OP{0} {{}}", i - 6, i % 4));
                        }


                    }
                    // A group holding a single output gets an extra input dummy link.
                    if (count == 1)
                    {
                        result.Add("LINK_ENTRY DUMMY_IL NL_IP0 NL_IP0");
                    }
                    // Each output in the group is linked from its crosspoint name, built from the
                    // output's parameter name, to the same wrapped NL_OP index used above.
                    for (int i = 0; i < count; i++)
                    {
                        if (i < 7)
                        {
                            result.Add("LINK_ENTRY NL_XP" + ol[o + i] + " NL_OP" + (i + 1).ToString());
                        }
                        else
                        {
                            result.Add("LINK_ENTRY NL_XP" + ol[o + i] + " NL_OP" + (i - 6).ToString());
                        }

                    }

                }

                // Closes the link section opened after the namelists.
                result.Add("END_LINK");
                // The accumulated lines are handed to BaseAlgorithm.ArrayListToString, whose
                // string result is returned as the code.
                return BaseAlgorithm.ArrayListToString(result);
                #endregion namelists
            }
        }

		/// <summary>
		/// Fixed to true for every instance.
		/// </summary>
		public bool DebugVisible { get { return true; } }
	}
}
