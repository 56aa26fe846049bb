/*
 * Describes a block-processing sawtooth generator to a code-generation framework. It reports
 * memory sizes, a name, a version and a source kind, and it hands back generated code. The two
 * interface-specific Code properties call the private Source builder with different settings. The
 * XI path passes register text "r0" and turns on the caching nop, while the 46x path passes an
 * empty register and turns on the zero-overhead nops. Source splices BlockSize and Uid into fixed
 * assembly text, so both must hold their final values before either Code property is read. CSource
 * returns a fixed C implementation that does not depend on any instance state.
 */
namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Block {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using System.Globalization;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Sawtooth wave block
    /// </summary>
    public sealed class SharcSawtoothWave : SawtoothWaveAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm {
        /// <summary>
        /// Used by the framework code generation to get the source code to embed.
        /// </summary>
        string ISharcXIAlgorithm.Code {
            get {
                // This differs from the 46x path only in the register text and the two flags. Here
                // "r0" fills every bracketed register slot in the generated text.
                return this.Source(false, "r0", true);
            }
        }

        /// <summary>
        /// The C version of the code
        /// </summary>
        public string CSource {
            get {
                // The line list is rebuilt on every read and joined into one string by
                // ArrayListToString.
                return ArrayListToString(CSourceRaw());
            }
        }

        /// <inheritdoc />
        public long SizeState32Mem {
            get {
                // Five 32-bit state words, matching the five slots state[0][0] through state[0][4]
                // that the C init and process functions write.
                return 5;
            }
        }

        /// <inheritdoc />
        public long SizeState48Mem {
            get {
                return 0;
            }
        }

        /// <inheritdoc />
        public long SizeParamMem {
            get {
                // Four parameter words are reserved, while the C code reads params at indices 0, 1
                // and 2.
                return 4;
            }
        }

        /// <inheritdoc />
        public long SizeCirc32Mem {
            get {
                // Like the other remaining size properties, this returns zero, so the block
                // requests no circular, scratch, table or extra banked state memory.
                return 0;
            }
        }

        /// <inheritdoc />
        public long SizeCirc48Mem {
            get {
                return 0;
            }
        }

        /// <inheritdoc />
        public long SizeSIMDCirc32Mem {
            get {
                return 0;
            }
        }

        /// <inheritdoc />
        public long SizeScratchMem {
            get {
                return 0;
            }
        }

        /// <inheritdoc />
        public long SizeScratchExtPreMem {
            get {
                return 0;
            }
        }

        /// <inheritdoc />
        public long SizeScratchMemPM {
            get {
                return 0;
            }
        }

        /// <inheritdoc />
        public long SizeTableMem {
            get {
                return 0;
            }
        }

        /// <inheritdoc />
        public long SizeState32BMem {
            get {
                return 0;
            }
        }

        /// <inheritdoc />
        public long SizeState32CMem {
            get {
                return 0;
            }
        }

        /// <inheritdoc />
        public EAlgorithmSource SourceType {
            get {
                // Reports the source kind as internal C, which fits CSource. The assembly from
                // Source is reached only through the two explicit Code properties.
                return EAlgorithmSource.InternalC;
            }
        }

        /// <inheritdoc />
        public ICollection<string> Properties {
            get {
                // Returns a new empty collection on every read, so a caller that adds to it
                // changes nothing held by this instance.
                return new Collection<string>();
            }
        }

        /// <summary>
        /// Used by the framework code generation to get the source code to embed.
        /// </summary>
        string ISharc46xAlgorithm.Code {
            get {
                // Empty register text leaves each bracketed register slot empty, so the wave
                // variable is emitted as al_sawtooth_wave[].
                return this.Source(true, string.Empty, false);
            }
        }

        /// <summary>
        /// Gets the processing type of the algorithm
        /// </summary>
        public override EProcessingType ProcessingType {
            get {
                // Block processing is why BlockSize sets both loop counts in the generated
                // assembly.
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Gets the name of the plugin/algorithm
        /// </summary>
        public override string Name {
            get {
                return "Sawtooth Wave";
            }
        }

        /// <summary>
        /// Gets the version of the plugin/algorithm
        /// </summary>
        public override Version VersionNumber {
            get {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Returns the source of the code for the sigma studio calls
        /// </summary>
        /// <param name="zeroOverhead">If true, will use zero overhead loop</param>
        /// <param name="alteredRegister">Register that will be changed by this algorithm</param>
        /// <param name="useCaching">If true, will use cacheing instructions</param>
        /// <returns>Code</returns>
        private string Source(bool zeroOverhead, string alteredRegister, bool useCaching) {
            // The order of appends is the order of the emitted instructions, so moving an append
            // moves the instruction in the output.
            var cb = new StringBuilder();
            // The data segment declares the variables that the init routine and both loops refer
            // to by name.
            cb.AppendLine(".section/dm dat1;");
            cb.AppendLine(".var al_sawtooth_freq;");
            // The altered register text is concatenated inside the brackets, so "r0" yields
            // al_sawtooth_wave[r0].
            cb.AppendLine(".var/circ al_sawtooth_wave[" + alteredRegister + "];");
            _ = cb.AppendLine(".var _al_sawtooth_max;");
            _ = cb.AppendLine(".var _al_sawtooth_freq;");
            _ = cb.AppendLine(".endseg;");
            _ = cb.AppendLine(" ");
            _ = cb.AppendLine(".SECTION/PM seg_pmco;");
            _ = cb.AppendLine(" ");
            _ = cb.AppendLine(".GLOBAL _AL_INIT_SAWTOOTH;");
            // When useCaching is set, one nop is placed ahead of the init label.
            if (useCaching) {
                _ = cb.AppendLine("    nop;");
            }

            _ = cb.AppendLine("_AL_INIT_SAWTOOTH:");
            _ = cb.AppendLine("    m7=0;");
            _ = cb.AppendLine("    b12=^_al_sawtooth_max;");
            _ = cb.AppendLine("    rframe=l12;");
            _ = cb.AppendLine("    m15=dm(i10,m6);");
            _ = cb.AppendLine("    dm(i12,m7)=MR1F;");
            _ = cb.AppendLine("    m7=1;");
            _ = cb.AppendLine("    b12=^_al_sawtooth_freq;");
            _ = cb.AppendLine("    rframe=l12;");
            _ = cb.AppendLine("    m15=dm(i10,m6);");
            _ = cb.AppendLine("    dm(i12,m7)=MR1F;");
            _ = cb.AppendLine("    b4=^al_sawtooth_wave;");
            _ = cb.AppendLine("    nop;");
            // When zeroOverhead is set, one nop is added here and another before the second loop
            // setup. The loop bodies are the same for both settings.
            if (zeroOverhead) {
                _ = cb.AppendLine("    nop;");
            }

            _ = cb.AppendLine("    i12=^al_sawtooth_wave;");
            _ = cb.AppendLine("    i5=^al_sawtooth_freq;");
            _ = cb.AppendLine("    l5=1;");
            _ = cb.AppendLine("    m13=0;");
            _ = cb.AppendLine("    m5=0;");
            // The first loop count is half the block size minus one, using integer division:
            // BlockSize 64 gives lcntr=31 and BlockSize 5 gives 1. Labels from different instances
            // differ as long as their Uid values differ.
            _ = cb.AppendLine("    lcntr=" + (this.BlockSize / 2 - 1).ToString(CultureInfo.CurrentCulture) + ", do " + this.Uid + "_addcache until lce;");
            _ = cb.AppendLine("    f8=dm(i5,m5);");
            _ = cb.AppendLine("    f12=dm(i4,m4);");
            _ = cb.AppendLine("    f0=f0+f8;");
            _ = cb.AppendLine("    comp(f0,f12);");
            // Subtracts f12 from the running value whenever the compare finds it greater than or
            // equal to f12.
            _ = cb.AppendLine("    if ge f0=f0-f12;");
            _ = cb.AppendLine("    dm(i12,m4)=f0;");
            _ = cb.AppendLine("    m4=1;");
            _ = cb.AppendLine("    m12=dm(i12,m7);");
            _ = cb.AppendLine("    l5=1;");
            _ = cb.AppendLine("    m13=0;");
            // This end label is the one named in the lcntr line above. The instructions after it
            // repeat the accumulate, compare and store sequence once more.
            _ = cb.AppendLine(this.Uid + "_addcache:");
            _ = cb.AppendLine("    f8=dm(i5,m5);");
            _ = cb.AppendLine("    f12=dm(i4,m4);");
            _ = cb.AppendLine("    f0=f0+f8;");
            _ = cb.AppendLine("    comp(f0,f12);");
            _ = cb.AppendLine("    if ge f0=f0-f12;");
            _ = cb.AppendLine("    dm(i12,m4)=f0;");
            _ = cb.AppendLine("    m4=1;");
            _ = cb.AppendLine("    i12=^_al_sawtooth_freq;");
            _ = cb.AppendLine("    m6=1;");
            _ = cb.AppendLine("    l12=0;");
            _ = cb.AppendLine("    nop;");
            if (zeroOverhead) {
                _ = cb.AppendLine("    nop;");
            }

            // The negated block size is formatted with the invariant culture, so BlockSize 64
            // emits m12=-64.
            _ = cb.AppendLine("    m12=" + (-1L * this.BlockSize).ToString(CultureInfo.InvariantCulture) + ", ay1=al_sawtooth_wave[" + alteredRegister + "];");
            _ = cb.AppendLine("    f1=0.0;");
            _ = cb.AppendLine("    f2=1.0;");
            _ = cb.AppendLine("    MY0=financ(3,4);");
            _ = cb.AppendLine("    m4=0;");
            _ = cb.AppendLine("    MY1=dm(i12,m7);");
            _ = cb.AppendLine("    i4=^_al_sawtooth_freq;");
            _ = cb.AppendLine("    l4=0;");
            _ = cb.AppendLine("    i9=0;");
            _ = cb.AppendLine("    f3=0.0;");
            _ = cb.AppendLine("    f4=0.0;");
            _ = cb.AppendLine("    ay1=f0;");
            // The second loop runs BlockSize minus one, so 64 gives lcntr=63. This count is
            // formatted with the current culture, unlike m12 above.
            _ = cb.AppendLine("    lcntr=" + (this.BlockSize - 1).ToString(CultureInfo.CurrentCulture) + ", do " + this.Uid + "_L4_FOR_ILE_1 until lce;");
            _ = cb.AppendLine("    ar=ay1+MY0;");
            _ = cb.AppendLine("    ar=ar-MY1;");
            _ = cb.AppendLine("    dm(i12,m4)=ar;");
            _ = cb.AppendLine("    i4=^_al_sawtooth_freq;");
            _ = cb.AppendLine("    l4=0;");
            _ = cb.AppendLine("    ay0=m5;");
            _ = cb.AppendLine("    mr0=ar;");
            // The second loop's end label is built from Uid in the same way as the first.
            _ = cb.AppendLine(this.Uid + "_L4_FOR_ILE_1:");
            _ = cb.AppendLine("    ar=ay0+f0,f0=dm(i12,m4);");
            _ = cb.AppendLine("    f8=al_sawtooth_wave[" + alteredRegister + "];");
            _ = cb.AppendLine("    f8=f0+f2, dm(i12,m4)=ar;");
            _ = cb.AppendLine("    ar=f8+f1, f0=pass f8;");
            _ = cb.AppendLine("    ar=pass f1;");
            _ = cb.AppendLine("    f0=pass ar;");
            // The final store writes f0 to al_sawtooth_freq, indexed by the altered register text.
            _ = cb.AppendLine("    dm(al_sawtooth_freq[" + alteredRegister + "])=f0;");

            // Returns the whole listing as one string, with a line break after each appended line,
            // including the single-space lines.
            return cb.ToString();
        }

        /// <summary>
        /// Creates the lines of the C version of the code
        /// </summary>
        /// <returns>C source lines</returns>
        private static ArrayList CSourceRaw() {
            // The init function takes params[0] as max and params[1] as the frequency. It sets
            // step to freq/max when max is positive and to 0 otherwise, then seeds all five state
            // slots. The process function clamps max to 1 when it is not positive and raises a
            // negative step to 0. It wraps phase into [0, max) with fmodf, then writes params[2]
            // ramp samples. For example, max 4, step 1.5 and phase 3 output 3, 0.5, 2, 3.5. Slot 3
            // is overwritten with the block size, and slot 4 holds the last sample, or 0 for an
            // empty block.
            return new ArrayList {
                "#include <math.h>",
                "#include <stddef.h>",
                "float al_sawtooth_freq;",
                "float _al_sawtooth_max;",
                "float _al_sawtooth_freq;",
                "float _al_sawtooth_phase;",
                "float _al_sawtooth_step;",
                "#define SAWTOOTH_PARAM_MAX 0",
                "#define SAWTOOTH_PARAM_FREQ 1",
                "#define SAWTOOTH_NUM_STATES 5",
                "struct sawtooth_params {",
                "  float max;",
                "  float freq;",
                "  float step;",
                "};",
                "#define SAWTOOTH_MAX(p) ((p)->max)",
                "#define SAWTOOTH_FREQ(p) ((p)->freq)",
                "#define SAWTOOTH_STEP(p) ((p)->step)",
                "",
                "struct sawtooth_state {",
                "  float phase;",
                "  float last;",
                "  float count;",
                "  float reset;",
                "  float out;",
                "  int initialized;",
                "};",
                "#define SAWTOOTH_PHASE(s) ((s)->phase)",
                "#define SAWTOOTH_LAST(s) ((s)->last)",
                "",
                "void _AL_INIT_SAWTOOTH(int* params, float** circ, float** state, int** params_32IO, float** circ_32IO, float** scratch){",
                "  (void)circ;",
                "  _al_sawtooth_max = params[0];",
                "   _al_sawtooth_freq = params[1];",
                "  if (_al_sawtooth_max > 0.0f)",
                "  {",
                "    _al_sawtooth_step = _al_sawtooth_freq / _al_sawtooth_max;",
                "    _al_sawtooth_phase = 0.0f;",
                "  }",
                "  else",
                "  {",
                "    _al_sawtooth_step = 0.0f;",
                "    _al_sawtooth_phase = 0.0f;",
                "  }",
                "  al_sawtooth_freq = _al_sawtooth_freq;",
                "  state[0][0] = _al_sawtooth_phase;",
                "  state[0][1] = _al_sawtooth_step;",
                "  state[0][2] = _al_sawtooth_max;",
                "  state[0][3] = _al_sawtooth_freq;",
                "  state[0][4] = 0.0f;",
                "}",
                "void _AL_SAWTOOTH(int* params, float** circ, float** state, int** params_32IO, float** circ_32IO, float** scratch){",
                "  int i;",
                "  float* dst = circ[0];",
                "  float phase = state[0][0];",
                "  float step = state[0][1];",
                "  float max = state[0][2];",
                "  int blockSize = params[2];",
                "  (void)params_32IO;",
                "  (void)circ_32IO;",
                "  (void)scratch;",
                "  if (max <= 0.0f)",
                "    max = 1.0f;",
                "  if (step < 0.0f)",
                "    step = 0.0f;",
                "  phase = fmodf(phase, max);",
                "  if (phase < 0.0f)",
                "    phase = phase + max;",
                "  state[0][3] = (float)blockSize;",
                "  for (i = 0; i < blockSize; i++)",
                "  {",
                "    dst[i] = phase;",
                "    phase = (phase + step >= max) ? phase + step - max : phase + step;",
                "  }",
                "  state[0][0] = phase;",
                "  state[0][1] = step;",
                "  state[0][2] = max;",
                "  state[0][4] = (blockSize > 0) ? dst[blockSize - 1] : 0.0f;",
                "  _al_sawtooth_phase = phase;",
                "  _al_sawtooth_step = step;",
                "  al_sawtooth_freq = step * max;",
                "}",
            };
        }
    }
}
