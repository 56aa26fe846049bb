/*
 * Converts an abstract equalizer description into raw biquad coefficients on a DSP module. Compute
 * scans the abstracted parameters for each key ending in Type and parses a filter number and a
 * slot number out of that key. It reads the sibling frequency, Q, gain, sample-rate, bypass and
 * invert values. GetFilter supplies a single section, or returns null so that GetHigherOrderFilter
 * builds a cascade of Linkwitz-Riley sections. SetValues writes each section into the module
 * parameters named after the filter and slot, and the global and per-channel level settings are
 * copied last.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.NorraTor
{
    /// <summary>
    /// Compute reads only abstractedParameters and only assigns values to entries that already
    /// exist in moduleParameters; it adds or removes nothing and keeps no state between calls.
    /// </summary>
    public class AutoEQ : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.NorraTor.AutoEQ";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// abstractedParameters must hold Global Gain and, for every parsed filter, matching _Freq,
        /// _Q, _Gain and Sample_Rate numeric entries, because First throws when a key is absent;
        /// _Bypass and _Invert are optional and default to false.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            var globalGain = (abstractedParameters.FirstOrDefault(t => t.Name == "Global Gain") as NumericParameter).Value;
            foreach (var param in abstractedParameters.Where(t => t.Name.EndsWith("Type")))
            {
                //Gets the Filter Prefix and Filter Suffix
                var name = param.Name.Replace("Type", String.Empty);
                // Replace strips every occurrence of Type, not only the ending. For a key
                // Filter3||2Type, name becomes Filter3||2 and the text after the last || gives
                // suffix 2.
                var suffix = Convert.ToInt32(name.Split(new[] {"||"}, StringSplitOptions.None).Last(), CultureInfo.CurrentCulture);
                // The prefix is the part before the first ||, cut at _Stage and stripped of
                // Filter, so both Filter3||2 and Filter3_Stage1||2 give 3; text that is not an
                // integer makes Convert.ToInt32 throw.
                var prefix = Convert.ToInt32(name.Split(new[] { "||" }, StringSplitOptions.None).First().Split(new[] { "_Stage" }, StringSplitOptions.None).First().Replace("Filter",String.Empty), CultureInfo.CurrentCulture);
                // Enum.IsDefined with a string matches member names exactly and case-sensitively,
                // so a number or a differently cased name skips this filter and leaves its module
                // coefficients untouched; the ignoreCase flag on Parse never widens that.
                if (Enum.IsDefined(typeof(FilterTypes), (param as StringParameter).Value))
                {
                    //Type of Filter
                    var type = (FilterTypes) Enum.Parse(typeof(FilterTypes),(param as StringParameter).Value, true);
                    var frequency = (abstractedParameters.First(t => t.Name == name + "_Freq") as NumericParameter).Value;
                    var q = (abstractedParameters.First(t => t.Name == name + "_Q") as NumericParameter).Value;
                    var gain =(abstractedParameters.First(t => t.Name == name + "_Gain") as NumericParameter).Value;
                    // Unlike the other suffixes, this key has no underscore before Sample, e.g.
                    // Filter3||2Sample_Rate.
                    var boost = (abstractedParameters.First(t => t.Name == name + "Sample_Rate") as NumericParameter).Value;
                    // A missing key means false, but a key that exists and is not a
                    // BooleanParameter makes the as-cast null and .Value throws.
                    var bypass = abstractedParameters.Any(t => t.Name == name + "_Bypass")
                        ? (abstractedParameters.First(t => t.Name == name + "_Bypass") as BooleanParameter).Value
                        : false;
                    var invert = abstractedParameters.Any(t => t.Name == name + "_Invert")
                        ? (abstractedParameters.First(t => t.Name == name + "_Invert") as BooleanParameter).Value
                        : false;
                    // GetFilter returns null for every Linkwitz-Riley type, and that null is what
                    // routes this filter to the cascade path.
                    var filter = GetFilter(type, frequency, boost, q, globalGain);
                    if (filter == null)
                    {
                        var filterList = GetHigherOrderFilter(type, frequency, gain, globalGain);
                        foreach (var coefficients in filterList)
                        {
                            // Each section is written to its own slot, starting at this key's
                            // suffix and counting up, so an LR48 at suffix 2 fills slots 2 to 5.
                            // Bypass is applied to every section on this path.
                            SetValues(coefficients,prefix,suffix++,false, moduleParameters,bypass,invert);
                        }
                    }
                    else
                    {
                        // The per-filter gain in dB scales only the numerator by 10^(gain/20): 6
                        // dB multiplies B0 to B2 by about 1.995, -20 dB by 0.1. The poles are
                        // unchanged, so only the level moves, not the response shape.
                        filter.B0 *= Math.Pow(10, (gain)/20);
                        filter.B1 *= Math.Pow(10, (gain) / 20);
                        filter.B2 *= Math.Pow(10, (gain) / 20);
                        // A single section goes to the slot named by the key itself.
                        SetValues(filter, prefix, suffix, false, moduleParameters, bypass, invert);
                    }
                }
            }
            // Each level key is written only when the module defines it. For the global and
            // channel 0 levels, a true boolean gives -1 and false gives 1.
            if (moduleParameters.Any(t => t.Name == "PG_Global_LevelDB"))
                (moduleParameters.FirstOrDefault(t => t.Name == "PG_Global_LevelDB") as NumericParameter).Value = (abstractedParameters.FirstOrDefault(t => t.Name == "PG_Global_LevelDB") as BooleanParameter)
                               .Value
                    ? -1
                    : 1;
            if (moduleParameters.Any(t => t.Name == "PG_Ch0_LevelDB"))
                (moduleParameters.FirstOrDefault(t => t.Name == "PG_Ch0_LevelDB") as NumericParameter).Value =
                    (abstractedParameters.FirstOrDefault(t => t.Name == "PG_Ch0_LevelDB") as BooleanParameter).Value ? -1 : 1;
            // Channels 1 to 3 store the mute value plus one, so 0 becomes 1 and 1 becomes 2.
            if (moduleParameters.Any(t => t.Name == "PG_Ch1_LevelDB"))
                (moduleParameters.FirstOrDefault(t => t.Name == "PG_Ch1_LevelDB") as NumericParameter).Value =
                    (abstractedParameters.FirstOrDefault(t => t.Name == "Ch1Mute") as NumericParameter).Value + 1;
            if (moduleParameters.Any(t => t.Name == "PG_Ch2_LevelDB"))
                (moduleParameters.FirstOrDefault(t => t.Name == "PG_Ch2_LevelDB") as NumericParameter).Value =
                    (abstractedParameters.FirstOrDefault(t => t.Name == "Ch2Mute") as NumericParameter).Value + 1;
            if (moduleParameters.Any(t => t.Name == "PG_Ch3_LevelDB"))
                (moduleParameters.FirstOrDefault(t => t.Name == "PG_Ch3_LevelDB") as NumericParameter).Value =
                    (abstractedParameters.FirstOrDefault(t => t.Name == "Ch3Mute") as NumericParameter).Value + 1;
            // Channels 4 to 6 copy the mute value without adding one.
            if (moduleParameters.Any(t => t.Name == "PG_Ch4_LevelDB"))
                (moduleParameters.FirstOrDefault(t => t.Name == "PG_Ch4_LevelDB") as NumericParameter).Value =
                    (abstractedParameters.FirstOrDefault(t => t.Name == "Ch4Mute") as NumericParameter).Value;
            if (moduleParameters.Any(t => t.Name == "PG_Ch5_LevelDB"))
                (moduleParameters.FirstOrDefault(t => t.Name == "PG_Ch5_LevelDB") as NumericParameter).Value =
                    (abstractedParameters.FirstOrDefault(t => t.Name == "Ch5Mute") as NumericParameter).Value;
            if (moduleParameters.Any(t => t.Name == "PG_Ch6_LevelDB"))
                (moduleParameters.FirstOrDefault(t => t.Name == "PG_Ch6_LevelDB") as NumericParameter).Value =
                    (abstractedParameters.FirstOrDefault(t => t.Name == "Ch6Mute") as NumericParameter).Value;
        }

        /// <summary>
        /// Maps each non-Linkwitz-Riley type to one FilterMath call and returns null for all
        /// others, which Compute treats as a request for a cascade. The peaking, shelf and
        /// Chebyshev calls pass a constant 0 in one argument position that nothing here can change.
        /// </summary>
        private static FilterCoefficients GetFilter(FilterTypes type, double frequency, double boost, double q, double sampleRate)
        {
            switch (type)
            {
                case FilterTypes.PeakingFilter:
                    return FilterMath.Peaking(boost, frequency, q, 0, sampleRate);
                case FilterTypes.GeneralHighPass:
                    return FilterMath.GeneralHighPass(frequency, q, boost, sampleRate);
                case FilterTypes.GeneralLowPass:
                    return FilterMath.GeneralLowPass(frequency, q, boost, sampleRate);
                case FilterTypes.ToneLowShelf:
                    return FilterMath.LowShelf(boost, frequency, q, 0, sampleRate);
                case FilterTypes.ToneHighShelf:
                    return FilterMath.HighShelf(boost, frequency, q, 0, sampleRate);
                case FilterTypes.ButterworthLowPass:
                    return FilterMath.ButterWorthLowPass(frequency, boost, sampleRate);
                case FilterTypes.ButterworthHighPass:
                    return FilterMath.ButterWorthHighPass(frequency, boost, sampleRate);
                case FilterTypes.ChebyshevLowPass:
                    return FilterMath.ChebyshevLowPass(frequency, boost, 0, sampleRate);
                case FilterTypes.ChebyshevHighPass:
                    return FilterMath.ChebyshevHighPass(frequency, boost, 0, sampleRate);
                case FilterTypes.BesselLowPass:
                    return FilterMath.BesselLowPass(frequency, boost, sampleRate);
                case FilterTypes.BesselHighPass:
                    return FilterMath.BesselHighPass(frequency, boost, sampleRate);
                case FilterTypes.FirstOrderLowPass:
                    // ButterFirstOrderFilter's result is cast to FilterCoefficients so both
                    // first-order cases return the same type as the rest.
                    return (FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass, boost, sampleRate);
                case FilterTypes.FirstOrderHighPass:
                    return (FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Highpass, boost, sampleRate);
            }
            return null;
        }
        /// <summary>
        /// Builds Linkwitz-Riley sections in cascade order. Gain is zeroed after the first section
        /// is added, so only that section carries the requested gain rather than boosting once per
        /// section. A type outside the switch yields an empty list, and Compute then writes nothing
        /// for that filter.
        /// </summary>
        private static List<FilterCoefficients> GetHigherOrderFilter(FilterTypes type, double frequency, double gain, double sampleRate)
        {
            var list = new List<FilterCoefficients>();
            switch (type)
            {
                // Two identical first-order low-pass sections.
                case FilterTypes.LinkwitzRileyLP12:
                    for (var i = 0; i < 2; i++)
                    {
                        list.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass,gain,sampleRate));
                        gain = 0;
                    }
                    break;
                // Two identical second-order Butterworth low-pass sections.
                case FilterTypes.LinkwitzRileyLP24:
                    for (var i = 0; i < 2; i++)
                    {
                        list.Add(FilterMath.ButterWorthLowPass(frequency, gain, sampleRate));
                        gain = 0;
                    }
                    break;
                case FilterTypes.LinkwitzRileyLP36:
                    // The extra i++ in the body makes each pass use two indices, so the loop runs
                    // twice and adds four sections: a third-order Butterworth section with index
                    // 0, then a first-order section, and the same pair again.
                    for (var i = 0; i < 4; i++)
                    {
                        list.Add(FilterMath.ButterWorthLowPassHigherOrder(frequency, gain, sampleRate, 3, 0));
                        gain = 0;
                        i++;
                        list.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass, gain, sampleRate));
                    }
                    break;
                case FilterTypes.LinkwitzRileyLP48:
                    // A fourth-order design is split into sections 0 and 1; the second loop
                    // repeats them with i-2 mapping indices 2 and 3 back to 0 and 1, giving four
                    // sections in total.
                    for (var i = 0; i < 2; i++)
                    {
                        list.Add(FilterMath.ButterWorthLowPassHigherOrder(frequency, gain, sampleRate, 4, i));
                        gain = 0;
                    }
                    for (var i = 2; i < 4; i++)
                    {
                        list.Add(FilterMath.ButterWorthLowPassHigherOrder(frequency, gain, sampleRate, 4,i-2));
                        gain = 0;
                    }
                    break;
                // The high-pass cases mirror the low-pass ones section for section, with the same
                // gain handling and section counts.
                case FilterTypes.LinkwitzRileyHP12:
                    for (var i = 0; i < 2; i++)
                    {
                        list.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Highpass, gain, sampleRate));
                        gain = 0;
                    }
                    break;
                case FilterTypes.LinkwitzRileyHP24:
                    for (var i = 0; i < 2; i++)
                    {
                        list.Add(FilterMath.ButterWorthHighPass(frequency, gain, sampleRate));
                        gain = 0;
                    }
                    break;
                case FilterTypes.LinkwitzRileyHP36:
                    // As in LP36, the body advances i twice, giving two third-order and two
                    // first-order high-pass sections.
                    for (var i = 0; i < 4; i++)
                    {
                        list.Add(FilterMath.ButterWorthHighPassHigherOrder(frequency, gain, sampleRate, 3, 0));
                        gain = 0;
                        i++;
                        list.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Highpass,gain, sampleRate));
                    }
                    break;
                case FilterTypes.LinkwitzRileyHP48:
                    // Same split as LP48: sections 0, 1, 0, 1 of the fourth-order high-pass
                    // design.
                    for (var i = 0; i < 2; i++)
                    {
                        list.Add(FilterMath.ButterWorthHighPassHigherOrder(frequency, gain, sampleRate, 4,i));
                        gain = 0;
                    }
                    for (var i = 2; i < 4; i++)
                    {
                        list.Add(FilterMath.ButterWorthHighPassHigherOrder(frequency, gain, sampleRate, 4,i-2));
                        gain = 0;
                    }
                    break;
            }
            return list;
        }

        /// <summary>
        /// Writes one section to the five module parameters named prefix2 plus B0, B1, B2, A1 and
        /// A2. Each must exist, or the as-cast gives null and the assignment throws.
        /// </summary>
        private static void SetValues(FilterCoefficients coefficients,int prefix, int suffix,bool putCounter,ICollection<IParameter> moduleParameters, bool toggle,bool invert)
        {
            // With putCounter false the key is Filter{prefix}||{suffix}, e.g. Filter3||2B0,
            // matching what Compute parses; true gives Filter3_Stage2 instead, but every call in
            // Compute passes false.
            var prefix2 = putCounter ? "Filter" + prefix.ToString(CultureInfo.CurrentCulture) + "_Stage" + suffix.ToString(CultureInfo.CurrentCulture) : "Filter" + prefix.ToString(CultureInfo.CurrentCulture) + "||" + suffix.ToString(CultureInfo.CurrentCulture);
            var multiplier = 1.0;
            // Inversion multiplies only the numerator terms by -1, which negates the section's
            // output.
            if (invert)
                multiplier = -1;
            // Bypass writes an identity section, B0 = 1 and the rest 0, so the slot passes the
            // signal unchanged and ignores both the coefficients and invert. Otherwise A1 and A2
            // are written with their sign flipped from FilterCoefficients and are never touched by
            // the invert multiplier.
            if (toggle)
            {
                ((moduleParameters.FirstOrDefault(t => t.Name == prefix2 + "B0") as NumericParameter)).Value =1;
                ((moduleParameters.FirstOrDefault(t => t.Name == prefix2 + "B1") as NumericParameter)).Value = 0;
                ((moduleParameters.FirstOrDefault(t => t.Name == prefix2 + "B2") as NumericParameter)).Value = 0;
                ((moduleParameters.FirstOrDefault(t => t.Name == prefix2 + "A1") as NumericParameter)).Value = 0;
                ((moduleParameters.FirstOrDefault(t => t.Name == prefix2 + "A2") as NumericParameter)).Value = 0;
            }
            else
            {
                ((moduleParameters.FirstOrDefault(t => t.Name == prefix2 + "B0") as NumericParameter)).Value = coefficients.B0 * multiplier;
                ((moduleParameters.FirstOrDefault(t => t.Name == prefix2 + "B1") as NumericParameter)).Value = coefficients.B1 * multiplier;
                ((moduleParameters.FirstOrDefault(t => t.Name == prefix2 + "B2") as NumericParameter)).Value = coefficients.B2 * multiplier;
                ((moduleParameters.FirstOrDefault(t => t.Name == prefix2 + "A1") as NumericParameter)).Value = -coefficients.A1;
                ((moduleParameters.FirstOrDefault(t => t.Name == prefix2 + "A2") as NumericParameter)).Value = -coefficients.A2;
            }
        }

        /// <summary>
        /// Compute matches the Type parameter's string against these member names, so renaming a
        /// member changes which strings are accepted. Values 13 to 16 are not assigned.
        /// </summary>
        private enum FilterTypes
        {
            PeakingFilter = 0,
            ToneLowShelf=1,
            ToneHighShelf=2,
            GeneralLowPass=3,
            GeneralHighPass=4,
            ButterworthLowPass=5,
            ButterworthHighPass=6,
            BesselLowPass=7,
            BesselHighPass=8,
            ChebyshevLowPass=9,
            ChebyshevHighPass=10,
            FirstOrderLowPass=11,
            FirstOrderHighPass=12,
            LinkwitzRileyLP12=17,
            LinkwitzRileyLP24=18,
            LinkwitzRileyLP36=19,
            LinkwitzRileyLP48=20,
            LinkwitzRileyHP12=21,
            LinkwitzRileyHP24=22,
            LinkwitzRileyHP36=23,
            LinkwitzRileyHP48=24
        }
    }
}
