/*
 * Produces the SigmaStudio module text for a one-dimensional index look-up table on the Sigma300
 * target, built on IndexLookUpTablStandard. Each read of Code rereads TableLength and IntegerInput
 * from the base and declares every pin. It then emits a zero-filled table buffer and unrolls one
 * core call per target pin. Each call pairs the i-th target pin with the i-th non-target pin for
 * its validity store. Lines are gathered in an ArrayList and passed to ArrayListToString for the
 * returned text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    public sealed class Sigma300IndexLookUpTable : IndexLookUpTablStandard, ISigma300Algorithm
    {
        /// <summary>
        /// Both fields are copies of the base properties, refreshed at the start of each Code read.
        /// </summary>
        private int tableLength;
        private bool integerInput;
        #region ISigma300Algorithm implementation
        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "SigmaStudio Index Look-Up Table";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                //get the updated properties
                tableLength = base.TableLength;
                integerInput = base.IntegerInput;

                ArrayList codeArray = new ArrayList
                {
                    //.module definition: this is mandatory
                    string.Format(".MODULE_BEGIN MOD_IndexLookUpTable_ALG0{0}", base.Uid)
                };

                List<string> targetPins = new List<string>();
                List<string> sourcePins = new List<string>();

                string tmpPinTarget = "";
                // add the pins
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    // Every pin gets the same .PIN_SOURCE line. IsTarget only decides which list
                    // the pin joins, and both lists keep the order of the pin definitions.
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string pin = $"{Uid}{_pinDefinitions[i].Name}";
                        codeArray.Add($".PIN_SOURCE PIN_{pin} ;");
                        targetPins.Add(pin);
                        tmpPinTarget += $", {pin}";
                    }
                    else
                    {
                        string pin = $"{Uid}{_pinDefinitions[i].Name}";
                        codeArray.Add($".PIN_SOURCE PIN_{pin} ;");
                        sourcePins.Add(pin);
                    }
                }
                tmpPinTarget = tmpPinTarget.TrimStart(',');

                //module declaration
                codeArray.Add(string.Format(".MODULE_ISTANDALONE MOD_IndexLookUpTable_ALG0{0}", base.Uid));

                //Get the number of elements and print the buffer
                tableLength = base.TableLength;
                string indexTable = "";
                // Builds tableLength zeros joined by dots: tableLength 3 gives "0.0.0", and 0 or
                // less leaves the string empty.
                for (int i = 0; i < tableLength; i++)
                {
                    indexTable += $"{0}";
                    if (i != tableLength - 1)
                        indexTable += ".";
                }
                codeArray.Add($".BUFFER MOD_IndexLookUpTable_ALG0_DESC {tableLength} {indexTable} ;");

                //attact the buffer from the IC file
                codeArray.Add(".ATTACH MOD_IndexLookUpTable_ALG0_DESC;");

                //Attach the carried info pins
                for (int i = 0; i < targetPins.Count; i++)
                {
                    // The first carry is attached before the first core call. Each later carry is
                    // attached at the end of the previous iteration, and the last iteration emits
                    // #NOP in its place.
                    if (i == 0)
                    {
                        codeArray.Add($".ATTACH_CARRY MOD_IndexLookUpTable_ALG0{targetPins[i]}_CARRY_INDEX;");
                    }

                    // IntegerInput picks the integer register form; otherwise the float register
                    // form is written.
                    if (base.IntegerInput)
                    {
                        //pack the desc address in the output of the core
                        codeArray.Add(".IREG_output2 = dm(MOD_IndexLookUpTable_ALG0_DESC_INDEX);");
                    }
                    else
                    {
                        //pack the desc address in the output of the core
                        codeArray.Add(".FREG_output2 = dm(MOD_IndexLookUpTable_ALG0_DESC_INDEX);");
                    }

                    //call the core 
                    codeArray.Add("calculate_lookup_output_signal_Sigma300();");

                    //attach the next carry if any
                    if (i + 1 < targetPins.Count)
                    {
                        codeArray.Add($".ATTACH_CARRY MOD_IndexLookUpTable_ALG0{targetPins[i + 1]}_CARRY_INDEX;");
                    }
                    else
                    {
                        codeArray.Add("#NOP");
                    }

                    //save the output
                    codeArray.Add("dm(I0, m0)  = IREG_output;");
                    // Indexes sourcePins with the target's position, so there must be at least as
                    // many non-target pins as target pins or this throws
                    // ArgumentOutOfRangeException.
                    codeArray.Add($"dm(MOD_IndexLookUpTable_ALG0{sourcePins[i]}_DESC_VALIDITY) = IREG_output_state;");
                }

                //module termination: this is mandatory
                codeArray.Add($".MODULE_END;");

                return ArrayListToString(codeArray);
            }
        }

        /// <summary>
        /// Implemented as a public property rather than explicitly, and always reports false.
        /// </summary>
        public bool DebugVisible => false;

        #endregion ISigma300Algorithm implementation
    }
}
