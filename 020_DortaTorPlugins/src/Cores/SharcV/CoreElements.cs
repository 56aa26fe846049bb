namespace DortaTor.Plugins.Cores.SharcV
{
    /// <summary>Property names of the SHARC V core.</summary>
    internal static class CoreElements
    {
        internal const string CORE_IDENTIFIER = Sharc.PluginPropertyName.CORE_ID;
        internal const string CANCONFIGURECOREBLOCKS = "CanConfigureCoreBlocks";
        internal const string CORESHORTNAME = "CoreShortName";
    }
}
