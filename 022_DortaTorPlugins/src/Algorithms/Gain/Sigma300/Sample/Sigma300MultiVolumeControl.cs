/*
 * Builds the Sigma300 DSP source text for a multi-channel volume control as a list of lines, then
 * joins them into one string. The Code getter compares SlewType with a fixed resource string and
 * picks one of two generators. Each generator declares every pin under this instance's Uid, sorts
 * the pins into target and constant lists, and declares one volume property per repetition. It
 * then emits the compute body in groups of at most four channels. Most emitted fragments come from
 * the AlgorithmStrings resources, so editing a resource changes the generated code.
 */
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Gain.Sigma300.Sample
{
    /// <summary>
    /// Sealed gain algorithm. RepCount and _pinDefinitions are inherited, and both generators read
    /// them again on every Code access.
    /// </summary>
    public sealed class Sigma300MultiVolumeControl : MultipleVolumeControl, ISigma300Algorithm
    {
        #region ISigma300Algorithm Implementation 

        protected override bool IsSlewTypeSupported => true;

        public override string Name => Properties.AlgorithmStrings.gainMultiVolControlDescriptor;

        public override System.Version VersionNumber => new System.Version(1, 0, 0, 0);

        /// <summary>
        /// Reports block processing, which matches the generated body reading and writing whole
        /// channel groups rather than single samples.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Explicit interface implementation, so it can only be reached through an
        /// ISigma300Algorithm reference. Each read regenerates the whole text.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // String == is an exact, case-sensitive ordinal comparison. Any other SlewType
                // value, including null, falls through to NoSlew.
                if (SlewType == Properties.AlgorithmStrings.productionVariantSlewValueShort)
                {
                    return SlewLogic();
                }
                return NoSlew();
            }
        }
        public bool DebugVisible => true;

        #endregion
        #region ADT: Built In constructs
        /// <summary>
        /// Generator for the slew variant. It declares pins and properties, then writes each
        /// channel group's gain and outputs without the fractional parameter reads that NoSlew
        /// emits.
        /// </summary>
        private string SlewLogic()
        {
            ArrayList outputStringCellArray = new ArrayList();
            var volumeSuffix = Properties.AlgorithmStrings.volume;

            // The function header carries Uid, and every pin and property line below is tied to
            // the same Uid.
            outputStringCellArray.Add(Properties.AlgorithmStrings.algorithmFunction + Uid);

            // Adding input/output pins
            List<string> _targetPinArray = new List<string>();
            List<string> _constantPinArray = new List<string>();
            
            // Every pin is declared whatever its kind. Both lists keep the _pinDefinitions order,
            // so the nth target pin is paired with the nth constant pin later.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string Str2Insert = (Uid + _pinDefinitions[i].Name);
                    outputStringCellArray.Add(Properties.AlgorithmStrings.TB + Str2Insert + Properties.AlgorithmStrings.semicolon);
                    _targetPinArray.Add(Str2Insert);
                }
                else
                {
                    string Str2Insert = (Uid + _pinDefinitions[i].Name);
                    outputStringCellArray.Add(Properties.AlgorithmStrings.TB + Str2Insert + Properties.AlgorithmStrings.semicolon);
                    _constantPinArray.Add(Str2Insert);
                }
            }

            // Adding custom property definitions
            outputStringCellArray.Add(System.String.Format(Properties.AlgorithmStrings.algorithmProperties, Uid));
            outputStringCellArray.Add(Properties.AlgorithmStrings.sampleRateProperty);

            // Emits one gain property per channel, suffixed 0 to RepCount-1. When RepCount is 0
            // none are emitted, the group loop is skipped, and only the header, declarations and
            // closing line remain.
            for (int i = 0; i < RepCount; i++)
            {
                outputStringCellArray.Add(Properties.AlgorithmStrings.gainProp + volumeSuffix + i + Properties.AlgorithmStrings.semicolon);
            }

            // Main algorithm logic.
            outputStringCellArray.Add(Properties.AlgorithmStrings.mainComputeFunction);

            // Target pin i+j and constant pin i+j are indexed by position. Each list therefore
            // needs at least RepCount entries, or the List indexer throws
            // ArgumentOutOfRangeException.
            for (int i = 0; i < RepCount; i += 4)
            {
                // The last group may be short. For example, RepCount = 6 gives a group at i = 0
                // with dataLen 4 and one at i = 4 with dataLen 2.
                int dataLen = System.Math.Min(RepCount - i, 4);

                for (int j = 0; j < dataLen; j++)
                {
                    // Local names data0 to data3 restart for each group, so each group reads its
                    // own channels into the same names.
                    outputStringCellArray.Add($"AudioDSPDataType data{j} = readcq1Pin_1({_targetPinArray[i + j]});");
                }

                // Chooses the write statements by group size. The gain property is addressed by
                // the group's first channel index, so with RepCount = 6 the second group uses
                // suffix 4.
                switch (dataLen)
                {
                    case 1:
                        outputStringCellArray.Add(Properties.AlgorithmStrings.writeGainProp + volumeSuffix + i.ToString()+ Properties.AlgorithmStrings.dot0);
                        outputStringCellArray.Add(Properties.AlgorithmStrings.write0);
                        outputStringCellArray.Add(Properties.AlgorithmStrings.updateStream);
                        break;
                    case 2:
                        outputStringCellArray.Add(Properties.AlgorithmStrings.writeGainProp + volumeSuffix + i.ToString()  + Properties.AlgorithmStrings.dot0);
                        outputStringCellArray.Add(Properties.AlgorithmStrings.write1);
                        outputStringCellArray.Add(Properties.AlgorithmStrings.updateStream);
                        break;
                    case 3:
                        outputStringCellArray.Add(Properties.AlgorithmStrings.writeGainProp + volumeSuffix + i.ToString() + Properties.AlgorithmStrings.dot0);
                        outputStringCellArray.Add(Properties.AlgorithmStrings.write1);
                        outputStringCellArray.Add(Properties.AlgorithmStrings.write2);
                        break;
                    // Inside the loop dataLen is between 1 and 4, so the default branch handles a
                    // full four-channel group.
                    default:
                        outputStringCellArray.Add(Properties.AlgorithmStrings.dividerAndWrite1 + volumeSuffix + i.ToString() + Properties.AlgorithmStrings.dot0);
                        outputStringCellArray.Add(Properties.AlgorithmStrings.write1);
                        outputStringCellArray.Add(Properties.AlgorithmStrings.dividerAndWrite3);
                        break;
                }

                // Emits one output assignment per channel in the group.
                for (int j = 0; j < dataLen; j++)
                {
                    // Even j writes the d0 half and odd j the d1 half of word j/2. For j = 0, 1,
                    // 2, 3 this gives d0mul0, d1mul0, d0mul1 and d1mul1.
                    if (j % 2 == 0)
                    {
                        outputStringCellArray.Add(Properties.AlgorithmStrings.TB + _constantPinArray[i + j] + Properties.AlgorithmStrings.tbWrite1d0mul + (j / 2).ToString() + Properties.AlgorithmStrings.semicolon);
                    }
                    else
                    {
                        outputStringCellArray.Add(Properties.AlgorithmStrings.TB + _constantPinArray[i + j] + Properties.AlgorithmStrings.tbWrite1d1mul + (j / 2).ToString() + Properties.AlgorithmStrings.semicolon);
                    }
                }
            }
            outputStringCellArray.Add(Properties.AlgorithmStrings.algorithmFunctionClose);
            // Lines are joined in the order they were added, so the order of the Add calls is the
            // order of the generated source.
            return BaseAlgorithm.ArrayListToString(outputStringCellArray);
        }
        /// <summary>
        /// Generator for the non-slew variant. It uses the same pin handling and grouping as
        /// SlewLogic, but adds an algInit declaration, per-channel gain writes and a
        /// multiply-accumulate per group.
        /// </summary>
        private string NoSlew()
        {
            ArrayList outputStringCellArray = new ArrayList();
            var volumeSuffix = Properties.AlgorithmStrings.volume;
            outputStringCellArray.Add(Properties.AlgorithmStrings.algorithmFunction + Uid);

            // Adding input/output pins
            List<string> _targetPinArray = new List<string>();
            List<string> _constantPinArray = new List<string>();
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string Str2Insert = (Uid + _pinDefinitions[i].Name);
                    outputStringCellArray.Add(Properties.AlgorithmStrings.TB + Str2Insert + Properties.AlgorithmStrings.semicolon);
                    _targetPinArray.Add(Str2Insert);
                }
                else
                {
                    string Str2Insert = (Uid + _pinDefinitions[i].Name);
                    outputStringCellArray.Add(Properties.AlgorithmStrings.TB + Str2Insert + Properties.AlgorithmStrings.semicolon);
                    _constantPinArray.Add(Str2Insert);
                }
            }

            // Adding custom property definitions
            outputStringCellArray.Add(System.String.Format(Properties.AlgorithmStrings.algorithmProperties, Uid));
            // Unlike SlewLogic, this emits an algInit declaration and prefixes the per-channel
            // property lines with TB.
            outputStringCellArray.Add(Properties.AlgorithmStrings.TB + Properties.AlgorithmStrings.algInit + Properties.AlgorithmStrings.semicolon);
            outputStringCellArray.Add(Properties.AlgorithmStrings.sampleRateProperty);
            for (int i = 0; i < RepCount; i++)
            {
                outputStringCellArray.Add(Properties.AlgorithmStrings.TB + Properties.AlgorithmStrings.gainProp + volumeSuffix + i + Properties.AlgorithmStrings.semicolon);
            }

            // Main algorithm logic
            outputStringCellArray.Add(Properties.AlgorithmStrings.sampleRateProperty);

            // Emits one gain write per channel before the compute function opens, using the same 0
            // to RepCount-1 suffixes as the declarations above.
            for (int i = 0; i < RepCount; i++)
            {
                outputStringCellArray.Add(Properties.AlgorithmStrings.TB + Properties.AlgorithmStrings.writeGainProp + volumeSuffix + i + Properties.AlgorithmStrings.semicolon);
            }
            outputStringCellArray.Add(Properties.AlgorithmStrings.mainComputeFunction);

            outputStringCellArray.Add(Properties.AlgorithmStrings.TB + Properties.AlgorithmStrings.algInit + Properties.AlgorithmStrings.semicolon);

            // Uses the same four-channel grouping and the same target/constant pairing rules as
            // SlewLogic.
            for (int i = 0; i < RepCount; i += 4)
            {
                int dataLen = System.Math.Min(RepCount - i, 4);

                // The count passed to readFractionalParameter is the group size. For example, the
                // short group of RepCount = 6 passes 2.
                outputStringCellArray.Add($"AudioDSPDataType gainTarget = readFractionalParameter({Properties.AlgorithmStrings.writeGainProp}{volumeSuffix}{i}, {dataLen});");
                outputStringCellArray.Add($"AudioDSPDataType gainData = readFractionalParameter({Properties.AlgorithmStrings.writeGainProp}{volumeSuffix}{i}, {dataLen});");

                for (int j = 0; j < dataLen; j++)
                {
                    outputStringCellArray.Add($"AudioDSPDataType data{j} = readcq1Pin_1({_targetPinArray[i + j]});");
                }

                // Picks mul0 to mul3 to match the group size, together with the same write
                // fragments that SlewLogic uses for that size.
                switch (dataLen)
                {
                    case 1:
                        outputStringCellArray.Add(Properties.AlgorithmStrings.mul0);
                        outputStringCellArray.Add(Properties.AlgorithmStrings.write0);
                        // The sixth argument of VectorMultiplyAccum equals the group size. Each
                        // case emits 1, 2, 3 or 4 to match its dataLen.
                        outputStringCellArray.Add($"{Properties.AlgorithmStrings.writeGainProp}{volumeSuffix}{i}{Properties.AlgorithmStrings.dot0} = VectorMultiplyAccum(data0, gainData, 0, 1, 0, 1, 1);");
                        break;
                    case 2:
                        outputStringCellArray.Add(Properties.AlgorithmStrings.mul1);
                        outputStringCellArray.Add(Properties.AlgorithmStrings.write1);
                        outputStringCellArray.Add($"{Properties.AlgorithmStrings.writeGainProp}{volumeSuffix}{i}{Properties.AlgorithmStrings.dot0} = VectorMultiplyAccum(data0, gainData, 0, 1, 0, 2, 1);");
                        break;
                    case 3:
                        outputStringCellArray.Add(Properties.AlgorithmStrings.mul2);
                        outputStringCellArray.Add(Properties.AlgorithmStrings.write1);
                        outputStringCellArray.Add(Properties.AlgorithmStrings.write2);
                        outputStringCellArray.Add($"{Properties.AlgorithmStrings.writeGainProp}{volumeSuffix}{i}{Properties.AlgorithmStrings.dot0} = VectorMultiplyAccum(data0, gainData, 0, 1, 0, 3, 1);");
                        break;
                    default:
                        outputStringCellArray.Add(Properties.AlgorithmStrings.mul3);
                        outputStringCellArray.Add(Properties.AlgorithmStrings.write1);
                        outputStringCellArray.Add(Properties.AlgorithmStrings.dividerAndWrite3);
                        outputStringCellArray.Add($"{Properties.AlgorithmStrings.writeGainProp}{volumeSuffix}{i}{Properties.AlgorithmStrings.dot0} = VectorMultiplyAccum(data0, gainData, 0, 1, 0, 4, 1);");
                        break;
                }

                // The output mapping matches SlewLogic: even channels go to d0 and odd channels to
                // d1 of word j/2.
                for (int j = 0; j < dataLen; j++)
                {
                    if (j % 2 == 0)
                    {
                        outputStringCellArray.Add(Properties.AlgorithmStrings.TB + _constantPinArray[i + j] + Properties.AlgorithmStrings.tbWrite1d0mul + (j / 2).ToString() + Properties.AlgorithmStrings.semicolon);
                    }
                    else
                    {
                        outputStringCellArray.Add(Properties.AlgorithmStrings.TB + _constantPinArray[i + j] + Properties.AlgorithmStrings.tbWrite1d1mul + (j / 2).ToString() + Properties.AlgorithmStrings.semicolon);
                    }
                }
            }
            outputStringCellArray.Add(Properties.AlgorithmStrings.algorithmFunctionClose);
            return BaseAlgorithm.ArrayListToString(outputStringCellArray);
        }
        /// <summary>
        /// Parameterless constructor with no body. All configuration comes from inherited members.
        /// </summary>
        public Sigma300MultiVolumeControl()
        {
        }
        #endregion
    }
}
