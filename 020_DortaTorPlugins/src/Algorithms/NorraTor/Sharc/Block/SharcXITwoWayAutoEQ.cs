/*
 * Describes a block-processing two-way auto-EQ algorithm for SHARC targets and how much memory it
 * needs. Each memory region size is computed from the inherited FilterCount, TotalDelayLength and
 * BlockSize, or is fixed at zero. The C text for the target is built in CSource and marked
 * InternalC, while both explicit Code members return an empty string. When default module
 * parameters are built, two memory-written integers are appended. Each holds one band's combined
 * filter count.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block
{
    /// <summary>
    /// TwoWay Auto EQ block
    /// </summary>
    public sealed class SharcXITwoWayAutoEQ : TwoWayAutoEQ, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Code under the 46x interface is empty; the C text for this block is carried by CSource
        /// instead.
        /// </summary>
        string ISharc46xAlgorithm.Code => string.Empty;

        /// <summary>
        /// 32-bit state words: four per filter, two more, plus the whole delay line. For example,
        /// FilterCount 10 and TotalDelayLength 64 give 40 + 2 + 64 = 106.
        /// </summary>
        public long SizeState32Mem => 4 * FilterCount + 2 + TotalDelayLength;

        public long SizeState48Mem => 0;

        /// <summary>
        /// Parameter words: six leading words plus five per filter. FilterCount 10 gives 6 + 50 =
        /// 56. The two band filter-count parameters added below use offsets 2 and 3.
        /// </summary>
        public long SizeParamMem => 6 + 5 * FilterCount;

        public long SizeCirc32Mem => 0;

        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Scratch is sized to one processing block, so it grows linearly with BlockSize.
        /// </summary>
        public long SizeScratchMem => BlockSize;

        public long SizeSIMDCirc32Mem => 0;

        public long SizeScratchExtPreMem => 0;

        public long SizeScratchMemPM => 0;

        public long SizeTableMem => 0;

        public long SizeState32BMem => 0;

        public long SizeState32CMem => 0;

        /// <summary>
        /// Code under the XI interface is likewise empty.
        /// </summary>
        string ISharcXIAlgorithm.Code => string.Empty;

        /// <summary>
        /// The lines are joined by ArrayListToString into one C source text. ALLOC_MEM chooses
        /// between plain globals and globals placed with LOCATE_SHARC or L2_MEM, and g_twmat's
        /// first dimension differs between the two branches. Create fills ptrs with the shared
        /// buffers and resets the MEM_IDX band and attack/release flags before AlgAE_Create. Only
        /// after that call does it overwrite ptrs[0] and ptrs[1] with the delay buffers for
        /// AlgBuf_Create, so that order must be kept. Finally it finds the state at
        /// CHILD_OFFSET(alg_ret) and points param just past AE_STATE_SIZE state words.
        /// </summary>
        public string CSource => ArrayListToString(new System.Collections.ArrayList
        {
            "#include <stdio.h>",
            "#include <stdint.h>",
            "#include <string.h>",
            "#include <math.h>",
            "#include \"SIMD_intr.h\"",
            "#include \"props.h\"",
            "#include \"types.h\"",
            "#include \"utils.h\"",
            "#include \"algoTwoWayAutoEQ.h\"",
            string.Empty,
            "#ifndef ALLOC_MEM",
            "PROP32B lineBuffer[FRAME_SIZE];",
            "MAT_PROC_INSTR g_twmat[BAND_NUMBER*MAX_M*NUM_BIQUAD][2*FRAME_SIZE];",
            "PROP32B lineBuffer2[2*FRAME_SIZE];",
            "MAT_PROC_INSTR g_twmat2[MAX_AE_MEM][2*FRAME_SIZE];",
            "SIMDFLOAT g_filBuffer1[MAX_TW_NCH*(FRAME_SIZE/SIMD_WIDTH)], g_filBuffer2[MAX_TW_NCH*(FRAME_SIZE/SIMD_WIDTH)]; //SIMD: FRAME_SIZE should divide SIMD_WIDTH",
            "SIMDFLOAT g_tempBuffer[MAX_TW_NCH*(FRAME_SIZE/SIMD_WIDTH)], g_tempBuffer2[MAX_TW_NCH*(FRAME_SIZE/SIMD_WIDTH)]; //SIMD: FRAME_SIZE should divide SIMD_WIDTH",
            "SIMDFLOAT g_delBuffer[MAX_DEL_NUMBER/SIMD_WIDTH+1], g_delBuffer_end[MAX_DEL_NUMBER/SIMD_WIDTH+1]; //SIMD: FRAME_SIZE should divide SIMD_WIDTH",
            string.Empty,
            "#else",
            "LOCATE_SHARC PROP32B lineBuffer[FRAME_SIZE];",
            "L2_MEM MAT_PROC_INSTR g_twmat[MAX_TW_BAND*MAX_M*MAX_TW_BQG][2*FRAME_SIZE];",
            "LOCATE_SHARC PROP32B lineBuffer2[2*FRAME_SIZE];",
            "L2_MEM MAT_PROC_INSTR g_twmat2[MAX_AE_MEM][2*FRAME_SIZE];",
            "LOCATE_SHARC SIMDFLOAT g_filBuffer1[MAX_TW_NCH*(FRAME_SIZE/SIMD_WIDTH)], g_filBuffer2[MAX_TW_NCH*(FRAME_SIZE/SIMD_WIDTH)]; //SIMD: FRAME_SIZE should divide SIMD_WIDTH",
            "LOCATE_SHARC SIMDFLOAT g_tempBuffer[MAX_TW_NCH*(FRAME_SIZE/SIMD_WIDTH)], g_tempBuffer2[MAX_TW_NCH*(FRAME_SIZE/SIMD_WIDTH)]; //SIMD: FRAME_SIZE should divide SIMD_WIDTH",
            "LOCATE_SHARC SIMDFLOAT g_delBuffer[MAX_DEL_NUMBER/SIMD_WIDTH+1], g_delBuffer_end[MAX_DEL_NUMBER/SIMD_WIDTH+1]; //SIMD: FRAME_SIZE should divide SIMD_WIDTH",
            "#endif",
            string.Empty,
            "m_handle_t AlgTwoWayAutoEQ_Create( m_uint32_t AlgMemId, m_handle_t MemHandle, void** IntMem, m_uint32_t PMAllocSIMD )",
            "{",
            "	if(AlgMemId == 0) //Child ID: Single Module",
            "	{",
            "		m_uint32_t alg_ret;",
            "		AlgTwoWayAutoEQ* state;",
            string.Empty,
            "		m_uint32_t real_len_buffer = 1; //To avoid zero allocation problem",
            "		m_uint32_t imag_len_buffer = 1; //To avoid zero allocation problem",
            "		if(MEM_IDX & TWMAT_CIRC_MEM_BAND0) real_len_buffer = MAX_DEL_NUMBER;",
            string.Empty,
            "		//To avoid 1-valued allocation of SIMD buffers for a SHARC target with valid PMAllocSIMD, we fill these buffers with 1s that are never used.",
            "		m_uint32_t one_target = (BAND_NUMBER>MAX_TW_BAND)||(FILTER_CHAIN>MAX_TW_BQG)||(M>MAX_M)||(MAX_AE_MEM==1); //SIMD_SIZE>=real_len_buffer;",
            string.Empty,
            "		void* ptrs[TWMAT_COUNT+TWMAT_COUNT2];",
            string.Empty,
            "		// Allocate all required algorithm buffers:",
            "		// there is only one twmat to consider",
            "		ptrs[0] = (MAT_PROC_INSTR*)g_twmat;",
            "		ptrs[1] = (MAT_PROC_INSTR*)g_twmat2;",
            "		ptrs[2] = (PROP32B*)lineBuffer;",
            "		ptrs[3] = (PROP32B*)lineBuffer2;",
            "		ptrs[4] = (SIMDFLOAT*)g_filBuffer1;",
            "		ptrs[5] = (SIMDFLOAT*)g_filBuffer2;",
            "		ptrs[6] = (SIMDFLOAT*)g_tempBuffer;",
            "		ptrs[7] = (SIMDFLOAT*)g_tempBuffer2;",
            string.Empty,
            "		MEM_IDX &= ~(TWMAT_CIRC_MEM_BAND0 | TWMAT_CIRC_MEM_BAND1 | ALLOC_ATTACK | ALLOC_RELEASE); //must remove persistent memory flag from band0 allocation",
            "		MEM_IDX |= TWMAT_CIRC_MEM_BAND0;",
            "		alg_ret = AlgAE_Create( AlgMemId, ptrs );",
            string.Empty,
            "		//Create two buffers to save overflow results while computing inverse FFT",
            "		ptrs[0]=(SIMDFLOAT*)g_delBuffer;",
            "		ptrs[1]=(SIMDFLOAT*)g_delBuffer_end;",
            "		AlgBuf_Create(AlgMemId, ptrs);",
            "		state = (AlgTwoWayAutoEQ*)(((uint32_t*)MemHandle) + CHILD_OFFSET(alg_ret) ); //Child membory allocation follows a descriptor and the algorithm state at the offset CHILD_OFFSET(alg_ret)",
            "		state->param = (int32_t*)(state->state + AE_STATE_SIZE); //self update",
            "		state->state[STATE_CLASS_DESC] = alg_ret;",
            string.Empty,
            "		return (m_handle_t)alg_ret;",
            "	}",
            "}",
            string.Empty,
            "m_handle_t AlgTwoWayAutoEQ_Destroy( m_handle_t MemHandle, m_handle_t AlgHandle )",
            "{",
            "	pm_int16 destroyStatus = 0;",
            "    AlgAE_Destroy( (void*)0, 0 );",
            "    destroyStatus = AlgBuf_Destroy( (void*)0, 0 );",
            "    destroyStatus -= AlgExec_Destroy( 0, 0 );",
            string.Empty,
            "}",
            string.Empty
		});

        /// <summary>
        /// InternalC ties this block to the embedded C text in CSource.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// A new empty collection is returned on every read, so anything added to it is not kept.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// Block processing: the algorithm works on whole frames of BlockSize samples, matching the
        /// scratch size above.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "SharcXITwoWayAutoEQ";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        // Names of the band filter-count parameters.
        private const string FilterCountForB0 = "FilterCountForB0";
        private const string FilterCountForB1 = "FilterCountForB1";

        /// <summary>
        /// The base parameters are added first, so these two come after them in _moduleParameters.
        /// Each value is the band's filter count plus its phase filter count, read once here. For
        /// example, Band0FilterCount 4 and Band0PhaseFilterCount 2 write 6 at offset 2. Later count
        /// changes are not reflected until the parameters are rebuilt.
        /// </summary>
        protected override void AddDefaultModuleParameters()
        {
            base.AddDefaultModuleParameters();
            _moduleParameters.Add(new NumericParameter
            {
                Name = FilterCountForB0,
                Offset = 2,
                DataFormat = EDataFormat.Integer32,
                ModuleId = Uid,
                Value = Band0FilterCount + Band0PhaseFilterCount,
                Mode = EPackageMode.MemWrite
            });
            _moduleParameters.Add(new NumericParameter
            {
                Name = FilterCountForB1,
                Offset = 3,
                DataFormat = EDataFormat.Integer32,
                ModuleId = Uid,
                Value = Band1FilterCount + Band1PhaseFilterCount,
                Mode = EPackageMode.MemWrite
            });
        }
    }
}
