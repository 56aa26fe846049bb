/*
 * Sets the storage format of the module parameters "outputData0" and "outputData1" from the
 * numeric "dataFormat" input, then copies the "config0" and "config1" input values into them.
 * Every lookup uses Single, so each named parameter must appear exactly once in its collection and
 * be a NumericParameter, otherwise the call throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    /// <inheritdoc />
    public class ComplexDCInput : BaseCompute
    {
        /// <content>
        /// Parameter names
        /// </content>
        private const string NameDataFormat = "dataFormat";
        private const string NameOutputFormat0 = "outputFormat0";
        /// <summary>
        /// config0 and config1 supply the values copied into outputData0 and outputData1 after
        /// their format has been set.
        /// </summary>
        private const string NameConfig0 = "config0";
        private const string NameConfig1 = "config1";


        /// <inheritdoc />
        public override string Name => "ComplexDCInput";

        /// <inheritdoc />
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <inheritdoc />
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {

            // Convert.ToInt32 rounds the double to nearest with ties to even: 1.6 becomes 2 and
            // selects Integer32, 2.5 also becomes 2, while 4.5 becomes 4 and falls to the default.
            var dataFormat = Convert.ToInt32((abstractedParameters.Single(t => t.Name == NameDataFormat) as NumericParameter).Value);
            var outputFormat0 = Convert.ToInt32((abstractedParameters.Single(t => t.Name == NameOutputFormat0) as NumericParameter).Value);
            // Format codes 2 and 8 choose the 32-bit integer format, 5 single-precision float; every
            // other code falls back to 1.31 fixed point.
            switch (dataFormat)
            {
                case 2:
                    (moduleParameters.Single(t => t.Name == "outputData0") as NumericParameter).UpdateDataFormat(EDataFormat.Integer32);
                    (moduleParameters.Single(t => t.Name == "outputData1") as NumericParameter).UpdateDataFormat(EDataFormat.Integer32);
                    break;
                // Code 8 takes exactly the same path as code 2.
                case 8:
                    (moduleParameters.Single(t => t.Name == "outputData0") as NumericParameter).UpdateDataFormat(EDataFormat.Integer32);
                    (moduleParameters.Single(t => t.Name == "outputData1") as NumericParameter).UpdateDataFormat(EDataFormat.Integer32);
                    break;
                // Code 5 is the only code here that selects a floating-point format.
                case 5:
                    (moduleParameters.Single(t => t.Name == "outputData0") as NumericParameter).UpdateDataFormat(EDataFormat.SinglePrecisionFloat);
                    (moduleParameters.Single(t => t.Name == "outputData1") as NumericParameter).UpdateDataFormat(EDataFormat.SinglePrecisionFloat);
                    break;
                default:
                    (moduleParameters.Single(t => t.Name == "outputData0") as NumericParameter).UpdateDataFormat(EDataFormat.FixPoint1d31);
                    (moduleParameters.Single(t => t.Name == "outputData1") as NumericParameter).UpdateDataFormat(EDataFormat.FixPoint1d31);
                    break;
            }
            (moduleParameters.Single(t => t.Name == "outputData0") as NumericParameter).Value = (abstractedParameters.Single(t => t.Name == NameConfig0) as NumericParameter).Value;
            (moduleParameters.Single(t => t.Name == "outputData1") as NumericParameter).Value = (abstractedParameters.Single(t => t.Name == NameConfig1) as NumericParameter).Value;
        }
    }
}
