/*
 * Builds the Sigma300 text block for an ASRC output module from the first pin's label and the
 * CHANNEL_NAME plugin property. The lines are collected in an ArrayList and joined by
 * BaseAlgorithm.ArrayListToString.
 */
using System;

namespace DortaTor.Plugins.Algorithms.IO.Sigma300.Sample
{
    using DortaTor.TypeDefinitions.Plugins;
    using System.Collections;
    using System.Linq;

    sealed public class Sigma300ASRCOutput : ASRCOutput, ISigma300Algorithm
    {
        override public string Name { get { return "Sigma300_ASRC_Output"; } }

        override public Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        override public EProcessingType ProcessingType { get { return EProcessingType.Block; } }

        string ISigma300Algorithm.Code
        {
            get
            {
                // Single throws InvalidOperationException unless exactly one property is named
                // CHANNEL_NAME; that property's value becomes the n in regName=Bn.0.0.
                string channelNumber = _pluginProperties.Single(t => t.Name == "CHANNEL_NAME").Value.ToString();

                // Only the first pin is read, and any later pins get no lines.
                string pinLabel = base.Uid + _pinDefinitions[0].Name;

                ArrayList code = new ArrayList
                {
                    string.Format("OUTPUT" + base.Uid),
                    "OUT1:       pinLabel=PIN_" + pinLabel + ";",
                    string.Format("IN{0}_Control:       moduleLabel=MOD{0}", base.Uid),
                    string.Format("MOD_OUT{0}_L:       moduleLabel=OUT_{0}_1", pinLabel),
                    string.Format("ASRC1{0}_SOURCE:       holder,           regName=B{0}.0.0,  data=0x00000000;", channelNumber),
                    "</INPUT>"
                };

                return BaseAlgorithm.ArrayListToString(code);
            }
        }

        public bool DebugVisible { get { return true; } }
    }
}
