/*
 * Builds the Sigma300 PBX text for a rotary volume algorithm, following the encoder's layout but
 * adding pins 4 and 5, a variable number of extra pin pairs and extra volume-parameter lines.
 * RepCount sets how many pairs follow the six fixed pins: two loops walk the same indices from 6
 * up, one writing input lines and one writing state-machine lines. _pinDefinitions must hold at
 * least 6 + 2 × (RepCount − 1) entries, which is 4 + 2 × RepCount when RepCount is 1 or more.
 * GetNumdBSamples reads the numdBSamples plugin property during the build and throws if that
 * property is missing or appears twice. Nothing is cached, so each read rebuilds the whole string.
 */
using System;
using System.Linq;
using System.Text;

using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.GPIOConditioning.Sigma300.Sample
{
    /// <summary>
    /// Sigma300 variant of RotaryVolume; like the encoder variant, it exposes its text only through
    /// the explicit ISigma300Algorithm.Code member.
    /// </summary>
    public sealed class Sigma300RotaryVolume : RotaryVolume, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "Rotary Control && Volume (Sigma300)";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Explicit interface member; callers need an ISigma300Algorithm reference to reach it.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder code = new StringBuilder();
                code.AppendLine("// Sigma300 PBX Format for $rvol" + Uid);
                code.AppendLine("// Rotary Control Algorithm Code, Sigma300 (Core Tile) support");
                code.AppendLine("// Rotary Volume Control Paramters");
                code.AppendLine("// $rvol" + Uid + ".incr");
                code.AppendLine("       $rvol.incr_decr = $DEV.GPIO_input[DEAD_INDEX_GPIO" + Uid + _pinDefinitions[0].Name + "];");
                code.AppendLine("// ----------------------------------------------------------");
                code.AppendLine("// Rotary Volume Control Paramters");
                code.AppendLine("// $rvol" + Uid + ".decr");
                code.AppendLine("       $rvol.incr_decr = $DEV.GPIO_input[DEAD_INDEX_GPIO" + Uid + _pinDefinitions[1].Name + "];");
                code.AppendLine("// ----------------------------------------------------------");
                // Indices 2 to 5 are always read, whatever RepCount is, so at least six pin
                // definitions are required.
                code.AppendLine("       $rvol.min_max_vol_gpio = $DEV.GPIO_input[DEAD_INDEX_GPIO" + Uid + _pinDefinitions[2].Name + "];");
                code.AppendLine("       $rvol.min_max_vol_gpio = $DEV.GPIO_input[DEAD_INDEX_GPIO" + Uid + _pinDefinitions[3].Name + "];");
                code.AppendLine("       $rvol.min_max_vol_gpio = $DEV.GPIO_input[DEAD_INDEX_GPIO" + Uid + _pinDefinitions[4].Name + "];");
                code.AppendLine("       $rvol.min_max_vol_gpio = $DEV.GPIO_input[DEAD_INDEX_GPIO" + Uid + _pinDefinitions[5].Name + "];");
                // cntr marks the first pin index after the six fixed pins; both loops offset from
                // it and never change it.
                int cntr = 6;
                // i takes the values 0, 2, 4 and so on while i < 2 × (RepCount − 1), so the loop
                // runs RepCount − 1 times. RepCount 3 gives i = 0 and 2, which reads pins 6 and 7,
                // then 8 and 9. RepCount 1 or 0 gives a bound of 0 or −2, so the loop does not
                // run.
                for (int i = 0; i < 2 * (RepCount - 1); i = i + 2)
                {
                    code.AppendLine("       $rvol.min_max_vol_gpio = $DEV.GPIO_input[DEAD_INDEX_GPIO" + Uid + _pinDefinitions[i + cntr].Name + "];");
                    code.AppendLine("       $rvol.min_max_vol_gpio = $DEV.GPIO_input[DEAD_INDEX_GPIO" + Uid + _pinDefinitions[i + 1+cntr].Name + "];");
                }
                code.AppendLine("// ----------------------------------------------------------");

                code.AppendLine($"       $rvol{Uid}.volume = 1.0;                             //data  function = value");
                code.AppendLine("       $rvol.init_status = 0;                          //data  function = value");
                code.AppendLine("// ----------------------------------------------------------");
                code.AppendLine("// Rotary Encoder/Volume Algorithm Code, Sigma300 (Core Tile) support");
                // The string is concatenated, not interpolated, so {nbits} appears literally; the
                // numdBSamples value ends up only inside a PBX comment line.
                code.AppendLine("// $RotaryVolume{nbits} = " + GetNumdBSamples() + ";");

                code.AppendLine("// Sigma300 PBX format does'nt allow pin specifications That require");
                code.AppendLine("// knowing the parent plguin name, so fix that there. Updated above");
                code.AppendLine("// GPIO State Machine Parameters");
                code.AppendLine("// ----------------------------------------------------------");
                code.AppendLine("// Sigma300 PBX format does'nt allow pin specifications That require");
                code.AppendLine("// knowing the parent plguin name, so fix that there. Updated below");
                code.AppendLine("// GPIO State Machine Parameters");
                code.AppendLine("// ----------------------------------------------------------");
                code.AppendLine("// Put the algorithm into the list of algorithms");
                code.AppendLine("// Used for ADAU145x support, but harmless here");
                // Unlike the encoder variant, this text adds the $algos line and links op1 to the
                // kernel's right stream, in addition to the op0 link below.
                code.AppendLine("       $algos = $alg;                                 //data");
                code.AppendLine("       $rvol.op1 = $KERNEL.KNL_right_plus_instream;    //link  terminal_name = \"op1\"");
                code.AppendLine("// ----------------------------------------------------------");
                code.AppendLine("// Put algorithm in the data flow");
                code.AppendLine("       $rvol.op0 = INSTREAM_LEFT;                   //link  terminal_name = \"op0\"");

                // Pins 0 and 1 map to pin12 and pin8 exactly as in the encoder text.
                code.AppendLine("       $rgst.gpio_state.pin12.connect_state = $gpio" + Uid + _pinDefinitions[0].Name + ".in;");
                code.AppendLine("       $rgst.gpio_state.pin12.write_path = $gpio" + Uid + _pinDefinitions[0].Name + ".out;");
                code.AppendLine("       $rgst.gpio_state.pin8.connect_state = $gpio" + Uid + _pinDefinitions[1].Name + ".in;");
                code.AppendLine("       $rgst.gpio_state.pin8.write_path = $gpio" + Uid + _pinDefinitions[1].Name + ".out;");
                code.AppendLine("       $rgst.gpio_state.pin7.connect_state = 1;");
                code.AppendLine("       $rgst.gpio_state.pin6.connect_state = 1;");
                code.AppendLine("       $rgst.gpio_state.initial0.connect_state = 1;");
                code.AppendLine("       $rgst.gpio_state.normal.connect_state = 2;");
                code.AppendLine("       $rgst.gpio_state.initial5.connect_state = 3;");
                code.AppendLine("       $rgst.gpio_state.initial0.write_path = 0;");
                code.AppendLine("       $rgst.gpio_state.initial20.write_path = 0;");
                code.AppendLine("       $rgst.gpio_state.normal.write_path = 0;");
                code.AppendLine("       $rgst.gpio_state.initial30.write_path = 0;");
                code.AppendLine("       $rgst.gpio_state.initial5.write_path = 0;");
                code.AppendLine("       $rgst.gpio_state.initial0.EN_MASK = 0x00;");
                code.AppendLine("       $rgst.gpio_state.initial20.EN_MASK = 0x00;");
                code.AppendLine("       $rgst.gpio_state.initial5.EN_MASK = 0x00;");
                code.AppendLine("       $rgst.gpio_state.initial20.EN_CNTRL_OPERATION = 0x3000;");
                code.AppendLine("       $rgst.gpio_state.initial30.EN_CNTRL_OPERATION = 0x3000;");
                code.AppendLine("       $rgst.gpio_state.normal.EN_CNTRL_OPERATION = 0x0000;");
                code.AppendLine("       $rgst.gpio_state.initial5.EN_CNTRL_OPERATION = 0x1000;");
                code.AppendLine("       $rgst.gpio_state.initial0.EN_CNTRL_OPERATION = 0x2000;");
                code.AppendLine("       $rgst.gpio_state.normal.EN_MASK = 0x0c00;");
                code.AppendLine("       $rgst.gpio_state.initial30.EN_MASK = 0x00;");
                // Entries for pins 13 to 16 are extra here; their values are fixed literals.
                code.AppendLine("       $rgst.gpio_state.pin14.connect_state = 0;");
                code.AppendLine("       $rgst.gpio_state.pin13.connect_state = 0;");
                code.AppendLine("       $rgst.gpio_state.pin15.connect_state = 2;");
                code.AppendLine("       $rgst.gpio_state.pin16.connect_state = 2;");
                code.AppendLine("       $rgst.gpio_state.pin15.EN_MASK   = 0x0000;");
                code.AppendLine("       $rgst.gpio_state.pin16.EN_MASK   = 0x0c00;");
                // pin12.write_path is written a second time, now with pin 2's name and no .in/.out
                // suffix; both lines stay in the output, this one after the first.
                code.AppendLine("       $rgst.gpio_state.pin12.write_path = $gpio" + Uid + _pinDefinitions[2].Name + ";");
                code.AppendLine("       $rgst.gpio_state.pin15.EN_CNTRL_OPERATION = 0x1000;");
                code.AppendLine("       $rgst.gpio_state.pin16.EN_CNTRL_OPERATION = 0x2000;");
                code.AppendLine("       $rgst.gpio_state.pin14.EN_MASK   = 0x0000;");
                code.AppendLine("       $rgst.gpio_state.pin13.EN_MASK   = 0x0000;");
                code.AppendLine("       $rgst.gpio_state.pin14.EN_CNTRL_OPERATION = 0x1000;");
                code.AppendLine("       $rgst.gpio_state.pin13.EN_CNTRL_OPERATION = 0x2000;");
                code.AppendLine("       $rgst.gpio_state.pin14.write_path = 0;");
                code.AppendLine("       $rgst.gpio_state.pin13.write_path = 0;");
                code.AppendLine("// GPIO State Machine Parameters");
                // Pin 4's own state entry gets mask 0x0000, and pin 5's gets 0x0c00 further down.
                code.AppendLine("       $rgst.gpio_state.gpio" + Uid + _pinDefinitions[4].Name + ".EN_MASK   = 0x0000;");
                code.AppendLine("// GPIO State Machine Parameters");
                code.AppendLine("// ----------------------------------------------------------");
                code.AppendLine("// Rotary Volume Control Paramters");
                // Fixed volume-control parameters, emitted unchanged for every instance.
                code.AppendLine("       $rvol.max_min_gpio.max_rep_cnt = 11;                //data  function = value");
                code.AppendLine("       $rvol.vol_rate.en_cnt_32bits = 199;             //data  function = value");
                code.AppendLine("       $rvol.vol_step.gain = DEAD_REGION_dB;           //data  function = value");
                code.AppendLine("       $rvol.targ_cnt.target = 1;                      //data  function = value");
                code.AppendLine("       $rvol.update_en_cnt.targ = 150;                 //data  function = value");
                // Pin 3's .in drives pin15.write_path, and each extra pair in the loop below
                // repeats this for its first pin.
                code.AppendLine("       $rgst.gpio_state.pin15.write_path = $gpio" + Uid + _pinDefinitions[3].Name + ".in;");
                code.AppendLine("       $rgst.gpio_state.pin15.connect_state = 2;");
                code.AppendLine("       $rgst.gpio_state.pin16.connect_state = 2;");
                code.AppendLine("       $rgst.gpio_state.gpio" + Uid + _pinDefinitions[5].Name + ".EN_MASK   = 0x0c00;");
                // Same bound and the same cntr offset as the first loop, so pair k uses indices 6
                // + 2k and 7 + 2k in both places; RepCount 2 gives one pass over pins 6 and 7.
                for (int i = 0; i < 2 * (RepCount - 1); i+=2)
                {
                    // The even index of the pair takes the role pin 3 had: its .in is written to
                    // pin15.write_path.
                    code.AppendLine("       $rgst.gpio_state.pin15.write_path = $gpio" + Uid + _pinDefinitions[cntr + i].Name + ".in;");
                    code.AppendLine("       $rgst.gpio_state.pin15.connect_state = 2;");
                    // pin16's mask is cleared once for each extra pair and restored to 0x0c00
                    // after the loop.
                    code.AppendLine("       $rgst.gpio_state.pin16.EN_MASK   = 0x0 ;");
                    // The odd index of the pair gets its own entry with mask 0x0c00, as pin 5 did.
                    code.AppendLine("       $rgst.gpio_state.gpio" + Uid + _pinDefinitions[cntr + i + 1].Name + ".EN_MASK   = 0x0c00;");
                }
                // Written after the loop, whatever RepCount is.
                code.AppendLine("       $rgst.gpio_state.initial5.EN_MASK = 0x0000;");
                // Only when the loop ran is a final pin16 mask of 0x0c00 appended, so the last
                // pin16.EN_MASK line in the output is 0x0c00 rather than the loop's 0x0. With
                // RepCount 1, the last pin16.EN_MASK line is already the earlier 0x0c00 one.
                if (RepCount > 1)
                {
                    code.AppendLine("       $rgst.gpio_state.pin16.EN_MASK   = 0x0c00;");
                }
                code.AppendLine("// ----------------------------------------------------------");

                return code.ToString();
            }
        }

        /// <summary>
        /// Always false for this algorithm.
        /// </summary>
        public bool DebugVisible => false;

        // Local Readonly Function
        private string GetNumdBSamples()
        {
            // Single throws InvalidOperationException when no property, or more than one, is named
            // numdBSamples; the matching Value is turned into text with Convert.ToString.
            return Convert.ToString(this._pluginProperties.Single(t => t.Name == "numdBSamples").Value);
        }
    }

}
