using DortaTor.TypeDefinitions.Plugins;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sharc.Sample
{
    /// <summary>
    /// <para>A mixer algorithm with slewing of its gain control parameter.</para>
    /// </summary>
    public sealed class SharcXISingleControlMixerSWSlew : SingleControlMixerSWSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm implementation

        /// <summary>
        /// Get Code - the plugin implementation part in Code mode.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // Code mode passes false for isSharc46x along with a header string, but
                // GenerateCode reads neither argument, so this output is the same as the 46x Code.
                return GenerateCode(false, @"f-K6K@&zAH&EZjwc%{4XRA&LF!hGn%N4=");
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
        /// Get State memory capacity (1 word)
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                // One state word, matching the single slewState the generated code declares.
                return 1;
            }
        }

        /// <summary>
        /// Get Parameters memory capacity (1 word)
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                // One parameter word is reserved whatever the number of target pins.
                return 1;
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
                // A new empty collection is returned on each read, so adding to it does not reach
                // the block.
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
                // The output is the same as ISharcXIAlgorithm.Code; isSharc46x and the header do
                // not change what GenerateCode emits.
                return GenerateCode(true, string.Empty);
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
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Gets algorithm common name (e.g. "Delay", "Limiter", "PEQ").
        /// </summary>
        public override string Name
        {
            get
            {
                // This display name is what the host shows for the block.
                return @"Double control mixer with SW slew";
            }
        }

        /// <summary>
        /// Gets the algorithm version number.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Emits one ".var Uid_PinName[2]" per target pin, in pin order. Only the first target also
        /// declares slewState, _256, alpha, oneminusalpha and _1; the second target also declares
        /// slewStateB. With no target pins, only the two directive lines are returned.
        /// </summary>
        private string GenerateCode(bool isSharc46x, string header)
        {
            StringBuilder code = new StringBuilder();
            // This flag is shared across the loop, so the full slew set is declared once per
            // block, not once per pin.
            bool isFirstTarget = true;
            bool isSlewStateBDeclared = false;

            // Both branches emit identical text, so RepCount does not change the output at
            // present.
            if (RepCount == 2)
            {

                for (int pinIndex = 0; pinIndex < _pinDefinitions.Count; pinIndex++)
                {
                    if (_pinDefinitions[pinIndex].IsTarget)
                    {
                        if (isFirstTarget)
                        {
                            // Pin names are prefixed with Uid so that declarations from different
                            // block instances do not clash in one assembly file.
                            code.AppendLine(@"    .var " + Uid + @"_" + _pinDefinitions[pinIndex].Name + @"[2];");
                            code.AppendLine(@"    .var slewState;");
                            code.AppendLine(@"    .var _256;");
                            code.AppendLine(@"    .var alpha;");
                            code.AppendLine(@"    .var oneminusalpha;");
                            code.AppendLine(@"    .var _1;");
                            isFirstTarget = false;
                        }
                        else
                        {
                            code.AppendLine(@"    .var " + Uid + @"_" + _pinDefinitions[pinIndex].Name + @"[2];");
                            // slewStateB is declared once per block, with the second target.
                            if (!isSlewStateBDeclared)
                            {
                                code.AppendLine(@"    .var slewStateB;");
                                isSlewStateBDeclared = true;
                            }
                        }
                    }
                }
                // These directive lines are always emitted, after every pin declaration, whatever
                // the pin count.
                code.AppendLine(@"@#else");
                code.AppendLine(@"@#endif");
            }
            else
            {

                for (int pinIndex = 0; pinIndex < _pinDefinitions.Count; pinIndex++)
                {
                    if (_pinDefinitions[pinIndex].IsTarget)
                    {
                        if (isFirstTarget)
                        {
                            code.AppendLine(@"    .var " + Uid + @"_" + _pinDefinitions[pinIndex].Name + @"[2];");
                            code.AppendLine(@"    .var slewState;");
                            code.AppendLine(@"    .var _256;");
                            code.AppendLine(@"    .var alpha;");
                            code.AppendLine(@"    .var oneminusalpha;");
                            code.AppendLine(@"    .var _1;");
                            isFirstTarget = false;
                        }
                        else
                        {
                            code.AppendLine(@"    .var " + Uid + @"_" + _pinDefinitions[pinIndex].Name + @"[2];");
                            if (!isSlewStateBDeclared)
                            {
                                code.AppendLine(@"    .var slewStateB;");
                                isSlewStateBDeclared = true;
                            }
                        }
                    }
                }
                code.AppendLine(@"@#else");
                code.AppendLine(@"@#endif");
            }

            return code.ToString();
        }
    }
}
