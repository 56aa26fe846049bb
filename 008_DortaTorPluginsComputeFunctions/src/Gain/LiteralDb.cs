using System.Collections.Generic;

namespace DortaTor.Plugins.ComputeFunctions.Gain
{
    /// <summary>
    /// Parameter names of the volume computes, looked up by key; each name is the key itself.
    /// </summary>
    internal static class LiteralDb
    {
        internal static readonly IReadOnlyDictionary<string, string> Db = new Dictionary<string, string>
        {
            { "volume", "volume" },
            { "DecibelParameters", "DecibelParameters" },
            { "rc_sample", "rc_sample" },
            { "bitsForShift", "bitsForShift" },
            { "funReference_RC_a1", "funReference_RC_a1" },
            { "funReference_RC_b0", "funReference_RC_b0" },
            { "GAIN", "GAIN" },
            { "GlobalLINK_Value", "GlobalLINK_Value" },
            { "fee_exp_b0_param", "fee_exp_b0_param" },
            { "fee_exp_a1_param", "fee_exp_a1_param" },
        };
    }
}
