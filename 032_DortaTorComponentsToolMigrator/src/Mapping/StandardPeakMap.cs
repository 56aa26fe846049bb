namespace DortaTor.Components.ToolMigrator.Mapping
{
    using System.Collections.Generic;

    /// <summary>
    /// Maps the standard peak detector through name tables and messages for the user to check.
    /// </summary>
    public class StandardPeakMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> pluginMap;
        private readonly IDictionary<string, string> mappingProperties;
        private readonly IList<string> messages;

        /// <summary>
        /// For mapping current VDSP Modules to equivalent existing Tools plugins
        /// </summary>
        /// <returns></returns>
        public override IDictionary<string, string> PluginMap
        {
            get { return this.pluginMap; }
        }

        /// <summary>
        /// For mapping dependent properties between VDSP and Tools plugins
        /// </summary>
        /// <returns></returns>
        public override IDictionary<string, string> MappingProperties
        {
            get { return this.mappingProperties; }
        }

        public override IList<string> PluginMessages => this.messages;

        /// <summary>
        /// visual_graph appears in both tables with different targets, so which one applies depends
        /// on which table is consulted.
        /// </summary>
        public StandardPeakMap()
        {
            // Mapping from Toolbox Module Name to List of Possible Algorithm Designator IIDs
            this.pluginMap = new Dictionary<string, string>
            {
                // AudioESLN31APeakDetector v4.1
                { "rms_peak_buf_len", "uRMSBufferLength" },
                { "burst_act_duration_plus_settling", "uBurstingActivityDurationPlusSettling_samples" },
                { "visual_graph", "iLog2PeakOutputArray" },
                { "ext_ref", "iLog2ExtReferenceOffset" },
            };

            // Mapping of VDSP Module name to Tools library module name
            this.mappingProperties = new Dictionary<string, string>
            {
                { "type", "type" },
                { "no_of_pins", "no_of_pins" },
                { "algorithm_id", "algorithm_id" },
                { "relocatable", "relocatable" },
                { "vis_hold", "vis_hold" },
                { "vis_decay", "vis_decay_rate" },
                { "settling_time", "settling_time" },
                { "visual_graph", "visual_graph" },
                { "side_chain", "side_chain" },
                { "ext_ref_mode", "ext_ref_mode" },
                { "burst_mode", "uBurstMode" },
            };

            // The hold and decay messages tie the visual display to the matching peak mode, so
            // they apply only when those display options are used.
            this.messages = new List<string>
            {
                // % Please check that the SHARC Audio DSE algorithm ADM475PeakDetector
                // % does not exceed pin limit when the GTxConfigReplaceTool completes.
                "MSG_PEAK_DET_Maximum_Number_Input_Output_Pins",

                // % Please check that the SHARC Audio DSE algorithm ADM475PeakDetectorSideChain
                // % does not exceed pin limit when the GTxConfigReplaceTool completes.
                "MSG_PEAK_DET_Maximum_Number_Input_Output_Pins_INPUT",

                //% The visual information display requires the Peak Detector 2.10 to have a Peak Hold mode.
                "MSG_PEAK_DET_HOLD_CONFIG_ERROR",

                //% The visual information display requires the Peak Detector 2.10 to have a Peak Decay mode.
                "MSG_PEAK_DET_DECAY_CONFIG_ERROR",
            };
        }
    }
}
