/*
 * Builds fixed label tables for register controls: ordered name lists for envelope alpha, beta and
 * scale coefficients, rate-match slots, programs and parameter sets, plus label-to-integer
 * dictionaries for invert-sign, gain and saturation selectors. Every method creates a new
 * collection on each call and fills it from literals, so a caller can change what it receives
 * without affecting any later call. Methods that differ only in their numeric suffix return
 * identical contents. None of the methods reads or writes fields, so they can be called in any
 * order and any number of times.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel:INotifyPropertyChanged
    {
        /// <summary>
        /// Returns eight names with EnvEpsilon first, so each alpha name sits one place after its
        /// digit: EnvAlpha0 is at index 1 and EnvAlpha6 at index 7.
        /// </summary>
        private List<string> GetEnvelopeAlphaNames1()
        {
            List<string> list = new List<string>();
            // The literal array fixes the order of the result, because AddRange appends the
            // elements in array order; reordering these strings changes which index each name
            // gets.
            string[] collection = new string[]
            {
                "EnvEpsilon",
                "EnvAlpha0",
                "EnvAlpha1",
                "EnvAlpha2",
                "EnvAlpha3",
                "EnvAlpha4",
                "EnvAlpha5",
                "EnvAlpha6"
            };
            // Copying into a new List gives the caller a resizable collection that is separate
            // from the literal array, so adding or removing names here does not touch the array.
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns seven names, EnvBeta0 to EnvBeta6, so each beta name's index equals its digit.
        /// Beta names sit one index lower than the alpha name with the same digit (EnvBeta2 at 2,
        /// EnvAlpha2 at 3) because this list has no epsilon entry, so code that pairs the two lists
        /// by position must allow for that shift.
        /// </summary>
        private List<string> GetEnvelopeBetaNames1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "EnvBeta0",
                "EnvBeta1",
                "EnvBeta2",
                "EnvBeta3",
                "EnvBeta4",
                "EnvBeta5",
                "EnvBeta6"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns two names: EnvBlockRMSDC at index 0 and PostScale at index 1.
        /// </summary>
        private List<string> GetEnvelopeScaleNames1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "EnvBlockRMSDC",
                "PostScale"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns eight names numbered from one, so RateMatchN sits at index N-1: RateMatch1 is at
        /// 0 and RateMatch8 at 7.
        /// </summary>
        private List<string> GetRateMatchNames1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "RateMatch1",
                "RateMatch2",
                "RateMatch3",
                "RateMatch4",
                "RateMatch5",
                "RateMatch6",
                "RateMatch7",
                "RateMatch8"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same eight entries and the same epsilon-first order as the first alpha list; the two
        /// lists are built independently, so editing one result never changes the other.
        /// </summary>
        private List<string> GetEnvelopeAlphaNames2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "EnvEpsilon",
                "EnvAlpha0",
                "EnvAlpha1",
                "EnvAlpha2",
                "EnvAlpha3",
                "EnvAlpha4",
                "EnvAlpha5",
                "EnvAlpha6"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same seven beta names as the first beta list, each at the index equal to its digit.
        /// </summary>
        private List<string> GetEnvelopeBetaNames2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "EnvBeta0",
                "EnvBeta1",
                "EnvBeta2",
                "EnvBeta3",
                "EnvBeta4",
                "EnvBeta5",
                "EnvBeta6"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same two-entry scale list as the first set, with EnvBlockRMSDC before PostScale.
        /// </summary>
        private List<string> GetEnvelopeScaleNames2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "EnvBlockRMSDC",
                "PostScale"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same one-based rate-match names as the first list, with RateMatch1 at index 0 and
        /// RateMatch8 at index 7.
        /// </summary>
        private List<string> GetRateMatchNames2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "RateMatch1",
                "RateMatch2",
                "RateMatch3",
                "RateMatch4",
                "RateMatch5",
                "RateMatch6",
                "RateMatch7",
                "RateMatch8"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Third copy of the epsilon-first alpha list; it has eight entries and puts EnvAlpha0 at
        /// index 1.
        /// </summary>
        private List<string> GetEnvelopeAlphaNames3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "EnvEpsilon",
                "EnvAlpha0",
                "EnvAlpha1",
                "EnvAlpha2",
                "EnvAlpha3",
                "EnvAlpha4",
                "EnvAlpha5",
                "EnvAlpha6"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Third copy of the seven beta names, indexed by digit.
        /// </summary>
        private List<string> GetEnvelopeBetaNames3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "EnvBeta0",
                "EnvBeta1",
                "EnvBeta2",
                "EnvBeta3",
                "EnvBeta4",
                "EnvBeta5",
                "EnvBeta6"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Third copy of the two scale names.
        /// </summary>
        private List<string> GetEnvelopeScaleNames3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "EnvBlockRMSDC",
                "PostScale"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Maps each selector label to its integer value: Bypass gives 0 and Invert Sign gives 1.
        /// Lookup goes by label, so the strings must match exactly, including case and the space in
        /// "Invert Sign", under the default comparer.
        /// </summary>
        private Dictionary<string, int> GetInvertSignOptions1()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            // Dictionary.Add throws ArgumentException on a repeated key, so adding a label twice
            // here would make the method fail at call time instead of silently replacing the
            // entry.
            dictionary.Add("Bypass", 0);
            dictionary.Add("Invert Sign", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two entries as the first invert-sign table, built as a separate dictionary.
        /// </summary>
        private Dictionary<string, int> GetInvertSignOptions2()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("Bypass", 0);
            dictionary.Add("Invert Sign", 1);
            return dictionary;
        }

        /// <summary>
        /// Same Bypass 0 and Invert Sign 1 mapping.
        /// </summary>
        private Dictionary<string, int> GetInvertSignOptions3()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("Bypass", 0);
            dictionary.Add("Invert Sign", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry invert-sign mapping.
        /// </summary>
        private Dictionary<string, int> GetInvertSignOptions4()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("Bypass", 0);
            dictionary.Add("Invert Sign", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry invert-sign mapping.
        /// </summary>
        private Dictionary<string, int> GetInvertSignOptions5()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("Bypass", 0);
            dictionary.Add("Invert Sign", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry invert-sign mapping.
        /// </summary>
        private Dictionary<string, int> GetInvertSignOptions6()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("Bypass", 0);
            dictionary.Add("Invert Sign", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry invert-sign mapping.
        /// </summary>
        private Dictionary<string, int> GetInvertSignOptions7()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("Bypass", 0);
            dictionary.Add("Invert Sign", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry invert-sign mapping.
        /// </summary>
        private Dictionary<string, int> GetInvertSignOptions8()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("Bypass", 0);
            dictionary.Add("Invert Sign", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry invert-sign mapping.
        /// </summary>
        private Dictionary<string, int> GetInvertSignOptions9()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("Bypass", 0);
            dictionary.Add("Invert Sign", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry invert-sign mapping.
        /// </summary>
        private Dictionary<string, int> GetInvertSignOptions10()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("Bypass", 0);
            dictionary.Add("Invert Sign", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry invert-sign mapping.
        /// </summary>
        private Dictionary<string, int> GetInvertSignOptions11()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("Bypass", 0);
            dictionary.Add("Invert Sign", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry invert-sign mapping.
        /// </summary>
        private Dictionary<string, int> GetInvertSignOptions12()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("Bypass", 0);
            dictionary.Add("Invert Sign", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry invert-sign mapping.
        /// </summary>
        private Dictionary<string, int> GetInvertSignOptions13()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("Bypass", 0);
            dictionary.Add("Invert Sign", 1);
            return dictionary;
        }

        /// <summary>
        /// Last of the fourteen identical invert-sign tables; a change to the labels or values has
        /// to be repeated in each of them to keep them consistent.
        /// </summary>
        private Dictionary<string, int> GetInvertSignOptions14()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("Bypass", 0);
            dictionary.Add("Invert Sign", 1);
            return dictionary;
        }

        /// <summary>
        /// Maps gain labels to values: "-6dB" gives 0 and "0dB" gives 1, so the lower value selects
        /// the attenuated setting. These labels have no space before "dB", unlike the saturation
        /// labels, so a lookup must match each table's own spelling.
        /// </summary>
        private Dictionary<string, int> GetGainOptions1()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            // As with the other tables, a duplicate label passed to Add would throw rather than
            // overwrite the entry.
            dictionary.Add("-6dB", 0);
            dictionary.Add("0dB", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry gain mapping as the first table.
        /// </summary>
        private Dictionary<string, int> GetGainOptions2()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("-6dB", 0);
            dictionary.Add("0dB", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry gain mapping.
        /// </summary>
        private Dictionary<string, int> GetGainOptions3()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("-6dB", 0);
            dictionary.Add("0dB", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry gain mapping.
        /// </summary>
        private Dictionary<string, int> GetGainOptions4()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("-6dB", 0);
            dictionary.Add("0dB", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry gain mapping.
        /// </summary>
        private Dictionary<string, int> GetGainOptions5()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("-6dB", 0);
            dictionary.Add("0dB", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry gain mapping.
        /// </summary>
        private Dictionary<string, int> GetGainOptions6()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("-6dB", 0);
            dictionary.Add("0dB", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry gain mapping.
        /// </summary>
        private Dictionary<string, int> GetGainOptions7()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("-6dB", 0);
            dictionary.Add("0dB", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry gain mapping.
        /// </summary>
        private Dictionary<string, int> GetGainOptions8()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("-6dB", 0);
            dictionary.Add("0dB", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry gain mapping.
        /// </summary>
        private Dictionary<string, int> GetGainOptions9()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("-6dB", 0);
            dictionary.Add("0dB", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry gain mapping.
        /// </summary>
        private Dictionary<string, int> GetGainOptions10()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("-6dB", 0);
            dictionary.Add("0dB", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry gain mapping.
        /// </summary>
        private Dictionary<string, int> GetGainOptions11()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("-6dB", 0);
            dictionary.Add("0dB", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry gain mapping.
        /// </summary>
        private Dictionary<string, int> GetGainOptions12()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("-6dB", 0);
            dictionary.Add("0dB", 1);
            return dictionary;
        }

        /// <summary>
        /// Same two-entry gain mapping.
        /// </summary>
        private Dictionary<string, int> GetGainOptions13()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("-6dB", 0);
            dictionary.Add("0dB", 1);
            return dictionary;
        }

        /// <summary>
        /// Last of the fourteen identical gain tables; changing a label or value in one does not
        /// update the others.
        /// </summary>
        private Dictionary<string, int> GetGainOptions14()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("-6dB", 0);
            dictionary.Add("0dB", 1);
            return dictionary;
        }

        /// <summary>
        /// Maps saturation labels to values: "Full-scale -1dB" gives 0 and "+18.2 dB clipping"
        /// gives 1. The second label contains spaces and a leading plus sign, and an exact lookup
        /// must include both.
        /// </summary>
        private Dictionary<string, int> GetSaturationOptions1()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("Full-scale -1dB", 0);
            dictionary.Add("+18.2 dB clipping", 1);
            return dictionary;
        }

        /// <summary>
        /// Returns four zero-based names, so ProgramN is at index N, from Program0 at 0 to Program3
        /// at 3.
        /// </summary>
        private List<string> GetProgramNames1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "Program0",
                "Program1",
                "Program2",
                "Program3"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Returns four parameter-set names in fixed order: Alpha at 0, Beta at 1, Gamma at 2 and
        /// Delta at 3. This is the same count as the program list, so both lists cover indices 0 to
        /// 3.
        /// </summary>
        private List<string> GetParameterSetNames1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "Alpha",
                "Beta",
                "Gamma",
                "Delta"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same two-entry saturation mapping as the first table.
        /// </summary>
        private Dictionary<string, int> GetSaturationOptions2()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("Full-scale -1dB", 0);
            dictionary.Add("+18.2 dB clipping", 1);
            return dictionary;
        }

        /// <summary>
        /// Same four zero-based program names, with ProgramN at index N.
        /// </summary>
        private List<string> GetProgramNames2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "Program0",
                "Program1",
                "Program2",
                "Program3"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same four parameter-set names, from Alpha at index 0 to Delta at index 3.
        /// </summary>
        private List<string> GetParameterSetNames2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "Alpha",
                "Beta",
                "Gamma",
                "Delta"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same saturation mapping, with the clipping label at value 1.
        /// </summary>
        private Dictionary<string, int> GetSaturationOptions3()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("Full-scale -1dB", 0);
            dictionary.Add("+18.2 dB clipping", 1);
            return dictionary;
        }

        /// <summary>
        /// Same program list, from Program0 to Program3.
        /// </summary>
        private List<string> GetProgramNames3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "Program0",
                "Program1",
                "Program2",
                "Program3"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same Alpha to Delta parameter-set list.
        /// </summary>
        private List<string> GetParameterSetNames3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "Alpha",
                "Beta",
                "Gamma",
                "Delta"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same two-entry saturation mapping.
        /// </summary>
        private Dictionary<string, int> GetSaturationOptions4()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("Full-scale -1dB", 0);
            dictionary.Add("+18.2 dB clipping", 1);
            return dictionary;
        }

        /// <summary>
        /// Same four-entry program list, indexed by the digit in each name.
        /// </summary>
        private List<string> GetProgramNames4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "Program0",
                "Program1",
                "Program2",
                "Program3"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same four-entry parameter-set list in Alpha, Beta, Gamma, Delta order.
        /// </summary>
        private List<string> GetParameterSetNames4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
                "Alpha",
                "Beta",
                "Gamma",
                "Delta"
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Fifth identical saturation table; as with every method here, it returns a new dictionary
        /// on each call, so mutating the result cannot affect any other caller.
        /// </summary>
        private Dictionary<string, int> GetSaturationOptions5()
        {
            Dictionary<string, int> dictionary = new Dictionary<string, int>();
            dictionary.Add("Full-scale -1dB", 0);
            dictionary.Add("+18.2 dB clipping", 1);
            return dictionary;
        }
    }
}
