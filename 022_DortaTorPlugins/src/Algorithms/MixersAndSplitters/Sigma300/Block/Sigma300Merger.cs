/*
 * Generates Sigma300 program text for a block-processing merger module and keeps its NumInputs
 * parameter matched to the plugin property of the same name. The constructor registers a two-value
 * slew parameter. On each property-change event, Configure creates or refreshes the NumInputs
 * numeric parameter and then calls ComputeAndTuneNotify. The Code getter reads the pin
 * definitions, BlockSize and the NumInputs property at the moment it runs. It writes module,
 * argument and constants lines in chunks of up to four inputs and ends with an end marker.
 */
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sigma300.Block
{
    /// <summary>
    /// The generated text is exposed only through the explicit ISigma300Algorithm.Code
    /// implementation, so it can be read only through a reference typed as that interface.
    /// </summary>
    public sealed class Sigma300Merger : MergerAlgorithm, DortaTor.TypeDefinitions.Plugins.ISigma300Algorithm
    {
        /// <summary>
        /// Single throws unless exactly one property matches NumInputs, ignoring case. The value is
        /// formatted with the invariant culture, so a fractional value always takes a point as decimal
        /// separator into the emitted text.
        /// </summary>
        private string myNumInputsAsString()
        {
            // Each call re-reads the property list, so every use inside the Code getter sees the
            // current value rather than one cached copy.
            return Convert.ToString(PluginProperties.ToList().Single(t => t.Name.Equals("NumInputs", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.InvariantCulture);
        }
        public Sigma300Merger()
        {
            // The parameter is tagged with this instance's Uid so it is attributed to this module;
            // its values are doubles while DataFormat declares 32-bit integers.
            _moduleParameters.Add(
                new NumericArrayParameter()
                {
                    Name = "MergMixSlew",
                    Values = new[] {0.5,0.5},
                    ModuleId = Uid,
                    DataFormat = EDataFormat.Integer32,
                }
            );
        }
        /// <summary>
        /// This is a fixed string that does not vary with NumInputs, the pins or the block size.
        /// </summary>
        public override string ComputeReference
        {
            get { return "Mixers_and_Splitters_1"; }
        }

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "Merger";
        public override Version VersionNumber => new Version(1, 0,0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // This branch reacts only when at least one new property belongs to this module, but
            // once that holds, the loop checks every new property by name, including any owned by
            // other modules.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var newProperty in args.NewProperties)
                {
                    if (newProperty.Name == "NumInputs")
                    {
                        // Add in parameters
                        if (!_abstractedParameters.Any(x => x.Name == "NumInputs"))
                        {
                            // The default of 2 is overwritten right after by the copied property
                            // value; the existence check stops repeated NumInputs events from
                            // adding a duplicate, which would make the later SingleOrDefault calls
                            // throw.
                            _abstractedParameters.Add(new NumericParameter() { Name = "NumInputs", Value = 2 , ModuleId = Uid});
                        }

                        // Copy num inputs
                        ((_abstractedParameters.SingleOrDefault(t => t.Name == "NumInputs")) as NumericParameter).Value = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "NumInputs").Value, CultureInfo.CurrentCulture);
                    }
                }
            }
            // The update branch needs the NumInputs parameter to exist already from the
            // new-property branch; otherwise SingleOrDefault yields null and the assignment throws
            // NullReferenceException. The value is parsed with the current culture, so under a
            // comma-decimal culture "2,5" reads as 2.5.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {

                foreach (var item in args.UpdatedProperties)
                {
                    if (item.Name == "NumInputs")
                    {
                        // Copy num inputs
                        ((_abstractedParameters.SingleOrDefault(t => t.Name == "NumInputs")) as NumericParameter).Value = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "NumInputs").Value, CultureInfo.CurrentCulture);
                    }
                }
            }
            // This runs on every event, whether or not any property of this module changed.
            ComputeAndTuneNotify();
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                var sb = new StringBuilder();

                // The leading newlines put blank lines before the module header.
                sb.AppendLine("\n\n\nmoduleflags b" + Uid);
                List<string> source = new List<string>();
                List<string> target = new List<string>();
                // Pins flagged IsTarget go into the source list and the rest into the target list;
                // both kinds emit the same source declaration, named by appending the pin name to
                // Uid, e.g. Uid 7 and pin In1 give 7In1.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // source
                        var varname = Uid + _pinDefinitions[i].Name;

                        sb.AppendLine("source " + varname + " ### Sigma300 type input directly from I2S ###;");
                        source.Add(varname);
                    }
                    else 
                    {
                        // target
                        var varname = Uid + _pinDefinitions[i].Name;

                        sb.AppendLine("source " + varname + " ### Sigma300 type input directly from I2S ###;");
                        target.Add(varname);
                    }
                }

                // This smix line is named after Uid itself, while the per-input smix constants
                // blocks further down are named after input variables.
                sb.AppendLine(String.Format("slew2 smix{0} 0 0;", Uid));

                // Generate the instruction lines
                sb.AppendLine("\nmoduletype mmerg11;");
                // Indexing source[0] and target[0] throws ArgumentOutOfRangeException unless at
                // least one pin of each kind exists.
                sb.AppendLine("\nmodules runtime mmerg11 "  + source[0] + "; ### basemixer135 from file input.dsp ###;");
                sb.AppendLine("\t\t\t\t\t\ttarget " + target[0] + "; ### target uLaw1 from file mixer.dsp ###");
                sb.AppendLine(" constants core mmerg11; ### name ###;"); 
                sb.AppendLine("\t\t\t\t\t\tmodeflags runtime; ### flags default ###;");

                // With exactly 3 inputs only the in line is written; with 4 or more, both in and
                // in2 are.
                if (source.Count > 2)
                {
                    sb.AppendLine(" \t\t\t\t\t\tin runtime 0x0; ### set to null for single input mixers ###");
                }
                if (source.Count > 3)
                {
                    sb.AppendLine("\t\t\t\t\t\tin2 runtime 0x0; ### set to null for single input mixers ###");

                }

                // For BlockSize 256, Math.Log gives 8 and the shift is 24 - 8 = 16; for 1024 it is
                // 14. A non-power of two is truncated toward zero, so 300 (log about 8.23) also
                // gives 16.
                if (BlockSize > 255)
                {
                    sb.AppendLine(String.Format("\t\t\t\t\t\tsumshift runtime {0}; ### set this by default to -log2(frame rate) ###;", 24 - (int) Math.Log(BlockSize,2)));
                }


                // Inputs are handled in chunks of at most four, with c as the chunk size, e.g. 6
                // inputs give i = 0 with c = 4, then i = 4 with c = 2. Each chunk's first input
                // names its mmerg12 module and the following ones fill in, in2 and in3.
                for (int i = 0; i < source.Count; i+= 4)
                {
                    int c = Math.Min(source.Count - i, 4);

                    // Add instruction lines
                    sb.AppendLine(" modules runtime mmerg12 " + source[i] + "; ### basemixer135 from file input.dsp ###;");
                    if (c >= 2)
                    {
                        sb.AppendLine("\t\t\t\t\t\tin runtime " + source[i + 1] + "; ### basemixer135 from file input.dsp ###;");
                    }
                    if (c >= 3)
                    {
                        sb.AppendLine("\t\t\t\t\t\tin2 runtime " + source[i + 2] + "; ### basemixer135 from file input.dsp ###;");
                    }
                    if (c >= 4)
                    {
                        sb.AppendLine("\t\t\t\t\t\tin3 runtime " + source[i + 3] + "; ### basemixer135 from file input.dsp ###;");
                    }

                    sb.AppendLine(String.Format("\t\t\t\t\t\targ1init runtime {0}; ### write the initial value of arg1", myNumInputsAsString()));

                    if (c >= 2)
                    {
                        sb.AppendLine(String.Format("\t\t\t\t\t\targ2init runtime {0}; ### write the initial value of arg1", myNumInputsAsString()));
                    }
                    if (c >= 3)
                    {
                        sb.AppendLine(String.Format("\t\t\t\t\t\targ3init runtime {0}; ### write the initial value of arg1", myNumInputsAsString()));
                    }
                    if (c >= 4)
                    {
                        sb.AppendLine(String.Format("\t\t\t\t\t\targ4init runtime {0}; ### write the initial value of arg1", myNumInputsAsString()));
                    }

                    // The ifs are cumulative, so the last matching one wins: c = 1 keeps 0,0,0,0,
                    // c = 2 gives 0,0,0,1, c = 3 gives 0,0,1,1 and c = 4 gives 0,1,1,1.
                    string modes = "0,0,0,0"; // default case

                    if (c >= 2)
                    {
                        modes = "0,0,0,1";
                    }
                    if (c >= 3)
                    {
                        modes = "0,0,1,1";
                    }
                    if (c >= 4)
                    {
                        modes = "0,1,1,1";
                    }
                    // Above 255 the mode line carries no value; otherwise the block size is
                    // written as the mode, e.g. 64 gives mode runtime 64.
                    if (BlockSize > 255)
                    {
                        sb.AppendLine(" \t\t\t\t\t\tmode runtime ");
                    }
                    else
                    {
                        sb.AppendLine(String.Format("\t\t\t\t\t\tmode runtime {0}; ### Input Mode {0} ###;", BlockSize));
                    }

                    // The first chunk puts the modes and NumInputs on arg1 and ends with arg4;
                    // later chunks put them on arg2, add an arg1 line and end with arg5. Both
                    // paths write the chunk's argNinit lines again, so those lines appear twice in
                    // every chunk.
                    if (i == 0) // first module has no pre-chain
                    {
                        sb.AppendLine(String.Format("\t\t\t\t\t\targ1 runtime {0}_a0,{1}_a1; ### control slew rate ###;", modes, myNumInputsAsString()));
                        if (c >= 2)
                        {
                            sb.AppendLine(String.Format("\t\t\t\t\t\targ2init runtime {0}; ### write the initial value of arg1", myNumInputsAsString()));
                        }
                        if (c >= 3)
                        {
                            sb.AppendLine(String.Format("\t\t\t\t\t\targ3init runtime {0}; ### write the initial value of arg1", myNumInputsAsString()));
                        }
                        if (c >= 4)
                        {
                            sb.AppendLine(String.Format("\t\t\t\t\t\targ4init runtime {0}; ### write the initial value of arg1", myNumInputsAsString()));
                        }
                        sb.AppendLine(String.Format("\t\t\t\t\t\targ4 runtime {0}_a1,0; ### Control slew rate ###", myNumInputsAsString()));
                    }
                    else
                    {
                        sb.AppendLine(String.Format("\t\t\t\t\t\targ2 runtime {0}_a0,{1}_a1; ### Pre-output add constant ###", modes, myNumInputsAsString()));
                        sb.AppendLine("\t\t\t\t\t\targ1 runtime " + myNumInputsAsString() + "_a1,0; ### Control slew rate ###");

                        if (c >= 2)
                        {
                            sb.AppendLine(String.Format("\t\t\t\t\t\targ2init runtime {0}; ### write the initial value of arg1", myNumInputsAsString()));
                        }
                        if (c >= 3)
                        {
                            sb.AppendLine(String.Format("\t\t\t\t\t\targ3init runtime {0}; ### write the initial value of arg1", myNumInputsAsString()));
                        }
                        if (c >= 4)
                        {
                            sb.AppendLine(String.Format("\t\t\t\t\t\targ4init runtime {0}; ### write the initial value of arg1", myNumInputsAsString()));
                        }
                        sb.AppendLine(String.Format("\t\t\t\t\t\targ5 runtime {0}_a1,0; ### Control slew rate ###", myNumInputsAsString()));
                    }
                    // This terminates the mmerg12 module statement opened for the current chunk.
                    sb.AppendLine(";");

                    // The first input of every chunk after the first gets its own smix constants
                    // block; source[0] gets no such block from any branch here.
                    if (i > 0)
                    {
                        sb.AppendLine("\nconstants core smix" + source[i] + "; ### basemixer135 from file input.dsp ###;");
                        // The product is written as literal text, e.g. NumInputs 2 and BlockSize
                        // 64 give 2 * 64, not 128.
                        sb.AppendLine(String.Format("\t\t\t\t\t\tcofnew2 runtime {0} * {1}; ### 2 sigma format 0.5 ###;", myNumInputsAsString(), BlockSize));
                        sb.AppendLine(" value runtime 0; ### Set to 0 ###;");
                    }

                    if (c >= 2)
                    {
                        sb.AppendLine("\nconstants core smix" + source[i + 1] + "; ### basemixer135 from file input.dsp ###;");
                        sb.AppendLine(String.Format("\t\t\t\t\t\tcofnew2 runtime {0} * {1}; ### 2 sigma format 0.5 ###;", myNumInputsAsString(), BlockSize));
                        sb.AppendLine(" value runtime 0; ### Set to 0 ###;");
                    }
                    if (c >= 3)
                    {
                        sb.AppendLine("\nconstants core smix" + source[i + 2] + "; ### basemixer135 from file input.dsp ###;");
                        sb.AppendLine(String.Format("\t\t\t\t\t\tcofnew2 runtime {0} * {1}; ### 2 sigma format 0.5 ###;", myNumInputsAsString(), BlockSize));
                        sb.AppendLine(" value runtime 0; ### Set to 0 ###;");
                    }
                    if (c >= 4)
                    {
                        sb.AppendLine("\nconstants core smix" + source[i + 3] + "; ### basemixer135 from file input.dsp ###;");
                        sb.AppendLine(String.Format("\t\t\t\t\t\tcofnew2 runtime {0} * {1}; ### 2 sigma format 0.5 ###;", myNumInputsAsString(), BlockSize)); 
                        sb.AppendLine(" value runtime 0; ### Set to 0 ###;");
                    }

                    // This line is written once per chunk after its constants blocks, whatever the
                    // value of c.
                    sb.AppendLine(" value runtime 0; ### Set to 0 ###;");
                }
                // The end marker follows the last chunk, or directly follows the header lines if
                // there are no source inputs, although source[0] above already needs one.
                sb.AppendLine("###MODULEMERGER_END###");
                return sb.ToString();
            }
        }

        /// <summary>
        /// This always returns true and depends on no state.
        /// </summary>
        public bool DebugVisible => true;
    }
}
