/*
 * Turns level-detector settings into biquad filter coefficients, plus attack and release values,
 * and writes them into module parameters. Compute chooses one of two paths. A small parameter set
 * is read and filled in one pass. A larger set is split into per-processor groups, and each group
 * is filled in turn. Each group passes first through SortFilterParameters, which loads the
 * instance fields, and then through ComputeFilter, which reads those fields through GetFilter.
 * Because the fields are shared, each group's values overwrite the previous group's.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    /// <summary>
    /// Keeps the design inputs in fields rather than passing them along, so the order of the
    /// private calls matters.
    /// </summary>
    public class LevelDetectorDesigner : BaseCompute
    {
        /// <summary>
        /// Used as the rate argument of the filter math and as the divisor in ScaleValues, so a
        /// value of zero reaches both.
        /// </summary>
        private int pointsPerDecade;
        private double attack;
        private double release;
        /// <summary>
        /// Index into ELevelDetectorDesignerFilterType, read from a parameter whose name contains
        /// "type" but not "filter_type".
        /// </summary>
        private int filterTypeIndex;
        private IReadOnlyCollection<string> filterTypeAllowedValues;
        private double fLow;
        private double fHi;
        private double fCenter;
        private bool fromDocumentation;

        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.LevelDetectorDesigner"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0 , 0); }
        }

        /// <summary>
        /// Nothing is written when moduleParameters is null or empty.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            if (moduleParameters != null && moduleParameters.Any())
            {
                // More than five module parameters selects the multi-processor path; five or fewer
                // are treated as one processor's parameters.
                if (moduleParameters.Count > 5)
                {
                    // First throws here if abstractedParameters has no "Number_of_Processors"
                    // entry; a count of zero or less skips the loop.
                    var numberOfProcs = Convert.ToInt32((abstractedParameters.First(x => x.Name == "Number_of_Processors") as NumericParameter).Value);
                    // HandleDocumentation has to run before ScaleValues, because ScaleValues reads
                    // the pointsPerDecade, attack and release fields that it sets.
                    this.HandleDocumentation(abstractedParameters);
                    this.ScaleValues(moduleParameters);
                    List<IParameter> currentAbstractedParameterSet = null;
                    List<IParameter> currentModuleParameterSet = null;
                    var currentProcString = string.Empty;
                    for (var i = 0; i < numberOfProcs; i++)
                    {
                        currentAbstractedParameterSet = new List<IParameter>();
                        currentModuleParameterSet = new List<IParameter>();
                        currentProcString = "proc" + i.ToString(CultureInfo.CurrentCulture);
                        // The prefix must not be followed by a digit, so for i = 1 "proc1_f_low"
                        // is kept but "proc10_f_low" is left out.
                        currentAbstractedParameterSet = abstractedParameters.Where(x => x.Name.StartsWith(currentProcString, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == currentProcString.Length || !char.IsDigit(x.Name[currentProcString.Length]))).ToList();
                        // The shared rate and filter-type entries are added to each group so that
                        // SortFilterParameters sees them every time.
                        currentAbstractedParameterSet.Add(abstractedParameters.First(x => x.Name == "points_per_decade"));
                        currentAbstractedParameterSet.Add(abstractedParameters.First(x => x.Name == "filter_type"));
                        this.SortFilterParameters(currentAbstractedParameterSet);
                        currentModuleParameterSet = moduleParameters.Where(x => x.Name.StartsWith(currentProcString, StringComparison.CurrentCultureIgnoreCase) && (x.Name.Length == currentProcString.Length || !char.IsDigit(x.Name[currentProcString.Length]))).ToList();
                        // Module parameters whose names end in the processor tag are added to the
                        // group as well; one whose name both starts and ends with it is added
                        // twice.
                        moduleParameters.Where(x => x.Name.EndsWith("proc" + i.ToString(CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase)).ToList().ForEach(t => currentModuleParameterSet.Add(t));
                        this.ComputeFilter(currentAbstractedParameterSet, currentModuleParameterSet);
                    }
                }
                else
                {
                    // Here the whole abstracted set is read directly, with no documentation
                    // handling or scaling.
                    this.SortFilterParameters(abstractedParameters);
                    this.ComputeFilter(abstractedParameters, moduleParameters);
                }
            }
        }

        /// <summary>
        /// Single throws if more than one parameter name contains "attack", or more than one
        /// contains "release".
        /// </summary>
        private void ScaleValues(ICollection<IParameter> s)
        {
            if (s.Any(x => x.Name.Contains("attack")))
            {
                // For example, a release of -3 with 10 points per decade gives 10^(-0.03) ≈ 0.933,
                // and the absolute value of 1 minus that is about 0.067.
                var release = 1 - Math.Pow(10, (this.release / (10 * this.pointsPerDecade)));
                release = Math.Abs(release);
                (s.Single(t => t.Name.Contains("attack")) as NumericParameter).Value = release;
            }
            if (s.Any(x => x.Name.Contains("release")))
            {
                // For example, an attack of 96 with 10 points per decade gives 96 / 960 = 0.1.
                var attack = this.attack / (96 * this.pointsPerDecade);
                (s.Single(t => t.Name.Contains("release")) as NumericParameter).Value = attack;
            }
        }

        /// <summary>
        /// Each value is read only when a matching name is present; otherwise the field keeps
        /// whatever an earlier call stored.
        /// </summary>
        private void HandleDocumentation(IReadOnlyCollection<IParameter> s)
        {
            if (s.Any(t => t.Name.Equals("points_per_decade", StringComparison.InvariantCultureIgnoreCase)))
            {
                this.pointsPerDecade = Convert.ToInt32((s.Single(t => t.Name.Equals("points_per_decade", StringComparison.InvariantCultureIgnoreCase)) as NumericParameter).Value);
            }

            if (s.Any(t => t.Name.Contains("attack_rate")))
            {
                this.attack = (s.Single(t => t.Name.Contains("attack_rate")) as NumericParameter).Value;
            }

            if (s.Any(t => t.Name.Contains("release_rate")))
            {
                this.release = (s.Single(t => t.Name.Contains("release_rate")) as NumericParameter).Value;
            }

            if (s.Any(t => t.Name.Contains("fromDocumentation")))
            {
                this.fromDocumentation = (s.Single(x => x.Name.Contains("fromDocumentation")) as BooleanParameter).Value;
            }
        }

        /// <summary>
        /// An else-if chain, so each parameter sets at most one field; a name containing "type" is
        /// claimed before the frequency tests run.
        /// </summary>
        private void SortFilterParameters(IReadOnlyCollection<IParameter> s)
        {
            foreach (var x in s)
            {
                if (x.Name.Equals("points_per_decade", StringComparison.InvariantCultureIgnoreCase))
                {
                    this.pointsPerDecade = Convert.ToInt32((x as NumericParameter).Value);
                }
                else if (x.Name.Equals("filter_type", StringComparison.InvariantCultureIgnoreCase))
                {
                    this.filterTypeAllowedValues = (s.First(t => t.Name == "filter_type") as ListParameter).AllowedValues;
                }
                else if (x.Name.Contains("type") && !x.Name.Contains("filter_type"))
                {
                    // Parsed with the invariant culture; a fractional value is rounded to the
                    // nearest integer by Convert.ToInt32.
                    this.filterTypeIndex = Convert.ToInt32((x as NumericParameter).Value, CultureInfo.InvariantCulture);
                }
                else if (x.Name.Contains("f_low"))
                {
                    this.fLow = (x as NumericParameter).Value;
                }
                else if (x.Name.Contains("f_hi"))
                {
                    this.fHi = (x as NumericParameter).Value;
                }
                else if (x.Name.Contains("f_center"))
                {
                    this.fCenter = (x as NumericParameter).Value;
                }
            }
        }

        /// <summary>
        /// Writes only to NumericParameter entries in t and matches them by name fragments; the
        /// first fragment that matches wins.
        /// </summary>
        private void ComputeFilter(IReadOnlyCollection<IParameter> s, ICollection<IParameter> t)
        {
            // An index with no matching enum member gives a null name, which makes the Equals call
            // in GetFilter throw, so the catch below runs.
            var pythonFilterType = Enum.GetName(typeof(ELevelDetectorDesignerFilterType), this.filterTypeIndex);
            try
            {
                var coefficients = this.GetFilter(pythonFilterType);
                foreach (var wbs in t)
                {
                    var param = wbs as NumericParameter;
                    if (param != null)
                    {
                        if (param.Name.Contains("attack"))
                        {
                            param.Value = this.attack;
                        }
                        else if (param.Name.Contains("release"))
                        {
                            param.Value = this.release;
                        }
                        else if (param.Name.Contains("a1_"))
                        {
                            // The feedback coefficients are negated before they are stored; the
                            // feedforward ones are copied unchanged.
                            param.Value = -1.0 * coefficients.A1;
                        }
                        else if (param.Name.Contains("a2_"))
                        {
                            param.Value = -1.0 * coefficients.A2;
                        }
                        else if (param.Name.Contains("b0_"))
                        {
                            param.Value = coefficients.B0;
                        }
                        else if (param.Name.Contains("b1_"))
                        {
                            param.Value = coefficients.B1;
                        }
                        else if (param.Name.Contains("b2_"))
                        {
                            param.Value = coefficients.B2;
                        }
                    }
                }
            }
            catch
            {
                // On any failure, every entry in t is set to zero, including entries already
                // written above.
                foreach (var fsk in t)
                {
                    (fsk as NumericParameter).Value = 0.0;
                }
            }
        }

        /// <summary>
        /// Compares the name with each enum member without regard to case; a name that matches none
        /// returns a default-constructed FilterCoefficients.
        /// </summary>
        private FilterCoefficients GetFilter(string s)
        {
            var f = new FilterCoefficients();
            if (s.Equals(ELevelDetectorDesignerFilterType.LowPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                f = FilterMath.GeneralLowPass(this.fLow, this.fHi, 0.0, this.pointsPerDecade);
            }
            else if (s.Equals(ELevelDetectorDesignerFilterType.HighPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                f = FilterMath.GeneralHighPass(this.fLow, this.fHi, 0.0, this.pointsPerDecade);
            }
            else if (s.Equals(ELevelDetectorDesignerFilterType.BandPass.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                // The band-pass design uses the center frequency where the other two designs use
                // the upper frequency.
                f = FilterMath.GeneralBandPass(this.fLow, this.fCenter, 0.0, this.pointsPerDecade);
            }

            return f;
        }
    }
}
