/*
 * Supplies a Sigma300 form of VoiceActivityDetector that registers two plugin-specific properties
 * at construction and emits target source through ISigma300Algorithm.Code. The constructor puts
 * both properties into one event-args object and passes it to Configure. The getter reads neither
 * those properties nor VALUInverse. It splits pins into sources and results the same way
 * Sigma300VoiceActivityDetector does, frames them with the Strings header and footer, and splices
 * one source name and four result names into a shorter fixed body. The same minimum of one target
 * pin and four non-target pins applies.
 */
using System;
using System.Text;
using System.Collections.Generic;

using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sigma300.Sample
{
    public sealed class Sigma300VoiceActivityDetectorwoAcc : VoiceActivityDetector, ISigma300Algorithm
    {
        /// <summary>
        /// Set to 1.0 in the constructor; in the code here it only supplies the initial value of
        /// the VALUInverseOLD property.
        /// </summary>
        double VALUInverse;

        public Sigma300VoiceActivityDetectorwoAcc()
        {
            // Both properties go into this single args object, so Configure receives them together
            // in one call.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            VALUInverse = 1.0;

            // OwnerUid reads Uid after the base constructor has already run, so the property
            // carries whatever Uid holds at that point.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "VALUInverseOLD",
                Value = VALUInverse,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });

            // This property differs from the first by starting at false and using
            // EPropertyUsage.UserSetting instead of None.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "bIsNot1452OLD",
                Value = false,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // Configure must run after both Add calls, or the properties added later would not be
            // included.
            Configure(this, args);
        }

        public override EProcessingType ProcessingType { get { return EProcessingType.Sigma300; } }
        public override string Name { get { return "Sigma300 VoiceActivityDetector [wo/Acc]"; } }
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        string ISigma300Algorithm.Code
        {
            get
            {

                StringBuilder sb = new StringBuilder();

                // Unlike Sigma300VoiceActivityDetector, the block opens with the Strings header
                // rather than a bare Uid define.
                sb.AppendLine(String.Format(Strings.AUTO_COMMENT_HEADER, Uid));

                List<String> pinDefinitionSource = new List<String>();
                List<String> pinDefinitionResult = new List<String>();

                foreach (PinDefinition pinDefinition in PinDefinitions)
                {
                    string pName = (Uid + pinDefinition.Name);

                    // Target pins become sources and the rest become results, in PinDefinitions
                    // order.
                    if (pinDefinition.IsTarget == true)
                    {
                        sb.AppendLine(";#define " + pName + "    0xffffffff");
                        pinDefinitionSource.Add(pName);
                    }
                    else
                    {
                        // True only for the first result pin, since each name is added after this
                        // check; that pin gets the IMMEDIATE_ define and the rest get plain
                        // defines.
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

                        pinDefinitionResult.Add(pName);
                    }
                }

                sb.AppendLine(String.Format(Strings.AUTO_COMMENT_FOOTER, Uid));
                sb.AppendLine(";// VAD output address");
                sb.AppendLine();
                sb.AppendLine("/* if coef hist write to next buffer location */");
                sb.AppendLine("/* (swdp_sb0_control_addr(swdp_rx_regs_addr,cur) eq 2) then read address value = write address value */");
                sb.AppendLine("/* (swdp_sb1_control_addr(swdp_rx_regs_addr,cur) eq 2) then write address value = write address value */");
                // The emitted conditional opens a brace that is closed after the three ax0 loads
                // below.
                sb.AppendLine("if (DECIMATE eq dm2[PPSourceIdyne])         /* old ax1 eq 0x01) */");
                sb.AppendLine("{");
                sb.AppendLine();
                sb.AppendLine(";\t/* buffer going to transfer to speaker = 0x0452 */");
                sb.AppendLine("  ax0 = PostPrcsWrtAddr;                    /* forward buffer from current sample address */");
                sb.AppendLine("  ax0 = CoefHist0;  /* coefficient buffer 0 at base address */");
                sb.AppendLine("  ax0 = BUFFSAMPS;");
                sb.AppendLine("}");
                // Needs at least one target pin, or this index throws ArgumentOutOfRangeException.
                sb.AppendLine("  ax0 = dm0[" + pinDefinitionSource[0] + "];");
                sb.AppendLine("  ax0 = pm[dmvad_DebugReg1];    /* swdp_sb0_control_addr */");
                // The first result pin is stored to here and then redefined to write_VAD_to_0, so
                // both lines follow the first non-target pin.
                sb.AppendLine("  dm0[" + pinDefinitionResult[0] + "] = ax0; /* circular buffer address */");
                sb.AppendLine("  pm[RMS_ADDR + 1] = ax0;");
                sb.AppendLine("  ax0 = pm[dmvad_DebugReg3];    /* swdp_sb1_control_addr */");
                sb.AppendLine("  pm[PEAK_ADDR + 1] = ax0;");
                sb.AppendLine("  ax0 = RMS_THRSHLD;");
                sb.AppendLine(";#define " + pinDefinitionResult[0] + "                write_VAD_to_0");
                sb.AppendLine("  ax0 = BASEADDR; af = ax0;");
                sb.AppendLine("  ax0 = pm[CURLOC_REG];  ar = ax0 - 1;");
                sb.AppendLine(";/* same for pm1 */");
                sb.AppendLine("  if lt jump (pc,1);");
                sb.AppendLine("  pm[CURLOC_REG] = ax0;");
                sb.AppendLine(";  debug_value = pm[CURLOC_REG];");
                sb.AppendLine("  ax0 = BASEADDR;");
                sb.AppendLine("  af = ax0;");
                sb.AppendLine("  ax0 = pm[NXTLOC_REG]; af = ax0 - af; ar = ax0 - 1;");
                sb.AppendLine("  pm[NXTLOC_REG] = ax0;");
                sb.AppendLine(";// = dm0[PostPrcsPeakAddr];");
                sb.AppendLine("// Create functions for signle Burst mode");
                // Indexes result pins 1 to 3, so fewer than four non-target pins makes the getter
                // throw; extra pins get only their define line.
                sb.AppendLine(";#define " + pinDefinitionResult[1] + "                write_VAD_to_1");
                sb.AppendLine(";#define " + pinDefinitionResult[2] + "                write_VAD_to_2");
                sb.AppendLine(";#define " + pinDefinitionResult[3] + "                write_VAD_to_3");
                sb.AppendLine("// #pragma store on");

                return sb.ToString();
            }
        }

        public bool DebugVisible { get { return true; } }
    }
}
