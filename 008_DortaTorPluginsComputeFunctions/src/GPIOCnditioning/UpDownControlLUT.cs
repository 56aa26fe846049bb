/*
 * Copies two incoming parameters into module parameters by exact name: a numeric value minus one
 * becomes the LUT address width, and a numeric array is kept and passed through as the LUT array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.Plugins.ComputeFunctions.GPIOCnditioning
{
    public class UpDownControlLUT : TypeDefinitions.Plugins.BaseCompute
    {
        /// <summary>
        /// Starts as an empty list from the constructor and is replaced each time Compute sees
        /// UPDOWN_LUT.
        /// </summary>
        IList<Double> updown_LUT;

        #region Properties
        public override string Name
        {
            get { return "GPIOConditioning.UpDownControlLUT"; }
        }

        //the version of this plugin, for deprecation
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #endregion

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (var parameter in abstractedParameters)
            { 
                // For example, a NUM_GROUP_POWER of 5 sets LUT_MEM_ADDR_WIDTH to 4.
                if (parameter.Name == "NUM_GROUP_POWER")
                {
                    (moduleParameters.SingleOrDefault(t => t.Name == "LUT_MEM_ADDR_WIDTH") as NumericParameter).Value = ((parameter as NumericParameter).Value) - 1;
                }
                if (parameter.Name == "UPDOWN_LUT")
                {
                    // If a collection repeats a name, the later entry overwrites the earlier one.
                    updown_LUT = ((parameter as NumericArrayParameter).Values) as List<double>;
                    (moduleParameters.SingleOrDefault(t => t.Name == "UPDOWN_LUT_ARRAY") as NumericArrayParameter).Values = updown_LUT;
                }
            }
        }

        #region Constructors
        public UpDownControlLUT()
        {
            updown_LUT = new List<double>();
        }
        #endregion
    }
}
