namespace DortaTor.Components.SsAppCfgManagerInternals
{
    /// <summary>
    /// Where the application configuration is kept: &lt;ApplicationData&gt;/DirectoryName/FileName.
    /// </summary>
    internal static class Constants
    {
        internal const string DirectoryName = "DortaTor";
        internal const string FileName = "SsAppCfg.json";
    }
}
