// Name holders the Sigma300 leaf algorithms read by member name (CONVENTIONS "Missing constants and resources by name").
namespace DortaTor.Plugins.Algorithms.AdvancedDSP.Sigma300.Sample
{
    internal static class Constants
    {
        // the output properties 015's DownSampler sends, and the ratio property of the UpDownSamplerAlgo base
        internal const string CONST_PROP_FS_OUT_NAME = "SampleRateOut";
        internal const string CONST_PROP_BLOCK_SIZE_OUT_NAME = "BlockSizeOut";
        internal const string CONST_PROP_MASTER_FACTOR_NAME = "ClockRatio [Default: 4 Upsampler; 8 Downsampler]";
        internal const string CONST_PROP_KNOWN_FS_VALUES_NAME = "KnownFsValues";
    }
}

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sigma300.Sample
{
    /// <summary>Slew types the index-selectable multiplexer offers.</summary>
    internal static class GenericMux
    {
        internal const string SLEW_LINEAR = "Linear";
        internal const string SLEW_EXP = "Exponential";
        internal const string SLEW_SMOOTHSTEP = "Smoothstep";
        internal const string SLEW_SINE = "Sine";
        internal const string SLEW_CIRCLE = "Circle";
    }
}
