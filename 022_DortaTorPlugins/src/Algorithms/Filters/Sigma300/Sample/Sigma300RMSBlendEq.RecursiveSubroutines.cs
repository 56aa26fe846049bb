/*
 * Chooses the shared filter subroutines an RMS blend EQ instance needs and reports the call and
 * instruction counts used to size recursive calls to them. The Subroutines getter counts the audio
 * target pins. It then uses the precision type, the parity of RepCount and that pin count to
 * choose zero, one or two subroutine models from the S300SP or S300DP classes. The Get methods
 * take an index into that list. GetNumberOfSubroutineCalls, the two instruction-count methods and
 * the double-precision path of GetMaxNumberofRecursiveCalls all read it through the getter, so
 * their indices only line up with the order in which the getter adds entries.
 */
using DortaTor.Plugins.Algorithms.Filters.SubRoutines;
using Sigma300Core.Algorithms;
using DortaTor.Plugins.Algorithms.Sigma300;
using System;
using System.Collections.Generic;
using System.Globalization;
using TD = DortaTor.TypeDefinitions.Plugins;

//IMPORTANT: Do not change the namespace or class signature
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// RMS Blend EQ Algorithm for fixed point DSP (300 Family)
    /// </summary>
    public sealed partial class Sigma300RMSBlendEq : RMSBlendEqAlgorithm, TD.ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region Properties

        /// <summary>
        /// Gets the Subroutines required for this Algorithm
        /// And the recursive contributions each would contribute
        /// </summary>
        public List<TD.Subroutine> Subroutines
        {
            // Builds a new list on every read and caches nothing, so a method that reads
            // Subroutines twice gets two separately built lists.
            get
            {
                // Returned empty when RepCount is 1 or when fewer than three audio target pins
                // exist.
                var retVal = new List<TD.Subroutine>();
                // Collects one Uid-prefixed name per audio target pin; only its Count is read
                // below, and that Count picks the stereo, three-channel or hybrid branch.
                var FilterNodeDef = new List<string>();
                // The loop bound comes from PinDefinitions while the body indexes _pinDefinitions,
                // so the two are expected to hold the same entries.
                for (var ixPinDef = 0; ixPinDef < PinDefinitions.Count; ixPinDef++)
                {
                    // Only pins that are targets and carry audio are counted; example: four audio
                    // targets plus two pins failing either test give a count of 4.
                    if (_pinDefinitions[ixPinDef].IsTarget && _pinDefinitions[ixPinDef].DataType == TD.EDataType.Audio)
                    {
                        string nodeDataName = Uid + _pinDefinitions[ixPinDef].Name;
                        FilterNodeDef.Add(nodeDataName);
                    }
                }
                // Any precision string other than "double", compared in lower case under the
                // current culture, takes the S300SP branch; "Double" or "DOUBLE" takes the S300DP
                // branch below.
                if (GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) != "double")
                {
                    // RepCount 1, or a count of 0, 1 or 2 target pins, needs no subroutine, so the
                    // empty list goes back unchanged.
                    if (RepCount == 1 || FilterNodeDef.Count < 3) { return retVal; }
                    TD.Subroutine subroutineModel = null;
                    // An even count of target pins (4, 6, ...) gets a single stereo subroutine,
                    // and the parity of RepCount picks its even or odd variant.
                    if (FilterNodeDef.Count % 2 == 0) //Stereo Processing
                    {
                        // Example: RepCount 6 takes the even variant and RepCount 7 the odd one.
                        if (RepCount % 2 == 0)  //RepCount is even.
                        {
                            var stereoFilterEvenSubroutine = new S300SPStereoFilterEvenSubroutine();
                            // Wraps the subroutine's name, its code lines joined into one string,
                            // and its recursive and overhead instruction counts, which
                            // GetAmountOfRecursiveInstructions and
                            // GetNumberOfOverheadInstructionsForRecursiveCode hand back later by
                            // index.
                            subroutineModel = new TD.Subroutine(stereoFilterEvenSubroutine.Name, TD.BaseAlgorithm.ArrayListToString(stereoFilterEvenSubroutine.Code), stereoFilterEvenSubroutine.RecursiveInstructionCount, stereoFilterEvenSubroutine.OverheadInstructionCount);
                        }
                        else //RepCount is odd.
                        {
                            var stereoFilterOddSubroutine = new S300SPStereoFilterOddSubroutine();
                            subroutineModel = new TD.Subroutine(stereoFilterOddSubroutine.Name, TD.BaseAlgorithm.ArrayListToString(stereoFilterOddSubroutine.Code), stereoFilterOddSubroutine.RecursiveInstructionCount, stereoFilterOddSubroutine.OverheadInstructionCount);
                        }
                        retVal.Add(subroutineModel);
                    }
                    else if (FilterNodeDef.Count == 3)
                    {
                        // Exactly three target pins get one three-channel subroutine, again split
                        // by the parity of RepCount.
                        if (RepCount % 2 == 0)  //RepCount is even.
                        {
                            var stereoFilterEvenSubroutine = new S300SP3ChannelFilterEvenSubroutine();
                            subroutineModel = new TD.Subroutine(stereoFilterEvenSubroutine.Name, TD.BaseAlgorithm.ArrayListToString(stereoFilterEvenSubroutine.Code), stereoFilterEvenSubroutine.RecursiveInstructionCount, stereoFilterEvenSubroutine.OverheadInstructionCount);
                        }
                        else //RepCount is odd.
                        {
                            var stereoFilterOddSubroutine = new S300SP3ChannelFilterOddSubroutine();
                            subroutineModel = new TD.Subroutine(stereoFilterOddSubroutine.Name, TD.BaseAlgorithm.ArrayListToString(stereoFilterOddSubroutine.Code), stereoFilterOddSubroutine.RecursiveInstructionCount, stereoFilterOddSubroutine.OverheadInstructionCount);
                        }
                        retVal.Add(subroutineModel);
                    }
                    else  //Hybrid Even & Odd Processing
                    {
                        // Odd counts above three (5, 7, ...) land here and get two entries: the
                        // three-channel subroutine at index 0 and the stereo one at index 1.
                        // GetNumberOfSubroutineCalls relies on this order when it gives index 0 a
                        // single call.
                        if (RepCount % 2 == 0) //RepCount is even.
                        {
                            var filter3ChEvenSubroutine = new S300SP3ChannelFilterEvenSubroutine();
                            subroutineModel = new TD.Subroutine(filter3ChEvenSubroutine.Name, TD.BaseAlgorithm.ArrayListToString(filter3ChEvenSubroutine.Code), filter3ChEvenSubroutine.RecursiveInstructionCount, filter3ChEvenSubroutine.OverheadInstructionCount);
                            retVal.Add(subroutineModel);

                            var stereoFilterEvenSubroutine = new S300SPStereoFilterEvenSubroutine();
                            subroutineModel = new TD.Subroutine(stereoFilterEvenSubroutine.Name, TD.BaseAlgorithm.ArrayListToString(stereoFilterEvenSubroutine.Code), stereoFilterEvenSubroutine.RecursiveInstructionCount, stereoFilterEvenSubroutine.OverheadInstructionCount);
                            retVal.Add(subroutineModel);
                        }
                        else //RepCount is odd.
                        {
                            var filter3ChOddSubroutine = new S300SP3ChannelFilterOddSubroutine();
                            subroutineModel = new TD.Subroutine(filter3ChOddSubroutine.Name, TD.BaseAlgorithm.ArrayListToString(filter3ChOddSubroutine.Code), filter3ChOddSubroutine.RecursiveInstructionCount, filter3ChOddSubroutine.OverheadInstructionCount);
                            retVal.Add(subroutineModel);

                            var stereoFilterOddSubroutine = new S300SPStereoFilterOddSubroutine();
                            subroutineModel = new TD.Subroutine(stereoFilterOddSubroutine.Name, TD.BaseAlgorithm.ArrayListToString(stereoFilterOddSubroutine.Code), stereoFilterOddSubroutine.RecursiveInstructionCount, stereoFilterOddSubroutine.OverheadInstructionCount);
                            retVal.Add(subroutineModel);
                        }
                    }
                }
                else
                {
                    // Matches the single-precision branch case for case but uses the S300DP
                    // classes; the selection rules, the early empty return and the entry order are
                    // the same.
                    int rpc = RepCount;
                    if (rpc == 1 || FilterNodeDef.Count < 3) { return retVal; }

                    TD.Subroutine subroutineModel = null;
                    if (FilterNodeDef.Count % 2 == 0) //Stereo Processing
                    {
                        if (rpc % 2 == 0)  //RepCount is even.
                        {
                            var dpStereoFilterEvenSubroutine = new S300DPStereoFilterEvenSubroutine();
                            subroutineModel = new TD.Subroutine(dpStereoFilterEvenSubroutine.Name, TD.BaseAlgorithm.ArrayListToString(dpStereoFilterEvenSubroutine.Code), dpStereoFilterEvenSubroutine.RecursiveInstructionCount, dpStereoFilterEvenSubroutine.OverheadInstructionCount);
                        }
                        else //RepCount is odd.
                        {
                            var dpStereoFilterOddSubroutine = new S300DPStereoFilterOddSubroutine();
                            subroutineModel = new TD.Subroutine(dpStereoFilterOddSubroutine.Name, TD.BaseAlgorithm.ArrayListToString(dpStereoFilterOddSubroutine.Code), dpStereoFilterOddSubroutine.RecursiveInstructionCount, dpStereoFilterOddSubroutine.OverheadInstructionCount);
                        }
                        retVal.Add(subroutineModel);
                    }
                    else if (FilterNodeDef.Count == 3)
                    {
                        if (rpc % 2 == 0)  //RepCount is even.
                        {
                            var dp3ChFilterEvenSubroutine = new S300DP3ChannelFilterEvenSubroutine();
                            subroutineModel = new TD.Subroutine(dp3ChFilterEvenSubroutine.Name, TD.BaseAlgorithm.ArrayListToString(dp3ChFilterEvenSubroutine.Code), dp3ChFilterEvenSubroutine.RecursiveInstructionCount, dp3ChFilterEvenSubroutine.OverheadInstructionCount);
                        }
                        else //RepCount is odd.
                        {
                            var dp3ChFilterOddSubroutine = new S300DP3ChannelFilterOddSubroutine();
                            subroutineModel = new TD.Subroutine(dp3ChFilterOddSubroutine.Name, TD.BaseAlgorithm.ArrayListToString(dp3ChFilterOddSubroutine.Code), dp3ChFilterOddSubroutine.RecursiveInstructionCount, dp3ChFilterOddSubroutine.OverheadInstructionCount);
                        }
                        retVal.Add(subroutineModel);
                    }
                    else  //Hybrid Even & Odd Processing
                    {
                        if (rpc % 2 == 0) //RepCount is even.
                        {
                            var dp3ChEvenSubroutine = new S300DP3ChannelFilterEvenSubroutine();
                            subroutineModel = new TD.Subroutine(dp3ChEvenSubroutine.Name, TD.BaseAlgorithm.ArrayListToString(dp3ChEvenSubroutine.Code), dp3ChEvenSubroutine.RecursiveInstructionCount, dp3ChEvenSubroutine.OverheadInstructionCount);
                            retVal.Add(subroutineModel);
                            var dpStereoEvenSubroutine = new S300DPStereoFilterEvenSubroutine();
                            subroutineModel = new TD.Subroutine(dpStereoEvenSubroutine.Name, TD.BaseAlgorithm.ArrayListToString(dpStereoEvenSubroutine.Code), dpStereoEvenSubroutine.RecursiveInstructionCount, dpStereoEvenSubroutine.OverheadInstructionCount);
                            retVal.Add(subroutineModel);
                        }
                        else //RepCount is odd.
                        {
                            var dp3ChOddSubroutine = new S300DP3ChannelFilterOddSubroutine();
                            subroutineModel = new TD.Subroutine(dp3ChOddSubroutine.Name, TD.BaseAlgorithm.ArrayListToString(dp3ChOddSubroutine.Code), dp3ChOddSubroutine.RecursiveInstructionCount, dp3ChOddSubroutine.OverheadInstructionCount);
                            retVal.Add(subroutineModel);
                            var dpStereoOddSubroutine = new S300DPStereoFilterOddSubroutine();
                            subroutineModel = new TD.Subroutine(dpStereoOddSubroutine.Name, TD.BaseAlgorithm.ArrayListToString(dpStereoOddSubroutine.Code), dpStereoOddSubroutine.RecursiveInstructionCount, dpStereoOddSubroutine.OverheadInstructionCount);
                            retVal.Add(subroutineModel);
                        }
                    }
                }
                // Holds zero, one or two entries, in the order added above.
                return retVal;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Derives the recursive call limit from RepCount by truncating integer halving; RepCount 1
        /// gives 0 on both precision paths.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            if (GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) != "double")
            {
                // Example: RepCount 6 gives 6 / 2 - 1 = 2, RepCount 7 also gives 2 because the
                // division truncates, and RepCount 2 or 3 gives 0. This path ignores ixSubroutine.
                int rptCount = RepCount;
                switch (rptCount)
                {
                    case 1:
                        return (long)0;
                    default:
                        return (rptCount / 2) - 1;
                }
            }
            else
            {
                // The double-precision path checks the index against a freshly built Subroutines
                // list; an index at or past its end gives 0.
                switch (RepCount)
                {
                    case 1:
                        return (long)0;
                    default:
                        if (Subroutines.Count > ixSubroutine)
                        {
                            var element = Subroutines[ixSubroutine];
                            // A subroutine whose name equals either of these strings takes one
                            // call fewer; example: RepCount 8 gives 8 / 2 - 2 = 2 here instead of
                            // 3.
                            if (element.Name == "S3SPStereoFilter15EvenSubroutine" || element.Name == "S3SP3ChannelFilter15EvenSubroutine")
                            {
                                return (RepCount / 2) - 2;
                            }
                            return (RepCount / 2) - 1;
                        }
                        else
                        {
                            return (long)0;
                        }
                }
            }
        }

        /// <summary>
        /// Adds 2 to the stored overhead count of the indexed subroutine; example: a stored
        /// overhead of 10 yields 12.
        /// </summary>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            if (Subroutines.Count > ixSubroutine)
            {
                return Subroutines[ixSubroutine].OverheadInstructionCount + 2;
            }
            else
            {
                // Also taken for every index when the list is empty, since its Count is then 0.
                return (long)0;
            }
        }
        /// <summary>
        /// Passes through the stored recursive instruction count of the indexed subroutine, with 0
        /// for indices at or past the end of the list.
        /// </summary>
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            if (Subroutines.Count > ixSubroutine)
            {
                return Subroutines[ixSubroutine].RecursiveInstructionCount;
            }
            else
            {
                return (long)0;
            }
        }
        /// <summary>
        /// The the Number of Subroutine Calls
        /// Since we are making subroutines , it is best not to have a subroutine count
        /// overstated. The code should precompute the values and refer to the subroutines
        /// </summary>
        /// <returns></returns>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // Starts from the count of all pins, not only audio targets, divided by 4 with
            // truncation; example: 10 pins give 2.
            var subRoutineCalls = PinDefinitions.Count / 4;
            //When two upper sub routines are used (a.k.a hybrid eve-odd),
            //adjust for the subroutine call per subroutine - i.e. will call 
            //only 1 subroutine for even and odd
            //and only n-1 calls per subroutine for others
            if (Subroutines.Count == 2)
            {
                // With two subroutines (the hybrid case), index 0, the three-channel entry, gets
                // one call and index 1 gets the base value minus one; example: 14 pins give 3, so
                // index 1 gets 2.
                if (ixSubroutine == 0)
                {
                    subRoutineCalls = 1;
                }
                else
                {
                    subRoutineCalls = subRoutineCalls - 1;
                }
            }
            // With zero or one subroutine, the base value comes back unchanged for any index.
            return subRoutineCalls;
        }

        #endregion
    }
}
