/*
 * Copies the numeric "DCInput" value from the abstracted parameters onto the module parameter of
 * the same name. When a "Settings" parameter is present, it also turns that parameter into an
 * integer index and applies the chosen data format to the module parameter. Compute keeps no state
 * between calls.
 */
using System.Linq;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;

namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    public class DCInput : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Sources.DCInput";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public DCInput()
            : base()
        {

        }

        /// <summary>
        /// Single throws when zero or several parameters share the name, so both collections must
        /// hold exactly one "DCInput". The casts throw InvalidCastException if it is not a
        /// NumericParameter.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            ((NumericParameter)moduleParameters.Single(t => t.Name == "DCInput")).Value =
                ((NumericParameter)abstractedParameters.Single(t => t.Name == "DCInput")).Value;

            if (abstractedParameters.Any(t => t.Name == "Settings"))
            {
                // Convert.ToInt32 rounds a double to the nearest integer, with ties going to the
                // even one, so 2.5 gives 2 and 5.5 gives 6.
                Int32 settingsIndex = Convert.ToInt32(((NumericParameter)abstractedParameters.Single(x => x.Name == "Settings")).Value, System.Globalization.CultureInfo.CurrentCulture);

                EDataFormat dataFormat = EDataFormat.Integer32;
                // Every index (2, 5, 8, 32 and any other) selects the 32-bit integer format.
                switch (settingsIndex)
                {
                    case 2: dataFormat = EDataFormat.Integer32; break;
                    case 5: dataFormat = EDataFormat.Integer32; break;
                    case 8: dataFormat = EDataFormat.Integer32; break;
                    case 32: dataFormat = EDataFormat.Integer32; break;
                    default:
                        dataFormat = EDataFormat.Integer32;
                        break;
                }

                moduleParameters.SingleOrDefault(x => x.Name == "DCInput").UpdateDataFormat(dataFormat);
            }
        }

    }
}
