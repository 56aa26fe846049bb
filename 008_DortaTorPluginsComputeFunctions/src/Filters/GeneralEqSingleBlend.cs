/*
 * Turns abstracted filter settings into second-order filter coefficients (B0, B1, B2, A1, A2) and
 * writes them into module parameters tagged Num for a first stage and Den for a second stage.
 * Compute splits the input into one "Data{i}" group per filter, or treats all of it as a single
 * filter. ComputeEquation copies each group's values into instance fields, and ComputeOutput then
 * reads those fields, calling CalculateParams or CalculateParams2 to pick a FilterMath formula.
 * ComputeEquation must run before ComputeOutput for the same group. The fields are never reset, so
 * a setting absent from one group keeps its value from the previous group or the previous call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <summary>
    /// Fields without a trailing 2 describe the stage written to Num-tagged outputs through
    /// CalculateParams. The fields ending in 2 describe the stage written to Den-tagged outputs
    /// through CalculateParams2.
    /// </summary>
    public class GeneralEqSingleBlend : BaseCompute
    {
        /// <summary>
        /// Passed as the last argument to every FilterMath call and used as a multiplier in the
        /// Sample Frequency conversion. Compute reads it from "Array Size", and ComputeEquation
        /// reads it again for each group.
        /// </summary>
        private int arraySize;
        /// <summary>
        /// Raw Sample Frequency value, used only inside Compute to derive the value written back to
        /// the module.
        /// </summary>
        private double frequency;
        /// <summary>
        /// Set from an EN_F0Num flag. When false, ComputeOutput writes a unity pass-through (B0 =
        /// 1, all others 0) to the Num outputs instead of computing coefficients.
        /// </summary>
        private bool BHB;
        /// <summary>
        /// Set from EN_F02Num. Negates B0 to B2 of the Num stage, and only matters when BHB is
        /// true.
        /// </summary>
        private bool inv;
        /// <summary>
        /// Integer turned into an EFilterTypes name in ComputeOutput. A value that is not a defined
        /// member gives a null name, whose use throws inside the try, so the outputs are zeroed.
        /// </summary>
        private int filterType;
        private IReadOnlyCollection<string> allowedValues;
        /// <summary>
        /// Numeric settings filled by ComputeEquation and passed on by CalculateParams. Which ones
        /// are used depends on the filter type: rs and cornerFreq2 only for ToneControl, f1 and f2
        /// only for FirstOrder, rp only for the Chebyshev types, and bandw only for the band-stop
        /// and band-pass types.
        /// </summary>
        private double GW;
        private double Q;
        private double gainDb;
        private double bandw;
        private double cornerFreq1;
        private double cornerFreq2;
        private double f1;
        private double f2;
        private double rp;
        private double rs;
        private double gain;
        private double damp;
        /// <summary>
        /// Set from EN_b0Num and EN_INV0Num, and passed only to FirstOrderFilters.
        /// </summary>
        private bool b11;
        private bool b20;
        /// <summary>
        /// Set by the parse methods from FLT_TYPE_F_0Num and FLT_TYPE_R_0Num. Used only for the
        /// FirstOrder type.
        /// </summary>
        private EFirstOrderFilterType firstOrderType1;
        private EFirstOrderFilterType firstOrderType0;


        /// <summary>
        /// Second-stage versions of the fields above, read by CalculateParams2 for the Den outputs.
        /// BHB2 comes from EN_R0Num and inv2 from EN_R02Num. The other values come mostly from tags
        /// containing 02, plus the Q0 and CF0 groups.
        /// </summary>
        private bool BHB2;
        private bool inv2;
        private int filterType2;
        private double GW2;
        private double Q2;
        private double gainDb2;
        private double bandw2;
        private double cornerFreq12;
        private double cornerFreq22;
        private double f12;
        private double f22;
        private double rp2;
        private double rs2;
        private double gain2;
        private double damp2;
        private bool b112;
        private bool b202;
        private EFirstOrderFilterType firstOrderType12;
        private EFirstOrderFilterType firstOrderType02;

        public override string Name => "DortaTor.Plugins.ComputeFunctions.Filters.GeneralEqSingleBlend";


        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// With more than five module parameters, the input is processed as "No. Filters" separate
        /// groups. Otherwise the whole collections are handled as one filter. A null or empty
        /// module collection leaves every field and output untouched.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            if (moduleParameters != null && moduleParameters.Any())
            {
                if(moduleParameters.Count > 5)
                {
                    // "No. Filters" is required on this path: First throws if it is absent.
                    // Convert.ToInt32 rounds half to even, so 2.5 gives 2. A value of zero or less
                    // skips the loop, leaving only Data Array Length and Sample Frequency updated.
                    int numFilters = Convert.ToInt32((abstractedParameters.First(x => x.Name == "No. Filters") as NumericParameter).Value);

                    // Read before the Sample Frequency conversion because that formula uses
                    // arraySize. Single throws if more than one name matches when case is ignored.
                    if (abstractedParameters.Any(t => t.Name.Equals("Array Size", StringComparison.InvariantCultureIgnoreCase)))
                    {
                        arraySize = Convert.ToInt32((abstractedParameters.Single(t => t.Name.Equals("Array Size", StringComparison.InvariantCultureIgnoreCase)) as NumericParameter).Value);
                    }

                    // Copied only when both sides carry a name containing "Data Array Length".
                    // Single throws if either side has more than one such name.
                    if (moduleParameters.Any(t => t.Name.Contains("Data Array Length")))
                    {
                        if (abstractedParameters.Any(t => t.Name.Contains("Data Array Length")))
                        {
                            (moduleParameters.Single(t => t.Name.Contains("Data Array Length")) as NumericParameter).Value = (abstractedParameters.Single(t => t.Name.Contains("Data Array Length")) as NumericParameter).Value;
                        }
                    }


                    if (moduleParameters.Any(t => t.Name.Contains("Sample Frequency")))
                    {
                        if(abstractedParameters.Any(t => t.Name.Contains("Sample Frequency")))
                        {
                            // Example: frequency 6283.185 (2π·1000) with arraySize 10 gives num =
                            // 1000, so the module receives exp(-1/10000) ≈ 0.9999. If frequency or
                            // arraySize is 0, -1/0 is negative infinity and the result is 0. A
                            // negative product gives a value above 1.
                            frequency = (abstractedParameters.Single(t => t.Name.Contains("Sample Frequency")) as NumericParameter).Value;
                            double num = (frequency) / (2 * Math.PI);
                            (moduleParameters.Single(t => t.Name.Contains("Sample Frequency")) as NumericParameter).Value = Math.Exp(-1 / (num * arraySize));
                        }                  
                    }


                    List<IParameter> abstractedFilt = null;
                    List<IParameter> moduleFilt = null;

                    string command = string.Empty;
                    for (int i = 0; i < numFilters; i++)
                    {
                        abstractedFilt = new List<IParameter>();
                        moduleFilt = new List<IParameter>();

                        // Builds the group prefix "Data0", "Data1", and so on, one per filter.
                        command = "Data" + i.ToString(CultureInfo.CurrentCulture);
                        // Matches names that start with the prefix, ignoring case, but are not
                        // followed by another digit. With "Data1", "Data1B0Num" matches while
                        // "Data12B0Num" does not, so groups 1 and 12 stay apart.
                        abstractedFilt = abstractedParameters.Where(x => x.Name.StartsWith(command, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == command.Length || !char.IsDigit(x.Name[command.Length]))).ToList();
                        // These two entries are appended so ComputeEquation sees the array size
                        // and filter-type list for every group. Both lookups use exact names and
                        // throw if absent.
                        abstractedFilt.Add(abstractedParameters.First(x => x.Name == "Array Size"));
                        abstractedFilt.Add(abstractedParameters.First(x => x.Name == "Filter Type0"));

                        // Must run before ComputeOutput, which reads only the fields set here.
                        ComputeEquation(abstractedFilt);

                        // Module parameters are split with the same prefix rule, so each group
                        // writes only its own outputs.
                        moduleFilt = moduleParameters.Where(x => x.Name.StartsWith(command, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == command.Length || !char.IsDigit(x.Name[command.Length]))).ToList();
                        // The group's input parameters are passed along so LOW_PASS types can copy
                        // their coefficients straight from them.
                        ComputeOutput(abstractedFilt, moduleFilt);
                    }
                }
                else
                {
                    // Single-filter path: every parameter is scanned and every module parameter
                    // can be written.
                    ComputeEquation(abstractedParameters);
                    ComputeOutput(abstractedParameters, moduleParameters);
                }
            }            
        }

        /// <summary>
        /// Two independent halves run in order: the first fills Num-tagged outputs from the
        /// first-stage fields, the second fills Den-tagged outputs from the second-stage fields.
        /// receivedParameters is read only for types whose name contains LOW_PASS.
        /// </summary>
        private void ComputeOutput(IReadOnlyCollection<IParameter> receivedParameters, ICollection<IParameter> moduleParameters)
        {
            // Disabled stage: B0 = 1 with A1, A2, B1 and B2 at 0 makes the stage's output equal
            // its input. Each module parameter is cast to NumericParameter here without a type
            // check.
            if(!BHB)
            {
                foreach (IParameter t in moduleParameters)
                {
                    NumericParameter current = t as NumericParameter;

                    if (current.Name.Contains("B0Num"))
                        current.Value = 1;
                    else if (current.Name.Contains("A1Num") || current.Name.Contains("A2Num") || current.Name.Contains("B1Num") || current.Name.Contains("B2Num"))
                        current.Value = 0;
                }
            }
            else
            {
                // Enum.GetName returns null for an undefined filterType. The Contains call below
                // then throws inside the try, and the catch zeroes the outputs.
                string str = Enum.GetName(typeof(EFilterTypes), filterType);
                try
                {
                    FilterCoefficients result;
                    // Types whose name contains LOW_PASS skip calculation. Their coefficients are
                    // copied from input parameters tagged B0Num to A2Num, and Single throws into
                    // the catch if any tag is missing or appears twice.
                    if (str.Contains("LOW_PASS"))
                    {
                        result = new FilterCoefficients
                        {
                            B0 = (receivedParameters.Single(x => x.Name.Contains("B0Num")) as NumericParameter).Value,
                            B1 = (receivedParameters.Single(x => x.Name.Contains("B1Num")) as NumericParameter).Value,
                            B2 = (receivedParameters.Single(x => x.Name.Contains("B2Num")) as NumericParameter).Value,
                            A1 = (receivedParameters.Single(x => x.Name.Contains("A1Num")) as NumericParameter).Value,
                            A2 = (receivedParameters.Single(x => x.Name.Contains("A2Num")) as NumericParameter).Value
                        };
                    }
                    else
                    {
                        // Every other type is computed from the first-stage fields. An unmatched
                        // name returns a fresh FilterCoefficients.
                        result = CalculateParams(str);
                    }

                    foreach (IParameter t in moduleParameters)
                    {
                        if (t is NumericParameter current)
                        {
                            // A1 and A2 are written with their sign flipped, so a computed A1 of
                            // -1.8 is stored as 1.8.
                            if (current.Name.Contains("A1Num"))
                                current.Value = -1 * result.A1;
                            else if (current.Name.Contains("A2Num"))
                                current.Value = -1 * result.A2;

                            // BHB is already true in this branch, so inv alone decides. When set,
                            // each B coefficient is negated (B0 = 0.5 becomes -0.5).
                            if ((inv) && (BHB))
                            {
                                if (current.Name.Contains("B0Num"))
                                    current.Value = -1 * result.B0;
                                else if (current.Name.Contains("B1Num"))
                                    current.Value = -1 * result.B1;
                                else if (current.Name.Contains("B2Num"))
                                    current.Value = -1 * result.B2;
                            }
                            else
                            {
                                if (current.Name.Contains("B0Num"))
                                    current.Value = result.B0;
                                else if (current.Name.Contains("B1Num"))
                                    current.Value = result.B1;
                                else if (current.Name.Contains("B2Num"))
                                    current.Value = result.B2;
                            }
                        }
                    }
                }
                catch
                {
                    // Any exception in this half sets every module parameter to 0, not only the
                    // Num-tagged ones. The Den half below runs afterwards and may overwrite the
                    // Den entries again.
                    foreach (IParameter y in moduleParameters)
                    {
                        (y as NumericParameter).Value = 0;
                    }
                }
            }

            // Same rules as the Num half, but using BHB2, filterType2 and inv2 and matching only
            // Den-tagged names.
            if (!BHB2)
            {
                foreach (IParameter y in moduleParameters)
                {
                    NumericParameter current = y as NumericParameter;

                    if (current.Name.Contains("B0Den"))
                        current.Value = 1;
                    else if (current.Name.Contains("A1Den") || current.Name.Contains("A2Den") || current.Name.Contains("B1Den") || current.Name.Contains("B2Den"))
                        current.Value = 0;

                }
            }
            else
            {
                // A null name for an undefined filterType2 also throws inside the try and leads to
                // zeroing.
                string str = Enum.GetName(typeof(EFilterTypes), filterType2);
                try
                {
                    FilterCoefficients result;
                    // LOW_PASS types copy the Den-tagged input coefficients unchanged before the
                    // sign handling below.
                    if (str.Contains("LOW_PASS"))
                    {
                        result = new FilterCoefficients
                        {
                            B0 = (receivedParameters.Single(x => x.Name.Contains("B0Den")) as NumericParameter).Value,
                            B1 = (receivedParameters.Single(x => x.Name.Contains("B1Den")) as NumericParameter).Value,
                            B2 = (receivedParameters.Single(x => x.Name.Contains("B2Den")) as NumericParameter).Value,
                            A1 = (receivedParameters.Single(x => x.Name.Contains("A1Den")) as NumericParameter).Value,
                            A2 = (receivedParameters.Single(x => x.Name.Contains("A2Den")) as NumericParameter).Value
                        };
                    }
                    else
                    {
                        result = CalculateParams2(str);
                    }

                    foreach (IParameter y in moduleParameters)
                    {
                        if (y is NumericParameter current)
                        {
                            // Same sign flip as the Num half: the module receives -A1 and -A2.
                            if (current.Name.Contains("A1Den"))
                                current.Value = -1 * result.A1;
                            if (current.Name.Contains("A2Den"))
                                current.Value = -1 * result.A2;

                            // With inv2 set, B0 to B2 of the Den stage are negated as well.
                            if ((inv2) && (BHB2))
                            {
                                if (current.Name.Contains("B0Den"))
                                    current.Value = -1 * result.B0;
                                if (current.Name.Contains("B1Den"))
                                    current.Value = -1 * result.B1;
                                if (current.Name.Contains("B2Den"))
                                    current.Value = -1 * result.B2;
                            }
                            else
                            {
                                if (current.Name.Contains("B0Den"))
                                    current.Value = result.B0;
                                if (current.Name.Contains("B1Den"))
                                    current.Value = result.B1;
                                if (current.Name.Contains("B2Den"))
                                    current.Value = result.B2;
                            }
                        }

                    }
                }
                catch
                {
                    // This catch also zeroes the Num-tagged values the first half has already
                    // written, so a failure in the second stage clears both stages of the group.
                    foreach (IParameter y in moduleParameters)
                    {
                        (y as NumericParameter).Value = 0;
                    }
                }
            }
        }

        /// <summary>
        /// One pass over the parameters. Each name goes to the first branch whose test matches, and
        /// the tests are substring checks, so branch order decides where a value lands. Names
        /// matching no branch are ignored, and fields are only ever overwritten, never cleared.
        /// </summary>
        private void ComputeEquation(IReadOnlyCollection<IParameter> parameters)
        {
            foreach (IParameter t in parameters)
            {
                if (t.Name.Equals("Array Size", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Convert.ToInt32 rounds half to even, so 10.5 gives 10 and 11.5 gives 12.
                    arraySize = Convert.ToInt32((t as NumericParameter).Value);
                }
                else if (t.Name.Equals("Filter Type0", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The value is read from the list parameter found by its exact name, not from
                    // t, and is cast to ListParameter.
                    allowedValues = (parameters.First(x => x.Name == "Filter Type0") as ListParameter).AllowedValues;
                }
                else if (t.Name != "Filter Type0" && t.Name.Contains("Filter Type") && !t.Name.Contains("Filter Type2"))
                {
                    // Names containing "Filter Type" but not "Filter Type2" set the first stage:
                    // "Data0Filter Type" sets filterType, while "Data0Filter Type2" falls through
                    // to the next branch and sets filterType2.
                    filterType = Convert.ToInt32((t as NumericParameter).Value);
                }
                else if (t.Name != "Filter Type0" && t.Name.Contains("Filter Type2"))
                {
                    filterType2 = Convert.ToInt32((t as NumericParameter).Value);
                }

                else if (t.Name.Contains("GW0"))
                {
                    double current = (t as NumericParameter).Value;

                    // GW0Num goes to rs, GW02Num to cornerFreq2, and any other GW0 name to GW.
                    // "GW02Num" does not contain "GW0Num", so the second test is reachable.
                    if (t.Name.Contains("GW0Num"))
                        rs = current;
                    else if (t.Name.Contains("GW02Num"))
                        cornerFreq2 = current;
                    else
                        GW = current;
                }
                else if (t.Name.Contains("Q0"))
                {
                    double current = (t as NumericParameter).Value;

                    // Q0Num goes to rs2, Q02Num to cornerFreq22, and any other Q0 name to GW2.
                    if (t.Name.Contains("Q0Num"))
                        rs2 = current;
                    else if (t.Name.Contains("Q02Num"))
                        cornerFreq22 = current;
                    else
                        GW2 = current;
                }
                else if (t.Name.Contains("DB0"))
                {
                    // DB0Num sets cornerFreq1, and any other DB0 name sets gainDb.
                    if (t.Name.Contains("DB0Num"))
                    { cornerFreq1 = (t as NumericParameter).Value; }
                    else
                    { gainDb = (t as NumericParameter).Value; }
                }
                else if (t.Name.Contains("CF0"))
                {
                    // CF0Num sets cornerFreq12, and any other CF0 name sets gainDb2.
                    if (t.Name.Contains("CF0Num"))
                    { cornerFreq12 = (t as NumericParameter).Value; }
                    else
                    { gainDb2 = (t as NumericParameter).Value; }
                }
                else if (t.Name.Contains("GAIN0Num"))
                {
                    gain = (t as NumericParameter).Value;
                }
                else if (t.Name.Contains("GAIN02Num"))
                {
                    gain2 = (t as NumericParameter).Value;
                }
                else if (t.Name.Contains("DAMP0Num"))
                {
                    damp = (t as NumericParameter).Value;
                }
                else if (t.Name.Contains("DAMP02Num"))
                {
                    damp2 = (t as NumericParameter).Value;
                }
                else if (t.Name.Contains("BANDW0Num"))
                {
                    bandw = (t as NumericParameter).Value;
                }
                else if (t.Name.Contains("BANDW02Num"))
                {
                    bandw2 = (t as NumericParameter).Value;
                }
                else if (t.Name.Contains("RP0Num"))
                {
                    rp = (t as NumericParameter).Value;
                }
                else if (t.Name.Contains("RP02Num"))
                {
                    rp2 = (t as NumericParameter).Value;
                }
                else if (t.Name.Contains("NYQ0") || t.Name.Contains("BW0") || t.Name.Contains("CF2"))
                {
                    double current = (t as NumericParameter).Value;
                    if (t.Name.Contains("NYQ0"))
                        f1 = current;
                    else if (t.Name.Contains("BW0"))
                        f2 = current;
                    else
                        Q = current;
                }
                else if (t.Name.Contains("F1_02Num") || t.Name.Contains("F2_02Num") || t.Name.Contains("Q_02Num"))
                {
                    double current = (t as NumericParameter).Value;
                    // F1_02Num sets f12, F2_02Num sets f22, and Q_02Num sets Q2.
                    if (t.Name.Contains("F1_02Num"))
                        f12 = current;
                    else if (t.Name.Contains("F2_02Num"))
                        f22 = current;
                    else
                        Q2 = current;
                }
                else if (t.Name.Contains("EN_INV0Num") || t.Name.Contains("EN_b0Num"))
                {
                    // These flags must be BooleanParameter values. EN_b0Num sets b11 and
                    // EN_INV0Num sets b20.
                    bool current = (t as BooleanParameter).Value;
                    if (t.Name.Contains("EN_b0Num"))
                        b11 = current;
                    else if (t.Name.Contains("EN_INV0Num"))
                        b20 = current;
                }
                else if (t.Name.Contains("EN_INV02") || t.Name.Contains("EN_b02"))
                {
                    // Second-stage flags: EN_b02Num sets b112 and EN_INV02Num sets b202. A name
                    // passing the outer test without the Num suffix sets nothing.
                    bool current = (t as BooleanParameter).Value;
                    if (t.Name.Contains("EN_b02Num"))
                        b112 = current;
                    else if (t.Name.Contains("EN_INV02Num"))
                        b202 = current;
                }
                else if (t.Name.Contains("FLT_TYPE_F_0Num") || t.Name.Contains("FLT_TYPE_R_0Num"))
                {
                    double current = (t as NumericParameter).Value;

                    // The F tag selects firstOrderType1 and the R tag selects firstOrderType0.
                    // Both are used only by the FirstOrder type in CalculateParams.
                    if (t.Name.Contains("FLT_TYPE_F_0Num"))
                    {
                        firstOrderType1Parse(current);
                    }
                    else if (t.Name.Contains("FLT_TYPE_R_0Num"))
                    {
                        firstOrderType0Parse(current);
                    }
                }
                else if (t.Name.Contains("FLT_TYPE_F_02") || t.Name.Contains("FLT_TYPE_R_02Num"))
                {
                    double current = (t as NumericParameter).Value;

                    // The second-stage F and R tags fill firstOrderType12 and firstOrderType02 for
                    // CalculateParams2.
                    if (t.Name.Contains("FLT_TYPE_F_02Num"))
                    {
                        firstOrderType1Parse2(current);
                    }
                    else if (t.Name.Contains("FLT_TYPE_R_02Num"))
                    {
                        firstOrderType0Parse2(current);
                    }
                }
                else if (t.Name.Contains("EN_F0Num"))
                {
                    // EN_F02Num does not contain EN_F0Num, so the inv flag below is not captured
                    // by this test.
                    BHB = (t as BooleanParameter).Value;
                }
                else if (t.Name.Contains("EN_R0Num"))
                {
                    BHB2 = (t as BooleanParameter).Value;
                }

                else if (t.Name.Contains("EN_F02Num"))
                {
                    inv = (t as BooleanParameter).Value;
                }
                else if (t.Name.Contains("EN_R02Num"))
                {
                    inv2 = (t as BooleanParameter).Value;
                }
            }
        }

        /// <summary>
        /// Rounds to the nearest integer, half to even, then maps 0 to Highpass, 1 to Lowpass and
        /// any other value to Allpass. For example, 0.4 gives Highpass, 0.5 rounds to 0 for
        /// Highpass, 1.5 rounds to 2 for Allpass, and -1 gives Allpass. NaN or a value outside the
        /// int range makes Convert.ToInt32 throw OverflowException, which ComputeEquation does not
        /// catch.
        /// </summary>
        private void firstOrderType1Parse(double dd)
        {
            dd = Convert.ToInt32(dd);
            if (dd == 0)
            {
                firstOrderType1 = EFirstOrderFilterType.Highpass;
            }
            else if (dd == 1)
            {
                firstOrderType1 = EFirstOrderFilterType.Lowpass;
            }
            else
            {
                firstOrderType1 = EFirstOrderFilterType.Allpass;
            }
        }

        /// <summary>
        /// Same mapping as firstOrderType1Parse, stored in firstOrderType0.
        /// </summary>
        private void firstOrderType0Parse(double dd)
        {
            dd = Convert.ToInt32(dd);
            if (dd == 0)
            {
                firstOrderType0 = EFirstOrderFilterType.Highpass;
            }
            else if (dd == 1)
            {
                firstOrderType0 = EFirstOrderFilterType.Lowpass;
            }
            else
            {
                firstOrderType0 = EFirstOrderFilterType.Allpass;
            }
        }

        /// <summary>
        /// Same mapping, stored in firstOrderType12 for the second stage.
        /// </summary>
        private void firstOrderType1Parse2(double dd)
        {
            dd = Convert.ToInt32(dd);
            if (dd == 0)
            {
                firstOrderType12 = EFirstOrderFilterType.Highpass;
            }
            else if (dd == 1)
            {
                firstOrderType12 = EFirstOrderFilterType.Lowpass;
            }
            else
            {
                firstOrderType12 = EFirstOrderFilterType.Allpass;
            }
        }

        /// <summary>
        /// Same mapping, stored in firstOrderType02 for the second stage.
        /// </summary>
        private void firstOrderType0Parse2(double dd)
        {
            dd = Convert.ToInt32(dd);
            if (dd == 0)
            {
                firstOrderType02 = EFirstOrderFilterType.Highpass;
            }
            else if (dd == 1)
            {
                firstOrderType02 = EFirstOrderFilterType.Lowpass;
            }
            else
            {
                firstOrderType02 = EFirstOrderFilterType.Allpass;
            }
        }

        /// <summary>
        /// Compares filtType with each EFilterTypes member name, ignoring case, and calls the
        /// matching FilterMath routine with first-stage fields. A name matching no branch returns
        /// the freshly constructed FilterCoefficients unchanged.
        /// </summary>
        private FilterCoefficients CalculateParams(string filtType)
        {
            FilterCoefficients filterCoefficients = new FilterCoefficients();
            if (filtType.Equals(EFilterTypes.LowShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // Shelving types use GW, gainDb, damp and Q. Their second-stage versions in
                // CalculateParams2 take the same argument order.
                filterCoefficients = FilterMath.LowShelf(GW, gainDb, damp, Q, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.HighShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.HighShelf(GW, gainDb, damp, Q, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.Peaking.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // Peaking also takes GW, while Parametric does not. These are separate enum
                // entries with different formulas.
                filterCoefficients = FilterMath.Peaking(GW, gainDb, gain, Q, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.Parametric.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.PeakingFilter(gainDb, gain, Q, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.GeneralLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.GeneralLowPass(gainDb, gain, Q, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.GeneralHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.GeneralHighPass(gainDb, gain, Q, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.GeneralBandStop.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // Band-stop and band-pass pass bandw where the neighbouring types pass gain.
                filterCoefficients = FilterMath.GeneralBandStop(gainDb, bandw, Q, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.GeneralBandPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.GeneralBandPass(gainDb, bandw, Q, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.Notch.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.NotchFilter(gainDb, gain, Q, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.AllPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.AllPass(gainDb, gain, Q, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.ButterworthLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.ButterWorthLowPass(gainDb, Q, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.ButterworthHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.ButterWorthHighPass(gainDb, Q, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.BesselLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.BesselLowPass(gainDb, Q, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.BesselHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.BesselHighPass(gainDb, Q, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.ChebyshevLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // Only the Chebyshev types take rp, placed between Q and arraySize.
                filterCoefficients = FilterMath.ChebyshevLowPass(gainDb, Q, rp, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.ChebyshevHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.ChebyshevHighPass(gainDb, Q, rp, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.ToneControl.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // ToneControl is the only caller of rs and cornerFreq2, passing the GW0Num and
                // GW02Num values.
                filterCoefficients = FilterMath.TrebleBass(gainDb, rs, cornerFreq1, cornerFreq2, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.FirstOrder.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // FirstOrder combines both parsed first-order types, cornerFreq1, f1, f2 and the
                // EN_b0Num and EN_INV0Num flags.
                filterCoefficients = FilterMath.FirstOrderFilters(gainDb, firstOrderType1, cornerFreq1, firstOrderType0, f1, f2, b11, b20, arraySize);
            }

            return filterCoefficients;
        }

        /// <summary>
        /// Mirror of CalculateParams using the second-stage fields. It shares arraySize with the
        /// first stage, so both stages of a group use the same array size.
        /// </summary>
        private FilterCoefficients CalculateParams2(string filtType)
        {
            FilterCoefficients filterCoefficients = new FilterCoefficients();
            if (filtType.Equals(EFilterTypes.LowShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.LowShelf(GW2, gainDb2, damp2, Q2, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.HighShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.HighShelf(GW2, gainDb2, damp2, Q2, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.Peaking.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.Peaking(GW2, gainDb2, gain2, Q2, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.Parametric.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.PeakingFilter(gainDb2, gain2, Q2, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.GeneralLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.GeneralLowPass(gainDb2, gain2, Q2, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.GeneralHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.GeneralHighPass(gainDb2, gain2, Q2, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.GeneralBandStop.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.GeneralBandStop(gainDb2, bandw2, Q2, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.GeneralBandPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.GeneralBandPass(gainDb2, bandw2, Q2, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.Notch.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.NotchFilter(gainDb2, gain2, Q2, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.AllPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.AllPass(gainDb2, gain2, Q2, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.ButterworthLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.ButterWorthLowPass(gainDb2, Q2, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.ButterworthHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.ButterWorthHighPass(gainDb2, Q2, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.BesselLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.BesselLowPass(gainDb2, Q2, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.BesselHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.BesselHighPass(gainDb2, Q2, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.ChebyshevLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.ChebyshevLowPass(gainDb2, Q2, rp2, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.ChebyshevHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                filterCoefficients = FilterMath.ChebyshevHighPass(gainDb2, Q2, rp2, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.ToneControl.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // Second-stage ToneControl reads rs2, cornerFreq12 and cornerFreq22, filled from
                // the Q0Num, CF0Num and Q02Num tags.
                filterCoefficients = FilterMath.TrebleBass(gainDb2, rs2, cornerFreq12, cornerFreq22, arraySize);
            }
            else if (filtType.Equals(EFilterTypes.FirstOrder.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // Second-stage FirstOrder uses the types parsed from the 02 tags together with
                // f12, f22, b112 and b202.
                filterCoefficients = FilterMath.FirstOrderFilters(gainDb2, firstOrderType12, cornerFreq12, firstOrderType02, f12, f22, b112, b202, arraySize);
            }

            return filterCoefficients;
        }
    }
}
