// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for Sigma300ThreeWayAutoEQ.
namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block
{
    /// <summary>DSP code text of Sigma300ThreeWayAutoEQ.</summary>
    internal static class ConstantCategoryDefinition
    {
        internal const string CC_OUTER_END = "[hidden CC_OUTER_END]";
        internal const string SEG_DSP_PARAM = "[hidden SEG_DSP_PARAM]";
    }
}
