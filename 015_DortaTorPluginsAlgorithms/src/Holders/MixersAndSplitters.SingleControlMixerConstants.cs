namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    internal static partial class Constants
    {
        /// <summary>
        /// This declaration and the other partial Constants in this namespace form one class, so a
        /// member name repeated between them fails to compile.
        /// </summary>
        internal const string CInteractiveSlewTypePropertyName = "CInteractiveSlewTypePropertyName";
        internal const string CMixersTreeHierarchy = "CMixersTreeHierarchy";
        internal const string CPinAudioInput = "CPinAudioInput";
        internal const string CPinAudioOutput1 = "CPinAudioOutput1";
        internal const string CPluginSingleControlMixerName = "CPluginSingleControlMixerName";
        internal const string CPropertyAudioInput1Name = "CPropertyAudioInput1Name";
        internal const string ExponentialSlew = "ExponentialSlew";
        internal const string FadeTimePropertyName = "FadeTimePropertyName";
        internal const string LinearSlew = "LinearSlew";
        internal const string MixerCountPropertyName = "MixerCountPropertyName";
        internal const string NoSlew = "NoSlew";
        /// <summary>
        /// Each Old... slew name is a separate key from its counterpart; for example, OldRcSlew
        /// does not equal RcSlew.
        /// </summary>
        internal const string OldExponentialSlew = "OldExponentialSlew";
        internal const string OldRcSlew = "OldRcSlew";
        internal const string OldSigmoidSlew = "OldSigmoidSlew";
        internal const string PluginMenuSingleControlMixer = "PluginMenuSingleControlMixer";
        internal const string RcSlew = "RcSlew";
        internal const string SigmoidSlew = "SigmoidSlew";
        internal const string SingleControlMixerDescription = "SingleControlMixerDescription";
        internal const string SingleControlMixerDocumentation = "SingleControlMixerDocumentation";
        internal const string SingleControlMixerUIReference = "SingleControlMixerUIReference";
        internal const string SlewTypePropertyDescription = "SlewTypePropertyDescription";
        internal const string T96DbPropertyName = "T96DbPropertyName";
        internal const string TargetGainDbPropertyName = "TargetGainDbPropertyName";
        internal const string TargetGainParameter = "TargetGainParameter";
        internal const string TargetGainPropertyName = "TargetGainPropertyName";
    }
}
