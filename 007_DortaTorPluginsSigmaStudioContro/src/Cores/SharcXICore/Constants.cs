namespace DortaTor.Plugins.SigmaStudioControls.Cores.SharcXICore
{
    /// <summary>
    /// Section kinds of the SHARC XI section map (the types its view model sets) and the property
    /// prefixes of the sections, as the SHARC V section map names them.
    /// </summary>
    internal static class Constants
    {
        public const string CODE_SECTION_TYPE = "PGM";
        public const string STATE_SECTION_TYPE = "STATE";
        public const string PARAM_SECTION_TYPE = "PARAM";
        public const string CODE_SECTION_PROP_PREFIX = "_dataSection";
        public const string STATE_SECTOIN_PROP_PREFIX = "_stateSection";
        public const string PARAM_SECTION_PROP_PREFIX = "_parameterSection";
    }
}
