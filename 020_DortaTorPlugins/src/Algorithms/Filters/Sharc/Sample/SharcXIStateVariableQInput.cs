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
    public sealed class SharcXIStateVariableQInput : StateVariableQInputAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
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
                // Both targets call the same generator; neither the flag nor the library name is
                // used, so both produce the same text.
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
        public long SizeParamMem => 1;

        /// <summary>
        /// Gets the memory size (in bytes) of memory type State32_Mem
        /// </summary>
        public long SizeState32Mem => 0;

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
        public override string Name => "State Variable Filter (Lo, Hi, Band) - SW Input";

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

            // Unlike the state variable filter, only a header comment per target pin is emitted
            // inside the loop; the imports and declarations below appear once however many target
            // pins there are.
            for (var pinNum = 0; pinNum < this._pinDefinitions.Count; pinNum++)
            {
                if (this._pinDefinitions[pinNum].IsTarget)
                {
                    // Both branches append the same line, so the pin's data type does not change
                    // the output.
                    switch (this._pinDefinitions[pinNum].DataType)
                    {
                        case EDataType.Control:
                            strBldr.AppendLine("/* #include " + this.Uid + space + this._pinDefinitions[pinNum].Name + " */");
                            break;

                        default:
                            strBldr.AppendLine("/* #include " + this.Uid + space + this._pinDefinitions[pinNum].Name + " */");
                            break;
                    }
                }
            }

            // This block is emitted even when no pin is a target, so the result is never empty.
            strBldr.AppendLine(".import adsp_state_variable_40k_32bit_int;");
            strBldr.AppendLine(".import adsp_state_variable_init_40k_int;");
            strBldr.AppendLine("/* #include \"state_variable_40kInt.dsp\" */");
            strBldr.AppendLine("/* sect(\".data:internal _sv_info \" RW) */");
            // Written verbatim; the table values are passed through without interpretation.
            strBldr.AppendLine(".var/DM _sv_info[16] = 0x2081, \" SV51\", n1, \"1220070505\";");
            strBldr.AppendLine("/* Overlay the state variable 40k 32 bit int OVLY */");
            // The segment and overlay lines come after the imports so that the symbols they
            // reference are already imported.
            strBldr.AppendLine(".segment/dm/ovly/adsp_pm_ovly_0/manual/overlaid sv_filter_array;");
            strBldr.AppendLine(".var/pm/ovly/adsp_pm_ovly_1/ovly/ovly adsp_state_variable_40k_32bit_int_p[] = &adsp_state_variable_40k_32bit_int;");
            strBldr.AppendLine(".var/pm/ovly/adsp_pm_ovly_2/ovly/ovly adsp_state_variable_init_40k_int_p[] = &adsp_state_variable_init_40k_int;");

            // A fresh string is built on each read of Code, with the per-pin comments first and
            // the shared block after them.
            return strBldr.ToString();
        }
        #endregion
    }
}
