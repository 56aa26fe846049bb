/*
 * Declares a Sigma300 dynamic-processor algorithm that registers a fixed nine-value "Coef" array
 * parameter and produces its program text through the explicit ISigma300Algorithm.Code property.
 * Code builds the program line by line in an ArrayList: a header comment carrying the instance
 * Uid, one pin comment for each of the first three pin definitions, then declaration lines, and
 * joins them with BaseAlgorithm.ArrayListToString. The three pin definitions must exist before
 * Code is read, since indices 0 to 2 are accessed.
 */
using System;
using System.Collections;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample
{
    public sealed class Sigma300EnvelopePeakExtDecay : EnvelopePeakExtDecayAlgorithm, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Sigma300;

        public override string Name => "DynProc 3-band external algorithm.\r\nConnect boost for adjustable soft clipper.\r\n";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public Sigma300EnvelopePeakExtDecay()
        {
            // Three triples, each shaped 1.0, x, -x; modifiable: false registers them as a
            // parameter that cannot be edited.
            double[] val = new double[9] { 1.0, 0.775, -0.775, 1.0, 0.577, -0.577, 1.0, 0.378, -0.378 };
            AddNumericArrayParam("Coef", modifiable: false, val);
        }

        /// <summary>
        /// Explicit interface implementation, so the program text is reachable only through an
        /// ISigma300Algorithm reference.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                ArrayList arrayList = new ArrayList
                {
                    string.Format("// Algorithm: 3 Band Dynamic Processing with Envelope and Peak\r\n// Release: FW4.6 PA3    Latest release\r\n\r\n// Process\r\n// The envelope is computed in two steps:\r\n// 1) detect the sample peak using an expander (AttackRate/RestoreRate)\r\n// 2) decay with ReleaseRate\r\n// The resulting envelope is compared to the threshold, and gain is adjusted\r\n// accordingly.  \r\n// The limiter and compressor can be combined into a single unit.\r\n\r\n// Uid " + base.Uid)
                };
                // Each pin identifier is the Uid joined to the pin name, so Uid "A" with pin "In"
                // gives "AIn"; the same strings tag the m3, m5 and lm8 declarations below.
                string obj = base.Uid + _pinDefinitions[0].Name;
                string text = base.Uid + _pinDefinitions[1].Name;
                string text2 = base.Uid + _pinDefinitions[2].Name;
                arrayList.Add("// Pin " + obj);
                arrayList.Add("// Pin " + text);
                arrayList.Add("// Pin " + text2);
                // A trailing //Uid tag links a declared memory to the algorithm itself or to one
                // of its pins; untagged lines are plain declarations.
                arrayList.Add($"dec dm3; //Uid {base.Uid}");
                arrayList.Add("dec m0;");
                arrayList.Add("dec m1;");
                arrayList.Add("dec m2;");
                arrayList.Add($"dec m3; //Uid {obj}");
                arrayList.Add("dec m4;");
                arrayList.Add("dec m9;");
                arrayList.Add("dec lm3;");
                arrayList.Add($"dec m5; //Uid {text}");
                arrayList.Add("dec m6;");
                arrayList.Add("dec m7;");
                arrayList.Add("dec m8;");
                arrayList.Add("dec m10;");
                arrayList.Add("dec m11;");
                arrayList.Add("dec m12;");
                arrayList.Add("dec m13;");
                arrayList.Add("dec m14;");
                arrayList.Add("dec m15;");
                arrayList.Add("dec m16;");
                arrayList.Add($"dec lm8; //Uid {text2}");
                arrayList.Add("// end of dynamic processors algorithm");
                // The emitted line order is kept exactly as added to the list.
                return BaseAlgorithm.ArrayListToString(arrayList);
            }
        }

        public bool DebugVisible => true;
    }
}
