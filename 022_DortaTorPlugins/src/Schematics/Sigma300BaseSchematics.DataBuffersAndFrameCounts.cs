/*
 * Rebuilds the code-generation framework's linked algorithm code and turns byte images and
 * safeload settings into packets. AddAlgLinkedCode resets the per-module counters and
 * `_frameWork`, then walks the sample-rate list and the block list in that order. Where rates or
 * block lengths change, it inserts generated linking elements ahead of the entries. The
 * GetDataBuffers overloads wrap bytes in a MemWrite DataResult and pass it through UpdatePack.
 * CreateDataBuffersWoHeapAndModulo and AppendSafeloadConfig build on that packet shape. The
 * predicate methods select plugin properties by name and by whether this plugin owns them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Plugins;
using global::Sigma300;

namespace DortaTor.Plugins.Schematics
{
    public abstract partial class Sigma300BaseSchematics : BaseSchematic, IDisposable
    {
        /// <summary>
        /// Each call starts from an empty state: fresh counter dictionaries and a cleared
        /// framework. Entries then reach `_frameWork` in list order. Subroutines, block-process
        /// entries and plain entries each go to their own AddAlgLinkedCode* call.
        /// </summary>
        protected void AddAlgLinkedCode()
        {
            // Both dictionaries are keyed by CellName, so a later entry with the same cell name
            // overwrites an earlier one.
            moduleInstructionCounts = new Dictionary<string, long>();
            moduleRecursiveCalls = new Dictionary<string, long>();

            _frameWork.ClearAll();

            // When either multi-rate flag is set, plain entries are grouped by sample rate with
            // generated linking elements between groups.
            bool hasBlockOutput = this.isSampleMultiRate || this.isBlockMultiRate;
            if (this.linkedCodeFromAlgorithms != null)
            {
                // The -1 start value makes the first plain entry differ from the current rate, so
                // it gets a linking element. blockProcessCellCount numbers those elements 0, 1, 2
                // and so on.
                double sampleRate = -1;
                int blockProcessCellCount = 0;
                foreach (LinkElement linkedEntry in this.linkedCodeFromAlgorithms)
                {
                    if (linkedEntry.IsSubroutine)
                        _frameWork.AddAlgLinkedCodeSubroutine(linkedEntry);
                    else
                    {
                        if (linkedEntry.IsBlockProcess)
                            _frameWork.AddAlgLinkedCodeBlock(linkedEntry);
                        else
                        {
                            if (hasBlockOutput)
                            {
                                double currentSampleRate = (double)linkedEntry.Directives[0];
                                // Rates 48000, 48000, 96000, 48000 give linking elements 0, 1 and
                                // 2, placed before the first, third and fourth entries. Each
                                // element is added before the entry itself.
                                if (currentSampleRate != sampleRate)
                                {
                                    _frameWork.AddAlgLinkedCode(CreateLinking(blockProcessCellCount++, currentSampleRate));
                                }
                                sampleRate = currentSampleRate;
                                // With block output active, schematicSampleRate is pinned to 48000 instead
                                // of the entry's own rate. Otherwise it ends up holding the rate
                                // of the last non-block entry.
                                schematicSampleRate = 48000;
                            }
                            else
                                schematicSampleRate = (double)linkedEntry.Directives[0];

                            _frameWork.AddAlgLinkedCode(linkedEntry);
                        }

                        // Only positive counts are recorded. Subroutine entries never reach this
                        // point, so they are never counted.
                        if (linkedEntry.InstructionCount > 0)
                            moduleInstructionCounts[linkedEntry.CellName] = linkedEntry.InstructionCount;

                        if (linkedEntry.RecursiveCalls > 0)
                            moduleRecursiveCalls[linkedEntry.CellName] = linkedEntry.RecursiveCalls;
                    }
                }
            }

            // This second list is handed to `_frameWork` only after every entry of the first list.
            if (linkedBlockAlgorithms != null)
            {
                // The -1 values force a block header before the first block input that is seen.
                int curBlockLength = -1;
                double curBlockSampleRate = -1;
                foreach (LinkElement linkedEntry in this.linkedBlockAlgorithms)
                {
                    if (linkedEntry.IsSubroutine)
                        _frameWork.AddAlgLinkedCodeSubroutine(linkedEntry);
                    else
                    {
                        if (linkedEntry.IsBlockProcess)
                        {
                            if (isBlockMultiRate)
                            {
                                if (linkedEntry.IsBlockInput)
                                {
                                    // For complex input the length in Directives[1] is halved, so
                                    // 256 becomes 128.
                                    int newInLength = linkedEntry.IsBlockComplexInput ? (Int32)linkedEntry.Directives[1] / 2 : (Int32)linkedEntry.Directives[1];
                                    double newSampleRate = (double)linkedEntry.Directives[0];
                                    // Both branches add the same header, so a change in either the
                                    // rate or the length starts a new block group. Inputs at
                                    // (48000, 64), (48000, 64) and (48000, 128) get headers before
                                    // the first and third entries only.
                                    if (newSampleRate != curBlockSampleRate)
                                    {
                                        _frameWork.AddAlgLinkedCodeBlock(GetBlockLinkElement(newSampleRate, newInLength));
                                    }
                                    else if (newInLength != curBlockLength)
                                    {
                                        _frameWork.AddAlgLinkedCodeBlock(GetBlockLinkElement(newSampleRate, newInLength));
                                    }
                                    curBlockSampleRate = newSampleRate;
                                    curBlockLength = newInLength;


                                }
                                // The entry itself is always added, after any header, whether or
                                // not it is a block input.
                                _frameWork.AddAlgLinkedCodeBlock(linkedEntry);
                            }
                            else
                                _frameWork.AddAlgLinkedCodeBlock(linkedEntry);
                        }
                        else
                            _frameWork.AddAlgLinkedCode(linkedEntry);

                        if (linkedEntry.InstructionCount > 0)
                            moduleInstructionCounts[linkedEntry.CellName] = linkedEntry.InstructionCount;

                        if (linkedEntry.RecursiveCalls > 0)
                            moduleRecursiveCalls[linkedEntry.CellName] = linkedEntry.RecursiveCalls;
                    }
                }

            }

            // Variant data is applied only when both the address list and the per-variant command
            // counts are non-empty. The variant's EEPROM settings are filled in before the limits are
            // copied across.
            if ((usedVariant != null) && isVariantModeEnabled
                && usedVariant.Variant_Addresses.Any() && usedVariant.Num_Commands_p_Variant.Any())
            {
                EEPROM_Reads_Direction();
                usedVariant.MaxMips = this.DspInfo.MaxMips;
                usedVariant.Total_DM0_Memory = this.DspInfo.DM0Size;
                usedVariant.Total_DM1_Memory = this.DspInfo.DM1Size;

                // If the variant condition fails, this method leaves these three framework fields
                // untouched.
                _frameWork.Uses_Variant = usedVariant.Uses_Variant;
                _frameWork.VariantBeginningCode = usedVariant.VariantBeginningCode();
                _frameWork.VariantBeginningCode_Complement = usedVariant.VariantBeginningCode_Complement();
            }
        }

        /// <summary>
        /// Builds a MemWrite packet with 4-byte registers and 2-byte addresses and copies the bytes
        /// in array order. An empty array yields a packet with no data. The object passed to
        /// UpdatePack is returned, not UpdatePack's result.
        /// </summary>
        protected DortaTor.TypeDefinitions.CodeGenerator.DataResult GetDataBuffers(string name, UInt32 address, byte[] programData)
        {
            DortaTor.TypeDefinitions.CodeGenerator.DataResult dbuf = new DortaTor.TypeDefinitions.CodeGenerator.DataResult
            {
                Mode = DortaTor.TypeDefinitions.Package.EPackageMode.MemWrite,
                RegisterByteLength = 4,
                AddressByteLength = 2,
                Name = name,
                Address = address,
                PacketSender = Uid,
                DataFormat = DortaTor.TypeDefinitions.Data.EDataFormat.Hexadecimal
            };
            for (int i = 0; i < programData.Length; i++)
                dbuf.Data.Add(programData[i]);

            UpdatePack(dbuf);
            return dbuf;
        }

        /// <summary>
        /// Same packet as the array overload, except the bytes follow the collection's enumeration
        /// order.
        /// </summary>
        protected DortaTor.TypeDefinitions.CodeGenerator.DataResult GetDataBuffers(string name, UInt32 address, ICollection<byte> programData)
        {
            DortaTor.TypeDefinitions.CodeGenerator.DataResult dbuf = new DortaTor.TypeDefinitions.CodeGenerator.DataResult
            {
                Mode = DortaTor.TypeDefinitions.Package.EPackageMode.MemWrite,
                RegisterByteLength = 4,
                AddressByteLength = 2,
                Name = name,
                Address = address,
                PacketSender = Uid,
                DataFormat = DortaTor.TypeDefinitions.Data.EDataFormat.Hexadecimal
            };
            dbuf.Data.Clear();
            foreach (byte item in programData)
            {
                dbuf.Data.Add(item);
            }

            UpdatePack(dbuf);
            return dbuf;
        }

        /// <summary>
        /// Splits a program image into two MemWrite packets that skip the heap/modulo region.
        /// start_address and length count 4-byte words from startAddress, so byte offsets are those
        /// word counts times 4. The two packets are named packName plus "1" and "2".
        /// </summary>
        protected void CreateDataBuffersWoHeapAndModulo(ICollection<DortaTor.TypeDefinitions.CodeGenerator.DataResult> dataBuffers,
            string packName, BlockInfo heapAndModuloInfo, UInt32 startAddress, byte[] data)
        {

            UInt32 addr1 = startAddress;
            // For example, with startAddress 0x1000, start_address 16, length 8 and 128 bytes of
            // data, the first packet covers bytes 0..63 at address 0x1000.
            int x = heapAndModuloInfo.start_address * 4;
            byte[] progData1 = new byte[x];
            Buffer.BlockCopy(data, 0, progData1, 0, x);
            dataBuffers.Add(GetDataBuffers(packName + "1", addr1, progData1));

            // Continuing the example, the second packet starts at word 0x1000 + 16 + 8 = 0x1018,
            // takes byte 96 onward, and is 128 - 32 - 64 = 32 bytes long.
            uint addr2 = startAddress + (uint)heapAndModuloInfo.start_address + (uint)heapAndModuloInfo.length;
            int count2 = data.Length - heapAndModuloInfo.length * 4 - x;
            int start2 = x + heapAndModuloInfo.length * 4;
            // If the region reaches past the end of data, count2 is negative and creating the
            // array throws OverflowException.
            byte[] progData2 = new byte[count2];
            Buffer.BlockCopy(data, start2, progData2, 0, count2);
            dataBuffers.Add(GetDataBuffers(packName + "2", addr2, progData2));
        }


        /// <summary>
        /// The address field spans two consecutive addresses. The data field spans dataBufSize
        /// addresses starting at dataAddr, so 0x6000 with a size of 5 ends at 0x6004.
        /// </summary>
        void ConfigSafeLoadSetting(uint dataAddr, uint addrAddr, int dataBufSize)
        {
            SafeLoadAddressRegs = new MemoryField(addrAddr, addrAddr + 1, 4, 4, "Address");
            SafeLoadDataRegs = new MemoryField(dataAddr, (uint)(dataAddr + dataBufSize - 1), 4, 4, "Data");
        }

        public Dictionary<string, string> ProtectedModuleList { get { return protectedModuleList; } }

        /// <summary>
        /// Setting this replaces the whole collection reference rather than its contents.
        /// </summary>
        public Collection<DortaTor.Plugins.Cores.Sigma300.IPATEntry> FixedAddrTableEntries { get { return fixedAddressTable; } set { fixedAddressTable = value; } }

        /// <summary>
        /// OwnerUid is set to this plugin's Uid, which is what the owner checks in the predicates
        /// below compare against.
        /// </summary>
        private PluginProperty CreateProperty(string name, object value, EPluginPropertyType type, EPropertyUsage propuse)
        {
            return new PluginProperty
            {
                Name = name,
                Value = value,
                OwnerUid = Uid,
                PropertyType = type,
                PropertyUsage = propuse
            };
        }

        /// <summary>
        /// Replaces the contents of dataBuffers with zero-filled RegWrite packets. These are the
        /// safeload data buffer, the safeload address word and, when dm1AddressMap holds them, the
        /// safeload parameter or read registers.
        /// </summary>
        void AppendSafeloadConfig(ICollection<DataResult> dataBuffers)
        {
            dataBuffers.Clear();
            uint addrAddr = 0;
            uint dataAddr = 0;
            // The address is looked up in memAddressMap first, then in dm1AddressMap. If neither holds
            // the name, the address stays 0.
            if (memAddressMap.Contains(_frameWork.AddressMapName))
                addrAddr = (UInt32)memAddressMap[_frameWork.AddressMapName];
            else if (dm1AddressMap.Contains(_frameWork.AddressMapName))
                addrAddr = (uint)dm1AddressMap[_frameWork.AddressMapName];

            // The data-map address uses the same lookup order as the address-map address and also
            // falls back to 0.
            if (memAddressMap.Contains(_frameWork.DataMapName))
                dataAddr = (UInt32)memAddressMap[_frameWork.DataMapName];
            else if (dm1AddressMap.Contains(_frameWork.DataMapName))
                dataAddr = (uint)dm1AddressMap[_frameWork.DataMapName];

            DataResult dataData = new DataResult
            {
                Name = FrameWork.DataMapName,
                Mode = DortaTor.TypeDefinitions.Package.EPackageMode.RegWrite,
                PayloadType = DortaTor.TypeDefinitions.Package.EPayloadType.Data,
                DataFormat = DortaTor.TypeDefinitions.Data.EDataFormat.Hexadecimal,
                Address = dataAddr,
                AddressByteLength = 2,
            };
            // The data buffer is MaxSafeloadSize words of 4 zero bytes each, so a size of 5 gives
            // 20 bytes.
            for (int i = 0; i < MaxSafeloadSize * 4; i++)
                dataData.Data.Add(0);
            // Unlike GetDataBuffers, UpdatePack's return value is what gets stored here.
            dataBuffers.Add(UpdatePack(dataData));

            DataResult addrData = new DataResult
            {
                Name = FrameWork.AddressMapName,
                Mode = DortaTor.TypeDefinitions.Package.EPackageMode.RegWrite,
                PayloadType = DortaTor.TypeDefinitions.Package.EPayloadType.Data,
                DataFormat = DortaTor.TypeDefinitions.Data.EDataFormat.Hexadecimal,
                Address = addrAddr,
                AddressByteLength = 2,
            };
            for (int i = 0; i < 4; i++)
                addrData.Data.Add(0);
            dataBuffers.Add(UpdatePack(addrData));

            if (dm1AddressMap != null)
            {
                // The parameter address takes precedence: when it is present, the read-address and
                // read-data packets are not emitted even if those keys exist.
                if (dm1AddressMap.ContainsKey(Sigma300.Safeload_Algorithm_base.SAFELOAD_PARAM_ADDR))
                {
                    DataResult safeload_dataData = new DataResult
                    {
                        Name = Sigma300.Safeload_Algorithm_base.SAFELOAD_PARAM_ADDR,
                        Mode = DortaTor.TypeDefinitions.Package.EPackageMode.RegWrite,
                        PayloadType = DortaTor.TypeDefinitions.Package.EPayloadType.Data,
                        DataFormat = DortaTor.TypeDefinitions.Data.EDataFormat.Hexadecimal,
                        Address = (uint)dm1AddressMap[Sigma300.Safeload_Algorithm_base.SAFELOAD_PARAM_ADDR],
                        AddressByteLength = 2,
                    };
                    for (int i = 0; i < 4; i++)
                        safeload_dataData.Data.Add(0);
                    dataBuffers.Add(UpdatePack(safeload_dataData));
                }
                else if (dm1AddressMap.ContainsKey(Sigma300.Safeload_Algorithm_base.SAFELOAD_READ_ADDR))
                {
                    DataResult safeload_addrData = new DataResult
                    {
                        Name = Sigma300.Safeload_Algorithm_base.SAFELOAD_READ_ADDR,
                        Mode = DortaTor.TypeDefinitions.Package.EPackageMode.RegWrite,
                        PayloadType = DortaTor.TypeDefinitions.Package.EPayloadType.Data,
                        DataFormat = DortaTor.TypeDefinitions.Data.EDataFormat.Hexadecimal,
                        Address = (uint)dm1AddressMap[Sigma300.Safeload_Algorithm_base.SAFELOAD_READ_ADDR],
                        AddressByteLength = 2,
                    };
                    for (int i = 0; i < 4; i++)
                        safeload_addrData.Data.Add(0);
                    dataBuffers.Add(UpdatePack(safeload_addrData));

                    DataResult safeload_dataData = new DataResult
                    {
                        Name = Sigma300.Safeload_Algorithm_base.SAFELOAD_READ_DATA,
                        Mode = DortaTor.TypeDefinitions.Package.EPackageMode.RegWrite,
                        PayloadType = DortaTor.TypeDefinitions.Package.EPayloadType.Data,
                        DataFormat = DortaTor.TypeDefinitions.Data.EDataFormat.Hexadecimal,
                        Address = (uint)dm1AddressMap[Sigma300.Safeload_Algorithm_base.SAFELOAD_READ_DATA],
                        AddressByteLength = 2,
                    };
                    for (int i = 0; i < 4; i++)
                        safeload_dataData.Data.Add(0);
                    dataBuffers.Add(UpdatePack(safeload_dataData));


                }
            }
            return;
        }

        /// <summary>
        /// Matches any property owned by this plugin, whatever its name.
        /// </summary>
        private bool GetPluginPropertyForSampleRateChange_FrameCount(PluginProperty p)
        {
            return p.OwnerUid == Uid;
        }

        /// <summary>
        /// This and the following name-based predicates use case-sensitive substring matching, so
        /// longer names containing the text also match. All of them exclude properties owned by
        /// this plugin, so only properties from other owners are selected.
        /// </summary>
        private bool GetPluginPropertyForTxPortNumberChange_FrameCount(PluginProperty p)
        {
            return p.Name.Contains("NumberOfPorts_Tx_Even_FrameCount") && p.OwnerUid != Uid;
        }

        private bool GetPluginPropertyForRxPortNumberChange_FrameCount(PluginProperty p)
        {
            return p.Name.Contains("NumberOfPorts_Rx_Even_FrameCount") && p.OwnerUid != Uid;
        }

        private bool GetPluginPropertyForTxDisablement_FrameCount(PluginProperty p)
        {
            return p.Name.Contains("DisableTx_Even_FrameCount") && p.OwnerUid != Uid;
        }

        private bool GetPluginPropertyForRxDisablement_FrameCount(PluginProperty p)
        {
            return p.Name.Contains("DisableRx_Even_FrameCount") && p.OwnerUid != Uid;
        }

        /// <summary>
        /// Matches the "DisableRxOrTx" name, which the plain "DisableRx" predicate above would not
        /// match, since "DisableRx_" is not a substring of it.
        /// </summary>
        private bool GetPluginPropertyForRxEnablementOrDisablement_FrameCount(PluginProperty p)
        {
            return p.Name.Contains("DisableRxOrTx_Even_FrameCount") && p.OwnerUid != Uid;
        }

        private bool GetPluginPropertyForTxEnablementOrDisablement_FrameCount(PluginProperty p)
        {
            return p.Name.Contains("DisableTxOrRx_Even_FrameCount") && p.OwnerUid != Uid;
        }

        /// <summary>
        /// Same test as the sample-rate predicate: every property owned by this plugin matches.
        /// </summary>
        private bool GetPluginPropertyForSampleRateAndMasterResetChange_FrameCount(PluginProperty p)
        {
            return p.OwnerUid == Uid;
        }

        private bool GetPluginPropertyForSampleRateChange_BlockLength(PluginProperty p)
        {
            // Unlike the other predicates, this one needs an exact name match against one of the
            // two names, and it still requires another owner.
            return (p.Name == "SampleRate_BlockLen" || p.Name == "SampleRateAndMasterReset_BlockLen") && p.OwnerUid != Uid;
        }
    }
}
