/*
 * Writes a module's filter coefficient parameters from abstracted settings such as sample time,
 * option list, frequencies, ripple, resonance and chasing ratio. Compute treats the module as one
 * filter or, when it has more than five parameters, splits both lists by a "Sub-Filter n" prefix
 * and handles each section in turn. For each filter, ReadAbstractedParameters stores values in
 * instance fields, then SetModuleParameters reads those fields, picks an option name by index and
 * passes it to CalculateCoefficients, which dispatches by name to a FilterMath routine. The fields
 * are never reset, so a value missing from one section keeps whatever an earlier section or call
 * left there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using FilterMath = DortaTor.TypeDefinitions.Operations.FilterMath;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <summary>
    /// This Class is the plugin to calculate beta coefficients using a text input selector for generating numerator coefficients
    /// </summary>
    /// <remarks>
    /// This Class overrides the <c>Compute</c> function and the <c>Name</c> and <c>VersionNumber</c> properties of
    /// <see cref="BaseCompute"/>.
    /// </remarks>
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.BaseCompute"/>
    public class TextInEq : BaseCompute
    {
        /// <summary>
        /// Holds the rounded Ts value, which CalculateCoefficients receives as its sampleRate
        /// argument.
        /// </summary>
        private int _sampleRate;
        private bool _isFirstVersion;
        private bool _includeHighPassFilter;
        /// <summary>
        /// Zero-based index into _options, read with ElementAt in SetModuleParameters.
        /// </summary>
        private int _selectedOption;
        private IReadOnlyCollection<string> _options;
        private double _filterFrequency;
        private double _frequency;
        private double _chebyshevRipple;
        private double _filterResonance;
        private double _chasingRatio;

        /// <summary>
        /// Gets the Name
        /// </summary>
        /// <remarks>
        /// Overrides the the Name property in Base Compute.
        /// </remarks>
        /// <value>
        /// Name property returns "DortaTor.Plugins.ComputeFunctions.Filters.TextInEq", which should be unique for each <c>Plugin</c>
        /// </value>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Filters.TextInEq";

        /// <summary>
        /// Gets the Version
        /// </summary>
        /// <remarks>
        /// Overrides the the VersionNumber property in Base Compute.
        /// </remarks>
        /// <value>
        /// Version property returns a Version of 1.0.0.0, which represents the current version of this plugin.
        /// </value>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Matching uses substrings, so one parameter can set more than one field; each cast throws
        /// if the parameter is not of the expected type.
        /// </summary>
        private void ReadAbstractedParameters(IReadOnlyCollection<IParameter> parameters) {
            foreach (IParameter parameter in parameters) {
                if (parameter.Name.Equals("Ts", StringComparison.InvariantCultureIgnoreCase)) {
                    // Convert.ToInt32 rounds to the nearest integer with ties going to even, so
                    // 44100.6 becomes 44101 and 2.5 becomes 2.
                    _sampleRate = Convert.ToInt32(((NumericParameter)parameter).Value);
                }

                if (parameter.Name.Equals("Options", StringComparison.InvariantCultureIgnoreCase)) {
                    // The allowed values keep their order, so _selectedOption selects a filter
                    // type name by position in this list.
                    _options = ((ListParameter)parameters.First(t => t.Name == "Options")).AllowedValues;
                }

                // Any other name containing "Sub-Filter" that is not one of the per-section values
                // read below is taken as the option index; the last such entry wins.
                if (parameter.Name != "Options" && parameter.Name != "Cascaded Filter Type" && parameter.Name.Contains("Sub-Filter")
                    && !IsSectionValueName(parameter.Name))
                {
                    _selectedOption = Convert.ToInt32(((NumericParameter)parameter).Value);
                }

                // "FilterFrequency" also contains "Frequency"; the check below excludes it so the
                // two fields stay separate.
                if (parameter.Name.Contains("FilterFrequency")) {
                    _filterFrequency = ((NumericParameter)parameter).Value;
                }

                // A plain Frequency name sets the centre frequency; names that contain
                // "FilterFrequency" are skipped.
                if (parameter.Name.Contains("Frequency") && !parameter.Name.Contains("FilterFrequency")) {
                    _frequency = ((NumericParameter)parameter).Value;
                }

                if (parameter.Name.Contains("ChebyshevRipple")) {
                    _chebyshevRipple = ((NumericParameter)parameter).Value;
                }
                if (parameter.Name.Contains("ChasingRatio")) {
                    _chasingRatio = ((NumericParameter)parameter).Value;
                }
                if (parameter.Name.Contains("FilterResonance")) {
                    _filterResonance = ((NumericParameter)parameter).Value;
                }
                // IncludeHighPassFilter and IsFirstVersion are cast to BooleanParameter, unlike
                // the numeric values above.
                if (parameter.Name.Contains("IncludeHighPassFilter")) {
                    _includeHighPassFilter = ((BooleanParameter)parameter).Value;
                }
                if (parameter.Name.Contains("IsFirstVersion")) {
                    _isFirstVersion = ((BooleanParameter)parameter).Value;
                }
            }
        }

        /// <summary>
        /// Uses substring tests, so "Sub-Filter 0 FilterFrequency" counts as a value name through
        /// "Frequency" and is kept out of the option index.
        /// </summary>
        private static bool IsSectionValueName(string name) {
            string[] valueNames = { "Frequency", "ChebyshevRipple", "ChasingRatio", "FilterResonance", "IncludeHighPassFilter", "IsFirstVersion" };
            return valueNames.Any(name.Contains);
        }

        /// <summary>
        /// Writes the five names A0, A1, A2, B1 and B2; every parameter whose name contains none of
        /// them is left untouched except in the two all-parameter paths.
        /// </summary>
        private void SetModuleParameters(ICollection<IParameter> parameters) {
            // Without the high-pass flag no coefficients are calculated: A0, which otherwise
            // receives B0, becomes 1 and every other parameter becomes 0.
            if (!_includeHighPassFilter) {
                foreach (IParameter parameter in parameters) {
                    NumericParameter numericParameter = parameter as NumericParameter;
                    if (numericParameter.Name.Contains("A0")) {
                        numericParameter.Value = 1;
                    } else {
                        numericParameter.Value = 0;
                    }
                }
            } else {

                // This lookup runs before the try block, so an index outside the option list
                // propagates out of Compute instead of zeroing the parameters.
                string filterType = (_options.ElementAt<String>(_selectedOption));
                try {
                    // An option name that CalculateCoefficients does not recognise yields a newly
                    // constructed FilterCoefficients with no FilterMath call.
                    FilterCoefficients coefficients = CalculateCoefficients(filterType, _filterFrequency, _frequency, _filterResonance, _chebyshevRipple, _chasingRatio, _sampleRate);
                    foreach (IParameter parameter in parameters) {
                        NumericParameter numericParameter = parameter as NumericParameter;
                        if (numericParameter != null) {
                            // The denominator terms are always stored negated, for example A1 =
                            // -1.8 is written as 1.8.
                            if (numericParameter.Name.Contains("A1")) {
                                numericParameter.Value = (coefficients.A1 * -1);
                            }
                            if (numericParameter.Name.Contains("A2")) {
                                numericParameter.Value = (coefficients.A2 * -1);
                            }
                            // _includeHighPassFilter is always true in this branch, so only
                            // _isFirstVersion decides whether the numerator terms are negated; for
                            // example B1 = 0.5 is written as -0.5 when it is set and as 0.5
                            // otherwise.
                            if (_isFirstVersion && _includeHighPassFilter) {
                                if (numericParameter.Name.Contains("A0")) {
                                    numericParameter.Value = (coefficients.B0 * -1);
                                }
                                if (numericParameter.Name.Contains("B1")) {
                                    numericParameter.Value = (coefficients.B1 * -1);
                                }
                                if (numericParameter.Name.Contains("B2")) {
                                    numericParameter.Value = (coefficients.B2 * -1);
                                }
                            } else {
                                if (numericParameter.Name.Contains("A0")) {
                                    numericParameter.Value = (coefficients.B0);
                                }
                                if (numericParameter.Name.Contains("B1")) {
                                    numericParameter.Value = (coefficients.B1);
                                }
                                if (numericParameter.Name.Contains("B2")) {
                                    numericParameter.Value = (coefficients.B2);
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // Any exception from the calculation or the writes above zeroes every
                    // parameter in this list, including ones with no coefficient name.
                    foreach (var parameter in parameters) {
                        ((NumericParameter)parameter).Value = 0;
                    }
                }
            }
        }

        /// <summary>
        /// With a null or empty module list nothing is read or written.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {


            if (moduleParameters != null && moduleParameters.Any())
            {
                // A single filter uses at most the five coefficient names, so a longer list is
                // handled as several cascaded sections.
                if (moduleParameters.Count > 5)
                {
                    // First throws if "Num Cascaded Sections" is absent, and the value is rounded
                    // like Ts; sections are numbered from 0, so a count of 3 handles "Sub-Filter
                    // 0" to "Sub-Filter 2".
                    int sectionCount = Convert.ToInt32(((NumericParameter) abstractedParameters.First(t => t.Name == "Num Cascaded Sections")).Value);
                    List<IParameter> sectionAbstractedParameters = null;
                    List<IParameter> sectionModuleParameters = null;
                    string sectionPrefix = string.Empty;
                    for (int section = 0; section < sectionCount; section++) {
                        sectionAbstractedParameters = new List<IParameter>();
                        sectionModuleParameters = new List<IParameter>();
                        // The prefix is matched with StartsWith and no further digit, so
                        // "Sub-Filter 1" does not match "Sub-Filter 10".
                        sectionPrefix = "Sub-Filter " + section.ToString(System.Globalization.CultureInfo.CurrentCulture);

                        // A name matches only if the prefix is followed by the end of the name or
                        // a non-digit, for example "Sub-Filter 1 Frequency".
                        sectionAbstractedParameters = abstractedParameters.Where(x => x.Name.StartsWith(sectionPrefix, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == sectionPrefix.Length || !char.IsDigit(x.Name[sectionPrefix.Length]))).ToList();
                        // Ts and Options carry no section prefix, so they are appended to every
                        // section's list for ReadAbstractedParameters to find.
                        sectionAbstractedParameters.Add(abstractedParameters.First(t => t.Name == "Ts"));
                        sectionAbstractedParameters.Add(abstractedParameters.First(t => t.Name == "Options"));

                        ReadAbstractedParameters(sectionAbstractedParameters);
                        // Module parameters are selected with the same prefix rule, so each
                        // section writes only its own coefficients.
                        sectionModuleParameters = moduleParameters.Where(x => x.Name.StartsWith(sectionPrefix, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == sectionPrefix.Length || !char.IsDigit(x.Name[sectionPrefix.Length]))).ToList();
                        SetModuleParameters(sectionModuleParameters);
                    }
                }
                else
                {
                    // In the single-filter path every abstracted parameter is read, with no prefix
                    // filtering.
                    ReadAbstractedParameters(abstractedParameters);
                    SetModuleParameters(moduleParameters);
                }
            
            }
        }

        /// <summary>
        /// Compares the name case-insensitively against twelve filter types; band stop and band
        /// pass take chasingRatio where the others take chebyshevRipple, and several types ignore
        /// filterFrequency.
        /// </summary>
        private static DortaTor.TypeDefinitions.Operations.FilterCoefficients CalculateCoefficients(string filterType, double filterFrequency, double frequency, double filterResonance, double chebyshevRipple, double chasingRatio, double sampleRate) {
            // This default is returned unchanged when no name matches.
            FilterCoefficients coefficients = new FilterCoefficients();

            if (filterType.Equals("FirstOrderLowShelf", System.StringComparison.InvariantCultureIgnoreCase)) {
                coefficients = FilterMath.LowShelf(filterFrequency, frequency, chebyshevRipple, filterResonance, sampleRate);
            } else if (filterType.Equals("FirstOrderHighShelf", System.StringComparison.InvariantCultureIgnoreCase)) {
                coefficients = FilterMath.HighShelf(filterFrequency, frequency, chebyshevRipple, filterResonance, sampleRate);
            } else if (filterType.Equals("Peaking", System.StringComparison.InvariantCultureIgnoreCase)) {
                coefficients = FilterMath.Peaking(filterFrequency, frequency, chebyshevRipple, filterResonance, sampleRate);
            } else if (filterType.Equals("PeakingFilter", System.StringComparison.InvariantCultureIgnoreCase)) {
                coefficients = FilterMath.PeakingFilter(frequency, chebyshevRipple, filterResonance, sampleRate);
            } else if (filterType.Equals("GeneralFirstOrderLowPass", System.StringComparison.InvariantCultureIgnoreCase)) {
                // The two first-order routines take no ripple argument, and their results are cast
                // to FilterCoefficients.
                coefficients = (DortaTor.TypeDefinitions.Operations.FilterCoefficients)FilterMath.FirstOrderFilterLowShelf(filterFrequency, frequency, filterResonance, sampleRate);
            } else if (filterType.Equals("GeneralFirstOrderHighPass", System.StringComparison.InvariantCultureIgnoreCase)) {
                coefficients = (DortaTor.TypeDefinitions.Operations.FilterCoefficients)FilterMath.FirstOrderFilterHighShelf(filterFrequency, frequency, filterResonance, sampleRate);
            } else if (filterType.Equals("GeneralLowPass", System.StringComparison.InvariantCultureIgnoreCase)) {
                coefficients = FilterMath.GeneralLowPass(frequency, chebyshevRipple, filterResonance, sampleRate);
            } else if (filterType.Equals("GeneralHighPass", System.StringComparison.InvariantCultureIgnoreCase)) {
                coefficients = FilterMath.GeneralHighPass(frequency, chebyshevRipple, filterResonance, sampleRate);
            } else if (filterType.Equals("NotchFilter", System.StringComparison.InvariantCultureIgnoreCase)) {
                coefficients = FilterMath.NotchFilter(frequency, chebyshevRipple, filterResonance, sampleRate);
            } else if (filterType.Equals("GeneralBandStop", System.StringComparison.InvariantCultureIgnoreCase)) {
                coefficients = FilterMath.GeneralBandStop(frequency, chasingRatio, filterResonance, sampleRate);
            } else if (filterType.Equals("GeneralBandPass", System.StringComparison.InvariantCultureIgnoreCase)) {
                coefficients = FilterMath.GeneralBandPass(frequency, chasingRatio, filterResonance, sampleRate);
            } else if (filterType.Equals("AllPass", System.StringComparison.InvariantCultureIgnoreCase)) {
                coefficients = FilterMath.AllPass(frequency, chebyshevRipple, filterResonance, sampleRate);
            }
            // Returns the one set chosen above, or the default set when no name matched.
            return coefficients; 
        }


    }
}
