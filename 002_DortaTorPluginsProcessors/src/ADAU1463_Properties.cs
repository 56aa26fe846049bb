/*
 * Supplies the ADAU1463 plugin's fixed strings: its caption, main and expanded UI references, and
 * documentation list.
 */
using DortaTor.TypeDefinitions;

namespace DortaTor.Plugins.Processors
{
    public sealed partial class ADAU1463
    {
        /// <summary>
        /// The caption has three pipe-separated fields. FormChildDetails hands this whole string to
        /// the core child as its name property.
        /// </summary>
        public override string Caption => "Visit our ADAU1463 DSP home page |http://www.analog.com/ADAU1463|0";

        /// <summary>
        /// This is the same shared screen reference that the ADAU1462 plugin uses, taken from
        /// CommonStrings.
        /// </summary>
        public override string UiReference => CommonStrings.ScreenReference;

        /// <summary>
        /// Two references separated by a semicolon; the second one names the ADAU1463 expanded UI.
        /// </summary>
        public override string DefaultExpandedUiReference => "PluginDortaTor.Plugins.Processors.ExpandedUI;DortaTor.Plugins.Processors.ADAU1463.ExpandedUI";

        //Links to the English manual URLs
        public override string Documentation =>
            "http://www.analog.com/media/en/external-content/processor-reference-guides/adau1462-adau1463-sigmadsp-reference-guide.pdf?productname=ADAU1463" +
            "|ADAU1462/ADAU1463 Hardware Reference Guide;http://www.analog.com/media/en/external-content/processor-reference-guides/adau146x-sigmadsp-programming-register-guide.pdf?productname=ADAU1463;http://www.analog.com/media/en/external-content/processor-reference-guides/adau146x-sigmadsp-programming-register-guide.pdf?productname=ADAU1463;http://www.analog.com/media/en/technical-documentation/hardware-manuals/adau1462-1463-evb1-manual-ug-1006.pdf?productname=ADAU1463"
            + "|ADAU1462/ADAU1463 Programming Register Guide;Documentation for this product is available on the DortaTor web site."
            + "|General Purpose Inputs and Outputs;https://www.analog.com/media/en/technical-documentation/evaluation-documentation/adau1462-1463-evb2-manual.pdf?productname=ADAU1463"
            + "|ADAU1462/ADAU1463 EVB1 Manual;ADAU1462/ADAU1463 EVB2 manual not yet available.";
    }
}
