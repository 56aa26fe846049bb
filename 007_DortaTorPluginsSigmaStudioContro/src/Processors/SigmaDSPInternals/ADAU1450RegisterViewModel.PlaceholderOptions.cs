using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Four labels, so a zero-based index into this list runs from 0 to 3; A2, A3 and A4 return
        /// the same four strings.
        /// </summary>
        private List<string> GetOptionsA1()
        {
            return new List<string>() { "Option A1", "Option A2", "Option A3", "Option A4" };
        }

        /// <summary>
        /// Two labels, Option B1 at index 0 and Option B2 at index 1; the C and D lists follow the
        /// same two-entry shape.
        /// </summary>
        private List<string> GetOptionsB1()
        {
            return new List<string>() { "Option B1", "Option B2" };
        }

        private List<string> GetOptionsC1()
        {
            return new List<string>() { "Option C1", "Option C2" };
        }

        private List<string> GetOptionsD1()
        {
            return new List<string>() { "Option D1", "Option D2" };
        }

        /// <summary>
        /// Eight labels, indexes 0 to 7, with the same contents as E2 and E3.
        /// </summary>
        private List<string> GetOptionsE1()
        {
            return new List<string>() { "Option E1", "Option E2", "Option E3", "Option E4", "Option E5", "Option E6", "Option E7", "Option E8" };
        }

        /// <summary>
        /// Same labels as A1, but still a separate list per call, so editing this result leaves
        /// A1's output unchanged.
        /// </summary>
        private List<string> GetOptionsA2()
        {
            return new List<string>() { "Option A1", "Option A2", "Option A3", "Option A4" };
        }

        private List<string> GetOptionsB2()
        {
            return new List<string>() { "Option B1", "Option B2" };
        }

        private List<string> GetOptionsC2()
        {
            return new List<string>() { "Option C1", "Option C2" };
        }

        private List<string> GetOptionsD2()
        {
            return new List<string>() { "Option D1", "Option D2" };
        }

        private List<string> GetOptionsE2()
        {
            return new List<string>() { "Option E1", "Option E2", "Option E3", "Option E4", "Option E5", "Option E6", "Option E7", "Option E8" };
        }

        private List<string> GetOptionsA3()
        {
            return new List<string>() { "Option A1", "Option A2", "Option A3", "Option A4" };
        }

        private List<string> GetOptionsB3()
        {
            return new List<string>() { "Option B1", "Option B2" };
        }

        private List<string> GetOptionsC3()
        {
            return new List<string>() { "Option C1", "Option C2" };
        }

        private List<string> GetOptionsD3()
        {
            return new List<string>() { "Option D1", "Option D2" };
        }

        private List<string> GetOptionsE3()
        {
            return new List<string>() { "Option E1", "Option E2", "Option E3", "Option E4", "Option E5", "Option E6", "Option E7", "Option E8" };
        }

        private List<string> GetOptionsA4()
        {
            return new List<string>() { "Option A1", "Option A2", "Option A3", "Option A4" };
        }

        /// <summary>
        /// Eight labels like the G lists; every numbered F copy returns these same eight strings.
        /// </summary>
        private List<string> GetOptionsF1()
        {
            return new List<string>() { "Option F1", "Option F2", "Option F3", "Option F4", "Option F5", "Option F6", "Option F7", "Option F8" };
        }

        private List<string> GetOptionsG1()
        {
            return new List<string>() { "Option G1", "Option G2", "Option G3", "Option G4", "Option G5", "Option G6", "Option G7", "Option G8" };
        }

        /// <summary>
        /// Seven labels, one fewer than the F and G lists, so the last valid index here is 6 rather
        /// than 7.
        /// </summary>
        private List<string> GetOptionsH1()
        {
            return new List<string>() { "Option H1", "Option H2", "Option H3", "Option H4", "Option H5", "Option H6", "Option H7" };
        }

        private List<string> GetOptionsI1()
        {
            return new List<string>() { "Option I0", "Option I1" };
        }

        private List<string> GetOptionsF2()
        {
            return new List<string>() { "Option F1", "Option F2", "Option F3", "Option F4", "Option F5", "Option F6", "Option F7", "Option F8" };
        }

        private List<string> GetOptionsG2()
        {
            return new List<string>() { "Option G1", "Option G2", "Option G3", "Option G4", "Option G5", "Option G6", "Option G7", "Option G8" };
        }

        private List<string> GetOptionsH2()
        {
            return new List<string>() { "Option H1", "Option H2", "Option H3", "Option H4", "Option H5", "Option H6", "Option H7" };
        }

        /// <summary>
        /// Index 0 stays Option I0 as in I1, while index 1 becomes Option I2, so the I1 and I2
        /// lists are not interchangeable.
        /// </summary>
        private List<string> GetOptionsI2()
        {
            return new List<string>() { "Option I0", "Option I2" };
        }

        private List<string> GetOptionsF3()
        {
            return new List<string>() { "Option F1", "Option F2", "Option F3", "Option F4", "Option F5", "Option F6", "Option F7", "Option F8" };
        }

        private List<string> GetOptionsG3()
        {
            return new List<string>() { "Option G1", "Option G2", "Option G3", "Option G4", "Option G5", "Option G6", "Option G7", "Option G8" };
        }

        private List<string> GetOptionsH3()
        {
            return new List<string>() { "Option H1", "Option H2", "Option H3", "Option H4", "Option H5", "Option H6", "Option H7" };
        }

        /// <summary>
        /// Second entry is Option I3, following the method's number; the list still holds two
        /// entries.
        /// </summary>
        private List<string> GetOptionsI3()
        {
            return new List<string>() { "Option I0", "Option I3" };
        }

        private List<string> GetOptionsF4()
        {
            return new List<string>() { "Option F1", "Option F2", "Option F3", "Option F4", "Option F5", "Option F6", "Option F7", "Option F8" };
        }

        private List<string> GetOptionsG4()
        {
            return new List<string>() { "Option G1", "Option G2", "Option G3", "Option G4", "Option G5", "Option G6", "Option G7", "Option G8" };
        }

        private List<string> GetOptionsH4()
        {
            return new List<string>() { "Option H1", "Option H2", "Option H3", "Option H4", "Option H5", "Option H6", "Option H7" };
        }

        private List<string> GetOptionsI4()
        {
            return new List<string>() { "Option I0", "Option I4" };
        }

        private List<string> GetOptionsF5()
        {
            return new List<string>() { "Option F1", "Option F2", "Option F3", "Option F4", "Option F5", "Option F6", "Option F7", "Option F8" };
        }

        /// <summary>
        /// Same eight labels as G1 through G4, returned as a new list.
        /// </summary>
        private List<string> GetOptionsG5()
        {
            return new List<string>() { "Option G1", "Option G2", "Option G3", "Option G4", "Option G5", "Option G6", "Option G7", "Option G8" };
        }
    }
}
