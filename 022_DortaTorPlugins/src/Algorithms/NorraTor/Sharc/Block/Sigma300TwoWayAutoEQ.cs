/*
 * Generates, on each read of Code, a text script of "mod read", "mod write" and "data" lines that
 * configures a two-way AutoEQ block from the plugin's current parameters. The script has a header,
 * channel counts for three pins, and crossover and saturation settings. It then has one section
 * per band with stage writes, coefficient maps, routing and bypass. Band counts come from the base
 * class, and each band pulls its filter and bypass settings from _moduleParameters by name. The
 * other members only report fixed metadata.
 */
using System;

using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Linq;
using System.Text;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block
{
    /// <summary>
    /// Adds the script-generating ISigma300Algorithm members to TwoWayAutoEQ and fixes the name,
    /// version and processing type; it holds no state of its own.
    /// </summary>
    public sealed class Sigma300TwoWayAutoEQ : TwoWayAutoEQ, ISigma300Algorithm
    {
        #region Implement ISigma300Algorithm Interface
        /// <summary>
        /// Holds no cached result, so every read rebuilds the whole script from the current pin
        /// definitions, plugin properties and module parameters.
        /// </summary>
        public string Code
        {
            get
            {
                StringBuilder s = new StringBuilder();
                s.AppendLine("# Schematic: " + Uid);
                // Indexes _pinDefinitions at 0, 1 and 2, so at least three pin definitions must
                // exist.
                s.AppendLine("MOD_SIGMASTUDIO_AUTOEQ1_COUNT = mod read int MOD_" + Uid + _pinDefinitions[0].Name + "_ALG0_NUMCHANS;");
                s.AppendLine("MOD_SIGMASTUDIO_AUTOEQ1_ACTUAL_COUNT = mod read int MOD_" + Uid + _pinDefinitions[1].Name + "_ALG0_NUMCHANS;");
                s.AppendLine("MOD_SIGMASTUDIO_AUTOEQ1_ACTUAL2_COUNT = mod read int MOD_" + Uid + _pinDefinitions[2].Name + "_ALG0_NUMCHANS;");
                // All three write lines share one left-hand name, so the three channel counts
                // differ only in the pin-specific target each one writes.
                s.AppendLine("MOD_SIGMASTUDIO_AUTOEQ1" + LINKED_FILTER_COUNT_TARGET + " = mod write int MOD_" + Uid + _pinDefinitions[0].Name + "_ALG0_NUMCOUNT" + " data(MOD_SIGMASTUDIO_AUTOEQ1_COUNT);");
                s.AppendLine("MOD_SIGMASTUDIO_AUTOEQ1" + LINKED_FILTER_COUNT_TARGET + " = mod write int MOD_" + Uid + _pinDefinitions[1].Name + "_ALG0_NUMCOUNT" + " data(MOD_SIGMASTUDIO_AUTOEQ1_ACTUAL_COUNT);");
                s.AppendLine("MOD_SIGMASTUDIO_AUTOEQ1" + LINKED_FILTER_COUNT_TARGET + " = mod write int MOD_" + Uid + _pinDefinitions[2].Name + "_ALG0_NUMCOUNT" + " data(MOD_SIGMASTUDIO_AUTOEQ1_ACTUAL2_COUNT);");
                s.AppendLine("MOD_" + Uid + "_CROSSOVER_COUNT =" + Count + ";");
                s.AppendLine("MOD_" + Uid + "_CROSSOVER_OFFSET = 0;");
                // Takes the first plugin property named "Saturation" and maps its value through
                // _bool_lookup, then emits 1 for true and 0 for false.
                s.AppendLine("MOD_" + Uid + "_SATURATION =" + Convert.ToInt32(_bool_lookup[_pluginProperties.FirstOrDefault(t => t.Name == "Saturation").Value]) + ";");
                s.AppendLine(" ");
                int band0_param_idx = 0;
                int a_coeff_idx = 0;
                int b_coeff_idx = 0;
                // filt_idx and link_idx each advance once per band, so link_idx always equals
                // filt_idx + 1.
                int filt_idx = 0, link_idx = 1;

                // Band 0 uses the Band0 counts, and every later band uses the Band1 counts.
                for (int band_idx = 0; band_idx < NumBands; band_idx++)
                {
                    // Resets the per-band indices, so stage and phase numbering restarts at 0 in
                    // each band.
                    a_coeff_idx = 0;
                    band0_param_idx = 0;
                    b_coeff_idx = 0;
                    int filter_count = band_idx == 0 ? Band0FilterCount : Band1FilterCount;
                    int phase_filter_count = band_idx == 0 ? Band0PhaseFilterCount : Band1PhaseFilterCount;

                    s.AppendLine("# Filter Config for Filter Block " + band_idx);
                    for (int i = 0; i < filter_count; i++)
                    {

                        // Looks up parameters by names built from the band and filter index; for
                        // example, band 1, filter 2 reads "control_band1_filt2_subfilter_tag".
                        double currentControl = _moduleParameters.FirstOrDefault(t => t.Name == "control_band" + band_idx + "_filt" + i + "_subfilter_tag").As<NumericParameter>().Value;
                        double subfilterCount = _moduleParameters.FirstOrDefault(t => t.Name == "control_band" + band_idx + "_filt" + i + "_subfilter_count_tag").As<NumericParameter>().Value;
                        // If both the subfilter tag and the subfilter count are 0, the COEFF0 (B0)
                        // and COEFF3 (A1) writes are left out, and only B1, B2 and A2 are written
                        // for that stage.
                        bool cond1 = currentControl == 0 && subfilterCount == 0;
                        if (!(cond1))
                        {
                            // The target stage number is filt_idx, which is the band number, not
                            // the stage number. For band 1, stage 2 this gives
                            // MOD_TWOWAY_AUTOEQ_1_STAGE2_COEFF0 writing MOD_<Uid>_ALG0_STAGE1_B0.
                            s.AppendLine("MOD_TWOWAY_AUTOEQ_" + band_idx + "_STAGE" + a_coeff_idx + "_COEFF0" + " = mod write float MOD_" + Uid + "_ALG0_STAGE" + filt_idx + "_B0" + " data(VAR_AUTOEQ_" + band_idx + "_STAGE" + a_coeff_idx + "_COEFF0);");
                        }
                        s.AppendLine("MOD_TWOWAY_AUTOEQ_" + band_idx + "_STAGE" + a_coeff_idx + "_COEFF1" + " = mod write float MOD_" + Uid + "_ALG0_STAGE" + filt_idx + "_B1" + " data(VAR_AUTOEQ_" + band_idx + "_STAGE" + a_coeff_idx + "_COEFF1);");
                        s.AppendLine("MOD_TWOWAY_AUTOEQ_" + band_idx + "_STAGE" + a_coeff_idx + "_COEFF2" + " = mod write float MOD_" + Uid + "_ALG0_STAGE" + filt_idx + "_B2" + " data(VAR_AUTOEQ_" + band_idx + "_STAGE" + a_coeff_idx + "_COEFF2);");
                        if (!(cond1))
                        {
                            s.AppendLine("MOD_TWOWAY_AUTOEQ_" + band_idx + "_STAGE" + a_coeff_idx + "_COEFF3" + " = mod write float MOD_" + Uid + "_ALG0_STAGE" + filt_idx + "_A1" + " data(VAR_AUTOEQ_" + band_idx + "_STAGE" + a_coeff_idx + "_COEFF3);");
                        }
                        s.AppendLine("MOD_TWOWAY_AUTOEQ_" + band_idx + "_STAGE" + a_coeff_idx + "_COEFF4" + " = mod write float MOD_" + Uid + "_ALG0_STAGE" + filt_idx + "_A2" + " data(VAR_AUTOEQ_" + band_idx + "_STAGE" + a_coeff_idx + "_COEFF4);");
                        a_coeff_idx++;
                    }
                    // Reuses a_coeff_idx to number the phase stages from 0.
                    a_coeff_idx = 0;
                    for (int i = 0; i < phase_filter_count; i++)
                    {
                        // The target stage number comes from band0_param_idx, which is 0 here
                        // because it is reset per band and never incremented.
                        s.AppendLine("MOD_TWOWAY_AUTOEQ_" + band_idx + "_PHASE" + a_coeff_idx + "_COEFF0" + " = mod write float MOD_" + Uid + "_ALG0_STAGE" + band0_param_idx + "_B0" + " data(VAR_AUTOEQ_" + band_idx + "_PHASE" + a_coeff_idx + "_COEFF0);");
                        s.AppendLine("MOD_TWOWAY_AUTOEQ_" + band_idx + "_PHASE" + a_coeff_idx + "_COEFF1" + " = mod write float MOD_" + Uid + "_ALG0_STAGE" + band0_param_idx + "_B1" + " data(VAR_AUTOEQ_" + band_idx + "_PHASE" + a_coeff_idx + "_COEFF1);");
                        s.AppendLine("MOD_TWOWAY_AUTOEQ_" + band_idx + "_PHASE" + a_coeff_idx + "_COEFF2" + " = mod write float MOD_" + Uid + "_ALG0_STAGE" + band0_param_idx + "_B2" + " data(VAR_AUTOEQ_" + band_idx + "_PHASE" + a_coeff_idx + "_COEFF2);");
                        s.AppendLine("MOD_TWOWAY_AUTOEQ_" + band_idx + "_PHASE" + a_coeff_idx + "_COEFF3" + " = mod write float MOD_" + Uid + "_ALG0_STAGE" + band0_param_idx + "_A1" + " data(VAR_AUTOEQ_" + band_idx + "_PHASE" + a_coeff_idx + "_COEFF3);");
                        s.AppendLine("MOD_TWOWAY_AUTOEQ_" + band_idx + "_PHASE" + a_coeff_idx + "_COEFF4" + " = mod write float MOD_" + Uid + "_ALG0_STAGE" + band0_param_idx + "_A2" + " data(VAR_AUTOEQ_" + band_idx + "_PHASE" + a_coeff_idx + "_COEFF4);");
                        a_coeff_idx++;
                    }


                    s.AppendLine(" ");
                    s.AppendLine("# Coefficent Maps for Filter Block " + band_idx);
                    s.AppendLine(" ");
                    // Restarts the stage numbering so that the map variables match the names
                    // written in the first loop.
                    a_coeff_idx = 0;
                    for (int i = 0; i < filter_count; i++)
                    {
                        // Only the first filter of a band defines the generic biquad variables for
                        // filt_idx. They are set to pass-through values (B0 = 1, the rest 0), and
                        // every stage in the band then maps to that same set.
                        if (i == 0)
                        {
                            s.AppendLine("VAR_GENERIC_BIQUAD_TYPE" + filt_idx + " = data (0.0);");
                            s.AppendLine("VAR_GENERIC_BIQUAD_B0_" + filt_idx + " = data (1.0);");
                            s.AppendLine("VAR_GENERIC_BIQUAD_B1_" + filt_idx + " = data (0.0);");
                            s.AppendLine("VAR_GENERIC_BIQUAD_B2_" + filt_idx + " = data (0.0);");
                            s.AppendLine("VAR_GENERIC_BIQUAD_A1_" + filt_idx + " = data (0.0);");
                            s.AppendLine("VAR_GENERIC_BIQUAD_A2_" + filt_idx + " = data (0.0);");
                        }
                        // For band 0, stage 3 this emits VAR_AUTOEQ_0_STAGE3_COEFF0 = data
                        // (VAR_GENERIC_BIQUAD_B0_0).
                        s.AppendLine("VAR_AUTOEQ_" + band_idx + "_STAGE" + a_coeff_idx + "_COEFF0 = data (VAR_GENERIC_BIQUAD_B0_" + filt_idx + ");");
                        s.AppendLine("VAR_AUTOEQ_" + band_idx + "_STAGE" + a_coeff_idx + "_COEFF1 = data (VAR_GENERIC_BIQUAD_B1_" + filt_idx + ");");
                        s.AppendLine("VAR_AUTOEQ_" + band_idx + "_STAGE" + a_coeff_idx + "_COEFF2 = data (VAR_GENERIC_BIQUAD_B2_" + filt_idx + ");");
                        s.AppendLine("VAR_AUTOEQ_" + band_idx + "_STAGE" + a_coeff_idx + "_COEFF3 = data (VAR_GENERIC_BIQUAD_A1_" + filt_idx + ");");
                        s.AppendLine("VAR_AUTOEQ_" + band_idx + "_STAGE" + a_coeff_idx + "_COEFF4 = data (VAR_GENERIC_BIQUAD_A2_" + filt_idx + ");");
                        a_coeff_idx++;
                    }

                    // Phase maps are numbered by b_coeff_idx and point at the generic biquad
                    // numbered band0_param_idx. That set is defined only when the band with that
                    // filt_idx has at least one filter.
                    for (int i = 0; i < phase_filter_count; i++)
                    {
                        s.AppendLine("VAR_AUTOEQ_" + band_idx + "_PHASE" + b_coeff_idx + "_COEFF0 = data (VAR_GENERIC_BIQUAD_B0_" + band0_param_idx + ");");
                        s.AppendLine("VAR_AUTOEQ_" + band_idx + "_PHASE" + b_coeff_idx + "_COEFF1 = data (VAR_GENERIC_BIQUAD_B1_" + band0_param_idx + ");");
                        s.AppendLine("VAR_AUTOEQ_" + band_idx + "_PHASE" + b_coeff_idx + "_COEFF2 = data (VAR_GENERIC_BIQUAD_B2_" + band0_param_idx + ");");
                        s.AppendLine("VAR_AUTOEQ_" + band_idx + "_PHASE" + b_coeff_idx + "_COEFF3 = data (VAR_GENERIC_BIQUAD_A1_" + band0_param_idx + ");");
                        s.AppendLine("VAR_AUTOEQ_" + band_idx + "_PHASE" + b_coeff_idx + "_COEFF4 = data (VAR_GENERIC_BIQUAD_A2_" + band0_param_idx + ");");
                        b_coeff_idx++;
                    }


                    s.AppendLine(" ");
                    s.AppendLine("# Filter Block Routing for Block " + link_idx);
                    // Emitted once per band with the same pin-0 names, so a two-band script
                    // contains this line twice.
                    s.AppendLine("MOD_"+ Uid + _pinDefinitions[0].Name + "_ROUTEMATRIX_PORT_ALG_NUM_CHAN = mod write int MOD_" + Uid + _pinDefinitions[0].Name + "_ROUTEMATRIX_ALG0_NUMCHANNELS data(VAR_AUTOEQ_CHANNELS);");
                    // The first band writes the ALG1 link and every later band writes the ALG2
                    // link.
                    if (link_idx == 1)
                    {
                        s.AppendLine("MOD_" + Uid + "_COPY_OUT1_0_SETTING_LINK_COUNT = mod write int  MOD_" + Uid + "_ALG1_LINK data (VAR_AUTOEQ_OTHER_COUNT);");
                    }
                    else
                    {
                        s.AppendLine("MOD_" + Uid + "_COPY_OUT2_0_SETTING_LINK_COUNT = mod write int  MOD_" + Uid + "_ALG2_LINK data (VAR_AUTOEQ_OTHER_COUNT);");
                    }

                    // Reads the passthru and mute parameters for this band. Either branch below
                    // emits the same bypass line.
                    double passthru = _moduleParameters.FirstOrDefault(t => t.Name == "passthru" + band_idx).As<NumericParameter>().Value;
                    double mute = _moduleParameters.FirstOrDefault(t => t.Name == "mute" + band_idx).As<NumericParameter>().Value;
                    if (passthru != 0 || mute != 0)
                    {
                        // The bypass target is the inverse of the band's "enable" value after
                        // _bool_lookup. An enable that maps to true yields 0, and one that maps to
                        // false yields 1.
                        s.AppendLine("VAR_AUTOEQ_" + band_idx + "_BYPASS_TARGET = data("+Convert.ToInt32(!_bool_lookup[_moduleParameters.FirstOrDefault(t => t.Name == "enable" + band_idx).As<NumericParameter>().Value]) + ");");
                    }
                    else
                    {
                        s.AppendLine("VAR_AUTOEQ_" + band_idx + "_BYPASS_TARGET = data(" + Convert.ToInt32(!_bool_lookup[_moduleParameters.FirstOrDefault(t => t.Name == "enable" + band_idx).As<NumericParameter>().Value]) + ");");
                    }
                    // The bypass name uses link_idx and the target ALG uses filt_idx; for band 0
                    // this gives MOD_<Uid>_BYPASS1 writing MOD_<Uid>_ALG0_BYPASS.
                    s.AppendLine("MOD_" + Uid + "_BYPASS" + link_idx + "= mod write int MOD_" + Uid + "_ALG" + filt_idx + "_BYPASS data(VAR_AUTOEQ_" + band_idx + "_BYPASS_TARGET);");
                    link_idx++;
                    filt_idx++;
                }
                s.AppendLine(" ");
                return s.ToString();
            }
        }
        /// <summary>
        /// Always returns false.
        /// </summary>
        public bool DebugVisible { get { return false; } }
        #endregion

        /// <summary>
        /// Reports the algorithm as block-processed.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Returns the fixed display name "AutoEQ".
        /// </summary>
        public override string Name { get { return "AutoEQ"; } }

        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }
    }
}
