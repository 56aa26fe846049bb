/*
 * Supplies the fixed option tables that the ADAU1450 register view model uses for its register
 * fields. There are two kinds of helper. The _ENUM methods build a new List<string> of four
 * display labels in a fixed order. The _VALUES methods build a new Dictionary<string, int> that
 * maps labels to the integer codes 0 and 1. None of them reads or writes shared state, and every
 * call allocates fresh collections. The position of a label in a list and its code in the matching
 * dictionary are not always the same number, so turning a label into a code works only through the
 * dictionary.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    /// <summary>
    /// The Model that represents the real registers inside the processors and their values.
    /// </summary>
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// Returns the four clock labels in the order written, so index 0 is "XTAL" and index 3 is
        /// "MCLKO2".
        /// </summary>
        List<string> ADAU1450_MOD_CLKSEL_ENUM()
        {
            // Because the list is created inside the call, a caller that adds, removes or reorders
            // items on the result does not change what later calls return.
            List<string> values = new List<string>();
            // AddRange copies the array elements in array order, and that order sets the index of
            // each label in the returned list.
            string[] newvalues = { "XTAL", "ASRC0", "MCLKO1", "MCLKO2" };
            values.AddRange(newvalues);
            return values;
        }

        /// <summary>
        /// Only "XTAL" maps to 0 and "ASRC0" to 1. Reading "MCLKO1" or "MCLKO2" through the indexer
        /// throws KeyNotFoundException, while TryGetValue returns false for them. For the two
        /// labels present, the code equals the label's index in the CLKSEL list.
        /// </summary>
        Dictionary<string, int> ADAU1450_MOD_CLKSEL_VALUES()
        {
            return new Dictionary<string, int>() { { "XTAL", 0 }, { "ASRC0", 1 } };
        }

        /// <summary>
        /// Holds the same four labels as the CLKSEL list, but each method returns its own instance,
        /// so changing one result never affects another.
        /// </summary>
        List<string> ADAU1450_MOD_CLKSRC_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "XTAL", "ASRC0", "MCLKO1", "MCLKO2" };
            values.AddRange(newvalues);
            return values;
        }

        /// <summary>
        /// Same four labels again; the matching dictionary below maps only the first two of them.
        /// </summary>
        List<string> ADAU1450_MOD_RSAPLLSRC_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "XTAL", "ASRC0", "MCLKO1", "MCLKO2" };
            values.AddRange(newvalues);
            return values;
        }

        /// <summary>
        /// Same two pairs as the CLKSEL dictionary, so "XTAL" yields 0 and "ASRC0" yields 1,
        /// returned as a separate instance.
        /// </summary>
        Dictionary<string, int> ADAU1450_MOD_RSAPLLSRC_VALUES()
        {
            return new Dictionary<string, int>() { { "XTAL", 0 }, { "ASRC0", 1 } };
        }

        /// <summary>
        /// A further copy of the four clock labels with no dictionary of its own in this class
        /// part.
        /// </summary>
        List<string> ADAU1450_MOD_FSSRC_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "XTAL", "ASRC0", "MCLKO1", "MCLKO2" };
            values.AddRange(newvalues);
            return values;
        }

        /// <summary>
        /// Labels 2 and 3 name ASDO1 and DAC Port 1; the ASDO2 and ASDO3 variants differ only in
        /// those numbers, so the third and fourth strings are not shared across ports.
        /// </summary>
        List<string> ADAU1450_MOD_ASDO1_OPCTRL_PROC1_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "Audio Port 1", "Serial Input Port 2", "Route SOUT1, SOUT2, or SOUT3 To ASDO1", "Output From SigmaStudio To DAC Port 1" };
            values.AddRange(newvalues);
            return values;
        }

        /// <summary>
        /// "Audio Port 1" maps to 0 and "Serial Input Port 2" maps to 1, which matches their list
        /// indexes 0 and 1; the two routing labels at indexes 2 and 3 have no code here.
        /// </summary>
        Dictionary<string, int> ADAU1450_MOD_ASDO1_OPCTRL_PROC1_VALUES()
        {
            return new Dictionary<string, int>() { { "Audio Port 1", 0 }, { "Serial Input Port 2", 1 } };
        }

        /// <summary>
        /// Same layout as the ASDO1 list, with "ASDO2" and "DAC Port 2" in the last two labels.
        /// </summary>
        List<string> ADAU1450_MOD_ASDO2_OPCTRL_PROC1_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "Audio Port 1", "Serial Input Port 2", "Route SOUT1, SOUT2, or SOUT3 To ASDO2", "Output From SigmaStudio To DAC Port 2" };
            values.AddRange(newvalues);
            return values;
        }

        /// <summary>
        /// Third-port version, whose last two labels name "ASDO3" and "DAC Port 3".
        /// </summary>
        List<string> ADAU1450_MOD_ASDO3_OPCTRL_PROC1_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "Audio Port 1", "Serial Input Port 2", "Route SOUT1, SOUT2, or SOUT3 To ASDO3", "Output From SigmaStudio To DAC Port 3" };
            values.AddRange(newvalues);
            return values;
        }

        /// <summary>
        /// The keys are the two port labels every ASDO list shares, so the same dictionary content
        /// works for ports 1 to 3.
        /// </summary>
        Dictionary<string, int> ADAU1450_MOD_ASDO3_OPCTRL_PROC1_VALUES()
        {
            return new Dictionary<string, int>() { { "Audio Port 1", 0 }, { "Serial Input Port 2", 1 } };
        }

        List<string> ADAU1450_MOD_ASDO1_OPCTRL_PROC2_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "Audio Port 1", "Serial Input Port 2", "Route SOUT1, SOUT2, or SOUT3 To ASDO1", "Output From SigmaStudio To DAC Port 1" };
            values.AddRange(newvalues);
            return values;
        }

        List<string> ADAU1450_MOD_ASDO2_OPCTRL_PROC2_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "Audio Port 1", "Serial Input Port 2", "Route SOUT1, SOUT2, or SOUT3 To ASDO2", "Output From SigmaStudio To DAC Port 2" };
            values.AddRange(newvalues);
            return values;
        }

        /// <summary>
        /// Identical pairs to the other ASDO dictionaries. Lookups need the exact string, because
        /// the default string comparer is ordinal and case-sensitive, so "audio port 1" would not
        /// be found.
        /// </summary>
        Dictionary<string, int> ADAU1450_MOD_ASDO2_OPCTRL_PROC2_VALUES()
        {
            return new Dictionary<string, int>() { { "Audio Port 1", 0 }, { "Serial Input Port 2", 1 } };
        }

        List<string> ADAU1450_MOD_ASDO3_OPCTRL_PROC2_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "Audio Port 1", "Serial Input Port 2", "Route SOUT1, SOUT2, or SOUT3 To ASDO3", "Output From SigmaStudio To DAC Port 3" };
            values.AddRange(newvalues);
            return values;
        }

        List<string> ADAU1450_MOD_ASDO1_OPCTRL_PROC3_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "Audio Port 1", "Serial Input Port 2", "Route SOUT1, SOUT2, or SOUT3 To ASDO1", "Output From SigmaStudio To DAC Port 1" };
            values.AddRange(newvalues);
            return values;
        }

        Dictionary<string, int> ADAU1450_MOD_ASDO1_OPCTRL_PROC3_VALUES()
        {
            return new Dictionary<string, int>() { { "Audio Port 1", 0 }, { "Serial Input Port 2", 1 } };
        }

        List<string> ADAU1450_MOD_ASDO2_OPCTRL_PROC3_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "Audio Port 1", "Serial Input Port 2", "Route SOUT1, SOUT2, or SOUT3 To ASDO2", "Output From SigmaStudio To DAC Port 2" };
            values.AddRange(newvalues);
            return values;
        }

        List<string> ADAU1450_MOD_ASDO3_OPCTRL_PROC3_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "Audio Port 1", "Serial Input Port 2", "Route SOUT1, SOUT2, or SOUT3 To ASDO3", "Output From SigmaStudio To DAC Port 3" };
            values.AddRange(newvalues);
            return values;
        }

        Dictionary<string, int> ADAU1450_MOD_ASDO3_OPCTRL_PROC3_VALUES()
        {
            return new Dictionary<string, int>() { { "Audio Port 1", 0 }, { "Serial Input Port 2", 1 } };
        }

        /// <summary>
        /// The PROC1 to PROC4 lists are copies of one another with the same port-specific label
        /// text.
        /// </summary>
        List<string> ADAU1450_MOD_ASDO1_OPCTRL_PROC4_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "Audio Port 1", "Serial Input Port 2", "Route SOUT1, SOUT2, or SOUT3 To ASDO1", "Output From SigmaStudio To DAC Port 1" };
            values.AddRange(newvalues);
            return values;
        }

        List<string> ADAU1450_MOD_ASDO2_OPCTRL_PROC4_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "Audio Port 1", "Serial Input Port 2", "Route SOUT1, SOUT2, or SOUT3 To ASDO2", "Output From SigmaStudio To DAC Port 2" };
            values.AddRange(newvalues);
            return values;
        }

        Dictionary<string, int> ADAU1450_MOD_ASDO2_OPCTRL_PROC4_VALUES()
        {
            return new Dictionary<string, int>() { { "Audio Port 1", 0 }, { "Serial Input Port 2", 1 } };
        }

        List<string> ADAU1450_MOD_ASDO3_OPCTRL_PROC4_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "Audio Port 1", "Serial Input Port 2", "Route SOUT1, SOUT2, or SOUT3 To ASDO3", "Output From SigmaStudio To DAC Port 3" };
            values.AddRange(newvalues);
            return values;
        }

        /// <summary>
        /// Index 0 is "DSP To DAC", index 1 "Audio Port 1 (ASDO) To DAC", index 2 "Mute" and index
        /// 3 "ASDOx To Corresponding DA Port".
        /// </summary>
        List<string> ADAU1450_MOD_DA_OPCTRL_PROC1_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "DSP To DAC", "Audio Port 1 (ASDO) To DAC", "Mute", "ASDOx To Corresponding DA Port" };
            values.AddRange(newvalues);
            return values;
        }

        /// <summary>
        /// The codes here are offset from the list order. "Audio Port 1 (ASDO) To DAC" at index 1
        /// maps to 0 and "Mute" at index 2 maps to 1, while "DSP To DAC" has no key. Using the list
        /// index for "Mute" would give 2, but the dictionary gives 1.
        /// </summary>
        Dictionary<string, int> ADAU1450_MOD_DA_OPCTRL_PROC1_VALUES()
        {
            return new Dictionary<string, int>() { { "Audio Port 1 (ASDO) To DAC", 0 }, { "Mute", 1 } };
        }

        List<string> ADAU1450_MOD_DA_OPCTRL_PROC2_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "DSP To DAC", "Audio Port 1 (ASDO) To DAC", "Mute", "ASDOx To Corresponding DA Port" };
            values.AddRange(newvalues);
            return values;
        }

        List<string> ADAU1450_MOD_DA_OPCTRL_PROC3_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "DSP To DAC", "Audio Port 1 (ASDO) To DAC", "Mute", "ASDOx To Corresponding DA Port" };
            values.AddRange(newvalues);
            return values;
        }

        /// <summary>
        /// Same offset mapping as the PROC1 DA dictionary: "Mute" maps to 1, and looking up "DSP To
        /// DAC" through the indexer throws KeyNotFoundException.
        /// </summary>
        Dictionary<string, int> ADAU1450_MOD_DA_OPCTRL_PROC3_VALUES()
        {
            return new Dictionary<string, int>() { { "Audio Port 1 (ASDO) To DAC", 0 }, { "Mute", 1 } };
        }

        List<string> ADAU1450_MOD_DA_OPCTRL_PROC4_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "DSP To DAC", "Audio Port 1 (ASDO) To DAC", "Mute", "ASDOx To Corresponding DA Port" };
            values.AddRange(newvalues);
            return values;
        }

        /// <summary>
        /// The ADC routing label writes "SOUT1,SOUT2,SOUT3" without spaces and ends in "ADC Port0".
        /// This text differs from the ASDO labels, so a label from one list cannot be used as a key
        /// meant for the other.
        /// </summary>
        List<string> ADAU1450_MOD_ADC_OPCTRL_PROC1_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "Audio Port 1", "Serial Input Port 2", "Route SOUT1,SOUT2,SOUT3 To ADC Output", "Output From SigmaStudio To ADC Port0" };
            values.AddRange(newvalues);
            return values;
        }

        /// <summary>
        /// Only the first two ADC labels have codes, and those codes equal their list indexes 0 and
        /// 1.
        /// </summary>
        Dictionary<string, int> ADAU1450_MOD_ADC_OPCTRL_PROC1_VALUES()
        {
            return new Dictionary<string, int>() { { "Audio Port 1", 0 }, { "Serial Input Port 2", 1 } };
        }

        List<string> ADAU1450_MOD_ADC_OPCTRL_PROC2_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "Audio Port 1", "Serial Input Port 2", "Route SOUT1,SOUT2,SOUT3 To ADC Output", "Output From SigmaStudio To ADC Port0" };
            values.AddRange(newvalues);
            return values;
        }

        List<string> ADAU1450_MOD_ADC_OPCTRL_PROC3_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "Audio Port 1", "Serial Input Port 2", "Route SOUT1,SOUT2,SOUT3 To ADC Output", "Output From SigmaStudio To ADC Port0" };
            values.AddRange(newvalues);
            return values;
        }

        Dictionary<string, int> ADAU1450_MOD_ADC_OPCTRL_PROC3_VALUES()
        {
            return new Dictionary<string, int>() { { "Audio Port 1", 0 }, { "Serial Input Port 2", 1 } };
        }

        List<string> ADAU1450_MOD_ADC_OPCTRL_PROC4_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "Audio Port 1", "Serial Input Port 2", "Route SOUT1,SOUT2,SOUT3 To ADC Output", "Output From SigmaStudio To ADC Port0" };
            values.AddRange(newvalues);
            return values;
        }

        /// <summary>
        /// Index 0 is "All 4 ADC On", followed by the three dual-ADC pairings at indexes 1 to 3.
        /// </summary>
        List<string> ADAU1450_MOD_ADC_MODE_PROC1_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "All 4 ADC On", "Dual ADC On (ADC0, ADC2)", "Dual ADC On (ADC0, ADC1)", "Dual ADC On (ADC0, ADC3)" };
            values.AddRange(newvalues);
            return values;
        }

        /// <summary>
        /// "All 4 ADC On" has no key. "Dual ADC On (ADC0, ADC2)" at index 1 maps to 0 and "Dual ADC
        /// On (ADC0, ADC1)" at index 2 maps to 1, so each code is one less than the label's index.
        /// "(ADC0, ADC3)" has no code.
        /// </summary>
        Dictionary<string, int> ADAU1450_MOD_ADC_MODE_PROC1_VALUES()
        {
            return new Dictionary<string, int>() { { "Dual ADC On (ADC0, ADC2)", 0 }, { "Dual ADC On (ADC0, ADC1)", 1 } };
        }

        List<string> ADAU1450_MOD_ADC_MODE_PROC2_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "All 4 ADC On", "Dual ADC On (ADC0, ADC2)", "Dual ADC On (ADC0, ADC1)", "Dual ADC On (ADC0, ADC3)" };
            values.AddRange(newvalues);
            return values;
        }

        List<string> ADAU1450_MOD_ADC_MODE_PROC3_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "All 4 ADC On", "Dual ADC On (ADC0, ADC2)", "Dual ADC On (ADC0, ADC1)", "Dual ADC On (ADC0, ADC3)" };
            values.AddRange(newvalues);
            return values;
        }

        /// <summary>
        /// Same index-minus-one mapping as the PROC1 ADC mode dictionary.
        /// </summary>
        Dictionary<string, int> ADAU1450_MOD_ADC_MODE_PROC3_VALUES()
        {
            return new Dictionary<string, int>() { { "Dual ADC On (ADC0, ADC2)", 0 }, { "Dual ADC On (ADC0, ADC1)", 1 } };
        }

        List<string> ADAU1450_MOD_ADC_MODE_PROC4_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "All 4 ADC On", "Dual ADC On (ADC0, ADC2)", "Dual ADC On (ADC0, ADC1)", "Dual ADC On (ADC0, ADC3)" };
            values.AddRange(newvalues);
            return values;
        }

        /// <summary>
        /// The labels contain parentheses, square brackets and colons, and a key lookup matches
        /// only if every character is identical.
        /// </summary>
        List<string> ADAU1450_MOD_SELF_BOOT_MODE_ENUM()
        {
            List<string> values = new List<string>();
            string[] newvalues = { "Disabled", "2-Wire Controls: Internal Address from ADD0 pin (15DH ADDR0[3:0])", "2-Wire Controls: Internal Address from A[3:0] pins", "4-Wire Controls: SPI" };
            values.AddRange(newvalues);
            return values;
        }

        /// <summary>
        /// The keys "Change Address" and "Start Self-Boot" appear in none of the lists here, so
        /// this two-state choice cannot be derived from the self-boot mode labels.
        /// </summary>
        Dictionary<string, int> ADAU1450_MOD_SELF_BOOT_MODE_TOGGLE_VALUES()
        {
            return new Dictionary<string, int>() { { "Change Address", 0 }, { "Start Self-Boot", 1 } };
        }

        /// <summary>
        /// Maps the two SPI write modes to 0 and 1; no list of labels for this field is built here.
        /// </summary>
        Dictionary<string, int> ADAU1450_MOD_SPI_MODE_VALUES()
        {
            return new Dictionary<string, int>() { { "Auto-increment mode SPI", 0 }, { "Write with pin incrementer mode SPI", 1 } };
        }

        /// <summary>
        /// The ASDO dictionaries without a PROC suffix hold the same two pairs as the per-PROC
        /// dictionaries above.
        /// </summary>
        Dictionary<string, int> ADAU1450_MOD_ASDO1_OPCTRL_VALUES()
        {
            return new Dictionary<string, int>() { { "Audio Port 1", 0 }, { "Serial Input Port 2", 1 } };
        }

        Dictionary<string, int> ADAU1450_MOD_ASDO2_OPCTRL_VALUES()
        {
            return new Dictionary<string, int>() { { "Audio Port 1", 0 }, { "Serial Input Port 2", 1 } };
        }

        Dictionary<string, int> ADAU1450_MOD_ASDO3_OPCTRL_VALUES()
        {
            return new Dictionary<string, int>() { { "Audio Port 1", 0 }, { "Serial Input Port 2", 1 } };
        }

        /// <summary>
        /// The three _v100_02 dictionaries hold identical pairs: "Asynchronous (Input 0)" maps to 0
        /// and "Synchronous Input 0, Asynchronous Input 1" maps to 1.
        /// </summary>
        Dictionary<string, int> ADAU1450_MOD_ASRC0_MODE_VALUES_v100_02()
        {
            return new Dictionary<string, int>() { { "Asynchronous (Input 0)", 0 }, { "Synchronous Input 0, Asynchronous Input 1", 1 } };
        }

        Dictionary<string, int> ADAU1450_MOD_ASRC1_MODE_VALUES_v100_02()
        {
            return new Dictionary<string, int>() { { "Asynchronous (Input 0)", 0 }, { "Synchronous Input 0, Asynchronous Input 1", 1 } };
        }

        /// <summary>
        /// The DPLL dictionary reuses the ASRC labels and codes unchanged, as a new instance on
        /// each call.
        /// </summary>
        Dictionary<string, int> ADAU1450_MOD_DPLL_MODE_VALUES_v100_02()
        {
            return new Dictionary<string, int>() { { "Asynchronous (Input 0)", 0 }, { "Synchronous Input 0, Asynchronous Input 1", 1 } };
        }
    }
}
