/*
 * Builds the Sigma300 script for a clip block as a list of text lines, with one group of lines per
 * input/output pin pair. The explicit ISigma300Algorithm.Code getter first declares a
 * decibel2linear compute and one compute per pin. It then binds the clip level gain to that
 * conversion and emits a switch, xpoint and multiply chain for each pair, whose shape depends on
 * the "Mono" plugin property. Pins are read in pairs, so at least 2 * RepCount of them must exist,
 * ordered input then output.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    public sealed class Sigma300StandardClip : StandardClip,ISigma300Algorithm
    {
        /// <summary>
        /// The property named "Mono" is read again on every access. Single throws when no property,
        /// or more than one, has that name, and Convert.ToInt32 throws when the value cannot be
        /// turned into an integer.
        /// </summary>
        private int MonoMode
        {
            get { return Convert.ToInt32(_pluginProperties.Single(t => t.Name == "Mono").Value); }
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "Clip"; }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1,0,0,0);
            }
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                var code = new ArrayList();
                code.Add(string.Format(@"compute decibel2linear_" + Uid));

                // Steps by two so that pins ch and ch + 1 form one pair; with RepCount 2 this
                // visits ch 0 and 2 and declares pins 0 through 3.
                for (var ch = 0; ch < 2 * RepCount; ch = ch + 2)
                {
                    code.Add(@"compute " + Uid + _pinDefinitions[ch].Name + ";");
                    code.Add(@"compute " + Uid + _pinDefinitions[ch + 1].Name + ";");
                }

                // Feeds the clip level gain from the decibel2linear compute declared on the first
                // line; both names carry the same Uid.
                code.Add(string.Format(@"&{0}_clipLevel_GAIN_L(!) = @decibel2linear_{0};", Uid));
                code.Add(@"@REFERENCE(true);");

                code.Add(@"@SWITCH_EXPR(0);");

                var isMono = MonoMode;

                // Mode 0 emits a plain chain and mode 1 adds a mux(0.0) feed into the output node.
                // Mode 2 also routes an adder into the clip level xpoint. Any other value adds no
                // per-pair lines, so the output holds only the header lines and @END.
                switch (isMono)
                {
                    case 0:
                        for (var ch = 0; ch < 2 * RepCount; ch = ch + 2)
                        {
                            code.Add(@"switch_node " + Uid + _pinDefinitions[ch].Name + " -> output_node;");
                            code.Add("@INTERPOLATION_OFF;");
                            code.Add(@"xpoint _clipLevel -> mul_node;");
                            code.Add("@INTERPOLATION_OFF;");
                            code.Add(@"mul_node output_node " + Uid + _pinDefinitions[ch + 1].Name + ";");
                        }
                        break;
                    case 1:
                        for (var ch = 0; ch < 2 * RepCount; ch = ch + 2)
                        {
                            code.Add(@"switch_node " + Uid + _pinDefinitions[ch].Name + " -> output_node;");
                            code.Add("@INTERPOLATION_OFF;");
                            code.Add(@"xpoint _clipLevel -> mul_node;");
                            code.Add(@"mux(0.0) -> output_node;");
                            code.Add(@"mul_node output_node " + Uid + _pinDefinitions[ch + 1].Name + ";");
                        }
                        break;
                    case 2:
                        for (var ch = 0; ch < 2 * RepCount; ch = ch + 2)
                        {
                            code.Add(@"switch_node " + Uid + _pinDefinitions[ch].Name + " -> output_node;");
                            code.Add("@INTERPOLATION_OFF;");
                            code.Add(@"add_node -> xpoint _clipLevel;");
                            code.Add(@"xpoint _clipLevel -> mul_node;");
                            code.Add(@"mux(0.0) -> output_node;");
                            code.Add(@"add_node output_node;");
                            code.Add("@INTERPOLATION_OFF;");
                            code.Add(@"mul_node output_node " + Uid + _pinDefinitions[ch + 1].Name + ";");
                        }
                        break;
                }

                code.Add(@"@END;");
                return BaseAlgorithm.ArrayListToString(code);
            }
        }


        public bool DebugVisible
        {
            get { return true; }
        }
    }
}
