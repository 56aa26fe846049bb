// Text holders the Sigma300 filter algorithms reach by member name, which no file of the first commit holds
// (CONVENTIONS "Text that exists nowhere"): each member is a marker naming itself; plug-in names name their caller too.
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300
{
    /// <summary>Block-header text of the generated code (Sigma300GenSecondOrderSWSlewExt).</summary>
    internal static class AlgmNamingConventions
    {
        internal const string CDBLOCK = "[hidden CDBLOCK]";
    }
}

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>Names of the stereo-even biquad subroutines (Sigma300GenSecondOrderSWSlewExt).</summary>
    internal static class AlgNamingConventions
    {
        internal const string LOOPPROXYSTEREOEVENSUBROUTINE = "[hidden LOOPPROXYSTEREOEVENSUBROUTINE]";
        internal const string LOOPTEMPPROXYSTEREOEVENSUBROUNTINE = "[hidden LOOPTEMPPROXYSTEREOEVENSUBROUNTINE]";
    }

    /// <summary>Precision choice text (Sigma300CrossOver2Way).</summary>
    internal static class AlgoPrecision
    {
        internal const string Single = "[hidden Single]";
    }

    /// <summary>Property help texts (Sigma300CoeffCalculationGSO).</summary>
    internal static class Plugin
    {
        internal const string COMPUTE_ALG_HELP_STR_NUM_BIQUADS = "[hidden COMPUTE_ALG_HELP_STR_NUM_BIQUADS]";
        internal const string COMPUTE_ALG_HELP_STR_NUM_CHANNELS = "[hidden COMPUTE_ALG_HELP_STR_NUM_CHANNELS]";
        internal const string COMPUTE_ALG_HELP_STR_PRECISION_TYPE = "[hidden COMPUTE_ALG_HELP_STR_PRECISION_TYPE]";
    }

    /// <summary>Plug-in names, precision choices and property texts (Sigma300CrossOver2Way, Sigma300GenSecondOrderNoslew).</summary>
    internal static class Properties
    {
        internal static class Resources
        {
            internal const string AWCrossover2Way_Name = "[hidden Sigma300CrossOver2Way.Properties.Resources.AWCrossover2Way_Name]";
            internal const string DoubleTrueSampleRate = "[hidden DoubleTrueSampleRate]";
            internal const string DoubleTrueSampleRateLowerCase = "[hidden DoubleTrueSampleRateLowerCase]";
            internal const string Filters = "[hidden Sigma300GenSecondOrderNoslew.Properties.Resources.Filters]";
            internal const string PrecisionAttribute = "[hidden PrecisionAttribute]";
            internal const string PrecisionAttributeDescription = "[hidden PrecisionAttributeDescription]";
            internal const string TrueSampleRate = "[hidden TrueSampleRate]";
        }
    }

    /// <summary>Plug-in name, precision choices, property and parameter names (Sigma300CrossOver2Way, Sigma300General2ndOrderIndexSelectable).</summary>
    internal static class Resources
    {
        internal const string AWProperty_Precision = "[hidden AWProperty_Precision]";
        internal const string ModuleName = "[hidden Sigma300General2ndOrderIndexSelectable.Resources.ModuleName]";
        internal const string ParamBiquadCount = "[hidden ParamBiquadCount]";
        internal const string ParamBiquadsFlatSigmaStudio = "[hidden ParamBiquadsFlatSigmaStudio]";
        internal const string PluginItemKey = "[hidden PluginItemKey]";
        internal const string PreferredArchitecture = "[hidden PreferredArchitecture]";
        internal const string SigmaFixed = "[hidden SigmaFixed]";
        internal const string SigmaFixedPronum = "[hidden SigmaFixedPronum]";
        internal const string SigmaHalf = "[hidden SigmaHalf]";
        internal const string SigmaHalfPronum = "[hidden SigmaHalfPronum]";
    }

    /// <summary>Line prefix of the generated cell lines (Sigma300CrossOver2Way).</summary>
    internal static class SigmaStudioFW
    {
        internal static class Resources
        {
            internal const string Line0x1 = "[hidden Line0x1]";
        }
    }
}
