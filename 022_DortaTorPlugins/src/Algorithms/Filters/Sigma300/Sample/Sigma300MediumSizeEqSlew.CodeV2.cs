/*
 * Builds a block of script text, line by line, in one of two layouts: Code and CodeWithDelay. Both
 * getters start the same way. They emit a slew declaration keyed by Name and Uid, then walk the
 * pin definitions to sort them into generated target names and non-target pin names. Next comes a
 * header whose reg call carries RepCount, followed by one biquad_cascade line per target. The two
 * layouts differ only in how they then interleave coefficient names, target names and non-target
 * names. Each getter rebuilds everything from RepCount and the pin definitions on every read and
 * passes the collected lines to BaseAlgorithm.ArrayListToString.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Plugins.Algorithms.Filters;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Medium size EQ with slew.
    /// </summary>
    public sealed partial class Sigma300MediumSizeEqSlew : MediumSizeEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Emits the layout that places the first target alone and then walks the rest two at a
        /// time. The target count must be odd and nonzero, and there must be at least as many
        /// non-target pins as targets; otherwise a List indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private string Code
        {
            get
            {
                // The opening line names the slew split after Name and uses Uid both as its width
                // and as the input and output index.
                ArrayList arrayList = new ArrayList
                {
                    string.Format("declare slew_split_{0}({1}) ([fs]) .init(0) .bits(32) .slewrate(40, slew_split_{0}) .io(input[{1}], output[{1}]);", Name, base.Uid)
                };
                // list gathers generated target names of the form Uid_qxN in pin order, where N
                // counts target pins only; list2 gathers Uid followed by the pin name for every
                // non-target pin, also in pin order.
                List<string> list = new List<string>();
                List<string> list2 = new List<string>();
                var repCount = RepCount;
                for (int i = 0; i < base.PinDefinitions.Count; i++)
                {
                    // Target pins add four lines and a generated name; any other pin adds one
                    // "<name;" line and its name to list2.
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string str = base.Uid + _pinDefinitions[i].Name;
                        arrayList.Add("");
                        // Only argument {1} appears in the format, so the first target yields
                        // "declare 0 : mono;" and the second "declare 1 : mono;".
                        arrayList.Add(string.Format("declare {1} : mono;", base.Uid, list.Count));
                        arrayList.Add(string.Format("declare {1} : mono;", base.Uid, list.Count));
                        arrayList.Add(">" + str + "];");
                        // list.Count is read before Add, so the suffix here matches the ordinal in
                        // the two declare lines just written.
                        list.Add(string.Format("{0}_qx{1}", base.Uid, list.Count));
                        continue;
                    }
                    string text = base.Uid + _pinDefinitions[i].Name;
                    list2.Add(text);
                    arrayList.Add("<" + text + ";");
                }
                arrayList.Add(string.Format("mono {0} = ", base.Uid));
                arrayList.Add("(slew_split_(");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                // RepCount becomes the second reg argument; with RepCount 3 the line reads
                // "(reg(1,3,40)@adin : ".
                arrayList.Add(string.Format("(reg(1,{0},40)@adin : ", RepCount));
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                List<string> coefNames = new List<string>();
                // Gives each target a coefficient name coefsM and a cascade line whose length is
                // four times RepCount; with RepCount 3 the first is
                // "biquad_cascade.coefs0.12.adau1452safe". Even and odd indices emit the same
                // three lines, and string.Format with an empty format yields an empty line.
                for (int m = 0; m < list.Count; m++)
                {
                    string str2 = string.Format("coefs{0}", m);
                    coefNames.Add(str2);
                    if (m % 2 == 0)
                    {
                        arrayList.Add("");
                        arrayList.Add(string.Format("biquad_cascade.{0}.{1}.adau1452safe", str2, 4 * repCount));
                        arrayList.Add(string.Format("", m));
                    }
                    else
                    {
                        arrayList.Add("");
                        arrayList.Add(string.Format("biquad_cascade.{0}.{1}.adau1452safe", str2, 4 * repCount));
                        arrayList.Add(string.Format("", m));
                    }
                }
                // index is declared outside the loop because the trailing line after the loop
                // reads its final value.
                int index = 0;
                // The first target and its coefficients are written on their own, before any pair.
                arrayList.Add("" + coefNames[index] + ";");
                arrayList.Add("" + list[0] + ";");
                arrayList.Add("");
                arrayList.Add("");
                // Each pass consumes two more targets and two non-target names. With 3 targets,
                // index 0 uses coefs1, coefs2, list[1], list[2], list2[0] and list2[1]; index then
                // becomes 2, fails 2 < 2, and the loop stops.
                for (; index < list.Count - 1; index += 2)
                {
                    arrayList.Add("" + coefNames[index + 1] + ";");
                    arrayList.Add("" + list[index + 1] + ";");
                    arrayList.Add("");
                    arrayList.Add("");
                    arrayList.Add("");
                    arrayList.Add("" + list2[index] + "");
                    arrayList.Add("" + coefNames[index + 2] + ";");
                    arrayList.Add("" + list[index + 2] + ";");
                    arrayList.Add("");
                    arrayList.Add("");
                    arrayList.Add("" + list2[index + 1] + "");
                }
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                // Uses the last index reached, so with 3 targets this is list2[2] and with 5
                // targets list2[4].
                arrayList.Add("" + list2[index] + "");
                arrayList.Add("");
                // The accumulated lines become the property value through
                // BaseAlgorithm.ArrayListToString.
                return BaseAlgorithm.ArrayListToString(arrayList);
            }
        }

        /// <summary>
        /// Emits the paired layout. The target count must be even and at least two, and there must
        /// be at least as many non-target pins as targets; an odd count reads past coefNames in the
        /// loop and throws ArgumentOutOfRangeException.
        /// </summary>
        private string CodeWithDelay
        {
            get
            {
                ArrayList arrayList = new ArrayList{string.Format("declare slew_split_{0}({1}) ([fs]) .init(0) .bits(32) .slewrate(40, slew_split_{0}) .io(input[{1}], output[{1}]);", Name, base.Uid)};
                List<string> list = new List<string>();
                List<string> list2 = new List<string>();
                var repCount = RepCount;
                for (int i = 0; i < base.PinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string str = base.Uid + _pinDefinitions[i].Name;
                        arrayList.Add("");
                        arrayList.Add(string.Format("declare {1} : mono;", base.Uid, list.Count));
                        arrayList.Add(string.Format("declare {1} : mono;", base.Uid, list.Count));
                        arrayList.Add(">" + str + "];");
                        list.Add(string.Format("{0}_qx{1}", base.Uid, list.Count));
                        continue;
                    }
                    string text = base.Uid + _pinDefinitions[i].Name;
                    list2.Add(text);
                    arrayList.Add("<" + text + ";");
                }
                arrayList.Add(string.Format("mono {0} = ", base.Uid));
                arrayList.Add("(slew_split_(");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add(string.Format("(reg(1,{0},40)@adin : ", RepCount));
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                arrayList.Add("");
                List<string> coefNames = new List<string>();
                for (int k = 0; k < list.Count; k++)
                {
                    string str2 = string.Format("coefs{0}", k);
                    coefNames.Add(str2);
                    if (k % 2 == 0)
                    {
                        arrayList.Add("");
                        arrayList.Add(string.Format("biquad_cascade.{0}.{1}.adau1452safe", str2, 4 * repCount));
                        arrayList.Add(string.Format("", k));
                    }
                    else
                    {
                        arrayList.Add("");
                        arrayList.Add(string.Format("biquad_cascade.{0}.{1}.adau1452safe", str2, 4 * repCount));
                        arrayList.Add(string.Format("", k));
                    }
                }
                // The first two target names are written up front because each loop pass only
                // writes the names of the pairs after them.
                arrayList.Add("" + list[0] + ";");
                arrayList.Add("" + list[1] + ";");
                arrayList.Add("");
                arrayList.Add("");
                // Each pass covers four targets: coefficients j to j+3, target names j+2 and j+3,
                // and non-target names j to j+3. With 6 targets, j = 0 runs and j = 4 fails 4 < 4,
                // which leaves targets 4 and 5 to the tail block.
                for (int j = 0; j < coefNames.Count - 2; j += 4)
                {
                    arrayList.Add("" + coefNames[j] + ";");
                    arrayList.Add("" + coefNames[j + 1] + ";");
                    arrayList.Add("" + coefNames[j + 2] + ";");
                    arrayList.Add("" + coefNames[j + 3] + ";");
                    arrayList.Add("" + list[j + 2] + ";");
                    arrayList.Add("" + list[j + 3] + ";");
                    arrayList.Add("");
                    arrayList.Add("");
                    arrayList.Add("");
                    arrayList.Add("");
                    arrayList.Add("");
                    arrayList.Add("" + list2[j] + "");
                    arrayList.Add("" + list2[j + 1] + "");
                    // Writes the next pair's target names only when that pair exists. With 6
                    // targets at j = 0, 5 < 6 writes list[4] and list[5]; with 4 targets, 5 < 4
                    // skips them.
                    if (j + 5 < coefNames.Count)
                    {
                        arrayList.Add("" + list[j + 4] + ";");
                        arrayList.Add("" + list[j + 5] + ";");
                    }
                    arrayList.Add("");
                    arrayList.Add("");
                    arrayList.Add("");
                    arrayList.Add("");
                    arrayList.Add("" + list2[j + 2] + "");
                    arrayList.Add("" + list2[j + 3] + "");
                }
                // A count of 2 modulo 4 leaves one pair outside the loop. With 2 targets the loop
                // never runs, and this block writes coefs0, coefs1, list2[0] and list2[1].
                if (coefNames.Count % 4 != 0)
                {
                    arrayList.Add("" + coefNames[coefNames.Count - 2] + ";");
                    arrayList.Add("" + coefNames[coefNames.Count - 1] + ";");
                    arrayList.Add("");
                    arrayList.Add("");
                    arrayList.Add("");
                    arrayList.Add("");
                    arrayList.Add("");
                    arrayList.Add("" + list2[coefNames.Count - 2] + "");
                    arrayList.Add("" + list2[coefNames.Count - 1] + "");
                }
                arrayList.Add("");
                // Ends with an empty line and joins the lines in the same way Code does.
                return BaseAlgorithm.ArrayListToString(arrayList);
            }
        }
    }
}
