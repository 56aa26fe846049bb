/*
 * Copies each abstracted "ConditionMapIndex" plus index value, minus one, into the module
 * parameter of the same name, for indices 0 up to the count in "ConditionSize". The loop stores
 * the current name in conditionMapName, which nameEvaluator reads as its match predicate, so the
 * field must be set before each lookup.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Basic.ControlParse
{
    public class ControlParse : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Basic.ControlParse.ControlParse";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        private int conditionSize;
        private string conditionMapName;

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // A count of zero or below writes nothing.
            conditionSize = Convert.ToInt32(((NumericParameter)abstractedParameters.SingleOrDefault(x => x.Name == "ConditionSize")).Value, CultureInfo.CurrentCulture);
            
            // set condition map values
            for (int m = 0; m < conditionSize; m++)
            {
                conditionMapName = "ConditionMapIndex" + m.ToString(CultureInfo.CurrentCulture);
                foreach (var p in abstractedParameters)
                {
                    // For example, an abstracted "ConditionMapIndex2" with value 3 sets the
                    // module's "ConditionMapIndex2" to 2.
                    if((p.Name != "ConditionSize") && (p.Name == conditionMapName))
                    {
                        ((NumericParameter)moduleParameters.SingleOrDefault(nameEvaluator)).Value = ((NumericParameter)p).Value - 1;
                    }
                }               
            }           
        }

        private bool nameEvaluator(IParameter s)
        {
            return s.Name == conditionMapName;
        }
    }
}
