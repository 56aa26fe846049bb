/*
 * Adapts the generic GPIO output block to Sigma300. It emits a define line, a Uid variable, a
 * statement writing 0 to the pin symbol, and a MOD_ENABLE line chosen from the PinNumber property.
 * The lines are collected in an ArrayList in that order and joined by
 * BaseAlgorithm.ArrayListToString. PinNumber must exist exactly once, because Single throws
 * otherwise.
 */
#pragma warning disable 1591

using System;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.IO;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.IO.Sigma300.Sample
{
    public sealed class Sigma300GeneralPurposeOutput :
        GeneralPurposeOutput, ISigma300Algorithm
    {
        public override String Name
        {
            get
            {
                return "Generic GPIO (from 2.2.0 onwards)";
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
                String pinNumber = _pluginProperties.Single(t => t.Name == "PinNumber").Value.ToString();
                Convert.ToInt32(pinNumber.Substring(pinNumber.IndexOf('_') + 1));
                ArrayList arrayList = new ArrayList
                {
                    string.Format("\t#define GPIO" + Uid, new object[0])
                };
                // Unlike the input block, the pin symbol here has no PIN_ prefix and is not
                // declared in this text; the block only writes to it.
                String pin = Uid + _pinDefinitions[0].Name;
                arrayList.Add(string.Format("\t.var {0};", Uid));
                // Writing 0 gives the output pin a defined starting value in the emitted code.
                arrayList.Add(string.Format("\tdm({0}) = 0;", pin));
                // Same rule as the input block: a number above 13 selects the B module and 13 or
                // below selects A, so G_13 gives MOD_ENABLE_13_A and G_14 gives MOD_ENABLE_14_B.
                if (Convert.ToInt32(pinNumber.Substring(pinNumber.IndexOf('_') + 1))
                    > 13)
                {
                    arrayList.Add(String.Format("\tMOD_ENABLE_{0}_B;", pinNumber.Substring(pinNumber.IndexOf('_') + 1)));
                }
                else
                {
                    arrayList.Add(String.Format("\tMOD_ENABLE_{0}_A;", pinNumber.Substring(pinNumber.IndexOf('_') + 1)));
                }
                arrayList.Add("");
                return BaseAlgorithm.ArrayListToString(arrayList);
            }
        }

        public bool DebugVisible => true;
    }
}
