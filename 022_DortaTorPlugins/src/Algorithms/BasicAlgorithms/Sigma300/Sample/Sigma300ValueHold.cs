/*
 * Builds the Sigma300 script for a value-hold module in a StringBuilder. Pin 0 is the held input.
 * The remaining pins are read in consecutive pairs: the first name of each pair goes to Modules
 * and the second to References as both are declared. After the declarations and H slots, the pairs
 * are emitted in groups of up to four, each with its own footprint header, hold lines and apply
 * lines, and the module closes with a final #ENDDEF.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    public sealed class Sigma300ValueHold : ValueHoldWithGrow, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Sigma300;

        public override string Name => @"Sigma300ValueHold";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder retVal = new StringBuilder();

                var References = new List<string>();
                var Modules = new List<string>();

                retVal.AppendLine(@"#DEFINE MODULE " + Uid);

                string str = Uid + _pinDefinitions[0].Name;
                retVal.AppendLine(@"MEM MODULE IN " + str + @"[1]");

                // Reads pins i and i + 1 together, so pin 0 must exist and the pin count must be
                // odd; with an even count the last i + 1 runs past the list.
                for (int i = 1; i < _pinDefinitions.Count; i += 2)
                {
                    var rstr = Uid + _pinDefinitions[i].Name;
                    var mstr = Uid + _pinDefinitions[i + 1].Name;
                    Modules.Add(rstr);
                    References.Add(mstr);
                    retVal.AppendLine(@"MEM MODULE IN " + rstr + @"[1]");
                    retVal.AppendLine(@"MEM MODULE IN " + mstr + @"[1]");
                }

                retVal.AppendLine(string.Format(@"MEM MODULE OUT {0}[1]", Uid));
                retVal.AppendLine(@"FLOAT MODULE TEMP");
                retVal.AppendLine(@"MOVA UDSDSP MODULE H0");
                for (int i = 0; i < RepCount; i++)
                {
                    retVal.AppendLine(@"MEM MODULE H" + i.ToString() + @"[1]");
                }

                retVal.AppendLine(@"#ENDDEF");
                retVal.AppendLine(@"MOVA APPLY MODULE " + str);
                for (int i = 0; i < Modules.Count; i += 4)
                {
                    // Group size is the remaining count capped at four. With 10 pairs the groups
                    // start at 0, 4 and 8 with sizes 4, 4 and 2, so their headers are GI EVAL, GI
                    // EVAL and GI2 EVAL with H0, H4 and H8.
                    var count = Math.Min(4, Modules.Count - i);

                    var footprint = @"GI EVAL";
                    switch (count)
                    {
                        case 1:
                            footprint = @"GI1 EVAL";
                            break;
                        case 2:
                            footprint = @"GI2 EVAL";
                            break;
                        case 3:
                            footprint = @"GI3 EVAL";
                            break;
                    }

                    retVal.AppendLine(footprint + @" H" + i.ToString() + @"[1];");
                    retVal.AppendLine(@"MOVA UDSDSP MODULE H[1];");
                    retVal.AppendLine(@"MOVA UDSDSP MODULE H0");
                    for (int j = 0; j < count; j++)
                    {
                        // REF indices restart at 0 in every group, so they give a pin's place
                        // within its group rather than its place in Modules.
                        retVal.AppendLine(@"MOVA HOLD REF" + j.ToString() + @"; " + Modules[i + j] + @"[1];");
                    }

                    retVal.AppendLine(@"#ENDDEF");
                    retVal.AppendLine(@"MOVA APPLY H" + i.ToString() + @"[1]; " + footprint + @"[1]");
                    for (int j = 0; j < count; j++)
                    {
                        retVal.AppendLine(References[i + j] + @"[1]; HOLD MODULE REF" + j.ToString() + @";");
                    }
                }

                retVal.AppendLine(@"#ENDDEF");

                return retVal.ToString();
            }

        }

        public bool DebugVisible => true;

    }
}
