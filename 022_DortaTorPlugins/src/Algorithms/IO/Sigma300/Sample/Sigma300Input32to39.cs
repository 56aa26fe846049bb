/*
 * Adapts the block for I2S input channels 32 to 39 to Sigma300 and builds its code text in two
 * passes over the inherited PinDefinitions, reading ChannelEnabled by the same position. The first
 * pass emits a MOD_ENABLE line for each enabled channel. After a single .VAR for Uid, the second
 * pass declares an offset Input_ variable and a Uid-plus-pin-name variable for each enabled
 * channel. Disabled channels emit nothing but still advance the position.
 */
#pragma warning disable 1591

using System;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.IO;
using System.Text;

namespace DortaTor.Plugins.Algorithms.IO.Sigma300.Sample
{
    public sealed class Sigma300Input32to39 : Input32to39Algorithm, ISigma300Algorithm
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
                return "I2S Input channels 32-39 (from 2.2.0)";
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
                    // The post-increment keeps the index aligned with the pin position even when
                    // the channel is skipped.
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

                    // Adding 32 turns the local position into the channel number used in the name:
                    // position 0 gives Input_32 and position 5 gives Input_37.
                    code.AppendLine("\t.VAR Input_" + (i + 32) + ";");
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
