/*
 * Emits the Sigma300 code text for the Log10 block as one ArrayList of lines, joined by
 * BaseAlgorithm.ArrayListToString. The text depends only on Uid, the first two pin definitions and
 * the "Scale Length" property. Pin 0 is declared as the memory input, and pin 1 appears in the
 * Outputs element of the link.
 */
using System;
using System.Collections;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using static DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample.ConstCodeText;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    public sealed class Sigma300LogLookupTable : LogLookupTable, TypeDefinitions.Plugins.ISigma300Algorithm
    {
        /// <summary>
        /// Enumerable.Single throws unless exactly one property is named "Scale Length".
        /// Convert.ToInt32 throws if its Value cannot be converted, so reading Code fails instead
        /// of emitting a default length.
        /// </summary>
        private int _scaleLength { get { return Convert.ToInt32(_pluginProperties.Single(t => t.Name == "Scale Length").Value); } }
        
        public override TypeDefinitions.Plugins.EProcessingType ProcessingType
        {
            get { return TypeDefinitions.Plugins.EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "Log10"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        string TypeDefinitions.Plugins.ISigma300Algorithm.Code
        {
            // Pins 0 and 1 are indexed directly, so Code throws if fewer than two pins exist, and
            // any further pins are ignored. The LOG constant is 10*log10(2), about 3.0103,
            // formatted with the invariant culture so the decimal separator is a period whatever
            // the machine's locale.
            get { return BaseAlgorithm.ArrayListToString(new System.Collections.ArrayList(){
                    CONST_INDENT + UID_ALGORITHM + this.Uid,
                    CONST_INDENT + UID_INPUT + this.Uid + _pinDefinitions[0].Name + CONST_CLOSE,
                    CONST_INDENT + UID_INPUT + this.Uid + _pinDefinitions[1].Name +CONST_CLOSE,
                    string.Format(NAME, this.Uid),
                    CONST_INDENT+XML_SIGMA_NAME,
                    CONST_INDENT+XML_SIGMA_CATEGORY,
                    CONST_INDENT+"<Inputs_Misc></Inputs_Misc>",
                    CONST_INDENT+"<Outputs_Misc></Outputs_Misc>",
                    CONST_INDENT+"<Parameters_Misc>"+_scaleLength+"</Parameters_Misc>",
                    CONST_INDENT+CONST_CODE,
                    "		MEM_INPUT(1,\"@Algorithm_Input"+this.Uid+_pinDefinitions[0].Name+"\",TYPE_FIXP, NO_PIN)",
                    "		CALL(5,_LogTable,3,294)",
                    "		LOG(1, 0, "+(10.0*Math.Log10(2.0)).ToString(System.Globalization.CultureInfo.InvariantCulture)+")		; 10*log10(InputAmp/2^FRACTBITS)",
                    "		PUSH(1)",
                    "		LOAD(1, 0)			; 10*log10(2)",
                    "		PUSH(1)",
                    "		MULT(1,0)			; 10*log10(2)*FRACTBITS",
                    "		SUB(0,0)			; 10*log10((InputAmp/2^FRACTBITS)^2)/2) - 10*log10(2)*FRACTBITS",
                    "	}",
                    "	</Code>",
                    "	<TypeAHead>KERNEL_FUNC DF_LINEAR_INTERPOLATION 0x10eb f0 8000 1 1 -1",
                    "KERNELDEF 2",
                    "CALLDEF 5 0 1 2 TYPE_FIXP TYPE_FIXP TYPE_INTEGER  TYPE_FIXP TYPE_INTEGER TYPE_FIXP 	 	TYPE_INTEGER		</TypeAHead>",
                    "	<Link Target=\"DSP_Core\">",
                    "		<Inputs>",
                    "		</Inputs>",
                    "		<ControlledProperties>",
                    "		</ControlledProperties>",
                    "		<Outputs>",
                    "			<Algorithm_Input0>"+this.Uid+_pinDefinitions[1].Name+"</Algorithm_Input0>",
                    CONST_INDENT+CONST_CLOSE});
            }
        }

        public bool DebugVisible { get { return false; } }
    }
}
