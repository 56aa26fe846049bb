/*
 * Builds one coefficient table per filter band and flattens all of them into the module's array
 * parameters. Compute reads the band count and resolution, then for each band reads that band's
 * indexed parameters and asks FilterMath for a three-row table chosen by the filter type. When the
 * band's flip flag is set, it overwrites that table with a fixed pattern, then stores the table in
 * _arrayResult. A second pass reorders and negates every five-value group into three flat arrays,
 * one per row. A third pass writes each band's start offset, its group count and the total group
 * count. _arrayResult is cleared on every call, but _result keeps the last table between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    public class HighOrderShelvingTableInterpolator : BaseCompute
    {
        /// <summary>
        /// Holds a whole band count but is typed double, so both band loops compare an int counter
        /// against a double.
        /// </summary>
        private double _numBands = default(double);
        private double _innerQ = default(double);
        private double _dbAtOuterQ = default(double);
        private double _outerQAtHighestDb = default(double);
        private double _bandwidthQ = default(double);
        private double _bandwidthDbGain = default(double);
        private double _dbGain = default(double);
        private double _frequency = default(double);
        private double _resolution = default(double);
        private bool _flipSign = default(bool);
        private bool _useDB = default(bool);
        private int _order = default(int);
        private int _filterType = default(int);

        /// <summary>
        /// The table for the band being processed has three rows of equal length, read as rows 0, 1
        /// and 2. It is only replaced when the filter type matches a case, so it can carry over
        /// from an earlier band or an earlier call.
        /// </summary>
        private List<List<double>> _result = default(List<List<double>>);
        /// <summary>
        /// Holds one table per band, in band order; the packing and offset passes both index into
        /// it.
        /// </summary>
        private List<List<List<double>>> _arrayResult = default(List<List<List<double>>>);

        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.ComputeFunctions.Filters.HighOrderShelvingTableInterpolator";
            }
        }        

         public override Version VersionNumber
        {
            get
            {
                return new Version("1.0.0.0");
            }
        }

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Convert.ToInt32 rounds any fractional value to the nearest whole number before it is
            // stored back into the double field.
            _numBands = Convert.ToInt32((abstractedParameters.FirstOrDefault(t => t.Name == "NUMBANDS") as NumericParameter).Value);            
            _resolution = (abstractedParameters.FirstOrDefault(t => t.Name == "RESOLUTION") as NumericParameter).Value;

            if (_result == null) { _result = new List< List<double> >(); }
            if (_arrayResult == null) { _arrayResult = new List<List<List<double>>>(); }
            // The list outlives each call. Clearing it keeps tables from a previous Compute from
            // preceding this call's bands, which would also lengthen the index and count arrays.
            _arrayResult.Clear();
              
            for (int index = 0; index < _numBands; index++)
            {
                // Each per-band name is the base name plus the band number, so band 2 reads
                // FILTER_TYPE2. A missing name, or a parameter of another type, makes the cast
                // yield null, and the .Value access then throws.
                _filterType = Convert.ToInt32((abstractedParameters.FirstOrDefault(t => t.Name == ("FILTER_TYPE" + index.ToString(System.Globalization.CultureInfo.CurrentCulture))) as NumericParameter).Value);                                       
                _outerQAtHighestDb = (abstractedParameters.FirstOrDefault(t => t.Name == ("OUTER_Q_HIGHEST_DB" + index.ToString(System.Globalization.CultureInfo.CurrentCulture))) as NumericParameter).Value;
                _dbAtOuterQ = (abstractedParameters.FirstOrDefault(t => t.Name == ("DB_AT_OUTER_Q_LOCATION" + index.ToString(System.Globalization.CultureInfo.CurrentCulture))) as NumericParameter).Value;
                _innerQ = (abstractedParameters.FirstOrDefault(t => t.Name == ("INNER_Q" + index.ToString(System.Globalization.CultureInfo.CurrentCulture))) as NumericParameter).Value;
                _bandwidthQ = (abstractedParameters.FirstOrDefault(t => t.Name == ("BANDWIDTH_Q_LOCATION" + index.ToString(System.Globalization.CultureInfo.CurrentCulture))) as NumericParameter).Value;
                _bandwidthDbGain = (abstractedParameters.FirstOrDefault(t => t.Name == ("BANDWIDTH_GAIN" + index.ToString(System.Globalization.CultureInfo.CurrentCulture))) as NumericParameter).Value;
                _flipSign = (abstractedParameters.FirstOrDefault(t => t.Name == ("FLIP_SIGN" + index.ToString(System.Globalization.CultureInfo.CurrentCulture))) as BooleanParameter).Value;
                _useDB = (abstractedParameters.FirstOrDefault(t => t.Name == ("USE_DB" + index.ToString(System.Globalization.CultureInfo.CurrentCulture))) as BooleanParameter).Value;
                _order = Convert.ToInt32((abstractedParameters.FirstOrDefault(t => t.Name == ("ORDER" + index.ToString(System.Globalization.CultureInfo.CurrentCulture))) as NumericParameter).Value);
                _dbGain = Convert.ToDouble((abstractedParameters.FirstOrDefault(t => t.Name == ("DISPLAY_DB_AT_FREQUENCY" + index.ToString(System.Globalization.CultureInfo.CurrentCulture))) as NumericParameter).Value);
                _frequency = Convert.ToDouble((abstractedParameters.FirstOrDefault(t => t.Name == ("FREQUENCY" + index.ToString(System.Globalization.CultureInfo.CurrentCulture))) as NumericParameter).Value);

                // Types 1 to 4 each call a different FilterMath builder. Any other value leaves
                // _result untouched, so the previous table is added again for this band.
                switch (_filterType)
                {
                    case 1:                        
                        _result = FilterMath.HoltersLinearApproxTableShelfLow(_resolution, _order, _dbGain, _frequency, _outerQAtHighestDb);
                        if (_flipSign == true)
                        {
                            // Each pass covers one group of five, because item is post-incremented
                            // four times inside the body and once more by the loop. Row 0 of every
                            // group becomes 1, 0, 0, 0, 0, and rows 1 and 2 become all zeros. Only
                            // the table's length survives from the FilterMath result.
                            for (int item = 0; item < _result[0].Count; item++)
                            {
                                _result[0][item] = 1;
                                _result[1][item] = 0;
                                _result[2][item++] = 0;

                                _result[0][item] = 0;
                                _result[1][item] = 0;
                                _result[2][item++] = 0;

                                _result[0][item] = 0;
                                _result[1][item] = 0;
                                _result[2][item++] = 0;

                                _result[0][item] = 0;
                                _result[1][item] = 0;
                                _result[2][item++] = 0;

                                _result[0][item] = 0;
                                _result[1][item] = 0;
                                _result[2][item] = 0;
                            }
                        }
                        break;
                    case 2:                        
                        _result = FilterMath.HoltersLinearApproxTableBandFcBW(_resolution, _order, _dbGain, _frequency, _innerQ, _bandwidthDbGain);
                        if (_flipSign == true)
                        {
                            // Same overwrite as for filter type 1: each five-value group becomes
                            // 1, 0, 0, 0, 0 in row 0 and zeros in rows 1 and 2.
                            for (int item = 0; item < _result[0].Count; item++)
                            {
                                _result[0][item] = 1;
                                _result[1][item] = 0;
                                _result[2][item++] = 0;

                                _result[0][item] = 0;
                                _result[1][item] = 0;
                                _result[2][item++] = 0;

                                _result[0][item] = 0;
                                _result[1][item] = 0;
                                _result[2][item++] = 0;

                                _result[0][item] = 0;
                                _result[1][item] = 0;
                                _result[2][item++] = 0;

                                _result[0][item] = 0;
                                _result[1][item] = 0;
                                _result[2][item] = 0;
                            }
                        }
                        break;
                    case 3:                        
                        _result = FilterMath.HoltersLinearApproxTableBandFlFu(_resolution, _order, _dbGain, _frequency, _outerQAtHighestDb, _dbAtOuterQ);
                        if (_flipSign == true)
                        {
                            // Same overwrite as for filter type 1, applied to the table from the
                            // second band builder.
                            for (int item = 0; item < _result[0].Count; item++)
                            {
                                _result[0][item] = 1;
                                _result[1][item] = 0;
                                _result[2][item++] = 0;

                                _result[0][item] = 0;
                                _result[1][item] = 0;
                                _result[2][item++] = 0;

                                _result[0][item] = 0;
                                _result[1][item] = 0;
                                _result[2][item++] = 0;

                                _result[0][item] = 0;
                                _result[1][item] = 0;
                                _result[2][item++] = 0;

                                _result[0][item] = 0;
                                _result[1][item] = 0;
                                _result[2][item] = 0;
                            }
                        }
                        break;
                    case 4:                        
                        _result = FilterMath.HoltersLinearApproxTableShelfHigh(_resolution, _order, _dbGain, _frequency, _dbAtOuterQ);
                        if (_flipSign == true)
                        {
                            // Same overwrite as for filter type 1, applied to the table from the
                            // high shelf builder.
                            for (int item = 0; item < _result[0].Count; item++)
                            {
                                _result[0][item] = 1;
                                _result[1][item] = 0;
                                _result[2][item++] = 0;

                                _result[0][item] = 0;
                                _result[1][item] = 0;
                                _result[2][item++] = 0;

                                _result[0][item] = 0;
                                _result[1][item] = 0;
                                _result[2][item++] = 0;

                                _result[0][item] = 0;
                                _result[1][item] = 0;
                                _result[2][item++] = 0;

                                _result[0][item] = 0;
                                _result[1][item] = 0;
                                _result[2][item] = 0;
                            }
                        }
                        break;
                }

                // The list reference itself is stored. If a later band leaves _result unchanged,
                // that same object is stored twice.
                _arrayResult.Add(_result);

                // The display value is only pushed when the module declares this band's
                // GAIN_DISPLAY parameter. Single throws if either name occurs more than once. The
                // raw abstracted value is copied, not the converted _dbGain.
                if (moduleParameters.Any(t => t.Name == "GAIN_DISPLAY" + index.ToString(System.Globalization.CultureInfo.CurrentCulture)))
                {
                    (moduleParameters.Single(t => t.Name == "GAIN_DISPLAY" + index.ToString(System.Globalization.CultureInfo.CurrentCulture)) as NumericParameter).Value = (abstractedParameters.Single(t => t.Name == "DISPLAY_DB_AT_FREQUENCY" + index.ToString(System.Globalization.CultureInfo.CurrentCulture)) as NumericParameter).Value;
                }
            }

            // One flat array per table row. All three get the same reordering so their positions
            // stay aligned.
            List<double> xCoeffs = new List<double>();
            List<double> yCoeffs = new List<double>();
            List<double> zCoeffs = new List<double>();

            for (int index = 0; index < _numBands; index++)
            {
                // Skips an empty table, which only occurs when no filter type has matched since
                // _result was created as an empty list.
                if (_arrayResult[index].Count > 0)
                {
                    // Integer division drops any trailing partial group. A group a, b, c, d, e is
                    // appended as c, b, a, -e, -d; for example 1, 2, 3, 4, 5 becomes 3, 2, 1, -5,
                    // -4.
                    for (int item = 0; item < _arrayResult[index][0].Count / 5; item++)
                    {
                        xCoeffs.Add(_arrayResult[index][0][(item * 5) + 2]);
                        xCoeffs.Add(_arrayResult[index][0][(item * 5) + 1]);
                        xCoeffs.Add(_arrayResult[index][0][(item * 5) + 0]);
                        xCoeffs.Add(-_arrayResult[index][0][(item * 5) + 4]);
                        xCoeffs.Add(-_arrayResult[index][0][(item * 5) + 3]);

                        yCoeffs.Add(_arrayResult[index][1][(item * 5) + 2]);
                        yCoeffs.Add(_arrayResult[index][1][(item * 5) + 1]);
                        yCoeffs.Add(_arrayResult[index][1][(item * 5) + 0]);
                        yCoeffs.Add(-_arrayResult[index][1][(item * 5) + 4]);
                        yCoeffs.Add(-_arrayResult[index][1][(item * 5) + 3]);

                        zCoeffs.Add(_arrayResult[index][2][(item * 5) + 2]);
                        zCoeffs.Add(_arrayResult[index][2][(item * 5) + 1]);
                        zCoeffs.Add(_arrayResult[index][2][(item * 5) + 0]);
                        zCoeffs.Add(-_arrayResult[index][2][(item * 5) + 4]);
                        zCoeffs.Add(-_arrayResult[index][2][(item * 5) + 3]);
                    }
                }
            } 

            (moduleParameters.Single(t => t.Name == "TABLE_FILTERS_Coefficients") as NumericArrayParameter).Values = xCoeffs.ToArray();
            (moduleParameters.Single(t => t.Name == "TABLE_FILTERS_Coefficients1") as NumericArrayParameter).Values = yCoeffs.ToArray();
            (moduleParameters.Single(t => t.Name == "TABLE_FILTERS_Coefficients2") as NumericArrayParameter).Values = zCoeffs.ToArray();
            (moduleParameters.Single(t => t.Name == "TABLE_FILTERS_NUMBANDS") as NumericParameter).Value = _numBands;

            // indexResults holds where each band starts in the flat arrays, and countResults holds
            // how many five-value groups each band has.
            List<double> indexResults = new List<double>();
            List<double> countResults = new List<double>();

            // Running total of five-value groups across all bands, written out as the coefficient
            // count.
            double coeffCount = 0;

            for (int item = 0; item < _arrayResult.Count; item++)
            {
                if (item == 0)
                {
                    indexResults.Add(0);
                }
                else
                {
                    // Each offset is the previous band's offset plus its raw element count in row
                    // 0, not its group count. With tables of 10 and 15 elements the offsets are 0
                    // and 10, the counts 2 and 3, and the total 5.
                    indexResults.Add(_arrayResult[item - 1][0].Count + indexResults[item - 1]);
                }

                // This pass reads row 0 of every stored table without the empty check used while
                // packing.
                countResults.Add(_arrayResult[item][0].Count / 5);
                coeffCount = coeffCount + countResults[item];
            }

            (moduleParameters.Single(t => t.Name == "TABLE_FILTERS_Index") as NumericArrayParameter).Values = indexResults.ToArray();
            (moduleParameters.Single(t => t.Name == "TABLE_FILTERS_Count") as NumericArrayParameter).Values = countResults.ToArray();
            (moduleParameters.Single(t => t.Name == "TABLE_FILTERS_NumCoeffs") as NumericParameter).Value = coeffCount;
        }
    }
}
