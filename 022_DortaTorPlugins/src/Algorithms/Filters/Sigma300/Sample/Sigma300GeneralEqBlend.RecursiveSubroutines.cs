/*
 * Describes this EQ blend block as a set of recursive filter subroutines, plus per-subroutine
 * figures that callers look up by index into that set. The subroutines come from either the
 * single- or the double-precision family. The choice rests on three inputs read from the instance:
 * the precision type string, RepCount and the number of control-typed target pins. The Subroutines
 * getter builds a new list on every access, and the other methods call it again each time, so an
 * index only keeps its meaning while those inputs stay unchanged. When two subroutines are
 * produced, index 0 is the three-channel one and index 1 the stereo one, and
 * GetNumberOfSubroutineCalls depends on that order.
 */
using DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using Sigma300Core.Algorithms;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqBlend : GeneralEqBlendAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        public List<Subroutine> Subroutines
        {
            get
            {
                List<Subroutine> subroutines = new List<Subroutine>();

                // Targets
                List<string> targets = new List<string>();

                // Only pins that are both targets and of Control data type are counted. The
                // Uid-plus-name strings collected here are not read again; only the list's Count
                // steers the choice below.
                for (int i = 0; i < PinDefinitions.Count; ++i)
                {
                    if (_pinDefinitions[i].IsTarget && (_pinDefinitions[i].DataType == EDataType.Control))
                    {
                        string refPointerUid = Uid + _pinDefinitions[i].Name;
                        targets.Add(refPointerUid);
                    }
                }

                // Add subroutines
                if (GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) != Constants.DPPrecisionType.ToLower(CultureInfo.CurrentCulture))
                {
                    // Any precision type other than the double-precision constant takes this
                    // single-precision path, and lowercasing both sides makes the comparison
                    // ignore case. A single repetition, or fewer than three targets, returns an
                    // empty list.
                    if ((RepCount == 1) || (targets.Count < 3))
                        return (subroutines);

                    Subroutine sr = null;

                    // Parity of the target count picks the channel layout, and parity of RepCount
                    // picks the Even or Odd variant. For example, 4 targets with RepCount 5 gives
                    // only the stereo odd subroutine.
                    if ((targets.Count % 2) == 0)
                    {
                        // This is a stereo EQ block because a stereo EQ block has an even number of total targets,
                        // so that each channel has an equal number of targets.

                        if ((RepCount % 2) == 0)
                        {
                            // The number of repetitions is even.
                            S300SPStereoFilterEvenSubroutine fel = new S300SPStereoFilterEvenSubroutine();
                            // Each Subroutine is built from the helper's name, its code joined
                            // into one string by ArrayListToString, and its recursive and overhead
                            // instruction counts.
                            sr = new Subroutine(fel.Name, BaseAlgorithm.ArrayListToString(fel.Code), fel.RecursiveInstructionCount, fel.OverheadInstructionCount);
                        }
                        else
                        {
                            // The number of repetitions is odd.
                            S300SPStereoFilterOddSubroutine fol = new S300SPStereoFilterOddSubroutine();
                            sr = new Subroutine(fol.Name, BaseAlgorithm.ArrayListToString(fol.Code), fol.RecursiveInstructionCount, fol.OverheadInstructionCount);
                        }

                        // The even-target case adds exactly one subroutine, so
                        // GetNumberOfSubroutineCalls returns its base count for it.
                        subroutines.Add(sr);
                    }
                    else if (targets.Count == 3)
                    {
                        // Exactly three targets get only the three-channel subroutine, again split
                        // by RepCount parity.
                        if ((RepCount % 2) == 0)
                        {
                            S300SP3ChannelFilterEvenSubroutine fel = new S300SP3ChannelFilterEvenSubroutine();
                            sr = new Subroutine(fel.Name, BaseAlgorithm.ArrayListToString(fel.Code), fel.RecursiveInstructionCount, fel.OverheadInstructionCount);
                        }
                        else
                        {
                            S300SP3ChannelFilterOddSubroutine fol = new S300SP3ChannelFilterOddSubroutine();
                            sr = new Subroutine(fol.Name, BaseAlgorithm.ArrayListToString(fol.Code), fol.RecursiveInstructionCount, fol.OverheadInstructionCount);
                        }

                        subroutines.Add(sr);
                    }
                    else
                    {
                        // This is a mono-plus-stereo EQ block because its channels are 1x3, or 1x5, or
                        // another odd ordered combination.

                        if ((RepCount % 2) == 0)
                        {
                            // The number of repetitions is even.
                            S300SP3ChannelFilterEvenSubroutine fel = new S300SP3ChannelFilterEvenSubroutine();
                            // Odd target counts of five or more get two subroutines. The
                            // three-channel one is added first so it sits at index 0, with the
                            // stereo one at index 1. For example, 5 targets with RepCount 4 gives
                            // the three-channel even subroutine, then the stereo even one.
                            sr = new Subroutine(fel.Name, BaseAlgorithm.ArrayListToString(fel.Code), fel.RecursiveInstructionCount, fel.OverheadInstructionCount);
                            subroutines.Add(sr);

                            S300SPStereoFilterEvenSubroutine fesl = new S300SPStereoFilterEvenSubroutine();
                            sr = new Subroutine(fesl.Name, BaseAlgorithm.ArrayListToString(fesl.Code), fesl.RecursiveInstructionCount, fesl.OverheadInstructionCount);
                            subroutines.Add(sr);
                        }
                        else
                        {
                            // The number of repetitions is odd.
                            S300SP3ChannelFilterOddSubroutine fol = new S300SP3ChannelFilterOddSubroutine();
                            sr = new Subroutine(fol.Name, BaseAlgorithm.ArrayListToString(fol.Code), fol.RecursiveInstructionCount, fol.OverheadInstructionCount);
                            subroutines.Add(sr);

                            S300SPStereoFilterOddSubroutine fosl = new S300SPStereoFilterOddSubroutine();
                            sr = new Subroutine(fosl.Name, BaseAlgorithm.ArrayListToString(fosl.Code), fosl.RecursiveInstructionCount, fosl.OverheadInstructionCount);
                            subroutines.Add(sr);
                        }
                    }
                }
                else
                {
                    // The double-precision path mirrors the branch above, using the DP subroutine
                    // classes and the same early return for one repetition or fewer than three
                    // targets.
                    int cntLoop = RepCount;

                    if ((cntLoop == 1) || (targets.Count < 3))
                        return (subroutines);

                    Subroutine sr = null;

                    if ((targets.Count % 2) == 0)
                    {
                        // This is a stereo EQ block because a stereo EQ block has an even number of total targets,
                        // so that each channel has an equal number of targets.

                        if ((cntLoop % 2) == 0)
                        {
                            // The number of repetitions is even.
                            S300DPStereoFilterEvenSubroutine fesl = new S300DPStereoFilterEvenSubroutine();
                            sr = new Subroutine(fesl.Name, BaseAlgorithm.ArrayListToString(fesl.Code), fesl.RecursiveInstructionCount, fesl.OverheadInstructionCount);
                        }
                        else
                        {
                            // The number of repetitions is odd.
                            S300DPStereoFilterOddSubroutine fosl1 = new S300DPStereoFilterOddSubroutine();
                            sr = new Subroutine(fosl1.Name, BaseAlgorithm.ArrayListToString(fosl1.Code), fosl1.RecursiveInstructionCount, fosl1.OverheadInstructionCount);
                        }

                        subroutines.Add(sr);
                    }
                    else if (targets.Count == 3)
                    {
                        if ((cntLoop % 2) == 0)
                        {
                            S300DP3ChannelFilterEvenSubroutine fel3 = new S300DP3ChannelFilterEvenSubroutine();
                            sr = new Subroutine(fel3.Name, BaseAlgorithm.ArrayListToString(fel3.Code), fel3.RecursiveInstructionCount, fel3.OverheadInstructionCount);
                        }
                        else
                        {
                            S300DP3ChannelFilterOddSubroutine fol3 = new S300DP3ChannelFilterOddSubroutine();
                            sr = new Subroutine(fol3.Name, BaseAlgorithm.ArrayListToString(fol3.Code), fol3.RecursiveInstructionCount, fol3.OverheadInstructionCount);
                        }

                        subroutines.Add(sr);
                    }
                    else
                    {
                        // This is a mono-plus-stereo (1+2) or 1x5 (3+3) EQ block because its channels are 1x3, 1x5, etc.

                        if ((cntLoop % 2) == 0)
                        {
                            // The number of repetitions is even.
                            S300DP3ChannelFilterEvenSubroutine fel3 = new S300DP3ChannelFilterEvenSubroutine();
                            sr = new Subroutine(fel3.Name, BaseAlgorithm.ArrayListToString(fel3.Code), fel3.RecursiveInstructionCount, fel3.OverheadInstructionCount);
                            subroutines.Add(sr);

                            S300DPStereoFilterEvenSubroutine fesl = new S300DPStereoFilterEvenSubroutine();
                            sr = new Subroutine(fesl.Name, BaseAlgorithm.ArrayListToString(fesl.Code), fesl.RecursiveInstructionCount, fesl.OverheadInstructionCount);
                            subroutines.Add(sr);
                        }
                        else
                        {
                            // The number of repetitions is odd.
                            S300DP3ChannelFilterOddSubroutine fol3 = new S300DP3ChannelFilterOddSubroutine();
                            sr = new Subroutine(fol3.Name, BaseAlgorithm.ArrayListToString(fol3.Code), fol3.RecursiveInstructionCount, fol3.OverheadInstructionCount);
                            subroutines.Add(sr);

                            S300DPStereoFilterOddSubroutine fosl = new S300DPStereoFilterOddSubroutine();
                            sr = new Subroutine(fosl.Name, BaseAlgorithm.ArrayListToString(fosl.Code), fosl.RecursiveInstructionCount, fosl.OverheadInstructionCount);
                            subroutines.Add(sr);
                        }
                    }
                }

                // At this point the list holds one or two subroutines, since the empty cases
                // returned earlier.
                return (subroutines);
            }
        }

        /// <summary>
        /// The call count comes from RepCount by integer halving minus one. For example, RepCount 6
        /// or 7 gives 2, and RepCount 1 gives 0 through the explicit check. In the single-precision
        /// branch the index is neither used nor range-checked.
        /// </summary>
        public Int64 GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            if (GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) != Constants.DPPrecisionType.ToLower(CultureInfo.CurrentCulture))
            {
                int cnt = RepCount;
                if (cnt == 1)
                    return 0;

                return (cnt / 2) - 1;
            }
            else
            {
                int cnt = RepCount;
                if (cnt == 1)
                    return 0;

                // In double precision the index is checked against a freshly built list, and 0 is
                // returned past its end.
                if (Subroutines.Count <= ixSubroutine)
                    return 0;

                var subroutine = Subroutines[ixSubroutine];
                // The two subroutines named here get one call fewer than the others. For example,
                // RepCount 8 gives 2 instead of 3.
                if ((subroutine.Name == EncodedStrings.Get(21294)) || (subroutine.Name == EncodedStrings.Get(15386)))
                    return (cnt / 2) - 2;

                return (cnt / 2) - 1;
            }
        }

        public Int64 GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            // An out-of-range index gives 0. Otherwise the subroutine's own overhead count is
            // increased by two, so 10 becomes 12.
            if (Subroutines.Count <= ixSubroutine)
                return 0;

            return Subroutines[ixSubroutine].OverheadInstructionCount + 2;
        }

        public Int64 GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            // Returns the recursive instruction count stored in the Subroutine at that index, or 0
            // past the end of the rebuilt list.
            if (Subroutines.Count <= ixSubroutine)
                return 0;

            return Subroutines[ixSubroutine].RecursiveInstructionCount;
        }

        public Int64 GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // The base call count is the pin count divided by four with truncation, so 20 pins
            // give 5. With two subroutines, index 0 (the three-channel one) is called once and
            // every other index gets one fewer than the base, so 20 pins give 1 and 4. With one
            // subroutine, or none, the base count is returned for any index without a range check.
            int cnt = PinDefinitions.Count / 4;

            if (Subroutines.Count == 2)
            {
                if (ixSubroutine == 0)
                    cnt = 1;
                else
                    cnt--;
            }

            return cnt;
        }
    }
}
