/*
 * Builds the Sigma300 block-processing code text for a conjugate multiplication module. The class
 * overrides the base plugin's type, name and version, and exposes its code through
 * ISigma300Algorithm. The Code getter reads the "Scale Block Size" and "Output Data Format" plugin
 * properties. It then writes three pin declarations, a block-size directive, the pin wiring and a
 * fixed instruction sequence between start and end markers. FinishUpdates calls the base version
 * first and then marks the scale property as a user setting.
 */
using System;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Block
{
    public sealed class Sigma300ConjugateMultiplication : ConjugateMultiplication, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }
        public override string Name
        {
            get
            {
                return "Sigma300ConjugateMultiplication2";
            }
        }
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        public override void FinishUpdates()
        {
            base.FinishUpdates();

            // Runs after the base update. First throws InvalidOperationException if no property
            // has this exact name.
            _pluginProperties.First(t => t.Name == "Scale Block Size").PropertyUsage = EPropertyUsage.UserSetting;
        }

        private string OutputType
        {
            get
            {
                // Single throws if there are zero or several matches. The text it returns is
                // compared against "Packed" in Code.
                return PluginProperties.Single(t => t.Name == "Output Data Format").Value.ToString();
            }
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder blocks = new StringBuilder();
                // The format string has no placeholders, so string.Format returns the concatenated
                // text unchanged.
                blocks.AppendLine(string.Format("_JUMP(" + Uid));
                // The property value is inserted as text into every M[...] and SI line below.
                string BlockShiftValue = PluginProperties.Single(t => t.Name == "Scale Block Size").Value.ToString();
                // Pins are declared in the order 2, 0, 1, so at least three pin definitions are
                // needed or the indexer throws.
                blocks.AppendLine("&" + Uid + _pinDefinitions[2].Name + " //Pin");
                blocks.AppendLine("&" + Uid + _pinDefinitions[0].Name + " //Pin");
                blocks.AppendLine("&" + Uid + _pinDefinitions[1].Name + " //Pin");
                blocks.AppendLine(string.Format("{0} //--Start Module contents", Uid));
                // Example: BlockSize 256 gives log2 8, and 24 - 8 = 16, so the line reads
                // "_BLKSZ(0x10)". The cast truncates any fractional logarithm.
                blocks.AppendLine(string.Format("_BLKSZ(0x{0:X2}) //block size - 24 - log2(blocksize) = y", 24 - (int)Math.Log(BlockSize, 2)));
                blocks.AppendLine("-" + Uid + _pinDefinitions[0].Name + " //Real part");
                blocks.AppendLine("      " + Uid + _pinDefinitions[2].Name + " //Output1 pin");
                blocks.AppendLine(string.Format("+" + Uid + _pinDefinitions[1].Name + " //Real part"));
                // Only the "Packed" format adds this extra setup sequence, which comes before the
                // common one. Any other value skips it.
                if (OutputType == "Packed") 
                {
                    blocks.AppendLine(string.Format("  SM0 = M[{0}]", BlockShiftValue));
                    blocks.AppendLine(string.Format("  SM2 = M[{0}]", BlockShiftValue));
                    blocks.AppendLine("  SM1 = MX1");
                    blocks.AppendLine("  SM3 = MY1");
                    blocks.AppendLine(string.Format("   SI = {0}", BlockShiftValue));
                }
                blocks.AppendLine("  //all inputs X*a +/- Y*b");
                blocks.AppendLine(string.Format("   MX0 = PMDATA   SM0 = M[{0}]", BlockShiftValue));
                blocks.AppendLine(string.Format("   SM2 = M[{0}]", BlockShiftValue));
                blocks.AppendLine("   MY0 = PMDATA   SM1 = MX1");
                blocks.AppendLine("   SM3 = MY1");
                blocks.AppendLine(string.Format("   SI = {0}", BlockShiftValue));
                blocks.AppendLine("   SI = PASS SI");
                // The counter is twice the block size. Example: BlockSize 256 gives 512, written
                // as "CNTR=0x0200".
                blocks.AppendLine(string.Format("          CNTR=0x{0:X4}", BlockSize * 2));
                blocks.AppendLine("CNTR=0x0000");
                blocks.AppendLine(" //--End Module contents");
                return blocks.ToString();
            }
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through an
        /// ISigma300Algorithm reference.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible
        {
            get
            {
                return true;
            }
        }
    }
}
