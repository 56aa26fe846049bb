/*
 * Builds the text that GetAssemblyCode returns for this Sigma300 filter instance by appending
 * lines to an ArrayList and joining them with BaseAlgorithm.ArrayListToString. Each line comes
 * from CrqjlSgfS7P called with an integer key, often combined with Uid, the first two pin names, a
 * loop index or a count derived from RepCount. RepCount sets how many per-index lines are written
 * and which of several tail sequences ends the text, so the output's length and shape change with
 * it. The method only reads Uid, _pinDefinitions and RepCount and writes no fields.
 */
using DortaTor.TypeDefinitions.Plugins;
using System.Collections;
using DortaTor.Plugins.Algorithms.Sigma300;
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300MediumSizeEqSlew : MediumSizeEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        [System.Runtime.CompilerServices.SpecialName]
        private string GetAssemblyCode()
        {
            // The list order is the order of lines in the returned string, so moving or inserting
            // an Add changes the produced text.
            ArrayList lines = new ArrayList() { string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62476) + Uid) };
            // inStr and outStr are Uid followed by a pin name; _pinDefinitions needs at least two
            // entries, since index 1 is read for outStr and fewer entries throw on indexing.
            string inStr = Uid + _pinDefinitions[0].Name;
            // The input group and the output group that follows are built the same way: the same
            // leading key 553698, two Uid lines, then the pin line with prefix 549668 and suffix
            // 501616.
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(553698));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(673932));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(673960));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + inStr + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(501616));
            string outStr = Uid + _pinDefinitions[1].Name;
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(553698));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(673988));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674018));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + outStr + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(501616));
            lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(22276), Uid));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
            // First pass writes five lines per index from 0 to RepCount-1, each formatted with i,
            // so RepCount 3 gives 15 lines and RepCount 0 or less gives none.
            for (int i = 0; i < RepCount; i++)
            {
                lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751480), i));
                lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751518), i));
                lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751556), i));
                lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751594), i));
                lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751632), i));
            }
            // Key 2478 is also appended after the second pass and as the last line, closing each
            // section.
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
            // Second pass mirrors the first with five other keys, so both passes emit the same
            // number of lines.
            for (int i = 0; i < RepCount; i++)
            {
                lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751670), i));
                lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751708), i));
                lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751746), i));
                lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751784), i));
                lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751822), i));
            }
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(758176));
            if (RepCount > 1)
            {
                // The count passed is 2*(RepCount-1)+1, which is always odd: RepCount 4 gives 7
                // and RepCount 2 gives 3. For RepCount 1 or less the else branch writes a Uid line
                // with the suffix key 673988 also used in the output group.
                lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674048), 2 * (RepCount - 1) + 1));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674102));
            }
            else
            {
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674160) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(673988));
            }
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751906));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751972));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(758228));
            // Key 510504 takes a count here (RepCount) and again in the tail (RepCount/2 - 1).
            lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), RepCount));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(758302));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(759726));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(446726));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(759794));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(758536));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(759874));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(446726));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(759938));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(751906));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674262) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674312));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(745686));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674342));
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(620998));
            // Tail selection: RepCount 1 gets two fixed lines; otherwise an optional four-line
            // block for RepCount above 3, then an odd or even ending. RepCount 0 or negative also
            // takes the else path: 0 gets the even ending, -1 the odd one because -1 % 2 is -1.
            if (RepCount == 1)
            {
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(379772));
                lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674566));
            }
            else
            {
                if (RepCount > 3)
                {
                    // The four-line block is written once for RepCount 4 or 5, and is wrapped by
                    // the count line and the closing key 643486 when RepCount is above 5; the
                    // count uses integer division, so RepCount 8 gives 3 and RepCount 7 gives 2.
                    bool useLoop = false;
                    if (RepCount > 5) useLoop = true;
                    if (useLoop) lines.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), RepCount / 2 - 1));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(621222));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(621446));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(621670));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(621894));
                    if (useLoop) lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(643486));
                }
                // Odd RepCount ends with seven lines, the last built on outStr with suffix 64102;
                // even RepCount ends with five lines, the last on outStr with suffix 468058.
                if (RepCount % 2 != 0)
                {
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674596));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(621446));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674820) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674864));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674896));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675120));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(379772));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + outStr + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(64102));
                }
                else
                {
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675344) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674864));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675388));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675612));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675836));
                    lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + outStr + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(468058));
                }
            }
            // Final closing line; the joined list is the method's result.
            lines.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            return BaseAlgorithm.ArrayListToString(lines);
        }
    }
}
