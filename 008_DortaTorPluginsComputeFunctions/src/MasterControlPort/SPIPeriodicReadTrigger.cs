/*
 * Turns the abstracted settings of a periodic SPI read trigger into module parameters in one pass.
 * It derives a capped prescaler from the requested rate, maps two string choices to numeric flags,
 * and copies the shift lengths through. It also writes a shifted command value and a scaled slow
 * rate. Each lookup uses Single, so a missing or duplicated name throws, and a parameter of the
 * wrong type makes the as cast yield null.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.MasterControlPort
{
    public class SPIPeriodicReadTrigger : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.MasterControlPort.SPIPeriodicReadTrigger";

        // Should be updated on each plugin change 
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        // This runs the compute. 
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            var trigger_Hz = (abstractedParameters.Single(t => t.Name == "Trigger_Hz") as NumericParameter).Value;

            var input_clock_Hz = (double)294896700;
            // Adding 0.5 before the int cast rounds a positive quotient to nearest: Trigger_Hz
            // 5000 gives 294896700 / 10000000 = 29.49, so 29.
            var prescale_val = (int)(input_clock_Hz / (2 * trigger_Hz * 1000) + 0.5);
            var spiclock_MHz = (abstractedParameters.Single(t => t.Name == "ClockDivide") as NumericParameter).Value;
            // Caps only from above, so Trigger_Hz 1000 gives 147, stored as 30.
            prescale_val = Math.Min(30, prescale_val);
            (moduleParameters.Single(t => t.Name == "PreScaleValue") as NumericParameter).Value = prescale_val;
            (moduleParameters.Single(t => t.Name == "EnableSource") as NumericParameter).Value = (abstractedParameters.Single(t => t.Name == "SyncSource") as StringParameter).Value == "Pin 10" ? 1 : 0; ;

            // Convert.ToInt32 rounds halves to even; the module gets this width plus one, or 0
            // when SYNC_SPI_BUS_DIV is "Disabled".
            int regwidth = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "RegisterWidth") as NumericParameter).Value);
            (moduleParameters.Single(t => t.Name == "DivRegWidthValue") as NumericParameter).Value = (abstractedParameters.Single(t => t.Name == "SYNC_SPI_BUS_DIV") as StringParameter).Value == "Disabled" ? 0 : (regwidth + 1);

            int txlen = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "TxLength") as NumericParameter).Value);
            int txsub32 = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "TxSub32") as NumericParameter).Value);
            int rxlen = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "RxLength") as NumericParameter).Value);
            int rxalign = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "RxAlignment") as NumericParameter).Value);
            // Shifted left 8 bits per TxSub32, so increment 1 with TxSub32 2 gives 65536; C# masks
            // the int shift count to five bits.
            int rxincr = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "CMDIncrement") as NumericParameter).Value);
            // The (int) cast truncates first: 2500.7 with ClockDivide 4 gives TriggerSlowRate 2500
            // * 4 / 1000 = 10.
            double cmd = (abstractedParameters.Single(t => t.Name == "RegisterCommandWord") as NumericParameter).Value;

            (moduleParameters.Single(t => t.Name == "TxShiftData") as NumericParameter).Value = txlen;
            (moduleParameters.Single(t => t.Name == "TxShiftDataSub32") as NumericParameter).Value = txsub32;
            (moduleParameters.Single(t => t.Name == "RxShiftData") as NumericParameter).Value = rxlen;
            (moduleParameters.Single(t => t.Name == "RxShiftIndex") as NumericParameter).Value = rxalign;
            (moduleParameters.Single(t => t.Name == "RegisterCommand") as NumericParameter).Value = rxincr << (8 * txsub32);
            (moduleParameters.Single(t => t.Name == "TriggerSlowRate") as NumericParameter).Value = (int)cmd * spiclock_MHz / 1000;

        }
    }
}
