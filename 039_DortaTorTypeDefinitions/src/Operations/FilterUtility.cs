/*
 * Maps a filter type name to the matching FilterMath routine and returns the coefficients that
 * routine computes. Names are compared ignoring case under the invariant culture, and they are
 * tried in a fixed order where the first match wins. Depending on the type, some of boost, q and
 * gain go unused.
 */
using System;

namespace DortaTor.TypeDefinitions.Operations
{
    public static class FilterUtility
    {
        public static FilterCoefficients ComputeFilterCoefficients(string filterTypeText, double boost, double frequency, double gain, double q, double FS)
        {
            // When the name matches none of the cases, this freshly constructed FilterCoefficients
            // is returned as is. So an unknown or misspelled type produces no error.
            FilterCoefficients filterParam = new FilterCoefficients();

            // filterTypeText must be non-null, because calling Equals on null throws
            // NullReferenceException. The comparison ignores case, so "LOW SHELF" also selects
            // this branch.
            if (filterTypeText.Equals("Low Shelf", StringComparison.InvariantCultureIgnoreCase))
            {
                // The shelf and peaking routines take boost first and q before gain, which differs
                // from this method's own parameter order of gain then q.
                filterParam = FilterMath.LowShelf(boost, frequency, q, gain, FS);
            }
            else if (filterTypeText.Equals("High Shelf", StringComparison.InvariantCultureIgnoreCase))
            {
                filterParam = FilterMath.HighShelf(boost, frequency, q, gain, FS);
            }
            else if (filterTypeText.Equals("Peaking", StringComparison.InvariantCultureIgnoreCase))
            {
                filterParam = FilterMath.Peaking(boost, frequency, q, gain, FS);
            }
            else if (filterTypeText.Equals("Peaking Filter", StringComparison.InvariantCultureIgnoreCase))
            {
                // "Peaking Filter" is a separate case from "Peaking" and passes no boost.
                filterParam = FilterMath.PeakingFilter(frequency, q, gain, FS);
            }
            else if (filterTypeText.Equals("First Order Filter Low Shelf", StringComparison.InvariantCultureIgnoreCase))
            {
                // The first-order shelf routines take boost but no q.
                filterParam = FilterMath.FirstOrderFilterLowShelf(boost, frequency, gain, FS);
            }
            else if (filterTypeText.Equals("First Order Filter High Shelf", StringComparison.InvariantCultureIgnoreCase))
            {
                filterParam = FilterMath.FirstOrderFilterHighShelf(boost, frequency, gain, FS);
            }
            else if (filterTypeText.Equals("General Low Pass", StringComparison.InvariantCultureIgnoreCase))
            {
                // From here on, every routine takes frequency, q, gain and FS, and ignores boost.
                filterParam = FilterMath.GeneralLowPass(frequency, q, gain, FS);
            }
            else if (filterTypeText.Equals("General High Pass", StringComparison.InvariantCultureIgnoreCase))
            {
                filterParam = FilterMath.GeneralHighPass(frequency, q, gain, FS);
            }
            else if (filterTypeText.Equals("Notch Filter", StringComparison.InvariantCultureIgnoreCase))
            {
                filterParam = FilterMath.NotchFilter(frequency, q, gain, FS);
            }
            else if (filterTypeText.Equals("General Band Stop", StringComparison.InvariantCultureIgnoreCase))
            {
                filterParam = FilterMath.GeneralBandStop(frequency, q, gain, FS);
            }
            else if (filterTypeText.Equals("General Band Pass", StringComparison.InvariantCultureIgnoreCase))
            {
                filterParam = FilterMath.GeneralBandPass(frequency, q, gain, FS);
            }
            else if (filterTypeText.Equals("All Pass", StringComparison.InvariantCultureIgnoreCase))
            {
                filterParam = FilterMath.AllPass(frequency, q, gain, FS);
            }

            return filterParam;
        }

    }
}
