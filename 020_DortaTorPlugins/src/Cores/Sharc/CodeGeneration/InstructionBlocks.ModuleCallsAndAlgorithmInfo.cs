/*
 * Generates the C text of a module-call file. PopulateModCallFileNew writes the lines of that file
 * to a StreamWriter in a fixed order: an API call with an error check, data-slot assignments
 * chosen by feature flags, then several blocks of caller-built lines. Its last block is a code
 * block built by ModuleCallFunctionNew, which also receives the FIR/IIR dependency flags computed
 * from the earlier blocks. The other methods return ArrayLists of text lines that describe one
 * algorithm or module. The three static lists at the end are shared, process-wide state.
 */
using System.Collections;
using System.Globalization;
using System.IO;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    public static partial class InstructionBlocks
    {

        #region ModuleCallFile Functions


        /**
        * \brief This function is used to populate call file new function.
        * 
        * \param[out] swCModCallFile : c module call file pointer
        * \param[in] aCModLinkPPDefines : the modulelink process defines
        * \param[in] aCModuleOffsetLinks : the modulelink offset links array
        * \param[in] aCModuleAlgoInfo : the algorithm info array for ModuleCallFunction
        * \param[in] aCModuleAlgoMemInfo : the algorithm info array for the memory parameter addresses
        * \param[in] aCModuleOffsets : the offsets array for the modules in ModuleCallFunction
        * \param[in] aCModuleOutIdx : the output Pin Connections array
        * \param[in] aDepModOffset : depends offset array for ModuleCallFunction
        * \param[in] aAccDepModOffset : accumulator depends array for ModuleCallFunction
        * \param[in] aCModuleInterCoreInfo : the inter core connection information
        * \param[in] nBypassStickyFl : the bypass logic is present or not
        * \param[in] nPlugInStickyFl : the Plugin State logic is present or not
        * \param[in] nPlugInWAStickyFl : the algortithm need to use plugin workaround ally or not
        * \param[in] nPlugInOldVerStickyFl : the current LLD version is present or not
        * \param[in] aCModuleFIRDepLinks : FIR Dependency Links
        * \param[in] aCModuleIIRDepLinks : IIR Dependency Links
        * \param[in] bExtpreStickyFlag : This flag shows that whether we need the extpre workaround call or not.
        * \param[in] bOutputPresent : This flag shows whether any output is enabled for the current core.
        * \param[in] nMaxInPins : The size of the arrays containing the input pin pointers for each module
        * \param[in] nMaxOutPins : The size of the arrays containing the output pin pointers for each module       
        *
        * \return void
        *
        */
        //! populate Call file using new format
        public static void PopulateModCallFileNew
        (
            StreamWriter swCModCallFile,
            ArrayList aCModLinkPPDefines,
            ArrayList aCModuleOffsetLinks,
            ArrayList aCModuleAlgoInfo,
            ArrayList aCModuleAlgoMemInfo,
            ArrayList aCModuleOffsets,
            ArrayList aCModuleOutIdx,
            ArrayList aDepModOffset,
            ArrayList aAccDepModOffset,
            ArrayList aCModuleInterCoreInfo,
            ArrayList aCModuleBypassOffsets,
            uint nBypassStickyFl,
            uint nPlugInStickyFl,
            uint nPlugInWAStickyFl,
            uint nPlugInOldVerStickyFl,
            ArrayList aCModuleFIRDepLinks,
            ArrayList aCModuleIIRDepLinks,
            bool bExtpreStickyFlag,
            bool bOutputPresent,
            string sPfx,
            bool bFIRAccPresent = false,
            bool bIIRAccPresent = false,
            bool bDualCoreMode = false,
            uint nPMScratchOffset = 0,
            uint PinScratchOffset = 0,
            uint nMaxInPins = 0,
            uint nMaxOutPins = 0,
            string targetProcessor = null
        )
        {
            // Both bounds default to 1, which is what a null or unlisted targetProcessor produces.
            // They are only used as the constants added in the FIR accumulation line (iMaxDPI) and
            // the IIR accumulation line (iMaxDAI).
            int iMaxDAI = 1;
            int iMaxDPI = 1;
            // The two processor groups share no strings, so at most one of these blocks runs. For
            // a target in this group, the FIR line gets "+ 2" and the IIR line gets "+ 4".
            if ((targetProcessor == "ADSP-21469") || (targetProcessor == "ADSP-21469-EZLITE") || (targetProcessor == "ADSP-2146xW") || (targetProcessor == "ADSP-21467-EZLITE"))
            {
                iMaxDAI = 4;
                iMaxDPI = 2;
            }
            // For a target in this group, the IIR accumulation line gets "+ 8" and the FIR line
            // gets "+ 2".
            if ((targetProcessor == "ADSP-2148x") || (targetProcessor == "ADSP-2147x") ||
                (targetProcessor == "ADSP-21487") || (targetProcessor == "ADSP-SC571") ||
                (targetProcessor == "ADSP-21489") )
            {
                iMaxDAI = 8;
                iMaxDPI = 2;
            }

            // The generated code calls ProcessIO_ with the calculation-function name as its suffix
            // and the address of the first module-call argument. If the result differs from the
            // emitted comparison expression, the generated function returns -1 before any slot is
            // filled.
            swCModCallFile.WriteLine(PMConstants.sCFileIndent + "");
            swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   //Make the API Call");
            swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   ADI_ADAU_Result result = ProcessIO_" +
                Local_Constants.sCalcFunctionName + "( (ADI_ADAU_ProcessIO_Arg *) &" +
                ModLinkGen.MODULECALLFIRST + " );");
            swCModCallFile.WriteLine(PMConstants.sCFileIndent + "");
            // The comparison text is built as ModuleConstants.nMaxIPTSLR, then ",...,", then
            // nMaxIPTSLR again, all inside parentheses. It is emitted as it stands.
            swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   if ((" + ModuleConstants.nMaxIPTSLR + ",...," + ModuleConstants.nMaxIPTSLR + ") ");
            swCModCallFile.WriteLine(PMConstants.sCFileIndent + "      != result)");
            swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   {");
            swCModCallFile.WriteLine(PMConstants.sCFileIndent + "      return -1;");
            swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   }");
            swCModCallFile.WriteLine(PMConstants.sCFileIndent + "");
            swCModCallFile.WriteLine(PMConstants.sCFileIndent + "");
            swCModCallFile.WriteLine("");
            swCModCallFile.WriteLine("");
            // sPfx is written only inside a C block comment, so it changes no generated symbol
            // here.
            swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   //Prefix of the generated symbols");
            swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   //");
            swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   /* Prefix : " + sPfx + " */");
            swCModCallFile.WriteLine("");
            swCModCallFile.WriteLine("");
            swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   /* Pass the input index array */");
            // The pin-pointer arrays and the input/output offset are assigned before any m__data
            // slot, and every slot index below is relative to ModuleConstants.nMaxOPT.
            swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   i__pPinArray = InputBufferPointers;");
            swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   o__pPinArray = OutputBufferPointers;");
            swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   m__offsetInputOutput = " + ModuleConstants.nMaxOPT + ";");
            // Only the exact value 1 turns bypass on; any other nonzero value counts as off. The
            // bypass addresses go to slots nMaxOPT+9 and +10.
            if (nBypassStickyFl == 1)
            {
                swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   " + ModLinkGen.PROCESS_ARG_FIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 9" + "] = BypassAdr;");
                swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   " + ModLinkGen.PROCESS_ARG_FIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 10" + "] = InBypassAdr;");
            }
            // Four slots, nMaxOPT+11 to +14 of the process argument, are copied from slots +26 to
            // +29 of the first module-call argument.
            if (bFIRAccPresent)
            {
                swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   /* FIR accumulation */");
                swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   " + ModLinkGen.PROCESS_ARG_FIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 11" + "] = " + ModLinkGen.MODULECALLFIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 26" + "];");
                swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   " + ModLinkGen.PROCESS_ARG_FIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 12" + "] = " + ModLinkGen.MODULECALLFIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 27" + "];");
                swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   " + ModLinkGen.PROCESS_ARG_FIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 13" + "] = " + ModLinkGen.MODULECALLFIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 28" + "];");
                // Only the last copied value has the processor-dependent constant added. For
                // example, the default target emits "... + 29] + 1;".
                swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   " + ModLinkGen.PROCESS_ARG_FIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 14" + "] = " + ModLinkGen.MODULECALLFIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 29" + "] + " + iMaxDPI.ToString() + ";");
            }
            // These assignments reuse slots +9 and +10, which bypass also writes, and +11 and +12,
            // which the FIR block also writes. Because the generated statements run in the order
            // they are emitted, these later table assignments are the values left in those slots
            // when several flags are set.
            if (nPlugInStickyFl == 1)
            {
                swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   " + ModLinkGen.PROCESS_ARG_FIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 9" + "] = " + GriffinConstants.sAlgoIdxTable + ";");
                swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   " + ModLinkGen.PROCESS_ARG_FIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 10" + "] = " + GriffinConstants.sNodeIdxTable + ";");
                swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   " + ModLinkGen.PROCESS_ARG_FIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 11" + "] = " + GriffinConstants.sAlgoIdxTable + ";");
                swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   " + ModLinkGen.PROCESS_ARG_FIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 12" + "] = " + GriffinConstants.sNodeIdxTable + ";");
            }
            // The IIR copy reads source slots +28 to +31 into target slots +15 to +18. Its sources
            // overlap the FIR sources at +28 and +29, but its targets do not overlap the FIR
            // targets.
            if (bIIRAccPresent)
            {
                swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   /* IIR accumulation */");
                swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   " + ModLinkGen.PROCESS_ARG_FIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 15" + "] = " + ModLinkGen.MODULECALLFIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 28" + "];");
                swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   " + ModLinkGen.PROCESS_ARG_FIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 16" + "] = " + ModLinkGen.MODULECALLFIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 29" + "];");
                swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   " + ModLinkGen.PROCESS_ARG_FIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 17" + "] = " + ModLinkGen.MODULECALLFIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 30" + "];");
                // As with FIR, only the fourth value gets the constant added. A target from the
                // second processor group emits "+ 8" here.
                swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   " + ModLinkGen.PROCESS_ARG_FIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 18" + "] = " + ModLinkGen.MODULECALLFIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 31" + "] + " + iMaxDAI.ToString() + ";");
            }
            // Slots +13 and +14 are written by the FIR block, by this block and by the extpre
            // block below. In the generated code, the last enabled block in this emission order
            // decides their final values.
            if (bDualCoreMode)
            {
                swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   " + ModLinkGen.PROCESS_ARG_FIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 13" + "] = Dual_Core_Enable;");
                swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   " + ModLinkGen.PROCESS_ARG_FIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 14" + "] = Core_id;");
            }
            // The extpre values come from slots +24 and +25 of the first module-call argument.
            // Since this block is emitted last, it wins slots +13 and +14 over dual-core mode and
            // FIR.
            if (bExtpreStickyFlag)
            {
                swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   " + ModLinkGen.PROCESS_ARG_FIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 13" + "] = " + ModLinkGen.MODULECALLFIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 24" + "];");
                swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   " + ModLinkGen.PROCESS_ARG_FIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 14" + "] = " + ModLinkGen.MODULECALLFIRST + ".m__data[" + ModuleConstants.nMaxOPT + " + 25" + "];");
            }
            swCModCallFile.WriteLine(PMConstants.sCFileIndent + "");
            swCModCallFile.WriteLine("");
            swCModCallFile.WriteLine("");
            // From here on, the caller's prepared lists are written one element per line, except
            // for the memory-address list, which is grouped.
            swCModCallFile.WriteLine(PMConstants.sCFileIndent + "   /* The call to am_ll_link */");

            // These locals are left uninitialised. Each dependency flag is assigned on both
            // branches of its Count test before the final ModuleCallFunctionNew call reads it,
            // which C# definite assignment requires.
            bool bFIRAccDepStickyFl;
            bool bIIRAccDepStickyFl;
            int iOffsetIndx;
            int iOffsetsPerLine;

            // Every list element is cast to string by foreach, so a non-string element throws
            // InvalidCastException. ToString(CultureInfo) on a string returns the string itself.
            foreach (string sLine in aCModLinkPPDefines)
            {
                swCModCallFile.WriteLine(sLine.ToString
                    (CultureInfo.CurrentCulture));
            }

            foreach
                (string sOffsetLine in aCModuleOffsetLinks)
            {
                swCModCallFile.WriteLine(sOffsetLine.ToString
                    (CultureInfo.CurrentCulture));
            }

            swCModCallFile.WriteLine("");
            swCModCallFile.WriteLine("");
            // The connection and accumulator-dependency headers are written even when their lists
            // are empty. The inter-core, output, bypass and dependency headers below are
            // conditional.
            swCModCallFile.WriteLine("   //Connections");

            //Connections
            foreach
                (string sAlgoLine in aDepModOffset)
            {
                swCModCallFile.WriteLine(sAlgoLine.ToString
                    (CultureInfo.CurrentCulture));
            }

            //Accumulator Dependancies
            swCModCallFile.WriteLine("");
            swCModCallFile.WriteLine("");
            // The accumulator-dependency lines come from aAccDepModOffset. They are separate from
            // the FIR/IIR dependency links written near the end.
            swCModCallFile.WriteLine("   //Accumulator Dependancies");

            foreach
                (string sAlgoLine in aAccDepModOffset)
            {
                swCModCallFile.WriteLine(sAlgoLine.ToString
                    (CultureInfo.CurrentCulture));
            }

            swCModCallFile.WriteLine("");
            swCModCallFile.WriteLine("");
            // Each element of aCModuleAlgoInfo is written on its own line, for example the entries
            // built by AlgorithmInfoWGth.
            swCModCallFile.WriteLine("   //Cell array for the algorithms used");
            foreach
                (string sAlgosInfo in aCModuleAlgoInfo)
            {
                swCModCallFile.WriteLine(sAlgosInfo.ToString
                    (CultureInfo.CurrentCulture));
            }

            swCModCallFile.WriteLine("");
            swCModCallFile.WriteLine("");
            // The memory-address entries are not one per line. After two leading lines, they are
            // packed so that each output line holds a fixed number of entries.
            swCModCallFile.WriteLine("   //Setting Memory Addresses");
            iOffsetIndx = 0;
            // Dual-core mode puts 15 entries on each output line instead of 14.
            if (bDualCoreMode)
                iOffsetsPerLine = 15;
            else
                iOffsetsPerLine = 14;
            // iOffsetIndx counts entries from 1, because it is incremented before the test.
            foreach
                (string sOffsetLine in aCModuleAlgoMemInfo)
            {
                iOffsetIndx++;
                // Entries 1 and 2 each end their own line. With 14 per line, entries 3 to 15 are
                // written without a newline and entry 16, where (16-2)%14 is 0, ends the line.
                // Entry 30 ends the next line.
                if (iOffsetIndx > 2 && ((iOffsetIndx - 2) % (iOffsetsPerLine) != 0))
                {
                    swCModCallFile.Write(sOffsetLine.ToString
                    (CultureInfo.CurrentCulture));
                }
                else
                {
                    // This branch ends the current output line. It runs for the first two entries
                    // and for every entry that completes a group.
                    swCModCallFile.WriteLine(sOffsetLine.ToString
                    (CultureInfo.CurrentCulture));
                }
            }

            // If the last group of memory entries is incomplete, the line is still open. This
            // WriteLine ends it before the blank separator.
            swCModCallFile.WriteLine("");
            swCModCallFile.WriteLine("");
            swCModCallFile.WriteLine("   //Memory locations assigned for the cells");
            foreach
               (string sOffsetLine in aCModuleOffsets)
            {
                swCModCallFile.WriteLine(sOffsetLine.ToString
                    (CultureInfo.CurrentCulture));
            }

            // The inter-core section, header included, is written only when the list has at least
            // one line.
            if (aCModuleInterCoreInfo.Count > 0)
            {
                swCModCallFile.WriteLine("");
                swCModCallFile.WriteLine("");
                swCModCallFile.WriteLine("   //Intercore Communication");
                foreach
                   (string sOffsetLine in aCModuleInterCoreInfo)
                {
                    swCModCallFile.WriteLine(sOffsetLine.ToString
                        (CultureInfo.CurrentCulture));
                }
            }

            // Output-pin connection lines are skipped entirely when the core has no enabled
            // output, even if aCModuleOutIdx has entries.
            if (bOutputPresent)
            {
                //Connections
                swCModCallFile.WriteLine("");
                swCModCallFile.WriteLine("");
                swCModCallFile.WriteLine("   //Output Pin Connections");
                foreach
                    (string sOutIdxLine in aCModuleOutIdx)
                {
                    swCModCallFile.WriteLine(sOutIdxLine.ToString
                        (CultureInfo.CurrentCulture));
                }
            }


            // The same exact comparison with 1 as above governs this block. The bypass variable
            // connections therefore appear only when the bypass slot assignments were also
            // emitted.
            if (nBypassStickyFl == 1)
            {
                //Connections
                swCModCallFile.WriteLine("");
                swCModCallFile.WriteLine("");
                swCModCallFile.WriteLine("   //Variable Connections for BYPASS");

                foreach
                    (string sOutIdxLine in aCModuleBypassOffsets)
                {
                    swCModCallFile.WriteLine(sOutIdxLine.ToString
                        (CultureInfo.CurrentCulture));
                }
            }


            // FIR dependency lines are written only when the list has more than three elements, so
            // a list of 0 to 3 lines produces nothing. The flag records which case happened, for
            // ModuleCallFunctionNew.
            if (aCModuleFIRDepLinks.Count > 3)
            {
                //This flag to print that we have the dependency connections for the FIR.
                bFIRAccDepStickyFl = true;
                //Connections
                swCModCallFile.WriteLine("");
                swCModCallFile.WriteLine("");
                swCModCallFile.WriteLine("   //Variable Connections for Dependency Based Accumulation - FIR");
                foreach
                    (string sOutIdxLine in aCModuleFIRDepLinks)
                {
                    swCModCallFile.WriteLine(sOutIdxLine.ToString
                        (CultureInfo.CurrentCulture));
                }
            }
            else
            {
                bFIRAccDepStickyFl = false;
            }

            // This is the same more-than-three rule for the IIR dependency links. Its result sets
            // the IIR flag passed to the generated loop.
            if (aCModuleIIRDepLinks.Count > 3)
            {
                //This flag to print that we have the dependency connections for the IIR.
                bIIRAccDepStickyFl = true;
                //Connections
                swCModCallFile.WriteLine("");
                swCModCallFile.WriteLine("");
                swCModCallFile.WriteLine("   //Variable Connections for Dependency Based Accumulation - IIR");
                foreach
                    (string sOutIdxLine in aCModuleIIRDepLinks)
                {
                    swCModCallFile.WriteLine(sOutIdxLine.ToString
                        (CultureInfo.CurrentCulture));
                }
            }
            else
            {
                bIIRAccDepStickyFl = false;
            }



            swCModCallFile.WriteLine("");
            swCModCallFile.WriteLine("");
            // The code block is built last, because it needs both dependency flags computed above.
            // Its lines are written through a copy of the returned list.
            foreach
                (string sAlgoLine in (new ArrayList(
                        ModuleCallFunctionNew(nBypassStickyFl,
                        nPlugInStickyFl,
                        nPlugInWAStickyFl,
                        nPlugInOldVerStickyFl,
                        bExtpreStickyFlag,
                        bFIRAccDepStickyFl,
                        bIIRAccDepStickyFl,
                        bOutputPresent,
                        bFIRAccPresent,
                        bIIRAccPresent,
                        bDualCoreMode,
                        nPMScratchOffset,
                        PinScratchOffset,
                        nMaxInPins,
                        nMaxOutPins
                        )
                    )))
                {
                swCModCallFile.WriteLine(sAlgoLine.ToString
                    (CultureInfo.CurrentCulture));
            }
            // A trailing blank line closes the generated file section after the code block's
            // closing brace.
            swCModCallFile.WriteLine("");
        }

        /**
        * \brief This function is used to return the arraylist of module call function
        * 
        * \param[in] nFileIndex : the file index for the particular stage
        * \param[in] nPlugInWAStickyFl : the algortithm need to use plugin workaround ally or not
        * \param[in] nPlugInOldVerStickyFl : the current LLD version is present or not
        *
        * \return ArrayList : ArrayList of codelines to be printed
        *
        */
        //! ModuleCallFunction declaration
        public static ArrayList ModuleCallFunction(int nFileIndex,
            uint nPlugInWAStickyFl,
            uint nPlugInOldVerStickyFl,
            bool bFIRAccPresent = false,
            bool bIIRAccPresent = false,
            uint maxiochannels = 0,
            uint nPMScratchOffset = 0,
            uint PinScratchOffset = 0,
            uint nMaxInPins = 0,
            uint nMaxOutPins = 0)
        {
            // Returns the lines of an opening brace and a call whose function name ends in
            // nFileIndex, for example ProcessIO_3 for index 3. The call passes the argument
            // structure, the input and output pointer arrays and the offset.
            ArrayList arrLocalFunctionCode;
            arrLocalFunctionCode = new ArrayList();
            arrLocalFunctionCode.Add("");
            arrLocalFunctionCode.Add("   {");
            arrLocalFunctionCode.Add("      ADI_ADAU_Result result = ProcessIO_" + nFileIndex.ToString() +
                "((ADI_ADAU_ProcessIO_Arg *) &" + PROCESS_API_ARGUMENTS + ", " + PROCESS_API_INPUT_POINTER_ARRAY +
                ", " + PROCESS_API_OUTPUT_POINTER_ARRAY + ", " + OFFSET_INPUT_OUTPUT + ");");
            arrLocalFunctionCode.Add("");

            // ProcessDeclarations receives fixed false values for its first and fourth parameters,
            // plus this method's flags and sizes. Its lines follow the call line.
            foreach
                (string sLine in ProcessDeclarations(false, nPlugInWAStickyFl, nPlugInOldVerStickyFl, false, bFIRAccPresent, bIIRAccPresent, maxiochannels, nPMScratchOffset, PinScratchOffset, nMaxInPins, nMaxOutPins))
            {
                arrLocalFunctionCode.Add(sLine.ToString
                    (CultureInfo.CurrentCulture));
            }

            // The list ends with a blank line after the declarations.
            arrLocalFunctionCode.Add("");
            return arrLocalFunctionCode;

        }

        /**
        * \brief This function is used to return the arraylist of module call function
        * 
        * \param[in] nBypassStickyFl : the bypass logic is present or not
        * \param[in] nPlugInStickyFl : the Plugin State logic is present or not
        * \param[in] nPlugInWAStickyFl : the algortithm need to use plugin workaround ally or not
        * \param[in] nPlugInOldVerStickyFl : the current LLD version is present or not
        * \param[in] bIIRAccDepStickyFl : IIR dependencies present or not
        * \param[in] bFIRAccDepStickyFl : FIR dependencies present or not
        * \param[in] bDualCoreMode : Denotes if this core should be built in the Dual core mode.
        * \param[in] nMaxInPins : The size of the arrays containing the input pin pointers for each module
        * \param[in] nMaxOutPins : The size of the arrays containing the output pin pointers for each module
        *
        * \return ArrayList : ArrayList of codelines to be printed
        *
        */
        //! ModuleCallFunction declaration
        public static ArrayList ModuleCallFunctionNew(uint nBypassStickyFl,
            uint nPlugInStickyFl,
            uint nPlugInWAStickyFl,
            uint nPlugInOldVerStickyFl,
            bool bExtpreStickyFlag,
            bool bFIRAccDepStickyFl,
            bool bIIRAccDepStickyFl,
            bool bOutputPresent,
            bool bFIRAccPresent = false,
            bool bIIRAccPresent = false,
            bool bDualCoreMode = false,
            uint nPMScratchOffset = 0,
            uint PinScratchOffset = 0,
            uint nMaxInPins = 0,
            uint nMaxOutPins = 0)
        {
            // Builds the code block written at the end of PopulateModCallFileNew. It holds an
            // opening brace, the ProcessIO_ call named with Local_Constants.sCalcFunctionName, the
            // declarations, the loop and a closing brace.
            ArrayList arrLocalFunctionCode;
            arrLocalFunctionCode = new ArrayList();
            arrLocalFunctionCode.Add("");
            arrLocalFunctionCode.Add("   {");
            arrLocalFunctionCode.Add("      ADI_ADAU_Result result = ProcessIO_" + Local_Constants.sCalcFunctionName +
                "((ADI_ADAU_ProcessIO_Arg *) &" + PROCESS_API_ARGUMENTS + ", " + PROCESS_API_INPUT_POINTER_ARRAY +
                ", " + PROCESS_API_OUTPUT_POINTER_ARRAY + ", " + OFFSET_INPUT_OUTPUT + ");");
            arrLocalFunctionCode.Add("");

            // Declarations are added before the loop lines, so in the emitted block everything
            // they declare comes before the statements that the loop code generates.
            foreach
                (string sLine in ProcessDeclarationsNew(nBypassStickyFl, nPlugInStickyFl, bFIRAccPresent, bIIRAccPresent, bDualCoreMode, nPMScratchOffset, PinScratchOffset, nMaxInPins, nMaxOutPins))
            {
                arrLocalFunctionCode.Add(sLine.ToString
                    (CultureInfo.CurrentCulture));
            }

            // ProcessLoop receives every sticky flag, including the FIR/IIR dependency flags, but
            // not the scratch offsets or pin counts. Those go only to ProcessDeclarationsNew.
            foreach
                (string sLine in ProcessLoop(nBypassStickyFl, nPlugInStickyFl, nPlugInWAStickyFl, nPlugInOldVerStickyFl, bExtpreStickyFlag, bFIRAccDepStickyFl, bIIRAccDepStickyFl, bOutputPresent, bFIRAccPresent, bIIRAccPresent, bDualCoreMode))
            {
                arrLocalFunctionCode.Add(sLine.ToString
                    (CultureInfo.CurrentCulture));
            }

            // This brace closes the one opened at the top of the list, so the returned lines form
            // a balanced block.
            arrLocalFunctionCode.Add("   }");
            return arrLocalFunctionCode;

        }
        

        #endregion
        #region Algorithm Related

        /**
        * \brief This function is used to return the array containing the algorithm information to be
        * written to the c module call file for the algorithm
        *
        * \param[in] oAlgoObj : the selected algorithm
        *       
        * \return ArrayList : ArrayList of codelines to be printed
        *
        */            
        //! Seek algorithm information
        public static ArrayList AlgorithmInfoWGth(GriffinAlgorithm oAlgoObj)
        {
            // Returns six lines: a blank, a header, the algorithm line with FriendlyName, the
            // count line and two blanks.
            ArrayList aCAlgoInfo = new ArrayList();
            long lAlgoRepCount;

            lAlgoRepCount = 1;
            // Convert.ToUInt32 with the invariant culture throws if RepCount cannot be represented
            // as an unsigned 32-bit number. The value replaces the initial 1.
            lAlgoRepCount = System.Convert.ToUInt32(oAlgoObj.RepCount, CultureInfo.InvariantCulture);

            aCAlgoInfo.Add("");
            aCAlgoInfo.Add("   //Cell particulars");
            aCAlgoInfo.Add("   " + ModuleConstants.sALG + " = " + oAlgoObj.FriendlyName);
            // The count is written as a plain integer. A RepCount of "3" yields the
            // ModuleConstants.sCNT name followed by " = 3".
            aCAlgoInfo.Add("   " + ModuleConstants.sCNT + " = " + lAlgoRepCount.ToString(CultureInfo.CurrentCulture));
            aCAlgoInfo.Add("");
            aCAlgoInfo.Add("");

            return aCAlgoInfo;
        }


        /// <summary>
        /// Returns the same block as AlgorithmInfoWGth but without the count line, so five
        /// elements: blank, header, the algorithm line with FriendlyName, and two blanks.
        /// </summary>
        public static ArrayList AlgorithmInformation(GriffinAlgorithm oAlgoObj)
        {
            return new ArrayList()
            {
                "",
                "   //Cell particulars",
                "   " + ModuleConstants.sALG + " = " + oAlgoObj.FriendlyName,
                "",
                ""
            };
        }

        /// <summary>
        /// Returns a comment banner plus an assignment line. The first two comment lines are joined
        /// by + into one element, so the list has six elements. The assignment uses Text rather
        /// than FriendlyName, followed by Local_Constants.sAlgo.
        /// </summary>
        public static ArrayList ModuleInformation(GriffinAlgorithm oAlgoObj)
        {
            return new ArrayList()
            {
                "/*****************************************",
                "   //Module Details.                     " + 
                "   //Module Name : " + oAlgoObj.Text,
                "   //Tile        : " + oAlgoObj.Cell,     
                "   //Instance    : " + oAlgoObj.FriendlyName, 
                "   //******************************************/",
                "   " + ModuleConstants.sALG + " = " + oAlgoObj.Text + 
                Local_Constants.sAlgo
            };
        }

        /// <summary>
        /// Returns the same five banner elements as ModuleInformation, without the final assignment
        /// line.
        /// </summary>
        public static ArrayList ModuleInformationComment(GriffinAlgorithm oAlgoObj)
        {
            return new ArrayList()
            {
                "/*****************************************",
                "   //Module Details.                     " + 
                "   //Module Name : " + oAlgoObj.Text,
                "   //Tile        : " + oAlgoObj.Cell,     
                "   //Instance    : " + oAlgoObj.FriendlyName, 
                "   //******************************************/"
            };
        }

       /// <summary>
       /// Matches ModuleInformation except that the assignment line ends with
       /// Local_Constants.sAlgoFB instead of Local_Constants.sAlgo.
       /// </summary>
       public static ArrayList ModuleinformationFB(GriffinAlgorithm oAlgoObj)
        {
            return new ArrayList()
            {
                "/*****************************************",
                "   //Module Details.                     " + 
                "   //Module Name : " + oAlgoObj.Text,
                "   //Tile        : " + oAlgoObj.Cell,     
                "   //Instance    : " + oAlgoObj.FriendlyName, 
                "   //******************************************/",
                "   " + ModuleConstants.sALG + " = " + oAlgoObj.Text +
                Local_Constants.sAlgoFB
            };
        }

        #endregion
        /// <summary>
        /// These three lists are static and created once by their initialisers. The getters return
        /// the same instances, so their contents are shared by all callers for the life of the
        /// process and can be changed through the returned references.
        /// </summary>
        public static ArrayList aPushInst { get; } = new ArrayList();
        public static ArrayList aRestoreInst { get; } = new ArrayList();
        public static ArrayList aAssignInst { get; } = new ArrayList();
    }
}
