/*
 * Builds a text description of a Sigma300 grid for this blend algorithm as a sequence of markup
 * fragments, collected in an ArrayList and turned into one string by
 * BaseAlgorithm.ArrayListToString. CreateGrid reads RepCount, Uid and _pinDefinitions from
 * elsewhere in the class. It sorts each pin definition into a target or top list by IsTarget,
 * naming each pin as Uid followed by the pin's Name. RepCount of 1 yields a flat layout; any other
 * value splits per-repetition memories between read and write blocks by index parity and walks
 * target pins in pairs. Nothing is written back to the object.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Filters.Sigma300;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqBlend : GeneralEqBlendAlgorithm, ISigma300Algorithm, Algorithms.Sigma300.ISigma300RecursiveAlgorithm
    {
        #region Private Methods

        /// <summary>
        /// Declared with new, so it hides any inherited CreateGrid of the same signature rather
        /// than overriding it; callers holding a base-typed reference reach the base version
        /// instead. The result is the whole grid text, built in one pass with no side effects on
        /// fields.
        /// </summary>
        new private string CreateGrid()
        {
            // Exactly one repetition takes this early-return path; every other RepCount, including
            // 0 or negative values, falls through to the paired layout below.
            if (RepCount == 1)
            {
                ArrayList singleData = new ArrayList();

                singleData.Add("" + Uid);

                List<string> singleTargetPins = new List<string>();
                List<string> singleTopPins = new List<string>();

                // Each pin definition lands in exactly one of the two lists, in the order it
                // appears in _pinDefinitions, so the list Count at the moment of formatting acts
                // as a zero-based index within its own kind.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string l = Uid + _pinDefinitions[i].Name;
                        singleData.Add("");
                        singleData.Add(string.Format("", Uid, singleTargetPins.Count));
                        singleData.Add(string.Format("", Uid, singleTargetPins.Count));
                        singleData.Add("" + l + "");
                        // The name is recorded only after the formatted entries are added, so
                        // those entries see the Count before this pin, e.g. the first target pin
                        // sees 0 and the second sees 1.
                        singleTargetPins.Add(l);
                    }
                    else
                    {
                        string topPin = Uid + _pinDefinitions[i].Name;
                        singleData.Add("");
                        singleData.Add(string.Format("", Uid, singleTopPins.Count));
                        singleData.Add(string.Format("", Uid, singleTopPins.Count));
                        singleData.Add("" + topPin + "");
                        singleTopPins.Add(topPin);
                    }
                }

                // The cell entry follows all pin entries, so it always sits after the last pin
                // regardless of how many pins were defined.
                singleData.Add(string.Format("<cell name=\"{0}\"/>", Uid));

                singleData.Add("<memory read=\"false\">");
                // With RepCount fixed at 1 here, each of these loops runs once with m = 0, giving
                // out0, a1_temp0, a2_temp0, b1_temp0 and b2_temp0 inside a single write block
                // (read="false").
                for (int m = 0; m < RepCount; m++)
                {
                    singleData.Add(string.Format("<memory name=\"out{0}\" width=\"4\" />", m));
                    singleData.Add(string.Format("<memory name=\"a1_temp{0}\" width=\"4\" />", m));
                    singleData.Add(string.Format("<memory name=\"a2_temp{0}\" width=\"4\" />", m));
                    singleData.Add(string.Format("<memory name=\"b1_temp{0}\" width=\"4\" />", m));
                    singleData.Add(string.Format("<memory name=\"b2_temp{0}\" width=\"4\" />", m));
                }
                singleData.Add("</memory>");

                singleData.Add("<memory read=\"true\">");
                for (int m = 0; m < RepCount; m++)
                {
                    singleData.Add(string.Format("", m));
                    singleData.Add(string.Format("", m));
                    singleData.Add(string.Format("", m));
                    singleData.Add(string.Format("", m));
                    singleData.Add(string.Format("", m));
                }
                singleData.Add("</memory>");

                singleData.Add("<memory read=\"true\">");
                for (int m = 0; m < RepCount; m++)
                {
                    // Coefficient memory names use m + 1, so they are 1-based (cmp1, biquad1)
                    // while the state memories above are 0-based (out0); keep the offsets as they
                    // are so names line up with other code using them.
                    singleData.Add(string.Format("<memory name=\"cmp{0}\" size=\"5\" width=\"4\" />", m + 1));
                    singleData.Add(string.Format("<memory name=\"slew_state{0}\" size=\"6\" width=\"4\" />", m + 1));
                    singleData.Add(string.Format("<memory name=\"mode{0}\" size=\"5\" width=\"4\" />", m + 1));
                    singleData.Add(string.Format("<memory name=\"biquad{0}\" size=\"6\" width=\"4\" />", m + 1));
                    singleData.Add(string.Format("<memory name=\"out_gain{0}\" size=\"2\" width=\"4\" />", m + 1));
                }
                singleData.Add("</memory>");

                singleData.Add("<memory read=\"true\">");
                for (int m = 0; m < RepCount; m++)
                {
                    singleData.Add(string.Format("", m));
                }
                singleData.Add("</memory>");

                singleData.Add("<memory read=\"false\">");
                for (int m = 0; m < RepCount; m++)
                {
                    singleData.Add(string.Format("", m));
                }
                singleData.Add("</memory>");

                singleData.Add("<memory read=\"true\">");
                for (int m = 0; m < RepCount; m++)
                {
                    singleData.Add(string.Format("", m));
                }
                singleData.Add("</memory>");

                singleData.Add("");
                singleData.Add("");
                singleData.Add("");
                singleData.Add(string.Format("", RepCount));
                singleData.Add("");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("" + Uid + "");
                singleData.Add("" + Uid + "");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("");
                singleData.Add(string.Format("", RepCount));
                singleData.Add("");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("" + Uid + "");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("" + Uid + "");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("");
                singleData.Add("</memory>");

                // BaseAlgorithm.ArrayListToString turns the accumulated entries, in insertion
                // order, into the returned grid text; the order of Add calls is therefore the
                // order of the output.
                return BaseAlgorithm.ArrayListToString(singleData);
            }

            // Multi-repetition path: the same kinds of entries as above, but memories alternate
            // between read and write blocks by repetition parity and target pins are handled two
            // at a time.
            ArrayList data = new ArrayList();

            // The table entry opens with the Uid, so every later name derived from Uid stays
            // scoped to this one algorithm instance.
            data.Add("<table name=\"" + Uid);
            //output pins

            List<string> targetPinList = new List<string>();
            List<string> topPinListAL = new List<string>();

            // Unlike the single path, pin names are both collected and written immediately as
            // OutputPin entries, one per definition, before the cell entry.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string l = Uid + _pinDefinitions[i].Name;
                    targetPinList.Add(l);
                    data.Add("<OutputPin name=\"" + l + "\"/>");
                }
                else
                {
                    string topPin = Uid + _pinDefinitions[i].Name;
                    topPinListAL.Add(topPin);
                    data.Add("<OutputPin name=\"" + topPin + "\"/>");
                }
            }

            data.Add(string.Format("<cell name=\"{0}\"/>", Uid));

            //Generate the sigma list for inputs
            List<string> sigmaList = new List<string>();
            // One sigma name is made per target pin, out0, out1 and so on, by target position;
            // these are the names later consumed in pairs.
            for (int p = 0; p < targetPinList.Count; p++)
            {
                string sigma = string.Format("out{0}", p);
                sigmaList.Add(sigma);

                if (p % 2 == 0)
                {
                    data.Add("");
                    // memSize grows with the repetition count as 2 + 2 * RepCount, e.g. RepCount 3
                    // gives 8 and RepCount 0 gives 2.
                    data.Add(string.Format("memory=\"{0}\" memSize=\"{1}\"", sigma, 2 + 2 * RepCount));
                    data.Add(string.Format("", p));
                }
                else
                {
                    data.Add("");
                    data.Add(string.Format("memory=\"{0}\" memSize=\"{1}\"", sigma, 2 + 2 * RepCount));
                    data.Add(string.Format("", p));
                }
            }

            //Create 'write' memories for input buses
            data.Add("<memory read=\"false\">");

            // Even repetitions go into this write block (read="false") and odd ones into the read
            // block that follows; with RepCount 3, out0 and out2 are written here and out1 in the
            // next block.
            for (int m = 0; m < RepCount; m++)
            {
                if (m % 2 == 0)
                {
                    data.Add(string.Format("<memory name=\"out{0}\" width=\"4\" />", m));
                    data.Add(string.Format("<memory name=\"a1_temp{0}\" width=\"4\" />", m));
                    data.Add(string.Format("<memory name=\"a2_temp{0}\" width=\"4\" />", m));
                    data.Add(string.Format("<memory name=\"b1_temp{0}\" width=\"4\" />", m));
                    data.Add(string.Format("<memory name=\"b2_temp{0}\" width=\"4\" />", m));
                }
            }
            data.Add("</memory>");

            data.Add("<memory read=\"true\">");
            for (int m = 0; m < RepCount; m++)
            {
                if (m % 2 != 0)
                {
                    data.Add(string.Format("<memory name=\"out{0}\" width=\"4\" />", m));
                    data.Add(string.Format("<memory name=\"a1_temp{0}\" width=\"4\" />", m));
                    data.Add(string.Format("<memory name=\"a2_temp{0}\" width=\"4\" />", m));
                    data.Add(string.Format("<memory name=\"b1_temp{0}\" width=\"4\" />", m));
                    data.Add(string.Format("<memory name=\"b2_temp{0}\" width=\"4\" />", m));
                }
            }
            data.Add("</memory>");

            // The same even/odd split is applied here with the read flags reversed: even
            // repetitions are in a read block and odd ones in the write block after it.
            data.Add("<memory read=\"true\">");
            for (int m = 0; m < RepCount; m++)
            {
                if (m % 2 == 0)
                {
                    data.Add(string.Format("", m));
                    data.Add(string.Format("", m));
                    data.Add(string.Format("", m));
                    data.Add(string.Format("", m));
                    data.Add(string.Format("", m));
                }
            }
            data.Add("</memory>");

            data.Add("<memory read=\"false\">");
            for (int m = 0; m < RepCount; m++)
            {
                if (m % 2 != 0)
                {
                    data.Add(string.Format("", m));
                    data.Add(string.Format("", m));
                    data.Add(string.Format("", m));
                    data.Add(string.Format("", m));
                    data.Add(string.Format("", m));
                }
            }
            data.Add("</memory>");

            //Create 'read only' memories for biquad coefficents
            data.Add("<memory read=\"true\">");

            // For coefficients the parity mapping is the opposite of the state memories: even m
            // (names cmp1, cmp3, …) go into a read block and odd m (cmp2, cmp4, …) into a write
            // block. With RepCount 4 that is cmp1 and cmp3 here, cmp2 and cmp4 below.
            for (int m = 0; m < RepCount; m++)
            {
                if (m % 2 == 0)
                {
                    data.Add(string.Format("<memory name=\"cmp{0}\" size=\"5\" width=\"4\" />", m + 1));
                    data.Add(string.Format("<memory name=\"slew_state{0}\" size=\"6\" width=\"4\" />", m + 1));
                    data.Add(string.Format("<memory name=\"mode{0}\" size=\"5\" width=\"4\" />", m + 1));
                    data.Add(string.Format("<memory name=\"biquad{0}\" size=\"6\" width=\"4\" />", m + 1));
                    data.Add(string.Format("<memory name=\"out_gain{0}\" size=\"2\" width=\"4\" />", m + 1));
                }
            }
            data.Add("</memory>");

            data.Add("<memory read=\"false\">");
            for (int m = 0; m < RepCount; m++)
            {
                if (m % 2 != 0)
                {
                    data.Add(string.Format("<memory name=\"cmp{0}\" size=\"5\" width=\"4\" />", m + 1));
                    data.Add(string.Format("<memory name=\"slew_state{0}\" size=\"6\" width=\"4\" />", m + 1));
                    data.Add(string.Format("<memory name=\"mode{0}\" size=\"5\" width=\"4\" />", m + 1));
                    data.Add(string.Format("<memory name=\"biquad{0}\" size=\"6\" width=\"4\" />", m + 1));
                    data.Add(string.Format("<memory name=\"out_gain{0}\" size=\"2\" width=\"4\" />", m + 1));
                }
            }
            data.Add("</memory>");

            // These three blocks are not split by parity; every repetition contributes one entry
            // to each.
            data.Add("<memory read=\"true\">");
            for (int m = 0; m < RepCount; m++)
            {
                data.Add(string.Format("", m));
            }
            data.Add("</memory>");

            data.Add("<memory read=\"false\">");
            for (int m = 0; m < RepCount; m++)
            {
                data.Add(string.Format("", m));
            }
            data.Add("</memory>");

            data.Add("<memory read=\"true\">");
            for (int m = 0; m < RepCount; m++)
            {
                data.Add(string.Format("", m));
            }
            data.Add("</memory>");

            // More than two repetitions switch on extra entries inside the pair loop below;
            // RepCount 1 never reaches here, so this is true for 3 and above (or never, for
            // RepCount 2, 0 or negative).
            bool largeRepCount = false;
            if (RepCount > 2)
            {
                largeRepCount = true;
            }

            data.Add("");
            data.Add("");
            data.Add("");
            data.Add(string.Format("", RepCount));
            data.Add("");
            data.Add("");
            data.Add("");
            data.Add("");
            data.Add("");
            data.Add("");
            data.Add("");

            long firstHalfCount;
            long secondHalfCount;

            // Target pins are consumed two at a time through sigmaList[k + 1], targetPinList[k +
            // 1] and topPinListAL[k + 1], so the code expects an even number of target pins and at
            // least as many top pins; an odd target count makes the k + 1 index throw
            // ArgumentOutOfRangeException on the last step.
            for (int k = 0; k < sigmaList.Count; k += 2)
            {
                data.Add("" + sigmaList[k] + "\"/>");
                data.Add("" + sigmaList[k + 1] + "\"/>");
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");

                // The split does not depend on k, so every pair gets the same values: an odd count
                // puts the extra repetition in the first half, e.g. RepCount 5 gives 3 and 2,
                // RepCount 4 gives 2 and 2.
                if (RepCount % 2 == 0)
                {
                    firstHalfCount = RepCount / 2;
                    secondHalfCount = RepCount / 2;
                }
                else
                {
                    firstHalfCount = RepCount / 2 + 1;
                    secondHalfCount = RepCount / 2;
                }

                data.Add("");
                // The first half count goes in the first run of entries and the second half count
                // in the next run, so the two runs divide the repetitions between them.
                data.Add(string.Format("", firstHalfCount));
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");

                data.Add("");
                data.Add("");
                data.Add(string.Format("", secondHalfCount));
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");

                data.Add("");
                // The pair's two target pins are referenced by the same index k as their sigma
                // names, which relies on sigmaList and targetPinList being built in the same
                // order.
                data.Add("" + targetPinList[k] + "");
                data.Add("" + targetPinList[k + 1] + "");
                data.Add("");
                data.Add("");
                data.Add("");
                // For RepCount above 2 an extra entry carrying RepCount / 2 is added, e.g. 5 gives
                // 2 by integer division, plus one further entry after the following group.
                if (largeRepCount)
                {
                    data.Add(string.Format("", RepCount / 2));
                }
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");
                data.Add("");
                if (largeRepCount)
                {
                    data.Add("");
                }

                // Top pins are paired by the target index k, so the first target pair maps to the
                // first two top pins; an even RepCount adds one entry before them and an odd
                // RepCount adds four.
                if (RepCount % 2 == 0)
                {
                    data.Add("");
                    data.Add("" + topPinListAL[k] + "");
                    data.Add("" + topPinListAL[k + 1] + "");
                }
                else
                {
                    data.Add("");
                    data.Add("");
                    data.Add("");
                    data.Add("");
                    data.Add("" + topPinListAL[k] + "");
                    data.Add("" + topPinListAL[k + 1] + "");
                }
            }

            // A single closing memory tag ends the whole grid after the last pin pair, on this
            // path just as on the single-repetition path.
            data.Add("</memory>");

            // Returned text is built from the entries in exactly the order they were added above,
            // so moving any Add call changes the output layout.
            return BaseAlgorithm.ArrayListToString(data);
        }

        #endregion
    }
}
