/*
 * Builds generated program text as a list of lines, taking each fixed fragment from StringTable by
 * numeric key and filling in Uid, Name, channel indices and RepCount. Both properties first walk
 * the pin definitions and emit one four-line block per pin, numbering target pins and source pins
 * separately. They then append the same fixed preamble. They differ only in how the target
 * channels are grouped at the end: EvenChannelCode emits them in pairs, while OddChannelCode emits
 * pairs followed by one closing group of three. Each property rebuilds its text from scratch on
 * every read and shares no state beyond the instance's pins, Uid, Name and RepCount.
 */
using DortaTor.Plugins.Algorithms;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GenEqSlew : GeneralSecondOrderAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {

        /// <summary>
        /// Emits the target channels as consecutive pairs and then one closing group of three,
        /// which covers every target exactly once when the target count is odd and at least 3.
        /// </summary>
        private string OddChannelCode
        {
            get
            {
                // The first line is a header formatted with Name and Uid, so each generated block
                // can be told apart by instance.
                ArrayList lines = new ArrayList() { string.Format(StringTable.Get(63298), Name, Uid) };
                List<string> targetNames = new List<string>();
                List<string> sourceNames = new List<string>();
                // Declared outside the pairing loop because its value after the loop decides where
                // the closing group of three starts.
                int channel;
                for (int pin = 0; pin < PinDefinitions.Count; pin++)
                {
                    // A target's index is read from targetNames.Count before the name is added, so
                    // targets are numbered 0, 1, 2… in pin order, independently of how many source
                    // pins come between them.
                    if (_pinDefinitions[pin].IsTarget)
                    {
                        // The identifier is Uid joined directly to the pin name with no separator.
                        string targetName = Uid + _pinDefinitions[pin].Name;
                        lines.Add(StringTable.Get(553698));
                        lines.Add(string.Format(StringTable.Get(675866), Uid, targetNames.Count));
                        lines.Add(string.Format(StringTable.Get(675918), Uid, targetNames.Count));
                        lines.Add(StringTable.Get(549668) + targetName + StringTable.Get(501616));
                        targetNames.Add(targetName);
                    }
                    else
                    {
                        // Sources follow the same four-line pattern as targets but use their own
                        // format keys and their own counter.
                        string sourceName = Uid + _pinDefinitions[pin].Name;
                        lines.Add(StringTable.Get(553698));
                        lines.Add(string.Format(StringTable.Get(675970), Uid, sourceNames.Count));
                        lines.Add(string.Format(StringTable.Get(676024), Uid, sourceNames.Count));
                        lines.Add(StringTable.Get(549668) + sourceName + StringTable.Get(501616));
                        // sourceNames is only used for its Count, which supplies the next source
                        // index; the names themselves are not read again.
                        sourceNames.Add(sourceName);
                    }
                }
                // This fixed preamble is line-for-line identical to the one in EvenChannelCode, so
                // any change here must be mirrored there.
                lines.Add(string.Format(StringTable.Get(22276), Uid));
                lines.Add(StringTable.Get(455508));
                lines.Add(StringTable.Get(754556));
                lines.Add(StringTable.Get(754590));
                lines.Add(StringTable.Get(754624));
                lines.Add(StringTable.Get(754658));
                lines.Add(StringTable.Get(754692));
                lines.Add(StringTable.Get(2478));
                lines.Add(StringTable.Get(505194));
                lines.Add(StringTable.Get(754726));
                lines.Add(StringTable.Get(754760));
                lines.Add(StringTable.Get(754794));
                lines.Add(StringTable.Get(754828));
                lines.Add(StringTable.Get(754862));
                lines.Add(StringTable.Get(2478));
                lines.Add(StringTable.Get(754896));
                lines.Add(StringTable.Get(754956));
                lines.Add(StringTable.Get(751972));
                lines.Add(StringTable.Get(755022));
                // RepCount is the only instance value inserted into the preamble besides Uid.
                lines.Add(string.Format(StringTable.Get(510504), this.RepCount));
                lines.Add(StringTable.Get(731740));
                lines.Add(StringTable.Get(448688));
                lines.Add(StringTable.Get(755096));
                lines.Add(StringTable.Get(755180));
                lines.Add(StringTable.Get(755296));
                lines.Add(StringTable.Get(745370));
                lines.Add(StringTable.Get(745444));
                lines.Add(StringTable.Get(755436));
                lines.Add(StringTable.Get(755520));
                lines.Add(StringTable.Get(755604));
                lines.Add(StringTable.Get(6186));
                lines.Add(StringTable.Get(754956));
                // Stops three short of the end so that three targets remain for the closing group.
                // With 5 targets the loop runs only for channel 0 (pair 0,1) and exits with
                // channel 2. With 7 targets it emits pairs 0,1 and 2,3 and exits with channel 4.
                // With 3 targets it does not run at all and channel stays 0.
                for (channel = 0; channel < targetNames.Count - 3; channel += 2)
                {
                    lines.Add(string.Format(StringTable.Get(678102), Uid, channel));
                    lines.Add(string.Format(StringTable.Get(678178), Uid, channel + 1));
                    lines.Add(string.Format(StringTable.Get(678254), Uid, channel));
                    lines.Add(StringTable.Get(678344));
                    lines.Add(StringTable.Get(678594));
                    lines.Add(StringTable.Get(676928));
                    lines.Add(string.Format(StringTable.Get(678844), Uid, channel + 1));
                    lines.Add(StringTable.Get(677262));
                    lines.Add(StringTable.Get(677512));
                    lines.Add(StringTable.Get(677762));
                }
                // The closing group starts at the channel value left by the loop. For 5 targets
                // that is 2, so it covers channels 2, 3 and 4.
                lines.Add(string.Format(StringTable.Get(678102), Uid, channel));
                lines.Add(string.Format(StringTable.Get(678178), Uid, channel + 1));
                // Only the closing group has this third channel line, formatted with channel + 2.
                lines.Add(string.Format(StringTable.Get(678934), Uid, channel + 2));
                lines.Add(string.Format(StringTable.Get(678254), Uid, channel));
                lines.Add(StringTable.Get(678344));
                lines.Add(StringTable.Get(678594));
                lines.Add(StringTable.Get(676928));
                lines.Add(string.Format(StringTable.Get(678844), Uid, channel + 1));
                // The third channel is formatted with the same key as the first one, so both lines
                // follow the same pattern.
                lines.Add(string.Format(StringTable.Get(678254), Uid, channel + 2));
                // These closing lines replace the three lines that end each pair inside the loop.
                // Presumably this is because this group holds three channels rather than two.
                lines.Add(StringTable.Get(679010));
                lines.Add(StringTable.Get(679260));
                lines.Add(StringTable.Get(679510));
                lines.Add(StringTable.Get(679760));
                lines.Add(StringTable.Get(679790));
                lines.Add(StringTable.Get(2478));
                // ArrayListToString combines the collected lines into the single string that is
                // returned.
                return BaseAlgorithm.ArrayListToString(lines);
            }
        }

        /// <summary>
        /// Builds the same per-pin declarations and preamble as OddChannelCode, but emits every
        /// target channel in pairs with no closing group of three.
        /// </summary>
        private string EvenChannelCode
        {
            get
            {
                ArrayList lines = new ArrayList() { string.Format(StringTable.Get(63298), Name, Uid) };
                List<string> targetNames = new List<string>();
                List<string> sourceNames = new List<string>();
                for (int pin = 0; pin < PinDefinitions.Count; pin++)
                {
                    if (_pinDefinitions[pin].IsTarget)
                    {
                        string targetName = Uid + _pinDefinitions[pin].Name;
                        lines.Add(StringTable.Get(553698));
                        lines.Add(string.Format(StringTable.Get(675866), Uid, targetNames.Count));
                        lines.Add(string.Format(StringTable.Get(675918), Uid, targetNames.Count));
                        lines.Add(StringTable.Get(549668) + targetName + StringTable.Get(501616));
                        targetNames.Add(targetName);
                    }
                    else
                    {
                        string sourceName = Uid + _pinDefinitions[pin].Name;
                        lines.Add(StringTable.Get(553698));
                        lines.Add(string.Format(StringTable.Get(675970), Uid, sourceNames.Count));
                        lines.Add(string.Format(StringTable.Get(676024), Uid, sourceNames.Count));
                        lines.Add(StringTable.Get(549668) + sourceName + StringTable.Get(501616));
                        sourceNames.Add(sourceName);
                    }
                }
                lines.Add(string.Format(StringTable.Get(22276), Uid));
                lines.Add(StringTable.Get(455508));
                lines.Add(StringTable.Get(754556));
                lines.Add(StringTable.Get(754590));
                lines.Add(StringTable.Get(754624));
                lines.Add(StringTable.Get(754658));
                lines.Add(StringTable.Get(754692));
                lines.Add(StringTable.Get(2478));
                lines.Add(StringTable.Get(505194));
                lines.Add(StringTable.Get(754726));
                lines.Add(StringTable.Get(754760));
                lines.Add(StringTable.Get(754794));
                lines.Add(StringTable.Get(754828));
                lines.Add(StringTable.Get(754862));
                lines.Add(StringTable.Get(2478));
                lines.Add(StringTable.Get(754896));
                lines.Add(StringTable.Get(754956));
                lines.Add(StringTable.Get(751972));
                lines.Add(StringTable.Get(755022));
                lines.Add(string.Format(StringTable.Get(510504), this.RepCount));
                lines.Add(StringTable.Get(731740));
                lines.Add(StringTable.Get(448688));
                lines.Add(StringTable.Get(755096));
                lines.Add(StringTable.Get(755180));
                lines.Add(StringTable.Get(755296));
                lines.Add(StringTable.Get(745370));
                lines.Add(StringTable.Get(745444));
                lines.Add(StringTable.Get(755436));
                lines.Add(StringTable.Get(755520));
                lines.Add(StringTable.Get(755604));
                lines.Add(StringTable.Get(6186));
                lines.Add(StringTable.Get(754956));
                // Each iteration handles channels channel and channel + 1. With 4 targets it emits
                // pairs 0,1 and 2,3 and stops when channel reaches 4. With 0 targets the loop is
                // skipped and only the final line follows the preamble.
                for (int channel = 0; channel < targetNames.Count; channel += 2)
                {
                    lines.Add(string.Format(StringTable.Get(678102), Uid, channel));
                    lines.Add(string.Format(StringTable.Get(678178), Uid, channel + 1));
                    lines.Add(string.Format(StringTable.Get(678254), Uid, channel));
                    lines.Add(StringTable.Get(678344));
                    lines.Add(StringTable.Get(678594));
                    lines.Add(StringTable.Get(676928));
                    lines.Add(string.Format(StringTable.Get(678844), Uid, channel + 1));
                    lines.Add(StringTable.Get(677262));
                    lines.Add(StringTable.Get(677512));
                    lines.Add(StringTable.Get(677762));
                }
                // This closing line uses the same key as the last line of OddChannelCode and the
                // line that ends the first two preamble sections.
                lines.Add(StringTable.Get(2478));
                return BaseAlgorithm.ArrayListToString(lines);
            }
        }
    }
}
