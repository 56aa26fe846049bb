using System.Text;
using System.Collections;
using System.Collections.Generic;
using System;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block
{
    /// <summary>
    /// Block-processing plug-in for the mono enhancement. As with the stereo boost, both assembly
    /// Code members return an empty string and the C template carries the algorithm.
    /// </summary>
    public sealed class SharcXIDynamicEnhancementMono : DynamicEnhancementMonoAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Returns the .asm code to be written to the temporary file
        /// </summary>
        string ISharc46xAlgorithm.Code => string.Empty;

        /// <summary>
        /// Returns the .ASM code for the algorithm
        /// </summary>
        string ISharcXIAlgorithm.Code => string.Empty;

        /// <summary>
        /// Returns the .C code for the algorithm
        /// </summary>
        public string CSource
        {
            // Builds the template fresh on each read. The output ends with an empty line after the
            // closing brace.
            get
            {
                // AppendLine ends each line with Environment.NewLine, so the template's line
                // endings follow the host: CRLF on Windows, LF elsewhere.
                StringBuilder sb = new StringBuilder();

                // The leading empty line keeps this template starting the same way as the stereo
                // one, which also opens with an empty entry.
                sb.AppendLine("");
          

                sb.AppendLine("#include \"fract.h\"");
                sb.AppendLine("#include \"fract_inline.h\"");

                sb.AppendLine("#pragma align 16");
                sb.AppendLine("#pragma diag(suppress:1644)");
                sb.AppendLine("#pragma diag(suppress:117)");
                sb.AppendLine("#pragma diag(suppress:170)");

                sb.AppendLine("");

                // Parameter-block declarations. Their order is repeated exactly in the function
                // parameters below, so keep the two lists aligned when adding a coefficient set.
                sb.AppendLine("extern fract32 timepts_sz[]; /*Parameter Setting Block*/");
                sb.AppendLine("extern fract32 timeconstants_sz[];");
                sb.AppendLine("extern fract32 loggaincalc_sz[];");
                sb.AppendLine("extern fract32 gaincalc_sz[];");
                // log_in_scale, log2pow_in_scale and pow2_out_scale are declared here as single
                // values, while the function signature takes them as pointers.
                sb.AppendLine("extern fract32 log_in_scale;");
                sb.AppendLine("extern fract32 log2logpolycoeffs[9];");
                sb.AppendLine("extern fract32 log2pow_in_scale;");
                sb.AppendLine("extern fract32 pow2_out_scale;");
                sb.AppendLine("extern fract32 power2logpolycoeffs[14];");
                sb.AppendLine("extern fract32 freqbl2coeffs[4];");
                sb.AppendLine("extern fract32 freqbl3coeffs[4];");
                sb.AppendLine("extern fract32 filterCoeffs[5];");
                sb.AppendLine("extern fract32 hpfbcoeffs[5];");
                sb.AppendLine("extern fract32 HPandLPalphaupper[1];");
                sb.AppendLine("extern fract32 HPandLPalphalower[1];");
                sb.AppendLine("extern fract32 lowBWFilterCoeffs_low_level[2];");
                sb.AppendLine("extern fract32 lowBWFilterCoeffs_high_level[2];");
                sb.AppendLine("extern fract32 highBWFilterCoeffs_low_level[2];");
                sb.AppendLine("extern fract32 highBWFilterCoeffs_high_level[2];");
                sb.AppendLine("extern fract32 var_one_power2[1];");
                sb.AppendLine("extern fract32 make_up_gain_offset[2];");

                // State memory for one channel. Unlike the stereo template, nothing here is sized
                // by ProcessingChannelsCount.
                sb.AppendLine("extern fract32 state_fract32[4]; /*State Memory*/");
                sb.AppendLine("extern fract32 Abs;");
                sb.AppendLine("extern fract32 State1;");
                sb.AppendLine("extern fract32 State2;");
               
                sb.AppendLine("extern fract32 envelope_state_fract32[1]; /* Envelope State */");
                sb.AppendLine("extern fract32 var_one_80fract32[1];");
 
 
                // Only the output buffer gets an extern declaration; the input arrives solely
                // through the audio_in parameter.
                sb.AppendLine("extern fract32 audio_out[1]; // output of the algorithm");
                
                // The text between the percent signs, including its spaces, is emitted exactly as
                // written.
                sb.AppendLine("void %        Name          %_ee(");

                sb.AppendLine("int BlockSize,");
                sb.AppendLine("fract32 *timepts_sz,");
                sb.AppendLine("fract32 *timeconstants_sz,");
                sb.AppendLine("fract32 *loggaincalc_sz,");
                sb.AppendLine("fract32 *gaincalc_sz,");
                sb.AppendLine("fract32 *log_in_scale,");
                sb.AppendLine("fract32 *log2logpolycoeffs,");
                sb.AppendLine("fract32 *log2pow_in_scale,");
                sb.AppendLine("fract32 *pow2_out_scale,");
                sb.AppendLine("fract32 *power2logpolycoeffs,");
                sb.AppendLine("fract32 *freqbl2coeffs,");
                sb.AppendLine("fract32 *freqbl3coeffs,");
                sb.AppendLine("fract32 *filterCoeffs,");
                sb.AppendLine("fract32 *hpfbcoeffs,");
                sb.AppendLine("fract32 *HPandLPalphaupper,");
                sb.AppendLine("fract32 *HPandLPalphalower,");
                sb.AppendLine("fract32 *lowBWFilterCoeffs_low_level,");
                sb.AppendLine("fract32 *lowBWFilterCoeffs_high_level,");
                sb.AppendLine("fract32 *highBWFilterCoeffs_low_level,");
                sb.AppendLine("fract32 *highBWFilterCoeffs_high_level,");
                sb.AppendLine("fract32 *var_one_power2,");
                sb.AppendLine("fract32 *make_up_gain_offset,");

                // The state pointers follow the parameter pointers and come before the envelope,
                // input and output pointers, the same grouping as the extern list.
                sb.AppendLine("fract32 *state_fract32, /*State Memory*/");
                sb.AppendLine("fract32 *Abs,");
                sb.AppendLine("fract32 *State1,");
                sb.AppendLine("fract32 *State2,");

                sb.AppendLine("fract32 *envelope_state_fract32,");
                sb.AppendLine("fract32 *var_one_80fract32,");

                // The trailing line comments become part of the generated C, so the template must
                // be compiled as C99 or later for these comments to be accepted.
                sb.AppendLine("fract32 *audio_in, //input to the algorithm");
                sb.AppendLine("fract32 *audio_out, // output of the algorithm");    

                // Error is always the last parameter. It is written through as Error[0], so
                // callers must pass at least one writable slot.
                sb.AppendLine("fract32 **Error)"); 
                sb.AppendLine("{");

                sb.AppendLine("");

                sb.AppendLine("");

                sb.AppendLine("#pragma align 16");
                sb.AppendLine("");
                sb.AppendLine("");
                // The tab before the C comment is part of the emitted text.
                sb.AppendLine("Error[0] = WriteAccessViolation;	/* in processed() memory constants */");
                sb.AppendLine("");
                
                // The explicit return is redundant in a void function, but it marks the end of the
                // body before the closing brace.
                sb.AppendLine("return;");
                sb.AppendLine("}");

                sb.AppendLine("");

                return sb.ToString();
            }
        }


        public SharcXIDynamicEnhancementMono() : base()
        {
        }

        /// <summary>
        /// VisualDSP source type, the same as the stereo boost.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Block processing, consistent with BlockSize as the first C parameter.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "Dynamic Enhancement";

        /// <summary>
        /// Returns a fresh empty collection on every read; changes to it are not kept.
        /// </summary>
        public ICollection<string> Properties => new System.Collections.ObjectModel.Collection<string>();

        /// <summary>
        /// A new Version instance on each read, so compare by value.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Returns the size, in bytes, for the state 32 memory
        /// </summary>
        public long SizeState32Mem => 4 * 2;

        /// <summary>
        /// Returns the size, in bytes, for the state 48 memory
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Returns the size, in bytes, for the param memory
        /// </summary>
        public long SizeParamMem => 8 + 1;

        /// <summary>
        /// Returns the size, in bytes, for the circ 32 memory
        /// </summary>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Returns the size, in bytes, for the circ 48 memory
        /// </summary>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Returns the size, in bytes, for the SIMD circ 32 memory
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Returns the size, in bytes, for the scratch memory
        /// </summary>
        public long SizeScratchMem => 0;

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
    }
}
