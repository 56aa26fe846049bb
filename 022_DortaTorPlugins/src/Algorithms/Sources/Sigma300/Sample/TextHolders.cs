// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for the Sigma300 sources (bare names brought in with using static).
namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    /// <summary>DSP code text of Sigma300DCInput and the linear sweeps.</summary>
    internal static class Datatypes
    {
        internal const string Q1_31_FULLSCALE = "[hidden Q1_31_FULLSCALE]";
    }

    /// <summary>The output call text of the chime sources.</summary>
    internal static class ChimeCodeText
    {
        internal const string _outputOperation = "[hidden _outputOperation]";
    }

    /// <summary>Symbol names the test-bench linear sweeps write.</summary>
    internal static class SweepTestBenchNames
    {
        internal const string FsSRCName = "[hidden FsSRCName]";
        internal const string FullDacBufferLenName = "[hidden FullDacBufferLenName]";
        internal const string TestDurationInTicksName = "[hidden TestDurationInTicksName]";
    }

    /// <summary>Property and parameter names of Sigma300SawToothWithPhaseGain; NumberOfChannels is the property its constructor creates.</summary>
    internal static class SawToothNames
    {
        internal const string Alpha = "[hidden Alpha]";
        internal static string Get2DecOutputFreqName() => "[hidden Get2DecOutputFreqName]";
        internal const string NumberOfChannels = "Number_Of_Channels";
        internal const string OutputEnableGain = "[hidden OutputEnableGain]";
        internal const string OutputGainAttenuation = "[hidden OutputGainAttenuation]";
        internal const string OutputGainEnable = "[hidden OutputGainEnable]";
    }

    /// <summary>Property and parameter names, texts and the name of Sigma300SquareWaveWithPhaseGain.</summary>
    internal static class Resources
    {
        internal const string AboutSW = "[hidden AboutSW]";
        internal const string DescriptionSW = "[hidden DescriptionSW]";
        internal const string DescriptorSineFreq = "[hidden DescriptorSineFreq]";
        internal const string DescriptorSineFreqGroup = "[hidden DescriptorSineFreqGroup]";
        internal const string NameSW = "[hidden Sigma300SquareWaveWithPhaseGain.Resources.NameSW]";
        internal const string PackageComputeReferenceSW = "[hidden PackageComputeReferenceSW]";
        internal const string PropertyChannelAmplitudeDBFS = "[hidden PropertyChannelAmplitudeDBFS]";
        internal const string PropertyChannelAttenuatorDBFS = "[hidden PropertyChannelAttenuatorDBFS]";
        internal const string PropertyChannelGain = "[hidden PropertyChannelGain]";
        internal const string PropertyChannelSyncPhase = "[hidden PropertyChannelSyncPhase]";
        internal const string PropertyNumConnected = "[hidden PropertyNumConnected]";
        internal const string PropertyPhaseArray = "[hidden PropertyPhaseArray]";
        internal const string PropertyPhaseGainDBFS = "[hidden PropertyPhaseGainDBFS]";
        internal const string PropertySampleRate = "[hidden PropertySampleRate]";
        internal const string PropertySineFreq = "[hidden PropertySineFreq]";
        internal const string PropertyWaveOutputAmplitudeDBFS = "[hidden PropertyWaveOutputAmplitudeDBFS]";
        internal const string PropertyWaveOutputAttenuatorDBFS = "[hidden PropertyWaveOutputAttenuatorDBFS]";
        internal const string TreeHierarchyAudioSrc = "[hidden TreeHierarchyAudioSrc]";
        internal const string UIReferencePackagePath = "[hidden UIReferencePackagePath]";
    }
}
