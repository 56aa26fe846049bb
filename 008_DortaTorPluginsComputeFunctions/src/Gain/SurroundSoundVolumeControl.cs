/*
 * Turns a loudspeaker layout into one linear gain per loudspeaker. Compute copies the matching
 * abstracted parameters into fields, then GetTotalGain reads those fields, measures each
 * loudspeaker's distance from a reference point through get_distance, and appends a gain to the
 * Gain list. Compute finally hands that list to the module's array parameter if one with the
 * expected key exists. The fields persist between calls, so a setting absent from a later call
 * keeps its previous value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using GUPavClh52ZL8hepxu;

namespace DortaTor.Plugins.ComputeFunctions.Gain
{
    public class SurroundSoundVolumeControl : BaseCompute
    {

        #region Private fields
        private string choose_array;
        private string coordinate_system;
        private double loudspeaker_distance;
        private double loudspeaker_azimuth;
        private double beam_SPL;
        private IList<double> loudspeaker_Distance_array;
        private IList<double> loudspeaker_azimuth_array;
        private IList<double> Gain;
        private int numLoudspeakers;
        private int NumListener;
        #endregion

        #region Overrides
        public override string Name => GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7418);

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Layout properties to variables
            foreach (IParameter parameter in abstractedParameters)
            {
                if (parameter.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7576))
                {
                    // First throws if nothing is selected; only the first selection is used.
                    choose_array = (parameter as ListParameter).SelectedValues.First();
                }
                else if (parameter.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(3544))
                {
                    // Rounds half to even, so 4.5 speakers become 4.
                    numLoudspeakers = Convert.ToInt32((parameter as NumericParameter).Value, CultureInfo.InvariantCulture);
                }
                else if (parameter.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7590))
                {
                    coordinate_system = (parameter as ListParameter).SelectedValues.First();
                }
                else if (parameter.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7626))
                {
                    beam_SPL = (parameter as NumericParameter).Value;
                }
                else if (parameter.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7646))
                {
                    loudspeaker_distance = (parameter as NumericParameter).Value;
                }
                else if (parameter.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7676))
                {
                    loudspeaker_azimuth = (parameter as NumericParameter).Value;
                }
                else if (parameter.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7706))
                {
                    // ToList takes a separate list, so later changes to the parameter's values do
                    // not reach this field.
                    loudspeaker_Distance_array = (parameter as NumericArrayParameter).Values.ToList();
                }
                else if (parameter.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7740))
                {
                    loudspeaker_azimuth_array = (parameter as NumericArrayParameter).Values.ToList();
                }
            }
            // Reset before each computation so gains from an earlier call are not appended to.
            Gain = new List<double>();
            GetTotalGain();
            // The result is written only when a parameter with this key exists and is an array
            // parameter; otherwise it is dropped.
            if (moduleParameters.Any(t => t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(2964)))
            {
                if (moduleParameters.FirstOrDefault(t => t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(2964)) is NumericArrayParameter)
                {
                    (moduleParameters.FirstOrDefault(t => t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(2964)) as NumericArrayParameter).Values = Gain;
                }
            }
        }
        #endregion

        #region Private methods
        private void GetTotalGain()
        {
            // Processes the smaller of the requested count and the distance list's length: 8
            // requested with 5 distances gives 5. The azimuth list is indexed the same way, so it
            // must hold at least that many entries.
            NumListener = numLoudspeakers <= loudspeaker_Distance_array.Count ? numLoudspeakers : loudspeaker_Distance_array.Count;
            for (int i = 0; i < NumListener; i++)
            {
                double S = get_distance(loudspeaker_Distance_array[i], loudspeaker_azimuth_array[i]);
                double gain_dB = 0.0;
                // Both models add beam_SPL and switch at a reference distance, which is 2 in this
                // branch and 0.3048 in the other. Below that distance the level falls 10 dB per
                // decade, and beyond it 20 dB per decade. At S = 2 the near formula gives beam_SPL
                // + 2.99 and the far one beam_SPL + 2.97, so the switch is nearly continuous. At S
                // = 6 the result is beam_SPL + 8.989 - 20·log10(4), about beam_SPL - 3.05.
                if (choose_array == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7774))
                {
                    if (S <= 2)
                    {
                        gain_dB = beam_SPL + 6 - 10 * Math.Log10((S + 2) / 2.0);
                    }
                    if (S > 2)
                    {
                        gain_dB = beam_SPL + 8.989 - 20 * Math.Log10((S + 2) / 2.0);
                    }
                }
                else
                {
                    if (S <= 0.3048)
                    {
                        gain_dB = beam_SPL + 6 - 10 * Math.Log10((S + 0.3048) / 0.3048);
                    }
                    if (S > 0.3048)
                    {
                        gain_dB = beam_SPL + 8.989 - 20 * Math.Log10((S + 0.3048) / 0.3048);
                    }
                }
                // Converts decibels to an amplitude ratio: 0 dB gives 1 and 6 dB gives about
                // 1.995.
                gain_dB = Math.Pow(10.0, gain_dB / 20.0);
                Gain.Add(gain_dB);
            }
        }
        /// <summary>
        /// Returns the straight-line distance between the point (a, b) and the reference point
        /// (loudspeaker_distance, loudspeaker_azimuth).
        /// </summary>
        private double get_distance(double a, double b)
        {
            // In this branch both points are polar, with the angle in radians as Math.Sin and
            // Math.Cos expect, and x = r·sin, y = r·cos. The reference (1, 0) maps to (0, 1) and
            // the point (1, π/2) to (1, 0), giving a distance of about 1.414.
            if (coordinate_system == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7792))
            {
                double a_x = loudspeaker_distance * Math.Sin(loudspeaker_azimuth);
                double a_y = loudspeaker_distance * Math.Cos(loudspeaker_azimuth);
                double b_x = a * Math.Sin(b);
                double b_y = a * Math.Cos(b);
                return Math.Sqrt(Math.Pow(b_x - a_x, 2) + Math.Pow(b_y - a_y, 2));
            }
            else
            {
                // Otherwise the pairs are treated as plain x and y, so (3, 4) against the
                // reference (0, 0) gives 5.
                return Math.Sqrt(Math.Pow(a - loudspeaker_distance,2) + Math.Pow(b - loudspeaker_azimuth, 2));
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Only the strings and Gain are initialised here; the two arrays stay null until Compute
        /// reads them, and GetTotalGain indexes them directly.
        /// </summary>
        public SurroundSoundVolumeControl()
        {
            choose_array = string.Empty;
            coordinate_system = string.Empty;
            Gain = new List<double>();
        }
        #endregion
    }
}
