using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    /// <summary>
    /// The medium size eq slew plugin.
    /// </summary>
    public class MediumSizeEqSlew : BaseCompute
    {
        private int _fs;
        private bool _isHardware, _hwv1;
        private int _filterSelect;
        private IReadOnlyCollection<string> _allowedValues;
        private double _filterA, _filterB, _QFactor, _dbChange, _fb, _fc;

        /// <summary>
        /// This property which is inherited from Abstracted to obtain the name  to be used in the GUI represnetation of the plugin.  This will then be used to populate the list of plugins that are available for a particular node.
        /// </summary>
        /// <value>The name of the plugin.</value>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Filters.MediumSizeEqSlew";

        /// <summary>
        /// Gets the version number of the plugin, this is used to correctly match the plugin with any saved versions of the plugin loaded from the application config file.
        /// </summary>
        /// <value>The version number.</value>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// The Compute method executes the manipulation between the abstracted parameter and the module parameters that change the module to correlate with different configurations of the plugin interface.
        /// </summary>
        /// <param name="abstractedParameters">The abstracted parameters.</param>
        /// <param name="moduleParameters">The module parameters.</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // With a null or empty module list nothing is written, not even the Filter Type.
            if (moduleParameters != null && moduleParameters.Any())
            {
                var abstractedParameter = abstractedParameters.FirstOrDefault(t => t.Name == "Filter Type") as NumericParameter;
                if (abstractedParameter != null)
                {
                    var moduleParameter = moduleParameters.FirstOrDefault(t => t.Name == "Filter Type") as NumericParameter;
                    if (moduleParameter != null)
                    {
                        // Filter Type is copied to the module before any coefficients are worked
                        // out.
                        moduleParameter.Value = abstractedParameter.Value;
                    }
                }

                // Layouts with more than five non-Tau module parameters are treated as
                // multi-section, each section's parameters prefixed "C0", "C1" and so on; smaller
                // layouts take the single-set path below.
                if (moduleParameters.Count(t => !t.Name.Contains("Tau")) > 5) // the single channel has less parameters
                {
                    // The section count is truncated to an integer; a count of zero writes no
                    // sections.
                    var numEQ = Convert.ToInt32((abstractedParameters.First(x => x.Name == "Number of 2'nd Order Sections") as NumericParameter).Value); // find the number of EQ sections
                    List<IParameter> abstractedTemp = null;
                    List<IParameter> moduleTemp = null;
                    var pfx = string.Empty;
                    for (var i = 0; i < numEQ; i++)
                    {
                        abstractedTemp = new List<IParameter>();
                        moduleTemp = new List<IParameter>();
                        pfx = "C" + i.ToString(CultureInfo.CurrentCulture);
                        // Each section's values go into the same fields as the previous one, so a
                        // value missing from a section keeps the previous section's setting.
                        abstractedTemp = abstractedParameters.Where(x => x.Name.StartsWith(pfx, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == pfx.Length || !char.IsDigit(x.Name[pfx.Length]))).ToList(); // A and B coefficients
                        // fs and Filter Type carry no section prefix, so they are added to every
                        // section's set.
                        abstractedTemp.Add(abstractedParameters.First(t => t.Name == "fs")); // get fs
                        abstractedTemp.Add(abstractedParameters.First(t => t.Name == "Filter Type")); // get filter type
                        EvaluateForCoefficients(abstractedTemp);

                        moduleTemp = moduleParameters.Where(p => p.Name.StartsWith(pfx, StringComparison.CurrentCultureIgnoreCase) && (p.Name.Length == pfx.Length || !char.IsDigit(p.Name[pfx.Length]))).ToList(); // get the AME module parameters
                        EvaluateForParam(moduleTemp);
                    }
                }
                else // single channel, or default
                {
                    EvaluateForCoefficients(abstractedParameters);
                    EvaluateForParam(moduleParameters);
                }
            }
        }

        private void EvaluateForParam(ICollection<IParameter> temp)
        {
            // In software mode the values are reset so that only B0 is 1 and everything else is 0,
            // a unity pass-through; no coefficients are computed.
            if (!_isHardware) // software mode of operation
            {
                foreach (var parameter in temp) // loop through
                {
                    var param = parameter as NumericParameter; // get parameter
                    if (param.Name.Contains("B0")) // set b0 and a0
                    {
                        param.Value = 1.0;
                    }
                    else
                    {
                        param.Value = 0.0;
                    }
                }
            }
            else
            {
                // _filterSelect comes from the "Filter Coefficients" value and indexes the allowed
                // Filter Type strings, so it must stay within that list.
                var type = _allowedValues.ElementAt(_filterSelect); // get the filter type
                try
                {
                    var coeff = FilterType(type, _filterA, _filterB, _fb, _QFactor, _dbChange, _fs);
                    foreach (var parameter in temp)
                    {
                        var param = parameter as NumericParameter; // cast to a numeric parameter
                        if (param != null)
                        {
                            if (param.Name.Contains("Tau"))
                            {
                                // Example: fc = 3 and fs = 48000 give t ≈ 0.6366, t*fs ≈ 30558, so
                                // tau = exp(-1/30558) ≈ 0.99997; a higher fc gives a slower slew.
                                var t = _fc / (1.5 * Math.PI);
                                param.Value = Math.Exp(-1.0 / (t * _fs)); // update tau
                            }
                            else if (param.Name.Contains("A1"))
                            {
                                // The A coefficients are always written negated, on every hardware
                                // version.
                                param.Value = -1 * coeff.A1; // update a1
                            }
                            else if (param.Name.Contains("A2"))
                            {
                                param.Value = -1 * coeff.A2; // update a2
                            }

                            // On hardware version 1 every B coefficient is written negated, so the
                            // output polarity of the section is flipped.
                            if (_isHardware && _hwv1) // invert output b0, b1, b2
                            {
                                if (param.Name.Contains("B0"))
                                {
                                    param.Value = -1 * coeff.B0; // update b0
                                }
                                else if (param.Name.Contains("B1"))
                                {
                                    param.Value = -1 * coeff.B1; // update b1
                                }
                                else if (param.Name.Contains("B2"))
                                {
                                    param.Value = -1 * coeff.B2; // update b2
                                }
                            }
                            else                         // don't invert
                            {
                                if (param.Name.Contains("B0"))
                                {
                                    param.Value = coeff.B0; // update b0
                                }
                                else if (param.Name.Contains("B1"))
                                {
                                    param.Value = coeff.B1; // update b1
                                }
                                else if (param.Name.Contains("B2"))
                                {
                                    param.Value = coeff.B2; // update b2
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // Any failure while computing or writing leaves the whole group zeroed rather
                    // than partly updated.
                    foreach (var parameter in temp)
                    {
                        (parameter as NumericParameter).Value = 0.0;
                    }
                }
            }
        }

        private void EvaluateForCoefficients(IReadOnlyCollection<IParameter> temp)
        {
            foreach (var t in temp)
            {
                if (t.Name.Equals("fs", StringComparison.InvariantCultureIgnoreCase))
                {
                    // fs is truncated to an integer, so a fractional rate loses its fraction.
                    _fs = Convert.ToInt32((t as NumericParameter).Value);
                }
                else if (t.Name.Equals("fc", StringComparison.InvariantCultureIgnoreCase))
                {
                    _fc = Convert.ToDouble((t as NumericParameter).Value);
                }
                else if (t.Name.Equals("Filter Type", StringComparison.InvariantCultureIgnoreCase))
                {
                    _allowedValues = (temp.First(x => x.Name == "Filter Type") as ListParameter).AllowedValues;
                }
                else if (t.Name != "Filter Type" && t.Name != "fs" && t.Name.Contains("Filter Coefficients"))
                {
                    _filterSelect = Convert.ToInt32((t as NumericParameter).Value);
                }
                else if (t.Name.Contains("A"))
                {
                    _filterA = (t as NumericParameter).Value;
                }
                else if (t.Name.Contains("B") && !t.Name.Contains("dB Change"))
                {
                    // Names containing B0 or B1 are skipped here, so only other B names set
                    // _filterB.
                    if (!t.Name.Contains("B0") && !t.Name.Contains("B1"))
                    {
                        _filterB = (t as NumericParameter).Value;
                    }
                }
                else if (t.Name.Contains("Q Factor"))
                {
                    _QFactor = (t as NumericParameter).Value;
                }
                else if (t.Name.Contains("dB Change"))
                {
                    _dbChange = (t as NumericParameter).Value;
                }
                else if (t.Name.Contains("fb"))
                {
                    _fb = (t as NumericParameter).Value;
                }
                else if (t.Name.Contains("isHardware"))
                {
                    _isHardware = (t as BooleanParameter).Value;
                }
                else if (t.Name.Contains("hwVersion1"))
                {
                    _hwv1 = (t as BooleanParameter).Value;
                }
            }
        }

        /// <summary>
        /// An unrecognised type returns a default FilterCoefficients, so the module gets whatever
        /// that default holds.
        /// </summary>
        private static FilterCoefficients FilterType(string s, double t, double x, double a, double q, double db, double fs)
        {
            var store = new FilterCoefficients(); // coefficients
            if (s.Equals("Low Shelf", StringComparison.InvariantCultureIgnoreCase)) // low shelf filter operation
            {
                // The shelf filters take the dB change where the peaking filter takes the Q
                // factor; the argument order differs from this method's own.
                store = FilterMath.LowShelf(t, x, db, a, fs); // low shelf
            }
            else if (s.Equals("High Shelf", StringComparison.InvariantCultureIgnoreCase)) // high shelf filter operation
            {
                store = FilterMath.HighShelf(t, x, db, a, fs); // high shelf
            }
            else if (s.Equals("Peaking", StringComparison.InvariantCultureIgnoreCase)) // peaking filter operation
            {
                store = FilterMath.Peaking(t, x, q, a, fs); // peaking
            }
            return store;
        }
    }

    /// <summary>
    /// The NLMS(normalised least mean squares) filter plugin.
    /// </summary>
    public class NLMSFilter : BaseCompute
    {
        /// <summary>
        /// This property which is inherited from Abstracted to obtain the name  to be used in the GUI represnetation of the plugin.  This will then be used to populate the list of plugins that are available for a particular node.
        /// </summary>
        /// <value>The name of the plugin.</value>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Filters.NLMSFilter";

        /// <summary>
        /// Gets the version number of the plugin, this is used to correctly match the plugin with any saved versions of the plugin loaded from the application config file.
        /// </summary>
        /// <value>The version number.</value>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// The Compute method executes the manipulation between the abstracted parameter and the module parameters that change the module to correlate with different configurations of the plugin interface.
        /// </summary>
        /// <param name="abstractedParameters">The abstracted parameters.</param>
        /// <param name="moduleParameters">The module parameters.</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Only "Filter Length" is copied; other abstracted parameters are ignored.
            foreach (var p in abstractedParameters)
            {
                // SingleOrDefault throws if the module holds more than one parameter of this name.
                if (p.Name == "Filter Length")
                {
                    (moduleParameters.SingleOrDefault(t => t.Name == p.Name) as NumericParameter).Value = (p as NumericParameter).Value;
                }
            }
        }
    }
}
