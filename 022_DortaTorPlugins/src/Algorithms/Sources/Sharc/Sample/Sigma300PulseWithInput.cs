/*
 * Wraps PulseWithInput as a Sigma300 algorithm by building its target code as text. The Code
 * getter writes a module header, three conditional jumps to per-pin labels, an external module
 * start, a signed pulse assignment block, the three labelled pin sections and an external module
 * end. Each label is the instance Uid followed by a pin definition's name, so the jumps and their
 * targets come from the same concatenation. All other properties return fixed values.
 */
using System;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Core;

namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Sample
{
    public sealed class Sigma300PulseWithInput : PulseWithInput, ISigma300Algorithm
    {
       public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "Sigma300 Pulse with input"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                // Reads _pinDefinitions at indexes 0 to 2, so at least three pin definitions must
                // exist. For example, Uid "7" with pin 0 named "In" gives the label
                // "7In_IsConnected".
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(DortaTor.Plugins.Algorithms.Core.MethodNames.ModuleNameStart + this.Uid);
                sb.AppendLine("if eq jump " + this.Uid + _pinDefinitions[0].Name + "_IsConnected;");
                sb.AppendLine("if eq jump " + this.Uid + _pinDefinitions[1].Name + "_IsConnected;");
                sb.AppendLine("if eq jump " + this.Uid + _pinDefinitions[2].Name + "_IsConnected;");
                // ExternalModuleStartTemplate is a format string filled with the Uid as its single
                // argument. ExternalModuleEndTemplate at the end is appended as it stands, without
                // formatting.
                sb.AppendLine(string.Format(DortaTor.Plugins.Algorithms.Core.MethodNames.ExternalModuleStartTemplate, this.Uid));
                sb.AppendLine("F7=F1;");
                sb.AppendLine("if lt jump _StartPulse_Negative;");
                sb.AppendLine("F0 = pass F13;");
                sb.AppendLine("F0 = F0+F9;");
                sb.AppendLine("jump _EndPulseAssign;");
                sb.AppendLine("_StartPulse_Negative:");
                sb.AppendLine("F0 = -F13;");
                sb.AppendLine("F0 = F0+F9;");
                sb.AppendLine("_EndPulseAssign:");
                // These label lines are built with the same Uid-plus-pin-name concatenation as the
                // jumps at the top. Changing either side alone leaves a jump without a matching
                // label.
                sb.AppendLine("" + this.Uid + _pinDefinitions[0].Name + "_IsConnected:");
                sb.AppendLine("mr0=0; //enter this state");
                sb.AppendLine("R9= 1;	 //Compare to 1, we haven't yet counted one sample, and we want to know the state after the first sample processed");
                sb.AppendLine("COMP(mr0,R9); //compare flag");
                sb.AppendLine("mr0 = 1;                  //zero counter now = one member of set");
                sb.AppendLine("F11=2133.33333333333;");
                sb.AppendLine("F13=F10*F9; //");
                sb.AppendLine("F10=F13/F11; //F10=0.5*offset*width;");
                sb.AppendLine("F13=FIX F7 by 0; //3.23");
                sb.AppendLine("AR=mr0+1;");
                sb.AppendLine("" + this.Uid + _pinDefinitions[1].Name + "_IsConnected:");
                sb.AppendLine("mr0=AR;");
                sb.AppendLine("R6;");
                sb.AppendLine("" + this.Uid + _pinDefinitions[2].Name + "_IsConnected:");
                sb.AppendLine("F15=F3;");
                sb.AppendLine("writeport(" + this.Uid + _pinDefinitions[2].Name + "Data16);");
                sb.AppendLine(MethodNames.ExternalModuleEndTemplate);
                return sb.ToString();
            }
        }


        public bool DebugVisible
        {
            get { return true; }
        }
    }
} 
