/*
 * Two private read-only properties build a block of text line by line in an ArrayList and join it
 * with BaseAlgorithm.ArrayListToString. Each starts with a header line made from Uid. It then
 * writes declaration lines named from Uid plus pin names, and per-repetition groups indexed by rep
 * up to RepCount. Last comes a tail whose shape depends on RepCount: above 4 it is wrapped by a
 * count line, above 2 it gets a middle block, and parity picks the ending. SingleChannelCode reads
 * fixed pins 0 and 1, while MultiChannelCode scans every pin and processes targets two at a time.
 * Both re-read Uid, RepCount and _pinDefinitions on each call and keep no state between calls.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample {
    using System;
    using System.Collections;
    using System.Collections.Generic;

    using DortaTor.Plugins.Algorithms.Sigma300;
    using DortaTor.TypeDefinitions.Plugins;


    public sealed partial class Sigma300GenEqSlew : GeneralSecondOrderAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm {

        /// <summary>
        /// Treats _pinDefinitions[0] as the target and _pinDefinitions[1] as the source, so it
        /// needs at least two pin definitions. Other pins are ignored.
        /// </summary>
        private string SingleChannelCode {
            get {
                // useLoop is true only when RepCount exceeds 4. It decides whether the middle
                // block further down is wrapped between a count line and a closing line.
                bool useLoop = false;
                int repCount = this.RepCount;
                if (repCount > 4) {
                    useLoop = true;
                }
                // The header combines the fetched text with Uid before string.Format runs, so the
                // result is passed as a format string with no arguments.
                ArrayList lines = new ArrayList() { string.Format(ProtectedStrings.Get(62476) + Uid) };
                string targetName = Uid + _pinDefinitions[0].Name;
                lines.Add(ProtectedStrings.Get(553698));
                lines.Add(ProtectedStrings.Get(549668) + Uid + ProtectedStrings.Get(673932));
                lines.Add(ProtectedStrings.Get(549668) + Uid + ProtectedStrings.Get(673960));
                lines.Add(ProtectedStrings.Get(549668) + targetName + ProtectedStrings.Get(501616));
                string sourceName = Uid + _pinDefinitions[1].Name;
                lines.Add(ProtectedStrings.Get(62590) + sourceName + ProtectedStrings.Get(28056));
                lines.Add(string.Format(ProtectedStrings.Get(22276), Uid));
                lines.Add(ProtectedStrings.Get(730692));
                // The size argument scales with the repetition count, so RepCount 3 gives 12 and
                // RepCount 1 gives 4.
                lines.Add(string.Format(ProtectedStrings.Get(730724), 4 * repCount));
                lines.Add(ProtectedStrings.Get(730764));
                lines.Add(ProtectedStrings.Get(455508));
                // Writes one group of five lines per repetition, each formatted with the rep
                // index. RepCount 3 yields 15 lines numbered 0, 1 and 2. The loop at 42 repeats
                // the same shape with a second set of templates.
                for (int rep = 0; rep < this.RepCount; rep++) {
                    lines.Add(string.Format(ProtectedStrings.Get(751480), rep));
                    lines.Add(string.Format(ProtectedStrings.Get(751518), rep));
                    lines.Add(string.Format(ProtectedStrings.Get(751556), rep));
                    lines.Add(string.Format(ProtectedStrings.Get(751594), rep));
                    lines.Add(string.Format(ProtectedStrings.Get(751632), rep));
                }
                // The same closing line ends each per-repetition section and also the whole text
                // at the end.
                lines.Add(ProtectedStrings.Get(2478));
                lines.Add(ProtectedStrings.Get(505194));
                for (int rep = 0; rep < this.RepCount; rep++) {
                    lines.Add(string.Format(ProtectedStrings.Get(751670), rep));
                    lines.Add(string.Format(ProtectedStrings.Get(751708), rep));
                    lines.Add(string.Format(ProtectedStrings.Get(751746), rep));
                    lines.Add(string.Format(ProtectedStrings.Get(751784), rep));
                    lines.Add(string.Format(ProtectedStrings.Get(751822), rep));
                }
                lines.Add(ProtectedStrings.Get(2478));
                lines.Add(ProtectedStrings.Get(758176));
                lines.Add(ProtectedStrings.Get(731994));
                lines.Add(ProtectedStrings.Get(732052) + Uid + ProtectedStrings.Get(673932));
                lines.Add(ProtectedStrings.Get(753058));
                lines.Add(ProtectedStrings.Get(751972));
                lines.Add(ProtectedStrings.Get(758228));
                // Template 510504 takes a count. Here it receives the full RepCount, while the
                // middle block below feeds it (repCount - 1) / 2.
                lines.Add(string.Format(ProtectedStrings.Get(510504), this.RepCount));
                lines.Add(ProtectedStrings.Get(758302));
                lines.Add(ProtectedStrings.Get(758388));
                lines.Add(ProtectedStrings.Get(446726));
                lines.Add(ProtectedStrings.Get(758456));
                lines.Add(ProtectedStrings.Get(758536));
                lines.Add(ProtectedStrings.Get(758618));
                lines.Add(ProtectedStrings.Get(446726));
                lines.Add(ProtectedStrings.Get(758682));
                lines.Add(ProtectedStrings.Get(6186));
                lines.Add(ProtectedStrings.Get(753058));
                lines.Add(ProtectedStrings.Get(733050));
                lines.Add(ProtectedStrings.Get(733284));
                lines.Add(ProtectedStrings.Get(733518));
                lines.Add(ProtectedStrings.Get(733752));
                // The middle block appears only for more than two repetitions. For RepCount 3 or 4
                // it is written once, inline. From 5 up it is wrapped with a count of (repCount -
                // 1) / 2, for example 5 gives 2 and 7 gives 3. For 3 and 4 that formula would give
                // 1, the same number of copies written inline.
                if (repCount > 2) {
                    if (useLoop) {
                        lines.Add(string.Format(ProtectedStrings.Get(510504), (repCount - 1) / 2));
                    }
                    lines.Add(ProtectedStrings.Get(733986));
                    lines.Add(ProtectedStrings.Get(734220));
                    lines.Add(ProtectedStrings.Get(734456));
                    lines.Add(ProtectedStrings.Get(734690));
                    if (useLoop) {
                        lines.Add(ProtectedStrings.Get(6186));
                    }
                }
                // Parity picks the ending. An even count adds four lines, an odd count adds two.
                // Both finish with a line built around sourceName, but with different suffixes.
                if (repCount % 2 == 0) {
                    lines.Add(ProtectedStrings.Get(734924));
                    lines.Add(ProtectedStrings.Get(675836));
                    lines.Add(ProtectedStrings.Get(735158));
                    lines.Add(ProtectedStrings.Get(680008) + sourceName + ProtectedStrings.Get(468058));
                } else {
                    lines.Add(ProtectedStrings.Get(735194));
                    lines.Add(ProtectedStrings.Get(680008) + sourceName + ProtectedStrings.Get(64102));
                }
                lines.Add(ProtectedStrings.Get(2478));
                return BaseAlgorithm.ArrayListToString(lines);
            }
        }

        /// <summary>
        /// Walks every pin in order. Each target adds declaration lines and a coefficient name, and
        /// each source adds its name to sourceNames. The pairing loop later reads position index +
        /// 1 in bufferNames, coefficientNames and sourceNames. It therefore relies on an even
        /// number of targets and at least as many sources as targets.
        /// </summary>
        private string MultiChannelCode {
            get {
                ArrayList lines = new ArrayList() { string.Format(ProtectedStrings.Get(62476) + Uid) };
                List<string> coefficientNames = new List<string>();
                List<string> sourceNames = new List<string>();
                List<string> bufferNames;
                int repCount;
                bool useLoop;
                long firstHalf, secondHalf;
                for (int pin = 0; pin < _pinDefinitions.Count; pin++) {
                    if (_pinDefinitions[pin].IsTarget) {
                        string targetName = Uid + _pinDefinitions[pin].Name;
                        lines.Add(ProtectedStrings.Get(553698));
                        // coefficientNames.Count is read before the Add at 113, so it works as a
                        // running target number. The first target gets 0, the second 1, and so on.
                        lines.Add(string.Format(ProtectedStrings.Get(675866), Uid, coefficientNames.Count));
                        lines.Add(string.Format(ProtectedStrings.Get(675918), Uid, coefficientNames.Count));
                        lines.Add(ProtectedStrings.Get(549668) + targetName + ProtectedStrings.Get(501616));
                        coefficientNames.Add(string.Format(ProtectedStrings.Get(735230), Uid, coefficientNames.Count));
                    } else {
                        string sourceName = Uid + _pinDefinitions[pin].Name;
                        sourceNames.Add(sourceName);
                        lines.Add(ProtectedStrings.Get(62590) + sourceName + ProtectedStrings.Get(28056));
                    }
                }
                lines.Add(string.Format(ProtectedStrings.Get(22276), Uid));
                bufferNames = new List<string>();
                repCount = this.RepCount;
                // Creates one buffer name per target. Even and odd indices differ only in the
                // first line written. Both declare the buffer with size 4 * repCount and then add
                // a line formatted with the index.
                for (int index = 0; index < coefficientNames.Count; index++) {
                    string bufferName = string.Format(ProtectedStrings.Get(677792), index);
                    bufferNames.Add(bufferName);
                    if (index % 2 == 0) {
                        lines.Add(ProtectedStrings.Get(730692));
                        lines.Add(string.Format(ProtectedStrings.Get(396258), bufferName, 4 * repCount));
                        lines.Add(string.Format(ProtectedStrings.Get(735270), index));
                    } else {
                        lines.Add(ProtectedStrings.Get(735324));
                        lines.Add(string.Format(ProtectedStrings.Get(396258), bufferName, 4 * repCount));
                        lines.Add(string.Format(ProtectedStrings.Get(735270), index));
                    }
                }
                lines.Add(ProtectedStrings.Get(455508));
                // Splits the per-repetition groups by parity. Even reps go under header 455508 and
                // odd reps under 505194. For RepCount 3, reps 0 and 2 land here and rep 1 in the
                // next section.
                for (int rep = 0; rep < repCount; rep++) {
                    if (rep % 2 == 0) {
                        lines.Add(string.Format(ProtectedStrings.Get(751480), rep));
                        lines.Add(string.Format(ProtectedStrings.Get(751518), rep));
                        lines.Add(string.Format(ProtectedStrings.Get(751556), rep));
                        lines.Add(string.Format(ProtectedStrings.Get(751594), rep));
                        lines.Add(string.Format(ProtectedStrings.Get(751632), rep));
                    }
                }
                lines.Add(ProtectedStrings.Get(2478));
                // An odd rep exists only when RepCount is at least 2, so this section and its
                // header are skipped for a single repetition.
                if (repCount > 1) {
                    lines.Add(ProtectedStrings.Get(505194));
                    for (int rep = 0; rep < repCount; rep++) {
                        if (rep % 2 != 0) {
                            lines.Add(string.Format(ProtectedStrings.Get(751480), rep));
                            lines.Add(string.Format(ProtectedStrings.Get(751518), rep));
                            lines.Add(string.Format(ProtectedStrings.Get(751556), rep));
                            lines.Add(string.Format(ProtectedStrings.Get(751594), rep));
                            lines.Add(string.Format(ProtectedStrings.Get(751632), rep));
                        }
                    }
                    lines.Add(ProtectedStrings.Get(2478));
                }
                // Writes the second template set with the headers swapped. Even reps now go under
                // 505194 and odd reps under 455508.
                lines.Add(ProtectedStrings.Get(505194));
                for (int rep = 0; rep < repCount; rep++) {
                    if (rep % 2 == 0) {
                        lines.Add(string.Format(ProtectedStrings.Get(751670), rep));
                        lines.Add(string.Format(ProtectedStrings.Get(751708), rep));
                        lines.Add(string.Format(ProtectedStrings.Get(751746), rep));
                        lines.Add(string.Format(ProtectedStrings.Get(751784), rep));
                        lines.Add(string.Format(ProtectedStrings.Get(751822), rep));
                    }
                }
                lines.Add(ProtectedStrings.Get(2478));
                if (repCount > 1) {
                    lines.Add(ProtectedStrings.Get(455508));
                    for (int rep = 0; rep < repCount; rep++) {
                        if (rep % 2 != 0) {
                            lines.Add(string.Format(ProtectedStrings.Get(751670), rep));
                            lines.Add(string.Format(ProtectedStrings.Get(751708), rep));
                            lines.Add(string.Format(ProtectedStrings.Get(751746), rep));
                            lines.Add(string.Format(ProtectedStrings.Get(751784), rep));
                            lines.Add(string.Format(ProtectedStrings.Get(751822), rep));
                        }
                    }
                    lines.Add(ProtectedStrings.Get(2478));
                }
                lines.Add(ProtectedStrings.Get(758176));
                useLoop = false;
                if (repCount > 4) {
                    useLoop = true;
                }
                // firstHalf counts the even reps and secondHalf the odd ones. RepCount 5 gives 3
                // (reps 0, 2, 4) and 2 (reps 1, 3). RepCount 4 gives 2 and 2, and RepCount 1 gives
                // 1 and 0.
                if (repCount % 2 == 0) {
                    firstHalf = repCount / 2;
                    secondHalf = repCount / 2;
                } else {
                    firstHalf = repCount / 2 + 1;
                    secondHalf = repCount / 2;
                }
                // Handles targets in pairs: buffers, coefficient names and source names at
                // positions index and index + 1 are used together. Four targets produce two
                // passes, covering 0–1 and 2–3.
                for (int index = 0; index < bufferNames.Count; index += 2) {
                    lines.Add(ProtectedStrings.Get(720838) + bufferNames[index] + ProtectedStrings.Get(28056));
                    lines.Add(ProtectedStrings.Get(735356) + bufferNames[index + 1] + ProtectedStrings.Get(28056));
                    lines.Add(ProtectedStrings.Get(753058));
                    if (repCount > 1) {
                        lines.Add(ProtectedStrings.Get(753124));
                    } else {
                        lines.Add(ProtectedStrings.Get(679820));
                    }
                    lines.Add(ProtectedStrings.Get(680110) + coefficientNames[index] + ProtectedStrings.Get(28056));
                    lines.Add(ProtectedStrings.Get(736876) + coefficientNames[index + 1] + ProtectedStrings.Get(28056));
                    lines.Add(ProtectedStrings.Get(755642));
                    if (repCount > 1) {
                        lines.Add(ProtectedStrings.Get(756506));
                    }
                    lines.Add(ProtectedStrings.Get(758228));
                    // The first-half block is repeated using the count of even reps from the split
                    // above.
                    lines.Add(string.Format(ProtectedStrings.Get(510504), firstHalf));
                    lines.Add(ProtectedStrings.Get(758758));
                    lines.Add(ProtectedStrings.Get(758388));
                    lines.Add(ProtectedStrings.Get(446726));
                    lines.Add(ProtectedStrings.Get(758456));
                    lines.Add(ProtectedStrings.Get(758844));
                    lines.Add(ProtectedStrings.Get(758618));
                    lines.Add(ProtectedStrings.Get(446726));
                    lines.Add(ProtectedStrings.Get(758682));
                    lines.Add(ProtectedStrings.Get(6186));
                    lines.Add(ProtectedStrings.Get(753058));
                    // Emitted only when there is more than one repetition, because otherwise
                    // secondHalf would be 0. It mirrors the first-half block with its own
                    // templates and the odd-rep count.
                    if (repCount > 1) {
                        lines.Add(string.Format(ProtectedStrings.Get(510504), secondHalf));
                        lines.Add(ProtectedStrings.Get(758926));
                        lines.Add(ProtectedStrings.Get(759012));
                        lines.Add(ProtectedStrings.Get(446726));
                        lines.Add(ProtectedStrings.Get(759080));
                        lines.Add(ProtectedStrings.Get(759160));
                        lines.Add(ProtectedStrings.Get(759242));
                        lines.Add(ProtectedStrings.Get(446726));
                        lines.Add(ProtectedStrings.Get(759306));
                        lines.Add(ProtectedStrings.Get(6186));
                        lines.Add(ProtectedStrings.Get(753124));
                    }
                    lines.Add(ProtectedStrings.Get(11810));
                    lines.Add(ProtectedStrings.Get(12046));
                    lines.Add(ProtectedStrings.Get(12282));
                    lines.Add(ProtectedStrings.Get(12518));
                    lines.Add(ProtectedStrings.Get(12754));
                    lines.Add(ProtectedStrings.Get(12990));
                    // Same rule as the single-channel case: a middle block for more than two
                    // repetitions, wrapped with a count of (repCount - 1) / 2 once useLoop is set.
                    if (repCount > 2) {
                        if (useLoop) {
                            lines.Add(string.Format(ProtectedStrings.Get(510504), (repCount - 1) / 2));
                        }
                        lines.Add(ProtectedStrings.Get(13226));
                        lines.Add(ProtectedStrings.Get(13462));
                        lines.Add(ProtectedStrings.Get(13698));
                        lines.Add(ProtectedStrings.Get(13934));
                        lines.Add(ProtectedStrings.Get(14170));
                        lines.Add(ProtectedStrings.Get(736922));
                        lines.Add(ProtectedStrings.Get(14642));
                        lines.Add(ProtectedStrings.Get(12990));
                        if (useLoop) {
                            lines.Add(ProtectedStrings.Get(6186));
                        }
                    }
                    // Parity picks the ending for this pair. Both branches finish with one line
                    // for each of the two sources in the pair, using suffixes that differ between
                    // the even and odd cases.
                    if (repCount % 2 == 0) {
                        lines.Add(ProtectedStrings.Get(14878));
                        lines.Add(ProtectedStrings.Get(13462));
                        lines.Add(ProtectedStrings.Get(13698));
                        lines.Add(ProtectedStrings.Get(15114));
                        lines.Add(ProtectedStrings.Get(15350));
                        lines.Add(ProtectedStrings.Get(454994) + sourceNames[index] + ProtectedStrings.Get(64102));
                        lines.Add(ProtectedStrings.Get(454994) + sourceNames[index + 1] + ProtectedStrings.Get(489032));
                    } else {
                        lines.Add(ProtectedStrings.Get(15492));
                        lines.Add(ProtectedStrings.Get(454994) + sourceNames[index] + ProtectedStrings.Get(486142));
                        lines.Add(ProtectedStrings.Get(454994) + sourceNames[index + 1] + ProtectedStrings.Get(488374));
                    }
                }
                // One closing line follows all pairs, then the lines are joined into the returned
                // string.
                lines.Add(ProtectedStrings.Get(2478));
                return BaseAlgorithm.ArrayListToString(lines);
            }
        }
    }
}
