namespace DortaTor.Components.ToolMigrator.Mapping
{
    using System.Collections.Generic;

    /// <summary>
    /// Maps the peak compressor; unlike most maps here it also supplies default properties and
    /// messages for the user.
    /// </summary>
    public class PeakCompressorMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> pluginMap;
        private readonly IDictionary<string, object> defProps;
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

        public override IDictionary<string, object> DefaultProperties
        {
            get { return this.defProps; }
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
        /// sc_attack and sc_release target the same fields as attack and release, so when both are
        /// present, whichever is applied last wins.
        /// </summary>
        public PeakCompressorMap()
        {
            // Mapping from Toolbox Module Name to List of Possible Algorithm Designator IIDs
            this.pluginMap = new Dictionary<string, string>
            {
                // CompLimitTC V4.1
                { "do_makeup", "bUseAutoMakeUp" },
                { "makeup_mb", "uMakeUpMillibel" },
                { "rms_peak_buf_len", "uRMSBufferLength" },
                { "attack", "uAttackTimems" },
                { "hold", "uHoldTimems" },
                { "release", "uReleaseTimems" },
                { "slope", "uSlope" },
                { "thresh", "iLog2Threshold" },
                { "sc_attack", "uAttackTimems" },
                { "sc_release", "uReleaseTimems" },
                { "autoMakeupAdjustment", "iAutoMakeUpAdjust" },
                { "CurveGraph_Comment", "sCurveGraph_Comment" },
            };

            // Mapping of VDSP Module name to Audio DSE Library module name
            // This is used for the case when the DLL name determines the module.
            this.defProps = new Dictionary<string, object>
            {
                // Value sets module to ADM470PeakDetector
                { "algorithm_id", 1 },

                // Value sets module to ADM470PeakDetectorSideChain
                { "algorithm_side_chain_id", 2 },

                { "module_id", 1 },
                { "module_side_chain_id", 2 },
            };

            // side_chain and curve_graph are renamed; the other entries keep their names.
            this.mappingProperties = new Dictionary<string, string>
            {
                // VDSP Module and Parameter Name; Tools Parameter Name
                { "no_of_pins", "no_of_pins" },
                { "type", "type" },
                { "relocatable", "relocatable" },
                { "visual_graph", "visual_graph" },
                { "side_chain", "side_chain_enabled" },
                { "curve_graph", "curve_graph_comment" },
            };

            // These are message keys, not display text; the text they stand for is looked up
            // elsewhere, so each key must match an existing entry exactly.
            this.messages = new List<string>
            {
                //% Please check that the SHARC Audio DSE algorithm ADM470PeakDetector
                // % does not exceed pin limit when the GTxConfigReplaceTool completes.
                "MSG_PEAK_COMP_Maximum_Number_Input_Output_Pins",

                //% Please check that the SHARC Audio DSE algorithm ADM470PeakDetectorSideChain
                // % does not exceed pin limit when the GTxConfigReplaceTool completes.
                "MSG_PEAK_COMP_Maximum_Number_Input_Output_Pins_INPUT",

                "MSG_PEAK_COMP_ENABLE_ALGORITHM",
                "MSG_PEAK_COMP_INVALID_INPUT_COUNT",
                "MSG_PEAK_COMP_INVALID_NUMERIC_TEXT_VALUE",
                "MSG_PEAK_COMP_INVALID_NUMERIC_INTEGER_VALUE",
                "MSG_PEAK_COMP_INVALID_NUMERIC_NONINTEGER_VALUE",
                "MSG_PEAK_COMP_Invalid_RMS_Peak_Buffer_Length",
                "MSG_PEAK_COMP_INVALID_INPUT_VECTOR_DIMENSION",
                "MSG_PEAK_COMP_INVALID_OUTPUT_VECTOR_DIMENSION",
            };
        }
    }
}
