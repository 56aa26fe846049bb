/*
 * Builds SHARC assembly text for the ADI_compSingleBandLevelDetector block and reports how much
 * DSP memory the block needs. The two explicit interface properties call one private generator
 * with different arguments: ISharcXIAlgorithm.Code passes false and the suffix "0x00000", and
 * ISharc46xAlgorithm.Code passes true and an empty suffix. The generated text takes the block's
 * BlockSize, its Uid and the length of the constant table. CSource instead returns a fixed listing
 * from a static helper that uses no instance data. No field is written after construction, and
 * every property read builds its result anew, so calls can come in any order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;

using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    /// <summary>
    /// SigmaStudio SHARC/SHARC+ code definition of a SingleBandLevelDetection block.
    /// </summary>
    public sealed class SharcSingleBandLevelDetector : SingleBandLevelDetector, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Five fixed constants. Only the array's length is used here: it gives SizeParamMem as 5 +
        /// 3 + 1 = 9 and the SLD_coef_length value that Code emits. The values themselves appear
        /// only as six-digit literal text in CommonCodeArrayList, so editing this array does not
        /// change that listing.
        /// </summary>
        private readonly double[] responseTimeCs = { 0.86858896, 1.0857362, 1.4476482666666666, 2.1714724, 4.3429448 };

        /// <inheritdoc />
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <inheritdoc />
        public override string Name => "ADI_compSingleBandLevelDetector";

        /// <inheritdoc />
        public long SizeState32Mem => 4;

        /// <inheritdoc />
        public long SizeState48Mem => 0;

        /// <inheritdoc />
        public long SizeParamMem => this.responseTimeCs.Length + 3 + 1;

        /// <inheritdoc />
        public long SizeCirc32Mem => 0;

        /// <inheritdoc />
        public long SizeCirc48Mem => 0;

        /// <inheritdoc />
        public long SizeSIMDCirc32Mem => 0;

        /// <inheritdoc />
        public long SizeScratchMem => 0;

        /// <inheritdoc />
        public long SizeScratchExtPreMem => 0;

        /// <inheritdoc />
        public long SizeScratchMemPM => 0;

        /// <inheritdoc />
        public long SizeTableMem => 0;

        /// <inheritdoc />
        public long SizeState32BMem => 0;

        /// <inheritdoc />
        public long SizeState32CMem => 0;

        /// <inheritdoc />
        string ISharcXIAlgorithm.Code => this.Code(false, @"0x00000");

        /// <inheritdoc />
        public string CSource => BaseAlgorithm.ArrayListToString(CommonCodeArrayList());

        /// <inheritdoc />
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <inheritdoc />
        public ICollection<string> Properties => new Collection<string>();

        /// <inheritdoc />
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <inheritdoc />
        string ISharc46xAlgorithm.Code => this.Code(true, string.Empty);

        /// <summary>
        /// Appends assembly lines to a StringBuilder in a fixed order, so the order of the calls
        /// below is the order of the listing. isThreeDigitAddress decides whether two extra
        /// boundary-L store lines are added. defOrig is appended to both buffer names wherever they
        /// are declared or loaded. BlockSize and Uid are the only instance values read, apart from
        /// the constant array's length.
        /// </summary>
        private string Code(bool isThreeDigitAddress, string defOrig)
        {
            // A new builder on each call, so the XI and 46x listings never share text.
            StringBuilder code = new StringBuilder();
            code.AppendLine(".section/dm     seg_dmda;");
            code.AppendLine("/* This buffer is used to do mapping of input channels to ALU IIR module */");
            // The suffix goes straight onto the name: the XI call gives "input_function0x00000;"
            // and the 46x call gives "input_function;".
            code.AppendLine(".var input_function" + defOrig + ";");
            code.AppendLine(".section/pm     seg_pma;");
            code.AppendLine("/* This buffer is used to do mapping of output channels to ALU IIR module */");
            // Uses the same suffix as the input buffer, so both names keep matching the I0 and I1
            // loads emitted at the end.
            code.AppendLine(".var output_function" + defOrig + ";");
            code.AppendLine(".section/dm seg_dmda;");
            // These data-section variables get fixed initial values, and the emitted listing
            // starts with them in seg_dmda.
            code.AppendLine(".var SLD_delay[3] = 0, 0, 0;");
            code.AppendLine(".var SLD_max = 0;");
            code.AppendLine(".var SLD_cur = 0;");
            code.AppendLine(".var SLD_temp;");
            code.AppendLine(".var SLD_t = 0;");
            code.AppendLine(".var  SLD_process_sample;    /* Processing variable for single/multi-sample mode. */");
            code.AppendLine(".var SLD_variance_perfect_buffering;");
            // Halves BlockSize and writes the result with CurrentCulture formatting. For an
            // integer block size of 128 this emits 64, and the Uid is placed in the trailing
            // comment text to mark which block the value belongs to.
            code.AppendLine(".var SLD_length_over_2 = " + (this.BlockSize / 2u).ToString(CultureInfo.CurrentCulture) + ";     // block " + this.Uid + ": number of samples / 2");
            // Switches to seg_pmco, so the SLD_CHIME constant and the instruction lines that
            // follow go into that section rather than the data sections above.
            code.AppendLine(".section/pm     seg_pmco;");
            code.AppendLine(".const SLD_CHIME[26]=");
            code.AppendLine("1, // 1 state variable");
            code.AppendLine("DM(M5, I0),DM(M5, I0) = M0,  /* Store Boundary L for modulo addressing */");
            // Only the 46x path (isThreeDigitAddress true) gets this boundary-L store line a
            // second time. The XI listing keeps the single copy emitted just above.
            if (isThreeDigitAddress)
            {
                code.AppendLine("DM(M5, I0),DM(M5, I0) = M0,  /* Store Boundary L for modulo addressing */");
            }

            // Emitted unconditionally, so both variants end the boundary-store group with the
            // boundary-R store.
            code.AppendLine("DM(M6,I1),DM(M6, I1) = M0;  /* Store Boundary R for modulo addressing */");
            code.AppendLine("DM(0x3E9, IJ) = CHIME_MASK_B;   /* Enable circular buffers B0-3,I4-7 */");
            code.AppendLine("PX1;  /* Initizalize SIMD register */");
            code.AppendLine("MODIFY (I0, M0);  /*Bring the I0 pointer to the end of the buffer which is on top of Boundary L */");
            code.AppendLine("MODIFY (I1, M1);  /*Bring the I1 pointer to the start of the buffer which is on top of Boundary R */");
            code.AppendLine("          SIMD{");
            code.AppendLine("                  R3 = PCLEN;");
            // Emits the jump to the DIF_NE label that is written later, unconditionally, in this
            // same listing; that label must stay in the text for the jump to resolve.
            code.AppendLine("                  IF FLAG_IN FJUMP DIF_NE;");
            code.AppendLine("DM( CHIME_MASK_C_SPORT0_RX_CTL ) = CFG_TDM_CH;  /* Enable SPORT */");
            code.AppendLine("                  rts;");
            code.AppendLine("EXIT_ERROR:       nop;");
            code.AppendLine("                  rti;                                 /* end of processing */");
            // The coefficient count comes from the length of the constant array, 5 at present, and
            // the Uid is written into the comment text after it.
            code.AppendLine(".var SLD_coef_length = " + this.responseTimeCs.Length.ToString(CultureInfo.CurrentCulture) + ";     // block " + this.Uid + ": number of ABS-DAMP coefficients");
            code.AppendLine("                  tooEarlyForItem:;                                                /* Calculates peak envelope detection of input signal */");
            // The block's Uid becomes a label on a line of its own. A second label, made from the
            // Uid plus "_lbl", is emitted further down, so each block instance gets two distinct
            // label names; a Uid of X yields "X:" and "X_lbl:".
            code.AppendLine(this.Uid + ":");
            code.AppendLine("AF =ABS AX0;\t\t\t\t\t          /* Take ABS Value */");
            code.AppendLine("MR1 = 0x2;\t\t\t\t\t                /* Enable Latch Mode */");
            code.AppendLine(" MR1 = RND32(MR1);");
            code.AppendLine(" lsftr:  MR = MR1;");
            code.AppendLine("AR=MR1-1;\t\t\t\t\t/* Right Shift by 1 */");
            code.AppendLine("                  AF = 0;\t\t\t\t\t/* Disable Saturation Mode */");
            code.AppendLine("         /* AR-SR, AX0-SI, AY1-SE, MR0-MX1, AR-SB,*/");
            // The text refers to the SLD_cur, SLD_max and SLD_length_over_2 variables declared at
            // the top of this listing, so renaming them there means renaming these uses as well.
            code.AppendLine("                  DM(SLD_cur) = AF;                /* Save if it is the current */");
            code.AppendLine("                  AR = DM(SLD_max);                /* Get MAX. Note that clip instruction precedes this instruction */");
            code.AppendLine("                  DM(SLD_max)=AR;                  /* Place back the max */");
            // The second place that depends on isThreeDigitAddress. For 46x one more boundary-L
            // store follows the SLD_max write-back, ahead of the DIF_NE section.
            if (isThreeDigitAddress)
            {
                code.AppendLine("DM(M5, I0),DM(M5, I0) = M0;  /* Store Boundary L for modulo addressing */");
            }

            // DIF_NE is emitted on every path, outside both conditional blocks, so the conditional
            // jump emitted earlier has a target in both the XI and the 46x listing.
            code.AppendLine("DIF_NE:       DIS INT;                         /* mask global interrupt */");
            code.AppendLine("AYA1 = DM(SLD_max);                          /* Gets max */");
            // Reads the SLD_length_over_2 variable whose value was computed from BlockSize when
            // the data section was written.
            code.AppendLine("AYA0 = ABS DM(SLD_length_over_2);    /* Init to half the number of samples and assume that will be a nice zero cross */");
            code.AppendLine("MODIFY (I0, M0);\t\t\t\t/*Bring the I0 pointer to the end of the buffer which is on top of Boundary L */");
            code.AppendLine("MODIFY (I1, M1);\t\t\t\t/*Bring the I1 pointer to the start of the buffer which is on top of Boundary R */");
            code.AppendLine("DM(SLD_t)=AY0, AY1=AYA0;");
            code.AppendLine("                  L8=CLIP L8 BY AY1;               /* Generate code for interpolation routine */");
            code.AppendLine("                  SR0 = M5;");
            code.AppendLine("                  CLIP SR1 BY SR0, SR0=SR1;       /* Clip for max length of response time */");
            // The same pair of pointer MODIFY lines is emitted again here, after the clip, so the
            // listing holds these two instructions twice in this section.
            code.AppendLine("MODIFY (I0, M0);\t\t\t\t/*Bring the I0 pointer to the end of the buffer which is on top of Boundary L */");
            code.AppendLine("MODIFY (I1, M1);\t\t\t\t/*Bring the I1 pointer to the start of the buffer which is on top of Boundary R */");
            code.AppendLine("                  DM(SLD_t)=SR0;");
            code.AppendLine("                  M1 = PM(I7, M7);                /* Get attack coefficient */");
            code.AppendLine("                  SR0 = M5;");
            code.AppendLine("                  DM(SLD_process_sample)=AY0;          /* Set process to single */");
            code.AppendLine("                  EXIT_DIF_NE:;                         /* Ending loop for single sample process */");
            // The second Uid-based label. It joins the Uid with "_lbl", so it cannot clash with
            // the plain Uid label emitted earlier in the same block.
            code.AppendLine(this.Uid + "_lbl:              AX0 = rND32(MR1);           /* Apply saturation and output the processed data. */");
            // Loads I0 from the input buffer name with the same defOrig suffix used in its
            // declaration; in the XI listing this is input_function0x00000.
            code.AppendLine("                  I0 = input_function" + defOrig + ";");
            // Same rule for I1 and the output buffer name, so that declaration and use stay
            // consistent in both variants.
            code.AppendLine("                  I1 = output_function" + defOrig + ";");
            // Returns the whole listing as one string. Both interface properties call this method
            // on every read, so any change to BlockSize or Uid shows up in the next read.
            return code.ToString();
        }

        /// <summary>
        /// Static and built only from literal strings, so the CSource text is the same for every
        /// instance. It ignores BlockSize and Uid and carries its own fixed "512", "block 0" and
        /// input_function0/output_function0 names. Changing the block size changes the Code
        /// listings but not this one.
        /// </summary>
        private static ArrayList CommonCodeArrayList()
        {
            // Returns a new ArrayList on each call, which BaseAlgorithm.ArrayListToString turns
            // into the CSource string. The #include, #define and #if SLD_SIMD_TMODE lines are left
            // for the assembler's preprocessor; this C# code does not evaluate them. The empty
            // strings are entries in their own right, and the entries keep their listed order.
            return new ArrayList
            {
                "#include \"common/cmn_h/_config2000.h\"",
                "/***************************************/",
                "#include \"common/cmn_h/_proc2000.h\"\t /* required to do liner interpolation */",
                "#include \"common/cmn_h/_inlineUtil.h\" /* required to do liner interpolation */",
                "#define PDECAY 2",
                "#define PATTACK 3",
                "#define PPEAK 4",
                ".section/dm seg_dmda;",
                "",
                ".var input_function0;          /* This buffer is used to do mapping of input channels to ALU IIR module */",
                ".section/pm seg_pma;",
                ".var output_function0;         /* This buffer is used to do mapping of output channels to ALU IIR module */",
                ".section/dm     seg_dmda;",
                ".var SLD_delay[3] = 0, 0, 0;",
                ".var SLD_max = 0;",
                ".var SLD_cur = 0;",
                ".var SLD_temp;",
                ".var SLD_t = 0;",
                ".var  SLD_process_sample;    /* Processing variable for single/multi-sample mode. */",
                ".var  SLD_variance_perfect_buffering;",
                ".var SLD_length_over_2 = 512; // Number of samples for block 0",
                ".section/pm     seg_pmco;",
                ".const SLD_CHIME[26]=",
                "1, // 1 state variable",
                "DM(M5, I0),DM(M5, I0) = M0,  /* Store Boundary L for modulo addressing */",
                "DM(M6,I1),DM(M6, I1) = M0;  /* Store Boundary R for modulo addressing */",
                "DM(0x3E9, IJ) = CHIME_MASK_B;   /* Enable circular buffers B0-3,I4-7 */",
                "PX1;  /* Initizalize SIMD register */",
                "MODIFY (I0, M0);  /*Bring the I0 pointer to the end of the buffer which is on top of Boundary L */",
                "MODIFY (I1, M1);  /*Bring the I1 pointer to the start of the buffer which is on top of Boundary R */",
                "/* Mapping of input channels to ALU IIR plugin [input_function0] */",
                "/* Mapping of output channels to ALU IIR plugin [output_function0] */",
                "/* SLD_CHIME[0] is a state variable */",
                "/* SLD_CHIME[1] is a circular buffer written by the core and read by the algorithm, avera:input sample*/",
                "/* SLD_CHIME[2] is a circular buffer written by the algorithm and read by the core output sample*/",
                "/* SLD_CHIME[3] is a control buffer for SLD_CHIME[1], BL stores a length of the block, BR not used required by CHIME SCRIPT*/",
                "/* SLD_CHIME[4] is a control buffer for SLD_CHIME[2], BL stores a length of the block, BR not used required by CHIME SCRIPT*/",
                ".section/pm seg_pmco;",
                "first(valid)  irq1hi /* When algorithms with differnt blocksize executed, the DSP core interrupt flag would not be cleared. This parts clear the flag.*/",
                "                  DM(0x3FEB) =         DM(0x3FEB) & ~B#0000000010; /* Clear the IRQ1 Flag, section B-427 '8254-Rev0.2-Signal_Chain_Architecture_ver_0.3.docx', PROCCESING SAMPLES THROUGH ALGORITHMS section.*/",
                "                  jump pd0_processing (rel);",
                "irq1_pd0:       PX2 =  DM ( 0x3FF0 ) ; /* Read Channel 0*/",
                "pd0_processing:",
                "/* Traversing chain within algorithm \"ADI_compSingleBandLevelDetector\" */",
                "#if SLD_SIMD_TMODE",
                "SIMD{",
                "#endif",
                "                  R3 = PCLEN;",
                "#if SLD_SIMD_TMODE",
                "                  IF TF JUMP pd0_tran (DB);             /* to be modified/checked.. jump to transmit routine after 16 samples are recvd. */",
                "#endif",
                "                  IF FLAG_IN FJUMP DIF_NE;",
                "                  R2 =  DM ( 0x3FF0 );  /* read a sample from SPORT0 */",
                "                  rts;",
                "EXIT_ERROR:       nop;",
                "                  rti;                                 /* end of processing */",
                "DIF_NE:       DIS INT;                         /* mask global interrupt */",
                "AYA1 = DM($SLD_max);                          /* Gets max */",
                "MODIFY (I0, M0);\t\t\t\t/*Bring the I0 pointer to the end of the buffer which is on top of Boundary L */",
                "MODIFY (I1, M1);\t\t\t\t/*Bring the I1 pointer to the start of the buffer which is on top of Boundary R */",
                "AYA0 = ABS $SLD_length_over_2;    /* Init to half the number of samples and assume that will be a nice zero cross */",
                "DM($SLD_t)=AY0, AY1=AYA0;",
                "L8=CLIP L8 BY AY1;               /* Generate code for interpolation routine */",
                "",
                "/* SLD_CHIME[5]is a variable for  ABS-DAMP Constants */",
                "/* SLD_CHIME[6], 7 ABS-DAMP Constants, 7trb(Attack), 3trb(Decay)*/",
                ".var SLD_coef0[5] = ",
                "0.868589, 1.085736, 1.447648, 2.171472, 4.342945;  /* 7 trb (attack)*/",
                "tooEarlyForItem:;                                                /* Calculates peak envelope detection of input signal */",
                "",
                "SLD_START:",
                "                  AX0= DM (input_function0 + 0),AY0= DM (output_function0 + 0);  /* this instruction will execute upon AD/DA start */",
                "AF =ABS AX0;\t\t\t\t\t          /* Take ABS Value */",
                "MR1 = 0x2;\t\t\t\t\t                /* Enable Latch Mode */",
                "MR1 = 0x3;\t\t\t\t\t                /* Enable Unbiased Rounding Mode */",
                "MR1 = RND32(MR1);",
                " LDF_LP:  MR = MR1;",
                " lsfts:   MY0=     8;",
                "lsftl:   SE = exp b#0001000000;",
                "AR=MR1-1;\t\t\t\t\t/* Right Shift by 1 */",
                "AF = 0;\t\t\t\t\t/* Disable Saturation Mode */",
                "DM(input_function0 + 0)= AF;        /* Store input back to buffer [back to input] */",
                "/* Response Time Details for fsh2pint(32.0) */",
                "/* AR-SR, AX0-SI, AY1-SE, MR0-MX1, AR-SB,*/",
                "METHD:                     AY0 = DM(input_function0 + 2);       /* Input to ALU IIR module */",
                "DM($SLD_cur) = AF;                /* Save if it is the current */",
                "AR = DM($SLD_max);                /* Get MAX. Note that clip instruction precedes this instruction */",
                "DM($SLD_max)=AR;                  /* Place back the max */",
                "DM(input_function0 + 2)=SE;        /* Decay logic */",
                "/* MF-MX0, AR-SB,  MX1-MR1,\t*/",
                "DM(output_function0 + 2)= AY0; /* Interchage the input and output buffers */",
                "lbl:              AX0 = rND32(MR1);           /* Apply saturation and output the processed data. */",
                "                  AY0, DM(SLD_process_sample) = PM (I7, M7), DM(I0, M1) = SR0;  /* This assembly instruction triggers the algorithm for single or multi-sample processing. */",
                "                  MR1 = PM(I8,M12);\t\t\t        /* Get constants */",
                "                  ENA S;",
                "                  CLIP SR1 BY SR0, SR0=SR1;       /* Clip for max length of response time */",
                "                  SR0 = M5;",
                "                  DM($SLD_t)=SR0;",
                "                  ENA S;",
                "                  IF MI MR1=MR0;                  /* Switch mag if needed */",
                "                  SR0 = M5;",
                "                  SEDIV(SR1,MR1);                 /* To average is to run deep...*/",
                "                  MR = M5 * SR1;                  /* AX0 Holds a zero cross index */",
                "                  JUMP DIF_NE;                    /* Jump out for post-regressive analysis */",
                "                  MR1 = DM($SLD_cur);              /* MR1 has previous sample value */",
                "                  SE = DM(I3, M2);                /* Current max in SE */",
                "                  SR1 = DM(I1, M3);               /* SR1 is older max value */",
                "                  M5 = DM(SLD_delay+1);           /* M5 is clip/peak value */",
                "                  DM(SLD_process_sample)=AY0;          /* Set process to single */",
                "                  BASEY = SR0, MR1 = DM($SLD_cur);  /* SLD_cur stores the magnitude of input signal */",
                "                  EXIT_DIF_NE:;                         /* Ending loop for single sample process */",
                "",
                "                  DO LSDTsamp UNTIL CE;",
                "                  MY0 = SE;",
                "                  AR=D20DEC14(MY0);               /* Convert the result to dB (floating point) */",
                "                  LSDTsamp:                       SR=AR;",
                "                  PX2 = MR1, MR0=DM($SLD_t);",
                "",
                "/* 20log10(x) = a*log2(x)+b */",
                "SLD_DONE:",
                "                  DM(I1, M3) = SR0;",
                "                  SE = SR1;",
                "                  IF NOT MV JUMP tooEarlyForItem;"
            };
        }
    }
}
