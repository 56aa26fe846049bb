using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Block
{
    /// <summary>
    /// Sharc XI/46x Crossfade Algorithm
    /// </summary>
    public sealed class SharcXICrossFade : CrossFadeAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// C Source Includes, struct and function definitions
        /// </summary>
        public string CSource
        {
            // Every entry is empty, so the result depends only on how ArrayListToString joins
            // empty items.
            get { return BaseAlgorithm.ArrayListToString(new ArrayList() { "",
"",
"",
"",
"",
"",
"",
"",
"",
"",
"",
"",
"",
"",
"",
"",
"",
"",
"",
"",
"",
"",
"",
"",
"",
"",
"",
""}); }
        }

        /// <summary>
        /// 46x Only - C source for this algorithm
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // The 46x listing passes true and an empty name. With an empty name, the
                // name-bearing lines come out the same as the SHARC XI ones.
                var vName = string.Empty;
                return GetCode(true, vName);
            }
        }

        /// <summary>
        /// SHARC XI - C source for this algorithm
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The SHARC XI listing passes false. The flag is not read inside GetCode, so both
                // chip families get the same text.
                return GetCode(false, "");
            }
        }

        /// <summary>
        /// C source code for this algorithm
        /// </summary>
        private string GetCode(bool v, string vName)
        {
            // Builds the listing one line at a time, and each AppendLine ends with the
            // environment's newline. Text in the public function table must keep its order,
            // because the tool builds the lines into the firmware as they stand.
            var vResult = new StringBuilder();

            vResult.AppendLine("  {");
            vResult.AppendLine("\tPUBLIC:");
            vResult.AppendLine("\t\txfade_MultiChan_Reset_and_Init_f, //Resets and initialises algorithm");
            vResult.AppendLine("\t\txfade_Bypass, //Fade request function: Function call to request crossfade to bypass");
            vResult.AppendLine("\t\tCrossFade_G_%U, //Main Proc G function");
            vResult.AppendLine("\t\tEXTR1, //Reads parameters and outputs data");
            // This is only an explanatory comment inside the generated C. It says coefficient
            // parameters are applied only when they differ from the TempParams already held.
            vResult.AppendLine("\t\tUNION_PARAMS, //Data parameters, SigmaStudio parameters are stored at: XFADE_STRUCT.TempParams, Coefficient parameters are stored at: XFADE_STRUCT.CoeffsPtr and will be applied if different to existing TempParams");
            vResult.AppendLine("\t\tfinish, //Post process function: Applies the pending TempParams to the parameter section of XFADE_STRUCT");
            vResult.AppendLine("\t\t// Functions: To handle buffered functioning:");
            vResult.AppendLine("\t\tcopy_ctrm_data_to_bypass_cross_fade_data_sm,");
            vResult.AppendLine("\t\tcopy_bypass_cross_fade_data_to_ctrm_sm,");
            vResult.AppendLine("\t\tstore_pm_crossfade_buffer_addresses,");
            vResult.AppendLine("\t\tset_pm_crossfade_whole_buffer_size,");
            vResult.AppendLine("\t\tactivate_crossfade,");
            vResult.AppendLine("\t\tactivate_crossfade_and_set_pm_buffer_size,");
            vResult.AppendLine("\t\tUNION_OUTPUT // Output array at: XFADE_STRUCT.outputdata");
            vResult.AppendLine("\t},");
            // The repeat count is formatted with the current culture and written straight before
            // the Uid, with no separator between them.
            vResult.AppendLine("" + this.RepCount.ToString(CultureInfo.CurrentCulture) + "" + this.Uid + "");
            vResult.AppendLine("  {");
            vResult.AppendLine("\tPUBLIC:");
            vResult.AppendLine("" + vName + "");
            vResult.AppendLine("");
            vResult.AppendLine("\tPUBLIC:");
            vResult.AppendLine("" + vName + "");
            vResult.AppendLine("");
            vResult.AppendLine("");
            vResult.AppendLine("");
            vResult.AppendLine("" + vName + "");
            vResult.AppendLine("");
            vResult.AppendLine("");
            vResult.AppendLine("");
            vResult.AppendLine("");
            vResult.AppendLine("");
            vResult.AppendLine("");
            vResult.AppendLine("");
            // Integer halving of the unsigned block size, then minus one: a block size of 64 gives
            // 31. A block size of 0 or 1 wraps around to the largest uint value instead of giving
            // -1.
            vResult.AppendLine("" + (base.BlockSize / 2u - 1u).ToString(CultureInfo.CurrentCulture) + "" + this.Uid + "");
            vResult.AppendLine("");
            vResult.AppendLine("");
            vResult.AppendLine("");
            vResult.AppendLine(this.Uid + "");
            vResult.AppendLine("");
            vResult.AppendLine(this.Uid + "");
            vResult.AppendLine("");
            // The pin count is negated before formatting, so three pins are written as -3. The
            // minus sign and digits come from the invariant culture, so the listing does not differ
            // between machines.
            vResult.AppendLine("" + (-1 * _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + "" + vName + "");
            vResult.AppendLine("" + vName + "");
            vResult.AppendLine("");
            return vResult.ToString();
        }

        /// <summary>
        /// Sharc XI Memory Map Source Type
        /// </summary>
        public long SizeCirc32Mem
        {
            get { return 0L; }
        }


        /// <summary>
        /// Sharc XI Memory Map Source Type
        /// </summary>
        public long SizeCirc48Mem
        {
            get { return 0L; }
        }


        /// <summary>
        /// Sharc XI Memory Map Source Type
        /// </summary>
        public long SizeParamMem
        {
            // One parameter word, which is the only non-zero memory region apart from state
            // memory.
            get { return 1L; }
        }

        /// <summary>
        /// Sharc XI Memory Map Source Type
        /// </summary>
        public long SizeScratchMem
        {
            get { return 0L; }
        }
        /// <summary>
        /// Sharc XI Memory Map Source Type
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get { return 0L; }
        }
        /// <summary>
        /// Sharc XI Memory Map Source Type
        /// </summary>
        public long SizeScratchMemPM
        {
            get { return 0L; }
        }
        /// <summary>
        /// Sharc XI Memory Map Source Type
        /// </summary>
        public long SizeState32Mem
        {
            // Two 32-bit state words per instance. Every other region reports zero, so the block
            // asks for no circular, scratch or table memory.
            get { return 2L; }
        }
        /// <summary>
        /// Sharc XI Memory Map Source Type
        /// </summary>
        public long SizeState32BMem
        {
            get { return 0L; }
        }

        /// <summary>
        /// Sharc XI Memory Map Source Type
        /// </summary>
        public long SizeState32CMem
        {
            get { return 0L; }
        }

        /// <summary>
        /// Sharc XI Memory Map Source Type
        /// </summary>
        public long SizeState48Mem
        {
            get { return 0L; }
        }

        /// <summary>
        /// Sharc XI Memory Map Source Type
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get { return 0L; }
        }



        /// <summary>
        /// Sharc XI Memory Map Source Type
        /// </summary>
        public long SizeTableMem
        {
            get { return 0L; }
        }

        /// <summary>
        /// Sharc XI and 46x PM Memory Map Source Type
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.ExternalC; }
        }

        /// <summary>
        /// Additional properties of the algorithm
        /// </summary>
        public ICollection<string> Properties
        {
            // Returns a new empty collection on each read. Anything a caller adds to it is not
            // kept.
            get { return new Collection<string>(); }
        }

        /// <summary>
        /// The Algorithm process type
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Property label in UI 
        /// </summary>
        public override string Name
        {
            get
            {
                // The CR LF pair splits the UI label into two lines.
                return "Xfade\r\n" +
                        "Sharc XI/46x";
            }
        }


        /// <summary>
        /// Version number
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                // A new Version is parsed from the string on each read, so two reads give equal
                // but separate objects.
                return new Version("1.0.0.0");
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Block.SharcXICrossFade"/> class.
        /// This is a default constructor.
        /// </summary>
        public SharcXICrossFade()
        {
        }
    }
}
