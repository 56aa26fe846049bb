// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for Sigma300GenericGainEnvelope (brought in with using static), Sigma300MultiVolumeControl and Sigma300VolumeControl.
namespace DortaTor.Plugins.Algorithms.Gain.Sigma300.Sample
{
    /// <summary>Parameter names of Sigma300GenericGainEnvelope.</summary>
    internal static class GainEnvelopeNames
    {
        /// <summary>
        /// Brought in with using static, so callers write IntegrationTime and Source bare; a second
        /// imported class with a member of the same name would make those uses ambiguous.
        /// </summary>
        internal const string IntegrationTime = "[hidden IntegrationTime]";
        internal const string Source = "[hidden Source]";
    }

    /// <summary>DSP code text, property names and the name of Sigma300MultiVolumeControl.</summary>
    internal static class Properties
    {
        /// <summary>
        /// The nesting fixes the qualified path Properties.AlgorithmStrings that callers spell out,
        /// so moving a member out of it breaks those references.
        /// </summary>
        internal static class AlgorithmStrings
        {
            /// <summary>
            /// Being const, these values are fixed at compile time and can serve in switch labels
            /// and attribute arguments.
            /// </summary>
            internal const string algInit = "[hidden algInit]";
            internal const string algorithmFunction = "[hidden algorithmFunction]";
            internal const string algorithmFunctionClose = "[hidden algorithmFunctionClose]";
            internal const string algorithmProperties = "[hidden algorithmProperties]";
            internal const string dividerAndWrite1 = "[hidden dividerAndWrite1]";
            internal const string dividerAndWrite3 = "[hidden dividerAndWrite3]";
            internal const string dot0 = "[hidden dot0]";
            internal const string gainMultiVolControlDescriptor = "[hidden Sigma300MultiVolumeControl.Properties.AlgorithmStrings.gainMultiVolControlDescriptor]";
            internal const string gainProp = "[hidden gainProp]";
            internal const string mainComputeFunction = "[hidden mainComputeFunction]";
            internal const string mul0 = "[hidden mul0]";
            internal const string mul1 = "[hidden mul1]";
            internal const string mul2 = "[hidden mul2]";
            internal const string mul3 = "[hidden mul3]";
            internal const string productionVariantSlewValueShort = "[hidden productionVariantSlewValueShort]";
            internal const string sampleRateProperty = "[hidden sampleRateProperty]";
            internal const string semicolon = "[hidden semicolon]";
            internal const string TB = "[hidden TB]";
            internal const string tbWrite1d0mul = "[hidden tbWrite1d0mul]";
            internal const string tbWrite1d1mul = "[hidden tbWrite1d1mul]";
            internal const string updateStream = "[hidden updateStream]";
            internal const string volume = "[hidden volume]";
            internal const string write0 = "[hidden write0]";
            internal const string write1 = "[hidden write1]";
            internal const string write2 = "[hidden write2]";
            internal const string writeGainProp = "[hidden writeGainProp]";
        }
    }

    /// <summary>Algorithm name of Sigma300VolumeControl.</summary>
    internal static class Resources
    {
        internal const string Volume_Control_Name = "[hidden Sigma300VolumeControl.Resources.Volume_Control_Name]";
    }

    /// <summary>Parameter name of Sigma300VolumeControl.</summary>
    internal static class ResourcesGzip
    {
        /// <summary>
        /// Kept apart from Resources, so callers reach it as ResourcesGzip.Volume_1008_TargetVol,
        /// not through Resources.
        /// </summary>
        internal const string Volume_1008_TargetVol = "[hidden Volume_1008_TargetVol]";
    }
}
