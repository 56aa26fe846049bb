// Text holder SharcXIGeneralEqBlendExt reaches as global::SharcXICore.Properties.Resources; its product text exists nowhere, so its members are markers (CONVENTIONS "Text that exists nowhere").
namespace SharcXICore.Properties
{
    /// <summary>Precision property name (the name GeneralEqBlendExtAlgorithm.GetAlgmPrecisionType reads), its description and the name of SharcXIGeneralEqBlendExt.</summary>
    internal static partial class Resources
    {
        internal const string PluginName = "[hidden SharcXIGeneralEqBlendExt.SharcXICore.Properties.Resources.PluginName]";
        internal const string PrecisionTypeDescription = "[hidden PrecisionTypeDescription]";
        internal const string PrecisionTypeName = "PrecisionType";
    }
}
