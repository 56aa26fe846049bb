/*
 * Turns abstracted filter settings into module coefficients and gains. GetValues copies named
 * settings into fields, and ComputeFilter picks a filter design from the list option at the
 * "FilterSelection" index. Compute then walks every module parameter, letting SetValues write the
 * coefficients and setting "negsat" and "BoostValue" directly. When "usefromGALA" is false, the
 * coefficients are replaced by a pass-through set before they are written. The fields live on the
 * instance, so settings absent from a call keep their earlier values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.NorraTor
{
    public class GALAWithFilter : BaseCompute
    {
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.ComputeFunctions.NorraTor.GALAWithFilter";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            GetValues(abstractedParameters);
            var filterCoefficients = ComputeFilter();
            foreach (IParameter param in moduleParameters)
            {
                SetValues(filterCoefficients, param);
                // negsat is converted from dB to a linear factor 10^(dB/20), so −6 gives ≈ 0.501
                // and 0 gives 1.
                if (param.Name.Equals("negsat", StringComparison.InvariantCulture))
                {
                    (param as NumericParameter).Value = Math.Pow(10, negsatdB / 20.0);
                }
                if (param.Name.Equals("BoostValue", StringComparison.InvariantCulture))
                {
                    (param as NumericParameter).Value = BoostValue;
                }
            }
        }

        /// <summary>
        /// This is called once per module parameter with the same coefficients object, so the reset
        /// below changes that shared object. Repeating the reset writes the same five values each
        /// time. Parameters other than A1, A2, B0, B1 and B2 are left unchanged.
        /// </summary>
        private void SetValues(FilterCoefficients filterCoefficients, IParameter param)
        {
            // without the usefromGALA flag the filter coefficients are reset to default values
            if (!usefromGALA)
            {
                // B0 = 1 with every other coefficient 0 describes a pass-through response, where
                // the output equals the input.
                filterCoefficients.B0 = 1.0;
                filterCoefficients.B1 = 0;
                filterCoefficients.B2 = 0;
                filterCoefficients.A1 = 0;
                filterCoefficients.A2 = 0;
            }
            // A1 and A2 are always written negated, whether or not inversion is on.
            if (param.Name == "A1")
                (param as NumericParameter).Value = -filterCoefficients.A1;
            if (param.Name == "A2")
                (param as NumericParameter).Value = -filterCoefficients.A2;

            //if we are using the filter from GALA with inversion enabled, we neg the b values
            if (enableInvert && usefromGALA)
            {
                if (param.Name == "B0")
                    (param as NumericParameter).Value = -filterCoefficients.B0;
                if (param.Name == "B1")
                    (param as NumericParameter).Value = -filterCoefficients.B1;
                if (param.Name == "B2")
                    (param as NumericParameter).Value = -filterCoefficients.B2;
            }
            else
            {
                if (param.Name == "B0")
                    (param as NumericParameter).Value = filterCoefficients.B0;
                if (param.Name == "B1")
                    (param as NumericParameter).Value = filterCoefficients.B1;
                if (param.Name == "B2")
                    (param as NumericParameter).Value = filterCoefficients.B2;
            }
        }

        #region [Parameter Settings]

        private int mSamplingFrequency;
        private bool enableInvert, usefromGALA;
        private int mFilterSelection;
        IReadOnlyCollection<string> filterOptions;

        /// <summary>
        /// resultant center frequency based on f0
        /// </summary>
        private double f0;

        /// <summary>
        /// quality factor of the filter
        /// </summary>
        private double Q;

        /// <summary>
        /// peaking/dip gain in dB
        /// </summary>
        private double G;

        private double BoostValue;
        private double negsatdB;
        private double OutputGain;

        #endregion [Parameter Settings]

        private void GetValues(IReadOnlyCollection<IParameter> s)
        {
            foreach (var param in s)
            {
                var p = param.Name;
                switch (p)
                {
                    case "Fs":
                        // Convert.ToInt32 rounds the double to the nearest integer with ties to
                        // even, so 44100.5 becomes 44100.
                        mSamplingFrequency = Convert.ToInt32((param as NumericParameter).Value);
                        break;

                    case "f0":
                        f0 = (param as NumericParameter).Value;
                        break;

                    case "Q":
                        Q = (param as NumericParameter).Value;
                        break;

                    case "G0":
                        G = (param as NumericParameter).Value;
                        break;

                    case "enableInvert":
                        // This parameter must be a BooleanParameter, because the as-cast yields
                        // null for any other type.
                        enableInvert = (param as BooleanParameter).Value;
                        break;

                    case "usefromGALA":
                        usefromGALA = (param as BooleanParameter).Value;
                        break;

                    case "FilterSelection":
                        // This value is used as a zero-based index into the FilTypeSel allowed
                        // values.
                        mFilterSelection = Convert.ToInt32((param as NumericParameter).Value);
                        break;

                    case "BoostValue":
                        BoostValue = (param as NumericParameter).Value;
                        break;

                    case "negsat":
                        negsatdB = (param as NumericParameter).Value;
                        break;

                    case "din_out":
                        OutputGain = (param as NumericParameter).Value;
                        break;

                    case "FilTypeSel":
                        // The list is looked up again by name, so exactly one "FilTypeSel" must
                        // exist or Single throws. Its allowed values are kept, not its current
                        // value.
                        filterOptions = (s.Single(x => x.Name == "FilTypeSel") as ListParameter).AllowedValues;
                        break;

                    default:
                        break;
                }
            }
        }

        private FilterCoefficients ComputeFilter()
        {
            FilterCoefficients coefficients = new FilterCoefficients();
            // FilterSelection must lie within the allowed values, or ElementAt throws
            // ArgumentOutOfRangeException. FilTypeSel must also have been read in this call or an
            // earlier one, so that filterOptions is set.
            var test = filterOptions.ElementAt(mFilterSelection);

            // The filter is chosen by the option at mFilterSelection. If that option matches
            // neither name, a default FilterCoefficients is returned.
            foreach (var option in new[] { test })
            {
                // Names compare case-insensitively. With allowed values "peaking" and "peaking2",
                // FilterSelection 1 selects PeakingFilter, which is not given f0.
                if (option.Equals("peaking", StringComparison.InvariantCultureIgnoreCase))
                {
                    coefficients = FilterMath.Peaking(f0, Q, G, OutputGain, mSamplingFrequency);
                    break;
                }
                else if (option.Equals("peaking2", StringComparison.InvariantCultureIgnoreCase))
                {
                    coefficients = FilterMath.PeakingFilter(Q, G, OutputGain, mSamplingFrequency);
                    break;
                }
            }
            return coefficients;
        }
    }
}
