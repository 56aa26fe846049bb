// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for Sigma300SynchronousSRC.
namespace DortaTor.Plugins.Algorithms.AdvancedDSP.Sigma300.Sample
{
    /// <summary>DSP code text of Sigma300SynchronousSRC.</summary>
    internal static class CodeNode
    {
        internal const string _safeload = "[hidden _safeload]";
    }
}
