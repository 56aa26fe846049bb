/*
 * Builds the Sigma300 text block for an ASRC input module whose pins can be switched on or off one
 * at a time. ChannelEnabled is read by position, both next to PinDefinitions and by channel number
 * in groups of four, so its order must match the pins. The output is a module header, one pin line
 * per enabled pin, a control line, register holders for each group of four channels, and a closing
 * tag.
 */
using System;

namespace DortaTor.Plugins.Algorithms.IO.Sigma300.Sample
{
    using DortaTor.TypeDefinitions.Plugins;
    using System.Text;

    sealed public class Sigma300ASRCInput : ASRCInput, ISigma300Algorithm
    {
        override public EProcessingType ProcessingType { get { return EProcessingType.Block; } }

        override public string Name { get { return "Sigma300_ASRC_Input_1x_Gain"; } }

        override public Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("INPUT:       moduleLabel=MOD" + base.Uid);

                int i = 0;
                // i counts alongside the foreach so that ChannelEnabled[i] belongs to the i-th
                // pin; a disabled pin gets no pin line.
                foreach (PinDefinition pin in base.PinDefinitions)
                {
                    if (base.ChannelEnabled[i])
                    {
                        sb.AppendLine("MOD_INL:       pinLabel=PIN_" + base.Uid + pin.Name.ToString() + ";");
                    }

                    i++;
                }

                sb.AppendLine(string.Format("IN{0}_Control:       moduleLabel=MOD{0}", base.Uid));
                // Groups start at ch = 0, 4, 8 and so on; RepCount 6 gives groups at 0 and 4.
                for(int ch = 0; ch < this.RepCount; ch += 4)
                {
                    int count = 0;
                    for(int num = 0; num < 4; num++)
                    {
                        if (base.ChannelEnabled[ch + num])
                        {
                            count++;
                        }
                    }
                    // A group with no enabled channel writes nothing, not even its register
                    // holder.
                    if (count != 0)
                    {
                        sb.AppendLine("OUTPUTSEL_" + ch.ToString() + ":       holder,           reg=0x32C2,           data=0x2000;");

                        for(int i2 = 0; i2 < 4; i2++)
                        {
                            if(base.ChannelEnabled[ch + i2])
                            {
                                // HolderOffset is the channel's position inside its group, so
                                // channel 5 becomes offset 1 under OUTPUTSEL_4.
                                sb.AppendLine("OUTPUTSEL_OUT" + base.Uid + _pinDefinitions[ch + i2].Name + "_L:       holder,           HolderOffset="+i2.ToString()+";");
                            }
                        }
                    }
                }

                sb.AppendLine("</INPUT>");

                return sb.ToString();
            }
        }

        #region IAlgorithm3 Members

        public bool DebugVisible  { get { return true; } }

        #endregion
    }
}
