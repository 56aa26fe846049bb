/*
 * Produces the SigmaStudio module text for a two-dimensional index look-up table on the Sigma300
 * target, built on IndexLookUpTable2D. It also sets the numeric format of the table's module
 * parameters. The Code getter refreshes tableSize from the base and returns a fixed sequence of
 * lines. Only the Uid, the first three pin names and the buffer size vary in that sequence.
 * UpdateModuleParamDataFormat walks the base's module parameters and gives each one FixPoint1d31,
 * handling "IndexLUTable" as an array parameter and every other one as a single number.
 */
using System;
using Newtonsoft.Json;

using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    public sealed class Sigma300IndexLookUpTable2D : IndexLookUpTable2D, ISigma300Algorithm
    {
        /// <summary>
        /// Copy of base.TableSize taken at each Code read; it is the length written into the
        /// .BUFFER line.
        /// </summary>
        private int tableSize;
        #region ISigma300Algorithm implementation
        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "SigmaStudio Index Look-Up Table 2D";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                //get the updated properties
                tableSize = base.TableSize;

                // The initializer's order is the output order: header, the three pin sources,
                // includes, the sized buffer, carries for pins 0 and 1, and the descriptor loads
                // into m2 and m10 to m13. Then come a second carry for pin 1, loads into m14 and
                // m15, the shift and lookup calls, the output stores, and the carry for pin 2
                // last. The pin definitions must hold at least three entries, or the indexing
                // throws.
                return ArrayListToString(new System.Collections.ArrayList
                {
                    //.module definition: this is mandatory
                    String.Format(".MODULE_BEGIN MOD_IndexLookUpTable2D_ALG0{0}",base.Uid),

                    //print out the required pin
                    $".PIN_SOURCE PIN_{Uid}{_pinDefinitions[0].Name} ;",
                    $".PIN_SOURCE PIN_{Uid}{_pinDefinitions[1].Name} ;",
                    $".PIN_SOURCE PIN_{Uid}{_pinDefinitions[2].Name} ;",

                    String.Format(".MODULE_ISTANDALONE MOD_IndexLookUpTable2D_ALG0{0}",base.Uid),

                    ".PROGRAM_INCLUDE Sigma300_ADI_IC_Routines.h;",
                    ".PROGRAM_INCLUDE Sigma300_IndexLookUpTable_Inc.h;",
                    ".PROGRAM_INCLUDE Sigma300_IndexLookUpTable2D_Inc.h;",
                    string.Empty,

                    //add a buffer inside the algorithm
                    ".BUFFER MOD_IndexLookUpTable2D_ALG0_DESC " + tableSize.ToString() + ";",

                    //attact the buffer from the IC file
                    ".ATTACH MOD_IndexLookUpTable2D_ALG0_DESC;",

                    //Attach the carried info pins
                    ".ATTACH_CARRY MOD_IndexLookUpTable2D_ALG0" + Uid + _pinDefinitions[0].Name + ";",
                    ".ATTACH_CARRY MOD_IndexLookUpTable2D_ALG0" + Uid + _pinDefinitions[1].Name + ";",

                    //copy the desc addres into registers for the calculations
                    "m2 = MOD_IndexLookUpTable2D_ALG0_DESC_INDEX;",
                    "m10 = MOD_IndexLookUpTable2D_ALG0_DESC_INDEX_TB0;",
                    "m11 = MOD_IndexLookUpTable_ALG0_DESC_INDEX_TB1;",
                    "m12 = MOD_IndexLookUpTable_ALG0_DESC_INDEX_TB2;",
                    "m13 = MOD_IndexLookUpTable_ALG0_DESC_INDEX_TB3;",

                    //attach the carry flag to this pin, so that we can dynamically load the value
                    ".ATTACH_CARRY MOD_IndexLookUpTable2D_ALG0" + Uid + _pinDefinitions[1].Name + ";",

                    "m14 = MOD_IndexLookUpTable_ALG0_DESC_INDEX_TB4;",
                    "m15 = MOD_IndexLookUpTable_ALG0_DESC_INDEX_TB5;",
                    "l0=1; m0 = MOD_IndexLookUpTable_ALG0_DESC_INDEX_TB0;",
                    "i12 = dm(i0,m0); f12 = float i12",
                    ".IREG_shiftval = i6;",
                    "call shift_signal;",
                    "dm(MOD_IndexLookUpTable2D_ALG0_DESC_INDEX_TB0) = i12;",
                    "calculate_lookup_output_signal_Sigma300();",
                    "dm(MOD_IndexLookUpTable_ALG0_DESC_INDEX_TB1) = IREG_output; dm(MOD_IndexLookUpTable_ALG0_DESC_VALIDITY_TB1) = IREG_output_state;",

                    ".ATTACH_CARRY MOD_IndexLookUpTable2D_ALG0" + Uid + _pinDefinitions[2].Name + "_CARRY_INDEX;",

                    //module termination: this is mandatory
                    ".MODULE_END;"
                });

            }
        }
        
        /// <summary>
        /// Reports false, whereas the fractional-delay plugin reports true.
        /// </summary>
        public bool DebugVisible => false;
        #endregion

        /// <summary>
        /// Every module parameter is given the Fractional1_23 format; "IndexLUTable" is an array, and
        /// every other parameter is treated as a single number.
        /// </summary>
        protected override void UpdateModuleParamDataFormat()
        {
            // Each parameter is looked up again by its own name, so SingleOrDefault throws
            // InvalidOperationException if two parameters share that name.
            foreach (IParameter parameter in base._moduleParameters)
            {
                // The name alone decides the cast. If the parameter is not a NumericArrayParameter
                // or NumericParameter respectively, the as-cast yields null and the
                // UpdateDataFormat call throws NullReferenceException.
                if (parameter.Name == "IndexLUTable")
                {
                    (System.Linq.Enumerable.SingleOrDefault(base._moduleParameters, (IParameter t) => t.Name == parameter.Name) as NumericArrayParameter).UpdateDataFormat(EDataFormat.FixPoint1d31);
                }
                else
                {
                    (System.Linq.Enumerable.SingleOrDefault(base._moduleParameters, (IParameter t) => t.Name == parameter.Name) as NumericParameter).UpdateDataFormat(EDataFormat.FixPoint1d31);
                }
            }
        }
    }
}
