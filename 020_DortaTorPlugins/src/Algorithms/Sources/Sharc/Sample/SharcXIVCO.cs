/*
 * Generates SHARC assembly text for a VCO sample plugin and reports its fixed memory needs to the
 * host framework. Both explicit Code properties, one for SHARC XI and one for SHARC 46x, call
 * innerGetCode. That method walks the inherited pin definitions and emits a block of assembly for
 * each target pin. Each block is wrapped in preprocessor guards keyed by the instance Uid and pin
 * name, so the assembler includes only the parts whose symbols are defined. The Size properties
 * return constants, so the memory figures do not depend on pins or parameters.
 */
namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Sample
{
    #region Using

    using System;

    using DortaTor.TypeDefinitions.Plugins;
    using System.Text;

    #endregion

    /// <summary>
    /// This wrapper type indicates that this plugin is designed to run on a SHARC XI device.
    /// </summary>
    public sealed class SharcXIVCO : VCOAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm

        /// <summary>
        /// SHARC XI entry point; it passes false and the VCO segment definition resource to the
        /// shared generator.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return innerGetCode(false, Resources.VCO_SgDefn);
            }
        }

        #endregion

        #region IBasicAlgorithm

        /// <summary>
        /// Gets the source code of the algorithm.
        /// </summary>
        public string CSource { get { return string.Empty; } }

       /// <summary>
       /// Fixed 32-bit state size of 2. Together with the parameter size of 16, these are the only
       /// nonzero memory figures this plugin reports.
       /// </summary>
       public long SizeState32Mem
        {
            get
            {
                return 2;
            }
        }

        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeParamMem
        {
            get
            {
                return 16;
            }
        }

        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Gets a collection of properties that pertain to the algorithm and its control code.
        /// </summary>
        public System.Collections.Generic.ICollection<string> Properties { get { return new System.Collections.ObjectModel.Collection<string>(); } }
        #endregion

        #region ISharc46xAlgorithm

        /// <summary>
        /// SHARC 46x entry point; it goes through the same generator as the SHARC XI property,
        /// passing true and an empty string.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return innerGetCode(true, string.Empty);
            }
        }
        #endregion

        #region BaseAlgorithm

        /// <summary>
        /// Gets the processing type used by this algorithm (for routing and color grouping in the graphical user interface).
        /// </summary>
        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }

        /// <summary>
        /// Gets the name of the algorithm, as it is displayed to users.
        /// </summary>
        public override string Name
        {
            get
            {
                return "VCO";
            }
        }

        /// <summary>
        /// Gets the version of the algorithm.
        /// </summary>
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        #endregion

        #region Code Generation

        /// <summary>
        /// This method is used to generate the code of an instance of this algorithm plugin.
        /// </summary>
        /// <returns>The code to build for this instance of the algorithm plugin.</returns>
        private string innerGetCode(bool e, string s)
        {
            StringBuilder result = new StringBuilder();
            // Only pins flagged as target produce output, so with no target pins the generator
            // returns an empty string. Each target pin gets its own copy of the same blocks,
            // differing only in the guard symbol.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    result.AppendLine("// ui_VCO_part_");
                    // The guard symbol is ui_VCO_part_ followed by the instance Uid and the pin
                    // name, concatenated with no separator; for example, a Uid rendering as 3 and
                    // a pin named Out give ui_VCO_part_3Out.
                    result.AppendLine("#if defined(ui_VCO_part_" + Uid + _pinDefinitions[i].Name + ")");
                    result.AppendLine("\t.SECTION/DM	/*0x1130007 :group_1*/ seg_scopeRAMI; ");
                    result.AppendLine("\t.VAR REF_Tri1_triIO1[2] = {0,0}; ");

                    result.AppendLine("\t.SECTION/DM datamem;");

                    // Tokens beginning with $, such as $NUMPARAM_VCO_Vpp, are written out
                    // literally; this generator does not replace them.
                    result.AppendLine("\t.VAR VCO_Vpp1   = 1024 *$NUMPARAM_VCO_Vpp;");
                    result.AppendLine("\t.VAR VCO_offset1 = 512*2*$NUMPARAM_VCO_offset;");
                    result.AppendLine("\t.VAR VCO_frequency1 = 1024*2*$NUMPARAM_VCO_frequency;");
                    result.AppendLine("\t.VAR TWIDDLING_WRITE1 = REF_Tri1_triIO1;");

                    result.AppendLine("\t.SECTION/PM pm;");
                    // The array length is computed in C# before it is emitted: 3 * 2 * 512 + 6
                    // gives 3078 entries, initialised from the named data file.
                    result.AppendLine("\t.VAR VCO_Twidding1[" + (3 * 2 * 512 + 6) + "] = 'VCO_txt.dat';");
                    // 4*2 is emitted as 8, matching the eight initial values listed.
                    result.AppendLine("\t.VAR $algorithmName$instanceId$[" + (4*2) + "]=1,1,0,0,0,0,0,0;");

                    result.AppendLine("#endif");

                    // This parser block lies outside any guard, so it is emitted for every target
                    // pin whichever symbols are defined. The getvalueIndex entry points below jump
                    // to it.
                    result.AppendLine("\tVCO_parser1:");
                    result.AppendLine("\tr0 = Sigma_Message1;");
                    result.AppendLine("\tm0 = Sigma_Message1+1;");
                    result.AppendLine("\tjump VCO_copy1;");

                    result.AppendLine("#if defined(ui_VCO_part_" + Uid + _pinDefinitions[i].Name + ")");
                    result.AppendLine("\t.SECTION/CODE seg_clab;");
                    result.AppendLine("\t.global  _read_VCO;");
                    result.AppendLine("\t.global  _write_VCO;");
                    result.AppendLine("\t.global  _getvalueIndex_VCO;");
                    result.AppendLine("\t.extern  _processData;");

                    // The exported labels are thin trampolines: each one only jumps to the routine
                    // that does the work.
                    result.AppendLine("\t_read_VCO:");
                    result.AppendLine("\tjump readVCO;");

                    result.AppendLine("\t_write_VCO:");
                    result.AppendLine("\tjump writeVCO;");

                    result.AppendLine("\t_getvalueIndex_VCO:");
                    result.AppendLine("\tjump VCO_parser1;");

                    result.AppendLine("#endif");

                    result.AppendLine("#if defined(ui_VCO_part_" + Uid + _pinDefinitions[i].Name + ")");
                    result.AppendLine("\t.SECTION/CODE seg_clab;");
                    // A second set of local entry labels mirrors the exported ones and adds one
                    // that forwards to the external _processData.
                    result.AppendLine("\taddreadVCO:");
                    result.AppendLine("\tjump readVCO;");
                    result.AppendLine("\taddwriteVCO:");
                    result.AppendLine("\tjump writeVCO;");
                    result.AppendLine("\taddprocessData:");
                    result.AppendLine("\tjump _processData;");
                    result.AppendLine("\taddgetIndexOFdata:");
                    result.AppendLine("\tjump VCO_parser1;");
                    result.AppendLine("#endif");

                    result.AppendLine("#if defined(ui_VCO_part_" + Uid + _pinDefinitions[i].Name + ")");
                    result.AppendLine("\t.SECTION/CODE seg_pmco;");
                    result.AppendLine("VCO_algorithm(VCOArgs$WeightOffset, REF_Tri1_triIO1, TWIDDLING_WRITE1, VCO_Twidding1, VCO_Vpp1, VCO_offset1, VCO_frequency1);");
                    result.AppendLine("VCO_algorithm_source(REF_Tri1_triIO1, TWIDDLING_WRITE1, VCO_Twidding1);");

                    result.AppendLine("#endif");

                    result.AppendLine("#if defined(ui_VCO_part_" + Uid + _pinDefinitions[i].Name + ")");
                    result.AppendLine("\t.SECTION/CODE seg_pmco;");
                    result.AppendLine("\treadVCO:");
                    result.AppendLine("\tinvokeVCO1();");
                    // (DB) marks a delayed branch, so the following store of 0x0001 into the
                    // instance array still executes before control reaches the target.
                    result.AppendLine("\tjump ($algorithmName$instanceId$ + 13, DB);");
                    result.AppendLine("\t$algorithmName$instanceId$[0] = 0x0001;");
                    result.AppendLine("\tr0 = TWIDDLING_WRITE1; ");
                    result.AppendLine("\tr1 = TWIDDLING_WRITE1-1;");
                    // Multiplication binds before string concatenation, so this emits r3 = 3072.
                    // The next line lowers it to 3071, the number of loop passes before the
                    // counter reaches zero.
                    result.AppendLine("\tr3 = " + 3 * 2 * 512 + ";");
                    result.AppendLine("\tr3=r3-1;");
                    result.AppendLine("lable1: I0=r0;");
                    result.AppendLine("\tr2 = dm(I0,M0),  r4 = pm(I4,M4);");
                    // Words with bit 0x8000 set go to lable2, which only decrements the counter
                    // and leaves them unchanged. All other words are masked, decremented and
                    // written back.
                    result.AppendLine("\tr5 = r2&0x8000;");
                    result.AppendLine("\tif ne jump lable2;");
                    result.AppendLine("\tr2 = r2 AND $NUMPARAM_VCO_frequency(SE);");
                    result.AppendLine("\tr2 = r2 - 1;");
                    // The constant is folded in C#: 1024*512 is emitted as 524288.
                    result.AppendLine("\tr2 = R2 sect " + 1024*512 + ";");
                    result.AppendLine("\tdm(I0, M0) = r2, pm(I4, M4) = r4;");
                    result.AppendLine("\tr3=r3-1;");
                    result.AppendLine("\tif ne jump lable1;");
                    result.AppendLine("\tjump lable3;");
                    result.AppendLine("lable2: r3=r3-1;");
                    result.AppendLine("\tif ne jump lable1;");
                    result.AppendLine("lable3:");
                    result.AppendLine("\tjump ($algorithmName$instanceId$ + 13, DB);");
                    result.AppendLine("\t$algorithmName$instanceId$[0] = 0x0001;");
                    result.AppendLine("#endif");
                }
            }
            // The text is returned as one string, with each emitted line ended by the newline that
            // AppendLine adds.
            return result.ToString();
        }
        #endregion
    }
}
