/*
 * Tells the Sigma300 framework which filter subroutines this blended equalizer needs and how each
 * is to be called. The choice rests on its target audio pins, its repetition count and its
 * precision type. The Subroutines property picks single- or double-precision stereo and
 * three-channel subroutines by channel count and RepCount parity. The other methods index into
 * that list by ixSubroutine and return 0 when the index lies beyond it. The list is rebuilt on
 * every access, so each call sees the current pins and RepCount.
 */
using System;
using System.Collections.Generic;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using Sigma300Core.Algorithms;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqSingleBlendExt : GeneralEqSingleBlendExtAlgorithm, ISigma300Algorithm,
      ISigma300RecursiveAlgorithm
    {
        #region ISigma300Algorithm implementation specific data and functions

        //This function returns a list of all the different subroutines that are needed
        //for the set of channels that are specified
        //In this example a generic biquad process function will be created that can be 
        //mapped to different channels
        public List<Subroutine> Subroutines
        {
            get
            {
                // The list stays empty when there is nothing to generate.
                List<Subroutine> l = new List<Subroutine>();

                //get list of channels that are mapped to the instance of the algorithm
                List<string> m_objChannels = new List<string>();
                // Only pins that are targets and of audio type count as channels. Names are
                // prefixed with Uid, but below only the size of this list is used.
                for (int ix = 0; ix < PinDefinitions.Count; ix++)
                {
                    if (_pinDefinitions[ix].IsTarget && _pinDefinitions[ix].DataType == EDataType.Audio)
                    {
                        string pinName = Uid + _pinDefinitions[ix].Name;
                        m_objChannels.Add(pinName);
                    }
                }

                Subroutine objNewSubRt;

                // Any precision type other than "double" takes this single-precision branch with
                // the SP subroutine classes. The comparison is made after lowercasing, so "Double"
                // also counts as double. The branch after this block mirrors it with the DP
                // classes.
                if (string.Compare(GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture), "double", StringComparison.Ordinal) != 0)
                {
                    // A single repetition or fewer than three channels produces no subroutine, so
                    // an empty list is returned. For example, two channels give an empty list
                    // whatever RepCount is.
                    if (RepCount == 1 || m_objChannels.Count < 3)//nothing to do	
                        return l;

                    objNewSubRt = null;
                    // Even channel counts (4, 6, ...) use one stereo subroutine, and RepCount's
                    // parity picks its even or odd variant.
                    if (m_objChannels.Count % 2 == 0)//Stereo Mode
                    {
                        if (RepCount % 2 == 0)//rep count is even
                        {
                            var stereoEven = new S300SPStereoFilterEvenSubroutine();
                            objNewSubRt = new Subroutine(stereoEven.Name, ArrayListToString(stereoEven.Code),
                                stereoEven.RecursiveInstructionCount, stereoEven.OverheadInstructionCount);
                        }
                        else //Rep Count is Odd
                        {
                            var stereoOdd = new S300SPStereoFilterOddSubroutine();
                            objNewSubRt = new Subroutine(stereoOdd.Name, ArrayListToString(stereoOdd.Code),
                                stereoOdd.RecursiveInstructionCount, stereoOdd.OverheadInstructionCount);
                        }

                        l.Add(objNewSubRt);
                    }
                    else //3 Channel mode
                    {
                        // Exactly three channels need only the three-channel subroutine.
                        if (m_objChannels.Count == 3)//simple 3 channel mode
                        {
                            if (RepCount % 2 == 0)//rep count is even
                            {
                                var threeChannelEven = new S300SP3ChannelFilterEvenSubroutine();
                                objNewSubRt = new Subroutine(threeChannelEven.Name,
                                    ArrayListToString(threeChannelEven.Code),
                                    threeChannelEven.RecursiveInstructionCount,
                                    threeChannelEven.OverheadInstructionCount);
                            }
                            else //Rep Count is Odd
                            {
                                var threeChannelOdd = new S300SP3ChannelFilterOddSubroutine();
                                objNewSubRt = new Subroutine(threeChannelOdd.Name,
                                    ArrayListToString(threeChannelOdd.Code),
                                    threeChannelOdd.RecursiveInstructionCount,
                                    threeChannelOdd.OverheadInstructionCount);
                            }

                            l.Add(objNewSubRt);
                        }
                        else//odd channel count
                        {
                            // Larger odd counts (5, 7, ...) get two entries: the three-channel
                            // subroutine first, then the stereo one, both matching RepCount's
                            // parity. GetNumberOfSubroutineCalls depends on this order, since it
                            // gives index 0 a single call.
                            if (RepCount % 2 == 0)//rep count is even
                            {
                                var threeChannelEven = new S300SP3ChannelFilterEvenSubroutine();
                                objNewSubRt = new Subroutine(threeChannelEven.Name,
                                    ArrayListToString(threeChannelEven.Code),
                                    threeChannelEven.RecursiveInstructionCount,
                                    threeChannelEven.OverheadInstructionCount);
                                l.Add(objNewSubRt);

                                var stereoEven = new S300SPStereoFilterEvenSubroutine();
                                objNewSubRt = new Subroutine(stereoEven.Name,
                                    ArrayListToString(stereoEven.Code),
                                    stereoEven.RecursiveInstructionCount,
                                    stereoEven.OverheadInstructionCount);
                                l.Add(objNewSubRt);
                            }
                            else //Rep Count is Odd
                            {
                                var threeChannelOdd = new S300SP3ChannelFilterOddSubroutine();
                                objNewSubRt = new Subroutine(threeChannelOdd.Name,
                                    ArrayListToString(threeChannelOdd.Code),
                                    threeChannelOdd.RecursiveInstructionCount,
                                    threeChannelOdd.OverheadInstructionCount);
                                l.Add(objNewSubRt);

                                var stereoOdd = new S300SPStereoFilterOddSubroutine();
                                objNewSubRt = new Subroutine(stereoOdd.Name,
                                    ArrayListToString(stereoOdd.Code),
                                    stereoOdd.RecursiveInstructionCount,
                                    stereoOdd.OverheadInstructionCount);
                                l.Add(objNewSubRt);
                            }
                        }//odd channel count else
                    }//3ch mode else

                    return l;
                }

                //Read the rep count
                int repCount = RepCount;

                //no work to do if the iteration is 1 or less than 3 channels
                if (repCount == 1 || m_objChannels.Count < 3)//nothing to do	
                    return l;

                objNewSubRt = null;
                // Same selection as the single-precision branch, with the DP subroutine classes.
                // Even channel counts get one stereo entry, three channels get one three-channel
                // entry, and larger odd counts get both, three-channel first.
                if (m_objChannels.Count % 2 == 0)//Stereo Mode
                {
                    if (repCount % 2 == 0)//rep count is even
                    {
                        var stereoEven = new S300DPStereoFilterEvenSubroutine();
                        objNewSubRt = new Subroutine(stereoEven.Name, ArrayListToString(stereoEven.Code),
                            stereoEven.RecursiveInstructionCount, stereoEven.OverheadInstructionCount);
                    }
                    else
                    {
                        var stereoOdd = new S300DPStereoFilterOddSubroutine();
                        objNewSubRt = new Subroutine(stereoOdd.Name, ArrayListToString(stereoOdd.Code),
                            stereoOdd.RecursiveInstructionCount, stereoOdd.OverheadInstructionCount);
                    }

                    l.Add(objNewSubRt);
                }
                else //3 Channel mode
                {
                    if (m_objChannels.Count == 3)//simple 3 channel mode
                    {
                        if (repCount % 2 == 0)//rep count is even
                        {
                            var threeChannelEven = new S300DP3ChannelFilterEvenSubroutine();
                            objNewSubRt = new Subroutine(threeChannelEven.Name, ArrayListToString(threeChannelEven.Code),
                                threeChannelEven.RecursiveInstructionCount, threeChannelEven.OverheadInstructionCount);
                        }
                        else //Rep Count is Odd
                        {
                            var threeChannelOdd = new S300DP3ChannelFilterOddSubroutine();
                            objNewSubRt = new Subroutine(threeChannelOdd.Name, ArrayListToString(threeChannelOdd.Code),
                                threeChannelOdd.RecursiveInstructionCount, threeChannelOdd.OverheadInstructionCount);
                        }

                        l.Add(objNewSubRt);
                    }
                    else//odd channel count
                    {
                        // Two entries in this order, matching the single-precision case, so index
                        // 0 is the three-channel subroutine.
                        if (repCount % 2 == 0)//rep count is even
                        {
                            var threeChannelEven = new S300DP3ChannelFilterEvenSubroutine();
                            objNewSubRt = new Subroutine(threeChannelEven.Name, ArrayListToString(threeChannelEven.Code),
                                threeChannelEven.RecursiveInstructionCount, threeChannelEven.OverheadInstructionCount);
                            l.Add(objNewSubRt);

                            var stereoEven = new S300DPStereoFilterEvenSubroutine();
                            objNewSubRt = new Subroutine(stereoEven.Name, ArrayListToString(stereoEven.Code),
                                stereoEven.RecursiveInstructionCount, stereoEven.OverheadInstructionCount);
                            l.Add(objNewSubRt);
                        }
                        else //Rep Count is Odd
                        {
                            var threeChannelOdd = new S300DP3ChannelFilterOddSubroutine();
                            objNewSubRt = new Subroutine(threeChannelOdd.Name, ArrayListToString(threeChannelOdd.Code),
                                threeChannelOdd.RecursiveInstructionCount, threeChannelOdd.OverheadInstructionCount);
                            l.Add(objNewSubRt);

                            var stereoOdd = new S300DPStereoFilterOddSubroutine();
                            objNewSubRt = new Subroutine(stereoOdd.Name, ArrayListToString(stereoOdd.Code),
                                stereoOdd.RecursiveInstructionCount, stereoOdd.OverheadInstructionCount);
                            l.Add(objNewSubRt);
                        }
                    }//odd channel count else
                }//3ch mode else

                return l;
            }
        }

        //This function returns the number of recursive calls that need to be made to the
        //biquad process function for the specified set of channels.
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            // The recursive call count comes from halving RepCount with integer division. In
            // single precision it is RepCount / 2 - 1 whatever the index, and the index is not
            // checked. For example, RepCount 7 gives 3 - 1 = 2.
            int repCount;
            if (string.Compare(GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture), "double",
                    StringComparison.Ordinal) != 0)
            {
                repCount = RepCount;

                if (repCount == 1)
                    return 0;

                return (repCount / 2) - 1;
            }

            repCount = RepCount;
            // A RepCount of 1 means no recursion at all.
            if (repCount == 1)//nothing to do	
                return 0;

            // An index past the end of the list gives 0. Subroutines is rebuilt here and again on
            // the next access.
            if (Subroutines.Count <= ixSubroutine)
                return 0;

            var st = Subroutines[ixSubroutine];
            // A subroutine whose Name equals one of the two double-precision even-variant strings
            // gets one call fewer: RepCount 8 gives 8 / 2 - 2 = 2. Any other name uses RepCount /
            // 2 - 1, e.g. RepCount 9 gives 4 - 1 = 3.
            return (st.Name == "S300DP3ChannelFilterEvenSubroutine" ||
                    st.Name == "S300DPStereoFilterEvenSubroutine")
                ? (repCount / 2) - 2
                : (repCount / 2) - 1;
        }

        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            // Adds two instructions to the subroutine's own overhead count, e.g. 10 becomes 12. An
            // out-of-range index gives 0.
            return (Subroutines.Count <= ixSubroutine) ? 0 : (Subroutines[ixSubroutine].OverheadInstructionCount + 2);
        }

        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            // Returns the chosen subroutine's recursive instruction count, or 0 when ixSubroutine
            // is past the end of the list.
            return (Subroutines.Count <= ixSubroutine) ? 0 : Subroutines[ixSubroutine].RecursiveInstructionCount;
        }

        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // Starts from the pin count divided by four with integer division, e.g. 20 pins give
            // 5.
            var numChannels = PinDefinitions.Count / 4;
            // Two subroutines exist only for odd channel counts of five or more. Then the first,
            // three-channel one is called once and the stereo one takes the remainder: 5 becomes 1
            // for index 0 and 4 for index 1.
            if (Subroutines.Count == 2)
            {
                if (ixSubroutine == 0)
                {
                    numChannels = 1;
                }
                else
                {
                    numChannels--;
                }
            }

            // With any list size other than two, every index returns the same unchanged value, an
            // out-of-range index included.
            return numChannels;
        }

        #endregion
    }
}
