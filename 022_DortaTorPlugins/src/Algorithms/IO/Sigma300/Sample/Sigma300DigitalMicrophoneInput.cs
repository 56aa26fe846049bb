/*
 * Adapts the digital microphone block to Sigma300 and builds its code text in two passes over the
 * inherited PinDefinitions, reading ChannelEnabled by the same position. The first pass emits one
 * MOD_ENABLE line for each enabled channel. A single .VAR for Uid follows, then the second pass
 * declares a Mic_ variable and a Uid-plus-pin-name variable for each enabled channel.
 */
#pragma warning disable 1591

using System;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.IO;
using System.Text;

namespace DortaTor.Plugins.Algorithms.IO.Sigma300.Sample
{
    public sealed class Sigma300DigitalMicrophoneInput :
        DigitalMicrophoneInput, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Sigma300;
            }
        }

        public override string Name => "Digital Microphone (from 2.2.0)";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder code = new StringBuilder();

                //Enable modules as required
                code.AppendLine("\t#Digital Mic " + Uid);
                int i = 0;
                foreach (var i2sChannel in PinDefinitions)
                {
                    // The index is incremented inside the lookup, before the skip, so it stays
                    // equal to the pin's position even for disabled channels.
                    if (!ChannelEnabled[i++]) continue;

                    code.AppendLine("\tMOD_ENABLE_" + Uid + i2sChannel.Name.ToString() + ";");
                }


                //Buffers
                code.AppendLine("\t.VAR " + Uid + ";");

                i = 0;
                foreach (var i2sChannel in PinDefinitions)
                {
                    // Here the increment is done by hand on both branches, which keeps the same
                    // position-to-flag pairing as the first pass.
                    if (!ChannelEnabled[i])
                    {
                        i++;
                        continue;
                    }

                    // The number is the pin's position, not a count of enabled channels: with only
                    // positions 0 and 2 enabled this emits Mic_0 and Mic_2.
                    code.AppendLine("\t.VAR Mic_" + i + ";");
                    code.AppendLine("\t.VAR " + Uid + i2sChannel.Name + ";");

                    i++;
                }
                code.AppendLine();
                return code.ToString();
            }
        }

        public bool DebugVisible => true;
    }
}
