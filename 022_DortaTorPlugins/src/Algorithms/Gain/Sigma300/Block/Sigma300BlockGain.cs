/*
 * Generates the text for a block-processing volume control on the Sigma300 target. The explicit
 * ISigma300Algorithm.Code getter reads the DataFormat plugin property, the pin definitions, Uid
 * and BlockSize inherited from GainAlgo, and appends a fixed series of directive lines to a
 * StringBuilder. Every declared name is prefixed with Uid. BlockSize decides two optional parts: a
 * shift module when a quarter of the block exceeds 255, and three extra modules when the block is
 * not a multiple of four.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Gain.Sigma300.Block
{
    public sealed class Sigma300BlockGain : GainAlgo, ISigma300Algorithm
    {
        #region Info
        /// <summary>
        /// Channel growth and slew type support are switched off for this plugin.
        /// </summary>
        public Sigma300BlockGain()
        {
            IsChannelGrowthSupported = false;
            IsSlewTypeSupported = false;
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Caption
        {
            get { return "DSP Volume Control Block"; }
        }

        public override string Name
        {
            get { return "DspBlockVolume"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #endregion

        #region ISigma300Algorithm Members

        string ISigma300Algorithm.Code
        {
            get
            {
                // Single throws InvalidOperationException when there is no DataFormat property or
                // more than one. The value's string form goes in parentheses into the Block Volume
                // and shift module lines.
                string algoSubs = PluginProperties.Single(t => t.Name == "DataFormat").Value.ToString();

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(";Algorithm: " + Uid);

                // Pins are split by IsTarget, and only the first entry of each list is used below.
                // targets[0] or sources[0] throws ArgumentOutOfRangeException if no pin of that
                // kind exists.
                var targets = new List<string>();
                var sources = new List<string>();

                foreach (var pinDefinition in PinDefinitions)
                {
                    // Every pin, source or target alike, gets a local parameter declaration named
                    // Uid plus the pin name.
                    sb.AppendLine(".PARAM/RAM/LOCAL/DEC " + Uid + pinDefinition.Name + "[]=DATA(0);");
                    if (pinDefinition.IsTarget)
                    {
                        targets.Add(Uid + pinDefinition.Name.ToString());
                    }
                    else
                    {
                        sources.Add(Uid + pinDefinition.Name.ToString());
                    }
                }

                sb.AppendLine(string.Format(";delay{0}", Uid));
                sb.AppendLine(".MODULE/RAM/NOSWITCH/NOSTORE/NoSlew DelayABlock_1(1,1,1,1,1,0x1){1.0,0.0},");
                sb.AppendLine(".MODULE/RAM/SW/NOSWITCH/NoSlew BlockGain_" + targets[0] + " DM1mod0from1,");
                sb.AppendLine(".MODULE/RAM/SW/NOSWITCH/NoSlew BlockGainSource_" + sources[0] + " 0x000000,");
                sb.AppendLine(";End of delay");
                sb.AppendLine(";Block Volume");

                // BlockSize / 4 is integer division. For BlockSize 1200 it gives 300, which is
                // over 255, so the shift is 24 minus the truncated base-2 log of 300 (about 8.23,
                // so 8), giving 16. BlockSize 1020 gives 255 and takes the else branch.
                if ((BlockSize / 4) > 255)
                {
                    sb.AppendLine(string.Format(".MODULE/RAM/DM1/NOSWITCH/NoSlew DelayABlockShift({0}) 0x4000, 24,24,24,", 24 - (int)Math.Log((BlockSize / 4), 2)));
                    sb.AppendLine(string.Format(";Block Volume{0}", algoSubs));
                    sb.AppendLine(string.Format(".MODULE/RAM/DM1/NOSWITCH/NoSlew DelayABlockShift_1 ({0}) 0x000000, ", algoSubs));
                    sb.AppendLine(";End of Block Volume");
                }
                else
                {
                    sb.AppendLine(string.Format(";Block Volume{0}", algoSubs));
                    sb.AppendLine(string.Format(".MODULE/RAM/DM1/NOSWITCH/NoSlew DelayABlockShift_1 ({0}) 0x000000, ", algoSubs));
                    // Only this branch appends the quarter-block count to the closing comment,
                    // e.g. ";End of Block Volume255" for BlockSize 1020.
                    sb.AppendLine(string.Format(";End of Block Volume{0}", BlockSize / 4));
                }

                sb.AppendLine(string.Format(".MODULE/RAM/DM1/NOSWITCH/NoSlew DelayABlockShift_2 ({0}) 0x0000, ", algoSubs));
                sb.AppendLine(string.Format(".MODULE/RAM/DM1/NOSWITCH/NoSlew DelayABlockShift_3 ({0}) 0x800000,", algoSubs));
                sb.AppendLine(string.Format(".MODULE/RAM/DM1/NOSWITCH/NoSlew DelayABlockShift_4 ({0}) 0x0000, ", algoSubs));
                sb.AppendLine(string.Format(".MODULE/RAM/DM1/NOSWITCH/NoSlew  DelayABlockShift_5 ({0}) 0x40004, ", algoSubs));
                sb.AppendLine(";end of block shift");

                // Taken only when BlockSize leaves a remainder modulo four, e.g. 1030 (257
                // quarters plus 2).
                if ((BlockSize % 4) != 0)
                {
                    sb.AppendLine(string.Format(".MODULE/RAM/DM1/NOSWITCH/NoSlew  DelayABlockShift_8 ({0}) 0x000000, ", algoSubs));
                    sb.AppendLine(string.Format(".MODULE/RAM/DM1/NOSWITCH/NoSlew DelayABlockShift_9 ({0}) 0x004000, ", algoSubs));
                    sb.AppendLine(string.Format(".MODULE/RAM/DM1/NOSWITCH/NoSlew DelayABlockShift_10 ({0}) , ", algoSubs));
                }

                sb.AppendLine(";end of delay");

                return sb.ToString();
            }
        }

        /// <summary>
        /// Public here rather than explicit, and always true.
        /// </summary>
        public bool DebugVisible
        {
            get { return true; }
        } 
        #endregion
    }
}
