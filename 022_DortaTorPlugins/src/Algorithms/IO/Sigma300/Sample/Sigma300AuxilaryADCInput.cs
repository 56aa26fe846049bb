/*
 * Adapts the auxiliary ADC input block to the Sigma300 processing type. Its explicitly implemented
 * Code property emits a text block that declares a pin variable, a variable named by Uid, a
 * sample_select variable and a ch0 variable. The block then stores ch0 into the pin variable and
 * initialises sample_select. The text depends on the inherited Uid, the first pin definition and
 * the SlotSize plugin property, so all three must be set before Code is read.
 */
#pragma warning disable 1591

using System;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.IO;

namespace DortaTor.Plugins.Algorithms.IO.Sigma300.Sample
{
    public sealed class Sigma300AuxilaryADCInput :
        AuxilaryADCInput, ISigma300Algorithm
    {
        public override String Name
        {
            get
            {
                return "Auxiliary ADC (from 2.2.0)";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Sigma300;
            }
        }

        String ISigma300Algorithm.Code
        {
            get
            {
                // Single throws unless exactly one plugin property is named SlotSize; its value is
                // turned into text, and only its last character is used further down.
                String type = PluginProperties.Single(t => t.Name == "SlotSize").Value.ToString();
                System.Text.StringBuilder code = new System.Text.StringBuilder();

                code.AppendLine("\t# Auxiliary ADC " + Uid);
                // Only the first pin definition is used; its name is appended to Uid to form the
                // pin symbol, so Uid U1 with pin In gives PIN_U1In_AUXADC.
                String slotPin = Uid + _pinDefinitions[0].Name;
                code.AppendLine(String.Format("\t.var PIN_{0}_AUXADC;", slotPin));
                code.AppendLine(String.Format("\t.var {0};", Uid));
                code.AppendLine("\t.var sample_select           = 0;");
                // The last character of the SlotSize text becomes the suffix of the ch0 variable;
                // an empty SlotSize value would make this index throw.
                code.AppendLine(String.Format("\t.var ch0_{0}   = 0;", type[type.Length - 1]));
                // The ch0 value is copied into the pin variable only after both have been declared
                // above.
                code.AppendLine(String.Format("\tdm(PIN_{0}_AUXADC) = ch0;", slotPin));
                code.AppendLine("\t.init_buf sample_select;");
                code.AppendLine();
                return code.ToString();
            }
        }
        Boolean ISigma300Algorithm.DebugVisible => true;

        public Sigma300AuxilaryADCInput()
        {
        }
    }
}
