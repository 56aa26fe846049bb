// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for Sigma300MinOrMaxLimit (brought in with using static).
namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Block
{
    /// <summary>The limit-inclusion property name Sigma300MinOrMaxLimit reads.</summary>
    internal static class MinOrMaxLimitNames
    {
        internal const string TAG_LIMIT_INCLUSION = "[hidden TAG_LIMIT_INCLUSION]";
    }
}
