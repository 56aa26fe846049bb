/*
 * Tells the recursive-code machinery which shared subroutine bodies this filter needs on the
 * Sigma300 target, and how to size their calls. The Subroutines getter chooses from the pin list
 * and RepCount: single- or double-precision variants, stereo or 3-channel shapes, and even or odd
 * forms. The other methods read that list by index to report maximum recursive calls, overhead and
 * recursive instruction counts, and call counts. Each access to Subroutines builds a new list and
 * new subroutine objects, so every index-based method rebuilds it and sees the same order: the
 * 3-channel entry first, then the stereo one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Plugins.Algorithms.SubRoutine;
using Sigma300Core.Algorithms;
using DortaTor.Plugins.Algorithms.Sigma300;
using System.Globalization;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300TextInEqSlew : TextInEqAlgorithm, DortaTor.TypeDefinitions.Plugins.ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {

        /// <summary>
        /// Returns zero, one or two subroutine descriptions. Pins flagged IsTarget count as inputs.
        /// An even input count gives one stereo subroutine, exactly three gives one 3-channel
        /// subroutine, and an odd count of five or more gives the 3-channel one followed by the
        /// stereo one. RepCount parity then picks Even or Odd. For example, 5 inputs with RepCount
        /// 4 yields 3-channel Even at index 0 and stereo Even at index 1.
        /// </summary>
        public List<DortaTor.TypeDefinitions.Plugins.Subroutine> Subroutines
        {
            get
            {
                List<DortaTor.TypeDefinitions.Plugins.Subroutine> subroutines = new List<DortaTor.TypeDefinitions.Plugins.Subroutine>();
                List<string> inputs = new List<string>();
                List<string> outputs = new List<string>();

                // Each pin name gets the Uid prefix, but only the number of collected input names
                // is used by the selection below.
                for (int i = 0; i < PinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget == true)
                    {
                        var moduleName = Uid + _pinDefinitions[i].Name;
                        inputs.Add(moduleName);
                    }
                    else
                    {
                        var moduleName = Uid + _pinDefinitions[i].Name;
                        outputs.Add(moduleName);
                    }
                }

                {
                    // Precision is lowered using the current culture before comparing, so "SP" and
                    // "sp" both take the single-precision branch; any other value falls to the
                    // double-precision branch.
                    if (GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) == "sp")
                    {
                        // A single repetition or fewer than three inputs needs no recursive
                        // subroutine, so the list comes back empty and
                        // GetAmountOfRecursiveInstructions and
                        // GetNumberOfOverheadInstructionsForRecursiveCode then return 0 for any
                        // index.
                        if (RepCount == 1 || inputs.Count < 3)
                        {
                            return subroutines; 
                        }
                        DortaTor.TypeDefinitions.Plugins.Subroutine subroutine = null;
                        // An even number of inputs is handled by the stereo subroutine alone;
                        // RepCount parity picks the Even or Odd code body.
                        if (inputs.Count % 2 == 0)
                        {
                            if (RepCount % 2 == 0)
                            {
                                Sigma300Core.Algorithms.S300SPStereoFilterEvenSubroutine obj1 = new Sigma300Core.Algorithms.S300SPStereoFilterEvenSubroutine();
                                subroutine = new DortaTor.TypeDefinitions.Plugins.Subroutine(obj1.Name, 
                                    BaseAlgorithm.ArrayListToString(obj1.Code), 
                                    obj1.RecursiveInstructionCount, obj1.OverheadInstructionCount);
                            }
                            else
                            {
                                Sigma300Core.Algorithms.S300SPStereoFilterOddSubroutine obj1 = new Sigma300Core.Algorithms.S300SPStereoFilterOddSubroutine();
                                subroutine = new DortaTor.TypeDefinitions.Plugins.Subroutine(obj1.Name, 
                                    BaseAlgorithm.ArrayListToString(obj1.Code), 
                                    obj1.RecursiveInstructionCount, obj1.OverheadInstructionCount);
                            }
                            subroutines.Add(subroutine);
                        }
                        else if (inputs.Count == 3)
                        {
                            // Exactly three inputs use the 3-channel subroutine alone, again
                            // choosing Even or Odd by RepCount parity.
                            if (RepCount % 2 == 0)
                            {
                                Sigma300Core.Algorithms.S300SP3ChannelFilterEvenSubroutine obj1 = new Sigma300Core.Algorithms.S300SP3ChannelFilterEvenSubroutine();
                                subroutine = new DortaTor.TypeDefinitions.Plugins.Subroutine(obj1.Name, 
                                    BaseAlgorithm.ArrayListToString(obj1.Code), 
                                    obj1.RecursiveInstructionCount, obj1.OverheadInstructionCount);
                            }
                            else
                            {
                                Sigma300Core.Algorithms.S300SP3ChannelFilterOddSubroutine obj1 = new Sigma300Core.Algorithms.S300SP3ChannelFilterOddSubroutine();
                                subroutine = new DortaTor.TypeDefinitions.Plugins.Subroutine(obj1.Name, 
                                    BaseAlgorithm.ArrayListToString(obj1.Code), 
                                    obj1.RecursiveInstructionCount, obj1.OverheadInstructionCount);
                            }
                            subroutines.Add(subroutine);
                        }
                        else
                        {
                            // Odd input counts of five or more need both shapes. The 3-channel
                            // subroutine goes in first and so sits at index 0, which
                            // GetNumberOfSubroutineCalls relies on when it gives index 0 a single
                            // call.
                            if (RepCount % 2 == 0)
                            {
                                Sigma300Core.Algorithms.S300SP3ChannelFilterEvenSubroutine obj1 = new Sigma300Core.Algorithms.S300SP3ChannelFilterEvenSubroutine();
                                subroutine = new DortaTor.TypeDefinitions.Plugins.Subroutine(obj1.Name,
                                    BaseAlgorithm.ArrayListToString(obj1.Code),
                                    obj1.RecursiveInstructionCount, obj1.OverheadInstructionCount);
                                // The 3-channel entry has to be added here because the same
                                // subroutine variable is then overwritten with the stereo entry,
                                // which the shared Add after the branch appends.
                                subroutines.Add(subroutine);
                                Sigma300Core.Algorithms.S300SPStereoFilterEvenSubroutine obj2 = new Sigma300Core.Algorithms.S300SPStereoFilterEvenSubroutine();
                                subroutine = new DortaTor.TypeDefinitions.Plugins.Subroutine(obj2.Name, 
                                    BaseAlgorithm.ArrayListToString(obj2.Code), 
                                    obj2.RecursiveInstructionCount, obj2.OverheadInstructionCount);
                            }
                            else
                            {
                                Sigma300Core.Algorithms.S300SP3ChannelFilterOddSubroutine obj1 = new Sigma300Core.Algorithms.S300SP3ChannelFilterOddSubroutine();
                                subroutine = new DortaTor.TypeDefinitions.Plugins.Subroutine(obj1.Name, 
                                    BaseAlgorithm.ArrayListToString(obj1.Code), 
                                    obj1.RecursiveInstructionCount, obj1.OverheadInstructionCount);
                                subroutines.Add(subroutine);
                                Sigma300Core.Algorithms.S300SPStereoFilterOddSubroutine obj2 = new Sigma300Core.Algorithms.S300SPStereoFilterOddSubroutine();
                                subroutine = new DortaTor.TypeDefinitions.Plugins.Subroutine(obj2.Name, 
                                    BaseAlgorithm.ArrayListToString(obj2.Code), 
                                    obj2.RecursiveInstructionCount, obj2.OverheadInstructionCount);
                            }
                            // Appends the stereo entry from whichever parity branch ran.
                            subroutines.Add(subroutine);
                        }
                    }
                    else
                    {
                        // DP
                        if (RepCount == 1 || inputs.Count < 3)
                        {
                            // Same early exit as the single-precision branch: one repetition or
                            // under three inputs gives an empty list.
                            return subroutines; 
                        }
                        DortaTor.TypeDefinitions.Plugins.Subroutine subroutine = null;
                        // Mirrors the single-precision selection with the DP subroutine classes;
                        // the Even names compared in GetMaxNumberofRecursiveCalls come from the
                        // objects built here.
                        if (inputs.Count % 2 == 0)
                        {
                            if (RepCount % 2 == 0)
                            {
                                Sigma300Core.Algorithms.S300DPStereoFilterEvenSubroutine obj1 = new Sigma300Core.Algorithms.S300DPStereoFilterEvenSubroutine();
                                subroutine = new DortaTor.TypeDefinitions.Plugins.Subroutine(obj1.Name, 
                                    BaseAlgorithm.ArrayListToString(obj1.Code), 
                                    obj1.RecursiveInstructionCount, obj1.OverheadInstructionCount);
                            }
                            else
                            {
                                Sigma300Core.Algorithms.S300DPStereoFilterOddSubroutine obj1 = new Sigma300Core.Algorithms.S300DPStereoFilterOddSubroutine();
                                subroutine = new DortaTor.TypeDefinitions.Plugins.Subroutine(obj1.Name, 
                                    BaseAlgorithm.ArrayListToString(obj1.Code), 
                                    obj1.RecursiveInstructionCount, obj1.OverheadInstructionCount);
                            }
                            subroutines.Add(subroutine);
                        }
                        else if (inputs.Count == 3)
                        {
                            if (RepCount % 2 == 0)
                            {
                                Sigma300Core.Algorithms.S300DP3ChannelFilterEvenSubroutine obj1 = new Sigma300Core.Algorithms.S300DP3ChannelFilterEvenSubroutine();
                                subroutine = new DortaTor.TypeDefinitions.Plugins.Subroutine(obj1.Name, 
                                    BaseAlgorithm.ArrayListToString(obj1.Code), 
                                    obj1.RecursiveInstructionCount, obj1.OverheadInstructionCount);
                            }
                            else
                            {
                                Sigma300Core.Algorithms.S300DP3ChannelFilterOddSubroutine obj1 = new Sigma300Core.Algorithms.S300DP3ChannelFilterOddSubroutine();
                                subroutine = new DortaTor.TypeDefinitions.Plugins.Subroutine(obj1.Name, 
                                    BaseAlgorithm.ArrayListToString(obj1.Code), 
                                    obj1.RecursiveInstructionCount, obj1.OverheadInstructionCount);
                            }
                            subroutines.Add(subroutine);
                        }
                        else
                        {
                            if (RepCount % 2 == 0)
                            {
                                Sigma300Core.Algorithms.S300DP3ChannelFilterEvenSubroutine obj1 = new Sigma300Core.Algorithms.S300DP3ChannelFilterEvenSubroutine();
                                subroutine = new DortaTor.TypeDefinitions.Plugins.Subroutine(obj1.Name, 
                                    BaseAlgorithm.ArrayListToString(obj1.Code), 
                                    obj1.RecursiveInstructionCount, obj1.OverheadInstructionCount);
                                subroutines.Add(subroutine);
                                Sigma300Core.Algorithms.S300DPStereoFilterEvenSubroutine obj2 = new Sigma300Core.Algorithms.S300DPStereoFilterEvenSubroutine();
                                subroutine = new DortaTor.TypeDefinitions.Plugins.Subroutine(obj2.Name, 
                                    BaseAlgorithm.ArrayListToString(obj2.Code), 
                                    obj2.RecursiveInstructionCount, obj2.OverheadInstructionCount);
                            }
                            else
                            {
                                Sigma300Core.Algorithms.S300DP3ChannelFilterOddSubroutine obj1 = new Sigma300Core.Algorithms.S300DP3ChannelFilterOddSubroutine();
                                subroutine = new DortaTor.TypeDefinitions.Plugins.Subroutine(obj1.Name, 
                                    BaseAlgorithm.ArrayListToString(obj1.Code), 
                                    obj1.RecursiveInstructionCount, obj1.OverheadInstructionCount);
                                subroutines.Add(subroutine);
                                Sigma300Core.Algorithms.S300DPStereoFilterOddSubroutine obj2 = new Sigma300Core.Algorithms.S300DPStereoFilterOddSubroutine();
                                subroutine = new DortaTor.TypeDefinitions.Plugins.Subroutine(obj2.Name, 
                                    BaseAlgorithm.ArrayListToString(obj2.Code), 
                                    obj2.RecursiveInstructionCount, obj2.OverheadInstructionCount);
                            }
                            subroutines.Add(subroutine);
                        }
                    }

                }
                // Reached after the precision branch has added one or two entries.
                return subroutines;
            }
        }

        /// <summary>
        /// Gives the loop count for the subroutine at ixSubroutine, derived from RepCount by
        /// integer division after widening to long.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            if (GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) == "sp")
            {
                if (RepCount == 1)
                {
                    return 0;
                }
                // Single precision ignores ixSubroutine and does not check it against the list.
                // RepCount 5 gives 5/2 - 1 = 1, and RepCount 2 gives 0.
                return ((long)RepCount)/2 - 1;
            }
            else
            {
                if (RepCount == 1)
                {
                    return 0;
                }
                // An index past the end of the list yields 0. When the list is empty, every index
                // does.
                if (Subroutines.Count <= ixSubroutine)
                {
                    return 0;
                }
                DortaTor.TypeDefinitions.Plugins.Subroutine subroutineDescription = Subroutines[ixSubroutine];
                // Double-precision Even bodies get one call fewer than the others. For RepCount 6
                // this gives 6/2 - 2 = 1, while an Odd body gets 6/2 - 1 = 2. The match is on the
                // Name stored in the Subroutine.
                if (subroutineDescription.Name == "S300DPStereoFilterEvenSubroutine" ||
                    subroutineDescription.Name == "S300DP3ChannelFilterEvenSubroutine" )
                {
                    return ((long)RepCount)/2 - 2;
                }
                else
                {
                    return ((long)RepCount) / 2 - 1;
                }
            }
        }

        /// <summary>
        /// Returns the selected subroutine's overhead count plus two, or 0 when the index is past
        /// the end of the list.
        /// </summary>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            if (Subroutines.Count <= ixSubroutine)
            {
                return 0;
            }
            // For the interleaved fast loop algorithms a loop initialization is also needed
            // therefore add extra overhead instructions manually
            return Subroutines[ixSubroutine].OverheadInstructionCount + 2;
        }

        /// <summary>
        /// Reads the recursive instruction count recorded when the subroutine was built from its
        /// Sigma300Core object; an index past the end gives 0.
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
        ///  Returns the number of subroutine calls
        /// A subroutine call should consists of 4 biquads
        /// </summary>
        /// <param name="ixSubroutine"></param>
        /// <returns></returns>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // Integer division by four counts whole groups of four pins, inputs and outputs alike:
            // 10 pins give 2, and 3 pins give 0.
            long res = PinDefinitions.Count / 4;
            // With two subroutines, index 0 (the 3-channel body) is called once and any other
            // index gets res - 1; with 10 pins both come to 1. With zero or one subroutine, every
            // index returns res unchanged and no bounds check is made.
            if (Subroutines.Count == 2)
            {
                if (ixSubroutine == 0)
                {
                    res = 1;
                }
                else
                {
                    res = res - 1;
                }
            }
            return res;
        }

        /// <summary>
        /// Tags the parameter with this algorithm's Uid. The as-cast gives null for a parameter
        /// that is not a NumericParameter, so the assignment then throws NullReferenceException.
        /// </summary>
        private void SetParameterModuleId(IParameter iparameter)
        {
            (iparameter as NumericParameter).ModuleId = Uid;
        }
    }
}
