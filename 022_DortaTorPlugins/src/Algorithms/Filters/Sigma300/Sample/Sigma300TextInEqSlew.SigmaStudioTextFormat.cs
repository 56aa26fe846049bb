/*
 * Builds a block of text lines for one instance of this algorithm and returns them joined by
 * BaseAlgorithm.ArrayListToString. It reads Uid, the first two entries of _pinDefinitions and
 * RepCount from the rest of the partial class. Uid and the two pin names are pasted into fixed
 * line templates. RepCount sets how many lines each repeated block emits and which closing branch
 * is chosen.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Sigma300 EQ slew plugin
    /// </summary>
    public sealed partial class Sigma300TextInEqSlew : TextInEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Each call builds a new list, so nothing is shared between calls apart from the class
        /// fields it reads.
        /// </summary>
        private string GetSigmaStudioTextFormatString()
        {
            ArrayList DSP = new ArrayList
            {
                String.Format("# Source Files " + Uid)
            };

            #region PIN DEFINITIONS
            // _pinDefinitions must hold at least two entries, because index 0 names the input pin
            // and index 1 names the output pin.
            string inputPinName = Uid + _pinDefinitions[0].Name;
            DSP.Add("# PIN DEFINITION");
            DSP.Add("alg0_" + Uid + "_TYPE_Orientation = 1.0;");
            DSP.Add("alg0_" + Uid + "_TYPE_Width = 1.0;");
            DSP.Add("alg0_" + inputPinName + "_RAM_Address;");
            string outputPinName = Uid + _pinDefinitions[1].Name;
            DSP.Add("# PIN DEFINITION");
            DSP.Add("alg0_" + Uid + "_2_xIN_PTR + 1;");
            DSP.Add("alg0_" + Uid + "_TYPE_Width = 3.0;");
            DSP.Add("alg0_" + outputPinName + "_RAM_Address;");
            #endregion

            #region DSP BLOCK STRUCTURE
            DSP.Add(String.Format("alg0_TYPE{0};", Uid));
            DSP.Add("alg0_TgtDspBin = 0;");
            // Emits five lines per repetition, with indexes starting at 0; RepCount 2 gives 10
            // lines. A RepCount of zero or less emits none.
            for (int index = 0; index < RepCount; index++)
            {
                DSP.Add(String.Format("fractional_{0}_2_xIN = [{0}_2_xIN_PTR] MR1.L;", index));
                DSP.Add(String.Format("fractional_{0}_xIN = [{0}_xIN_PTR] MR1.L;", index));
                DSP.Add(String.Format("fractional_{0}_reg1 = {0}_reg1;", index));
                DSP.Add(String.Format("fractional_{0}_reg2 = {0}_reg2;", index));
                DSP.Add(String.Format("fractional_{0}_reg3 = {0}_reg3;", index));
            }
            DSP.Add(")");
            DSP.Add("alg0_ParamAddr = -1;");
            // A second pass over the same indexes emits another five lines for each repetition,
            // after the first block's closing ")".
            for (int index = 0; index < RepCount; index++)
            {
                DSP.Add(String.Format("fractional_{0}_output = fractional_{0}_output * MAX_0_dot_23 (rnd);", index));
                DSP.Add(String.Format("{0}_xIN_PTR = {0}_xIN_PTR + 1;", index));
                DSP.Add(String.Format("{0}_2_xIN_PTR = {0}_2_xIN_PTR + 1;", index));
                DSP.Add(String.Format("fractional_{0}_adder.reg1 = fractional_{0}_output;", index));
                DSP.Add(String.Format("fractional_{0}_adder = add fractional_{0}_adder[sat];", index));
            }
            DSP.Add(")");
            DSP.Add("filename_ALG0_DSP_ALGORITHM_INIT = Code0_MReg_Init;");
            #endregion

            // With more than one repetition a counter line is emitted instead of the pointer line
            // in the else branch.
            if (RepCount > 1) {
                // The counter is 2 * (RepCount - 1) + 1, so RepCount 3 gives 5 and RepCount 4
                // gives 7.
                DSP.Add(String.Format("counter = {0};", 2 * (RepCount - 1) + 1));
                DSP.Add("LOOP counter:counter;");
            } else {
                DSP.Add("alg0_2_xIN_PTR = " + Uid + "_2_xIN_PTR + 1;");
            }

            #region Mux
            DSP.Add("(");
            DSP.Add("switch(alg0_MUX)");
            DSP.Add("FULL_CUT : fractional_alg0_output = FRACTIONAL1_TO_FRACTIONAL(ZERODB_TO_FRACTIONAL(0.0));");
            // The LOOP count is RepCount itself, with no adjustment.
            DSP.Add(String.Format("LOOP {0};", RepCount));
            DSP.Add("DIRECT : fractional_alg0_output = fractional_alg0_filtered_inputs;");
            DSP.Add("EQ : fractional_alg0_output = fractional_alg0_compensated_adder;");
            DSP.Add(")");
            #endregion

            #region Stereo muted (width:height)
            DSP.Add("if ( alg0_TYPE_StereoMute ==  0 ) ");
            DSP.Add("( ");
            DSP.Add("	 alg0_RAM_Address = alg0_RAM_Address +1; ");
            DSP.Add(")");
            DSP.Add("else ");
            DSP.Add("( ");
            DSP.Add("(");
            DSP.Add("fractional_" + Uid + "_output = fractional_alg0_output * 0.0;");
            DSP.Add(")");
            DSP.Add("filename_ALG0_DSP_ALGORITHM_RUN = Code1_SimdReg_Run;");
            DSP.Add("alg0_RAM_Addr_modify_PTR = alg0_RAM_Address;");
            #endregion

            // A RepCount of exactly 1 takes the short tail. Any other value, including zero or
            // less, falls to the else branch.
            if (RepCount == 1) {
                DSP.Add("alg0_RAM_Address = alg0_RAM_Address +1;");
                DSP.Add("alg0_RAM_Addr_modify_PTR = modulo 1 : alg0_RAM_Address = [alg0_RAM_Addr_modify_PTR];");
            } else {
                // The four-line block is emitted only when RepCount is above 3. For RepCount 4 or
                // 5 it has no LOOP line around it.
                if (RepCount > 3) {
                    bool nestedLoop = false;
                    if (RepCount > 5) {
                        nestedLoop = true;
                    }
                    if (nestedLoop) {
                        // Integer division sets the count: RepCount 7 gives 7 / 2 - 1 = 2, and
                        // RepCount 6 gives 2 as well.
                        DSP.Add(String.Format("LOOP {0};", RepCount / 2 - 1));
                    }
                    DSP.Add("fractional_alg0_output = FRACTIONAL0_TO_FRACTIONAL(fractional_alg0_output);");
                    DSP.Add("alg0_RAM_Addr_modify_PTR = modulo 2 : alg0_RAM_Address = [alg0_RAM_Addr_modify_PTR];");
                    DSP.Add("fractional_alg0_output = FRACTIONAL0_TO_FRACTIONAL(fractional_alg0_output);");
                    DSP.Add("alg0_RAM_Address = alg0_RAM_Address +1;");
                    if (nestedLoop) {
                        DSP.Add("}");
                    }
                }
                // Odd RepCount copies the result to the Uid output and then, after one more
                // conversion, to the output pin. Even RepCount copies the earlier Uid output to
                // the output pin instead. A negative odd value gives a remainder of -1, which also
                // takes this branch.
                if (RepCount % 2 != 0) {
                    DSP.Add("fractional_alg0_output = FRACTIONAL_TO_FULL_PRECISION(fractional_alg0_output);");
                    DSP.Add("alg0_RAM_Addr_modify_PTR = modulo 2 : alg0_RAM_Address = [alg0_RAM_Addr_modify_PTR];");
                    DSP.Add("fractional_" + Uid + "_output = fractional_alg0_output;");
                    DSP.Add("alg0_RAM_Address = alg0_RAM_Address +1;");
                    DSP.Add("fractional_alg0_output = FRACTIONAL0_TO_FRACTIONAL(fractional_alg0_output);");
                    DSP.Add("alg0_RAM_Address = alg0_RAM_Address +1;");
                    DSP.Add("fractional_" + outputPinName + "_output = fractional_alg0_output;");
                } else {
                    DSP.Add("fractional_alg0_2_output = fractional_" + Uid + "_output;");
                    DSP.Add("fractional_alg0_output = FRACTIONAL_TO_FULL_PRECISION(fractional_alg0_output);");
                    DSP.Add("alg0_RAM_Addr_modify_PTR = modulo 2 : alg0_RAM_Address = [alg0_RAM_Addr_modify_PTR];");
                    DSP.Add("alg0_RAM_Address = alg0_RAM_Address +1;");
                    DSP.Add("fractional_" + outputPinName + "_output = fractional_alg0_2_output;");
                }
            }
            // A single ")" is emitted after whichever tail branch ran.
            DSP.Add(")");
            return BaseAlgorithm.ArrayListToString(DSP);
        }
    }
}
