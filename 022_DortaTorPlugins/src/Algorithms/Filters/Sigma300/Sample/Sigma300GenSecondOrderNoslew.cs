/*
 * Generates Sigma300 assembly text for a second-order IIR filter block and reports the shared
 * subroutines that this text depends on. The Code property reads the Precision user setting,
 * RepCount2 and RepCount, then hands off to one of ten private builders: five for the
 * double-precision setting and five for every other value. Each builder appends lines taken from
 * Sigma300Resources templates to an ArrayList and joins them with BaseAlgorithm.ArrayListToString.
 * The Subroutines property picks stereo and three-channel subroutine objects from the precision,
 * the number of target pins and the parity of RepCount, and the four recursive-code methods index
 * into that list. The constructor must register the Precision property, because the Precision
 * getter looks it up with Single.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using TypeDefinitions.Events;
    using TypeDefinitions.Plugins;
    using Plugins.Algorithms.Sigma300;
    using Sigma300Core.Algorithms;

    /// <summary>
    /// Sigma300GenSecondOrderNoslew is a Sigma300 version of the SigmaStudio general second order noslew algorithm. Basically this code implements
    /// an IIR filter.
    /// </summary>
    public sealed class Sigma300GenSecondOrderNoslew : GeneralSecondOrderAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region Private Fields
        /// <summary>
        /// The two precision choices offered to the user, in a fixed order. The constructor uses
        /// element 0 as the default value of the Precision property, so a fresh instance starts on
        /// the double-precision choice. The same collection, copied to a list, becomes the
        /// property's ItemSource, so reordering it changes both the default and the order shown.
        /// </summary>
        private readonly Collection<string> _precisionTypesUpdate = new Collection<string>() { Properties.Resources.DoubleTrueSampleRate, Properties.Resources.TrueSampleRate };

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Sigma300GenSecondOrderNoslew"/> class.
        /// </summary>
        public Sigma300GenSecondOrderNoslew()
        {
            // The inherited _precisionTypes list is emptied and refilled with exactly these two
            // choices. This replaces whatever the base class put there, and it happens before the
            // property that describes the precision is built.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(_precisionTypesUpdate);
            // The Precision setting is delivered as one new PluginProperty inside a
            // PluginPropertyChangedEventArgs. Its Name must match the name the Precision getter
            // searches for, compared case-insensitively.
            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty
            {
                Name = Properties.Resources.PrecisionAttribute,
                Value = _precisionTypesUpdate.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                Description = Properties.Resources.PrecisionAttributeDescription,
                ItemSource = _precisionTypesUpdate.ToList<object>()
            });
            // Configure runs last, once the precision list and the property object are complete.
            // Code depends on exactly one property with this name being present in
            // PluginProperties when Precision is read, because Single throws
            // InvalidOperationException when none or more than one matches.
            Configure(this, args);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the processing type of the algorithm.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Gets the name. Used to group/search-for algorithms in libraries
        /// </summary>
        public override string Name
        {
            get { return Properties.Resources.Filters; }
        }

        /// <summary>
        /// Gets the version number of the algorithm.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Gets the maximum amount of stages that can be processed.
        /// </summary>
        public override int MaxStages
        {
            // Int32.MaxValue means this class sets no practical upper bound on the stage count;
            // the same holds for MaxChannels below.
            get { return Int32.MaxValue; }
        }

        /// <summary>
        /// Gets the maximum amount of channels that can be processed.
        /// </summary>
        /// <value>
        /// The maximum amount of channels that can be processed.
        /// </value>
        public override int MaxChannels
        {
            get { return Int32.MaxValue; }
        }

        /// <summary>
        /// Explicit interface implementation that picks one builder per call, so the result always
        /// reflects the current pins, RepCount, RepCount2 and precision. Both precision trees test
        /// RepCount2 == 1 and RepCount2 == 2 first, then RepCount == 1 with RepCount2 odd or even,
        /// then the general case. Example: double precision with RepCount2 = 5 and RepCount = 1
        /// gives DPTrueSampleRateWithManyChannelsCodeStagesEqualOddRepOdd. With RepCount2 = 4 and
        /// RepCount = 3 it gives DPTrueSampleRateWithManyChannelsCode.
        /// </summary>
        String ISigma300Algorithm.Code
        {
            get
            {
                string code = string.Empty;
                // Precision is lowered with the current culture and then compared exactly with the
                // lowercase double-precision resource string. The comparison is therefore
                // case-insensitive only on the Precision side, and any other value goes to the
                // single-precision tree further down.
                if (Precision.ToLower(CultureInfo.CurrentCulture) == Properties.Resources.DoubleTrueSampleRateLowerCase)
                {
                    // RepCount2 is tested for 1 and 2 before RepCount is looked at. RepCount2 == 2
                    // therefore picks the two-channel builder even when RepCount is 1.
                    if (RepCount2 == 1)
                    {
                        code = DPTrueSampleRateWithOneChannelCode();
                    }
                    else if (RepCount2 == 2)
                    {
                        code = DPTrueSampleRateWithTwoChannelsCode();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 != 0)
                    {
                        // Reached only with RepCount2 of 3 or more. RepCount2 = 5 with RepCount =
                        // 1 lands here, while RepCount2 = 4 with RepCount = 1 lands on the next
                        // branch.
                        code = DPTrueSampleRateWithManyChannelsCodeStagesEqualOddRepOdd();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 == 0)
                    {
                        code = DPTrueSampleRateWithManyChannelsCodeStagesEqualOddRepEven();
                    }
                    else
                    {
                        // General double-precision case: RepCount above 1 and RepCount2 above 2,
                        // for example RepCount2 = 4 and RepCount = 3.
                        code = DPTrueSampleRateWithManyChannelsCode();
                    }
                }
                else if (RepCount2 == 1)
                {
                    code = SPTrueSampleRateWithOneChannelCode();
                }
                else if (RepCount2 == 2)
                {
                    code = SPTrueSampleRateWithTwoChannelsCode();
                }
                else if (RepCount == 1 && RepCount2 % 2 != 0)
                {
                    code = SPTrueSampleRateWithManyChannelsCodeStagesEqualOddRepOdd();
                }
                else if (RepCount == 1 && RepCount2 % 2 == 0)
                {
                    code = SPTrueSampleRateWithManyChannelsCodeStagesEqualOddRepEven();
                }
                else
                {
                    code = SPTrueSampleRateWithManyChannelsCode();
                }

                return code;
            }
        }

        /// <summary>
        /// Gets a value indicating whether debug mode is enabled.
        /// </summary>
        public bool DebugVisible { get { return true; } }

        /// <summary>
        /// Finds the plugin property whose Name equals the precision attribute name, ignoring case,
        /// and converts its Value to a string. A null Value becomes an empty string through
        /// Convert.ToString, so Code then takes the single-precision tree.
        /// </summary>
        private string Precision
        {
            get
            {
                return Convert.ToString(PluginProperties.Single(x => x.Name.Equals(Properties.Resources.PrecisionAttribute, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Gets the subroutines that are shared by the recursive code of this algorithm.
        /// </summary>
        public List<Subroutine> Subroutines
        {
            get
            {
                // A new list is built on every read, so each access to Subroutines constructs new
                // subroutine objects. The recursive-code methods below read this property once or
                // twice per call.
                var subroutines = new List<Subroutine>();
                // Counts the target pins; that count, together with RepCount parity, decides which
                // subroutines are needed.
                var outputs = new List<string>();
                for (int i = 0; i < PinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        outputs.Add(Uid + _pinDefinitions[i].Name);
                    }
                }

                // This branch uses GetAlgmPrecisionType() rather than the Precision property that
                // Code uses. Any value other than the lowercase double-precision name selects the
                // SP subroutine classes.
                if (GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) != Properties.Resources.DoubleTrueSampleRateLowerCase)
                {
                    // With RepCount 1, or with fewer than three outputs, no shared subroutine is
                    // needed and the list stays empty. The index checks in the recursive-code
                    // methods then return 0 for every index.
                    if (RepCount == 1 || outputs.Count < 3)
                    {
                        return subroutines;
                    }

                    // An even output count needs one stereo subroutine, chosen by RepCount parity.
                    // Example: 4 outputs with RepCount 3 give only
                    // S300SPStereoFilterOddSubroutine.
                    if (outputs.Count % 2 == 0)
                    {
                        if (RepCount % 2 == 0)
                        {
                            var stereoEven = new S300SPStereoFilterEvenSubroutine();
                            // Each Subroutine is made from the helper's Name, its code lines
                            // joined into one string, and its recursive and overhead instruction
                            // counts. GetAmountOfRecursiveInstructions and
                            // GetNumberOfOverheadInstructionsForRecursiveCode later read those
                            // counts back.
                            subroutines.Add(new Subroutine(stereoEven.Name, BaseAlgorithm.ArrayListToString(stereoEven.Code), stereoEven.RecursiveInstructionCount, stereoEven.OverheadInstructionCount));
                        }
                        else
                        {
                            var stereoOdd = new S300SPStereoFilterOddSubroutine();
                            subroutines.Add(new Subroutine(stereoOdd.Name, BaseAlgorithm.ArrayListToString(stereoOdd.Code), stereoOdd.RecursiveInstructionCount, stereoOdd.OverheadInstructionCount));
                        }
                    }
                    else if (outputs.Count == 3)
                    {
                        // Exactly three outputs need a single three-channel subroutine, in its
                        // even or odd variant according to RepCount parity.
                        if (RepCount % 2 == 0)
                        {
                            var threeChannelEven = new S300SP3ChannelFilterEvenSubroutine();
                            subroutines.Add(new Subroutine(threeChannelEven.Name, BaseAlgorithm.ArrayListToString(threeChannelEven.Code), threeChannelEven.RecursiveInstructionCount, threeChannelEven.OverheadInstructionCount));
                        }
                        else
                        {
                            var threeChannelOdd = new S300SP3ChannelFilterOddSubroutine();
                            subroutines.Add(new Subroutine(threeChannelOdd.Name, BaseAlgorithm.ArrayListToString(threeChannelOdd.Code), threeChannelOdd.RecursiveInstructionCount, threeChannelOdd.OverheadInstructionCount));
                        }
                    }
                    else if (RepCount % 2 == 0)
                    {
                        // An odd output count of five or more needs both subroutines, with the
                        // three-channel one at index 0 and the stereo one at index 1. Example: 5
                        // outputs with RepCount 4 give [three-channel even, stereo even].
                        // GetNumberOfSubroutineCalls and GetMaxNumberofRecursiveCalls depend on
                        // this order and these names.
                        var threeChannelEven = new S300SP3ChannelFilterEvenSubroutine();
                        subroutines.Add(new Subroutine(threeChannelEven.Name, BaseAlgorithm.ArrayListToString(threeChannelEven.Code), threeChannelEven.RecursiveInstructionCount, threeChannelEven.OverheadInstructionCount));
                        var stereoEven = new S300SPStereoFilterEvenSubroutine();
                        subroutines.Add(new Subroutine(stereoEven.Name, BaseAlgorithm.ArrayListToString(stereoEven.Code), stereoEven.RecursiveInstructionCount, stereoEven.OverheadInstructionCount));
                    }
                    else
                    {
                        var threeChannelOdd = new S300SP3ChannelFilterOddSubroutine();
                        subroutines.Add(new Subroutine(threeChannelOdd.Name, BaseAlgorithm.ArrayListToString(threeChannelOdd.Code), threeChannelOdd.RecursiveInstructionCount, threeChannelOdd.OverheadInstructionCount));
                        var stereoOdd = new S300SPStereoFilterOddSubroutine();
                        subroutines.Add(new Subroutine(stereoOdd.Name, BaseAlgorithm.ArrayListToString(stereoOdd.Code), stereoOdd.RecursiveInstructionCount, stereoOdd.OverheadInstructionCount));
                    }
                    return subroutines;
                }

                // Double-precision branch: the same decision tree as above, using the DP
                // subroutine classes and a local copy of RepCount.
                int repCount = RepCount;
                if (repCount == 1 || outputs.Count < 3)
                {
                    return subroutines;
                }

                if (outputs.Count % 2 == 0)
                {
                    if (repCount % 2 == 0)
                    {
                        var stereoEven = new S300DPStereoFilterEvenSubroutine();
                        subroutines.Add(new Subroutine(stereoEven.Name, BaseAlgorithm.ArrayListToString(stereoEven.Code), stereoEven.RecursiveInstructionCount, stereoEven.OverheadInstructionCount));
                    }
                    else
                    {
                        var stereoOdd = new S300DPStereoFilterOddSubroutine();
                        subroutines.Add(new Subroutine(stereoOdd.Name, BaseAlgorithm.ArrayListToString(stereoOdd.Code), stereoOdd.RecursiveInstructionCount, stereoOdd.OverheadInstructionCount));
                    }
                }
                else if (outputs.Count == 3)
                {
                    if (repCount % 2 == 0)
                    {
                        var threeChannelEven = new S300DP3ChannelFilterEvenSubroutine();
                        subroutines.Add(new Subroutine(threeChannelEven.Name, BaseAlgorithm.ArrayListToString(threeChannelEven.Code), threeChannelEven.RecursiveInstructionCount, threeChannelEven.OverheadInstructionCount));
                    }
                    else
                    {
                        var threeChannelOdd = new S300DP3ChannelFilterOddSubroutine();
                        subroutines.Add(new Subroutine(threeChannelOdd.Name, BaseAlgorithm.ArrayListToString(threeChannelOdd.Code), threeChannelOdd.RecursiveInstructionCount, threeChannelOdd.OverheadInstructionCount));
                    }
                }
                else if (repCount % 2 == 0)
                {
                    var threeChannelEven = new S300DP3ChannelFilterEvenSubroutine();
                    subroutines.Add(new Subroutine(threeChannelEven.Name, BaseAlgorithm.ArrayListToString(threeChannelEven.Code), threeChannelEven.RecursiveInstructionCount, threeChannelEven.OverheadInstructionCount));
                    var stereoEven = new S300DPStereoFilterEvenSubroutine();
                    subroutines.Add(new Subroutine(stereoEven.Name, BaseAlgorithm.ArrayListToString(stereoEven.Code), stereoEven.RecursiveInstructionCount, stereoEven.OverheadInstructionCount));
                }
                else
                {
                    var threeChannelOdd = new S300DP3ChannelFilterOddSubroutine();
                    subroutines.Add(new Subroutine(threeChannelOdd.Name, BaseAlgorithm.ArrayListToString(threeChannelOdd.Code), threeChannelOdd.RecursiveInstructionCount, threeChannelOdd.OverheadInstructionCount));
                    var stereoOdd = new S300DPStereoFilterOddSubroutine();
                    subroutines.Add(new Subroutine(stereoOdd.Name, BaseAlgorithm.ArrayListToString(stereoOdd.Code), stereoOdd.RecursiveInstructionCount, stereoOdd.OverheadInstructionCount));
                }
                return subroutines;
            }
        }
        #endregion

        #region Recursive code
        /// <summary>
        /// Gets the maximum number of recursive calls of the given subroutine.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            // Single precision ignores ixSubroutine and never consults Subroutines. Every
            // subroutine index therefore gets the same recursive call count.
            if (GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) != Properties.Resources.DoubleTrueSampleRateLowerCase)
            {
                int spRepCount = RepCount;
                if (spRepCount == 1)
                {
                    return 0;
                }
                // Integer division: RepCount 2 or 3 gives 0, RepCount 6 gives 2 and RepCount 7
                // gives 2.
                return spRepCount / 2 - 1;
            }

            int repCount = RepCount;
            // RepCount 1 never recurses, and Subroutines is empty in that case anyway.
            if (repCount == 1)
            {
                return 0;
            }
            // An index past the end of the list yields 0 instead of throwing. This includes every
            // index when the list is empty.
            if (Subroutines.Count <= ixSubroutine)
            {
                return 0;
            }
            Subroutine subroutine = Subroutines[ixSubroutine];
            // In double precision the three-channel subroutine gets one recursive call fewer than
            // the stereo one, for example RepCount 6 gives 1 against 2. For RepCount 2 or 3 this
            // value is 0.
            if (subroutine.Name == Sigma300Resources.ThreeChannelFilterEvenSubroutineName || subroutine.Name == Sigma300Resources.ThreeChannelFilterOddSubroutineName)
            {
                return Math.Max(0, repCount / 2 - 2);
            }
            // Stereo subroutine: RepCount 2 gives 0, RepCount 5 gives 1 and RepCount 8 gives 3.
            return repCount / 2 - 1;
        }

        /// <summary>
        /// Gets the number of overhead instructions of the given subroutine.
        /// </summary>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            // Same guard as the other recursive-code methods: an out-of-range index, or an empty
            // list, returns 0.
            if (Subroutines.Count <= ixSubroutine)
            {
                return 0;
            }
            // Two instructions are added to the subroutine's own overhead count, so a reported 10
            // becomes 12.
            return Subroutines[ixSubroutine].OverheadInstructionCount + 2;
        }

        /// <summary>
        /// Gets the amount of recursive instructions of the given subroutine.
        /// </summary>
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            if (Subroutines.Count <= ixSubroutine)
            {
                return 0;
            }
            // The recursive instruction count is passed through unchanged from the subroutine
            // helper that built the entry.
            return Subroutines[ixSubroutine].RecursiveInstructionCount;
        }

        /// <summary>
        /// Gets the number of calls of the given subroutine.
        /// </summary>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // Starts from the pin count divided by four with integer division: 10 pins give 2 and
            // 14 pins give 3. ixSubroutine is not range-checked, so with an empty or single-entry
            // list every index gets this base value.
            int calls = PinDefinitions.Count / 4;
            // With two subroutines (an odd output count of five or more), index 0, the
            // three-channel subroutine, is called once. Every other index gets one call fewer than
            // the base, so 14 pins give 1 for index 0 and 2 for index 1.
            if (Subroutines.Count == 2)
            {
                if (ixSubroutine == 0)
                {
                    calls = 1;
                }
                else
                {
                    calls--;
                }
            }
            return calls;
        }
        #endregion

        /// <summary>
        /// Builds the double-precision single-channel code. Pin 0 is treated as the output and pin
        /// 1 as the input, so at least two pin definitions must exist. Every repetition is emitted
        /// unrolled, then optional loop code follows, then a tail that depends on RepCount parity.
        /// </summary>
        private string DPTrueSampleRateWithOneChannelCode()
        {
            // RepCount above 4 surrounds the loop code with a jump line formatted with (RepCount -
            // 1) / 2 and a closing wait line. RepCount 7 gives 3 and RepCount 5 gives 2, while
            // RepCount 3 or 4 emits the loop without either line.
            bool debugWait = false;
            int repCount = RepCount;
            if (repCount > 4)
            {
                debugWait = true;
            }

            ArrayList ret = new ArrayList();

            // string.Format with no arguments only runs the concatenated template and Uid through
            // formatting. Any brace in either must therefore be valid format syntax, or a
            // FormatException is thrown.
            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SubroutineTemplate + Uid));  // Add header

            // Register pins
            var outPin = Uid + _pinDefinitions[0].Name;
            ret.Add(Sigma300Resources.LineBreak);
            ret.Add(Sigma300Resources.RegisterComment + Uid + Sigma300Resources.RegisterIdentifier);
            ret.Add(Sigma300Resources.RegisterComment + Uid + Sigma300Resources.MemoryIdentifier);
            ret.Add(Sigma300Resources.RegisterComment + outPin + Sigma300Resources.StagesIdentifier);
            var inPin = Uid + _pinDefinitions[1].Name;
            ret.Add(Sigma300Resources.SectionLabelIdentifier + inPin + Sigma300Resources.RegisterIdentifierDataSection);
            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.AccumulatorIdentifierDP, Uid));
            ret.Add(Sigma300Resources.LimitedDPRegisterComment);
            // Four locations are reserved per repetition, so RepCount 3 formats 12 into the
            // template.
            int stages = 4 * repCount;
            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.LimitedDPRegisterComment2, stages));
            ret.Add(Sigma300Resources.InputExpInputComment);
            ret.Add(Sigma300Resources.OutputComment);

            // Every repetition index feeds all five filter templates, so the text grows by five
            // lines per repetition.
            for (int i = 0; i < repCount; i++)
            {
                // Add basic filter code
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP, i));
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP2, i));
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP3, i));
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP4, i));
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP5, i));
            }
            ret.Add(Sigma300Resources.CloseSq);
            ret.Add(Sigma300Resources.EndfinalInstructionsComment);
            ret.Add(Sigma300Resources.MovIdentifier + Uid + Sigma300Resources.RegisterIdentifier);
            ret.Add(Sigma300Resources.NopComment);
            ret.Add(Sigma300Resources.CurrentInstructionCountIdentifierL);
            ret.Add(Sigma300Resources.CurrentInstructionCountIdentifierC);
            ret.Add(Sigma300Resources.DMWLimitIdentifier);
            ret.Add(Sigma300Resources.CommentInstructionCount);
            // RepCount 1 or 2 leaves out the loop block and its jump and wait lines entirely.
            if (repCount > 2)
            {
                if (debugWait)
                {
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.EdatidentifierJmp, ((repCount - 1) / 2)));
                }
                ret.Add(Sigma300Resources.OneChannelDPLoopCode1);
                ret.Add(Sigma300Resources.OneChannelDPLoopCode2);
                ret.Add(Sigma300Resources.OneChannelDPLoopCode3);
                ret.Add(Sigma300Resources.OneChannelDPLoopCode4);
                if (debugWait)
                {
                    ret.Add(Sigma300Resources.Edat_38WaitIdentifier);
                }
            }
            // Even RepCount ends with the accumulator output lines and a move suffixed with
            // LoopEndDataSection. Odd RepCount ends with the StagesMinusOne suffix. Both moves use
            // the input pin name.
            if (repCount % 2 == 0)
            {
                ret.Add(Sigma300Resources.OneChannelDPEvenOutputComment);
                ret.Add(Sigma300Resources.OutputSharcDPAccumulatorComment);
                ret.Add(Sigma300Resources.AdoptSharcDPAccumComment);
                ret.Add(Sigma300Resources.SectionMovIdentifierDP + inPin + Sigma300Resources.LoopEndDataSection);
            }
            else
            {
                ret.Add(Sigma300Resources.OneChannelDPOddOutputComment);
                ret.Add(Sigma300Resources.SectionMovIdentifierDP + inPin + Sigma300Resources.StagesMinusOne);
            }
            ret.Add(Sigma300Resources.CloseSq);

            return BaseAlgorithm.ArrayListToString(ret);
        }

        /// <summary>
        /// Builds the double-precision code for the RepCount2 == 2 case. Target pins get indexed
        /// register comments and an indexed name in outputs, and all other pins become section
        /// labels in sections. The pairing loop later indexes both lists with the same position, so
        /// they must line up.
        /// </summary>
        private string DPTrueSampleRateWithTwoChannelsCode()
        {
            ArrayList ret = new ArrayList();

            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SubroutineTemplate + Uid));  // Add header

            // Register pins
            var outputs = new List<string>();
            var sections = new List<string>();
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // outputs stores the StagesWithIndex name built from the running output index, not
                // the pin name. The first target pin gets index 0 and the second index 1, wherever
                // they sit among the pin definitions.
                if (_pinDefinitions[i].IsTarget)
                {
                    var output = Uid + _pinDefinitions[i].Name;
                    ret.Add(Sigma300Resources.LineBreak);
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.RegisterCommentWithIndex1, Uid, outputs.Count));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.RegisterCommentWithIndex3, Uid, outputs.Count));
                    ret.Add(Sigma300Resources.RegisterComment + output + Sigma300Resources.StagesIdentifier);
                    outputs.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.StagesWithIndex, Uid, outputs.Count));
                }
                else
                {
                    var section = Uid + _pinDefinitions[i].Name;
                    sections.Add(section);
                    ret.Add(Sigma300Resources.SectionLabelIdentifier + section + Sigma300Resources.RegisterIdentifierDataSection);
                }
            }
            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.AccumulatorIdentifierDP, Uid));

            // Creates one memory module name per output, formatted with its index. Even and odd
            // indexes differ only in the leading register comment; both reserve 4 * RepCount
            // locations, for example 12 for RepCount 3.
            var memoryModuleLocations = new List<string>();
            int repCount = RepCount;
            for (int i = 0; i < outputs.Count; i++)
            {
                string s = string.Format(CultureInfo.InvariantCulture, Sigma300Resources.DsmImodIdentifier, i);
                memoryModuleLocations.Add(s);
                if (i % 2 == 0)
                {
                    ret.Add(Sigma300Resources.LimitedDPRegisterComment);
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleCircularBuffer, s, (4 * repCount)));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleProcessCommentE, i));
                }
                else
                {
                    ret.Add(Sigma300Resources.LimitedDPRegisterCommentOdd);
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleCircularBuffer, s, (4 * repCount)));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleProcessCommentE, i));
                }
            }

            ret.Add(Sigma300Resources.OutputComment);

            // Add unrolled loops ...
            for (int ix = 0; ix < repCount; ix++)
            {
                // Repetitions are split by index parity. Even indexes go into the first block, and
                // odd ones into a second block opened by ExternalLoopComment; RepCount 5 gives 0,
                // 2, 4 and then 1, 3.
                if (ix % 2 == 0)
                {
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP, ix));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP2, ix));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP3, ix));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP4, ix));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP5, ix));
                }
            }
            ret.Add(Sigma300Resources.CloseSq);
            // RepCount 1 has no odd index, so the second block and its closing bracket are left
            // out.
            if (repCount > 1)
            {
                ret.Add(Sigma300Resources.ExternalLoopComment);
                for (int ix = 0; ix < repCount; ix++)
                {
                    if (ix % 2 != 0)
                    {
                        ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP, ix));
                        ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP2, ix));
                        ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP3, ix));
                        ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP4, ix));
                        ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP5, ix));
                    }
                }
                ret.Add(Sigma300Resources.CloseSq);
            }
            // Same threshold as the single-channel builder: the jump and wait lines appear only
            // for RepCount above 4.
            bool debugWait = false;
            if (repCount > 4)
            {
                debugWait = true;
            }
            // Handles outputs two at a time through i and i + 1, so the output count must be even
            // or the list indexing throws ArgumentOutOfRangeException. With two outputs the body
            // runs once.
            for (int i = 0; i < memoryModuleLocations.Count; i += 2)
            {
                ret.Add(Sigma300Resources.ModuleLabelIdentifier + memoryModuleLocations[i] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.ModuleLabelIdentifier2 + memoryModuleLocations[i + 1] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.NopComment);
                // The longer instruction-count comments are used for RepCount above 1, and the
                // short variants for a single repetition.
                if (repCount > 1)
                {
                    ret.Add(Sigma300Resources.CurrentInstructionCountResultCommentLN);
                }
                ret.Add(Sigma300Resources.OutputLabelIdentifier + outputs[i] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.OutputLabelIdentifier2 + outputs[i + 1] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.DPStereoCode1);
                ret.Add(Sigma300Resources.DPStereoCode2);
                ret.Add(Sigma300Resources.DPStereoCode3);
                ret.Add(Sigma300Resources.DPStereoCode4);
                if (repCount > 1)
                {
                    ret.Add(Sigma300Resources.CurrentInstructionCountIdentifierCN);
                    ret.Add(Sigma300Resources.CurrentInstructionCountResultCommentCN);
                }
                else
                {
                    ret.Add(Sigma300Resources.CurrentInstructionCountIdentifierCShort);
                    ret.Add(Sigma300Resources.CurrentInstructionCountResultCommentCShort);
                }
                // The stereo loop block appears only for RepCount above 2. Inside it, the jump and
                // wait lines appear only when RepCount is above 4, and the jump line carries
                // (RepCount - 1) / 2.
                if (repCount > 2)
                {
                    if (debugWait)
                    {
                        ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.EdatidentifierJmp, ((repCount - 1) / 2)));
                    }
                    ret.Add(Sigma300Resources.MovPcDotLabelIdentifierLNA);
                    ret.Add(Sigma300Resources.DPStereoLoopCode1);
                    ret.Add(Sigma300Resources.DPStereoLoopCode2);
                    ret.Add(Sigma300Resources.DPStereoLoopCode3);
                    ret.Add(Sigma300Resources.DPStereoLoopCode4);
                    ret.Add(Sigma300Resources.DPStereoLoopCode5);
                    ret.Add(Sigma300Resources.DPStereoLoopCode6);
                    ret.Add(Sigma300Resources.CurrentInstructionCountResultCommentCN);
                    if (debugWait)
                    {
                        ret.Add(Sigma300Resources.Edat_38WaitIdentifier);
                    }
                }
                // The tail depends on RepCount parity. Sections are indexed with the same i as
                // outputs, pairing the first two non-target pins with the first two outputs. Even
                // RepCount uses the StagesMinusOne and StagesTwoMinusOne suffixes, and odd
                // RepCount uses their Odd variants.
                if (repCount % 2 == 0)
                {
                    ret.Add(Sigma300Resources.CurrentInstructionCountResultCommentE);
                    ret.Add(Sigma300Resources.DPStereoLoopCode1);
                    ret.Add(Sigma300Resources.DPStereoLoopCode2);
                    ret.Add(Sigma300Resources.DPStereoEvenOutput1);
                    ret.Add(Sigma300Resources.DPStereoEvenOutput2);
                    ret.Add(Sigma300Resources.SectionMovIdentifier + sections[i] + Sigma300Resources.StagesMinusOne);
                    ret.Add(Sigma300Resources.SectionMovIdentifier + sections[i + 1] + Sigma300Resources.StagesTwoMinusOne);
                }
                else
                {
                    ret.Add(Sigma300Resources.DPStereoOddOutput);
                    ret.Add(Sigma300Resources.SectionMovIdentifier + sections[i] + Sigma300Resources.StagesMinusOneOdd);
                    ret.Add(Sigma300Resources.SectionMovIdentifier + sections[i + 1] + Sigma300Resources.StagesTwoMinusOneOdd);
                }
            }
            ret.Add(Sigma300Resources.CloseSq);
            return BaseAlgorithm.ArrayListToString(ret);
        }

        /// <summary>
        /// Builds the general double-precision code for RepCount above 1 and RepCount2 above 2.
        /// Setup matches the two-channel builder. The difference is the grouping: channels are
        /// handled in pairs, plus one group of three when the output count is odd.
        /// </summary>
        private string DPTrueSampleRateWithManyChannelsCode()
        {
            ArrayList ret = new ArrayList();

            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SubroutineTemplate + Uid));  // Add header

            var outputs = new List<string>();
            var sections = new List<string>();
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    var output = Uid + _pinDefinitions[i].Name;
                    ret.Add(Sigma300Resources.LineBreak);
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.RegisterCommentWithIndex1, Uid, outputs.Count));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.RegisterCommentWithIndex3, Uid, outputs.Count));
                    ret.Add(Sigma300Resources.RegisterComment + output + Sigma300Resources.StagesIdentifier);
                    outputs.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.StagesWithIndex, Uid, outputs.Count));
                }
                else
                {
                    var section = Uid + _pinDefinitions[i].Name;
                    sections.Add(section);
                    ret.Add(Sigma300Resources.SectionLabelIdentifier + section + Sigma300Resources.RegisterIdentifierDataSection);
                }
            }
            var repCount = RepCount;
            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.AccumulatorIdentifierDP, Uid));

            // Buffers reserve 4 * RepCount locations each, as in the two-channel builder; even and
            // odd module indexes differ only in their leading comment.
            var memoryModuleLocations = new List<string>();
            for (int i = 0; i < outputs.Count; i++)
            {
                string s = string.Format(CultureInfo.InvariantCulture, Sigma300Resources.DsmImodIdentifier, i);
                memoryModuleLocations.Add(s);
                if (i % 2 == 0)
                {
                    ret.Add(Sigma300Resources.LimitedDPRegisterComment);
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleCircularBuffer, s, (4 * repCount)));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleProcessCommentE, i));
                }
                else
                {
                    ret.Add(Sigma300Resources.LimitedDPRegisterCommentOdd);
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleCircularBuffer, s, (4 * repCount)));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleProcessCommentE, i));
                }
            }
            ret.Add(Sigma300Resources.OutputComment);
            // Same even-then-odd split of repetitions as the two-channel builder. The odd block is
            // left out for RepCount 1.
            for (int i = 0; i < repCount; i++)
            {
                if (i % 2 == 0)
                {
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP, i));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP2, i));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP3, i));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP4, i));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP5, i));
                }
            }
            ret.Add(Sigma300Resources.CloseSq);
            if (repCount > 1)
            {
                ret.Add(Sigma300Resources.ExternalLoopComment);    // External loop
                for (int i = 0; i < repCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP, i));
                        ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP2, i));
                        ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP3, i));
                        ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP4, i));
                        ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP5, i));
                    }
                }
                ret.Add(Sigma300Resources.CloseSq);
            }

            // pairedCount is the number of outputs handled in pairs, and an odd count hands its
            // last three outputs to a three-channel tail. 7 outputs give pairs (0,1) and (2,3)
            // plus a tail of 4, 5, 6. 6 outputs give three pairs and no tail, and 3 outputs give
            // only the tail.
            bool hasThreeChannelTail = false;
            int pairedCount = outputs.Count;
            if (pairedCount % 2 != 0)
            {
                pairedCount -= 3;
                hasThreeChannelTail = true;
            }
            // The jump template gets RepCount / 2 - 1 for even RepCount and RepCount / 2 for odd:
            // 6 gives 2, 7 gives 3 and 1 gives 0.
            if (repCount % 2 == 0)
            {
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.JumpRtsSection, (repCount / 2 - 1)));
            }
            else
            {
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.JumpRtsSection, (repCount / 2)));
            }

            for (int i = 0; i < pairedCount; i += 2)
            {
                ret.Add(Sigma300Resources.NopComment);
                // Imod0Identifier is used when RepCount is above 1 and Imod1Identifier otherwise;
                // the tail below repeats the same choice.
                if (repCount > 1)
                {
                    ret.Add(Sigma300Resources.Imod0Identifier);
                }
                else
                {
                    ret.Add(Sigma300Resources.Imod1Identifier);
                }
                ret.Add(Sigma300Resources.ModuleLabelIdentifier + memoryModuleLocations[i] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.ModuleLabelIdentifier2 + memoryModuleLocations[i + 1] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.DPPinIdentifier1 + outputs[i] + Sigma300Resources.RegisterIdentifierDataSection);

                // RepCount parity selects the even or odd pair code and the plain or Odd suffixes
                // for the two section moves of this pair.
                if (repCount % 2 == 0)
                {
                    ret.Add(Sigma300Resources.DPEvenRepCode);
                    ret.Add(Sigma300Resources.DPPinIdentifier2 + outputs[i + 1] + Sigma300Resources.RegisterIdentifierDataSection);
                    ret.Add(Sigma300Resources.SectionMovIdentifierDP + sections[i] + Sigma300Resources.StagesMinusOne);
                    ret.Add(Sigma300Resources.SectionMovIdentifierDP + sections[i + 1] + Sigma300Resources.StagesTwoMinusOne);
                }
                else
                {
                    ret.Add(Sigma300Resources.DPOddRepCode);
                    ret.Add(Sigma300Resources.DPPinIdentifier2 + outputs[i + 1] + Sigma300Resources.RegisterIdentifierDataSection);
                    ret.Add(Sigma300Resources.SectionMovIdentifierDP + sections[i] + Sigma300Resources.StagesMinusOneOdd);
                    ret.Add(Sigma300Resources.SectionMovIdentifierDP + sections[i + 1] + Sigma300Resources.StagesTwoMinusOneOdd);
                }
            }

            // The three-channel tail addresses modules, outputs and sections at pairedCount,
            // pairedCount + 1 and pairedCount + 2. It ends with section moves suffixed for the
            // first, second and third channel. RepCount parity again chooses between the even and
            // odd tail code and between the plain and Odd suffixes.
            if (hasThreeChannelTail)
            {
                ret.Add(Sigma300Resources.NopComment);
                if (repCount > 1)
                {
                    ret.Add(Sigma300Resources.Imod0Identifier);
                }
                else
                {
                    ret.Add(Sigma300Resources.Imod1Identifier);
                }
                ret.Add(Sigma300Resources.ModuleLabelIdentifier + memoryModuleLocations[pairedCount] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.ModuleLabelIdentifier2 + memoryModuleLocations[pairedCount + 1] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.ModuleLabelIdentifier3 + memoryModuleLocations[pairedCount + 2] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.DPPinIdentifier2 + outputs[pairedCount] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.DPPinIdentifier3 + outputs[pairedCount + 1] + Sigma300Resources.RegisterIdentifierDataSection);
                if (repCount % 2 == 0)
                {
                    ret.Add(Sigma300Resources.DPEvenRepTailCode);
                    ret.Add(Sigma300Resources.DPPinIdentifier4 + outputs[pairedCount + 2] + Sigma300Resources.RegisterIdentifierDataSection);
                    ret.Add(Sigma300Resources.SectionMovIdentifierDP + sections[pairedCount] + Sigma300Resources.StagesMinusOne);
                    ret.Add(Sigma300Resources.SectionMovIdentifierDP + sections[pairedCount + 1] + Sigma300Resources.StagesTwoMinusOne);
                    ret.Add(Sigma300Resources.SectionMovIdentifierDP + sections[pairedCount + 2] + Sigma300Resources.StagesThreeMinusOne);
                }
                else
                {
                    ret.Add(Sigma300Resources.DPOddRepTailCode);
                    ret.Add(Sigma300Resources.DPPinIdentifier4 + outputs[pairedCount + 2] + Sigma300Resources.RegisterIdentifierDataSection);
                    ret.Add(Sigma300Resources.SectionMovIdentifierDP + sections[pairedCount] + Sigma300Resources.StagesMinusOneOdd);
                    ret.Add(Sigma300Resources.SectionMovIdentifierDP + sections[pairedCount + 1] + Sigma300Resources.StagesTwoMinusOneOdd);
                    ret.Add(Sigma300Resources.SectionMovIdentifierDP + sections[pairedCount + 2] + Sigma300Resources.StagesThreeMinusOneOdd);
                }
            }
            ret.Add(Sigma300Resources.CloseSq);

            return BaseAlgorithm.ArrayListToString(ret);

        }

        /// <summary>
        /// Builds double-precision code for RepCount 1 with an odd RepCount2 of 3 or more. With one
        /// repetition the filter body is the fixed SingleRepFilterCode block, and each buffer holds
        /// 4 * 1 = 4 locations. Channels are chained: output 0 is loaded before the loop and each
        /// pass loads the next two.
        /// </summary>
        private string DPTrueSampleRateWithManyChannelsCodeStagesEqualOddRepOdd()
        {
            ArrayList ret = new ArrayList();

            // Uses the StagesEqualOdd header template instead of the general one, again formatted
            // without arguments.
            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SubroutineTemplateStagesEqualOdd + Uid));  // Add header

            var outputs = new List<string>();
            var sections = new List<string>();
            int repCount = RepCount;
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    var output = Uid + _pinDefinitions[i].Name;
                    ret.Add(Sigma300Resources.LineBreak);
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.RegisterCommentWithIndex1, Uid, outputs.Count));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.RegisterCommentWithIndex3, Uid, outputs.Count));
                    ret.Add(Sigma300Resources.RegisterComment + output + Sigma300Resources.StagesIdentifier);
                    outputs.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.StagesWithIndex, Uid, outputs.Count));
                }
                else
                {
                    var section = Uid + _pinDefinitions[i].Name;
                    sections.Add(section);
                    ret.Add(Sigma300Resources.SectionLabelIdentifier + section + Sigma300Resources.RegisterIdentifierDataSection);
                }
            }
            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.AccumulatorIdentifierDP, Uid));
            ret.Add(Sigma300Resources.OutputComment);
            ret.Add(Sigma300Resources.SingleRepFilterCode1);
            ret.Add(Sigma300Resources.SingleRepFilterCode2);
            ret.Add(Sigma300Resources.SingleRepFilterCode3);
            ret.Add(Sigma300Resources.SingleRepFilterCode4);
            ret.Add(Sigma300Resources.SingleRepFilterCode5);
            ret.Add(Sigma300Resources.CloseSq);
            ret.Add(Sigma300Resources.NopComment);

            var memoryModuleLocations = new List<string>();
            for (int i = 0; i < outputs.Count; i++)
            {
                string s = string.Format(CultureInfo.InvariantCulture, Sigma300Resources.DsmImodIdentifier, i);
                memoryModuleLocations.Add(s);
                if (i % 2 == 0)
                {
                    ret.Add(Sigma300Resources.LimitedDPRegisterComment);
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleCircularBuffer, s, (4 * repCount)));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleProcessCommentE, i));
                }
                else
                {
                    ret.Add(Sigma300Resources.LimitedDPRegisterCommentOdd);
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleCircularBuffer, s, (4 * repCount)));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleProcessCommentE, i));
                }
            }

            // index counts the channels already started. Module 0 and output 0 are loaded here, so
            // each pass of the loop can load index + 1 and index + 2.
            int index = 0;
            ret.Add(Sigma300Resources.ModuleLabelIdentifier + memoryModuleLocations[index] + Sigma300Resources.RegisterIdentifierDataSection);
            ret.Add(Sigma300Resources.OutputLabelIdentifier + outputs[0] + Sigma300Resources.RegisterIdentifierDataSection);
            ret.Add(Sigma300Resources.DPStereoCode1);
            ret.Add(Sigma300Resources.StagesEqualOddStartComment);
            // Advances by two while index < RepCount2 - 1. For RepCount2 = 5, index 0 uses modules
            // and outputs 1 and 2 and finishes sections 0 and 1, and index 2 uses 3 and 4 and
            // finishes sections 2 and 3. The loop stops at index 4, so outputs, modules and
            // sections must each hold at least RepCount2 entries.
            for (; index < RepCount2 - 1; index += 2)
            {
                ret.Add(Sigma300Resources.ModuleLabelIdentifier2 + memoryModuleLocations[index + 1] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.OutputLabelIdentifier2 + outputs[index + 1] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.StagesEqualOddLoopCode1);
                ret.Add(Sigma300Resources.StagesEqualOddLoopCode2);
                ret.Add(Sigma300Resources.StagesEqualOddLoopCode3);
                ret.Add(Sigma300Resources.SectionMovIdentifier + sections[index] + Sigma300Resources.StagesMinusOne);
                ret.Add(Sigma300Resources.ModuleLabelIdentifier + memoryModuleLocations[index + 2] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.OutputLabelIdentifier + outputs[index + 2] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.StagesEqualOddLoopCode4);
                ret.Add(Sigma300Resources.StagesEqualOddLoopCode5);
                ret.Add(Sigma300Resources.SectionMovIdentifier + sections[index + 1] + Sigma300Resources.StagesTwoMinusOne);
            }
            // After the loop, index equals RepCount2 - 1, the last channel (2 when RepCount2 = 3).
            // Its section is finished with the single-channel odd output lines and a
            // StagesMinusOne move.
            ret.Add(Sigma300Resources.StagesEqualOddEndCode1);
            ret.Add(Sigma300Resources.StagesEqualOddEndCode2);
            ret.Add(Sigma300Resources.OneChannelDPOddOutputComment);
            ret.Add(Sigma300Resources.SectionMovIdentifier + sections[index] + Sigma300Resources.StagesMinusOne);
            ret.Add(Sigma300Resources.CloseSq);

            return BaseAlgorithm.ArrayListToString(ret);
        }

        /// <summary>
        /// Builds double-precision code for RepCount 1 with an even RepCount2 of 4 or more. Outputs
        /// are processed in groups of four, and a pair is left over when the count is not a
        /// multiple of four. Each group finishes two sections with the plain suffixes and two with
        /// the Odd suffixes.
        /// </summary>
        private string DPTrueSampleRateWithManyChannelsCodeStagesEqualOddRepEven()
        {
            ArrayList ret = new ArrayList();

            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SubroutineTemplateStagesEqualOdd + Uid));  // Add header

            var outputs = new List<string>();
            var sections = new List<string>();
            int repCount = RepCount;
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    var output = Uid + _pinDefinitions[i].Name;
                    ret.Add(Sigma300Resources.LineBreak);
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.RegisterCommentWithIndex1, Uid, outputs.Count));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.RegisterCommentWithIndex3, Uid, outputs.Count));
                    ret.Add(Sigma300Resources.RegisterComment + output + Sigma300Resources.StagesIdentifier);
                    outputs.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.StagesWithIndex, Uid, outputs.Count));
                }
                else
                {
                    var section = Uid + _pinDefinitions[i].Name;
                    sections.Add(section);
                    ret.Add(Sigma300Resources.SectionLabelIdentifier + section + Sigma300Resources.RegisterIdentifierDataSection);
                }
            }
            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.AccumulatorIdentifierDP, Uid));
            ret.Add(Sigma300Resources.OutputComment);
            ret.Add(Sigma300Resources.SingleRepFilterCode1);
            ret.Add(Sigma300Resources.SingleRepFilterCode2);
            ret.Add(Sigma300Resources.SingleRepFilterCode3);
            ret.Add(Sigma300Resources.SingleRepFilterCode4);
            ret.Add(Sigma300Resources.SingleRepFilterCode5);
            ret.Add(Sigma300Resources.CloseSq);
            ret.Add(Sigma300Resources.NopComment);

            var memoryModuleLocations = new List<string>();
            for (int i = 0; i < outputs.Count; i++)
            {
                string s = string.Format(CultureInfo.InvariantCulture, Sigma300Resources.DsmImodIdentifier, i);
                memoryModuleLocations.Add(s);
                if (i % 2 == 0)
                {
                    ret.Add(Sigma300Resources.LimitedDPRegisterComment);
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleCircularBuffer, s, (4 * repCount)));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleProcessCommentE, i));
                }
                else
                {
                    ret.Add(Sigma300Resources.LimitedDPRegisterCommentOdd);
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleCircularBuffer, s, (4 * repCount)));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleProcessCommentE, i));
                }
            }

            // Outputs 0 and 1 are loaded before the loop. Each pass then loads outputs i + 2 and i
            // + 3 and, when another group follows, outputs i + 4 and i + 5 for that group.
            ret.Add(Sigma300Resources.StagesEqualOddPinIdentifier1 + outputs[0] + Sigma300Resources.RegisterIdentifierDataSection);
            ret.Add(Sigma300Resources.StagesEqualOddPinIdentifier2 + outputs[1] + Sigma300Resources.RegisterIdentifierDataSection);
            ret.Add(Sigma300Resources.StagesEqualOddRepEvenCode1);
            ret.Add(Sigma300Resources.StagesEqualOddRepEvenCode2);
            // Runs while i < Count - 2, in steps of four. Four modules give one pass at i = 0 with
            // no preload and no tail. Six modules give one pass covering 0 to 3 that preloads
            // outputs 4 and 5, then the tail handles 4 and 5; eight modules give passes at 0 and 4
            // and no tail.
            for (int i = 0; i < memoryModuleLocations.Count - 2; i += 4)
            {
                ret.Add(Sigma300Resources.ModuleLabelIdentifier + memoryModuleLocations[i] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.ModuleLabelIdentifier2 + memoryModuleLocations[i + 1] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.ModuleLabelIdentifier3 + memoryModuleLocations[i + 2] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.ModuleLabelIdentifier4 + memoryModuleLocations[i + 3] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.StagesEqualOddPinIdentifier1 + outputs[i + 2] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.StagesEqualOddPinIdentifier2 + outputs[i + 3] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.StagesEqualOddRepEvenLoopCode1);
                ret.Add(Sigma300Resources.DPStereoCode4);
                ret.Add(Sigma300Resources.StagesEqualOddRepEvenLoopCode2);
                ret.Add(Sigma300Resources.StagesEqualOddRepEvenLoopCode3);
                ret.Add(Sigma300Resources.StagesEqualOddRepEvenLoopCode4);
                ret.Add(Sigma300Resources.SectionMovIdentifier + sections[i] + Sigma300Resources.StagesMinusOne);
                ret.Add(Sigma300Resources.SectionMovIdentifier + sections[i + 1] + Sigma300Resources.StagesTwoMinusOne);
                // Preloads the next pair only when another module follows this group. With eight
                // modules the second pass, at i = 4, skips it because 8 < 8 is false.
                if (i + 4 < memoryModuleLocations.Count)
                {
                    ret.Add(Sigma300Resources.StagesEqualOddPinIdentifier1 + outputs[i + 4] + Sigma300Resources.RegisterIdentifierDataSection);
                    ret.Add(Sigma300Resources.StagesEqualOddPinIdentifier2 + outputs[i + 5] + Sigma300Resources.RegisterIdentifierDataSection);
                }
                ret.Add(Sigma300Resources.StagesEqualOddRepEvenLoopCode5);
                ret.Add(Sigma300Resources.StagesEqualOddRepEvenLoopCode6);
                ret.Add(Sigma300Resources.StagesEqualOddRepEvenLoopCode7);
                ret.Add(Sigma300Resources.StagesEqualOddRepEvenLoopCode8);
                ret.Add(Sigma300Resources.SectionMovIdentifier + sections[i + 2] + Sigma300Resources.StagesMinusOneOdd);
                ret.Add(Sigma300Resources.SectionMovIdentifier + sections[i + 3] + Sigma300Resources.StagesTwoMinusOneOdd);
            }
            // A count that leaves two over after the groups of four (6, 10, ...) gets a
            // two-channel tail on the last two modules and sections. Those two outputs were
            // already loaded by the preload in the previous pass.
            if (memoryModuleLocations.Count % 4 != 0)
            {
                ret.Add(Sigma300Resources.ModuleLabelIdentifier + memoryModuleLocations[memoryModuleLocations.Count - 2] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.ModuleLabelIdentifier2 + memoryModuleLocations[memoryModuleLocations.Count - 1] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.StagesEqualOddRepEvenLoopCode1);
                ret.Add(Sigma300Resources.DPStereoCode4);
                ret.Add(Sigma300Resources.StagesEqualOddRepEvenTailCode1);
                ret.Add(Sigma300Resources.StagesEqualOddRepEvenTailCode2);
                ret.Add(Sigma300Resources.DPStereoEvenOutput2);
                ret.Add(Sigma300Resources.SectionMovIdentifier + sections[memoryModuleLocations.Count - 2] + Sigma300Resources.StagesMinusOne);
                ret.Add(Sigma300Resources.SectionMovIdentifier + sections[memoryModuleLocations.Count - 1] + Sigma300Resources.StagesTwoMinusOne);
            }
            ret.Add(Sigma300Resources.CloseSq);

            return BaseAlgorithm.ArrayListToString(ret);

        }

        /// <summary>
        /// Builds the single-precision single-channel code. Like the double-precision version, it
        /// treats pin 0 as the output and pin 1 as the input and unrolls every repetition. The loop
        /// count, the loop thresholds and the tails differ, and RepCount is read from the property
        /// each time rather than copied to a local.
        /// </summary>
        private string SPTrueSampleRateWithOneChannelCode()
        {
            ArrayList ret = new ArrayList();

            ret.Add(Sigma300Resources.SubroutineTemplateSP + Uid);  // Add header

            // Register pins
            var outPin = Uid + _pinDefinitions[0].Name;
            ret.Add(Sigma300Resources.LineBreak);
            ret.Add(Sigma300Resources.RegisterComment + Uid + Sigma300Resources.RegisterIdentifier);
            ret.Add(Sigma300Resources.RegisterComment + Uid + Sigma300Resources.MemoryIdentifier);
            ret.Add(Sigma300Resources.RegisterComment + outPin + Sigma300Resources.StagesIdentifier);
            var inPin = Uid + _pinDefinitions[1].Name;
            ret.Add(Sigma300Resources.LineBreak);
            ret.Add(Sigma300Resources.RegisterComment + Uid + Sigma300Resources.CoeffIdentifierSP);
            ret.Add(Sigma300Resources.RegisterComment + Uid + Sigma300Resources.StateIdentifierSP);
            ret.Add(Sigma300Resources.RegisterComment + inPin + Sigma300Resources.StagesIdentifier);
            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.AccumulatorIdentifierDP, Uid));
            ret.Add(Sigma300Resources.OutputComment);

            for (int i = 0; i < RepCount; i++)
            {
                // Add basic filter code
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP, i));
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP2, i));
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP3, i));
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP4, i));
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP5, i));
            }
            ret.Add(Sigma300Resources.CloseSq);
            if (RepCount > 1)
            {
                // RepCount above 1 sets a loop count of 2 * (RepCount - 1) + 1, for example 5 for
                // RepCount 3. A single repetition emits a coefficient load line instead.
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SPLoopCountTemplate, (2 * (RepCount - 1) + 1)));
                ret.Add(Sigma300Resources.SPLoopStartComment);
            }
            else
            {
                ret.Add(Sigma300Resources.LoadIdentifier + Uid + Sigma300Resources.CoeffIdentifierSP);
            }
            ret.Add(Sigma300Resources.SPOutputComment);
            ret.Add(Sigma300Resources.AccumulatorLabelIdentifier + Uid + Sigma300Resources.AccumulatorSuffix);
            ret.Add(Sigma300Resources.SPOneChannelCode1);
            ret.Add(Sigma300Resources.SPOneChannelCode2);
            ret.Add(Sigma300Resources.SPOneChannelCode3);
            // RepCount 1 ends directly with the final store lines. Larger counts add loop code and
            // a tail that depends on parity.
            if (RepCount == 1)
            {
                ret.Add(Sigma300Resources.SPFinalStoreComment);
                ret.Add(Sigma300Resources.SPOneRepOutputComment);
            }
            else
            {
                // The loop block needs RepCount above 3 here, against above 2 in the
                // double-precision version, and the jump and wait lines need RepCount above 5. The
                // jump line carries RepCount / 2 - 1, for example 2 for RepCount 7.
                if (RepCount > 3)
                {
                    bool debugWait = false;
                    if (RepCount > 5)
                    {
                        debugWait = true;
                    }
                    if (debugWait)
                    {
                        ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.EdatidentifierJmp, (RepCount / 2 - 1)));
                    }
                    ret.Add(Sigma300Resources.SPOneChannelLoopCode1);
                    ret.Add(Sigma300Resources.SPOneChannelLoopCode2);
                    ret.Add(Sigma300Resources.SPOneChannelLoopCode3);
                    ret.Add(Sigma300Resources.SPOneChannelLoopCode4);
                    if (debugWait)
                    {
                        ret.Add(Sigma300Resources.Edat_38WaitIdentifierSP);
                    }
                }
                // Odd RepCount finishes through the odd-output lines and a StagesMinusOne move.
                // Even RepCount uses the even code and a LoopEndDataSection move. Both moves use
                // the input pin name.
                if (RepCount % 2 != 0)
                {
                    ret.Add(Sigma300Resources.SPOddRepOutputComment);
                    ret.Add(Sigma300Resources.SPOneChannelLoopCode2);
                    ret.Add(Sigma300Resources.SPOddRepMovIdentifier + Uid + Sigma300Resources.SPRegisterSuffix);
                    ret.Add(Sigma300Resources.SPOddRepCode1);
                    ret.Add(Sigma300Resources.SPOddRepCode2);
                    ret.Add(Sigma300Resources.SPFinalStoreComment);
                    ret.Add(Sigma300Resources.SectionMovIdentifier + inPin + Sigma300Resources.StagesMinusOne);
                }
                else
                {
                    ret.Add(Sigma300Resources.SPEvenRepMovIdentifier + Uid + Sigma300Resources.SPRegisterSuffix);
                    ret.Add(Sigma300Resources.SPEvenRepCode1);
                    ret.Add(Sigma300Resources.SPEvenRepCode2);
                    ret.Add(Sigma300Resources.OutputSharcDPAccumulatorComment);
                    ret.Add(Sigma300Resources.SectionMovIdentifier + inPin + Sigma300Resources.LoopEndDataSection);
                }
            }
            ret.Add(Sigma300Resources.CloseSq);

            return BaseAlgorithm.ArrayListToString(ret);
        }

        private string SPTrueSampleRateWithTwoChannelsCode()
        {
            // RepCount 1 takes a separate, self-contained path, with a fixed single-repetition
            // filter block and fixed stereo code built from Uid, and returns before the general
            // code below.
            if (RepCount == 1)
            {
                var single = new ArrayList();
                single.Add(Sigma300Resources.SubroutineTemplateSP + Uid);  // Add header

                // The running counts of these two lists number the register and section comments.
                // The first target pin and the first other pin each get index 0.
                var singleOutputs = new List<string>();
                var singleSections = new List<string>();
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        var output = Uid + _pinDefinitions[i].Name;
                        single.Add(Sigma300Resources.LineBreak);
                        single.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.RegisterCommentWithIndex1, Uid, singleOutputs.Count));
                        single.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.RegisterCommentWithIndex3, Uid, singleOutputs.Count));
                        single.Add(Sigma300Resources.RegisterComment + output + Sigma300Resources.StagesIdentifier);
                        singleOutputs.Add(output);
                    }
                    else
                    {
                        var section = Uid + _pinDefinitions[i].Name;
                        single.Add(Sigma300Resources.LineBreak);
                        single.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SectionCommentWithIndex1, Uid, singleSections.Count));
                        single.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SectionCommentWithIndex2, Uid, singleSections.Count));
                        single.Add(Sigma300Resources.RegisterComment + section + Sigma300Resources.StagesIdentifier);
                        singleSections.Add(section);
                    }
                }
                single.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.AccumulatorIdentifierDP, Uid));
                single.Add(Sigma300Resources.OutputComment);
                single.Add(Sigma300Resources.SingleRepFilterCode1);
                single.Add(Sigma300Resources.SingleRepFilterCode2);
                single.Add(Sigma300Resources.SingleRepFilterCode3);
                single.Add(Sigma300Resources.SingleRepFilterCode4);
                single.Add(Sigma300Resources.SingleRepFilterCode5);
                single.Add(Sigma300Resources.CloseSq);
                single.Add(Sigma300Resources.SPStereoLoadLeft + Uid + Sigma300Resources.SPStereoLoadLeftSuffix);
                single.Add(Sigma300Resources.SPStereoLoadRight + Uid + Sigma300Resources.SPStereoLoadRightSuffix);
                single.Add(Sigma300Resources.SPStereoSingleRepComment);
                single.Add(Sigma300Resources.AccumulatorLabelIdentifier + Uid + Sigma300Resources.AccumulatorSuffixStereo);
                single.Add(Sigma300Resources.SPStereoCode1);
                single.Add(Sigma300Resources.SPStereoCode2);
                single.Add(Sigma300Resources.SPStereoCode3);
                single.Add(Sigma300Resources.SPStereoStoreIdentifier + Uid + Sigma300Resources.SPStereoStoreSuffix);
                single.Add(Sigma300Resources.SPStereoCode4);
                single.Add(Sigma300Resources.SPStereoCode5);
                single.Add(Sigma300Resources.SPStereoCode6);
                single.Add(Sigma300Resources.CloseSq);
                return BaseAlgorithm.ArrayListToString(single);
            }

            var ret = new ArrayList();
            ret.Add(Sigma300Resources.SubroutineTemplateSP + Uid);  // Add header

            // Register pins
            var outputs = new List<string>();
            var sections = new List<string>();

            // Past the early return, target and non-target pins both get a plain section label.
            // outputs and sections keep them apart for the pairing loop below.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    var output = Uid + _pinDefinitions[i].Name;
                    outputs.Add(output);
                    ret.Add(Sigma300Resources.SectionLabelIdentifier + output + Sigma300Resources.RegisterIdentifierDataSection);
                }
                else
                {
                    var section = Uid + _pinDefinitions[i].Name;
                    sections.Add(section);
                    ret.Add(Sigma300Resources.SectionLabelIdentifier + section + Sigma300Resources.RegisterIdentifierDataSection);
                }
            }
            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.AccumulatorIdentifierDP, Uid));

            var memoryModuleLocations = new List<string>();
            for (int i = 0; i < outputs.Count; i++)
            {
                string s = string.Format(CultureInfo.InvariantCulture, Sigma300Resources.DsmImodIdentifier, i);
                memoryModuleLocations.Add(s);
                if (i % 2 == 0)
                {
                    ret.Add(Sigma300Resources.LineBreak);
                    // Single precision reserves 2 + 2 * RepCount locations per module, for example
                    // 8 for RepCount 3, against 4 * RepCount in the double-precision builders.
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleCircularBuffer, s, (2 + 2 * RepCount)));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleProcessCommentSP, i));
                }
                else
                {
                    ret.Add(Sigma300Resources.SPOddModuleComment);
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleCircularBuffer, s, (2 + 2 * RepCount)));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleProcessCommentSP, i));
                }
            }
            ret.Add(Sigma300Resources.OutputComment);

            for (int j = 0; j < RepCount; j++)
            {
                if (j % 2 == 0)
                {
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP, j));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP2, j));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP3, j));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP4, j));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP5, j));
                }
            }
            ret.Add(Sigma300Resources.CloseSq);
            // The odd-index block is emitted without a RepCount check, because the early return
            // already handled RepCount 1.
            ret.Add(Sigma300Resources.ExternalLoopComment);
            for (int j = 0; j < RepCount; j++)
            {
                if (j % 2 != 0)
                {
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP, j));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP2, j));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP3, j));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP4, j));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP5, j));
                }
            }
            ret.Add(Sigma300Resources.CloseSq);

            // The jump and wait lines start at RepCount above 2 in this builder. The jump line
            // carries RepCount / 2, for example 2 for RepCount 5.
            bool debugWait = false;
            if (RepCount > 2)
            {
                debugWait = true;
            }
            // Handles outputs and sections two at a time through i and i + 1, so an even count is
            // required. Each pass emits the full stereo loop for that pair.
            for (int i = 0; i < memoryModuleLocations.Count; i += 2)
            {
                ret.Add(Sigma300Resources.LoadIdentifier + memoryModuleLocations[i] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.LoadIdentifier2 + memoryModuleLocations[i + 1] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.NopComment);
                ret.Add(Sigma300Resources.Imod0Identifier);
                ret.Add(Sigma300Resources.SPStereoOutputIdentifier1 + outputs[i] + Sigma300Resources.RegisterIdentifierSuffix);
                ret.Add(Sigma300Resources.SPStereoOutputIdentifier2 + outputs[i + 1] + Sigma300Resources.RegisterIdentifierSuffix);
                ret.Add(Sigma300Resources.SPStereoLoopCode1);
                ret.Add(Sigma300Resources.SPStereoLoopCode2);
                ret.Add(Sigma300Resources.SPStereoLoopCode3);
                if (debugWait)
                {
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.EdatidentifierJmp, (RepCount / 2))); // add delay after jump
                }
                ret.Add(Sigma300Resources.SPStereoLoopCode4);
                ret.Add(Sigma300Resources.SPStereoLoopCode5);
                ret.Add(Sigma300Resources.SPStereoLoopCode6);
                ret.Add(Sigma300Resources.SPStereoLoopCode7);
                ret.Add(Sigma300Resources.SPStereoLoopCode8);
                ret.Add(Sigma300Resources.SPStereoLoopCode9);
                if (debugWait)
                {
                    ret.Add(Sigma300Resources.Edat_38WaitIdentifier);
                }

                // Even RepCount ends with one output comment and the plain-suffix section moves.
                // Odd RepCount needs four extra output lines and the Odd-suffix moves.
                if (RepCount % 2 == 0)
                {
                    ret.Add(Sigma300Resources.SPStereoEvenOutputComment);
                    ret.Add(Sigma300Resources.SectionMovIdentifier + sections[i] + Sigma300Resources.StagesMinusOne);
                    ret.Add(Sigma300Resources.SectionMovIdentifier + sections[i + 1] + Sigma300Resources.StagesTwoMinusOne);
                }
                else
                {
                    ret.Add(Sigma300Resources.SPStereoOddOutputCode1);
                    ret.Add(Sigma300Resources.SPStereoOddOutputCode2);
                    ret.Add(Sigma300Resources.SPStereoOddOutputCode3);
                    ret.Add(Sigma300Resources.SPStereoOddOutputCode4);
                    ret.Add(Sigma300Resources.SectionMovIdentifier + sections[i] + Sigma300Resources.StagesMinusOneOdd);
                    ret.Add(Sigma300Resources.SectionMovIdentifier + sections[i + 1] + Sigma300Resources.StagesTwoMinusOneOdd);
                }
            }
            ret.Add(Sigma300Resources.CloseSq);
            return BaseAlgorithm.ArrayListToString(ret);
        }

        /// <summary>
        /// Builds the general single-precision code for RepCount above 1 and RepCount2 above 2.
        /// Channels are grouped as in the double-precision many-channel builder: pairs, plus a
        /// final group of three for an odd output count.
        /// </summary>
        private string SPTrueSampleRateWithManyChannelsCode()
        {
            ArrayList ret = new ArrayList();

            ret.Add(Sigma300Resources.SubroutineTemplateSP + Uid);  // Add header

            var outputs = new List<string>();
            var sections = new List<string>();

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    var temp = Uid + _pinDefinitions[i].Name;
                    outputs.Add(temp);
                    ret.Add(Sigma300Resources.SectionLabelIdentifier + temp + Sigma300Resources.RegisterIdentifierDataSection);
                }
                else
                {
                    var temp = Uid + _pinDefinitions[i].Name;
                    sections.Add(temp);
                    ret.Add(Sigma300Resources.SectionLabelIdentifier + temp + Sigma300Resources.RegisterIdentifierDataSection);
                }
            }
            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.AccumulatorIdentifierDP, Uid));

            var memoryModuleLocations = new List<string>();
            for (int i = 0; i < outputs.Count; i++)
            {
                string s = string.Format(CultureInfo.InvariantCulture, Sigma300Resources.DsmImodIdentifier, i);
                memoryModuleLocations.Add(s);
                if (i % 2 == 0)
                {
                    ret.Add(Sigma300Resources.LineBreak);
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleCircularBuffer, s, (2 + 2 * RepCount)));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleProcessCommentSP, i));
                }
                else
                {
                    ret.Add(Sigma300Resources.SPOddModuleComment);
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleCircularBuffer, s, (2 + 2 * RepCount)));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.ModuleProcessCommentSP, i));
                }
            }
            ret.Add(Sigma300Resources.OutputComment);

            for (int i = 0; i < RepCount; i++)
            {
                if (i % 2 == 0)
                {
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP, i));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP2, i));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP3, i));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP4, i));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP5, i));
                }
            }
            ret.Add(Sigma300Resources.CloseSq);

            if (RepCount > 1)
            {
                ret.Add(Sigma300Resources.ExternalLoopComment);
                for (int i = 0; i < RepCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP, i));
                        ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP2, i));
                        ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP3, i));
                        ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP4, i));
                        ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.CompleteFilterCodeDP5, i));
                    }
                }
                ret.Add(Sigma300Resources.CloseSq);
            }

            // Unlike the double-precision builder, the jump template gets RepCount / 2 for both
            // parities. RepCount 4 gives 2 here, where the double-precision code gives 1.
            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.JumpRtsSection, (RepCount / 2)));

            bool hasThreeChannelTail = false;
            // Same split as the double-precision builder: 5 outputs give one pair (0,1) and a tail
            // of 2, 3, 4, and 4 outputs give two pairs and no tail.
            int pairedCount = outputs.Count;
            if (pairedCount % 2 != 0)
            {
                pairedCount -= 3;
                hasThreeChannelTail = true;
            }
            for (int i = 0; i < pairedCount; i += 2)
            {
                ret.Add(Sigma300Resources.NopComment);
                // Imod0Identifier for RepCount above 1 and Imod1Identifier otherwise, repeated for
                // the tail.
                if (RepCount > 1)
                {
                    ret.Add(Sigma300Resources.Imod0Identifier);
                }
                else
                {
                    ret.Add(Sigma300Resources.Imod1Identifier);
                }
                ret.Add(Sigma300Resources.LoadIdentifier + memoryModuleLocations[i] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.LoadIdentifier2 + memoryModuleLocations[i + 1] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.SPPinIdentifier1 + outputs[i] + Sigma300Resources.RegisterIdentifierSuffix);
                // Parity chooses the even or odd pair code, which sits between the two pin
                // identifier lines, and the plain or Odd suffixes on the section moves.
                if (RepCount % 2 == 0)
                {
                    ret.Add(Sigma300Resources.SPEvenRepCode);
                    ret.Add(Sigma300Resources.SPPinIdentifier2 + outputs[i + 1] + Sigma300Resources.RegisterIdentifierSuffix);
                    ret.Add(Sigma300Resources.SectionMovIdentifierDP + sections[i] + Sigma300Resources.StagesMinusOne);
                    ret.Add(Sigma300Resources.SectionMovIdentifierDP + sections[i + 1] + Sigma300Resources.StagesTwoMinusOne);
                }
                else
                {
                    ret.Add(Sigma300Resources.SPOddRepCode);
                    ret.Add(Sigma300Resources.SPPinIdentifier2 + outputs[i + 1] + Sigma300Resources.RegisterIdentifierSuffix);
                    ret.Add(Sigma300Resources.SectionMovIdentifierDP + sections[i] + Sigma300Resources.StagesMinusOneOdd);
                    ret.Add(Sigma300Resources.SectionMovIdentifierDP + sections[i + 1] + Sigma300Resources.StagesTwoMinusOneOdd);
                }
            }
            // The tail loads two modules with LoadIdentifier lines and the third with
            // OutputLabelIdentifier. It places the second pin identifier before the tail code, the
            // reverse of the pair loop, where the even or odd code comes first.
            if (hasThreeChannelTail)
            {
                ret.Add(Sigma300Resources.NopComment);
                if (RepCount > 1)
                {
                    ret.Add(Sigma300Resources.Imod0Identifier);
                }
                else
                {
                    ret.Add(Sigma300Resources.Imod1Identifier);
                }
                ret.Add(Sigma300Resources.LoadIdentifier + memoryModuleLocations[pairedCount] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.LoadIdentifier2 + memoryModuleLocations[pairedCount + 1] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.OutputLabelIdentifier + memoryModuleLocations[pairedCount + 2] + Sigma300Resources.RegisterIdentifierDataSection);
                ret.Add(Sigma300Resources.SPPinIdentifier1 + outputs[pairedCount] + Sigma300Resources.RegisterIdentifierSuffix);
                if (RepCount % 2 == 0)
                {
                    ret.Add(Sigma300Resources.SPPinIdentifier2 + outputs[pairedCount + 1] + Sigma300Resources.RegisterIdentifierSuffix);
                    ret.Add(Sigma300Resources.SPEvenRepTailCode);
                    ret.Add(Sigma300Resources.SPPinIdentifier3 + outputs[pairedCount + 2] + Sigma300Resources.RegisterIdentifierSuffix);
                    ret.Add(Sigma300Resources.SectionMovIdentifierDP + sections[pairedCount] + Sigma300Resources.StagesMinusOne);
                    ret.Add(Sigma300Resources.SectionMovIdentifierDP + sections[pairedCount + 1] + Sigma300Resources.StagesTwoMinusOne);
                    ret.Add(Sigma300Resources.SectionMovIdentifierDP + sections[pairedCount + 2] + Sigma300Resources.StagesThreeMinusOne);
                }
                else
                {
                    ret.Add(Sigma300Resources.SPPinIdentifier2 + outputs[pairedCount + 1] + Sigma300Resources.RegisterIdentifierSuffix);
                    ret.Add(Sigma300Resources.SPOddRepTailCode);
                    ret.Add(Sigma300Resources.SPPinIdentifier3 + outputs[pairedCount + 2] + Sigma300Resources.RegisterIdentifierSuffix);
                    ret.Add(Sigma300Resources.SectionMovIdentifierDP + sections[pairedCount] + Sigma300Resources.StagesMinusOneOdd);
                    ret.Add(Sigma300Resources.SectionMovIdentifierDP + sections[pairedCount + 1] + Sigma300Resources.StagesTwoMinusOneOdd);
                    ret.Add(Sigma300Resources.SectionMovIdentifierDP + sections[pairedCount + 2] + Sigma300Resources.StagesThreeMinusOneOdd);
                }
            }
            ret.Add(Sigma300Resources.CloseSq);
            return BaseAlgorithm.ArrayListToString(ret);
        }

        /// <summary>
        /// Builds single-precision code for RepCount 1 with an odd RepCount2 of 3 or more. After
        /// the fixed single-repetition filter block, channel code comes from templates formatted
        /// with Uid and a channel number: pairs in the loop, then one final group of three.
        /// </summary>
        private string SPTrueSampleRateWithManyChannelsCodeStagesEqualOddRepOdd()
        {
            ArrayList ret = new ArrayList();

            ret.Add(Sigma300Resources.SubroutineTemplateSP + Uid);  // Add header

            var outputs = new List<string>();
            var sections = new List<string>();
            // The running counts of outputs and sections number the register and section comments.
            // The channel code below is indexed by number, not through these lists.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    var output = Uid + _pinDefinitions[i].Name;
                    ret.Add(Sigma300Resources.LineBreak);
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.RegisterCommentWithIndex1, Uid, outputs.Count));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.RegisterCommentWithIndex3, Uid, outputs.Count));
                    ret.Add(Sigma300Resources.RegisterComment + output + Sigma300Resources.StagesIdentifier);
                    outputs.Add(output);
                }
                else
                {
                    var section = Uid + _pinDefinitions[i].Name;
                    ret.Add(Sigma300Resources.LineBreak);
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SectionCommentWithIndex1, Uid, sections.Count));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SectionCommentWithIndex2, Uid, sections.Count));
                    ret.Add(Sigma300Resources.RegisterComment + section + Sigma300Resources.StagesIdentifier);
                    sections.Add(section);
                }
            }
            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.AccumulatorIdentifierDP, Uid));
            ret.Add(Sigma300Resources.OutputComment);
            ret.Add(Sigma300Resources.SingleRepFilterCode1);
            ret.Add(Sigma300Resources.SingleRepFilterCode2);
            ret.Add(Sigma300Resources.SingleRepFilterCode3);
            ret.Add(Sigma300Resources.SingleRepFilterCode4);
            ret.Add(Sigma300Resources.SingleRepFilterCode5);
            ret.Add(Sigma300Resources.CloseSq);
            ret.Add(Sigma300Resources.SPStagesEqualOddStartComment);

            int index = 0;
            // Emits pairs while index < RepCount2 - 3, stepping by two, so exactly three channels
            // remain for the final group. RepCount2 = 5 gives pair (0, 1) and then the triple 2,
            // 3, 4; RepCount2 = 3 gives no pair and the triple 0, 1, 2.
            for (; index < RepCount2 - 3; index += 2)
            {
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SPStagesEqualOddLoad1, Uid, index));
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SPStagesEqualOddLoad2, Uid, (index + 1)));
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SPStagesEqualOddMac, Uid, index));
                ret.Add(Sigma300Resources.SPStagesEqualOddCode1);
                ret.Add(Sigma300Resources.SPStagesEqualOddCode2);
                ret.Add(Sigma300Resources.SPStereoCode3);
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SPStagesEqualOddStore, Uid, (index + 1)));
                ret.Add(Sigma300Resources.SPStereoCode4);
                ret.Add(Sigma300Resources.SPStereoCode5);
                ret.Add(Sigma300Resources.SPStereoCode6);
            }
            // The final group loads three channels and adds a second SPStagesEqualOddMac line for
            // index + 2 before its tail code.
            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SPStagesEqualOddLoad1, Uid, index));
            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SPStagesEqualOddLoad2, Uid, (index + 1)));
            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SPStagesEqualOddLoad3, Uid, (index + 2)));
            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SPStagesEqualOddMac, Uid, index));
            ret.Add(Sigma300Resources.SPStagesEqualOddCode1);
            ret.Add(Sigma300Resources.SPStagesEqualOddCode2);
            ret.Add(Sigma300Resources.SPStereoCode3);
            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SPStagesEqualOddStore, Uid, (index + 1)));
            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SPStagesEqualOddMac, Uid, (index + 2)));
            ret.Add(Sigma300Resources.SPStagesEqualOddTailCode1);
            ret.Add(Sigma300Resources.SPStagesEqualOddTailCode2);
            ret.Add(Sigma300Resources.SPStagesEqualOddTailCode3);
            ret.Add(Sigma300Resources.SPStagesEqualOddTailCode4);
            ret.Add(Sigma300Resources.SPStagesEqualOddTailCode5);
            ret.Add(Sigma300Resources.CloseSq);

            return BaseAlgorithm.ArrayListToString(ret);
        }

        /// <summary>
        /// Builds single-precision code for RepCount 1 with an even RepCount2 of 4 or more, using
        /// its own header template. Every channel is handled in pairs, so no three-channel group or
        /// leftover tail is emitted.
        /// </summary>
        private string SPTrueSampleRateWithManyChannelsCodeStagesEqualOddRepEven()
        {
            ArrayList ret = new ArrayList();

            ret.Add(Sigma300Resources.SubroutineTemplateSPRepEven + Uid);  // Add header

            var outputs = new List<string>();
            var sections = new List<string>();

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    var output = Uid + _pinDefinitions[i].Name;
                    ret.Add(Sigma300Resources.LineBreak);
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.RegisterCommentWithIndex1, Uid, outputs.Count));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.RegisterCommentWithIndex3, Uid, outputs.Count));
                    ret.Add(Sigma300Resources.RegisterComment + output + Sigma300Resources.StagesIdentifier);
                    outputs.Add(output);
                }
                else
                {
                    var section = Uid + _pinDefinitions[i].Name;
                    ret.Add(Sigma300Resources.LineBreak);
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SectionCommentWithIndex1, Uid, sections.Count));
                    ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SectionCommentWithIndex2, Uid, sections.Count));
                    ret.Add(Sigma300Resources.RegisterComment + section + Sigma300Resources.StagesIdentifier);
                    sections.Add(section);
                }
            }
            ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.AccumulatorIdentifierDP, Uid));
            ret.Add(Sigma300Resources.OutputComment);
            // The fixed single-repetition filter block, shared with the other RepCount 1 builders.
            ret.Add(Sigma300Resources.SingleRepFilterCode1);
            ret.Add(Sigma300Resources.SingleRepFilterCode2);
            ret.Add(Sigma300Resources.SingleRepFilterCode3);
            ret.Add(Sigma300Resources.SingleRepFilterCode4);
            ret.Add(Sigma300Resources.SingleRepFilterCode5);
            ret.Add(Sigma300Resources.CloseSq);
            ret.Add(Sigma300Resources.SPStagesEqualOddStartComment);

            // Steps through the outputs in pairs and formats the templates with i and i + 1: 4
            // outputs give (0, 1) and (2, 3). i + 1 is passed only as a format argument, so no
            // list is indexed in this loop.
            for (int i = 0; i < outputs.Count; i += 2)
            {
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SPStagesEqualOddLoad1, Uid, i));
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SPStagesEqualOddLoad2, Uid, (i + 1)));
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SPStagesEqualOddMac, Uid, i));
                ret.Add(Sigma300Resources.SPStagesEqualOddCode1);
                ret.Add(Sigma300Resources.SPStagesEqualOddCode2);
                ret.Add(Sigma300Resources.SPStereoCode3);
                ret.Add(string.Format(CultureInfo.InvariantCulture, Sigma300Resources.SPStagesEqualOddStore, Uid, (i + 1)));
                ret.Add(Sigma300Resources.SPStereoCode4);
                ret.Add(Sigma300Resources.SPStereoCode5);
                ret.Add(Sigma300Resources.SPStereoCode6);
            }
            ret.Add(Sigma300Resources.CloseSq);

            return BaseAlgorithm.ArrayListToString(ret);
        }
    }
}
