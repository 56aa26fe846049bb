/*
 * Builds the filter's generated code as one string by appending lines to an ArrayList, each made
 * from encoded text fragments fetched by id and filled in with the filter's Name, Uid, pin names,
 * state names or repetition numbers. GenerateNameCode drives the whole path: it declares every
 * pin, then one state per target pin, then the stage blocks, which AddStage splits into even and
 * odd repetitions, then per-channel blocks over pairs of target pins plus an optional group of
 * three. The output shape depends only on RepCount and the pin definitions.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Medium Size EQ Slew Filter
    /// </summary>
    public sealed partial class Sigma300MediumSizeEqSlew : MediumSizeEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
#pragma warning restore 1591

        private static readonly int[] FirstStageFormats = { 751480, 751518, 751556, 751594, 751632 };
        private static readonly int[] SecondStageFormats = { 751670, 751708, 751746, 751784, 751822 };

        /// <summary>
        /// Every fragment goes through this lookup, so each id here must be one that EncodedStrings
        /// can resolve.
        /// </summary>
        private static string Text(int id)
        {
            return EncodedStrings.Get(id);
        }

        private static void AddAll(ArrayList lines, params int[] ids)
        {
            foreach (int id in ids)
            {
                lines.Add(Text(id));
            }
        }

        /// <summary>
        /// Emits every format in order for each repetition from firstRep in steps of two, so
        /// firstRep 0 covers the even repetitions and 1 the odd ones; with RepCount 5 that is 0, 2,
        /// 4 and then 1, 3. With RepCount 1 and firstRep 1 nothing is added.
        /// </summary>
        private void AddStage(ArrayList lines, int[] formats, int firstRep)
        {
            for (int rep = firstRep; rep < RepCount; rep += 2)
            {
                foreach (int format in formats)
                {
                    lines.Add(string.Format(Text(format), rep));
                }
            }
        }

        /// <summary>
        /// Reads stateNames[pin] and stateNames[pin + 1], so the caller must pass a pin whose next
        /// index is still a target state.
        /// </summary>
        private void AddChannelHeader(ArrayList lines, List<string> stateNames, int pin)
        {
            lines.Add(Text(753058));
            lines.Add(Text(RepCount > 1 ? 753124 : 679820));
            lines.Add(Text(674160) + stateNames[pin] + Text(28056));
            lines.Add(Text(677888) + stateNames[pin + 1] + Text(28056));
        }

        /// <summary>
        /// Generates the code of the filter.
        /// </summary>
        private string GenerateNameCode()
        {
            var lines = new ArrayList { string.Format(Text(63298), Name, Uid) };
            var targetPins = new List<string>();
            var otherPins = new List<string>();

            // Target and non-target pins are collected in separate lists, and both keep
            // declaration order; the channel blocks below index otherPins with the same index as
            // targetPins, so they rely on it having at least as many entries.
            for (int pin = 0; pin < PinDefinitions.Count; pin++)
            {
                string pinName = Uid + _pinDefinitions[pin].Name;
                if (_pinDefinitions[pin].IsTarget)
                {
                    targetPins.Add(pinName);
                }
                else
                {
                    otherPins.Add(pinName);
                }
                lines.Add(Text(62590) + pinName + Text(28056));
            }

            lines.Add(string.Format(Text(22276), Uid));

            var stateNames = new List<string>();
            // Each state holds two slots plus two per repetition, e.g. RepCount 3 gives 8.
            int stateSize = 2 + 2 * RepCount;
            for (int index = 0; index < targetPins.Count; index++)
            {
                string stateName = string.Format(Text(677792), index);
                stateNames.Add(stateName);
                // Alternates between two fragments by whether the target index is even or odd.
                lines.Add(Text(index % 2 == 0 ? 553698 : 677856));
                lines.Add(string.Format(Text(396258), stateName, stateSize));
                lines.Add(string.Format(Text(677812), index));
            }

            lines.Add(Text(455508));
            AddStage(lines, FirstStageFormats, 0);
            lines.Add(Text(2478));
            if (RepCount > 1)
            {
                lines.Add(Text(505194));
                AddStage(lines, FirstStageFormats, 1);
                lines.Add(Text(2478));
            }

            lines.Add(Text(505194));
            AddStage(lines, SecondStageFormats, 0);
            lines.Add(Text(2478));
            // This odd-repetition block for the second stage is always written, even when RepCount
            // is 1 and it stays empty.
            lines.Add(Text(455508));
            AddStage(lines, SecondStageFormats, 1);
            lines.Add(Text(2478));

            lines.Add(Text(455508));
            for (int rep = 0; rep < RepCount; rep++)
            {
                lines.Add(string.Format(Text(751860), rep));
            }
            lines.Add(Text(2478));

            AddAll(lines, 753058, 753124, 755642, 753256, 753322, 735704);

            // firstHalf is the rounded-up half and secondHalf the rounded-down half, matching the
            // even and odd repetition counts from AddStage: RepCount 5 gives 3 and 2, RepCount 4
            // gives 2 and 2.
            int firstHalf = RepCount % 2 == 0 ? RepCount / 2 : RepCount / 2 + 1;
            int secondHalf = RepCount / 2;

            lines.Add(string.Format(Text(510504), firstHalf));
            AddAll(lines, 753396, 448688, 755708, 755792, 755908, 745370, 745444, 753804, 753888, 753972, 6186, 753058);
            lines.Add(string.Format(Text(510504), secondHalf));
            AddAll(lines, 736216, 448688, 754010, 754094, 754210, 745370, 745444, 754350, 754434, 754518, 6186, 753124);
            lines.Add(string.Format(Text(403348), RepCount / 2));

            bool evenReps = RepCount % 2 == 0;
            bool hasTriple = false;
            // With 4 targets this yields pairs (0,1) and (2,3); with 5 it yields pair (0,1) and
            // the triple 2 to 4; with 3 only the triple 0 to 2.
            int pairedCount = targetPins.Count;
            if (pairedCount == 1)
            {
                pairedCount = 0;
            }
            else if (pairedCount % 2 != 0)
            {
                // An odd target count of at least three is split into pairs plus one final group
                // of three; a single target pin forms no group.
                pairedCount -= 3;
                hasTriple = true;
            }

            for (int pin = 0; pin < pairedCount; pin += 2)
            {
                AddChannelHeader(lines, stateNames, pin);
                lines.Add(Text(679862) + targetPins[pin] + Text(310214));
                // The fragment and suffixes in this block are picked by whether RepCount is even.
                lines.Add(Text(evenReps ? 679894 : 680030));
                lines.Add(Text(679976) + targetPins[pin + 1] + Text(310214));
                lines.Add(Text(680008) + otherPins[pin] + Text(evenReps ? 64102 : 486142));
                lines.Add(Text(680008) + otherPins[pin + 1] + Text(evenReps ? 489032 : 488374));
            }

            if (hasTriple)
            {
                AddChannelHeader(lines, stateNames, pairedCount);
                lines.Add(Text(680110) + stateNames[pairedCount + 2] + Text(28056));
                lines.Add(Text(679862) + targetPins[pairedCount] + Text(310214));
                lines.Add(Text(679976) + targetPins[pairedCount + 1] + Text(310214));
                lines.Add(Text(evenReps ? 680156 : 680274));
                lines.Add(Text(680242) + targetPins[pairedCount + 2] + Text(310214));
                lines.Add(Text(680008) + otherPins[pairedCount] + Text(evenReps ? 64102 : 486142));
                lines.Add(Text(680008) + otherPins[pairedCount + 1] + Text(evenReps ? 489032 : 488374));
                lines.Add(Text(680008) + otherPins[pairedCount + 2] + Text(evenReps ? 494404 : 494824));
            }

            lines.Add(Text(2478));
            // The closing fragment ends the channel section before the lines are joined into a
            // single string.
            return BaseAlgorithm.ArrayListToString(lines);
        }
    }
}
