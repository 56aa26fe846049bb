/*
 * Works out which prebuilt recursive filter subroutines this algorithm needs and reports
 * per-subroutine counts for recursive calls, overhead instructions, recursive instructions and
 * subroutine calls. The Subroutines getter counts the target pins, picks the single-precision set
 * when GetAlgmPrecisionType reports "sp" and the double-precision set otherwise, and returns zero,
 * one or two entries based on input count and RepCount parity. The other count methods look
 * entries up by position in that list. The getter builds a new list on every access, so an index
 * keeps its meaning only while precision, RepCount and the pin definitions stay unchanged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.Plugins.Algorithms.SubRoutine;
using Sigma300Core.Algorithms;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GenEqSlew : GeneralSecondOrderAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
	{
		/// <summary>
		/// Each read rebuilds the list from current state; nothing is cached, so repeated reads in
		/// the count methods repeat the whole selection.
		/// </summary>
		public List<Subroutine> Subroutines
		{
			get
			{
                var ret = new List<Subroutine>();
                
				var channelsInput = new List<String>();
				var channelsOutput = new List<String>();

				//Build the list of I/O channels
				for (var i = 0; i < PinDefinitions.Count; i++)
				{
                    // Target pins are counted as inputs and all other pins as outputs; each
                    // channel name is the algorithm Uid followed by the pin name. Only the input
                    // count affects which subroutines are chosen below.
                    if (_pinDefinitions[i].IsTarget)
                    {
                        var input = Uid + _pinDefinitions[i].Name;
                        channelsInput.Add(input);
                    }
                    else
                    {
                        var output = Uid + _pinDefinitions[i].Name;
                        channelsOutput.Add(output);
                    }
				}

                // "sp" (case-insensitive) takes this branch and returns the S300SP* set. Any
                // other precision falls through to the S300DP* selection further down.
                if (GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) == "sp")
                {
                    // No subroutine is needed for a single repetition or fewer than three inputs,
                    // so for example two inputs yield an empty list.
                    if (RepCount == 1 || channelsInput.Count < 3)
                        return ret;

                    Subroutine subrtn = null;


                    // An even input count (4, 6, ...) takes one stereo subroutine, with its even
                    // or odd variant chosen by RepCount parity, e.g. RepCount 6 picks the even
                    // one.
                    if (channelsInput.Count % 2 == 0)
                    {
                        if (RepCount % 2 == 0)
                        {
                            var stereoFilt = new S300SPStereoFilterEvenSubroutine();
                            subrtn = new Subroutine(stereoFilt.Name, BaseAlgorithm.ArrayListToString(stereoFilt.Code), stereoFilt.RecursiveInstructionCount, stereoFilt.OverheadInstructionCount);
                        }
                        else
                        {
                            var stereoFilt = new S300SPStereoFilterOddSubroutine();
                            subrtn = new Subroutine(stereoFilt.Name, BaseAlgorithm.ArrayListToString(stereoFilt.Code), stereoFilt.RecursiveInstructionCount, stereoFilt.OverheadInstructionCount);
                        }
                        ret.Add(subrtn);



                    }
                    else if (channelsInput.Count == 3)
                    {
                        // Exactly three inputs take a single three-channel subroutine, again split
                        // by RepCount parity.
                        if (RepCount % 2 == 0)
                        {
                            var stereoFilt = new S300SP3ChannelFilterEvenSubroutine();
                            subrtn = new Subroutine(stereoFilt.Name, BaseAlgorithm.ArrayListToString(stereoFilt.Code), stereoFilt.RecursiveInstructionCount, stereoFilt.OverheadInstructionCount);
                        }
                        else
                        {
                            var stereoFilt = new S300SP3ChannelFilterOddSubroutine();
                            subrtn = new Subroutine(stereoFilt.Name, BaseAlgorithm.ArrayListToString(stereoFilt.Code), stereoFilt.RecursiveInstructionCount, stereoFilt.OverheadInstructionCount);
                        }
                        ret.Add(subrtn);
                    }
                    else
                    {
                        // Odd counts of five or more take two entries, the three-channel one at
                        // index 0 and the stereo one at index 1; the count methods below rely on
                        // that order.
                        if (RepCount % 2 == 0)
                        {
                            var stereoFilt = new S300SP3ChannelFilterEvenSubroutine();
                            subrtn = new Subroutine(stereoFilt.Name, BaseAlgorithm.ArrayListToString(stereoFilt.Code), stereoFilt.RecursiveInstructionCount, stereoFilt.OverheadInstructionCount);
                            ret.Add(subrtn);

                            var stereoFilt2 = new S300SPStereoFilterEvenSubroutine();
                            subrtn = new Subroutine(stereoFilt2.Name, BaseAlgorithm.ArrayListToString(stereoFilt2.Code), stereoFilt2.RecursiveInstructionCount, stereoFilt2.OverheadInstructionCount);
                            ret.Add(subrtn);
                        }
                        else
                        {
                            var stereoFilt = new S300SP3ChannelFilterOddSubroutine();
                            subrtn = new Subroutine(stereoFilt.Name, BaseAlgorithm.ArrayListToString(stereoFilt.Code), stereoFilt.RecursiveInstructionCount, stereoFilt.OverheadInstructionCount);
                            ret.Add(subrtn);

                            var stereoFilt2 = new S300SPStereoFilterOddSubroutine();
                            subrtn = new Subroutine(stereoFilt2.Name, BaseAlgorithm.ArrayListToString(stereoFilt2.Code), stereoFilt2.RecursiveInstructionCount, stereoFilt2.OverheadInstructionCount);
                            ret.Add(subrtn);
                        }
                    }
                    return ret;
                }

                // Double-precision selection mirrors the single-precision branch above case for
                // case, using the S300DP* classes.
                var rep = RepCount;
                if (rep == 1 || channelsInput.Count < 3)
                    return ret;

                Subroutine subrtnDP = null;


                // Same even-count case as the single-precision path: one stereo subroutine chosen
                // by RepCount parity.
                if (channelsInput.Count % 2 == 0)
                {
                    if (rep % 2 == 0)
                    {
                        var stereoFilt = new S300DPStereoFilterEvenSubroutine();
                        subrtnDP = new Subroutine(stereoFilt.Name, BaseAlgorithm.ArrayListToString(stereoFilt.Code), stereoFilt.RecursiveInstructionCount, stereoFilt.OverheadInstructionCount);
                    }
                    else
                    {
                        var stereoFilt = new S300DPStereoFilterOddSubroutine();
                        subrtnDP = new Subroutine(stereoFilt.Name, BaseAlgorithm.ArrayListToString(stereoFilt.Code), stereoFilt.RecursiveInstructionCount, stereoFilt.OverheadInstructionCount);
                    }
                    ret.Add(subrtnDP);



                }
                else if (channelsInput.Count == 3)
                {
                    if (rep % 2 == 0)
                    {
                        var stereoFilt = new S300DP3ChannelFilterEvenSubroutine();
                        subrtnDP = new Subroutine(stereoFilt.Name, BaseAlgorithm.ArrayListToString(stereoFilt.Code), stereoFilt.RecursiveInstructionCount, stereoFilt.OverheadInstructionCount);
                    }
                    else
                    {
                        var stereoFilt = new S300DP3ChannelFilterOddSubroutine();
                        subrtnDP = new Subroutine(stereoFilt.Name, BaseAlgorithm.ArrayListToString(stereoFilt.Code), stereoFilt.RecursiveInstructionCount, stereoFilt.OverheadInstructionCount);
                    }
                    ret.Add(subrtnDP);
                }
                else
                {
                    // Index 0 is the three-channel subroutine and index 1 the stereo one, as in
                    // the single-precision path.
                    if (rep % 2 == 0)
                    {
                        var stereoFilt = new S300DP3ChannelFilterEvenSubroutine();
                        subrtnDP = new Subroutine(stereoFilt.Name, BaseAlgorithm.ArrayListToString(stereoFilt.Code), stereoFilt.RecursiveInstructionCount, stereoFilt.OverheadInstructionCount);
                        ret.Add(subrtnDP);

                        var stereoFilt2 = new S300DPStereoFilterEvenSubroutine();
                        subrtnDP = new Subroutine(stereoFilt2.Name, BaseAlgorithm.ArrayListToString(stereoFilt2.Code), stereoFilt2.RecursiveInstructionCount, stereoFilt2.OverheadInstructionCount);
                        ret.Add(subrtnDP);
                    }
                    else
                    {
                        var stereoFilt = new S300DP3ChannelFilterOddSubroutine();
                        subrtnDP = new Subroutine(stereoFilt.Name, BaseAlgorithm.ArrayListToString(stereoFilt.Code), stereoFilt.RecursiveInstructionCount, stereoFilt.OverheadInstructionCount);
                        ret.Add(subrtnDP);

                        var stereoFilt2 = new S300DPStereoFilterOddSubroutine();
                        subrtnDP = new Subroutine(stereoFilt2.Name, BaseAlgorithm.ArrayListToString(stereoFilt2.Code), stereoFilt2.RecursiveInstructionCount, stereoFilt2.OverheadInstructionCount);
                        ret.Add(subrtnDP);
                    }
                }
                return ret;
            }
		}

        /// <summary>
        /// Returns how many recursive calls the subroutine at the given index may make, derived
        /// from RepCount with integer division.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            if (GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) != "sp")
            {
                var rep = RepCount;
                if ( rep == 1)
                    return 0;
                // For double precision every subroutine gets the same count, e.g. RepCount 6 gives
                // 6/2-1 = 2 and RepCount 7 also gives 2.
                return (rep / 2 - 1);
            }
            else
            {
                var rep = RepCount;
                if (rep == 1)
                    return 0;

                // the two additional 3 channel filters are handled inside the sub-routine and are not managed as recursive calls
                if (Subroutines.Count <= ixSubroutine)
                    return 0;
                var subR = Subroutines[ixSubroutine];
                // Only a subroutine whose name matches one of these two literals gets one call
                // fewer; e.g. with RepCount 8 it returns 2 while the stereo entry returns 3.
                if (subR.Name == "S300SP3ChannelFilterEven_Subroutine" || subR.Name == "S300SP3ChannelFilter_even_Subroutine")
                {
                    return (rep / 2 - 2);

                }
                else
                {
                    return (rep / 2 - 1);
                }

            }
        }

        /// <summary>
        /// An index past the end of the list yields 0 rather than an exception.
        /// </summary>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            if (Subroutines.Count <= ixSubroutine)
                return 0;
            // Two instructions are added on top of the subroutine's own overhead count.
            return Subroutines[ixSubroutine].OverheadInstructionCount + 2;
        }

        /// <summary>
        /// Reports the recursive-body instruction count of the subroutine at the index, or 0 when
        /// the index is past the end.
        /// </summary>
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            if (Subroutines.Count <= ixSubroutine)
                return 0;
            return Subroutines[ixSubroutine].RecursiveInstructionCount;
        }

        /// <summary>
        /// Counts how often the subroutine at the index is called, based on the total number of pin
        /// definitions (inputs and outputs).
        /// </summary>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // Integer division by four, e.g. 10 pin definitions give 2 and 8 give 2.
            var ret = PinDefinitions.Count / 4;
            // With two subroutines the three-channel entry at index 0 is called once and the
            // stereo entry takes the rest, e.g. 10 pins give 1 and 1.
            if (Subroutines.Count == 2)
            {
                if (ixSubroutine == 0)
                    ret = 1;
                else
                    --ret;
            }

            return ret;
        }

        /// <summary>
        /// Tags a changed numeric parameter with this algorithm's Uid as its module id.
        /// </summary>
        void PropertyChanged(IParameter param)
		{
			var NumParameter = param as NumericParameter;
            NumParameter.ModuleId = Uid;

		}
    }
}
