/*
 * Builds generated code text for this filter as a list of lines and joins them with
 * BaseAlgorithm.ArrayListToString. Every line is pieced together from StringTable fragments, the
 * instance Uid, pin names and numbers derived from RepCount. GenerateCode handles one input and
 * one output pin taken from the first two pin definitions. GeneratePairedCode walks all pins,
 * sorts them into target and source lists, and emits one block per pair of targets. Both methods
 * only read Uid, _pinDefinitions and RepCount, and they branch on the same thresholds: RepCount
 * above 2, above 4, and RepCount parity.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    using DortaTor.Plugins.Algorithms.Sigma300;
    using DortaTor.TypeDefinitions.Plugins;
    using System.Collections;
    using System.Collections.Generic;

    public sealed partial class Sigma300TextInEqSlew : TextInEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Emits the single-channel form, with a fixed prologue and two five-line groups repeated
        /// for each index from 0 to RepCount - 1. The tail depends on RepCount: an optional inner
        /// block when RepCount exceeds 2 and a parity-specific ending.
        /// </summary>
        private string GenerateCode()
        {
            // Set only when RepCount exceeds 4. It decides whether the block for RepCount above 2
            // is wrapped in a count line and a closing line.
            bool splitLoop = false;
            int repCount = this.RepCount;

            if (repCount > 4)
            {
                splitLoop = true;
            }

            // The first line is the header fragment joined with Uid, and the generated pin and
            // buffer names below also start with Uid.
            ArrayList lines = new ArrayList { string.Format(StringTable.Get(62476) + Uid) };
            // Pin 0 is treated as the input and pin 1 as the output, so at least two pin
            // definitions must exist or the indexer throws.
            string inputName = Uid + _pinDefinitions[0].Name;

            lines.Add(StringTable.Get(553698));
            lines.Add(StringTable.Get(549668) + Uid + StringTable.Get(673932));
            lines.Add(StringTable.Get(549668) + Uid + StringTable.Get(673960));
            lines.Add(StringTable.Get(549668) + inputName + StringTable.Get(501616));
            string outputName = Uid + _pinDefinitions[1].Name;

            lines.Add(StringTable.Get(62590) + outputName + StringTable.Get(28056));
            lines.Add(string.Format(StringTable.Get(22276), Uid));
            lines.Add(StringTable.Get(730692));
            // The size scales as four per repetition; for example, RepCount 3 gives 12.
            lines.Add(string.Format(StringTable.Get(730724), 4 * repCount));
            lines.Add(StringTable.Get(730764));
            lines.Add(StringTable.Get(455508));
            // Adds five index-formatted lines for each index. With RepCount 0 this loop adds
            // nothing, and only the surrounding opening and closing lines remain.
            for (int index = 0; index < this.RepCount; index++)
            {
                lines.Add(string.Format(StringTable.Get(751480), index));
                lines.Add(string.Format(StringTable.Get(751518), index));
                lines.Add(string.Format(StringTable.Get(751556), index));
                lines.Add(string.Format(StringTable.Get(751594), index));
                lines.Add(string.Format(StringTable.Get(751632), index));
            }

            lines.Add(StringTable.Get(2478));
            lines.Add(StringTable.Get(505194));
            // A second five-line group per index uses different fragments. It sits inside its own
            // opening line and closing line, which is the same closing entry used after the first
            // loop.
            for (int index = 0; index < this.RepCount; index++)
            {
                lines.Add(string.Format(StringTable.Get(751670), index));
                lines.Add(string.Format(StringTable.Get(751708), index));
                lines.Add(string.Format(StringTable.Get(751746), index));
                lines.Add(string.Format(StringTable.Get(751784), index));
                lines.Add(string.Format(StringTable.Get(751822), index));
            }

            lines.Add(StringTable.Get(2478));
            lines.Add(StringTable.Get(758176));
            lines.Add(StringTable.Get(731994));
            lines.Add(StringTable.Get(732052) + Uid + StringTable.Get(673932));
            lines.Add(StringTable.Get(753058));
            lines.Add(StringTable.Get(751972));
            lines.Add(StringTable.Get(758228));
            // The raw RepCount is formatted into the block that ends with the closing entry after
            // it. Entry 510504 and closing entry 6186 are the same pair that wraps the optional
            // block further down.
            lines.Add(string.Format(StringTable.Get(510504), this.RepCount));
            lines.Add(StringTable.Get(758302));
            lines.Add(StringTable.Get(758388));
            lines.Add(StringTable.Get(446726));
            lines.Add(StringTable.Get(758456));
            lines.Add(StringTable.Get(758536));
            lines.Add(StringTable.Get(758618));
            lines.Add(StringTable.Get(446726));
            lines.Add(StringTable.Get(758682));
            lines.Add(StringTable.Get(6186));
            lines.Add(StringTable.Get(753058));
            lines.Add(StringTable.Get(733050));
            lines.Add(StringTable.Get(733284));
            lines.Add(StringTable.Get(733518));
            lines.Add(StringTable.Get(733752));
            // Worked cases: RepCount 3 emits the four lines once with no wrapper, and RepCount 4
            // does the same. RepCount 5 sets splitLoop, so the four lines are wrapped with a count
            // of (5 - 1) / 2 = 2. RepCount 1 or 2 skips this block entirely.
            if (repCount > 2)
            {
                if (splitLoop)
                {
                    lines.Add(string.Format(StringTable.Get(510504), (repCount - 1) / 2));
                }

                lines.Add(StringTable.Get(733986));
                lines.Add(StringTable.Get(734220));
                lines.Add(StringTable.Get(734456));
                lines.Add(StringTable.Get(734690));
                if (splitLoop)
                {
                    lines.Add(StringTable.Get(6186));
                }
            }

            // Even and odd RepCount get different closing sequences, and the output name is
            // appended with a different suffix fragment in each branch.
            if (repCount % 2 == 0)
            {
                lines.Add(StringTable.Get(734924));
                lines.Add(StringTable.Get(675836));
                lines.Add(StringTable.Get(735158));
                lines.Add(StringTable.Get(680008) + outputName + StringTable.Get(468058));
            }
            else
            {
                lines.Add(StringTable.Get(735194));
                lines.Add(StringTable.Get(680008) + outputName + StringTable.Get(64102));
            }

            lines.Add(StringTable.Get(2478));
            return BaseAlgorithm.ArrayListToString(lines);
        }

        /// <summary>
        /// Emits the paired form. Target pins are numbered in the order they appear, and source
        /// pins are kept in that same order. Each pair of targets then gets two buffers, two
        /// declarations and two source assignments, which are indexed by pair and pair + 1.
        /// </summary>
        private string GeneratePairedCode()
        {
            ArrayList lines = new ArrayList { string.Format(StringTable.Get(62476) + Uid) };
            List<string> targetNames = new List<string>();
            List<string> sourceNames = new List<string>();

            // A target's index is targetNames.Count read before the add, so targets get 0, 1, 2
            // and so on by position among targets only, whatever source pins sit between them.
            for (int pinIndex = 0; pinIndex < _pinDefinitions.Count; pinIndex++)
            {
                if (_pinDefinitions[pinIndex].IsTarget)
                {
                    string pinName = Uid + _pinDefinitions[pinIndex].Name;

                    lines.Add(StringTable.Get(553698));
                    lines.Add(string.Format(StringTable.Get(675866), Uid, targetNames.Count));
                    lines.Add(string.Format(StringTable.Get(675918), Uid, targetNames.Count));
                    lines.Add(StringTable.Get(549668) + pinName + StringTable.Get(501616));
                    targetNames.Add(string.Format(StringTable.Get(735230), Uid, targetNames.Count));
                }
                else
                {
                    string pinName = Uid + _pinDefinitions[pinIndex].Name;

                    sourceNames.Add(pinName);
                    lines.Add(StringTable.Get(62590) + pinName + StringTable.Get(28056));
                }
            }

            lines.Add(string.Format(StringTable.Get(22276), Uid));
            List<string> bufferNames = new List<string>();
            int repCount = this.RepCount;

            // Makes one buffer per target. Even-indexed buffers get the same leading line as the
            // single-channel form and odd-indexed ones a different leading line. Both are sized 4
            // * repCount.
            for (int index = 0; index < targetNames.Count; index++)
            {
                string bufferName = string.Format(StringTable.Get(677792), index);

                bufferNames.Add(bufferName);
                if (index % 2 == 0)
                {
                    lines.Add(StringTable.Get(730692));
                    lines.Add(string.Format(StringTable.Get(396258), bufferName, 4 * repCount));
                    lines.Add(string.Format(StringTable.Get(735270), index));
                }
                else
                {
                    lines.Add(StringTable.Get(735324));
                    lines.Add(string.Format(StringTable.Get(396258), bufferName, 4 * repCount));
                    lines.Add(string.Format(StringTable.Get(735270), index));
                }
            }

            lines.Add(StringTable.Get(455508));
            // The first five-line group is split by index parity: even indices go into the block
            // opened here, and odd indices go into the next block.
            for (int index = 0; index < repCount; index++)
            {
                if (index % 2 == 0)
                {
                    lines.Add(string.Format(StringTable.Get(751480), index));
                    lines.Add(string.Format(StringTable.Get(751518), index));
                    lines.Add(string.Format(StringTable.Get(751556), index));
                    lines.Add(string.Format(StringTable.Get(751594), index));
                    lines.Add(string.Format(StringTable.Get(751632), index));
                }
            }

            lines.Add(StringTable.Get(2478));
            // RepCount 1 has no odd index, so the guard keeps an empty odd-index block from being
            // emitted.
            if (repCount > 1)
            {
                lines.Add(StringTable.Get(505194));
                for (int index = 0; index < repCount; index++)
                {
                    if (index % 2 != 0)
                    {
                        lines.Add(string.Format(StringTable.Get(751480), index));
                        lines.Add(string.Format(StringTable.Get(751518), index));
                        lines.Add(string.Format(StringTable.Get(751556), index));
                        lines.Add(string.Format(StringTable.Get(751594), index));
                        lines.Add(string.Format(StringTable.Get(751632), index));
                    }
                }

                lines.Add(StringTable.Get(2478));
            }

            // The second five-line group is split the same way, but the two opening entries trade
            // places. Even indices now go under 505194 and odd indices under 455508.
            lines.Add(StringTable.Get(505194));
            for (int index = 0; index < repCount; index++)
            {
                if (index % 2 == 0)
                {
                    lines.Add(string.Format(StringTable.Get(751670), index));
                    lines.Add(string.Format(StringTable.Get(751708), index));
                    lines.Add(string.Format(StringTable.Get(751746), index));
                    lines.Add(string.Format(StringTable.Get(751784), index));
                    lines.Add(string.Format(StringTable.Get(751822), index));
                }
            }

            lines.Add(StringTable.Get(2478));
            if (repCount > 1)
            {
                lines.Add(StringTable.Get(455508));
                for (int index = 0; index < repCount; index++)
                {
                    if (index % 2 != 0)
                    {
                        lines.Add(string.Format(StringTable.Get(751670), index));
                        lines.Add(string.Format(StringTable.Get(751708), index));
                        lines.Add(string.Format(StringTable.Get(751746), index));
                        lines.Add(string.Format(StringTable.Get(751784), index));
                        lines.Add(string.Format(StringTable.Get(751822), index));
                    }
                }

                lines.Add(StringTable.Get(2478));
            }

            lines.Add(StringTable.Get(758176));
            bool splitLoop = false;

            if (repCount > 4)
            {
                splitLoop = true;
            }

            // firstHalf equals the number of even indices and secondHalf the number of odd ones.
            // For example, RepCount 5 gives 3 (indices 0, 2, 4) and 2 (indices 1, 3), while
            // RepCount 4 gives 2 and 2.
            long firstHalf, secondHalf;

            if (repCount % 2 == 0)
            {
                firstHalf = repCount / 2;
                secondHalf = repCount / 2;
            }
            else
            {
                firstHalf = repCount / 2 + 1;
                secondHalf = repCount / 2;
            }

            // Steps two targets at a time and reads pair + 1 from the buffer, target and source
            // lists. The target count must therefore be even and there must be at least as many
            // sources as targets, or an index goes out of range.
            for (int pair = 0; pair < bufferNames.Count; pair += 2)
            {
                lines.Add(StringTable.Get(720838) + bufferNames[pair] + StringTable.Get(28056));
                lines.Add(StringTable.Get(735356) + bufferNames[pair + 1] + StringTable.Get(28056));
                lines.Add(StringTable.Get(753058));
                // With a single repetition a different fragment is emitted here, and the odd-index
                // section further down is left out.
                if (repCount > 1)
                {
                    lines.Add(StringTable.Get(753124));
                }
                else
                {
                    lines.Add(StringTable.Get(679820));
                }

                lines.Add(StringTable.Get(680110) + targetNames[pair] + StringTable.Get(28056));
                lines.Add(StringTable.Get(736876) + targetNames[pair + 1] + StringTable.Get(28056));
                lines.Add(StringTable.Get(755642));
                if (repCount > 1)
                {
                    lines.Add(StringTable.Get(756506));
                }

                lines.Add(StringTable.Get(758228));
                // The first counted block runs over the even-index share.
                lines.Add(string.Format(StringTable.Get(510504), firstHalf));
                lines.Add(StringTable.Get(758758));
                lines.Add(StringTable.Get(758388));
                lines.Add(StringTable.Get(446726));
                lines.Add(StringTable.Get(758456));
                lines.Add(StringTable.Get(758844));
                lines.Add(StringTable.Get(758618));
                lines.Add(StringTable.Get(446726));
                lines.Add(StringTable.Get(758682));
                lines.Add(StringTable.Get(6186));
                lines.Add(StringTable.Get(753058));
                // The second counted block uses secondHalf, which would be 0 when RepCount is 1,
                // so it is emitted only for RepCount above 1.
                if (repCount > 1)
                {
                    lines.Add(string.Format(StringTable.Get(510504), secondHalf));
                    lines.Add(StringTable.Get(758926));
                    lines.Add(StringTable.Get(759012));
                    lines.Add(StringTable.Get(446726));
                    lines.Add(StringTable.Get(759080));
                    lines.Add(StringTable.Get(759160));
                    lines.Add(StringTable.Get(759242));
                    lines.Add(StringTable.Get(446726));
                    lines.Add(StringTable.Get(759306));
                    lines.Add(StringTable.Get(6186));
                    lines.Add(StringTable.Get(753124));
                }

                lines.Add(StringTable.Get(11810));
                lines.Add(StringTable.Get(12046));
                lines.Add(StringTable.Get(12282));
                lines.Add(StringTable.Get(12518));
                lines.Add(StringTable.Get(12754));
                lines.Add(StringTable.Get(12990));
                // Uses the same thresholds as GenerateCode: nothing for RepCount up to 2, and a
                // wrapper with count (repCount - 1) / 2 only when splitLoop is set, so RepCount 7
                // wraps with 3.
                if (repCount > 2)
                {
                    if (splitLoop)
                    {
                        lines.Add(string.Format(StringTable.Get(510504), (repCount - 1) / 2));
                    }

                    lines.Add(StringTable.Get(13226));
                    lines.Add(StringTable.Get(13462));
                    lines.Add(StringTable.Get(13698));
                    lines.Add(StringTable.Get(13934));
                    lines.Add(StringTable.Get(14170));
                    lines.Add(StringTable.Get(736922));
                    lines.Add(StringTable.Get(14642));
                    lines.Add(StringTable.Get(12990));
                    if (splitLoop)
                    {
                        lines.Add(StringTable.Get(6186));
                    }
                }

                // The parity-specific ending writes both sources of the pair, with suffix
                // fragments that differ between the even and odd cases.
                if (repCount % 2 == 0)
                {
                    lines.Add(StringTable.Get(14878));
                    lines.Add(StringTable.Get(13462));
                    lines.Add(StringTable.Get(13698));
                    lines.Add(StringTable.Get(15114));
                    lines.Add(StringTable.Get(15350));
                    lines.Add(StringTable.Get(454994) + sourceNames[pair] + StringTable.Get(64102));
                    lines.Add(StringTable.Get(454994) + sourceNames[pair + 1] + StringTable.Get(489032));
                }
                else
                {
                    lines.Add(StringTable.Get(15492));
                    lines.Add(StringTable.Get(454994) + sourceNames[pair] + StringTable.Get(486142));
                    lines.Add(StringTable.Get(454994) + sourceNames[pair + 1] + StringTable.Get(488374));
                }
            }

            // A single closing line ends the output after all pairs.
            lines.Add(StringTable.Get(2478));
            return BaseAlgorithm.ArrayListToString(lines);
        }
    }
}
