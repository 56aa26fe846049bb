/*
 * Generates assembly-like program text for a multi-rep mute module in one of two forms, chosen by
 * the plugin's SampleRate setting. The constructor registers the SampleRate and "Reps To Mute"
 * user settings and passes them to Configure. Reading ISigma300Algorithm.Code later looks up
 * SampleRate in _pluginProperties and calls one of two template builders. Both builders walk
 * _pinDefinitions to declare ports and split pin names into target and non-target lists in pin
 * order. They then emit per-rep instructions in groups of at most four, pairing the n-th target
 * pin with the n-th non-target pin.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace DortaTor.Plugins.Algorithms.Gain.Sigma300.Sample
{
    public sealed class Sigma300MultipleControlMute : MultipleControlMute, ISigma300Algorithm
    {
        /// <summary>
        /// Sample-rate choices are held as strings; the first entry, "48000", becomes the default
        /// value, and the Code getter compares against that exact string.
        /// </summary>
        private Collection<string> _intSampleRateOptions;

        /// <summary>
        /// Single throws if _pluginProperties holds no entry named "SampleRate" or more than one,
        /// so this is usable only after the constructor's Configure call has registered it; the
        /// value is converted to string for the comparison in Code.
        /// </summary>
        private string SampleRate
        {
            get
            {
                return Convert.ToString(_pluginProperties.Single(t => t.Name == "SampleRate").Value);
            }
        }

        public Sigma300MultipleControlMute()
        {
            _intSampleRateOptions = new Collection<string>() { "48000", "32000", "24000", "16000", "8000", };
            // Both new properties travel in one change event, so Configure receives them together.
            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty
            {
                Name = "SampleRate",
                Value = _intSampleRateOptions.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Sampling Rate",
                ItemSource = _intSampleRateOptions.ToList<object>(),
            });
            // Starts at 8330 and carries this instance's Uid as owner, unlike the SampleRate
            // property.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Reps To Mute",
                Value = 8330,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });
            // SampleRate must be registered here, because the Code getter depends on finding it in
            // _pluginProperties.
            Configure(this, args);
        }

        public override string Name
        {
            get { return "Multiple Control Mute"; }
        }

        public override System.Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Only the exact string "48000" selects PopulateStringTemplate; every other option, such
        /// as "32000" or "8000", falls through to Populate44StringTemplate, and the text is rebuilt
        /// on each read.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                if (SampleRate == "48000")
                {
                    return PopulateStringTemplate();
                }
                else
                {
                    return Populate44StringTemplate();
                }
            }
        }

        /// <summary>
        /// Always true, independent of configuration.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Builds the non-48000 program text with a StringBuilder; compared with
        /// PopulateStringTemplate it also declares current, one start_ variable per rep and target,
        /// and emits a TGT_LOOP label before the grouped rep code.
        /// </summary>
        private string Populate44StringTemplate()
        {
            var builder = new StringBuilder();

            builder.AppendLine(".MODULE " + Uid);

            // Pin names are Uid followed by the pin's Name; order within each list follows
            // _pinDefinitions, so the n-th target and n-th non-target pin form the pair for rep n.
            var activePins = new List<string>();
            var passivePins = new List<string>();

            var prefix = "mute_crossfade_";

            // Every pin gets a .PORT line whether or not it is a target.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string name = Uid + _pinDefinitions[i].Name;

                    builder.AppendLine("    .PORT " + name + ";");
                    activePins.Add(name);
                }
                else
                {
                    string name = Uid + _pinDefinitions[i].Name;

                    builder.AppendLine("    .PORT " + name + ";");
                    passivePins.Add(name);
                }
            }

            // The mute parameter is prefixed with Uid like the port names and starts at the fixed
            // hex value shown.
            builder.AppendLine(string.Format(".VAR/DM1 {0}mute_parameter = 0x40000000;", Uid));

            builder.AppendLine(".MODIFY;");

            // One variable per rep, named mute_crossfade_0 up to mute_crossfade_{RepCount-1};
            // nothing is emitted here when RepCount is zero.
            for (int i = 0; i < RepCount; i++)
            {
                builder.AppendLine("    .VAR/DM1 " + prefix + i.ToString() + ";");
            }

            builder.AppendLine("    .VAR/DM1 current;");

            for (var j = 0; j < RepCount; j ++)
            {
                builder.AppendLine("    .VAR/DM1 start_" + prefix + j.ToString() + ";");
            }

            builder.AppendLine("    .VAR/DM1 target;");

            builder.AppendLine("    TGT_LOOP:");
            // Reps are processed in groups of four; with RepCount 10 the loop runs for i = 0, 4, 8
            // with group sizes 4, 4 and 2.
            for (var i = 0; i < RepCount; i+=4)
            {
                int repRefs = Math.Min((RepCount - i), 4);

                // The address offset is the group size, e.g. mute_crossfade_8+2 for the last group
                // in the RepCount 10 example.
                builder.AppendLine("        AR=DM(" + prefix + i.ToString() + "+" + repRefs.ToString() + ");");
                builder.AppendLine("        AF=DM(start_" + prefix + i.ToString() + "+" + repRefs.ToString() + ");");
                // activePins[i + j] must exist, so there have to be at least RepCount target pins,
                // or an ArgumentOutOfRangeException is thrown while building the text.
                for (int j = 0; j < repRefs; j++)
                {
                    builder.AppendLine("        DO UPDATE" + j.ToString() + " UNTIL CE, AD=PM(" + activePins[i + j] + ");");
                }
                // The register setup differs per group size; a full group of four takes the
                // default branch.
                switch (repRefs)
                {
                    case 1:
                        builder.AppendLine("            AX0=DM(current);");
                        builder.AppendLine("            AY0=DM(target);");
                        builder.AppendLine("            MR=AD*AY1 (SS), AD=PM(" + prefix + i.ToString() + "), AR=MR2;");
                        break;

                    case 2:
                        builder.AppendLine("            AR=LSHIFT AR BY -16(HI);");
                        builder.AppendLine("            AX0=DM(current);");
                        builder.AppendLine("            MR=AD*AY1 (SS), AD=PM(" + prefix + i.ToString() + "), AF=MR2;");
                        break;

                    case 3:
                        builder.AppendLine("            AX1=3;");
                        builder.AppendLine("            AX0=DM(current);");
                        builder.AppendLine("            AY0=DM(target);");
                        builder.AppendLine("            MR=AD*AY1 (SS), AD=PM(" + prefix + i.ToString() + "), AY1=MR2;");
                        break;

                    default:
                        builder.AppendLine("            AY1=3;");
                        builder.AppendLine("            AX0=DM(current);");
                        builder.AppendLine("            AY0=DM(target);");
                        builder.AppendLine("            MR=AD*AY1 (SS), AD=PM(" + prefix + i.ToString() + "), AX1=MR2;");
                        break;


                }
                // Even positions in a group write MR1 with an MX register, odd positions write MR0
                // with an MY register, so j = 0, 1, 2, 3 map to MX0, MY0, MX1, MY1. This also
                // needs at least RepCount non-target pins.
                for (var j = 0; j < repRefs; j++)
                {
                    if (j % 2 == 0)
                    {
                        builder.AppendLine("            PM(" + passivePins[i + j] + ") = MR1, MX" + (j / 2).ToString() + ";");
                    }
                    else
                    {
                        builder.AppendLine("            PM(" + passivePins[i + j] + ") = MR0, MY" + (j / 2).ToString() + ";");
                    }
                }

            }
            // Closes the module opened with .MODULE Uid.
            builder.AppendLine(".ENDMOD;");
            return builder.ToString();
        }

        /// <summary>
        /// Builds the 48000 program text line by line in an ArrayList and hands it to
        /// BaseAlgorithm.ArrayListToString; it shares the port, mute_parameter and per-rep
        /// declarations with Populate44StringTemplate but has no current, start_ or TGT_LOOP
        /// entries.
        /// </summary>
        private string PopulateStringTemplate()
        {
            var builder = new ArrayList();

            builder.Add(".MODULE " + Uid);

            var activePins = new List<string>();
            var passivePins = new List<string>();

            var prefix = "mute_crossfade_";

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string name = Uid + _pinDefinitions[i].Name;

                    builder.Add("    .PORT " + name + ";");
                    activePins.Add(name);
                }
                else
                {
                    string name = Uid + _pinDefinitions[i].Name;

                    builder.Add("    .PORT " + name + ";");
                    passivePins.Add(name);
                }
            }

            builder.Add(string.Format(".VAR/DM1 {0}mute_parameter = 0x40000000;", Uid));

            builder.Add(".MODIFY;");

            for (int i = 0; i < RepCount; i++)
            {
                builder.Add("    .VAR/DM1 " + prefix + i.ToString() + ";");
            }
            builder.Add("    .VAR/DM1 target;");
            // Same grouping as in Populate44StringTemplate: i steps by four and repRefs is the
            // remaining count capped at four.
            for (var i = 0; i < RepCount; i+=4)
            {
                var repRefs = Math.Min(RepCount - i, 4);

                for (int j = 0; j < repRefs; j++)
                {
                    builder.Add("        DO UPDATE" + j.ToString() + " UNTIL CE, AD=PM(" + activePins[i + j] + ");");
                }

                // Each branch loads mute_crossfade_i, the first rep of the group, and the DEF mask
                // has one low bit set per rep in the group: 1 rep gives B#1, 2 give B#3, 3 give
                // B#7 and 4 give B#15.
                switch (repRefs)
                {
                    case 1:
                        builder.Add("        AF="+ prefix + i.ToString() + ";");
                        builder.Add("        AR=LSHIFT AF BY 28 (HI), AF=PASS AR;" );    // V0 in [1.28.2] format because crossfade reps can exceed unity
                        builder.Add("        DEF = B#1;");
                        break;
                    case 2:
                        builder.Add("        AF="+ prefix + i.ToString() + ";");
                        builder.Add("        AR=LSHIFT AF BY 28 (HI);" );
                        builder.Add("        DEF = B#3;");
                        break;
                    case 3:
                        builder.Add("        AF="+ prefix + i.ToString() + ";");
                        builder.Add("        AR=LSHIFT AF BY 28 (HI);" );
                        builder.Add("        DEF = B#7;");
                        break;
                    default:
                        builder.Add("        AF="+ prefix + i.ToString() + ";");
                        builder.Add("        AR=LSHIFT AF BY 28 (HI);" );
                        builder.Add("        DEF = B#15;");
                        break;
                }

                // Same MX/MY alternation as the other builder; passivePins[i + j] must exist for
                // every rep.
                for (int j = 0; j < repRefs; j++)
                {
                    if (j % 2 == 0)
                    {
                        builder.Add("            PM(" + passivePins[i + j] + ") = MR1, MX" + (j / 2).ToString() + ";");
                    }
                    else
                    {
                        builder.Add("            PM(" + passivePins[i + j] + ") = MR0, MY" + (j / 2).ToString() + ";");
                    }
                }
            }

            builder.Add(".ENDMOD;");
            return BaseAlgorithm.ArrayListToString(builder);
        }
    }
}
