/*
 * Computes IIR filter coefficients for a bank of per-operator, per-band filters and writes them
 * into the module's parameters. Compute first calls GetValues to cache the sample rate and the
 * list of filter type names. It then copies BandCount, OctaveCount and SpectralPass from the
 * abstracted parameters to the module. Next it treats each module parameter whose name contains
 * "_A1" as one band and reads that band's settings from the abstracted parameters.
 * CalcFilterCoeffs turns those settings into coefficients, and Compute writes them back,
 * optionally folding each band's B0 into one shared gain.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    public class ISIMBFilter : BaseCompute
    {
        private int _sampleRate;
        /// <summary>
        /// Set together with _bandCount to the same value from OctaveCount in GetValues.
        /// </summary>
        private int _octaveCount;
        private int _bandCount;

        /// <summary>
        /// Allowed values of the FilterTypes list parameter; CalcFilterCoeffs uses a band's numeric
        /// Filter value as an index into it, so the order of this list decides which number means
        /// which filter type.
        /// </summary>
        private IReadOnlyCollection<string> _operators;

        public override string Name => $"DortaTor.Plugins.ComputeFunctions.Filters.{nameof(ISIMBFilter)}";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(
            IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            // Must run before the band loop, since CalcFilterCoeffs reads _operators and
            // _sampleRate; if a parameter is absent, the value from an earlier call stays in
            // place.
            GetValues(abstractedParameters);

            foreach (var parameter in abstractedParameters)
            {
                if (parameter.Name == "BandCount" || parameter.Name == "OctaveCount")
                {
                    if (!moduleParameters.Any(x => x.Name == parameter.Name))
                    {
                        // Leaves Compute entirely, so no coefficients are written at all when the
                        // module lacks one of these shared parameters.
                        return;
                    }

                    if (moduleParameters.First(x => x.Name == parameter.Name) is NumericParameter numericParameter)
                    {
                        numericParameter.Value = (parameter as NumericParameter).Value;
                    }
                }

                if (parameter.Name == "SpectralPass")
                {
                    if (!moduleParameters.Any(x => x.Name == parameter.Name))
                    {
                        return;
                    }

                    if (moduleParameters.First(x => x.Name == parameter.Name) is NumericArrayParameter arrayParameter)
                    {
                        arrayParameter.Values = (parameter as NumericArrayParameter).Values;
                    }
                }
            }

            // Each match is taken as one band, for example a parameter named "O2_B3_A1".
            var filterOperators = moduleParameters.Where(x => x.Name.Contains("_A1")).ToList();
            var amGain = 1.0;
            var psFlag = false;
            var searchPrefix = string.Empty;
            if (filterOperators.Any())
            {
                // The first segment of the first match, for example "O2", becomes the prefix for
                // the shared gain; psFlag turns on when any module parameter name contains that
                // prefix followed by "_B0".
                searchPrefix = filterOperators.First().Name.Split('_')[0];
                if (moduleParameters.Any(x => x.Name.Contains(searchPrefix + "_B0")))
                {
                    psFlag = true;
                }
            }

            foreach (var fltrX in filterOperators)
            {
                // Drops the first character of the first segment and parses the rest, so "O2"
                // gives 2; the current culture is used for parsing.
                var opNumber = Convert.ToUInt32(fltrX.Name.Split('_')[0].Substring(1), CultureInfo.CurrentCulture);
                // The second segment with its first character removed is the band number.
                var bandNumber = Convert.ToUInt32(fltrX.Name.Split('_')[1].Substring(1), CultureInfo.CurrentCulture);
                // Rebuilds the prefix from the parsed numbers, so a name like "O02_B03_A1" would
                // be looked up as "O2_B3".
                var paramPrefix = "O" + opNumber.ToString(CultureInfo.CurrentCulture) + "_B" + bandNumber.ToString(CultureInfo.CurrentCulture);
                var opParam = abstractedParameters.FirstOrDefault(x => x.Name.Contains(paramPrefix + "_Filter"));
                var musicParam = abstractedParameters.FirstOrDefault(x => x.Name.Contains(paramPrefix + "_Music"));
                var speechParam = abstractedParameters.FirstOrDefault(x => x.Name.Contains(paramPrefix + "_Speech"));
                var qParam = abstractedParameters.FirstOrDefault(x => x.Name.Contains(paramPrefix + "_QFactor"));
                var gainParam = abstractedParameters.FirstOrDefault(x => x.Name.Contains(paramPrefix + "_Gain"));
                var enParam = abstractedParameters.FirstOrDefault(x => x.Name.Contains(paramPrefix + "_Enable"));
                var lpParam = abstractedParameters.FirstOrDefault(x => x.Name.Contains(paramPrefix + "_Lpm"));
                var filterCoeffs = new FilterCoefficients();
                // A band whose Enable flag is false gets pass-through coefficients (B0 = 1, all
                // others 0); a band with no Enable parameter counts as enabled.
                if (enParam != null && !(enParam as BooleanParameter).Value)
                {
                    filterCoeffs.B0 = 1.0;
                    filterCoeffs.B1 = 0.0;
                    filterCoeffs.B2 = 0.0;
                    filterCoeffs.A1 = 0.0;
                    filterCoeffs.A2 = 0.0;
                }
                else if (opParam != null && musicParam != null && speechParam != null && qParam != null && gainParam != null)
                {
                    // Coefficients are computed only when all five inputs exist; otherwise the
                    // freshly constructed FilterCoefficients is written unchanged.
                    filterCoeffs = CalcFilterCoeffs(Convert.ToInt32((opParam as NumericParameter).Value), (musicParam as NumericParameter).Value, (speechParam as NumericParameter).Value, (qParam as NumericParameter).Value, (gainParam as NumericParameter).Value);

                    // When the Lpm flag is set, the numerator coefficients are negated, which
                    // inverts the band's output sign without changing its magnitude response.
                    if (lpParam != null && (lpParam as BooleanParameter).Value)
                    {
                        filterCoeffs.B0 = -1.0 * filterCoeffs.B0;
                        filterCoeffs.B1 = -1.0 * filterCoeffs.B1;
                        filterCoeffs.B2 = -1.0 * filterCoeffs.B2;
                    }
                }

                // A band that has its own B0 parameter gets B0 written directly; otherwise, with
                // psFlag on, B0 is multiplied into amGain, for example 2.0 then 0.5 gives a shared
                // gain of 1.0.
                if (moduleParameters.FirstOrDefault(x => x.Name == paramPrefix + "_B0") is NumericParameter b0Param)
                {
                    b0Param.Value = filterCoeffs.B0;
                }
                else if (psFlag)
                {
                    amGain *= filterCoeffs.B0;
                }

                if (moduleParameters.FirstOrDefault(t => t.Name == paramPrefix + "_B1") is NumericParameter b1Param)
                {
                    // With psFlag on, the numerator is divided by B0 so the band's own leading
                    // coefficient is effectively 1, for example B0 = 2 and B1 = 0.5 writes 0.25;
                    // this happens even when the band also has its own B0 parameter.
                    if (psFlag)
                    {
                        b1Param.Value = filterCoeffs.B1 / filterCoeffs.B0;
                    }
                    else
                    {
                        b1Param.Value = filterCoeffs.B1;
                    }
                }

                if (moduleParameters.FirstOrDefault(t => t.Name == paramPrefix + "_B2") is NumericParameter b2Param)
                {
                    if (psFlag)
                    {
                        b2Param.Value = filterCoeffs.B2 / filterCoeffs.B0;
                    }
                    else
                    {
                        b2Param.Value = filterCoeffs.B2;
                    }
                }

                if (moduleParameters.FirstOrDefault(t => t.Name == paramPrefix + "_A1") is NumericParameter a1Param)
                {
                    // Denominator coefficients are stored with their sign flipped, so an A1 of
                    // -1.8 is written as 1.8.
                    a1Param.Value = -1.0 * filterCoeffs.A1;
                }

                if (moduleParameters.FirstOrDefault(t => t.Name == paramPrefix + "_A2") is NumericParameter a2Param)
                {
                    a2Param.Value = -1.0 * filterCoeffs.A2;
                }
            }

            // After all bands are processed, the accumulated product of B0 values goes to the
            // parameter whose name equals the prefix plus "_B0" exactly, for example "O2_B0".
            if (psFlag)
            {
                if (moduleParameters.FirstOrDefault(x => x.Name == searchPrefix + "_B0") is NumericParameter psParam)
                {
                    psParam.Value = amGain;
                }
            }
        }

        /// <summary>
        /// Scans every parameter and matches names without regard to case; when a name appears more
        /// than once, the last occurrence wins for the sample rate and the octave count.
        /// </summary>
        private void GetValues(IReadOnlyCollection<IParameter> parameters)
        {
            foreach (var parameter in parameters)
            {
                if (parameter.Name.Equals("SAMPLERATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    _sampleRate = Convert.ToInt32((parameter as NumericParameter).Value);
                }

                if (parameter.Name.Equals("OctaveCount", StringComparison.InvariantCultureIgnoreCase))
                {
                    _bandCount = _octaveCount = Convert.ToInt32((parameter as NumericParameter).Value);
                }

                if (parameter.Name.Equals("FilterTypes", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Re-finds FilterTypes with an exact, case-sensitive name match and takes its
                    // AllowedValues rather than its selected value.
                    _operators = (parameters.First(x => x.Name == "FilterTypes") as ListParameter).AllowedValues;
                }
            }
        }

        /// <summary>
        /// Resolves the type name at index currentFilterType and dispatches on it
        /// case-insensitively. Shelf and peaking types (LS, HS, PK, 1LS, 1HS) receive both the
        /// music and speech frequencies; the other types use only the speech frequency. An index
        /// outside _operators makes ElementAt throw, and a name not listed here returns a
        /// default-constructed FilterCoefficients.
        /// </summary>
        private FilterCoefficients CalcFilterCoeffs(int currentFilterType, double musicFreq, double speechFreq, double q, double gain)
        {
            var coeffs = new FilterCoefficients();
            var type = _operators.ElementAt(currentFilterType);
            if (type.Equals("LS", StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.LowShelf(musicFreq, speechFreq, q, gain, _sampleRate);
            }
            else if (type.Equals("HS", StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.HighShelf(musicFreq, speechFreq, q, gain, _sampleRate);
            }
            else if (type.Equals("PK", StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.Peaking(musicFreq, speechFreq, q, gain, _sampleRate);
            }
            else if (type.Equals("PF", StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.PeakingFilter(speechFreq, q, gain, _sampleRate);
            }
            else if (type.Equals("1LS", StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.FirstOrderFilterLowShelf(musicFreq, speechFreq, gain, _sampleRate);
            }
            else if (type.Equals("1HS", StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.FirstOrderFilterHighShelf(musicFreq, speechFreq, gain, _sampleRate);
            }
            else if (type.Equals("LP2", StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.GeneralLowPass(speechFreq, q, gain, _sampleRate);
            }
            else if (type.Equals("HP", StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.GeneralHighPass(speechFreq, q, gain, _sampleRate);
            }
            else if (type.Equals("NF", StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.NotchFilter(speechFreq, q, gain, _sampleRate);
            }
            else if (type.Equals("BS", StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.GeneralBandStop(speechFreq, q, gain, _sampleRate);
            }
            else if (type.Equals("BP", StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.GeneralBandPass(speechFreq, q, gain, _sampleRate);
            }
            else if (type.Equals("AP", StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.AllPass(speechFreq, q, gain, _sampleRate);
            }
            else if (type.Equals("P", StringComparison.InvariantCultureIgnoreCase))
            {
                // P, Z and F call FirstOrderFilters with the same frequency, type and gain for
                // both of its slots, differing only in the first-order type (Lowpass, Highpass or
                // Allpass) and with the same two flags each time.
                coeffs = FilterMath.FirstOrderFilters(speechFreq, EFirstOrderFilterType.Lowpass, speechFreq, EFirstOrderFilterType.Lowpass, gain, gain, true, false, _sampleRate);
            }
            else if (type.Equals("Z", StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.FirstOrderFilters(speechFreq, EFirstOrderFilterType.Highpass, speechFreq, EFirstOrderFilterType.Highpass, gain, gain, true, false, _sampleRate);
            }
            else if (type.Equals("F", StringComparison.InvariantCultureIgnoreCase))
            {
                coeffs = FilterMath.FirstOrderFilters(speechFreq, EFirstOrderFilterType.Allpass, speechFreq, EFirstOrderFilterType.Allpass, gain, gain, true, false, _sampleRate);
            }

            return coeffs;
        }
    }
}
