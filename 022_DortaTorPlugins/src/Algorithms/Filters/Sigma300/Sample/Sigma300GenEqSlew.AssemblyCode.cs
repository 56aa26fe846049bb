/*
 * Builds a text listing for one instance of the filter as a list of lines, which a base-class
 * helper turns into one string. Instance names are made by prefixing Uid, including two names
 * taken from the first two pin definitions. The length and shape of the listing depend only on
 * RepCount. Two loops emit five lines per stage, and several branches pick setup and closing
 * blocks by whether RepCount is one, above three, above five, and odd or even.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.Plugins.Algorithms;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GenEqSlew : GeneralSecondOrderAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// The listing is rebuilt on every read and keeps no state. _pinDefinitions must hold at
        /// least two entries, since indexes 0 and 1 are read without a check.
        /// </summary>
        private string AssemblyCode
        {
            get
            {
                ArrayList lines = new ArrayList { string.Format("" + Uid) };

                string firstPinName = Uid + _pinDefinitions[0].Name;
                lines.Add("");
                lines.Add("" + Uid + "");
                lines.Add("" + Uid + "");
                lines.Add("" + firstPinName + "");

                string secondPinName = Uid + _pinDefinitions[1].Name;
                lines.Add("");
                lines.Add("" + Uid + "");
                lines.Add("" + Uid + "");
                lines.Add("" + secondPinName + "");

                lines.Add(string.Format("", Uid));
                lines.Add("");
                // Each stage from 0 to RepCount - 1 adds five lines, so RepCount 3 adds fifteen
                // here; RepCount 0 or less adds none.
                for (int stage = 0; stage < RepCount; stage++)
                {
                    lines.Add(string.Format("", stage));
                    lines.Add(string.Format("", stage));
                    lines.Add(string.Format("", stage));
                    lines.Add(string.Format("", stage));
                    lines.Add(string.Format("", stage));
                }
                lines.Add("");

                lines.Add("");
                // This second per-stage pass runs the same number of times as the first.
                for (int stage = 0; stage < RepCount; stage++)
                {
                    lines.Add(string.Format("", stage));
                    lines.Add(string.Format("", stage));
                    lines.Add(string.Format("", stage));
                    lines.Add(string.Format("", stage));
                    lines.Add(string.Format("", stage));
                }
                lines.Add("");

                lines.Add("");
                // With more than one stage, the value passed is 2*(RepCount-1)+1, for example 7
                // for RepCount 4. A single stage gets a Uid line instead.
                if (RepCount > 1)
                {
                    lines.Add(string.Format("", 2 * (RepCount - 1) + 1));
                    lines.Add("");
                }
                else
                {
                    lines.Add("" + Uid + "");
                }

                lines.Add("");
                lines.Add("");
                lines.Add("");
                lines.Add(string.Format("", RepCount));
                lines.Add("");
                lines.Add("");
                lines.Add("");
                lines.Add("");
                lines.Add("");
                lines.Add("");
                lines.Add("");
                lines.Add("");
                lines.Add("");
                lines.Add("");
                lines.Add("" + Uid + "");
                lines.Add("");
                lines.Add("");
                lines.Add("");

                if (RepCount == 1)
                {
                    lines.Add("");
                    lines.Add("");
                }
                else
                {
                    // RepCount 2 or 3 skips this middle block. RepCount 4 or 5 emits its four
                    // lines directly, and a RepCount above 5 wraps them in two extra lines.
                    if (RepCount > 3)
                    {
                        bool useLoop = RepCount > 5;
                        if (useLoop)
                        {
                            // Integer division makes RepCount 6 and 7 both pass 2.
                            lines.Add(string.Format("", RepCount / 2 - 1));
                        }
                        lines.Add("");
                        lines.Add("");
                        lines.Add("");
                        lines.Add("");
                        if (useLoop)
                        {
                            lines.Add("");
                        }
                    }

                    // Odd and even counts end with different tails, and both end on the second pin
                    // name. RepCount 0 also lands in the even tail, because it is not 1.
                    if (RepCount % 2 != 0)
                    {
                        lines.Add("");
                        lines.Add("");
                        lines.Add("" + Uid + "");
                        lines.Add("");
                        lines.Add("");
                        lines.Add("");
                        lines.Add("" + secondPinName + "");
                    }
                    else
                    {
                        lines.Add("" + Uid + "");
                        lines.Add("");
                        lines.Add("");
                        lines.Add("");
                        lines.Add("" + secondPinName + "");
                    }
                }
                lines.Add("");

                // The base-class helper joins the collected lines.
                return BaseAlgorithm.ArrayListToString(lines);
            }
        }
    }
}
