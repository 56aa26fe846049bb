/*
 * Takes named values from the abstracted parameters and writes derived timing and read-data values
 * into named module parameters for an external-trigger I2C read. Compute does all the work in one
 * pass: it copies Ready Time and Data Ready Time, sets Trigger Time to the full Pulse Time in
 * Level mode and to half of it otherwise (Pulse Time 10 gives 5), then collects the data words.
 * numWords and readData are overwritten on every call.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.MasterControlPort
{
    public class I2CReadExternalTrigger : BaseCompute
    {
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.ComputeFunctions.MasterControlPort.I2CReadExternalTrigger";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        #region Private fields
        /// <summary>
        /// Starts at 1 but is replaced by "Number of Words to Read" at the start of each Compute.
        /// </summary>
        private int numWords = 1;
        private double[] readData;
        #endregion

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            //Input
            this.numWords = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "Number of Words to Read") as NumericParameter).Value, CultureInfo.CurrentCulture);
            // Read here but used only when the module has a Timeout Occurred parameter.
            double timeout = (abstractedParameters.Single(t => t.Name == "Timeout Time") as NumericParameter).Value;
            //Compute
            (moduleParameters.Single(t => t.Name == "Compute Time") as NumericParameter).Value = (abstractedParameters.Single(t => t.Name == "Ready Time") as NumericParameter).Value;
            //Input
            string tiggerMode = (abstractedParameters.Single(t => t.Name == "External Trigger Mode") as StringParameter).Value;
            //Compute
            (moduleParameters.Single(t => t.Name == "Trigger Time") as NumericParameter).Value = (tiggerMode == DortaTor.TypeDefinitions.Enums.TriggerUnit.Level.ToString() ? (abstractedParameters.Single(t => t.Name == "Pulse Time") as NumericParameter).Value : (abstractedParameters.Single(t => t.Name == "Pulse Time") as NumericParameter).Value / 2);
            (moduleParameters.Single(t => t.Name == "Data Ready Time") as NumericParameter).Value = (abstractedParameters.Single(t => t.Name == "Data Ready Time") as NumericParameter).Value ;
            // A new array is made on each call, and it becomes the Values of the module's Data
            // parameter.
            this.readData = new double[numWords];
            for (int i = 0; i < numWords; i++)
            {
                // Entries must be named Data0 through Data{numWords-1}; with 3 words it reads
                // Data0, Data1 and Data2, and Single throws if any is missing or repeated.
                readData[i] = (abstractedParameters.Single(t => t.Name == "Data" + i.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;
            }
            (moduleParameters.Single(t => t.Name == "Data") as NumericArrayParameter).Values = this.readData;
            // Modules without a Timeout Occurred parameter skip this step.
            if (moduleParameters.Any(t => t.Name == "Timeout Occurred"))
            {
                // byteTime is cut to an int before the multiply, so 2.7 with timeout 500 gives 2 *
                // 500 / 1000 = 1.
                double byteTime = (abstractedParameters.Single(t => t.Name == "Byte Time") as NumericParameter).Value;
                (moduleParameters.Single(t => t.Name == "Timeout Occurred") as NumericParameter).Value = ((int)byteTime * timeout) / 1000;
            }
        }
    }
}
