/*
 * Generates the Sigma300 listing text for a pitch transposer from two module parameters and the
 * pin list. The Code getter reads StageCountPitch, doubles it, and reads ShiftMask. It declares
 * every pin while splitting the pins into input (target) and output lists. It then writes
 * stage-count and mask values for the PU, DM0 and CTRL modules and links CTRL to the GUI through
 * the first input pin. It ties the channel-maximum counters to the first input and first output,
 * and finally links the DM0 stage count to every output pin.
 */
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sigma300.Sample
{
    /// <summary>
    /// Fixes the base transposer to the Sigma300 processing type and exposes its listing only
    /// through the explicit ISigma300Algorithm.Code.
    /// </summary>
    public sealed class Sigma300PitchTransposer : PitchTransposer, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Sigma300;
            }
        }

        public Sigma300PitchTransposer() : base()
        {
        }

        public override string Name
        {
            get
            {
                return "Pitch Transposer (Sigma300)";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder code = new StringBuilder();

                // There must be exactly one NumericParameter named StageCountPitch. A duplicate
                // name makes SingleOrDefault throw InvalidOperationException, and a missing or
                // non-numeric one leaves null, so reading Value throws NullReferenceException. The
                // value is doubled, so 3 becomes 6. ShiftMask, read next, follows the same rule.
                double stages = (ModuleParameters.SingleOrDefault(t => t.Name == "StageCountPitch") as NumericParameter).Value * 2.0;
                // The mask is written in the default double format of the invariant culture, so 5 is
                // written as "5" with no decimal part.
                double shiftMask = (ModuleParameters.SingleOrDefault(t => t.Name == "ShiftMask") as NumericParameter).Value;
                // Target pins go to inputList and the rest to outputList in pin-definition order;
                // both must be non-empty, because the links below read element 0 of each.
                List<String> inputList = new List<String>();
                List<String> outputList = new List<String>();

                // Param instantiation section
                code.AppendLine("PARAM " + Uid);

                // Defines pins addresses.
                foreach (PinDefinition pin in PinDefinitions)
                {
                    // The same Uid-plus-name string is reused after a MODADDR_ prefix in the
                    // links, so declarations and links refer to identical names.
                    String pin_addr = Uid + pin.Name.ToString();
                    code.AppendLine("\t" + pin_addr + ", " + "1");

                    if (pin.IsTarget) { inputList.Add(pin_addr); }
                    else { outputList.Add(pin_addr); }
                }

                // Start of the actual code
                code.AppendLine(string.Format("\n\t\t;Start of {0}\n", Uid));

                // Offset Mod.
                code.AppendLine("MOD_SIGPATH_CCCOUNTER_M1_CHANNELMAX_COUNTER_MAXIMUM_ADDR, " +
                                "M1" + Uid);

                // PU
                code.AppendLine("MOD_" + Uid + "_PU_ALG0_STAGECNT_MOD1__ADDR, " +
                                "STAGE1" + Uid);

                code.AppendLine("MOD_" + Uid + "_PU_ALG0_TPDMSHIFTMASK_MOD__MASK_ADDR, " +
                                shiftMask.ToString(System.Globalization.CultureInfo.InvariantCulture));

                // InvariantCulture keeps '.' as the decimal separator whatever the machine
                // culture, so a StageCountPitch of 1.25 is written as 2.5 and never as 2,5.
                code.AppendLine("MOD_" + Uid + "_PU_ALG0_TDMUNIXSGLPITCHSHIFTV2_STAGECNT_ADDR, " +
                                stages.ToString(System.Globalization.CultureInfo.InvariantCulture));

                // DM0
                code.AppendLine("MOD_" + Uid + "_DM0_ALG0_STAGECNT_MOD1__ADDR, " +
                                "STAGE1" + Uid);

                // Ctrl.
                code.AppendLine("MOD_" + Uid + "_CTRL_ALG0_STAGECNT_MOD1__ADDR, " +
                                "STAGE1" + Uid);

                // CTRL receives the same doubled count as PU; both come from the single stages
                // value, so the two entries always match.
                code.AppendLine("MOD_" + Uid + "_CTRL_ALG0_TDMUNIXSGLPITCHSHIFTV2_STAGECNT_ADDR, " +
                                stages.ToString(System.Globalization.CultureInfo.InvariantCulture));

                code.AppendLine("MOD_" + Uid + "_CTRL_M1CHNONMUTESTATUS_ADDR, " +
                                "INIT");

                code.AppendLine("MOD_" + Uid + "_CTRL_ALG0_TARGETINDEX_MOD_PV_ADDR, " +
                                "INIT");

                code.AppendLine("\nMOD_SIGPATH_CCDISCARD_MOD_M1_CHANNELMAX_COUNTER_MAXIMUM_ADDR, M1" + Uid);

                code.AppendLine(";Data links from methodToGui to code");

                code.AppendLine("MOD_" + Uid + "_PU_ALG0_TPDMSHIFTMASK_MOD__MASK_ADDR, ALG0_TDMShiftMask_PV_," +
                                shiftMask.ToString(System.Globalization.CultureInfo.InvariantCulture));

                code.AppendLine("MOD_" + Uid + "_PU_ALG0_TDMUNIXSGLPITCHSHIFTV2_STAGECNT_ADDR, STAGECNT_PV_Read_Only_," +
                                stages.ToString(System.Globalization.CultureInfo.InvariantCulture));

                code.AppendLine("MOD_" + Uid + "_CTRL_ALG0_TDMUNIXSGLPITCHSHIFTV2_STAGECNT_ADDR, STAGECNT_PV_Read_Only_," +
                                stages.ToString(System.Globalization.CultureInfo.InvariantCulture));

                code.AppendLine("MOD_" + Uid + "_CTRL_M1CHNONMUTESTATUS_ADDR, DM1APCChannelStatus_0_," +
                                "MODADDR_" + inputList[0]);

                // CTRL is linked to the GUI through the first input pin only, whatever the number
                // of inputs.
                code.AppendLine("MOD_" + Uid + "_CTRL_ALG0_TARGETINDEX_MOD_PV_ADDR, DM1APCForwardStatus_0_," +
                                "MODADDR_" + inputList[0]);

                code.AppendLine("DM1APC_PVALUE_SETBANK_0__ADDR, PIN_AC_Mod_Data_Loader_2_pvalsetting,");

                code.AppendLine("MOD_" + Uid + "_CTRL_M1CHNONMUTESTATUS_ADDR, DM1MT_NonmuteAllChannels_0_Out___Channel_status_," +
                                "MODADDR_" + inputList[0]);


                code.AppendLine("\n;Data links from the pins to the algo.");

                // The channel-maximum counter is linked to both the first input and the first
                // output, while the discard counter below is linked only to the first output.
                code.AppendLine("MOD_SIGPATH_CCCOUNTER_M1_CHANNELMAX_COUNTER_MAXIMUM_ADDR, Channel_Maximum_Counter_Maximum," +
                                "MODADDR_" + inputList[0]);

                code.AppendLine("MOD_SIGPATH_CCCOUNTER_M1_CHANNELMAX_COUNTER_MAXIMUM_ADDR, Channel_Maximum_Counter_Maximum," +
                                "MODADDR_" + outputList[0]);

                code.AppendLine("MOD_SIGPATH_CCDISCARD_MOD_M1_CHANNELMAX_COUNTER_MAXIMUM_ADDR, Channel_Maximum_Counter_Maximum," +
                                "MODADDR_" + outputList[0]);


                // Every output pin gets its own DM0 stage-count link, not just the first; two
                // outputs produce two lines.
                foreach (String o in outputList)
                {
                    code.AppendLine("MOD_" + Uid + "_DM0_ALG0_STAGECNT_MOD1__ADDR, STAGECNT_PV_Read_Only_," +
                                    "MODADDR_" + o);
                }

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
