/*
 * Supplies the ADAU1462 plugin's fixed display and lookup strings: the caption, the main and
 * expanded UI references, and the documentation list.
 */
using DortaTor.TypeDefinitions;

namespace DortaTor.Plugins.Processors
{
    public partial class ADAU1462
    {
        /// <summary>
        /// The caption holds three pipe-separated fields. FormChildDetails passes the whole string
        /// to the core child as its name property.
        /// </summary>
        public override string Caption => "Visit our ADAU1462 DSP home page |http://www.analog.com/ADAU1462|0";

        /// <summary>
        /// This is the shared screen reference from CommonStrings, the same value the ADAU1463
        /// plugin returns.
        /// </summary>
        public override string UiReference => CommonStrings.ScreenReference;

        /// <summary>
        /// Holds two semicolon-separated references; the second one names the ADAU1462 expanded UI.
        /// </summary>
        public override string DefaultExpandedUiReference => "PluginDortaTor.Plugins.Processors.ExpandedUI;DortaTor.Plugins.Processors.ADAU1462.ExpandedUI";

        //Links to the English manual URLs
        public override string Documentation =>
            "http://www.analog.com/media/en/external-content/processor-reference-guides/adau1462-adau1463-sigmadsp-reference-guide.pdf?productname=ADAU1462" +
            "|ADAU1462/ADAU1463 Hardware Reference Guide;http://www.analog.com/media/en/external-content/processor-reference-guides/adau146x-sigmadsp-programming-register-guide.pdf?productname=ADAU1462;http://www.analog.com/media/en/external-content/processor-reference-guides/adau146x-sigmadsp-programming-register-guide.pdf?productname=ADAU1462;http://www.analog.com/media/en/technical-documentation/hardware-manuals/adau1462-1463-evb1-manual-ug-1006.pdf?productname=ADAU1462"
            + "|ADAU1462/ADAU1463 Programming Register Guide;Documentation for this product is available on the DortaTor web site."
            + "|General Purpose Inputs and Outputs;https://www.analog.com/media/en/technical-documentation/evaluation-documentation/adau1462-1463-evb2-manual.pdf?productname=ADAU1462"
            + "|ADAU1462/ADAU1463 EVB1 Manual;ADAU1462/ADAU1463 EVB2 manual not yet available.";
    }
}
