/*
 * Turns filter settings into coefficient values named B0, B1, B2, A1 and A2 and writes them into
 * module parameters. Compute takes one of two paths. With more than five module parameters, it
 * makes one pass per channel over the parameters whose names begin with "Filter n". Otherwise it
 * makes a single pass over everything. Each pass first runs LoadCommonFilterParameters, which
 * fills the instance fields by matching parameter names. It then runs WriteToPluginData, which
 * reads those fields, gets coefficients directly or through FilterType and FilterMath, and writes
 * them back. The fields are the only link between the two steps, so loading must come first, and
 * any field not reloaded keeps its earlier value.
 */
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    public class GeneralSecondOrder : BaseCompute
    {
        /// <summary>
        /// Returns a fixed string equal to the namespace plus class name; it is not derived from
        /// the type, so renaming the class leaves it unchanged.
        /// </summary>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Filters.GeneralSecondOrder";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        //Inputs.
        private int sampleRate;
        /// <summary>
        /// Set from "Automatically Set Coefficients"; when true, WriteToPluginData writes B0, B1
        /// and B2 negated.
        /// </summary>
        private bool multiCh;
        /// <summary>
        /// Set from names containing "Enable Filter"; false makes WriteToPluginData write the
        /// pass-through set instead of computing coefficients.
        /// </summary>
        private bool filterEnabled;

        /// <summary>
        /// Holds the value of the last numeric parameter whose name contains "Type";
        /// WriteToPluginData turns it into an EFilterTypes member name.
        /// </summary>
        private int correspondingFilterType;

        /// <summary>
        /// Allowed values of the "Corresponding Filter Type Name" list parameter, refreshed on each
        /// load.
        /// </summary>
        private IReadOnlyCollection<string> correspondingFilterTypeNames;

        //Common Filter Inputs.
        private double gain;
        /// <summary>
        /// Set from "Correction" names without "dB"; it is the first argument of every FilterMath
        /// call except LowShelf, HighShelf and Peaking, where it comes second.
        /// </summary>
        private double f3;
        /// <summary>
        /// Set from "Correction" names containing "dB"; read only by the ToneControl and FirstOrder
        /// calls.
        /// </summary>
        private double bW;
        /// <summary>
        /// Set from "Bandwidth"; used by Peaking, Parametric, GeneralLowPass, GeneralHighPass,
        /// Notch and AllPass.
        /// </summary>
        private double q;
        /// <summary>
        /// Set from "Gain Bass" names that contain neither "Gain Bass dB" nor "Treble"; passed to
        /// every FilterMath call except ToneControl and FirstOrder.
        /// </summary>
        private double cORedB;
        /// <summary>
        /// gB and fT come from names containing "Gain dB" and "Gain Max"; both feed only the
        /// ToneControl call.
        /// </summary>
        private double gB;
        private double fT;
        /// <summary>
        /// Set from "Slope"; used only by the two shelf types.
        /// </summary>
        private double sL;
        /// <summary>
        /// Set from names containing "FC"; used only by the Chebyshev types.
        /// </summary>
        private double tB;
        /// <summary>
        /// Set from "Width"; used only by band stop and band pass, in place of q.
        /// </summary>
        private double f2;
        /// <summary>
        /// gM, gT, linearGain and multiChCoef are read only by the FirstOrder call.
        /// </summary>
        private double gM;
        private double gT;
        private bool linearGain;
        private bool multiChCoef;
        /// <summary>
        /// Chosen by "Filter Menu 1" and "Second Filter Menu 2" through the two Load*FilterType
        /// helpers.
        /// </summary>
        private EFirstOrderFilterType firstOrderFilterType;
        private EFirstOrderFilterType secondFirstOrderFilterType;

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Null or empty module parameters leave the method without loading or writing
            // anything.
            if (moduleParameters != null && moduleParameters.Any())
            {
                // Above five module parameters, each channel is handled separately; otherwise the
                // full collections go through one load and one write.
                if (moduleParameters.Count > 5)
                {
                    //loads all the parameters before hand and passes a list to WriteToPluginData. 
                    int numberOfChannels = Convert.ToInt32((abstractedParameters.First(x => x.Name == "AdijerralNumberOfChannels") as NumericParameter).Value);

                    string parameterStartName = string.Empty;

                    List<IParameter> abstractedSubset = null;
                    List<IParameter> moduleSubset = null;

                    for (int i = 0; i < numberOfChannels; i++)
                    {
                        abstractedSubset = new List<IParameter>();
                        moduleSubset = new List<IParameter>();

                        // Built with the current culture; for non-negative i this gives "Filter
                        // 0", "Filter 1" and so on.
                        parameterStartName = "Filter " + i.ToString(CultureInfo.CurrentCulture);
                        // The digit check keeps channel 1 from taking channel 10's inputs: with
                        // prefix "Filter 1", "Filter 1 Gain" is kept because the next character is
                        // a space, while "Filter 10 Gain" is dropped because it is '0'. The length
                        // test covers a name equal to the prefix, where no next character exists.
                        abstractedSubset = abstractedParameters.Where(x => x.Name.StartsWith(parameterStartName, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == parameterStartName.Length || !char.IsDigit(x.Name[parameterStartName.Length]))).ToList();
                        // These two parameters carry no channel prefix, so they are appended to
                        // every channel's subset.
                        abstractedSubset.Add(abstractedParameters.First(x => x.Name == "Sample Rate"));
                        abstractedSubset.Add(abstractedParameters.First(x => x.Name == "Corresponding Filter Type Name"));

                        // Fields are not reset between channels, so a setting absent from this
                        // subset keeps the value from an earlier channel or call.
                        LoadCommonFilterParameters(abstractedSubset);

                        // Same prefix rule as the inputs, so only this channel's module parameters
                        // are overwritten.
                        moduleSubset = moduleParameters.Where(x => x.Name.StartsWith(parameterStartName, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == parameterStartName.Length || !char.IsDigit(x.Name[parameterStartName.Length]))).ToList();

                        WriteToPluginData(abstractedSubset, moduleSubset);
                    }
                }
                else
                {
                    LoadCommonFilterParameters(abstractedParameters);

                    WriteToPluginData(abstractedParameters, moduleParameters);
                }
            }
        }

        /// <summary>
        /// Writes coefficients into moduleParameters from the fields set by the latest
        /// LoadCommonFilterParameters call; abstractParameters is read only for the direct
        /// first-order case.
        /// </summary>
        private void WriteToPluginData(IReadOnlyCollection<IParameter> abstractParameters, ICollection<IParameter> moduleParameters)
        {
            // A disabled filter skips the type lookup and all coefficient math.
            if (!filterEnabled)
            {
                //Pass-through: B0 to 1, all others to 0.
                foreach (IParameter mp in moduleParameters)
                {
                    NumericParameter numeric = mp as NumericParameter;
                    if (numeric.Name.Contains("B0"))
                    {
                        numeric.Value = 1;
                    }
                    else
                    {
                        numeric.Value = 0;
                    }
                }
            }
            else
            {
                // Enum.GetName returns null for an integer with no matching member; that null
                // fails at the Contains check inside the try block, so every module parameter is
                // zeroed.
                string correspondingFilterTypeName = Enum.GetName(typeof(EFilterTypes), correspondingFilterType);

                try
                {
                    FilterCoefficients coefficientSet;
                    // Only names containing "FirstOrderFilter" take coefficients as given; a
                    // member named FirstOrder does not contain that text and is computed through
                    // FilterType.
                    if (correspondingFilterTypeName.Contains("FirstOrderFilter"))
                    {
                        //First order is direct.
                        coefficientSet = new FilterCoefficients
                        {
                            B0 = (abstractParameters.Single(x => x.Name.Contains("B0")) as NumericParameter).Value,
                            B1 = (abstractParameters.Single(x => x.Name.Contains("B1")) as NumericParameter).Value,
                            B2 = (abstractParameters.Single(x => x.Name.Contains("B2")) as NumericParameter).Value,
                            A1 = (abstractParameters.Single(x => x.Name.Contains("A1")) as NumericParameter).Value,
                            A2 = (abstractParameters.Single(x => x.Name.Contains("A2")) as NumericParameter).Value
                        };
                    }
                    else
                    {
                        //Computes the coefficient set for the filter type.
                        coefficientSet = FilterType(correspondingFilterTypeName);
                    }

                    // Module parameters are matched by substring, so a channel name such as
                    // "Filter 0 A1" receives A1.
                    foreach (IParameter mp in moduleParameters)
                    {
                        NumericParameter numeric = mp as NumericParameter;

                        if (numeric != null)
                        {
                            if (numeric.Name.Contains("A1"))
                            {
                                // A1 and A2 are stored negated; a computed A1 of -1.8 is written
                                // as 1.8.
                                numeric.Value = -1 * coefficientSet.A1;
                            }

                            if (numeric.Name.Contains("A2"))
                            {
                                numeric.Value = -1 * coefficientSet.A2;
                            }

                            // filterEnabled is always true in this branch, so only multiCh decides
                            // whether the B coefficients are negated too.
                            if ((multiCh) && (filterEnabled))
                            {
                                if (numeric.Name.Contains("B0"))
                                {
                                    // With multiCh set, a B0 of 0.5 is written as -0.5; B1 and B2
                                    // follow the same rule.
                                    numeric.Value = -1 * coefficientSet.B0;
                                }

                                if (numeric.Name.Contains("B1"))
                                {
                                    numeric.Value = -1 * coefficientSet.B1;
                                }

                                if (numeric.Name.Contains("B2"))
                                {
                                    numeric.Value = -1 * coefficientSet.B2;
                                }
                            }
                            else
                            {//Assuming all other instances of B0, B1, B2                   
                                // Without multiCh the B coefficients are copied unchanged, so only
                                // the A terms differ in sign from the computed set.
                                if (numeric.Name.Contains("B0"))
                                {
                                    numeric.Value = coefficientSet.B0;
                                }

                                if (numeric.Name.Contains("B1"))
                                {
                                    numeric.Value = coefficientSet.B1;
                                }

                                if (numeric.Name.Contains("B2"))
                                {
                                    numeric.Value = coefficientSet.B2;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // Any exception in the try block, such as Single finding zero or several
                    // matches for a coefficient name, sets every module parameter to 0 rather than
                    // leaving a partial write.
                    foreach (IParameter mp in moduleParameters)
                    {
                        (mp as NumericParameter).Value = 0;
                    }
                }
            }
        }

        /// <summary>
        /// The checks are independent ifs, so one parameter can set several fields, and a later
        /// match overwrites an earlier one. Contains is case-sensitive here, while the two Equals
        /// checks ignore case.
        /// </summary>
        private void LoadCommonFilterParameters(IReadOnlyCollection<IParameter> abstractParameters)
        {
            foreach (IParameter parameter in abstractParameters)
            {
                if (parameter.Name.Equals("Sample Rate", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Convert.ToInt32 rounds to the nearest integer, with halves going to even, so
                    // 44100.5 becomes 44100.
                    sampleRate = Convert.ToInt32((parameter as NumericParameter).Value);
                }

                if (parameter.Name.Equals("Corresponding Filter Type Name", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Looks the list up again by exact, case-sensitive name, so a parameter with
                    // exactly this name must exist; the cast expects a ListParameter.
                    correspondingFilterTypeNames = (abstractParameters.First(x => x.Name == "Corresponding Filter Type Name") as ListParameter).AllowedValues;
                }

                // The type-name list is excluded because it is read as a ListParameter above; any
                // other name containing "Type" is cast to NumericParameter.
                if (parameter.Name != "Corresponding Filter Type Name" && parameter.Name != "Adijerral Sample Rate" && parameter.Name.Contains("Type"))
                {
                    correspondingFilterType = Convert.ToInt32((parameter as NumericParameter).Value);
                }

                // "Gain dB" and "Gain Max" are tested before the catch-all, so a name like "Filter
                // 0 Gain Bass dB" falls through to set gain here and then also sets gM in the Gain
                // Bass block below.
                if (parameter.Name.Contains("Gain"))
                {
                    double parameterValue = (parameter as NumericParameter).Value;

                    if (parameter.Name.Contains("Gain dB"))
                    {
                        gB = parameterValue;
                    }
                    else if (parameter.Name.Contains("Gain Max"))
                    {
                        fT = parameterValue;
                    }
                    else
                    {
                        gain = parameterValue;
                    }
                }

                // Names with Ratio or Threshold are skipped; of the rest, those containing "dB"
                // set bW and the others set f3.
                if (parameter.Name.Contains("Correction") && !parameter.Name.Contains("Ratio") && !parameter.Name.Contains("Threshold"))
                {
                    if (parameter.Name.Contains("dB"))
                    {
                        bW = (parameter as NumericParameter).Value;
                    }
                    else
                    {
                        f3 = (parameter as NumericParameter).Value;
                    }
                }

                if (parameter.Name.Contains("Bandwidth"))
                {
                    q = (parameter as NumericParameter).Value;
                }

                if (parameter.Name.Contains("Slope"))
                {
                    sL = (parameter as NumericParameter).Value;
                }

                // Contains is case-sensitive, so "Bandwidth" does not also match "Width" here.
                if (parameter.Name.Contains("Width"))
                {
                    f2 = (parameter as NumericParameter).Value;
                }

                if (parameter.Name.Contains("FC"))
                {
                    tB = (parameter as NumericParameter).Value;
                }

                // Treble is tested after "Gain Bass dB", so a name containing both sets gM.
                if (parameter.Name.Contains("Gain Bass"))
                {
                    double parameterValue = (parameter as NumericParameter).Value;

                    if (parameter.Name.Contains("Gain Bass dB"))
                    {
                        gM = parameterValue;
                    }
                    else if (parameter.Name.Contains("Treble"))
                    {
                        gT = parameterValue;
                    }
                    else
                    {
                        cORedB = parameterValue;
                    }
                }

                // Option parameters are cast to BooleanParameter; names containing neither phrase
                // are ignored.
                if (parameter.Name.Contains("Option"))
                {
                    bool parameterValue = (parameter as BooleanParameter).Value;

                    if (parameter.Name.Contains("Linear Gain"))
                    {
                        linearGain = parameterValue;
                    }
                    else if (parameter.Name.Contains("Dependent Filter Coefficient"))
                    {
                        multiChCoef = parameterValue;
                    }
                }

                // "Second Filter Menu 2" does not contain "Filter Menu 1", so it reaches the else
                // branch.
                if (parameter.Name.Contains("Menu"))
                {
                    double parameterValue = (parameter as NumericParameter).Value;

                    if (parameter.Name.Contains("Filter Menu 1"))
                    {
                        LoadFirstOrderFilterType(parameterValue);
                    }
                    else if (parameter.Name.Contains("Second Filter Menu 2"))
                    {
                        LoadSecondOrderFilterType(parameterValue);
                    }
                }

                if (parameter.Name.Contains("Enable Filter"))
                {
                    filterEnabled = (parameter as BooleanParameter).Value;
                }

                if (parameter.Name.Contains("Automatically Set Coefficients"))
                {
                    multiCh = (parameter as BooleanParameter).Value;
                }
            }
        }

        /// <summary>
        /// Convert.ToInt32 rounds half to even, so 0.5 maps to 0 (Highpass) and 1.5 maps to 2.
        /// Every value other than 0 or 1 selects Allpass.
        /// </summary>
        private void LoadFirstOrderFilterType(double parameterValue)
        {
            // Convert.ToInt32 throws OverflowException for NaN or values outside the Int32 range,
            // and nothing here catches it.
            parameterValue = Convert.ToInt32(parameterValue);
            if (parameterValue == 0)
            {
                firstOrderFilterType = EFirstOrderFilterType.Highpass;
            }
            else if (parameterValue == 1)
            {
                firstOrderFilterType = EFirstOrderFilterType.Lowpass;
            }
            else
            {
                firstOrderFilterType = EFirstOrderFilterType.Allpass;
            }
        }

        /// <summary>
        /// Same rounding and mapping as LoadFirstOrderFilterType but sets
        /// secondFirstOrderFilterType; 2.5 rounds to 2 and so selects Allpass.
        /// </summary>
        private void LoadSecondOrderFilterType(double parameterValue)
        {
            parameterValue = Convert.ToInt32(parameterValue);
            if (parameterValue == 0)
            {
                secondFirstOrderFilterType = EFirstOrderFilterType.Highpass;
            }
            else if (parameterValue == 1)
            {
                secondFirstOrderFilterType = EFirstOrderFilterType.Lowpass;
            }
            else
            {
                secondFirstOrderFilterType = EFirstOrderFilterType.Allpass;
            }
        }

        /// <summary>
        /// Compares the name with each EFilterTypes member, ignoring case, and passes the matching
        /// fields to FilterMath; a name that matches none returns the freshly constructed
        /// FilterCoefficients unchanged.
        /// </summary>
        private FilterCoefficients FilterType(string filterTypeName)
        {
            FilterCoefficients coefficientSet = new FilterCoefficients();

            if (filterTypeName.Equals(EFilterTypes.LowShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coefficientSet = FilterMath.LowShelf(gain, f3, sL, cORedB, sampleRate);
            }
            else if (filterTypeName.Equals(EFilterTypes.HighShelf.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coefficientSet = FilterMath.HighShelf(gain, f3, sL, cORedB, sampleRate);
            }
            else if (filterTypeName.Equals(EFilterTypes.Peaking.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coefficientSet = FilterMath.Peaking(gain, f3, q, cORedB, sampleRate);
            }
            else if (filterTypeName.Equals(EFilterTypes.Parametric.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // Parametric uses PeakingFilter, which takes no gain, unlike Peaking above.
                coefficientSet = FilterMath.PeakingFilter(f3, q, cORedB, sampleRate);
            }
            else if (filterTypeName.Equals(EFilterTypes.GeneralLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coefficientSet = FilterMath.GeneralLowPass(f3, q, cORedB, sampleRate);
            }
            else if (filterTypeName.Equals(EFilterTypes.GeneralHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coefficientSet = FilterMath.GeneralHighPass(f3, q, cORedB, sampleRate);
            }
            else if (filterTypeName.Equals(EFilterTypes.GeneralBandStop.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // Band stop and band pass take f2 in place of q.
                coefficientSet = FilterMath.GeneralBandStop(f3, f2, cORedB, sampleRate);
            }
            else if (filterTypeName.Equals(EFilterTypes.GeneralBandPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coefficientSet = FilterMath.GeneralBandPass(f3, f2, cORedB, sampleRate);
            }
            else if (filterTypeName.Equals(EFilterTypes.Notch.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coefficientSet = FilterMath.NotchFilter(f3, q, cORedB, sampleRate);
            }
            else if (filterTypeName.Equals(EFilterTypes.AllPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coefficientSet = FilterMath.AllPass(f3, q, cORedB, sampleRate);
            }
            else if (filterTypeName.Equals(EFilterTypes.ButterworthLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coefficientSet = FilterMath.ButterWorthLowPass(f3, cORedB, sampleRate);
            }
            else if (filterTypeName.Equals(EFilterTypes.ButterworthHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coefficientSet = FilterMath.ButterWorthHighPass(f3, cORedB, sampleRate);
            }
            else if (filterTypeName.Equals(EFilterTypes.BesselLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coefficientSet = FilterMath.BesselLowPass(f3, cORedB, sampleRate);
            }
            else if (filterTypeName.Equals(EFilterTypes.BesselHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coefficientSet = FilterMath.BesselHighPass(f3, cORedB, sampleRate);
            }
            else if (filterTypeName.Equals(EFilterTypes.ChebyshevLowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // Only the Chebyshev types pass tB.
                coefficientSet = FilterMath.ChebyshevLowPass(f3, cORedB, tB, sampleRate);
            }
            else if (filterTypeName.Equals(EFilterTypes.ChebyshevHighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                coefficientSet = FilterMath.ChebyshevHighPass(f3, cORedB, tB, sampleRate);
            }
            else if (filterTypeName.Equals(EFilterTypes.ToneControl.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // The only call without cORedB; it takes gB, bW and fT instead.
                coefficientSet = FilterMath.TrebleBass(f3, gB, bW, fT, sampleRate);
            }
            else if (filterTypeName.Equals(EFilterTypes.FirstOrder.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // Uses both menu selections and both option flags, which no other filter type
                // reads.
                coefficientSet = FilterMath.FirstOrderFilters(f3, firstOrderFilterType, bW, secondFirstOrderFilterType, gM,
                    gT, linearGain, multiChCoef, sampleRate);
            }

            return coefficientSet;
        }
    }
}
