/*
 * Turns a block of abstracted equalizer settings into one flat array of filter coefficients for a
 * module. Compute first reads how many sections the module has and copies that count into the
 * module parameters. It then walks the sections in order: for each one it builds that section's
 * parameter names, reads its filter type, gathers the values that type needs, gets five
 * coefficients from FilterMath or from a supplied array, and stores them in that section's slot.
 * The private fields are only scratch space for one Compute call. Each case sets every field it
 * passes on before using it, so no value carries over between sections or calls.
 */
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Modules;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.BaseCompute" />
    public class ParametricEQ : BaseCompute
    {

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public override string Name { get { return "DortaTor.Plugins.ComputeFunctions.Filters.ParametricEQ"; } }

        /// <summary>
        /// Scratch values for the section being processed. Each switch case reads only the ones its
        /// FilterMath call takes, so a value left over from an earlier section is never used.
        /// </summary>
        private double fc1;
        private double a1;
        private double Q;
        private double BW1;
        private double BW2;
        private double gain1;
        private double gain2;
        private double gaindB;

        /// <summary>
        /// The section count comes from moduleinputs. The integer fields hold values rounded with
        /// Convert.ToInt32 before they are compared or used as sizes.
        /// </summary>
        private int moduleinputs;
        private int type;
        private int type_number;
        private int type_forA;
        private int offset;

        /// <summary>
        /// Flags read from BooleanParameter values. ButterInvert and NyQSampInverted matter only
        /// for type 11, and ExtraGainBoolen picks bypass over the switch for every type.
        /// </summary>
        private bool ButterInvert;
        private bool NyQSampInverted;
        private bool ExtraGainBoolen;

        /// <summary>
        /// Holds the coefficients returned by the last FilterMath call. It is read right after the
        /// call, so it is never read stale across sections.
        /// </summary>
        private FilterCoefficients filt_params;

        /// <summary>
        /// Base parameter names. Compute appends a section index to each of them to find that
        /// section's parameter among the abstracted parameters.
        /// </summary>
        private string fc_name_original;
        private string a1_name_original;
        private string Q_name_original;
        private string BW1_name_original;
        private string gain1_name_original;
        private string BW2_name_original;
        private string ButterInvert_name_original;
        private string NyqSampInvert_name_original;
        private string type_number_name_original;
        private string type_forA_name_original;
        private string gain2_name_original;
        private string type_name_original;
        private string ExtraGainBoolean_name_original;
        private string lpsos_name_original;

        /// <summary>
        /// Per-section names, rebuilt at the top of each loop pass by joining a base name with the
        /// current index.
        /// </summary>
        private string fc_name;
        private string a1_name;
        private string Q_name;
        private string BW1_name;
        private string gain1_name;
        private string BW2_name;
        private string gain2_name;
        private string ButterInvert_name;
        private string NyqSampInvert_name;
        private string type_number_name;
        private string type_forA_name;
        private string type_name;
        private string ExtraGainBoolean_name;
        private string lpsos_name;

        /// <summary>
        /// Gets the version number.
        /// </summary>
        /// <value>
        /// The version number.
        /// </value>
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParametricEQ"/> class.
        /// </summary>
        public ParametricEQ()
        {
            // All base names are set here and never changed later. The per-section lookups in
            // Compute depend only on these values plus the index suffix.
            fc_name_original = "";
            a1_name_original = "";
            Q_name_original = "";
            BW1_name_original = "";
            gain1_name_original = "";
            BW2_name_original = "";
            ButterInvert_name_original = "";
            NyqSampInvert_name_original = "";
            type_number_name_original = "";
            type_forA_name_original = "";
            gain2_name_original = "";
            type_name_original = "";
            ExtraGainBoolean_name_original = "";
            lpsos_name_original = "";
        }

        /// <summary>
        /// Computes the specified abstracted parameters.
        /// </summary>
        /// <param name="abstractedParameters">The abstracted parameters.</param>
        /// <param name="moduleParameters">The module parameters.</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // With offset at -1, the writes at offset + 1 through offset + 5 land on indices 5*i
            // through 5*i + 4. Section i therefore fills exactly its own five slots with no gap
            // and no overlap.
            offset = -1;

            // Convert.ToInt32 on a double rounds to the nearest integer, with halves going to the
            // even one, so 2.5 gives 2 and 3.5 gives 4. SingleOrDefault returns null when no name
            // matches, and reading Value through the cast then throws. It also throws when more
            // than one parameter shares the name.
            moduleinputs = Convert.ToInt32(((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == "")).Value);

            ((NumericParameter)moduleParameters.SingleOrDefault(s => s.Name == "")).Value = moduleinputs;

            // This single gain value is passed to every FilterMath call below, so it applies to
            // all computed sections. Type 12 and bypassed sections do not use it.
            gaindB = ((NumericParameter)abstractedParameters.Single(s => s.Name == "")).Value;
            _ = ((NumericParameter)abstractedParameters.Single(s => s.Name == "")).Value;

            // Five slots per section, for example 4 sections give 20 doubles. A new double array
            // starts as all zeros, so a section whose type matches no case keeps five zeros. A
            // count of zero gives an empty array and the loop is skipped. A negative count makes
            // the allocation throw.
            double[] result = new double[(5 * moduleinputs)];

            // When there are three or fewer abstracted parameters, no coefficients are computed
            // and the module's array parameter is left as it was. The section count has still been
            // written above.
            if (abstractedParameters.Count > 3)
            {
                for (int i = 0; i < moduleinputs; i++)
                {
                    // Each name gets the decimal index of the current section. For example,
                    // section 3 looks up every base name followed by "3". The same suffix on all
                    // fourteen names keeps one section's settings together.
                    type_name = type_name_original + i.ToString(CultureInfo.CurrentCulture);
                    ExtraGainBoolean_name = ExtraGainBoolean_name_original + i.ToString(CultureInfo.CurrentCulture);
                    fc_name = fc_name_original + i.ToString(CultureInfo.CurrentCulture);
                    a1_name = a1_name_original + i.ToString(CultureInfo.CurrentCulture);
                    Q_name = Q_name_original + i.ToString(CultureInfo.CurrentCulture);
                    BW1_name = BW1_name_original + i.ToString(CultureInfo.CurrentCulture);
                    gain2_name = gain2_name_original + i.ToString(CultureInfo.CurrentCulture);
                    BW2_name = BW2_name_original + i.ToString(CultureInfo.CurrentCulture);
                    type_number_name = type_number_name_original + i.ToString(CultureInfo.CurrentCulture);
                    type_forA_name = type_forA_name_original + i.ToString(CultureInfo.CurrentCulture);
                    ButterInvert_name = ButterInvert_name_original + i.ToString(CultureInfo.CurrentCulture);
                    NyqSampInvert_name = NyqSampInvert_name_original + i.ToString(CultureInfo.CurrentCulture);
                    gain1_name = gain1_name_original + i.ToString(CultureInfo.CurrentCulture);
                    lpsos_name = lpsos_name_original + i.ToString(CultureInfo.CurrentCulture);
                    // The type is rounded to an integer and selects one of the cases 0 through 12
                    // below. A value such as 4.6 rounds to 5 and takes the case for type 5.
                    type = Convert.ToInt32(((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == type_name)).Value);

                    // When this flag is true, the switch is skipped and the section gets the fixed
                    // bypass coefficients in the else branch, whatever its type is.
                    ExtraGainBoolen = Convert.ToBoolean(((BooleanParameter)abstractedParameters.SingleOrDefault(s => s.Name == ExtraGainBoolean_name)).Value);

                    if (ExtraGainBoolen != true)
                    {
                        switch (type)
                        {
                            case 0:
                                // Types 0, 1 and 2 all read the same four values, fc, gain2, gain1
                                // and Q, and differ only in the FilterMath method they call.
                                fc1 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == fc_name)).Value;
                                gain2 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == gain2_name)).Value;
                                gain1 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == gain1_name)).Value;
                                Q = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == Q_name)).Value;

                                filt_params = FilterMath.Peaking(gain2, fc1, gain1, Q, gaindB);
                                // Every computed case writes in the same order: B2, B1, B0, then
                                // A2 and A1 with their signs flipped. For section 1 this fills
                                // indices 5 to 9 in that order. Any new case must keep this order
                                // and negation.
                                result[5 * i + offset + 1] = filt_params.B2;
                                result[5 * i + offset + 2] = filt_params.B1;
                                result[5 * i + offset + 3] = filt_params.B0;
                                result[5 * i + offset + 4] = -1 * filt_params.A2;
                                result[5 * i + offset + 5] = -1 * filt_params.A1;
                                break;

                            case 1:
                                fc1 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == fc_name)).Value;
                                gain2 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == gain2_name)).Value;
                                gain1 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == gain1_name)).Value;
                                Q = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == Q_name)).Value;

                                filt_params = FilterMath.LowShelf(gain2, fc1, gain1, Q, gaindB);
                                result[5 * i + offset + 1] = filt_params.B2;
                                result[5 * i + offset + 2] = filt_params.B1;
                                result[5 * i + offset + 3] = filt_params.B0;
                                result[5 * i + offset + 4] = -1 * filt_params.A2;
                                result[5 * i + offset + 5] = -1 * filt_params.A1;
                                break;

                            case 2:
                                fc1 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == fc_name)).Value;
                                gain2 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == gain2_name)).Value;
                                gain1 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == gain1_name)).Value;
                                Q = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == Q_name)).Value;

                                filt_params = FilterMath.HighShelf(gain2, fc1, gain1, Q, gaindB);
                                result[5 * i + offset + 1] = filt_params.B2;
                                result[5 * i + offset + 2] = filt_params.B1;
                                result[5 * i + offset + 3] = filt_params.B0;
                                result[5 * i + offset + 4] = -1 * filt_params.A2;
                                result[5 * i + offset + 5] = -1 * filt_params.A1;
                                break;

                            case 3:
                                // Types 3 and 4 do not read gain2; they pass only fc, gain1, Q and
                                // the shared gain.
                                fc1 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == fc_name)).Value;
                                gain1 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == gain1_name)).Value;
                                Q = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == Q_name)).Value;

                                filt_params = FilterMath.GeneralLowPass(fc1, gain1, Q, gaindB);
                                result[5 * i + offset + 1] = filt_params.B2;
                                result[5 * i + offset + 2] = filt_params.B1;
                                result[5 * i + offset + 3] = filt_params.B0;
                                result[5 * i + offset + 4] = -1 * filt_params.A2;
                                result[5 * i + offset + 5] = -1 * filt_params.A1;
                                break;

                            case 4:
                                fc1 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == fc_name)).Value;
                                gain1 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == gain1_name)).Value;
                                Q = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == Q_name)).Value;

                                filt_params = FilterMath.GeneralHighPass(fc1, gain1, Q, gaindB);
                                result[5 * i + offset + 1] = filt_params.B2;
                                result[5 * i + offset + 2] = filt_params.B1;
                                result[5 * i + offset + 3] = filt_params.B0;
                                result[5 * i + offset + 4] = -1 * filt_params.A2;
                                result[5 * i + offset + 5] = -1 * filt_params.A1;
                                break;

                            case 5:
                                // Types 5 through 8 need only the cutoff and Q besides the shared
                                // gain.
                                fc1 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == fc_name)).Value;
                                Q = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == Q_name)).Value;

                                filt_params = FilterMath.ButterWorthLowPass(fc1, Q, gaindB);
                                result[5 * i + offset + 1] = filt_params.B2;
                                result[5 * i + offset + 2] = filt_params.B1;
                                result[5 * i + offset + 3] = filt_params.B0;
                                result[5 * i + offset + 4] = -1 * filt_params.A2;
                                result[5 * i + offset + 5] = -1 * filt_params.A1;
                                break;

                            case 6:
                                fc1 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == fc_name)).Value;
                                Q = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == Q_name)).Value;

                                filt_params = FilterMath.ButterWorthHighPass(fc1, Q, gaindB);
                                result[5 * i + offset + 1] = filt_params.B2;
                                result[5 * i + offset + 2] = filt_params.B1;
                                result[5 * i + offset + 3] = filt_params.B0;
                                result[5 * i + offset + 4] = -1 * filt_params.A2;
                                result[5 * i + offset + 5] = -1 * filt_params.A1;
                                break;

                            case 7:
                                fc1 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == fc_name)).Value;
                                Q = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == Q_name)).Value;

                                filt_params = FilterMath.BesselLowPass(fc1, Q, gaindB);
                                result[5 * i + offset + 1] = filt_params.B2;
                                result[5 * i + offset + 2] = filt_params.B1;
                                result[5 * i + offset + 3] = filt_params.B0;
                                result[5 * i + offset + 4] = -1 * filt_params.A2;
                                result[5 * i + offset + 5] = -1 * filt_params.A1;
                                break;

                            case 8:
                                fc1 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == fc_name)).Value;
                                Q = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == Q_name)).Value;

                                filt_params = FilterMath.BesselHighPass(fc1, Q, gaindB);
                                result[5 * i + offset + 1] = filt_params.B2;
                                result[5 * i + offset + 2] = filt_params.B1;
                                result[5 * i + offset + 3] = filt_params.B0;
                                result[5 * i + offset + 4] = -1 * filt_params.A2;
                                result[5 * i + offset + 5] = -1 * filt_params.A1;
                                break;

                            case 9:
                                // Types 9 and 10 also read BW2 and pass it as the third argument,
                                // between Q and the shared gain.
                                fc1 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == fc_name)).Value;
                                Q = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == Q_name)).Value;
                                BW2 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == BW2_name)).Value;

                                filt_params = FilterMath.ChebyshevLowPass(fc1, Q, BW2, gaindB);
                                result[5 * i + offset + 1] = filt_params.B2;
                                result[5 * i + offset + 2] = filt_params.B1;
                                result[5 * i + offset + 3] = filt_params.B0;
                                result[5 * i + offset + 4] = -1 * filt_params.A2;
                                result[5 * i + offset + 5] = -1 * filt_params.A1;
                                break;

                            case 10:
                                fc1 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == fc_name)).Value;
                                Q = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == Q_name)).Value;
                                BW2 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == BW2_name)).Value;

                                filt_params = FilterMath.ChebyshevHighPass(fc1, Q, BW2, gaindB);
                                result[5 * i + offset + 1] = filt_params.B2;
                                result[5 * i + offset + 2] = filt_params.B1;
                                result[5 * i + offset + 3] = filt_params.B0;
                                result[5 * i + offset + 4] = -1 * filt_params.A2;
                                result[5 * i + offset + 5] = -1 * filt_params.A1;
                                break;

                            case 11:
                                // Type 11 reads the most values: fc, Q, a1, BW1, two rounded
                                // selectors and two flags, and passes all of them plus the shared
                                // gain to FilterMath.FirstOrderFilters.
                                fc1 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == fc_name)).Value;
                                Q = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == Q_name)).Value;
                                a1 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == a1_name)).Value;
                                BW1 = ((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == BW1_name)).Value;
                                // Each of these is rounded to an integer and only compared with
                                // zero. Zero selects Lowpass and any other value, negative ones
                                // included, selects Highpass.
                                type_number = Convert.ToInt32(((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == type_number_name)).Value);
                                type_forA = Convert.ToInt32(((NumericParameter)abstractedParameters.SingleOrDefault(s => s.Name == type_forA_name)).Value);
                                ButterInvert = Convert.ToBoolean(((BooleanParameter)abstractedParameters.SingleOrDefault(s => s.Name == ButterInvert_name)).Value);
                                NyQSampInverted = Convert.ToBoolean(((BooleanParameter)abstractedParameters.SingleOrDefault(s => s.Name == NyqSampInvert_name)).Value);

                                // The variable named lowPass is set from type_number and may hold
                                // Highpass. It is passed as the second argument, while the one
                                // named highPass comes from type_forA and is passed as the fourth.
                                EFirstOrderFilterType lowPass;
                                if (type_number == 0)
                                {
                                    lowPass = EFirstOrderFilterType.Lowpass;
                                }
                                else
                                {
                                    lowPass = EFirstOrderFilterType.Highpass;
                                }

                                EFirstOrderFilterType highPass;
                                if (type_forA == 0)
                                {
                                    highPass = EFirstOrderFilterType.Lowpass;
                                }
                                else
                                {
                                    highPass = EFirstOrderFilterType.Highpass;
                                }

                                filt_params = FilterMath.FirstOrderFilters(fc1, lowPass, a1, highPass, Q, BW1, ButterInvert, NyQSampInverted, gaindB);
                                result[5 * i + offset + 1] = filt_params.B2;
                                result[5 * i + offset + 2] = filt_params.B1;
                                result[5 * i + offset + 3] = filt_params.B0;
                                result[5 * i + offset + 4] = -1 * filt_params.A2;
                                result[5 * i + offset + 5] = -1 * filt_params.A1;
                                break;

                            case 12:
                                // Type 12 takes coefficients straight from an array parameter
                                // instead of computing them. The first three values are copied as
                                // they are and the fourth and fifth are negated, into the same
                                // slots that the B2, B1, B0, A2 and A1 values fill in the other
                                // cases. The list needs at least five values or indexing throws,
                                // and values past the fifth are ignored.
                                List<double> list = (((NumericArrayParameter)abstractedParameters.SingleOrDefault(s => s.Name == lpsos_name)).Values).ToList();
                                result[5 * i + offset + 1] = list[0];
                                result[5 * i + offset + 2] = list[1];
                                result[5 * i + offset + 3] = list[2];
                                result[5 * i + offset + 4] = -1 * list[3];
                                result[5 * i + offset + 5] = -1 * list[4];
                                break;
                        }
                    }
                    else
                    {
                        // A bypassed section gets zeros everywhere except the B0 slot, which is
                        // 1.0, at index 5*i + 2. For section 0 this gives 0, 0, 1, 0, 0, a unity
                        // section that passes its input through.
                        result[5 * i + offset + 1] = 0.0;
                        result[5 * i + offset + 2] = 0.0;
                        result[5 * i + offset + 3] = 1.0;
                        result[5 * i + offset + 4] = 0.0;
                        // Once the loop ends, the whole array, with every section in index order,
                        // is assigned to the module's array parameter in one step.
                        result[5 * i + offset + 5] = 0.0;
                    }
                }

                ((NumericArrayParameter)moduleParameters.SingleOrDefault(s => s.Name == "")).Values = result;
            }
        }
    }
}
