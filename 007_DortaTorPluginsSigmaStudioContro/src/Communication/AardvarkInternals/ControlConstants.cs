namespace DortaTor.Plugins.SigmaStudioControls.Communication.AardvarkInternals
{
    /// <summary>Intra-plug-in message keys shared with the Aardvark plug-in (006 Constants).</summary>
    internal static class ControlConstants
    {
        public const string AARDVARK_UID = "AARDVARK_UID";
        public const string AARDVARK_VALUE = "AARDVARK_VALUE";
    }
}
