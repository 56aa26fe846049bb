namespace BaseAlgorithms.Gain
{
    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class AlgorithmCaptions
    {
        internal const string Caption = "Caption";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class AlgorithmDefaultValues
    {
        internal const string DefaultGain = "DefaultGain";
        internal const string DefaultSlewRate = "DefaultSlewRate";
        internal const string GainName = "GainName";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class AlgorithmDocumentation
    {
        internal const string Description = "Description";
        internal const string Documentation = "Documentation";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class AlgorithmPaths
    {
        internal const string Hierarchy = "Hierarchy";
        internal const string PluginRefDesNamingConvention = "PluginRefDesNamingConvention";
        internal const string UIReference = "UIReference";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class AlgorithmPinNames
    {
        internal const string GainIn = "GainIn";
        internal const string GainOut = "GainOut";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class AlgorithmPropertyNames
    {
        internal const string DefaultSlewRate = "DefaultSlewRate";
        internal const string GainName = "GainName";
        internal const string NumberOfControls = "NumberOfControls";
        internal const string Type = "Type";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class AlgorithmRegex
    {
        internal const string FindNumbers = @"\d+";
    }

    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class AlgorithmSlewTypes
    {
        internal const string Inst = "Inst";
        internal const string LegacyInst = "LegacyInst";
        internal const string LegacyMed = "LegacyMed";
        internal const string LegacySlow = "LegacySlow";
        internal const string LegacySlower = "LegacySlower";
        internal const string LegacyVerySlow = "LegacyVerySlow";
        internal const string Med = "Med";
        internal const string Slow = "Slow";
        internal const string Slower = "Slower";
        internal const string VerySlow = "VerySlow";
    }
}
