namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Sample
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;

    using TypeDefinitions.Plugins;

    /// <summary>
    /// The SHARCXI is built as an extension to the base algorithm.  
    /// </summary>
    public sealed class SharcXIPinkFilter : PinkFilter, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Public Properties

        #region ISharcAlgorithm Implementation

        /// <summary>
        /// Gets the SHARC XI Algorithm Code 
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The XI target passes false and a library name, so its output skips the extra
                // blank lines that only the 46x target gets, and the name lands in the commented
                // include line.
                return this.GenerateCode(
                    false,
                    "https://plugins.example/audio-processing-tools");
            }
        }

        /// <summary>
        /// Gets the C_Source code for this algorithm 
        /// </summary>
        public string CSource
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the memory size (in bytes) of memory type Param_Mem
        /// </summary>
        public long SizeParamMem => 16;

        /// <summary>
        /// Gets the memory size (in bytes) of memory type State32_Mem
        /// </summary>
        public long SizeState32Mem => 7;

        /// <summary>
        /// Gets the memory size (in bytes) of memory type State48_Mem
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Gets the memory size (in bytes) of memory type Circ32_Mem
        /// </summary>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Gets the memory size (in bytes) of memory type Circ48_Mem
        /// </summary>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Gets the memory size (in bytes) of memory type SIMDCirc32_Mem
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Gets the memory size (in bytes) of memory type Scratch_Mem
        /// </summary>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Gets the memory size (in bytes) of memory type Scratch_Ext_Pre_Mem
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Gets the memory size (in bytes) of memory type Scratch_Mem_PM
        /// </summary>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Gets the memory size (in bytes) of memory type Table_Mem
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// Gets the memory size (in bytes) of memory type State32B_Mem
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// Gets the memory size (in bytes) of memory type State32C_Mem
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Gets the type of the code source.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;
        #endregion

        /// <summary>
        /// Gets the array of Algorithm Properties.  This list of all of the property directives
        /// that can be used with this algorithm.
        /// </summary>
        public new ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// Gets the SHARC 46x Algorithm Code 
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // The 46x target passes true and an empty library name, so the include comment it
                // emits names an empty file and two extra blank lines are added to each block.
                return this.GenerateCode(
                    true,
                    string.Empty);
            }
        }

        /// <summary>
        /// Returns the general processing type of the algorithm.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Gets the print friendly name of this instruction codelet
        /// </summary>
        public override string Name => "Pink Noise Filter";

        /// <summary>
        /// Gets the version number for this algorithm.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

      
        #endregion

        #region Private Methods

        /// <summary>
        /// Internal code generator for the algorithm 
        /// </summary>
        /// <param name="isSharc46x">
        /// Determines whether the code is generated for the SHARC 46x target    
        /// </param>
        /// <param name="libName">
        /// The library names including an extension if necessary
        /// </param>
        /// <returns>
        /// The code as a string
        /// </returns>
        private string GenerateCode(bool isSharc46x, string libName)
        {
            var strBldr = new StringBuilder();
            const string space = " ";

            // One full block of imports and overlay declarations is emitted per target pin, so two
            // target pins repeat every import and declaration twice; with no target pins the
            // result is an empty string.
            for (var pinNum = 0; pinNum < this._pinDefinitions.Count; pinNum++)
            {
                // Pins that are not targets contribute nothing to the output.
                if (this._pinDefinitions[pinNum].IsTarget == false)
                {
                    continue;
                }

                // The header comment ties the block to this instance's Uid and the pin name, which
                // is how separate per-pin blocks can be told apart in the generated text.
                strBldr.AppendLine("/* " + this.Uid + space + this._pinDefinitions[pinNum].Name + " */");
                strBldr.AppendLine(".import adsp_pinknoise_40k_32bit_int;");
                strBldr.AppendLine(".import adsp_lp_brown_noise_32bit_int;");
                strBldr.AppendLine(".import rt_audio_guiInt;");
                strBldr.AppendLine(".import rt_pinknoise_40k_32bit_int;");
                strBldr.AppendLine();
                // Only the 46x target gets this extra blank line, so the two targets' outputs
                // differ in line layout but not in directives.
                if (isSharc46x)
                {
                    strBldr.AppendLine();
                }

                strBldr.AppendLine(".import rt_lp_brown_noise_32bit_int;");
                strBldr.AppendLine("/* sect(\".data:internal _pinF_info \" RW)  */");
                // This line is written out verbatim; the table contents are passed through
                // unchanged and never interpreted here.
                strBldr.AppendLine(".var/DM _pinF_info[32] = 0x2322, \" PINKF,\" n3, \" 2018050611\";");
                strBldr.AppendLine("extern DEVICE_ADDRESS rt_frameIterationGetFrequencyInt;");
                strBldr.AppendLine(".var/pm/ovly/rt_pm_ovly_1/ovly/ovly rt_pinknoise_40k_32bit_int_p[] =  &rt_pinknoise_40k_32bit_int;");
                // The library name is inserted only inside a comment, so an empty name still
                // produces valid text.
                strBldr.AppendLine("/* #include \"" + libName + "\" */");
                strBldr.AppendLine(".var/pm/ovly/rt_pm_ovly_1/ovly/ovly rt_lp_brown_noise_32bit_int_p[] =  &rt_lp_brown_noise_32bit_int;");
                strBldr.AppendLine(".var/pm/ovly/rt_pm_ovly_2/ovly/ovly rt_pinknoise_40k_32bit_int_p[] =  &rt_pinknoise_40k_32bit_int;");
                strBldr.AppendLine(".var/pm/ovly/rt_pm_ovly_2/ovly/ovly rt_lp_brown_noise_32bit_int_p[] =  &rt_lp_brown_noise_32bit_int;");
                strBldr.AppendLine();
                strBldr.AppendLine();
                strBldr.AppendLine();
                strBldr.AppendLine();
                // A second blank line that only the 46x target gets; together with the one above,
                // each 46x block is two lines longer than the XI block.
                if (isSharc46x)
                {
                    strBldr.AppendLine();
                }

                strBldr.AppendLine();
                strBldr.AppendLine();
                strBldr.AppendLine();
                strBldr.AppendLine();
                strBldr.AppendLine();
                strBldr.AppendLine();
            }

            // The text is built fresh on every property read, so reading Code twice does the work
            // twice and yields equal strings.
            return strBldr.ToString();
        }
        #endregion
    }
}
