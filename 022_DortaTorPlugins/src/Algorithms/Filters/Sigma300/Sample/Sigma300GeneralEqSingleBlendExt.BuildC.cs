#pragma warning disable CS1591, CS0219, CS0414
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections;
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample {
    public sealed partial class Sigma300GeneralEqSingleBlendExt : GeneralEqSingleBlendExtAlgorithm, DortaTor.TypeDefinitions.Plugins.ISigma300Algorithm, DortaTor.Plugins.Algorithms.Sigma300.ISigma300RecursiveAlgorithm {
        [System.Runtime.CompilerServices.SpecialName]
        string BuildCCode() {
         	var lines = new System.Collections.ArrayList();
         	lines.Add(string.Format("#define CNT_0_IN Cnt_" + Uid ,""));
         	var targetNames = new List<String>();
         	var inputNames = new List<String>();
         	var sourceNames = new List<String>();
         	// Pin 0 is always treated as the audio source, so the pin list needs at least one
         	// entry.
         	var sourceName = Uid + _pinDefinitions[0].Name;
         	lines.Add("int32_t* BUTfilter_" + sourceName + ";\n\n");
         	sourceNames.Add(sourceName);
         	// Local copy of RepCount, used later to size the per-target backup arrays.
         	var repCount = RepCount;
            // Starts at 1 because pin 0 was already consumed as the source.
            for(var pinIndex=1; pinIndex<_pinDefinitions.Count; pinIndex++) {
            	if(_pinDefinitions[pinIndex].IsTarget) {
	            	var targetName = Uid + _pinDefinitions[pinIndex].Name;
	            	lines.Add("//Initialise Q27 outputs.");
	            	// Targets are numbered by their order among target pins rather than by pin
	            	// name. With Uid "F1", the first target writes "int32_t* ext_F1_0;".
	            	lines.Add(string.Format("int32_t* ext_{0}_{1};", Uid, targetNames.Count,""));
	            	lines.Add(string.Format("int32_t* ext_{0}_{1};", Uid, targetNames.Count,""));
	            	lines.Add("int32_t* " + targetName + ";\n\n");
	            	// Stores Uid_n, not the Uid plus pin name declared just above, so later uses
	            	// of targetNames refer to the numbered form.
	            	targetNames.Add(string.Format("{0}_{1}", Uid, targetNames.Count,""));

            	} else {
	            	// Inputs keep the pin name, for example Uid "F1" and pin "In" give "F1In".
	            	var inputName = Uid + _pinDefinitions[pinIndex].Name;
	            	inputNames.Add(inputName);
	            	lines.Add("int32_t* ext_" + inputName + ";\n");
	            }
            }
            lines.Add(string.Format("#define CNT_0_IN CntSynchCheck; \n" + "#define CNT_PERIOD CntSynchPeriod; \n",Uid));
         	lines.Add("#pragma section (\"seg_pmco\")\n");
         	lines.Add("\n//Denormalizeation for fixed point arithmetic macro\n");
         	lines.Add("//#define MYDENORMAL(x) (abs(x)>(0x7FFFFFFFF>>5))? 0 : (x) \n");
         	lines.Add("#define MYDENORMAL(x) x \n\n");
         	lines.Add("#pragma section (\"seg_data_pm\")\n");
         	lines.Add("int32_t _Circ_Buffer_Ptr = 0;\n");
         	lines.Add("\n");
        	lines.Add("#pragma section (\"seg_dmda\")\n");
        	lines.Add("int32_t MulDummy;\n");
        	lines.Add("#define COEFS_LEN sizeof(coefs)/sizeof(int32_t) /* Number of coefficients in coefs */ \n\n");
        	lines.Add("int32_t workspace[3 * COEFS_LEN/4] __attribute__ ((aligned (4)));\n\n");
         	lines.Add("#pragma alignment_region (1)\n\n");
         	lines.Add("coefs_t coefs __attribute__ ((aligned (1))) = {\n");
         	lines.Add("\n");
         	lines.Add("#pragma section (\"seg_pmco\")\n");
            // Emits five words per repetition, each formatted from 1 as "0x1". The order fixes the
            // offsets read back below: TargetGain 0, PassGain 1, ExtGainGain 2, BypassGain 3,
            // TargetBypassGain 4. RepCount 2 yields 10 entries.
            for (int coefIndex=0; coefIndex<RepCount; coefIndex++) {
            	lines.Add(string.Format("  0x{0:X}, // TargetGain", 1));
            	lines.Add(string.Format("  0x{0:X}, // PassGain", 1));
            	lines.Add(string.Format("  0x{0:X}, // ExtGainGain", 1));
            	lines.Add(string.Format("  0x{0:X}, // BypassGain", 1));
            	lines.Add(string.Format("  0x{0:X}, // TargetBypassGain", 1));
            }
            lines.Add("\n");
            lines.Add("};\n");
            lines.Add("#pragma section (\"seg_dmda\")\n");
            int firstIndex = 0;
            // The break ends the loop after its first pass, so this emits one line, for index 0,
            // and only when RepCount is positive.
            while (firstIndex < RepCount) {
            	lines.Add(string.Format("      {0}[state_index] = MYDENORMAL({0}[state_index]);\n", firstIndex));
            	break;
            }
            lines.Add("\n");
            lines.Add("#pragma section (\"seg_pmco\")\n");
            int secondIndex = 0;
            while (secondIndex < RepCount) {
            	lines.Add(string.Format("      {0}[state_index] = MYDENORMAL({0}[state_index]);\n", secondIndex));
            	break;
            }
            lines.Add("\n");
            lines.Add("    state_index = 0;\n");
            int thresholdIndex = 0;
            while (thresholdIndex < RepCount) {
            	// Only sourceNames[0] exists, and the single pass reads exactly that entry.
            	lines.Add("       if(fabs(" + sourceNames[thresholdIndex] + "[state_index]) > Thr)\n            _Circ_Buffer_Ptr = 0;\n");
            	lines.Add("       else\n            _Circ_Buffer_Ptr++;\n");
            	break;
            }
            lines.Add("   int32_t state_index = 0;\n");
            lines.Add("    state_index = 0;\n");
            lines.Add("void BUTfilter() {\n");
            lines.Add("    break;\n    }\n");
            lines.Add("double UnityGain = 0x7FFFFFF;\n");
            lines.Add("    int32_t TargetGain;\n");
            lines.Add("    int32_t ExtGainGain;\n");
            lines.Add("    int32_t PassGain;\n");
            lines.Add("    int32_t BypassGain;\n");
            lines.Add("    int32_t TargetBypassGain;\n");
            lines.Add("double * ThrPtr0 = (double *) 0x000B0000;\n");
            lines.Add("double Thr = ThrPtr0[0]; /*//Threshold level on fix-point*/\n");
            lines.Add("       //Fetch control inputs\n");
            lines.Add("       //Fetch Audio samples\n");
            lines.Add("    break;\n    }\n");
            // RepCount becomes the literal loop bound in the C text, and the doubled brace
            // produces a single "{".
            lines.Add(string.Format("    while (state_index < {0}){{\n", RepCount));
            // The argument order here matches the offsets laid down in the coefficient table
            // above.
            lines.Add("    TargetGain = TargetGaindBToLinear(coefs.coefsArray[0 * state_index + 0]);\n");
            lines.Add("    ExtGainGain = GainIndBToLinear(coefs.coefsArray[0 * state_index + 2]);\n");
            lines.Add("    PassGain = GainIndBToLinear(coefs.coefsArray[0 * state_index + 1]);\n");
            lines.Add("    BypassGain = GainIndBToLinear(coefs.coefsArray[0 * state_index + 3]);\n");
            lines.Add("    TargetBypassGain = TargetGaindBToLinear(coefs.coefsArray[0 * state_index + 4]);\n");
            lines.Add("   MultiAcc(NextStart, 1, &MulDummy, 0);\n\n");
            lines.Add("   MultiAcc(NextStart, 0, &MulDummy, 1);\n");
            lines.Add("    break;\n    }\n");
            lines.Add("}");
            lines.Add("\n\n");
         	var variableNames = new List<String>();
    		// Each target gets one VarExt variable. Even indices go to seg_data_dm and odd ones to
    		// seg_dmda, and each backup array holds 4 * repCount floats, so repCount 3 gives 12.
    		for (var variableIndex = 0; variableIndex < targetNames.Count; ++variableIndex) {
				String variableName = string.Format("VarExt_{0}", variableIndex);
				variableNames.Add(variableName);
				if (variableIndex % 2 == 0) {
					lines.Add("#pragma section (\"seg_data_dm\")");
					lines.Add(string.Format("float32_t {0}_backup[{1}];\n", variableName, 4 * repCount));
					lines.Add(string.Format("float32_t* {0}_ptr;\n", variableName));
				} else {
					lines.Add("#pragma section (\"seg_dmda\")");
					lines.Add(string.Format("float32_t {0}_backup[{1}];\n", variableName, 4 * repCount));
					lines.Add(string.Format("float32_t* {0}_ptr;\n", variableName));
				}
			}
			var index = 0;
 			// Reads entry 0 of variableNames and targetNames, so at least one target pin is
 			// required.
 			lines.Add("#pragma section (\"seg_data_pm\")\n" + "float32_t " + variableNames[index] + ";\n");
 			lines.Add("int32_t " + targetNames[0] + ";\n");
            lines.Add("#pragma alignment_region (2)\n");
            lines.Add("IIR1_Q27_32x16x32_state states __attribute__ ((aligned (2))) = {\n");
            // Each pass steps index by 2 and reads variableNames and targetNames at index+1 and
            // index+2, and inputNames at index and index+1. With RepCount2 5 and RepCount 2 the
            // bound is 2, so only index 0 runs. That pass needs three targets and two inputs, and
            // index is left at 2 afterward.
            for (; index < RepCount2 - RepCount - 1; index += 2) {
				lines.Add("#pragma section (\"seg_data_dm\")\n" + "float32_t " + variableNames[index + 1] + ";\n");
				lines.Add("int32_t* " + targetNames[index + 1] + ";\n");
				lines.Add("       TargetGain = TargetGaindBToLinear(coefs.coefsArray[0 * state_index + 0]);\n");
				lines.Add("       ExtGainGain = GainIndBToLinear(coefs.coefsArray[0 * state_index + 2]);\n");
				lines.Add("       PassGain = GainIndBToLinear(coefs.coefsArray[0 * state_index + 1]);\n");
				lines.Add("int32_t " + inputNames[index] + "[2] = { 0x0,0x0 };\n");
				lines.Add("#pragma section (\"seg_data_pm\")\n" + "float32_t " + variableNames[index + 2] + ";\n");
				lines.Add("int32_t " + targetNames[index + 2] + ";\n");
				lines.Add("       BypassGain = GainIndBToLinear(coefs.coefsArray[0 * state_index + 3]);\n");
				lines.Add("       TargetBypassGain = TargetGaindBToLinear(coefs.coefsArray[0 * state_index + 4]);\n");
				lines.Add("int32_t " + inputNames[index + 1] + "[state_index]\n");
            }
            lines.Add("       //Fetch Audio samples //\n");
            lines.Add("    int32_t NextStart;\n");
            lines.Add("    state_index = 0;\n    break;\n");
            // Uses the index value left by the loop above, so inputNames must have an entry at
            // that position as well.
            lines.Add("int32_t " + inputNames[index] + "[2] = { 0x0,0x0 };\n");
            lines.Add("\n");
			// The fragments are joined in the order they were added, and that order is the layout
			// of the generated C file.
			return DortaTor.TypeDefinitions.Plugins.BaseAlgorithm.ArrayListToString(lines);
	}
}
}
#pragma warning restore CS1591, CS0219, CS0414
