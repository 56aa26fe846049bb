/*
 * Copies user-level settings into the module's own parameters in a single pass. Compute first
 * reads one numeric setting into n. It then walks every abstracted parameter through an if-else
 * chain keyed on the parameter's name, and writes a converted value into the matching module
 * parameter. Flags become 0 or 1, one of them inverted. Numbers are passed on as doubles or
 * rounded to integers. Two array parameters are matched by substring and have their values handed
 * over.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using GUPavClh52ZL8hepxu;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    public class AdaptiveMFxLMS : BaseCompute
    {
        /// <summary>
        /// Refreshed at the start of each Compute call and 32 until the first call.
        /// </summary>
        private int n;

        public AdaptiveMFxLMS()
        {
            n = 32;
        }

        public override string Name => "DortaTor.Plugins.ComputeFunctions.Filters.AdaptiveMFxLMS";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Each module lookup below assumes exactly one numeric match. The non-inverted flags are
        /// stored unchanged as 1 or 0, and the two double branches pass values through. The integer
        /// branch rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4. The array branches
        /// choose their target by substring, and the first one excludes names that contain the
        /// second's marker, so the two sources reach different targets.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            // Requires exactly one numeric abstracted parameter with this key, because
            // SingleOrDefault throws on duplicates and a missing match leaves the cast null before
            // Value is read. Convert.ToInt32 rounds half to even, so 32.5 gives 32.
            n = Convert.ToInt32(
                (abstractedParameters.SingleOrDefault(p => p.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7878)) as NumericParameter).Value,
                CultureInfo.InvariantCulture);
            // The chain is first-match. Exact-name tests run before the two Contains tests, so a
            // name equal to one of the earlier keys never reaches the substring branches.
            foreach (var t in abstractedParameters)
            {
                // Inverts the flag before storing it, so true is written as 0 and false as 1. The
                // target module parameter has a different key from the source.
                if (t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7806))
                {
                    (moduleParameters.SingleOrDefault(p =>
                            p.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(13976)) as NumericParameter).Value =
                        Convert.ToInt32(!(t as BooleanParameter).Value, CultureInfo.InvariantCulture);
                }
                else if (t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7826))
                {
                    (moduleParameters.SingleOrDefault(p =>
                            p.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7826)) as NumericParameter)
                        .Value = Convert.ToInt32((t as BooleanParameter).Value, CultureInfo.InvariantCulture);
                }
                else if (t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7840))
                {
                    (moduleParameters.SingleOrDefault(p =>
                            p.Name == t.Name) as NumericParameter)
                        .Value = Convert.ToInt32((t as BooleanParameter).Value, CultureInfo.InvariantCulture);
                }
                else if (t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7854))
                {
                    (moduleParameters.SingleOrDefault(p =>
                            p.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7854)) as NumericParameter)
                        .Value = Convert.ToDouble((t as NumericParameter).Value, CultureInfo.InvariantCulture);
                }
                else if (t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7878))
                {
                    (moduleParameters.SingleOrDefault(p =>
                            p.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7878)) as NumericParameter)
                        .Value = Convert.ToDouble((t as NumericParameter).Value, CultureInfo.InvariantCulture);
                }
                else if (t.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7904))
                {
                    (moduleParameters.SingleOrDefault(p =>
                            p.Name == GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7904)) as NumericParameter)
                        .Value = Convert.ToInt32((t as NumericParameter).Value, CultureInfo.InvariantCulture);
                }
                else if (t.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7934)))
                {
                    (moduleParameters.SingleOrDefault(p =>
                            p.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(23812)) &&
                            !p.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(23828))) as
                        NumericArrayParameter).Values = (t as NumericArrayParameter).Values;
                }
                else if (t.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(7968)))
                {
                    (moduleParameters.SingleOrDefault(p =>
                            p.Name.Contains(GUPavClh52ZL8hepxu.cVPjjb9c0MjEkfRGjc.NPI9ruvVur2(23828))) as
                        NumericArrayParameter).Values = (t as NumericArrayParameter).Values;
                }
            }
        }
    }
}
