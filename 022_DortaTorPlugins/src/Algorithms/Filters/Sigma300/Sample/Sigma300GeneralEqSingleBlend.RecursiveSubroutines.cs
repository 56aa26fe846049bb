/*
 * Picks the prebuilt recursive kernel subroutines this blend algorithm contributes, and derives
 * per-kernel call and instruction counts from that choice. Subroutines chooses kernels from three
 * things: the precision type ("sp" or anything else), how many control-type target pins exist, and
 * whether RepCount is even or odd. The other four methods treat that result as an indexed list.
 * Subroutines builds a fresh list on every read, so each method recomputes it and relies on its
 * order being stable. Whenever two kernels are returned, the three-channel kernel comes first and
 * the stereo kernel second.
 */
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;
using Sigma300Core.Algorithms;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqSingleBlend : GeneralEqSingleBlendAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {

        /// <summary>
        /// Returns a list of subroutines which call other code snippets
        /// </summary>
        public List<Subroutine> Subroutines
        {
            // A new list and new kernel objects are built on each read, so callers that read this
            // property several times pay for rebuilding it each time.
            get
            {
                List<Subroutine> l_Result = new List<Subroutine>();

                // Only the count of this list affects the result. The pin names collected here are
                // not used further in this getter.
                List<string> l_TargetPins = new List<string>();
                List<string> l_SourcePins = new List<string>();
                for (int i = 0; i < PinDefinitions.Count; i++)
                {
                    // Only target pins carrying control data count as channels. Source pins and
                    // pins of other data types are skipped.
                    if (this._pinDefinitions[i].IsTarget && this._pinDefinitions[i].DataType == EDataType.Control)
                    {
                        // The algorithm's Uid is prefixed to the pin name to form the entry, for
                        // example Uid "A1" and pin "Gain" give "A1Gain".
                        string _TargetPin = Uid + this._pinDefinitions[i].Name;
                        l_TargetPins.Add(_TargetPin);
                    }
                }
                
                Subroutine l_Subroutine;

                // The lowercase comparison makes "SP", "Sp" and "sp" all select the
                // single-precision kernels. Any other precision string falls through to the "DP"
                // kernels below.
                if (this.GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) == "sp")
                {
                    // With a single repetition, or fewer than three control targets, no recursive
                    // kernel is needed and an empty list is returned.
                    if (RepCount == 1 || l_TargetPins.Count < 3)
                    {
                        return l_Result;
                    }

                    ArrayList l_NewCode = new ArrayList();
                    l_Subroutine = null;

                    // An even channel count is handled entirely by the stereo kernel, so exactly
                    // one subroutine is returned. The even or odd variant is chosen by the parity
                    // of RepCount, not by the channel count.
                    if (l_TargetPins.Count % 2 == 0)
                    {
                        if (RepCount % 2 == 0)
                        {
                            S300SPStereoFilterEvenSubroutine l_Sub = new S300SPStereoFilterEvenSubroutine();
                            l_Subroutine = new Subroutine(l_Sub.Name, BaseAlgorithm.ArrayListToString(l_Sub.Code), l_Sub.RecursiveInstructionCount, l_Sub.OverheadInstructionCount);
                        }
                        else
                        {
                            S300SPStereoFilterOddSubroutine l_Sub = new S300SPStereoFilterOddSubroutine();
                            l_Subroutine = new Subroutine(l_Sub.Name, BaseAlgorithm.ArrayListToString(l_Sub.Code), l_Sub.RecursiveInstructionCount, l_Sub.OverheadInstructionCount);
                        }
                        l_Result.Add(l_Subroutine);
                    }
                    else if (l_TargetPins.Count == 3)
                    {
                        // Exactly three channels use only the three-channel kernel, again picking
                        // the even or odd variant from RepCount.
                        if (RepCount % 2 == 0)
                        {
                            S300SP3ChannelFilterEvenSubroutine l_Sub = new S300SP3ChannelFilterEvenSubroutine();
                            l_Subroutine = new Subroutine(l_Sub.Name, BaseAlgorithm.ArrayListToString(l_Sub.Code), l_Sub.RecursiveInstructionCount, l_Sub.OverheadInstructionCount);
                        }
                        else
                        {
                            S300SP3ChannelFilterOddSubroutine l_Sub = new S300SP3ChannelFilterOddSubroutine();
                            l_Subroutine = new Subroutine(l_Sub.Name, BaseAlgorithm.ArrayListToString(l_Sub.Code), l_Sub.RecursiveInstructionCount, l_Sub.OverheadInstructionCount);
                        }
                        l_Result.Add(l_Subroutine);
                    }
                    else
                    {
                        // Odd channel counts of five or more get two kernels: the three-channel
                        // one at index 0, then the stereo one at index 1. The index-based methods
                        // below depend on this order.
                        if (RepCount % 2 == 0)
                        {
                            S300SP3ChannelFilterEvenSubroutine l_Sub = new S300SP3ChannelFilterEvenSubroutine();
                            l_Subroutine = new Subroutine(l_Sub.Name, BaseAlgorithm.ArrayListToString(l_Sub.Code), l_Sub.RecursiveInstructionCount, l_Sub.OverheadInstructionCount);
                            l_Result.Add(l_Subroutine);

                            S300SPStereoFilterEvenSubroutine l_Sub2 = new S300SPStereoFilterEvenSubroutine();
                            l_Subroutine = new Subroutine(l_Sub2.Name, BaseAlgorithm.ArrayListToString(l_Sub2.Code), l_Sub2.RecursiveInstructionCount, l_Sub2.OverheadInstructionCount);
                            l_Result.Add(l_Subroutine);
                        }
                        else
                        {
                            S300SP3ChannelFilterOddSubroutine l_Sub = new S300SP3ChannelFilterOddSubroutine();
                            l_Subroutine = new Subroutine(l_Sub.Name, BaseAlgorithm.ArrayListToString(l_Sub.Code), l_Sub.RecursiveInstructionCount, l_Sub.OverheadInstructionCount);
                            l_Result.Add(l_Subroutine);

                            S300SPStereoFilterOddSubroutine l_Sub2 = new S300SPStereoFilterOddSubroutine();
                            l_Subroutine = new Subroutine(l_Sub2.Name, BaseAlgorithm.ArrayListToString(l_Sub2.Code), l_Sub2.RecursiveInstructionCount, l_Sub2.OverheadInstructionCount);
                            l_Result.Add(l_Subroutine);
                        }
                    }
                }
                else
                {
                    // This branch mirrors the single-precision logic exactly, choosing the same
                    // kernel layout but with the "DP" kernel classes.
                    int l_Rep = RepCount;

                    if (l_Rep == 1 || l_TargetPins.Count < 3)
                    {
                        return l_Result;
                    }

                    ArrayList l_NewCode = new ArrayList();
                    l_Subroutine = null;

                    if (l_TargetPins.Count % 2 == 0)
                    {
                        if (l_Rep % 2 == 0)
                        {
                            S300DPStereoFilterEvenSubroutine l_Sub = new S300DPStereoFilterEvenSubroutine();
                            l_Subroutine = new Subroutine(l_Sub.Name, BaseAlgorithm.ArrayListToString(l_Sub.Code), l_Sub.RecursiveInstructionCount, l_Sub.OverheadInstructionCount);
                        }
                        else
                        {
                            S300DPStereoFilterOddSubroutine l_Sub = new S300DPStereoFilterOddSubroutine();
                            l_Subroutine = new Subroutine(l_Sub.Name, BaseAlgorithm.ArrayListToString(l_Sub.Code), l_Sub.RecursiveInstructionCount, l_Sub.OverheadInstructionCount);
                        }
                        l_Result.Add(l_Subroutine);
                    }
                    else if (l_TargetPins.Count == 3)
                    {
                        if (l_Rep % 2 == 0)
                        {
                            S300DP3ChannelFilterEvenSubroutine l_Sub = new S300DP3ChannelFilterEvenSubroutine();
                            l_Subroutine = new Subroutine(l_Sub.Name, BaseAlgorithm.ArrayListToString(l_Sub.Code), l_Sub.RecursiveInstructionCount, l_Sub.OverheadInstructionCount);
                        }
                        else
                        {
                            S300DP3ChannelFilterOddSubroutine l_Sub = new S300DP3ChannelFilterOddSubroutine();
                            l_Subroutine = new Subroutine(l_Sub.Name, BaseAlgorithm.ArrayListToString(l_Sub.Code), l_Sub.RecursiveInstructionCount, l_Sub.OverheadInstructionCount);
                        }
                        l_Result.Add(l_Subroutine);
                    }
                    else
                    {
                        // As in the single-precision case, the three-channel kernel is added
                        // before the stereo kernel, so the stereo kernel is at index 1.
                        if (l_Rep % 2 == 0)
                        {
                            S300DP3ChannelFilterEvenSubroutine l_Sub = new S300DP3ChannelFilterEvenSubroutine();
                            l_Subroutine = new Subroutine(l_Sub.Name, BaseAlgorithm.ArrayListToString(l_Sub.Code), l_Sub.RecursiveInstructionCount, l_Sub.OverheadInstructionCount);
                            l_Result.Add(l_Subroutine);

                            S300DPStereoFilterEvenSubroutine l_Sub2 = new S300DPStereoFilterEvenSubroutine();
                            l_Subroutine = new Subroutine(l_Sub2.Name, BaseAlgorithm.ArrayListToString(l_Sub2.Code), l_Sub2.RecursiveInstructionCount, l_Sub2.OverheadInstructionCount);
                            l_Result.Add(l_Subroutine);
                        }
                        else
                        {
                            S300DP3ChannelFilterOddSubroutine l_Sub = new S300DP3ChannelFilterOddSubroutine();
                            l_Subroutine = new Subroutine(l_Sub.Name, BaseAlgorithm.ArrayListToString(l_Sub.Code), l_Sub.RecursiveInstructionCount, l_Sub.OverheadInstructionCount);
                            l_Result.Add(l_Subroutine);

                            S300DPStereoFilterOddSubroutine l_Sub2 = new S300DPStereoFilterOddSubroutine();
                            l_Subroutine = new Subroutine(l_Sub2.Name, BaseAlgorithm.ArrayListToString(l_Sub2.Code), l_Sub2.RecursiveInstructionCount, l_Sub2.OverheadInstructionCount);
                            l_Result.Add(l_Subroutine);
                        }
                    }
                }
                
                // An empty list is also returned when neither branch adds anything, and callers
                // treat index 0 as out of range then.
                return l_Result;
            }
        }

        /// <summary>
        /// Calculates the maximum number of recursive calls, based on the rep count
        /// </summary>
        /// <param name="ixSubroutine">Index identifying the subroutine for the inner algorithm</param>
        /// <returns>The maximum number of recursive calls for the current subroutine</returns>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            // In the single-precision case ixSubroutine is ignored, so every kernel gets the same
            // recursion depth.
            if (this.GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) == "sp")
            {
                int l_Rep = RepCount;

                if (l_Rep == 1)
                {
                    return 0;
                }

                // Integer division halves the repetition count before subtracting one. For
                // example, RepCount 6 gives 2, RepCount 7 also gives 2, and RepCount 2 or 3 gives
                // 0.
                return (l_Rep / 2) - 1;
            }
            else
            {
                int l_Rep = RepCount;

                if (l_Rep == 1)
                {
                    return 0;
                }

                // An index past the end of the freshly built list, including any index when the
                // list is empty, gives no recursive calls.
                if (Subroutines.Count <= ixSubroutine)
                {
                    return 0;
                }

                Subroutine l_Sub = Subroutines[ixSubroutine];
                // The stereo kernels are recognised by comparing the subroutine name with the
                // kernel classes' static names. The comparison covers both the even and odd
                // variants.
                if (l_Sub.Name == S300DPStereoFilterOddSubroutine.name
                    || l_Sub.Name == S300DPStereoFilterEvenSubroutine.name)
                {
                    // Stereo kernels here recurse one level less than other kernels, clamped at
                    // zero. For example, RepCount 6 gives 1, while RepCount 3 gives max(0, -1) =
                    // 0.
                    return System.Math.Max(0, (l_Rep / 2) - 2);
                }

                // Three-channel kernels use the same formula as the single-precision case, for
                // example RepCount 8 gives 3.
                return (l_Rep / 2) - 1;
            }
        }

        /// <summary>
        /// Calculate the number of overhead instructions associated with the recusive code that has
        /// been added the inner level algorrithm.
        /// 
        /// Such instructions include MOV instructions required to move data into preset 0x40 for entry into recursive code
        /// </summary>
        /// <param name="ixSubroutine">Index identifying the subroutine for the inner algorithm</param>
        /// <returns>The number of recusive instructions for the indexed subroutine</returns>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            // An out-of-range index yields 0 rather than throwing, which matches the other
            // index-based lookups.
            if (Subroutines.Count <= ixSubroutine)
            {
                return 0;
            }

            return Subroutines[ixSubroutine].OverheadInstructionCount + 2;    //Add two instructions for inner loop counter for Sigma 300
        }

        /// <summary>
        /// Calculate the number of recusive instructions that make up the recursive kernel
        /// for the currently selected algorithm type
        /// </summary>
        /// <param name="ixSubroutine">Index identifying the subroutine for the inner algorithm</param>    
        /// <returns>The number of recusive instructions for the indexed subroutine</returns>
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            // An out-of-range index yields no kernel instructions.
            if (Subroutines.Count <= ixSubroutine)
            {
                return 0;
            }

            // The value comes straight from the kernel object chosen in Subroutines, so it depends
            // on precision, channel layout and RepCount parity.
            return Subroutines[ixSubroutine].RecursiveInstructionCount;
        }

        /// <summary>
        /// Returns the number of subroutine calls (JUMP) needed for this inner level algorithm
        /// </summary>
        /// <param name="ixSubroutine">Index identifying the subroutine for the inner algorithm</param>
        /// <returns>The number of calls for the indexed subroutine, derived from the pin count</returns>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // The default call count is the total number of pin definitions divided by four with
            // integer division, for example 20 pins give 5. Unlike the sibling methods,
            // ixSubroutine is not range-checked here.
            int l_SubRoutineNumber = PinDefinitions.Count / 4;
            // When both a three-channel and a stereo kernel are present, the calls are split
            // between them. This relies on the order set in Subroutines.
            if (Subroutines.Count == 2)
            {
                if (ixSubroutine == 0)
                {
                    // The three-channel kernel at index 0 is called once.
                    l_SubRoutineNumber = 1;
                }
                else
                {
                    // The stereo kernel takes the remaining calls, for example 20 pins give 5 - 1
                    // = 4 calls at index 1.
                    l_SubRoutineNumber--;
                }
            }

            return l_SubRoutineNumber;
        }
    }
}
