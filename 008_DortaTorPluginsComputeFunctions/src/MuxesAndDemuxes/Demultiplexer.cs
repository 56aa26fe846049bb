/*
 * Turns the demultiplexer's abstracted parameters into module parameters in two passes. The first
 * pass walks the abstracted parameters once, recording the port count and the chosen port, writing
 * PowerAttenuation as 2 to the minus value, mapping the selected frequency-plan label to tsamp,
 * and mirroring port_number into mux_select. The second pass then writes a one-hot pattern into
 * the Select_ parameters, so it must run after the first pass has gathered both counts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.MuxesAndDemuxes
{
    /// <summary>
    /// Used for converting abstraced model parameters to system model parameters.
    /// </summary>
    public class Demultiplexer : BaseCompute
    {
        /// <summary>
        /// Name of the model this compute is calculating for
        /// </summary>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.MuxesAndDemuxes.Demultiplexer";

        /// <summary>
        /// The version of the model, this compute is calculating for
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Assign parameters to model depending on the NumberOfMuxPortsInUse and port_number parameters
        /// </summary>
        /// <param name="abstractedParameters"> Input values for compute function </param>
        /// <param name="moduleParameters"> Output values from compute function </param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Stays 0 when neither count name is present, and then the second pass writes no
            // Select_ values.
            int noOfMuxPortsInUse = 0;
            // With no port_number supplied, port 0 is the one that gets selected.
            int portNum = 0;

            foreach (var paramObj in abstractedParameters)
            {
                // Both names feed the same count; if both appear, the one met later in iteration
                // wins.
                if (paramObj.Name == "No_of_outputs" || paramObj.Name == "NumberOfMuxPortsInUse")
                {
                    noOfMuxPortsInUse = Convert.ToInt32((paramObj as NumericParameter).Value);
                }
                else if (paramObj.Name == "PowerAttenuation")
                {
                    (moduleParameters.SingleOrDefault(t => t.Name == "PowerAttenuation") as NumericParameter).Value = Math.Pow(2.0, -1.0 * (paramObj as NumericParameter).Value);
                }
                else if (paramObj.Name == "Active")
                {
                    // Only the first selected value is read; First throws when nothing is
                    // selected.
                    var currentOPFreqStr = ((paramObj as ListParameter).SelectedValues.First()).ToString(CultureInfo.CurrentCulture);
                    // Placeholder text or an empty label leaves tsamp unchanged.
                    if (currentOPFreqStr != "Select a frequency plan" && currentOPFreqStr != "")
                    {
                        // Labels that match no branch below keep this default.
                        double currentOPFreq = 8330;
                        // The tests run in order and the first match wins, so "Set-A low power"
                        // fails the exact Set-A test and reaches the low-power branch.
                        if (currentOPFreqStr.Contains("ISM") || currentOPFreqStr == "Set-C")
                        {
                            currentOPFreq = 8330;
                        }
                        else if (currentOPFreqStr.Contains("SEALING") || currentOPFreqStr == "Set-B")
                        {
                            currentOPFreq = 8325;
                        }
                        else if (currentOPFreqStr == "Set-A" || currentOPFreqStr == "Set-D")
                        {
                            currentOPFreq = 8320;
                        }
                        else if (currentOPFreqStr.Contains("Set-A") && currentOPFreqStr.Contains("low power"))
                        {
                            currentOPFreq = 6255;
                        }
                        else if (currentOPFreqStr == "Custom" || currentOPFreqStr == "User Custom")
                        {
                            // Custom labels take the rate from an abstracted parameter named
                            // currentOPFreq, and Single throws if it is missing or duplicated.
                            currentOPFreq = Convert.ToDouble((abstractedParameters.Single(x => x.Name == "currentOPFreq") as NumericParameter).Value);
                        }
                        (moduleParameters.Single(t => t.Name == "tsamp") as NumericParameter).Value = currentOPFreq;
                    }
                }
                else if (paramObj.Name == "port_number")
                {
                    // Convert.ToInt32 rounds halves to even, so 2.5 becomes 2.
                    portNum = Convert.ToInt32((paramObj as NumericParameter).Value);
                    // mux_select is only written when the module defines it.
                    if (moduleParameters.Any(t => t.Name == "mux_select"))
                    {
                        (moduleParameters.Single(t => t.Name.StartsWith("mux_select", StringComparison.CurrentCulture)) as NumericParameter).Value = Convert.ToInt32((paramObj as NumericParameter).Value);
                    }
                }
            }

            // Example: a count of 3 with port_number 1 gives Select_0 = 0, Select_1 = 1 and
            // Select_2 = 0.
            for (int i = 0; i < noOfMuxPortsInUse; i++)
            {
                string selectStr = "Select_" + i.ToString(CultureInfo.CurrentCulture);
                
                foreach (var paramModule in moduleParameters)
                {
                    if (paramModule.Name == selectStr)
                    {
                        // A port number outside 0 to count minus 1 leaves every Select_ at 0.
                        if (portNum == i)
                        {
                            (moduleParameters.Single(t => t.Name == selectStr) as NumericParameter).Value = 1;
                        }
                        else
                        {
                            (moduleParameters.Single(t => t.Name == selectStr) as NumericParameter).Value = 0;
                        }
                    }
                }
            }
        }
    }
}
