/*
 * Computes equalizer filter coefficients from abstracted settings and writes them into module
 * parameters, matched by name. Compute takes one of two paths: a single-band path, or a per-band
 * loop when there are more than five module parameters, which picks each band's parameters by a
 * "Filter<n>" prefix. On each pass ReadDefaultValues copies the settings into private fields and
 * GenerateFilterCoeff then reads those fields, so the two must run in that order for the same
 * band. GenerateFilterCoefficents chooses the shelf or peak formula from the selected type name.
 * GenerateFilterCoeff maps the returned coefficients onto names containing A0, A1, A2, D1 and D2.
 */
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    public class MediumSizeEq : BaseCompute
    {
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.ComputeFunctions.Filters.MediumSizeEq";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override void Compute(
        IReadOnlyCollection<IParameter> abstractedParameters,
        ICollection<IParameter> moduleParameters)
        {
            // Null or empty module parameters leave everything untouched; no setting is read and
            // no value is written.
            if (moduleParameters != null && moduleParameters.Any())
            {
                // More than five module parameters is treated as the multi-band case. With one to
                // five, all abstracted parameters describe a single band and every module
                // parameter receives its coefficients.
                if (moduleParameters.Count > 5)
                {
                    // A parameter named exactly "Number Of Filters" must be present; First throws
                    // if it is absent, and a parameter of that name that is not numeric leaves the
                    // cast null.
                    int filterCount = Convert.ToInt32((abstractedParameters.First(x =>
                    x.Name == "Number Of Filters") as NumericParameter).Value);

                    // Bands are numbered from zero, so a count of 3 processes the prefixes
                    // Filter0, Filter1 and Filter2.
                    for (int i = 0; i < filterCount; i++)
                    {
                        // Band parameters are matched by name prefix not followed by a further
                        // digit, so "Filter1" does not match "Filter10".
                        string prefix = "Filter" + i.ToString(CultureInfo.CurrentCulture);

                        List<IParameter> filterAbstractedParameters = abstractedParameters.Where(x =>
                            x.Name.StartsWith(prefix, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == prefix.Length || !char.IsDigit(x.Name[prefix.Length]))).ToList();
                        // Order and Filter Type are shared by all bands, so they are appended to
                        // each band's list; ReadDefaultValues needs them to set _order and
                        // _filterTypes.
                        filterAbstractedParameters.Add(abstractedParameters.First(x => x.Name == "Order"));
                        filterAbstractedParameters.Add(abstractedParameters.First(x => x.Name == "Filter Type"));
                        this.ReadDefaultValues(filterAbstractedParameters);

                        List<IParameter> filterModuleParameters = moduleParameters.Where(x =>
                            x.Name.StartsWith(prefix, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == prefix.Length || !char.IsDigit(x.Name[prefix.Length]))).ToList();
                        // Module parameters use the same prefix rule, so each band's coefficients
                        // land only on that band's parameters.
                        this.GenerateFilterCoeff(filterModuleParameters);
                    }
                    // Returning here keeps the single-band path below from running over all
                    // parameters a second time.
                    return;
                }

                this.ReadDefaultValues(abstractedParameters);
                this.GenerateFilterCoeff(moduleParameters);
            }
        }

        /// <summary>
        /// These fields carry state between ReadDefaultValues and GenerateFilterCoeff and persist
        /// across bands and calls. A setting missing from a later band's parameters keeps the value
        /// an earlier band set.
        /// </summary>
        private int _order;
        private bool _filterToEnable;
        private bool _phaseInvert;
        private int _filterIndex;
        private IReadOnlyCollection<string> _filterTypes;
        private double _cutoffFrequency;
        private double _bandwidth;
        private double _quality;
        private double _samplingFrequency;
        private double _gain;

        /// <summary>
        /// Uses the fields last set by ReadDefaultValues. Names containing A0 receive B0, and names
        /// containing D1 and D2 receive B1 and B2, so the A/D names do not line up one-to-one with
        /// the coefficient fields.
        /// </summary>
        private void GenerateFilterCoeff(ICollection<IParameter> moduleParameters)
        {
            // When _filterToEnable is false every band is written as a pass-through: A0 = 1 and all
            // other coefficients 0, so no filter math runs at all.
            if (_filterToEnable == false)
            {
                foreach (IParameter p in moduleParameters)
                {
                    NumericParameter np = p as NumericParameter;
                    if (np.Name.Contains("A0"))
                    {
                        np.Value = 1.0;
                    }
                    else
                    {
                        np.Value = 0.0;
                    }
                }
            }
            else
            {
                // The Filter Select value indexes the Filter Type allowed values; for example,
                // index 1 with values low shelf, high shelf, peak picks high shelf. This lookup
                // sits outside the try, so an out-of-range index throws to the caller instead of
                // zeroing the parameters.
                string fName = _filterTypes.ElementAt(_filterIndex);
                try
                {
                    FilterCoefficients fc = GenerateFilterCoefficents(fName, _cutoffFrequency
                    , _bandwidth, _gain, _samplingFrequency, _quality, _order);

                    foreach (IParameter p in moduleParameters)
                    {
                        NumericParameter np = p as NumericParameter;
                        // Parameters that are not numeric are left unchanged in this branch.
                        if (np != null)
                        {
                            if (np.Name.Contains("A1"))
                            {
                                // A1 and A2 are stored negated, for example a computed A1 of 1.8
                                // is written as -1.8; this happens for every filter that reaches
                                // this branch, whatever the phase invert flag.
                                np.Value = -1.0 * fc.A1;
                            }

                            if (np.Name.Contains("A2"))
                            {
                                np.Value = -1.0 * fc.A2;
                            }

                            // The B coefficients are negated only when both flags are set; an
                            // enabled filter with phase invert off keeps its B values unnegated.
                            if (_filterToEnable == true && _phaseInvert == true)
                            {
                                if (np.Name.Contains("A0"))
                                {
                                    np.Value = -1.0 * fc.B0;
                                }

                                if (np.Name.Contains("D1"))
                                {
                                    np.Value = -1.0 * fc.B1;
                                }

                                if (np.Name.Contains("D2"))
                                {
                                    np.Value = -1.0 * fc.B2;
                                }
                            }
                            else
                            {
                                if (np.Name.Contains("A0"))
                                {
                                    np.Value = fc.B0;
                                }

                                if (np.Name.Contains("D1"))
                                {
                                    np.Value = fc.B1;
                                }

                                if (np.Name.Contains("D2"))
                                {
                                    np.Value = fc.B2;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // Any exception from coefficient generation or from writing values sets every
                    // module parameter to 0, including A0, so a failed band differs from the
                    // disabled case, where A0 is 1.
                    foreach (IParameter p in moduleParameters)
                    {
                        NumericParameter np = p as NumericParameter;
                        np.Value = 0.0;
                    }
                }

            }
        }

        /// <summary>
        /// Copies recognised settings into fields. Order and Filter Type are matched by
        /// case-insensitive equality; the rest use case-sensitive Contains. The checks are not
        /// exclusive, so one name can set several fields, and a later parameter overwrites an
        /// earlier one's value.
        /// </summary>
        private void ReadDefaultValues(IReadOnlyCollection<IParameter> abstractedParameters)
        {
            foreach (IParameter parameter in abstractedParameters)
            {
                if (parameter.Name.Equals("Order", StringComparison.InvariantCultureIgnoreCase))
                {
                    _order = Convert.ToInt32((parameter as NumericParameter).Value);
                }

                if (parameter.Name.Equals("Filter Type", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The list comes from the first parameter named exactly "Filter Type", which
                    // need not be the one matched case-insensitively above.
                    _filterTypes = (abstractedParameters.First(x =>
                    x.Name == "Filter Type") as ListParameter).AllowedValues;
                }

                if(parameter.Name != "Filter Type" &&
                    parameter.Name != "Order" &&
                    parameter.Name.Contains("Filter Select") )
                {
                    _filterIndex = Convert.ToInt32((parameter as NumericParameter).Value);
                }

                if (parameter.Name.Contains("Gain Cutoff Frequency"))
                {
                    _cutoffFrequency = (parameter as NumericParameter).Value;
                }

                // Names that also contain Gain or Quality are excluded, so only a plain bandwidth
                // setting writes _bandwidth.
                if (parameter.Name.Contains("Bandwidth")&&
                    !parameter.Name.Contains("Gain")&&
                    !parameter.Name.Contains("Quality"))
                {
                    _bandwidth = (parameter as NumericParameter).Value;
                }

                if(parameter.Name.Contains("Sampling Frequency"))
                {
                    _samplingFrequency = (parameter as NumericParameter).Value;
                }

                // The trailing space is part of the match, so a name ending in "Quality" with
                // nothing after it does not set _quality.
                if(parameter.Name.Contains("Quality "))
                {
                    _quality = (parameter as NumericParameter).Value;
                }

                if(parameter.Name.Contains("Filter Gain"))
                {
                    _gain = (parameter as NumericParameter).Value;
                }

                if(parameter.Name.Contains("Phase invert"))
                {
                    _phaseInvert = (parameter as BooleanParameter).Value;
                }

                if(parameter.Name.Contains("Filter To Enable"))
                {
                    _filterToEnable = (parameter as BooleanParameter).Value;
                }
            }
        }

        /// <summary>
        /// Type names are compared case-insensitively, and any other name returns the newly
        /// constructed FilterCoefficients unchanged. The shelf formulas receive q but not fs, while
        /// Peaking receives fs but not q; order is passed as a double.
        /// </summary>
        private static FilterCoefficients GenerateFilterCoefficents(string filterType, double fc, double bw,
            double gain, double fs, double q, double order)
        {
            FilterCoefficients fCoeff = new FilterCoefficients();
            
            if (filterType.Equals("low shelf", StringComparison.InvariantCultureIgnoreCase))
            {
                fCoeff = FilterMath.LowShelf(fc, bw, q, gain, order);
            }
            else if (filterType.Equals("high shelf", StringComparison.InvariantCultureIgnoreCase))
            {
                fCoeff = FilterMath.HighShelf(fc, bw, q, gain, order);
            }
            else if (filterType.Equals("peak", StringComparison.InvariantCultureIgnoreCase))
            {
                fCoeff = FilterMath.Peaking(fc, bw, fs, gain, order);
            }
            return fCoeff;

        }
    }
}
