/*
 * Describes a Sigma300 filter block. It picks one block of generated code from the precision
 * setting and the RepCount and RepCount2 values. It also works out which shared subroutines the
 * block needs from RepCount and its count of non-control target pins. The recursion query methods
 * take an index into the Subroutines list and report call counts, recursive instruction counts and
 * overhead counts for that subroutine. Subroutines builds a new list of new subroutine objects on
 * every read, and the queries read it again on each call, so the list order set there is what
 * every index refers to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;
using Sigma300Core.Algorithms;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300MediumSizeEqSWSlewExt: MediumSizeEqSWSlewExt, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Sigma300;

        public override string Name => "Sigma300MediumSizeEqSWSlewExt";

        public override Version VersionNumber => new Version(1, 0, 0, 0);
        /// <summary>
        /// The checks run in a fixed order, and double and single precision use the same case
        /// structure. RepCount2 of 1 or 2 picks a gain variant whatever RepCount is. Only after
        /// that does RepCount of 1 choose between the _1 and _2 variants by the parity of
        /// RepCount2. Every other case falls to the Large variant. For example, RepCount 1 with
        /// RepCount2 4 gives NormalDP_2, while RepCount 3 with RepCount2 4 gives NormalDPLarge.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                string algCode = string.Empty;
                // The precision string is lowered before comparing, so "Double" in any letter case
                // counts as double. Any other value, including an empty string, takes the single
                // precision branch.
                if (GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) == "double")
                {
                    // Because this test comes first, RepCount2 of 1 selects Gain2ch_1 even when
                    // RepCount is 1 and RepCount2 is odd.
                    if (RepCount2 == 1)
                    {
                        algCode = Gain2ch_1();
                    }
                    else if (RepCount2 == 2)
                    {
                        algCode = Gain2ch_2();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 != 0)
                    {
                        // Reached only when RepCount2 is 3 or more, because 1 and 2 were handled
                        // above; so RepCount2 3 or 5 lands here and 4 or 6 lands on the next case.
                        algCode = NormalDP_1();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 == 0)
                    {
                        algCode = NormalDP_2();
                    }
                    else
                    {
                        algCode = NormalDPLarge();
                    }
                }
                else
                {
                    // Single precision mirrors the double branch case for case, swapping in the
                    // 1ch gain helpers and the SP variants.
                    if (RepCount2 == 1)
                    {
                        algCode = Gain1ch_1();
                    }
                    else if (RepCount2 == 2)
                    {
                        algCode = Gain1ch_2();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 != 0)
                    {
                        algCode = NormalSP_1();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 == 0)
                    {
                        algCode = NormalSP_2();
                    }
                    else
                    {
                        algCode = NormalSPLarge();
                    }
                }

                return algCode;
            }

        }

        public bool DebugVisible => true;

        /// <summary>
        /// The order of entries matters because the index-based query methods below address
        /// subroutines by their position in this list.
        /// </summary>
        public List<Subroutine> Subroutines
        {
            get
            {
                // return subroutines
                List<Subroutine> subroutines = new List<Subroutine>();

                List<string> in700Targets = new List<string>();
                List<string> inSources = new List<string>();

                for (int i = 0; i < this.PinDefinitions.Count; i++)
                {
                    // A pin is added to the targets only when it is a target and not a control
                    // pin. A control target falls through to the source test and is added there
                    // only if it is also marked as a source.
                    if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType != EDataType.Control)
                    {
                        // Each entry is the block Uid joined directly with the pin name; only the
                        // number of target entries decides the choices below.
                        string pinUID = this.Uid + this._pinDefinitions[i].Name;
                        in700Targets.Add(pinUID);
                    }
                    else if (this._pinDefinitions[i].IsSource)
                    {
                        string pinUID = this.Uid + this._pinDefinitions[i].Name;
                        inSources.Add(pinUID);
                    }
                }

                // check algorithm precision
                if (base.GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) != "double")
                {
                    #region Single Precision Subroutines

                    // check number of biquads
                    if (this.RepCount == 1 || in700Targets.Count < 3)
                    {
                        // A single biquad, or fewer than three non-control targets, needs no
                        // subroutine. The empty list then makes GetAmountOfRecursiveInstructions
                        // and GetNumberOfOverheadInstructionsForRecursiveCode return 0 for any
                        // index.
                        return subroutines;
                    }

                    Subroutine subroutine = null;

                    // check number of channels
                    if (in700Targets.Count % 2 == 0)
                    {
                        // stereo subroutine
                        if (this.RepCount % 2 == 0)
                        {
                            // even
                            S300SPStereoFilterEvenSubroutine algSpS = new S300SPStereoFilterEvenSubroutine();
                            // RepCount parity picks the Even or Odd variant. An even target count,
                            // such as 4 or 6, selects only the stereo subroutine.
                            subroutine = new Subroutine(algSpS.Name, BaseAlgorithm.ArrayListToString(algSpS.Code), algSpS.RecursiveInstructionCount, algSpS.OverheadInstructionCount);
                        }
                        else
                        {
                            // odd
                            S300SPStereoFilterOddSubroutine algSpS = new S300SPStereoFilterOddSubroutine();
                            subroutine = new Subroutine(algSpS.Name, BaseAlgorithm.ArrayListToString(algSpS.Code), algSpS.RecursiveInstructionCount, algSpS.OverheadInstructionCount);
                        }

                        subroutines.Add(subroutine);
                    }
                    else if (in700Targets.Count == 3)
                    {
                        // 3 channel subroutine
                        if (this.RepCount % 2 == 0)
                        {
                            // even
                            S300SP3ChannelFilterEvenSubroutine algSP3S = new S300SP3ChannelFilterEvenSubroutine();
                            // Exactly three targets select only the 3-channel subroutine, again
                            // chosen as Even or Odd by RepCount parity.
                            subroutine = new Subroutine(algSP3S.Name, BaseAlgorithm.ArrayListToString(algSP3S.Code), algSP3S.RecursiveInstructionCount, algSP3S.OverheadInstructionCount);
                        }
                        else
                        {
                            // odd
                            S300SP3ChannelFilterOddSubroutine algSP3S = new S300SP3ChannelFilterOddSubroutine();
                            subroutine = new Subroutine(algSP3S.Name, BaseAlgorithm.ArrayListToString(algSP3S.Code), algSP3S.RecursiveInstructionCount, algSP3S.OverheadInstructionCount);
                        }

                        subroutines.Add(subroutine);
                    }
                    else
                    {
                        // Odd target counts above three, such as 5 or 7, get two subroutines: the
                        // 3-channel one at index 0 and the stereo one at index 1.
                        // GetNumberOfSubroutineCalls relies on this order when it gives index 0 a
                        // single call.
                        if (this.RepCount % 2 == 0)
                        {
                            // even
                            S300SP3ChannelFilterEvenSubroutine algSP3S = new S300SP3ChannelFilterEvenSubroutine();
                            subroutine = new Subroutine(algSP3S.Name, BaseAlgorithm.ArrayListToString(algSP3S.Code), algSP3S.RecursiveInstructionCount, algSP3S.OverheadInstructionCount);
                            subroutines.Add(subroutine);

                            S300SPStereoFilterEvenSubroutine algSpS = new S300SPStereoFilterEvenSubroutine();
                            subroutine = new Subroutine(algSpS.Name, BaseAlgorithm.ArrayListToString(algSpS.Code), algSpS.RecursiveInstructionCount, algSpS.OverheadInstructionCount);
                            subroutines.Add(subroutine);
                        }
                        else
                        {
                            // odd
                            S300SP3ChannelFilterOddSubroutine algSP3S = new S300SP3ChannelFilterOddSubroutine();
                            subroutine = new Subroutine(algSP3S.Name, BaseAlgorithm.ArrayListToString(algSP3S.Code), algSP3S.RecursiveInstructionCount, algSP3S.OverheadInstructionCount);
                            subroutines.Add(subroutine);

                            S300SPStereoFilterOddSubroutine algSpS = new S300SPStereoFilterOddSubroutine();
                            subroutine = new Subroutine(algSpS.Name, BaseAlgorithm.ArrayListToString(algSpS.Code), algSpS.RecursiveInstructionCount, algSpS.OverheadInstructionCount);
                            subroutines.Add(subroutine);
                        }
                    }
                    #endregion

                }
                else
                {
                    #region Double Precision Subroutines

                    // check number of bi quads
                    int biQuadCount = this.RepCount;
                    // Uses the same gate and channel-count selection as the single precision
                    // region, but with the DP subroutine classes.
                    if (biQuadCount == 1 || in700Targets.Count < 3)
                    {
                        return subroutines;
                    }

                    Subroutine subroutine = null;

                    // check number of channels
                    if (in700Targets.Count % 2 == 0)
                    {
                        // stereo subroutine
                        if (biQuadCount % 2 == 0)
                        {
                            // even
                            S300DPStereoFilterEvenSubroutine algDP = new S300DPStereoFilterEvenSubroutine();
                            subroutine = new Subroutine(algDP.Name, BaseAlgorithm.ArrayListToString(algDP.Code), algDP.RecursiveInstructionCount, algDP.OverheadInstructionCount);
                        }
                        else
                        {
                            // odd
                            S300DPStereoFilterOddSubroutine algdp = new S300DPStereoFilterOddSubroutine();
                            subroutine = new Subroutine(algdp.Name, BaseAlgorithm.ArrayListToString(algdp.Code), algdp.RecursiveInstructionCount, algdp.OverheadInstructionCount);
                        }

                        subroutines.Add(subroutine);
                    }
                    else if (in700Targets.Count == 3)
                    {
                        // 3 channel subroutine
                        if (biQuadCount % 2 == 0)
                        {
                            // even
                            S300DP3ChannelFilterEvenSubroutine algDp3s = new S300DP3ChannelFilterEvenSubroutine();
                            subroutine = new Subroutine(algDp3s.Name, BaseAlgorithm.ArrayListToString(algDp3s.Code), algDp3s.RecursiveInstructionCount, algDp3s.OverheadInstructionCount);
                        }
                        else
                        {
                            // odd
                            S300DP3ChannelFilterOddSubroutine algDp3s = new S300DP3ChannelFilterOddSubroutine();
                            subroutine = new Subroutine(algDp3s.Name, BaseAlgorithm.ArrayListToString(algDp3s.Code), algDp3s.RecursiveInstructionCount, algDp3s.OverheadInstructionCount);
                        }

                        subroutines.Add(subroutine);
                    }
                    else
                    {
                        // The order is again 3-channel at index 0 and stereo at index 1. In double
                        // precision, GetMaxNumberofRecursiveCalls tells the two apart by name.
                        if (biQuadCount % 2 == 0)
                        {
                            // even
                            // 3 channel
                            S300DP3ChannelFilterEvenSubroutine algDp3s = new S300DP3ChannelFilterEvenSubroutine();
                            subroutine = new Subroutine(algDp3s.Name, BaseAlgorithm.ArrayListToString(algDp3s.Code), algDp3s.RecursiveInstructionCount, algDp3s.OverheadInstructionCount);
                            subroutines.Add(subroutine);

                            // stereo
                            S300DPStereoFilterEvenSubroutine algDP = new S300DPStereoFilterEvenSubroutine();
                            subroutine = new Subroutine(algDP.Name, BaseAlgorithm.ArrayListToString(algDP.Code), algDP.RecursiveInstructionCount, algDP.OverheadInstructionCount);
                            subroutines.Add(subroutine);
                        }
                        else
                        {
                            // odd
                            // 3 channel
                            S300DP3ChannelFilterOddSubroutine algDp3s = new S300DP3ChannelFilterOddSubroutine();
                            subroutine = new Subroutine(algDp3s.Name, BaseAlgorithm.ArrayListToString(algDp3s.Code), algDp3s.RecursiveInstructionCount, algDp3s.OverheadInstructionCount);
                            subroutines.Add(subroutine);

                            // stereo
                            S300DPStereoFilterOddSubroutine algdp = new S300DPStereoFilterOddSubroutine();
                            subroutine = new Subroutine(algdp.Name, BaseAlgorithm.ArrayListToString(algdp.Code), algdp.RecursiveInstructionCount, algdp.OverheadInstructionCount);
                            subroutines.Add(subroutine);
                        }
                    }

                    #endregion

                }

                return subroutines;
            }
        }
        /// <summary>
        /// The index matters only in double precision. Single precision returns RepCount / 2 - 1
        /// for every index, with integer division, so RepCount 6 and RepCount 7 both give 2.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            if (base.GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) != "double")
            {
                #region Single Precision

                // Single Precision
                int biQuadCount = this.RepCount;

                // A single biquad means there is no recursion code, so zero calls are reported
                // whatever the index.
                if (biQuadCount == 1)
                {
                    return 0;
                }
                else
                {
                    return biQuadCount / 2 - 1;
                }
                #endregion

            }
            else
            {
                #region Double Precision

                // Double Precision
                int biQuadCount = this.RepCount;

                if (biQuadCount == 1)
                {
                    // no recursion code
                    return 0;
                }
                else
                {
                    // check number of subroutines
                    if (this.Subroutines.Count <= ixSubroutine)
                    {
                        // An index past the end of the list gives zero recursive calls. This
                        // includes any index into the empty list that Subroutines returns for
                        // fewer than three targets.
                        return 0;
                    }
                    else
                    {
                        // Reading Subroutines here builds the list a second time, after the count
                        // check above.
                        Subroutine subroutine = this.Subroutines[ixSubroutine];

                        // Check the Subroutine Name

                        if (subroutine.Name == "S300DP3ChannelFilterOdd" || subroutine.Name == "S300DP3ChannelFilterEven")
                        {
                            // Subroutines with either 3-channel name get one fewer recursive call
                            // than the stereo ones. With RepCount 8 this returns 2, while the
                            // stereo branch below returns 3.
                            return biQuadCount / 2 - 2;
                        }
                        else
                        {
                            return biQuadCount / 2 - 1;
                        }

                    }
                }
                #endregion

            }
        }

        /// <summary>
        /// Returns zero for an index past the end; otherwise adds 2 to the overhead count the
        /// Subroutine was built with.
        /// </summary>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            // check number of subroutines
            if (this.Subroutines.Count <= ixSubroutine)
            {
                return 0;
            }
            else
            {
                // With an overhead count of 5 from the subroutine object, this reports 7.
                return this.Subroutines[ixSubroutine].OverheadInstructionCount + 2;
            }
        }

      

        /// <summary>
        /// Passes through the RecursiveInstructionCount given to the Subroutine constructor, or
        /// returns 0 when the index is past the end.
        /// </summary>
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            // check number of subroutines
            if (this.Subroutines.Count <= ixSubroutine)
            {
                return 0;
            }
            else
            {
                return this.Subroutines[ixSubroutine].RecursiveInstructionCount;
            }
        }

        /// <summary>
        /// Unlike the other queries, this one does not compare the index with the list length. The
        /// channel count comes from every non-control pin definition, whatever its direction,
        /// divided by 4 with integer division.
        /// </summary>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // Number of subroutine calls
            // get number of channels
            int numTargetPins = this.PinDefinitions.Count(t => t.DataType != EDataType.Control) / 4;

            // Two subroutines arise only for odd target counts above three. There, index 0 is the
            // 3-channel subroutine and is called once, while index 1 gets the quotient minus one.
            // So 20 non-control pins give 5, which becomes 1 for index 0 and 4 for index 1.
            if(this.Subroutines.Count == 2)
            {
                if(ixSubroutine == 0)
                {
                    // If it is only the 3 channel subroutine, then the subroutine should only be called once.
                    numTargetPins = 1;
                }
                else
                {
                    // Always subtract one from the second subroutine as there is always one less subroutine call
                    numTargetPins -= 1;
                }
            }

            // With one subroutine, or none, the full quotient is returned for any index, so 8
            // non-control pins give 2.
            return numTargetPins;
        }
    }
}
