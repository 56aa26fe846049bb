// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for Sigma300BlockMultiply, Sigma300ComplexDivide, Sigma300ComplexMagnitude and Sigma300ComplexMultiply.
namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Block
{
    /// <summary>DSP code text, property names and values and the algorithm names of Sigma300BlockMultiply and Sigma300ComplexDivide.</summary>
    internal static class Resources
    {
        /// <summary>
        /// Two algorithms share this holder. Their markers show that Name belongs to
        /// Sigma300BlockMultiply and PLUGIN_NAME to Sigma300ComplexDivide.
        /// </summary>
        internal const string ADDSATOCASE = "[hidden ADDSATOCASE]";
        internal const string DEFAULT_BIT_SIZE = "[hidden DEFAULT_BIT_SIZE]";
        internal const string DEFAULT_BIT_SIZE_EXTENDED_SIGN = "[hidden DEFAULT_BIT_SIZE_EXTENDED_SIGN]";
        internal const string DivEnd = "[hidden DivEnd]";
        internal const string DivIterationConfig = "[hidden DivIterationConfig]";
        internal const string DivIterationStep1 = "[hidden DivIterationStep1]";
        internal const string DivIterationStep2 = "[hidden DivIterationStep2]";
        internal const string DivIterationSwitch = "[hidden DivIterationSwitch]";
        internal const string DivModAram1 = "[hidden DivModAram1]";
        internal const string DivRemainder1 = "[hidden DivRemainder1]";
        internal const string DivRemainder2 = "[hidden DivRemainder2]";
        internal const string DivRemainder3 = "[hidden DivRemainder3]";
        internal const string DivRemainder4 = "[hidden DivRemainder4]";
        internal const string DivRemainder5 = "[hidden DivRemainder5]";
        internal const string DivStepsOmitt = "[hidden DivStepsOmitt]";
        internal const string DivTargets1End = "[hidden DivTargets1End]";
        internal const string DivTargets2 = "[hidden DivTargets2]";
        internal const string DivTargets2End = "[hidden DivTargets2End]";
        internal const string DivThreshold0 = "[hidden DivThreshold0]";
        internal const string DivThreshold2 = "[hidden DivThreshold2]";
        internal const string DivThresholdAdda = "[hidden DivThresholdAdda]";
        internal const string DivThresholdCode = "[hidden DivThresholdCode]";
        internal const string DivThresholdEnd = "[hidden DivThresholdEnd]";
        internal const string DivThresholdFactor = "[hidden DivThresholdFactor]";
        internal const string HEADER_COMMENT = "[hidden HEADER_COMMENT]";
        internal const string LINE_END = "[hidden LINE_END]";
        internal const string LINE_END_11 = "[hidden LINE_END_11]";
        internal const string LINE_END_6 = "[hidden LINE_END_6]";
        /// <summary>
        /// The algorithm name of Sigma300BlockMultiply.
        /// </summary>
        internal const string Name = "[hidden Sigma300BlockMultiply.Resources.Name]";
        /// <summary>
        /// The algorithm name of Sigma300ComplexDivide. It is a separate member from Name, so the
        /// two algorithms never share one name.
        /// </summary>
        internal const string PLUGIN_NAME = "[hidden Sigma300ComplexDivide.Resources.PLUGIN_NAME]";
        internal const string PP_BIT_SIZE = "[hidden PP_BIT_SIZE]";
        internal const string PP_DESC_BIT_SIZE = "[hidden PP_DESC_BIT_SIZE]";
        internal const string PP_EXTENDEDSIGNED = "[hidden PP_EXTENDEDSIGNED]";
        internal const string Sigma300BlockDividerDivADDSAXYCase = "[hidden Sigma300BlockDividerDivADDSAXYCase]";
        internal const string Sigma300BlockDividerDivSuDivSSSwitch = "[hidden Sigma300BlockDividerDivSuDivSSSwitch]";
        internal const string Sigma300BlockMultiplierMultiplierCaseFixPoint = "[hidden Sigma300BlockMultiplierMultiplierCaseFixPoint]";
        internal const string Sigma300BlockMultiplierMultiplierCaseFixPointFix = "[hidden Sigma300BlockMultiplierMultiplierCaseFixPointFix]";
        internal const string Sigma300BlockMultiplierMultiplierCaseFixPointFix_1 = "[hidden Sigma300BlockMultiplierMultiplierCaseFixPointFix_1]";
        internal const string Sigma300BlockMultiplierMultiplierCaseFixPointFix_2 = "[hidden Sigma300BlockMultiplierMultiplierCaseFixPointFix_2]";
        internal const string Sigma300BlockMultiplierMultiplierCentralPoint = "[hidden Sigma300BlockMultiplierMultiplierCentralPoint]";
        internal const string Sigma300BlockMultiplierMultiplierConfig = "[hidden Sigma300BlockMultiplierMultiplierConfig]";
        internal const string Sigma300BlockMultiplierMultiplierEnd = "[hidden Sigma300BlockMultiplierMultiplierEnd]";
        internal const string Sigma300BlockMultiplierMultiplierLoadOperation = "[hidden Sigma300BlockMultiplierMultiplierLoadOperation]";
        internal const string Sigma300BlockMultiplierMultiplierParam = "[hidden Sigma300BlockMultiplierMultiplierParam]";
        internal const string Sigma300BlockMultiplierMultiplierReadSystemRegister = "[hidden Sigma300BlockMultiplierMultiplierReadSystemRegister]";
        internal const string Sigma300BlockMultiplierMultiplierRemainingConfig_1 = "[hidden Sigma300BlockMultiplierMultiplierRemainingConfig_1]";
        internal const string Sigma300BlockMultiplierMultiplierRemainingConfig_2 = "[hidden Sigma300BlockMultiplierMultiplierRemainingConfig_2]";
        internal const string Sigma300BlockMultiplierMultiplierStart_1 = "[hidden Sigma300BlockMultiplierMultiplierStart_1]";
        internal const string Sigma300BlockMultiplierMultiplierStartM = "[hidden Sigma300BlockMultiplierMultiplierStartM]";
        internal const string Sigma300BlockMultiplierMultiplierSubset = "[hidden Sigma300BlockMultiplierMultiplierSubset]";
        internal const string Sigma300BlockMultiplierMultiplierSuMulSSSwitch = "[hidden Sigma300BlockMultiplierMultiplierSuMulSSSwitch]";
        internal const string Sigma300BlockMultiplierMultiplierSwitchEnd = "[hidden Sigma300BlockMultiplierMultiplierSwitchEnd]";
        internal const string Sigma300BlockMultiplierMultiplierSystemRegisterConfig = "[hidden Sigma300BlockMultiplierMultiplierSystemRegisterConfig]";
        internal const string Sigma300BlockMultiplierMultiplierTargets = "[hidden Sigma300BlockMultiplierMultiplierTargets]";
        internal const string Sigma300BlockMultiplierMultiplierTargetsN = "[hidden Sigma300BlockMultiplierMultiplierTargetsN]";
        internal const string Sigma300BlockMultiplierMultiplierTrueSystemRegisterConfig = "[hidden Sigma300BlockMultiplierMultiplierTrueSystemRegisterConfig]";
        internal const string Sigma300BlockMultiplierParamComment = "[hidden Sigma300BlockMultiplierParamComment]";
    }

    /// <summary>DSP code text, property names and values of Sigma300ComplexMagnitude and Sigma300ComplexMultiply; StrBlockSize is the block-size property BaseAlgorithm (039) creates.</summary>
    internal static class Sigma300Constants
    {
        internal const string DataType28 = "[hidden DataType28]";
        internal const string DataType32 = "[hidden DataType32]";
        internal const string DescDataType = "[hidden DescDataType]";
        internal const string SignalPathType = "[hidden SignalPathType]";
        /// <summary>
        /// A real value, not a marker. It must stay equal to the block-size property name
        /// BaseAlgorithm creates.
        /// </summary>
        internal const string StrBlockSize = "BlockSize";
        internal const string StrDataType = "[hidden StrDataType]";
        internal const string SwapEnd = "[hidden SwapEnd]";
        /// <summary>
        /// Reach this as Sigma300Constants.Codeblock.Swap. SwapEnd stays in the outer holder.
        /// </summary>
        internal static class Codeblock
        {
            internal const string Swap = "[hidden Swap]";
        }
    }
}
