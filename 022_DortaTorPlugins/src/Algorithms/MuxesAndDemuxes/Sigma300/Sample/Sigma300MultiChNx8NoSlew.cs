/*
 * Generates Sigma300 program text for an eight-channel mux with no click/pop suppression, and
 * supplies fixed channel settings to its MultiChSwitchMuxNoSlew base. Configure adds a NUM_CH_M1
 * parameter if it is missing and then hands over to the base. The Code getter splits the pin
 * definitions into target and source names, each prefixed with Uid, and emits a #define for every
 * pin. It then writes one of two layouts: a fixed listing when RepCount is 2, otherwise a SWITCH
 * over eight source cases. The pins and RepCount must already be set when Code is read.
 */
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sigma300.Sample
{
    public sealed class Sigma300MultiChNx8NoSlew : MultiChSwitchMuxNoSlew, ISigma300Algorithm
    {
        /// <summary>
        /// Fixed at eight for this variant and read by the base class, together with MaxGrowth
        /// below.
        /// </summary>
        protected override int ChannelConfiguration => 8;
        protected override int ChannelIndexFactor => 8;
        protected override uint MaxGrowth => 10;

        public override EProcessingType ProcessingType => EProcessingType.Sigma300;

        public override string Name => "8CH_FLG_NO_SLEW";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

 
        /// <summary>
        /// The existence check keeps repeated Configure calls from adding NUM_CH_M1 twice, and
        /// adding it first means the base Configure already sees it.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            if (!_abstractedParameters.Any(t => t.Name == "NUM_CH_M1"))
            {
                _abstractedParameters.Add(new NumericParameter
                {
                    Name = "NUM_CH_M1",
                    Value = 8
                });
            }
            base.Configure(sender, args);
        }

        public override string Caption => "8-channel Mux, no click/pop suppression";
        /// <summary>
        /// Explicit interface implementation, so this text is only reachable through an
        /// ISigma300Algorithm reference.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                var code = new StringBuilder();
                code.AppendLine(";INCLUDEGUARD_START:" + Uid);
                int i;
                var targets = new List<string>();
                var sources = new List<string>();
                string allTargets = "";

// Walks every pin, index 0 included, keeping pin order in both lists. For each target it appends a
// ",pc0,name" pair; with targets A and B and Uid U this gives ",pc0,UA,pc0,UB".
for (i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        var pinName = Uid + _pinDefinitions[i].Name;
                        code.AppendLine("#define " + pinName + " data(i)");
                        targets.Add(pinName);
                        allTargets += ",pc0," + pinName;
                    }
                    else
                    {
                        var pinName = Uid + _pinDefinitions[i].Name;
                        code.AppendLine("#define " + pinName + " data(i)");
                        sources.Add(pinName);
                    }
                }
                // Drops the leading comma, so the example above becomes "pc0,UA,pc0,UB"; with no
                // targets the string stays empty.
                allTargets = allTargets.TrimStart(',');

                code.AppendLine(string.Format("double4.32 {0}_value;", Uid));
                code.AppendLine("IC_2 { NOPROGRAM;");

                // This branch indexes targets 0 to 15 and sources 0 to 7, so it needs at least
                // sixteen target pins and eight source pins, or the list indexer throws
                // ArgumentOutOfRangeException.
                if (RepCount == 2)
                {
                    code.AppendLine("CONTROL{DATA(37:0);}");
                    code.AppendLine("MOV pc1,0;");
                    code.AppendLine("SWITCH #dwSigma300_Switch_");
                    code.AppendLine("MOV " + targets[0] + ";");
                    code.AppendLine("MOV " + targets[1] + ";");
                    code.AppendLine("MOV " + targets[2] + ";");
                    code.AppendLine("MOV " + targets[3] + ";");
                    code.AppendLine("MOV " + targets[4] + ";");
                    code.AppendLine("MOV " + targets[5] + ";");
                    code.AppendLine("MOV " + targets[6] + ";");
                    code.AppendLine("MOV " + targets[7] + ";break;");

                    // The first eight targets come before any CASE label, and targets 8 to 15 fall
                    // under CASE 1.
                    code.AppendLine("CASE 1:");
                    code.AppendLine("MOV " + targets[8] + ";");
                    code.AppendLine("MOV " + targets[9] + ";");
                    code.AppendLine("MOV " + targets[10] + ";");
                    code.AppendLine("MOV " + targets[11] + ";");
                    code.AppendLine("MOV " + targets[12] + ";");
                    code.AppendLine("MOV " + targets[13] + ";");
                    code.AppendLine("MOV " + targets[14] + ";");
                    code.AppendLine("MOV " + targets[15] + ";break;");
                    code.AppendLine("DMAWRITE " + sources[0] + ";");
                    code.AppendLine("DMAWRITE " + sources[1] + ";");
                    code.AppendLine("DMAWRITE " + sources[2] + ";");
                    code.AppendLine("DMAWRITE " + sources[3] + ";");
                    code.AppendLine("DMAWRITE " + sources[4] + ";");
                    code.AppendLine("DMAWRITE " + sources[5] + ";");
                    code.AppendLine("DMAWRITE " + sources[6] + ";");
                    code.AppendLine("DMAWRITE " + sources[7] + ";");
                }
                else
                {
                    // The jump offset is the number of targets; with three targets this writes "IF
                    // EQ JUMPREL(3) pc0,UA,pc0,UB,pc0,UC;".
                    code.AppendLine(string.Format("IF EQ JUMPREL({0}) {1};", targets.Count, allTargets));
                    code.AppendLine("IF EQ JUMPREL(0) pc0,pc0;");
                    code.AppendLine("DMAWRITE 41:0 pc0;");
                    code.AppendLine("SWITCH #dwSigma300_Switch_");
                    code.AppendLine("CONTROL{DATA(37:0);}");
                    code.AppendLine("CASE 0:");
                    code.AppendLine("DMAWRITE 41:0 pc0;");
                    // One case per source. Source zero uses the CASE 0 label written above, each
                    // later source gets its own label, and seven is the only
                    // source not followed by a DMAWRITE. Needs at least eight source pins.
                    int loop_count = 8;
                    for (int t0 = 0; t0 < loop_count; t0++)
                    {
                        if (t0 != 0)
                        {
                            int t1 = t0;
                            code.AppendLine("CASE " + t1.ToString() + ":");
                        }
                        code.AppendLine("MOV " + sources[t0] + ";");
                        if (t0 < 7) code.AppendLine("DMAWRITE 41:0 pc0;");
                    }
                }
                // Closes the IC_2 block that was opened before the branch.
                code.AppendLine("}");
                return code.ToString();
            }
        }

        bool ISigma300Algorithm.DebugVisible => true;
    }
}
