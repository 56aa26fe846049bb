namespace DortaTor.Plugins.SigmaStudioControls.Visuals
{
    /// <summary>Property and message names the visual panels share with the visual plug-ins (042).</summary>
    internal static class Constants
    {
        internal static class PropertyNames
        {
            // 042 UserComment's property
            public const string USER_COMMENT = "UserComment";
            // the stimulus panel's intra-plug-in trigger message
            public const string TRIGGER = "Trigger";
        }
    }
}

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.AliasInput
{
    /// <summary>Name of the alias-input panel.</summary>
    internal static class Application
    {
        public const string _AliasInputControlName = "AliasInput";
    }
}

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.AliasOutput
{
    /// <summary>Name of the alias-output panel.</summary>
    internal static class Application
    {
        public const string _AliasOutputControlName = "AliasOutput";
    }
}
