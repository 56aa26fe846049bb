/*
 * Generates the Sigma300 text for a block-processing complex gain. The constructor marks every pin
 * held in _pinDefinitions as complex control data and switches off channel growth and slew type
 * support. The explicit ISigma300Algorithm.Code getter treats pin 0 as source and pin 1 as target
 * and declares both with Uid prefixes. It then appends delay, counter, shift and complex-multiply
 * modules, each parameterised by the DataFormat property. BlockSize decides whether an extra shift
 * module and a zero-initialised counter declaration come before the common lines.
 */
using System;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Gain.Sigma300.Block
{
    public sealed class Sigma300ComplexGainNoSlew : GainAlgo, ISigma300Algorithm
    {
        #region Plugin Info

        /// <summary>
        /// Runs after the base constructor and rewrites the pins present in _pinDefinitions at that
        /// point. Each one becomes Complex and Control whatever its direction.
        /// </summary>
        public Sigma300ComplexGainNoSlew()
        {
            IsChannelGrowthSupported = false;
            IsSlewTypeSupported = false;

            if (_pinDefinitions.Any())
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    _pinDefinitions[i].DataType = EDataType.Complex;
                    _pinDefinitions[i].PinType = EPinType.Control;
                }
            }
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "DspComplexGain"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override string Caption
        {
            get { return "DSP Complex Gain"; }
        }

        public override string Description
        {
            get { return "The Complex Gain algorithm scales a signal by an interleaved complex variable."; }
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
                sb.AppendLine(";Algorithm: " + Uid);
                // Needs at least two pins, with index 0 as source and index 1 as target. Fewer
                // pins make the indexer throw.
                string sourceFake = Uid + _pinDefinitions[0].Name;
                string targetFake = Uid + _pinDefinitions[1].Name;
                sb.AppendLine(".PARAM/RAM/LOCAL/DEC " + sourceFake + "[]=DATA(0);");
                sb.AppendLine(".PARAM/RAM/LOCAL/DEC " + targetFake + "[]=DATA(0);");
                sb.AppendLine(string.Format(";delay{0}", Uid));
                sb.AppendLine(".MODULE/RAM/NOSWITCH/NOSTORE/NoSlew Delay(1,1,1,1,1,0x1) {1.0,0.0},");
                sb.AppendLine(".MODULE/RAM/DM1/NOSWITCH/NoSlew GainComplex_" + sourceFake + " DM1mod0from1,");
                sb.AppendLine(".MODULE/RAM/DM1/NOSWITCH/NoSlew GainComplexTarget_" + targetFake + " 0x000000,");
                sb.AppendLine(";Complex Gain");
                sb.AppendLine(";Delay block shift");

                // The test uses BlockSize / 2 - 1 while the shift amount uses BlockSize / 2.
                // BlockSize 600 gives 299 > 255, and log2(300) ≈ 8.23 truncates to 8, so the shift
                // is 16. BlockSize 512 gives 255 and takes the else branch.
                if (BlockSize / 2 - 1 > 255)
                {
                    sb.AppendLine(string.Format(".MODULE/RAM/DM1/NOSWITCH/NoSlew DelayABlockShift({0}) 0x4000, 24,24,24,", 24 - (int)Math.Log((BlockSize / 2), 2)));
                    // In this branch the counter is declared with 0 before DelayABlockShift_1 and
                    // with 1 after it.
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
                    // The else branch appends the computed count to the closing comment, e.g.
                    // ";End of Complex Gain255" for BlockSize 512.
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
