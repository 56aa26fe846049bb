using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Text;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Emits Sigma300 assembly for an NLMS filter block. It also reports the recursion and
    /// instruction figures the tool uses to check hardware fit.
    /// </summary>
    public sealed class Sigma300NLMSFilter : NLMSFilter, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Data path this algorithm lives in - Pre or Post core
        /// </summary>
        /// <remarks>
        /// The Post core has separate processing and control cores. This enum
        /// will handle indicating which processing path the algorithm lives
        /// in so that max channel counts can be checked automatically in the
        /// hardware compatibility checks.
        /// </remarks>
        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }

        /// <summary>
        /// Name of the algorithm
        /// </summary>
        public override string Name { get { return "Sigma300NLMSFilter"; } }

        /// <summary>
        /// Version number of the algorithm
        /// </summary>
        public override Version VersionNumber { get { return new Version("1.0.0.0"); } }

        string ISigma300Algorithm.Code
        {
            // The assembly text is rebuilt on every read. Changes to pins or tap count show up the
            // next time Code is read.
            get
            {
                // NumFilTaps is read once, so every place in the generated text uses the same tap
                // count.
                int nfil = NumFilTaps;
                StringBuilder code = new StringBuilder();

                code.AppendLine(".PARAM /NOSHIFT " + Uid);

                //pin definitions
                List<string> targetNames = new List<string>();
                List<string> inputNames = new List<string>();
                // Pins are emitted in list order. Targets and inputs keep their relative order, so
                // index 0 in targetNames is the first target pin in _pinDefinitions.
                for (int ix = 0; ix < _pinDefinitions.Count; ix++)
                {
                    if (_pinDefinitions[ix].IsTarget)
                    {
                        // Each pin name is prefixed with the block Uid, so two instances of this
                        // block emit distinct parameter names.
                        string newName = Uid + _pinDefinitions[ix].Name;
                        code.AppendLine(".PARAM /NOSHIFT " + newName + "   = 0x64;");
                        targetNames.Add(newName);
                        continue;
                    }
                    else
                    {
                        string newName = Uid + _pinDefinitions[ix].Name;
                        inputNames.Add(newName);

                        code.AppendLine(".PARAM /NOSHIFT " + newName + "   = 0x64;");
                    }
                }

                //call out simple definitions
                code.AppendLine(String.Format(".PARAM /NOSHIFT N{0}   = 0x13;", Uid));

                //subroutine code
                code.AppendLine(".SUBROUTINE Sigma300NLMSFilterSubroutine;");
                code.AppendLine(".SUBROUTINE_PARAM /SHIFTER /NOSHIFT 0;");

                // The tap count is embedded in these label names, so the generated names change
                // whenever NumFilTaps changes.
                code.AppendLine("	dm (Sigma300NLMSFilterM" + nfil.ToString() + "Subroutine_R2Address) = i14;");
                code.AppendLine("	dm (Sigma300NLMSFilterM" + nfil.ToString() + "Subroutine_R3Address) = i6;				// IIR Output");
                code.AppendLine("	dm (Adr_ref) = i15;				// LMS Weights");
                // This and the lines after it read targetNames[0..2] and inputNames[0..1]. The pin
                // list must therefore hold at least three target pins and two input pins, or the
                // getter throws ArgumentOutOfRangeException.
                code.AppendLine("		S1 = " + targetNames[0] + "(hr);");
                code.AppendLine("	dm (Adr1) = i14;				// NLMS filter (S)");
                code.AppendLine(".ENDSUB;");
                code.AppendLine(".ENDMOD;");

                // The cast truncates toward zero, so 16 taps gives 4 and 24 taps also gives 4.
                // Only a power-of-two tap count makes ndiv the exact base-2 log of the tap count.
                int ndiv = (int)Math.Log(nfil, 2);  //this should be an integer
                code.AppendLine("	I7 = Sigma300NLMSFilterM" + ndiv.ToString() + "Subroutine_CS_n_pass_bx*10-8;");
                code.AppendLine("		I15 = Sigma300NLMSFilter_w ;										// R4	(LMS weight)");
                code.AppendLine("		M15 = 1; 				// R4	(increment of 1)");
                code.AppendLine("		do stage2 until lce; ");
                code.AppendLine("		R0 = f0 (ssf);");
                code.AppendLine("		M14 = 1; ");
                code.AppendLine(".PARAM /NOSHIFT N" + nfil.ToString() + "   = 0x64;");
                code.AppendLine("			M13 = DM(I14, M12); ");
                code.AppendLine("			M12 = DM(I14, M12); ");
                code.AppendLine("			CONST   =   0xCCCD;		");
                code.AppendLine("		R1 = R8 * CONST; ");
                code.AppendLine("			M7 = R2; 			// TD count +1 (M7 used for track delay count)");
                code.AppendLine("		R1 = Abs R1 ; ");
                code.AppendLine("			mrf = 0; ");
                code.AppendLine("		R15 = R15+1 ; ");
                code.AppendLine("		MR0 = mrf, R10 = mrb; ");
                code.AppendLine("	stage2: CLEAR(PASS); ");
                code.AppendLine("		IJ[I14, M7] = i6; // while this store takes place the delay line is rotated by one 	");
                code.AppendLine(" ");
                code.AppendLine("		R1 = R4; ");
                code.AppendLine("		M6 = " + inputNames[0] + "(r);");
                code.AppendLine("		call Sigma300NLMSFilterSubroutine (DB); // perform LMS filter");
                code.AppendLine("		I14 = " + targetNames[1] + "(hr);");
                code.AppendLine("		M14 = " + targetNames[2] + ";	// R2	(delay line)");
                code.AppendLine("		M15 = -1;				");
                code.AppendLine("		M6 = " + inputNames[1] + "(hr);				// NLMS filter");
                code.AppendLine("		R2 = Sigma300NLMSFilter_w;					");
                code.AppendLine("	if NOT SEC JUMP label01 (DB);  // filter adapt flag (negative feedback) ");
                code.AppendLine("		NOP;  ");
                code.AppendLine("	if SZERO JUMP label02;	// if track delay = 0, skip coefficient shift if not enabled");
                code.AppendLine("		M13 = DM(I14, M7);  // read last sample for coefficient shift ");
                code.AppendLine("		M12 = M13; ");
                // ndiv is written as decimal digits after the 0x prefix. For values 0 to 9 the hex
                // and decimal readings are the same.
                code.AppendLine("	M7          = 0x" + ndiv.ToString() + "		;");
                code.AppendLine("	stage3: CLEAR(PASS); ");
                code.AppendLine("		M7 = M7 + M15; ");
                code.AppendLine("		R0 = f0 (ssf);");
                code.AppendLine("		M14 = 1; ");
                code.AppendLine("	if NOT SZERO JUMP stage3 (DB); // coefficient shifting ");
                code.AppendLine("		M13 = DM(I14, M15);  ");
                code.AppendLine("label02: ");
                code.AppendLine("		 CLEAR(PASS);  ");
                code.AppendLine("label01: ");
                code.AppendLine("		R1 = R1 * R10 (SS); ");
                code.AppendLine("		R1 = R1 * R15 (RND); ");
                code.AppendLine("		R1 = LSHIFT R1 by -31 (LO); ");
                code.AppendLine("		R1 = R1 XOR R15; ");
                code.AppendLine("		R1 = PASS R1; ");
                code.AppendLine("		IJ[I15, 1] = R1; ");
                code.AppendLine(" ");
                code.AppendLine("		R2 = dm(M14, I14); ");
                // Shifting by ndiv scales by 2 to the power of ndiv, for example 16 for 16 taps.
                // This ties the scaling to the tap count through the truncated log above.
                code.AppendLine("		R6 = ashift r3 by " + ndiv.ToString() + "(Lo);	");
                code.AppendLine("		R8 = ashift r6 by m6(Lo); ");
                code.AppendLine("");

                return code.ToString();
            }
        }

        /// <summary>
        /// Data type to inform UI if debug controls need to be shown
        /// </summary>
        public Boolean DebugVisible { get { return true; } }

        /// <summary>
        /// Get subroutines that are exposed by the algorithm
        /// </summary>
        public List<Subroutine> Subroutines
        {
            get
            {
                // Returns null rather than an empty list, so callers must handle null.
                return null;
            }
        }

        /// <summary>
        /// Calculate the max number of recursive calls an algorithm is capable of making for the
        ///  programmed coefficients. Only supported for some algorithms.
        /// </summary>
        /// <param name="ixSubroutine">Index of the exposed subroutine to analyze for recursion</param>
        /// <returns>Max number of recursion loops the algorithms is capable of with the programmed
        /// coefficients.</returns>
        public Int64 GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            int m = NumFilTaps;
            // Integer division floors the result. 16 taps gives (16 - 1) / 4 = 3, and any tap
            // count from 0 to 4 gives 0.
            return (m - 1) / 4;
        }

        /// <summary>
        /// Calculate the number of instructions the recursive code / data setup requires - does not
        /// include the number of instructions for implementing the recursion loop
        /// </summary>
        /// <param name="ixSubroutine">Index of the exposed subroutine to analyze for recursion</param>
        /// <returns>Number of overhead instructions required for algorithm</returns>
        public Int64 GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            // Reports no setup instructions beyond the recursion loop itself.
            return 0;
        }

        /// <summary>
        /// Calculate number of instructions for a single recursion iteration of the algorithm
        /// </summary>
        /// <param name="ixSubroutine">Index of the exposed subroutine to analyze for recursion</param>
        /// <returns>Number of instructions in the base recursion block</returns>
        public Int64 GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            // Reports zero instructions per recursion iteration, so the loop body adds nothing to
            // the instruction budget.
            return 0;
        }

        /// <summary>
        /// Calculate the number of subroutine calls inside the recursive code. Nested recursive
        /// calls are not supported.
        /// </summary>
        /// <param name="ixSubroutine">Index of the exposed subroutine to analyze for recursion</param>
        /// <returns>Number of subroutine calls inside the loop.</returns>
        public Int64 GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // Matches the single call to Sigma300NLMSFilterSubroutine in the generated code.
            // Update this if calls are added or removed there.
            return 1;
        }
    }
}
