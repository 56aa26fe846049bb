/*
 * Computes biquad filter coefficients from user-facing parameters and writes them into the module
 * parameters named B0, B1, B2, A1 and A2. Compute first loads the abstracted inputs into instance
 * fields through ReadParameters, then takes one of three paths. If the filter is disabled, it
 * writes an identity pass-through. Otherwise it writes the coefficients from
 * ComputeFilterCoefficients, negated where the module expects it, and falls back to all zeros if
 * any step inside the try throws. The fields persist between calls, so an input missing from a
 * later call keeps its earlier value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using static DortaTor.TypeDefinitions.Operations.FilterUtility;

namespace DortaTor.Plugins.ComputeFunctions.NorraTor
{
    /// <summary>
    /// Each Compute call overwrites the five coefficient parameters. The module collection must
    /// hold exactly one parameter for each of those names, or Single throws.
    /// </summary>
    public class LoudnessWithFilter : BaseCompute
    {
        /// <summary>
        /// Filled from the "Sampling Rate" input, rounded to an int, and passed as the last
        /// argument to ComputeFilterCoefficients.
        /// </summary>
        private int _filtertype;
        /// <summary>
        /// When set together with an enabled filter, all three B coefficients are written negated.
        /// </summary>
        private bool _fixterm;
        private bool _enableFilter;
        /// <summary>
        /// Zero-based index into _list that selects the filter type name.
        /// </summary>
        private int _frequencyPlacement;
        /// <summary>
        /// The allowed values of the "List1" parameter, indexed by _frequencyPlacement.
        /// </summary>
        private IReadOnlyCollection<string> _list;
        private double _loGainAmount;
        private double _bassCuttoff;
        private double _bassQ;
        private double _weightValue;
        public override string Name => "DortaTor.Plugins.ComputeFunctions.NorraTor.LoudnessWithFilter";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            ReadParameters(abstractedParameters);

            // Filter Type = None
            if (!_enableFilter)
            {
                //b0 = 1
                ((NumericParameter)moduleParameters.Single(x => x.Name == "B0")).Value = 1.0;

                //b1 = 0
                ((NumericParameter)moduleParameters.Single(x => x.Name == "B1")).Value = 0.0;

                //b2 = 0
                ((NumericParameter)moduleParameters.Single(x => x.Name == "B2")).Value = 0.0;

                //a1 = 0
                ((NumericParameter)moduleParameters.Single(x => x.Name == "A1")).Value = 0.0;

                //a2 = 0
                ((NumericParameter)moduleParameters.Single(x => x.Name == "A2")).Value = 0.0;
                // With B0 = 1 and every other term 0, each output sample equals its input sample.
                return;
            }


            // This lookup runs before the try, so a null list or an index out of range surfaces to
            // the caller rather than zeroing the coefficients.
            string filterType = _list.ElementAt(_frequencyPlacement);
            try
            {
                FilterCoefficients filterCoefficients = ComputeFilterCoefficients(filterType, _loGainAmount, _bassCuttoff, _weightValue, _bassQ, _filtertype);


                foreach (IParameter module in moduleParameters)
                {
                    // Feedback terms are always stored with their sign flipped; a computed A1 of
                    // -1.8 is written as 1.8.
                    if (module.Name == "A1")
                    {
                        ((NumericParameter) module).Value = (-1.0 * filterCoefficients.A1);
                    }
                    if (module.Name == "A2")
                    {
                        ((NumericParameter) module).Value = (-1.0 * filterCoefficients.A2);
                    }
                    // Only _fixterm decides this branch, because the disabled case has already
                    // returned. Negating all B terms flips the output polarity, so a computed B0
                    // of 0.5 is written as -0.5.
                    if (_enableFilter && _fixterm)
                    {
                        if (module.Name == "B0")
                        {
                            ((NumericParameter) module).Value = (-1.0 * filterCoefficients.B0);
                        }
                        if (module.Name == "B1")
                        {
                            ((NumericParameter) module).Value = (-1.0 * filterCoefficients.B1);
                        }
                        if (module.Name == "B2")
                        {
                            ((NumericParameter) module).Value = (-1.0 * filterCoefficients.B2);
                        }
                    }
                    else
                    {
                        // Feedforward terms are copied unchanged.
                        if (module.Name == "B0")
                        {
                            ((NumericParameter) module).Value = (filterCoefficients.B0);
                        }
                        if (module.Name == "B1")
                        {
                            ((NumericParameter) module).Value = (filterCoefficients.B1);
                        }
                        if (module.Name == "B2")
                        {
                            ((NumericParameter) module).Value = (filterCoefficients.B2);
                        }

                    }
                }
            }
            catch
            {
                //b0 = 0
                ((NumericParameter)moduleParameters.Single(x => x.Name == "B0")).Value = 0.0;

                //b1 = 0
                ((NumericParameter)moduleParameters.Single(x => x.Name == "B1")).Value = 0.0;

                //b2 = 0
                ((NumericParameter)moduleParameters.Single(x => x.Name == "B2")).Value = 0.0;

                //a1 = 0
                ((NumericParameter)moduleParameters.Single(x => x.Name == "A1")).Value = 0.0;

                //a2 = 0
                ((NumericParameter)moduleParameters.Single(x => x.Name == "A2")).Value = 0.0;
            }

        }
       
        /// <summary>
        /// Inputs with other names are ignored. A name whose parameter has a different concrete
        /// type than the cast expects throws InvalidCastException.
        /// </summary>
        private void ReadParameters(IReadOnlyCollection<IParameter> parameters)
        {
            foreach (IParameter parameter in parameters)
            {
                switch (parameter.Name)
                {
                    case "Sampling Rate":
                        // Convert.ToInt32 rounds half to even, so 44.5 gives 44 and 45.5 gives 46.
                        _filtertype = Convert.ToInt32(((NumericParameter)parameter).Value);
                        break;
                    case "frequencyPlacement":
                        // Rounded the same way, so 1.5 selects index 2.
                        _frequencyPlacement = Convert.ToInt32(((NumericParameter)parameter).Value);
                        break;
                    case "loGainAmount":
                        _loGainAmount = ((NumericParameter)parameter).Value;
                        break;
                    case "bassCutoff":
                        _bassCuttoff = ((NumericParameter)parameter).Value;
                        break;
                    case "bassQ":
                        _bassQ = ((NumericParameter)parameter).Value;
                        break;
                    case "weightValue":
                        _weightValue = ((NumericParameter)parameter).Value;
                        break;
                    case "fixterm":
                        _fixterm = ((BooleanParameter) parameter).Value;
                        break;
                    case "enableFilter":
                        _enableFilter = ((BooleanParameter)parameter).Value;
                        break;
                    case "List1":
                        // This looks the parameter up by name again with Single, which throws if
                        // "List1" appears more than once.
                        _list = ((ListParameter)parameters.Single(x=> x.Name == "List1")).AllowedValues;
                        break;
                }
            }
        }
       
    }
}
