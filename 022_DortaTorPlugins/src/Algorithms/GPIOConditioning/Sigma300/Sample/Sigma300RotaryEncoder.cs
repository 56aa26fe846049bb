/*
 * Builds the Sigma300 PBX text for a rotary-encoder algorithm by joining fixed lines with this
 * instance's Uid and the names of the first four entries of the inherited _pinDefinitions. The
 * text is rebuilt on every read of the Code getter and nothing is cached, so it always reflects
 * the current Uid and pin names. Pins 0 and 1 feed the increment, decrement and pin12/pin8 state
 * lines, and pins 2 and 3 feed the min/max lines and their own state entries. _pinDefinitions must
 * hold at least four entries, or indexing throws while the text is being built.
 */
using System;
using System.Text;

using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.GPIOConditioning.Sigma300.Sample
{
    /// <summary>
    /// Sigma300 variant of RotaryEncoder; it overrides the base metadata and adds the two
    /// ISigma300Algorithm members, Code and DebugVisible.
    /// </summary>
    public sealed class Sigma300RotaryEncoder : RotaryEncoder, ISigma300Algorithm
    {
        /// <summary>
        /// Reports block processing to the host, instead of whatever the base class declares.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "Rotary Control (Sigma300)";

        /// <summary>
        /// A new Version object is created on each read, but all four components are fixed at
        /// 1.0.0.0.
        /// </summary>
        public override Version VersionNumber => new Version(1,0,0,0);

        /// <summary>
        /// Explicit interface implementation, so the generated text can only be read through an
        /// ISigma300Algorithm reference, not through a Sigma300RotaryEncoder variable.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // A fresh builder per read means repeated reads never append to earlier output.
                StringBuilder code = new StringBuilder();
                code.AppendLine("// Sigma300 PBX Format for $rvol" + Uid);
                code.AppendLine("// Rotary Control Algorithm Code, Sigma300 (Core Tile) support");
                code.AppendLine("// Rotary Volume Control Paramters");
                code.AppendLine("// $rvol" + Uid + ".incr");
                // The GPIO name is "DEAD_INDEX_GPIO", then Uid, then the pin name, joined with no
                // separator; if Uid renders as 3 and pin 0 is named A, this line reads
                // $DEV.GPIO_input[DEAD_INDEX_GPIO3A].
                code.AppendLine("       $rvol.incr_decr = $DEV.GPIO_input[DEAD_INDEX_GPIO" + Uid + _pinDefinitions[0].Name + "];");
                code.AppendLine("// ----------------------------------------------------------");
                code.AppendLine("// Rotary Volume Control Paramters");
                code.AppendLine("// $rvol" + Uid + ".decr");
                // Pin index 1 fills the decrement section with the same pattern that pin 0 used
                // for the increment section.
                code.AppendLine("       $rvol.incr_decr = $DEV.GPIO_input[DEAD_INDEX_GPIO" + Uid + _pinDefinitions[1].Name + "];");
                code.AppendLine("// ----------------------------------------------------------");
                // Pins 2 and 3 produce lines with the same left-hand target; only the pin name
                // inside the brackets differs.
                code.AppendLine("       $rvol.min_max_vol_gpio = $DEV.GPIO_input[DEAD_INDEX_GPIO" + Uid + _pinDefinitions[2].Name + "];");
                code.AppendLine("       $rvol.min_max_vol_gpio = $DEV.GPIO_input[DEAD_INDEX_GPIO" + Uid + _pinDefinitions[3].Name + "];");
                code.AppendLine("// ----------------------------------------------------------");
                // Uid sits right after $rvol on this line, giving for example $rvol3.volume, while
                // the init_status line below keeps the bare $rvol name.
                code.AppendLine($"       $rvol{Uid}.volume = 1.0;                             //data  function = value");
                code.AppendLine("       $rvol.init_status = 0;                          //data  function = value");

                code.AppendLine("// Sigma300 PBX format does'nt allow pin specifications That require");
                code.AppendLine("// knowing the parent plguin name, so fix that there. Updated above");
                code.AppendLine("// GPIO State Machine Parameters");
                code.AppendLine("// ----------------------------------------------------------");
                code.AppendLine("// Sigma300 PBX format does'nt allow pin specifications That require");
                code.AppendLine("// knowing the parent plguin name, so fix that there. Updated below");
                code.AppendLine("// GPIO State Machine Parameters");
                code.AppendLine("// ----------------------------------------------------------");
                code.AppendLine("// Put algorithm in the data flow");
                // Only op0 is linked here; the output contains no op1 link and no $algos line.
                code.AppendLine("       $rvol.op0 = INSTREAM_LEFT;                   //link  terminal_name = \"op0\"");

                // Pin 0's .in and .out go to pin12, and pin 1's go to pin8, in that order.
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
                // The remaining state-machine values are literals copied unchanged into the
                // output; only lines that include Uid or a pin name vary between instances.
                code.AppendLine("       $rgst.gpio_state.initial0.EN_MASK = 0x00;");
                code.AppendLine("       $rgst.gpio_state.initial20.EN_MASK = 0x00;");
                code.AppendLine("       $rgst.gpio_state.initial5.EN_MASK = 0x00;");
                code.AppendLine("       $rgst.gpio_state.initial20.EN_CNTRL_OPERATION = 0x3000;");
                code.AppendLine("       $rgst.gpio_state.initial30.EN_CNTRL_OPERATION = 0x3000;");
                code.AppendLine("       $rgst.gpio_state.normal.EN_CNTRL_OPERATION = 0x0000;");
                code.AppendLine("       $rgst.gpio_state.initial5.EN_CNTRL_OPERATION = 0x1000;");
                code.AppendLine("       $rgst.gpio_state.initial0.EN_CNTRL_OPERATION = 0x2000;");
                code.AppendLine("       $rgst.gpio_state.normal.EN_MASK = 0x0c;");
                code.AppendLine("       $rgst.gpio_state.initial30.EN_MASK = 0x00;");
                // Pins 2 and 3 get their own gpio state entries, named gpio + Uid + pin name, with
                // EN_CNTRL_OPERATION 0x1000 and 0x2000 respectively.
                code.AppendLine("       $rgst.gpio_state.gpio" + Uid + _pinDefinitions[2].Name + ".EN_CNTRL_OPERATION = 0x1000;");
                code.AppendLine("       $rgst.gpio_state.gpio" + Uid + _pinDefinitions[3].Name + ".EN_CNTRL_OPERATION = 0x2000;");
                code.AppendLine("// ----------------------------------------------------------");
                // Every line ends with a newline because each one is written with AppendLine, so
                // the last character of the returned text is a line break.
                return code.ToString();
            }
        }

        /// <summary>
        /// Always false for this algorithm.
        /// </summary>
        public bool DebugVisible => false;
    }

}
