using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Sample
{
    /// <summary>
    /// Reference dynamic bass boost algorithm.
    /// </summary>
    public sealed class SharcXIDynamicBassBoostStereo : DynamicBassBoostStereoAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm Members

        /// <summary>
        /// The 32-bit state memory is a constant 16 whatever the configuration; every other memory
        /// kind except parameter memory reports zero.
        /// </summary>
        public long SizeState32Mem
        {
            get { return 16; }
        }

        public long SizeState48Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Parameter memory grows with the configured tables: LogCoeffs.Length plus TableSize plus
        /// a fixed 7. For example, 20 coefficients and a table size of 64 give 20 + 64 + 7 = 91.
        /// Reading this throws if LogCoeffs is null.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                return LogCoeffs.Length + TableSize + 7;
            }
        }

        public long SizeCirc32Mem
        {
            get { return 0; }
        }

        public long SizeCirc48Mem
        {
            get { return 0; }
        }

        public long SizeScratchMem
        {
            get { return 0; }
        }

        public long SizeSIMDCirc32Mem
        {
            get { return 0; }
        }

        public long SizeScratchExtPreMem
        {
            get { return 0; }
        }

        public long SizeScratchMemPM
        {
            get { return 0; }
        }

        public long SizeTableMem
        {
            get { return 0; }
        }

        public long SizeState32BMem
        {
            get { return 0; }
        }

        public long SizeState32CMem
        {
            get { return 0; }
        }

        string ISharcXIAlgorithm.Code
        {
            get { return this.GetCode(false, Strings.XIAssemblyVolatileIgnore); }
        }

        /// <summary>
        /// The listing depends on no instance state, so every read yields the same text. Entry
        /// order is output order. Some resources appear more than once (noResult, CSourceLine62 and
        /// callCalculateLogarithmicCutoffAmplitudeScaler), and the empty strings add blank entries
        /// between sections.
        /// </summary>
        public string CSource
        {
            get
            {
                return BaseAlgorithm.ArrayListToString(new System.Collections.ArrayList
                {
                    Strings.includeAudioFilterHeader,
                    Strings.includeVectorOperationsHeader,
                    Strings.fixedPointTypesDef1,
                    Strings.fixedPointTypesDef2,
                    Strings.fixedPointTypesDef3,
                    Strings.fixedPointTypesDef4,
                    Strings.fractionalConversionMacros1,
                    Strings.fractionalConversionMacros2,
                    Strings.fractionalConversionMacros3,
                    Strings.CSourceLine10,
                    Strings.CSourceLine11,
                    Strings.CSourceLine12,
                    Strings.CSourceLine13,
                    Strings.CSourceLine14,
                    Strings.CSourceLine15,
                    Strings.CSourceLine16,
                    Strings.CSourceLine17,
                    Strings.CSourceLine18,
                    Strings.CSourceLine19,
                    Strings.CSourceLine20,
                    "",
                    "",
                    Strings.AlignMemory,
                    Strings.blockProcessing,
                    Strings.voidProcessC,
                    Strings.performCalculationsDeclarations,
                    Strings.voidMethodLoopBegin,
                    Strings.RestoreMemPtr,
                    Strings.doCalculationsMethodLoopEnd,
                    Strings.CalculateGainToDbForLogarithmicAmplitudeScalerFunction,
                    Strings.CalculateLogarithmicCurveForAmplitudeScalerFunction,
                    Strings.CalculateLogarithmicCutoffAmplitudeScalerFunction,
                    Strings.CalculateFrequencySampleRatio,
                    Strings.CSourceLine34,
                    Strings.CSourceLine35,
                    Strings.CSourceLine36,
                    Strings.CSourceLine37,
                    Strings.CSourceLine38,
                    Strings.CSourceLine39,
                    Strings.CSourceLine40,
                    Strings.CSourceLine41,
                    Strings.CSourceLine42,
                    Strings.CSourceLine43,
                    Strings.CSourceLine44,
                    Strings.CSourceLine45,
                    Strings.CSourceLine46,
                    Strings.CSourceLine47,
                    Strings.CSourceLine48,
                    Strings.CSourceLine49,

                    Strings.EmptyString,
                    Strings.setFunction,

                    Strings.functionInitGain,
                    Strings.frption_int,

                    Strings.SGFilter,

                    Strings.FunctionInitCutoff,
                    Strings.BoolRetSetCutoff,
                    Strings.callCalculateLogarithmicCutoffAmplitudeScaler,

                    Strings.ArrayCopySetTable,

                    Strings.noResult,
                    Strings.CSourceLine60,
                    Strings.CSourceLine61,
                    Strings.CSourceLine62,
                    Strings.CSourceLine63,
                    Strings.callCalculateLogarithmicCutoffAmplitudeScaler,
                    Strings.CSourceLine65,
                    Strings.noResult,
                    Strings.CSourceLine67,
                    Strings.CSourceLine68,
                    Strings.CSourceLine62,
                    Strings.CSourceLine70,
                    Strings.CSourceLine71,
                    Strings.CSourceLine72,
                    Strings.CSourceLine73,
                    Strings.CSourceLine74,
                    Strings.CSourceLine75,
                    Strings.CSourceLine76,
                    Strings.CSourceLine77,
                    Strings.CSourceLine78,
                    Strings.CSourceLine79,
                    Strings.CSourceLine80,
                    Strings.CSourceLine81,
                    Strings.CSourceLine82,
                    Strings.CSourceLine83,
                    Strings.CSourceLine84,
                    Strings.CSourceLine85,
                    Strings.CSourceLine86,
                    Strings.CSourceLine87,
                    Strings.CSourceLine88,
                    Strings.CSourceLine89,
                    Strings.CSourceLine90,
                    Strings.CSourceLine91,
                    Strings.CSourceLine92,
                    Strings.CSourceLine93,
                    Strings.CSourceLine94,
                    Strings.CSourceLine95,
                    Strings.CSourceLine96,
                    Strings.CSourceLine97,
                    Strings.CSourceLine98,
                    Strings.CSourceLine99,
                    Strings.CSourceLine100,
                    Strings.CSourceLine101,
                    Strings.CSourceLine102,
                    Strings.CSourceLine103,
                    Strings.CSourceLine104,
                    Strings.CSourceLine105,
                    Strings.CSourceLine106,
                    Strings.CSourceLine107,
                    Strings.CSourceLine108,
                    "",
                    ""
                });
            }
        }

        /// <summary>
        /// Declares the source as internal C, which matches the listing returned by CSource.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }

        /// <summary>
        /// Returns a new empty collection on every read, so anything a caller adds to it is not
        /// kept.
        /// </summary>
        public ICollection<string> Properties
        {
            get { return new System.Collections.ObjectModel.Collection<string>(); }
        }

        string ISharc46xAlgorithm.Code
        {
            get { return this.GetCode(true, string.Empty); }
        }

        #endregion ISharcXIAlgorithm Members

        #region IAlgorithm Members

        /// <summary>
        /// Block processing matches the generated code, which fixes BLOCK_SIZE at 128 and declares
        /// array processing.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "Dynamic Bass Boost Stereo XI"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion IAlgorithm Members

        #region Helpers

        private string GetCode(bool nowriteout, string XIpropwritetoallright)
        {
            var sb = new StringBuilder();
            // Tracks whether a target pin has been written yet. The first target pin gets the
            // ".init" form; each later one gets Strings.XICodeSecondTargetPrefix. For pins [A
            // target, B not target, C target], A gets the .init line, C gets the prefixed line and
            // B gets nothing. With no target pins, the output starts with the blank line.
            var first = true;

            for (var i = 0; i < _pinDefinitions.Count; ++i)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (first)
                    {
                        // The buffer name is built from Uid, so each instance gets distinct
                        // symbols; the pin name goes inside the brackets.
                        sb.AppendLine(".init" + " " + Uid + "_input_buffer : buffer[" + _pinDefinitions[i].Name + "];");
                        first = false;
                    }
                    else
                    {
                        sb.AppendLine(Strings.XICodeSecondTargetPrefix + Uid + "_input_buffer : buffer[" + _pinDefinitions[i].Name + "];");
                    }
                }
            }
            sb.AppendLine("");
            sb.AppendLine("#pragma target("+Strings.XIAssembly+")");
            if (nowriteout)//for 46x
            {
                sb.AppendLine("#pragma target("+Strings.XIAssembly+")");
            }
            sb.AppendLine("#pragma profiler(on)");
            sb.AppendLine("#pragma optimize_for_speed");
            sb.AppendLine("#include \"signal_prototypes.h\"");
            sb.AppendLine("#include \"raldarenLib.h\"");
            sb.AppendLine("#include \"raldarenLibCoefficients.h\"");
            sb.AppendLine("#define USE_FRT_PNTR");
            // The element types and block size are hard-coded here and do not depend on instance
            // settings.
            sb.AppendLine("#define DATATYPE float");
            sb.AppendLine("#define DATAOUTTYPE float");
            sb.AppendLine("#define BLOCK_SIZE   128");
            sb.AppendLine("#include \"fractlib_def.h\"");

            // These attributes always follow the includes and defines above; the sequence of
            // appends is the sequence of lines in the output.
            sb.AppendLine("#pragma file_attribute(\"PrimarySampleSize=BLOCK_SIZE\")");
            sb.AppendLine("#pragma file_attribute(\"ProcessingType=ARRAY\")");
            sb.AppendLine("#pragma file_attribute(\"ModuleInlineDisabled=true\")");
            sb.AppendLine(Strings.XICodeLine18);
            sb.AppendLine(Strings.XICodeLine19);
            sb.AppendLine(Strings.XICodeLine20);
            sb.AppendLine(Strings.XICodeLine21);
            sb.AppendLine(Strings.XICodeLine22);
            sb.AppendLine(Strings.XICodeLine23);
            sb.AppendLine(Strings.XICodeLine24);
            sb.AppendLine(Strings.XICodeLine25);
            sb.AppendLine(Strings.XICodeLine26);
            sb.AppendLine(Strings.XICodeLine27);
            sb.AppendLine(Strings.XICodeLine28);
            // The declared length comes from LogCoeffs.Length, the same count SizeParamMem adds,
            // and the table name ends with Uid so instances do not collide.
            sb.AppendLine(Strings.ExternalLogarithmicTableDef + LogCoeffs.Length.ToString(CultureInfo.CurrentCulture) + Strings.ExternalLogarithmicTableDef2 + Uid + ";");//external definition of lookup table
            sb.AppendLine(Strings.XICodeLine30);
            // The Uid-prefixed assignment is followed by a lone ":" line and then
            // Strings.LogCoeffStrings. That is a fixed resource: the coefficient values themselves
            // are not generated from LogCoeffs here.
            sb.AppendLine(Uid + Strings.LogCoeffAssignment);
            sb.AppendLine(":");

            sb.AppendLine(Strings.LogCoeffStrings);
            // First of the four declarations carrying the caller-supplied text; for the 46x
            // variant the text is empty, so the prefix and Strings.XICodeLineEnd are joined
            // directly.
            sb.AppendLine(Strings.float_type_C + XIpropwritetoallright + Strings.XICodeLineEnd);
            sb.AppendLine(Strings.XICodeLine35);
            sb.AppendLine(Strings.XICodeLine36);
            sb.AppendLine(Strings.XICodeLine37);
            sb.AppendLine(Strings.XICodeLine38);
            sb.AppendLine(Strings.XICodeLine39);
            sb.AppendLine(Strings.XICodeLine40);
            sb.AppendLine(Strings.XICodeLine41);
            sb.AppendLine(Strings.XICodeLine42);
            sb.AppendLine(Strings.XICodeLine43);
            sb.AppendLine(Strings.XICodeLine44);
            sb.AppendLine(Strings.XICodeLine45);
            sb.AppendLine(Strings.XICodeLine46);
            sb.AppendLine("};");

            // This and the next declaration use the same prefix and inserted text. Each is
            // followed by its own resource lines and a closing "};".
            sb.AppendLine(Strings._Params_Struct + XIpropwritetoallright + Strings.XICodeLineEnd);
            sb.AppendLine(Strings.XICodeLine49);
            sb.AppendLine(Strings.XICodeLine50);
            sb.AppendLine(Strings.XICodeLine51);
            sb.AppendLine("};");

            sb.AppendLine(Strings._Params_Struct + XIpropwritetoallright + Strings.XICodeLineEnd);
            sb.AppendLine(Strings.XICodeLine54);
            sb.AppendLine(Strings.XICodeLine55);
            sb.AppendLine("");
            sb.AppendLine("#pragma target("+Strings.XIAssembly+")");
            sb.AppendLine(Strings.XICodeLine58);
            sb.AppendLine(Strings.XICodeLine59);
            sb.AppendLine(Strings.XICodeLine60);
            sb.AppendLine(Strings.XICodeLine61);
            // XICodeLine45 is emitted a second time here, after its first use in the earlier
            // block.
            sb.AppendLine(Strings.XICodeLine45);
            // The lookup table length comes from TableSize, the same value SizeParamMem counts. It
            // is formatted with the current culture, like the coefficient count above.
            sb.AppendLine(Strings.integerTypesBElDef + TableSize.ToString(CultureInfo.CurrentCulture) + Strings.DynLogarithmicLookUpTable + XIpropwritetoallright + Strings.XICodeLineEnd);
            if (nowriteout)
            {
                sb.AppendLine("#pragma target("+Strings.XIAssembly+")");
            }
            return sb.ToString();
        }

        #endregion Helpers
    }
}
