/*
 * Builds the list of recursive subroutine descriptors for this filter and answers index-based
 * queries about them. The `Subroutines` getter sorts pin definitions into target and non-target
 * names. It then picks subroutine classes by three things: the precision-type string, how many
 * target pins there are, and whether `RepCount` is even or odd. The query methods below read from
 * that list by index. Because the getter builds a new list on every access, those methods see the
 * current pin definitions and `RepCount` each time they are called. An index past the end of the
 * list counts as not initialized and yields 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.Plugins.Algorithms.SubRoutine;
using Sigma300Core.Algorithms;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;


namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300MediumSizeEqSlew : MediumSizeEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {

        /// <summary>
        /// Returns a newly built list on every get, with zero, one or two entries. When there are
        /// two, index 0 is always the 3-channel subroutine and index 1 the stereo one. The other
        /// methods in this class depend on that order.
        /// </summary>
        public List<Subroutine> Subroutines
        {
            get
            {
                List<Subroutine> subroutines = new List<Subroutine>();

                // Names of target pins, each prefixed with `Uid`; only the count of this list
                // drives which subroutines are chosen.
                List<string> lstPinName = new List<string>();
                // Names of non-target pins, prefixed the same way.
                List<string> lstOut = new List<string>();

                for (int i = 0; i < PinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string pinDefinition = Uid + _pinDefinitions[i].Name;
                        lstPinName.Add(pinDefinition);
                    }
                    else
                    {
                        string portDefinition = Uid + _pinDefinitions[i].Name;
                        lstOut.Add(portDefinition);
                    }
                }


                // The precision type is lowercased with the current culture and compared to a
                // string-table entry. When they differ, the S300SP classes are used; when they
                // match, control falls through to the S300DP branch further down.
                if (GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) != StringTable.Get(730658))
                {
                    int rc = RepCount;
                    // With a `RepCount` of 1 or fewer than three target pins, no subroutine is
                    // needed, so the empty list is returned.
                    if (rc == 1 || (lstPinName.Count < 3))
                    {
                        return subroutines;
                    }
                    Subroutine subroutine = null;

                    // An even number of target pins is served by a single stereo subroutine.
                    if (lstPinName.Count % 2 == 0)
                    {
                        // The parity of `RepCount` picks the Even or Odd variant of the subroutine
                        // class. For example, 6 picks Even and 5 picks Odd.
                        if (rc % 2 == 0)
                        {
                            var subRoutineObj = new S300SPStereoFilterEvenSubroutine();
                            {
                                // Each `Subroutine` copies the descriptor's name and its code,
                                // joined into one string by `ArrayListToString`, along with its
                                // recursive and overhead instruction counts.
                                subroutine = new Subroutine(subRoutineObj.Name
                                    , BaseAlgorithm.ArrayListToString(subRoutineObj.Code)
                                    , subRoutineObj.RecursiveInstructionCount
                                    , subRoutineObj.OverheadInstructionCount);
                            }
                        }
                        else
                        {
                            var subRoutineObj = new S300SPStereoFilterOddSubroutine();
                            {
                                subroutine = new Subroutine(subRoutineObj.Name
                                    , BaseAlgorithm.ArrayListToString(subRoutineObj.Code)
                                    , subRoutineObj.RecursiveInstructionCount
                                    , subRoutineObj.OverheadInstructionCount);
                            }
                        }
                        subroutines.Add(subroutine);
                    }
                    else
                    {
                        // Exactly three target pins need only the 3-channel subroutine.
                        if (lstPinName.Count == 3)
                        {
                            if (rc % 2 == 0)
                            {
                                var subRoutineObj = new S300SP3ChannelFilterEvenSubroutine();
                                {
                                    subroutine = new Subroutine(subRoutineObj.Name
                                        , BaseAlgorithm.ArrayListToString(subRoutineObj.Code)
                                        , subRoutineObj.RecursiveInstructionCount
                                        , subRoutineObj.OverheadInstructionCount);
                                }
                            }
                            else
                            {
                                var subRoutineObj = new S300SP3ChannelFilterOddSubroutine();
                                {
                                    subroutine = new Subroutine(subRoutineObj.Name
                                        , BaseAlgorithm.ArrayListToString(subRoutineObj.Code)
                                        , subRoutineObj.RecursiveInstructionCount
                                        , subRoutineObj.OverheadInstructionCount);
                                }
                            }
                            subroutines.Add(subroutine);
                        }
                        else
                        {
                            // Five, seven or more target pins get two entries: the 3-channel
                            // subroutine first, then the stereo one for the remaining even count
                            // of pins. For example, 5 targets with `RepCount` 4 gives
                            // [S300SP3ChannelFilterEvenSubroutine,
                            // S300SPStereoFilterEvenSubroutine].
                            if (rc % 2 == 0)
                            {
                                var subRoutineObj = new S300SP3ChannelFilterEvenSubroutine();
                                {
                                    subroutine = new Subroutine(subRoutineObj.Name
                                        , BaseAlgorithm.ArrayListToString(subRoutineObj.Code)
                                        , subRoutineObj.RecursiveInstructionCount
                                        , subRoutineObj.OverheadInstructionCount);
                                }
                                subroutines.Add(subroutine);

                                // The stereo entry shares the `RepCount` parity of the 3-channel
                                // entry added just above, so both are Even here.
                                var subRoutineObj1 = new S300SPStereoFilterEvenSubroutine();
                                {
                                    subroutine = new Subroutine(subRoutineObj1.Name
                                        , BaseAlgorithm.ArrayListToString(subRoutineObj1.Code)
                                        , subRoutineObj1.RecursiveInstructionCount
                                        , subRoutineObj1.OverheadInstructionCount);
                                }
                                subroutines.Add(subroutine);
                            }
                            else
                            {
                                var subRoutineObj = new S300SP3ChannelFilterOddSubroutine();
                                {
                                    subroutine = new Subroutine(subRoutineObj.Name
                                        , BaseAlgorithm.ArrayListToString(subRoutineObj.Code)
                                        , subRoutineObj.RecursiveInstructionCount
                                        , subRoutineObj.OverheadInstructionCount);
                                }
                                subroutines.Add(subroutine);

                                // Odd `RepCount` pairs the odd 3-channel entry with the odd stereo
                                // entry.
                                var subRoutineObj1 = new S300SPStereoFilterOddSubroutine();
                                {
                                    subroutine = new Subroutine(subRoutineObj1.Name
                                        , BaseAlgorithm.ArrayListToString(subRoutineObj1.Code)
                                        , subRoutineObj1.RecursiveInstructionCount
                                        , subRoutineObj1.OverheadInstructionCount);
                                }
                                subroutines.Add(subroutine);
                            }
                        }
                    }

                    return subroutines;
                }

                // This branch mirrors the one above with the same pin-count and parity rules, but
                // it builds from the S300DP descriptor classes.
                int rc2 = RepCount;
                if (rc2 == 1 || (lstPinName.Count < 3))
                {
                    return subroutines;
                }
                Subroutine subroutine2 = null;

                // Even target count, so a single stereo subroutine.
                if (lstPinName.Count % 2 == 0)
                {
                    if (rc2 % 2 == 0)
                    {
                        var subRoutineObj = new S300DPStereoFilterEvenSubroutine();
                        {
                            subroutine2 = new Subroutine(subRoutineObj.Name
                                , BaseAlgorithm.ArrayListToString(subRoutineObj.Code)
                                , subRoutineObj.RecursiveInstructionCount
                                , subRoutineObj.OverheadInstructionCount);
                        }
                    }
                    else
                    {
                        var subRoutineObj = new S300DPStereoFilterOddSubroutine();
                        {
                            subroutine2 = new Subroutine(subRoutineObj.Name
                                , BaseAlgorithm.ArrayListToString(subRoutineObj.Code)
                                , subRoutineObj.RecursiveInstructionCount
                                , subRoutineObj.OverheadInstructionCount);
                        }
                    }
                    subroutines.Add(subroutine2);
                }
                else
                {
                    // Three target pins, so a single 3-channel subroutine.
                    if (lstPinName.Count == 3)
                    {
                        if (rc2 % 2 == 0)
                        {
                            var subRoutineObj = new S300DP3ChannelFilterEvenSubroutine();
                            {
                                subroutine2 = new Subroutine(subRoutineObj.Name
                                    , BaseAlgorithm.ArrayListToString(subRoutineObj.Code)
                                    , subRoutineObj.RecursiveInstructionCount
                                    , subRoutineObj.OverheadInstructionCount);
                            }
                        }
                        else
                        {
                            var subRoutineObj = new S300DP3ChannelFilterOddSubroutine();
                            {
                                subroutine2 = new Subroutine(subRoutineObj.Name
                                    , BaseAlgorithm.ArrayListToString(subRoutineObj.Code)
                                    , subRoutineObj.RecursiveInstructionCount
                                    , subRoutineObj.OverheadInstructionCount);
                            }
                        }
                        subroutines.Add(subroutine2);
                    }
                    else
                    {
                        // Five or more odd target pins, so the 3-channel entry is added before the
                        // stereo entry.
                        if (rc2 % 2 == 0)
                        {
                            var subRoutineObj = new S300DP3ChannelFilterEvenSubroutine();
                            {
                                subroutine2 = new Subroutine(subRoutineObj.Name
                                    , BaseAlgorithm.ArrayListToString(subRoutineObj.Code)
                                    , subRoutineObj.RecursiveInstructionCount
                                    , subRoutineObj.OverheadInstructionCount);
                            }
                            subroutines.Add(subroutine2);

                            var subRoutineObj1 = new S300DPStereoFilterEvenSubroutine();
                            {
                                subroutine2 = new Subroutine(subRoutineObj1.Name
                                    , BaseAlgorithm.ArrayListToString(subRoutineObj1.Code)
                                    , subRoutineObj1.RecursiveInstructionCount
                                    , subRoutineObj1.OverheadInstructionCount);
                            }
                            subroutines.Add(subroutine2);
                        }
                        else
                        {
                            var subRoutineObj = new S300DP3ChannelFilterOddSubroutine();
                            {
                                subroutine2 = new Subroutine(subRoutineObj.Name
                                    , BaseAlgorithm.ArrayListToString(subRoutineObj.Code)
                                    , subRoutineObj.RecursiveInstructionCount
                                    , subRoutineObj.OverheadInstructionCount);
                            }
                            subroutines.Add(subroutine2);

                            var subRoutineObj1 = new S300DPStereoFilterOddSubroutine();
                            {
                                subroutine2 = new Subroutine(subRoutineObj1.Name
                                    , BaseAlgorithm.ArrayListToString(subRoutineObj1.Code)
                                    , subRoutineObj1.RecursiveInstructionCount
                                    , subRoutineObj1.OverheadInstructionCount);
                            }
                            subroutines.Add(subroutine2);
                        }
                    }
                }

                return subroutines;
            }
        }

        /// <summary>
        /// Returns how many recursive calls the subroutine at `ixSubroutine` may make, derived from
        /// `RepCount` by integer division.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            // In the non-matching precision branch, the result does not depend on `ixSubroutine`
            // and the list is never checked.
            if (GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) != StringTable.Get(730658))
            {
                int rc = RepCount;
                if (rc == 1)
                {
                    return 0;
                }

                // Integer division drops the remainder. For example, `RepCount` 5 gives 5/2-1 = 1,
                // and `RepCount` 8 gives 3.
                return rc / 2 - 1;
            }

            int rc2 = RepCount;
            if (rc2 == 1)
            {
                return 0;
            }
            // Reading `Subroutines` here and again below rebuilds the list each time, so the
            // result follows the current pin definitions.
            if (Subroutines.Count <= ixSubroutine)
            {
                // Not yet initialized.
                return 0;
            }
            else
            {
                var tempSubroutine = Subroutines[ixSubroutine];
                // Subroutines whose names match either of these two string-table entries are
                // allowed one fewer call than the others.
                if (tempSubroutine.Name == StringTable.Get(21294) ||
                    tempSubroutine.Name == StringTable.Get(15386))
                {
                    // For example, `RepCount` 6 gives 6/2-2 = 1 for a matching name, against 6/2-1
                    // = 2 on the general path.
                    return rc2 / 2 - 2;
                }

                return rc2 / 2 - 1;
            }
        }

        /// <summary>
        /// Returns the overhead instruction count of the selected subroutine plus a fixed 2. A
        /// negative index passes the guard and reaches the list indexer, which throws
        /// `ArgumentOutOfRangeException`.
        /// </summary>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            if (Subroutines.Count <= ixSubroutine)
            {
                // Not yet initialized.
                return 0;
            }
            else
            {
                // For example, a descriptor overhead of 10 reports 12.
                return Subroutines[ixSubroutine].OverheadInstructionCount + 2;
            }
        }

        /// <summary>
        /// Returns the recursive instruction count stored on the selected subroutine, unchanged; an
        /// index past the end yields 0.
        /// </summary>
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            if (Subroutines.Count <= ixSubroutine)
            {
                // Not yet initialized.
                return 0;
            }
            else
            {
                return Subroutines[ixSubroutine].RecursiveInstructionCount;
            }
        }

        /// <summary>
        /// Returns how many times the subroutine at `ixSubroutine` is called.
        /// </summary>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // This counts all pin definitions, target and non-target, in integer quarters. For
            // example, 10 pins give 2 and 7 pins give 1.
            int callsToCode = PinDefinitions.Count / 4;

            // When the list holds both a 3-channel and a stereo entry, the 3-channel entry at
            // index 0 is called once. Every other index gets the quarter count minus one, so with
            // 10 pins that is 1. With a single subroutine, any index returns the full quarter
            // count.
            if (Subroutines.Count == 2)
            {
                if (ixSubroutine == 0)
                    callsToCode = 1;
                else
                    callsToCode--;
            }

            return callsToCode;
        }

        /// <summary>
        /// Stamps this algorithm's `Uid` onto the parameter as its `ModuleId`. The `as` cast yields
        /// null for a parameter that is not a `NumericParameter`, so the assignment then throws
        /// `NullReferenceException`.
        /// </summary>
        private void SetModuleId(IParameter i) => (i as NumericParameter)
            .ModuleId = Uid;

    }
}
