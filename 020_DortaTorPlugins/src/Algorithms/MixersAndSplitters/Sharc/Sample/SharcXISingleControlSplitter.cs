using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using System;
using System.Text;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sharc.Sample
{
    /// <summary>
    /// <para>A splitter with a single control, which allows signal multiplication on multiple outputs.</para>
    /// </summary>
    public sealed class SharcXISingleControlSplitter : SingleControlSplitter, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SharcXISingleControlSplitter"/> class.
        /// </summary>
        public SharcXISingleControlSplitter()
        {
            // SelectedSlewType is compared against these exact strings. Anything other than "None"
            // selects the slew code path and one state word.
            SupportedSlewTypes = new Collection<string>()
            {
                @"None", @"Smooth"
            };
        }

        #region ISharcXIAlgorithm implementation

        /// <summary>
        /// Get Code - the plugin implementation part.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // Only the exact, case-sensitive string "None" selects the plain path. Any other
                // value, including null, produces slewed code.
                if (SelectedSlewType == @"None")
                {
                    return GenerateCodeWithoutSlew(false, @"f-K6K@&zAH&EZjwc%{4XRA&LF!hGn%N4=");
                }
                else
                {
                    return GenerateCodeWithSlew(false, @"f-K6K@&zAH&EZjwc%{4XRA&LF!hGn%N4=");
                }
            }
        }

        /// <summary>
        /// Get Source File - the plugin implementation part for C Source generation.
        /// </summary>
        public string CSource
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Get Parameters memory capacity (1 word)
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                // One parameter word is reserved in both slew modes.
                return 1;
            }
        }

        /// <summary>
        /// Get State memory capacity (0 or 1 word)
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                // This must stay in step with the Code getters: state memory is reserved exactly
                // when GenerateCodeWithSlew is used. The slewed code declares slewState.
                return (SelectedSlewType == @"None") ? 0 : 1;
            }
        }

        /// <summary>
        /// Get 48 bit State memory capacity (0 word)
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Get Circular 32 bit memory capacity (0 word)
        /// </summary>
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Get Circular 48 bit memory capacity (0 word)
        /// </summary>
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Get SIMD Circular 32 bit memory capacity (0 word)
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Get Scratch memory capacity (0 word)
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Get ScratchExtPre memory capacity (0 word)
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Get ScratchMemPM memory capacity (0 word)
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Get Table memory capacity (0 word)
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Get 32B State memory capacity (0 word)
        /// </summary>
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Get 32C State memory capacity (0 word)
        /// </summary>
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Get Algorithm Source Type means Schematic not OpAmp.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Get list of supported properties by the host (eg. BasicSettings ) . Return empty list if no properties supported.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                return new Collection<string>();
            }
        }

        #endregion

        #region ISharc46xAlgorithm implementation

        /// <summary>
        /// Get Code - the plugin implementation part.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // The same selection as the XI getter. Here isSharc46x is true and the header is
                // empty, but neither generator reads those arguments.
                if (SelectedSlewType == @"None")
                {
                    return GenerateCodeWithoutSlew(true, string.Empty);
                }
                else
                {
                    return GenerateCodeWithSlew(true, string.Empty);
                }
            }
        }

        #endregion

        /// <summary>
        /// Gets the processing type.
        /// </summary>
        /// <value>
        /// The processing type.
        /// </value>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Gets algorithm common name (e.g. "Delay", "Limiter", "PEQ").
        /// </summary>
        public override string Name
        {
            get { return @"Extended Splitter"; }
        }

        /// <summary>
        /// Gets the algorithm version number.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// For each target pin, this emits its Uid-prefixed [2] declaration plus _256 and _1. For
        /// each source pin, it emits one "@#endif". A pin flagged as both gets both, declarations
        /// first.
        /// </summary>
        private string GenerateCodeWithoutSlew(bool isSharc46x, string header)
        {
            StringBuilder code = new StringBuilder();

            for (int pinIndex = 0; pinIndex < _pinDefinitions.Count; pinIndex++)
            {
                if (_pinDefinitions[pinIndex].IsTarget)
                {
                    // Each target pin repeats the _256 and _1 lines, so two targets produce those
                    // names twice.
                    code.AppendLine(@"    .var " + Uid + @"_" + _pinDefinitions[pinIndex].Name + @"[2];");

                    code.AppendLine(@"    .var _256;");
                    code.AppendLine(@"    .var _1;");
                }
                if (_pinDefinitions[pinIndex].IsSource)
                {
                    // One directive line is written for each source pin, so the count of these
                    // lines follows the number of outputs.
                    code.AppendLine(@"@#endif");
                }
            }

            return code.ToString();
        }

        /// <summary>
        /// This is like the plain path, but each target pin also adds slewState, alpha,
        /// oneminusalpha and an "@#else" line. The constant set is repeated for every target.
        /// </summary>
        private string GenerateCodeWithSlew(bool isSharc46x, string header)
        {
            StringBuilder code = new StringBuilder();

            for (int pinIndex = 0; pinIndex < _pinDefinitions.Count; pinIndex++)
            {
                if (_pinDefinitions[pinIndex].IsTarget)
                {
                    code.AppendLine(@"    .var " + Uid + @"_" + _pinDefinitions[pinIndex].Name + @"[2];");

                    code.AppendLine(@"    .var slewState;");
                    code.AppendLine(@"    .var _256;");
                    code.AppendLine(@"    .var alpha;");
                    code.AppendLine(@"    .var oneminusalpha;");
                    code.AppendLine(@"    .var _1;");
                    // Within a target, "@#else" is written after all the declarations. Any
                    // "@#endif" comes afterwards, written only by source pins.
                    code.AppendLine(@"@#else");
                }
                if (_pinDefinitions[pinIndex].IsSource)
                {
                    code.AppendLine(@"@#endif");
                }
            }

            return code.ToString();
        }
    }
}
