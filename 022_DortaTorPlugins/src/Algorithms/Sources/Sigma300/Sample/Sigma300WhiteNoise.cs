/*
 * Emits Sigma300 text for a white noise source. The Code getter collects each generated line in an
 * ArrayList and passes the list to BaseAlgorithm.ArrayListToString to build the final string.
 */
using DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    public sealed class Sigma300WhiteNoise : WhiteNoiseAlgorithm, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "White Noise [Sigma300]";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                ArrayList arrayList = new ArrayList();

                arrayList.Add(string.Format("CONSTANTS " + Uid));
                // The signal name is the Uid followed by the first pin's name, so at least one pin
                // definition must exist. The same name feeds ClkOut in CONNECTIONS.
                string text = Uid + _pinDefinitions[0].Name;
                arrayList.Add("INPUT " + text + ", SIGMA300_IN_SAMPLE_RATE, SIGMA300_REG_ABGAIN_0_DB, _RAND.P_DWELL;");
                arrayList.Add(string.Format("MODULE {0}(D MOD_IN);", Uid));
                arrayList.Add("OUTPUT int_OUT;");
                arrayList.Add("PORT int_OUT, SIGMA300_OUT_SAMPLE_RATE, SIGMA300_REG_ABGAIN_0_DB, 15;");
                // Unlike the start blocks, no stages property or BlockSize enters this text; only
                // Uid and the pin name vary.
                arrayList.Add("COMPONENT int_Random;");
                arrayList.Add("CONNECTIONS");
                arrayList.Add(" ClkOut := " + text + ";");
                arrayList.Add(";");

                return BaseAlgorithm.ArrayListToString(arrayList);
            }
        }

        public bool DebugVisible => true;
    }
}
