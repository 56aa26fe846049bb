// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for Sigma300Merger, Sigma300MultipleControlSplitterCombined, the linear mixers and Sigma300NxMMixer.
namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sigma300.Sample
{
    /// <summary>DSP code text and parameter names of Sigma300Merger and Sigma300MultipleControlSplitterCombined; NumInputs is the input-count property MergerAlgorithm (015) creates.</summary>
    internal static class Labels
    {
        internal const string Attenuation_Linear = "[hidden Attenuation_Linear]";
        internal const string CGAIN = "[hidden CGAIN]";
        internal const string CGAIN_2 = "[hidden CGAIN_2]";
        internal const string CGFINAL = "[hidden CGFINAL]";
        internal const string CGINIT_1_2 = "[hidden CGINIT_1_2]";
        internal const string CGINIT_2_1 = "[hidden CGINIT_2_1]";
        internal const string CGINIT_3_1 = "[hidden CGINIT_3_1]";
        internal const string CGINIT_4_1 = "[hidden CGINIT_4_1]";
        internal const string CGOUT_4 = "[hidden CGOUT_4]";
        internal const string CGOUT_5 = "[hidden CGOUT_5]";
        internal const string CGOUT_6 = "[hidden CGOUT_6]";
        internal const string CGSTART = "[hidden CGSTART]";
        internal const string COMMA = "[hidden COMMA]";
        internal const string END = "[hidden END]";
        internal const string INCR_CELLS_2 = "[hidden INCR_CELLS_2]";
        internal const string INCR_CELLS_3 = "[hidden INCR_CELLS_3]";
        internal const string M2S = "[hidden M2S]";
        internal const string MOD_0 = "[hidden MOD_0]";
        internal const string MOD_0_FAN = "[hidden MOD_0_FAN]";
        internal const string MOD_0_FAN_END = "[hidden MOD_0_FAN_END]";
        internal const string MOD_0_FINAL = "[hidden MOD_0_FINAL]";
        internal const string MOD_0_NEXT = "[hidden MOD_0_NEXT]";
        internal const string MOD_0_NEXT_PLUSSED = "[hidden MOD_0_NEXT_PLUSSED]";
        internal const string MOD_0_PLUS = "[hidden MOD_0_PLUS]";
        internal const string MOD_0_SERIAL = "[hidden MOD_0_SERIAL]";
        internal const string MOD_1 = "[hidden MOD_1]";
        /// <summary>
        /// These are sorted by name, so FOUR, ONE, THREE and TWO appear in that order and not in
        /// numeric order.
        /// </summary>
        internal const string MOD_1_FOUR = "[hidden MOD_1_FOUR]";
        internal const string MOD_1_ONE = "[hidden MOD_1_ONE]";
        internal const string MOD_1_THREE = "[hidden MOD_1_THREE]";
        internal const string MOD_1_TWO = "[hidden MOD_1_TWO]";
        internal const string MOD_2_CELL_MOVE = "[hidden MOD_2_CELL_MOVE]";
        internal const string MOD_2_OUTPUT_CELL = "[hidden MOD_2_OUTPUT_CELL]";
        internal const string MODIFY_A1 = "[hidden MODIFY_A1]";
        internal const string MODIFY_M0 = "[hidden MODIFY_M0]";
        internal const string MODIFY_S0 = "[hidden MODIFY_S0]";
        internal const string MOVE = "[hidden MOVE]";
        internal const string MOVE_TARGET = "[hidden MOVE_TARGET]";
        /// <summary>
        /// The member name and its text differ. Code refers to Labels.NumInputs, but the text used
        /// at run time is Inputs. Renaming the member changes no behaviour, while editing the
        /// literal changes the property name itself.
        /// </summary>
        internal const string NumInputs = "Inputs";
        internal const string ONE = "[hidden ONE]";
        /// <summary>
        /// OUTPUT_CELL_0 to OUTPUT_CELL_3 are four constants with no gap, counting from 0.
        /// </summary>
        internal const string OUTPUT_CELL_0 = "[hidden OUTPUT_CELL_0]";
        internal const string OUTPUT_CELL_1 = "[hidden OUTPUT_CELL_1]";
        internal const string OUTPUT_CELL_2 = "[hidden OUTPUT_CELL_2]";
        internal const string OUTPUT_CELL_3 = "[hidden OUTPUT_CELL_3]";
        internal const string SERIAL = "[hidden SERIAL]";
        internal const string SIGMASTUDIO_COMMAND = "[hidden SIGMASTUDIO_COMMAND]";
        internal const string SPLIT = "[hidden SPLIT]";
        internal const string THREE = "[hidden THREE]";
        internal const string TWO = "[hidden TWO]";
        internal const string ZERO = "[hidden ZERO]";
    }

    /// <summary>DSP code text and names of the linear mixers (Sigma300MixerLinearNoSlew.cs).</summary>
    internal static class Strings
    {
        /// <summary>
        /// A C# identifier cannot begin with a digit, so names built from a shape like 1x3x1 carry
        /// a leading underscore. A class named Strings also exists in the NorraTor sample
        /// namespace, so a file importing both namespaces has to qualify which one it means.
        /// </summary>
        internal const string _1x3x1GainsProperty = "[hidden _1x3x1GainsProperty]";
        internal const string _1x3x1x3x1GainsProperty = "[hidden _1x3x1x3x1GainsProperty]";
        internal const string _1x3x1x3x1x3x1GainMapping = "[hidden _1x3x1x3x1x3x1GainMapping]";
        internal const string _2AlgorithmGainMapping = "[hidden _2AlgorithmGainMapping]";
        internal const string _2x2x1GainCombinations = "[hidden _2x2x1GainCombinations]";
        internal const string _2x2x1GainCombinationsPart2 = "[hidden _2x2x1GainCombinationsPart2]";
        internal const string _3x3x3x1GainsProperty = "[hidden _3x3x3x1GainsProperty]";
        internal const string _3x3x3x1SlewGainsProperty = "[hidden _3x3x3x1SlewGainsProperty]";
        internal const string AlgorithmGain = "[hidden AlgorithmGain]";
        internal const string AlgorithmGainMapping = "[hidden AlgorithmGainMapping]";
        internal const string ChannelGainProperty = "[hidden ChannelGainProperty]";
        internal const string ChannelGainTarget = "[hidden ChannelGainTarget]";
        internal const string ChannelSlewGainCombinations = "[hidden ChannelSlewGainCombinations]";
        internal const string ChannelSlewGainProperty = "[hidden ChannelSlewGainProperty]";
        internal const string ChannelSlewGainTarget = "[hidden ChannelSlewGainTarget]";
        internal const string DefaultGainParameter = "[hidden DefaultGainParameter]";
        internal const string DefineAlgorithm = "[hidden DefineAlgorithm]";
        internal const string DefineStart = "[hidden DefineStart]";
        internal const string DefineStop = "[hidden DefineStop]";
        internal const string GainDB = "[hidden GainDB]";
        internal const string GainMapping = "[hidden GainMapping]";
        internal const string GainMapping2 = "[hidden GainMapping2]";
        internal const string ParameterDecl = "[hidden ParameterDecl]";
        internal const string PinDecl = "[hidden PinDecl]";
        internal const string SlewGainDB = "[hidden SlewGainDB]";
        internal const string SlewGainMapping = "[hidden SlewGainMapping]";
        internal const string SlewStepDefinition = "[hidden SlewStepDefinition]";
        internal const string SourcePinDefinition = "[hidden SourcePinDefinition]";
        internal const string TabString = "[hidden TabString]";
        internal const string TargetGainParameter = "[hidden TargetGainParameter]";
        internal const string TargetMapping = "[hidden TargetMapping]";
        internal const string ToParam = "[hidden ToParam]";
        internal const string ToParam2 = "[hidden ToParam2]";
        internal const string Underscore = "[hidden Underscore]";
    }

    /// <summary>Property names of the linear mixers.</summary>
    internal static class AlgorithmPropertyNames
    {
        internal const string Sigma30x_DefaultTarget = "[hidden Sigma30x_DefaultTarget]";
        internal const string Sigma30x_DefaultValue = "[hidden Sigma30x_DefaultValue]";
    }

    /// <summary>Property and parameter names of Sigma300NxMMixer.</summary>
    internal static class ModuleProperties
    {
        internal const string FGENERICMIXER = "[hidden FGENERICMIXER]";
        /// <summary>
        /// PluginConstants declares a constant with this same name. The two are independent, so
        /// changing one does not change the other, and a use has to name its class.
        /// </summary>
        internal const string MODULE_GAIN_PREFIX = "[hidden MODULE_GAIN_PREFIX]";
        internal const string MODULE_MATRIX_GAIN_PREFIX = "[hidden MODULE_MATRIX_GAIN_PREFIX]";
        internal const string SAMPLING_RATE = "[hidden SAMPLING_RATE]";
        internal const string SLEW_TYPE = "[hidden SLEW_TYPE]";
    }

    /// <summary>Parameter name prefixes of Sigma300NxMMixer.</summary>
    internal static class PluginConstants
    {
        internal const string ASRC_GAIN_PREFIX = "[hidden ASRC_GAIN_PREFIX]";
        internal const string GAIN_PREFIX = "[hidden GAIN_PREFIX]";
        /// <summary>
        /// ModuleProperties also declares MODULE_GAIN_PREFIX as a separate constant. Editing this
        /// one leaves that one as it was.
        /// </summary>
        internal const string MODULE_GAIN_PREFIX = "[hidden MODULE_GAIN_PREFIX]";
        internal const string MUTE_PREFIX = "[hidden MUTE_PREFIX]";
        internal const string PHASE_PREFIX = "[hidden PHASE_PREFIX]";
    }

    /// <summary>Property names of Sigma300NxMMixer.</summary>
    internal static class PropertyConstants
    {
        /// <summary>
        /// This constant is separate from Labels.NumInputs, which holds Inputs. Editing either one
        /// leaves the other unchanged.
        /// </summary>
        internal const string NUM_INPUTS = "[hidden NUM_INPUTS]";
        internal const string NUM_OUTPUTS = "[hidden NUM_OUTPUTS]";
    }

    /// <summary>Slew type values of Sigma300NxMMixer.</summary>
    internal static class Sigma300FilterSlewType
    {
        /// <summary>
        /// Six slew values each have an _ALIAS partner, making twelve independent constants. They
        /// are plain strings, not an enum, so nothing limits a slew type string to one of these
        /// values.
        /// </summary>
        internal const string ALGORITHM_SYNC = "[hidden ALGORITHM_SYNC]";
        internal const string ALGORITHM_SYNC_ALIAS = "[hidden ALGORITHM_SYNC_ALIAS]";
        internal const string IMMEDIATE = "[hidden IMMEDIATE]";
        internal const string IMMEDIATE_ALIAS = "[hidden IMMEDIATE_ALIAS]";
        internal const string LINEAR = "[hidden LINEAR]";
        internal const string LINEAR_ALIAS = "[hidden LINEAR_ALIAS]";
        internal const string SHARC_100_STEP = "[hidden SHARC_100_STEP]";
        internal const string SHARC_100_STEP_ALIAS = "[hidden SHARC_100_STEP_ALIAS]";
        internal const string SHARC_200_STEP = "[hidden SHARC_200_STEP]";
        internal const string SHARC_200_STEP_ALIAS = "[hidden SHARC_200_STEP_ALIAS]";
        internal const string SHARC_500_STEP = "[hidden SHARC_500_STEP]";
        internal const string SHARC_500_STEP_ALIAS = "[hidden SHARC_500_STEP_ALIAS]";
    }
}
