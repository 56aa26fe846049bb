/*
 * Generates the Sigma300 listing text for a stereo cross-mix block from four pins taken by
 * position. The Code getter declares the four pin addresses and binds the shared and per-instance
 * stage counters. It then marks two cross-mix entries INIT and links them to the GUI through the
 * first two pin addresses. The text is rebuilt on every read of Code.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Linq;
using System.Text;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sigma300.Sample
{
    /// <summary>
    /// Fixes the base stereo block to the Sigma300 processing type and exposes its listing only
    /// through the explicit ISigma300Algorithm.Code.
    /// </summary>
    public sealed class Sigma300PhatStereo : PhatStereo, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Sigma300;
            }
        }

        public Sigma300PhatStereo() : base()
        {
        }

        public override string Name
        {
            get
            {
                return "Phat Stereo (Sigma300)";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// The output depends only on Uid and the names of the first four pin definitions.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder code = new StringBuilder();

                // Param instantiation section
                code.AppendLine("PARAM " + Uid);


                // Defines pins addresses
                String MST1 = Uid + _pinDefinitions[0].Name;
                // Pins are read by positions 0 to 3, so there must be at least four pin
                // definitions or the indexing fails; position, not IsTarget, decides which name
                // each address gets.
                String MST2 = Uid + _pinDefinitions[1].Name;
                String SL1 = Uid + _pinDefinitions[2].Name;
                String SL2 = Uid + _pinDefinitions[3].Name;

                // Each address is declared with a size of 1, in the same order as the pins.
                code.AppendLine("\t" + MST1 + ", " + "1");
                code.AppendLine("\t" + MST2 + ", " + "1");
                code.AppendLine("\t" + SL1 + ", " + "1");
                code.AppendLine("\t" + SL2 + ", " + "1");

                // Start of the actual code
                code.AppendLine(string.Format("\n\t\t;Start of {0}\n", Uid));

                code.AppendLine("MOD_MSTCNT1555_ALG0_STAGECNT_MOD1__ADDR, " +
                                "STAGE1" + Uid);

                code.AppendLine("MOD_" + Uid + "_MSTCNT1555_ALG0_STAGECNT_MOD1__ADDR, " +
                                "STAGE1" + Uid);

                code.AppendLine("MOD_" + Uid + "_CROSSMIX_M1CHNONMUTESTATUS_ADDR, " +
                                "INIT");

                code.AppendLine("MOD_" + Uid + "_CROSSMIX_ALG0_TARGETINDEX_MOD_PV_ADDR, " +
                                "INIT");

                code.AppendLine(";Data links from GUI to code");
                code.AppendLine("MOD_" + Uid + "_CROSSMIX_M1CHNONMUTESTATUS_ADDR, DM1APCChannelStatus_0_," + "MODADDR_" + MST1);

                // The forward-status link is written twice, once for each of the first two pins.
                code.AppendLine("MOD_" + Uid + "_CROSSMIX_ALG0_TARGETINDEX_MOD_PV_ADDR, DM1APCForwardStatus_0_," + "MODADDR_" + MST1);

                code.AppendLine("MOD_" + Uid + "_CROSSMIX_ALG0_TARGETINDEX_MOD_PV_ADDR, DM1APCForwardStatus_0_," + "MODADDR_" + MST2);

                code.AppendLine("DM1APC_PVALUE_SETBANK_0__ADDR, PIN_AC_Mod_Data_Loader_2_pvalsetting,");

                // The non-mute channel status is linked through the first pin only.
                code.AppendLine("MOD_" + Uid + "_CROSSMIX_M1CHNONMUTESTATUS_ADDR, DM1MT_NonmuteAllChannels_0_Out___Channel_status_," + "MODADDR_" + MST1);


                code.AppendLine("\t\t;End for " + Uid + "\n\n");
                return code.ToString();
            }
        }

        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }
    }
}
