/*
 * Copies the settings of the filter_pool_sigma300 soft module from abstracted parameters to module
 * parameters. Compute first reads five counts, then passes rowCount and columnCount straight
 * through. Next it copies one template row's coefficient settings into the per-column row
 * parameters. Finally it copies each drawn coefficient array, and also its reverse, into the
 * per-row array parameters. Every lookup uses Single, so a missing or duplicated name throws. A
 * parameter of the wrong type becomes null through the as cast and fails when its Value is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
using System.Globalization;
using System.ComponentModel.Design;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <summary>
    /// Copies the chosen template row and the drawn coefficient arrays from the
    /// abstracted parameters to the module parameters of the filter_pool_sigma300 soft module.
    /// </summary>
    public class FIRFilterPoolSigma300 : BaseCompute
    {
        /// <summary>
        /// Every field is set inside Compute before it is read, so no value carries over from one
        /// call to the next.
        /// </summary>
        private int rowCountVal;                                                            //!<the user selected rows
        private int columnCountVal;                                                         //!<the user selected columns
        private int templateRowCountVal;                                                    //!<the rows searched for the template row
        private int templateColumnCountVal;                                                 //!<the columns searched in the template row
        private int templateIndexVal;                                                       //!<the user selected template row
        private bool signedCoefficientSelectVal;                                            //!<the user selected signed coefficient flag
        private bool signedCoefficientVal;                                                  //!<the user selected negative multiplier flag
        private double[] coefficientsArray;                                              //!<the user provided drawn coefficients
        private double[] signedCoefficientSelect;                                            //!<the drawn coefficients in reverse order

        /// <inheritdoc />
        /// <seealso cref = T:DortaTor.Plugins.ComputeFunctions.Filters.FIRFilterPoolSigma300" />
        public override string Name
        {
            // The name is the full type name, spelled out as a literal string.
            get { return "DortaTor.Plugins.ComputeFunctions.Filters.FIRFilterPoolSigma300"; }
        }

        /// <inheritdoc/>
        /// <seealso cref = T:DortaTor.Plugins.ComputeFunctions.Filters.FIRFilterPoolSigma300" />
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <inheritdoc cref="IComputeFunction"/>
        /// <seealso cref = T:DortaTor.Plugins.ComputeFunctions.Filters.FIRFilterPoolSigma300" />
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Each Single call throws unless exactly one abstracted parameter has the name. The
            // result is converted to int, so it can serve as a loop bound or an index.
            templateColumnCountVal = Convert.ToInt32(((abstractedParameters.Single(
                t => t.Name == "templateColumnCount")) as NumericParameter).Value);
            templateRowCountVal = Convert.ToInt32(((abstractedParameters.Single(
                t => t.Name == "templateRowCount")) as NumericParameter).Value);
            rowCountVal = Convert.ToInt32(((abstractedParameters.Single(
                t => t.Name == "rowCount")) as NumericParameter).Value);
            columnCountVal = Convert.ToInt32(((abstractedParameters.Single(
                t => t.Name == "columnCount")) as NumericParameter).Value);
            templateIndexVal = Convert.ToInt32(((abstractedParameters.Single(
                t => t.Name == "templateIndex")) as NumericParameter).Value);

            /*Populate rowCount and columnCount based on abstracted parameters*/
            (moduleParameters.Single(
                t => t.Name == "rowCount") as NumericParameter).Value = rowCountVal;
            (moduleParameters.Single(
                t => t.Name == "columnCount") as NumericParameter).Value = columnCountVal;

            /*Populate filter selections based on template index*/
            for (int i = 0; i < templateRowCountVal; i++)
            {
                // The double loop covers the whole template grid, but only one row does any work.
                // For example, with templateIndex 2 and templateColumnCount 4, coefficient2.0 to
                // coefficient2.3 go to rowCoefficient0 to rowCoefficient3. If templateIndex lies
                // outside 0 to templateRowCount minus 1, no row parameter is written.
                for (int k = 0; k < templateColumnCountVal; k++)
                {
                    // Columns the module lacks a rowCoefficient parameter for are skipped. Once
                    // rowCoefficient k exists, the other row parameters for column k must also
                    // exist, since they are looked up with Single.
                    if (i == templateIndexVal && moduleParameters.Any(t => t.Name == "rowCoefficient" + k.ToString(CultureInfo.CurrentCulture)))
                    {                        

                        (moduleParameters.Single(
                            t => t.Name == "rowCoefficient" + k.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value =
                                (abstractedParameters.Single(
                                    t => t.Name == "coefficient" + i.ToString(CultureInfo.CurrentCulture) + "." + k.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;

                        (moduleParameters.Single(
                            t => t.Name == "rowSignedCoefficientSelect" + k.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value =
                                (abstractedParameters.Single(
                                    t => t.Name == "signedCoefficientSelect" + i.ToString(CultureInfo.CurrentCulture) + "." + k.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;

                        // This boolean is stored as the number 1 when true and 0 when false in
                        // rowSignedCoefficient k.
                        signedCoefficientSelectVal = (abstractedParameters.Single(
                                    t => t.Name == "signedCoefficientEnabled" + i.ToString(CultureInfo.CurrentCulture) + "." + k.ToString(CultureInfo.CurrentCulture)) as BooleanParameter).Value;

                        if (signedCoefficientSelectVal == true)
                        {
                            (moduleParameters.Single(
                                t => t.Name == "rowSignedCoefficient" + k.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value = 1;
                        }
                        else
                        {
                            (moduleParameters.Single(
                                t => t.Name == "rowSignedCoefficient" + k.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value = 0;
                        }  

                        // When this boolean is true, rowSignedCoefficientMultiplier k gets -1, and
                        // otherwise 1. This is separate from the 1 or 0 flag set above.
                        signedCoefficientVal = (abstractedParameters.Single(
                                    t => t.Name == "signedCoefficient" + i.ToString(CultureInfo.CurrentCulture) + "." + k.ToString(CultureInfo.CurrentCulture)) as BooleanParameter).Value;

                        if (signedCoefficientVal == true)
                        {
                            (moduleParameters.Single(
                                t => t.Name == "rowSignedCoefficientMultiplier" + k.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value = -1;
                        }
                        else
                        {
                            (moduleParameters.Single(
                                t => t.Name == "rowSignedCoefficientMultiplier" + k.ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value = 1;
                        }
                    }
                }
            }

            /*Populate the drawn extended FIR_FILT coefficients*/
            for (int i = 0; i < rowCountVal; i++)
            {
                // Rows with no coefficientsArray module parameter are skipped. When the module
                // does have one, the abstracted parameters must have the same name too.
                if (moduleParameters.Any(t => t.Name == "coefficientsArray" + i))
                {
                    // Only the first columnCount values are used. The source must hold at least
                    // that many, or the indexing below throws.
                    List<double> _coefficientsArray = (abstractedParameters.Single(t => t.Name == "coefficientsArray" + i) as NumericArrayParameter).Values.ToList();
                    // A new pair of arrays is made for each row, so no two rows are given the same
                    // array instance.
                    coefficientsArray = new double[columnCountVal];
                    signedCoefficientSelect = new double[columnCountVal];

                    for (int k = 0; k < columnCountVal; k++)
                    {
                        coefficientsArray[k] = _coefficientsArray[k];
                        // The reversed copy uses only the used part of the array. For example,
                        // with columnCount 3 and source [a, b, c, d], the forward array is [a, b,
                        // c] and the reversed array is [c, b, a]. The value d is ignored.
                        signedCoefficientSelect[k] = _coefficientsArray[columnCountVal - 1 - k]; // Desired solution reads cosntructed filter coefficents backwards
                    }

                    (moduleParameters.Single(t => t.Name == "coefficientsArray" + i) as NumericArrayParameter).Values = coefficientsArray;

                    // The reversed array is written only when the module has a matching
                    // signedCoefficientsArray parameter. The forward array is written either way.
                    if (moduleParameters.Any(t => t.Name == "signedCoefficientsArray" + i))
                    {
                        (moduleParameters.SingleOrDefault(t => t.Name == "signedCoefficientsArray" + i) as NumericArrayParameter).Values = signedCoefficientSelect;
                    }
                }
            }
        }
    }
}
