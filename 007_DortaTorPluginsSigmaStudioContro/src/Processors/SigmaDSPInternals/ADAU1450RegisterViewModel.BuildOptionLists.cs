/*
 * Supplies fixed menus of display strings for the register view model, one builder for each
 * pairing of letter group A to E with a number suffix. Each builder takes no input, reads no
 * fields and allocates a new List<string> on every call. Two calls therefore never share a list,
 * and a caller may add, remove or reorder entries without changing what later calls return. For
 * each suffix, group A yields four entries, B, C and D two each, and E eight. The suffix 9 set
 * ends with D. Every list keeps its literal order, so the zero-based position of each entry is
 * fixed by its initializer.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        #region Option Lists
        /// <summary>
        /// Returns four entries in positions 0 to 3, with "Option A1" at index 0 and "Option A4" at
        /// index 3, so an index taken against this list is valid only from 0 to 3.
        /// </summary>
        private List<string> BuildOptionsA1()
        {
            return new List<string> { "Option A1", "Option A2", "Option A3", "Option A4" };
        }

        /// <summary>
        /// Two entries at indexes 0 and 1. The suffix in the method name never appears in the
        /// strings, so every B builder yields the same two labels.
        /// </summary>
        private List<string> BuildOptionsB1()
        {
            return new List<string> { "Option B1", "Option B2" };
        }

        /// <summary>
        /// Same two-entry shape as the B list but with C labels; a count of 2 makes index 1 the
        /// last valid position.
        /// </summary>
        private List<string> BuildOptionsC1()
        {
            return new List<string> { "Option C1", "Option C2" };
        }

        /// <summary>
        /// Two entries, D1 then D2, in that fixed order.
        /// </summary>
        private List<string> BuildOptionsD1()
        {
            return new List<string> { "Option D1", "Option D2" };
        }

        /// <summary>
        /// The longest list in each set: eight entries at positions 0 to 7, so, for example,
        /// "Option E5" sits at index 4.
        /// </summary>
        private List<string> BuildOptionsE1()
        {
            return new List<string> { "Option E1", "Option E2", "Option E3", "Option E4", "Option E5", "Option E6", "Option E7", "Option E8" };
        }

        /// <summary>
        /// Opens the suffix 2 set. Its contents match BuildOptionsA1 entry for entry, yet each call
        /// still builds its own list, so editing one result leaves the other untouched.
        /// </summary>
        private List<string> BuildOptionsA2()
        {
            return new List<string> { "Option A1", "Option A2", "Option A3", "Option A4" };
        }

        /// <summary>
        /// Equal in text to BuildOptionsB1, so a label such as "Option B2" does not show which
        /// suffix's builder produced it.
        /// </summary>
        private List<string> BuildOptionsB2()
        {
            return new List<string> { "Option B1", "Option B2" };
        }

        private List<string> BuildOptionsC2()
        {
            return new List<string> { "Option C1", "Option C2" };
        }

        private List<string> BuildOptionsD2()
        {
            return new List<string> { "Option D1", "Option D2" };
        }

        private List<string> BuildOptionsE2()
        {
            return new List<string> { "Option E1", "Option E2", "Option E3", "Option E4", "Option E5", "Option E6", "Option E7", "Option E8" };
        }

        /// <summary>
        /// Suffix 3 repeats the four-entry A list unchanged.
        /// </summary>
        private List<string> BuildOptionsA3()
        {
            return new List<string> { "Option A1", "Option A2", "Option A3", "Option A4" };
        }

        private List<string> BuildOptionsB3()
        {
            return new List<string> { "Option B1", "Option B2" };
        }

        private List<string> BuildOptionsC3()
        {
            return new List<string> { "Option C1", "Option C2" };
        }

        private List<string> BuildOptionsD3()
        {
            return new List<string> { "Option D1", "Option D2" };
        }

        private List<string> BuildOptionsE3()
        {
            return new List<string> { "Option E1", "Option E2", "Option E3", "Option E4", "Option E5", "Option E6", "Option E7", "Option E8" };
        }

        /// <summary>
        /// Suffix 4 follows the same A, B, C, D, E pattern with the same counts.
        /// </summary>
        private List<string> BuildOptionsA4()
        {
            return new List<string> { "Option A1", "Option A2", "Option A3", "Option A4" };
        }

        private List<string> BuildOptionsB4()
        {
            return new List<string> { "Option B1", "Option B2" };
        }

        private List<string> BuildOptionsC4()
        {
            return new List<string> { "Option C1", "Option C2" };
        }

        private List<string> BuildOptionsD4()
        {
            return new List<string> { "Option D1", "Option D2" };
        }

        private List<string> BuildOptionsE4()
        {
            return new List<string> { "Option E1", "Option E2", "Option E3", "Option E4", "Option E5", "Option E6", "Option E7", "Option E8" };
        }

        private List<string> BuildOptionsA5()
        {
            return new List<string> { "Option A1", "Option A2", "Option A3", "Option A4" };
        }

        private List<string> BuildOptionsB5()
        {
            return new List<string> { "Option B1", "Option B2" };
        }

        private List<string> BuildOptionsC5()
        {
            return new List<string> { "Option C1", "Option C2" };
        }

        private List<string> BuildOptionsD5()
        {
            return new List<string> { "Option D1", "Option D2" };
        }

        private List<string> BuildOptionsE5()
        {
            return new List<string> { "Option E1", "Option E2", "Option E3", "Option E4", "Option E5", "Option E6", "Option E7", "Option E8" };
        }

        /// <summary>
        /// Suffix 6 again starts with the four-entry A list, a new instance per call.
        /// </summary>
        private List<string> BuildOptionsA6()
        {
            return new List<string> { "Option A1", "Option A2", "Option A3", "Option A4" };
        }

        private List<string> BuildOptionsB6()
        {
            return new List<string> { "Option B1", "Option B2" };
        }

        private List<string> BuildOptionsC6()
        {
            return new List<string> { "Option C1", "Option C2" };
        }

        private List<string> BuildOptionsD6()
        {
            return new List<string> { "Option D1", "Option D2" };
        }

        private List<string> BuildOptionsE6()
        {
            return new List<string> { "Option E1", "Option E2", "Option E3", "Option E4", "Option E5", "Option E6", "Option E7", "Option E8" };
        }

        private List<string> BuildOptionsA7()
        {
            return new List<string> { "Option A1", "Option A2", "Option A3", "Option A4" };
        }

        private List<string> BuildOptionsB7()
        {
            return new List<string> { "Option B1", "Option B2" };
        }

        private List<string> BuildOptionsC7()
        {
            return new List<string> { "Option C1", "Option C2" };
        }

        private List<string> BuildOptionsD7()
        {
            return new List<string> { "Option D1", "Option D2" };
        }

        private List<string> BuildOptionsE7()
        {
            return new List<string> { "Option E1", "Option E2", "Option E3", "Option E4", "Option E5", "Option E6", "Option E7", "Option E8" };
        }

        /// <summary>
        /// Suffix 8 opens with the same four A labels as every other A builder.
        /// </summary>
        private List<string> BuildOptionsA8()
        {
            return new List<string> { "Option A1", "Option A2", "Option A3", "Option A4" };
        }

        private List<string> BuildOptionsB8()
        {
            return new List<string> { "Option B1", "Option B2" };
        }

        private List<string> BuildOptionsC8()
        {
            return new List<string> { "Option C1", "Option C2" };
        }

        private List<string> BuildOptionsD8()
        {
            return new List<string> { "Option D1", "Option D2" };
        }

        /// <summary>
        /// The last eight-entry E list in the file, since the suffix 9 set that follows has no E
        /// builder.
        /// </summary>
        private List<string> BuildOptionsE8()
        {
            return new List<string> { "Option E1", "Option E2", "Option E3", "Option E4", "Option E5", "Option E6", "Option E7", "Option E8" };
        }

        /// <summary>
        /// Starts the suffix 9 set, whose A, B, C and D lists hold 4, 2, 2 and 2 entries.
        /// </summary>
        private List<string> BuildOptionsA9()
        {
            return new List<string> { "Option A1", "Option A2", "Option A3", "Option A4" };
        }

        private List<string> BuildOptionsB9()
        {
            return new List<string> { "Option B1", "Option B2" };
        }

        private List<string> BuildOptionsC9()
        {
            return new List<string> { "Option C1", "Option C2" };
        }

        /// <summary>
        /// The final builder: two entries, D1 and D2, returned as a fresh list like every other
        /// builder here.
        /// </summary>
        private List<string> BuildOptionsD9()
        {
            return new List<string> { "Option D1", "Option D2" };
        }
        #endregion
    }
}
