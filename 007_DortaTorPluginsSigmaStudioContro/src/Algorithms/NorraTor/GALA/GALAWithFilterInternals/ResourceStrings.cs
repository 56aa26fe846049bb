namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.NorraTor.GALA.GALAWithFilterInternals
{
    /// <summary>Choice and state texts of the GALA-with-filter tile.</summary>
    internal static class ResourceStrings
    {
        public const string Str_parametricEQ = "Parametric EQ";
        public const string Str_lowPass1st = "1st Order Low Pass";
        public const string Str_Enabled = "Enabled";
        public const string Str_Bypassed = "Bypassed";
        /// <summary>
        /// ON and OFF stay upper case and form a separate pair from Enabled and Bypassed.
        /// </summary>
        public const string Str_ON = "ON";
        public const string Str_OFF = "OFF";
    }
}
