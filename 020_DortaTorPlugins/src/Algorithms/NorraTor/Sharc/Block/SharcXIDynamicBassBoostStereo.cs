using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block
{
    /// <summary>
    /// Block-processing plug-in for the stereo bass boost. Both assembly Code members return an
    /// empty string, so CSource is the only code this class hands to the tool.
    /// </summary>
    public sealed class SharcXIDynamicBassBoostStereo : DynamicBassBoostStereoAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Returns the .asm code to be written to the temporary file
        /// </summary>
        string ISharc46xAlgorithm.Code => string.Empty;

        /// <summary>
        /// Returns the size, in bytes, for the state 32 memory
        /// </summary>
        public long SizeState32Mem => 4 * 4;

        /// <summary>
        /// Returns the size, in bytes, for the state 48 memory
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Returns the size, in bytes, for the param memory
        /// </summary>
        public long SizeParamMem => this.LogCoeffs.Length + TableSize + 1 + 1 + 4 + 1;

        /// <summary>
        /// Returns the size, in bytes, for the circ 32 memory
        /// </summary>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Returns the size, in bytes, for the circ 48 memory
        /// </summary>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Returns the size, in bytes, for the scratch memory
        /// </summary>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Returns the size, in bytes, for the SIMD circ 32 memory
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Returns the size, in bytes, for the scratch ExtPre memory
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Returns the size, in bytes, for the scratch PM memory
        /// </summary>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Returns the size, in bytes, for the table memory
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// Returns the size, in bytes, for the state 32B memory
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// Returns the size, in bytes, for the state 32C memory
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Returns the .asm code to be written to the temporary file
        /// </summary>
        string ISharcXIAlgorithm.Code => string.Empty;

        /// <summary>
        /// Returns the .C code for a given block
        /// </summary>
        public string CSource
        {
            // The template is rebuilt on every read; nothing in it depends on instance state, so
            // every read gives the same text.
            get
            {
                // Each entry is one line of C text. The extern declarations and the parameter list
                // name the same buffers in the same order, so a buffer added or removed in one
                // must be matched in the other.
                return
BaseAlgorithm.ArrayListToString(new ArrayList
{
"",

"#include \"fract.h\"" ,
"#include \"fract_inline.h\"" ,

"#pragma align 16" ,
"#pragma diag(suppress:1644)" ,
"#pragma diag(suppress:117)" ,
"#pragma diag(suppress:170)" ,

"",

"extern fract32 timepts_sz[]; /*Parameter Setting Block*/" ,
"extern fract32 timeconstants_sz[];" ,
"extern fract32 gaincalc_sz[];" ,
"extern fract32 loggaincalc_sz[];" ,
"extern fract32 log_in_scale[];" ,
"extern fract32 log2logpolycoeffs[9];" ,
"extern fract32 log2pow_in_scale[];" ,
"extern fract32 pow2_out_scale[];" ,
"extern fract32 power2logpolycoeffs[14];" ,
"extern fract32 FreqBandlimitCoeffs[4];" ,
"extern fract32 FilterCoeffs[5];" ,
"extern fract32 HPFreqBandlimitCoeffs[5];" ,
"extern fract32 triFilterCoeffs[5];" ,
"extern fract32 AllpassCoeffs[2];" ,
"extern fract32 makeUpGainOffset[2];" ,
"extern fract32 var_one_power2[1];" ,
"extern fract32 triFilterCoeffs_low_level[5];" ,
"extern fract32 triFilterCoeffs_high_level[5];" ,
"extern fract32 TableSize;" ,
"extern fract32 TableMaxIndex[];" ,
"extern fract32 FreqBandTable[];" ,

"extern fract32 state_fract32[4*ProcessingChannelsCount]; /*State Memory*/" ,
"extern fract32 Abs[ProcessingChannelsCount];" ,
"extern fract32 State1[ProcessingChannelsCount];" ,
"extern fract32 State2[ProcessingChannelsCount];" ,
"extern fract32 State4[ProcessingChannelsCount];" ,

"extern fract32 envelope_state_fract32[1]; /* Envelope State */",
"extern fract32 var_one_80fract32[1];" ,

"extern fract32 circ32[1*ProcessingChannelsCount]; /*Circular Memory Buffer*/" ,

"extern fract32 audio_in[ProcessingChannelsCount];" ,
"extern fract32 audio_out[ProcessingChannelsCount];" ,

"void %        Name          %_ee(" ,

        "int BlockSize," ,
        "fract32 *timepts_sz," ,
        "fract32 *timeconstants_sz," ,
        "fract32 *gaincalc_sz," ,
        "fract32 *loggaincalc_sz," ,
        "fract32 *log_in_scale," ,
        "fract32 *log2logpolycoeffs," ,
        "fract32 *log2pow_in_scale," ,
        "fract32 *pow2_out_scale," ,
        "fract32 *power2logpolycoeffs," ,
        "fract32 *FreqBandlimitCoeffs," ,
        "fract32 *FilterCoeffs," ,
        "fract32 *HPFreqBandlimitCoeffs," ,
        "fract32 *triFilterCoeffs," ,
        "fract32 *AllpassCoeffs," ,
        "fract32 *makeUpGainOffset," ,
        "fract32 *var_one_power2," ,
        "fract32 *triFilterCoeffs_low_level," ,
        "fract32 *triFilterCoeffs_high_level," ,
        "fract32 *TableSize," ,
        "fract32 *TableMaxIndex," ,
        "fract32 *FreqBandTable," ,

        "fract32 *state_fract32," ,
        "fract32 *Abs," ,
        "fract32 *State1," ,
        "fract32 *State2," ,
        "fract32 *State4," ,

        "fract32 *envelope_state_fract32," ,
        "fract32 *var_one_80fract32," ,

        "fract32 *circ32," ,

        "fract32 *audio_in," ,
        "fract32 *audio_out," ,

        "fract32 **Error)" ,
"{","",

"#pragma align 16 ",
"",
"",
"Error[0] = WriteAccessViolation;	/* in processed() memory constants */",

"int channel;",
"",
"for (channel=0; channel<ProcessingChannelsCount; channel++) {",

"}",
"}","",

});
            }
        }

        /// <summary>
        /// Adds no setup of its own; all initialisation comes from the base algorithm.
        /// </summary>
        public SharcXIDynamicBassBoostStereo() : base()
        { }

        /// <summary>
        /// Marks the C template as VisualDSP source, which is the form CSource is written in.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Block type, matching the BlockSize parameter that opens the generated C signature.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Display name only. It does not fill in the percent-delimited Name token inside the C
        /// template.
        /// </summary>
        public override string Name => "Dynamic Bass Boost";

        /// <summary>
        /// A new empty collection is created on every read, so items added to it by a caller are
        /// not kept.
        /// </summary>
        public ICollection<string> Properties => new System.Collections.ObjectModel.Collection<string>();

        /// <summary>
        /// A new Version instance on each read. Compare values with Equals or the comparison
        /// operators, not by reference.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);
    }
}
