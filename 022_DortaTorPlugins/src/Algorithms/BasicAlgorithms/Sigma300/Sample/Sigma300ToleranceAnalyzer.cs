/*
 * Emits the Sigma300 script for a tolerance analyzer module as a list of text lines, joined into
 * one string by BaseAlgorithm.ArrayListToString. Pin definitions are split into target inputs and
 * reference inputs while their input declarations are written. The later per-repetition block
 * pairs the i-th target with the i-th reference. Declarations for the output, the upper and lower
 * bands and the temporary come before that block, and the module closes with #ENDDEF.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    public sealed class Sigma300ToleranceAnalyzer : ToleranceAnalyzer, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Sigma300;

        public override string Name => @"Tolerance Analyzer";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                var retVal = new ArrayList();

                retVal.Add(@"#DEFINE MODULE " + Uid);

                var inCode = new List<string>();
                var refCode = new List<string>();
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    // Both branches write the same input declaration; IsTarget only decides
                    // whether the name goes to inCode or refCode, and pin order is kept within
                    // each list.
                    if (_pinDefinitions[i].IsTarget)
                    {
                        var tstr = Uid + _pinDefinitions[i].Name;
                        retVal.Add(@"MEM MODULE IN " + tstr + @"[1]");
                        inCode.Add(tstr);
                    }
                    else
                    {
                        var tstr = Uid + _pinDefinitions[i].Name;
                        retVal.Add(@"MEM MODULE IN " + tstr + @"[1]");
                        refCode.Add(tstr);
                    }
                }

                retVal.Add(string.Format(@"MEM MODULE OUT {0}[1]", Uid));

                // Unlike the per-index UPPER and LOWER lines, the unindexed UPPER and TEMP lines
                // are emitted only with the first repetition, so they are declared once.
                for (int i = 0; i < RepCount; i++)
                {
                    if (i == 0) retVal.Add(@"MEM MODULE UPPER[1]");
                    retVal.Add(@"MEM MODULE UPPER" + i.ToString() + @"[1]");
                    retVal.Add(@"MEM MODULE LOWER" + i.ToString() + @"[1]");
                    if (i == 0) retVal.Add(@"FLOAT MODULE TEMP");
                }

                // Indexes inCode and refCode by repetition, so there must be at least RepCount
                // target pins and RepCount non-target pins, or the list access throws
                // ArgumentOutOfRangeException.
                for (int i = 0; i < RepCount; i++)
                {
                    retVal.Add(@"MOD MODULE INPUT");
                    retVal.Add(@"INPTR MODULE " + inCode[i] +  @" 1");
                    retVal.Add(@"MOD MODULE REF" + i.ToString() + @"");
                    retVal.Add(@"MOD MODULE UPPERBAND");
                    retVal.Add(@"RX_REF MODULE UPP100km");
                    retVal.Add(@"MOD MODULE LOWERBAND");
                    retVal.Add(@"RX_REF MODULE LOW100k");
                    retVal.Add(@"INPTR MODULE " + refCode[i] + @" 1");
                }

                retVal.Add(@"#ENDDEF");

                return BaseAlgorithm.ArrayListToString(retVal);
            }
        }

        public bool DebugVisible => true;

    }
}
