namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <summary>
    /// Names of the parameters the filter computes read and write (RMSBlendEq matches them by substring).
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// "A1" is contained in "A1_1", as each coefficient name is contained in its "_1" twin. A
        /// substring lookup for the base name therefore also hits the twin, so test the "_1" name
        /// first or compare whole names.
        /// </summary>
        internal const string A1 = "A1";
        internal const string A1_1 = "A1_1";
        internal const string A2 = "A2";
        internal const string A2_1 = "A2_1";
        /// <summary>
        /// AbstractedSampleRate and SampleRate share the text "SampleRate", so either one finds the
        /// same parameter. Giving one of them a new text splits them apart.
        /// </summary>
        internal const string AbstractedSampleRate = "SampleRate";
        internal const string B0 = "B0";
        internal const string B0_1 = "B0_1";
        internal const string B1 = "B1";
        internal const string B1_1 = "B1_1";
        internal const string B2 = "B2";
        internal const string B2_1 = "B2_1";
        /// <summary>
        /// Matching goes by text, so this member is found as "IIRCoefficient", never as "Biquad".
        /// </summary>
        internal const string Biquad = "IIRCoefficient";
        internal const string BiquadHF1 = "BiquadHF1";
        internal const string BiquadHF1Type = "BiquadHF1Type";
        internal const string BiquadLF1 = "BiquadLF1";
        internal const string BiquadLF1Type = "BiquadLF1Type";
        internal const string Channels_Name = "Channels";
        internal const string FOF1AT = "FOF1AT";
        internal const string FOF1BW = "FOF1BW";
        internal const string FOF1Bypass = "FOF1Bypass";
        internal const string FOF1Filter = "FOF1Filter";
        internal const string FOF1Filter2 = "FOF1Filter2";
        internal const string FOF1HF = "FOF1HF";
        internal const string FOF1HFBypass = "FOF1HFBypass";
        internal const string FOF1HFGain = "FOF1HFGain";
        internal const string FOF1HFSwitch = "FOF1HFSwitch";
        internal const string FOF1HFType = "FOF1HFType";
        internal const string FOF1HFValue = "FOF1HFValue";
        internal const string FOF1LF = "FOF1LF";
        internal const string FOF1LFBypass = "FOF1LFBypass";
        internal const string FOF1LFGain = "FOF1LFGain";
        internal const string FOF1LFSwitch = "FOF1LFSwitch";
        internal const string FOF1LFType = "FOF1LFType";
        internal const string FOF1LFValue = "FOF1LFValue";
        internal const string FOF1Pol = "FOF1Pol";
        internal const string FOF1RT = "FOF1RT";
        internal const string FOF1Time = "FOF1Time";
        internal const string FOF1Value = "FOF1Value";
        internal const string FOF1W2 = "FOF1W2";
        internal const string FOF2AT = "FOF2AT";
        internal const string FOF2BW = "FOF2BW";
        internal const string FOF2Bypass = "FOF2Bypass";
        /// <summary>
        /// The same containment holds for the second set: "FOF2Filter" is part of "FOF2Filter2".
        /// </summary>
        internal const string FOF2Filter = "FOF2Filter";
        internal const string FOF2Filter2 = "FOF2Filter2";
        internal const string FOF2HFBypass = "FOF2HFBypass";
        internal const string FOF2HFGain = "FOF2HFGain";
        internal const string FOF2HFSwitch = "FOF2HFSwitch";
        internal const string FOF2HFValue = "FOF2HFValue";
        internal const string FOF2LFBypass = "FOF2LFBypass";
        internal const string FOF2LFGain = "FOF2LFGain";
        internal const string FOF2LFSwitch = "FOF2LFSwitch";
        internal const string FOF2LFValue = "FOF2LFValue";
        internal const string FOF2Pol = "FOF2Pol";
        internal const string FOF2RT = "FOF2RT";
        internal const string FOF2Time = "FOF2Time";
        internal const string FOF2Type = "FOF2Type";
        internal const string FOF2Value = "FOF2Value";
        internal const string FOF2W2 = "FOF2W2";
        internal const string InputHoldMetrics = "InputHoldMetrics";
        internal const string SampleRate = "SampleRate";
        internal const string abstractedAT = "abstractedAT";
        internal const string abstractedBW = "abstractedBW";
        internal const string abstractedChannelName = "abstractedChannelName";
        internal const string abstractedRt = "abstractedRt";
        internal const string abstractedThreshold = "abstractedThreshold";
        internal const string biquadFilterType = "biquadFilterType";
    }

    /// <summary>
    /// Names of the two gains of the pink filter (the algorithm's "Gain" and "Master Gain").
    /// </summary>
    internal static class ParameterIdentifiers
    {
        /// <summary>
        /// "Gain" is part of "Master Gain", so a substring match for GainDb also finds GainDb2.
        /// Only an exact comparison keeps the two apart.
        /// </summary>
        internal const string GainDb = "Gain";
        internal const string GainDb2 = "Master Gain";
    }
}
