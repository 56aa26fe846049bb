/*
 * Describes a single-band automatic equalizer as a block-processing algorithm for two target
 * families. It reports memory sizes derived from the filter count and block size, supplies C
 * declarations as text, and registers one default module parameter. The memory sizes serve
 * ISharc46xAlgorithm, while CSource, SourceType and Properties serve ISharcXIAlgorithm.
 * FilterCount, BlockSize, the Band0 counts and Uid come from the base class, so each size and the
 * parameter value follow its settings at the moment they are read.
 */
using DortaTor.TypeDefinitions.Parameters;
using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block
{
    public sealed class SharcXISingleBandAutoEQ : SingleBandAutoEQ, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharc46xAlgorithm Members  

        /// <summary>
        /// Implemented explicitly, so this Code is reachable only through an ISharc46xAlgorithm
        /// reference; the ISharcXIAlgorithm Code below is kept apart the same way.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get 
            {
                return string.Empty; 
            }
        }
        /// <summary>
        /// Four 32-bit state words per filter: with FilterCount 3 this reports 12.
        /// </summary>
        public long SizeState32Mem
        {
            get { return 4 * this.FilterCount; }
        }
        /// <summary>
        /// This and every other size that returns 0 requests none of that memory kind.
        /// </summary>
        public long SizeState48Mem
        {
            get { return 0; }
        }
        public long SizeParamMem
        {
            // One leading word plus five per filter: FilterCount 3 gives 1 + 15 = 16.
            get { return 1 + 5 * this.FilterCount; }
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
            // One scratch word per sample of a block, so BlockSize 64 reserves 64.
            get { return 1 * this.BlockSize; }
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
        #endregion


        #region ISharcXIAlgorithm Members

        string ISharcXIAlgorithm.Code
        {
            get { return string.Empty; }
        }
        public string CSource
        {
            get
            {
                // Builds the C declaration text one entry per line and joins the entries with
                // BaseAlgorithm.ArrayListToString; the strings are passed through as written.
                return BaseAlgorithm.ArrayListToString(new ArrayList
                {
                    "#ifdef X64",
                    "#include <cstdint>",
                    "#define INT64 int64_t",
                    "#else",
                    "#define INT64 int",
                    "#endif",

                    "#define INT32 sint32_t",
                    "#define INT16 sint16_t",
                    "#define UINT sizetype",
                    "#define HANDLE void *",
                    "#define SHORT sshort_t",
                    "#define WORD_PTR INT32*",
                    "#define WORD INT32",

                    "#define SIZE32_PARAM_MEM  /* parameter buffer */",
                    "#define SIZE32_STATE_MEM  /* state */",

                    "extern \"C\" {",
                    "INT32 __stdcall SharcXISingleBandAutoEQ_Param_Memsize(INT32* psize);",
                    "INT32 __stdcall SharcXISingleBandAutoEQ_State_Memsize(INT32* psize);",


                    "INT32 __stdcall SharcXISingleBandAutoEQ_Initialize(",
                    "    INT32* pParamMem,	/* parameter buffer */",
                    "    INT32* pStateMem	/* state */",
                    ");",

                    "INT32 __stdcall SharcXISingleBandAutoEQ_InPlace(",
                    "    INT32  	canWriteInputMemory, /* If this flag is asserted, the input buffer provided to the in-place processing function may be overwritten with the output. Otherwise input pointer should left unmodified on output. */",
                    "    INT32		channel_count,	/* how many channels are in the input stream */",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "    INT32* pParamMem,	/* parameter buffer */",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ");",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                });
            }
        }
        /// <summary>
        /// Declares internal C as the source kind, matching the text that CSource returns.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }
        public ICollection<string> Properties
        {
            // A new empty collection is created on every read, so anything a caller adds to it is
            // not kept.
            get { return new Collection<string>(); }
        }
        #endregion

        /// <summary>
        /// Block processing, consistent with the scratch memory being sized by BlockSize.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }
        public override string Name
        {
            get { return ""; }
        }
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        protected override void AddDefaultModuleParameters()
        {
            // Registers the only default parameter: a 32-bit integer at offset 0, tied to this
            // module through its Uid and written in memory-write mode. Its value is the sum of the
            // band-0 filter and phase-filter counts, so counts of 2 and 1 give 3.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "",
                Offset = 0u,
                DataFormat = EDataFormat.Integer32,
                ModuleId = this.Uid,
                Value = Band0FilterCount + Band0PhaseFilterCount,
                Mode = EPackageMode.MemWrite
            });
        }
    }
}
