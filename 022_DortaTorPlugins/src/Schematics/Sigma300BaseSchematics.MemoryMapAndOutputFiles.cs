using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Sigma300;

namespace DortaTor.Plugins.Schematics
{
    // Written from their callers (.Configure, .PluginMembers, .CompileSchematics, .SchematicInitialization): the members of the full build, the memory map and the output files
    // that no piece of the class holds.
    public abstract partial class Sigma300BaseSchematics
    {
        // Links whose two ends run at different rates (SetNonExecutedLinks); the framework runs them every frame.
        private readonly HashSet<string> nonExecutedLinks = new HashSet<string>();

        /// <summary>The core name changed: the core information, safeload size and framework are read again for it.</summary>
        private void RefreshCoreName()
        {
            UpdateMemory();
        }

        /// <summary>The register window opened or is ready: the device registers are written again so the window reads current values.</summary>
        private void UpdateDeviceRegistersForWnd(ICollection<DataResult> registers)
        {
            if (registers == null || registers.Count == 0)
                return;
            foreach (var register in registers)
                register.PackSenderType = DortaTor.TypeDefinitions.ESenderType.ParamWindow;
            GenerateTargetData(this, registers);
        }

        /// <summary>Reads the memory range the window asks for, one word per step from start to end; an empty range reads nothing.</summary>
        private void UpdateAddressRange(uint rangeStart, uint rangeEnd, int rangeStep)
        {
            if (rangeEnd <= rangeStart || rangeStep <= 0)
                return;
            var reads = new Collection<DataResult>();
            for (ulong address = rangeStart; address <= rangeEnd; address += (uint)rangeStep)
                reads.Add(new DataResult { Name = "RangeRead" + address, Address = (uint)address, Mode = EPackageMode.ReadRequest, PacketSender = Uid, PayloadType = EPayloadType.Data, RegisterByteLength = 4, AddressByteLength = 2 });
            GenerateTargetData(this, reads);
        }

        /// <summary>Collects the links between cells of different sample rates (rate in the cell's first directive).</summary>
        private void SetNonExecutedLinks()
        {
            nonExecutedLinks.Clear();
            var rateOfLink = new Dictionary<string, double>();
            foreach (LinkElement cell in linkedCodeFromAlgorithms)
            {
                if (cell.IsSubroutine || cell.Directives.Count == 0)
                    continue;
                double rate = System.Convert.ToDouble(cell.Directives[0]);
                foreach (var link in cell.PinsLink.Cast<object>().Select(PinLinkName))
                {
                    if (rateOfLink.TryGetValue(link, out double other) && other != rate)
                        nonExecutedLinks.Add(link);
                    else
                        rateOfLink[link] = rate;
                }
            }
        }

        private static string PinLinkName(object pinLink) => pinLink is Sigma300.PinLinkRelation relation ? relation.Link : System.Convert.ToString(pinLink);

        /// <summary>
        /// Adds up, per calling cell, what its subroutine calls run (overhead plus repeated instructions times the most
        /// repetitions, for every call): the recursive MIPS the resource estimate shows per module.
        /// </summary>
        private void Resource_update()
        {
            foreach (var subroutine in linkedCodeFromAlgorithms.Cast<LinkElement>().Concat(linkedBlockAlgorithms.Cast<LinkElement>()).Where(c => c.IsSubroutine))
            {
                foreach (var call in subroutine.CallingCells)
                {
                    moduleRecursiveCalls.TryGetValue(call.CellName, out long used);
                    moduleRecursiveCalls[call.CellName] = used + call.MIPSused * call.NumCalls;
                }
            }
        }

        /// <summary>Adds the assembler's warnings to the result as messages shown at download (errors go through ProcessErrorBugs).</summary>
        private void messageData_update(SchematicCompileResult result)
        {
            if (_assembler.ErrorMgr.NumErrors != 0 || _assembler.ErrorMgr.NumWarnings == 0)
                return;
            DisplayGeneralWarningMessage(_assembler.ErrorMgr.NumWarnings + " warnings in the compile of " + Caption);
        }

        /// <summary>Tells the output window which links run every frame across sample rates.</summary>
        private void ProcessSigmaStudioLinkDetails()
        {
            if (nonExecutedLinks.Count > 0)
                DisplayNormalMessage("Links between different rates: " + string.Join(", ", nonExecutedLinks));
        }

        /// <summary>
        /// Fills the gaps between DM0 and DM1 allocations with zeroed blocks, so each memory's allocations run without
        /// holes from the first address: the memory images (.CompileSchematics) are laid out by address offset over the allocated size.
        /// </summary>
        private void SolveRAMHoles()
        {
            if (_memoryAllocator == null)
                return;
            FillHoles(_memoryAllocator.DM0AllocList, MEM.DM0);
            FillHoles(_memoryAllocator.DM1AllocList, MEM.DM1);
        }

        internal static void FillHoles(SortedDictionary<int, MemInfo> allocations, MEM memory)
        {
            int end = -1;
            foreach (var block in allocations.Values.ToList())
            {
                if (end >= 0 && block.address > end)
                    allocations.Add(end, new MemInfo { name = "__ram_hole_" + end, memory = memory, address = end, length = block.address - end });
                end = System.Math.Max(end, block.address + block.length);
            }
        }

        /// <summary>Publishes the compile's figures to the host: MIPS (EvaluateMips) and the fixed address table.</summary>
        private void PopulateSigmaStudioProperties()
        {
            EvaluateMips();
            if (isFixedAddressParamTableEnabled)
                FixedAddressTableGetValues();
        }

