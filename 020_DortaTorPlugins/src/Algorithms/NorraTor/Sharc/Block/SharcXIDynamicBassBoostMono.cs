/*
 * Describes a mono dynamic bass boost block algorithm to the plugin host: fixed memory-size
 * figures, an empty code string for each of two target interfaces, and an embedded C routine as
 * text. Nearly all sizes are constants. Parameter memory is the exception: it is derived from the
 * base class's LogCoeffs and TableSize. CSource builds its text anew on every read by passing a
 * list of fragments to ArrayListToString. Name, version, processing type and source type are fixed
 * values that the host can read in any order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block
{
    /// <summary>
    /// Sealed and bound to two target interfaces at once. Each interface's Code member is
    /// implemented explicitly, so each one is reachable only through a reference of that interface
    /// type.
    /// </summary>
    public sealed class SharcXIDynamicBassBoostMono : DynamicBassBoostMonoAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Seen through ISharc46xAlgorithm, the code string is empty, and the returned text comes
        /// only from CSource.
        /// </summary>
        string ISharc46xAlgorithm.Code => string.Empty;

        /// <summary>
        /// State memory in the 32-bit area is a fixed 8 units. Every other size property below
        /// reports zero except SizeParamMem.
        /// </summary>
        public long SizeState32Mem
        {
            get { return 8; }
        }

        public long SizeState48Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Grows with the base-class coefficient and table sizes plus 7 fixed slots. For example,
        /// 10 LogCoeffs and a TableSize of 64 give 10 + 64 + 7 = 81.
        /// </summary>
        public long SizeParamMem
        {
            get { return LogCoeffs.Length + TableSize + 7; }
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

        /// <summary>
        /// Seen through ISharcXIAlgorithm, this is also an empty string. It is separate from the
        /// ISharc46xAlgorithm member, so changing one leaves the other as it is.
        /// </summary>
        string ISharcXIAlgorithm.Code => string.Empty;

        /// <summary>
        /// Each read allocates a fresh ArrayList of text fragments and joins them through the
        /// base-class helper. Most fragments end in a space, which keeps tokens apart if they are
        /// concatenated directly. The xt literal values are emitted verbatim.
        /// </summary>
        public string CSource
        {
            get
            {
                // The emitted routine takes its params, state, sample count and input/output
                // pointer arrays from the structure at ALGO_MEM_PTR. If S_Advanced is 1, it takes
                // both peak levels straight from the advanced fields. Otherwise it iterates on
                // PeakLevel and then sets FinalPeakLevel to PeakLevel + S_TargetGain. The trailing
                // block runs in both cases.
                return ArrayListToString(new ArrayList()
                {
                    "extern \"asm\" ",
                    "{ ",
                    "#include \"drc_1ch.h\" ",
                    "#include \"sru_tokens.h\" ",
                    "#include \"filters.h\" ",
                    "#include \"algo_memory.h\" ",
                    "#include \"max.h\" ",
                    "#include \"processing_errors.h\" ",
                    "} ",
                    "void SRUDynamicBassBoostMono_main (void) ",
                    "{ typedef srumem extmem_t; ",
                    " extmem_t volatile * S = (extmem_t volatile *)ALGO_MEM_PTR; ",
                    " const DRCParams_t * const Params = (const DRCParams_t * const)(S->S_DRCParams); ",
                    "DRCState_t * const State = (DRCState_t *)(S->S_DRCState); ",
                    " unsigned int Samples = S->S_DYNAMIC_SR; ",
                    " float * UTILITY_ADDR2 * InputsPtr = (float * UTILITY_ADDR2 *)(S->S_NODE_INPUT_PTR); ",
                    " float * UTILITY_ADDR2 * OutputsPtr = (float * UTILITY_ADDR2 *)(S->S_NODE_OUTPUT_PTR); ",
                    " float * UTILITY_ADDR2 InputPtr; ",
                    " float * UTILITY_ADDR2 OutputPtr; ",
                    " static const float xt[] = { ",
                    "-655.5380, ",
                    "-695.2000, ",
                    "-8.9581, ",
                    "0, ",
                    "0, ",
                    "13.2984, ",
                    "0, ",
                    "36.8085, ",
                    "21.6655, ",
                    "0, ",
                    "20, ",
                    "-96,  ",
                    "-65, ",
                    "1, ",
                    "-0.2500, ",
                    "0.5000, ",
                    "10, ",
                    "0.1000, ",
                    "-32767, ",
                    "0, ",
                    "1, ",
                    "576460752303423488, ",
                    "0, ",
                    "0, ",
                    "0.0149, ",
                    "0, ",
                    "0.0258, ",
                    "0.0346, ",
                    "-77.0738, ",
                    "-38528.0136, ",
                    "28164.6918, ",
                    "1, ",
                    "1, ",
                    "13, ",
                    "0, ",
                    "",
                    "}; const float * const C = xt; ",
                    "float PeakLevel; ",
                    "float FinalPeakLevel; ",
                    "if (Params->S_Advanced == 1) { ",
                    "PeakLevel = Params->S_PeakLevelAdv; ",
                    "FinalPeakLevel = Params->S_FinalPeakLevelAdv; ",
                    " }",
                    " else ",
                    "{ ",
                    "PeakLevel = Params->S_PeakLevel; ",
                    "FinalPeakLevel = Params->S_FinalPeakLevel; ",
                    "int i = 0; ",
                    "float EPS_DB = 100.0f; ",
                    "while ((EPS_DB >= Params->S_Tolerance) && (i <= Params->S_MaxIterations)) ",
                    " {",
                    "EPS_DB = 1.; ",
                    "i = i + 1; ",
                    "float PeakLovel_Linear = pow(10.0, (PeakLevel / 20.0)); ",
                    "float InputLevelOriginal_Linear = pow(10.0, (State->CutoffFreq_Channel + *(C + 337) - *(C + 58)/1.41)/20.0); ",
                    "State->CutoffFreq_Channel = 20.0f * log10(InputLevelOriginal_Linear); ",
                    "float *LUTPtr = (float *)C + 327; ",
                    "int chunk = 2048; ",
                    "int memblocks = 4096; ",
                    "FastMAX((chunk / 2), memblocks, InputLevelOriginal_Linear, LUTPtr, (float *)C + 28, 0, 0, 0, (int *)(&error_processing_addr), (int)error_processing_code ); ",
                    "*(C + 14) = *C + State->CutoffFreq_Channel; ",
                    "*(C + 15) = *(C + 1) + State->CutoffFreq_Channel; ",
                    "FastMAX((chunk / 2), 4096, *(C + 2), (float *)(C + 384), (float *)(C + 32), 0, 0, 0, (int *)(&error_processing_addr), (int)error_processing_code ); ",
                    "FastMAX((chunk / 2), 4096, *(C + 3), (float *)(C + 384), (float *)(C + 35), 0, 0, 0, (int *)(&error_processing_addr), (int)error_processing_code ); ",
                    "*(C + 16) = *(C + 1) - (*(C + 32) + *(C + 35) - *C); ",
                    "FastMAX((chunk / 2), 4096, *(C + 16), (float *)(C + 800), (float *)(&EPS_DB), ((float *)(C + 23)), ((float *)&PeakLevel), 0, (int *)(&error_processing_addr), (int)error_processing_code ); ",
                    "if ((EPS_DB >= Params->S_Tolerance)) { ",
                    "FastMAX((chunk / 2), 4096, *(C + EPS_DB), (float *)(C + 832), (float *)C, 0, 0, 0, (int *)(&error_processing_addr), (int)error_processing_code ); ",
                    "PeakLevel = PeakLevel + *C - 20.0f * log10(PeakLovel_Linear); ",
                    " }",
                    " } ",
                    "FinalPeakLevel = PeakLevel + Params->S_TargetGain; ",
                    " }",
                    " ",
                    "{ ",
                    "float PeakLevel_Linear = pow(10.0, (PeakLevel / 20.0)); ",
                    "float InputLevelOriginal_Linear = pow(10.0, (State->CutoffFreq_Channel + *(C + 337) - *(C + 58)/1.41)/20.0); ",
                    "State->CutoffFreq_Channel = 20.0f * log10(InputLevelOriginal_Linear); ",
                    "*(C + 14) = *C + State->CutoffFreq_Channel; ",
                    "*(C + 15) = *(C + 1) + State->CutoffFreq_Channel; ",
                    "int chunk = 2048; ",
                    "int memblocks = 4096; ",
                    "FastMAX((chunk / 2), memblocks, InputLevelOriginal_Linear, (float *)(C + 327), (float *)C + 28, 0, 0, 0, (int *)(&error_processing_addr), (int)error_processing_code ); ",
                    "FastMAX((chunk / 2), 4096, *(C + 2), (float *)(C + 384), (float *)(C + 32), 0, 0, 0, (int *)(&error_processing_addr), (int)error_processing_code ); ",
                    "FastMAX((chunk / 2), 4096, *(C + 3), (float *)(C + 384), (float *)(C + 35), 0, 0, 0, (int *)(&error_processing_addr), (int)error_processing_code ); ",
                    "FastMAX((chunk / 2), 4096, PeakLevel_Linear, (float *)(C + 51), (float *)(C + 52), 0, 0, 0, (int *)(&error_processing_addr), (int)error_processing_code ); ",
                    "*(C + 16) = *(C + 1) - (*(C + 32) + *(C + 35) - *C); ",
                    "FastMAX((chunk / 2), 4096, *(C + 16), (float *)(C + 800), (float *)(&EPS_DB), ((float *)(C + 23)), (float *)(C + 53), 0, (int *)(&error_processing_addr), (int)error_processing_code ); ",
                    "FastMAX((chunk / 2), 4096, *(C + EPS_DB), (float *)(C + 832), (float *)C, 0, 0, 0, (int *)(&error_processing_addr), (int)error_processing_code ); ",
                    "FastMAX((chunk / 2), 4096, *C, (float *)(C + 1167), (float *)C, 0, 0, 0, (int *)(&error_processing_addr), (int)error_processing_code ); ",
                    "}",
                    " } ",
                    ""
                });
            }
        }

        /// <summary>
        /// Reports the source kind as an EAlgorithmSource value that consumers use to interpret
        /// CSource.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.ADSP214xxASM; }
        }

        /// <summary>
        /// Returns a new empty collection on every call, so anything a caller adds is discarded and
        /// never seen by the next caller.
        /// </summary>
        public ICollection<string> Properties
        {
            get { return new Collection<string>(); }
        }

        /// <summary>
        /// Overrides the base class to mark the algorithm as block processing rather than
        /// per-sample.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// The reported name carries no Mono suffix, so hosts see the same name string as any other
        /// algorithm that returns "DynamicBassBoost".
        /// </summary>
        public override string Name
        {
            get { return "DynamicBassBoost"; }
        }

        /// <summary>
        /// Builds a new Version instance on each read. The value is always 1.0.0.0.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version("1.0.0.0"); }
        }
    }
}
