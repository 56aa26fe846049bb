/*
 * Reads a flat parameter collection and, for each filter stage listed in a per-stage array, copies
 * that stage's values into write-only module parameters whose names carry the stage's array entry.
 * ReadValues matches parameter names by exact or substring tests and stores the values in the
 * class's fields. Compute calls it once over all parameters to get the loop bound and the
 * per-stage array. It then calls it again for each stage with only that stage's "CIC_<i>_"
 * parameters and writes out the fields just set. Fields are never reset, so any value a stage's
 * subset lacks is carried over from the previous read.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    public class GSOCoeffCalculation : BaseCompute
    {
        /// <summary>
        /// These fields are state shared between ReadValues, which fills them, and Compute, which
        /// reads them right after each call; they persist across stages and across Compute calls.
        /// </summary>
        bool min_coef;
        bool split = false;
        int split_index;
        int calculated_index;
        int number_coefficients;

        int index;
        IReadOnlyCollection<string> values;
        double TR;
        double g1;
        double g2;
        double g3;
        double Fb;
        double Lscale;
        double ScaleT;
        double TauT;
        double TauTauT;
        double SFilter_numerator;
        double SFilter_denominative;
        double TFilter_numerator;
        bool Lbw;
        bool Lstart;
        List<double> number_coefficients_by_Stage;

        public override string Name => "DortaTor.Plugins.ComputeFunctions.Filters.GSOCoeffCalculation";

        public override Version VersionNumber => new Version(1,0,0,0);

        /// <summary>
        /// Needs moduleParameters to hold exactly one parameter of each written name per stage,
        /// because Single throws when it finds none or more than one.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            ReadValues(abstractedParameters);


            // The bound comes from the first full read; zero or a negative count writes nothing.
            for (int i = 0; i < number_coefficients; i++)
            {
                // Stages beyond the end of the per-stage array are skipped, so the number of
                // stages written is the smaller of the count and the array length.
                if(number_coefficients_by_Stage.Count > i)
                {
                    // The array entry, truncated to an int, picks which module parameters get
                    // written; for example, with entry 4.0 at i = 0 the targets are named like
                    // "Number_Coefficients_4_WriteOnly".
                    int original_number_coefficients = (int)number_coefficients_by_Stage.ElementAt(i);

                    // The trailing underscore keeps stage 1's "CIC_1_" from matching "CIC_11_".
                    // This subset cannot reset number_coefficients or the array, because those
                    // need exact names without "CIC_", so the loop bound stays fixed.
                    ReadValues(abstractedParameters.Where(x => x.Name.Contains("CIC_" + i.ToString(CultureInfo.InvariantCulture) + "_")).ToList());

                    ((moduleParameters.Single(t => t.Name == "Number_Coefficients_" + original_number_coefficients.ToString() + "_WriteOnly") as NumericParameter).Value) = Fb;
                    ((moduleParameters.Single(t => t.Name == "Wordlength_" + original_number_coefficients.ToString() + "_WriteOnly") as NumericParameter).Value) = g2;
                    ((moduleParameters.Single(t => t.Name == "Fsampling_" + original_number_coefficients.ToString() + "_WriteOnly")) as NumericParameter).Value = g3;
                    ((moduleParameters.Single(t => t.Name == "Decimation_Rate_" + original_number_coefficients.ToString() + "_WriteOnly")) as NumericParameter).Value = TR;
                    ((moduleParameters.Single(t => t.Name == "NrCoef_" + original_number_coefficients.ToString() + "_WriteOnly")) as NumericParameter).Value = Convert.ToDouble(min_coef ? 1 : 0);

                    // The address map key uses the 1-based loop position, not the array entry: i =
                    // 0 gives "COEFFICIENTS_1" even when the entry is 4.
                    NumericParameter coefficients = moduleParameters.Single(t => t.Name == "Coefficients_" + original_number_coefficients.ToString() + "_WriteOnly") as NumericParameter;
                    coefficients.AddressMapKey = "COEFFICIENTS_" + (i + 1).ToString(CultureInfo.InvariantCulture);

                    // Maps split_index to a filter number. Values 12, 13, 14 and anything above 18
                    // match no case and leave calculated_index at its previous value, which starts
                    // at 0.
                    switch (split_index)
                    {
                        case 0:
                            calculated_index = 12;
                            break;
                        case 1:
                            calculated_index = 0;
                            break;
                        case 2:
                            calculated_index = 2;
                            break;
                        case 3:
                            calculated_index = 1;
                            break;
                        case 4:
                            calculated_index = 3;
                            break;
                        case 5:
                            calculated_index = 4;
                            break;
                        case 6:
                            calculated_index = 5;
                            break;
                        case 7:
                            calculated_index = 6;
                            break;
                        case 8:
                            calculated_index = 7;
                            break;
                        case 9:
                            calculated_index = 8;
                            break;
                        case 10:
                            calculated_index = 9;
                            break;
                        case 11:
                            calculated_index = 10;
                            break;
                        case 15:
                            calculated_index = 11;
                            break;
                        case 16:
                            calculated_index = 13;
                            break;
                        // For 17 and 18 the Wordlength written above with g2 is overwritten with
                        // ScaleT, so the order of these writes matters.
                        case 17:
                            calculated_index = 14;
                            ((moduleParameters.Single(t => t.Name == "Wordlength_" + original_number_coefficients.ToString() + "_WriteOnly")) as NumericParameter).Value = ScaleT;
                            break;
                        case 18:
                            calculated_index = 15;
                            ((moduleParameters.Single(t => t.Name == "Wordlength_" + original_number_coefficients.ToString() + "_WriteOnly")) as NumericParameter).Value = ScaleT;
                            break;
                    }

                    ((moduleParameters.Single(t => t.Name == "Filter_Number_" + original_number_coefficients.ToString() + "_WriteOnly")) as NumericParameter).Value = Convert.ToDouble(split ? calculated_index : 16);

                }
            }
        }

        /// <summary>
        /// Every test below is a separate if, so one name can set several fields, and a later
        /// parameter with a matching name overwrites an earlier one.
        /// </summary>
        private void ReadValues(IReadOnlyCollection<IParameter> s)
        {
            foreach (IParameter param in s)
            {
                // Case-insensitive whole-name match, unlike most later tests, which are
                // case-sensitive substring checks.
                if (param.Name.Equals("NUMBER_COEFFICIENTS_", StringComparison.InvariantCultureIgnoreCase))
                    number_coefficients = Convert.ToInt32((param as NumericParameter).Value);
                if (param.Name.Equals("NUMBER_COEFFICIENTS_B_", StringComparison.InvariantCultureIgnoreCase))
                    number_coefficients_by_Stage = (param as NumericArrayParameter).Values.ToList();
                if (param.Name.Equals("index", StringComparison.InvariantCultureIgnoreCase))
                    index = Convert.ToInt32((param as NumericParameter).Value);
                if (param.Name.Equals("filter_intersection", StringComparison.InvariantCultureIgnoreCase))
                    values = (s.First(x => x.Name == "filter_intersection") as ListParameter).AllowedValues;
                // Any other name containing "split_" is read as the split index, for example
                // "split_3" gives 3; "split_2" is excluded because it is the Boolean flag read
                // further down.
                if (param.Name != "filter_intersection" && param.Name != "split_2" && param.Name.Contains("split_"))
                    split_index = Convert.ToInt32((param as NumericParameter).Value);
                // "TR_SFilter" and "TR_TFilter" go to their own fields; any other "TR_" name sets
                // the decimation rate TR.
                if (param.Name.Contains("TR_"))
                {
                    double temp = (param as NumericParameter).Value;
                    if (param.Name.Contains("TR_SFilter"))
                    {
                        SFilter_numerator = temp;
                    }
                    else if (param.Name.Contains("TR_TFilter"))
                    {
                        TFilter_numerator = temp;
                    }
                    else
                    {
                        TR = temp;
                    }
                }
                // Names with "_Tscale" go only to Lscale below, and "Fpass_" names are ignored
                // here; among the rest, "Fb_Filter" sets SFilter_denominative and the others set
                // Fb.
                if (param.Name.Contains("Fb_") && !param.Name.Contains("_Tscale") && !param.Name.Contains("Fpass_"))
                {
                    if(param.Name.Contains("Fb_Filter"))
                    {
                        SFilter_denominative = (param as NumericParameter).Value;
                    }
                    else
                    {
                        Fb = (param as NumericParameter).Value;
                    }
                }
                if (param.Name.Contains("g2_"))
                {
                    g2 = (param as NumericParameter).Value;
                }
                if (param.Name.Contains("_Tscale"))
                {
                    Lscale = (param as NumericParameter).Value;
                }
                if (param.Name.Contains("g1_"))
                {
                    g1 = (param as NumericParameter).Value;
                }
                if (param.Name.Contains("ScaleT_"))
                {
                    ScaleT = (param as NumericParameter).Value;
                }
                // "TauTauT_" is tested before "TauT_" because every name containing "TauTauT_"
                // also contains "TauT_".
                if (param.Name.Contains("g3_"))
                {
                    double temp = (param as NumericParameter).Value;
                    if (param.Name.Contains("TauTauT_"))
                    {
                        TauTauT = temp;
                    }
                    else if (param.Name.Contains("TauT_"))
                    {
                        TauT = temp;
                    }
                    else
                    {
                        g3 = temp;
                    }
                }
                // Such names must be BooleanParameter; one with neither "Lstart_" nor "Lbw_"
                // changes nothing.
                if (param.Name.Contains("ScaleTauT_"))
                {
                    bool temp = (param as BooleanParameter).Value;
                    if (param.Name.Contains("Lstart_"))
                    {
                        Lstart = temp;
                    }
                    else if (param.Name.Contains("Lbw_"))
                    {
                        Lbw = temp;
                    }
                }
                if (param.Name.Contains("split_2"))
                {
                    split = (param as BooleanParameter).Value;
                }
                // Any name containing "min" anywhere counts, and the cast assumes it is a
                // BooleanParameter.
                if (param.Name.Contains("min"))
                {
                    min_coef = (param as BooleanParameter).Value;
                }
            }
        }
    }
}
