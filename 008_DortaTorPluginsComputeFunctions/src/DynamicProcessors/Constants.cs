namespace DortaTor.Plugins.ComputeFunctions.DynamicProcessors
{
    /// <summary>
    /// Names of the parameters the dynamics computes read and write; the limiter-with-hold names
    /// are those its algorithm (LimiterWithHoldAlgorithm) gives them, channel index appended.
    /// </summary>
    internal static class Constants
    {
        internal const string Fs = "FS";
        internal const string Numchannels = "NumberOfChannels";
        internal const string Attack = "AttackTime";
        internal const string Release = "ReleaseTime";
        internal const string Hold = "HoldTime";
        internal const string Threshold = "ReleaseTimeTarget";
        internal const string LimiterThreshold = "LimiterThreshold";
        internal const string LimiterThresholdDB = "LimiterThresholdDB";
        internal const string LimiterHold = "LimiterHold";
        internal const string Ratio = "Ratio";
        internal const string Knee = "Knee";
        internal const string Format = "Format";
        internal const string ArrayName = "Table";
    }
}
