/*
 * Builds the text lines of generated code for the Sharc core, one list per routine or block. Each
 * member returns a fresh ArrayList of strings. Most entries come from calling Decrypt on encoded
 * literals, mixed with blank entries, literal fragments and numeric arguments turned into text.
 * ProcessFunction and InitFunction share a header and splice in the output of ProcessDeclarations;
 * the main difference is the fourth flag they pass to it. The two properties rebuild their list on
 * every get, so callers can change the result without affecting later reads.
 */
using System.Collections;
using System.Globalization;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    public static partial class InstructionBlocks
    {
        /// <summary>
        /// Returns a fixed-layout list in which the block number appears twice. At index 10 it is
        /// wrapped in double quotes, so a block of 3 yields the entry "3" with quotes included.
        /// Format provider formatting of a uint has no group separators, so the digits come out the
        /// same in any culture.
        /// </summary>
        public static ArrayList ExtraPrecisionAccess(uint extraPrecisionBlock)
        {
            // Several encoded values are decrypted more than once below. Each use makes its own
            // Decrypt call rather than reusing a decoded local.
            string com = "T6M3jKONArBCIgTJ5Nm3+A==";
            string indy = "uPsyaRUHEylEf54IMbDvPQ==";
            string sth = "PNBMD7/19xC9cidWckYroA==";
            string bod = "hYHY75hvyfsC60Tisyc6eQ==";
            string jetsp = "vSEandO5GfBmcsLO2HsYRQ==";
            string nax = "nPfmE5SxsNBK1z3qAWo7nw==";
            string nx1 = "vsVTwKAsRhvctrcQiY8Scw==";

            return new ArrayList {
				"",
				com.Decrypt(), 
				indy.Decrypt(), 
				sth.Decrypt(), 
				"", 
				bod.Decrypt() , 
				nax.Decrypt(), 
				nx1.Decrypt(), 
				jetsp.Decrypt() ,
				"",
				"\"" + extraPrecisionBlock.ToString(CultureInfo.CurrentCulture) + "\"",
				"<",
				",",
				",",
				",",
				"0",
				sth.Decrypt(), 
				"",
				com.Decrypt(), 
				indy.Decrypt(), 
				sth.Decrypt(), 
				"", 
				bod.Decrypt() , 
				"84", 
				"=",
				jetsp.Decrypt() ,
				"" + extraPrecisionBlock.ToString(CultureInfo.CurrentCulture) + "\"",
				"<",
				"0",
				"0",
				"",
				"<",
				",", 
				",",
				",",
				"0",
				"=" };
        }

        /// <summary>
        /// Keeps the same entry order and count as ExtraPrecisionAccess. It swaps two decoded
        /// entries (FRni and nxfrni in place of nax and nx1) and emits the literal 116 where that
        /// method emits 84. Edits to the shared layout must be made in both methods.
        /// </summary>
        public static ArrayList ExtraPrecisionAccess4xx(uint extraPrecisionBlock)
        {
            string com = "T6M3jKONArBCIgTJ5Nm3+A==";
            string indy = "uPsyaRUHEylEf54IMbDvPQ==";
            string sth = "PNBMD7/19xC9cidWckYroA==";
            string bod = "hYHY75hvyfsC60Tisyc6eQ==";
            string jetsp = "vSEandO5GfBmcsLO2HsYRQ==";
            string FRni = "sQtf0ISjal+hKvWbqEEuhw==";
            string nxfrni = "thJbDmj7ZW02jxgmFo9h0A==";

            return new ArrayList {
				"",
				com.Decrypt(), 
				indy.Decrypt(), 
				sth.Decrypt(), 
				"", 
				bod.Decrypt() , 
				FRni.Decrypt(), 
				nxfrni.Decrypt(), 
				jetsp.Decrypt() ,
				"",
				"\"" + extraPrecisionBlock.ToString(CultureInfo.CurrentCulture) + "\"",
				"<",
				",",
				",",
				",",
				"0",
				sth.Decrypt(), 
				"",
				com.Decrypt(), 
				indy.Decrypt(), 
				sth.Decrypt(), 
				"", 
				bod.Decrypt() , 
				"116", 
				"=",
				jetsp.Decrypt() ,
				"" + extraPrecisionBlock.ToString(CultureInfo.CurrentCulture) + "\"",
				"<",
				"0",
				"0",
				"",
				"<",
				",", 
				",",
				",",
				"0",
				"=" };
        }

        /// <summary>
        /// Returns 24 entries. GlobalBlockSize is joined directly onto the decoded mf text in one
        /// entry, so 64 gives "64" followed by that text. This call uses parameterless ToString,
        /// which formats with the current culture implicitly.
        /// </summary>
        public static ArrayList ClearOutput(uint GlobalBlockSize)
        {
            string CI = "Q16vy9swT0FXODy5i72M1Q==";
            string indy = "uPsyaRUHEylEf54IMbDvPQ==";
            string CSB = "+e6ecsCWySuiruAjJkzBkA==";
            string mods = "FDwfNCygs1VWqaSsP1DiVA==";
            // r15 and sd hold identical encoded text. They are kept as separate locals and placed
            // at different positions in the list.
            string r15 = "GHFYzrVjmD/blbY3+fUzKQ==";
            string cf = "+tA7BS9039o0iocTxoAS5A==";
            string scr = "ue412q17r0gQspoUZXykiQ==";
            string outp = "3JNVqdlvvziJcwbbhtp48g==";
            string MR0 = "jAmIn5W3s9KNXhosjyaGHg==";
            string sd = "GHFYzrVjmD/blbY3+fUzKQ==";
            string pop = "tYMbw92LkIMXzmqddTwG4Q==";
            string bod = "hYHY75hvyfsC60Tisyc6eQ==";
            string daf = "m4WZZ0enjTDvckH/4WUT0Q==";
            string nbs = "59BFJlsiY7eVrRjQhMIOMw==";
            string pipe = "2InBI/h19WPqBkh9NnkiAQ==";
            string mf = "GwGA9Wb19tit+D3WivoV/A==";
            string end = "BNoobiy2FJcjpZF6sTOIiQ==";
            string inbin = "6xzmWJPPBfyOiQLLW6A1Ww==";

            ArrayList ar =  new ArrayList {
				"",
				CI.Decrypt(), 
				MR0.Decrypt(), 
				pop.Decrypt(), 
				"", 
				outp.Decrypt(), 
				scr.Decrypt(), 
				mods.Decrypt(), 
				cf.Decrypt(), 
				bod.Decrypt(),
				r15.Decrypt(), 
				indy.Decrypt(), 
				"",
				sd.Decrypt(), 
				daf.Decrypt(), 
				nbs.Decrypt(), 
				"",
				pipe.Decrypt(),
				"" + GlobalBlockSize.ToString() + mf.Decrypt(),
				"/",
				",",
				CSB.Decrypt(),
				inbin.Decrypt(),
				end.Decrypt()
			};
            return ar;
        }

        /// <summary>
        /// Builds a new list on each get. The block size appears as the literal symbol
        /// L_InputBlockSize, not as a number passed in, unlike ClearOutput.
        /// </summary>
        public static ArrayList CopySharedBuffer
        {
            get
            {
                string CI = "Q16vy9swT0FXODy5i72M1Q==";
                string MR0 = "jAmIn5W3s9KNXhosjyaGHg==";
                string pop = "tYMbw92LkIMXzmqddTwG4Q==";
                string outp = "3JNVqdlvvziJcwbbhtp48g==";
                string scr = "ue412q17r0gQspoUZXykiQ==";
                string nbs = "59BFJlsiY7eVrRjQhMIOMw==";
                string pipe = "2InBI/h19WPqBkh9NnkiAQ==";
                string out_Cond_end = "SgcYOybgKn/oOR1x8awWvw==";
                string out_Cond_nest = "+X8lhm11VEVTQonfw+D5bg==";
                string out_Cond_else = "GyZlY0ykw6VuPOq3FSOm8g==";
                string mf = "GwGA9Wb19tit+D3WivoV/A==";
                string end = "BNoobiy2FJcjpZF6sTOIiQ==";

                ArrayList ar = new ArrayList {
				"",
				CI.Decrypt(),
				MR0.Decrypt(),
				pop.Decrypt(),
				"",
				outp.Decrypt(),
				scr.Decrypt(),
				nbs.Decrypt(),
				pipe.Decrypt(),
				"L_InputBlockSize",
				out_Cond_end.Decrypt(),
				out_Cond_nest.Decrypt(),
				out_Cond_else.Decrypt(),
				mf.Decrypt(),
				end.Decrypt()
			};
                return ar;
                
            }
        }

        /// <summary>
        /// sPfx is prepended to the decoded pc text. C# concatenation treats a null sPfx as empty,
        /// leaving only the decoded text. GlobalBlockSize is formatted with the current culture and
        /// followed by the decoded arr text.
        /// </summary>
        public static ArrayList ProcessIncludes(string sPfx, uint GlobalBlockSize)
        {
            string lib = "CphIe1IvMgBCvzFPADNoDw==";
            string pc = "stCd7AIOG8ApwfcC/KmEBw==";
            string arr = "YSnw1uFFeSgZyp8zi6WKMQ==";
            return new ArrayList {
				"" ,
				lib.Decrypt(),
				""+sPfx+pc.Decrypt() ,

				"",
				"",
				"" + GlobalBlockSize.ToString(CultureInfo.CurrentCulture) + arr.Decrypt(),
				""
			};
        }

        /// <summary>
        /// Builds an entry point around the class's process API argument and pointer-array
        /// constants. The list has 9 entries when bBlockSchematic is false and 13 when it is true.
        /// </summary>
        public static ArrayList SSnEntryPoint(bool bBlockSchematic)
        {
            string nax = "npRS543waMZzCtBNtgXnQA==";
            string proc = "bl1Cajr6qzAqw7PoC4ZasQ==";
            string syex = "540eIN+dDJSYoGytNRwBoQ==";
            string txt = "PNBMD7/19xC9cidWckYroA==";
            string syey = "U1YnF6IsdeJcqnB0FveC0A==";
            string mf = "GwGA9Wb19tit+D3WivoV/A==";
            string end = "BNoobiy2FJcjpZF6sTOIiQ==";
            

            ArrayList file = new ArrayList();
            file.Add("");
            file.Add(nax.Decrypt());
            // This concatenation ends in syey. The matching one two statements later ends in end.
            // The middle parts are the same.
            file.Add(syex.Decrypt()+PROCESS_API_ARGUMENTS+mf.Decrypt()+
					 PROCESS_API_INPUT_POINTER_ARRAY+mf.Decrypt()+
					 PROCESS_API_OUTPUT_POINTER_ARRAY+syey.Decrypt());
			file.Add(txt.Decrypt());
            file.Add(proc.Decrypt());
            file.Add(txt.Decrypt());
            file.Add(syex.Decrypt()+PROCESS_API_ARGUMENTS+mf.Decrypt()+
					 PROCESS_API_INPUT_POINTER_ARRAY+mf.Decrypt()+
					 PROCESS_API_OUTPUT_POINTER_ARRAY+end.Decrypt());
            file.Add(mf.Decrypt());


            // The optional block goes before the final end entry, so the closing entry stays last
            // in both cases.
            if (bBlockSchematic) {
                file.Add(nax.Decrypt());
                file.Add(txt.Decrypt());
                file.Add(syex.Decrypt()+PROCESS_API_ARGUMENTS+mf.Decrypt()+
					 PROCESS_API_INPUT_POINTER_ARRAY+mf.Decrypt()+
					 PROCESS_API_OUTPUT_POINTER_ARRAY+syey.Decrypt());
				file.Add(mf.Decrypt());
			}
            file.Add(end.Decrypt());
				
            return file;
        }

        /// <summary>
        /// The header uses hd rather than syex. ProcessDeclarations is called with true first and
        /// false fourth. The remaining arguments pass through unchanged.
        /// </summary>
        public static ArrayList ProcessFunction(uint nPlugInWAStickyFl, uint nPlugInOldVerStickyFl, bool bFIRAccPresent, bool bIIRAccPresent, uint maxiochannels, uint nPMScratchOffset, uint PinScratchOffset, uint nMaxInPins, uint nMaxOutPins)
        {
            string nax = "npRS543waMZzCtBNtgXnQA==";
            string proc = "bl1Cajr6qzAqw7PoC4ZasQ==";
            string hd = "hSV0rnjuJbk3hxY2aT0+BA==";
            string txt = "PNBMD7/19xC9cidWckYroA==";
            string syey = "U1YnF6IsdeJcqnB0FveC0A==";
            string syex = "540eIN+dDJSYoGytNRwBoQ==";
            string mf = "GwGA9Wb19tit+D3WivoV/A==";
            string end = "BNoobiy2FJcjpZF6sTOIiQ==";
            ArrayList file = new ArrayList();
            file.Add("");
            file.Add(nax.Decrypt());
            file.Add(hd.Decrypt()+PROCESS_API_ARGUMENTS+mf.Decrypt()+
					 PROCESS_API_INPUT_POINTER_ARRAY+mf.Decrypt()+
					 PROCESS_API_OUTPUT_POINTER_ARRAY+syey.Decrypt());
			file.Add(txt.Decrypt());

            ArrayList temp = ProcessDeclarations(true, nPlugInWAStickyFl, nPlugInOldVerStickyFl,false, bFIRAccPresent, bIIRAccPresent, maxiochannels, nPMScratchOffset, PinScratchOffset, nMaxInPins, nMaxOutPins);
            // Iterates over a copy of the declarations list. The foreach casts each element to
            // string, so any non-string element throws InvalidCastException. ToString with a
            // culture returns the string itself.
            foreach (string inst in new ArrayList(temp)) { file.Add(inst.ToString(CultureInfo.CurrentCulture)); }
            file.Add("");
            file.Add(proc.Decrypt());
            file.Add(nax.Decrypt());
            file.Add(txt.Decrypt());
            file.Add(proc.Decrypt());
			file.Add(txt.Decrypt());
            // Combines the safe-load pointer and parameter pointer constants, the same pair that
            // SafeLoadMechanism writes into its L9 and i9 lines.
            file.Add(hd.Decrypt()+POINTER_SAFE_LOAD+mf.Decrypt()+POINTER_PARAMETER+syey.Decrypt());
            file.Add("");
            // The closing line wraps OFFSET_INPUT_OUTPUT between the decoded syex and end texts.
            file.Add("" +
				syex.Decrypt()+
				OFFSET_INPUT_OUTPUT+
				end.Decrypt());
            file.Add("");
						
            return file;
        }
        
        /// <summary>
        /// Mixes decoded entries with literal assembly text, and the literal lines are emitted
        /// verbatim. A new list is built on each get.
        /// </summary>
        public static ArrayList SafeLoadMechanism
        {
            get
            {
                string nax = "npRS543waMZzCtBNtgXnQA==";
                string end = "BNoobiy2FJcjpZF6sTOIiQ==";
                string proc = "bl1Cajr6qzAqw7PoC4ZasQ==";
                string syex = "540eIN+dDJSYoGytNRwBoQ==";
                string txt = "PNBMD7/19xC9cidWckYroA==";
                string sysy = "uPsyaRUHEylEf54IMbDvPQ==";
                string mf = "GwGA9Wb19tit+D3WivoV/A==";

                ArrayList file = new ArrayList();
                file.Add("");
                file.Add(nax.Decrypt());
                file.Add(sysy.Decrypt());
                file.Add(txt.Decrypt());
                file.Add("");
                file.Add(end.Decrypt());
                file.Add(end.Decrypt());
                file.Add("TH_FP22=JUMP");

                file.Add(proc.Decrypt());
                // Substring(16, 6) takes characters 16 through 21 of the decoded txt text. That
                // text must be at least 22 characters long, or ArgumentOutOfRangeException is
                // thrown.
                file.Add(syex.Decrypt()+POINTER_SAFE_LOAD+mf.Decrypt()
					 +POINTER_PARAMETER+txt.Decrypt().Substring(16,6));

                file.Add(">>>>>srs2003-settrap-1<<<<<");
                file.Add(nax.Decrypt());
                file.Add("TH_START_MODE=BIT TST TH_FP22_PGM");
                // Each constant is followed by a closing double quote only. The constant's own
                // text supplies whatever precedes it.
                file.Add("L9=" + POINTER_SAFE_LOAD + "\"");
                file.Add("i9=" + POINTER_PARAMETER + "\"");
                file.Add("");
                // The jump target use_comprestore is defined by a label entry further down.
                // Renaming one without the other breaks the emitted code. When the jump is taken,
                // the pops and the copy lines between the two are skipped.
                file.Add("IF neq JUMP use_comprestore");
                file.Add("POP LOOP");
                file.Add("POP LOOP");
                file.Add("POP CNTR");
                file.Add("r2=i15-1; dm(i12,m9)=r2,");
                file.Add("r2=i10-1; dm(i12,m9)=r2,");

                // The M9 line emitted here sets a modifier register that the pm(i9,m9) store a few
                // lines later uses, so their relative order matters.
                file.Add("M9=BASE(i_ParameterStart,M8)-BASE(i_ParameterStart,M4)");
                file.Add("r2=PX2; pm(a_ParameterDestination)=r2,");

				file.Add("copy_for : dm(I12,m14)=arstack;");
                file.Add("pm(i9,m9)=px2;");
                file.Add("nop;");
                file.Add("use_comprestore:");
                file.Add("ALUSTAT= pop stky;");
                file.Add("pc=r2;");
                file.Add("if eq rti;");
                file.Add(mf.Decrypt());
                file.Add(end.Decrypt());

                return file;
            }
        }

        /// <summary>
        /// Shares the header with ProcessFunction but begins with two blank entries. It passes true
        /// as the fourth flag to ProcessDeclarations. It ends after the declarations and one blank
        /// entry, without the proc and txt tail or the offset line.
        /// </summary>
        public static ArrayList InitFunction(uint nPlugInWAStickyFl, uint nPlugInOldVerStickyFl, bool bFIRAccPresent, bool bIIRAccPresent, uint maxiochannels, uint nPMScratchOffset, uint PinScratchOffset, uint nMaxInPins, uint nMaxOutPins)
        {
            string nax = "npRS543waMZzCtBNtgXnQA==";
            string hd = "hSV0rnjuJbk3hxY2aT0+BA==";
            string txt = "PNBMD7/19xC9cidWckYroA==";
            string syey = "U1YnF6IsdeJcqnB0FveC0A==";
            string mf = "GwGA9Wb19tit+D3WivoV/A==";
            ArrayList file = new ArrayList();
            file.Add("");
            file.Add("");
            file.Add(nax.Decrypt());
            file.Add(hd.Decrypt()+PROCESS_API_ARGUMENTS+mf.Decrypt()+
					 PROCESS_API_INPUT_POINTER_ARRAY+mf.Decrypt()+
					PROCESS_API_OUTPUT_POINTER_ARRAY+syey.Decrypt());
			file.Add(txt.Decrypt());
            ArrayList temp = ProcessDeclarations(true, nPlugInWAStickyFl, nPlugInOldVerStickyFl,true, bFIRAccPresent, bIIRAccPresent, maxiochannels, nPMScratchOffset, PinScratchOffset, nMaxInPins, nMaxOutPins);
            // Same copy-and-cast loop as in ProcessFunction, with the same InvalidCastException
            // rule for non-string elements.
            foreach (string inst in new ArrayList(temp)) { file.Add(inst.ToString(CultureInfo.CurrentCulture)); }
            file.Add("");
            return file;
        }

    }
}
