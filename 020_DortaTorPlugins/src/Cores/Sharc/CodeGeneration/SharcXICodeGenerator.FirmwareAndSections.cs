/*
 * Compiles source files only when their text has changed, builds the firmware DXE in two passes
 * around a memory allocation step, and works out which code, data and state sections the build
 * uses. ProcessSourceFile keeps an MD5 digest per source under CodeGenOutputs and calls
 * DiffDXEManager to compile when the digest does not match. GenerateFirmware runs
 * DiscoverSectionsForProject, a first link with the default memory map, AllocateMemory sized from
 * that DXE, and then a second link with the allocated map. The section lists, the rules section
 * maps and fixedParamAddress/fixedParamBlock are shared state that these steps fill in and read in
 * that order.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using System.Linq;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    public partial class SharcXICodeGenerator
    {
        /// <summary>
        /// Gets the source text from sourceLines or from the file, and compares its digest with the
        /// stored one to decide whether to compile. When lines were passed, it writes them to
        /// filePath so the compiler has a file to read. It returns false only when a compile was
        /// attempted and failed. A skipped compile returns true and leaves the output arrays as one
        /// empty string.
        /// </summary>
        private bool ProcessSourceFile(ArrayList sourceLines, string filePath, bool isFilePath, bool isInIPA, bool isTempFile, bool showMsgInGrid)
        {
            bool processSourceFileResult = true;
            // This one MD5 instance is shared by every ApplyMD5Checksum and CheckMD5Checksum call
            // below.
            MD5 md5Hash = MD5.Create();
            // Starts as true so every branch compiles unless the stored digest is found to match.
            bool sourceFileHashMismatch = true;
            
            string sourceCode = "";
            string sourceFileName = Path.GetFileNameWithoutExtension(filePath);
            string origSourceFileName = Path.GetFileName(filePath);
            string path = Path.GetDirectoryName(filePath);
            string ext = Path.GetExtension(filePath);

            // The four paths share one folder, CodeGenOutputs\<name without extension>, beside the
            // source. For example, C:\w\algo.asm uses C:\w\CodeGenOutputs\algo.
            string hashDigestFilePath = path + @"\CodeGenOutputs\" + sourceFileName + "/" + FileNamesManager.HashDigestFileName;
            string sourceHashToolFilePath = path + @"\CodeGenOutputs\" + sourceFileName + "/" + FileNamesManager.SourceHashToolFileName;
            string sourceFileHashFilePath = path + @"\CodeGenOutputs\" + sourceFileName + "/" + FileNamesManager.SourceFileHashFileName;
            string sourceStructureFileHashFilePath = path + @"\CodeGenOutputs\" + sourceFileName + "/" + FileNamesManager.SourceStructureFileHashFileName;

            // The folder must exist before any of the digest writes below.
            Directory.CreateDirectory(Path.GetDirectoryName(hashDigestFilePath));
            StreamWriter sWrite = null;
            // A one-element array keeps the stderr loops further down valid when no compile runs
            // and the out parameters are never assigned.
            string[] stdoutput = { string.Empty };
            string[] stderroutput = { string.Empty };

            if (!isFilePath)
            {                
                // Append all the lines to string
                foreach (string currLine in sourceLines)
                {
                    // The lines are joined with no separator, so the digest covers only their
                    // characters and not the line breaks. WriteLine adds those back when the file
                    // is written.
                    sourceCode += currLine;
                }
            }
            else
            {
                // Read contents from source file
                StreamReader sr = new StreamReader(filePath);
                sourceCode = sr.ReadToEnd();
                sr.Close();
            }

            // Perform compilation only when the file is new or changed
            bool isFileExist = false;
            if (ext != ".c")
            {
                // && binds tighter than ||, so this reads (IPA enabled and source hash file
                // missing) or (IPA enabled and structure hash file missing). It is true only when
                // IPA is on and at least one of those files is absent. It stays false for .c
                // files.
                isFileExist = (!rules.IsIPADisabled) && (!File.Exists(sourceFileHashFilePath)) || (!rules.IsIPADisabled) && (!File.Exists(sourceStructureFileHashFilePath));
            }

            // Compute hash of content
            if (!File.Exists(sourceHashToolFilePath) || isFileExist)
            {
                sourceFileHashMismatch = true;
                sWrite = new StreamWriter(new FileStream(hashDigestFilePath, FileMode.Create, FileAccess.Write));
                string hashDigest = ApplyMD5Checksum(md5Hash, sourceCode);
                sWrite.Write(hashDigest);
                if (sWrite != null)
                {
                    sWrite.Close();
                }
            }
            else if (File.Exists(hashDigestFilePath))
            {
                // A digest from an earlier run exists, so compilation can be skipped only if it
                // still matches the current text.
                StreamReader st = new StreamReader(hashDigestFilePath);
                string hashDigest = st.ReadToEnd();
                st.Close();
                if (CheckMD5Checksum(md5Hash, sourceCode, hashDigest))
                {
                    sourceFileHashMismatch = false;
                }
                else
                {
                    // On a mismatch the stored digest is replaced with the new one before
                    // compiling, so the next run compares against this text.
                    sWrite = new StreamWriter(new FileStream(hashDigestFilePath, FileMode.Create, FileAccess.Write));
                    string newDigest = ApplyMD5Checksum(md5Hash, sourceCode);
                    sWrite.Write(newDigest);
                    if (sWrite != null)
                    {
                        sWrite.Close();
                    }
                }

            }
            else
            {
                // No digest file exists yet, so one is created and the source is compiled.
                sWrite = new StreamWriter(new FileStream(hashDigestFilePath, FileMode.Create, FileAccess.Write));
                string hashDigest = ApplyMD5Checksum(md5Hash, sourceCode);
                sWrite.Write(hashDigest);
                if (sWrite != null)
                {
                    sWrite.Close();
                }

            }

            if (!isFilePath)
            {
                StreamWriter sw = null;
                // The lines are rewritten when the text changed, and also on every run while IPA
                // is enabled, even if the digest matched.
                if (sourceFileHashMismatch || !rules.IsIPADisabled)
                {
                    try
                    {
                        sw = new StreamWriter(new FileStream(filePath, FileMode.Create, FileAccess.Write));
                        foreach (string line in sourceLines)
                        {
                            sw.WriteLine(line);
                        }
                    }
                    catch
                    {
                        // Removing the digest after a failed write means the next run finds no
                        // digest and compiles again.
                        if (File.Exists(hashDigestFilePath))
                        {
                            File.Delete(hashDigestFilePath);
                        }
                    }
                    finally
                    {
                        if (sw != null)
                        {
                            sw.Close();
                        }
                    }
                }
            }

            // Debug builds pass only MULTIBUILD. Release builds also pass RELEASEBUILD, and
            // _DO_HASH_VERIFICATION when neither old firmware nor IPA-disabled is set.
            // RM_DM0_CLEAR and ENABLE_ESIM are always passed, and ENABLE_ISIM only while generated
            // files are kept.
            List<string> alOptions = new List<string>();
            
            if (rules.IsDebugModeEnabled)
            {
                alOptions.Add("MULTIBUILD=1");
            }
            else
            {
                alOptions.Add("MULTIBUILD=1");
                alOptions.Add("RELEASEBUILD=1");
                if (!rules.IsOldFWEnabled && !rules.IsIPADisabled)
                    alOptions.Add("_DO_HASH_VERIFICATION=1");
            }
            alOptions.Add("RM_DM0_CLEAR=1");
            alOptions.Add("ENABLE_ESIM=1");
            if (!rules.IsGeneratedFilesToBeDeleted)
                alOptions.Add("ENABLE_ISIM=1");
            
            if (sourceFileHashMismatch)
            {
                // The tool path is set on DiffDXEManager right before each compile, so a change of
                // rules.ActiveToolPath takes effect on the next compile.
                DiffDXEManager.SetCCESPath(rules.ActiveToolPath);
                if (DiffDXEManager.CompileSourceFile(filePath, TargetProcessor, alOptions, out stdoutput, out stderroutput))
                {
                    if (showMsgInGrid)
                        EmitMessageInfo(origSourceFileName + " compiled successfully.");
                    else
                        alMessageList.Add(origSourceFileName + " compiled successfully.");

                    // On success the compiler's stdout goes to compileroutputfile, and stderr goes
                    // to compilerlogfile only for non-temporary files.
                    compileroutputfile.AddRange(stdoutput);

                    if (!isTempFile)
                    {
                        compilerlogfile.Add("=====================Compiling successful=====");
                        compilerlogfile.Add(filePath);
                        compilerlogfile.AddRange(stderroutput);
                        compilerlogfile.Add("============================================================================");
                    }
                    
                }
                else
                {
                    processSourceFileResult = false;
                    if (showMsgInGrid)
                        EmitMessage(origSourceFileName + " Failed to compile ");
                    else
                        alMessageList.Add("ERROR:" + origSourceFileName + " Failed to compile ");

                    foreach (string error in stderroutput)
                    {
                        // Memory-allocation errors and elapsed-time lines are shown once each. A
                        // line already in alMessageList is not emitted again.
                        if (error.Contains("RTS MEM ALLOC ERROR") && !alMessageList.Contains(error))
                        {
                            EmitMessage(error);
                            alMessageList.Add(error);
                        }
                        else if (error.Contains("Elapsed time = ") && !alMessageList.Contains(error))
                        {
                            EmitMessage(error);
                            alMessageList.Add(error);
                        }
                    }
                    List<string> err = new List<string>(stderroutput);
                    int errorlinecounter = 0;
                    // Finds how many leading stderr lines to drop, looking at no more than the
                    // first 10. A line with "error:" or "fatal error" moves the cut to just after
                    // it. A line with "ERROR(", "warning:" or "ld.exe: WARNING" sets the cut just
                    // before it and ends the search. Example: ["x error: a", "b", "c warning: d"]
                    // gives 1, then no change, then 2, so the first two lines are removed.
                    for (int i = 0; i < Math.Min(10, err.Count); i++)
                    {
                        if (err[i].Contains("error:") || err[i].Contains("fatal error"))
                        {
                            errorlinecounter = i+1;
                        }
                        else if (err[i].Contains("ERROR(") ||
                                err[i].Contains("warning:") ||
                                err[i].Contains("ld.exe: WARNING"))
                        {
                            errorlinecounter = i;
                            break;
                        }
                    }

                    // When nothing matched, the counter stays 0 and all of stderr is kept.
                    err.RemoveRange(0, errorlinecounter);
                    compileroutputfile.Add("============================================================================");
                    compileroutputfile.AddRange(err);
                    compileroutputfile.Add("============================================================================");

                    processSourceFileResult = false;
                }
            }

            if (isInIPA)
            {
                // Walking backwards and inserting each match at index 0 leaves the matching lines
                // at the front in their original order. "ERROR(" lines get an "ERR" prefix.
                for (int i = stderroutput.Length - 1; i >= 0; i--)
                {
                    if (stderroutput[i].Contains("error:"))
                    {
                        compileroutput.Insert(0, stderroutput[i]);
                        compileroutputfile.Insert(0, stderroutput[i]);
                    }
                    else if (stderroutput[i].Contains("ERROR("))
                    {
                        compileroutput.Insert(0, "ERR" + stderroutput[i]);
                        compileroutputfile.Insert(0, "ERR" + stderroutput[i]);
                    }
                }

                // Inserted last, so the toolchain line ends up above the error lines. When no
                // compile ran, stderroutput holds only an empty string, and this line is the only
                // one added.
                compileroutput.Insert(0, "Toolchain : " + rules.ActiveToolChain);
                compileroutputfile.Insert(0, "Toolchain : " + rules.ActiveToolChain);
            }
            if (isTempFile)
            {
                // The temporary source is deleted whether or not compilation succeeded.
                File.Delete(filePath);
            }
            return processSourceFileResult;
        }

        /// <summary>
        /// Links the algorithm files, object files and Module_c_CM.obj into firmwareFileName, with
        /// applicationDXE as the key, through DiffDXEManager.GenerateSchematicDXE. isInIPA chooses
        /// the memory map: false uses the default map built from the current section lists, and
        /// true uses the map produced after AllocateMemory. GenerateFirmware calls it once with
        /// each value.
        /// </summary>
        private bool ValidateCompileGriffinAlgoCode(string firmwareFileName, List<string> alAlgorithmFileNames, bool isInIPA)
        {
            bool result = true;

            #region Boot Code Compilation

            if (rules.IsGeneratedFilesToBeDeleted)
            {
                // Writes Module_c_CM.obj if it is absent, so the path added to options further
                // down refers to an existing file.
                GenerateFile();
            }

            SigmaCodeGen.Memory[] ssnMemMapBoot;

            if (isInIPA)
                ssnMemMapBoot = memoryManager.GetSSnMemMap(rules.CodeSectionBufferMap, aDataSectionList, aCodeSectionList);
            else
                ssnMemMapBoot = memoryManager.GetDefaultSSnMemMap(rules.CodeSectionBufferMap, aDataSectionList, aCodeSectionList, 
                                                               isGriffinLite, rules.IsL3ControllerAbsent, bCoresSame);

            // One extra slot is reserved for the Module_c_CM.obj path. When allObjFileNames is empty,
            // the single slot stays an empty string unless that object is added.
            String[] options;
            if (allObjFileNames.Count != 0)
            {
                options = new String[allObjFileNames.Count + 1];
            }
            else
            {
                options = new String[1];
            }
            
            options[0] = string.Empty;
            // Counts the next free slot in options, so the object path added later goes right
            // after the copied names.
            uint counter = 0;
            
            if (allObjFileNames.Count != 0)
            {
                foreach (string s in allObjFileNames)
                {
                    options[counter++] = s;
                }
            }


            if (rules.IsGeneratedFilesToBeDeleted)
            {
                // With a non-empty allObjFileNames this writes into the reserved last slot. With an
                // empty list it overwrites slot 0. The object itself is written by GenerateFile
                // above.
                options[counter++] = rules.BuildPath + @"\CodeGenOutputs\" + passedSharcRootDir + @"\Module_c_CM.obj";
            }

            // A single key entry holding the application DXE path.
            string[] keys = new String[1];
            keys[0] = applicationDXE;

            // These arrays are replaced by the out parameters of GenerateSchematicDXE, so their
            // initial values are never read after the call.
            String[] stdout = new String[1];
            stdout[0] = string.Empty;
            String[] stderr = new String[1];
            stderr[0] = string.Empty;

            result = DiffDXEManager.GenerateSchematicDXE(firmwareFileName, alAlgorithmFileNames.ToArray(), options, keys, TargetProcessor, ssnMemMapBoot, out stdout, out stderr);

            if (!result)
            {
                EmitMessage("Build Failed ");
                // Each stderr line is reported only when the out array is not null.
                if (stderr != null)
                {
                    foreach (string err in stderr)
                    {
                        EmitMessage(err);
                    }
                }
            }

            #endregion Boot Code Compilation

            return result;
        }

        /// <summary>
        /// Reads the short and long code lengths and the parameter length from the linked DXE and
        /// folds in any clone code. It sizes each memory buffer and sets the fixed-address state
        /// before calling memoryManager.AllocateMemory. In fixed-address mode it can also update
        /// fixedParamAddress and fixedParamBlock afterwards.
        /// </summary>
        private bool AllocateMemory(String compFile)
        {
            int coreIndex = (int)rules.CoreID;

            // intStackLen is added to every buffer size set below. coeffBuffLen is added only to
            // buffer 5.
            uint intStackLen = 16;
            uint coeffBuffLen = 128;

            uint codeLength1 = DiffDXEManager.GetCodeLength(compFile, "C_CODE_SHORT");
            uint codeLength2 = DiffDXEManager.GetCodeLength(compFile, "C_CODE_LONG");
            uint paramLength = DiffDXEManager.GetParamLength(compFile, TargetProcessor, coreIndex);
            uint fnCodeLength = DiffDXEManager.GetCodeLength(compFile, "C_CODE_CLONE_DMDM_SHORT");
            // Short clone code counts toward codeLength1. C_CODE_CLONE is registered as a code
            // section and mapped to C_CODE_SHORT.
            if (fnCodeLength != 0)
            {
                codeLength1 += fnCodeLength;
                if (!aCodeSectionList.Contains("C_CODE_CLONE"))
                {
                    aCodeSectionList.Add("C_CODE_CLONE");
                }
                if (!rules.CodeSectionBufferMap.Contains("C_CODE_CLONE"))
                {
                    rules.CodeSectionBufferMap.Add("C_CODE_CLONE", "C_CODE_SHORT");
                }
            }
            // Long clone code counts toward codeLength2. The map entry is added only if it is
            // missing, so when both clone sizes are nonzero, C_CODE_CLONE stays mapped to
            // C_CODE_SHORT.
            fnCodeLength = DiffDXEManager.GetCodeLength(compFile, "C_CODE_CLONE_DMDM_LONG");
            if (fnCodeLength != 0)
            {
                codeLength2 += fnCodeLength;
                if (!aCodeSectionList.Contains("C_CODE_CLONE"))
                {
                    aCodeSectionList.Add("C_CODE_CLONE");
                }
                if (!rules.CodeSectionBufferMap.Contains("C_CODE_CLONE"))
                {
                    rules.CodeSectionBufferMap.Add("C_CODE_CLONE", "C_CODE_LONG");
                }
            }

            // Buffers 1 and 7 hold the short and long code, each scaled by BW_2_SW_SCALE_FACTOR.
            // For example, codeLength1 = 200 gives the factor × 216.
            memoryManager.Set_SS_SIZE_BUFFER1(InstructionBlocks.BW_2_SW_SCALE_FACTOR * (codeLength1 + intStackLen));

            memoryManager.Set_SS_SIZE_BUFFER4(InstructionBlocks.BW_2_DM_SCALE_FACTOR * (sizeBuffer4 + intStackLen));
            // The parameter length is added unscaled, and only the stack and coefficient space is
            // scaled. For example, paramLength = 500 gives 500 + BW_2_DM_SCALE_FACTOR × 144.
            memoryManager.Set_SS_SIZE_BUFFER5(paramLength + InstructionBlocks.BW_2_DM_SCALE_FACTOR * (intStackLen + coeffBuffLen));

            memoryManager.Set_SS_SIZE_BUFFER6(InstructionBlocks.BW_2_PM_SCALE_FACTOR * (sizeBuffer6 + intStackLen));
            memoryManager.Set_SS_SIZE_BUFFER7(InstructionBlocks.BW_2_SW_SCALE_FACTOR * (codeLength2 + intStackLen));

            memoryManager.Set_SS_SIZE_BUFFER8(InstructionBlocks.BW_2_DM_SCALE_FACTOR * (sizeBuffer8 + intStackLen));
            memoryManager.Set_SS_SIZE_BUFFER9(InstructionBlocks.BW_2_DM_SCALE_FACTOR * (sizeBuffer9 + intStackLen));

            memoryManager.Set_SS_SIZE_BUFFER10(InstructionBlocks.BW_2_DM_SCALE_FACTOR * (sizeBuffer10 + intStackLen));

            //Set Fixed Address mode and address accordingly
            memoryManager.SetFixedAddressMode(rules.IsFixedAddressModeEnabled);
            // The fixed parameter address and block from the previous allocation are handed over
            // before memoryManager.AllocateMemory runs.
            memoryManager.SetFixedParamAddress(fixedParamAddress);
            memoryManager.SetFixedParamBlock(fixedParamBlock);

            //Check if we need to B Buffer
            if ((string)rules.ParamSectionBufferMap["Parameter_Buffer"] == "Parameter_Buffer_B")
                memoryManager.DoUseParamB = true;
            else
                memoryManager.DoUseParamB = false;

            // After this, for core 2 in dual-core mode, buffer 10's address, size and type are
            // copied from memoryManagerC0. Core 2 then uses core 0's values for that buffer.
            bool result = memoryManager.AllocateMemory(rules.InstanceID);

            // For dual core mode
            if (rules.IsDualCoreMode && rules.CoreID == 2)
            {
                (memoryManager.SSnMemoryBuffers[10] as InstanceBuffer).Address = (memoryManagerC0.SSnMemoryBuffers[10] as InstanceBuffer).Address;
                (memoryManager.SSnMemoryBuffers[10] as InstanceBuffer).Size = (memoryManagerC0.SSnMemoryBuffers[10] as InstanceBuffer).Size;
                (memoryManager.SSnMemoryBuffers[10] as InstanceBuffer).Type = (memoryManagerC0.SSnMemoryBuffers[10] as InstanceBuffer).Type;
            }

            // Runs only when fixed-address mode is on, allocation succeeded, and the parameter
            // address moved. A nonzero stored address also emits a message about the difference. A
            // zero stored address is treated as not yet set and is simply adopted. In both cases
            // the new address and block are saved and the allocation result is returned.
            if (result && rules.IsFixedAddressModeEnabled && fixedParamAddress != memoryManager.GetParamMemoryAddress())
            {
                if (fixedParamAddress != 0)
                {
                    EmitMessage(FixedAddressManager.GetBaseAddressDiffMessage(fixedParamAddress, memoryManager.GetParamMemoryAddress()));

                    fixedParamAddress = memoryManager.GetParamMemoryAddress();
                    fixedParamBlock = memoryManager.GetParamMemoryBlock();

                    return result;
                }
                fixedParamAddress = memoryManager.GetParamMemoryAddress();
                fixedParamBlock = memoryManager.GetParamMemoryBlock();
            }

            return result;
        }

        /// <summary>
        /// Output name per core: for example, OutputFileName "fw" gives fw_1.dxe for CoreID 1,
        /// fw_2.dxe for CoreID 2, and fw.dxe for any other CoreID. The second link writes to the
        /// same path as the first.
        /// </summary>
        private bool GenerateFirmware(ArrayList alCompGenDxeMsg, List<string> alAlgorithmFileNames)
        {
            bool result = true;
            string dxeFilePath = rules.BuildPath + @"\CodeGenOutputs\" + passedSharcRootDir + @"\CodeGenOutputs\" + this.OutputFileName;

            switch (rules.CoreID)
            {
                case 1:
                    dxeFilePath += "_1.dxe";
                    break;
                case 2:
                    dxeFilePath += "_2.dxe";
                    break;
                default:
                    dxeFilePath += ".dxe";
                    break;
            }

            Path.GetFullPath(rules.BuildPath + @"\CodeGenOutputs\" + passedSharcRootDir + @"\Temp");

            // Sections must be discovered before the first link, because the default memory map is
            // built from aDataSectionList and aCodeSectionList.
            DiscoverSectionsForProject(generalModuleList, accelModuleList);
            // The first link uses the default map only so that AllocateMemory can read real
            // section sizes from its DXE. The relink with the allocated map happens only if
            // allocation succeeds.
            result = ValidateCompileGriffinAlgoCode(dxeFilePath, alAlgorithmFileNames, false);
            if (result)
            {
                result = AllocateMemory(dxeFilePath);
                if (!result)
                {
                    EmitMessage("Memory allocation failed.");
                }
                else
                {
                    result = ValidateCompileGriffinAlgoCode(dxeFilePath, alAlgorithmFileNames, true);
                    if (result)
                    {
                        int coreIndex = (int)rules.CoreID;
                        // Lengths are read again from the final DXE, since the relink can change
                        // them, and they are used only for the memory display data.
                        uint codeLength1 = DiffDXEManager.GetCodeLength(dxeFilePath, "C_CODE_SHORT");
                        uint codeLength2 = DiffDXEManager.GetCodeLength(dxeFilePath, "C_CODE_LONG");
                        uint paramLength = DiffDXEManager.GetParamLength(dxeFilePath, TargetProcessor, coreIndex);

                        // Only instance 0 reports the firmware file path.
                        if (rules.InstanceID == 0)
                        {
                            if (rules.IsDualCoreMode)
                            {
                                EmitMessageInfo("Dual core build.");
                                EmitMessageInfo("Firmware file: " + Path.GetFullPath(applicationDXE));
                            }
                            else
                            {
                                EmitMessageInfo("Firmware file: " + Path.GetFullPath(applicationDXE));
                            }
                        }

                        // CoreID is reported zero-based, so CoreID 1 prints "Core 0" and CoreID 2
                        // prints "Core 1".
                        uint coreNumber = rules.CoreID - 1;
                        EmitMessageInfo("Core " + coreNumber.ToString(CultureInfo.CurrentCulture) + " built successfully.");
                        setupMemoryEventData(alCompGenDxeMsg, accelModuleList, (int)codeLength1, (int)codeLength2, (int)paramLength);
                        memoryManager.OutputMemoryDisplay((int)rules.InstanceID);
                    }
                }
            }

            if (rules.IsGeneratedFilesToBeDeleted)
            {
                // Generated sources are deleted whether or not the build succeeded.
                foreach (object generatedFile in allSourceFileNames)
                {
                    File.Delete((string)generatedFile);
                }
            }

            return result;
        }

        /// <summary>
        /// Writes the embedded CModuleLib bytes to Module_c_CM.obj only when the file does not
        /// exist. An existing file is left unchanged.
        /// </summary>
        private void GenerateFile()
        {
            if (!File.Exists(rules.BuildPath + @"\CodeGenOutputs\" + passedSharcRootDir + @"\Module_c_CM.obj"))
            {
                CModuleLibrary cModuleLib = new CModuleLibrary();

                byte[] data = cModuleLib.CModuleLib;
				
                FileStream fs = new FileStream(rules.BuildPath + @"\CodeGenOutputs\" + passedSharcRootDir + @"\Module_c_CM.obj", FileMode.Create, FileAccess.Write);
                BinaryWriter writer = new BinaryWriter(fs);

                writer.Write(data);

                writer.Close();
                fs.Close();
            }
        }

        //Update SectionMemoryMap to accomodate State and Param section sizes from new State and Param buffers
        private void AddParamAndStateSections()
        {
            //added sections to accomodate new State buffers
            if (!rules.StateSectionBufferMap.Contains("State_Buffer"))
            {
                // Only "State_Buffer" is checked, so these three entries are added together, and
                // all three map to State_Buffer_A.
                rules.StateSectionBufferMap.Add("State_Buffer", "State_Buffer_A");
                rules.StateSectionBufferMap.Add("State_Buffer_A_64", "State_Buffer_A");
                rules.StateSectionBufferMap.Add("State_Buffer_B_64", "State_Buffer_A");
            }
                        
            //added sections to accomodate new Param buffers
            if (!rules.ParamSectionBufferMap.Contains("Parameter_Buffer"))
            {
                // Parameter_Buffer defaults to buffer A. AllocateMemory checks this entry to
                // decide whether to use parameter buffer B.
                rules.ParamSectionBufferMap.Add("Parameter_Buffer", "Parameter_Buffer_A");
            }
        }


        //Add Algos to Section based on algo State size
        private void OrganizeAlgoStateSections(uint moduleNum, System.Collections.ArrayList alAlgorithmFileNames, System.Collections.ArrayList alAlgorithms)
        {
            //Map to store sectionTracker for al defined state sections
            System.Collections.Hashtable sectionTrackerStateMap = new System.Collections.Hashtable();

            //Add newly added sections to to SectionMemoryMaps
            AddParamAndStateSections();

            //Initialize Section Info object for for each section
            aStateSectioninfo.Clear();
            // Section names are numbered from 1, so moduleNum = 3 gives State_Buffer_1 to
            // State_Buffer_3. Tracker keys come from these objects at indices 0 to moduleNum-1.
            for (uint i = 1; i <= moduleNum; i++)
            {
                aStateSectioninfo.Add(new SectionInfo("Program_Memory_Section", "Data_Memory_Section", "Secondary_Data_Memory_Section", string.Concat("State_Buffer_", i.ToString(CultureInfo.CurrentCulture))));
            }
            
            htStateAlgSectionMap.Clear();
            
            //Initialize sectionTracker to all sections to 0 size
            sectionTrackerStateMap.Clear();
            for (uint i = 0; i < moduleNum; i++)
            {
                // Sizes are stored as boxed ints and cast back when read in the loop below.
                sectionTrackerStateMap.Add(((SectionInfo)aStateSectioninfo[(int)i]).Section, 0);
            }
            //For each algo assign it to a particular section(s) based on size
            string leastOccupiedSection;
            int currSize;

            // Greedy placement: each algorithm goes to the least-filled section, and that
            // section's total grows by the algorithm's 32-bit state size. Example with sizes 40,
            // 30, 20, 10 and three empty sections: 40 goes to section 1 (ties pick the first), 30
            // to section 2, 20 to section 3, and 10 to section 3 (total 20 is lowest), ending at
            // 40, 30, 30.
            foreach (GriffinAlgorithm currentAlgo in GetGriffinAlgorithmList(alAlgorithmFileNames, alAlgorithms))
            {
                leastOccupiedSection = FindLeastOccupiedSection(sectionTrackerStateMap);

                //Add to Reference map for Mapping section to algo names
                htStateAlgSectionMap.Add(currentAlgo.Text, leastOccupiedSection);

                //Fetch curr section occupied size
                currSize = (int)sectionTrackerStateMap[leastOccupiedSection];

                // SizeState32Mem is cast to int before it is added to the running total.
                currSize = currSize + (int)currentAlgo.SizeState32Mem;

                sectionTrackerStateMap[leastOccupiedSection] = currSize;
            }
        }
        #region Griffin Wave functions
        /// <summary>
        /// Compares the totals of the sections at indices 0, 1 and 2 only. Ties go to the lower
        /// index.
        /// </summary>
        private string FindLeastOccupiedSection(System.Collections.Hashtable sectionTracker)
        {
            int cd = (int)sectionTracker[((SectionInfo)aStateSectioninfo[0]).Section];
            int id = (int)sectionTracker[((SectionInfo)aStateSectioninfo[1]).Section];
            int dd = (int)sectionTracker[((SectionInfo)aStateSectioninfo[2]).Section];

            try
            {
                if (cd <= id && cd <= dd)
                {
                    return ((SectionInfo)aStateSectioninfo[0]).Section;
                }
                else if (id <= dd)
                {
                    return ((SectionInfo)aStateSectioninfo[1]).Section;
                }
                else
                {
                    return ((SectionInfo)aStateSectioninfo[2]).Section;
                }
            }
            catch { }
            // Reached only if the comparisons throw, and falls back to the first section.
            return ((SectionInfo)aStateSectioninfo[0]).Section;
        }

        
        //Utility method to extract relevent sections from patch files
        private void DiscoverSectionsForProject(System.Collections.ArrayList alAlgorithmFileNames, System.Collections.ArrayList alAlgorithms)
        {
            //Clear Sections to store list of Relevant Memory sections
            aDataSectionList.Clear();
            // Both lists are cleared so repeated builds start from just the seed entries below.
            // Other methods read these lists for the memory maps and the getters.
            aCodeSectionList.Clear();

            //Add Section_Init to Relevant Memory Section List
            aCodeSectionList.Add("Section_Init");
            // If GetGriffinAlgorithmList yields no algorithms, the loops below do not run, and
            // only Section_Init and Parameter_Buffer remain.
            aDataSectionList.Add("Parameter_Buffer");

            //Read each patch file and extract code and data sections
            foreach (GriffinAlgorithm currentAlgo in GetGriffinAlgorithmList(alAlgorithmFileNames, alAlgorithms))
            {
                //For each patch file
                foreach (string alFileName in allObjFileNames)
                {
                    // Sections are merged from every patch file in allObjFileNames. The outer algorithm
                    // loop only repeats the same work, and Contains keeps each name once, in
                    // first-seen order.
                    foreach (string sectionCode in DiffDXEManager.ExtractCodeSectionList(alFileName))
                    {
                        if (!aCodeSectionList.Contains(sectionCode))
                        {
                            aCodeSectionList.Add(sectionCode);
                        }
                    }
                    foreach (string sectionData in DiffDXEManager.ExtractDataSectionList(alFileName))
                    {
                        if (!aDataSectionList.Contains(sectionData))
                        {
                            aDataSectionList.Add(sectionData);
                        }
                    }
                }
            }
        }

        
        #endregion  Griffin Wave functions


        /// <summary>
        /// Returns the generator's own list, not a copy, so it reflects the latest
        /// DiscoverSectionsForProject call and any AllocateMemory additions.
        /// </summary>
        public System.Collections.ArrayList GetParamSectionList()
        {
            return this.aDataSectionList;
        }

        /// <summary>
        /// Builds a new list on each call with the same three names that AddParamAndStateSections
        /// adds as state map keys.
        /// </summary>
        public System.Collections.ArrayList GetStateSectionList()
        {
            System.Collections.ArrayList ret = new System.Collections.ArrayList();
            ret.Add("State_Buffer");
            ret.Add("State_Buffer_A_64");
            ret.Add("State_Buffer_B_64");

            return ret;
        }

        public System.Collections.ArrayList GetCodeSectionList()
        {
            // Returns the shared list itself, including Section_Init and any C_CODE_CLONE entry
            // added by AllocateMemory.
            return this.aCodeSectionList;
        }
        public System.Collections.Hashtable GetFixedAddressMap()
        {
            // Returns the fixedAddrMap field itself, not a copy.
            return fixedAddrMap;
        }
    }
}
