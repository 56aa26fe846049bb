// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for Sigma300IndexSelectableMuxStereo.
namespace DortaTor.TypeDefinitions
{
    /// <summary>Slew type values and the name of Sigma300IndexSelectableMuxStereo.</summary>
    internal static class BaseResources
    {
        /// <summary>
        /// This class lives in DortaTor.TypeDefinitions, not under the plug-in namespaces. Callers
        /// reach it through that namespace.
        /// </summary>
        internal const string IndexSelectableMuxStereo = "[hidden Sigma300IndexSelectableMuxStereo.BaseResources.IndexSelectableMuxStereo]";
        internal static class Resources
        {
            /// <summary>
            /// Inside BaseResources, the simple name Resources means this nested class, not the
            /// top-level Resources namespace.
            /// </summary>
            internal const string Sigma300IndexSelectableMuxStereoNoSlew = "[hidden Sigma300IndexSelectableMuxStereoNoSlew]";
            internal const string SigmaStudioIndexSelectableMuxStereoGeneralizedBalancedSlew = "[hidden SigmaStudioIndexSelectableMuxStereoGeneralizedBalancedSlew]";
            internal const string SigmaStudioIndexSelectableMuxStereoGeneralizedSlew = "[hidden SigmaStudioIndexSelectableMuxStereoGeneralizedSlew]";
            internal const string SigmaStudioIndexSelectableMuxStereoSimpleSlew = "[hidden SigmaStudioIndexSelectableMuxStereoSimpleSlew]";
            internal const string SigmaStudioIndexSelectableMuxStereoTaylorSeriesSlew = "[hidden SigmaStudioIndexSelectableMuxStereoTaylorSeriesSlew]";
        }
    }
}
