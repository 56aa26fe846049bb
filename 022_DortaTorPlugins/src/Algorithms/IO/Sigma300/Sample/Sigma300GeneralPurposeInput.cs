/*
 * Adapts the generic GPIO input block to Sigma300 and emits its declarations as a list of lines
 * joined by BaseAlgorithm.ArrayListToString. The pin symbol is built from Uid plus the first pin
 * definition's name. The PinNumber plugin property selects which MOD_ENABLE line is emitted. The
 * pin and sample_select variables are declared before the .init_buf lines that refer to them.
 */
#pragma warning disable 1591

using System;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.IO;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.IO.Sigma300.Sample
{
    public sealed class Sigma300GeneralPurposeInput :
        GeneralPurposeInput, ISigma300Algorithm
    {
        public override String Name
        {
            get
            {
                return "Generic GPIO (from 2.2.0)";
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
                // Single throws unless exactly one plugin property is named PinNumber.
                String pinNumber = _pluginProperties.Single(t => t.Name == "PinNumber").Value.ToString();

                ArrayList arrayList = new ArrayList
                {
                    string.Format("\t#define GPIO" + Uid, new object[0])
                };
                // Only the first pin definition is used, so Uid G1 with pin Out gives PIN_G1Out.
                String pin = String.Format("PIN_{0}", Uid + _pinDefinitions[0].Name);
                arrayList.Add(string.Format("\t.var {0};", pin));
                arrayList.Add(String.Format("\t.var {0};", Uid));
                arrayList.Add("\t.var sample_select           = 0;");
                // The number after the first underscore picks the module suffix: PinNumber P_15
                // gives 15, which is above 13, so MOD_ENABLE_15_B. P_7 gives MOD_ENABLE_7_A.
                // Without an underscore IndexOf returns -1, the start index becomes 0 and the
                // whole text is parsed. Non-numeric text makes Convert.ToInt32 throw.
                if (Convert.ToInt32(pinNumber.Substring(pinNumber.IndexOf('_') + 1))
                    > 13)
                {
                    arrayList.Add(String.Format("\tMOD_ENABLE_{0}_B;", pinNumber.Substring(pinNumber.IndexOf('_') + 1)));
                }
                else
                {
                    arrayList.Add(String.Format("\tMOD_ENABLE_{0}_A;", pinNumber.Substring(pinNumber.IndexOf('_') + 1)));
                }
                // The pin variable is initialised as a buffer after its declaration and after the
                // module line.
                arrayList.Add(String.Format("\t.init_buf {0};", pin));
                arrayList.Add("\t.init_buf sample_select;");
                arrayList.Add("");
                return BaseAlgorithm.ArrayListToString(arrayList);
            }
        }

        public bool DebugVisible => true;
    }
}
