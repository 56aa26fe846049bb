/*
 * Copies per-channel sample rate settings from the abstracted parameters to the module. The
 * channel count comes from "NO_OF_IN". Names SR_IN0 through SR_IN(count-1) are built in turn, and
 * each value is read from the abstracted set. A value is written only when the module has a
 * parameter of the same name. The fields hold loop state during Compute.
 */
namespace DortaTor.Plugins.ComputeFunctions.IO
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Globalization;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// The ASRCInputWithGain adaptive parameter compute
    /// </summary>
    public class ASRCInputWithGain : BaseCompute
    {
        #region Private Fields
        private int numberOfChannels;
        private string parameterName;
        private double value;
        #endregion Private Fields

        public override string Name => "DortaTor.Plugins.ComputeFunctions.IO.ASRCInputWithGain";

        public override Version VersionNumber => new Version(1, 0, 0, 0);
        #region Compute Method
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // The count is rounded to an integer. A count of zero or less means the loop does not
            // run.
            this.numberOfChannels = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "NO_OF_IN") as NumericParameter)
                .Value, CultureInfo.CurrentCulture);
            for (var i = 0; i < this.numberOfChannels; i++)
            {
                // For i = 2 this builds "SR_IN2".
                this.parameterName = "SR_IN" + i.ToString(CultureInfo.CurrentCulture);
                // Every channel index below the count needs a matching numeric abstracted
                // parameter.
                this.value = (abstractedParameters.SingleOrDefault(s => s.Name == this.parameterName) as NumericParameter).Value;
                // A channel the module does not define is skipped, not added.
                if (moduleParameters.Any(s => s.Name == this.parameterName))
                {
                    (moduleParameters.SingleOrDefault(s => s.Name == this.parameterName) as NumericParameter).Value = this.value;
                }
            }
           
        }
        #endregion

        #region Constructor
        public ASRCInputWithGain()
        {
        }
        #endregion Constructor
    }
}
