// Text holders the SHARC Sources blocks reach by name; their product text exists nowhere, so each member is a marker naming itself (CONVENTIONS "Text that exists nowhere").
namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Sample
{
    /// <summary>Signal-definition text the Sample SharcXIVCO and SharcXIWhiteNoise pass to their code.</summary>
    internal static partial class Resources
    {
        internal const string VCO_SgDefn = "[hidden VCO_SgDefn]";
        internal const string XW_SgDefn = "[hidden XW_SgDefn]";
    }
}
