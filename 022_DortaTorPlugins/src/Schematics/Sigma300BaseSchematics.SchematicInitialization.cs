/*
 * Builds the initial memory image and parameter list for a Sigma300 schematic.
 * Fill_And_Lookup_Memory makes three passes over a sorted pool of allocations. It writes each
 * entry's words into a byte image, records per-word entries in an address-keyed parameter-info
 * dictionary through Store_Init_Mem_Info, and fills an address map. Later passes restore values
 * from module parameters and rewrite Fixed-group parameters with resolved addresses.
 * Finalize_Memory_Allocator writes bookkeeping words into allocator entries according to feature
 * flags, and Populate_Parameters rebuilds the parameter collection starting with the dynamic
 * parameters.
 */
using System.Collections.Generic;
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DortaTor.Plugins.Cores.Sigma300;

namespace DortaTor.Plugins.Schematics
{
    /// <summary>
    /// Sigma300 Core Schematic intializer
    /// </summary>
    public abstract partial class Sigma300BaseSchematics : TypeDefinitions.Plugins.BaseSchematic,IDisposable
    {
        #region Schematic Initialization

        /// <summary>
        /// The three passes run in order and later ones build on earlier ones. The first fills
        /// dm0Sam and the global entries of addrMap. The second overwrites pool words from matching
        /// module parameters and adds module-qualified map entries. The third rewrites Fixed-group
        /// parameters using what addrMap now holds. Because Store_Init_Mem_Info writes by address
        /// with the indexer, a later pass replaces the info an earlier pass stored at the same
        /// address.
        /// </summary>
        private void Fill_And_Lookup_Memory(SortedDictionary<int, Sigma300.MemInfo> poolToAlloc,
            ICollection<DortaTor.TypeDefinitions.Plugins.IAlgorithm> algos, Sigma300.MEM currentMem,
            byte[] dm0Sam, IDictionary<string, DortaTor.TypeDefinitions.AddressInfo> addrMap, SortedDictionary<uint, DortaTor.TypeDefinitions.CodeGenerator.DSPParameterInfo> dspParamInfo)
        {

            // Stays 0 for any memory other than DM0 or DM1. Pool addresses are relative word
            // indexes: the start address is added only to the dspParamInfo keys, while byte
            // offsets into dm0Sam and CreateAddressInfo use the relative address.
            uint memStartAddr = 0;

            if (currentMem == Sigma300.MEM.DM0)
            {
                memStartAddr = (uint)DspInfo.DM0StartAddress;
            }
            else if (currentMem == Sigma300.MEM.DM1)
            {
                memStartAddr = (uint)DspInfo.DM1StartAddress;
            }

            // First pass: copies every ordinary pool entry into the image and stores its init
            // info.
            foreach (var mem in poolToAlloc)
            {
                string module = mem.Value.Module;
                string name = mem.Value.name;
                // Coefficient pools, DM0 matrix control and any name containing "_IM_" get a
                // zero-filled buffer of their length instead, and nothing is written into dm0Sam
                // for them.
                if ((mem.Value.name == CoreConstants.DM0_COEFFS) ||
                    (mem.Value.name == CoreConstants.DM1_COEFFS) || (mem.Value.name == CoreConstants.DM0_DC_MATRIXCONTROL) || mem.Value.name.Contains("_IM_") )
                {
                    // A pool length counts 32-bit words, so the buffer is length * 4 bytes.
                    var data = new byte[mem.Value.length * 4];
                    //data should be reversed in Generate_InitData_Header. Otherwise, anything can go wrong for data array and SHARC.
                    Store_Init_Mem_Info(name, module, data, (uint)mem.Value.address + memStartAddr, dspParamInfo);
                }
                else
                {
                    // Copy into DM0 init_data.
                    Buffer.BlockCopy(mem.Value.values, 0, dm0Sam, mem.Value.address * 4, mem.Value.length * 4);

                    // Reverse byte order in Big Endian for variable storage.
                    for (int ptr = mem.Value.address * 4; ptr < (mem.Value.address * 4 + mem.Value.length * 4); ptr += 4)
                    {
                        // Offsets are word address * 4: an entry at address 10 with length 3
                        // occupies bytes 40 to 51, handled as three 4-byte groups.
                        Array.Reverse(dm0Sam, ptr, 4);
                    }

                    // Rock init param infos as well...
                    var data = new byte[mem.Value.length * 4];
                    // The bytes are read back after the swap, so the stored info carries the same
                    // byte order as the image.
                    Buffer.BlockCopy(dm0Sam, mem.Value.address * 4, data, 0, mem.Value.length * 4);
                    Store_Init_Mem_Info(name, module, data, (uint)mem.Value.address + memStartAddr, dspParamInfo);

                    // Only entries marked global get a map entry in this pass, keyed by the bare
                    // name; the second pass keys by module plus name.
                    if (mem.Value.global)
                    {
                        var addr = CreateAddressInfo((uint)mem.Value.address, currentMem);
                        addrMap.Add(name, addr);
                    }
                }
            }

            // Second pass: ties pool entries to the parameters of the algorithm named by their
            // module.
            foreach (var mem in poolToAlloc)
            {
                var module = mem.Value.Module;
                var name = mem.Value.name;
                // Same exclusion set as the first pass; their zero-filled info is stored again and
                // they get no map entry.
                if ((mem.Value.name == CoreConstants.DM0_COEFFS) ||
                    (mem.Value.name == CoreConstants.DM1_COEFFS) || (mem.Value.name == CoreConstants.DM0_DC_MATRIXCONTROL) || mem.Value.name.Contains("_IM_"))
                {
                    var data = new byte[mem.Value.length * 4];
                    //data should be reversed in Generate_InitData_Header. Otherwise, anything can go wrong for data array and SHARC.
                    Store_Init_Mem_Info(name, module, data, (uint)mem.Value.address + memStartAddr, dspParamInfo);
                    continue; // No need for any init-parameters in PC.
                }

                // Looks the module up by Uid first and falls back to Name, taking the first match
                // either way.
                var algo = System.Linq.Enumerable.FirstOrDefault(algos, _ => _.Uid == module);

                if (algo == null)
                {
                    algo = System.Linq.Enumerable.FirstOrDefault(algos, _ => _.Name == module); // try the Name just in case it is a UI enabled module
                }

                if (algo != null)
                {
                    // On SHARC the matching parameter name carries the DM0 suffix; otherwise the
                    // pool name must match exactly.
                    var param = System.Linq.Enumerable.FirstOrDefault(algo.ModuleParameters, _ => (IsSharc)
                        ? _.Name == name + CoreConstants.SHARC_DM0_SUFFIX
                        : _.Name == name);

                    if (param != null)
                    {
                        // The pool data will get wiped out during the rebuild & reflash. So restore it here after establishing
                        // the association via param.Name. Ex: TvDelay100.
                        var data = Get4ByteValue(param);
                        // Copies as many bytes as the conversion produced, starting at the entry's
                        // word offset, and replaces the info stored for it in the first pass.
                        Buffer.BlockCopy(data, 0, dm0Sam, mem.Value.address * 4, data.Length);
                        Store_Init_Mem_Info(name, module, data, (uint)mem.Value.address + memStartAddr, dspParamInfo);
                    }

                    // Added whenever the algorithm was found, even if no parameter matched; the
                    // indexer overwrites a repeated module-plus-name key.
                    var addr = CreateAddressInfo((uint)mem.Value.address, currentMem);
                    addrMap[module + name] = addr;
                }
            }

            // Third pass over every parameter of every algorithm. Only the Fixed group is touched,
            // and each such parameter is handled as a NumericParameter. In the indirect step
            // above, the value becomes 24 + 4 * address - 4 * stackSize; for address 10 and stack
            // size 4 that is 24 + 40 - 16 = 48.
            foreach (var algo in algos)
            {
                foreach (var param in algo.ModuleParameters)
                {
                    // Update the param....(needed for controls)
                    if (param.Group == CoreConstants.Fixed)
                    {
                        // The parameter's current value, turned into a string, is used as a key
                        // into addrMap. When it names a mapped entry, the value is replaced by
                        // that entry's address.
                        if (addrMap.Any(_ => _.Key == (param as TypeDefinitions.Parameters.NumericParameter).Value.ToString()))
                        {
                            // For controls.. so they can be
                            // properly sent to chip
                            (param as TypeDefinitions.Parameters.NumericParameter).Value =
                                addrMap.Single(_ => _.Key == (param as TypeDefinitions.Parameters.NumericParameter).Value.ToString()).Value.Address;

                            // The converted value is written back into the pool entry whose name
                            // equals the parameter name. SingleOrDefault yields a default pair
                            // with a null Value when no entry matches, and throws if two entries
                            // share the name.
                            var controlData = Get4ByteValue(param);
                            var controlPool = poolToAlloc.SingleOrDefault(_ => _.Value.name == param.Name);

                            // A parameter with no matching pool is not copied; later steps and
                            // parameters are still processed.
                            if (controlPool.Value != null)
                            {
                                Buffer.BlockCopy(controlData, 0, dm0Sam, controlPool.Value.address * 4, controlData.Length);

                                Store_Init_Mem_Info(controlPool.Value.name, controlPool.Value.Module, controlData, (uint)controlPool.Value.address + memStartAddr, dspParamInfo);
                            }
                        }

                        // Indirect addressing mode for LoadParam modules =============
                        if ((addrMap.Any(_ => _.Key == (param as TypeDefinitions.Parameters.NumericParameter).AddressMapKey)) &&
                            (((param as TypeDefinitions.Parameters.NumericParameter).AddressMapKey).Contains("[")))
                        {
                            (param as TypeDefinitions.Parameters.NumericParameter).Value =
                                24 +
                                4 * addrMap.Single(_ => _.Key == (param as TypeDefinitions.Parameters.NumericParameter).AddressMapKey).Value.Address -
                                (stackSize * 4); //dm1 address needs to start from 24 (i.e., FIXED_ADDRESS_TABLE_START_ADDRESS (16) + 8).
                        }

                        // dm1AddressMap is keyed by module id plus the parameter's map key. The
                        // stored address, less 0x6000, becomes the new value, and then the table
                        // and its companion parameters are refreshed.
                        if ((dm1AddressMap.ContainsKey(param.ModuleId + (param as TypeDefinitions.Parameters.NumericParameter).AddressMapKey)))
                        {
                            (param as TypeDefinitions.Parameters.NumericParameter).Value =
                                    Convert.ToDouble(dm1AddressMap[param.ModuleId + (param as TypeDefinitions.Parameters.NumericParameter).AddressMapKey]) -
                                    0x6000;

                            // Same write-back as for controls: the pool entry with the parameter's
                            // name receives the converted bytes.
                            var interpTableData = Get4ByteValue(param);
                            var interpTablePool = poolToAlloc.SingleOrDefault(_ => _.Value.name == param.Name);

                            if (interpTablePool.Value != null)
                            {
                                Buffer.BlockCopy(interpTableData, 0, dm0Sam, interpTablePool.Value.address * 4, interpTableData.Length);

                                Store_Init_Mem_Info(interpTablePool.Value.name, interpTablePool.Value.Module, interpTableData, (uint)interpTablePool.Value.address + memStartAddr, dspParamInfo);
                            }

                            // Takes the first run of digits in the name, so a name like Table12
                            // gives 12; a name without digits yields an empty string, which
                            // Convert.ToInt32 rejects.
                            var interpIndex = Convert.ToInt32(Regex.Match(param.Name, @"\d+").Value, CultureInfo.CurrentCulture);

                            // The table's index selects the companion New_Ilocs and CfUp_Addr
                            // parameters of the same algorithm.
                            if (algo.ModuleParameters.Any(_ => _.Name == "New_Ilocs" + interpIndex))
                            {
                                // The New_Ilocs flag for this index is set to 1.
                                var illocDynParam = algo.ModuleParameters.Single(_ => _.Name == "New_Ilocs" + interpIndex);
                                (illocDynParam as TypeDefinitions.Parameters.NumericParameter).Value = 1;

                                // The address parameter is found by substring on its name, then
                                // converted and written into its pool entry like the table itself.
                                var interpAddrParam = algo.ModuleParameters.SingleOrDefault(_ => _.Name.Contains("CfUp_Addr" + interpIndex));

                                var interpAddrData = Get4ByteValue(interpAddrParam);
                                var interpAddPool = poolToAlloc.SingleOrDefault(_ => _.Value.name == interpAddrParam.Name);

                                if (interpAddPool.Value != null)
                                {
                                    Buffer.BlockCopy(interpAddrData, 0, dm0Sam, interpAddPool.Value.address * 4, interpAddrData.Length);

                                    Store_Init_Mem_Info(interpAddPool.Value.name, interpAddPool.Value.Module, interpAddrData, (uint)interpAddPool.Value.address + memStartAddr, dspParamInfo);
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Splits data into 32-bit words and stores one entry per word, keyed by word address,
        /// through the indexer so an existing key is overwritten. Twelve bytes named X at address
        /// 100 give X[0], X[1] and X[2] at 100, 101 and 102. Exactly four bytes keep the bare name,
        /// and empty data adds nothing. A length that isn't a multiple of 4 would read past the end
        /// of data.
        /// </summary>
        private void Store_Init_Mem_Info(string name, string module, byte[] data, uint address, SortedDictionary<uint, TypeDefinitions.CodeGenerator.DSPParameterInfo> dspParamInfo)
        {
            // A null or empty name is stored as "Unknown".
            if (String.IsNullOrEmpty(name))
                name = "Unknown";

            if (data.Length == 4)
            {
                // 4 bytes? This is the case where we are sending
                // one 32-bit variable indirectly via a addr param,
                // so just stay with what we got.
                TypeDefinitions.CodeGenerator.DSPParameterInfo parInfo = new TypeDefinitions.CodeGenerator.DSPParameterInfo() { ParamName = name, Module = module };
                foreach (var b in data)
                    parInfo.Data.Add(b);

                dspParamInfo[address] = parInfo;
                return;
            }

            // For params with length greater than 4-byte, create
            // unique param for each 4-byte block.
            for (int i = 0; i < data.Length; i += 4)
            {
                // Each word gets its index appended to the name so entries at different addresses
                // stay distinct.
                var parInfo = new TypeDefinitions.CodeGenerator.DSPParameterInfo()
                {
                    ParamName = name + "[" + i / 4 + "]",
                    Module = module
                };

                for (int j = i; j < (i + 4); j++)
                    parInfo.Data.Add(data[j]);

                // The word index i / 4 is added to the base address, so consecutive words land at
                // consecutive keys.
                dspParamInfo[(uint)(address + (i / 4))] = parInfo;
            }

        }

        /// <summary>
        /// Convert to 4 bytes array, adding any necessary padding.
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns>byte array of 4 length.</returns>
        private byte[] Get4ByteValue(TypeDefinitions.Parameters.IParameter parameter)
        {
            // Every value in this class is converted with the 8.24 fixed-point format; the byte
            // count comes from ParameterConvert.
            var data = TypeDefinitions.Parameters.ParameterConvert.GetBytes(parameter, DortaTor.TypeDefinitions.Data.EDataFormat.FixPoint8d24).ToArray();
            return data;
        }

        /// <summary>
        /// Writes run-time bookkeeping into the allocator's entries. Each named entry is looked up
        /// in DM0LookupList, and its address indexes DM0AllocList, whose values array is then
        /// written. Each block depends on its own flag and expects the named entries to exist.
        /// </summary>
        private void Finalize_Memory_Allocator()
        {
            // Nothing to finalize without an allocator.
            if (_memoryAllocator == null) return; // System not configured yet.

            if (unusedPmClearSourceCode)
            {
                // Program sizes are in words, taken as bytes / 4. A 4000-byte program gives 1000
                // words, so prog_loc_ref becomes ProgMemSize - 1000 and prog_length becomes 1000.
                int ProgLocRef = _memoryAllocator.DM0LookupList["prog_loc_ref"].address;
                _memoryAllocator.DM0AllocList[ProgLocRef].values[0] = (uint)(DspInfo.ProgMemSize - _assembler.ProgramData.Length / 4);

                ProgLocRef = _memoryAllocator.DM0LookupList["prog_length"].address;
                _memoryAllocator.DM0AllocList[ProgLocRef].values[0] = (uint)(_assembler.ProgramData.Length / 4);

                ProgLocRef = _memoryAllocator.DM0LookupList["dm0_rem_length"].address;
                // The end of the DM0 coefficient pool is its address plus length. A pool at 200
                // with length 50 ends at 250, so a DM0 size of 1024 leaves 774.
                _memoryAllocator.DM0AllocList[ProgLocRef].values[0] = (uint)(DspInfo.DM0Size -
                    (_memoryAllocator.DM0LookupList[CoreConstants.DM0_COEFFS].address +
                    _memoryAllocator.DM0LookupList[CoreConstants.DM0_COEFFS].length));

                ProgLocRef = _memoryAllocator.DM0LookupList["dm0_start_addr_ref"].address;
                _memoryAllocator.DM0AllocList[ProgLocRef].values[0] =
                    (uint)(_memoryAllocator.DM0LookupList[CoreConstants.DM0_COEFFS].address +
                    _memoryAllocator.DM0LookupList[CoreConstants.DM0_COEFFS].length);

                // The DM1 remaining length and start address are computed from DM1LookupList but
                // stored in DM0AllocList entries, like every other value in this block.
                ProgLocRef = _memoryAllocator.DM0LookupList["dm1_rem_length"].address;
                _memoryAllocator.DM0AllocList[ProgLocRef].values[0] = (uint)(DspInfo.DM1Size -
                    (_memoryAllocator.DM1LookupList[CoreConstants.DM1_COEFFS].address +
                    _memoryAllocator.DM1LookupList[CoreConstants.DM1_COEFFS].length));

                ProgLocRef = _memoryAllocator.DM0LookupList["dm1_start_addr_ref"].address;
                _memoryAllocator.DM0AllocList[ProgLocRef].values[0] =
                    (uint)(_memoryAllocator.DM1LookupList[CoreConstants.DM1_COEFFS].address +
                    _memoryAllocator.DM1LookupList[CoreConstants.DM1_COEFFS].length);

                ProgLocRef = _memoryAllocator.DM0LookupList["heap_addr"].address;
                // The heap address entry is reset to 0.
                _memoryAllocator.DM0AllocList[ProgLocRef].values[0] = 0;
            }

            // Every memory pool whose formatted, upper-cased name has an entry in the DM0 lookup
            // gets a four-word descriptor.
            if (beginningCodeBugUpdate)
            {
                foreach (var memoryBlock in _memoryAllocator.MemoryPools.Values)
                {
                    // The name comes from DspInfo.Modulo_Fmt applied to the pool's modulo and
                    // memory name; pools without a matching entry are skipped.
                    var memoryBlockName = string.Format(DspInfo.Modulo_Fmt, memoryBlock.modulo, memoryBlock.memory.ToString()).ToUpper(System.Globalization.CultureInfo.CurrentCulture);

                    if (_memoryAllocator.DM0LookupList.ContainsKey(memoryBlockName))
                    {
                        int DSPLoc = _memoryAllocator.DM0LookupList[memoryBlockName].address;
                        // Descriptor layout: start address twice, then length, then 0.
                        _memoryAllocator.DM0AllocList[DSPLoc].values[0] = (uint)memoryBlock.start_address;
                        _memoryAllocator.DM0AllocList[DSPLoc].values[1] = (uint)memoryBlock.start_address;
                        _memoryAllocator.DM0AllocList[DSPLoc].values[2] = (uint)memoryBlock.length;
                        _memoryAllocator.DM0AllocList[DSPLoc].values[3] = 0;
                    }
                }
            }

            // The DM0 and DM1 heap blocks use the same four-word layout, each written only when
            // its info is not null.
            if (heapAndModuloMemClear)
            {
                Sigma300.BlockInfo dm0_fixed = _memoryAllocator.DM0HeapInfo;
                Sigma300.BlockInfo dm1_fixed = _memoryAllocator.DM1HeapInfo;

                if (dm0_fixed != null)
                {
                    int DSPLoc = _memoryAllocator.DM0LookupList["fixed_dm0"].address;
                    _memoryAllocator.DM0AllocList[DSPLoc].values[0] = (uint)dm0_fixed.start_address;
                    _memoryAllocator.DM0AllocList[DSPLoc].values[1] = (uint)dm0_fixed.start_address;
                    _memoryAllocator.DM0AllocList[DSPLoc].values[2] = (uint)dm0_fixed.length;
                    _memoryAllocator.DM0AllocList[DSPLoc].values[3] = 0;
                }

                if (dm1_fixed != null)
                {
                    int DSPLoc = _memoryAllocator.DM0LookupList["fixed_dm1"].address;
                    _memoryAllocator.DM0AllocList[DSPLoc].values[0] = (uint)dm1_fixed.start_address;
                    _memoryAllocator.DM0AllocList[DSPLoc].values[1] = (uint)dm1_fixed.start_address;
                    _memoryAllocator.DM0AllocList[DSPLoc].values[2] = (uint)dm1_fixed.length;
                    _memoryAllocator.DM0AllocList[DSPLoc].values[3] = 0;
                }

            }

            // Fills the register entries in a fixed order; the property sent below depends on that
            // order.
            if (checkSumEnabled)
            {
                var pluginPropChanged = new TypeDefinitions.Events.PluginPropertyChangedEventArgs();
                int SysRegStart = _memoryAllocator.DM0LookupList[CoreConstants.SysRegAutoReadDM0].address;
                // The first register word holds the stack size, the base the next value is
                // measured from.
                _memoryAllocator.DM0AllocList[SysRegStart].values[0] = (uint)stackSize;

                SysRegStart = _memoryAllocator.DM0LookupList[CoreConstants.SysRegAutoReadDM1].address;
                // This is the end of the DM0 coefficient pool, measured from the stackSize base.
                _memoryAllocator.DM0AllocList[SysRegStart].values[0] = (uint)(_memoryAllocator.DM0LookupList[CoreConstants.DM0_COEFFS].address +
                    _memoryAllocator.DM0LookupList[CoreConstants.DM0_COEFFS].length - stackSize);

                SysRegStart = _memoryAllocator.DM0LookupList[CoreConstants.SysRegAutoReadCoefCount].address;
                // Program length in words, as in the program block above.
                _memoryAllocator.DM0AllocList[SysRegStart].values[0] = (uint)_assembler.ProgramData.Length / 4;

                SysRegStart = _memoryAllocator.DM0LookupList[CoreConstants.SysRegAutoReadCoreFreq].address;
                if (_frameWork.VersionEnabled)
                {
                    _memoryAllocator.DM0AllocList[SysRegStart].values[0] = (uint)DspInfo.DM1Size; // 32 bit Read Addrs are in DM1
                }
                else
                {
                    _memoryAllocator.DM0AllocList[SysRegStart].values[0] = (uint)_memoryAllocator.DM1Allocated; // 32 bit Read Addrs are in DM1
                }

                SysRegStart = _memoryAllocator.DM0LookupList[CoreConstants.SysRegAutoReadCRC].address;
                _memoryAllocator.DM0AllocList[SysRegStart].values[0] = 0;

                // At this point SysRegStart still holds the address of the CRC entry from the
                // lookup just above, and that is the value published as the auto-read
                // configuration.
                pluginPropChanged.UpdatedProperties.Add(
                    new TypeDefinitions.Plugins.PluginProperty()
                    {
                        Name = TypeDefinitions.Properties.IUSchematicProperties.SystemRegAutoReadConfig,
                        Value = SysRegStart,
                        OwnerUid = Uid,
                        PropertyType = TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific,
                        UpdateDirection = TypeDefinitions.Plugins.EPropertyUpdateDirection.SamelevelOutput
                    });
                // push to app framework
                base.NotifyPropertyChanged(pluginPropChanged);

                // The parity, safe-load CRC and BIST status entries are zeroed after the
                // notification is sent.
                SysRegStart = _memoryAllocator.DM0LookupList[CoreConstants.SysRegAutoReadMemParity] .address;
                _memoryAllocator.DM0AllocList[SysRegStart].values[0] = 0;

                SysRegStart = _memoryAllocator.DM0LookupList[CoreConstants.SysRegAutoReadUserDataSafeLoadCRC].address;
                _memoryAllocator.DM0AllocList[SysRegStart].values[0] = 0;

                SysRegStart = _memoryAllocator.DM0LookupList[CoreConstants.SysRegAutoReadMemoryBISTStatus].address;
                _memoryAllocator.DM0AllocList[SysRegStart].values[0] = 0;
            }

            // Copies each fixed-table entry's parameter address into consecutive words of the DM1
            // static-address entry, whose values array must hold at least Count words.
            if (isFixedAddressParamTableEnabled && (FixedAddrTableEntries != null && FixedAddrTableEntries.Count != 0))
            {
                var dm1_static_ref = _memoryAllocator.DM1LookupList["dm1_static_addr"].address;
                for (var count = 0; count < FixedAddrTableEntries.Count; count++)
                {
                    _memoryAllocator.DM1AllocList[dm1_static_ref].values[count] =
                            (uint)FixedAddrTableEntries[count].ParamAddress;
                }
            }
        }

        /// <summary>
        /// Rebuilds the parameter collection from scratch. The address map is not cleared here, so
        /// keys added below must not already be in it.
        /// </summary>
        private void Populate_Parameters(System.Collections.Generic.ICollection<DortaTor.TypeDefinitions.Parameters.IParameter> parameters, IDictionary<string, DortaTor.TypeDefinitions.AddressInfo> AddressMap)
        {
            parameters.Clear();

            // Runs first so later groups can rely on the dynamic parameter values; each later
            // group is added only when its flag is set.
            Populate_DynamicParams(parameters, AddressMap); // This function has to be called first
            //since other params depend on the algo param values

            if (FixedAddressTableEnabled)
            {
                Populate_SampleRateParams(parameters, AddressMap);
            }

            if (_frameWork.VersionEnabled)
            {
                Populate_ChipVersionParams(parameters, AddressMap);
            }

            if (unusedPmClearSourceCode)
            {
                Populate_ProgramsParams(parameters, AddressMap);
            }

            if (checkSumEnabled)
            {
                Populate_SystemRegAutoReadParams(parameters, AddressMap);
            }

            if (monitorOverrunsAndFreeCycles)
            {
                Populate_FixedAddressTable(parameters, AddressMap);
            }
        }

        #endregion

        #region Dynamic Params

        /// <summary>
        /// Adds one numeric parameter per word from 0 to dataStartAddress - 1, placed at the start
        /// of the DM1 coefficient pool. If dataStartAddress is 0 only the count parameter is added.
        /// </summary>
        private void Populate_DynamicParams(System.Collections.Generic.ICollection<DortaTor.TypeDefinitions.Parameters.IParameter> parameters, IDictionary<string, DortaTor.TypeDefinitions.AddressInfo> AddressMap)
        {
            DortaTor.TypeDefinitions.AddressInfo addr;
            for (uint i = 0; i < dataStartAddress; i++)
            {
                // The parameter gets an absolute address: pool start + i + DM1 start. A pool at
                // 300 and a DM1 start of 4096 give 4398 for i = 2.
                uint dm1 = (uint)_memoryAllocator.DM1LookupList[CoreConstants.DM1_COEFFS].address + i + (uint)DspInfo.DM1StartAddress;
                parameters.Add(new DortaTor.TypeDefinitions.Parameters.NumericParameter()
                {
                    Name = CoreConstants.DYNAMIC_PARAM_PARAM_PREFIX + i.ToString(),
                    ModuleId = CoreConstants.APP_FW_MODULEID,
                    Address = dm1,
                    Mode = DortaTor.TypeDefinitions.Package.EPackageMode.MemWrite,
                    DataFormat = DortaTor.TypeDefinitions.Data.EDataFormat.FixPoint8d24,
                });
                // The map entry keeps the relative address (302 in that example) tagged as DM1,
                // like the entries made in Fill_And_Lookup_Memory.
                addr = CreateAddressInfo((uint)_memoryAllocator.DM1LookupList[CoreConstants.DM1_COEFFS].address + i, Sigma300.MEM.DM1);
                AddressMap.Add(CoreConstants.DYNAMIC_PARAM_PARAM_PREFIX + i.ToString(), addr);
            }

            // The count parameter's address comes from the DM1 lookup of the DM0 auto-read
            // register name, plus the DM1 start.
            uint dm1address = (uint)(_memoryAllocator.DM1LookupList[CoreConstants.SysRegAutoReadDM0].address + DspInfo.DM1StartAddress);
            parameters.Add(new DortaTor.TypeDefinitions.Parameters.NumericParameter()
            {
                Name = CoreConstants.DYNAMIC_PARAM_PARAMS_DM1_DYN_PARAM_COUNT,
                ModuleId = CoreConstants.APP_FW_MODULEID,
                Address = dm1address,
                Mode = DortaTor.TypeDefinitions.Package.EPackageMode.MemWrite,
                DataFormat = DortaTor.TypeDefinitions.Data.EDataFormat.FixPoint8d24,
            });
            // The map entry again uses the relative address.
            addr = CreateAddressInfo((uint)_memoryAllocator.DM1LookupList[CoreConstants.SysRegAutoReadDM0].address, Sigma300.MEM.DM1);
            AddressMap.Add(CoreConstants.DYNAMIC_PARAM_PARAMS_DM1_DYN_PARAM_COUNT, addr);

            AddNumSafeLoadToAddressMap(parameters, AddressMap);
        }

        #endregion
    }
}
