/*
 * Generates SHARC assembly text for algorithm calls and stream-graph processing functions,
 * prepares and clears the build directory, and drives generation and compilation of the per-core
 * signal information, module and parameter files. GenerateSignalInformationFiles picks a buffer
 * type from the core id and writes SS.h and the SignalInformation C file. It then runs
 * ProcessSourceFile on each framework, module and inline-parameter source, adding object or header
 * paths to output and source paths to linkOutput. StreamGraphAsmMethod writes its init block only
 * on the first call per instance, tracked by isFirstStreamGraph. SetSharcTools switches the
 * process current directory to the build path and returns the previous directory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using DortaTor.Plugins.Cores.Sharc.CodeGeneration;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{

    public partial class SharcXICodeGenerator
    {

        /// <summary>
        /// Method to generate Signal Portion of the code
        /// </summary>
        /// <param name="repeatLastLine"></param>
        /// <param name="instructionAddress"></param>
        /// <param name="isAlgorithmCall"></param>
        /// <param name="argumentCount"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        private static string GetSignalInstructions(bool repeatLastLine, string instructionAddress, bool isAlgorithmCall, int argumentCount, string level)
        {
            // When isAlgorithmCall is false nothing is appended, so the method returns an empty
            // string and the other arguments are ignored.
            var sb = new StringBuilder();

            if (isAlgorithmCall)
            {
                sb.AppendLine("      PUSH STS");
                sb.AppendLine("      POP USTAT1");
                sb.AppendLine("");

                string preText1 = "      CALL _AlgoFxn_" + instructionAddress;
                sb.AppendLine(preText1);

                // Integer division truncates, so argumentCount 10 gives "2" and any value below 4
                // gives "0"; the invariant culture keeps the digits plain.
                string nEntries = (argumentCount/4).ToString(CultureInfo.InvariantCulture);

                // nEntries and level are joined with nothing between them, so 2 and "L1" appear as
                // "2L1" in the text after the semicolon.
                sb.AppendLine("      CALL _ClearNonVolatile_GenCode  (db) ; //Call Clear NonVolatile fn with argument "+ nEntries + "" + level);
                sb.AppendLine("      NOP; ");
                sb.AppendLine("      R15 = POP ;                // get old loop count");
                sb.AppendLine("      RTI (DB); ");
                // The level text is written as a line of its own between the RTI (DB) line and the
                // loop restore, so the order of these appends fixes its position in the output.
                sb.AppendLine(level);
                sb.AppendLine("      POP LOOP; ");
                sb.AppendLine("      LCNTR = R15 ; ");
                // With repeatLastLine set, the LCNTR assignment is emitted a second time directly
                // after the first.
                if (repeatLastLine)
                {
                    sb.AppendLine("      LCNTR = R15 ; ");
                }
            }

            return sb.ToString();
        }

        [System.Runtime.CompilerServices.SpecialName]

        private ArrayList ProcessingAlgoMessageList()
        {
            // A new list is built on each call, so a caller can change it without affecting later
            // calls. The entries are preprocessor lines: a MISRA suppression that applies only
            // when _MISRA_RULES is defined, FILE_NUM reset to 0, and four includes.
            return new ArrayList() {
                        "#if defined (_MISRA_RULES)",
                        "#pragma diag(suppress:misra_rule_5_6:\"AlgoFxn_NameModification\")",
                        "#endif //(_MISRA_RULES)",
                        "#undef FILE_NUM",
                        "#define FILE_NUM 0",
                        "#include \"ss.h\"",
                        "#include \"SigProc_c.h\"",
                        "#include \"SigProc_cpp.h\"",
                        "#include \"fract_typedef.h\""};

        }
        /// <summary>
        /// Method to generate Signal Portion of the code
        /// </summary>
        /// <param name="sw"></param>
        /// <param name="globalparameterList"></param>
        /// <param name="commonBufferDefinition"></param>
        /// <param name="processingFunctionEnd"></param>
        /// <param name="processingFunctionBegin"></param>
        /// <param name="bisFuncLoop"></param>
        /// <param name="dualMemBuffers"></param>
        /// <param name="singleMemBuffers"></param>
        /// <param name="level"></param>
        private void StreamGraphAsmMethod(StreamWriter sw, ArrayList globalparameterList,
            ArrayList commonBufferDefinition, ArrayList processingFunctionEnd, ArrayList processingFunctionBegin,
            ArrayList bisFuncLoop, uint dualMemBuffers, uint singleMemBuffers, string level)
        {

            // Only the first stream graph written by this instance gets the codec init call, the
            // Lblkinit label with level appended, and the common buffer definitions; the flag is
            // then cleared so later graphs skip this block.
            if (this.isFirstStreamGraph)
            {
                sw.WriteLine("      call _Init_Codec;");
                sw.WriteLine("      nop;");
                sw.WriteLine("       Lblkinit" + level + ":");
                sw.WriteLine();
                sw.WriteLine();
                foreach (string str in commonBufferDefinition)
                {
                    // foreach casts each element to string, so a non-string entry in the list
                    // throws InvalidCastException here and in the loops below.
                    sw.WriteLine(str.ToString(CultureInfo.CurrentCulture));
                }
                this.isFirstStreamGraph = false;
            }

            // Sections are always written in this order: global parameters, function begin, loop
            // lines, module call block, function end, then rts.
            foreach (string str in globalparameterList)
            {
                sw.WriteLine(str.ToString(CultureInfo.CurrentCulture));
            }
            foreach (string str in processingFunctionBegin)
            {
                sw.WriteLine(str.ToString(CultureInfo.CurrentCulture));
            }
            foreach (string str in bisFuncLoop)
            {
                sw.WriteLine(str.ToString(CultureInfo.CurrentCulture));
            }
            sw.WriteLine();
            // The module call lines are copied into an ArrayList and written in sequence, using
            // the instance's accelerator flags, channel count, scratch offsets and maximum pin
            // counts.
            foreach (
                string str in
                    new ArrayList(
                        InstructionBlocks.ModuleCallFunction(this.fileIndex, dualMemBuffers, singleMemBuffers,
                            this.isFIRAccPresent, this.isIIRAccPresent, this.maxIOChannels, this.pmScratchOffset,
                            this.pinScratchOffset, nMaxInPins, nMaxOutPins)))
            {
                sw.WriteLine(str.ToString(CultureInfo.CurrentCulture));
            }
            foreach (string str in processingFunctionEnd)
            {
                sw.WriteLine(str.ToString(CultureInfo.CurrentCulture));
            }
            sw.WriteLine();
            // rts is written last, after a blank line.
            sw.WriteLine("       rts;");
        }

        /// <summary>
        /// The four SSLib_0 build outputs are deleted only when present; the C, assembly and header
        /// paths are deleted without an existence check.
        /// </summary>
        private void RemoveBuildFiles(ArrayList headFiles, ArrayList asmFiles, List<string> cFiles, List<string> objFiles)
        {
            //Deleting Built File
            if (File.Exists(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\SSLib_0.dlb"))
            {
                File.Delete(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\SSLib_0.dlb");
            }

            if (File.Exists(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\SSLib_0.dxe"))
            {
                File.Delete(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\SSLib_0.dxe");
            }

            if (File.Exists(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\SSLib_0.mk"))
            {
                File.Delete(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\SSLib_0.mk");
            }

            if (File.Exists(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\SSLib_0.mkdep"))
            {
                File.Delete(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\SSLib_0.mkdep");
            }


            // File.Delete does not throw when the file is missing, but it does throw for a null
            // path or a missing directory, which would stop the remaining deletions.
            foreach (string obj in cFiles)
            {
                File.Delete(obj);
            }

            for (int i = 0; i < asmFiles.Count; i++)
            {
                // Each entry is cast to string, so a non-string entry throws InvalidCastException.
                File.Delete((string) asmFiles[i]);
            }

            foreach (object head in headFiles)
            {
                File.Delete((string) head);
            }
        }

        private string SetSharcTools()
        {
            // The directory is captured before it is changed, and that captured value is what the
            // method returns.
            string curDir = Directory.GetCurrentDirectory();
            if (!Directory.Exists(this.rules.BuildPath))
            {
                Directory.CreateDirectory(this.rules.BuildPath);
            }

            // The current directory is process-wide, so every later relative path in the process
            // resolves against the build path until it is changed back.
            Directory.SetCurrentDirectory(this.rules.BuildPath);

            // The core-specific subfolder under the build path receives every file written and
            // compiled below.
            if (!Directory.Exists(this.rules.BuildPath + @"\" + this.passedSharcRootDir))
            {
                Directory.CreateDirectory(this.rules.BuildPath + @"\" + this.passedSharcRootDir);
            }

            return curDir;
        }

        private static void SetSharcProcessingMode(string processingMode)
        {
            // Forwards the mode to SigmaCodeGen.SetToolsPath without any checks.
            SigmaCodeGen.SetToolsPath(processingMode);
        }

        private bool GenerateSignalInformationFiles(ArrayList headers, CodeGeneratorInfo info, ref List<string> output,
            ref List<string> linkOutput)
        {
            bool result = true;
            bool bisInit = true;
            string bufferType = string.Empty;

            // CoreID 1 selects "dual" and 2 selects "single"; any other value leaves bufferType
            // empty, giving names such as "SignalInformation_.C", and leaves bisInit true.
            switch (this.rules.CoreID)
            {
                case 1:
                    bufferType = "dual";
                    bisInit = true;
                    break;
                case 2:
                    bufferType = "single";
                    bisInit = false;
                    break;
            }


            StreamWriter sw = null;
            try
            {
                // The &= operator on bool does not short-circuit, so every later step still runs
                // after a failure and result only records that a failure occurred.
                result &= DiffDXEManager.GenerateHeaderFile(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\SS.h",
                    this.rules.IsDualCoreMode, this.isFIRAccPresent || this.isIIRAccPresent);

                // FileMode.Create truncates an existing file, so the file holds only the
                // declaration lines written below.
                sw =
                    new StreamWriter(
                        new FileStream(
                            this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\SignalInformation_" + bufferType + ".C", FileMode.Create,
                            FileAccess.Write));
                // Only the C function declaration header lines are written to this file.
                foreach (string head in info.CFuncionDeclarationHeader)
                {
                    sw.WriteLine(head);
                }
            }
            catch (Exception e)
            {
                // Any exception, including one from GenerateHeaderFile or the file open, sets
                // result false, which skips the whole compile block below.
                EmitMessage("Error from Sharc Code Generator");
                EmitMessage(e.Message);
                result = false;
            }
            finally
            {
                // sw remains null when the stream could not be opened, so it is closed only if it
                // exists.
                sw?.Close();
            }


            if (result)
            {
                // Messages collected during generation are reported before any compilation starts,
                // and only when the list is not empty.
                if (alMessageList.Count != 0)
                    EmitMessageInfo("The message given by Code Generator While Generating the code is ");
                foreach (string message in alMessageList)
                    EmitMessageInfo(message);

                // Only this framework call passes bisInit. The .doj and source paths are added
                // whether or not ProcessSourceFile succeeds.
                result &= ProcessSourceFile(info.Framework, this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\ADISS_" + bufferType + ".asm",
                    false, bisInit, false, true);
                output.Add(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\ADISS_" + bufferType + ".doj");
                linkOutput.Add(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\ADISS_" + bufferType + ".asm");
                result &= ProcessSourceFile(info.ASMModules, this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\SP_" + bufferType + ".asm",
                    false, false, false, true);
                output.Add(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\SP_" + bufferType + ".doj");
                linkOutput.Add(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\SP_" + bufferType + ".asm");

                // Utility, internal C module and C module sources are compiled only when at least
                // one accelerator module is listed.
                if (this.accelModuleList.Count != 0)
                {
                    result &= ProcessSourceFile(info.FrameworkUtilities,
                        this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\SPUsrCode_" + bufferType + ".asm", false, false, false, true);
                    output.Add(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\SPUsrCode_" + bufferType + ".doj");
                    linkOutput.Add(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\SPUsrCode_" + bufferType + ".asm");

                    //Compiling InternalCModule C Code
                    result &= ProcessSourceFile(info.InternalCModules,
                        this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\cModules_" + bufferType + ".asm", false, false, false, true);
                    output.Add(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\cModules_" + bufferType + ".doj");
                    linkOutput.Add(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\cModules_" + bufferType + ".asm");

                    //Compiling CModule C Code
                    result &= ProcessSourceFile(info.CModules, this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\CModules_" + bufferType + ".asm",
                        false, false, false, true);
                    output.Add(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\CModules_" + bufferType + ".doj");
                    linkOutput.Add(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\CModules_" + bufferType + ".asm");
                }

                // The parameter length is set before the global and algorithm parameters are added
                // and before downloadBytes is written.
                this.allParams.SetParameterLength((uint)info.ParameterBufferSize);

                AddGlobalParameters();
                AddAlgorithmParameters(this.accelModuleList, this.generalModuleList);

                // Writes downloadBytes as the InlineParams_ C file, which is then compiled below
                // with the first boolean set to true.
                result &= DiffDXEManager.WriteParamFile(this.downloadBytes, info.ParameterBufferSize,
                    this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\InlineParams_" + bufferType + ".c", bufferType);


                result &= ProcessSourceFile(info.CModules,
                    this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\InlineParams_" + bufferType + ".c", true, false, false, true);

                output.Add(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\InlineParams_" + bufferType + ".doj");
                linkOutput.Add(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\InlineParams_" + bufferType + ".c");

                if (this.accelModuleList.Count != 0)
                {
                    if(this.rules.IsOldFWEnabled)
                    {
                        // The loop runs from 1 to inlineParamFileCount inclusive, so a count of 3
                        // processes InlineParamFile1dual.asm through InlineParamFile3dual.asm. For
                        // these files the .h path is added to output.
                        for (int i = 1; i < (this.inlineParamFileCount + 1); i++)
                        {
                            result &= ProcessSourceFile(null,
                                this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\InlineParamFile" + i.ToString() + bufferType + ".asm", true, false, false, true);
                            output.Add(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\InlineParamFile" + i.ToString() + bufferType + ".h");
                            linkOutput.Add(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\InlineParamFile" + i.ToString() + bufferType + ".asm");
                        }
                    }
                    else
                    {
                        // The combined InlineParams file is used instead of numbered files, and
                        // its .h path is added to output.
                        result &= ProcessSourceFile(null,
                            this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\InlineParams" + bufferType + ".asm", true, false, false, true);
                        output.Add(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\InlineParams" + bufferType + ".h");
                        linkOutput.Add(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\InlineParams" + bufferType + ".asm");
                    }
                }

                // These sources go only into linkOutput; nothing is added to output for them.
                linkOutput.Add(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\SS.h");
                linkOutput.Add(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\SignalInformation_" + bufferType + ".C");
                linkOutput.Add(this.rules.BuildPath + @"\" + this.passedSharcRootDir + @"\Sigmawizx_" + bufferType + ".C");

            }

            // On failure every path in output is deleted when the rules allow it. output is then
            // replaced by an empty list, which the caller sees through ref, while linkOutput keeps
            // its entries.
            if (!result)
            {
                if (this.rules.IsGeneratedFilesToBeDeleted)
                {
                    foreach (string obj in output)
                    {
                        File.Delete(obj);
                    }
                }

                output = new List<string>();
            }


            return result;
        }

    }
}
