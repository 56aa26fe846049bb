/*
 * Generates Sigma300 assembly-style source text for a volume control block whose slew behaviour is
 * chosen by SelectedSlewType. The Code property picks one of three private builders. Each builder
 * turns the inherited Uid, RepCount and _pinDefinitions into a block in four steps: it declares
 * two symbols per channel, inserts a shared target-volume template, sets a module's enable and
 * select addresses, then emits register loads and routine calls. Those calls process channels in
 * pairs, with a single-channel call for a lone or leftover channel. Every builder starts a new
 * StringBuilder, so Code returns freshly built text on each read.
 */
namespace DortaTor.Plugins.Algorithms.Gain.Sigma300.Sample
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using DortaTor.TypeDefinitions.Plugins;

    public sealed class Sigma300VolumeControl : VolumeControlAlgo, ISigma300Algorithm
    {
        /// <inheritdoc/>
        public override string Name => Resources.Volume_Control_Name;

        /// <inheritdoc/>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <inheritdoc/>
        public override EProcessingType ProcessingType => EProcessingType.Sigma300;

        /// <summary>
        /// Dispatches on SelectedSlewType by exact, case-sensitive string equality.
        /// "Multiplication" and "Logarithmic" select their builders, and any other value, null
        /// included, falls through to the exponential builder.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                if (this.SelectedSlewType == "Multiplication")
                {
                    return this.VolumeControlMathOps();
                }
                else if (this.SelectedSlewType == "Logarithmic")
                {
                    return this.LogMathVolumeControOps();
                }
                return this.VolumeControlExpMathOps();
            }            
        }

        bool ISigma300Algorithm.DebugVisible => true;

        // Multiplication Slew Type
        private string VolumeControlMathOps()
        {
            // Builds the Multiplication block with the Mult routines and ALG3 addresses. RepCount
            // must be at least 1: with zero, slewGainChannels is empty and the else branch reads
            // element 0, which throws ArgumentOutOfRangeException.
            StringBuilder sb = new StringBuilder();
            // The literal CRLF puts "{" and the title on separate lines, while AppendLine ends the
            // Uid line with Environment.NewLine.
            sb.AppendLine("{" + "\r\n" + "Volume Control Algorithm"
                 + " [" + this.Uid);
            List<string> slewGainChannels = new List<string>();
            List<string> codeGainChannels = new List<string>();
            // Pins are read in pairs: the even index gives the slew gain symbol and the odd index
            // the code gain symbol, each prefixed with Uid. For RepCount 2, pins 0 and 2 become
            // slew channels and pins 1 and 3 code channels, so _pinDefinitions must hold at least
            // 2 * RepCount entries.
            for (int channels = 0; channels < (2 * this.RepCount); channels += 2)
            {
                string channel = this.Uid + this._pinDefinitions[channels].Name;
                slewGainChannels.Add(channel);
                sb.AppendLine("@#define " + channel + ";");
                string channel1 = this.Uid + this._pinDefinitions[channels + 1].Name;
                codeGainChannels.Add(channel1);
                sb.AppendLine("@#define " + channel1 + ";");
            }
            // The target-volume text comes from a resource template with Uid as format argument
            // {0}; all three builders use the same template.
            sb.AppendLine(String.Format(ResourcesGzip.Volume_1008_TargetVol, this.Uid));
            sb.AppendLine("			MOD_VOLUME1_ALG3_MOD_SELENABLE_ADDR = 1;");
            sb.AppendLine(@"			MOD_VOLUME1_ALG3_MOD_SELM_ADDR = 0x400000;");
            // One channel: its slew symbol goes into b0 before the single-channel call, and its
            // code symbol into b6 after the MR1 read and return.
            if (slewGainChannels.Count == 1)
            {
                sb.AppendLine(@"			b0 = " + slewGainChannels[0] + ';');
                sb.AppendLine(@"			CALL $ADI_SingleChannel_VolCtrl_Mult;");
                sb.AppendLine(@"			MR1 = DM(i2,m1); rti;");
                sb.AppendLine(@"			b6 = " + codeGainChannels[0] + ';');
            }
            else
            {
                // Two or more channels: the first pair goes into b0 and b8 for the dual-channel
                // routine; its code symbols are loaded only after the next call.
                sb.AppendLine(@"			b0 = " + slewGainChannels[0] + ';');
                sb.AppendLine(@"			b8 = " + slewGainChannels[1] + ';');
                sb.AppendLine(@"			CALL $ADI_DualChannel_VolCtrl_Mult;");

                // ctr lives outside the loop because its final value decides which tail is
                // emitted.
                int ctr = 0;
                // Each later pair loads its own slew symbols into b0/b8 and the previous pair's
                // code symbols (ctr-2, ctr-1) into b6/b14, so code loads lag one pair behind. With
                // 4 channels the loop runs once at ctr 2, loading slew 2 and 3 with code 0 and 1,
                // and leaves ctr at 4.
                for (ctr = 2; ctr < (slewGainChannels.Count - 1); ctr += 2)
                {
                    sb.AppendLine(@"			b0 = " + slewGainChannels[ctr] + ';');
                    sb.AppendLine(@"			b8 = " + slewGainChannels[ctr + 1] + ';');
                    sb.AppendLine(@"			b6 = " + codeGainChannels[ctr - 2] + ';');
                    sb.AppendLine(@"			b14 = " + codeGainChannels[ctr - 1] + ';');
                    sb.AppendLine(@"			CALL $ADI_DualChannel_VolCtrl_Mult;");
                }
                // An odd count leaves one channel. With 3 channels the loop never runs and ctr
                // stays 2, so this tail loads slew 2, code 0 and 1, calls the single-channel
                // routine, returns, then loads code 2.
                if (ctr < slewGainChannels.Count)
                {
                    sb.AppendLine(@"			b0 = " + slewGainChannels[ctr] + ';');
                    sb.AppendLine(@"			b6 = " + codeGainChannels[ctr - 2] + ';');
                    sb.AppendLine(@"			b14 = " + codeGainChannels[ctr - 1] + ';');
                    sb.AppendLine(@"			CALL $ADI_SingleChannel_VolCtrl_Mult;");
                    sb.AppendLine(@"			MR1 = DM(i2,m1); rti;");
                    sb.AppendLine(@"			b6 = " + codeGainChannels[ctr] + ';');
                }
                else
                {
                    // An even count has no leftover: after the return, b6 and b14 take the last
                    // pair's code symbols, which are code 0 and 1 for 2 channels.
                    sb.AppendLine(@"			MR1 = DM(i2,m1); rti;");
                    sb.AppendLine(@"			b6 = " + codeGainChannels[ctr - 2] + ';');
                    sb.AppendLine(@"			b14 = " + codeGainChannels[ctr - 1] + ';');
                }
            }

            sb.AppendLine("}");
            return sb.ToString();
        }

        /// <summary>
        /// Returns Logarithmic Slew Type Code.
        /// </summary>
        /// <returns>Slew Code.</returns>
        private string LogMathVolumeControOps()
        {
            // Same channel gathering and pair layout as the multiplication builder, but with ALG2
            // addresses, the Exp routines, six blank lines before the loads, and an MR1/MR0 read
            // after every dual-channel call.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("{" + "\r\n" + "Volume Control Algorithm"
                 + " [" + this.Uid);
            List<string> slewGainChannels = new List<string>();
            List<string> codeGainChannels = new List<string>();
            for (int channels = 0; channels < (2 * this.RepCount); channels += 2)
            {
                string channel = this.Uid + this._pinDefinitions[channels].Name;
                slewGainChannels.Add(channel);
                sb.AppendLine("@#define " + channel + ";");
                string channel1 = this.Uid + this._pinDefinitions[channels + 1].Name;
                codeGainChannels.Add(channel1);
                sb.AppendLine("@#define " + channel1 + ";");
            }
            sb.AppendLine(String.Format(ResourcesGzip.Volume_1008_TargetVol, this.Uid));
            sb.AppendLine("			MOD_VOLUME1_ALG2_MOD_SELENABLE_ADDR = 1;");
            sb.AppendLine(@"			MOD_VOLUME1_ALG2_MOD_SELM_ADDR = 0x400000;");
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            if (slewGainChannels.Count == 1)
            {
                sb.AppendLine(@"			b0 = " + slewGainChannels[0] + ';');
                sb.AppendLine(@"			CALL $ADI_SingleChannel_VolCtrl_Exp;");
                sb.AppendLine(@"			MR1 = DM(i2,m1); rti;");
                sb.AppendLine(@"			b6 = " + codeGainChannels[0] + ';');
            }
            else
            {
                sb.AppendLine(@"			b0 = " + slewGainChannels[0] + ';');
                sb.AppendLine(@"			b8 = " + slewGainChannels[1] + ';');
                sb.AppendLine(@"			CALL $ADI_DualChannel_VolCtrl_Exp;");
                // Unlike the other builders, the first dual-channel call here is followed at once
                // by its own MR1/MR0 read and return.
                sb.AppendLine(@"			MR1 = DM(i2,m1); MR0 = DM(i2,1); rti;");

                int ctr = 0;
                // Each middle pair loads registers, calls the dual-channel routine and then runs
                // the MR1/MR0 read.
                for (ctr = 2; ctr < (slewGainChannels.Count - 1); ctr += 2)
                {
                    sb.AppendLine(@"			b0 = " + slewGainChannels[ctr] + ';');
                    sb.AppendLine(@"			b8 = " + slewGainChannels[ctr + 1] + ';');
                    sb.AppendLine(@"			b6 = " + codeGainChannels[ctr - 2] + ';');
                    sb.AppendLine(@"			b14 = " + codeGainChannels[ctr - 1] + ';');
                    sb.AppendLine(@"			CALL $ADI_DualChannel_VolCtrl_Exp;");
                    sb.AppendLine(@"			MR1 = DM(i2,m1); MR0 = DM(i2,1); rti;");
                }
                if (ctr < slewGainChannels.Count)
                {
                    sb.AppendLine(@"			b0 = " + slewGainChannels[ctr] + ';');
                    sb.AppendLine(@"			b6 = " + codeGainChannels[ctr - 2] + ';');
                    sb.AppendLine(@"			b14 = " + codeGainChannels[ctr - 1] + ';');
                    sb.AppendLine(@"			CALL $ADI_SingleChannel_VolCtrl_Exp;");
                    // The leftover single-channel call reads only MR1, as in the one-channel case.
                    sb.AppendLine(@"			MR1 = DM(i2,m1); rti;");
                    sb.AppendLine(@"			b6 = " + codeGainChannels[ctr] + ';');
                }
                else
                {
                    sb.AppendLine(@"			MR1 = DM(i2,m1); rti;");
                    sb.AppendLine(@"			b6 = " + codeGainChannels[ctr - 2] + ';');
                    sb.AppendLine(@"			b14 = " + codeGainChannels[ctr - 1] + ';');
                }
            }

            sb.AppendLine("}");
            return sb.ToString();
        }

        /// <summary>
        /// Returns Exponential Slew Type Code.
        /// </summary>
        /// <returns>Slew Code.</returns>
        private string VolumeControlExpMathOps()
        {
            // Handles Exponential and any unrecognised slew type. It uses the Exp routines with
            // ALG1 addresses and a blank line between the first loads and the call. It adds no
            // read after dual-channel calls, matching the multiplication builder's control flow.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("{" + "\r\n" + "Volume Control Algorithm"
                 + " [" + this.Uid);
            List<string> slewGainChannels = new List<string>();
            List<string> codeGainChannels = new List<string>();
            for (int channels = 0; channels < (2 * this.RepCount); channels += 2)
            {
                string channel = this.Uid + this._pinDefinitions[channels].Name;
                slewGainChannels.Add(channel);
                sb.AppendLine("@#define " + channel + ";");
                string channel1 = this.Uid + this._pinDefinitions[channels + 1].Name;
                codeGainChannels.Add(channel1);
                sb.AppendLine("@#define " + channel1 + ";");
            }
            sb.AppendLine(String.Format(ResourcesGzip.Volume_1008_TargetVol, this.Uid));
            sb.AppendLine("			MOD_VOLUME1_ALG1_MOD_SELENABLE_ADDR = 1;");
            sb.AppendLine(@"			MOD_VOLUME1_ALG1_MOD_SELM_ADDR = 0x400000;");
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            if (slewGainChannels.Count == 1)
            {
                sb.AppendLine(@"			b0 = " + slewGainChannels[0] + ';');
                sb.AppendLine();
                sb.AppendLine(@"			CALL $ADI_SingleChannel_VolCtrl_Exp;");
                sb.AppendLine(@"			MR1 = DM(i2,m1); rti;");
                sb.AppendLine(@"			b6 = " + codeGainChannels[0] + ';');
            }
            else
            {
                sb.AppendLine(@"			b0 = " + slewGainChannels[0] + ';');
                sb.AppendLine(@"			b8 = " + slewGainChannels[1] + ';');
                sb.AppendLine();
                sb.AppendLine(@"			CALL $ADI_DualChannel_VolCtrl_Exp;");

                int ctr = 0;
                // With 6 channels this loop runs at ctr 2 and 4 and ends at 6, so the even tail
                // loads code 4 and 5.
                for (ctr = 2; ctr < (slewGainChannels.Count - 1); ctr += 2)
                {
                    sb.AppendLine(@"			b0 = " + slewGainChannels[ctr] + ';');
                    sb.AppendLine(@"			b8 = " + slewGainChannels[ctr + 1] + ';');
                    sb.AppendLine(@"			b6 = " + codeGainChannels[ctr - 2] + ';');
                    sb.AppendLine(@"			b14 = " + codeGainChannels[ctr - 1] + ';');
                    sb.AppendLine(@"			CALL $ADI_DualChannel_VolCtrl_Exp;");
                }
                // With 5 channels the loop runs only at ctr 2 and stops at 4, so this tail loads
                // slew 4 with code 2 and 3, then code 4 after the return.
                if (ctr < slewGainChannels.Count)
                {
                    sb.AppendLine(@"			b0 = " + slewGainChannels[ctr] + ';');
                    sb.AppendLine(@"			b6 = " + codeGainChannels[ctr - 2] + ';');
                    sb.AppendLine(@"			b14 = " + codeGainChannels[ctr - 1] + ';');
                    sb.AppendLine(@"			CALL $ADI_SingleChannel_VolCtrl_Exp;");
                    sb.AppendLine(@"			MR1 = DM(i2,m1); rti;");
                    sb.AppendLine(@"			b6 = " + codeGainChannels[ctr] + ';');
                }
                else
                {
                    sb.AppendLine(@"			MR1 = DM(i2,m1); rti;");
                    sb.AppendLine(@"			b6 = " + codeGainChannels[ctr - 2] + ';');
                    sb.AppendLine(@"			b14 = " + codeGainChannels[ctr - 1] + ';');
                }
            }

            sb.AppendLine("}");
            return sb.ToString();
        }
    }
}
