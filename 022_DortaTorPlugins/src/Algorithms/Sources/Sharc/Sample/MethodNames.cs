// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for Sigma300PulseWithInput, Sigma300BeepSource and Sigma300ChimeFreq.
namespace DortaTor.Plugins.Algorithms.Core
{
    /// <summary>Module start/end text of the Sigma300 pulse, beep and chime sources.</summary>
    internal static class MethodNames
    {
        internal const string ExternalModuleEndTemplate = "[hidden ExternalModuleEndTemplate]";
        internal const string ExternalModuleStartTemplate = "[hidden ExternalModuleStartTemplate]";
        internal const string ModuleNameStart = "[hidden ModuleNameStart]";
    }
}
