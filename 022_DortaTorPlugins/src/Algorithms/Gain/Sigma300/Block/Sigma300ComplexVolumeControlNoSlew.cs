/*
 * Produces the Sigma300 text for a block-processing complex volume control, taking its pins,
 * properties and Uid from ComplexSingleVolume. The explicit Code getter takes pin 0 as source and
 * pin 1 as target and prefixes their names with Uid. It emits the same declarations, delay,
 * counter, shift and complex-multiply modules as the complex gain plugin, with DataFormat as the
 * module parameter. Only Name, version and processing type are overridden here.
 */
using System;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Gain.Sigma300.Block
{
    public sealed class Sigma300ComplexVolumeControlNoSlew : ComplexSingleVolume, ISigma300Algorithm
    {
        #region PlugInInfo

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "ComplexVolumeNoSlew"; }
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
                // Single throws InvalidOperationException if DataFormat is missing or appears more
                // than once.
                string algoSubs = PluginProperties.Single(t => t.Name == "DataFormat").Value.ToString();

                StringBuilder sb = new StringBuilder();

                sb.AppendLine(";Algorithm: " + base.Uid);
                // At least two pins must exist. Index 0 is used as source and index 1 as target,
                // and fewer pins make the indexer throw.
                string sourceFake = base.Uid + _pinDefinitions[0].Name;
                string targetFake = base.Uid + _pinDefinitions[1].Name;
                sb.AppendLine(".PARAM/RAM/LOCAL/DEC " + sourceFake + "[]=DATA(0);");
                sb.AppendLine(".PARAM/RAM/LOCAL/DEC " + targetFake + "[]=DATA(0);");

                sb.AppendLine(string.Format(";delay{0}", Uid));
                sb.AppendLine(".MODULE/RAM/NOSWITCH/NOSTORE/NoSlew Delay(1,1,1,1,1,0x1) {1.0,0.0},");

                sb.AppendLine(".MODULE/RAM/DM1/NOSWITCH/NoSlew GainComplex_" + sourceFake + " DM1mod0from1,");
                sb.AppendLine(".MODULE/RAM/DM1/NOSWITCH/NoSlew GainComplexTarget_" + targetFake + " 0x000000,");
                sb.AppendLine(";Complex Gain");
                sb.AppendLine(";Delay block shift");
                // BlockSize 2000 gives 999 > 255, and log2(1000) ≈ 9.97 truncates to 9, so the
                // shift is 15. BlockSize 400 gives 199 and takes the else branch.
                if (BlockSize / 2 - 1 > 255)
                {
                    sb.AppendLine(string.Format(".MODULE/RAM/DM1/NOSWITCH/NoSlew DelayABlockShift({0}) 0x4000, 24,24,24,", 24 - (int)Math.Log((BlockSize / 2), 2)));
                    // Only this branch declares the counter with 0 before DelayABlockShift_1. Both
                    // branches declare it with 1 afterwards.
                    sb.AppendLine(".VAR/RAM/SW delay[counter] = DATA(0);");
                    sb.AppendLine(string.Format(".MODULE/RAM/DM1/NOSWITCH/NoSlew DelayABlockShift_1 ({0}) 0x000000, ", algoSubs));
                    sb.AppendLine(".VAR/RAM/SW delay[counter] = DATA(1);");
                    sb.AppendLine(string.Format(".MODULE/RAM/DM1/NOSWITCH/NoSlew DelayABlockCounter ({0}) 0x000000, ", algoSubs));
                    sb.AppendLine(";End of Complex Gain");
                }
                else
                {
                    sb.AppendLine(string.Format(".MODULE/RAM/DM1/NOSWITCH/NoSlew DelayABlockShift_1 ({0}) 0x000000, ", algoSubs));
                    sb.AppendLine(".VAR/RAM/SW delay[counter] = DATA(1);");
                    sb.AppendLine(string.Format(".MODULE/RAM/DM1/NOSWITCH/NoSlew DelayABlockCounter ({0}) 0x000000, ", algoSubs));
                    // The count is appended to the closing comment, e.g. ";End of Complex Gain199"
                    // for BlockSize 400.
                    sb.AppendLine(string.Format(";End of Complex Gain{0}", BlockSize / 2 - 1));
                }

                // Both branches end with the same three shift modules and two MMAC
                // complex-multiply modules.
                sb.AppendLine(string.Format(".MODULE/RAM/DM1/NOSWITCH/NoSlew DelayABlockShift_2 ({0}) 0x004000, ", algoSubs));
                sb.AppendLine(string.Format(".MODULE/RAM/DM1/NOSWITCH/NoSlew DelayABlockShift_3 ({0}) 0x004000, ", algoSubs));
                sb.AppendLine(string.Format(".MODULE/RAM/DM1/NOSWITCH/NoSlew  DelayABlockShift_4 ({0}) , ", algoSubs));
                sb.AppendLine(";Complex Multiply");
                sb.AppendLine(string.Format(".module/ram/data1/MMAC ComplexMultiply({0}) 1,1,1,1,", algoSubs));
                sb.AppendLine(string.Format(".module/ram/data1/MMAC ComplexMultiply_1({0}) 1,1,1,1,", algoSubs));
                sb.AppendLine(";end of delay");
                return sb.ToString();
            }
        }

        /// <summary>
        /// Always true.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible
        {
            get { return true; }
        }

        #endregion
    }
}
