/*
 * Produces the SigmaStudio text for a fractional-delay block on the Sigma300 target, reading Uid,
 * RepCount, pin definitions and plugin properties from the FractionalDelay base. The Code getter
 * rebuilds the whole text on every read. It emits a header, then one scaled Hr line and two pin
 * initialisations per repetition. It then emits a module with six HrNorm parameters and an
 * unrolled sequence that loads each repetition's input pin and stores a validity state. Pins are
 * used in pairs, so the pin list must hold at least 2 × RepCount entries.
 */
using System;
using System.Linq;
using System.Text;

using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    public sealed class Sigma300Fractional : FractionalDelay, ISigma300Algorithm
    {
        #region ISigma300Algorithm implementation

        public override EProcessingType ProcessingType => EProcessingType.Block;
        public override string Name => "SigmaStudio Fractional Delay";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                // General Variable
                StringBuilder sigmaStudioCode = new StringBuilder();

                // Algorithm starting core line
                sigmaStudioCode.AppendLine("MOD_FRACTIONALDELAY_ALG0" + base.Uid);

                // Single throws unless exactly one plugin property is named "TimeScale", and
                // Convert throws if its value is not numeric. The resulting int becomes the
                // multiplier in every Hr line.
                int div = Convert.ToInt32(base.PluginProperties.Single(t => t.Name == "TimeScale").Value);

                // Creating code for pins
                for (int i = 0; i < 2 *RepCount-1; i += 2)
                {
                    // Target pins
                    string targetNode = base.Uid + this._pinDefinitions[i].Name;
                    // Fractional delay Pins
                    string fdNode = base.Uid + this._pinDefinitions[i + 1].Name;

                    // Fractional delay nodes
                    sigmaStudioCode.AppendLine();
                    // The even pin index, not the repetition number, goes into the name, so three
                    // repetitions give _ALG0_Hr, _ALG2_Hr and _ALG4_Hr.
                    sigmaStudioCode.AppendLine("MOD_" + base.Uid + string.Format("_ALG{0}_Hr = MOD_FRACTIONALDELAY_ALG0_HrNorm0 * {1}", i, div));
                    sigmaStudioCode.AppendLine(".init " + targetNode + " 0.0;");
                    sigmaStudioCode.AppendLine(".MODULE_END;");
                    sigmaStudioCode.AppendLine(".init " + fdNode + " 0.0;");
                }

                sigmaStudioCode.AppendLine(string.Format(".module MOD_FRACTIONALDELAY_ALG{0};", base.Uid));
                sigmaStudioCode.AppendLine(".param MOD_FRACTIONALDELAY_ALG0_HrNorm0;");
                sigmaStudioCode.AppendLine(".param MOD_FRACTIONALDELAY_ALG0_HrNorm1;");
                sigmaStudioCode.AppendLine(".param MOD_FRACTIONALDELAY_ALG0_HrNorm2;");
                sigmaStudioCode.AppendLine(".param MOD_FRACTIONALDELAY_ALG0_HrNorm3;");
                sigmaStudioCode.AppendLine(".param MOD_FRACTIONALDELAY_ALG0_HrNorm4;");
                sigmaStudioCode.AppendLine(".param MOD_FRACTIONALDELAY_ALG0_HrNorm5;");
                // The first pair's input pin is loaded here, before the per-pair loop below, which
                // then loads each following pair ahead of time.
                sigmaStudioCode.AppendLine(string.Format("MOD_FRACTIONALDELAY_ALG0_IREG_x = MOD_" + this.Uid + this._pinDefinitions[0].Name + " ;", div));
                sigmaStudioCode.AppendLine("MOD_FRACTIONALDELAY_ALG0_IREG_del = MOD__FD ;");
                sigmaStudioCode.AppendLine();
                sigmaStudioCode.AppendLine();
                sigmaStudioCode.AppendLine();
                sigmaStudioCode.AppendLine();

                // Unrolls one block per pair. For RepCount = 2, j = 0 loads pin 2 and stores the
                // validity of pin 1. Then j = 2 loads nothing and stores the validity of pin 3.
                for (int j = 0; j < 2 * RepCount; j += 2)
                {
                    sigmaStudioCode.AppendLine();
                    // A load is emitted only while a next pair exists, so the last pair writes its
                    // validity without indexing past the pin list.
                    if (j + 2 < 2 * RepCount)
                    {
                        sigmaStudioCode.AppendLine(string.Format("MOD_FRACTIONALDELAY_ALG0_IREG_x = MOD_" + this.Uid + this._pinDefinitions[j + 2].Name + " ;", div));
                        sigmaStudioCode.AppendLine("MOD_FRACTIONALDELAY_ALG0_IREG_del = MOD__FD ;");
                    }
                    sigmaStudioCode.AppendLine();
                    sigmaStudioCode.AppendLine();
                    sigmaStudioCode.AppendLine();
                    sigmaStudioCode.AppendLine("DM(" + this.Uid + this._pinDefinitions[j + 1].Name + "_DESC_VALIDITY) = IREG_output_state;");
                }

                sigmaStudioCode.AppendLine(".MODULE_END;");
                return sigmaStudioCode.ToString();
            }
        }

        bool ISigma300Algorithm.DebugVisible => true;

        #endregion ISigma300Algorithm implementation
    }
}
