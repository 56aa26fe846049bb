/*
 * Builds SHARC assembly text for a block clip: audio samples are limited to plus or minus the
 * absolute value of a control value. Both Code properties call GetCommonCode, which walks
 * _pinDefinitions in list order. For each target audio pin it emits setup lines, and the first
 * such pin gets different setup from later ones. For each target control pin it emits a loop that
 * clips samples. CSource returns a fixed template from GetData, every memory size is zero, and
 * each call rebuilds its text or collection from scratch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    /// <summary>
    /// DataControlledClip algorithm for the SHARC architecture. Audio input pins are clipped by the values of the control pins.
    /// </summary>
    public sealed class SharcXIDataControlledClip : DataControlledClipAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharc46xAlgorithm Members

        /// <summary>
        /// The 46x variant passes true, so every control-pin block ends with a second NOP; like the
        /// XI variant it passes an empty read prefix.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return GetCommonCode(true, string.Empty);
            }
        }

        #endregion

        #region ISharcI Members

        /// <summary>
        /// The XI variant passes false, so each control-pin block ends with a single NOP; otherwise
        /// the text matches the 46x output.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return GetCommonCode(false, string.Empty);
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
                // The template from GetData is fixed text, so this result never depends on pins,
                // block size or Uid.
                return BaseAlgorithm.ArrayListToString(GetData());
            }
        }

        /// <summary>
        /// Every Size property here returns zero, in line with the zero size defines in the GetData
        /// template, so the algorithm asks for no state, parameter, circular, scratch or table
        /// memory.
        /// </summary>
        public long SizeState32Mem
        {
            get 
            {
                return 0;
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
                return 0; 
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
            // A new empty collection is returned on each call, so the algorithm advertises no
            // properties and anything a caller adds is not kept.
            get 
            {
                return new System.Collections.ObjectModel.Collection<string>(); 
            }
        }

        #endregion

        /// <summary>
        /// e adds the extra NOP for the 46x output, and s is text inserted before each DM read.
        /// Pins that are not targets, or whose type is neither Audio nor Control, emit nothing, so
        /// an empty pin list gives an empty string.
        /// </summary>
        private string GetCommonCode(bool e, string s)
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();

            // The flag stays true until the first target audio pin is handled. That pin gets M1 =
            // 1 and B3 = AR, and every later audio pin gets M1 = 2 and B0 = I2. M1 is the stride
            // of the DM(I1, M1) reads in the clip loop.
            bool notInPlace = true;
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    if (notInPlace == true)
                    {
                        str.AppendLine("I0 = DM(M7, I7);");
                        str.AppendLine("B0 = I0;");
                        str.AppendLine("I1 = " + s + "DM(I4, M4);");
                        str.AppendLine("B3 = AR;");
                        str.AppendLine("M1 = 1;");
                        notInPlace = false;
                    }
                    else
                    {
                        str.AppendLine("I0 = DM(M7, I7);");
                        str.AppendLine("B0 = I2;");
                        str.AppendLine("I1 = " + s + "DM(I4, M4);");
                        str.AppendLine("B3 = I1;");
                        str.AppendLine("M1 = 2;");
                    }
                }

                // This test is independent of the audio test above. The block reads pointers from
                // DM slots i and i + 1 relative to I7, so a control pin at index i also takes a
                // value from the slot of the next index.
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Control)
                {
                    str.AppendLine("R2 = DM(M7, I7);");
                    str.AppendLine("M4 = 0;");
                    str.AppendLine("I4 = DM(" + i.ToString() + ", I7);");
                    str.AppendLine("F0 = " + s + "DM(I4, M4);");
                    str.AppendLine("DM(I1, M0) = F0;");
                    str.AppendLine("I4 = DM(" + (i + 1).ToString() + ", I7);");
                    str.AppendLine("F1 = " + s + "DM(I4, M4);");
                    // The limit is the absolute value of the second control value, so a negative
                    // control still gives a symmetric clip range.
                    str.AppendLine("F1 = ABS F1;");
                    str.AppendLine("F2 = -F0;");
                    str.AppendLine("F3 = -F1;");
                    // The loop handles one sample per pass and runs BlockSize / 2 - 1 times, and
                    // the lines after it handle one more. For BlockSize 64 this gives LCNTR = 31,
                    // plus one, so 32 samples. The label joins Uid and the pin index, so two
                    // control pins or two instances never share a label.
                    str.AppendLine("LCNTR = " + (BlockSize / 2u - 1u).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", DO " + Uid + "ctMinLoop" + i.ToString() + " UNTIL LCE;");
                    str.AppendLine("F4 = DM(I1, M1);");
                    str.AppendLine("F4 = CLIP F4 BY F1;");
                    // The DO ... UNTIL names this labelled instruction as the last one in the loop
                    // body, so the read and clip above repeat with it.
                    str.AppendLine(Uid + "ctMinLoop" + i.ToString() + ": DM(I0, M0) = F4;");
                    str.AppendLine("F4 = DM(I1, M1);");
                    str.AppendLine("F5 = CLIP F4 BY F1;");
                    str.AppendLine("DM(I0, M0) = F5;");
                    str.AppendLine("NOP;");
                    // Only the 46x output, where e is true, gets this second NOP.
                    if (e)
                    {
                        str.AppendLine("NOP;");
                    }
                }
            }

            return str.ToString();
        }

        /// <summary>
        /// The template keeps $ALGONAME placeholders and size defines, and nothing in it depends on
        /// the instance, which is why the method can be static.
        /// </summary>
        private static ArrayList GetData()
        {
            return new ArrayList()
            {
"    /**** REQUIRED INCLUDES ****/",
"    .section/code    seg_pmco; ",
"    .align  4;",
"    #include \"drc_data.h\"",
"    #include \"drc_defs.h\"",
"    #include \"defts_sharc.h\"",
"    #include \"common.h\"",
"    /* USER CONFIGURABLE PARAMETERS: */",
"    #define $MEM48_SIZE         0",
"    #define $ALGONAME_API_SIZE  78",
"    #define $MEM32_SIZE         0",
"    #define $PARAM_SIZE         0",
"    .global $ALGONAME;",
"    RTS;",
"    $ALGONAME = $ALGONAMEc;  /* code space */",
"    $ALGONAME:",
"    RTS;",
"    $ALGONAMEec:     /*entry pt for special processing*/",
"",
"    R0=CLRF;",
"    /* first executable code in the file */",
"    RTS;",
"    $ALGONAMEc:",
"",
"    $ALGONAMErst:    /* entry pt for init */",
"    RTS;",
"$ALGONAME.end:",
"",
"",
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
                return "SHARCDRC"; 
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
