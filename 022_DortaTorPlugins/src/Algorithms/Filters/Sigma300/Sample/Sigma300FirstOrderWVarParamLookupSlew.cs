/*
 * Generates the text of a Sigma300 program for a lookup-slew block, building it line by line in an
 * ArrayList and joining it at the end. Pin 0 supplies the input reference. Each later pin is
 * either a target, which gets a virtual-pin declaration and a "{Uid}_{i}_0" source name, or a
 * plain output, whose name is collected in order. Declarations and a first-order filter stage
 * follow. Then one slew block per target pairs the i-th target source with the i-th plain output.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample {

    public sealed class Sigma300FirstOrderWVarParamLookupSlew : FirstOrderWVarParamLookupSlew, ISigma300Algorithm {
        #region override properties

        public override EProcessingType ProcessingType => EProcessingType.Sigma300;

        public override string Name => "Sigma300 Lookup Slew";

        /// <summary>
        /// A new Version instance is created each time this property is read.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #endregion
        #region ISigma300Algorithm implementation

        string ISigma300Algorithm.Code {
            get {
                // Lines are emitted in the order they are added, so the order of these calls is
                // the order of the generated program.
                ArrayList code = new ArrayList();

                // print uid/block name (avoid double quotes)
                code.Add(string.Format("// '{0}' ({1})", this.Name, Uid));

                List<string> outputTargets = new List<string>();
                List<string> outputs = new List<string>(); // populated PinName for each output
                // This reads _pinDefinitions[0], so at least one pin must exist. That pin is
                // treated as the input, and the loop below starts at 1 to skip it.
                string hookTargetName = Uid + _pinDefinitions[0].Name;
                code.Add(string.Format("//{{{0}}}", hookTargetName));

                // print target nodes first so the machine knows what we are assigning
                for (int i = 1; i < _pinDefinitions.Count; ++i) {
                    if (_pinDefinitions[i].IsTarget) {
                        var name = Uid + _pinDefinitions[i].Name;
                        code.Add("// virtual pin");
                        // For example, with Uid "B7" and i = 2, this emits "{B7_2};" and records
                        // "B7_2_0" as the source that slew block reads back.
                        code.Add("{" + Uid + "_" + i.ToString() + "};");
                        code.Add("{" + name + "};");
                        outputTargets.Add(Uid + "_" + i.ToString() + "_0");
                    } else {
                        var name = Uid + _pinDefinitions[i].Name;
                        // Plain output names are stored in pin order, and the slew loop matches
                        // them to targets by position, not by pin index.
                        outputs.Add(name);
                        code.Add(string.Format("//{{{0}}}", name));
                    }
                }

                //
                // Local variables
                //
                int nSets = NumCurves;
                code.Add(string.Format("{0}_ApplySlewLogic = 0;", Uid));
                code.Add("ccc0 = 0; ccc1 = 0; ccc2 = 0;");
                code.Add("g0 = 1; g1 = 0; g2 = 0;");
                code.Add("gg0 = 1; gg1 = 0; gg2 = 0;");
                code.Add("gg = 0; ggtemp = 0; diff = 0;");
                code.Add("float32 alpha = 0;");
                code.Add("float32 beta = 0;");
                code.Add("float32 target = 0;");

                // declare k registers
                var kregs = new List<string>();
                // One int28 register is declared per target pin. With no targets, none are
                // declared and no slew blocks are emitted.
                for (int i = 0; i < outputTargets.Count; ++i) {
                    var reg = string.Format("k{0}", i);
                    kregs.Add(reg);
                    code.Add(string.Format("int28 {0};", reg));
                }

                code.Add("int nSetCounter = 0;");
                // The parameter count is three per curve. For example, NumCurves = 4 gives Param =
                // 12, which makes MAX 11 in the generated code, and currentGainm1 = 3.
                code.Add(string.Format("int Param = {0}; ", nSets * 3));
                code.Add("delay = 0;");
                code.Add("float32 input = 0;");
                code.Add("input = {" + hookTargetName + "};");
                code.Add(string.Format("int currentGainm1 = {0};", nSets - 1));
                code.Add("float32 delayTemp = 0;");
                code.Add("int ik = 0;");

                code.Add("float32 onem2delay = 0;"); // initialized to 0
                code.Add("float32 x1 = 0;"); // initialized to 0
                code.Add("float32 x0 = 0;"); // initialized to 0
                code.Add("float32 y1 = 0;"); // initialized to 0
                code.Add("float32 y0 = 0;"); // initialized to 0
                code.Add("float32 hlpf = 0;"); // initialized to 0
                code.Add("int useLPF = 0;"); // initialized to 0
                code.Add("float32 startValue=0;");
                code.Add("int set = 0;"); // initialized to 0
                code.Add("int MAX = 0;"); // initialized to 0
                code.Add("int MIN = 0;"); // initialized to 0
                code.Add("int RANGECHK1 = 0;"); // initialized to 0
                code.Add("int RANGECHK2 = 0;"); // initialized to 0
                code.Add("int No_Control =0;"); // initialized to 0
                // Because delay was set to 0 just above, onem2delay evaluates to 1 in the
                // generated program.
                code.Add("onem2delay = 1.0 - 2.0 * delay;");
                code.Add("hlpf = onem2delay;");
                // useLPF is declared as 0, so hlpf is forced to 1.0. That gives y0 = x0 = input,
                // and startValue equals the current input.
                code.Add("if (useLPF == 0)");
                code.Add("{");
                code.Add("    hlpf = 1.0;");
                code.Add("}");
                code.Add("x1 = x0;");
                code.Add("x0 = input;");
                code.Add("y1 = y0;");
                code.Add("y0 = hlpf * x0 + (1.0 - hlpf) * y1;");
                code.Add("startValue = y0;");
                code.Add("MAX = Param - 1;");
                code.Add("MIN = 0;");
                code.Add("nSetCounter = nSetCounter + 1;");

                // slewed update for each output
                for (int i = 0; i < outputTargets.Count; ++i) {
                    code.Add("// slew {" + kregs[i] + "}");
                    // The previous value is read from the target's "_0" source, so each step moves
                    // from that value toward y0, clamped between ccc2 and ccc1.
                    code.Add("ggtemp = {" + outputTargets[i] + "};");
                    code.Add("diff = y0 - ggtemp;");
                    code.Add("gg = diff * ccc0;");
                    code.Add("if (gg > ccc1) gg = ccc1;");
                    code.Add("if (gg < ccc2) gg = ccc2;");
                    code.Add("ggtemp = ggtemp + gg;");
                    code.Add("target = ggtemp;");
                    // outputs[i] needs at least as many plain output pins as target pins.
                    // Otherwise the indexing throws ArgumentOutOfRangeException while the code is
                    // being generated.
                    code.Add("{" + outputs[i] + "} = target;");
                }

                code.Add("delay = 0;");
                return BaseAlgorithm.ArrayListToString(code);
            }
        }

        /// <summary>
        /// This always returns true.
        /// </summary>
        public bool DebugVisible => true;

        #endregion
    }
}
