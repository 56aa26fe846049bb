/*
 * Generates Sigma300 text-form program code for a multi-channel filter, in a 32-bit or 48-bit
 * family chosen by a plugin property that the constructor sets up. The Code property reads that
 * precision and then picks one of five builders per family from RepCount2 and RepCount. Each
 * builder appends StringArrays lines to an ArrayList, filled in with Uid, pin names and counters,
 * and joins them with BaseAlgorithm.ArrayListToString. Subroutines picks stereo or three-channel
 * helper subroutines from the precision, the target pin count and RepCount parity. The
 * recursive-algorithm methods read counts from that list by index, and nothing is cached between
 * reads.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using Sigma300Core.Algorithms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Serves as a Sigma300 TextInEqAlgorithm that also reports recursive subroutine data. Every
    /// output depends on RepCount, RepCount2, Uid, the pin definitions and the precision property,
    /// read fresh on each call.
    /// </summary>
    public sealed class Sigma300TextInEqNoslew : TextInEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Holds the two precision choices offered for the property the constructor creates. The
        /// first entry is the default. The 48-bit branches compare the lowercased precision against
        /// a separate string, so any value that does not match it takes the 32-bit path.
        /// </summary>
        private readonly Collection<string> listOfPrecision = new Collection<string> {StringArrays.GetString(671390), StringArrays.GetString(719564)};

        public override string Name => StringArrays.GetString(787910);

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Both limits come from the shared PluginDefaults values, cast to int, so changing those
        /// defaults changes this algorithm too.
        /// </summary>
        public override int MaxStages => (int)PluginDefaults.FilterMaxStages;

        public override int MaxChannels
        {
            get { return (int)PluginDefaults.FilterMaxChannels; }
        }

        /// <summary>
        /// Marks the algorithm for the Sigma300 processing path, which is the path whose code and
        /// subroutine members this class implements.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Sigma300;

        /// <summary>
        /// Replaces the precision types held by the base class with this class's two choices. It
        /// then publishes one plugin-specific property whose selectable items are those two choices
        /// and whose starting value is the first.
        /// </summary>
        public Sigma300TextInEqNoslew()
        {
            // Clearing first keeps the list at exactly the two entries from listOfPrecision,
            // however many it held before.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(listOfPrecision);

            // The property is delivered inside a property-changed event argument, and this
            // instance and that argument are passed to Configure.
            var eventArgs = new PluginPropertyChangedEventArgs();
            // This name must stay the same as the one GetPrecisionType searches for. That lookup
            // uses Single, which throws when PluginProperties holds no property, or more than one,
            // with that name.
            eventArgs.NewProperties.Add(new PluginProperty
            {
                Name = StringArrays.GetString(671534),
                Value = listOfPrecision.ElementAt(0),
                PropertyUsage = EPropertyUsage.None,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                Description = StringArrays.GetString(671564),
                ItemSource = listOfPrecision.ToList<object>(),
            });
            Configure(this, eventArgs);
            return;
        }

        /// <summary>
        /// Chooses which builder writes the program text. Precision picks the family, and then the
        /// tests run in a fixed order, so a RepCount2 of 1 or 2 wins even when RepCount is 1.
        /// RepCount 1 with RepCount2 2 gives RepCount2_*Bit, and RepCount 1 with RepCount2 5 gives
        /// OddRepCount_1. RepCount 1 with RepCount2 4 gives EvenRepCount_1, and RepCount 3 with
        /// RepCount2 4 falls through to AddMusic.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                string result = string.Empty;

                // Lowercases with the current culture before comparing, so the letter case of the
                // stored value does not matter. Only an exact match with this string selects the
                // 48-bit builders.
                if (GetPrecisionType().ToLower(CultureInfo.CurrentCulture) == StringArrays.GetString(730658))
                {
                    if (RepCount2 == 1)
                    {
                        result = RepCount1_48Bit();
                    }
                    else if (RepCount2 == 2)
                    {
                        result = RepCount2_48Bit();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 != 0)
                    {
                        result = OddRepCount_1_48Bit();
                    }
                    else if (RepCount == 1 && (RepCount2 % 2 == 0))
                    {
                        result = EvenRepCount_1_48Bit();
                    }
                    else
                    {
                        result = AddMusic_48Bit();
                    }
                }
                else  //32-bit
                {
                    // Repeats the decision order of the 48-bit branch case for case, so a change
                    // to one dispatch list normally needs the matching change in the other.
                    if (RepCount2 == 1)
                    {
                        result = RepCount1_32Bit();
                    }
                    else if (RepCount2 == 2)
                    {
                        result = RepCount2_32Bit();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 != 0)
                    {
                        result = OddRepCount_1_32Bit();
                    }
                    else if (RepCount == 1 && (RepCount2 % 2 == 0))
                    {
                        result = EvenRepCount_1_32Bit();
                    }
                    else
                    {
                        result = AddMusic_32Bit();
                    }
                }
                return result;
            }
        }

        public bool DebugVisible => true;

        /// <summary>
        /// Finds the precision property by a case-insensitive name match and converts its value to
        /// text with the current culture. Because of Single, Code throws instead of falling back
        /// when the property is absent or duplicated.
        /// </summary>
        private string GetPrecisionType()
        {
            return Convert.ToString(PluginProperties.Single(property => property.Name.Equals(StringArrays.GetString(671534), StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Builds a new list of helper subroutines on every read. It returns an empty list when
        /// RepCount is 1 or there are fewer than three target pins. An even target count gives one
        /// stereo helper, and exactly three gives one three-channel helper. An odd count of five or
        /// more gives the three-channel helper at index 0 and the stereo helper at index 1.
        /// RepCount parity picks the Even or Odd variant.
        /// </summary>
        public List<Subroutine> Subroutines
        {
            get
            {
                List<Subroutine> subroutines = new List<Subroutine>();

                // Pins are split by IsTarget into target and coefficient names, each prefixed with
                // Uid in the same way the text builders name pins.
                List<string> tgtPins = new List<string>();
                List<string> coefPins = new List<string>();

                for (int i = 0; i < PinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        var pinName = Uid + _pinDefinitions[i].Name;
                        tgtPins.Add(pinName);
                    }
                    else
                    {
                        var pinName = Uid + _pinDefinitions[i].Name;
                        coefPins.Add(pinName);
                    }
                }
                Subroutine s;
                // Any precision other than the 48-bit string selects the SP helper classes here.
                // The else branch applies the same shape rules with the DP classes.
                if (GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) != StringArrays.GetString(730658))
                {
                    // A single repetition, or only one or two targets, yields an empty list. The
                    // index-based getters below then return 0 for every index.
                    if (RepCount == 1 || tgtPins.Count < 3)
                    {
                        return subroutines;
                    }
                    else
                    {
                        s = null;

                        // Even target counts such as 2, 4 or 6 split fully into pairs, so one
                        // stereo helper covers them.
                        if (tgtPins.Count % 2 == 0)
                        {
                            if (RepCount % 2 == 0)
                            {
                                var sub = new S300SPStereoFilterEvenSubroutine();
                                // Each Subroutine takes the helper's name, its code joined into
                                // one string, and its recursive and overhead instruction counts.
                                // The recursive getters later read these by list position.
                                s = new Subroutine(sub.Name, BaseAlgorithm.ArrayListToString(sub.Code),
                                   sub.RecursiveInstructionCount, sub.OverheadInstructionCount);
                            }
                            else
                            {
                                var sub = new S300SPStereoFilterOddSubroutine();
                                s = new Subroutine(sub.Name, BaseAlgorithm.ArrayListToString(sub.Code),
                                    sub.RecursiveInstructionCount, sub.OverheadInstructionCount);
                            }
                            // Only one helper is added in the even case, so Subroutines.Count is 1
                            // and GetNumberOfSubroutineCalls gives every index the plain pin-based
                            // figure.
                            subroutines.Add(s);
                        }
                        else if (tgtPins.Count == 3)
                        {
                            // Exactly three targets form one three-channel group, so only that
                            // helper is needed, with the variant again chosen by RepCount parity.
                            if (RepCount % 2 == 0)
                            {
                                var sub = new S300SP3ChannelFilterEvenSubroutine();
                                s = new Subroutine(sub.Name, BaseAlgorithm.ArrayListToString(sub.Code),
                                    sub.RecursiveInstructionCount, sub.OverheadInstructionCount);
                            }
                            else
                            {
                                var sub = new S300SP3ChannelFilterOddSubroutine();
                                s = new Subroutine(sub.Name, BaseAlgorithm.ArrayListToString(sub.Code),
                                    sub.RecursiveInstructionCount, sub.OverheadInstructionCount);
                            }
                            subroutines.Add(s);
                        }
                        else
                        {
                            // An odd count of five or more, such as 5 or 7, needs both helpers.
                            // The three-channel helper is added first so that it sits at index 0,
                            // which is the index GetNumberOfSubroutineCalls assigns a single call.
                            if (RepCount % 2 == 0)
                            {
                                var sub = new S300SP3ChannelFilterEvenSubroutine();
                                s = new Subroutine(sub.Name, BaseAlgorithm.ArrayListToString(sub.Code),
                                    sub.RecursiveInstructionCount, sub.OverheadInstructionCount);
                                // The second helper is always the stereo variant with the same
                                // parity as the three-channel one, so both follow the same
                                // RepCount.
                                subroutines.Add(s);
                                var sub1 = new S300SPStereoFilterEvenSubroutine();
                                s = new Subroutine(sub1.Name, BaseAlgorithm.ArrayListToString(sub1.Code),
                                    sub1.RecursiveInstructionCount, sub1.OverheadInstructionCount);
                                subroutines.Add(s);

                            }
                            else
                            {
                                var sub = new S300SP3ChannelFilterOddSubroutine();
                                s = new Subroutine(sub.Name, BaseAlgorithm.ArrayListToString(sub.Code),
                                    sub.RecursiveInstructionCount, sub.OverheadInstructionCount);
                                subroutines.Add(s);
                                var sub1 = new S300SPStereoFilterOddSubroutine();
                                s = new Subroutine(sub1.Name, BaseAlgorithm.ArrayListToString(sub1.Code),
                                    sub1.RecursiveInstructionCount, sub1.OverheadInstructionCount);
                                subroutines.Add(s);

                            }
                        }
                        // The list returned here has one or two entries, depending on which
                        // target-count case applied.
                        return subroutines;
                    }
                }
                else //48-bit
                {
                    // The 48-bit branch copies RepCount into numReps and applies the same rules,
                    // swapping in the DP helper classes.
                    int numReps = RepCount;
                    if (numReps == 1 || tgtPins.Count < 3)
                    {
                        return subroutines;
                    }
                    else
                    {
                        s = null;

                        if (tgtPins.Count % 2 == 0)
                        {
                            if (numReps % 2 == 0)
                            {
                                var sub = new S300DPStereoFilterEvenSubroutine();
                                s = new Subroutine(sub.Name, BaseAlgorithm.ArrayListToString(sub.Code),
                                   sub.RecursiveInstructionCount, sub.OverheadInstructionCount);
                            }
                            else
                            {
                                var sub = new S300DPStereoFilterOddSubroutine();
                                s = new Subroutine(sub.Name, BaseAlgorithm.ArrayListToString(sub.Code),
                                    sub.RecursiveInstructionCount, sub.OverheadInstructionCount);
                            }
                            subroutines.Add(s);
                        }
                        else if (tgtPins.Count == 3)
                        {
                            if (numReps % 2 == 0)
                            {
                                var sub = new S300DP3ChannelFilterEvenSubroutine();
                                s = new Subroutine(sub.Name, BaseAlgorithm.ArrayListToString(sub.Code),
                                    sub.RecursiveInstructionCount, sub.OverheadInstructionCount);
                            }
                            else
                            {
                                var sub = new S300DP3ChannelFilterOddSubroutine();
                                s = new Subroutine(sub.Name, BaseAlgorithm.ArrayListToString(sub.Code),
                                    sub.RecursiveInstructionCount, sub.OverheadInstructionCount);
                            }
                            subroutines.Add(s);
                        }
                        else
                        {
                            // As in the 32-bit branch, the three-channel helper goes in before the
                            // stereo one so the index order matches the call counts.
                            if (numReps % 2 == 0)
                            {
                                var sub = new S300DP3ChannelFilterEvenSubroutine();
                                s = new Subroutine(sub.Name, BaseAlgorithm.ArrayListToString(sub.Code),
                                    sub.RecursiveInstructionCount, sub.OverheadInstructionCount);
                                subroutines.Add(s);
                                var sub1 = new S300DPStereoFilterEvenSubroutine();
                                s = new Subroutine(sub1.Name, BaseAlgorithm.ArrayListToString(sub1.Code),
                                    sub1.RecursiveInstructionCount, sub1.OverheadInstructionCount);
                                subroutines.Add(s);

                            }
                            else
                            {
                                var sub = new S300DP3ChannelFilterOddSubroutine();
                                s = new Subroutine(sub.Name, BaseAlgorithm.ArrayListToString(sub.Code),
                                    sub.RecursiveInstructionCount, sub.OverheadInstructionCount);
                                subroutines.Add(s);
                                var sub1 = new S300DPStereoFilterOddSubroutine();
                                s = new Subroutine(sub1.Name, BaseAlgorithm.ArrayListToString(sub1.Code),
                                    sub1.RecursiveInstructionCount, sub1.OverheadInstructionCount);
                                subroutines.Add(s);

                            }
                        }
                        // Returns one or two entries, in the same positions as the 32-bit branch.
                        return subroutines;
                    }
                }
            }
        }

        /// <summary>
        /// Returns how many times the recursive code of a helper may repeat, derived from RepCount
        /// with integer division. A RepCount of 1 always gives 0, in line with the empty subroutine
        /// list.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            int numReps;

            if (GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) != StringArrays.GetString(730658))
            {
                numReps = RepCount;
                if(numReps == 1)
                {
                    return 0;
                }
                else
                {
                    // The index is not consulted in this branch. RepCount 6 or 7 gives 6 / 2 - 1 =
                    // 2, and RepCount 2 or 3 gives 0.
                    return (numReps / 2) - 1;
                }
            }
            else
            {
                numReps = RepCount;
                if (numReps == 1)
                {
                    return 0;
                }

                // Reading Subroutines builds a new list, and an index past its end gives 0 instead
                // of throwing.
                if(Subroutines.Count <= ixSubroutine)
                {
                    return 0;
                }

                var sub = Subroutines[ixSubroutine];
                // Helpers whose Name equals either of these two strings get one fewer repeat.
                // RepCount 8 gives 8 / 2 - 2 = 2 for them and 8 / 2 - 1 = 3 for the rest.
                if (sub.Name == StringArrays.GetString(21294) || 
                    sub.Name == StringArrays.GetString(15386))
                {
                    return (numReps / 2) - 2;
                }
                return (numReps / 2) - 1;
            }
        }

        /// <summary>
        /// Adds a fixed 2 to the helper's own overhead count, so a helper reporting 10 yields 12.
        /// An index past the end of the list yields 0.
        /// </summary>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            if (Subroutines.Count <= ixSubroutine)
            {
                return 0;
            }
            else
            {
                return Subroutines[ixSubroutine].OverheadInstructionCount + 2;
            }
        }

        /// <summary>
        /// Passes through the helper's recursive instruction count, or 0 when the index is past the
        /// end of the list.
        /// </summary>
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            if (Subroutines.Count <= ixSubroutine)
            {
                return 0;
            }
            else
            {
                return Subroutines[ixSubroutine].RecursiveInstructionCount;
            }
        }

        /// <summary>
        /// Derives calls per helper from the pin total divided by 4, using integer division. With
        /// both helpers present, index 0 (the three-channel one) is called once and any other index
        /// gets one less than the base figure. For example, 20 pins give 5, so index 0 gets 1 and
        /// index 1 gets 4. With a single helper, every index gets 5, since the index is not
        /// range-checked here.
        /// </summary>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            int numCalls = PinDefinitions.Count / 4;
            if (Subroutines.Count == 2)
            {
                if (ixSubroutine == 0)
                {
                    numCalls = 1;
                }
                else
                {
                    numCalls--;
                }
            }

            return numCalls;
        }

        #region textfilter methods

        /// <summary>
        /// Writes the 32-bit program for the RepCount2 == 1 case. It takes pin 0 as the target and
        /// pin 1 as the coefficient, so at least two pin definitions must exist. It then writes one
        /// five-line group per repetition and closing lines whose shape depends on RepCount.
        /// </summary>
        private string RepCount1_32Bit()
        {
            ArrayList array = new ArrayList
            {
                StringArrays.GetString(408620) + Uid
            };

            // The target gets a four-line block made of a shared opening line, two lines built
            // from Uid, and one line naming the pin itself.
            string targetPin = Uid + _pinDefinitions[0].Name;
            array.Add(StringArrays.GetString(553698));
            array.Add(StringArrays.GetString(549668) + Uid + StringArrays.GetString(673932));
            array.Add(StringArrays.GetString(549668) + Uid + StringArrays.GetString(673960));
            array.Add(StringArrays.GetString(549668) + targetPin + StringArrays.GetString(501616));

            // The coefficient pin gets the same four-line shape with its own Uid-based lines. The
            // 48-bit counterpart declares the coefficient in a single line instead.
            string coef1Pin = Uid + _pinDefinitions[1].Name;
            array.Add(StringArrays.GetString(553698));
            array.Add(StringArrays.GetString(549668) + Uid + StringArrays.GetString(673988));
            array.Add(StringArrays.GetString(549668) + Uid + StringArrays.GetString(674018));
            array.Add(StringArrays.GetString(549668) + coef1Pin + StringArrays.GetString(501616));

            array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(22276), Uid));
            array.Add(StringArrays.GetString(455508));

            // Writes RepCount five-line groups in plain index order, each formatted with its
            // repetition index. RepCount 3 gives groups for 0, 1 and 2.
            for (int i = 0; i < RepCount; i++)
            {
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751670), i));
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751708), i));
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751746), i));
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751784), i));
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751822), i));
            }
            array.Add(StringArrays.GetString(2478));

            // With more than one repetition this line carries 2 * (RepCount - 1) + 1, for example
            // 7 when RepCount is 4. A single repetition writes a Uid-based line instead.
            if (RepCount > 1)
            {
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(674048), 2 * (RepCount - 1) + 1));
                array.Add(StringArrays.GetString(674102));
            }
            else
            {
                array.Add(StringArrays.GetString(674160) + Uid + StringArrays.GetString(673988));
            }

            array.Add(StringArrays.GetString(765076));
            array.Add(StringArrays.GetString(674262) + Uid + StringArrays.GetString(674312));
            array.Add(StringArrays.GetString(618866));
            array.Add(StringArrays.GetString(674342));
            array.Add(StringArrays.GetString(620998));

            // A single repetition ends with two fixed lines. Otherwise an optional middle block
            // and a parity-dependent ending follow.
            if (RepCount == 1)
            {
                array.Add(StringArrays.GetString(379772));
                array.Add(StringArrays.GetString(674566));
            }
            else
            {
                // The four-line middle block appears only above 3 repetitions. From 6 upward it is
                // wrapped by an opening line carrying RepCount / 2 - 1 and a closing line, giving
                // 2 for RepCount 6 or 7 and 3 for RepCount 8.
                if (RepCount > 3)
                {
                    bool addSlew = false;
                    if (RepCount > 5)
                    {
                        addSlew = true;
                    }

                    if (addSlew)
                    {
                        array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(510504), RepCount / 2 - 1));
                    }
                    array.Add(StringArrays.GetString(621222));
                    array.Add(StringArrays.GetString(621446));
                    array.Add(StringArrays.GetString(621670));
                    array.Add(StringArrays.GetString(621894));
                    if (addSlew)
                    {
                        array.Add(StringArrays.GetString(643486));
                    }
                }

                // Odd and even RepCount end with different line sets and write the coefficient pin
                // with different suffixes. RepCount 5 takes the first set and RepCount 4 the
                // second.
                if (RepCount % 2 != 0)
                {
                    array.Add(StringArrays.GetString(674596));
                    array.Add(StringArrays.GetString(621446));
                    array.Add(StringArrays.GetString(674820) + Uid + StringArrays.GetString(674864));
                    array.Add(StringArrays.GetString(674896));
                    array.Add(StringArrays.GetString(675120));
                    array.Add(StringArrays.GetString(379772));
                    array.Add(StringArrays.GetString(454994) + coef1Pin + StringArrays.GetString(64102));
                }
                else
                {
                    array.Add(StringArrays.GetString(675344) + Uid + StringArrays.GetString(674864));
                    array.Add(StringArrays.GetString(675388));
                    array.Add(StringArrays.GetString(675612));
                    array.Add(StringArrays.GetString(675836));
                    array.Add(StringArrays.GetString(454994) + coef1Pin + StringArrays.GetString(468058));
                }
            }

            // Like every builder here, this one ends with this line before the list is joined into
            // one string.
            array.Add(StringArrays.GetString(2478));
            return BaseAlgorithm.ArrayListToString(array);
        }

        /// <summary>
        /// Writes the 32-bit program for RepCount2 == 2. With RepCount 1 it returns a fixed program
        /// built around numbered pin blocks. Otherwise it declares every pin, sets up one scratch
        /// area per target, writes repetition groups split by parity, and processes targets in
        /// pairs.
        /// </summary>
        private string RepCount2_32Bit()
        {
            // divisors collects target pin names and plots collects coefficient pin names, each in
            // pin-definition order. So divisors[k] and plots[k] are the k-th target and the k-th
            // coefficient.
            List<String> divisors = new List<String>();
            List<String> plots = new List<String>();

            // In this single-repetition form, targets and coefficients are numbered separately.
            // Each counter is read before its own list grows, so with pins ordered target,
            // coefficient, target, coefficient, the targets get 0 and 1 and the coefficients also
            // get 0 and 1.
            if (RepCount == 1)
            {
                ArrayList singleArray = new ArrayList
                {
                    StringArrays.GetString(408620) + Uid
                };

                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        var pinName = Uid + _pinDefinitions[i].Name;
                        singleArray.Add(StringArrays.GetString(553698));
                        singleArray.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(675866), Uid, divisors.Count));
                        singleArray.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(675918), Uid, divisors.Count));
                        singleArray.Add(StringArrays.GetString(549668) + pinName + StringArrays.GetString(501616));
                        divisors.Add(pinName);
                    }
                    else
                    {
                        var pinName = Uid + _pinDefinitions[i].Name;
                        singleArray.Add(StringArrays.GetString(553698));
                        singleArray.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(675970), Uid, plots.Count));
                        singleArray.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(676024), Uid, plots.Count));
                        singleArray.Add(StringArrays.GetString(549668) + pinName + StringArrays.GetString(501616));
                        plots.Add(pinName);
                    }
                }

                // After the pin blocks, the rest of this program is fixed lines, except for three
                // lines that embed Uid.
                singleArray.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(22276), Uid));
                singleArray.Add(StringArrays.GetString(455508));
                singleArray.Add(StringArrays.GetString(754726));
                singleArray.Add(StringArrays.GetString(754760));
                singleArray.Add(StringArrays.GetString(754794));
                singleArray.Add(StringArrays.GetString(754828));
                singleArray.Add(StringArrays.GetString(754862));
                singleArray.Add(StringArrays.GetString(2478));
                singleArray.Add(StringArrays.GetString(676198) + Uid + StringArrays.GetString(676234));
                singleArray.Add(StringArrays.GetString(676268) + Uid + StringArrays.GetString(676304));
                singleArray.Add(StringArrays.GetString(753190));
                singleArray.Add(StringArrays.GetString(674262) + Uid + StringArrays.GetString(676394));
                singleArray.Add(StringArrays.GetString(676428));
                singleArray.Add(StringArrays.GetString(676678));
                singleArray.Add(StringArrays.GetString(676928));
                singleArray.Add(StringArrays.GetString(677178) + Uid + StringArrays.GetString(677228));
                singleArray.Add(StringArrays.GetString(677262));
                singleArray.Add(StringArrays.GetString(677512));
                singleArray.Add(StringArrays.GetString(677762));
                singleArray.Add(StringArrays.GetString(2478));
                return BaseAlgorithm.ArrayListToString(singleArray);
            }

            // In the multi-repetition form, each pin is declared with one line instead of the
            // four-line block used above.
            ArrayList array = new ArrayList
            {
                StringArrays.GetString(408620) + Uid
            };

            //all pin parameters
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    var pinName = Uid + _pinDefinitions[i].Name;
                    divisors.Add(pinName);
                    array.Add(StringArrays.GetString(62590) + pinName + StringArrays.GetString(28056));
                }
                else
                {
                    var pinName = Uid + _pinDefinitions[i].Name;
                    plots.Add(pinName);
                    array.Add(StringArrays.GetString(62590) + pinName + StringArrays.GetString(28056));
                }
            }

            array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(22276), Uid));

            // One scratch label is made per target, formatted from its position alone. The pair
            // loop below then reads the labels two at a time.
            List<string> scratchLabels = new List<string>();

            //variables for the target pin divisors
            for (int i = 0; i < divisors.Count; i++)
            {
                string scratchText = string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(677792), i);
                scratchLabels.Add(scratchText);
                // Even-indexed and odd-indexed targets open with different lines. Each scratch
                // line carries 2 + 2 * RepCount, for example 8 when RepCount is 3.
                if (i % 2 == 0)
                {
                    array.Add(StringArrays.GetString(553698));
                }
                else
                {
                    array.Add(StringArrays.GetString(677856));
                }
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(396258), scratchText, 2 + 2 * RepCount));
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(677812), i));
            }

            array.Add(StringArrays.GetString(455508));
            // Repetition groups are split by parity: even indices go in the first block and odd
            // indices after the separator line. RepCount 5 gives 0, 2, 4 and then 1, 3.
            for (int i = 0; i < RepCount; i++)
            {
                if (i % 2 == 0)
                {
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751670), i));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751708), i));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751746), i));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751784), i));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751822), i));
                }
            }
            array.Add(StringArrays.GetString(2478));

            // RepCount 1 has already returned, so this odd-index block is written without the
            // RepCount > 1 check that AddMusic_32Bit applies.
            array.Add(StringArrays.GetString(505194));
            for (int i = 0; i < RepCount; i++)
            {
                if (i % 2 != 0)
                {
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751670), i));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751708), i));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751746), i));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751784), i));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751822), i));
                }
            }
            array.Add(StringArrays.GetString(2478));

            // Here the wrapping lines appear above 2 repetitions with RepCount / 2 as the
            // argument, for example 2 when RepCount is 5. That threshold is lower than in the
            // RepCount2 == 1 builders.
            bool addSlew = false;
            if (RepCount > 2)
            {
                addSlew = true;
            }

            // Takes targets two at a time and reads index i + 1, so the loop expects an even
            // number of targets. Each pair writes its two scratch labels, its two target pins, a
            // shared fixed block and then its two coefficient pins.
            for (int i = 0; i < scratchLabels.Count; i += 2)
            {
                array.Add(StringArrays.GetString(674160) + scratchLabels[i] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(677888) + scratchLabels[i + 1] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(764504));
                array.Add(StringArrays.GetString(765010));
                array.Add(StringArrays.GetString(486740) + divisors[i] + StringArrays.GetString(310214));
                array.Add(StringArrays.GetString(556036) + divisors[i + 1] + StringArrays.GetString(310214));
                array.Add(StringArrays.GetString(3866));
                array.Add(StringArrays.GetString(4122));
                array.Add(StringArrays.GetString(4378));
                if (addSlew)
                {
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(510504), RepCount / 2));
                }
                array.Add(StringArrays.GetString(4650));
                array.Add(StringArrays.GetString(4906));
                array.Add(StringArrays.GetString(5162));
                array.Add(StringArrays.GetString(5418));
                array.Add(StringArrays.GetString(5674));
                array.Add(StringArrays.GetString(5930));
                if (addSlew)
                {
                    array.Add(StringArrays.GetString(6186));
                }

                // Even RepCount ends each pair with one fixed line and odd RepCount with four. The
                // coefficient pins get a suffix pair specific to each parity.
                if (RepCount % 2 == 0)
                {
                    array.Add(StringArrays.GetString(6224));
                    array.Add(StringArrays.GetString(454994) + plots[i] + StringArrays.GetString(64102));
                    array.Add(StringArrays.GetString(454994) + plots[i + 1] + StringArrays.GetString(489032));
                }
                else
                {
                    array.Add(StringArrays.GetString(6586));
                    array.Add(StringArrays.GetString(6830));
                    array.Add(StringArrays.GetString(7086));
                    array.Add(StringArrays.GetString(7342));
                    array.Add(StringArrays.GetString(454994) + plots[i] + StringArrays.GetString(486142));
                    array.Add(StringArrays.GetString(454994) + plots[i + 1] + StringArrays.GetString(488374));
                }
            }

            array.Add(StringArrays.GetString(2478));
            return BaseAlgorithm.ArrayListToString(array);
        }

        /// <summary>
        /// Writes the 32-bit program used when RepCount is 1 and RepCount2 is odd and above 1. Pins
        /// are declared with numbered four-line blocks. Channels are then processed in pairs, with
        /// the last three as one group, using Uid and channel indices rather than pin names.
        /// </summary>
        private string OddRepCount_1_32Bit()
        {
            List<String> divisors = new List<String>();
            List<String> plots = new List<String>();

            ArrayList array = new ArrayList
            {
                StringArrays.GetString(408620) + Uid
            };

            //all pin parameters
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    var pinName = Uid + _pinDefinitions[i].Name;
                    array.Add(StringArrays.GetString(553698));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(675866), Uid, divisors.Count));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(675918), Uid, divisors.Count));
                    array.Add(StringArrays.GetString(549668) + pinName + StringArrays.GetString(501616));
                    // divisors and plots only track counts here. The numbering in each block comes
                    // from the count read before the add.
                    divisors.Add(pinName);
                }
                else
                {
                    var pinName = Uid + _pinDefinitions[i].Name;
                    array.Add(StringArrays.GetString(553698));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(675970), Uid, plots.Count));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(676024), Uid, plots.Count));
                    array.Add(StringArrays.GetString(549668) + pinName + StringArrays.GetString(501616));
                    plots.Add(pinName);
                }
            }

            // This fixed block matches the one written by EvenRepCount_1_32Bit and the
            // single-repetition form of RepCount2_32Bit.
            array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(22276), Uid));
            array.Add(StringArrays.GetString(455508));
            array.Add(StringArrays.GetString(754726));
            array.Add(StringArrays.GetString(754760));
            array.Add(StringArrays.GetString(754794));
            array.Add(StringArrays.GetString(754828));
            array.Add(StringArrays.GetString(754862));
            array.Add(StringArrays.GetString(2478));
            array.Add(StringArrays.GetString(765142));

            // index is shared between the loop and the final group, so the final group starts
            // where the pairs stop. RepCount2 7 gives pairs 0-1 and 2-3, then 4, 5, 6. RepCount2 5
            // gives pair 0-1, then 2, 3, 4. RepCount2 3 gives no pairs, then 0, 1, 2.
            int index = 0;
            for (; index < RepCount2 - 3; index += 2)
            {
                // Each pair writes two channel lines for index and index + 1, and then a line for
                // index again before its fixed body.
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(678102), Uid, index));
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(678178), Uid, index + 1));
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(678254), Uid, index));
                array.Add(StringArrays.GetString(678344));
                array.Add(StringArrays.GetString(678594));
                array.Add(StringArrays.GetString(676928));
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(678844), Uid, index + 1));
                array.Add(StringArrays.GetString(677262));
                array.Add(StringArrays.GetString(677512));
                array.Add(StringArrays.GetString(677762));
            }

            // The final group adds a third channel line at index + 2 and ends with five fixed
            // lines of its own instead of the pair ending.
            array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(678102), Uid, index));
            array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(678178), Uid, index + 1));
            array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(678934), Uid, index + 2));
            array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(678254), Uid, index));
            array.Add(StringArrays.GetString(678344));
            array.Add(StringArrays.GetString(678594));
            array.Add(StringArrays.GetString(676928));
            array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(678844), Uid, index + 1));
            array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(678254), Uid, index + 2));
            array.Add(StringArrays.GetString(679010));
            array.Add(StringArrays.GetString(679260));
            array.Add(StringArrays.GetString(679510));
            array.Add(StringArrays.GetString(679760));
            array.Add(StringArrays.GetString(679790));
            array.Add(StringArrays.GetString(2478));
            return BaseAlgorithm.ArrayListToString(array);
        }

        /// <summary>
        /// Writes the 32-bit program used when RepCount is 1 and RepCount2 is even and above 2. It
        /// opens with a different header from the other 32-bit builders and declares pins like
        /// OddRepCount_1_32Bit. It then processes target channels strictly in pairs.
        /// </summary>
        private string EvenRepCount_1_32Bit()
        {
            List<String> divisors = new List<String>();
            List<String> plots = new List<String>();

            ArrayList array = new ArrayList
            {
                StringArrays.GetString(746652) + Uid
            };

            //all pin parameters
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    var pinName = Uid + _pinDefinitions[i].Name;
                    array.Add(StringArrays.GetString(553698));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(675866), Uid, divisors.Count));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(675918), Uid, divisors.Count));
                    array.Add(StringArrays.GetString(549668) + pinName + StringArrays.GetString(501616));
                    divisors.Add(pinName);
                }
                else
                {
                    var pinName = Uid + _pinDefinitions[i].Name;
                    array.Add(StringArrays.GetString(553698));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(675970), Uid, plots.Count));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(676024), Uid, plots.Count));
                    array.Add(StringArrays.GetString(549668) + pinName + StringArrays.GetString(501616));
                    plots.Add(pinName);
                }
            }

            array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(22276), Uid));
            array.Add(StringArrays.GetString(455508));
            array.Add(StringArrays.GetString(754726));
            array.Add(StringArrays.GetString(754760));
            array.Add(StringArrays.GetString(754794));
            array.Add(StringArrays.GetString(754828));
            array.Add(StringArrays.GetString(754862));
            array.Add(StringArrays.GetString(2478));
            array.Add(StringArrays.GetString(765142));

            // Steps through target positions two at a time, so 4 targets give pairs 0-1 and 2-3.
            // Only the number of divisors is used here, and the channel lines come from Uid and
            // the index.
            for (int i = 0; i < divisors.Count; i += 2)
            {
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(678102), Uid, i));
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(678178), Uid, i + 1));
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(678254), Uid, i));
                array.Add(StringArrays.GetString(678344));
                array.Add(StringArrays.GetString(678594));
                array.Add(StringArrays.GetString(676928));
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(678844), Uid, i + 1));
                array.Add(StringArrays.GetString(677262));
                array.Add(StringArrays.GetString(677512));
                array.Add(StringArrays.GetString(677762));
            }

            array.Add(StringArrays.GetString(2478));
            return BaseAlgorithm.ArrayListToString(array);
        }

        /// <summary>
        /// Writes the general 32-bit program, reached when no earlier case in Code matched. It
        /// declares each pin in one line and sets up a scratch area per target. It then writes
        /// parity-split repetition groups and handles targets in pairs, with a three-channel tail
        /// when the target count is odd.
        /// </summary>
        private string AddMusic_32Bit()
        {
            ArrayList array = new ArrayList
            {
                StringArrays.GetString(408620) + Uid
            };
            List<String> divisors = new List<String>();
            List<String> plots = new List<String>();

            //all pin parameters
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    var pinName = Uid + _pinDefinitions[i].Name;
                    divisors.Add(pinName);
                    array.Add(StringArrays.GetString(62590) + pinName + StringArrays.GetString(28056));
                }
                else
                {
                    var pinName = Uid + _pinDefinitions[i].Name;
                    plots.Add(pinName);
                    array.Add(StringArrays.GetString(62590) + pinName + StringArrays.GetString(28056));
                }
            }

            array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(22276), Uid));

            List<string> scratchLabels = new List<string>();

            //variables for the target pin divisors
            for (int i = 0; i < divisors.Count; i++)
            {
                // Scratch labels follow target order, so scratchLabels[k] belongs to divisors[k]
                // and plots[k] in the loops below.
                string scratchText = string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(677792), i);
                scratchLabels.Add(scratchText);
                if (i % 2 == 0)
                {
                    array.Add(StringArrays.GetString(553698));
                }
                else
                {
                    array.Add(StringArrays.GetString(677856));
                }
                // Each scratch line carries 2 + 2 * RepCount, for example 6 when RepCount is 2.
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(396258), scratchText, 2 + 2 * RepCount));
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(677812), i));
            }

            array.Add(StringArrays.GetString(455508));
            // Even repetition indices are written first. The odd block follows only when RepCount
            // exceeds 1, so RepCount 1 writes only index 0.
            for (int i = 0; i < RepCount; i++)
            {
                if (i % 2 == 0)
                {
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751670), i));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751708), i));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751746), i));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751784), i));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751822), i));
                }
            }
            array.Add(StringArrays.GetString(2478));

            if (RepCount > 1)
            {
                array.Add(StringArrays.GetString(505194));
                for (int i = 0; i < RepCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751670), i));
                        array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751708), i));
                        array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751746), i));
                        array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751784), i));
                        array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751822), i));
                    }
                }
                array.Add(StringArrays.GetString(2478));
            }

            // Carries RepCount / 2 with integer division, which is 3 for both RepCount 6 and
            // RepCount 7.
            array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(403348), RepCount / 2));

            bool hasThreeChannelTail = false;
            // With an odd target count of three or more, the last three targets form one group and the rest are
            // paired. For example, 7 targets give pairs 0-1 and 2-3, then a tail of 4, 5 and 6.
            int pairedCount = divisors.Count;
            if (pairedCount % 2 != 0 && pairedCount >= 3)
            {
                pairedCount -= 3;
                hasThreeChannelTail = true;
            }

            // The i + 1 < pairedCount guard never starts a pair without a partner. With a single
            // target, pairedCount stays 1 and no tail is set, so nothing is written for that
            // target.
            for (int i = 0; i + 1 < pairedCount; i += 2)
            {
                array.Add(StringArrays.GetString(764504));
                // The second line of each pair depends only on whether more than one repetition
                // exists.
                if (RepCount > 1)
                {
                    array.Add(StringArrays.GetString(765010));
                }
                else
                {
                    array.Add(StringArrays.GetString(679820));
                }
                array.Add(StringArrays.GetString(674160) + scratchLabels[i] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(677888) + scratchLabels[i + 1] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(679862) + divisors[i] + StringArrays.GetString(310214));

                // Even RepCount writes one fixed line and the even-form coefficient suffixes. Odd
                // RepCount writes a different fixed line and the odd-form suffixes. These are the
                // same suffix pairs that RepCount2_32Bit uses for each parity.
                if (RepCount % 2 == 0)
                {
                    array.Add(StringArrays.GetString(679894));
                    array.Add(StringArrays.GetString(679976) + divisors[i + 1] + StringArrays.GetString(310214));
                    array.Add(StringArrays.GetString(680008) + plots[i] + StringArrays.GetString(64102));
                    array.Add(StringArrays.GetString(680008) + plots[i + 1] + StringArrays.GetString(489032));
                }
                else
                {
                    array.Add(StringArrays.GetString(680030));
                    array.Add(StringArrays.GetString(679976) + divisors[i + 1] + StringArrays.GetString(310214));
                    array.Add(StringArrays.GetString(680008) + plots[i] + StringArrays.GetString(486142));
                    array.Add(StringArrays.GetString(680008) + plots[i + 1] + StringArrays.GetString(488374));
                }
            }

            // The tail names the three leftover targets at pairedCount, pairedCount + 1 and
            // pairedCount + 2, which are 2, 3 and 4 when there are five targets. Its third
            // coefficient takes a suffix of its own for each parity.
            if (hasThreeChannelTail)
            {
                array.Add(StringArrays.GetString(764504));
                if (RepCount > 1)
                {
                    array.Add(StringArrays.GetString(765010));
                }
                else
                {
                    array.Add(StringArrays.GetString(679820));
                }
                // The tail writes three scratch labels where a pair writes two, using a third
                // opening line for the last one.
                array.Add(StringArrays.GetString(674160) + scratchLabels[pairedCount] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(677888) + scratchLabels[pairedCount + 1] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(680110) + scratchLabels[pairedCount + 2] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(679862) + divisors[pairedCount] + StringArrays.GetString(310214));

                if (RepCount % 2 == 0)
                {
                    array.Add(StringArrays.GetString(679976) + divisors[pairedCount + 1] + StringArrays.GetString(310214));
                    array.Add(StringArrays.GetString(680156));
                    array.Add(StringArrays.GetString(680242) + divisors[pairedCount + 2] + StringArrays.GetString(310214));
                    array.Add(StringArrays.GetString(680008) + plots[pairedCount] + StringArrays.GetString(64102));
                    array.Add(StringArrays.GetString(680008) + plots[pairedCount + 1] + StringArrays.GetString(489032));
                    array.Add(StringArrays.GetString(680008) + plots[pairedCount + 2] + StringArrays.GetString(494404));
                }
                else
                {
                    array.Add(StringArrays.GetString(679976) + divisors[pairedCount + 1] + StringArrays.GetString(310214));
                    array.Add(StringArrays.GetString(680274));
                    array.Add(StringArrays.GetString(680242) + divisors[pairedCount + 2] + StringArrays.GetString(310214));
                    array.Add(StringArrays.GetString(680008) + plots[pairedCount] + StringArrays.GetString(486142));
                    array.Add(StringArrays.GetString(680008) + plots[pairedCount + 1] + StringArrays.GetString(488374));
                    array.Add(StringArrays.GetString(680008) + plots[pairedCount + 2] + StringArrays.GetString(494824));
                }
            }

            array.Add(StringArrays.GetString(2478));

            return BaseAlgorithm.ArrayListToString(array);
        }
        #endregion

        #region 48 bit textfilter methods
        /// <summary>
        /// Writes the 48-bit program for RepCount2 == 1, the counterpart of RepCount1_32Bit. Pin 0
        /// is the target, with a four-line block, and pin 1 is the coefficient, with a single line,
        /// so at least two pin definitions are needed.
        /// </summary>
        private string RepCount1_48Bit()
        {
            bool addSlew = false;
            int repCount = RepCount;
            // Wrapping lines start above 4 repetitions here, while RepCount1_32Bit waits until
            // above 5.
            if (repCount > 4)
            {
                addSlew = true;
            }

            ArrayList array = new ArrayList
            {
                string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(62476) + Uid)
            };

            string targetPin = Uid + _pinDefinitions[0].Name;
            array.Add(StringArrays.GetString(553698));
            array.Add(StringArrays.GetString(549668) + Uid + StringArrays.GetString(673932));
            array.Add(StringArrays.GetString(549668) + Uid + StringArrays.GetString(673960));
            array.Add(StringArrays.GetString(549668) + targetPin + StringArrays.GetString(501616));

            string coef1Pin = Uid + _pinDefinitions[1].Name;
            array.Add(StringArrays.GetString(62590) + coef1Pin + StringArrays.GetString(28056));

            array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(22276), Uid));
            array.Add(StringArrays.GetString(730692));
            // Carries 4 * RepCount, for example 12 for RepCount 3. The 48-bit scratch lines use
            // this factor where the 32-bit ones use 2 + 2 * RepCount.
            array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(730724), 4 * repCount));
            array.Add(StringArrays.GetString(730764));
            array.Add(StringArrays.GetString(455508));

            // All repetitions are written in index order, without the even/odd split that the
            // multi-target builders use.
            for (int i = 0; i < repCount; i++)
            {
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751670), i));
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751708), i));
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751746), i));
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751784), i));
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751822), i));
            }

            array.Add(StringArrays.GetString(2478));
            array.Add(StringArrays.GetString(731994));
            array.Add(StringArrays.GetString(732052) + Uid + StringArrays.GetString(673932));
            array.Add(StringArrays.GetString(764504));
            array.Add(StringArrays.GetString(733050));
            array.Add(StringArrays.GetString(733284));
            array.Add(StringArrays.GetString(733518));
            array.Add(StringArrays.GetString(733752));

            // The extra block appears from 3 repetitions upward. Above 4 it is wrapped with
            // (repCount - 1) / 2, which gives 2 for 5 or 6 and 3 for 7.
            if (repCount > 2)
            {
                if (addSlew)
                {
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(510504), (repCount - 1) / 2));
                }
                array.Add(StringArrays.GetString(733986));
                array.Add(StringArrays.GetString(734220));
                array.Add(StringArrays.GetString(734456));
                array.Add(StringArrays.GetString(734690));
                if (addSlew)
                {
                    array.Add(StringArrays.GetString(6186));
                }
            }

            // Parity picks the ending. Even writes three fixed lines before the coefficient and
            // odd writes one, each with its own coefficient suffix.
            if (repCount % 2 == 0)
            {
                array.Add(StringArrays.GetString(734924));
                array.Add(StringArrays.GetString(675836));
                array.Add(StringArrays.GetString(735158));
                array.Add(StringArrays.GetString(680008) + coef1Pin + StringArrays.GetString(468058));
            }
            else
            {
                array.Add(StringArrays.GetString(735194));
                array.Add(StringArrays.GetString(680008) + coef1Pin + StringArrays.GetString(64102));
            }

            array.Add(StringArrays.GetString(2478));

            return BaseAlgorithm.ArrayListToString(array);
        }

        /// <summary>
        /// Writes the 48-bit program for RepCount2 == 2. Targets get four-line blocks but are
        /// referred to later by names built from Uid and position, and coefficients get one line
        /// each. Targets are then processed in pairs, with middle blocks that depend on the
        /// repetition count.
        /// </summary>
        private string RepCount2_48Bit()
        {
            ArrayList array = new ArrayList
            {
                string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(62476) + Uid)
            };

            List<String> divisors = new List<String>();
            List<String> plots = new List<String>();

            //all pin parameters
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    var pinName = Uid + _pinDefinitions[i].Name;
                    array.Add(StringArrays.GetString(553698));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(675866), Uid, divisors.Count));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(675918), Uid, divisors.Count));
                    array.Add(StringArrays.GetString(549668) + pinName + StringArrays.GetString(501616));
                    // Unlike the 32-bit builders, divisors stores a name built from Uid and the
                    // target's position instead of the pin name. The pair loop writes that name.
                    divisors.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(735230), Uid, divisors.Count));
                }
                else
                {
                    var pinName = Uid + _pinDefinitions[i].Name;
                    plots.Add(pinName);
                    array.Add(StringArrays.GetString(62590) + pinName + StringArrays.GetString(28056));
                }
            }
            array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(22276), Uid));

            List<string> scratchLabels = new List<string>();
            int repCount = RepCount;

            //variables for the target pin divisors
            for (int i = 0; i < divisors.Count; i++)
            {
                string pinScratchName = string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(677792), i);
                scratchLabels.Add(pinScratchName);

                // Even-positioned and odd-positioned targets open their scratch lines differently,
                // and each line carries 4 * repCount, for example 16 for repCount 4.
                if (i % 2 == 0)
                {
                    array.Add(StringArrays.GetString(730692));
                }
                else
                {
                    array.Add(StringArrays.GetString(735324));
                }
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(396258), pinScratchName, 4 * repCount));
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(735270), i));
            }

            array.Add(StringArrays.GetString(455508));
            for (int i = 0; i < repCount; i++)
            {
                if (i % 2 == 0)
                {
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751670), i));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751708), i));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751746), i));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751784), i));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751822), i));
                }
            }
            array.Add(StringArrays.GetString(2478));

            // The odd-index block is written only when there is more than one repetition.
            if (repCount > 1)
            {
                array.Add(StringArrays.GetString(505194));
                for (int i = 0; i < repCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751670), i));
                        array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751708), i));
                        array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751746), i));
                        array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751784), i));
                        array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751822), i));
                    }
                }
                array.Add(StringArrays.GetString(2478));
            }

            // Wrapping lines appear above 4 repetitions, the same threshold as RepCount1_48Bit.
            bool addSlew = false;
            if (repCount > 4)
            {
                addSlew = true;
            }

            // Walks targets two at a time and reads index i + 1, so an even target count is
            // expected. With 4 targets the pairs are 0-1 and 2-3, and plots[i] and plots[i + 1]
            // are the matching coefficients.
            for (int i = 0; i < scratchLabels.Count; i += 2)
            {
                array.Add(StringArrays.GetString(720838) + scratchLabels[i] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(735356) + scratchLabels[i + 1] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(764504));
                // An extra line is added only when there is more than one repetition. The same
                // test later switches between two alternative line pairs.
                if (repCount > 1)
                {
                    array.Add(StringArrays.GetString(764570));
                }
                array.Add(StringArrays.GetString(680110) + divisors[i] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(736876) + divisors[i + 1] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(11810));
                array.Add(StringArrays.GetString(12046));
                array.Add(StringArrays.GetString(12282));
                array.Add(StringArrays.GetString(12518));

                if (repCount > 1)
                {
                    array.Add(StringArrays.GetString(12754));
                    array.Add(StringArrays.GetString(12990));
                }
                else
                {
                    array.Add(StringArrays.GetString(764638));
                    array.Add(StringArrays.GetString(764824));
                }

                // The middle block is written from 3 repetitions upward and wrapped above 4 with
                // (repCount - 1) / 2, as in RepCount1_48Bit.
                if (repCount > 2)
                {
                    if (addSlew)
                    {
                        array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(510504), (repCount - 1) / 2));
                    }
                    array.Add(StringArrays.GetString(13226));
                    array.Add(StringArrays.GetString(13462));
                    array.Add(StringArrays.GetString(13698));
                    array.Add(StringArrays.GetString(13934));
                    array.Add(StringArrays.GetString(14170));
                    array.Add(StringArrays.GetString(736922));
                    array.Add(StringArrays.GetString(14642));
                    array.Add(StringArrays.GetString(12990));
                    if (addSlew)
                    {
                        array.Add(StringArrays.GetString(6186));
                    }
                }

                // Even repCount writes five fixed lines before the coefficient pins and odd writes
                // one. The suffixes follow the same parity pairs as RepCount2_32Bit.
                if (repCount % 2 == 0)
                {
                    array.Add(StringArrays.GetString(14878));
                    array.Add(StringArrays.GetString(13462));
                    array.Add(StringArrays.GetString(13698));
                    array.Add(StringArrays.GetString(15114));
                    array.Add(StringArrays.GetString(15350));
                    array.Add(StringArrays.GetString(454994) + plots[i] + StringArrays.GetString(64102));
                    array.Add(StringArrays.GetString(454994) + plots[i + 1] + StringArrays.GetString(489032));
                }
                else
                {
                    array.Add(StringArrays.GetString(15492));
                    array.Add(StringArrays.GetString(454994) + plots[i] + StringArrays.GetString(486142));
                    array.Add(StringArrays.GetString(454994) + plots[i + 1] + StringArrays.GetString(488374));
                }
            }

            array.Add(StringArrays.GetString(2478));
            return BaseAlgorithm.ArrayListToString(array);
        }

        /// <summary>
        /// Writes the 48-bit program used when RepCount is 1 and RepCount2 is odd and above 1.
        /// After the pin and scratch declarations it loads the first target. It then walks the rest
        /// as a chain in which each step finishes coefficients and starts the next targets, and it
        /// closes with the last coefficient.
        /// </summary>
        private string OddRepCount_1_48Bit()
        {
            ArrayList array = new ArrayList
            {
                string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(486590) + Uid)
            };

            List<String> divisors = new List<String>();
            List<String> plots = new List<String>();
            int repCount = RepCount;

            //all pin parameters
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    var pinName = Uid + _pinDefinitions[i].Name;
                    array.Add(StringArrays.GetString(553698));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(675866), Uid, divisors.Count));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(675918), Uid, divisors.Count));
                    array.Add(StringArrays.GetString(549668) + pinName + StringArrays.GetString(501616));
                    divisors.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(735230), Uid, divisors.Count));
                }
                else
                {
                    var pinName = Uid + _pinDefinitions[i].Name;
                    plots.Add(pinName);
                    array.Add(StringArrays.GetString(62590) + pinName + StringArrays.GetString(28056));
                }
            }

            array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(22276), Uid));
            array.Add(StringArrays.GetString(455508));
            array.Add(StringArrays.GetString(754726));
            array.Add(StringArrays.GetString(754760));
            array.Add(StringArrays.GetString(754794));
            array.Add(StringArrays.GetString(754828));
            array.Add(StringArrays.GetString(754862));
            array.Add(StringArrays.GetString(2478));
            // This line is written before the scratch declarations here, while the pair-based
            // 48-bit builders write it inside each pair.
            array.Add(StringArrays.GetString(764504));

            List<string> scratchLabels = new List<string>();
            //variables for the target pin divisors
            for (int i = 0; i < divisors.Count; i++)
            {
                string pinScratchName = string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(677792), i);
                scratchLabels.Add(pinScratchName);

                if (i % 2 == 0)
                {
                    array.Add(StringArrays.GetString(730692));
                }
                else
                {
                    array.Add(StringArrays.GetString(735324));
                }
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(396258), pinScratchName, 4 * repCount));
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(735270), i));
            }

            // Target 0 is set up before the loop, so each pass can finish the earlier channels
            // while it loads the next two.
            int index = 0;
            array.Add(StringArrays.GetString(720838) + scratchLabels[index] + StringArrays.GetString(28056));
            array.Add(StringArrays.GetString(680110) + divisors[0] + StringArrays.GetString(28056));
            array.Add(StringArrays.GetString(11810));
            array.Add(StringArrays.GetString(737918));

            // Each pass reads targets index + 1 and index + 2 and writes coefficients index and
            // index + 1. RepCount2 5 runs passes at index 0 and 2, touching targets 1 to 4 and
            // coefficients 0 to 3. At least RepCount2 targets and coefficient pins are therefore
            // needed.
            for (; index < RepCount2 - 1; index += 2)
            {
                array.Add(StringArrays.GetString(735356) + scratchLabels[index + 1] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(736876) + divisors[index + 1] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(738154));
                array.Add(StringArrays.GetString(738390));
                array.Add(StringArrays.GetString(738626));
                array.Add(StringArrays.GetString(454994) + plots[index] + StringArrays.GetString(64102));
                // The second target of the pass is loaded only after the first coefficient is
                // written, which keeps the chain order of finishing one channel before starting
                // the next.
                array.Add(StringArrays.GetString(720838) + scratchLabels[index + 2] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(680110) + divisors[index + 2] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(738862));
                array.Add(StringArrays.GetString(739098));
                array.Add(StringArrays.GetString(454994) + plots[index + 1] + StringArrays.GetString(489032));
            }

            // index has stopped at RepCount2 - 1 for any odd RepCount2, so these lines write the
            // last coefficient, for example plots[4] when RepCount2 is 5.
            array.Add(StringArrays.GetString(739334));
            array.Add(StringArrays.GetString(407694));
            array.Add(StringArrays.GetString(735194));
            array.Add(StringArrays.GetString(454994) + plots[index] + StringArrays.GetString(64102));
            array.Add(StringArrays.GetString(2478));
            return BaseAlgorithm.ArrayListToString(array);
        }

        /// <summary>
        /// Writes the 48-bit program used when RepCount is 1 and RepCount2 is even and above 2. It
        /// loads the first two targets, handles targets four at a time while loading the next pair
        /// at the end of each group, and finishes a leftover pair separately. It reads divisors[1],
        /// so at least two targets are needed.
        /// </summary>
        private string EvenRepCount_1_48Bit()
        {
            ArrayList array = new ArrayList
            {
                string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(486590) + Uid)
            };

            List<String> divisors = new List<String>();
            List<String> plots = new List<String>();
            int repCount = RepCount;

            //all pin parameters
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    var pinName = Uid + _pinDefinitions[i].Name;
                    array.Add(StringArrays.GetString(553698));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(675866), Uid, divisors.Count));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(675918), Uid, divisors.Count));
                    array.Add(StringArrays.GetString(549668) + pinName + StringArrays.GetString(501616));
                    divisors.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(735230), Uid, divisors.Count));
                }
                else
                {
                    var pinName = Uid + _pinDefinitions[i].Name;
                    plots.Add(pinName);
                    array.Add(StringArrays.GetString(62590) + pinName + StringArrays.GetString(28056));
                }
            }

            array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(22276), Uid));
            array.Add(StringArrays.GetString(455508));
            array.Add(StringArrays.GetString(754726));
            array.Add(StringArrays.GetString(754760));
            array.Add(StringArrays.GetString(754794));
            array.Add(StringArrays.GetString(754828));
            array.Add(StringArrays.GetString(754862));
            array.Add(StringArrays.GetString(2478));
            array.Add(StringArrays.GetString(764504));

            List<string> scratchLabels = new List<string>();
            //variables for the target pin divisors
            for (int i = 0; i < divisors.Count; i++)
            {
                string pinScratchName = string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(677792), i);
                scratchLabels.Add(pinScratchName);

                if (i % 2 == 0)
                {
                    array.Add(StringArrays.GetString(730692));
                }
                else
                {
                    array.Add(StringArrays.GetString(735324));
                }
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(396258), pinScratchName, 4 * repCount));
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(735270), i));
            }

            // Targets 0 and 1 are loaded here, so the first pass can work on them without loading
            // them itself.
            array.Add(StringArrays.GetString(739870) + divisors[0] + StringArrays.GetString(28056));
            array.Add(StringArrays.GetString(739916) + divisors[1] + StringArrays.GetString(28056));
            array.Add(StringArrays.GetString(739962));
            array.Add(StringArrays.GetString(740198));

            // Steps by four while two or more labels remain beyond i. Six targets give one pass
            // over 0 to 3 plus a leftover pair 4-5, and eight give passes over 0 to 3 and 4 to 7.
            // Four give one pass, and two give no pass, only the leftover pair.
            for (int i = 0; i < scratchLabels.Count - 2; i += 4)
            {
                array.Add(StringArrays.GetString(720838) + scratchLabels[i] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(735356) + scratchLabels[i + 1] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(723338) + scratchLabels[i + 2] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(740434) + scratchLabels[i + 3] + StringArrays.GetString(28056));
                // The first pair of the group was loaded before the pass, so only the second
                // pair's targets are loaded here.
                array.Add(StringArrays.GetString(739870) + divisors[i + 2] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(739916) + divisors[i + 3] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(740480));
                array.Add(StringArrays.GetString(12518));
                array.Add(StringArrays.GetString(740716));
                array.Add(StringArrays.GetString(740952));
                array.Add(StringArrays.GetString(741188));
                array.Add(StringArrays.GetString(454994) + plots[i] + StringArrays.GetString(64102));
                array.Add(StringArrays.GetString(454994) + plots[i + 1] + StringArrays.GetString(489032));

                // The next group's first two targets are loaded only if they exist, so the last
                // pass skips this step. With six targets, the first pass loads 4 and 5 here for
                // the leftover block.
                if (i + 4 < scratchLabels.Count)
                {
                    array.Add(StringArrays.GetString(739870) + divisors[i + 4] + StringArrays.GetString(28056));
                    array.Add(StringArrays.GetString(739916) + divisors[i + 5] + StringArrays.GetString(28056));
                }

                array.Add(StringArrays.GetString(741424));
                array.Add(StringArrays.GetString(741660));
                array.Add(StringArrays.GetString(741896));
                array.Add(StringArrays.GetString(742132));
                array.Add(StringArrays.GetString(454994) + plots[i + 2] + StringArrays.GetString(486142));
                array.Add(StringArrays.GetString(454994) + plots[i + 3] + StringArrays.GetString(488374));
            }

            // For an even target count, a remainder of 2 leaves the last two targets uncovered by
            // any pass. Their loads were already written by the preload or by the initial load, so
            // this block only writes their scratch labels, fixed lines and coefficients.
            if (scratchLabels.Count % 4 != 0)
            {
                array.Add(StringArrays.GetString(720838) + scratchLabels[scratchLabels.Count - 2] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(735356) + scratchLabels[scratchLabels.Count - 1] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(740480));
                array.Add(StringArrays.GetString(12518));
                array.Add(StringArrays.GetString(742368));
                array.Add(StringArrays.GetString(742604));
                array.Add(StringArrays.GetString(15350));
                array.Add(StringArrays.GetString(454994) + plots[scratchLabels.Count - 2] + StringArrays.GetString(64102));
                array.Add(StringArrays.GetString(454994) + plots[scratchLabels.Count - 1] + StringArrays.GetString(489032));
            }

            array.Add(StringArrays.GetString(2478));
            return BaseAlgorithm.ArrayListToString(array);
        }

        /// <summary>
        /// Writes the general 48-bit program, the counterpart of AddMusic_32Bit. It uses per-target
        /// four-line blocks with generated divisor names, one-line coefficient declarations, 4 *
        /// repCount scratch lines and parity-split repetition groups. It then handles target pairs
        /// with an optional three-channel tail.
        /// </summary>
        private string AddMusic_48Bit()
        {
            ArrayList array = new ArrayList
            {
                string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(62476) + Uid)
            };

            List<String> divisors = new List<String>();
            List<String> plots = new List<String>();

            //all pin parameters
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    var pinName = Uid + _pinDefinitions[i].Name;
                    array.Add(StringArrays.GetString(553698));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(675866), Uid, divisors.Count));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(675918), Uid, divisors.Count));
                    array.Add(StringArrays.GetString(549668) + pinName + StringArrays.GetString(501616));
                    // As in the other 48-bit builders, divisors stores names built from Uid and
                    // target position, which the pair and tail lines below write.
                    divisors.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(735230), Uid, divisors.Count));
                }
                else
                {
                    var pinName = Uid + _pinDefinitions[i].Name;
                    plots.Add(pinName);
                    array.Add(StringArrays.GetString(62590) + pinName + StringArrays.GetString(28056));
                }
            }

            int repCount = RepCount;
            array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(22276), Uid));

            List<string> scratchLabels = new List<string>();
            //variables for the target pin divisors
            for (int i = 0; i < divisors.Count; i++)
            {
                string pinScratchName = string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(677792), i);
                scratchLabels.Add(pinScratchName);

                if (i % 2 == 0)
                {
                    array.Add(StringArrays.GetString(730692));
                }
                else
                {
                    array.Add(StringArrays.GetString(735324));
                }
                // Scratch lines carry 4 * repCount, for example 20 for repCount 5.
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(396258), pinScratchName, 4 * repCount));
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(735270), i));
            }

            array.Add(StringArrays.GetString(455508));
            for (int i = 0; i < repCount; i++)
            {
                if (i % 2 == 0)
                {
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751670), i));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751708), i));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751746), i));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751784), i));
                    array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751822), i));
                }
            }
            array.Add(StringArrays.GetString(2478));

            // The odd-index block is skipped for a single repetition, as in AddMusic_32Bit.
            if (repCount > 1)
            {
                array.Add(StringArrays.GetString(505194));
                for (int i = 0; i < repCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751670), i));
                        array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751708), i));
                        array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751746), i));
                        array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751784), i));
                        array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(751822), i));
                    }
                }
                array.Add(StringArrays.GetString(2478));
            }

            bool hasThreeChannelTail = false;
            // As in the 32-bit path, an odd target count of three or more leaves the last three targets for a
            // single three-channel tail.
            int pairedCount = divisors.Count;
            if (pairedCount % 2 != 0 && pairedCount >= 3)
            {
                pairedCount -= 3;
                hasThreeChannelTail = true;
            }

            // Unlike the 32-bit version, the argument depends on parity. Even repCount gives
            // repCount / 2 - 1, for example 2 for 6, and odd repCount gives repCount / 2, for
            // example 3 for 7.
            if (repCount % 2 == 0)
            {
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(403348), repCount / 2 - 1));
            }
            else
            {
                array.Add(string.Format(CultureInfo.CurrentCulture, StringArrays.GetString(403348), repCount / 2));
            }

            // Pairs targets as AddMusic_32Bit does, so a lone target is never started. Each pair
            // writes two scratch labels, two generated divisor names and two coefficient pins.
            for (int i = 0; i + 1 < pairedCount; i += 2)
            {
                array.Add(StringArrays.GetString(764504));
                if (repCount > 1)
                {
                    array.Add(StringArrays.GetString(765010));
                }
                else
                {
                    array.Add(StringArrays.GetString(679820));
                }
                array.Add(StringArrays.GetString(720838) + scratchLabels[i] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(735356) + scratchLabels[i + 1] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(744282) + divisors[i] + StringArrays.GetString(28056));

                // Parity selects one fixed line, placed between the two divisor names, and the
                // matching coefficient suffix pair, as in the 32-bit version.
                if (repCount % 2 == 0)
                {
                    array.Add(StringArrays.GetString(744326));
                    array.Add(StringArrays.GetString(744408) + divisors[i + 1] + StringArrays.GetString(28056));
                    array.Add(StringArrays.GetString(680008) + plots[i] + StringArrays.GetString(64102));
                    array.Add(StringArrays.GetString(680008) + plots[i + 1] + StringArrays.GetString(489032));
                }
                else
                {
                    array.Add(StringArrays.GetString(744452));
                    array.Add(StringArrays.GetString(744408) + divisors[i + 1] + StringArrays.GetString(28056));
                    array.Add(StringArrays.GetString(680008) + plots[i] + StringArrays.GetString(486142));
                    array.Add(StringArrays.GetString(680008) + plots[i + 1] + StringArrays.GetString(488374));
                }
            }

            // The tail covers targets pairedCount to pairedCount + 2, for example 4, 5 and 6 with
            // seven targets. It writes its first two divisor names before the parity line and the
            // third after it.
            if (hasThreeChannelTail)
            {
                array.Add(StringArrays.GetString(764504));
                if (repCount > 1)
                {
                    array.Add(StringArrays.GetString(765010));
                }
                else
                {
                    array.Add(StringArrays.GetString(679820));
                }
                array.Add(StringArrays.GetString(720838) + scratchLabels[pairedCount] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(735356) + scratchLabels[pairedCount + 1] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(723338) + scratchLabels[pairedCount + 2] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(744408) + divisors[pairedCount] + StringArrays.GetString(28056));
                array.Add(StringArrays.GetString(744532) + divisors[pairedCount + 1] + StringArrays.GetString(28056));

                // Even and odd repCount give the third coefficient different suffixes, in the same
                // way as the 32-bit tail.
                if (repCount % 2 == 0)
                {
                    array.Add(StringArrays.GetString(744576));
                    array.Add(StringArrays.GetString(744662) + divisors[pairedCount + 2] + StringArrays.GetString(28056));
                    array.Add(StringArrays.GetString(680008) + plots[pairedCount] + StringArrays.GetString(64102));
                    array.Add(StringArrays.GetString(680008) + plots[pairedCount + 1] + StringArrays.GetString(489032));
                    array.Add(StringArrays.GetString(680008) + plots[pairedCount + 2] + StringArrays.GetString(494404));
                }
                else
                {
                    array.Add(StringArrays.GetString(744706));
                    array.Add(StringArrays.GetString(744662) + divisors[pairedCount + 2] + StringArrays.GetString(28056));
                    array.Add(StringArrays.GetString(680008) + plots[pairedCount] + StringArrays.GetString(486142));
                    array.Add(StringArrays.GetString(680008) + plots[pairedCount + 1] + StringArrays.GetString(488374));
                    array.Add(StringArrays.GetString(680008) + plots[pairedCount + 2] + StringArrays.GetString(494824));
                }
            }

            array.Add(StringArrays.GetString(2478));
            return BaseAlgorithm.ArrayListToString(array);
        }
        #endregion
    }
}
