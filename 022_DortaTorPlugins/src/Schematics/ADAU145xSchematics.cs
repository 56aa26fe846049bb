/*
 * Turns register settings, assembled program memory and data memory into ordered download packets
 * and EEPROM images for an ADAU1450, 1451 or 1452 DSP core, picked by CoreName. One
 * ADAU145XRegisters instance holds the current register values, and every packet builder reads it.
 * UpdateMPModeRegisters is the only method here that changes those values. UpdateDSPInfo sets
 * DspInfo, which SetFramework, InitEEPROM, address mapping and buffer creation all read, so it has
 * to run before them. AssemblerBuild fills MemAlloc, which the data buffer and safeload address
 * code read afterwards.
 */
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.Schematics
{
    using Processors.Sigma300;
    using Plugins.Cores.Sigma300;
    using Sigma300;
    using TypeDefinitions;
    using TypeDefinitions.Data;
    using TypeDefinitions.Package;
    using TypeDefinitions.Plugins;
    using TypeDefinitions.Parameters;
    using TypeDefinitions.CodeGenerator;

    /// <summary>Defines a new ADAU145xSchematics object.</summary>
    public sealed class ADAU145xSchematics : Sigma300BaseSchematics
    {
        #region Private fields
        /// <summary>
        /// Register model created by the constructor. The DataInt values it holds are the live
        /// state that the mute, register download and EEPROM methods turn into packets.
        /// </summary>
        private ADAU145XRegisters Registers;
        #endregion

        #region Constructors
        public ADAU145xSchematics()
        {
            Registers = new ADAU145XRegisters();
        }
        #endregion

        #region Properties
        public override string Name { get { return "ADAU145xSchematics"; } }

        public override System.Version VersionNumber { get { return new System.Version(1, 0, 0, 0); } }

        public override string Caption { get { return "ADAU145xSchematics"; } }

        /// <summary>
        /// Describes a sample layout of three algorithm children at fixed positions and two
        /// channels. The channels link pins ch_L and ch_R of source 0 to pin In of targets 1 and 2,
        /// and differ only in source pin and target index.
        /// </summary>
        protected override List<PluginChild> FormSampleDetails()
        {
            return new List<PluginChild>()
            {
                new PluginChild()
                {
                    Name = "Output_hdphn_l",
                    Position = new Position(0,300),
                    Type = typeof(IAlgorithm)
                },
                new PluginChild()
                {
                    Name = "Output_l",
                    Position = new Position(600,300),
                    Type = typeof(IAlgorithm)
                },
                new PluginChild()
                {
                    Name = "Output_l",
                    Position = new Position(600,600),
                    Type = typeof(IAlgorithm)
                },
                new PluginChild() {
                    Name = "ch0",
                    Type = typeof(IChannel),
                    SourceIndex = 0,
                    SourcePin = "ch_L",
                    SourcePinType = EPinType.Analog,
                    TargetIndex = 1,
                    TargetPin = "In"
                },
                new PluginChild() {
                    Name = "ch0",
                    Type = typeof(IChannel),
                    SourceIndex = 0,
                    SourcePin = "ch_R",
                    SourcePinType = EPinType.Analog,
                    TargetIndex = 2,
                    TargetPin = "In"
                },
            };
        }

        /// <summary>
        /// Builds the mute sequence, or an empty collection when register download is disabled. The
        /// list order is the order the packets are emitted: HIBERNATE 0 then 1, a custom
        /// SW_RESET_DELAY_CYCLES packet with payload 0x00, 0xFF, then KILL_CORE 0 then 1. senderUid
        /// is stamped only on the custom packet, because the register packets come from
        /// PerformChange. Every PerformChange call in this class passes Caption and 2 after the
        /// value.
        /// </summary>
        protected override ICollection<DataResult> MutePartNoReset(string senderUid, bool _disableRegisterDownload)
        {
            ICollection<DataResult> packets = new System.Collections.ObjectModel.Collection<DataResult>();

            if (!_disableRegisterDownload)
            {
                // HIBERNATE is written twice, 0 and then 1, as two separate packets, so the
                // register sees both values in that order.
                packets.Add(UpdatePack(Registers.HIBERNATE.PerformChange(0, Caption, 2)));
                packets.Add(UpdatePack(Registers.HIBERNATE.PerformChange(1, Caption, 2)));
                DataResult pack = new TypeDefinitions.CodeGenerator.DataResult()
                {
                    Name = "SW_RESET_DELAY_CYCLES",
                    Mode = EPackageMode.Custom,
                    PacketSender = senderUid,
                    DataFormat = TypeDefinitions.Data.EDataFormat.Hexadecimal
                };
                pack.Data.Add(0);
                pack.Data.Add(0xFF);
                packets.Add(UpdatePack(pack));
                packets.Add(UpdatePack(Registers.KILL_CORE.PerformChange(0, Caption, 2)));
                packets.Add(UpdatePack(Registers.KILL_CORE.PerformChange(1, Caption, 2)));
            }
            return packets;
        }

        /// <summary>
        /// Builds the unmute sequence in the reverse spirit of MutePartNoReset: clear KILL_CORE,
        /// set START_ADDRESS to 0, pulse START_PULSE with 2, and toggle START_CORE 0 then 1. Then
        /// comes a custom SW_RESET_CYCLES packet with payload 0, 1, and finally HIBERNATE goes back
        /// to 0. When download is disabled the collection comes back empty.
        /// </summary>
        protected override ICollection<DataResult> UnmutePart(string senderUid, bool _disableRegisterDownload)
        {
            ICollection<DataResult> packets = new System.Collections.ObjectModel.Collection<DataResult>();

            if (!_disableRegisterDownload)
            {
                packets.Add(UpdatePack(Registers.KILL_CORE.PerformChange(0, Caption, 2)));
                packets.Add(UpdatePack(Registers.START_ADDRESS.PerformChange(0, Caption, 2)));
                packets.Add(UpdatePack(Registers.START_PULSE.PerformChange(2, Caption, 2)));
                packets.Add(UpdatePack(Registers.START_CORE.PerformChange(0, Caption, 2)));
                packets.Add(UpdatePack(Registers.START_CORE.PerformChange(1, Caption, 2)));
                DataResult pack = new TypeDefinitions.CodeGenerator.DataResult()
                {
                    Name = "SW_RESET_CYCLES",
                    Mode = EPackageMode.Custom,
                    PacketSender = senderUid,
                    DataFormat = TypeDefinitions.Data.EDataFormat.Hexadecimal
                };
                pack.Data.Add(0);
                pack.Data.Add(1);
                packets.Add(UpdatePack(pack));
                packets.Add(UpdatePack(Registers.HIBERNATE.PerformChange(0, Caption, 2)));
            }
            return packets;
        }

        /// <summary>
        /// Builds the full register download in a fixed order. First an optional PLL_ENABLE write
        /// of zero, then one packet per download group, then KILL_CORE 0 and 1 when selfboot is on.
        /// Last come writes for every writable register whose current value differs from its
        /// recorded default. Nothing is emitted when register download is disabled.
        /// </summary>
        protected override ICollection<DataResult> GetRegisters(bool _disableRegisterDownload, bool _disablePLLReset, bool _isSelfbootEnabled)
        {
            ICollection<DataResult> packets = new System.Collections.ObjectModel.Collection<DataResult>();

            if (!_disableRegisterDownload)
            {
                if (!_disablePLLReset)
                {
                    // The pack is created from PLL_ENABLE for its address and header, then its
                    // payload is replaced with two zero bytes, so the write sends zero whatever
                    // DataInt currently holds.
                    DataResult PLLPack = Registers.PLL_ENABLE.CreatePack(Caption, 2);
                    PLLPack.Data.Clear();
                    PLLPack.Data.Add(0x00);
                    PLLPack.Data.Add(0x00);
                    packets.Add(UpdatePack(PLLPack));
                }

                foreach (RegisterGroup group in Registers.DownLoadGroups)
                {
                    // The group named exactly Reset_Ignored_Regs is not downloaded. Its place in
                    // the sequence is taken by a SW_RESET_DELAY_CYCLES packet with payload 0x00,
                    // 0xFF, and unlike the one in MutePartNoReset this packet gets no
                    // PacketSender.
                    if (group.Name == "Reset_Ignored_Regs")
                    {
                        DataResult pack = new TypeDefinitions.CodeGenerator.DataResult()
                        {
                            Name = "SW_RESET_DELAY_CYCLES",
                            Mode = EPackageMode.Custom,
                            DataFormat = TypeDefinitions.Data.EDataFormat.Hexadecimal
                        };
                        pack.Data.Add(0x00);
                        pack.Data.Add(0xFF);
                        packets.Add(UpdatePack(pack));
                    }
                    else
                    {
                        packets.Add(UpdatePack(group.CreatePack(Caption, 2)));
                    }
                }

                if (_isSelfbootEnabled)	//Issue kill core when selfboot is enabled.
                {
                    packets.Add(UpdatePack(Registers.KILL_CORE.PerformChange(0, Caption, 2)));
                    packets.Add(UpdatePack(Registers.KILL_CORE.PerformChange(1, Caption, 2)));
                }

                // Only writable registers that changed are sent. For example, a register with
                // default 0 and DataInt 0 is skipped, and one with default 0 and DataInt 3 gets
                // its own packet. Read-only registers are skipped even when they differ.
                foreach (KeyValuePair<Register, uint> registerDefault in Registers.RegistersDefaults)
                {
                    if (registerDefault.Key.MemField.IsWritable && (registerDefault.Key.DataInt != registerDefault.Value))
                    {
                        packets.Add(UpdatePack(registerDefault.Key.CreatePack(Caption, 2)));
                    }
                }
            }
            return packets;
        }

        /// <summary>
        /// The EEPROM image is laid out from the register SPI map and the current DspInfo, so
        /// DspInfo must already match the selected core.
        /// </summary>
        protected override Sigma300E2Prom InitEEPROM()
        {
            return new Sigma300E2Prom(Registers.SpiMap, DspInfo);
        }

        protected override void GetEEPROMHeader(Sigma300E2Prom eprom, int eepromSpeed)
        {
            // The header takes the current DataInt of PLL_CTRL1, then PLL_CTRL0, then MCLK_OUT, in
            // that argument order, followed by the EEPROM speed.
            eprom.AddHead(Registers.PLL_CTRL1.DataInt, Registers.PLL_CTRL0.DataInt, Registers.MCLK_OUT.DataInt, eepromSpeed);
        }
        /// <summary>
        /// Sets MPn_MODE to 1 for each true entry, where n is the entry's position in the
        /// dictionary's enumeration, from 0 to 13. Keys are never read. A false entry leaves that
        /// register as it was rather than clearing it. Entries past position 13 fall to the default
        /// case and change nothing, and a Value that is not a Dictionary&lt;string, bool&gt; makes
        /// the method do nothing.
        /// </summary>
        protected override void UpdateMPModeRegisters(PluginProperty property)
        {
            Dictionary<string, bool> mPModeRegisters = property.Value as Dictionary<string, bool>;
            if (mPModeRegisters != null && Registers != null)
            {
                for (int i = 0; i < mPModeRegisters.Count; i++)
                {
                    switch (i)
                    {
                        case 0: //MP0
                            if (mPModeRegisters.ElementAt(i).Value == true)
                                Registers.MP0_MODE.DataInt = 1;
                            break;
                        case 1: //MP1
                            if (mPModeRegisters.ElementAt(i).Value == true)
                                Registers.MP1_MODE.DataInt = 1;
                            break;
                        case 2: //MP2
                            if (mPModeRegisters.ElementAt(i).Value == true)
                                Registers.MP2_MODE.DataInt = 1;
                            break;
                        case 3: //MP3
                            if (mPModeRegisters.ElementAt(i).Value == true)
                                Registers.MP3_MODE.DataInt = 1;
                            break;
                        case 4: //MP4
                            if (mPModeRegisters.ElementAt(i).Value == true)
                                Registers.MP4_MODE.DataInt = 1;
                            break;
                        case 5: //MP5
                            if (mPModeRegisters.ElementAt(i).Value == true)
                                Registers.MP5_MODE.DataInt = 1;
                            break;
                        case 6: //MP6
                            if (mPModeRegisters.ElementAt(i).Value == true)
                                Registers.MP6_MODE.DataInt = 1;
                            break;
                        case 7: //MP7
                            if (mPModeRegisters.ElementAt(i).Value == true)
                                Registers.MP7_MODE.DataInt = 1;
                            break;
                        case 8: //MP8
                            if (mPModeRegisters.ElementAt(i).Value == true)
                                Registers.MP8_MODE.DataInt = 1;
                            break;
                        case 9: //MP9
                            if (mPModeRegisters.ElementAt(i).Value == true)
                                Registers.MP9_MODE.DataInt = 1;
                            break;
                        case 10: //MP10
                            if (mPModeRegisters.ElementAt(i).Value == true)
                                Registers.MP10_MODE.DataInt = 1;
                            break;
                        case 11: //MP11
                            if (mPModeRegisters.ElementAt(i).Value == true)
                                Registers.MP11_MODE.DataInt = 1;
                            break;
                        case 12: //MP12
                            if (mPModeRegisters.ElementAt(i).Value == true)
                                Registers.MP12_MODE.DataInt = 1;
                            break;
                        case 13: //MP13
                            if (mPModeRegisters.ElementAt(i).Value == true)
                                Registers.MP13_MODE.DataInt = 1;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes register contents into the EEPROM image as a few contiguous blocks instead of one
        /// block per register. Registers are collected by address, runs of nearby addresses are
        /// merged into groups, and each group is padded to a multiple of 4 addresses. Each group
        /// becomes one TargetPackage whose payload holds 4 bytes per address.
        /// </summary>
        protected override void GetRegPacksForEEPROM(Sigma300E2Prom eprom)
        {
            // A SortedDictionary keyed by address makes the grouping loop see addresses in
            // ascending order. A register added later for the same address replaces the earlier
            // entry.
            SortedDictionary<uint, Register> registerMap = new SortedDictionary<uint, Register>();

            foreach (RegisterGroup group in Registers.DownLoadGroups)
            {
                // Groups are skipped when their name is exactly Reset_Ignored_Regs or contains
                // HIBERNATE or KILL_CORE, so none of their registers are placed in the image by
                // this loop.
                if ((group.Name != "Reset_Ignored_Regs")
                    && !group.Name.Contains("HIBERNATE")
                    && !group.Name.Contains("KILL_CORE"))
                {
                    foreach (Register reg in group.Collection)
                    {
                        registerMap[reg.Address] = reg;
                    }
                }
            }

            // Writable registers that differ from their defaults are merged in, and they overwrite
            // any entry a download group already put at the same address.
            foreach (KeyValuePair<Register, uint> registerDefault in Registers.RegistersDefaults)
            {
                if (registerDefault.Key.MemField.IsWritable && (registerDefault.Key.DataInt != registerDefault.Value))
                {
                    registerMap[registerDefault.Key.Address] = registerDefault.Key;
                }
            }

            // START_PULSE is always placed in the map, whether or not it belongs to a download
            // group or differs from its default.
            registerMap[Registers.START_PULSE.Address] = Registers.START_PULSE;

            //Make groups
            List<List<Register>> groups = new List<List<Register>>();
            // lastReg holds the previous address seen and is compared with the next one to decide
            // whether to start a new group.
            uint lastReg = 0;
            foreach (KeyValuePair<uint, Register> kvp in registerMap)
            {
                if (groups.Count == 0)
                {
                    groups.Add(new List<Register>() { kvp.Value });
                    lastReg = kvp.Key;
                    continue;
                }
                // A new group starts when the next address is at least 4 past the previous one.
                // Addresses 10, 11, 13 and 20 give the groups [10, 11, 13] and [20], because 13 <
                // 11 + 4 but 20 >= 13 + 4. Holes inside a group such as address 12 still take up
                // space in the block.
                if (kvp.Key >= (lastReg + 4))	//Colapse adjacent registers if possible, 4 is the threashhold number for deciding whether to colapse or not
                {
                    groups.Add(new List<Register>() { kvp.Value });
                    lastReg = kvp.Key;
                    continue;
                }

                groups[groups.Count - 1].Add(kvp.Value);
                lastReg = kvp.Key;
            }

            for (int i = 0; i < groups.Count; i++)
            {
                // The group spans from its first register's address to one past its last, so [10,
                // 11, 13] gives start 10, end 14 and length 4.
                uint grpSAddress = groups[i][0].Address;
                uint grpEAddress = groups[i][groups[i].Count - 1].Address + 1;
                uint grpLength = grpEAddress - grpSAddress;

                // The length is rounded up to the next multiple of 4. Group [20] has end 21 and
                // length 1, so it becomes 21 + (4 - 1) - 20 = 4. A group from 10 to 15 has length
                // 6, so it becomes 16 + (4 - 2) - 10 = 8. A length that is already a multiple of 4
                // is left alone.
                if ((grpLength % 4) > 0)
                {
                    grpLength = (grpEAddress) + (4 - (((grpEAddress - grpSAddress)) % 4)) - grpSAddress;
                }

                // The pack built from the group's first register supplies the address and header
                // fields, and its own payload is discarded in favour of the array built below.
                DataResult pack = groups[i][0].CreatePack(base.Uid, (int)grpLength * 4);
                pack.Data.Clear();

                // Each address slot takes 4 bytes, and idx starts at 2, so the bytes for the k-th
                // address are copied to offset 2 + 4k.
                byte[] data = new byte[((int)grpLength) * 4];
                int idx = 2;

                for (uint j = grpSAddress; j < (grpSAddress + grpLength); j++)
                {
                    try
                    {
                        // Bytes come only from registers listed in RegistersDefaults, and each
                        // one's current pack is copied, not its default value. An address with no
                        // such entry, including padding addresses, stays zero. Any exception
                        // during the lookup or copy is swallowed and that slot is left as it was.
                        KeyValuePair<Register, uint> def = Registers.RegistersDefaults.Where(t => (t.Key.Address == j)).SingleOrDefault();
                        if (def.Key != null)
                        {
                            if (def.Key.MemField.IsWritable)
                            {
                                def.Key.CreatePack(base.Uid, 2).Data.ToArray().CopyTo(data, idx);
                            }
                        }
                    }
                    catch (System.Exception) { }
                    idx = idx + 4;
                }

                for (int j = 0; j < data.Length; j++)
                    pack.Data.Add(data[j]);

                // The EEPROM takes a TargetPackage, not the DataResult. Its address, lengths,
                // name, mode, properties and payload type are copied from the pack, and its Values
                // receive the same bytes as the pack's Data.
                TargetPackage tPack = new TargetPackage()
                {
                    Address = pack.Address,
                    AddressByteLength = pack.AddressByteLength,
                    Name = pack.Name,
                    Mode = pack.Mode,
                    RegisterByteLength = pack.RegisterByteLength
                };

                foreach (KeyValuePair<string, object> prop in pack.Properties)
                    tPack.Properties.Add(prop);

                tPack.PayloadType = pack.PayloadType;
                tPack.Values = new System.Collections.ObjectModel.Collection<byte>();
                for (int j = 0; j < data.Length; j++)
                    tPack.Values.Add(data[j]);

                eprom.Add(tPack);
            }
        }

        /// <summary>
        /// Picks the core description from CoreName. Any name other than ADAU1450 or ADAU1451,
        /// including ADAU1452 and unknown names, gets the ADAU1452 information.
        /// </summary>
        protected override void UpdateDSPInfo()
        {
            switch (CoreName)
            {
                case "ADAU1450":
                    DspInfo = new CoreInformation1450();
                    break;

                case "ADAU1451":
                    DspInfo = new CoreInformation1451();
                    break;

                case "ADAU1452":
                    DspInfo = new CoreInformation1452();
                    break;

                default:
                    DspInfo = new CoreInformation1452();
                    break;
            }
        }

        /// <summary>
        /// Versions 1 to 4 select the plain, the two IRQ workaround or the multirate framework. Any
        /// other version falls back to 1 and is stored as 1. Revision is passed only to the plain
        /// and multirate variants. The framework is built from the current DspInfo and has Build
        /// run on it before it is returned.
        /// </summary>
        protected override BaseFrameWork SetFramework(int version, int revision)
        {
            FrameworkVersion = version;
            if (FrameworkVersion == 1)
            {
                FrameWork = new ADAU145XFrameWork(DspInfo, 5, revision);
            }
            else if (FrameworkVersion == 2)
            {
                FrameWork = new ADAU145XFrameWork_IRQWORKAROUND_A(DspInfo, 5);
            }
            else if (FrameworkVersion == 3)
            {
                FrameWork = new ADAU145XFrameWork_IRQWORKAROUND_B(DspInfo, 5);
            }
            else if (FrameworkVersion == 4)
            {
                FrameWork = new ADAU145XFrameWork_Multirate(DspInfo, 5, revision);
            }
            else
            {
                FrameworkVersion = 1;
                FrameWork = new ADAU145XFrameWork(DspInfo, 5, revision);
            }
            FrameWork.Build();

            return FrameWork;
        }

        /// <summary>
        /// Rebuilds the framework only when the rate mode actually changes. Multirate switches any
        /// non-4 version, including 2 and 3, to version 4. Leaving multirate switches version 4 to
        /// version 1. Both paths reset FrameworkRevision to 1 first.
        /// </summary>
        protected override void UpdateFrameWork(bool multiRate)
        {
            if (multiRate)
            {
                if (FrameworkVersion != 4)
                {
                    FrameworkRevision = 1;	// Default Revison For MultiRate
                    SetFramework(4, FrameworkRevision);
                }
            }
            else
            {
                if (FrameworkVersion == 4)
                {
                    FrameworkRevision = 1;	// Default Revison For Single Rate
                    SetFramework(1, FrameworkRevision);
                }
            }
        }

        /// <summary>
        /// These settings depend on the current framework and DspInfo, so they must be applied
        /// after SetFramework and UpdateDSPInfo.
        /// </summary>
        protected override void UpdateFrameworkProperties()
        {
            //For 145x workaround is to not have handle memory pages
            FrameWork.IPATHandleMemoryPages = false;
            //The jump table is in contigous region that can be byte loaded. Check the framework load sequence
            FrameWork.FixedAddressTableBase = DspInfo.DM1StartAddress + MaxSafeloadSize + 4;
        }

        /// <summary>
        /// MemAlloc is replaced by the allocation from this build, and CreateDataBuffers and
        /// AddNumSafeLoadToAddressMap read it, so assembly must come before either of them.
        /// </summary>
        protected override void AssemblerBuild(ref List<string> codeToCompile)
        {
            Assembler.CodeLines = codeToCompile;
            Assembler.Build();
            MemAlloc = Assembler.MemAlloc;
        }

        /// <summary>
        /// The output collection is cleared first. It then holds one PROG buffer at the program
        /// memory start address, or stays empty when there is no assembler or no program data.
        /// </summary>
        protected override void CreateProgramBuffers(ICollection<DataResult> programBuffers)
        {
            programBuffers.Clear();
            if ((Assembler != null) && (Assembler.ProgramData != null))
            {
                // Iterate through the program memory
                programBuffers.Add(GetDataBuffers("PROG", (uint)DspInfo.ProgMemStartAddress, Assembler.ProgramData));
            }
        }

        /// <summary>
        /// The selfboot variant brackets the PROG buffer with two SW_RESET_DELAY_CYCLES packets of
        /// payload 0x00, 0xFF. Both delay packets are added even when no program data exists.
        /// </summary>
        protected override void CreateSelfbootProgramBuffers(ICollection<DataResult> programBuffers)
        {
            programBuffers.Clear();

            DataResult dly_pck = new TypeDefinitions.CodeGenerator.DataResult()
            {
                Name = "SW_RESET_DELAY_CYCLES",
                Mode = EPackageMode.Custom,
                DataFormat = TypeDefinitions.Data.EDataFormat.Hexadecimal
            };
            dly_pck.Data.Add(0x00);
            dly_pck.Data.Add(0xFF);
            programBuffers.Add(UpdatePack(dly_pck));

            if ((Assembler != null) && (Assembler.ProgramData != null))
            {
                // Iterate through the program memory
                programBuffers.Add(GetDataBuffers("PROG", (uint)DspInfo.ProgMemStartAddress, Assembler.ProgramData));
            }

            dly_pck = new TypeDefinitions.CodeGenerator.DataResult()
            {
                Name = "SW_RESET_DELAY_CYCLES",
                Mode = EPackageMode.Custom,
                DataFormat = TypeDefinitions.Data.EDataFormat.Hexadecimal
            };
            dly_pck.Data.Add(0x00);
            dly_pck.Data.Add(0xFF);
            programBuffers.Add(UpdatePack(dly_pck));
        }

        /// <summary>
        /// Clears the collection, then adds DM0 and after it DM1. For each memory, when zero-init
        /// removal is enabled and the allocator has heap and modulo info, the helper adds buffers
        /// that leave that data out. Otherwise the whole memory image is added as one buffer at the
        /// memory's start address.
        /// </summary>
        protected override void CreateDataBuffers(ICollection<DataResult> dataBuffers)
        {
            dataBuffers.Clear();
            if (EnableDMRemvZeroInit
                && (MemAlloc != null)
                && (MemAlloc.DM0HeapAndModuloInfo != null))
            {
                CreateDataBuffersWoHeapAndModulo(dataBuffers, "DATA0", MemAlloc.DM0HeapAndModuloInfo, (uint)DspInfo.DM0StartAddress, DM0TargetPack.Values as byte[]);     //Data buffers in DM0 - with heap andmodulo data removed!
            }
            else
            {
                dataBuffers.Add(GetDataBuffers("DATA0", (uint)DspInfo.DM0StartAddress, DM0TargetPack.Values));     //Data buffers in DM0
            }
            //Data buffers in DM1
            if (EnableDMRemvZeroInit
                && (MemAlloc != null)
                && (MemAlloc.DM1HeapAndModuloInfo != null))
            {
                CreateDataBuffersWoHeapAndModulo(dataBuffers, "DATA1", MemAlloc.DM1HeapAndModuloInfo, (uint)DspInfo.DM1StartAddress, DM1TargetPack.Values as byte[]);
            }
            else
            {
                dataBuffers.Add(GetDataBuffers("DATA1", (uint)DspInfo.DM1StartAddress, DM1TargetPack.Values));
            }
        }

        /// <summary>
        /// Same DM0 and DM1 selection as CreateDataBuffers, but a SW_RESET_DELAY_CYCLES packet of
        /// payload 0x00, 0xFF follows each memory's buffers, so the order is DM0, delay, DM1,
        /// delay.
        /// </summary>
        protected override void CreateSelfbootDataBuffers(ICollection<DataResult> dataBuffers)
        {
            dataBuffers.Clear();
            if (EnableDMRemvZeroInit
                && (MemAlloc != null)
                && (MemAlloc.DM0HeapAndModuloInfo != null))
            {
                CreateDataBuffersWoHeapAndModulo(dataBuffers, "DATA0", MemAlloc.DM0HeapAndModuloInfo, (uint)DspInfo.DM0StartAddress, DM0TargetPack.Values as byte[]);     //Data buffers in DM0 - with heap andmodulo data removed!
            }
            else
            {
                dataBuffers.Add(GetDataBuffers("DATA0", (uint)DspInfo.DM0StartAddress, DM0TargetPack.Values));     //Data buffers in DM0
            }

            DataResult dly_pck = new TypeDefinitions.CodeGenerator.DataResult()
            {
                Name = "SW_RESET_DELAY_CYCLES",
                Mode = EPackageMode.Custom,
                DataFormat = TypeDefinitions.Data.EDataFormat.Hexadecimal
            };
            dly_pck.Data.Add(0x00);
            dly_pck.Data.Add(0xFF);
            dataBuffers.Add(UpdatePack(dly_pck));

            //Data buffers in DM1
            if (EnableDMRemvZeroInit
                && (MemAlloc != null)
                && (MemAlloc.DM1HeapAndModuloInfo != null))
            {
                CreateDataBuffersWoHeapAndModulo(dataBuffers, "DATA1", MemAlloc.DM1HeapAndModuloInfo, (uint)DspInfo.DM1StartAddress, DM1TargetPack.Values as byte[]);
            }
            else
            {
                dataBuffers.Add(GetDataBuffers("DATA1", (uint)DspInfo.DM1StartAddress, DM1TargetPack.Values));
            }

            dly_pck = new TypeDefinitions.CodeGenerator.DataResult()
            {
                Name = "SW_RESET_DELAY_CYCLES",
                Mode = EPackageMode.Custom,
                DataFormat = TypeDefinitions.Data.EDataFormat.Hexadecimal
            };
            dly_pck.Data.Add(0x00);
            dly_pck.Data.Add(0xFF);
            dataBuffers.Add(UpdatePack(dly_pck));
        }

        /// <summary>
        /// Turns a memory-relative address into an absolute one by adding the DM0 or DM1 start
        /// address and records the memory in a MEM property. For example, offset 0x10 in DM1
        /// becomes DM1StartAddress + 0x10. Any other memory value gets no offset.
        /// </summary>
        protected override AddressInfo CreateAddressInfo(uint address, MEM memory)
        {
            uint memBase = 0x0;
            if (memory == MEM.DM0)
            {
                memBase = (uint)DspInfo.DM0StartAddress;
            }
            else if (memory == MEM.DM1)
            {
                memBase = (uint)DspInfo.DM1StartAddress;
            }
            return new AddressInfo() { Address = address + memBase, AddressProperties = { new AddressInfoProperty() { Name = "MEM", Value = memory } } };
        }

        protected override void UpdateSafeLoadAddressLength(DataResult safeloadAddressPack, int numSafeload, AddressInfo addressInfo)
        {
            // Only the safeload count is appended to the pack's values.
            safeloadAddressPack.Values.Add(numSafeload);
        }

        /// <summary>
        /// Registers the safeload count location as a 32-bit integer parameter. Its absolute
        /// address is the DM1 lookup entry for LUT_TYPE_SEC plus DM1StartAddress. The address map
        /// entry is built from the same raw offset through CreateAddressInfo with DM1, so both
        /// carry the same absolute address. MemAlloc must already be filled by AssemblerBuild.
        /// </summary>
        protected override void AddNumSafeLoadToAddressMap(ICollection<IParameter> schematicParameters, IDictionary<string, AddressInfo> addressMap)
        {
            //Add the address of the param.
            uint numSafeloadRegAddress = (uint)(MemAlloc.DM1LookupList[MemDirectoryTableAllocator.LUT_TYPE_SEC].address + DspInfo.DM1StartAddress);
            schematicParameters.Add(new NumericParameter() { Name = ParamNameNumSafeload, ModuleId = "safeload_num", Address = numSafeloadRegAddress, DataFormat = EDataFormat.Integer32 });
            AddressInfo addressInfo = CreateAddressInfo((uint)MemAlloc.DM1LookupList[MemDirectoryTableAllocator.LUT_TYPE_SEC].address, MEM.DM1);
            addressMap.Add(ParamNameNumSafeload, addressInfo);
        }

        /// <summary>
        /// Builds one write packet for a single value with 2-byte addressing and 4-byte registers.
        /// A TargetDefined format is sent as single-precision float. Values and the ldiAddressing
        /// property are set before FormByteArray, so the byte array is formed from the finished
        /// pack.
        /// </summary>
        protected override void CreateNumericParamWritePacks(NumericParameter param, AddressInfo addrInfo, ICollection<DataResult> paramResults)
        {
            TypeDefinitions.CodeGenerator.DataResult rp = new TypeDefinitions.CodeGenerator.DataResult()
            {
                Name = param.Name,
                Address = addrInfo.Address,
                PacketSender = param.ModuleId,
                SkipCaptureDisplay = param.SkipCaptureDisplay,
                Mode = param.Mode,
                PayloadType = EPayloadType.Data,
                DataFormat = (param.DataFormat == EDataFormat.TargetDefined) ? EDataFormat.SinglePrecisionFloat : param.DataFormat,
                AddressByteLength = 2,
                RegisterByteLength = 4
            };

            rp.Values.Add(param.Value);
            rp.Properties.Add("ldiAddressing", 0);

            rp.FormByteArray();
            paramResults.Add(rp);
        }

        /// <summary>
        /// Same packet layout as CreateNumericParamWritePacks, but every value in the array goes
        /// into one packet, in array order, starting at the parameter's address.
        /// </summary>
        protected override void CreateNumericArrayParamWritePacks(NumericArrayParameter param, AddressInfo addrInfo, ICollection<DataResult> paramResults)
        {
            TypeDefinitions.CodeGenerator.DataResult rp = new TypeDefinitions.CodeGenerator.DataResult()
            {
                Name = param.Name,
                Address = addrInfo.Address,
                PacketSender = param.ModuleId,
                SkipCaptureDisplay = param.SkipCaptureDisplay,
                Mode = param.Mode,
                PayloadType = EPayloadType.Data,
                DataFormat = (param.DataFormat == EDataFormat.TargetDefined) ? EDataFormat.SinglePrecisionFloat : param.DataFormat,
                AddressByteLength = 2,
                RegisterByteLength = 4
            };

            foreach (double value in param.Values)
            {
                rp.Values.Add(value);
            }
            rp.Properties.Add("ldiAddressing", 0);

            rp.FormByteArray();
            paramResults.Add(rp);
        }

        /// <summary>
        /// Only ADAU1452 and ADAU1450 have entries, at 20480 and 8192. No key is returned for
        /// ADAU1451.
        /// </summary>
        protected override IDictionary<string, double> GetMaxDelayValue()
        {
            return new Dictionary<string, double>() {
               { "MAX_DELAY_ADAU1452",  20480 },
               { "MAX_DELAY_ADAU1450",  8192 }
            };
        }
        #endregion
    }
}
