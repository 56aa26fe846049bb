/*
 * Chooses which prebuilt Sigma300 filter subroutines this blend algorithm needs, and reports
 * per-subroutine counts of recursive calls, overhead instructions, recursive instructions and
 * subroutine calls. The Subroutines getter counts the target pins of control data type. It then
 * picks single- or double-precision stereo and 3-channel subroutine classes from that count and
 * from whether RepCount is even or odd. Every other method reads that list by index, so
 * ixSubroutine follows the getter's order, with the 3-channel subroutine first when both are
 * present. Each read of Subroutines rebuilds the list from the current pin definitions, RepCount
 * and precision type, so no result is cached between calls.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using Sigma300Core.Algorithms;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqBlendExt : GeneralEqBlendExtAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Builds a new list and new subroutine objects on every read, so the methods below that
        /// index it repeatedly rebuild it each time. The list holds zero, one or two subroutines,
        /// and its order defines the ixSubroutine values those methods accept.
        /// </summary>
        public List<Subroutine> Subroutines
        {
            get
            {
                // Returned empty whenever the early checks below reject RepCount or the number of
                // control inputs.
                List<Subroutine> subroutines = new List<Subroutine>();
                List<string> inputPins = new List<string>();
                List<string> outputPins = new List<string>();

                // Only pins that are targets and carry control data count as inputs; each is keyed
                // by the algorithm Uid followed by the pin name.
                for (int i = 0; i < PinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget == true && _pinDefinitions[i].DataType == EDataType.Control)
                    {
                        string pin = this.Uid + _pinDefinitions[i].Name;
                        inputPins.Add(pin);
                    }
                }

                // create the subroutine
                Subroutine subroutine;
                // Precision is compared case-insensitively against "single"; any other value takes
                // the else branch, which repeats the same selection with the DP subroutine
                // classes.
                if (this.GetAlgmPrecisionType().ToLower() == "single")
                {
                    // A single repetition gets no subroutine, and GetMaxNumberofRecursiveCalls
                    // likewise returns 0 for it.
                    if (this.RepCount == 1)
                    {
                        return subroutines;
                    }
                    // Fewer than three control inputs also yields an empty list, which makes the
                    // index-checked methods below return 0.
                    if (inputPins.Count < 3)
                    {
                        return subroutines;
                    }
                    ArrayList alInstruction = new ArrayList();

                    subroutine = null;
                    // An even input count is served by one stereo subroutine, with RepCount parity
                    // picking the even or odd variant; for example, 4 inputs with RepCount 6 give
                    // a single stereo-even entry at index 0.
                    if (inputPins.Count % 2 == 0)
                    {
                        if (this.RepCount % 2 == 0)
                        {
                            S300SPStereoFilterEvenSubroutine s300FilterEvenSubroutine = new S300SPStereoFilterEvenSubroutine();
                            subroutine = new Subroutine(s300FilterEvenSubroutine.Name, BaseAlgorithm.ArrayListToString(s300FilterEvenSubroutine.Code),
                                                        s300FilterEvenSubroutine.RecursiveInstructionCount,
                                                        s300FilterEvenSubroutine.OverheadInstructionCount);
                        }
                        else
                        {
                            S300SPStereoFilterOddSubroutine s300FilterOddSubroutine = new S300SPStereoFilterOddSubroutine();
                            subroutine = new Subroutine(s300FilterOddSubroutine.Name, BaseAlgorithm.ArrayListToString(s300FilterOddSubroutine.Code),
                                                        s300FilterOddSubroutine.RecursiveInstructionCount,
                                                        s300FilterOddSubroutine.OverheadInstructionCount);
                        }
                        // Whichever parity variant was built, this case adds exactly one entry.
                        subroutines.Add(subroutine);
                    }
                    else
                    {
                        // Exactly three inputs use one 3-channel subroutine, again with the
                        // variant chosen by RepCount parity.
                        if (inputPins.Count == 3)
                        {
                            if (this.RepCount % 2 == 0)
                            {
                                S300SP3ChannelFilterEvenSubroutine s3003ChannelFilterEvenSubroutine = new S300SP3ChannelFilterEvenSubroutine();
                                subroutine = new Subroutine(s3003ChannelFilterEvenSubroutine.Name, BaseAlgorithm.ArrayListToString(s3003ChannelFilterEvenSubroutine.Code),
                                                            s3003ChannelFilterEvenSubroutine.RecursiveInstructionCount,
                                                            s3003ChannelFilterEvenSubroutine.OverheadInstructionCount);
                            }
                            else
                            {
                                S300SP3ChannelFilterOddSubroutine s3003ChannelFilterOddSubroutine = new S300SP3ChannelFilterOddSubroutine();
                                subroutine = new Subroutine(s3003ChannelFilterOddSubroutine.Name, BaseAlgorithm.ArrayListToString(s3003ChannelFilterOddSubroutine.Code),
                                                            s3003ChannelFilterOddSubroutine.RecursiveInstructionCount,
                                                            s3003ChannelFilterOddSubroutine.OverheadInstructionCount);
                            }
                            subroutines.Add(subroutine);

                        }
                        else
                        {
                            // Odd counts above three, such as 5 or 7, get two entries of the same
                            // parity variant: the 3-channel subroutine at index 0 and the stereo
                            // one at index 1. GetNumberOfSubroutineCalls relies on this order when
                            // it gives index 0 a single call.
                            if (this.RepCount % 2 == 0)
                            {
                                S300SP3ChannelFilterEvenSubroutine s3003ChannelFilterEvenSubroutine = new S300SP3ChannelFilterEvenSubroutine();
                                subroutine = new Subroutine(s3003ChannelFilterEvenSubroutine.Name, BaseAlgorithm.ArrayListToString(s3003ChannelFilterEvenSubroutine.Code),
                                                            s3003ChannelFilterEvenSubroutine.RecursiveInstructionCount,
                                                            s3003ChannelFilterEvenSubroutine.OverheadInstructionCount);
                                // Adding the 3-channel entry before the stereo one fixes it at
                                // index 0.
                                subroutines.Add(subroutine);

                                S300SPStereoFilterEvenSubroutine s300FilterEvenSubroutine = new S300SPStereoFilterEvenSubroutine();
                                subroutine = new Subroutine(s300FilterEvenSubroutine.Name, BaseAlgorithm.ArrayListToString(s300FilterEvenSubroutine.Code),
                                                            s300FilterEvenSubroutine.RecursiveInstructionCount,
                                                            s300FilterEvenSubroutine.OverheadInstructionCount);
                                subroutines.Add(subroutine);

                            }
                            else
                            {
                                S300SP3ChannelFilterOddSubroutine s3003ChannelFilterOddSubroutine = new S300SP3ChannelFilterOddSubroutine();
                                subroutine = new Subroutine(s3003ChannelFilterOddSubroutine.Name, BaseAlgorithm.ArrayListToString(s3003ChannelFilterOddSubroutine.Code),
                                                            s3003ChannelFilterOddSubroutine.RecursiveInstructionCount,
                                                            s3003ChannelFilterOddSubroutine.OverheadInstructionCount);
                                subroutines.Add(subroutine);

                                S300SPStereoFilterOddSubroutine s300FilterOddSubroutine = new S300SPStereoFilterOddSubroutine();
                                subroutine = new Subroutine(s300FilterOddSubroutine.Name, BaseAlgorithm.ArrayListToString(s300FilterOddSubroutine.Code),
                                                            s300FilterOddSubroutine.RecursiveInstructionCount,
                                                            s300FilterOddSubroutine.OverheadInstructionCount);
                                subroutines.Add(subroutine);

                            }
                        }
                    }
                    return subroutines;
                }
                else
                {
                    // Same guards as the single-precision branch: one repetition, or fewer than
                    // three control inputs, gives an empty list.
                    if (this.RepCount == 1)
                    {
                        return subroutines;
                    }
                    if (inputPins.Count < 3)
                    {
                        return subroutines;
                    }

                    ArrayList alInstruction = new ArrayList();

                    subroutine = null;
                    if (inputPins.Count % 2 == 0)
                    {
                        if (this.RepCount % 2 == 0)
                        {
                            S300DPStereoFilterEvenSubroutine s300FilterEvenSubroutine = new S300DPStereoFilterEvenSubroutine();
                            subroutine = new Subroutine(s300FilterEvenSubroutine.Name, BaseAlgorithm.ArrayListToString(s300FilterEvenSubroutine.Code),
                                                        s300FilterEvenSubroutine.RecursiveInstructionCount,
                                                        s300FilterEvenSubroutine.OverheadInstructionCount);
                        }
                        else
                        {
                            S300DPStereoFilterOddSubroutine s300FilterOddSubroutine = new S300DPStereoFilterOddSubroutine();
                            subroutine = new Subroutine(s300FilterOddSubroutine.Name, BaseAlgorithm.ArrayListToString(s300FilterOddSubroutine.Code),
                                                        s300FilterOddSubroutine.RecursiveInstructionCount,
                                                        s300FilterOddSubroutine.OverheadInstructionCount);
                        }
                        subroutines.Add(subroutine);
                    }
                    else
                    {
                        if (inputPins.Count == 3)
                        {
                            if (this.RepCount % 2 == 0)
                            {
                                S300DP3ChannelFilterEvenSubroutine s3003ChannelFilterEvenSubroutine = new S300DP3ChannelFilterEvenSubroutine();
                                subroutine = new Subroutine(s3003ChannelFilterEvenSubroutine.Name, BaseAlgorithm.ArrayListToString(s3003ChannelFilterEvenSubroutine.Code),
                                                            s3003ChannelFilterEvenSubroutine.RecursiveInstructionCount,
                                                            s3003ChannelFilterEvenSubroutine.OverheadInstructionCount);
                            }
                            else
                            {
                                S300DP3ChannelFilterOddSubroutine s3003ChannelFilterOddSubroutine = new S300DP3ChannelFilterOddSubroutine();
                                subroutine = new Subroutine(s3003ChannelFilterOddSubroutine.Name, BaseAlgorithm.ArrayListToString(s3003ChannelFilterOddSubroutine.Code),
                                                            s3003ChannelFilterOddSubroutine.RecursiveInstructionCount,
                                                            s3003ChannelFilterOddSubroutine.OverheadInstructionCount);
                            }
                            subroutines.Add(subroutine);

                        }
                        else
                        {
                            // As in single precision, index 0 holds the 3-channel subroutine and
                            // index 1 the stereo one. GetMaxNumberofRecursiveCalls tells the even
                            // DP variants apart by their Name strings.
                            if (this.RepCount % 2 == 0)
                            {
                                S300DP3ChannelFilterEvenSubroutine s3003ChannelFilterEvenSubroutine = new S300DP3ChannelFilterEvenSubroutine();
                                subroutine = new Subroutine(s3003ChannelFilterEvenSubroutine.Name, BaseAlgorithm.ArrayListToString(s3003ChannelFilterEvenSubroutine.Code),
                                                            s3003ChannelFilterEvenSubroutine.RecursiveInstructionCount,
                                                            s3003ChannelFilterEvenSubroutine.OverheadInstructionCount);
                                subroutines.Add(subroutine);

                                S300DPStereoFilterEvenSubroutine s300FilterEvenSubroutine = new S300DPStereoFilterEvenSubroutine();
                                subroutine = new Subroutine(s300FilterEvenSubroutine.Name, BaseAlgorithm.ArrayListToString(s300FilterEvenSubroutine.Code),
                                                            s300FilterEvenSubroutine.RecursiveInstructionCount,
                                                            s300FilterEvenSubroutine.OverheadInstructionCount);
                                subroutines.Add(subroutine);

                            }
                            else
                            {
                                S300DP3ChannelFilterOddSubroutine s3003ChannelFilterOddSubroutine = new S300DP3ChannelFilterOddSubroutine();
                                subroutine = new Subroutine(s3003ChannelFilterOddSubroutine.Name, BaseAlgorithm.ArrayListToString(s3003ChannelFilterOddSubroutine.Code),
                                                            s3003ChannelFilterOddSubroutine.RecursiveInstructionCount,
                                                            s3003ChannelFilterOddSubroutine.OverheadInstructionCount);
                                subroutines.Add(subroutine);

                                S300DPStereoFilterOddSubroutine s300FilterOddSubroutine = new S300DPStereoFilterOddSubroutine();
                                subroutine = new Subroutine(s300FilterOddSubroutine.Name, BaseAlgorithm.ArrayListToString(s300FilterOddSubroutine.Code),
                                                            s300FilterOddSubroutine.RecursiveInstructionCount,
                                                            s300FilterOddSubroutine.OverheadInstructionCount);
                                subroutines.Add(subroutine);

                            }
                        }
                    }
                    return subroutines;
                }

            }
        }
        /// <summary>
        /// Derives the maximum number of recursive calls from RepCount by integer halving; a
        /// RepCount of 1 gives 0 in both precisions.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            // In single precision the index is not examined, so every index gets the same count,
            // even when the subroutine list is empty.
            if (this.GetAlgmPrecisionType().ToLower() == "single")
            {
                {
                var iRepCount = this.RepCount;
                    if (iRepCount == 1)
                    {
                        return 0;
                    }
                    // Integer division drops the odd remainder: RepCount 6 gives 6/2 - 1 = 2,
                    // RepCount 7 also gives 2, and RepCount 2 gives 0.
                    return iRepCount/2 - 1;
                }
            }
            else
            {
                {
                    var iRepCount = this.RepCount;
                    if (iRepCount == 1)
                    {
                        return 0;
                    }
                    // Unlike the single-precision branch, the index is checked against the rebuilt
                    // list, so an index past the end, or any index into an empty list, yields 0.
                    if (Subroutines.Count <= ixSubroutine)
                    {
                        return 0;
                    }

                    Subroutine subroutine = Subroutines[ixSubroutine];
                    // Even DP subroutines are recognized by name alone; a subroutine whose Name
                    // differs from both literals falls through to the odd formula.
                    if ((subroutine.Name == "S300_DP_Stereo_Filter_Even") || (subroutine.Name == "S300_DP_3_Chan_Filter_Even"))
                    {
                        // Even DP variants take one call fewer than the odd formula, clamped at 0:
                        // RepCount 6 gives 1, and RepCount 2 gives 0 rather than -1.
                        return iRepCount / 2 - 2 < 0 ? 0 : iRepCount / 2 - 2;
                    }
                    // Odd DP variants use the same formula as single precision; for example,
                    // RepCount 7 gives 7/2 - 1 = 2.
                    return iRepCount / 2 - 1;
                }

                }

         }
        /// <summary>
        /// Reads the subroutine from a freshly built list, so the result follows the current
        /// RepCount, precision and pins; for example, a stored overhead count of 10 gives 12.
        /// </summary>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            // An index past the end, including any index when the list is empty, gives 0.
            if (Subroutines.Count <= ixSubroutine)
            {
                return 0;
            }
            return Subroutines[ixSubroutine].OverheadInstructionCount + 2; // for the overhead (in case of recursion) associated with preparing data memory and skipping instructions
        }
        /// <summary>
        /// Passes through the chosen subroutine's RecursiveInstructionCount unchanged, with 0 for
        /// an index outside the list.
        /// </summary>
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            if (Subroutines.Count <= ixSubroutine)
            {
                return 0;
            }

            return Subroutines[ixSubroutine].RecursiveInstructionCount;

        }
        /// <summary>
        /// Gives how many times the subroutine at ixSubroutine is called, starting from the total
        /// pin-definition count rather than from the control inputs counted by Subroutines.
        /// </summary>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // Integer division by four: 20 pin definitions give 5, and 22 also give 5.
            long iSubroutineCallCount = PinDefinitions.Count / 4;

            // With two subroutines, index 0 (the 3-channel one) is called once and the stereo one
            // takes the rest: 20 pin definitions give 1 for index 0 and 5 - 1 = 4 for index 1.
            if (Subroutines.Count == 2)
            {
                if (ixSubroutine == 0)
                {
                    iSubroutineCallCount = 1;
                }
                else
                {
                    // Every index other than 0 takes the reduced count, since this branch does not
                    // compare the index against the list length.
                    iSubroutineCallCount -= 1;
                }
            }
            // With zero or one subroutine, the quotient is returned unchanged for any index,
            // because no bounds check is made here.
            return iSubroutineCallCount;
        }
    }   
}