        /// <summary>Keeps the safeload-hold count of this compile, which the next compile compares against (.AssembleAndParameterTable).</summary>
        private void SaveSafeLoadInfo(SchematicCompileResult result)
        {
            if (!result.FailedCompilation)
                storedSafeLoadHoldCount = safeLoadHoldCount;
        }

        #region Fixed address table parameters (.SchematicInitialization)

        /// <summary>The sample-rate entries of the fixed address table: one parameter per linked sample rate's frame counter.</summary>
        private void Populate_SampleRateParams(ICollection<IParameter> parameters, IDictionary<string, DortaTor.TypeDefinitions.AddressInfo> addresses)
        {
            AddDm1LookupParameter(parameters, addresses, "[hidden SampleRate]", "SampleRate", EDataFormatInt);
        }

        /// <summary>The program-memory entries: the location and length of the program (written at .SchematicInitialization's ProgLocRef).</summary>
        private void Populate_ProgramsParams(ICollection<IParameter> parameters, IDictionary<string, DortaTor.TypeDefinitions.AddressInfo> addresses)
        {
            AddDm1LookupParameter(parameters, addresses, "[hidden ProgramLocation]", "ProgramLocation", EDataFormatInt);
        }

        /// <summary>The system registers the framework reads back automatically (CRC, parity, BIST...): one parameter each.</summary>
        private void Populate_SystemRegAutoReadParams(ICollection<IParameter> parameters, IDictionary<string, DortaTor.TypeDefinitions.AddressInfo> addresses)
        {
            foreach (var name in new[] { CoreConstants.SysRegAutoReadDM1, CoreConstants.SysRegAutoReadCoefCount, CoreConstants.SysRegAutoReadCoreFreq, CoreConstants.SysRegAutoReadCRC, CoreConstants.SysRegAutoReadMemParity, CoreConstants.SysRegAutoReadUserDataSafeLoadCRC, CoreConstants.SysRegAutoReadMemoryBISTStatus })
                AddDm1LookupParameter(parameters, addresses, name, name, EDataFormatInt);
        }

        private const DortaTor.TypeDefinitions.Data.EDataFormat EDataFormatInt = DortaTor.TypeDefinitions.Data.EDataFormat.Integer32;

        // A variable the framework did not declare gives no parameter.
        private void AddDm1LookupParameter(ICollection<IParameter> parameters, IDictionary<string, DortaTor.TypeDefinitions.AddressInfo> addresses, string variable, string name, DortaTor.TypeDefinitions.Data.EDataFormat format)
        {
            if (!_memoryAllocator.DM1LookupList.TryGetValue(variable, out MemInfo info))
                return;
            parameters.Add(new NumericParameter { Name = name, ModuleId = Resources.Framework, Address = (uint)(info.address + DspInfo.DM1StartAddress), Mode = EPackageMode.MemWrite, DataFormat = format });
            addresses[name] = CreateAddressInfo((uint)info.address, MEM.DM1);
        }

        #endregion

        #region Output files (.CompileSchematics)

        // The file names are hidden in this build: markers.
        private static string OutputFileName(string kind) => "[hidden " + kind + " file name]";

        private string CspFilePath => Path.Combine(_frameWork?.WorkingPath ?? FileIO.directory, OutputFileName("CspData"));

        /// <summary>Adds the project's CSP data file to the project: its path is published as a schematic property.</summary>
        private void addCspFileToProject()
        {
            var args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty { Name = "[hidden CspFile]", OwnerUid = Uid, Value = CspFilePath, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            NotifyPropertyChanged(args);
        }

        /// <summary>Writes the selfboot image (settings pack) as raw bytes.</summary>
        private void createAndAddBinDataOutputFile(SchematicCompileResult result)
        {
            if (settingsPack == null)
                return;
            File.WriteAllBytes(Path.Combine(Path.GetDirectoryName(CspFilePath), OutputFileName("BinDataOutput")), settingsPack.Values.ToArray());
            WriteOutputMessage("  Selfboot image written.");
        }

        /// <summary>Writes the selfboot pages for a link; the encryption applied to them is in no file, so they are written as they are.</summary>
        private void createAndAddEncryptedFile(SchematicCompileResult result)
        {
            WritePackFile(OutputFileName("Encrypted"), selfbootProgrammer.SelfbootPages);
        }

        /// <summary>Writes the data the download sends: program, data and other buffers of the result.</summary>
        private void createAndAddCspDataFile(SchematicCompileResult result)
        {
            WritePackFile(OutputFileName("CspData"), result.ProgramBuffers.Concat(result.DataBuffers).Concat(result.OtherBuffers));
        }

        /// <summary>Writes the selfboot pages of a selfboot compile.</summary>
        private void createAndAddStpFile(SchematicCompileResult result)
        {
            WritePackFile(OutputFileName("Stp"), selfbootProgrammer.SelfbootPages);
        }

        // One line per pack: name, address and its bytes in hex, as the simulator files write theirs.
        private void WritePackFile(string fileName, IEnumerable<DataResult> packs)
        {
            if (packs == null)
                return;
            var lines = new List<string>();
            foreach (var pack in packs)
            {
                var bytes = new StringBuilder();
                foreach (var b in pack.Data)
                    bytes.AppendFormat("{0:x2}", b);
                lines.Add(pack.Name + "\t0x" + pack.Address.ToString("X4") + "\t" + bytes);
            }
            File.WriteAllLines(Path.Combine(Path.GetDirectoryName(CspFilePath), fileName), lines);
            WriteOutputMessage("  " + fileName + " written.");
        }

        #endregion
    }
}
