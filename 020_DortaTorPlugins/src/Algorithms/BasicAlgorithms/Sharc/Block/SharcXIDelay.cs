/*
 * Builds SHARC assembly text for a block delay repeated RepCount times, each repetition running a
 * loop over BlockSize samples. The XI and 46x Code properties both call CommonCode with an empty
 * read prefix. They differ only in whether an extra "M2 = 1;" line is emitted. CSource returns a
 * fixed template from GetData. State memory grows with RepCount and the longest delay, and the
 * parameter memory of two words matches the template's $PARAM_SIZE define.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    public sealed class SharcXIDelay : DelayAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharc46xAlgorithm Members

        /// <summary>
        /// t is true here, so every repetition emits "M2 = 1;" before I0 is written back through
        /// I4.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return CommonCode(false, "", true);
            }
        }


        #endregion

        #region ISharc46xAlgorithm Members

        /// <summary>
        /// t is false here, so the "M2 = 1;" line is left out of the 46x text.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get 
            {
                return CommonCode(true, string.Empty, false);
            }
        }

        #endregion

        #region ICodeGenerator Members

        /// <summary>
        /// Returns the source code. This source code will later be compiled. 
        /// </summary>
        public string CSource
        {
            get
            {
                return BaseAlgorithm.ArrayListToString(GetData());
            }
        }

        public long SizeState32Mem
        {
            get 
            {
                // Each repetition reserves the longest delay plus two words. For RepCount 2 and
                // GetMaxDelay() 100 this gives 2 * 102 = 204.
                return RepCount * (GetMaxDelay() + 2u);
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
                // Two words, the same as $PARAM_SIZE in the GetData template.
                return 2; 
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
        /// A property is an arbitrary piece of text that is given meaning by the algorithm. Typically used to define
        /// relationships between algorithms. For instance, only specific algorithms can perform the role of a sample rate converter. However, any number
        /// of algorithms can have this property. 
        /// </summary>
        public ICollection<String> Properties
        {
            get 
            {
                // A new empty collection is returned on each call, so no properties are advertised
                // and additions made by a caller are lost.
                return new System.Collections.ObjectModel.Collection<string>(); 
            }
        }

        #endregion

        /// <summary>
        /// s is text put before each DM read through I4, and t adds the "M2 = 1;" line. The text is
        /// an outer loop over RepCount holding an inner loop over BlockSize, followed by a tail
        /// that moves I1 back by 2 * RepCount and stores it.
        /// </summary>
        private string CommonCode(bool e, string s, bool t)
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

            strBuilder.AppendLine("I1 = DM(M7, I7);");
            strBuilder.AppendLine("B1 = I1;");
            strBuilder.AppendLine("I2 = DM(M7, I7);");
            strBuilder.AppendLine("I4 = DM(M7, I7);");
            strBuilder.AppendLine("B2 = I2;");
            strBuilder.AppendLine("L1 = 0;");
            // RepCount is formatted with the current culture; the default integer format adds no
            // group separators.
            strBuilder.AppendLine("LCNTR = " + RepCount.ToString(System.Globalization.CultureInfo.CurrentCulture) + ", DO " + Uid + "delayloop UNTIL LCE;");
            strBuilder.AppendLine("M4 = 0;");
            strBuilder.AppendLine("MODIFY(I7, M7);");
            strBuilder.AppendLine("F0 = " + s + "DM(I4, M4);");
            strBuilder.AppendLine("DM(I1, M0) = F0;");
            strBuilder.AppendLine("MODIFY(I7, M7);");
            strBuilder.AppendLine("F1 = " + s + "DM(I4, M4);");
            strBuilder.AppendLine("DM(I2, M0) = F1;");
            strBuilder.AppendLine("F0 = DM(I1, M0);");
            strBuilder.AppendLine("F1 = DM(I2, M0);");
            strBuilder.AppendLine("DM(I0, M0) = F0;");
            strBuilder.AppendLine("DM(I0, M1) = F1;");
            strBuilder.AppendLine("I1 = " + s + "DM(I4, M4);");
            // The inner loop moves one sample per pass, so for BlockSize 32 it runs 32 times.
            strBuilder.AppendLine("LCNTR = " + BlockSize.ToString(System.Globalization.CultureInfo.CurrentCulture) + ", DO " + Uid + "localloop UNTIL LCE;");
            strBuilder.AppendLine("F2 = DM(I1, M0);");
            strBuilder.AppendLine("DM(I2, M0) = F2;");
            strBuilder.AppendLine("F3 = DM(I2, M0);");
            // The DO ... UNTIL above names this labelled store as the last instruction of the
            // inner loop.
            strBuilder.AppendLine(Uid + "localloop: DM(I0, M0) = F3;");
            strBuilder.AppendLine("B1 = I0;");
            strBuilder.AppendLine("L1 = 2;");
            strBuilder.AppendLine("L2 = 0;");
            // Only the XI call sets t, so only its text contains this line.
            if (t)
            {
                strBuilder.AppendLine("M2 = 1;");
            }
            strBuilder.AppendLine("DM(I4, M0) = I0;");
            // This labelled read ends the outer loop. The labels use Uid alone, so each instance
            // emits delayloop, localloop and done once.
            strBuilder.AppendLine(Uid + "delayloop: I1 = DM(2, I4);");
            strBuilder.AppendLine(Uid + "done: I1 = " + s + "DM(I4, M4);");
            // -2 * RepCount is formatted with the invariant culture, so the minus sign is a plain
            // hyphen. For RepCount 3 this emits "M2 = -6;", and the MODIFY that follows moves I1
            // back by six.
            strBuilder.AppendLine("M2 = " + (-2 * RepCount).ToString(System.Globalization.CultureInfo.InvariantCulture) + "; F0 = " + s + "DM(I4, M4);");
            strBuilder.AppendLine("MODIFY(I1, M2);");
            strBuilder.AppendLine("DM(2, I4) = I1;");
            strBuilder.AppendLine("DM(I4, M0) = I1;");
            return strBuilder.ToString();
        }

        private ArrayList GetData()
        {
            // The template has fixed text with $ALGONAME placeholders, and its $PARAM_SIZE of 2
            // agrees with SizeParamMem.
            return new ArrayList()
                {
"    /**** REQUIRED INCLUDES ****/",
"    .section/code    seg_pmco;",
"    .align 4;",
"#include \"drc_data.h\"",
"#include \"drc_defs.h\"",
"#include \"common.h\"",
"    /* USER CONFIGURABLE PARAMETERS: */",
"    #define $MEM48_SIZE         0",
"    #define $ALGONAME_API_SIZE  39",
"    #define $MEM32B_SIZE        0",
"    #define $PARAM_SIZE         2",
"    #define $SCRATCH_SIZE       0",
"    #define $ALL_TABLE_SIZE     0",
"    #define $NUM_COEFS          0",
"    #define $MEM_CODE_SIZE         0x0000003C",
"    .global $ALGONAME;",
"    RTS;",
"    .global $ALGONAMErstFlag;  /* define init flag */",
"    $ALGONAME_procInit:",
"    I4 = P;",
"    I5 = SSCLDP;",
"    r0 = dm(_System_BlockSize);",
"    m7 = r0;",
"    m6 = r0;",
"    .section/pm seg_pmco;",
"    I4 = P;",
"    .section/data   seg_data_pm_io;",
"    r0 = dm(_System_BlockSize);",
"    .var $ALGONAME_PINS[1];",
"   /***processing function code section***/",
"",
"    /**********TABLE constants Required for PROCESSING function *************/",
"    .var _${ALGONAME}_BRCST_CHAN=1;",
" };"
            };
        }

        #region IBasicAlgorithm Members

        public override EProcessingType ProcessingType
        {
            get 
            {
                return EProcessingType.Block;
            }
        }

        public override string Name
        {
            get 
            {
                // The name is a fixed string and does not depend on RepCount or the delay lengths.
                return "SHARCDelay"; 
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        #endregion
    }
}
