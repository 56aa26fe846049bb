/*
 * Generates the Sigma300 program text for a slew-controlled gain block with one or more channels.
 * The Code getter names the instance and lists its pins: one shared slew-rate pin, then a
 * parameter pin and a read pin for each channel. It then emits the connection lines. The core
 * feeds the slew pin, OUTPUT feeds every parameter pin, and the read pins go to the DAC left and
 * right inputs in pairs. IsHwFlag reads the plugin properties each time it is called and only adds
 * debugger comment and blank lines; the connections are the same either way.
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
    /// Single channel slew gain with hardware override with and hardware timer
    /// </summary>
    public sealed class Sigma300SingleSlewExtVol : SingleHWSlewExtVol, ISigma300Algorithm
    {

        /// <summary>
        /// Returns the type of processing the plugin does
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                // The value is fixed and does not depend on any plugin property.
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Return the name of the algorithm
        /// </summary>
        public override string Name
        {
            get { return "SlewExtMute"; }
        }

        /// <summary>
        /// Returns the version number of the plugin
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Returns the prgoram code that implements the plugin
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder strb_ret = new StringBuilder();
                strb_ret.AppendLine("INSTANCE " + this.Uid);
                List<string> paramlist = new List<string>();
                List<string> readlist = new List<string>();
                // Pin 0 is the one slew-rate pin shared by all channels, so the per-channel pins
                // start at index 1.
                string slewRateName = this.Uid + _pinDefinitions[0].Name;
                strb_ret.AppendLine("\t" + slewRateName + ",");
                // Channel k uses pin 2k+1 as its parameter pin and pin 2k+2 as its read pin. For
                // RepCount 2 the loop reads pins 1,2 and then 3,4, so _pinDefinitions must hold at
                // least 2*RepCount+1 entries.
                for (int i = 0; i < (2 * RepCount); i += 2)
                {
                    string paramName = this.Uid + _pinDefinitions[i + 1].Name;
                    paramlist.Add(paramName);
                    strb_ret.AppendLine("\t" + paramName + ",");
                    string readName = this.Uid + _pinDefinitions[i + 2].Name;
                    readlist.Add(readName);
                    strb_ret.AppendLine("\t" + readName + ",");
                }
                
                strb_ret.AppendLine((string.Format(CultureInfo.InvariantCulture, "\tINSTANCE_NAME = {0}", this.Uid)));
                strb_ret.AppendLine("\tATTRIBUTES = 0");
                strb_ret.AppendLine("\t);");

                // Each IsHwFlag call reads the properties again. In hardware mode it adds only
                // comment and blank lines, so the emitted connections do not change.
                if (IsHwFlag())
                {
                    strb_ret.AppendLine("");
                    strb_ret.AppendLine("// add debugger");
                }

                strb_ret.AppendLine("// connections");
                strb_ret.AppendLine("CORE.X0 -> " + slewRateName + ";");
                strb_ret.AppendLine("");

                if (IsHwFlag())
                {
                    strb_ret.AppendLine("");
                    strb_ret.AppendLine("//Debugger Connection");
                    strb_ret.AppendLine("");
                    strb_ret.AppendLine("");
                    strb_ret.AppendLine("");
                    strb_ret.AppendLine("");
                    strb_ret.AppendLine("");
                    strb_ret.AppendLine("");
                    strb_ret.AppendLine("");
                    strb_ret.AppendLine("");
                }
                else
                {
                    strb_ret.AppendLine("");
                }

                // if there are more than one channels, the volume control daisy chains
                if (paramlist.Count == 1)
                {
                    // This is the same name as paramlist[0], because pin 1 is the first channel's
                    // parameter pin. The left DAC then takes INL0 and the right DAC takes the
                    // channel's read pin.
                    strb_ret.AppendLine("OUTPUT -> " + this.Uid + _pinDefinitions[1].Name + ";");
                    strb_ret.AppendLine("");
                    strb_ret.AppendLine("// Output Connection");
                    strb_ret.AppendLine("INL0 -> R6_1_Sigma300_ADC_DAC_IO.L_DAC;");
                    strb_ret.AppendLine("" + readlist[0] + " -> R6_1_Sigma300_ADC_DAC_IO.R_DAC;");
                }
                else
                {
                    // A zero channel count also lands in this branch, and paramlist[0] then throws
                    // ArgumentOutOfRangeException, so at least one channel is required.
                    strb_ret.AppendLine("OUTPUT -> " + paramlist[0] + ";");
                    strb_ret.AppendLine("OUTPUT -> " + paramlist[1] + ";");
                    strb_ret.AppendLine("");
                    strb_ret.AppendLine("// Output Connection");

                    int iPpairscnt = 0;
                    // The loop starts at the third channel because the first two parameter pins
                    // are already fed. Each pass feeds two more and routes the read pins of the
                    // pair before, two behind. For 4 channels it runs once, feeding 2 and 3 and
                    // routing reads 0 and 1, and leaves iPpairscnt at 4.
                    for (iPpairscnt = 2; iPpairscnt < paramlist.Count - 1; iPpairscnt += 2)
                    {
                        strb_ret.AppendLine("OUTPUT -> " + paramlist[iPpairscnt] + ";");
                        strb_ret.AppendLine("OUTPUT -> " + paramlist[iPpairscnt + 1] + ";");
                        strb_ret.AppendLine("" + readlist[iPpairscnt - 2] + " -> R6_1_Sigma300_ADC_DAC_IO.R_DAC;");
                        strb_ret.AppendLine("" + readlist[iPpairscnt - 1] + " -> R6_1_Sigma300_ADC_DAC_IO.L_DAC;");
                        strb_ret.AppendLine("// Output Connection");
                    }
                    // For an odd count, iPpairscnt is the first channel not yet fed. For 3
                    // channels the loop does not run and iPpairscnt stays 2. This branch then
                    // feeds channel 2, routes reads 0 and 1, and pairs INL0 with read 2.
                    if (iPpairscnt < paramlist.Count) // odd channel count
                    {
                        strb_ret.AppendLine("OUTPUT -> " + paramlist[iPpairscnt] + ";");
                        strb_ret.AppendLine("" + readlist[iPpairscnt - 2] + " -> R6_1_Sigma300_ADC_DAC_IO.R_DAC;");
                        strb_ret.AppendLine("" + readlist[iPpairscnt - 1] + " -> R6_1_Sigma300_ADC_DAC_IO.L_DAC;");
                        strb_ret.AppendLine("// Output Connection");
                        strb_ret.AppendLine("INL0 -> R6_1_Sigma300_ADC_DAC_IO.L_DAC;");
                        strb_ret.AppendLine("" + readlist[iPpairscnt] + " -> R6_1_Sigma300_ADC_DAC_IO.R_DAC;");
                    }
                    else // even number of channels
                    {
                        // For an even count iPpairscnt equals the count, so the last pair's read
                        // pins are routed here; for 2 channels those are reads 0 and 1.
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
        /// Return true if dsp toggle switch will be visible
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Checking control type
        /// return true for hardware control
        /// return false for normal control
        /// </summary>
        /// <returns>bool flag</returns>
        private bool IsHwFlag()
        {
            // Single throws InvalidOperationException if no property, or more than one, matches
            // the name. Each value is parsed with the current culture.
            int nParamPropControl = Convert.ToInt32(this.PluginProperties.ToList().Single(x => x.Name.Equals("Control", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
            int nMutePropControl = Convert.ToInt32(this.PluginProperties.ToList().Single(x => x.Name.Equals("MuteControl", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
            // Returns true when either the Control value or the MuteControl value is 3.
            return ((nParamPropControl == 3) || (nMutePropControl == 3));
        }
    }
}
