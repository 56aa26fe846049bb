/*
 * Builds the Sigma300 code text for a cross-fader from its pin definitions. The Code getter first
 * writes one ";Code" line for each pin link, naming each link as Uid plus the pin name. It also
 * collects pins in triples, the first two of each as inputs and the third as an output. It then
 * writes a fixed module section, followed by one stanza per repetition that wires two inputs to
 * one mix output, and closes with ";frend". BaseAlgorithm.ArrayListToString joins the lines into
 * the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sigma300.Sample
{
    public sealed class Sigma300CrossFade : CrossFadeAlgorithm, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Sigma300;

        public override string Name => "Cross Fader";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                ArrayList listOfCode = new ArrayList();

                listOfCode.Add(String.Format(";Code {0}", Uid));

                List<string> dppInputs = new List<string>();
                List<string> dppOutputs = new List<string>();

                // Pin 0 stands outside the repetitions, and its link name reappears in the fixed
                // mix line below.
                string dpp0Link_L = Uid + _pinDefinitions[0].Name;
                listOfCode.Add(";Code " + dpp0Link_L + " = output_0");
                // The two increments inside the body plus the loop's own move i by three, so each
                // pass reads pins i, i+1 and i+2 as input, input and output. With RepCount 2,
                // passes start at 1 and 4 and read pins 1 to 6, so pins must exist up to index
                // 3*RepCount.
                for (int i = 1; i < 3 * RepCount; i++)
                {
                    string dpp1Link_L = Uid + _pinDefinitions[i++].Name;
                    string dpp2Link_L = Uid + _pinDefinitions[i++].Name;
                    string dpp3Link_L = Uid + _pinDefinitions[i].Name;
                    dppInputs.Add(dpp1Link_L);
                    dppInputs.Add(dpp2Link_L);
                    dppOutputs.Add(dpp3Link_L);
                    listOfCode.Add(";Code " + dpp1Link_L + " = output_0");
                    listOfCode.Add(";Code " + dpp2Link_L + " = output_0");
                    listOfCode.Add(";Code " + dpp3Link_L + " = output_0");
                }
                listOfCode.Add(String.Format("fro {0};fro", Uid));
                listOfCode.Add("    mod_counter\t");
                listOfCode.Add("    mod_cm_1514				altern" + "ate_timestep					bypass				calc_voltage		rst");
                listOfCode.Add("    mod_cm_1515				alpha						mix					mute				ramp_active\t" + dpp0Link_L + "\t");
                listOfCode.Add("    mod_toggle100\t");
                listOfCode.Add("    mod_datactrl_only_v2_1514				acc0out		c_modulo			SlewCell_1440_sig_D_8718102426202219191918171412111052mix							voltage");
                listOfCode.Add("    mod_datactrl_only_v2_1515\tc_modulo		c_volume	latency_cnt_done	ramp_cnt_done		sig_addr		sig_data");
                listOfCode.Add("    mod_datactrl_only_v2_1516\tc_voltage	calc_voltage	good_bit");
                listOfCode.Add("    tinyfrolibs_1_11_Crossfade_1	_crossConfigSingleAltRR		_cross_Counter		_cross_Terminate		H00000000	H00000001");
                listOfCode.Add("    tinyfrolibs_1_11_Crossfade_2	_crossConfigConstPower		_cross_Counter		_cross_Terminate		H00000000	H00000001");
                listOfCode.Add("    ");
                listOfCode.Add("    ");
                listOfCode.Add("    ");

                int j = 0;
                // i steps by two and j by one, so each pass pairs consecutive inputs with one
                // output. RepCount 2 gives inputs 0 and 1 with output 0, then inputs 2 and 3 with
                // output 1.
                for (int i = 0; i < RepCount * 2; i++)
                {
                    listOfCode.Add("    " + dppInputs[i] + "\t");
                    listOfCode.Add("    " + dppInputs[i + 1] + "\t");
                    listOfCode.Add("    voltage");
                    listOfCode.Add("    slewctrl_only");
                    listOfCode.Add("    " + dppOutputs[j] + "\tmix\t");
                    i++;
                    j++;
                }

                listOfCode.Add(";frend");


                return BaseAlgorithm.ArrayListToString(listOfCode);
            }
        }

        /// <summary>
        /// Always true for this algorithm.
        /// </summary>
        public bool DebugVisible => true;
    }
}
