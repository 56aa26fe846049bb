/*
 * Declares the "very accurate" Sigma300 dynamic-processor variant, which registers the same fixed
 * "Coef" array and also gives a short Caption. Its ISigma300Algorithm.Code emits real processing
 * steps as well as declarations. A chain of expt2 stages runs m5 to m6 to m7 to m8, and the result
 * is copied into dm2 and lm8. A conditional branch then decides whether m5 is copied into dm3, and
 * the value in lm3 is moved into m2. The memory declarations follow after these steps.
 */
using System;
using System.Collections;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample
{
    public sealed class Sigma300EnvelopePeakExtDecayAccurate : EnvelopePeakExtDecayAlgorithm, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Sigma300;

        public override string Caption => "DynProc External";

        public override string Name => "DynProc 3-band external algorithm (very accurate).\r\nConnect boost for adjustable soft clipper.\r\nDo not use this algorithm type on the output of an equalizer!\r\n";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public Sigma300EnvelopePeakExtDecayAccurate()
        {
            // Same nine values as Sigma300EnvelopePeakExtDecay, so both variants expose an
            // identical Coef parameter.
            double[] val = new double[9] { 1.0, 0.775, -0.775, 1.0, 0.577, -0.577, 1.0, 0.378, -0.378 };
            AddNumericArrayParam("Coef", modifiable: false, val);
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                ArrayList arrayList = new ArrayList
                {
                    string.Format("// Algorithm: 3 Band Dynamic Processing with Envelope and Peak (very accurate)\r\n// Uid " + base.Uid)
                };
                // Pin identifiers are Uid plus pin name, as in the other variant; the first tags
                // the branch line, the second m5, the third lm8.
                string obj = base.Uid + _pinDefinitions[0].Name;
                string text = base.Uid + _pinDefinitions[1].Name;
                string obj2 = base.Uid + _pinDefinitions[2].Name;
                arrayList.Add("// Pin " + obj);
                arrayList.Add("// Pin " + text);
                arrayList.Add("// Pin " + obj2);
                arrayList.Add($"dec dm3; //Uid {base.Uid}");
                arrayList.Add("dec dm10;");
                arrayList.Add("");
                arrayList.Add("// Input Level Detection");
                // The emitted steps run in list order. Each expt2 stage reads the memory written
                // by the stage before it, so reordering these lines breaks the path from dm10
                // through m5 to m8.
                arrayList.Add("move dm2 dm10;");
                arrayList.Add("expt2 dm10->m5, [5.0], [0.9999], [0.0001], [0.002];  // Final 1-5");
                arrayList.Add("move dm10;");
                arrayList.Add("              ");
                arrayList.Add("// Slow and medium release");
                arrayList.Add("");
                arrayList.Add("expt2 m5->m6, [5.0], [0.9999], [0.001], [0.001];  // Final 1-1");
                arrayList.Add("expt2 m6->m7, [5.0], [0.9999], [0.003], [0.001];  // Final 3-1");
                arrayList.Add("              ");
                arrayList.Add("// Slow and medium release");
                arrayList.Add("");
                arrayList.Add("expt2 m7->m8, [2.0], [0.9999], [0.1], [0.001];    // Final 1-1");
                // m8, the output of the last stage, is written both to dm2 and, below, to lm8, the
                // memory tagged with the third pin.
                arrayList.Add("move m8 dm2;");
                arrayList.Add("// Compute the required gain and detect envelope");
                arrayList.Add("move m0;");
                arrayList.Add("move m8 lm8;");
                arrayList.Add("move lm8;");
                arrayList.Add("              ");
                arrayList.Add("move m0 lm3;");
                arrayList.Add("// Update the gain envelope from rising edges of m5");
                // When the condition on lm3 holds, control jumps to FALL and skips the copy, so
                // dm3 keeps its earlier value. Otherwise m5 is copied into dm3. The target must
                // match the label FALL exactly.
                arrayList.Add($"if <= lm3 goto FALL; //Uid {obj}");
                arrayList.Add("move m5 dm3;");
                arrayList.Add("label FALL;");
                arrayList.Add("move lm3;");
                arrayList.Add("// Return the final gain");
                // m2 receives the value left in lm3 after the branch.
                arrayList.Add("move lm3 m2;");
                // The declarations come after the processing steps.
                arrayList.Add("dec dm0;");
                arrayList.Add("dec dm1;");
                arrayList.Add("dec dm2;");
                arrayList.Add("dec m0;");
                arrayList.Add("dec m1;");
                arrayList.Add("dec m2;");
                arrayList.Add("dec m3;");
                arrayList.Add("dec m4;");
                arrayList.Add("dec m002;");
                arrayList.Add("// Local memory ");
                arrayList.Add("dec m9;");
                arrayList.Add("dec lm3;");
                // Here m3 carries no tag, because the first pin's identifier is attached to the
                // branch line instead.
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
                arrayList.Add($"dec lm8; //Uid {obj2}");
                arrayList.Add("// end of dynamic processors algorithm");
                // The joined text is the complete program returned to the caller.
                return BaseAlgorithm.ArrayListToString(arrayList);
            }
        }

        public bool DebugVisible => true;
    }
}
