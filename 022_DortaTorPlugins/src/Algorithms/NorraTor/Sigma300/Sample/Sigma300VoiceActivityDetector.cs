/*
 * Supplies a Sigma300 form of VoiceActivityDetectorwAcc whose ISigma300Algorithm.Code getter turns
 * the current pin definitions into target source text. It walks PinDefinitions in order and splits
 * the Uid-prefixed names into sources (IsTarget true) and results, writing one define line per
 * pin. The first result pin gets its own immediate-variable block instead. A fixed body of buffer
 * and register statements follows, with the first source name and the first four result names
 * spliced in by position. At least one target pin and four non-target pins are required, otherwise
 * a List indexer throws ArgumentOutOfRangeException.
 */
using System;
using System.Text;
using System.Collections.Generic;

using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sigma300.Sample
{
    public sealed class Sigma300VoiceActivityDetector : VoiceActivityDetectorwAcc, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType { get { return EProcessingType.Sigma300; } }
        public override string Name { get { return "Sigma300 VoiceActivityDetector [w/ Acc]"; } }
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }


        string ISigma300Algorithm.Code
        {
            get
            {

                StringBuilder sb = new StringBuilder();

                // The block opens with a bare define of Uid; only the footer from Strings is used
                // further down, with no matching header.
                sb.AppendLine("#define " + Uid);

                // Both lists keep PinDefinitions order, and the fixed lines below pick names by
                // index, so reordering pins changes which name lands in each statement.
                List<String> pinDefinitionSource = new List<String>();
                List<String> pinDefinitionResult = new List<String>();

                foreach (PinDefinition pinDefinition in PinDefinitions)
                {
                    string pName = (Uid + pinDefinition.Name);

                    // Target pins become sources; every other pin is treated as a result.
                    if (pinDefinition.IsTarget == true)
                    {
                        sb.AppendLine(";#define " + pName + "    0xffffffff");
                        pinDefinitionSource.Add(pName);
                    }
                    else
                    {
                        // Only the first result pin reaches this branch, because its name is added
                        // to the list afterwards. Example with Uid U and results Out0..Out3: Out0
                        // yields "#define U_IMMEDIATE" and ";#define IMMEDIATE_UOut0", while
                        // Out1..Out3 each get a plain ";#define UOutN" line.
                        if (pinDefinitionResult.Count == 0)
                        {
                            sb.AppendLine("// #pragma store off");
                            sb.AppendLine("// Immediate variables");
                            sb.AppendLine("#define " + Uid + "_IMMEDIATE");
                            sb.AppendLine(";#define IMMEDIATE_" + pName + "    0xffffffff");
                            sb.AppendLine("// #pragma store on");
                        }
                        else
                        {
                            sb.AppendLine(";#define " + pName + "    0xffffffff");
                        }

                        // Adding after the Count check is what makes the Count == 0 test true
                        // exactly once.
                        pinDefinitionResult.Add(pName);
                    }
                }

                // The footer is formatted with Uid, so it marks the end of this instance's
                // generated pin defines.
                sb.AppendLine(String.Format(Strings.AUTO_COMMENT_FOOTER, Uid));
                sb.AppendLine(";// VAD output address");
                sb.AppendLine();
                // From here the text is fixed apart from the spliced pin names, and it is appended
                // verbatim without any check by this getter.
                sb.AppendLine("/* if coef hist write to next buffer location */");
                sb.AppendLine("/* (swdp_sb0_control_addr(swdp_rx_regs_addr,cur) eq 2) then read address value = write address value */");
                sb.AppendLine("/* (swdp_sb1_control_addr(swdp_rx_regs_addr,cur) eq 2) then write address value = write address value */");
                sb.AppendLine("if (DECIMATE eq dm2[PPSourceIdyne])         /* old ax1 eq 0x01) */");
                sb.AppendLine("}");
                sb.AppendLine();
                sb.AppendLine("// if only 1 value left then use lowest stored RMS");
                sb.AppendLine("// if varcnt lt 1 then pm1[RMS_ADDR] = RMS_THRSHLD;");
                sb.AppendLine("}");
                sb.AppendLine();
                sb.AppendLine("// next analog buffer sample");
                sb.AppendLine("// if ty ne ar0 then ax0 = dm3[analog buffer address];");
                sb.AppendLine("}");
                sb.AppendLine();
                sb.AppendLine(";\t/* buffer going to transfer to speaker = 0x0452 */");
                sb.AppendLine("  ax0 = PostPrcsWrtAddr;                    /* forward buffer from current sample address */");
                sb.AppendLine("  ax0 = CoefHist0;  /* coefficient buffer 0 at base address */");
                sb.AppendLine("  ax0 = BUFFSAMPS;");
                sb.AppendLine("// Circular Increment currently broken");
                sb.AppendLine("// if pm2[PEAKrvolveAddr] gt (NUMSAMPSTHRSH-1) then pm2[RMSrvolveAddr] = 0;");
                sb.AppendLine("}");
                // The first source pin is read here; with no IsTarget pin this index throws.
                sb.AppendLine("  ax0 = dm0[" + pinDefinitionSource[0] + "];");
                sb.AppendLine("  ax0 = pm[dmvad_DebugReg1];    /* swdp_sb0_control_addr */");
                // The first result pin is the dm0 store target here and is redefined to
                // write_VAD_to_0 a few lines on, so both uses depend on the same list entry.
                sb.AppendLine("  dm0[" + pinDefinitionResult[0] + "] = ax0; /* circular buffer address */");
                sb.AppendLine("  pm[RMS_ADDR + 1] = ax0;");
                sb.AppendLine("  ax0 = pm[dmvad_DebugReg3];    /* swdp_sb1_control_addr */");
                sb.AppendLine("  pm[PEAK_ADDR + 1] = ax0;");
                sb.AppendLine("  ax0 = RMS_THRSHLD;");
                sb.AppendLine(";#define " + pinDefinitionResult[0] + "                write_VAD_to_0");
                sb.AppendLine("  pm[cmontmractivity + 1] = ax0;");
                sb.AppendLine("  pm[CURLOC_REG] = pm[CURLOC_REG] - 1; /* continue to end of buffer ax0 */");
                sb.AppendLine("  pm[NXTLOC_REG] = pm[CURLOC_REG] - BUFFSAMPS; /* back 1 element in buffer ax0 */");
                sb.AppendLine(";//#define REGISTERS         \\");
                sb.AppendLine(";//           if ax1 eq NUMSAMPSTHRSH then         \\");
                sb.AppendLine(";//              ax1 = 0;         \\");
                sb.AppendLine("// sb_single (mask,(swdp_tx_regs_addr,smpl), (swdp_rx_regs_addr,smpl), (swdp_tx_regs_addr,ps1), (swdp_rx_regs_addr,ps1), chanDev);");
                sb.AppendLine("  ax0 = BASEADDR; af = ax0;");
                sb.AppendLine("  if lt jump (pc,1);");
                sb.AppendLine("  pm[CURLOC_REG] = ax0;");
                sb.AppendLine("  ax0 = pm[CURLOC_REG];  ar = ax0 - 1;");
                sb.AppendLine("\tpm0[NXTLOC_REG] = pm0[CURLOC_REG] - 1;");
                // In the emitted text, a pointer below BASEADDR+1 wraps to BASEADDR +
                // NUMSAMPSTHRSH*BOOST; CURLOC_REG and NXTLOC_REG get the same rule.
                sb.AppendLine("\tif pm0[CURLOC_REG] lt (BASEADDR+1) then pm0[CURLOC_REG] = BASEADDR + NUMSAMPSTHRSH*BOOST;");
                sb.AppendLine("\tif pm0[NXTLOC_REG] lt (BASEADDR+1) then pm0[NXTLOC_REG] = BASEADDR + NUMSAMPSTHRSH*BOOST;");
                sb.AppendLine("\t\tpm1[RMS_ADDR + 1] = RMS;  // my addr plus 1");
                sb.AppendLine("\t\tpm2[PEAK_ADDR + 1] = PEAK;  // my addr plus 1");
                sb.AppendLine("\t\tpm4[cmontmractivity + 1] = cmonactivity;");
                sb.AppendLine("\t\tdm0[NXTLOC_REG] = CoefHist0 + HBoost[1][0];");
                sb.AppendLine("\t\tNXTLOC_REG = BASEADDR + (NUMSAMPSTHRSH * HBoost[1][0]);");
                sb.AppendLine("\tif (DECIMATE == 0x01) {");
                sb.AppendLine("void REGISTERS() {");
                sb.AppendLine("#define REGISTERS VAD_via_Energy_Determination");
                sb.AppendLine("\t}");
                sb.AppendLine("} //End of REGISTERS");
                sb.AppendLine("// tx write complies with blade");
                sb.AppendLine(";/* same for pm1 */");
                sb.AppendLine("// _sb_config Reg Definations smpl=18 & ps1=19");
                sb.AppendLine("// 3 WS Stop BS 2Smps PS_1 no16reg");
                sb.AppendLine("  ax0 = pm[NXTLOC_REG]; af = ax0 - af; ar = ax0 - 1;");
                sb.AppendLine("  pm[NXTLOC_REG] = ax0;");
                sb.AppendLine(";// = dm0[PostPrcsPeakAddr];");
                sb.AppendLine("// Create functions for signle Burst mode");
                // Result pins 1 to 3 map to write_VAD_to_1..3; a fifth or later result pin gets
                // only its define line from the loop.
                sb.AppendLine(";#define " + pinDefinitionResult[1] + "                write_VAD_to_1");
                sb.AppendLine(";#define " + pinDefinitionResult[2] + "                write_VAD_to_2");
                sb.AppendLine(";#define " + pinDefinitionResult[3] + "                write_VAD_to_3");
                sb.AppendLine("// #pragma store on");

                // The returned text reflects PinDefinitions at the moment of the read.
                return sb.ToString();
            }
        }

        public bool DebugVisible { get { return true; } }
    }
}
