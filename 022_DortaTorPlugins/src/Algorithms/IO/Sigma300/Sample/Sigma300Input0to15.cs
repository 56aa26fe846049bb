/*
 * Adapts the block for I2S input channels 0 to 15 to Sigma300 and builds its code text in two
 * passes over the inherited PinDefinitions, with ChannelEnabled read by the same position. The
 * first pass emits a MOD_ENABLE line for each enabled channel. One .VAR for Uid follows, then the
 * second pass declares an Input_ variable and a Uid-plus-pin-name variable for each enabled
 * channel. A channel whose flag is false produces no lines in either pass.
 */
#pragma warning disable 1591

using System;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.IO;
using System.Text;

namespace DortaTor.Plugins.Algorithms.IO.Sigma300.Sample
{
    public sealed class Sigma300Input0to15 :
        Input0to15Algorithm, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Sigma300;
            }
        }
        
        public override string Name
        {
            get
            {
                return "I2S Input channels 0-15 (from 2.2.0)";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        String ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder code = new StringBuilder();

                //Enable modules as required
                code.AppendLine("\t#" + Uid);
                int i = 0;
                foreach (var i2sChannel in PinDefinitions)
                {
                    // The post-increment keeps the index equal to the pin's position whether or
                    // not the channel is skipped.
                    if (!ChannelEnabled[i++]) continue;

                    code.AppendLine("\tMOD_ENABLE_" + Uid + i2sChannel.Name.ToString() + ";");
                }


                //Buffers
                code.AppendLine("\t.VAR " + Uid + ";");

                i = 0;
                foreach (var i2sChannel in PinDefinitions)
                {
                    if (!ChannelEnabled[i])
                    {
                        i++;
                        continue;
                    }

                    // The variable number is the pin position with no offset, so numbering has
                    // gaps when channels are off: with positions 1 and 4 enabled this emits
                    // Input_1 and Input_4.
                    code.AppendLine("\t.VAR Input_" + i + ";");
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
