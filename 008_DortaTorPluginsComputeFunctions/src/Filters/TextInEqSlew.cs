/*
 * Turns abstract filter settings into concrete coefficient values written onto module parameters.
 * Compute first copies one numeric value straight across. It then treats the module as one filter,
 * or, when more than five non-slew parameters exist, splits both collections by an indexed name
 * prefix and handles each input in turn. For each filter, CheckBasicParams must run first: it
 * stores the settings in instance fields, which FillModuleParams then reads to write either a
 * fixed pattern or coefficients from coef plus a slew factor. Because the settings live in fields,
 * a value absent from one input's subset keeps whatever the previous input or call left there.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Operations;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <summary>
    /// Holds per-filter settings in fields rather than passing them along, so CheckBasicParams and
    /// FillModuleParams must run as a pair for each filter, in that order.
    /// </summary>
    public class TextInEqSlew : BaseCompute
    {
        /// <summary>
        /// Read through Convert.ToInt32, which rounds to nearest with ties to even, so 44100.5
        /// becomes 44100 and 44101.5 becomes 44102.
        /// </summary>
        private int sampleRate;
        private double slewTime;

        /// <summary>
        /// invert only takes effect while filterEnabled is also true, and then it negates the three
        /// B values.
        /// </summary>
        private bool invert;
        private bool filterEnabled;
        private int filterTypeIndex;
        /// <summary>
        /// The AllowedValues of the list parameter; filterTypeIndex picks the type name from it by
        /// position with ElementAt.
        /// </summary>
        private IReadOnlyCollection<string> filterTypes;
        private double gain;
        private double qFactor;
        private double shapeValue;
        private double frequency;
        private double bandValue;

        public override string Name => "DortaTor.Plugins.ComputeFunctions.Filters.TextInEqSlew";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // With a null or empty module collection nothing happens and no field is updated.
            if (moduleParameters != null && moduleParameters.Any())
            {
                // The copy happens only when both parameters exist and are NumericParameter;
                // otherwise it is skipped without error, and it runs regardless of the filter work
                // below.
                var parameterSource = abstractedParameters.FirstOrDefault(t => t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(19636)) as NumericParameter;
                if (parameterSource != null)
                {
                    var parameterTarget = moduleParameters.FirstOrDefault(t => t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(19660)) as NumericParameter;
                    if (parameterTarget != null)
                    {
                        parameterTarget.Value = parameterSource.Value;
                    }
                }

                // Counts module parameters whose names lack the key that FillModuleParams uses for
                // the slew value. For example, five coefficient parameters plus one slew parameter
                // count as 5 and take the single-filter path, while twelve coefficient parameters
                // count as 12 and take the per-input path.
                if (moduleParameters.Count(t => !t.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(9028))) > 5)
                {
                    // The input-count parameter must exist here, since First throws if no name
                    // matches, and its value is rounded by Convert.ToInt32.
                    var numberofInputs = Convert.ToInt32((abstractedParameters.First(x => x.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11710)) as NumericParameter).Value);
                    for (int iii = 0; iii < numberofInputs; iii++)
                    {
                        List<IParameter> abstracted = new List<IParameter>();
                        List<IParameter> moduled = new List<IParameter>();
                        // The prefix is a fixed string followed by the index, formatted with the
                        // current culture.
                        var prepend = GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(8862) + iii.ToString(CultureInfo.CurrentCulture);
                        // The character after the prefix must not be a digit, so with iii = 1 a
                        // name continuing with "10" belongs to input 10, not input 1; a name equal
                        // to the prefix itself is kept.
                        abstracted = abstractedParameters.Where(x => x.Name.StartsWith(prepend, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == prepend.Length || !char.IsDigit(x.Name[prepend.Length]))).ToList();
                        // The sample rate, the slew time and the filter-type list are shared by all
                        // inputs. They are added to each input's subset because CheckBasicParams
                        // reads them only from the collection it is given.
                        abstracted.Add(abstractedParameters.First(x => x.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(552)));
                        abstracted.Add(abstractedParameters.First(x => x.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(9178)));
                        // Unlike the two values added above, the slew setting is optional and
                        // matched case-insensitively; when it is missing, slewTime keeps its
                        // earlier value.
                        var sharedSlew = abstractedParameters.FirstOrDefault(x => x.Name.Equals(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11124), StringComparison.InvariantCultureIgnoreCase));
                        if (sharedSlew != null)
                        {
                            abstracted.Add(sharedSlew);
                        }
                        // Must come before FillModuleParams so the fields hold this input's
                        // settings.
                        CheckBasicParams(abstracted);
                        // Uses the same prefix rule as the abstracted subset, so each input's
                        // settings pair only with that input's module parameters.
                        moduled = moduleParameters.Where(x => x.Name.StartsWith(prepend, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == prepend.Length || !char.IsDigit(x.Name[prepend.Length]))).ToList();

                        FillModuleParams(moduled);
                    }
                }
                else
                {
                    // On the single-filter path the whole collections are used, and nothing needs
                    // to be added.
                    CheckBasicParams(abstractedParameters);
                    FillModuleParams(moduleParameters);
                }
            }
        }

        private void FillModuleParams(ICollection<IParameter> moduleParameters)
        {
            // When disabled, names containing the key that receives B0 when enabled get 1.0 and
            // every other parameter, slew included, gets 0.0, so the result is B0 = 1 with all
            // other values zero.
            if (!filterEnabled)
            {
                foreach (var parameter in moduleParameters)
                {
                    var numericParameter = parameter as NumericParameter;
                    if (numericParameter.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11084)))
                    {
                        numericParameter.Value = 1.0;
                    }
                    else
                    {
                        numericParameter.Value = 0.0;
                    }
                }
            }
            else
            {
                // Runs outside the try, so an index outside the list throws from here instead of
                // reaching the zeroing fallback below.
                var Type = filterTypes.ElementAt(filterTypeIndex);
                try
                {

                    // The arguments map onto coef's parameters as db, q, w, W, S, n; frequency
                    // goes third and shape fourth.
                    var outcoefs = coef(Type, gain, qFactor, frequency, shapeValue, bandValue, sampleRate);
                    foreach (var parameter in moduleParameters)
                    {
                        var numericParameter = parameter as NumericParameter;
                        // Non-numeric parameters are left untouched on this path.
                        if (numericParameter != null)
                        {
                            if (numericParameter.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(9028)))
                            {
                                // Example: slewTime 0.1 at 48000 gives tt ≈ 0.021221 and
                                // tt*sampleRate ≈ 1018.59, so the result is exp(-0.00098175) ≈
                                // 0.99902. A slewTime or sampleRate of 0 gives -1/0, which is
                                // negative infinity, and a value of 0.0. Longer slew times move
                                // the value closer to 1.
                                var tt = (slewTime / (4.71238898038469));
                                numericParameter.Value = Math.Exp(-1.0 / (tt * sampleRate));
                            }
                            else if (numericParameter.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11092)))
                            {
                                // The A values are written with their sign flipped; A2 below
                                // follows the same rule.
                                numericParameter.Value = -1.0 * outcoefs.A1;
                            }
                            else if (numericParameter.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11100)))
                            {
                                numericParameter.Value = -1.0 * outcoefs.A2;
                            }
                            // In this branch filterEnabled is already true, so only invert
                            // decides. Negating all three B values while leaving A unchanged
                            // negates the filter's whole output.
                            if (invert && filterEnabled)
                            {
                                // The B checks form a chain separate from the slew and A checks
                                // above, so each parameter is tested against both chains.
                                if (numericParameter.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11084)))
                                {
                                    numericParameter.Value = -1.0 * outcoefs.B0;
                                }
                                else if (numericParameter.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11108)))
                                {
                                    numericParameter.Value = -1.0 * outcoefs.B1;
                                }
                                else if (numericParameter.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11116)))
                                {
                                    numericParameter.Value = -1.0 * outcoefs.B2;
                                }
                            }
                            else
                            {
                                if (numericParameter.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11084)))
                                {
                                    numericParameter.Value = outcoefs.B0;
                                }
                                else if (numericParameter.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11108)))
                                {
                                    numericParameter.Value = outcoefs.B1;
                                }
                                else if (numericParameter.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11116)))
                                {
                                    numericParameter.Value = outcoefs.B2;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // Any exception from coef or the loop above sets every module parameter, slew
                    // included, to 0.0, overwriting values already written in this pass.
                    foreach (var parameter in moduleParameters)
                    {
                        (parameter as NumericParameter).Value = 0.0;
                    }
                }
            }
        }

        /// <summary>
        /// Fills fields from whichever recognised names appear; other names are ignored, and fields
        /// with no matching parameter keep their previous values. Exact-name tests come first, then
        /// substring tests, and the first matching branch wins, so the order matters when one name
        /// contains several keys.
        /// </summary>
        private void CheckBasicParams(IReadOnlyCollection<IParameter> abstractedParameters)
        {
            foreach (var parameter in abstractedParameters)
            {
                if (parameter.Name.Equals(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(552), StringComparison.InvariantCultureIgnoreCase))
                {
                    sampleRate = Convert.ToInt32((parameter as NumericParameter).Value);
                }
                else if (parameter.Name.Equals(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11124), StringComparison.InvariantCultureIgnoreCase))
                {
                    slewTime = Convert.ToDouble((parameter as NumericParameter).Value);
                }
                else if (parameter.Name.Equals(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(9178), StringComparison.InvariantCultureIgnoreCase))
                {
                    // Stores the list parameter's AllowedValues, not its current value; the chosen
                    // type arrives as a numeric index in a separate parameter.
                    filterTypes = (abstractedParameters.First(x => x.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(9178)) as ListParameter).AllowedValues;
                }
                else if (parameter.Name != GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(9178) && parameter.Name != GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11044) && parameter.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11136)))
                {
                    // Rounded with ties to even, so 2.5 selects position 2 and 3.5 selects
                    // position 4.
                    filterTypeIndex = Convert.ToInt32((parameter as NumericParameter).Value);
                }
                else if (parameter.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11160)))
                {
                    gain = (parameter as NumericParameter).Value;
                }
                else if (parameter.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(1592)))
                {
                    // Names that carry this key together with either of the two other keys are
                    // taken by this branch without setting anything, so they never reach the later
                    // branches.
                    if (!parameter.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11206)) && !parameter.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11236)))
                    {
                        qFactor = (parameter as NumericParameter).Value;
                    }
                }
                else if (parameter.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11296)))
                {
                    shapeValue = (parameter as NumericParameter).Value;
                }
                else if (parameter.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11302)))
                {
                    bandValue = (parameter as NumericParameter).Value;
                }
                else if (parameter.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(2964)))
                {
                    frequency = (parameter as NumericParameter).Value;
                }
                else if (parameter.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11518)))
                {
                    // This parameter must be a BooleanParameter; the invert branch below has the
                    // same requirement.
                    filterEnabled = (parameter as BooleanParameter).Value;
                }
                else if (parameter.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11556)))
                {
                    invert = (parameter as BooleanParameter).Value;
                }
            }
        }

        /// <summary>
        /// Picks a FilterMath routine by a case-insensitive, invariant-culture match on the type
        /// name. If nothing matches, the freshly constructed FilterCoefficients is returned
        /// untouched.
        /// </summary>
        private static FilterCoefficients coef(string s, double db, double q, double w, double W, double S, double n)
        {
            FilterCoefficients res = new FilterCoefficients();
            if (s.Equals(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11876), StringComparison.InvariantCultureIgnoreCase))
            {
                // The shelf and peaking routines take gain, q, shape, frequency and rate in that
                // order, with W before w.
                res = FilterMath.LowShelf(db, q, W, w, n);
            }
            else if (s.Equals(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11912), StringComparison.InvariantCultureIgnoreCase))
            {
                res = FilterMath.HighShelf(db, q, W, w, n);
            }
            else if (s.Equals(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11950), StringComparison.InvariantCultureIgnoreCase))
            {
                res = FilterMath.Peaking(db, q, W, w, n);
            }
            else if (s.Equals(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(11988), StringComparison.InvariantCultureIgnoreCase))
            {
                // This variant and the pass, notch and all-pass variants below take no gain.
                res = FilterMath.PeakingFilter(q, W, w, n);
            }
            else if (s.Equals(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(12020), StringComparison.InvariantCultureIgnoreCase))
            {
                // The first-order variants ignore W and S, and their results are cast to
                // FilterCoefficients.
                res = (FilterCoefficients)FilterMath.FirstOrderFilterLowShelf(db, q, w, n);
            }
            else if (s.Equals(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(12080), StringComparison.InvariantCultureIgnoreCase))
            {
                res = (FilterCoefficients)FilterMath.FirstOrderFilterHighShelf(db, q, w, n);
            }
            else if (s.Equals(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(12142), StringComparison.InvariantCultureIgnoreCase))
            {
                res = FilterMath.GeneralLowPass(q, W, w, n);
            }
            else if (s.Equals(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(12176), StringComparison.InvariantCultureIgnoreCase))
            {
                res = FilterMath.GeneralHighPass(q, W, w, n);
            }
            else if (s.Equals(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(12212), StringComparison.InvariantCultureIgnoreCase))
            {
                res = FilterMath.NotchFilter(q, W, w, n);
            }
            else if (s.Equals(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(12240), StringComparison.InvariantCultureIgnoreCase))
            {
                // Band-stop and band-pass take S in place of W.
                res = FilterMath.GeneralBandStop(q, S, w, n);
            }
            else if (s.Equals(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(12276), StringComparison.InvariantCultureIgnoreCase))
            {
                res = FilterMath.GeneralBandPass(q, S, w, n);
            }
            else if (s.Equals(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(12312), StringComparison.InvariantCultureIgnoreCase))
            {
                res = FilterMath.AllPass(q, W, w, n);
            }
            return res;
        }
    }
}
