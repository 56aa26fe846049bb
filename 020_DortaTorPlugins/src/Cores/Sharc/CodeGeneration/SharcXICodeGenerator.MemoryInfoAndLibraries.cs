/*
 * Computes per-module and summary memory usage for a code-generation run and raises it as a memory
 * event. It also writes and compiles designer-module C sources and headers into the build
 * directory, gathers referenced and embedded libraries, and searches object files and those
 * libraries for symbols. The instance lists collect what is produced along the way: source and
 * header paths, compiled object paths, extracted embedded libraries, and the library list that the
 * symbol lookups scan. CopyLibraries adds to requiredExtLibraries, so LookForSect and
 * CheckByteAddressedFunction only see libraries added before they run. The MD5 helpers compare a
 * lowercase hex digest of a string against an expected hash.
 */
namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
	using System;
	using System.Collections;
	using System.Collections.ObjectModel;
	using System.Globalization;
	using System.IO;
	using System.Text;

	using DortaTor.TypeDefinitions.CodeGenerator;
	using DortaTor.TypeDefinitions.Events;
	using System.Collections.Generic;
    using System.Security.Cryptography;
    using System.Runtime.CompilerServices;

    public partial class SharcXICodeGenerator
	{		
		/// <summary>
		/// Selects between two paths here. When set, the Common data memory adds only scratch and
		/// the largest constant macro size, the object file is searched, and library symbols use a
		/// plain underscore prefix. When clear, extra constant and IO words are added and library
		/// symbols carry the __ASWITCHCORES prefix.
		/// </summary>
		private bool runtimeC;
		/// <summary>
		/// Receives the .doj path of each source that getSourceFileName compiles successfully.
		/// </summary>
		private ArrayList allObjFileNames; // arraylist to store names of all created obj-files
		/// <summary>
		/// getSourceFileName and createCHeaderFile add each path before the file is written, so a
		/// path stays listed even if writing or compiling it fails.
		/// </summary>
		private ArrayList allSourceFileNames; // arraylist to store names of all created source and header files
		/// <summary>
		/// When set and TargetProcessor is empty, CopyLibraries reads the target processor from
		/// this path. When empty, accelerator modules send CopyLibraries to its message-only
		/// branch.
		/// </summary>
		private string processorInfoPath;
		/// <summary>
		/// Added, in words, to the 32-bit state total of the Common entry in setupMemoryEventData,
		/// in both runtime modes.
		/// </summary>
		private uint largestSizeConstMacros;
		/// <summary>
		/// Filled by CopyLibraries with each .elf it writes; the same paths are also appended to
		/// requiredExtLibraries.
		/// </summary>
		private ArrayList embeddedLibFileNames; // arraylist to store names of all extracted embedded libraries
        /// <summary>
        /// Full paths of libraries that LookForSect and CheckByteAddressedFunction scan for
        /// symbols. Referenced libraries are added without duplicates, but extracted embedded ones
        /// are appended even if already present. Both readers tolerate null.
        /// </summary>
        private ArrayList requiredExtLibraries;
		/// <summary>
		/// Subdirectory of rules.BuildPath where generated sources, headers and extracted libraries
		/// are written; paths are joined with literal backslashes.
		/// </summary>
		private string passedSharcRootDir;
        /// <summary>
        /// Cleared at the start of setupMemoryEventData and again after its processor-type loop.
        /// </summary>
        Dictionary<string, uint[]> rmmInfo = new Dictionary<string, uint[]>();


        #region GetExternalObjList + MD5 Validation Methods
        /// <summary>
        /// Gets the external objects list.
        /// </summary>
        /// <returns>List of Strings</returns>
        [SpecialName]
        List<string> GetExternalObjList()
        {
            // Returns a new list of twenty names on each call, so callers may modify it freely;
            // five of the names are built from Constants values rather than literal text.
            return new List<string>
            {
                "sspid_io_rev124_0x18010000.obj",
                "sspid_io_rev124_0x18040000.obj",
                "sspid_io_rev124_0x4000.obj",
                "sspid_io_rev124_0x18020000.obj",
                "sspid_io_rev124_0x4000_SPORT_0_9.obj",
                "sspid_io_rev124_0x4000_SPORT_2_3.obj",
                "sspid_io_rev124_0x4000_SPORT_4_5.obj",
                "sspid_io_rev124_0x4000_SPORT_6_7.obj",
                "sspid_io_rev124_0x4000_SPORT_8_9.obj",
                "sspid_io_rev124_256_0x4000.obj",
                "sspid_io_rev124_24_0x4000.obj",
                "sspid_io_rev124_64_0x4000.obj",
                "sspid_io_rev124_64_0x4000_SPORT_0_1_2_3.obj",
                "sspid_io_rev124_64_0x4000_SPORT_4_5_6_7.obj",
                "sspid_io_rev124_64_" + Constants.SPORT_0_1 + ".obj",
                "sspid_io_rev124_64_" + Constants.SPORT_2_3 + ".obj",
                "sspid_io_rev124_64_" + Constants.SPORT_4_5 + ".obj",
                "sspid_io_rev124_64_" + Constants.SPORT_6_7 + ".obj",
                "sspid_io_rev124_64_" + Constants.SPORT_8_9 + ".obj",
                "sspid_io_rev124_64_0x8000_SPORT_8_9.obj",
            };
        }
        /// <summary>
        /// Applies the md5 checksum.
        /// </summary>
        /// <param name="md5Hash">The md5 hash.</param>
        /// <param name="input">The input string.</param>
        /// <returns></returns>
        static string ApplyMD5Checksum(MD5 md5Hash, string input)
        {
            // Hashes the UTF-8 bytes of the string, so the digest depends on the exact characters,
            // including case and whitespace.
            byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(input));

            StringBuilder sBuilder = new StringBuilder();

            // Each byte becomes two lowercase hex digits with a leading zero where needed, so a
            // 16-byte MD5 digest yields 32 characters; a byte 0x0A becomes "0a".
            for (int i = 0; i < data.Length; i++)
            {
                sBuilder.Append(data[i].ToString("x2", CultureInfo.InvariantCulture));
            }

            return sBuilder.ToString();
        }
        /// <summary>
        /// Verifies the MD 5 checksum.
        /// </summary>
        /// <param name="md5Hash">The md5 hash.</param>
        /// <param name="input">The input string.</param>
        /// <param name="hash">The Hash.</param>
        /// <returns></returns>
        static bool CheckMD5Checksum(MD5 md5Hash, string input, string hash)
        {
            string hashOfInput = ApplyMD5Checksum(md5Hash, input);

            // An ordinal ignore-case comparison lets an expected hash written in uppercase hex
            // match the lowercase digest; any other difference, including surrounding whitespace,
            // fails.
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;
        
            if (0 == comparer.Compare(hashOfInput, hash))
                return true;
            else
                return false;
        }
        #endregion GetExternalObjList + MD5 Validation Methods                
        /// <summary>
        /// Computes the memory used by each module and raises the memory event.
        /// </summary>
        /// <param name="processorTypes"></param>
        /// <param name="algs"></param>
        /// <param name="overlaySizes"></param>
        /// <param name="symtranAlgSize"></param>
        /// <param name="configOverlayTags"></param>
        void setupMemoryEventData(ArrayList processorTypes, ArrayList algs, int overlaySizes,
            int symtranAlgSize, int configOverlayTags)
        {
            // Entries are added in order: one per processor-type module, one per counted
            // algorithm, then Common, an optional Block entry, and Total.
            Collection<ModuleMemory> modules = new Collection<ModuleMemory>();

            // Snapshots of the running totals taken before each module; the difference after
            // adding that module gives the module's own share.
            uint prevParamMem;
            uint prev32MemSize;
            uint prev32BMemSize;
            uint prev32CMemSize;
            uint prev48MemSize;

            // Running totals in words. They only ever increase, so each snapshot is never larger
            // than the total after the module.
            uint paramMemorySize = 0;
            uint sizeState32MemSize = 0;
            uint sizeState32BMemSize = 0;
            uint sizeState32CMemSize = 0;
            uint sizeState48MemSize = 0;
            uint circ32MemSize = 0;
            uint circ48MemSize = 0;
            uint sizeSIMDCirc32MemSize = 0;

            // Scratch pools are shared between modules, so only the largest request is kept rather
            // than the sum; they are charged once, in the Common entry.
            uint maxScratchSize = 0;
            uint maxScratchExtPreMemSize = 0;
            uint maxScratchMemPMSize = 0;
            // Becomes the largest pin count among non-designer algorithms on this core, plus one,
            // and is added to parameter memory in Common.
            uint maxOutputPins = 0;

            rmmInfo.Clear();
            foreach (GriffinAlgorithm alg in processorTypes)
            {                
                // The main 32-bit snapshot combines state, circular and SIMD circular sizes,
                // matching how the 32-bit delta is formed below.
                prevParamMem = paramMemorySize;
                prev32MemSize = sizeState32MemSize + circ32MemSize + sizeSIMDCirc32MemSize;
                prev32BMemSize = sizeState32BMemSize;
                prev32CMemSize = sizeState32CMemSize;
                prev48MemSize = sizeState48MemSize + circ48MemSize;

                // which mem shows DMA'ed memory sizes? 16 bit or 32 bit?
                sizeState32MemSize += alg.SizeState32Mem;
                sizeState32BMemSize += alg.SizeState32BMem;
                sizeState32CMemSize += alg.SizeState32CMem;
                sizeState48MemSize += alg.SizeState48Mem;
                paramMemorySize += alg.SizeParamMem;
                circ32MemSize += alg.SizeCirc32Mem;
                circ48MemSize += alg.SizeCirc48Mem;
                sizeSIMDCirc32MemSize += alg.SizeSIMDCirc32Mem;
                maxScratchSize = (uint) Math.Max(maxScratchSize, (int) alg.SizeScratchMem);
                maxScratchExtPreMemSize = (uint) Math.Max(maxScratchExtPreMemSize, (int) alg.SizeScratchExtPreMem);
                maxScratchMemPMSize = (uint) Math.Max(maxScratchMemPMSize, (int) alg.SizeScratchMemPM);

                // Each active output pin of a processor-type module reserves one extra 32-bit
                // state word, which shows up in this module's DM figure.
                for (int i = 0; i < alg.PinCount; i++)
                {
                    if ((
                        (alg.Pins[i].Direction == EPinDirection.Output)
                        && (alg.Pins[i].Active)
                        ))
                    {
                        sizeState32MemSize++;
                    }
                }

                // Worked example: if parameter words go from 10 to 13 for this module, param is 3
                // * 4 = 12. The 32-bit pools are scaled by 4 and the 48-bit pool by 6.
                uint param = (paramMemorySize - prevParamMem) * 4;
                uint mem32 = ((sizeState32MemSize + circ32MemSize + sizeSIMDCirc32MemSize) - prev32MemSize) * 4;
                uint mem32B = (sizeState32BMemSize - prev32BMemSize) * 4;
                uint mem32C = (sizeState32CMemSize - prev32CMemSize) * 4;
                uint mem48 = ((sizeState48MemSize + circ48MemSize) - prev48MemSize) * 6;

                modules.Add(getModuleMemory(alg.DisplayName,
                    alg.Text,
                    alg.Label,
                    -1,
                    (int)param,
                    (int)mem32,
                    (int)mem48,
                    (int)mem32B,
                    (int)mem32C,
                    -1));
            }

            #region save memory info

            rmmInfo.Clear();
            #endregion save memory info

            // Algorithms are added on top of the processor-type totals, so the running sums carry
            // over into this loop.
            foreach (GriffinAlgorithm alg in algs)
            {              
                prevParamMem = paramMemorySize;
                prev32MemSize = sizeState32MemSize + circ32MemSize + sizeSIMDCirc32MemSize;
                prev32BMemSize = sizeState32BMemSize;
                prev32CMemSize = sizeState32CMemSize;
                prev48MemSize = sizeState48MemSize + circ48MemSize;

                // In dual-core mode, rules.CoreID 1 keeps only algorithms on core 0 and
                // rules.CoreID 2 keeps only those on core 1, but BlkOutAlg algorithms are counted
                // by both. Any other CoreID, or single-core mode, counts every algorithm. The
                // continue inside the switch moves on to the next algorithm.
                switch (rules.CoreID)
                {
                    case 1:
                        if (rules.IsDualCoreMode)
                        {
                            if (alg.CoreID != 0 && (!alg.BlkOutAlg))
                                continue;
                        }
                        break;
                    case 2:
                        if (rules.IsDualCoreMode)
                        {
                            if (alg.CoreID != 1 && (!alg.BlkOutAlg))
                                continue;
                        }
                        break;
                }
                
                // which mem shows DMA'ed memory sizes? 16 bit or 32 bit?
                // for variable state setting modules
                if ((alg.IsDesignerModule)||(alg.IDiffDXEExt))
                {
                    sizeState32MemSize += alg.SizeState32Mem;
                    sizeState32BMemSize += alg.SizeState32BMem;
                    sizeState32CMemSize += alg.SizeState32CMem;
                }
                else if (alg.SizeState32Mem > 0)
                {
                    string secName = (string)htStateAlgSectionMap[alg.Text];
                    // Modules with no entry in the section map fall back to DefaultInternalState.
                    if (secName == null)
                    {
                        secName = "DefaultInternalState";
                    }

                    // FIR64 always goes to the main 32-bit pool, whatever its section.
                    if (alg.AlgorithmType == "FIR64")
                    {
                            sizeState32MemSize += alg.SizeState32Mem;
                    }
                    else if ((string)rules.StateSectionBufferMap[secName] == "L0_B_CACHE")
                    {
                        // L0_B_CACHE counts in the main pool (DM), L1_CACHE in DM.B and L2_CACHE
                        // in DM.C. A buffer name matching none of these adds no 32-bit state for
                        // this module.
                        sizeState32MemSize += alg.SizeState32Mem;
                    }
                    else if ((string)rules.StateSectionBufferMap[secName] == "L1_CACHE")
                    {
						sizeState32BMemSize += alg.SizeState32Mem;
                    }
                    else if ((string)rules.StateSectionBufferMap[secName] == "L2_CACHE")
                    {
						sizeState32CMemSize += alg.SizeState32Mem;
                    }
                }
                sizeState48MemSize += alg.SizeState48Mem;
                // Only bypass-capable modules that are not input, output or feedback get the extra
                // word. For example, SizeParamMem 5 becomes 6 words, reported as 24.
                if (alg.IncludeBypassOption &&
                        !alg.IInput &&
                        !alg.IOutput &&
                        !alg.IFeedback)
                {
                    // For bypass instr param mem + 1
                    paramMemorySize += alg.SizeParamMem + 1;
                }
                else
                {
                    paramMemorySize += alg.SizeParamMem;
                }
                circ32MemSize += alg.SizeCirc32Mem;
                circ48MemSize += alg.SizeCirc48Mem;
                sizeSIMDCirc32MemSize += alg.SizeSIMDCirc32Mem;
                maxScratchSize =
                    (uint)Math.Max(maxScratchSize, (int)alg.SizeScratchMem);
                maxScratchExtPreMemSize =
                    (uint)Math.Max(maxScratchExtPreMemSize, (int)alg.SizeScratchExtPreMem);
                maxScratchMemPMSize =
                    (uint)Math.Max(maxScratchMemPMSize, (int)alg.SizeScratchMemPM);

                uint param = (paramMemorySize - prevParamMem) * 4;
                uint mem32 = ((sizeState32MemSize + circ32MemSize + sizeSIMDCirc32MemSize) - prev32MemSize) * 4;
                uint mem32B = (sizeState32BMemSize - prev32BMemSize) * 4;
                uint mem32C = (sizeState32CMemSize - prev32CMemSize) * 4;
                uint mem48 = ((sizeState48MemSize + circ48MemSize) - prev48MemSize) * 6;

                modules.Add(getModuleMemory(alg.DisplayName,
                    alg.Text,
                    alg.Label,
                    -1,
                    (int)param,
                    (int)mem32,
                    (int)mem48,
                    (int)mem32B,
                    (int)mem32C,
                    -1));
            }
                        
            // Snapshot taken after all module loops, so the Common entry reports only the shared
            // additions that follow.
            prevParamMem = paramMemorySize;
            prev32MemSize = sizeState32MemSize + circ32MemSize + sizeSIMDCirc32MemSize;
            prev32BMemSize = sizeState32BMemSize;
            prev32CMemSize = sizeState32CMemSize;
            prev48MemSize = sizeState48MemSize + circ48MemSize;

            // Adds one parameter word for the first counted algorithm with an active unlinked
            // output pin. The flag stops both loops, so at most one word is added in total.
            bool bOutputExists = false;
            foreach (GriffinAlgorithm alg in algs)
            {
                switch (rules.CoreID)
                {
                    case 1:
                        if (rules.IsDualCoreMode)
                        {
                            if (alg.CoreID != 0 && (!alg.BlkOutAlg))
                                continue;
                        }
                        break;
                    case 2:
                        if (rules.IsDualCoreMode)
                        {
                            if (alg.CoreID != 1 && (!alg.BlkOutAlg))
                                continue;
                        }
                        break;
                }
                for (int i = 0; i < alg.PinCount; i++)
                {
                    if ((
                        (alg.Pins[i].Direction == EPinDirection.Output)
                        && (alg.Pins[i].Link == null)
                        && (alg.Pins[i].Active)
                        ))
                    {
                        paramMemorySize++;
                        bOutputExists = true;
                        break;
                    }
                }
                if (bOutputExists)
                    break;
            }

            // Every linked output pin adds one parameter word. This count runs before the core
            // filter, so algorithms on the other core are included too.
            foreach (GriffinAlgorithm alg in algs)
            {
                for (int i = 0; i < alg.PinCount; i++)
                {
                    if ((alg.Pins[i].Direction == EPinDirection.Output)
                        && (alg.Pins[i].Link != null))
                    {
                        paramMemorySize++;
                    }
                }

                switch (rules.CoreID)
                {
                    case 1:
                        if (rules.IsDualCoreMode)
                        {
                            if (alg.CoreID != 0 && (!alg.BlkOutAlg))
                                continue;
                        }
                        break;
                    case 2:
                        if (rules.IsDualCoreMode)
                        {
                            if (alg.CoreID != 1 && (!alg.BlkOutAlg))
                                continue;
                        }
                        break;
                }
                // max out putpins
                if (!alg.IsDesignerModule)
                    maxOutputPins = Math.Max(maxOutputPins, alg.PinCount);
            }

            // PinCount covers all pins, not only outputs. For example, a largest PinCount of 3
            // gives 4 here, and Common's parameter memory then gains scratch PM + 4 + 1 words.
            maxOutputPins = maxOutputPins + 1;

            // Adds four parameter words once, for the first designer module on this core with any
            // output pin. Unlike the loops above, BlkOutAlg does not exempt a module from the core
            // filter here.
            bool bInputExists = false;
            foreach (GriffinAlgorithm alg in algs)
            {
                switch (rules.CoreID)
                {
                    case 1:
                        if (rules.IsDualCoreMode)
                        {
                            if (alg.CoreID != 0)
                                continue;
                        }
                        break;
                    case 2:
                        if (rules.IsDualCoreMode)
                        {
                            if (alg.CoreID != 1)
                                continue;
                        }
                        break;
                }
                for (int i = 0; i < alg.PinCount; i++)
                {
                    if ((alg.Pins[i].Direction == EPinDirection.Output) && alg.IsDesignerModule)
                    {
                        paramMemorySize += 4;
                        bInputExists = true;
                        break;
                    }
                }
                if (bInputExists)
                    break;
            }
            
            // adding common memory for scratch and feedback to DM & PM
            if (runtimeC)
            {
                // In runtime C mode the shared 32-bit data adds the largest scratch and constant
                // macro size. Otherwise it also adds the constant macro count, SizeOffsetIO and
                // fixed extra words.
                sizeState32MemSize += maxScratchSize + largestSizeConstMacros;
                sizeState48MemSize += maxScratchExtPreMemSize;
                paramMemorySize += maxScratchMemPMSize + maxOutputPins + 1;
            }
            else
            {
                sizeState32MemSize += (uint)(maxScratchSize + 3 + largestSizeConstMacros + InstructionBlocks.ConstantMacros.Count + SizeOffsetIO + 2);
                sizeState48MemSize += maxScratchExtPreMemSize;
                paramMemorySize += maxScratchMemPMSize + maxOutputPins + 1;
            }

            // Common's figures are the differences from the snapshot taken after the module loops,
            // scaled the same way as the per-module entries.
            uint nBufsizeParam = (paramMemorySize - prevParamMem) * 4;
            uint nBufsize32Mem = ((sizeState32MemSize + circ32MemSize + sizeSIMDCirc32MemSize) - prev32MemSize) * 4;
            uint nBufsize32BMem = (sizeState32BMemSize - prev32BMemSize) * 4;
            uint nBufsize32CMem = (sizeState32CMemSize - prev32CMemSize) * 4;
            uint nBufsize48Mem = ((sizeState48MemSize + circ48MemSize) - prev48MemSize) * 6;

            modules.Add(getModuleMemory("Common", "Common", "Common",
                -1, (int)nBufsizeParam, (int)nBufsize32Mem, (int)nBufsize48Mem, (int)nBufsize32BMem, (int)nBufsize32CMem, -1));
            // configOverlayTags is compared with the computed parameter total in the same scaled
            // units, and any gap becomes a Block entry, which may be negative. For example, 400
            // against 90 words (360) gives a Block of 40; 300 would give -60.
            if ((paramMemorySize * 4) != configOverlayTags)
            {
                modules.Add(getModuleMemory("Block", "Common", "Block",
                -1, (int)(configOverlayTags - (paramMemorySize * 4)), 0, 0, 0, 0, -1));
            }
            // Total uses configOverlayTags as its parameter figure rather than the computed sum,
            // doubles overlaySizes for OV, and passes symtranAlgSize doubled as the last argument.
            modules.Add(getModuleMemory("Total", "Common", "Total",
                overlaySizes * 2, configOverlayTags,
                (int)(sizeState32MemSize + circ32MemSize + sizeSIMDCirc32MemSize) * 4,
                (int)(sizeState48MemSize + circ48MemSize) * 6,
                (int)sizeState32BMemSize * 4,
                (int)sizeState32CMemSize * 4,
                symtranAlgSize * 2));
            string schematicName = rules.SchematicName;
            // The second core of a dual-core build reports under the schematic name plus _Core2,
            // keeping its figures apart from the first core's.
            if (rules.CoreID == 2 && rules.IsDualCoreMode)
            {
                schematicName = schematicName + "_Core2";
            }
            MemoryEventArgs args = new MemoryEventArgs(schematicName, modules, null);
            EmitMemoryDetails(args);
        }
        static ModuleMemory getModuleMemory(string moduleName,
            string moduleUID, string moduleLabel,
            int overlaySize, int param, int mem32, int mem48,
            int mem32B, int mem32C, int reserved)
        {
            // Callers pass -1 as overlaySize for every entry except Total. The six keys are added
            // to the object's MemorySizes collection through the collection initializer.
            ModuleMemory mem = new ModuleMemory()
            {
                ModuleName = moduleName,
                ModuleUid = moduleUID,
                ModuleLabel = moduleLabel,
                MemorySizes = {
                            {"OV", overlaySize},
                            {"Param", param},
                            {"DM", mem32},
                            {"PM", mem48},
                            {"DM.B", mem32B},
                            {"DM.C", mem32C}
              }
            };
            return mem;
        }
        /// <summary>
        /// Gets the source file name.
        /// </summary>
        /// <param name="algo">The alogorithm.</param>
        /// <param name="sourceFileName">Name of the source file.</param>
        /// <returns></returns>
        private bool getSourceFileName(GriffinAlgorithm algo, ref string sourceFileName)
        {
            // Returns true on failure, meaning a header could not be written or the compile
            // failed. Only on success does sourceFileName receive the object path.
            bool ret = false;
            // Path is rules.BuildPath, then passedSharcRootDir, then the entry point with .c.
            // FileMode.Create overwrites an existing file, and the path is recorded before
            // creation.
            string sourceFilePath = rules.BuildPath + "\\" + this.passedSharcRootDir + "\\"
                       + algo.sEntryPoint + ".c";
            this.allSourceFileNames.Add(sourceFilePath);

            System.IO.FileStream fsSourceFile;
            StreamWriter sSourceFile;

            fsSourceFile = new System.IO.FileStream(sourceFilePath, System.IO.FileMode.Create, System.IO.FileAccess.Write);

            sSourceFile = new StreamWriter(fsSourceFile);

            // Only designer modules get content written; for any other module the file is created
            // empty and still compiled.
            if (algo.IsDesignerModule)
            {
                // for a designer module, the source file will already be populated in the object and we just need to write it out
                if (algo.CSource.Count != 0)
                {
                    // writeListToFile closes the writer, which also closes fsSourceFile beneath
                    // it.
                    writeListToFile(algo.CSource, ref sSourceFile, true);
                }

                if (algo.CHeader.Count != 0)
                {
                    // A header failure sets ret, and that skips compilation below.
                    ret = createCHeaderFile(algo.CHeader, true);
                }
            }

            if (sSourceFile != null)
            {
                sSourceFile.Close();
            }
            if (fsSourceFile != null)
            {
                fsSourceFile.Close();
            }

            if (ret == true)
            {
                EmitMessageInfo(Constants.SndPrompt_Start + algo.Cell + Constants.SNDPrompt_End);
            }
            else
            {
                // InvokeCompiler returns true when compilation fails.
                ret = InvokeCompiler(sourceFilePath);
                if (ret == true)
                {
                    EmitMessageInfo(Constants.SNDPrompt_Compile_Start + algo.Cell + Constants.SNDPrompt_End);
                }
                else
                {
                    // src completed assembly, changing ".c" to ".doj" (the object the compile wrote) and saving it in vector
                    sourceFileName = Path.ChangeExtension(sourceFilePath, ".doj");
                    // For example, Foo.c in the build folder becomes Foo.doj in the same folder,
                    // and that path is kept in allObjFileNames.
                    allObjFileNames.Add(sourceFileName);                 
                }
            }

            return ret;
        }

        /// <summary>
        /// Rewrites the list to file.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="sSourceFile">The s source file.</param>
        /// <param name="isBuiltIn">if set to <c>true</c> [is built in].</param>
        static void writeListToFile(ArrayList list, ref StreamWriter sSourceFile, bool isBuiltIn)
        {
            // Each item must be a string, or the cast in the foreach throws. Closing the writer
            // here ends the caller's stream too, so nothing more can be written through it.
            foreach (string str in list)
            {
                sSourceFile.WriteLine(str);
            }
            sSourceFile.Close();
        }
        /// <summary>
        /// Creates the C header file.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="isBuiltIn">if set to <c>true</c> [is built in].</param>
        /// <returns></returns>
        private bool createCHeaderFile(ArrayList list, bool isBuiltIn)
        {
            string fileName = "";
            int count = 0;
            bool ret = false;

            // The list holds name/content pairs, such as "a.h", text, "b.h", text. An odd count is
            // rejected as a failure before any file is written.
            if (list.Count % 2 != 0)
            {
                return true;
            }
            while (count < list.Count)
            {
                try
                {
                    // A non-string name fails the cast and ends the loop with failure.
                    fileName = (string)list[count++];
                }
                catch (Exception)
                {
                    ret = true;
                    break;
                }
                // The header path is recorded before writing, so it stays listed if the write
                // fails; files written for earlier pairs remain on disk.
                string headerFilePath = rules.BuildPath + "\\" + this.passedSharcRootDir + "\\"
                    + fileName;
                this.allSourceFileNames.Add(headerFilePath);
                try
                {
                    // Content goes through Convert.ToString, so non-string items are written as
                    // their text form.
                    string buf = System.Convert.ToString(list[count++], CultureInfo.CurrentCulture);

                    System.IO.FileStream fsHeaderFile = new System.IO.FileStream(headerFilePath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    StreamWriter sHeaderFile = new StreamWriter(fsHeaderFile);
                    sHeaderFile.WriteLine(buf);
                    sHeaderFile.Close();

                }
                catch (Exception)
                {
                    ret = true;
                    break;
                }
            }
            // true means some step failed; false means every pair was written.
            return ret;
        }

        /// <summary>
        /// Invokes the compiler.
        /// </summary>
        /// <param name="srcFileName">Name of the source file.</param>
        /// <returns><c>true</c> if the compilation failed.</returns>
        private bool InvokeCompiler(string srcFileName)
        {
            // Inverts ProcessSourceFile, so callers treat true as failure.
            return (!ProcessSourceFile(null, srcFileName, true, false, false, false));
        }

        /// <summary>
        /// Copies the libraries.
        /// </summary>
        /// <param name="ModuleFile">The module file.</param>
        private void CopyLibraries(GriffinAlgorithm ModuleFile)
        {
            // Referenced libraries resolve against the assembly folder for a designer module, or
            // the folder holding the working schematic for IDiffDXEExt modules. For other modules
            // the base is empty, so GetFullPath resolves against the process working directory.
            if (ModuleFile.aRefDLBs.Count != 0)
            {
                string path = "";
                if (ModuleFile.IsDesignerModule)
                    path = Path.GetDirectoryName(ModuleFile.GetType().Assembly.Location);
                else if (ModuleFile.IDiffDXEExt)
                    path = System.IO.Directory.GetParent(this.rules.WorkingSchematicName).FullName;
                foreach (string lib in ModuleFile.aRefDLBs)
                {
                    string req_lib_name = Path.GetFullPath(Path.Combine(path, lib));
                    // Duplicates are skipped by full path, so several modules may reference the
                    // same library.
                    if (!this.requiredExtLibraries.Contains(req_lib_name))
                    {
                        this.requiredExtLibraries.Add(req_lib_name);
                    }
                }
            }

            bool compErr = false;
            bool useNewRuntime = false;
            // TargetProcessor is looked up only when not yet known. useNewRuntime can become true
            // only when both TargetProcessor and processorInfoPath are empty and the module is an
            // IIR or FIR accelerator.
            if (string.IsNullOrEmpty(TargetProcessor))
            {
                if (!string.IsNullOrEmpty(this.processorInfoPath))
                {
                    TargetProcessor = DiffDXEManager.ReadTargetProcessor(this.processorInfoPath);
                }
                else
                {
                    if (ModuleFile.IsIIRAccelerator || ModuleFile.IsFIRAccelerator)
                    {
                        useNewRuntime = true;
                    }
                }
            }

            // In the new-runtime case no embedded libraries are extracted; only a message is
            // emitted.
            if (useNewRuntime == false)
            {
                if (ModuleFile.aEmbedDLBs.Count != 0)
                {
                    int count = 0;

                    // aEmbedDLBs holds name/byte-array pairs; an odd count is flagged and nothing
                    // is extracted.
                    if (ModuleFile.aEmbedDLBs.Count % 2 != 0)
                    {
                        compErr = true;
                    }
                    while (!compErr && count < ModuleFile.aEmbedDLBs.Count)
                    {
                        string module = "";
                        try
                        {
                            // The name entry is only cast to string; the output file name comes
                            // from the entry point and index instead.
                            module = (string)ModuleFile.aEmbedDLBs[count];
                        }
                        catch (Exception)
                        {
                            compErr = true;
                            break;
                        }                
                        // Worked trace: count starts at 0, so the first file is the entry point
                        // plus _ext_lib_0.elf, holding the bytes from item 1. count then reaches
                        // 2, so the next file is _ext_lib_2.elf; names use even indexes only.
                        string libName = rules.BuildPath + "\\" + this.passedSharcRootDir + "\\"
                                + ModuleFile.sEntryPoint + "_ext_lib_" + (count++).ToString(CultureInfo.CurrentCulture) + ".elf";
                        try
                        {
                            
                            // A non-byte-array item fails the cast. A failed write also stops
                            // extraction, and files already written are kept.
                            byte[] elfFile = (byte[])ModuleFile.aEmbedDLBs[count++];
                            File.WriteAllBytes(libName, elfFile);
                            // Added without a duplicate check, unlike referenced libraries.
                            this.requiredExtLibraries.Add(libName);
                            this.embeddedLibFileNames.Add(libName);
                        }
                        catch (Exception)
                        {
                            compErr = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                EmitMessageInfo(Constants.SNDPROMPT_USE_ARCCORE_IN_COPYING_LIBRARIES);
            }
            // One error message is emitted per module, naming its FriendlyName, whichever step
            // failed.
            if (compErr)
            {
                EmitMessageInfo(Constants.SNDPROMPT_ERROR_IN_COPYING_LIBRARIES + ModuleFile.FriendlyName + Constants.SNDPrompt_End);
            }
        }

        /// <summary>
        /// Looks for sect.
        /// </summary>
        /// <param name="symName">Name of the sym.</param>
        /// <param name="isSec">if set to <c>true</c> [is sec].</param>
        /// <param name="tempObjFile">The temp obj file.</param>
        /// <returns></returns>
        private bool LookForSect(string symName, bool isSec, string tempObjFile)
        {
            bool bResult = false;
            string lookup;

            // Sections are searched as $Module_ plus the name plus $, and plain symbols with a
            // leading underscore. For example, foo gives $Module_foo$ or _foo.
            if (isSec)
            {
                lookup = "$Module_" + symName + "$";
            }
            else
            {
                lookup = "_" + symName;
            }

            // The object file's ELF symbol list is checked first. Libraries are scanned only if it
            // lacks the name, stopping at the first library that has it.
            if (File.Exists(tempObjFile) && DiffDXEManager.GetSymbolListFromElf(tempObjFile).Contains(lookup))
            {
                bResult = true;
            }

            if (!bResult && this.requiredExtLibraries != null)
            {
                foreach (string lib in this.requiredExtLibraries)
                {
                    if (DiffDXEManager.GetSymbolList(lib).Contains(lookup))
                    {
                        bResult = true;
                        break;
                    }
                }
            }

            return bResult;
        }
        /// <summary>
        /// check if it is byte-addreesd compiled
        /// </summary>
        /// <param name="sEntryName"></param>
        /// <param name="sTempObjFile"></param>
        public bool CheckByteAddressedFunction(string sEntryName, string sTempObjFile)
        {
            // Result: true if a ByteAddToUint marker is found, false if only a ToByteAddress
            // marker is found, and true if neither is found.
            bool bIsByteAddToUint = false;
            bool bIsUint2Byte = false;

            // The object file is inspected only in runtime C mode. If it holds either marker, the
            // libraries are not scanned.
            if ((File.Exists(sTempObjFile)) && (this.runtimeC == true))
            {
                ArrayList sl;
                sl  = DiffDXEManager.GetSymbolListFromElf(sTempObjFile);
                if (sl.Contains("_" + sEntryName + "ByteAddToUint"))
                {
                    bIsByteAddToUint = true;
                }
                if (sl.Contains("_ToByteAddress_" + sEntryName))
                {
                    bIsUint2Byte = true;
                }
            }

            if ((bIsByteAddToUint == false) && (bIsUint2Byte == false))
            {
                // Let's check in all libraries linked in as well
                if (this.requiredExtLibraries != null)
                {
                    // Finding ByteAddToUint stops the scan, but a ToByteAddress hit keeps
                    // scanning, so a later library's ByteAddToUint still makes the result true.
                    foreach (string lib in this.requiredExtLibraries)
                    {
                        if (this.runtimeC == true)
                        {
                            ArrayList symbolList;
                            symbolList = DiffDXEManager.GetSymbolList(lib);
                            string sym = "_" + sEntryName + "ByteAddToUint";
                    
                            if (symbolList.Contains(sym))
                            {
                                bIsByteAddToUint = true;
                                break;
                            }
                            if (symbolList.Contains("_ToByteAddress_" + sEntryName))
                            {
                                bIsUint2Byte = true;
                            }
                        }
                        else
                        {
                            // Outside runtime C mode, library symbols carry the __ASWITCHCORES
                            // prefix. For entry foo, the lookups are
                            // __ASWITCHCORESfooByteAddToUint and __ASWITCHCORES_ToByteAddress_foo.
                            ArrayList symbolList;
                            symbolList = DiffDXEManager.GetSymbolList(lib);
                            string checkSymbol = "__ASWITCHCORES" + sEntryName + "ByteAddToUint";
                            if (symbolList.Contains(checkSymbol))
                            {
                                bIsByteAddToUint = true;
                                break;
                            }
                            if (symbolList.Contains("__ASWITCHCORES_ToByteAddress_" + sEntryName))
                            {
                                bIsUint2Byte = true;
                            }
                        }
                    }
                }
            }

            // ByteAddToUint is checked first, so it wins when both markers are present.
            if (bIsByteAddToUint == true)
                return true;

            if (bIsUint2Byte == true)
                return false;

            return true;
        }
    }
}
