/*
 * Generates the Sigma300 program text for a volume gain block with one or more channels and no
 * slew pin. The Code getter names the instance and lists a parameter pin and a read pin for each
 * channel. It then feeds OUTPUT to every parameter pin and sends the read pins to the DAC left and
 * right inputs, pairing INL0 with the last channel. The routing follows the same pairing scheme as
 * the slew variant, but the pin indices are one lower and no debugger lines are added.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Gain.Sigma300.Sample
{
    /// <summary>
    /// Single Volume RCAccurate Gain Algorithm Plugin
    /// </summary>
    public sealed class Sigma300SingleVolumeRCAccurateAdj : SingleVolumeRCAccurateAdjust, ISigma300Algorithm
    {
        /// <summary>
        /// Get the number of repetition
        /// </summary>
        /// <returns>rep count</returns>
        private int GetRepCount()
        {
            // Finds the NumChannels property by case-insensitive name; Single throws if the
            // property is missing or appears twice. The value is parsed with the current culture.
            return Convert.ToInt32(this.PluginProperties.ToList().Single(x => x.Name.Equals("NumChannels", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Return the name of the algorithm
        /// </summary>
        public override string Name
        {
            get { return "VolumeRCAccurateAdj"; }
        }

        /// <summary>
        /// Returns the version number of the plugin
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Returns the type of processing the plugin does
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Return sigma studio program code for this algorithm
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder strb_ret = new StringBuilder();
                strb_ret.AppendLine("INSTANCE " + this.Uid);
                List<string> paramlist = new List<string>();
                List<string> readlist = new List<string>(0);
                // Channel k uses pin 2k as its parameter pin and pin 2k+1 as its read pin. For
                // RepCount 3 the loop reads 0,1 then 2,3 then 4,5, so _pinDefinitions needs at
                // least 2*RepCount entries.
                for (int i = 0; i < (2 * RepCount); i += 2)
                {
                    string paramName = this.Uid + _pinDefinitions[i].Name;
                    paramlist.Add(paramName);
                    strb_ret.AppendLine("\t" + paramName + ",");
                    string readName = this.Uid + _pinDefinitions[i + 1].Name;
                    readlist.Add(readName);
                    strb_ret.AppendLine("\t" + readName + ",");
                }
                strb_ret.AppendLine((string.Format(CultureInfo.InvariantCulture, "\tINSTANCE_NAME = {0}", this.Uid)));
                strb_ret.AppendLine("\tATTRIBUTES = 0");
                strb_ret.AppendLine("\t);");
                strb_ret.AppendLine("");
                strb_ret.AppendLine("// Output Connection & core");
                strb_ret.AppendLine("");
                strb_ret.AppendLine("");
                strb_ret.AppendLine("");
                strb_ret.AppendLine("");

                // readlist always has as many entries as paramlist. A count of zero falls through
                // to the else branch, where paramlist[0] throws ArgumentOutOfRangeException.
                if (1 == readlist.Count)
                {
                    strb_ret.AppendLine("OUTPUT -> " + paramlist[0] + ";");
                    // The string holds its own newline and AppendLine adds another, so an empty
                    // line appears in the output.
                    strb_ret.AppendLine("\n");
                    strb_ret.AppendLine("INL0 -> R6_1_Sigma300_ADC_DAC_IO.L_DAC;");
                    strb_ret.AppendLine("" + readlist[0] + " -> R6_1_Sigma300_ADC_DAC_IO.R_DAC;");
                }
                else
                {
                    strb_ret.AppendLine("OUTPUT -> " + paramlist[0] + ";");
                    strb_ret.AppendLine("OUTPUT -> " + paramlist[1] + ";");
                    strb_ret.AppendLine("\n");
                    strb_ret.AppendLine("");

                    int iPpairscnt = 0;
                    // The loop feeds channels two at a time from index 2 and routes the read pins
                    // of the pair before. For 5 channels it runs for 2 and 3 only and leaves
                    // iPpairscnt at 4.
                    for (iPpairscnt = 2; iPpairscnt < paramlist.Count - 1; iPpairscnt += 2)
                    {
                        strb_ret.AppendLine("OUTPUT -> " + paramlist[iPpairscnt] + ";");
                        strb_ret.AppendLine("OUTPUT -> " + paramlist[iPpairscnt + 1] + ";");
                        strb_ret.AppendLine("" + readlist[iPpairscnt - 2] + " -> R6_1_Sigma300_ADC_DAC_IO.R_DAC;");
                        strb_ret.AppendLine("" + readlist[iPpairscnt - 1] + " -> R6_1_Sigma300_ADC_DAC_IO.L_DAC;");
                        strb_ret.AppendLine("");
                    }
                    // For 5 channels this feeds channel 4 and routes reads 2 and 3. It then puts
                    // INL0 on the left and read 4 on the right.
                    if (iPpairscnt < paramlist.Count) // odd channel count
                    {
                        strb_ret.AppendLine("OUTPUT -> " + paramlist[iPpairscnt] + ";");
                        strb_ret.AppendLine("" + readlist[iPpairscnt - 2] + " -> R6_1_Sigma300_ADC_DAC_IO.R_DAC;");
                        strb_ret.AppendLine("" + readlist[iPpairscnt - 1] + " -> R6_1_Sigma300_ADC_DAC_IO.L_DAC;");
                        strb_ret.AppendLine("\n");
                        strb_ret.AppendLine("INL0 -> R6_1_Sigma300_ADC_DAC_IO.L_DAC;");
                        strb_ret.AppendLine("" + readlist[iPpairscnt] + " -> R6_1_Sigma300_ADC_DAC_IO.R_DAC;");
                    }
                    else // even number of channels
                    {
                        // For an even count iPpairscnt equals the count, so this routes the final
                        // pair; with 2 channels the loop never runs and reads 0 and 1 go out here.
                        strb_ret.AppendLine("INL0 -> R6_1_Sigma300_ADC_DAC_IO.L_DAC;");
                        strb_ret.AppendLine("" + readlist[iPpairscnt - 2] + " -> R6_1_Sigma300_ADC_DAC_IO.R_DAC;");
                        strb_ret.AppendLine("" + readlist[iPpairscnt - 1] + " -> R6_1_Sigma300_ADC_DAC_IO.L_DAC;");
                    }
                }
                strb_ret.AppendLine("");
                return strb_ret.ToString();
            }
        }

        /// <summary>
        /// Returns true to show DSP debug in control panel
        /// </summary>
        bool ISigma300Algorithm.DebugVisible
        {
            get
            {
                // The value is constant; no plugin property changes it.
                return true;
            }
        }
    }
}
