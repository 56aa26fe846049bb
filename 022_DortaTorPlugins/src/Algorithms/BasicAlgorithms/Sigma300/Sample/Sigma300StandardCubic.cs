/*
 * Builds the Sigma300 script for a cubic gain curve stage. The constructor registers two tuning
 * parameters. The explicit Code getter then emits a gain2db compute, one compute per pin and a
 * binding of the third curve gain to the knee parameter. After that it writes the same fixed
 * detector and curve chain for every input/output pin pair, where only the pin names and Uid vary.
 * Pins are read as pairs, so at least 2 * RepCount of them must exist.
 */
using System;
using System.Collections;
using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    public sealed class Sigma300StandardCubic : StandardCubic, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "Cubic"; }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0,0);
            }
        }

        public Sigma300StandardCubic()
        {
            const double aDefault = 1.0 / 3;
            const double hDefault = 2.0 / 3;
            AddNumericParam("TuneKnee#Tagname: cubic_tuneKnee;", false, 0, 0.33, aDefault);
            AddNumericParam("TuneHardAttack#Tagname: cubic_tuneHardAttack;", false, 0, 0.66, hDefault);
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                var code = new ArrayList();
                code.Add(string.Format(@"compute gain2db_" + Uid));

                for (var ch = 0; ch < 2 * RepCount; ch = ch + 2)
                {
                    code.Add(@"compute " + Uid + _pinDefinitions[ch].Name + ";");
                    code.Add(@"compute " + Uid + _pinDefinitions[ch + 1].Name + ";");
                }

                // Ties only the third curve stage's gain to a parameter; every other coefficient
                // below is a fixed literal.
                code.Add(string.Format(@"&{0}_cubicDTF_3_GAIN_A(!) = @cubic_tuneKnee;", this.Uid));
                code.Add(@"@DEVICE(ddd);");
                code.Add(@"@REFERENCE(true);");
                code.Add(@"@SWITCH_EXPR(0);");
                code.Add(@"@SWITCH_CASE(0);");

                // Uses the same pairing as the compute loop: pin ch is routed into the switch
                // node, and pin ch + 1 is written by the final multiply. With RepCount 1, only
                // pins 0 and 1 are used.
                for (var ch = 0; ch < 2 * RepCount; ch = ch + 2)
                {
                    code.Add(@"switch_node " + Uid + _pinDefinitions[ch].Name + " -> output_node;");
                    code.Add(@"@INTERPOLATION_OFF;");
                    code.Add(@"mux(0.0) -> output_node;");
                    code.Add(@"switch_node -> dac1 _det;");
                    code.Add(@"decibel_detector(14.0, 26.0, -60.0, 0.0, 0.001, 0.5, 0, 0) dac1 -> dac2 _det;");
                    code.Add(@"db2gain(tdiv) dac1 -> dac2 _lpf;");
                    code.Add(@"add_node /dev/zero dac2 -> dataflow _cubicDTF;");
                    code.Add(@"scale_gain_f1(0.0, 0.4, 1.0, 6.341, 6.341, 12.025001, -12.025001, 1.0, 1.0, 4000.0, 0.001, 0.5, 0, 0) dac1 -> dac2 _cubicDTF_1;");
                    code.Add(@"add_node /dev/zero dac2 -> dsp.dataflow/_cubicDTF_1_BOOST;");
                    code.Add(@"scale_gain_f1(0.0, 0.4, 0.7, 0.842, 0.842, 2.289001, -2.289001, 1.0, 1.0, 2500.0, 0.001, 0.5, 0, 0) dac1 -> dac2 _cubicDTF_2;");
                    code.Add(@"add_node /dev/zero dac2 -> dsp.dataflow/_cubicDTF_2_BOOST;");
                    code.Add(@"sigmoid_gain_f1(0.0, 0.4, 1.0, 0.421, 0.421, -4.519001, 4.975, -7.153001, 0.0, 1.0, 1.0, 2000.0, 0.001, 0.5, 0, 0) dac1 -> dac2 _cubicDTF_3;");
                    code.Add(@"add_node /dev/zero dac2 -> dsp.dataflow/_cubicDTF_3_BOOST;");
                    code.Add(@"gain2db(tdiv) dac1 -> dac2 _cubicDTF_cTG;");
                    code.Add(@"add_node dac2;");
                    code.Add(@"db2gain(tdiv) dac1 -> dac2 _cubicDTF_cDB;");
                    code.Add(@"linear2decibel mul_node(div 2) -> dac2 _cubicDTF_cMULT;");
                    code.Add(@"db2gain() -> dac2 dsp.dataflow/_cubicDTF_cDB_GAIN;");
                    // Interpolation is on only around the clip level conversion and is turned off
                    // again before the output multiply.
                    code.Add(@"@INTERPOLATION_ON;");
                    code.Add(@"decibel2linear(0.02) -> dac2 _clipLevel_GAIN;");
                    code.Add(@"@INTERPOLATION_OFF;");
                    code.Add(@"mul_node " + Uid + _pinDefinitions[1 + ch].Name + ";");
                }

                // Closes the single switch case opened before the loop, which covers all pairs.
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
