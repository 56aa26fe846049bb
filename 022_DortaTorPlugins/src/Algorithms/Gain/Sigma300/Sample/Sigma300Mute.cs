/*
 * Builds, for a Sigma300 mute block, the text of a C header made of `#define` lines that give each
 * channel's module names and fixed addresses. The explicit `ISigma300Algorithm.Code` getter reads
 * `SelectedSlewType` and hands off to one of three private builders. Each builder forms module
 * identifiers by joining `Uid` to pin names, which come from inherited state. Each builder
 * collects the input-side and output-side names in two lists and emits the shared header defines.
 * Each then emits the per-channel address defines and closes with the same end marker.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Gain.Sigma300.Sample
{
    /// <summary>
    /// `Uid`, `PinDefinitions`, `_pinDefinitions`, `RepCount` and `SelectedSlewType` are not
    /// declared here, so they are inherited. The generated text depends only on them and on the
    /// constants written in this class.
    /// </summary>
    public sealed class Sigma300Mute : MuteAlgo, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "Sigma300 Mute";

        /// <summary>
        /// A new `Version` object is built on every read, so callers comparing versions should
        /// compare values rather than references.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        // the code generation is is a fixed pattern, the straight mute is simple, the ramped mute gets a bit more involved
        string ISigma300Algorithm.Code
        {
            // The two named slew types are checked in order, and any other value falls through to
            // `SlewRate`, including null or a value that differs only in case.
            get
            {
                if (this.SelectedSlewType == MuteSlewName.None)
                {
                    return SingleRate();
                }
                else if (this.SelectedSlewType == MuteSlewName.MultiRate)
                {
                    return MultiRate();
                }
                else
                {
                    return SlewRate();
                }
            }
        }
        /// <summary>
        /// This is always true and has no setter, so the mute block offers no way to hide it from
        /// debug views.
        /// </summary>
        public bool DebugVisible => true;

        // Slew types Code branches on: MuteAlgo offers "None"; it offers no multi-rate type, so that branch is reached by no
        // setting it lists.
        private static class MuteSlewName
        {
            public const string None = "None";
            public const string MultiRate = "MultiRate";
        }


        // this is the code-gen string for the simplest form mute controls
        private string SingleRate()
        {
            // The plain mute has no slew, so it needs only a target define per pin plus one
            // convert address per channel, and unlike the ramped builders it emits no firmware or
            // sample-rate defines.
            StringBuilder str = new StringBuilder();

            List<string> inputs = new List<string>();
            List<string> outputs = new List<string>();

            // `Uid` is appended after the `//`, so it lands in the trailing C comment and the
            // macro's value stays 1.
            str.AppendLine("#define Sigma300_VOLUME_ALGORITHM_CELLS             1 // voldb_simp/volume_multichannel_simpl.dspscr : no. of cells 1" + this.Uid);
            // Pins are split by `IsTarget` rather than by position, so the order of inputs and
            // outputs follows the order of `PinDefinitions` within each group.
            foreach (var pinDef in this.PinDefinitions)
            {
                str.AppendLine("#define Sigma300_VOLUME_MULTICHANNEL_" + this.Uid + pinDef.Name.ToString() + @"_Module_ALG0_TARGET_gVol1_ADDR 0 /* X */");
                if (pinDef.IsTarget)
                {
                    inputs.Add(this.Uid + pinDef.Name.ToString());
                }
                else
                {
                    outputs.Add(this.Uid + pinDef.Name.ToString());
                }
            }

            str.AppendLine(string.Format("#define Sigma300_{0}_gVol1_targetIndex 0", this.Uid));
            str.AppendLine("#define Sigma300_VOLUME_MULTICHANNEL_ALGORITHM_TARGETSTARTADDR 0");
            str.AppendLine("#define Sigma300_VOLUME_MULTICHANNEL_ALGORITHM_Wfm_Rng0_StartAddr 10793 // Avail: 935, Used: 1, Next Free: 10793");
            str.AppendLine("#define Sigma300_VOLUME_MULTICHANNEL_ALGORITHM_Wfm_Rng0_Width 1 // Max:1024");
            // Each input is paired with the output at the same list position, so there must be at
            // least as many non-target pins as target pins. Extra outputs get no convert define.
            // Both members of a pair are given the same convert address.
            for (int itemp = 0; itemp < inputs.Count; itemp++)
            {
                str.AppendLine(@"#define Sigma300_VOLUME_MULTICHANNEL_" + inputs[itemp] + @"_Module_ALG0_vol__convert_1_ADDR 10242 /* X */");
                str.AppendLine(@"#define Sigma300_VOLUME_MULTICHANNEL_" + outputs[itemp] + @"_Module_ALG0_vol__convert_1_ADDR 10242 /* X */");
            }
            // All three builders end with this exact marker line.
            str.AppendLine(@"/*End of Algo generated defines */");
            return str.ToString();
        }

        // this is the codegen for ramp (slew) controls -- it is a fixed amount of rate that doesn't change

        private string SlewRate()
        {
            StringBuilder str = new StringBuilder();
            str.AppendLine("#define Sigma300_VOLUME_ALGORITHM_CELLS             1 // voldb_simp/volume_multichannel_simpl.dspscr : no. of cells 1" + this.Uid);

            List<string> inputs = new List<string>();
            List<string> outputs = new List<string>();

            // Pins are paired by position instead of by `IsTarget`: even indexes become inputs and
            // odd indexes become outputs. `_pinDefinitions` must therefore hold at least `2 *
            // RepCount` entries, and both lists end with `RepCount` names. For example, with
            // `RepCount` 2, pins 0 and 2 are inputs and pins 1 and 3 are outputs.
            for (int index = 0; index < 2 * this.RepCount; index += 2)
            {
                string module = this.Uid + _pinDefinitions[index].Name;
                inputs.Add(module);
                str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_" + module + @"_Module_ALG0_TARGET_gVol1_ADDR 0 /* X */");
                string module2 = this.Uid + _pinDefinitions[index + 1].Name;
                outputs.Add(module2);
                str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_" + module2 + @"_Module_ALG0_TARGET_gVol1_ADDR 0 /* X */");
            }

            str.AppendLine(string.Format("#define Sigma300_{0}_gVol1_targetIndex 0", this.Uid));

            str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_ALGORITHM_TARGETSTARTADDR 0");
            str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_ALGORITHM_Wfm_Rng0_StartAddr 11746 // Avail: 982, Used: 2, Next Free: 11746");
            str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_ALGORITHM_Wfm_Rng0_Width 1 // Max:1024");
            // The fixed sample-rate define and the two blank lines after it appear once, whatever
            // the channel count.
            str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_ALGORITHM_Frm_Sample_Rate 192 // 48, 96, 192, from 48 Space : 63488 Avail : 48864 Using : 14624");
            str.AppendLine("");
            str.AppendLine("");

            // With one channel, both the input and the output share output address 11744, and only
            // the shared firmware defines follow. `RepCount` must be at least 1, since `inputs[0]`
            // is read on both paths.
            if (inputs.Count == 1)
            {
                str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_" + inputs[0] + @"_Module_LogVol_vol_control_out_ADDR 11744 /* X */");
                str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_Module_Firmware_Reserved_Level1_A_ADDR 11490 /* X */");
                str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_Module_Firmware_SwSlewADAU1452_vol_control_IC_1_Reserved_Level1_A_ADDR 11488 /* X */");
                str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_Module_Firmware_Reserved_Level1_A_ADDR 11492 /* X */");
                str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_" + outputs[0] + @"_Module_LogVol_vol_control_out_ADDR 11744 /* X */");
            }
            else
            {
                // The first pair of inputs takes 11744 and 11745. Their outputs are written later,
                // by the loop or the tail, two positions behind the inputs being handled.
                str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_" + inputs[0] + @"_Module_LogVol_vol_control_out_ADDR 11744 /* X */");
                str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_" + inputs[1] + @"_Module_LogVol_vol_control_out_ADDR 11745 /* X */");
                str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_Module_Firmware_Reserved_Level1_A_ADDR 11490 /* X */");
                str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_Module_Firmware_SwSlewADAU1452_vol_control_IC_1_Reserved_Level1_A_ADDR 11488 /* X */");
                int i = 0;
                // `i` is declared outside the loop so the tail below can use its final value. Each
                // pass handles inputs `i` and `i+1` and the outputs two places behind them. With 4
                // channels, one pass runs at `i`=2, covering inputs 2 and 3 and outputs 0 and 1,
                // and it leaves `i`=4. With 2 or 3 channels the loop does not run and `i` stays 2.
                for (i = 2; i < inputs.Count - 1; i += 2)
                {
                    str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_" + inputs[i] + @"_Module_LogVol_vol_control_out_ADDR 11744 /* X */");
                    str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_" + inputs[i + 1] + @"_Module_LogVol_vol_control_out_ADDR 11745 /* X */");
                    str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_" + outputs[i - 2] + @"_Module_Firmware_Reserved_Level1_A_ADDR 11491 /* X */");
                    str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_" + outputs[i - 1] + @"_Module_Firmware_Reserved_Level1_A_ADDR 11492 /* X */");
                    str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_Module_Firmware_SwSlewADAU1452_vol_control_IC_1_Reserved_Level1_A_ADDR 11488 /* X */");
                }
                // This branch runs for odd counts of three or more. With 3 channels, `i` is 2, so
                // input 2 is written along with outputs 0, 1 and 2. The last output takes address
                // 11485, so across both branches every output gets exactly one named define.
                if (i < inputs.Count)
                {
                    str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_" + inputs[i] + @"_Module_LogVol_vol_control_out_ADDR 11744 /* X */");
                    str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_" + outputs[i - 2] + @"_Module_Firmware_Reserved_Level1_A_ADDR 11491 /* X */");
                    str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_" + outputs[i - 1] + @"_Module_Firmware_Reserved_Level1_A_ADDR 11492 /* X */");
                    str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_Module_Firmware_SwSlewADAU1452_vol_control_IC_1_Reserved_Level1_A_ADDR 11488 /* X */");
                    str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_Module_Firmware_Reserved_Level1_A_ADDR 11492 /* X */");
                    str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_" + outputs[i] + @"_Module_Firmware_Reserved_Level1_A_ADDR 11485 /* X */");
                }
                else
                {
                    // This branch runs for even counts. `i` equals the count, so outputs `i-2` and
                    // `i-1` are the last two, still unwritten. For example, with 4 channels these
                    // are outputs 2 and 3.
                    str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_Module_Firmware_Reserved_Level1_A_ADDR 11492 /* X */");
                    str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_" + outputs[i - 2] + @"_Module_Firmware_Reserved_Level1_A_ADDR 11491 /* X */");
                    str.AppendLine(@"#define Sigma300_LOGVOL_SLEWMULTSR_MULTCH_" + outputs[i - 1] + @"_Module_Firmware_Reserved_Level1_A_ADDR 11492 /* X */");
                }
            }
            str.AppendLine(@"/*End of Algo generated defines */");

            return str.ToString();
        }

        /// <summary>
        /// The channel walk has the same shape as `SlewRate`, with the same pairing, loop and
        /// odd/even tail. The differences are the `GAINMULTIRATESLEW_MULTICHANNEL` prefix, the
        /// slew-out and firmware address constants, and four blank lines instead of two after the
        /// sample-rate define.
        /// </summary>
        private string MultiRate()
        {
            StringBuilder str = new StringBuilder();
            str.AppendLine("#define Sigma300_VOLUME_ALGORITHM_CELLS             1 // voldb_simp/volume_multichannel_simpl.dspscr : no. of cells 1" + this.Uid);

            List<string> inputs = new List<string>();
            List<string> outputs = new List<string>();

            // This uses the same even/odd pairing over `_pinDefinitions` as `SlewRate`, so it has
            // the same need for `2 * RepCount` entries.
            for (int index = 0; index < 2 * this.RepCount; index += 2)
            {
                string module = this.Uid + _pinDefinitions[index].Name;
                inputs.Add(module);
                str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_" + module + @"_Module_VolAlg1T_gVol1_ADDR 0 /* X */");
                string module2 = this.Uid + _pinDefinitions[index + 1].Name;
                outputs.Add(module2);
                str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_" + module2 + @"_Module_VolAlg1T_gVol1_ADDR 0 /* X */");
            }

            str.AppendLine(string.Format("#define Sigma300_{0}_gVol1_targetIndex 0", this.Uid));

            str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_ALGORITHM_TARGETSTARTADDR 0");
            str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_ALGORITHM_Wfm_Rng0_StartAddr 11266 // Avail: 935, Used: 2, Next Free: 11266");
            str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_ALGORITHM_Wfm_Rng0_Width 1 // Max:1024");
            str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_ALGORITHM_Frm_Sample_Rate 192 // 48, 96, 192, from 48 Space : 63488 Avail : 47840 Using : 15648");
            str.AppendLine("");
            str.AppendLine("");
            str.AppendLine("");
            str.AppendLine("");

            // In the one-channel case, the input and output both take slew-out address 11264,
            // followed by the shared firmware defines.
            if (inputs.Count == 1)
            {
                str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_" + inputs[0] + @"_Module_Vald_Slew_out_ADDR 11264 /* X */");
                str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_Module_Firmware_Reserved_Level1_A_ADDR 11012 /* X */");
                str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_Module_Firmware_SwSlewADAU1452_vol_control_IC_1_Reserved_Level1_A_ADDR 11008 /* X */");
                str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_" + outputs[0] + @"_Module_Vald_Slew_out_ADDR 11264 /* X */");
            }
            else
            {
                str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_" + inputs[0] + @"_Module_Vald_Slew_out_ADDR 11264 /* X */");
                str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_" + inputs[1] + @"_Module_Vald_Slew_out_ADDR 11265 /* X */");
                str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_Module_Firmware_Reserved_Level1_A_ADDR 11010 /* X */");
                str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_Module_Firmware_SwSlewADAU1452_vol_control_IC_1_Reserved_Level1_A_ADDR 11008 /* X */");
                int i = 0;
                // The walk is traced the same way as in `SlewRate`. With 5 channels, one pass at
                // `i`=2 writes inputs 2 and 3 and outputs 0 and 1, and it leaves `i`=4 for the odd
                // tail.
                for (i = 2; i < inputs.Count - 1; i += 2)
                {
                    str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_" + inputs[i] + @"_Module_Vald_Slew_out_ADDR 11264 /* X */");
                    str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_" + inputs[i + 1] + @"_Module_Vald_Slew_out_ADDR 11265 /* X */");
                    str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_" + outputs[i - 2] + @"_Module_Firmware_Reserved_Level1_A_ADDR 11011 /* X */");
                    str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_" + outputs[i - 1] + @"_Module_Firmware_Reserved_Level1_A_ADDR 11012 /* X */");
                    str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_Module_Firmware_SwSlewADAU1452_vol_control_IC_1_Reserved_Level1_A_ADDR 11008 /* X */");
                }
                // In the odd tail, the last input takes 11264 and the final output takes 11005.
                // The last two earlier outputs take 11011 and 11012.
                if (i < inputs.Count)
                {
                    str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_" + inputs[i] + @"_Module_Vald_Slew_out_ADDR 11264 /* X */");
                    str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_" + outputs[i - 2] + @"_Module_Firmware_Reserved_Level1_A_ADDR 11011 /* X */");
                    str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_" + outputs[i - 1] + @"_Module_Firmware_Reserved_Level1_A_ADDR 11012 /* X */");
                    str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_Module_Firmware_Reserved_Level1_A_ADDR 11012 /* X */");
                    str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_Module_Firmware_SwSlewADAU1452_vol_control_IC_1_Reserved_Level1_A_ADDR 11008 /* X */");
                    str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_" + outputs[i] + @"_Module_Firmware_Reserved_Level1_A_ADDR 11005 /* X */");
                }
                else
                {
                    // Unlike `SlewRate`, the even tail here repeats the shared `SwSlewADAU1452`
                    // define before the last two outputs, where `SlewRate` emits the unnamed
                    // `Reserved` define instead.
                    str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_Module_Firmware_SwSlewADAU1452_vol_control_IC_1_Reserved_Level1_A_ADDR 11008 /* X */");
                    str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_" + outputs[i - 2] + @"_Module_Firmware_Reserved_Level1_A_ADDR 11011 /* X */");
                    str.AppendLine(@"#define Sigma300_GAINMULTIRATESLEW_MULTICHANNEL_" + outputs[i - 1] + @"_Module_Firmware_Reserved_Level1_A_ADDR 11012 /* X */");
                }
            }
            str.AppendLine(@"/*End of Algo generated defines */");

            return str.ToString();
        }
    }
}
