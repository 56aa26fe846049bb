/*
 * Supplies fixed name tables for a crossover module and computes three noise switches. PluginMap
 * folds source names onto target names, for example Enable_noise and V_LT_noise both give
 * V_LT_noise. MappingProperties pairs target names with a second set of names. ComputeProperties
 * lists the names whose values come from ComputeProperty, which turns a raw entry of the parameter
 * table into a bool. The only state is these instance tables, which are never reassigned.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;


namespace DortaTor.Components.ToolMigrator.Mapping
{
    // Example of plugin explicitly mapped for common properties
    public class CrossOverMap : BaseModuleMap
    {
        #region fields
        /// <summary>
        /// Keys must be unique, since the dictionary initializer throws on a repeated key, but
        /// values repeat: each target name here is reached from two source names, e.g.
        /// proc_avg_bandwidth and Output_3dB_point both give IQ_OUT_PAIR_band_width.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string> 
        {
            {"V_LT_noise", "V_LT_noise"},
            {"V_LT_band_width", "V_LT_band_width"},
            {"Enable_noise", "V_LT_noise"},
            {"Output_Bandwidth", "V_LT_band_width"},
            {"proc_avg_noise_ampl", "IQ_OUT_PAIR_noise"},
            {"proc_avg_bandwidth", "IQ_OUT_PAIR_band_width"},
            {"Enable_noise_th_iq", "IQ_OUT_PAIR_noise"},
            {"Output_3dB_point", "IQ_OUT_PAIR_band_width"},
            {"PROC_AVG_NOISE_AMP", "IQ_OUT_SET_noise"},
            {"PROC_AVG_BANDWIDTH", "IQ_OUT_SET_band_width"},
            {"EN_NOISE_TH_IQ", "IQ_OUT_SET_noise"},
            {"3dB_POINT", "IQ_OUT_SET_band_width"}
        };

        /// <summary>
        /// The first six keys are the targets from PluginMap; the _3dB and IIR_CROSSOVER keys
        /// appear only here. Lookups use the default case-sensitive comparison.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>
        {
            {"V_LT_noise", "Enable_noise"},
            {"V_LT_band_width", "Output_Bandwidth"},
            {"IQ_OUT_PAIR_noise", "Enable_noise_th_iq"},
            {"IQ_OUT_PAIR_band_width", "Output_3dB_point"},
            {"IQ_OUT_SET_noise", "EN_NOISE_TH_IQ"},
            {"IQ_OUT_SET_band_width", "3dB_POINT"},
            {"V_LT_noise_3dB", "Noise_3dB_point"},
            {"IQ_OUT_PAIR_noise_3dB", "Noise_3dB_point_th_iq"},
            {"IQ_OUT_SET_noise_3dB", "NOISE_3dB_POINT"},
            {"IIR_CROSSOVER_B", "IIRCrossoverM_B"},
            {"IIR_CROSSOVER_noise_band_width", "IIRCrossoverM_NOISE_band_width"},
            {"IIR_CROSSOVER_noise_3dB", "IIRCrossoverM_NOISE_3dB"},
            {"IIR_CROSSOVER_band_width", "IIRCrossoverM_band_width"}
        };

        /// <summary>
        /// Each entry matches a branch of ComputeProperty: Enable_noise reads V_LT_noise,
        /// Enable_noise_th_iq reads IQ_OUT_PAIR_noise, and EN_NOISE_TH_IQ takes the final else.
        /// </summary>
        private readonly IList<string> _computeProperties = new List<string> { 
            "Enable_noise", "Enable_noise_th_iq", "EN_NOISE_TH_IQ"
        };

        // this plugin/module has a number of properties relevant for the 2.0 release
        private readonly IDictionary<string, object> _defaultProperties = new Dictionary<string, object>
        {
            {"Enable_noise", "False"},
            {"Enable_noise_th_iq", "False"},
            {"EN_NOISE_TH_IQ", "False"},
            {"Noise_3dB", "False"},
            {"Noise_3dB_th_iq", "0"},
            {"NOISE_3dB", "0"}
        };
        #endregion fields

        #region Properties

        /// <summary>
        /// Each getter returns the field itself, so any change made through it is seen by every
        /// later read on this instance.
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            get { return _pluginMap; }
        }

        public override IDictionary<string, string> MappingProperties
        {
            get { return _mappingProperties; }
        }

        public override IList<string> ComputeProperties
        {
            get { return _computeProperties; }
        }

        public override IDictionary<string, object> DefaultProperties
        {
            get { return _defaultProperties; }
        }

        #endregion Properties

        /// <summary>
        /// method computes the value of a property based on a propoerty name
        /// </summary>
        /// <param name="propertyName">The property name</param>
        /// <param name="parameters">Hashtable of paraeters</param>
        /// <returns>An object</returns>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            // Each name reads its own group's noise parameter. Any other name, including one not in
            // the compute list, falls through to EN_NOISE_TH_IQ.
            if (propertyName == "Enable_noise_th_iq")
            {
                // Hashtable yields null for a missing key, and Convert.ToBoolean turns null into
                // false. A string must read True or False in any letter case, or a FormatException
                // is thrown; a number gives true when nonzero.
                return Convert.ToBoolean(parameters["IQ_OUT_PAIR_noise"], CultureInfo.CurrentCulture);
            }
            else if (propertyName == "Enable_noise")
            {
                // Same conversion on the V_LT_noise entry, e.g. a stored 1 gives true and 0 gives
                // false.
                return Convert.ToBoolean(parameters["V_LT_noise"], CultureInfo.CurrentCulture);
            }
            else
            {
                return Convert.ToBoolean(parameters["EN_NOISE_TH_IQ"], CultureInfo.CurrentCulture);
            }
        }
    }
}
