/*
 * Builds, as a list of text lines, the method script for this slew-rate EQ algorithm, in two
 * variants that share the same opening. Both walk the pin definitions once. Each target pin
 * becomes a numbered result cell and each other pin becomes an input address entry. Both then
 * append a fixed block of calls and a repeat-counter write block, and give each result a
 * ResultCA_n cell attribute sized 4 × RepCount. The variants differ in how they interleave result
 * and input names in the NumToInstrField sequence: AppendCompileMethod steps two results at a
 * time, and AppendCompileMethodEven steps four at a time with a two-result tail.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300TextInEqSlew : TextInEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Builds the pair-stepping variant. It reads the first result name before its loop, so at
        /// least one target pin is needed, and an empty result list throws
        /// ArgumentOutOfRangeException. The loop reads result positions one and two ahead of its
        /// counter, and input positions at the counter and one past it.
        /// </summary>
        private string AppendCompileMethod()
        {
            // Collects every output line, and the order of the Add calls is the order of the
            // emitted script.
            ArrayList listMethods = new ArrayList();
          
            // Header line, for example Name "EQ" and Uid "U7" give "Method EQ/U7".
            listMethods.Add(string.Format("Method {0}/{1}", Name, Uid));

            // Result names in pin order. Its current Count doubles as the next result number, so
            // results are numbered 0, 1, 2… however many input pins lie between them.
            List<string> lstCompilerMemberResult = new List<string>();
            // Input names are Uid joined directly to the pin name, kept in pin order.
            List<string> lstCompilerMemberGeneric = new List<string>();
            
            int repeatCount = this.RepCount;
            
            // Pin order decides the order of both lists and of the address declarations.
            for(int ii = 0; ii < PinDefinitions.Count; ii++) {
                PinDefinition pin = _pinDefinitions[ii];
                if(pin.IsTarget) {
                    string CellattributeResult = Uid + pin.Name;
                    listMethods.Add("######################################## result cell");
                    // Count is read before the Add below, so the attribute, the name and the
                    // stored entry for one pin all carry the same number.
                    listMethods.Add(string.Format("CellAttribute {0}_Result{1}", Uid, lstCompilerMemberResult.Count));
                    listMethods.Add(string.Format("CellName {0}_Result{1}", Uid, lstCompilerMemberResult.Count));
                    // The address type line uses the pin-based name, not the numbered result name.
                    listMethods.Add("CellParamAddrType " + CellattributeResult + ".Addr:Addr");
                    lstCompilerMemberResult.Add(string.Format("{0}_Result{1}", Uid, lstCompilerMemberResult.Count));
                }
                else {
                    string Cellattributeinput = Uid + pin.Name;
                    lstCompilerMemberGeneric.Add(Cellattributeinput);
                    listMethods.Add("CellParamAddrType " + Cellattributeinput + ".Addr:Addr");
                }
            }

            // Fixed text that is the same for any pin set: two SetCounter/DecCounter loops, each
            // closed by EndPartition, then a conversion of the repeat counter, an EndIf and a
            // Compact subtype.
            listMethods.Add(string.Format("Execute {0}_MainType(_EQ_calcCCoefs)", Uid));
            listMethods.Add("Call _InitFlWr");
            listMethods.Add("Call SetCounter");
            listMethods.Add("ExecuteLoop");
            listMethods.Add("Call _EQSlewRate");
            listMethods.Add("Call DecCounter");
            listMethods.Add("EndExecuteLoop");
            listMethods.Add("EndPartition");
            listMethods.Add("Call _FinishFlWr");
            listMethods.Add("Call SetCounter");
            listMethods.Add("ExecuteLoop");
            listMethods.Add("Call _EQSlewRate");
            listMethods.Add("Call DecCounter");
            listMethods.Add("EndExecuteLoop");
            listMethods.Add("EndPartition");
            listMethods.Add("NumToStr _repeatCounter2String _RepeatCounter");
            listMethods.Add("EndIf");
            listMethods.Add("SetSubType Compact");
            listMethods.Add("Call 3_Mix");

            // Marker line carrying the repeat count, read again from RepCount.
            listMethods.Add(string.Format("####################################################### @1 Repeat = {0}", RepCount));

            // Fixed block opened by IfIOEq and closed by the EndIf below, and nothing in it
            // depends on the pins.
            listMethods.Add("######################################### @2 :Write Count");
            listMethods.Add("Call _RepeatCounterInc");
            listMethods.Add("IfIOEq _RepeatCounter _repeatCounter2String");
            listMethods.Add("ClearRegister A");
            listMethods.Add("ClearRegister B");
            listMethods.Add("ClearRegister Y");
            listMethods.Add("Call 3_Mix");
            listMethods.Add("SetFwFormat 0");
            listMethods.Add("WriteParamVarToDM Signal_Paths _Signal_Paths");
            listMethods.Add("WriteParamVarToDM Slew_Rate_Bypass _Slew_Rate_Bypass");
            listMethods.Add("ClearRegister Y");
            listMethods.Add("EndIf");

            // One ResultCA_n per result at the same index as lstCompilerMemberResult, so later
            // code can use one index for both lists.
            List<string> lstCellAttrInputCellResults = new List<string>();
            for(int ii = 0; ii < lstCompilerMemberResult.Count; ii++) { //lstCompilerMemberResult  == # of Param Addr Varaiables
                string CellAttrInputCellResult = $"ResultCA_{ii}";
                lstCellAttrInputCellResults.Add(CellAttrInputCellResult);
                // Both branches emit the same attribute and ModifyInst lines, and only the marker
                // text differs. With RepCount 3, result 1 gives "CellAttribute ResultCA_1=12 " and
                // "ModifyInst A0 1".
                if(ii % 2 == 0) {
                    listMethods.Add("######################################## Even var ");
                    listMethods.Add(string.Format("CellAttribute {0}={1} ", CellAttrInputCellResult, 4 * repeatCount));
                    listMethods.Add("ModifyInst A0 " + ii);
                }
                else {
                    listMethods.Add("######################################## Odd var ");
                    listMethods.Add(string.Format("CellAttribute {0}={1} ", CellAttrInputCellResult, 4 * repeatCount));
                    listMethods.Add("ModifyInst A0 " + ii);
                }
            }

           // Declared outside the loop because its value after the loop chooses the final input
           // name.
           int kkk = 0;
        
            // Seeds the sequence with the first result pair. The 0x30000 text is joined to the
            // name with no separator, giving "0x30000ResultCA_0".
            listMethods.Add("NumToInstrField 0 A0:0 0x30000" + lstCellAttrInputCellResults[kkk] + " :next_param_addr_var");
            listMethods.Add("NumToInstrField 0 A1:0 0x30000" + lstCompilerMemberResult[0] + " :next_param_addr_var");
            listMethods.Add("WriteProgParamAddr");
            listMethods.Add("CopyModBuffersToInputs");

            // Steps two results per pass. With three results, one pass runs at kkk 0, reading
            // ResultCA_1 and ResultCA_2, the matching result names, and inputs 0 and 1. Then kkk
            // becomes 2 and the loop stops. With one result the loop does not run and kkk stays 0.
            for(; kkk < lstCompilerMemberResult.Count - 1; kkk += 2) {
                listMethods.Add("NumToInstrField 0 A0:0 0x30000" + lstCellAttrInputCellResults[kkk + 1] + " :next_param_addr_var");
                listMethods.Add("NumToInstrField 0 A1:0 0x30000" + lstCompilerMemberResult[kkk + 1] + " :next_param_addr_var");
                listMethods.Add("WriteProgParamAddr");
                listMethods.Add("IncInstrField 0 A0:0 :IncInstrFieldAddr1");
                listMethods.Add("IncInstrField 0 A1:0 :IncInstrFieldAddr2");
                // A0 receives input kkk, then is loaded again with the next ResultCA name before
                // CopyModBuffersToInputs.
                listMethods.Add("NumToInstrField 0 A0:0 0x30000" + lstCompilerMemberGeneric[kkk] + " :next_param_addr_var");
                listMethods.Add("NumToInstrField 0 A0:0 0x30000" + lstCellAttrInputCellResults[kkk + 2] + " :next_param_addr_var");
                listMethods.Add("NumToInstrField 0 A1:0 0x30000" + lstCompilerMemberResult[kkk + 2] + " :next_param_addr_var");
                listMethods.Add("CopyModBuffersToInputs");
                listMethods.Add("ModifyPropogateClear");
                // The second input of the pair is loaded after ModifyPropogateClear, so it is the
                // last A0 load of the pass.
                listMethods.Add("NumToInstrField 0 A0:0 0x30000" + lstCompilerMemberGeneric[kkk + 1] + " :next_param_addr_var");
            }

            listMethods.Add("WriteAllocatedProgram");
            listMethods.Add("MethodDefDone");
            listMethods.Add("WriteDataParamAddr");
            // Uses the kkk left by the loop: input 2 for three results, input 0 for one.
            listMethods.Add("NumToInstrField 0 A0:0 0x30000" + lstCompilerMemberGeneric[kkk] + " :next_param_addr_var");
            listMethods.Add("EndPartition");

            // The lines reach ArrayListToString in the order they were added.
            return BaseAlgorithm.ArrayListToString(listMethods);
        }

        /// <summary>
        /// Builds the four-at-a-time variant. It reads results 0 and 1 up front, so at least two
        /// target pins are needed. It indexes the input list with result positions, so there must
        /// be at least as many input pins as target pins.
        /// </summary>
        private string AppendCompileMethodEven()
        {
            ArrayList listMethods = new ArrayList();

            listMethods.Add(string.Format("Method {0}/{1}", Name, Uid));

            List<string> lstCompilerMemberResult = new List<string>();
            List<string> lstCompilerMemberGeneric = new List<string>();

            int repeatCount = this.RepCount;

            // Same pin walk, numbering and fixed text as AppendCompileMethod, so a change to one
            // prefix usually needs the same change here.
            for(int ii = 0; ii < PinDefinitions.Count; ii++) {
                PinDefinition pin = _pinDefinitions[ii];
                if(pin.IsTarget) {
                    string CellattributeResult = Uid + pin.Name;
                    listMethods.Add("######################################## result cell");
                    listMethods.Add(string.Format("CellAttribute {0}_Result{1}", Uid, lstCompilerMemberResult.Count));
                    listMethods.Add(string.Format("CellName {0}_Result{1}", Uid, lstCompilerMemberResult.Count));
                    listMethods.Add("CellParamAddrType " + CellattributeResult + ".Addr:Addr");
                    lstCompilerMemberResult.Add(string.Format("{0}_Result{1}", Uid, lstCompilerMemberResult.Count));
                }
                else {
                    string Cellattributeinput = Uid + pin.Name;
                    lstCompilerMemberGeneric.Add(Cellattributeinput);
                    listMethods.Add("CellParamAddrType " + Cellattributeinput + ".Addr:Addr");
                }
            }

            listMethods.Add(string.Format("Execute {0}_MainType(_EQ_calcCCoefs)", Uid));
            listMethods.Add("Call _InitFlWr");
            listMethods.Add("Call SetCounter");
            listMethods.Add("ExecuteLoop");
            listMethods.Add("Call _EQSlewRate");
            listMethods.Add("Call DecCounter");
            listMethods.Add("EndExecuteLoop");
            listMethods.Add("EndPartition");
            listMethods.Add("Call _FinishFlWr");
            listMethods.Add("Call SetCounter");
            listMethods.Add("ExecuteLoop");
            listMethods.Add("Call _EQSlewRate");
            listMethods.Add("Call DecCounter");
            listMethods.Add("EndExecuteLoop");
            listMethods.Add("EndPartition");
            listMethods.Add("NumToStr _repeatCounter2String _RepeatCounter");
            listMethods.Add("EndIf");
            listMethods.Add("SetSubType Compact");
            listMethods.Add("Call 3_Mix");

            listMethods.Add(string.Format("####################################################### @1 Repeat = {0}", RepCount));

            listMethods.Add("######################################### @2 :Write Count");
            listMethods.Add("Call _RepeatCounterInc");
            listMethods.Add("IfIOEq _RepeatCounter _repeatCounter2String");
            listMethods.Add("ClearRegister A");
            listMethods.Add("ClearRegister B");
            listMethods.Add("ClearRegister Y");
            listMethods.Add("Call 3_Mix");
            listMethods.Add("SetFwFormat 0");
            listMethods.Add("WriteParamVarToDM Signal_Paths _Signal_Paths");
            listMethods.Add("WriteParamVarToDM Slew_Rate_Bypass _Slew_Rate_Bypass");
            listMethods.Add("ClearRegister Y");
            listMethods.Add("EndIf");

            List<string> lstCellAttrInputCellResults = new List<string>();
            for(int ii = 0; ii < lstCompilerMemberResult.Count; ii++) { //lstCompilerMemberResult  == # of Param Addr Varaiables
                string CellAttrInputCellResult = $"ResultCA_{ii}";
                lstCellAttrInputCellResults.Add(CellAttrInputCellResult);
                if(ii % 2 == 0) {
                    listMethods.Add("######################################## Even var ");
                    listMethods.Add(string.Format("CellAttribute {0}={1} ", CellAttrInputCellResult, 4 * repeatCount));
                    listMethods.Add("ModifyInst A0 " + ii);
                }
                else {
                    listMethods.Add("######################################## Odd var ");
                    listMethods.Add(string.Format("CellAttribute {0}={1} ", CellAttrInputCellResult, 4 * repeatCount));
                    listMethods.Add("ModifyInst A0 " + ii);
                }
            }

      
            // Both seed loads go to A1, for results 0 and 1, with no A0 load before the first
            // WriteProgParamAddr.
            listMethods.Add("NumToInstrField 0 A1:0 0x30000" + lstCompilerMemberResult[0] + " :next_param_addr_var");
            listMethods.Add("NumToInstrField 0 A1:0 0x30000" + lstCompilerMemberResult[1] + " :next_param_addr_var");
            listMethods.Add("WriteProgParamAddr");
            listMethods.Add("CopyModBuffersToInputs");

            // Each pass covers four results. With six results, the pass at kkk 0 loads ResultCA_0
            // to ResultCA_3 and results 2 and 3. Because 4 < 6 it also loads results 4 and 5, then
            // inputs 0 to 3. Then kkk becomes 4, 4 < 4 fails, and the tail handles the rest.
            for(int kkk = 0; kkk < lstCellAttrInputCellResults.Count - 2; kkk += 4) {
                listMethods.Add("NumToInstrField 0 A0:0 0x30000" + lstCellAttrInputCellResults[kkk] + " :next_param_addr_var");
                listMethods.Add("NumToInstrField 0 A0:0 0x30000" + lstCellAttrInputCellResults[kkk + 1] + " :next_param_addr_var");
                listMethods.Add("NumToInstrField 0 A0:0 0x30000" + lstCellAttrInputCellResults[kkk + 2] + " :next_param_addr_var");
                listMethods.Add("NumToInstrField 0 A0:0 0x30000" + lstCellAttrInputCellResults[kkk + 3] + " :next_param_addr_var");
                listMethods.Add("NumToInstrField 0 A1:0 0x30000" + lstCompilerMemberResult[kkk + 2] + " :next_param_addr_var");
                listMethods.Add("NumToInstrField 0 A1:0 0x30000" + lstCompilerMemberResult[kkk + 3] + " :next_param_addr_var");
                // Each half-pass follows the same order: write the program address, copy buffers,
                // clear, then write the program and data addresses before the next input loads.
                listMethods.Add("WriteProgParamAddr");
                listMethods.Add("CopyModBuffersToInputs");
                listMethods.Add("ModifyPropogateClear");
                listMethods.Add("WriteProgParamAddr");
                listMethods.Add("WriteDataParamAddr");

                listMethods.Add("NumToInstrField 0 A0:0 0x30000" + lstCompilerMemberGeneric[kkk] + " :next_param_addr_var");
                listMethods.Add("NumToInstrField 0 A0:0 0x30000" + lstCompilerMemberGeneric[kkk + 1] + " :next_param_addr_var");

                // Loads the next pass's first two results only when they exist. With four results,
                // 4 < 4 fails and nothing is loaded.
                if((kkk + 4) < lstCellAttrInputCellResults.Count) {
                    listMethods.Add("NumToInstrField 0 A1:0 0x30000" + lstCompilerMemberResult[kkk + 4] + " :next_param_addr_var");
                    listMethods.Add("NumToInstrField 0 A1:0 0x30000" + lstCompilerMemberResult[kkk + 5] + " :next_param_addr_var");
                }

                listMethods.Add("CopyModBuffersToInputs");
                listMethods.Add("ModifyPropogateClear");
                listMethods.Add("WriteProgParamAddr");
                listMethods.Add("WriteDataParamAddr");

                listMethods.Add("NumToInstrField 0 A0:0 0x30000" + lstCompilerMemberGeneric[kkk + 2] + " :next_param_addr_var");
                listMethods.Add("NumToInstrField 0 A0:0 0x30000" + lstCompilerMemberGeneric[kkk + 3] + " :next_param_addr_var");
            }

            // Covers the last two results when the count is not a multiple of four, for example
            // two or six. With two results the loop never runs, and this tail alone emits
            // ResultCA_0, ResultCA_1 and inputs 0 and 1.
            if(lstCellAttrInputCellResults.Count % 4 != 0) {
                listMethods.Add("NumToInstrField 0 A0:0 0x30000" + lstCellAttrInputCellResults[lstCellAttrInputCellResults.Count - 2] + " :next_param_addr_var");
                listMethods.Add("NumToInstrField 0 A0:0 0x30000" + lstCellAttrInputCellResults[lstCellAttrInputCellResults.Count - 1] + " :next_param_addr_var");
                listMethods.Add("WriteProgParamAddr");
                listMethods.Add("CopyModBuffersToInputs");
                listMethods.Add("ModifyPropogateClear");
                listMethods.Add("WriteProgParamAddr");
                listMethods.Add("WriteDataParamAddr");
                // Inputs are taken at the same positions as the last two ResultCA names, so for
                // six results these are inputs 4 and 5.
                listMethods.Add("NumToInstrField 0 A0:0 0x30000" + lstCompilerMemberGeneric[lstCellAttrInputCellResults.Count - 2] + " :next_param_addr_var");
                listMethods.Add("NumToInstrField 0 A0:0 0x30000" + lstCompilerMemberGeneric[lstCellAttrInputCellResults.Count - 1] + " :next_param_addr_var");
            }

            // Unlike the pair variant, no WriteAllocatedProgram or MethodDefDone lines come before
            // this final EndPartition.
            listMethods.Add("EndPartition");

            return BaseAlgorithm.ArrayListToString(listMethods);
        }
    }
}
