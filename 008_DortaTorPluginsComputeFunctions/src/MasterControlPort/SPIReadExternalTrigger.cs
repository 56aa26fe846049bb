/*
 * Derives hardware module settings for an SPI read from user-facing abstracted parameters. Compute
 * looks up each input by exact name, then computes a gain, counts and bit-shifted register fields,
 * and writes each result into the module parameter with the matching name. Every lookup uses
 * Single, so a name that is missing or appears twice throws. A parameter of the wrong type becomes
 * null through the "as" cast and then throws a NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.MasterControlPort
{
    public class SPIReadExternalTrigger : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.MasterControlPort.SPIReadExternalTrigger";
        public override Version VersionNumber => new Version(1,0,0,0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            var sclkFrequency = (abstractedParameters.Single(t => t.Name == "SCLK Frequency") as NumericParameter).Value;

            // Adding 0.5 before the int cast rounds a positive quotient to the nearest integer;
            // for example, a frequency value of 5000 gives 294896700/10000000 ≈ 29.49, and adding
            // 0.5 then truncating gives 29.
            int eventMulFactor = (int)(294896700 / (2 * sclkFrequency * 1000) + 0.5);
            _ = (abstractedParameters.Single(t => t.Name == "SPI Clock Period Gain") as NumericParameter).Value;
            // Caps the gain at 30, so any lower frequency whose quotient is larger ends up at
            // exactly 30.
            eventMulFactor = Math.Min(30, eventMulFactor);

            (moduleParameters.Single(t => t.Name == "SPI Clock Gain") as NumericParameter).Value = eventMulFactor;
            (moduleParameters.Single(t => t.Name == "Number of SPI Clocks per Packet") as NumericParameter).Value =
                (abstractedParameters.Single(t => t.Name == "Payload bits per Word") as StringParameter).Value == "16" ? 1 : 0;

            // For 16-bit words Length Count is 0; otherwise it is the word count plus one, so 8
            // words gives 9.
            var transferLengthWords = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "Transfer Length in Words") as NumericParameter).Value);
            (moduleParameters.Single(t => t.Name == "Length Count") as NumericParameter).Value =
                (abstractedParameters.Single(t => t.Name == "Payload bits per Word") as StringParameter).Value == "16"
                    ? 0
                    : transferLengthWords + 1;

            var tCap = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "SETUP_tCAP") as NumericParameter).Value);
            var tSPITAlways = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "SETUP_tSPITALWAYS") as NumericParameter).Value);
            var tSPIMinus = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "SETUP_tSPIMINUS") as NumericParameter).Value);
            var tSPIPlus = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "SETUP_tSPIPLUS") as NumericParameter).Value);
            var addressValue = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "REGISTER_ADDRESS_8B_VALUE_HEX") as NumericParameter).Value);

            (moduleParameters.Single(t => t.Name == "Number of SPI Clocks per Word") as NumericParameter).Value = tCap << 8 * (4 - (tSPITAlways + tSPIMinus));
            (moduleParameters.Single(t => t.Name == "SETUP tSPITALWAYS") as NumericParameter).Value = tSPITAlways;
            (moduleParameters.Single(t => t.Name == "SETUP tSPIPLUS") as NumericParameter).Value = tSPIPlus;
            (moduleParameters.Single(t => t.Name == "SETUP tSPIMINUS") as NumericParameter).Value = tSPIMinus;
            (moduleParameters.Single(t => t.Name == "Register Address0 Value") as NumericParameter).Value = addressValue << 8 * tSPITAlways + 8 * (4 - (tSPITAlways + tSPIMinus));
        }
    }
}
