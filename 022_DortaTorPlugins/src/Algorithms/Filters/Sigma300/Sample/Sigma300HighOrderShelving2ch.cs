/*
 * Defines a two-channel Sigma300 high-order shelving plugin and turns its pins and filter settings
 * into a text program. The constructor replaces the inherited pins with two audio inputs and two
 * audio outputs. The Code property reads RepCount, FilterCoeffsListCalc() and the DoublePrecision
 * list, so every repetition index below RepCount needs both a coefficient list and a
 * "DoublePrecision{i}" property. Variable names are built by joining Uid with repetition, channel
 * and coefficient indices. The text is grouped into "#var" blocks closed by "#endvar" and ends
 * with one "#endmodule".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Adds ISigma300Algorithm to the HighOrderShelving base so the Sigma300 processing type can
    /// ask for generated text through the explicit Code property.
    /// </summary>
    public sealed class Sigma300HighOrderShelving2ch : HighOrderShelving, ISigma300Algorithm
    {
        /// <summary>
        /// Builds a fresh list on every get, one entry per repetition, from the properties
        /// "DoublePrecision0" through "DoublePrecision{RepCount-1}". For example, RepCount 2 reads
        /// DoublePrecision0 and DoublePrecision1. Single throws if a property is missing or appears
        /// twice.
        /// </summary>
        private List<bool> DoublePrecision
        {
            get
            {
                List<bool> ret = new List<bool>();
                for (int i = 0; i < RepCount; i++)
                {
                    ret.Add(Convert.ToBoolean(PluginProperties.Single(x => x.Name == $"DoublePrecision{i}").Value));
                }
                return ret;
            }
        }
        public override string Caption { get { return "Sigma300 High Order Shelving 2ch"; } }
        public override string Description { get { return "Sigma300 High Order Shelving 2ch"; } }
        public override string Name { get { return "Sigma300HighOrderShelving2ch"; } }
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }
        public override EProcessingType ProcessingType { get { return EProcessingType.Sigma300; } }

        public Sigma300HighOrderShelving2ch() : base()
        {
            // The inherited pins are cleared first, so only the four pins below remain once
            // Configure runs.
            _pinDefinitions.Clear();
            var newPinDefinitions = new PinChangedEventArgs();
            // Inputs sit on the left edge (x 0) and outputs on the right edge (x 1), at heights
            // 0.33 and 0.66. Each pin registers its own new AudioChannel name.
            newPinDefinitions.NewPins.Add(new PinDefinition()
            {
                Name = "Input 0",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.33),
                ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                type = typeof(IChannel)
            });
            newPinDefinitions.NewPins.Add(new PinDefinition()
            {
                Name = "Input 1",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.66),
                ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                type = typeof(IChannel)
            });
            newPinDefinitions.NewPins.Add(new PinDefinition()
            {
                Name = "Output 0",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.33),
                ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                type = typeof(IChannel)
            });
            newPinDefinitions.NewPins.Add(new PinDefinition()
            {
                Name = "Output 1",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,

                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.66),
                ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                type = typeof(IChannel)
            });
            // Applies all four new pins in one call, so it must come after every NewPins.Add.
            Configure(this, newPinDefinitions);
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                System.Text.StringBuilder ret = new System.Text.StringBuilder();
                List<string> inVar = new List<string>();
                List<string> outVar = new List<string>();
                // RepCount is read once here and sets the repetition bound for every loop below.
                int repCount = RepCount;
                List<int> FilterCoeffs_temp_count = new List<int>();
                // FilterCoeffsListCalc() is called on each pass, and only the size of the list at
                // index i is kept. For example, coefficient lists of sizes 3 and 2 give
                // FilterCoeffs_temp_count [3, 2], and those sizes bound every indx loop.
                for (int i = 0; i < repCount; i++)
                {
                    FilterCoeffs_temp_count.Add(FilterCoeffsListCalc()[i].Count);
                }

                ret.AppendLine("# module Plugin_" + Uid);
                // Pin order sets index order: with the constructor's pins, inVar holds Input 0 and
                // Input 1, and outVar holds Output 0 and Output 1. IsTarget is tested first. Both
                // branches write a "#var ... in" line and differ only in the list they fill. The
                // names are Uid followed by the pin name, space included.
                foreach (var pin in PinDefinitions)
                {
                    if (pin.IsTarget)
                    {
                        ret.AppendLine("#var " + Uid + pin.Name.ToString() + " in");
                        inVar.Add(Uid + pin.Name.ToString());
                    }
                    else if (pin.IsSource)
                    {
                        ret.AppendLine("#var " + Uid + pin.Name.ToString() + " in");
                        outVar.Add(Uid + pin.Name.ToString());
                    }
                }
                ret.AppendLine("#var temp local n");
                // Emits three lines for each input channel, repetition and coefficient. For
                // example, Uid "U", rpcnt 1, fn 0 and indx 2 give "U1_0_2" and "U1_0_2_x1". Two
                // inputs with counts [3, 2] give 2 × 5 triples, which is 30 lines.
                for (int fn = 0; fn < inVar.Count; fn++)
                {
                    for (int rpcnt = 0; rpcnt < repCount; rpcnt++)
                    {
                        for (int indx = 0; indx < FilterCoeffs_temp_count[rpcnt]; indx++)
                        {
                            ret.AppendLine("#var " + Uid + rpcnt.ToString() + "_" + fn.ToString() + "_" + indx.ToString() + " local n");
                            ret.AppendLine("#var " + Uid + rpcnt.ToString() + "_" + fn.ToString() + "_" + indx.ToString() + "_x1" + " local n");
                            ret.AppendLine("#var " + Uid + rpcnt.ToString() + "_" + fn.ToString() + "_" + indx.ToString() + " in");
                        }
                    }
                }
                ret.AppendLine("#endvar");
                // Opens one block per pair of channel and repetition, each closed by the "#endvar"
                // below. Every test of DoublePrecision re-reads the plugin properties.
                for (int fn = 0; fn < inVar.Count; fn++)
                {
                    for (int rpcnt = 0; rpcnt < repCount; rpcnt++)
                    {
                        if (DoublePrecision != null && DoublePrecision[rpcnt])
                        {
                            // The double-precision layout adds an lsbcorrect name and a temp1 set
                            // next to each temp name.
                            ret.AppendLine("#var " + Uid + rpcnt.ToString() + "_" + fn.ToString() + "_lsbcorrect" + " local n");
                            for (int indx = 0; indx < FilterCoeffs_temp_count[rpcnt]; indx++)
                            {
                                ret.AppendLine("#var " + Uid + rpcnt.ToString() + "_" + fn.ToString() + "_temp_" + indx.ToString() + " local n");
                                ret.AppendLine("#var " + Uid + rpcnt.ToString() + "_" + fn.ToString() + "_temp1_" + indx.ToString() + " local n");
                                ret.AppendLine("#var " + Uid + rpcnt.ToString() + "_" + fn.ToString() + "_temp_" + indx.ToString() + "_x1" + " local n");
                                ret.AppendLine("#var " + Uid + rpcnt.ToString() + "_" + fn.ToString() + "_temp1_" + indx.ToString() + "_x1" + " local n");
                                ret.AppendLine("#var " + Uid + rpcnt.ToString() + "_" + fn.ToString() + "_temp_" + indx.ToString() + " in");
                                ret.AppendLine("#var " + Uid + rpcnt.ToString() + "_" + fn.ToString() + "_temp1_" + indx.ToString() + " in");
                            }
                        }
                        else
                        {
                            // The single-precision layout repeats the shared "temp" declaration
                            // and then lists only the temp names.
                            ret.AppendLine("#var temp local n");
                            for (int indx = 0; indx < FilterCoeffs_temp_count[rpcnt]; indx++)
                            {
                                ret.AppendLine("#var " + Uid + rpcnt.ToString() + "_" + fn.ToString() + "_temp_" + indx.ToString() + " local n");
                                ret.AppendLine("#var " + Uid + rpcnt.ToString() + "_" + fn.ToString() + "_temp_" + indx.ToString() + "_x1" + " local n");
                                ret.AppendLine("#var " + Uid + rpcnt.ToString() + "_" + fn.ToString() + "_temp_" + indx.ToString() + " in");
                            }
                        }
                        ret.AppendLine("#endvar");
                    }
                }

                // Starts the core section, named Plugin_{Uid}core.
                ret.AppendLine(string.Format("# module Plugin_{0}core", Uid));
                ret.AppendLine("");
                // Declares five names per repetition and coefficient, without the Uid prefix. For
                // example, rcn 0 and indx 1 give "0_0_1" through "0_4_1".
                for (int rcn = 0; rcn < repCount; rcn++)
                {
                    for (int indx = 0; indx < FilterCoeffs_temp_count[rcn]; indx++)
                    {
                        ret.AppendLine("#var " + rcn.ToString() + "_0_" + indx.ToString() + " in");
                        ret.AppendLine("#var " + rcn.ToString() + "_1_" + indx.ToString() + " in");
                        ret.AppendLine("#var " + rcn.ToString() + "_2_" + indx.ToString() + " in");
                        ret.AppendLine("#var " + rcn.ToString() + "_3_" + indx.ToString() + " in");
                        ret.AppendLine("#var " + rcn.ToString() + "_4_" + indx.ToString() + " in");
                    }
                }
                ret.AppendLine("#endvar");
                // For each input, sets its variable to ZERO and writes a "set" line with the
                // indexed form Uid[fni+0].
                for (int fni = 0; fni < inVar.Count; fni++)
                {
                    ret.AppendLine("set " + inVar[fni] + " ZERO");
                    ret.AppendLine("set " + Uid + "[" + fni.ToString() + "+0]");
                }
                ret.AppendLine("set " + Uid + "startaddress" + " 0");
                // Writes one "start " section per input channel. The section uses outVar[fno], so
                // outVar needs at least as many entries as inVar; the constructor's two-and-two
                // pins meet this.
                for (int fno = 0; fno < inVar.Count; fno++)
                {
                    ret.AppendLine("start ");
                    for (int rcn = 0; rcn < repCount; rcn++)
                    {
                        // Both layouts begin by setting the repetition's lsbcorrect name for this
                        // channel to 0.
                        if (DoublePrecision != null && DoublePrecision[rcn])
                        {
                            ret.AppendLine("set " + Uid + rcn.ToString() + "_" + fno.ToString() + "_lsbcorrect" + " 0");
                            for (int indx = 0; indx < FilterCoeffs_temp_count[rcn]; indx++)
                            {
                                // Only the first coefficient of the first repetition gets "#use 0
                                // 1". Every other one, such as rcn 0 with indx 1 or rcn 1 with
                                // indx 0, gets a "set Uid{rcn}_{fno}_{indx} 0" line.
                                if (indx > 0 || rcn > 0)
                                {
                                    ret.AppendLine("set " + Uid + rcn.ToString() + "_" + fno.ToString() + "_" + indx.ToString() + " 0");
                                }
                                else
                                {
                                    ret.AppendLine("#use 0 1");
                                }
                                // Each coefficient entry is followed by five empty lines.
                                ret.AppendLine("");
                                ret.AppendLine("");
                                ret.AppendLine("");
                                ret.AppendLine("");
                                ret.AppendLine("");
                            }
                        }
                        else
                        {
                            ret.AppendLine("set " + Uid + rcn.ToString() + "_" + fno.ToString() + "_lsbcorrect" + " 0");
                            for (int indx = 0; indx < FilterCoeffs_temp_count[rcn]; indx++)
                            {
                                // Same choice as above: the pair rcn 0, indx 0 gets "#use 0 1",
                                // and every other pair is set to 0.
                                if (indx > 0 || rcn > 0)
                                {
                                    ret.AppendLine("set " + Uid + rcn.ToString() + "_" + fno.ToString() + "_" + indx.ToString() + " 0");
                                }
                                else
                                {
                                    ret.AppendLine("#use 0 1");
                                }
                                ret.AppendLine("");
                                ret.AppendLine("");
                                ret.AppendLine("");
                                ret.AppendLine("");
                                ret.AppendLine("");
                            }
                        }
                    }
                    // Closes the channel by setting the output with the same index as the input to
                    // 0.
                    ret.AppendLine("set " + outVar[fno] + " 0");
                }
                // One "#endmodule" closes the whole program after all channels.
                ret.AppendLine(@"#endmodule");
                return ret.ToString();
            }
        }
        /// <summary>
        /// Always true, whatever the plugin settings.
        /// </summary>
        public bool DebugVisible { get { return true; } }
    }
}
