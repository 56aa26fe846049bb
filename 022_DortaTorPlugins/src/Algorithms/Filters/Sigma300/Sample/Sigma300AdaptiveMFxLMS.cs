/*
 * Generates the target-side program text for an adaptive multiple-reference filter block and
 * tallies an instruction count while doing so. Reading ISigma300Algorithm.Code calls
 * CalculateCode, which picks one of two generators by comparing _selectedMode with the first entry
 * of _mode. Each generator counts the audio pins of _pinDefinitions by role and derives variable
 * names as Uid plus pin name. It appends entries to an ArrayList and adds per-block costs to a
 * running total. At the end it stores that total in workingMemoryOfAlgorithm and joins the list
 * into one string. GetAmountOfRecursiveInstructions therefore returns a meaningful count only
 * after Code has been read, and only for the generator that ran last.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// The Adaptive MFxLMS algorithm requires the adaption of multiple filters with a delayed reference signal
    /// This class handles the code generation of this control strategy
    /// </summary>
    public sealed class Sigma300AdaptiveMFxLMS : AdaptiveMFxLMS, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Instruction total written at the end of Code_No_FreqDomain or Code_Both_FreqDomain and
        /// read by GetAmountOfRecursiveInstructions; it stays 0 until Code has been read once and
        /// is overwritten on every later read.
        /// </summary>
        private int workingMemoryOfAlgorithm = 0;

        #region Namings
        /// <summary>
        /// Fixed display name; it also appears in the first header entry of both generated
        /// programs.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Adaptive Multiple-Referece FxLMS";
            }
        }
        #endregion

        #region VersionNumber

        /// <summary>
        /// Identifies the algorithm.
        /// When changing the algorithm, increment this version number.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                // A new Version instance is built on each get; the value is the same every time.
                return new Version(1, 0, 0, 0);
            }
        }
        #endregion

        /// <summary>
        /// No subroutines are listed for this algorithm.
        /// </summary>
        public System.Collections.Generic.List<Subroutine> Subroutines
        {
            get
            {
                // Always null rather than an empty list, so callers must not enumerate it without
                // a null check.
                return null;
            }
        }

        /// <summary>
        /// Returns 0 for every ixSubroutine; the index is not used.
        /// </summary>
        public Int64 GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            return 0;
        }

        /// <summary>
        /// Returns -1 for every ixSubroutine; the index is not used.
        /// </summary>
        public Int64 GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            return -1;
        }

        /// <summary>
        /// Returns the number of instructions counted while the code was generated last.
        /// </summary>
        public Int64 GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            // Reports the total stored by the last Code read, not a fresh count, so the code must
            // be generated before this value is read.
            return this.workingMemoryOfAlgorithm;
        }

        public Int64 GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // Returns 1 for every ixSubroutine; the index is not used.
            return 1;
        }

        public bool DebugVisible
        {
            get { return true; }
        }

        public override EProcessingType ProcessingType
        {
            get
            {
                // Reports block processing for this algorithm in every mode, whichever generator
                // produces the code.
                return EProcessingType.Block;
            }
        }

        #region ISigma300Algorithm Members

        /// <summary>
        /// Generates code of the target algorithm
        /// </summary>
        string ISigma300Algorithm.Code { get { return CalculateCode(); } }

        /// <summary>
        /// Regenerates the whole program on every call and, as a side effect, overwrites
        /// workingMemoryOfAlgorithm; two reads with different selected modes leave the count of the
        /// second.
        /// </summary>
        private string CalculateCode()
        {
            // Only a match with the first entry of _mode selects the frequency-domain generator;
            // any other selected mode falls through to the time-domain one.
            if (_selectedMode == this._mode[0])
            {

                return Code_Both_FreqDomain();
            }
            else
            {
                return Code_No_FreqDomain();
            }


        }

        private string Code_No_FreqDomain()
        {
            int numberOfTargetChannels = 0;
            int numberOfNoise = 0;
            int numberOfSources = 0;
            int numberOfRecursiveInstructions = 0;
            // Computes |1 - 10^(500 / (10·FS))|; for FS = 48000 the exponent is 500 / 480000 ≈
            // 0.0010417, so 10^0.0010417 ≈ 1.0024014 and beta ≈ 0.0024014.
            double betaInCode = Math.Abs(1 - Math.Pow(10, 500d / (10d * this.FS)));
            int lmsFilterLength = this._lmsFilterLength;
            int secondaryPathNumberTaps = this._secondaryPathLength;

            // Counts target pins of audio type; pins of other data types are ignored here and in
            // the name loop below.
            for (int i = 0; i < _pinDefinitions.Count; i++) if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio) numberOfTargetChannels++;
            for (int i = 0; i < _pinDefinitions.Count; i++) if (_pinDefinitions[i].IsSource && _pinDefinitions[i].DataType == EDataType.Audio) numberOfSources++;
            // Uses the same target-and-audio test as the target count, so numberOfNoise always
            // equals numberOfTargetChannels in this method.
            for (int i = 0; i < _pinDefinitions.Count; i++) if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio) numberOfNoise++;

            ArrayList returnvalue = new ArrayList();
            // The first entry combines the declaring class's full type name with Name and Uid, so
            // each generated block starts with an identifying header.
            returnvalue.Add(String.Format(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString() + " algorithm - Name: {0} UID: {1}", this.Name, this.Uid));

            // Name lists are filled in _pinDefinitions order; later loops walk them from the last
            // index down to the first.
            List<string> xSignals = new List<string>();
            List<string> mvOutputs = new List<string>();
            List<string> errorMic = new List<string>();
            List<string> noiseLoudspeakers = new List<string>();

            // Each audio pin's name is appended to the program twice, because targets feed both
            // mvOutputs and errorMic and sources feed both xSignals and noiseLoudspeakers.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    var varName = Uid + _pinDefinitions[i].Name;
                    returnvalue.Add("" + varName + "");
                    mvOutputs.Add(varName);
                }
                if (_pinDefinitions[i].IsSource && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    var varName = Uid + _pinDefinitions[i].Name;
                    returnvalue.Add("" + varName + "");
                    xSignals.Add(varName);
                }
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    var varName = Uid + _pinDefinitions[i].Name;
                    returnvalue.Add("" + varName + "");
                    errorMic.Add(varName);
                }
                if (_pinDefinitions[i].IsSource && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    var varName = Uid + _pinDefinitions[i].Name;
                    returnvalue.Add("" + varName + "");
                    noiseLoudspeakers.Add(varName);
                }
            }

            returnvalue.Add(String.Format("", Uid));
            returnvalue.Add("");
            returnvalue.Add("");
            // Emits one entry per target channel, counting down from numberOfTargetChannels to 1,
            // each with its index and lmsFilterLength; with 2 targets the order is channel 2, then
            // channel 1.
            for (int i = numberOfTargetChannels; i > 0; i--)
            {
                returnvalue.Add("" + i + "" + lmsFilterLength + "");
            }
            returnvalue.Add(@".ENDMOD;");
            returnvalue.Add("");
            returnvalue.Add("");
            for (int i = numberOfTargetChannels; i > 0; i--)
            {
                returnvalue.Add("" + i + "" + secondaryPathNumberTaps + "");
            }
            returnvalue.Add(@".ENDMOD;");
            returnvalue.Add("");
            returnvalue.Add("");
            // One entry per target-source pair; with 2 targets and 3 sources, indices 6 down to 1
            // are emitted, each with lmsFilterLength.
            for (int i = numberOfTargetChannels * numberOfSources; i > 0; i--)
            {
                returnvalue.Add("" + i + "" + lmsFilterLength + "");
            }
            returnvalue.Add(@".ENDMOD;");
            returnvalue.Add("");
            returnvalue.Add("");
            // One entry per noise-source pair, each sized by secondaryPathNumberTaps.
            for (int i = numberOfNoise * numberOfSources; i > 0; i--)
            {
                returnvalue.Add("" + i + "" + secondaryPathNumberTaps + "");
            }
            returnvalue.Add(@".ENDMOD;");
            returnvalue.Add("");
            returnvalue.Add("");
            for (int i = numberOfNoise; i > 0; i--)
            {
                returnvalue.Add("" + i + "");
            }
            returnvalue.Add(@".ENDMOD;");

            // InvariantCulture keeps a dot as the decimal separator whatever the host locale is,
            // so beta is written the same way on every machine.
            returnvalue.Add("" + betaInCode.ToString(System.Globalization.CultureInfo.InvariantCulture) + "");
            returnvalue.Add("" + numberOfSources + "");
            returnvalue.Add("" + numberOfNoise + "");
            returnvalue.Add("");
            // Size is targets · sources · noise · lmsFilterLength plus one; with 2 targets, 1
            // source, noise 2 and length 64 this gives 257.
            returnvalue.Add("" + (numberOfTargetChannels * numberOfSources * numberOfNoise * lmsFilterLength + 1) + "");
            returnvalue.Add("" + numberOfNoise + "");
            returnvalue.Add("" + (numberOfSources * secondaryPathNumberTaps) + "");
            returnvalue.Add("" + numberOfNoise + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + Uid + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + numberOfTargetChannels + "");
            // From here on each block of entries is followed by an addition to
            // numberOfRecursiveInstructions, so a change to an emitted block needs the matching
            // change to its increment.
            numberOfRecursiveInstructions += 7;

            // Integer division truncates: with lmsFilterLength 10 and 2 targets the value is 20 /
            // 4 = 5, and with 3 targets it is 30 / 4 = 7.
            returnvalue.Add("" + (lmsFilterLength * numberOfTargetChannels / 4) + "");
            returnvalue.Add("");
            returnvalue.Add("");
            numberOfRecursiveInstructions += lmsFilterLength * numberOfTargetChannels / 4;

            returnvalue.Add("");
            returnvalue.Add("" + (numberOfTargetChannels * numberOfSources * numberOfNoise * lmsFilterLength / 4) + "");
            returnvalue.Add("");
            numberOfRecursiveInstructions += 2;

            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            numberOfRecursiveInstructions += numberOfTargetChannels * numberOfSources * numberOfNoise * lmsFilterLength / 4;

            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            numberOfRecursiveInstructions += 2;

            returnvalue.Add("" + (numberOfSources * secondaryPathNumberTaps / 4) + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add(Uid + "");
            numberOfRecursiveInstructions += numberOfSources * secondaryPathNumberTaps / 4 + 1;

            // mvOutputs[i - 1] maps the descending counter i back to the zero-based list, so
            // channel i uses the i-th target pin name.
            for (int i = numberOfTargetChannels; i > 0; i--)
            {
                returnvalue.Add("" + i + "");
                returnvalue.Add("" + (lmsFilterLength - 1) + "");
                returnvalue.Add("" + mvOutputs[i - 1] + "");
                returnvalue.Add("");
                numberOfRecursiveInstructions += 4;
            }
            returnvalue.Add("");
            // Iterates numberOfNoise times over errorMic; both have one element per target pin
            // here, so the index stays in range.
            for (int i = numberOfNoise; i > 0; i--)
            {
                returnvalue.Add("" + errorMic[i - 1] + "");
                returnvalue.Add("");
                numberOfRecursiveInstructions += 2;
            }
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            numberOfRecursiveInstructions += 3;

            returnvalue.Add("" + numberOfNoise + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            numberOfRecursiveInstructions += 5 * numberOfNoise;

            returnvalue.Add("");
            returnvalue.Add("" + numberOfNoise + "");
            returnvalue.Add("");
            // One twelve-entry block per noise channel, ending with the matching noiseLoudspeakers
            // name in descending order.
            for (int i = numberOfNoise; i > 0; i--)
            {
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("" + noiseLoudspeakers[i - 1] + "");
                returnvalue.Add("");
                numberOfRecursiveInstructions += 11;
            }
            numberOfRecursiveInstructions += 3;

            returnvalue.Add("");
            returnvalue.Add("" + (numberOfTargetChannels * numberOfSources) + "");
            returnvalue.Add("");
            numberOfRecursiveInstructions += 3;

            returnvalue.Add("" + numberOfSources + "");
            returnvalue.Add("" + numberOfTargetChannels + "");
            returnvalue.Add("" + numberOfTargetChannels + "");
            returnvalue.Add("");
            returnvalue.Add("");
            // lmsFilterLength / 4 - 1 is taken with integer division; length 64 gives 15.
            returnvalue.Add("" + (lmsFilterLength / 4 - 1) + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            // Cost is sources · (3 + targets · (3 + lmsFilterLength / 4)); with 1 source, 2
            // targets and length 64 this is 1 · (3 + 2 · 19) = 41.
            numberOfRecursiveInstructions += numberOfSources * (3 + numberOfTargetChannels * (3 + lmsFilterLength / 4));

            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + (secondaryPathNumberTaps - 1) + "");
            numberOfRecursiveInstructions += 3;
            // One three-entry block per source, with xSignals walked from the last source to the
            // first.
            for (int i = numberOfSources; i > 0; i--)
            {
                returnvalue.Add("");
                returnvalue.Add("" + secondaryPathNumberTaps + "");
                returnvalue.Add("" + xSignals[i - 1] + "");
                numberOfRecursiveInstructions += 3;
            }
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            numberOfRecursiveInstructions += 5;
            for (int i = numberOfNoise; i > 0; i--)
            {
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("");
                numberOfRecursiveInstructions += 4;
            }
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + Uid + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + (numberOfTargetChannels * numberOfSources) + "");
            returnvalue.Add("" + lmsFilterLength + "");
            returnvalue.Add("" + lmsFilterLength + "");
            numberOfRecursiveInstructions += 12;

            returnvalue.Add("" + (numberOfTargetChannels * numberOfSources) + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            // Only numberOfNoise, which equals the target count, decides between the three-entry
            // block and the six-entry block that carries numberOfNoise - 1; neither branch adds to
            // the instruction total here.
            if (numberOfNoise == 1)
            {
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("");
            }
            else
            {
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("" + (numberOfNoise - 1) + "");
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("");
            }
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + (numberOfNoise * lmsFilterLength) + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add(Uid + "");
            // Cost is 1 + targets · sources · (3 + length · (9 + noise)); with 2 targets, 1
            // source, length 64 and noise 2 this is 1 + 2 · (3 + 704) = 1415.
            numberOfRecursiveInstructions += 1 + numberOfTargetChannels * numberOfSources * (3 + lmsFilterLength * (9 + numberOfNoise));

            returnvalue.Add("" + (numberOfNoise * numberOfSources) + "");
            // Same descending walk as the earlier target loop, but it emits
            // secondaryPathNumberTaps - 1 instead of lmsFilterLength - 1.
            for (int i = numberOfTargetChannels; i > 0; i--)
            {
                returnvalue.Add("" + i + "");
                returnvalue.Add("" + (secondaryPathNumberTaps - 1) + "");
                returnvalue.Add("" + mvOutputs[i - 1] + "");
                returnvalue.Add("");
                numberOfRecursiveInstructions += 4;
            }
            returnvalue.Add("");
            returnvalue.Add("" + lmsFilterLength + "");
            numberOfRecursiveInstructions += 3;

            returnvalue.Add("" + numberOfSources + "");
            returnvalue.Add("" + numberOfTargetChannels + "");
            returnvalue.Add("" + numberOfTargetChannels + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + numberOfNoise + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + (secondaryPathNumberTaps / 4 - 1) + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + lmsFilterLength + "");
            returnvalue.Add("");
            returnvalue.Add("" + secondaryPathNumberTaps + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + (secondaryPathNumberTaps * numberOfNoise) + "");
            returnvalue.Add("");
            returnvalue.Add("");
            // Cost is sources · (3 + targets · (3 + noise · (5 + taps / 4))); with 1 source, 2
            // targets, noise 2 and 32 taps this is 3 + 2 · (3 + 2 · 13) = 61.
            numberOfRecursiveInstructions += numberOfSources * (3 + numberOfTargetChannels * (3 + numberOfNoise * (5 + secondaryPathNumberTaps / 4)));

            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + numberOfNoise + "");
            returnvalue.Add("" + (numberOfTargetChannels * numberOfSources) + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + numberOfSources + "");
            returnvalue.Add("" + numberOfTargetChannels + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + (lmsFilterLength / 4 - 1) + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + (lmsFilterLength * numberOfNoise) + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + lmsFilterLength + "");
            returnvalue.Add("");
            returnvalue.Add("");
            // Cost is 3 + noise · (5 + sources · (2 + targets · (4 + length / 4))); with noise 2,
            // 1 source, 2 targets and length 64 this is 3 + 2 · 47 = 97.
            numberOfRecursiveInstructions += 3 + numberOfNoise * (5 + numberOfSources * (2 + numberOfTargetChannels * (4 + lmsFilterLength / 4)));

            returnvalue.Add("" + (numberOfNoise * numberOfSources) + "");
            returnvalue.Add("");
            returnvalue.Add("" + numberOfNoise + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + numberOfSources + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + (secondaryPathNumberTaps / 4 - 1) + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + (secondaryPathNumberTaps * numberOfNoise) + "");
            returnvalue.Add("");
            returnvalue.Add("" + secondaryPathNumberTaps + "");
            returnvalue.Add("");
            returnvalue.Add("");
            // Cost is 2 + noise · (5 + sources · (4 + taps / 4)); with noise 2, 1 source and 32
            // taps this is 2 + 2 · 17 = 36.
            numberOfRecursiveInstructions += 2 + numberOfNoise * (5 + numberOfSources * (4 + secondaryPathNumberTaps / 4));

            returnvalue.Add(@".ENDMOD;");
            // The total is stored before the string is built, so GetAmountOfRecursiveInstructions
            // reflects this generation once Code returns.
            workingMemoryOfAlgorithm = numberOfRecursiveInstructions;
            return BaseAlgorithm.ArrayListToString(returnvalue);
        }

        /// <summary>
        /// Builds the frequency-domain variant. Unlike the time-domain generator, it does not use
        /// lmsFilterLength; sizes come from the pin counts and secondaryPathNumberTaps.
        /// </summary>
        private string Code_Both_FreqDomain()
        {
            int numberOfTargetChannels = 0;
            int numberOfNoise = 0;
            int numberOfSources = 0;
            int numberOfRecursiveInstructions = 0;
            double betaInCode = Math.Abs(1 - Math.Pow(10, 500d / (10d * this.FS)));
            int secondaryPathNumberTaps = this._secondaryPathLength;
            string noiseVariableNames = "";
            for (int i = 0; i < _pinDefinitions.Count; i++) if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio) numberOfTargetChannels++;
            for (int i = 0; i < _pinDefinitions.Count; i++) if (_pinDefinitions[i].IsSource && _pinDefinitions[i].DataType == EDataType.Audio) numberOfSources++;
            // As in the time-domain generator, numberOfNoise is counted with the target test and
            // equals numberOfTargetChannels.
            for (int i = 0; i < _pinDefinitions.Count; i++) if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio) numberOfNoise++;

            ArrayList returnvalue = new ArrayList();
            returnvalue.Add(String.Format(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString() + " algorithm - Name: {0} UID: {1}", this.Name, this, this.Uid));

            List<string> noiseLoudspeakers = new List<string>();
            List<string> xSignals = new List<string>();
            List<string> mvOutputs = new List<string>();
            List<string> errorMic = new List<string>();

            // Role mapping differs from the time-domain generator: target pins go to mvOutputs and
            // xSignals, and source pins go to noiseLoudspeakers and errorMic.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    var varName = Uid + _pinDefinitions[i].Name;
                    returnvalue.Add("" + varName + "");
                    mvOutputs.Add(varName);
                }
                if (_pinDefinitions[i].IsSource && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    var varName = Uid + _pinDefinitions[i].Name;
                    returnvalue.Add("" + varName + "");
                    // Builds a name list in which the first source name is preceded by a semicolon
                    // and newline and each later one by a comma; sources A and B give ";\n" + UidA
                    // + "," + UidB.
                    noiseVariableNames = noiseVariableNames + (string.IsNullOrEmpty(noiseVariableNames) ? ";\n" : ",") + varName;


                    noiseLoudspeakers.Add(varName);
                }
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    var varName = Uid + _pinDefinitions[i].Name;
                    returnvalue.Add("" + varName + "");
                    xSignals.Add(varName);
                }
                if (_pinDefinitions[i].IsSource && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    var varName = Uid + _pinDefinitions[i].Name;
                    returnvalue.Add("" + varName + "");
                    errorMic.Add(varName);
                }
            }

            returnvalue.Add(String.Format("", Uid));
            returnvalue.Add("");
            returnvalue.Add("");
            // Size is secondaryPathNumberTaps + 1; with 32 taps this gives 33.
            returnvalue.Add("" + (secondaryPathNumberTaps + 1) + "");
            returnvalue.Add(@".ENDMOD;");
            returnvalue.Add("" + numberOfSources + "");
            returnvalue.Add("");
            returnvalue.Add("");
            // One entry per noise-source pair, counting down from noise · sources to 1, each sized
            // by secondaryPathNumberTaps.
            for (int i = numberOfNoise * numberOfSources; i > 0; i--)
            {
                returnvalue.Add("" + i + "" + secondaryPathNumberTaps + "");
            }
            returnvalue.Add(@".ENDMOD;");
            returnvalue.Add("" + numberOfSources + "");
            returnvalue.Add("" + numberOfNoise + "");
            returnvalue.Add("" + numberOfNoise + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + numberOfNoise + "");
            returnvalue.Add("");
            returnvalue.Add("");
            for (int i = numberOfNoise; i > 0; i--)
            {
                returnvalue.Add("" + i + "");
            }
            returnvalue.Add(@".ENDMOD;");

            returnvalue.Add("" + betaInCode.ToString(System.Globalization.CultureInfo.InvariantCulture) + "");
            // Carries the source count followed by the joined source-name list built in the pin
            // loop.
            returnvalue.Add("" + numberOfSources + "" + noiseVariableNames + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            numberOfRecursiveInstructions += 2;
            // One entry per source pin in reverse pin order, each adding one instruction.
            for (int i = noiseLoudspeakers.Count; i > 0; i--)
            {
                returnvalue.Add("" + noiseLoudspeakers[i - 1] + "");
                numberOfRecursiveInstructions++;
            }
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            // Walks errorMic with numberOfNoise as the bound; errorMic holds one name per source
            // pin in this method.
            for (int i = numberOfNoise; i > 0; i--)
            {
                returnvalue.Add("" + errorMic[i - 1] + "");
                numberOfRecursiveInstructions++;
            }
            returnvalue.Add("" + Uid + "");
            returnvalue.Add("");
            returnvalue.Add("");
            numberOfRecursiveInstructions += 6;
            // One two-entry block per target pin, in reverse pin order.
            for (int i = xSignals.Count; i > 0; i--)
            {
                returnvalue.Add("" + xSignals[i - 1] + "");
                returnvalue.Add("");
                numberOfRecursiveInstructions += 2;
            }
            returnvalue.Add("");
            returnvalue.Add("" + numberOfNoise + "");
            returnvalue.Add("");
            numberOfRecursiveInstructions += 3;
            // One twelve-entry block per noise channel, each ending with an errorMic name.
            for (int i = numberOfNoise; i > 0; i--)
            {
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("");
                returnvalue.Add("" + errorMic[i - 1] + "");
                returnvalue.Add("");
                numberOfRecursiveInstructions += 10;
            }
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            numberOfRecursiveInstructions += 4;

            returnvalue.Add("" + numberOfSources + "");
            returnvalue.Add("");
            returnvalue.Add("");
            // Adds one instruction per source, matching the source count emitted just above.
            numberOfRecursiveInstructions += numberOfSources;

            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            numberOfRecursiveInstructions += 5;
            // Unlike the other name loops, this one walks noiseLoudspeakers in ascending pin
            // order, emitting two entries per source.
            for (int i = 0; i < noiseLoudspeakers.Count; i++)
            {
                returnvalue.Add("");
                returnvalue.Add("" + noiseLoudspeakers[i] + "");
                numberOfRecursiveInstructions += 2;
            }
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + (numberOfSources - 1) + "");
            returnvalue.Add("");
            returnvalue.Add("" + (numberOfNoise * secondaryPathNumberTaps) + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + (numberOfNoise * numberOfSources) + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            numberOfRecursiveInstructions += 13;

            returnvalue.Add("" + numberOfNoise + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + (secondaryPathNumberTaps / 4 - 1) + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            // Cost is 6 · noise + (taps / 4) · noise; taps / 4 truncates first, so 30 taps gives 7
            // per noise channel and, with noise 2, a total of 12 + 14 = 26.
            numberOfRecursiveInstructions += 6 * numberOfNoise + secondaryPathNumberTaps / 4 * numberOfNoise;

            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            numberOfRecursiveInstructions += 21;

            // Nine instructions are counted per noise channel for this block.
            returnvalue.Add("" + numberOfNoise + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            numberOfRecursiveInstructions += numberOfNoise * 9;

            returnvalue.Add("" + (numberOfSources - 1) + "");
            returnvalue.Add("");
            returnvalue.Add("" + (numberOfNoise * secondaryPathNumberTaps) + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + (numberOfNoise * numberOfSources) + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("" + (secondaryPathNumberTaps - 1) + "");
            numberOfRecursiveInstructions += 13;

            returnvalue.Add("" + numberOfNoise + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            // Cost is (7 + 3 · (taps - 1)) · noise; with 32 taps and noise 2 this is (7 + 93) · 2
            // = 200.
            numberOfRecursiveInstructions += (7 + (secondaryPathNumberTaps - 1) * 3) * numberOfNoise;

            returnvalue.Add("" + secondaryPathNumberTaps + "");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add("");
            returnvalue.Add(Uid + "");
            // Cost is 8 + 4 · taps; 32 taps give 136.
            numberOfRecursiveInstructions += 8 + secondaryPathNumberTaps * 4;

            // The total is stored before the closing entry is appended, which has no effect on the
            // count because that entry adds no instructions.
            workingMemoryOfAlgorithm = numberOfRecursiveInstructions;
            returnvalue.Add(@".ENDMOD;");
            return BaseAlgorithm.ArrayListToString(returnvalue);
        }

        #endregion
    }
}
