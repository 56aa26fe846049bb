/*
 * Generates the assembly text and the subroutine list for a multi-stage recursive filter block.
 * The constructor registers a precision property whose value later picks between double- and
 * single-precision generators. The Code getter reads that property on every access, then picks one
 * of five generators by RepCount and RepCount2. Each generator builds a list of text lines from
 * Uid, the pin definitions and the stage counts. Subroutines is rebuilt from the pin split and
 * precision each time it is read, and the Get methods at the end index into that fresh list, so
 * they stay consistent with the current RepCount and pins.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections;

using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms;
using DortaTor.Plugins.Algorithms.Sigma300;
using System.Globalization;
using Sigma300Core.Algorithms;
using static DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample.Sigma300MediumSizeEqNoslewText;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Sealed block-processing filter layered on MediumSizeEqAlgorithm. Code is implemented
    /// explicitly for ISigma300Algorithm, while Subroutines and the four Get methods below all
    /// derive their answers from RepCount, RepCount2, the precision property and the
    /// target/non-target split of _pinDefinitions.
    /// </summary>
    public sealed class Sigma300MediumSizeEqNoslew : MediumSizeEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Holds the two precision labels in a fixed order: double first, then single. Index 0
        /// becomes the property's default value, and the same collection supplies the choices
        /// offered for that property.
        /// </summary>
        private readonly Collection<string> _precisionOptions;
        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }

        /// <summary>
        /// Runs its steps in a fixed order: fill the inherited precision list, build the property
        /// description, then hand it to Configure, so Configure sees both the list and the property
        /// at once.
        /// </summary>
        public Sigma300MediumSizeEqNoslew()
        {
            _precisionOptions = new Collection<string> { ALG_PRECISION_DOUBLE, ALG_PRECISION_SINGLE };
            // Clearing first means _precisionTypes ends with exactly the two entries of
            // _precisionOptions, double then single, whatever the base type put there before.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(_precisionOptions);

            // Describes a single plugin-specific module setting. GetAlgmPrecisionType later finds
            // it by ALG_PROPERTY_PRECISION with Single, so its name is the link between this setup
            // and code generation.
            PluginPropertyChangedEventArgs propertyArgs = new PluginPropertyChangedEventArgs
            {
                NewProperties =
                {
                    new PluginProperty
                    {
                        // The default Value is element 0, the double label, so a fresh instance
                        // generates double-precision code until the property is changed.
                        // ItemSource gets a new list built by ToList from the options.
                        Name = ALG_PROPERTY_PRECISION,
                        Value = _precisionOptions.ElementAt(0),
                        PropertyUsage = EPropertyUsage.ModuleSettings,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        Description = string.Empty,
                        ItemSource = _precisionOptions.ToList<object>()
                    }
                }
            };
            // Called last so the property arguments are complete and _precisionTypes already holds
            // both labels when Configure runs.
            Configure(this, propertyArgs);
        }

        public override string Name { get { return "Sigma300 Recursive Medium"; } }
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }
        /// <summary>
        /// Stage and channel limits come from the shared PluginDefaults values cast to int, not
        /// from per-instance state.
        /// </summary>
        public override int MaxStages { get { return (int)PluginDefaults.FilterMaxStages; } }
        public override int MaxChannels { get { return (int)PluginDefaults.FilterMaxChannels; } }

        /// <summary>
        /// Picks one of ten generators by precision first, then by stage counts, and returns that
        /// generator's text unchanged. The property is re-read on every access, so changing
        /// precision changes the next result without other calls.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                string strCode = string.Empty;

                // The property value is lower-cased with the current culture before the
                // comparison. Any value that does not then equal ALG_PRECISION_DOUBLE falls to the
                // single-precision generators in the else branch.
                if (GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) == ALG_PRECISION_DOUBLE)
                {
                    // The tests run in order and the first match wins. RepCount2 1 and 2 are
                    // checked before RepCount. For example, RepCount 1 with RepCount2 2 takes Re2
                    // rather than Re4, even though 2 is even.
                    if (this.RepCount2 == 1)
                    {
                        strCode = double_Re1_Code();
                    }
                    else if (this.RepCount2 == 2)
                    {
                        strCode = double_Re2_Code();
                    }
                    else if ((this.RepCount == 1) && ((this.RepCount2 % 2) != 0))
                    {
                        // Reached only when RepCount2 is neither 1 nor 2. For example, RepCount 1
                        // with RepCount2 5 gives 5 % 2 = 1 and selects Re3, and RepCount 1 with
                        // RepCount2 4 selects Re4.
                        strCode = double_Re3_Code();
                    }
                    else if ((this.RepCount == 1) && ((this.RepCount2 % 2) == 0))
                    {
                        strCode = double_Re4_Code();
                    }
                    else
                    {
                        // Taken whenever RepCount is not 1 and RepCount2 is neither 1 nor 2. For
                        // example, RepCount 3 with RepCount2 4 lands here whatever the parity of
                        // RepCount2.
                        strCode = double_Re5_Code();
                    }
                }
                else
                {
                    // Mirrors the double branch test for test, so the same RepCount and RepCount2
                    // values select the same Re number with the single-precision generators.
                    if (this.RepCount2 == 1)
                    {
                        strCode = single_Re1_Code();
                    }
                    else if (this.RepCount2 == 2)
                    {
                        strCode = single_Re2_Code();
                    }
                    else if ((this.RepCount == 1) && ((this.RepCount2 % 2) != 0))
                    {
                        strCode = single_Re3_Code();
                    }
                    else if ((this.RepCount == 1) && ((this.RepCount2 % 2) == 0))
                    {
                        strCode = single_Re4_Code();
                    }
                    else
                    {
                        strCode = single_Re5_Code();
                    }
                }
                return strCode;
            }
        }

        /// <summary>
        /// Always true; nothing in this class reads it.
        /// </summary>
        public bool DebugVisible => true;

        /// <summary>
        /// Hides the inherited method with new, and only the Code getter calls this version.
        /// Subroutines and GetMaxNumberofRecursiveCalls call base.GetAlgmPrecisionType explicitly,
        /// so changes made here do not reach them.
        /// </summary>
        private new string GetAlgmPrecisionType()
        {
            // Single throws InvalidOperationException unless exactly one property matches. The
            // name is compared ignoring case under the current culture, and the matched Value is
            // turned into a string with Convert.ToString.
            return Convert.ToString(PluginProperties.Single(x => x.Name.Equals(ALG_PROPERTY_PRECISION, StringComparison.CurrentCultureIgnoreCase)).Value,CultureInfo.CurrentCulture);
        }

        #region Code aggregation methods

        #region Double precision
        /// <summary>
        /// Used for RepCount2 1 in double precision. It reads _pinDefinitions[0] and [1] directly,
        /// so it needs at least two pin definitions. Unlike the later generators, it does not split
        /// the pins by IsTarget.
        /// </summary>
        private string double_Re1_Code()
        {
            bool FilterCountTest2 = false;
            // Despite its name, tempRepCount2 holds RepCount. It sets the number of stage blocks
            // written below and the thresholds for the extra clear lines.
            int tempRepCount2 = this.RepCount;
            if (tempRepCount2 > 4)
            {
                FilterCountTest2 = true;
            }

            // The header is built by concatenation and then used as a format string, so Uid must
            // not contain braces or string.Format throws FormatException.
            ArrayList al = new ArrayList
            {
                string.Format("// Move Filter-" + Uid),
            };
            // The pin name is Uid joined directly to the pin's Name with no separator, and the
            // generated symbols are formed by appending suffixes to that joined name.
            string presentPinName = Uid + _pinDefinitions[0].Name;
            al.Add("start_write dblParamRAM;");
            al.Add(" *dblParamRAM[saddr(" + Uid + "outB3)] = xin0; \t // Unity Gain K is placed in the matching prameter, so it is moved into Param Ram as is.");
            al.Add(" *dblParamRAM[saddr(" + Uid + "outB1)] = xin0; ");
            al.Add(" *dblParamRAM[saddr(" + presentPinName + "tempd1l)] = xin0; ");

            // The second pin contributes only its tempd write here. It is used again in the
            // monitor section for the parity-dependent clear.
            string presentPinName2 = Uid + _pinDefinitions[1].Name;
            al.Add("*dblParamRAM[saddr(" + presentPinName2 + "tempd)] = xin0;");
            al.Add(string.Format("dblParamRAM[saddr({0}StateArray)] = 0.0;", Uid));
            al.Add("// Call Subroutine FilterEven of Filter-1");
            al.Add(string.Format("// Call Subroutine FilterOdd of Filter-1", 4 * tempRepCount2));
            al.Add("call dblFilterOdd_dblParamRAM_MainStages;");
            al.Add("// Write Into Param Ram");

            // Emits one start_write/end_write block per stage, each writing three consecutive
            // words from outState{i}. For RepCount 2, the blocks target outState0, +1, +2 and then
            // outState1, +1, +2.
            for (int i = 0; i < tempRepCount2; i++)
            {
                al.Add(string.Format("start_write dblParamRAM;", i));
                al.Add(string.Format("\t*dblParamRAM[saddr(outState{0})] = saddr(E{0}P1);", i));
                al.Add(string.Format("\t*dblParamRAM[saddr(outState{0} + 1)] = saddr(E{0}P2);", i));
                al.Add(string.Format("\t*dblParamRAM[saddr(outState{0} + 2)] = saddr(E{0}Rcntrl + 1);", i));
                al.Add(string.Format("end_write;", i));
            }

            al.Add("end;");
            // Starts the clearing section. Four words below the current address are always
            // cleared, then more clears are added depending on the stage count and its parity.
            al.Add("start_monitor dbldataRAM-noinst;");
            al.Add("\t\t(*dataRAM[saddr(" + Uid + "outB3)] = xin0; \t // Unity Gain K is placed in the matching prameter, so it is moved into Param Ram as is.");
            al.Add("\tstart_write adataRAM;");
            al.Add("\t\t\tdataRAM[address-0x1]=0;");
            al.Add("\t\t\tdataRAM[address-0x2]=0;");
            al.Add("\t\t\tdataRAM[address-0x3]=0;");
            al.Add("\t\t\tdataRAM[address-0x4]=0;");
            // More than two stages add two more clears and the store lines. More than four also
            // set a new address first and add one extra read, keyed by FilterCountTest2.
            if (tempRepCount2 > 2)
            {
                if (FilterCountTest2)
                {
                    // The address jumps to the middle stage computed with integer division. For
                    // example, RepCount 5 gives (5 - 1) / 2 = 2 and outE2P1, and RepCount 7 gives
                    // outE3P1.
                    al.Add(string.Format("\t\t(address = &outE{0}P1);", (tempRepCount2 - 1) / 2));
                }
                al.Add("\t\t\tdataRAM[address-0x5]=0;");
                al.Add("\t\t\tdataRAM[address-0x6]=0;");
                al.Add("\t\tstore *+, -, *+, *+;");
                al.Add("\t\tstore *+;");
                if (FilterCountTest2)
                {
                    al.Add("\t\tread +;");
                }
            }
            // An even stage count points the address at outStage0P2, clears two words and the
            // second pin's tempd1. An odd count clears one more word below the current address and
            // the second pin's tempd.
            if (tempRepCount2 % 2 == 0)
            {
                al.Add("\t\t\t(address = &outStage0P2);");
                al.Add("\t\t\tdataRAM[address-0x1]=0;");
                al.Add("\t\t\tdataRAM[address-0x2]=0;");
                al.Add("\t\t\t*dataRAM[saddr(" + presentPinName2 + "tempd1)] = 0.0;");
            }
            else
            {
                al.Add("\t\t\tdataRAM[address-0x3]=0;");
                al.Add("\t\t\t*dataRAM[saddr(" + presentPinName2 + "tempd)] = 0.0;");
            }
            al.Add("end;");
            // The collected lines become the method's result through
            // BaseAlgorithm.ArrayListToString, in the order they were added.
            return BaseAlgorithm.ArrayListToString(al);
        }

        /// <summary>
        /// Used for RepCount2 2 in double precision. Pins are split by IsTarget. Each target pin k,
        /// counted among targets only, writes {Uid}outB{k} from xin{k}, and each non-target pin
        /// writes only its tempd.
        /// </summary>
        private string double_Re2_Code()
        {
            ArrayList al = new ArrayList
            {
                string.Format("// Move Filter-" + Uid),
            };
            // laPinName collects the generated "{Uid}outB{k}" names rather than pin names, while
            // rtnPinName collects the full names of the non-target pins. The pairing loop below
            // reads the two lists side by side.
            List<string> laPinName = new List<string>();
            List<string> rtnPinName = new List<string>();
            // For example, pins ordered target, other, target, other under Uid F1 give laPinName
            // F1outB0 and F1outB1. rtnPinName then holds F1 plus the names of the second and
            // fourth pins.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string presentPinName = Uid + _pinDefinitions[i].Name;
                    al.Add("start_write dblParamRAM;");
                    // laPinName.Count is read before the Add below, so it is the 0-based index of
                    // this target among the targets seen so far.
                    al.Add(string.Format("*dblParamRAM[saddr({0}outB{1})] = xin{1}; \t // Unity Gain K is placed in the matching prameter, so it is moved into Param Ram as is.", Uid, laPinName.Count));
                    al.Add(string.Format("*dblParamRAM[saddr({0}outB{1})] = xin{1}; ", Uid, laPinName.Count));
                    al.Add(" *dblParamRAM[saddr(" + presentPinName + "tempd1l)] = xin0; ");
                    laPinName.Add(string.Format("{0}outB{1}", Uid, laPinName.Count));
                }
                else
                {
                    string plpinName = Uid + _pinDefinitions[i].Name;
                    rtnPinName.Add(plpinName);
                    al.Add("*dblParamRAM[saddr(" + plpinName + "tempd)] = xin0;");
                }
            }

            al.Add(string.Format("dblParamRAM[saddr({0}StateArray)] = 0.0;", Uid));
            // Each target pin gets a state name outState{i} and a start_read spanning 4 × RepCount
            // words. For example, RepCount 3 gives a length of 12.
            List<string> stateNames = new List<string>();
            int repCount = this.RepCount;
            for (int i = 0; i < laPinName.Count; i++)
            {
                string stateName = string.Format("outState{0}", i);
                stateNames.Add(stateName);
                if (i % 2 == 0)
                {
                    al.Add("// Call Subroutine FilterEven of Filter-1");
                    al.Add(string.Format("\tstart_read(direct, {0}, {0}, {1});", stateName, 4 * repCount));
                    al.Add(string.Format("call dblFilterEven_dblParamRAM_MainStages;", i));
                }
                else
                {
                    al.Add("// Call Subroutine FilterOdd of Filter-1");
                    al.Add(string.Format("\tstart_read(direct, {0}, {0}, {1});", stateName, 4 * repCount));
                    al.Add(string.Format("call dblFilterEven_dblParamRAM_MainStages;", i));
                }
            }

            al.Add("// Write Into Param Ram");
            // Stage parameter writes are split into two passes. Even stage indices go into the
            // first block, and if there is more than one stage, odd indices go into a second
            // block. For example, RepCount 4 gives stages 0 and 2, then 1 and 3.
            for (int i = 0; i < repCount; i++)
            {
                if (i % 2 == 0)
                {
                    al.Add(string.Format("start_write dblParamRAM;", i));
                    al.Add(string.Format("\t*dblParamRAM[saddr(outState{0})] = saddr(E{0}P1);", i));
                    al.Add(string.Format("\t*dblParamRAM[saddr(outState{0} + 1)] = saddr(E{0}P2);", i));
                    al.Add(string.Format("\t*dblParamRAM[saddr(outState{0} + 2)] = saddr(E{0}Rcntrl + 1);", i));
                    al.Add(string.Format("end_write;", i));
                }
            }
            al.Add("end;");
            // With a single stage there are no odd indices, so the second block and its closing
            // end are left out entirely.
            if (repCount > 1)
            {
                al.Add("// Write Into Param Ram");
                for (int i = 0; i < repCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        al.Add(string.Format("start_write dblParamRAM;", i));
                        al.Add(string.Format("\t*dblParamRAM[saddr(outState{0})] = saddr(E{0}P1);", i));
                        al.Add(string.Format("\t*dblParamRAM[saddr(outState{0} + 1)] = saddr(E{0}P2);", i));
                        al.Add(string.Format("\t*dblParamRAM[saddr(outState{0} + 2)] = saddr(E{0}Rcntrl + 1);", i));
                        al.Add(string.Format("end_write;", i));
                    }
                }
                al.Add("end;");
            }

            // In this generator the extra address and read lines appear only above four stages.
            bool FilterCountTest2 = false;
            if (repCount > 4)
            {
                FilterCountTest2 = true;
            }
            // Walks the target states two at a time and reads index i + 1 of stateNames, laPinName
            // and rtnPinName. This needs an even number of target pins and at least as many
            // non-target pins as target pins, or the lookups throw ArgumentOutOfRangeException.
            for (int i = 0; i < stateNames.Count; i += 2)
            {
                al.Add("\t*adataRAM[saddr(" + stateNames[i] + "tempd)] = xin0;");
                al.Add("\t*adataRAM[saddr(" + stateNames[i + 1] + "tempd)] = xin0;");
                al.Add("\tstart_write adataRAM;");
                // With more than one stage, the even stage-0 address line and a third write/read
                // pair are emitted. With a single stage, the odd stage-0 P1 and P2 address lines
                // are emitted instead.
                if (repCount > 1)
                {
                    al.Add("\t\t\t*adataRAM[saddr(even_outStage0P1)] = saddr(even_E0P1);");
                }
                al.Add("\t\t*adataRAM[saddr(" + laPinName[i] + "tempd)] = xin0;");
                al.Add("\t\t*adataRAM[saddr(" + laPinName[i + 1] + "tempd)] = xin0;");
                al.Add("\t\twrite dataRAM , +;");
                al.Add("\t\tread +;");
                al.Add("\t\twrite dataRAM,+;");
                al.Add("\t\tread +;");
                if (repCount > 1)
                {
                    al.Add("\t\twrite dataRAM,+;");
                    al.Add("\t\tread +;");
                }
                else
                {
                    al.Add("\t\t\t*adataRAM[saddr(odd_outStage0P1)] = saddr(odd_E0P1);");
                    al.Add("\t\t\t*adataRAM[saddr(odd_outStage0P2)] = saddr(odd_E0P2);");
                }
                // More than two stages add four write/read pairs. Above four stages the block is
                // also preceded by an address move and followed by one extra read.
                if (repCount > 2)
                {
                    if (FilterCountTest2)
                    {
                        // For example, RepCount 6 gives (6 - 1) / 2 = 2 through integer division,
                        // so the address becomes outE2P1.
                        al.Add(string.Format("\t\t(address = &outE{0}P1);", (repCount - 1) / 2));
                    }
                    al.Add("\t\twrite dataRAM , +;");
                    al.Add("\t\tread +;");
                    al.Add("\t\twrite dataRAM,+;");
                    al.Add("\t\tread +;");
                    al.Add("\t\twrite dataRAM,+;");
                    al.Add("\t\tread +;");
                    al.Add("\t\twrite dataRAM,+;");
                    al.Add("\t\tread +;");
                    if (FilterCountTest2)
                    {
                        al.Add("\t\tread +;");
                    }
                }
                // Each pair ends with a parity-specific read/write sequence, followed by clears of
                // the pair's return pins: tempd for the first and tempd1 for the second.
                if (repCount % 2 == 0)
                {
                    al.Add("\t\tread;");
                    al.Add("\t\tread +;");
                    al.Add("\t\twrite dataRAM,+;");
                    al.Add("\t\twrite dataRAM,*+;");
                    al.Add("\t\tstore *+;");
                    al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + rtnPinName[i] + "tempd)] = 0.0;");
                    al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + rtnPinName[i + 1] + "tempd1)] = 0.0;");
                }
                else
                {
                    al.Add("\t\tread*+;");
                    al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + rtnPinName[i] + "tempd)] = 0.0; ");
                    al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + rtnPinName[i + 1] + "tempd1)] = 0.0; ");
                }
            }
            al.Add("end;");
            return BaseAlgorithm.ArrayListToString(al);
        }

        /// <summary>
        /// Reached from Code only when RepCount is 1 and RepCount2 is odd and at least 3. Pins are
        /// split and numbered as in double_Re2_Code, and the parameter write is closed by a fixed
        /// read/store sequence.
        /// </summary>
        private string double_Re3_Code()
        {
            ArrayList al = new ArrayList
            {
                string.Format("// Call FilterEven " + Uid),
            };
            List<string> laPinName = new List<string>();
            List<string> rtnPinName = new List<string>();
            // On the path from Code, repCount is 1 here, so every start_read below gets a length
            // of 4 × 1 = 4.
            int repCount = this.RepCount;
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string presentPinName = Uid + _pinDefinitions[i].Name;
                    al.Add("start_write dblParamRAM;");
                    al.Add(string.Format("*dblParamRAM[saddr({0}outB{1})] = xin{1}; \t // Unity Gain K is placed in the matching prameter, so it is moved into Param Ram as is.", Uid, laPinName.Count));
                    al.Add(string.Format("*dblParamRAM[saddr({0}outB{1})] = xin{1}; ", Uid, laPinName.Count));
                    al.Add(" *dblParamRAM[saddr(" + presentPinName + "tempd1l)] = xin0; ");
                    laPinName.Add(string.Format("{0}outB{1}", Uid, laPinName.Count));
                }
                else
                {
                    string plpinName = Uid + _pinDefinitions[i].Name;
                    rtnPinName.Add(plpinName);
                    al.Add("*dblParamRAM[saddr(" + plpinName + "tempd)] = xin0;");
                }
            }

            al.Add(string.Format("dblParamRAM[saddr({0}StateArray)] = 0.0;", Uid));
            al.Add("// Write Into Param Ram");
            // A fixed two-step read/store sequence closes the parameter write. It does not depend
            // on stage or pin counts.
            al.Add("\tread;");
            al.Add("\tstore *+;");
            al.Add("\tread*+;");
            al.Add("\tstore *+;");
            al.Add("end_write;");
            al.Add("end;");
            al.Add("\tstart_write adataRAM;");

            List<string> stateNames = new List<string>();
            for (int i = 0; i < laPinName.Count; i++)
            {
                string stateName = string.Format("outState{0}", i);
                stateNames.Add(stateName);
                if (i % 2 == 0)
                {
                    al.Add("// Call Subroutine FilterEven of Filter-1");
                    al.Add(string.Format("\tstart_read(direct, {0}, {0}, {1});", stateName, 4 * repCount));
                    al.Add(string.Format("call dblFilterEven_dblParamRAM_MainStages;", i));
                }
                else
                {
                    al.Add("// Call Subroutine FilterOdd of Filter-1");
                    al.Add(string.Format("\tstart_read(direct, {0}, {0}, {1});", stateName, 4 * repCount));
                    al.Add(string.Format("call dblFilterEven_dblParamRAM_MainStages;", i));
                }
            }

            // The first target state is written before the loop. Each loop pass then handles
            // indices idx + 1 and idx + 2, so consecutive targets are chained rather than paired.
            int idx = 0;
            al.Add("\t*adataRAM[saddr(" + stateNames[idx] + "tempd)] = xin0;");
            al.Add("\t\t*adataRAM[saddr(" + laPinName[0] + "tempd)] = xin0;");
            al.Add("\t\twrite dataRAM , +;");
            al.Add("\t\t\t*adataRAM[saddr(outStage0P2)] = saddr(E0P2);");
            // idx steps by 2 while below RepCount2 - 1, so for odd RepCount2 it stops at RepCount2
            // - 1. For RepCount2 5 the passes use 1,2 and then 3,4, and idx ends at 4. This needs
            // at least RepCount2 target pins and as many return pins.
            for (; idx < this.RepCount2 - 1; idx += 2)
            {
                al.Add("\t*adataRAM[saddr(" + stateNames[idx + 1] + "tempd)] = xin0;");
                al.Add("\t\t*adataRAM[saddr(" + laPinName[idx + 1] + "tempd)] = xin0;");
                al.Add("\t\tread;");
                al.Add("\t\twrite dataRAM,*+;");
                al.Add("\t\tstore *+;");
                al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + rtnPinName[idx] + "tempd)] = 0.0;");
                al.Add("\t*adataRAM[saddr(" + stateNames[idx + 2] + "tempd)] = xin0;");
                al.Add("\t\t*adataRAM[saddr(" + laPinName[idx + 2] + "tempd)] = xin0;");
                al.Add("\t\tread*+;");
                al.Add("\t\tstore *+;");
                al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + rtnPinName[idx + 1] + "tempd1)] = 0.0;");
            }
            // The tail clears the tempd of the return pin at the final idx, which is the last
            // index in the chain, for example index 4 when RepCount2 is 5.
            al.Add("\t\tread;");
            al.Add("\t\t\twrite dataRAM,*+;");
            al.Add("\t\t\tdataRAM[address-0x3]=0;");
            al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + rtnPinName[idx] + "tempd)] = 0.0;");
            al.Add("end;");
            return BaseAlgorithm.ArrayListToString(al);
        }

        /// <summary>
        /// Reached from Code only when RepCount is 1 and RepCount2 is even and at least 4. The pin
        /// handling and parameter-write closing are the same as in double_Re3_Code, but the states
        /// are then grouped in fours.
        /// </summary>
        private string double_Re4_Code()
        {
            ArrayList al = new ArrayList
            {
                string.Format("// Call FilterEven " + Uid),
            };
            List<string> laPinName = new List<string>();
            List<string> rtnPinName = new List<string>();
            int repCount = this.RepCount;
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string presentPinName = Uid + _pinDefinitions[i].Name;
                    al.Add("start_write dblParamRAM;");
                    al.Add(string.Format("*dblParamRAM[saddr({0}outB{1})] = xin{1}; \t // Unity Gain K is placed in the matching prameter, so it is moved into Param Ram as is.", Uid, laPinName.Count));
                    al.Add(string.Format("*dblParamRAM[saddr({0}outB{1})] = xin{1}; ", Uid, laPinName.Count));
                    al.Add(" *dblParamRAM[saddr(" + presentPinName + "tempd1l)] = xin0; ");
                    laPinName.Add(string.Format("{0}outB{1}", Uid, laPinName.Count));
                }
                else
                {
                    string plpinName = Uid + _pinDefinitions[i].Name;
                    rtnPinName.Add(plpinName);
                    al.Add("*dblParamRAM[saddr(" + plpinName + "tempd)] = xin0;");
                }
            }

            al.Add(string.Format("dblParamRAM[saddr({0}StateArray)] = 0.0;", Uid));
            al.Add("// Write Into Param Ram");
            al.Add("\tread;");
            al.Add("\tstore *+;");
            al.Add("\tread*+;");
            al.Add("\tstore *+;");
            al.Add("end_write;");
            al.Add("end;");
            al.Add("\tstart_write adataRAM;");

            List<string> stateNames = new List<string>();
            for (int i = 0; i < laPinName.Count; i++)
            {
                string stateName = string.Format("outState{0}", i);
                stateNames.Add(stateName);
                if (i % 2 == 0)
                {
                    al.Add("// Call Subroutine FilterEven of Filter-1");
                    al.Add(string.Format("\tstart_read(direct, {0}, {0}, {1});", stateName, 4 * repCount));
                    al.Add(string.Format("call dblFilterEven_dblParamRAM_MainStages;", i));
                }
                else
                {
                    al.Add("// Call Subroutine FilterOdd of Filter-1");
                    al.Add(string.Format("\tstart_read(direct, {0}, {0}, {1});", stateName, 4 * repCount));
                    al.Add(string.Format("call dblFilterEven_dblParamRAM_MainStages;", i));
                }
            }

            // The first two target names are emitted ahead of the loop together with the even
            // stage-0 addresses. This requires at least two target pins.
            al.Add("\t\t*adataRAM[saddr(" + laPinName[0] + "tempd)] = xin0;");
            al.Add("\t\t*adataRAM[saddr(" + laPinName[1] + "tempd)] = xin0;");
            al.Add("\t\t\t*adataRAM[saddr(even_OutStage0P1)] = saddr(even_E0P1);");
            al.Add("\t\t\t*adataRAM[saddr(even_OutStage0P2)] = saddr(even_E0P2);");
            // Steps by 4 while i is below Count - 2. Each block covers states i to i + 3, return
            // pins i to i + 3, and target names i + 2 and i + 3. For six targets only i = 0 runs.
            // For eight targets, i = 0 and i = 4 run.
            for (int i = 0; i < stateNames.Count - 2; i += 4)
            {
                al.Add("\t*adataRAM[saddr(" + stateNames[i] + "tempd)] = xin0;");
                al.Add("\t*adataRAM[saddr(" + stateNames[i + 1] + "tempd)] = xin0;");
                al.Add("\t*adataRAM[saddr(" + stateNames[i + 2] + "tempd)] = xin0;");
                al.Add("\t*adataRAM[saddr(" + stateNames[i + 3] + "tempd)] = xin0;");
                al.Add("\t\t*adataRAM[saddr(" + laPinName[i + 2] + "tempd)] = xin0;");
                al.Add("\t\t*adataRAM[saddr(" + laPinName[i + 3] + "tempd)] = xin0;");
                al.Add("\t\tread;");
                al.Add("\t\tread +;");
                al.Add("\t\twrite dataRAM,*+;");
                al.Add("\t\t\tstore *+;");
                al.Add("\t\tread*+;");
                al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + rtnPinName[i] + "tempd)] = 0.0;");
                al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + rtnPinName[i + 1] + "tempd1)] = 0.0;");
                // The next block's first two target names are emitted early when a later block or
                // the tail exists. For six targets, names 4 and 5 come out here during i = 0.
                if (i + 4 < stateNames.Count)
                {
                    al.Add("\t\t*adataRAM[saddr(" + laPinName[i + 4] + "tempd)] = xin0;");
                    al.Add("\t\t*adataRAM[saddr(" + laPinName[i + 5] + "tempd)] = xin0;");
                }
                al.Add("\t\tread;");
                al.Add("\t\t\twrite dataRAM,*+;");
                al.Add("\t\t\tstore *+;");
                al.Add("\t\tread*+; ");
                al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + rtnPinName[i + 2] + "tempd)] = 0.0; ");
                al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + rtnPinName[i + 3] + "tempd1)] = 0.0; ");
            }
            // With an even target count that is not a multiple of four, the last two states and
            // return pins are left after the blocks. This tail covers them. For example, six
            // targets end with states 4 and 5.
            if (stateNames.Count % 4 != 0)
            {
                al.Add("\t*adataRAM[saddr(" + stateNames[stateNames.Count - 2] + "tempd)] = xin0;");
                al.Add("\t*adataRAM[saddr(" + stateNames[stateNames.Count - 1] + "tempd)] = xin0;");
                al.Add("\t\tread;");
                al.Add("\t\tread +;");
                al.Add("\t\t\twrite dataRAM,*+;\t");
                al.Add("\t\tread*+; ");
                al.Add("\t\tstore *+;");
                al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + rtnPinName[stateNames.Count - 2] + "tempd)] = 0.0;");
                al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + rtnPinName[stateNames.Count - 1] + "tempd1)] = 0.0;");
            }
            al.Add("end;");
            return BaseAlgorithm.ArrayListToString(al);
        }

        /// <summary>
        /// Used in double precision when RepCount is not 1 and RepCount2 is 3 or more. The pins are
        /// split as in double_Re2_Code, but then the targets are grouped into pairs with a possible
        /// three-channel group at the end.
        /// </summary>
        private string double_Re5_Code()
        {
            ArrayList al = new ArrayList
            {
                string.Format("// Move Filter-" + Uid),
            };
            List<string> lpinName = new List<string>();
            List<string> rtnPinName = new List<string>();
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string presentPinName = Uid + _pinDefinitions[i].Name;
                    al.Add("start_write dblParamRAM;");
                    al.Add(string.Format("*dblParamRAM[saddr({0}outB{1})] = xin{1}; \t // Unity Gain K is placed in the matching prameter, so it is moved into Param Ram as is.", Uid, lpinName.Count));
                    al.Add(string.Format("*dblParamRAM[saddr({0}outB{1})] = xin{1}; ", Uid, lpinName.Count));
                    al.Add(" *dblParamRAM[saddr(" + presentPinName + "tempd1l)] = xin0; ");
                    lpinName.Add(string.Format("{0}outB{1}", Uid, lpinName.Count));
                }
                else
                {
                    string plpinName = Uid + _pinDefinitions[i].Name;
                    rtnPinName.Add(plpinName);
                    al.Add("*dblParamRAM[saddr(" + plpinName + "tempd)] = xin0;");
                }
            }

            // Read once and reused, so start_read lengths, write passes and parity branches all
            // see the same value.
            int repCount = this.RepCount;
            al.Add(string.Format("dblParamRAM[saddr({0}StateArray)] = 0.0;", Uid));
            List<string> stateNames = new List<string>();
            for (int i = 0; i < lpinName.Count; i++)
            {
                string stateName = string.Format("outState{0}", i);
                stateNames.Add(stateName);
                if (i % 2 == 0)
                {
                    al.Add("// Call Subroutine FilterEven of Filter-1");
                    al.Add(string.Format("\tstart_read(direct, {0}, {0}, {1});", stateName, 4 * repCount));
                    al.Add(string.Format("call dblFilterEven_dblParamRAM_MainStages;", i));
                }
                else
                {
                    al.Add("// Call Subroutine FilterOdd of Filter-1");
                    al.Add(string.Format("\tstart_read(direct, {0}, {0}, {1});", stateName, 4 * repCount));
                    al.Add(string.Format("call dblFilterEven_dblParamRAM_MainStages;", i));
                }
            }

            al.Add("// Write Into Param Ram");
            for (int i = 0; i < repCount; i++)
            {
                if (i % 2 == 0)
                {
                    al.Add(string.Format("start_write dblParamRAM;", i));
                    al.Add(string.Format("\t*dblParamRAM[saddr(outState{0})] = saddr(E{0}P1);", i));
                    al.Add(string.Format("\t*dblParamRAM[saddr(outState{0} + 1)] = saddr(E{0}P2);", i));
                    al.Add(string.Format("\t*dblParamRAM[saddr(outState{0} + 2)] = saddr(E{0}Rcntrl + 1);", i));
                    al.Add(string.Format("end_write;", i));
                }
            }
            al.Add("end;");
            if (repCount > 1)
            {
                al.Add("// Write Into Param Ram");
                for (int i = 0; i < repCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        al.Add(string.Format("start_write dblParamRAM;", i));
                        al.Add(string.Format("\t*dblParamRAM[saddr(outState{0})] = saddr(E{0}P1);", i));
                        al.Add(string.Format("\t*dblParamRAM[saddr(outState{0} + 1)] = saddr(E{0}P2);", i));
                        al.Add(string.Format("\t*dblParamRAM[saddr(outState{0} + 2)] = saddr(E{0}Rcntrl + 1);", i));
                        al.Add(string.Format("end_write;", i));
                    }
                }
                al.Add("end;");
            }

            // An odd target count reserves its last three targets for a single three-channel group
            // and pairs the rest. For example, seven targets give pairs 0-1 and 2-3 and a group of
            // 4, 5 and 6, and three targets give no pairs.
            bool hasThreeChannelTail = false;
            int pairedCount = lpinName.Count;
            // A single target would make pairedCount -2 and the tail index negative, so odd target
            // counts need at least three targets.
            if (pairedCount % 2 != 0)
            {
                pairedCount -= 3;
                hasThreeChannelTail = true;
            }
            // The starting state index depends on parity through integer division. RepCount 4
            // gives 4 / 2 - 1 = 1 (even_outState1), and RepCount 5 gives 5 / 2 = 2
            // (even_outState2).
            if (repCount % 2 == 0)
            {
                al.Add(string.Format("\tstart_read(direct, even_outStage0P2, even_outState{0});", repCount / 2 - 1));
            }
            else
            {
                al.Add(string.Format("\tstart_read(direct, even_outStage0P2, even_outState{0});", repCount / 2));
            }

            // Each pair opens its own adataRAM write, sets its stage-0 address and clears the
            // tempd of the first return pin and the tempd1 of the second return pin.
            for (int i = 0; i < pairedCount; i += 2)
            {
                al.Add("\tstart_write adataRAM;");
                if (repCount > 1)
                {
                    al.Add("\t\t\t*adataRAM[saddr(even_outStage0P2)] = saddr(even_E0P2);");
                }
                else
                {
                    al.Add("\t\t\t*adataRAM[saddr(outStage0P1)] = saddr(E0P1);");
                }
                al.Add("\t*adataRAM[saddr(" + stateNames[i] + "tempd)] = xin0;");
                al.Add("\t*adataRAM[saddr(" + stateNames[i + 1] + "tempd)] = xin0;");
                al.Add("\t\t*adataRAM[saddr(" + lpinName[i] + "tempd)] = xin0;");
                if (repCount % 2 == 0)
                {
                    al.Add("\t\twrite dataRAM,*+;");
                    al.Add("\t\t*adataRAM[saddr(" + lpinName[i + 1] + "tempd)] = xin0;");
                    al.Add("\t\t\t*dataRAM[saddr(" + rtnPinName[i] + "tempd)] = 0.0;");
                    al.Add("\t\t\t*dataRAM[saddr(" + rtnPinName[i + 1] + "tempd1)] = 0.0;");
                }
                else
                {
                    al.Add("\t\twrite dataRAM,*+;\t");
                    al.Add("\t\t*adataRAM[saddr(" + lpinName[i + 1] + "tempd)] = xin0;");
                    al.Add("\t\t\t*dataRAM[saddr(" + rtnPinName[i] + "tempd)] = 0.0; ");
                    al.Add("\t\t\t*dataRAM[saddr(" + rtnPinName[i + 1] + "tempd1)] = 0.0; ");
                }
            }
            // The three-channel group mirrors a pair but uses a third state, a third target name
            // and a return pin cleared at tempd1l. The two parity branches emit the same lines
            // apart from trailing spaces.
            if (hasThreeChannelTail)
            {
                al.Add("\tstart_write adataRAM;");
                if (repCount > 1)
                {
                    al.Add("\t\t\t*adataRAM[saddr(even_outStage0P2)] = saddr(even_E0P2);");
                }
                else
                {
                    al.Add("\t\t\t*adataRAM[saddr(outStage0P1)] = saddr(E0P1);");
                }
                al.Add("\t*adataRAM[saddr(" + stateNames[pairedCount] + "tempd)] = xin0;");
                al.Add("\t*adataRAM[saddr(" + stateNames[pairedCount + 1] + "tempd)] = xin0;");
                al.Add("\t*adataRAM[saddr(" + stateNames[pairedCount + 2] + "tempd)] = xin0;");
                al.Add("\t\t*adataRAM[saddr(" + lpinName[pairedCount] + "tempd)] = xin0;");
                al.Add("\t\t*adataRAM[saddr(" + lpinName[pairedCount + 1] + "tempd)] = xin0;");
                if (repCount % 2 == 0)
                {
                    al.Add("\t\tread;");
                    al.Add("\t\t*adataRAM[saddr(" + lpinName[pairedCount + 2] + "tempd)] = xin0;");
                    al.Add("\t\t\t*dataRAM[saddr(" + rtnPinName[pairedCount] + "tempd)] = 0.0;");
                    al.Add("\t\t\t*dataRAM[saddr(" + rtnPinName[pairedCount + 1] + "tempd1)] = 0.0;");
                    al.Add("\t\t\t*dataRAM[saddr(" + rtnPinName[pairedCount + 2] + "tempd1l)] = 0.0;");
                }
                else
                {
                    al.Add("\t\tread; ");
                    al.Add("\t\t*adataRAM[saddr(" + lpinName[pairedCount + 2] + "tempd)] = xin0;");
                    al.Add("\t\t\t*dataRAM[saddr(" + rtnPinName[pairedCount] + "tempd)] = 0.0; ");
                    al.Add("\t\t\t*dataRAM[saddr(" + rtnPinName[pairedCount + 1] + "tempd1)] = 0.0; ");
                    al.Add("\t\t\t*dataRAM[saddr(" + rtnPinName[pairedCount + 2] + "tempd1l)] = 0.0; ");
                }
            }
            al.Add("end;");
            return BaseAlgorithm.ArrayListToString(al);
        }
        #endregion

        #region Single Precision
        /// <summary>
        /// Used for RepCount2 1 in single precision. It addresses pins 0 and 1 directly, so it
        /// needs at least two pin definitions. Pin 0 writes outB3 and outB1, and pin 1 writes outB2
        /// and outB0.
        /// </summary>
        private string single_Re1_Code()
        {
            ArrayList al = new ArrayList
            {
                "// Move Filter-" + Uid,
            };
            // The first pin's combined name is also used for its tempd1l write. The second pin's
            // combined name is used again in the clears at the end.
            string presentPinName = Uid + _pinDefinitions[0].Name;
            al.Add("start_write dblParamRAM;");
            al.Add(" *dblParamRAM[saddr(" + Uid + "outB3)] = xin0; \t // Unity Gain K is placed in the matching prameter, so it is moved into Param Ram as is.");
            al.Add(" *dblParamRAM[saddr(" + Uid + "outB1)] = xin0; ");
            al.Add(" *dblParamRAM[saddr(" + presentPinName + "tempd1l)] = xin0; ");

            string presentPinName2 = Uid + _pinDefinitions[1].Name;
            al.Add("start_write dblParamRAM;");
            al.Add(" *dblParamRAM[saddr(" + Uid + "outB2)] = xin0; ");
            al.Add(" *dblParamRAM[saddr(" + Uid + "outB0)] = xin0; ");
            al.Add(" *dblParamRAM[saddr(" + presentPinName2 + "tempd1l)] = xin0; ");
            al.Add(string.Format("dblParamRAM[saddr({0}StateArray)] = 0.0;", Uid));
            al.Add("// Write Into Param Ram");

            // One three-word parameter block per stage, laid out as in the double-precision
            // version.
            for (int i = 0; i < this.RepCount; i++)
            {
                al.Add(string.Format("start_write dblParamRAM;", i));
                al.Add(string.Format("\t*dblParamRAM[saddr(outState{0})] = saddr(E{0}P1);", i));
                al.Add(string.Format("\t*dblParamRAM[saddr(outState{0} + 1)] = saddr(E{0}P2);", i));
                al.Add(string.Format("\t*dblParamRAM[saddr(outState{0} + 2)] = saddr(E{0}Rcntrl + 1);", i));
                al.Add(string.Format("end_write;", i));
            }

            al.Add("end;");
            // With several stages, the read starts from an input state chosen by 2 × (RepCount -
            // 1) + 1. For example, RepCount 3 gives inState5. A single stage uses one line built
            // from Uid instead.
            if (this.RepCount > 1)
            {
                al.Add(string.Format("\tstart_read(direct, inState{0}, outState0);", 2 * (this.RepCount - 1) + 1));
                al.Add("\t\tread +;");
            }
            else
            {
                al.Add("\tstart_read(direct, " + Uid + "outB2)] = xin0; ");
            }
            al.Add("\t\tstore *+, -, *+, *+;");
            al.Add("\tstart_read(direct, " + Uid + "outState0);");
            al.Add("\t\tread +;");
            al.Add("\t\tstore *+;");
            al.Add("  \t // Clear Recursive States");
            // A single stage clears only the two words named for stage 0. All the other clearing
            // rules below apply only from two stages up.
            if (this.RepCount == 1)
            {
                al.Add("\t\tsigmastudioGreenMemory[saddr(outE0P1)] = 0.0;");
                al.Add("\t\tsigmastudioGreenMemory[saddr(outE0P2)] = 0.0;");
            }
            else
            {
                // Four clears run above three stages. Above five stages, the address is moved
                // first and two more clears are added.
                if (this.RepCount > 3)
                {
                    bool ExtraRegs = false;
                    if (this.RepCount > 5)
                    {
                        ExtraRegs = true;
                    }
                    if (ExtraRegs)
                    {
                        // For example, RepCount 6 or 7 both give 6 / 2 - 1 = 2 or 7 / 2 - 1 = 2,
                        // so the address becomes outE2P1.
                        al.Add(string.Format("\t\t(address = &outE{0}P1);", this.RepCount / 2 - 1));
                    }
                    al.Add("\t\t\tgreenmemory[address-0x1]=0;");
                    al.Add("\t\t\tgreenmemory[address-0x2]=0;");
                    al.Add("\t\t\tgreenmemory[address-0x3]=0;");
                    al.Add("\t\t\tgreenmemory[address-0x4]=0;");
                    if (ExtraRegs)
                    {
                        // This single list entry contains a CR-LF, so it produces two lines of
                        // output from one item.
                        al.Add("\t\t\tgreenmemory[address-0x5]=0;\r\n\t\t\tgreenmemory[address-0x6]=0;");
                    }
                }
                // An odd stage count clears outB0, moves the address to outStage0P2 and clears the
                // second pin's tempd. An even count clears the second pin's tempd1 instead.
                if (this.RepCount % 2 != 0)
                {
                    al.Add("\t\t\tsigmastudioGreenMemory[saddr(outB0)] = 0.0;");
                    al.Add("\t\t\tgreenmemory[address-0x2]=0;");
                    al.Add("\t\t\t(address = &" + Uid + "outStage0P2);");
                    al.Add("\t\t\tgreenmemory[address-0x5]=0;");
                    al.Add("\t\t\tgreenmemory[address-0x6]=0;");
                    al.Add("\t\tsigmastudioGreenMemory[saddr(outE0P1)] = 0.0;");
                    al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + presentPinName2 + "tempd)] = 0.0;");
                }
                else
                {
                    al.Add("\t\t\t(address = &" + Uid + "outStage0P2);");
                    al.Add("\t\t\tgreenmemory[address-0x1]=0;");
                    al.Add("\t\t\tgreenmemory[address-0x2]=0;");
                    al.Add("\t\t\tdataRAM[address-0x1]=0;");
                    al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + presentPinName2 + "tempd1)] = 0.0;");
                }
            }
            al.Add("end;");
            return BaseAlgorithm.ArrayListToString(al);
        }
        /// <summary>
        /// Used for RepCount2 2 in single precision, with two separate bodies chosen by whether
        /// RepCount is 1. Both return straight away.
        /// </summary>
        private string single_Re2_Code()
        {
            // In the single-stage body, target and non-target pins each keep their own outB
            // counter. For example, the first target and the first non-target pin both emit outB0,
            // written to different memories.
            if (this.RepCount == 1)
            {
                ArrayList al = new ArrayList
                {
                    "// Move Filter-" + Uid,
                };
                List<string> laPinName = new List<string>();
                List<string> rtnPinName = new List<string>();
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string presentPinName = Uid + _pinDefinitions[i].Name;
                        al.Add("start_write dblParamRAM;");
                        // laPinName here keeps full pin names, unlike the outB names stored by the
                        // double-precision generators.
                        al.Add(string.Format("*dblParamRAM[saddr({0}outB{1})] = xin{1}; \t // Unity Gain K is placed in the matching prameter, so it is moved into Param Ram as is.", Uid, laPinName.Count));
                        al.Add(string.Format("*dblParamRAM[saddr({0}outB{1})] = xin{1}; ", Uid, laPinName.Count));
                        al.Add(" *dblParamRAM[saddr(" + presentPinName + "tempd1l)] = xin0; ");
                        laPinName.Add(presentPinName);
                    }
                    else
                    {
                        // rtnPinName.Count is read before the Add, so it is the 0-based index of
                        // this pin among the non-target pins.
                        string plpinName = Uid + _pinDefinitions[i].Name;
                        al.Add("start_write dblParamRAM;");
                        al.Add(string.Format("sigmastudioParamRAM[saddr({0}outB{1})] = xin{1}; \t // Unity Gain K is placed in the matching prameter, so it is moved into Param Ram as is.", Uid, rtnPinName.Count));
                        al.Add(string.Format("sigmastudioParamRAM[saddr({0}outB{1})] = xin{1}; ", Uid, rtnPinName.Count));
                        al.Add(" *dblParamRAM[saddr(" + plpinName + "tempd1l)] = xin0; ");
                        rtnPinName.Add(plpinName);
                    }
                }
                al.Add(string.Format("dblParamRAM[saddr({0}StateArray)] = 0.0;", Uid));
                al.Add("// Write Into Param Ram");
                al.Add("\tread;");
                al.Add("\tstore *+;");
                al.Add("\tread*+;");
                al.Add("\tstore *+;");
                al.Add("end_write;");
                al.Add("end;");
                // The rest of the single-stage body does not depend on the pin lists. It clears
                // both stage-0 P1 words and reads the even and odd stage-0 P2 states.
                al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + Uid + "even_outStage0P1)] = 0;");
                al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + Uid + "odd_outStage0P1)] = 0;");
                al.Add("\tstart_write sigmastudioGreenMemory;");
                al.Add("\tstart_read(direct, " + Uid + "even_outStage0P2);");
                al.Add("\t\tstore *+, -, *+, *+;");
                al.Add("\t\tread +;");
                al.Add("\t\tstore *+;");
                al.Add("\tstart_read(direct, " + Uid + "odd_outStage0P2);");
                al.Add("\t\tstore *+, -, *+, *+;");
                al.Add("\t\tread *+;");
                al.Add("\t\tstore *+;");
                al.Add("end;");
                return BaseAlgorithm.ArrayListToString(al);
            }
            else
            {
                // The multi-stage body writes only tempd for every pin, then builds per-target
                // state reads and the same paired walk as the double-precision version.
                ArrayList al = new ArrayList
                {
                    "// Move Filter-" + Uid,
                };
                List<string> laPinName = new List<string>();
                List<string> rtnPinName = new List<string>();
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string presentPinName = Uid + _pinDefinitions[i].Name;
                        laPinName.Add(presentPinName);
                        // Targets and non-targets emit the same line; only the list each pin goes
                        // into differs.
                        al.Add("*dblParamRAM[saddr(" + presentPinName + "tempd)] = xin0;");
                    }
                    else
                    {
                        string plpinName = Uid + _pinDefinitions[i].Name;
                        rtnPinName.Add(plpinName);
                        al.Add("*dblParamRAM[saddr(" + plpinName + "tempd)] = xin0;");
                    }
                }
                al.Add(string.Format("dblParamRAM[saddr({0}StateArray)] = 0.0;", Uid));

                List<string> stateNames = new List<string>();
                // Even target indices open a dblParamRAM write and odd ones open a second memory.
                // Both call the same routine.
                for (int i = 0; i < laPinName.Count; i++)
                {
                    string stateName = string.Format("outState{0}", i);
                    stateNames.Add(stateName);
                    if (i % 2 == 0)
                    {
                        al.Add("start_write dblParamRAM;");
                        // The span here is 2 + 2 × RepCount words instead of 4 × RepCount. For
                        // example, RepCount 3 gives 8.
                        al.Add(string.Format("\tstart_read(direct, {0}, {0}, {1});", stateName, 2 + 2 * this.RepCount));
                        al.Add(string.Format("call FilterOdd_ParamRAM_Stages;", i));
                    }
                    else
                    {
                        al.Add("start_write sigmastudioParamRAM;");
                        al.Add(string.Format("\tstart_read(direct, {0}, {0}, {1});", stateName, 2 + 2 * this.RepCount));
                        al.Add(string.Format("call FilterOdd_ParamRAM_Stages;", i));
                    }
                }

                al.Add("// Write Into Param Ram");
                // Even-index stages are written first, then odd-index stages in a second block.
                for (int i = 0; i < this.RepCount; i++)
                {
                    if (i % 2 == 0)
                    {
                        al.Add(string.Format("start_write dblParamRAM;", i));
                        al.Add(string.Format("\t*dblParamRAM[saddr(outState{0})] = saddr(E{0}P1);", i));
                        al.Add(string.Format("\t*dblParamRAM[saddr(outState{0} + 1)] = saddr(E{0}P2);", i));
                        al.Add(string.Format("\t*dblParamRAM[saddr(outState{0} + 2)] = saddr(E{0}Rcntrl + 1);", i));
                        al.Add(string.Format("end_write;", i));
                    }
                }
                al.Add("end;");
                al.Add("// Write Into Param Ram");
                // In this body the odd-stage pass is emitted without a RepCount check, because it
                // is reached only when RepCount is not 1.
                for (int i = 0; i < this.RepCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        al.Add(string.Format("start_write dblParamRAM;", i));
                        al.Add(string.Format("\t*dblParamRAM[saddr(outState{0})] = saddr(E{0}P1);", i));
                        al.Add(string.Format("\t*dblParamRAM[saddr(outState{0} + 1)] = saddr(E{0}P2);", i));
                        al.Add(string.Format("\t*dblParamRAM[saddr(outState{0} + 2)] = saddr(E{0}Rcntrl + 1);", i));
                        al.Add(string.Format("end_write;", i));
                    }
                }
                al.Add("end;");

                // The extra address and read lines start above two stages here, compared with
                // above four stages in the double-precision generators.
                bool FilterCountTest2 = false;
                if (this.RepCount > 2)
                {
                    FilterCountTest2 = true;
                }
                // Walks the targets in pairs, reading index i + 1 of stateNames, laPinName and
                // rtnPinName. This needs an even target count and at least as many non-target
                // pins.
                for (int i = 0; i < stateNames.Count; i += 2)
                {
                    al.Add("\tstart_read(direct, " + stateNames[i] + "tempd)] = xin0;");
                    al.Add("\tstart_read(direct, " + stateNames[i + 1] + "tempd)] = xin0;");
                    al.Add("\tstart_write adataRAM;");
                    al.Add("\t\t\t*adataRAM[saddr(even_outStage0P2)] = saddr(even_E0P2);");
                    al.Add("\t\tsigmastudioGreenMemory[saddr(" + laPinName[i] + "tempd)] = xin0; ");
                    al.Add("\t\tsigmastudioGreenMemory[saddr(" + laPinName[i + 1] + "tempd)] = xin0; ");
                    al.Add("\t\tstore *+, -, *+, *+;");
                    al.Add("\t\tread+;");
                    al.Add("\t\tstore *+, -, *+, *+;");
                    if (FilterCountTest2)
                    {
                        // The address is set with plain integer division. For example, RepCount 5
                        // or 4 both give 2, so the address becomes outE2P1.
                        al.Add(string.Format("\t\t(address = &outE{0}P1);", this.RepCount / 2));
                    }
                    al.Add("\t\tread +;");
                    al.Add("\t\tstore *+, -, *+, *+;");
                    al.Add("\t\tread +;");
                    al.Add("\t\tstore *+, -, *+, *+;");
                    al.Add("\t\tread;");
                    al.Add("\t\tstore *+,-,*+, *+;");
                    if (FilterCountTest2)
                    {
                        al.Add("\t\tread +;");
                    }
                    // An even stage count ends with one read and the return-pin clears. An odd
                    // count adds a store sequence before the read.
                    if (this.RepCount % 2 == 0)
                    {
                        al.Add("\t\tread*+;");
                        al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + rtnPinName[i] + "tempd)] = 0.0;");
                        al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + rtnPinName[i + 1] + "tempd1)] = 0.0;");
                    }
                    else
                    {
                        al.Add("\t\tread;");
                        al.Add("\t\tstore *+, -, *+, *+;");
                        al.Add("\t\tstore *+;");
                        al.Add("\t\tread *+;");
                        al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + rtnPinName[i] + "tempd)] = 0.0; ");
                        al.Add("\t\t\tsigmastudioGreenMemory[saddr(" + rtnPinName[i + 1] + "tempd1)] = 0.0; ");
                    }
                }
                al.Add("end;");
                return BaseAlgorithm.ArrayListToString(al);
            }
        }

        /// <summary>
        /// Reached from Code when RepCount is 1 and RepCount2 is odd and at least 3. The pin setup
        /// matches the single-stage body of single_Re2_Code, and the state walk below is driven by
        /// RepCount2 rather than by the pin lists.
        /// </summary>
        private string single_Re3_Code()
        {
            ArrayList al = new ArrayList
            {
                "// Move Filter-" + Uid,
            };
            List<string> laPinName = new List<string>();
            List<string> rtnPinName = new List<string>();
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string presentPinName = Uid + _pinDefinitions[i].Name;
                    al.Add("start_write dblParamRAM;");
                    al.Add(string.Format("*dblParamRAM[saddr({0}outB{1})] = xin{1}; \t // Unity Gain K is placed in the matching prameter, so it is moved into Param Ram as is.", Uid, laPinName.Count));
                    al.Add(string.Format("*dblParamRAM[saddr({0}outB{1})] = xin{1}; ", Uid, laPinName.Count));
                    al.Add(" *dblParamRAM[saddr(" + presentPinName + "tempd1l)] = xin0; ");
                    // Full pin names are stored, but the state walk below builds its names from
                    // Uid and stage numbers and never reads these lists.
                    laPinName.Add(presentPinName);
                }
                else
                {
                    string plpinName = Uid + _pinDefinitions[i].Name;
                    al.Add("start_write dblParamRAM;");
                    al.Add(string.Format("sigmastudioParamRAM[saddr({0}outB{1})] = xin{1}; \t // Unity Gain K is placed in the matching prameter, so it is moved into Param Ram as is.", Uid, rtnPinName.Count));
                    al.Add(string.Format("sigmastudioParamRAM[saddr({0}outB{1})] = xin{1}; ", Uid, rtnPinName.Count));
                    al.Add(" *dblParamRAM[saddr(" + plpinName + "tempd1l)] = xin0; ");
                    rtnPinName.Add(plpinName);
                }
            }

            al.Add(string.Format("dblParamRAM[saddr({0}StateArray)] = 0.0;", Uid));
            al.Add("// Write Into Param Ram");
            al.Add("\tread;");
            al.Add("\tstore *+;");
            al.Add("\tread*+;");
            al.Add("\tstore *+;");
            al.Add("end_write;");
            al.Add("end;");
            // Everything after this point runs inside the monitor section, which is closed by the
            // end line.
            al.Add("start_monitor sigmastudioGreenMemory;");

            // Pairs stages while stage is below RepCount2 - 3, then leaves a final group of three.
            // RepCount2 3 gives no pairs and a group of 0, 1 and 2. RepCount2 5 gives pair 0-1 and
            // then 2, 3 and 4. RepCount2 7 gives pairs 0-1 and 2-3 and then 4, 5 and 6.
            int stage = 0;
            for (; stage < this.RepCount2 - 3; stage += 2)
            {
                al.Add(string.Format("sigmastudioParamRAM[saddr({0}even_OutState{1})] = saddr({0}even_E{1}P1);", Uid, stage));
                al.Add(string.Format("sigmastudioParamRAM[saddr({0}even_OutState{1})] = saddr({0}even_E{1}P2);", Uid, stage + 1));
                al.Add(string.Format("\tstart_read(direct, {0}even_OutStage0P2, {0}even_OutState{1});", Uid, stage));
                al.Add("\t\tstore *+, -, *+, *+;");
                al.Add("\t\tread +;");
                al.Add("\t\tstore *+;");
                al.Add(string.Format("\tstart_read(direct, {0}odd_outStage0P2, {0}odd_outState{1});", Uid, stage + 1));
                al.Add("\t\tstore *+, -, *+, *+;");
                al.Add("\t\tread *+;");
                al.Add("\t\tstore *+;");
            }
            // The final group adds an RCntrl entry for stage + 2 and a third read, so an odd
            // RepCount2 is covered with no stage left over.
            al.Add(string.Format("sigmastudioParamRAM[saddr({0}even_OutState{1})] = saddr({0}even_E{1}P1);", Uid, stage));
            al.Add(string.Format("sigmastudioParamRAM[saddr({0}even_OutState{1})] = saddr({0}even_E{1}P2);", Uid, stage + 1));
            al.Add(string.Format("sigmastudioParamRAM[saddr({0}even_OutState{1})] = saddr({0}even_E{1}RCntrl + 1);", Uid, stage + 2));
            al.Add(string.Format("\tstart_read(direct, {0}even_OutStage0P2, {0}even_OutState{1});", Uid, stage));
            al.Add("\t\tstore *+, -, *+, *+;");
            al.Add("\t\tread +;");
            al.Add("\t\tstore *+;");
            al.Add(string.Format("\tstart_read(direct, {0}odd_outStage0P2, {0}odd_outState{1});", Uid, stage + 1));
            al.Add(string.Format("\tstart_read(direct, {0}even_OutStage0P2, {0}even_OutState{1});", Uid, stage + 2));
            al.Add("\t\tstore *+, -, *+, *+;");
            al.Add("\t\tread+;");
            al.Add("\t\tstore *+;");
            al.Add("\t\tread*+;");
            al.Add("// si_monitor GM noinst noclear ;");
            al.Add("end;");
            return BaseAlgorithm.ArrayListToString(al);
        }
        /// <summary>
        /// Reached from Code when RepCount is 1 and RepCount2 is even and at least 4. The pin setup
        /// matches single_Re3_Code, but the state loop below is driven by the number of target
        /// pins.
        /// </summary>
        private string single_Re4_Code()
        {
            ArrayList al = new ArrayList
            {
                "// Call FilterEven " + Uid,
            };
            List<string> laPinName = new List<string>();
            List<string> rtnPinName = new List<string>();
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string presentPinName = Uid + _pinDefinitions[i].Name;
                    al.Add("start_write dblParamRAM;");
                    al.Add(string.Format("*dblParamRAM[saddr({0}outB{1})] = xin{1}; \t // Unity Gain K is placed in the matching prameter, so it is moved into Param Ram as is.", Uid, laPinName.Count));
                    al.Add(string.Format("*dblParamRAM[saddr({0}outB{1})] = xin{1}; ", Uid, laPinName.Count));
                    al.Add(" *dblParamRAM[saddr(" + presentPinName + "tempd1l)] = xin0; ");
                    laPinName.Add(presentPinName);
                }
                else
                {
                    string plpinName = Uid + _pinDefinitions[i].Name;
                    al.Add("start_write dblParamRAM;");
                    al.Add(string.Format("sigmastudioParamRAM[saddr({0}outB{1})] = xin{1}; \t // Unity Gain K is placed in the matching prameter, so it is moved into Param Ram as is.", Uid, rtnPinName.Count));
                    al.Add(string.Format("sigmastudioParamRAM[saddr({0}outB{1})] = xin{1}; ", Uid, rtnPinName.Count));
                    al.Add(" *dblParamRAM[saddr(" + plpinName + "tempd1l)] = xin0; ");
                    rtnPinName.Add(plpinName);
                }
            }

            al.Add(string.Format("dblParamRAM[saddr({0}StateArray)] = 0.0;", Uid));
            al.Add("// Write Into Param Ram");
            al.Add("\tread;");
            al.Add("\tstore *+;");
            al.Add("\tread*+;");
            al.Add("\tstore *+;");
            al.Add("end_write;");
            al.Add("end;");
            al.Add("start_monitor sigmastudioGreenMemory;");

            // Steps through the target count in twos, emitting even/odd state pairs i and i + 1.
            // The indices only go into format strings, so no list lookup here can go out of range.
            // For example, four targets give i = 0 and i = 2.
            for (int i = 0; i < laPinName.Count; i += 2)
            {
                al.Add(string.Format("sigmastudioParamRAM[saddr({0}even_OutState{1})] = saddr({0}even_E{1}P1);", Uid, i));
                al.Add(string.Format("sigmastudioParamRAM[saddr({0}even_OutState{1})] = saddr({0}even_E{1}P2);", Uid, i + 1));
                al.Add(string.Format("\tstart_read(direct, {0}even_OutStage0P2, {0}even_OutState{1});", Uid, i));
                al.Add("\t\tstore *+, -, *+, *+;");
                al.Add("\t\tread +;");
                al.Add("\t\tstore *+;");
                al.Add(string.Format("\tstart_read(direct, {0}odd_outStage0P2, {0}odd_outState{1});", Uid, i + 1));
                al.Add("\t\tstore *+, -, *+, *+;");
                al.Add("\t\tread *+;");
                al.Add("\t\tstore *+;");
            }
            al.Add("end;");
            return BaseAlgorithm.ArrayListToString(al);
        }
        /// <summary>
        /// Used in single precision when RepCount is not 1 and RepCount2 is 3 or more. It follows
        /// double_Re5_Code, with pairs plus an optional three-channel group at the end, but uses
        /// single-precision spans and routine calls.
        /// </summary>
        private string single_Re5_Code()
        {
            ArrayList al = new ArrayList
            {
                "// Move Filter-" + Uid,
            };
            List<string> lpinName = new List<string>();
            List<string> rtnPinName = new List<string>();
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string presentPinName = Uid + _pinDefinitions[i].Name;
                    lpinName.Add(presentPinName);
                    // Only tempd writes are emitted per pin; the outB parameter writes of the
                    // single-stage generators are absent here.
                    al.Add("*dblParamRAM[saddr(" + presentPinName + "tempd)] = xin0;");
                }
                else
                {
                    string plpinName = Uid + _pinDefinitions[i].Name;
                    rtnPinName.Add(plpinName);
                    al.Add("*dblParamRAM[saddr(" + plpinName + "tempd)] = xin0;");
                }
            }

            al.Add(string.Format("dblParamRAM[saddr({0}StateArray)] = 0.0;", Uid));
            List<string> stateNames = new List<string>();
            for (int i = 0; i < lpinName.Count; i++)
            {
                string stateName = string.Format("outState{0}", i);
                stateNames.Add(stateName);
                if (i % 2 == 0)
                {
                    al.Add("start_write dblParamRAM;");
                    // The span is 2 + 2 × RepCount words. For example, RepCount 4 gives 10.
                    al.Add(string.Format("\tstart_read(direct, {0}, {0}, {1});", stateName, 2 + 2 * this.RepCount));
                    al.Add(string.Format("call FilterOdd_ParamRAM_Stages;", i));
                }
                else
                {
                    al.Add("start_write sigmastudioParamRAM;");
                    al.Add(string.Format("\tstart_read(direct, {0}, {0}, {1});", stateName, 2 + 2 * this.RepCount));
                    al.Add(string.Format("call FilterOdd_ParamRAM_Stages;", i));
                }
            }

            al.Add("// Write Into Param Ram");
            for (int i = 0; i < this.RepCount; i++)
            {
                if (i % 2 == 0)
                {
                    al.Add(string.Format("start_write dblParamRAM;", i));
                    al.Add(string.Format("\t*dblParamRAM[saddr(outState{0})] = saddr(E{0}P1);", i));
                    al.Add(string.Format("\t*dblParamRAM[saddr(outState{0} + 1)] = saddr(E{0}P2);", i));
                    al.Add(string.Format("\t*dblParamRAM[saddr(outState{0} + 2)] = saddr(E{0}Rcntrl + 1);", i));
                    al.Add(string.Format("end_write;", i));
                }
            }
            al.Add("end;");
            // Above one stage, the odd-index parameter blocks follow in a second section, as in
            // double_Re5_Code.
            if (this.RepCount > 1)
            {
                al.Add("// Write Into Param Ram");
                for (int i = 0; i < this.RepCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        al.Add(string.Format("start_write dblParamRAM;", i));
                        al.Add(string.Format("\t*dblParamRAM[saddr(outState{0})] = saddr(E{0}P1);", i));
                        al.Add(string.Format("\t*dblParamRAM[saddr(outState{0} + 1)] = saddr(E{0}P2);", i));
                        al.Add(string.Format("\t*dblParamRAM[saddr(outState{0} + 2)] = saddr(E{0}Rcntrl + 1);", i));
                        al.Add(string.Format("end_write;", i));
                    }
                }
                al.Add("end;");
            }

            // Unlike the double-precision version, the start index is RepCount / 2 for both
            // parities. For example, RepCount 4 and RepCount 5 both give even_outState2.
            al.Add(string.Format("\tstart_read(direct, even_outStage0P2, even_outState{0});", this.RepCount / 2));
            // As in double_Re5_Code, an odd target count sets its last three targets aside, so a
            // single target would make the tail indices negative.
            bool hasThreeChannelTail = false;
            int pairedCount = lpinName.Count;
            if (pairedCount % 2 != 0)
            {
                pairedCount -= 3;
                hasThreeChannelTail = true;
            }
            // Each pair gets its own adataRAM block. The stage-0 address line depends on RepCount
            // being above 1, and the pair's return pins are cleared at tempd and tempd1.
            for (int i = 0; i < pairedCount; i += 2)
            {
                al.Add("\tstart_write adataRAM;");
                if (this.RepCount > 1)
                {
                    al.Add("\t\t\t*adataRAM[saddr(even_outStage0P2)] = saddr(even_E0P2);");
                }
                else
                {
                    al.Add("\t\t\t*adataRAM[saddr(outStage0P1)] = saddr(E0P1);");
                }
                al.Add("\tstart_read(direct, " + stateNames[i] + "tempd)] = xin0;");
                al.Add("\tstart_read(direct, " + stateNames[i + 1] + "tempd)] = xin0;");
                al.Add("\t\tsigmastudioGreenMemory[saddr(" + lpinName[i] + "tempd)] = xin0; ");
                if (this.RepCount % 2 == 0)
                {
                    al.Add("\t\tread;");
                    al.Add("\t\tsigmastudioGreenMemory[saddr(" + lpinName[i + 1] + "tempd)] = xin0; ");
                    al.Add("\t\t\t*dataRAM[saddr(" + rtnPinName[i] + "tempd)] = 0.0;");
                    al.Add("\t\t\t*dataRAM[saddr(" + rtnPinName[i + 1] + "tempd1)] = 0.0;");
                }
                else
                {
                    al.Add("\t\tread; ");
                    al.Add("\t\tsigmastudioGreenMemory[saddr(" + lpinName[i + 1] + "tempd)] = xin0; ");
                    al.Add("\t\t\t*dataRAM[saddr(" + rtnPinName[i] + "tempd)] = 0.0; ");
                    al.Add("\t\t\t*dataRAM[saddr(" + rtnPinName[i + 1] + "tempd1)] = 0.0; ");
                }
            }
            // The three-channel group clears its three return pins at tempd, tempd1 and tempd1l,
            // in that order.
            if (hasThreeChannelTail)
            {
                al.Add("\tstart_write adataRAM;");
                if (this.RepCount > 1)
                {
                    al.Add("\t\t\t*adataRAM[saddr(even_outStage0P2)] = saddr(even_E0P2);");
                }
                else
                {
                    al.Add("\t\t\t*adataRAM[saddr(outStage0P1)] = saddr(E0P1);");
                }
                al.Add("\tstart_read(direct, " + stateNames[pairedCount] + "tempd)] = xin0;");
                al.Add("\tstart_read(direct, " + stateNames[pairedCount + 1] + "tempd)] = xin0;");
                al.Add("\t\t*adataRAM[saddr(" + stateNames[pairedCount + 2] + "tempd)] = xin0;");
                al.Add("\t\tsigmastudioGreenMemory[saddr(" + lpinName[pairedCount] + "tempd)] = xin0; ");
                if (this.RepCount % 2 == 0)
                {
                    al.Add("\t\tsigmastudioGreenMemory[saddr(" + lpinName[pairedCount + 1] + "tempd)] = xin0; ");
                    al.Add("\t\tstore *+;");
                    al.Add("\t\tsigmastudioGreenMemory[saddr(" + lpinName[pairedCount + 2] + "tempd)] = xin0; ");
                    al.Add("\t\t\t*dataRAM[saddr(" + rtnPinName[pairedCount] + "tempd)] = 0.0;");
                    al.Add("\t\t\t*dataRAM[saddr(" + rtnPinName[pairedCount + 1] + "tempd1)] = 0.0;");
                    al.Add("\t\t\t*dataRAM[saddr(" + rtnPinName[pairedCount + 2] + "tempd1l)] = 0.0;");
                }
                else
                {
                    al.Add("\t\tsigmastudioGreenMemory[saddr(" + lpinName[pairedCount + 1] + "tempd)] = xin0; ");
                    al.Add("\t\tstore *+; ");
                    al.Add("\t\tsigmastudioGreenMemory[saddr(" + lpinName[pairedCount + 2] + "tempd)] = xin0; ");
                    al.Add("\t\t\t*dataRAM[saddr(" + rtnPinName[pairedCount] + "tempd)] = 0.0; ");
                    al.Add("\t\t\t*dataRAM[saddr(" + rtnPinName[pairedCount + 1] + "tempd1)] = 0.0; ");
                    al.Add("\t\t\t*dataRAM[saddr(" + rtnPinName[pairedCount + 2] + "tempd1l)] = 0.0; ");
                }
            }
            al.Add("end;");
            return BaseAlgorithm.ArrayListToString(al);
        }


        #endregion
        #endregion

        #region Subroutines aggregation method
        /// <summary>
        /// Rebuilt from scratch on every read, so each access runs the pin split and precision
        /// lookup again and creates new Subroutine objects. The Get methods below call it up to
        /// twice per call.
        /// </summary>
        public List<Subroutine> Subroutines
        {
            get
            {
                // Starts empty and is returned empty for a single stage or fewer than three target
                // pins.
                List<Subroutine> subroutines = new List<Subroutine>();

                var lPinNames = new List<string>();
                var rPinNames = new List<string>();
                // Counts are taken from PinDefinitions and entries from _pinDefinitions. Only the
                // target count, held in lPinNames.Count, affects which subroutines are chosen.
                for (int i = 0; i < this.PinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget == true)
                    {
                        string sPinName = this.Uid + _pinDefinitions[i].Name;
                        lPinNames.Add(sPinName);
                    }
                    else
                    {
                        string sPinName = this.Uid + _pinDefinitions[i].Name;
                        rPinNames.Add(sPinName);
                    }
                }

                // Uses the base precision lookup, not the hiding private method used by Code.
                if (base.GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) != ALG_PRECISION_DOUBLE)
                {
                    // A single stage or fewer than three target pins needs no subroutine, so
                    // two-target layouts always get an empty list.
                    if (this.RepCount == 1 || lPinNames.Count < 3) // single filter, 1 prime code only
                    {
                        return subroutines; // return empty list
                    }

                    // Even target counts of 4 or more get one stereo routine, exactly three
                    // targets get one three-channel routine, and other odd counts get both. Within
                    // each family, even RepCount picks the Even variant and odd RepCount picks the
                    // Odd variant.
                    Subroutine assignment_prime_subroutine = null;

                    // if the target pin count is even, than do the following
                    if ((lPinNames.Count % 2) == 0)
                    {
                        if ((this.RepCount % 2) == 0)
                        {
                            var prime_subroutine = new Sigma300Core.Algorithms.S300SPStereoFilterEvenSubroutine();
                            assignment_prime_subroutine = new Subroutine(prime_subroutine.Name, BaseAlgorithm.ArrayListToString(prime_subroutine.Code), prime_subroutine.RecursiveInstructionCount, prime_subroutine.OverheadInstructionCount);
                        }
                        else
                        {
                            var prime_subroutine = new Sigma300Core.Algorithms.S300SPStereoFilterOddSubroutine();
                            assignment_prime_subroutine = new Subroutine(prime_subroutine.Name, BaseAlgorithm.ArrayListToString(prime_subroutine.Code), prime_subroutine.RecursiveInstructionCount, prime_subroutine.OverheadInstructionCount);
                        }
                        subroutines.Add(assignment_prime_subroutine);
                    }
                    // else if the target pin count is three, than do the following
                    else if (lPinNames.Count == 3)
                    {
                        if ((this.RepCount % 2) == 0)
                        {
                            var prime_subroutine = new Sigma300Core.Algorithms.S300SP3ChannelFilterEvenSubroutine();
                            assignment_prime_subroutine = new Subroutine(prime_subroutine.Name, BaseAlgorithm.ArrayListToString(prime_subroutine.Code), prime_subroutine.RecursiveInstructionCount, prime_subroutine.OverheadInstructionCount);
                        }
                        else
                        {
                            var prime_subroutine = new Sigma300Core.Algorithms.S300SP3ChannelFilterOddSubroutine();
                            assignment_prime_subroutine = new Subroutine(prime_subroutine.Name, BaseAlgorithm.ArrayListToString(prime_subroutine.Code), prime_subroutine.RecursiveInstructionCount, prime_subroutine.OverheadInstructionCount);
                        }
                        subroutines.Add(assignment_prime_subroutine);
                    }
                    else
                    {
                        // For five or more odd targets, the three-channel routine is added first
                        // and the stereo routine second. GetNumberOfSubroutineCalls relies on that
                        // order when it gives index 0 a single call.
                        if ((this.RepCount % 2) == 0)
                        {
                            var prime_subroutine = new Sigma300Core.Algorithms.S300SP3ChannelFilterEvenSubroutine();
                            assignment_prime_subroutine = new Subroutine(prime_subroutine.Name, BaseAlgorithm.ArrayListToString(prime_subroutine.Code), prime_subroutine.RecursiveInstructionCount, prime_subroutine.OverheadInstructionCount);
                            subroutines.Add(assignment_prime_subroutine);

                            var stereo_subroutine = new Sigma300Core.Algorithms.S300SPStereoFilterEvenSubroutine();
                            assignment_prime_subroutine = new Subroutine(stereo_subroutine.Name, BaseAlgorithm.ArrayListToString(stereo_subroutine.Code), stereo_subroutine.RecursiveInstructionCount, stereo_subroutine.OverheadInstructionCount);
                            subroutines.Add(assignment_prime_subroutine);
                        }
                        else
                        {
                            var prime_subroutine = new Sigma300Core.Algorithms.S300SP3ChannelFilterOddSubroutine();
                            assignment_prime_subroutine = new Subroutine(prime_subroutine.Name, BaseAlgorithm.ArrayListToString(prime_subroutine.Code), prime_subroutine.RecursiveInstructionCount, prime_subroutine.OverheadInstructionCount);
                            subroutines.Add(assignment_prime_subroutine);

                            var stereo_subroutine = new Sigma300Core.Algorithms.S300SPStereoFilterOddSubroutine();
                            assignment_prime_subroutine = new Subroutine(stereo_subroutine.Name, BaseAlgorithm.ArrayListToString(stereo_subroutine.Code), stereo_subroutine.RecursiveInstructionCount, stereo_subroutine.OverheadInstructionCount);
                            subroutines.Add(assignment_prime_subroutine);
                        }
                    }
                }
                else // if double
                {
                    // Same selection as the single-precision branch, using the double-precision
                    // routine types. For example, five targets with RepCount 4 give the
                    // three-channel Even routine and then the stereo Even routine.
                    var repCount = this.RepCount;
                    if (repCount == 1 || lPinNames.Count < 3) // single filter, 1 prime code only
                    {
                        return subroutines; // return empty list
                    }

                    Subroutine assignment_prime_subroutine = null;

                    // if the target pin count is even, than do the following
                    if ((lPinNames.Count % 2) == 0)
                    {
                        if ((repCount % 2) == 0)
                        {
                            var prime_subroutine = new Sigma300Core.Algorithms.S300DPStereoFilterEvenSubroutine();
                            assignment_prime_subroutine = new Subroutine(prime_subroutine.Name, BaseAlgorithm.ArrayListToString(prime_subroutine.Code), prime_subroutine.RecursiveInstructionCount, prime_subroutine.OverheadInstructionCount);
                        }
                        else
                        {
                            var prime_subroutine = new Sigma300Core.Algorithms.S300DPStereoFilterOddSubroutine();
                            assignment_prime_subroutine = new Subroutine(prime_subroutine.Name, BaseAlgorithm.ArrayListToString(prime_subroutine.Code), prime_subroutine.RecursiveInstructionCount, prime_subroutine.OverheadInstructionCount);
                        }
                        subroutines.Add(assignment_prime_subroutine);
                    }
                    // else if the target pin count is three, than do the following
                    else if (lPinNames.Count == 3)
                    {
                        if ((repCount % 2) == 0)
                        {
                            var prime_subroutine = new Sigma300Core.Algorithms.S300DP3ChannelFilterEvenSubroutine();
                            assignment_prime_subroutine = new Subroutine(prime_subroutine.Name, BaseAlgorithm.ArrayListToString(prime_subroutine.Code), prime_subroutine.RecursiveInstructionCount, prime_subroutine.OverheadInstructionCount);
                        }
                        else
                        {
                            var prime_subroutine = new Sigma300Core.Algorithms.S300DP3ChannelFilterOddSubroutine();
                            assignment_prime_subroutine = new Subroutine(prime_subroutine.Name, BaseAlgorithm.ArrayListToString(prime_subroutine.Code), prime_subroutine.RecursiveInstructionCount, prime_subroutine.OverheadInstructionCount);
                        }
                        subroutines.Add(assignment_prime_subroutine);
                    }
                    else
                    {
                        if ((repCount % 2) == 0)
                        {
                            var prime_subroutine = new Sigma300Core.Algorithms.S300DP3ChannelFilterEvenSubroutine();
                            assignment_prime_subroutine = new Subroutine(prime_subroutine.Name, BaseAlgorithm.ArrayListToString(prime_subroutine.Code), prime_subroutine.RecursiveInstructionCount, prime_subroutine.OverheadInstructionCount);
                            subroutines.Add(assignment_prime_subroutine);
                            var stereo_subroutine = new Sigma300Core.Algorithms.S300DPStereoFilterEvenSubroutine();
                            assignment_prime_subroutine = new Subroutine(stereo_subroutine.Name, BaseAlgorithm.ArrayListToString(stereo_subroutine.Code), stereo_subroutine.RecursiveInstructionCount, stereo_subroutine.OverheadInstructionCount);
                            subroutines.Add(assignment_prime_subroutine);
                        }
                        else
                        {
                            var prime_subroutine = new Sigma300Core.Algorithms.S300DP3ChannelFilterOddSubroutine();
                            assignment_prime_subroutine = new Subroutine(prime_subroutine.Name, BaseAlgorithm.ArrayListToString(prime_subroutine.Code), prime_subroutine.RecursiveInstructionCount, prime_subroutine.OverheadInstructionCount);
                            subroutines.Add(assignment_prime_subroutine);

                            var stereo_subroutine = new Sigma300Core.Algorithms.S300DPStereoFilterOddSubroutine();
                            assignment_prime_subroutine = new Subroutine(stereo_subroutine.Name, BaseAlgorithm.ArrayListToString(stereo_subroutine.Code), stereo_subroutine.RecursiveInstructionCount, stereo_subroutine.OverheadInstructionCount);
                            subroutines.Add(assignment_prime_subroutine);
                        }
                    }
                }

                return subroutines;
            }
        }
        #endregion Subroutines

        #region Subroutine Properties

        /// <summary>
        /// Returns how many times the subroutine at ixSubroutine recurses, based on RepCount and on
        /// whether that subroutine is a three-channel Even routine. A single stage always gives 0.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            // In single precision the result depends on RepCount, with the three-channel Even
            // routine recursing one step fewer. For example, RepCount 6 gives 6 / 2 - 1 = 2, and
            // RepCount 3 gives 0 through integer division.
            if (base.GetAlgmPrecisionType().ToLower(CultureInfo.CurrentCulture) != ALG_PRECISION_DOUBLE)
            {
                var repCount1 = this.RepCount;
                if (repCount1 == 1)
                {
                    return 0;
                }

                // The bounds check comes first, so an index past the end skips the name test and
                // falls through to repCount1 / 2 - 1 instead of returning 0.
                if (Subroutines.Count > ixSubroutine && Subroutines[ixSubroutine].Name == S300SP3ChannelFilterEvenSubroutine.name)
                {
                    return repCount1 / 2 - 2;
                }

                // Stereo and three-channel Odd routines recurse one step more than the
                // three-channel Even routine. For example, RepCount 5 gives 5 / 2 - 1 = 1.
                return repCount1 / 2 - 1;
            }

            // The double-precision path returns 0 for a single stage and for an index outside
            // Subroutines before applying the same formulas.
            var repCount = this.RepCount;
            if (repCount == 1)
            {
                return 0;
            }

            if (Subroutines.Count <= ixSubroutine)
            {
                return 0;
            }

            var sr = Subroutines[ixSubroutine];
            // Either precision's three-channel Even name counts here. For example, RepCount 4
            // gives 4 / 2 - 2 = 0, and RepCount 2 gives 2 / 2 - 2 = -1.
            if (sr.Name == S300SP3ChannelFilterEvenSubroutine.name || sr.Name == S300DP3ChannelFilterEvenSubroutine.name)
            {
                return repCount / 2 - 2;
            }

            return repCount / 2 - 1;
        }

        /// <summary>
        /// Returns the chosen routine's overhead plus a fixed 2, or 0 when the index is outside
        /// Subroutines. For example, a routine reporting 10 overhead instructions gives 12.
        /// </summary>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            if (Subroutines.Count <= ixSubroutine)
            {
                return 0;
            }

            return Subroutines[ixSubroutine].OverheadInstructionCount + 2;
        }

        /// <summary>
        /// Passes through the routine's own recursive instruction count, or 0 when the index is
        /// outside Subroutines.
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
        /// Counts how often the subroutine at ixSubroutine is called, starting from the total pin
        /// count divided by 4 with integer division.
        /// </summary>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // Uses every pin, targets and non-targets alike. For example, 10 pins give 10 / 4 = 2.
            // With no subroutines or with one subroutine, this value is returned for any index.
            var counr = (this.PinDefinitions.Count / 4);
            // for the case with 3ch first sub and stereo 2nd sub.
            if (this.Subroutines.Count == 2)
            {
                // When both a three-channel routine and a stereo routine exist, index 0 is called
                // once and any other index gets the remaining count. For example, 14 pins give 14
                // / 4 = 3, so index 1 gets 2.
                if (ixSubroutine == 0)
                {
                    counr = 1;
                }
                else
                {
                    counr -= 1;
                }
            }

            return counr;
        }
        #endregion Subroutine Properties

    }
}
