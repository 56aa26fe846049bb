/*
 * Produces the device data for a family of DSP cores as ordered packs: mute and unmute register
 * sequences, register downloads, an EEPROM image, and program and data memory buffers. Data memory
 * is treated as two pages, each half of the fixed core's DM0Size words. CreateAddressInfo tags
 * addresses in the upper page with delay 1, and the write methods bracket those writes by setting
 * the shared paging register to 1 and back to 0. AssemblerBuild assembles through the selected
 * framework in two passes. After errors with modified lines, it rewrites each recorded offset
 * instruction into split-offset lines, in both AssemblyCode and the linked algorithm code, and
 * assembles again.
 */
namespace DortaTor.Plugins.Schematics
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using DortaTor.Plugins.Cores.Sigma300;
    using DortaTor.Plugins.Processors.Sigma350;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.CodeGenerator;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;
    using global::Sigma300;

    /// <summary>
    /// ADAU146x Schematic manager.
    /// </summary>
    public sealed class ADAU146xSchematics : Sigma300BaseSchematics
    {
        #region private fields

        /// <summary>
        /// The memory paging register.
        /// </summary>
        private DortaTor.TypeDefinitions.Data.Register memoryPagingRegister;

        /// <summary>
        /// ADAU1467 Register Info
        /// </summary>
        private DortaTor.Plugins.Processors.Sigma350.ADAU1467Registers registers;

        /// <summary>
        /// ADAU1467 core info.
        /// </summary>
        private DortaTor.Plugins.Cores.Sigma300.CoreInformation1467 coreInformation;

        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ADAU146xSchematics" /> class.
        /// </summary>
        public ADAU146xSchematics()
        {
            // Both objects are created once per instance and never replaced. The page-size helpers
            // near the end read coreInformation, so page sizes stay those of this fixed core
            // object even after UpdateDSPInfo picks a different DspInfo.
            registers = new DortaTor.Plugins.Processors.Sigma350.ADAU1467Registers();
            coreInformation = new DortaTor.Plugins.Cores.Sigma300.CoreInformation1467();
            // The paging register is built once here and reused by every paged write. Callers set
            // it with PerformChange(1, ...) before an upper-page access and with PerformChange(0,
            // ...) after it.
            this.InitMemoryPagingRegister();
        }
        #endregion

        #region properties

        /// <summary>
        /// Gets the name of the Schematics module.
        /// </summary>
        /// <value>The name of the plugin.</value>
        public override string Name
        {
            get
            {
                // A fixed string; it does not change with CoreName or with the DspInfo chosen by
                // UpdateDSPInfo.
                return "Sigma300Core";
            }
        }

        /// <summary>
        /// Gets the plugin version.
        /// </summary>
        /// <value>The version number of the plugin.</value>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

       /// <summary>
        /// Gets a caption used to identify the plugin module.
        /// </summary>
        /// <value>
        /// The string identifying the plugin module.
        /// </value>
        public override string Caption
        {
            // Caption is passed as the first argument of every CreatePack and PerformChange call
            // in this class, so its text travels with every register pack generated here.
            get { return "Core: SigmaDSP Core"; }
        }
        #endregion

        #region public methods
        #endregion

        #region protected methods

        /// <summary>
        /// Builds a default layout of three algorithm entries followed by two channel entries. The
        /// channel entries refer to the algorithms by SourceIndex and TargetIndex, which are
        /// positions in this same list: index 0 is the input, and 1 and 2 are the two converter
        /// entries. Reordering the first three entries rewires the channels.
        /// </summary>
        protected override List<PluginChild> FormSampleDetails()
        {
            // Add the plugins to the list ("Voltage Input" and "ADC Sigma-Delta" name no plug-in of this tree)
            return new List<PluginChild>
              {
                  new PluginChild  {
                                     // The input sits at x 0, and the two converter entries share
                                     // x 600 at y 300 and y 600, so each channel runs from the
                                     // input to one converter.
                                     Name = "Voltage Input",
                                     Position = new Position(0, 300),
                                     Type = typeof(IAlgorithm)
                                     },
                  new PluginChild  {
                                     Name = "ADC Sigma-Delta",
                                     Position = new Position(600, 300),
                                     Type = typeof(IAlgorithm)
                                     },
                  new PluginChild  {
                                     Name = "ADC Sigma-Delta",
                                     Position = new Position(600, 600),
                                     Type = typeof(IAlgorithm)
                                     },
                   new PluginChild { // Connect input algorithm L out to ADC algorithm L in
                                     Name = "DortaTor.Plugins.Channels.AudioChannel_ADI_1.0.0.0",
                                     Type = typeof(IChannel),
                                     SourceIndex = 0,
                                     SourcePin = "TDM Out L",
                                     SourcePinType = EPinType.Analog,
                                     TargetIndex = 1,
                                     TargetPin = "In 0",
                                     },
                   new PluginChild { // Connect input algorithm R out to ADC algorithm R in
                                     Name = "DortaTor.Plugins.Channels.AudioChannel_ADI_1.0.0.0",
                                     Type = typeof(IChannel),
                                     SourceIndex = 0,
                                     SourcePin = "TDM Out R",
                                     SourcePinType = EPinType.Analog,
                                     TargetIndex = 2,
                                     TargetPin = "In 0",
                                     }
                 };
        }

        /// <summary>
        /// This function will mute the device but will not issue a reset
        /// </summary>
        /// <param name="senderUid">GUID of the sender.</param>
        /// <param name="_disableRegisterDownload"> may not output register writes</param>
        /// <returns>a Collection of mute register writes</returns>
        protected override ICollection<DataResult> MutePartNoReset(string senderUid, bool _disableRegisterDownload)
        {
            // The collection is created before the check, so with download disabled the caller
            // receives an empty collection rather than null.
            ICollection<DataResult> packList = new Collection<DataResult>();

            if (!_disableRegisterDownload)
            {
                // Order matters: HIBERNATE is written 0 then 1, a delay pack follows, then
                // KILL_CORE is written 0 then 1. Each PerformChange result goes through UpdatePack
                // before it is queued, and the queue order is the emission order.
                packList.Add(this.UpdatePack(this.registers.HIBERNATE.PerformChange(0, this.Caption, 2)));
                packList.Add(this.UpdatePack(this.registers.HIBERNATE.PerformChange(1, this.Caption, 2)));

                // Unlike the delay in GetRegisters, this one records senderUid as its
                // PacketSender. Its Mode is Delay, and it carries the data bytes 0x00 and 0xFF,
                // the pair used by most delay packs in this class.
                DataResult registerMute = new DataResult { Name = "Delay", Mode = EPackageMode.Delay, PacketSender = senderUid, DataFormat = EDataFormat.Integer32 };
                registerMute.Data.Add(0x00);
                registerMute.Data.Add(0xFF);
                packList.Add(this.UpdatePack(registerMute));

                // GetRegisters appends the same KILL_CORE 0-then-1 pair when selfboot is enabled.
                packList.Add(this.UpdatePack(this.registers.KILL_CORE.PerformChange(0, this.Caption, 2)));
                packList.Add(this.UpdatePack(this.registers.KILL_CORE.PerformChange(1, this.Caption, 2)));
            }

            return packList;
        }

        /// <summary>
        /// This function will remove mute from ADAU indicated in the UID
        /// </summary>
        /// <param name="senderUid">GUID of the sender.</param>
        /// <param name="_disableRegisterDownload"> may not output register writes</param>
        /// <returns> a Collection of register writes to umute the device</returns>
        protected override ICollection<DataResult> UnmutePart(string senderUid, bool _disableRegisterDownload)
        {
            // As in MutePartNoReset, disabling download returns an empty collection.
            ICollection<DataResult> packList = new Collection<DataResult>();

            if (!_disableRegisterDownload)
            {
                // Reverses the mute in this order: KILL_CORE to 0, START_ADDRESS to 0, START_PULSE
                // to 2, START_CORE to 0 then 1, a delay, and finally HIBERNATE to 0, which
                // MutePartNoReset had set to 1 first.
                packList.Add(this.UpdatePack(this.registers.KILL_CORE.PerformChange(0, this.Caption, 2)));

                packList.Add(this.UpdatePack(this.registers.START_ADDRESS.PerformChange(0, this.Caption, 2)));
                // GetRegPacksForEEPROM also adds the address of START_PULSE unconditionally to the
                // runs it builds.
                packList.Add(this.UpdatePack(this.registers.START_PULSE.PerformChange(2, this.Caption, 2)));

                packList.Add(this.UpdatePack(this.registers.START_CORE.PerformChange(0, this.Caption, 2)));
                packList.Add(this.UpdatePack(this.registers.START_CORE.PerformChange(1, this.Caption, 2)));

                // This delay carries the data bytes 0x00 and 0x01, a different pair from the 0x00,
                // 0xFF used by the other delay packs in this class.
                DataResult registerMute = new DataResult { Name = "Delay", Mode = EPackageMode.Delay, PacketSender = senderUid, DataFormat = EDataFormat.Integer32 };
                registerMute.Data.Add(0x00);
                registerMute.Data.Add(0x01);
                packList.Add(this.UpdatePack(registerMute));

                // Clearing HIBERNATE is the last step, after the core start writes and the delay.
                packList.Add(this.UpdatePack(this.registers.HIBERNATE.PerformChange(0, this.Caption, 2)));
            }

            return packList;
        }

        /// <summary>
        /// function will get the register group specifc for the IC that are to be downloaded from the program defined by the user.
        /// </summary>
        /// <param name="_disableRegisterDownload"> may not output register writes</param>
        /// <param name="_disablePLLReset">if is PLL reset is disabled </param>
        /// <param name="_isSelfbootEnabled">if selfboot is enabled</param>
        /// <returns>List of register writes.</returns>
        protected override ICollection<DataResult> GetRegisters(bool _disableRegisterDownload, bool _disablePLLReset, bool _isSelfbootEnabled)
        {
            // Returns packs in this order: the optional PLL pack, one entry per download group,
            // the optional KILL_CORE pair, then any changed registers. An empty collection comes
            // back when download is disabled.
            ICollection<DataResult> packList = new Collection<DataResult>();

            if (!_disableRegisterDownload)
            {
                // Phase-locked loop register page
                if (!_disablePLLReset)
                {
                    // The PLL_ENABLE pack is created and its data is then replaced by two zero
                    // bytes, so the pack sends zero whatever the register holds. The register
                    // object itself keeps its value.
                    DataResult lockPLL = this.registers.PLL_ENABLE.CreatePack(this.Caption, 2);
                    lockPLL.Data.Clear();
                    lockPLL.Data.Add(0x00);
                    lockPLL.Data.Add(0x00);
                    packList.Add(this.UpdatePack(lockPLL));
                }
               
                // Groups are emitted in the order DownLoadGroups lists them, one pack per group
                // built with CreatePack.
                foreach (RegisterGroup group in this.registers.DownLoadGroups)
                {
                    // The group named RegsStrings.Core is not written as registers; a delay pack
                    // takes its place at the same position in the sequence.
                    if (group.Name == RegsStrings.Core)
                    {
                        // This delay has no PacketSender set, unlike the delays in the mute and
                        // unmute methods.
                        DataResult delay = new DataResult { Name = "Delay", Mode = EPackageMode.Delay, DataFormat = EDataFormat.Integer32 };
                        delay.Data.Add(0x00);
                        delay.Data.Add(0xFF);
                        packList.Add(this.UpdatePack(delay)); 
                    }
                    else
                    {
                       packList.Add(this.UpdatePack(group.CreatePack(this.Caption, 2)));
                    }
                }
                // With selfboot, KILL_CORE is written 0 then 1 after every group, matching the end
                // of MutePartNoReset.
                if (_isSelfbootEnabled)
                {
                    packList.Add(this.UpdatePack(this.registers.KILL_CORE.PerformChange(0, this.Caption, 2)));
                    packList.Add(this.UpdatePack(this.registers.KILL_CORE.PerformChange(1, this.Caption, 2)));
                }

                // We may have changed the defaults when we calculated the STARTING_ADDRESS packet.
                // Write out any registers that have changed.
                foreach (var keyValuePair in this.registers.RegistersDefaults)
                {
                    // Only writable registers whose current DataInt differs from the stored
                    // default are sent again. For example, a register with default 0 now holding 5
                    // adds a pack, while one still at 0 adds none. A register that also belongs to
                    // a download group can therefore appear twice in the result.
                    if (keyValuePair.Key.MemField.IsWritable && (keyValuePair.Key.DataInt != keyValuePair.Value))
                    {
                        packList.Add(this.UpdatePack(keyValuePair.Key.CreatePack(this.Caption, 2)));
                    }
                }
            }

            return packList;
        }

        /// <summary>
        /// Chooses the core-information object from CoreName. A name that matches none of the four
        /// cases, including null, takes the default branch, which builds the same type as the last
        /// named case.
        /// </summary>
        protected override void UpdateDSPInfo()
        {
            switch (CoreName)
            {
                case "ADAU1462":
                    this.DspInfo = new CoreInformation1462();
                    break;
                case "ADAU1463":
                    this.DspInfo = new CoreInformation1463();
                    break;
                case "ADAU1466":
                    this.DspInfo = new CoreInformation1466();
                    break;
                case "ADAU1467":
                    this.DspInfo = new CoreInformation1467();
                    break;
                // default IC = ADAU1467
                default:
                    this.DspInfo = new CoreInformation1467();
                    break;
            }
        }

        protected override Sigma300E2Prom InitEEPROM()
        {
            // The EEPROM object takes the register set's SPI map and whatever DspInfo is current
            // at call time, so UpdateDSPInfo has to run first for the chosen core to be used.
            return new Sigma300E2Prom(this.registers.SpiMap, this.DspInfo);
        }

        protected override void GetEEPROMHeader(Sigma300E2Prom eprom, int eepromSpeed)
        {
            // Reads the current values of PLL_CTRL1, PLL_CTRL0 and MCLK_OUT, in that argument
            // order, so any change to those registers must be made before the header is added.
            // eepromSpeed passes straight through.
            eprom.AddHead(
                                this.registers.PLL_CTRL1.DataInt,
                                this.registers.PLL_CTRL0.DataInt,
                                this.registers.MCLK_OUT.DataInt,
                                eepromSpeed);
        }

        protected override void UpdateMPModeRegisters(PluginProperty property)
        {
            // The property value must be a Dictionary<string, bool>. Any other value makes the as
            // cast yield null, and the method then changes nothing.
            Dictionary<string, bool> mpPinConfig = property.Value as Dictionary<string, bool>;

            if (mpPinConfig != null && this.registers != null)
            {
                // Entries are matched to pins by their position in the dictionary's enumeration,
                // not by key. Entry 0 sets MP0_MODE, and so on through entry 13 for MP13_MODE;
                // entries from 14 on reach the default case and are ignored.
                for (int index = 0; index < mpPinConfig.Count; index++)
                {
                    switch (index)
                    {
                        case 0:
                            // Only a true value writes 1. False leaves the current MODE value as
                            // it is, so this method can set a pin mode but never clear one.
                            if (mpPinConfig.ElementAt(index).Value)
                            {
                                this.registers.MP0_MODE.DataInt = 1;
                            }

                            break;
                        case 1:
                            if (mpPinConfig.ElementAt(index).Value)
                            {
                                this.registers.MP1_MODE.DataInt = 1;
                            }

                            break;
                        case 2:
                            if (mpPinConfig.ElementAt(index).Value)
                            {
                                this.registers.MP2_MODE.DataInt = 1;
                            }

                            break;
                        case 3:
                            if (mpPinConfig.ElementAt(index).Value)
                            {
                                this.registers.MP3_MODE.DataInt = 1;
                            }

                            break;
                        case 4:
                            if (mpPinConfig.ElementAt(index).Value)
                            {
                                this.registers.MP4_MODE.DataInt = 1;
                            }

                            break;
                        case 5:
                            if (mpPinConfig.ElementAt(index).Value)
                            {
                                this.registers.MP5_MODE.DataInt = 1;
                            }

                            break;
                        case 6:
                            if (mpPinConfig.ElementAt(index).Value)
                            {
                                this.registers.MP6_MODE.DataInt = 1;
                            }

                            break;
                        case 7:
                            if (mpPinConfig.ElementAt(index).Value)
                            {
                                this.registers.MP7_MODE.DataInt = 1;
                            }

                            break;
                        case 8:
                            if (mpPinConfig.ElementAt(index).Value)
                            {
                                this.registers.MP8_MODE.DataInt = 1;
                            }

                            break;
                        case 9:
                            if (mpPinConfig.ElementAt(index).Value)
                            {
                                this.registers.MP9_MODE.DataInt = 1;
                            }

                            break;
                        case 10:
                            if (mpPinConfig.ElementAt(index).Value)
                            {
                                this.registers.MP10_MODE.DataInt = 1;
                            }

                            break;
                        case 11:
                            if (mpPinConfig.ElementAt(index).Value)
                            {
                                this.registers.MP11_MODE.DataInt = 1;
                            }

                            break;
                        case 12:
                            if (mpPinConfig.ElementAt(index).Value)
                            {
                                this.registers.MP12_MODE.DataInt = 1;
                            }

                            break;
                        case 13:
                            if (mpPinConfig.ElementAt(index).Value)
                            {
                                this.registers.MP13_MODE.DataInt = 1;
                            }

                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        ///  function will populate the eeprom List with the required register packs for the desired IC
        /// </summary>
        /// <param name="eprom">SPI EEPROM to be populated</param>
        protected override void GetRegPacksForEEPROM(Sigma300E2Prom eprom)
        {
            // Keying a SortedDictionary by address means a later register for an address replaces
            // an earlier one, and the iteration below runs in ascending address order.
            SortedDictionary<uint, Register> allRegisters = new SortedDictionary<uint, Register>();

            // make one long list of registers to output
            foreach (RegisterGroup grp in this.registers.DownLoadGroups)
            {
                //ignore the CORE register - it's really a delay to pass the f/w a tap Latency Count
                if ((grp.Name != RegsStrings.Core)
                    && !grp.Name.Contains("Hibernate")
                    && !grp.Name.Contains("PLLControls"))
                {
                    // Besides the Core group, groups whose names contain Hibernate or PLLControls
                    // are skipped. GetEEPROMHeader separately writes the PLL_CTRL1 and PLL_CTRL0
                    // values into the header.
                    foreach (Register r in grp.Collection)
                    {
                        // Indexing rather than Add keeps duplicate addresses from throwing; the
                        // last register seen for an address wins.
                        allRegisters[r.Address] = r;
                    }
                }
            }

            // make one long list of registers to output
            foreach (var keyValuePair in this.registers.RegistersDefaults)
            {
                var rv = keyValuePair.Key;

                // Writable registers that differ from their default are added as well, as in
                // GetRegisters, even when their group was skipped above.
                if (rv.MemField.IsWritable && rv.DataInt != keyValuePair.Value)
                {
                    allRegisters[rv.Address] = rv;
                }
            }
            // START_PULSE's address is added unconditionally, so its run is present in the image
            // whatever its group or value.
            allRegisters[this.registers.START_PULSE.Address] = this.registers.START_PULSE;
            
            // chuckedRegs holds runs of registers whose addresses lie close together; each run
            // becomes one contiguous EEPROM block.
            List<List<Register>> chuckedRegs = new List<List<Register>>();
            // grab an ordered list
            uint endAddress = 0;
            // A register joins the current run when its address is below the previous register's
            // address plus 4; otherwise it starts a new run. For example, addresses 10, 12 and 20
            // give runs [10, 12] and [20]: 12 is below 14, but 20 is not below 16.
            foreach (KeyValuePair<uint, Register> regs in allRegisters)
            {
                if (chuckedRegs.Count == 0)
                {
                    chuckedRegs.Add(new List<Register>() { regs.Value });
                    endAddress = regs.Key;
                    continue;
                }

                if (regs.Key < endAddress + 4)
                {
                    chuckedRegs[chuckedRegs.Count - 1].Add(regs.Value);
                }
                else
                {
                    chuckedRegs.Add(new List<Register>() { regs.Value });
                }

                // endAddress follows the last register placed, so the gap test compares
                // neighbours. A long chain of close addresses therefore stays one run however far
                // it reaches.
                endAddress = regs.Key;
            }
            // fill in any holes
            for (int i = 0; i < chuckedRegs.Count; i++)
            {
                // Each run is widened to cover every address from its first to its last register,
                // then padded up to a multiple of 4 addresses. For example, a run from 10 to 12
                // gives rEnd 13 and length 3, which the branch below raises to (13 + 1) - 10 = 4.
                uint rStart = chuckedRegs[i][0].Address;
                uint rEnd = chuckedRegs[i][chuckedRegs[i].Count - 1].Address + 1;
                uint length = rEnd - rStart;
                // Lengths that are already multiples of 4 skip the padding. A run of one register
                // has length 1 and is padded to 4.
                if((length % 4) > 0)
                {
                    length = (rEnd + (4 - ((rEnd - rStart) % 4))) - rStart;
                }

                // The first register's CreatePack supplies the block's address and framing fields,
                // sized to length * 4. Its data is cleared because the bytes are rebuilt from
                // tempdata below.
                DataResult registerBlock = chuckedRegs[i][0].CreatePack(this.Caption, Convert.ToInt32(length * 4));
                registerBlock.Data.Clear();
                // The buffer holds four bytes per address and starts zero-filled, so addresses
                // with no writable default register stay zero in the image.
                byte[] tempdata = new byte[(int)length * 4];
                // Copying starts at byte 2 of each 4-byte slot, so a register pack of 2 data bytes
                // fills the last two bytes of its slot. A copy that would run past the buffer
                // throws and is swallowed by the catch, leaving that slot zero.
                int index = 2;
                for (uint regIndex = rStart; regIndex < rStart + length; regIndex++)
                {
                    try
                    {
                        // Values come from RegistersDefaults, not from allRegisters, so the bytes
                        // are those CreatePack gives for the register object holding that address.
                        // No match yields a default pair with a null Key. More than one match
                        // makes SingleOrDefault throw, and the catch swallows that too.
                        Register defaultreg = this.registers.RegistersDefaults.SingleOrDefault(t => t.Key.Address == regIndex).Key;
                        if (defaultreg != null && defaultreg.MemField.IsWritable)
                        {
                            defaultreg.CreatePack(this.Caption, 2).Data.ToArray().CopyTo(tempdata, index);
                        }
                    }
                    catch (Exception)
                    {
                        // do nothing
                    }

                    // index advances for every address, whether or not anything was copied,
                    // keeping each slot aligned with its address.
                    index += 4;
                }
                // The padded bytes fill registerBlock.Data, so the block's Data and the
                // TargetPackage Values below hold the same bytes.
                for (int tempindex = 0; tempindex < tempdata.Length; tempindex++)
                {
                    registerBlock.Data.Add(tempdata[tempindex]);
                }

                // The EEPROM entry copies the block's address, byte widths, name, mode, properties
                // and payload type, and takes tempdata as its Values.
                var eepromResult = new TargetPackage
                {
                    Address = registerBlock.Address,
                    AddressByteLength = registerBlock.AddressByteLength,
                    Name = registerBlock.Name,
                    Mode = registerBlock.Mode,
                    RegisterByteLength = registerBlock.RegisterByteLength,
                };

                foreach (var property in registerBlock.Properties)
                {
                    eepromResult.Properties.Add(property);
                }

                eepromResult.PayloadType = registerBlock.PayloadType;
                
                eepromResult.Values = new Collection<byte>();
                for(int index2 = 0; index2 < tempdata.Length; index2++)
                {
                    eepromResult.Values.Add(tempdata[index2]);
                }
                
                // Runs are added in ascending address order, one TargetPackage per run.
                eprom.Add(eepromResult);
            }
        }

        /// <summary>
        /// Version 1 and any unrecognised number build the standard framework with the given
        /// revision. Versions 2 and 3 build the two IRQ variants, which take no revision, and
        /// version 4 builds the multirate one. The second constructor argument is 5 in every
        /// branch.
        /// </summary>
        protected override global::Sigma300.BaseFrameWork SetFramework(int version, int revision)
        {
            this.FrameworkVersion = version;

            if (this.FrameworkVersion == 1)
            {
                this.FrameWork = new ADAU146XFrameWork(this.DspInfo, 5, revision);
            }
            else if (this.FrameworkVersion == 2)
            {
                this.FrameWork = new ADAU146XFrameWorkIRQWorkAroundA(this.DspInfo, 5);
            }
            else if (this.FrameworkVersion == 3)
            {
                this.FrameWork = new ADAU146XFrameWorkIRQWorkAroundB(this.DspInfo, 5);
            }
            else if (this.FrameworkVersion == 4)
            {
                this.FrameWork = new ADAU146XFrameWorkMultirate(this.DspInfo, 5, revision);
            }
            else
            {// set to standard to be save.
                // The stored version is reset to 1, so FrameworkVersion names the framework
                // actually built in every branch.
                this.FrameworkVersion = 1;
                this.FrameWork = new ADAU146XFrameWork(this.DspInfo, 5, revision);
            }

            // Build runs once here with no arguments; AssemblerBuild later calls Build(null) and
            // Build(allocator) on the same object.
            this.FrameWork.Build();
            return this.FrameWork;
        }

        /// <summary>
        /// Acts only on a change of mode. Multirate on, from any version other than 4, rebuilds
        /// version 4; multirate off, from version 4, rebuilds version 1; both reset
        /// FrameworkRevision to 1. Asking for the mode already in place does nothing, so the
        /// current revision is kept.
        /// </summary>
        protected override void UpdateFrameWork(bool multiRate)
        {
            if (multiRate)
            {
                if (this.FrameworkVersion != 4)
                {
                    this.FrameworkRevision = 1;
                    this.SetFramework(4, this.FrameworkRevision);
                }
            }
            else
            {
                if (this.FrameworkVersion == 4)
                {
                    this.FrameworkRevision = 1;
                    this.SetFramework(1, this.FrameworkRevision);
                }
            }
        }

        protected override void UpdateFrameworkProperties()
        {
            // These values are set on the FrameWork object that exists at call time; SetFramework
            // replaces that object with a new one.
            this.FrameWork.IPATHandleMemoryPages = this.IPATHandleMemoryPages;
            // The fixed address table starts after the DM1 start address, the safeload size and 5
            // more. For example, a DM1 start of 1000 and a MaxSafeloadSize of 20 give 1025.
            this.FrameWork.FixedAddressTableBase = this.DspInfo.DM1StartAddress + this.MaxSafeloadSize + 5;
        }

        /// <summary>
        /// Assembles in two passes. The framework is first built with no allocator so CompileMemory
        /// can lay out memory for the whole program, then rebuilt with that allocator before the
        /// final Build. After errors with modified lines, the whole sequence runs once more on the
        /// rewritten code.
        /// </summary>
        protected override void AssemblerBuild(ref List<string> codeToCompile)
        {
            this.Assembler.CodeLines = codeToCompile;
            // The input lines are set on the assembler before AddAlgLinkedCode runs, and the
            // framework's generated code then replaces them as CodeLines.
            this.AddAlgLinkedCode();

            this.FrameWork.Build(null);
            this.Assembler.CodeLines = this.FrameWork.GetCode();

            // Setup Module allocator to run within Framework
            global::Sigma300.MemoryAllocator moduleAllocator = this.Assembler.CompileMemory();
            // The framework is cleaned between the build without an allocator and the build with
            // one.
            this.FrameWork.Clean();
            this.FrameWork.Build(moduleAllocator);
            this.Assembler.CodeLines = this.FrameWork.GetCode();

            // Finally build the program
            this.Assembler.Build();
            // MemAlloc is updated from the assembler, so later data buffers and
            // GetModuloRelativeAddress use this build's layout.
            this.MemAlloc = this.Assembler.MemAlloc;

            // AssemblyCode is refilled from the caller's lines; the offset rewriting below edits
            // this copy by position.
            this.AssemblyCode.Clear();
            this.AssemblyCode.AddRange(codeToCompile);

            ParseCodeNewLines(this.AssemblyCode);

            // A second assembly happens only when the assembler reported errors and recorded
            // modified code lines. It runs at most once, whatever the second build reports.
            if (this.Assembler.ErrorMgr.NumErrors != 0 && this.Assembler.Program.ModifiedCodeLines.Count != 0)
            {
                // Regenerate code with appended
                this.FixOffsetInstructions(this.Assembler);

                // A new ErrorManager is set so that errors from the first pass are not counted
                // again in the second.
                this.Assembler.ErrorMgr = new ErrorManager();

                // codeToCompile is passed by ref, so the caller also receives the rewritten lines.
                codeToCompile = ToStringList(this.AssemblyCode);

                // The same two-pass sequence as above, now run on the rewritten code.
                this.AddAlgLinkedCode();

                this.FrameWork.Build(null);
                this.Assembler.CodeLines = this.FrameWork.GetCode();

                // Setup Module allocator to run within Framework
                moduleAllocator = this.Assembler.CompileMemory();
                this.FrameWork.Clean();
                this.FrameWork.Build(moduleAllocator);
                this.Assembler.CodeLines = this.FrameWork.GetCode();

                // Finally build the program
                this.Assembler.Build();
                this.MemAlloc = this.Assembler.MemAlloc;
            }
        }

        /// <summary>
        /// Program data up to one page of (ProgMemSize / 2) * 4 bytes goes out as one buffer at the
        /// program start address. Larger data is split at the page size around a paging switch. For
        /// example, a ProgMemSize of 2000 gives a 4000-byte page.
        /// </summary>
        protected override void CreateProgramBuffers(ICollection<DataResult> programBuffers)
        {
            // The target collection is emptied first, and it stays empty when there is no
            // assembler or no program data.
            programBuffers.Clear();

            if (this.Assembler != null && this.Assembler.ProgramData != null)
            {
                if (this.Assembler.ProgramData.Length <= this.GetProgramPageByteSize())
                {
                    programBuffers.Add(this.GetDataBuffers("Program", (uint)this.DspInfo.ProgMemStartAddress, this.Assembler.ProgramData));
                }
                else
                {
                    this.CreatePagedBuffers(programBuffers, "Program", this.GetProgramPageByteSize(), this.Assembler.ProgramData, (uint)this.DspInfo.ProgMemStartAddress);
                }
            }
        }

        /// <summary>
        /// The selfboot program image is never paged: the whole program is written as one buffer
        /// between two delay packs, even when it exceeds a page.
        /// </summary>
        protected override void CreateSelfbootProgramBuffers(ICollection<DataResult> programBuffers)
        {
            programBuffers.Clear();

            // add Core Register
            DataResult delay = new DataResult { Name = "Delay", Mode = EPackageMode.Delay, DataFormat = EDataFormat.Integer32 };
            delay.Data.Add(0x00);
            delay.Data.Add(0xFF);
            programBuffers.Add(this.UpdatePack(delay));

            if (this.Assembler != null && this.Assembler.ProgramData != null)
            {
                programBuffers.Add(this.GetDataBuffers("Program", (uint)this.DspInfo.ProgMemStartAddress, this.Assembler.ProgramData));
            }

            // A new pack is built for the trailing delay rather than adding the first delay object
            // a second time.
            delay = new DataResult { Name = "Delay", Mode = EPackageMode.Delay, DataFormat = EDataFormat.Integer32 };
            delay.Data.Add(0x00);
            delay.Data.Add(0xFF);
            programBuffers.Add(this.UpdatePack(delay));
        }

        /// <summary>
        /// DM0 and DM1 are handled in turn by the same rule: data up to one page goes out whole,
        /// and longer data is split at the page size across a paging switch. When
        /// EnableDMRemvZeroInit is set and the allocator has heap info for that memory, the
        /// WoHeapAndModulo helpers are used with that info.
        /// </summary>
        protected override void CreateDataBuffers(ICollection<DataResult> dataBuffers)
        {
            dataBuffers.Clear();

            // Both memories, including DM1 below, are compared against the page byte size derived
            // from DM0Size.
            if (DM0TargetPack.Values.Count <= this.GetDataPageByteSize())
            {
                if (this.EnableDMRemvZeroInit && this.MemAlloc != null && this.MemAlloc.DM0HeapAndModuloInfo != null)
                {
                    this.CreateDataBuffersWoHeapAndModulo(dataBuffers, "DM0Data", this.MemAlloc.DM0HeapAndModuloInfo, (uint)this.DspInfo.DM0StartAddress, this.DM0TargetPack.Values as byte[]);
                }
                else
                {
                    dataBuffers.Add(this.GetDataBuffers("DM0Data", (uint)this.DspInfo.DM0StartAddress, this.DM0TargetPack.Values));
                }
            }
            else
            {
                if (this.EnableDMRemvZeroInit && this.MemAlloc != null && this.MemAlloc.DM0HeapAndModuloInfo != null)
                {
                    // The paged helpers get the prefix Data for both memories, so their buffers
                    // are named DataDM0, DataDM1 and similar, rather than DM0Data or DM1Data.
                    this.CreatePagedBuffersWoHeapAndModulo(dataBuffers, "Data", this.GetDataPageByteSize(), this.MemAlloc.DM0HeapAndModuloInfo, (uint)this.DspInfo.DM0StartAddress, this.DM0TargetPack.Values as byte[]);
                }
                else
                {
                    // The plain path copies Values into an array with ToArray, since
                    // CreatePagedBuffers works on a byte array.
                    this.CreatePagedBuffers(dataBuffers, "Data", this.GetDataPageByteSize(), this.DM0TargetPack.Values.ToArray<byte>(), (uint)this.DspInfo.DM0StartAddress);
                }
            }

            if (DM1TargetPack.Values.Count <= this.GetDataPageByteSize())
            {
                if (this.EnableDMRemvZeroInit && this.MemAlloc != null && this.MemAlloc.DM1HeapAndModuloInfo != null)
                {
                    this.CreateDataBuffersWoHeapAndModulo(dataBuffers, "DM1Data", this.MemAlloc.DM1HeapAndModuloInfo, (uint)this.DspInfo.DM1StartAddress, this.DM1TargetPack.Values as byte[]);
                }
                else
                {
                    dataBuffers.Add(this.GetDataBuffers("DM1Data", (uint)this.DspInfo.DM1StartAddress, this.DM1TargetPack.Values));
                }
            }
            else
            {
                if (this.EnableDMRemvZeroInit && this.MemAlloc != null && this.MemAlloc.DM1HeapAndModuloInfo != null)
                {
                    this.CreatePagedBuffersWoHeapAndModulo(dataBuffers, "Data", this.GetDataPageByteSize(), this.MemAlloc.DM1HeapAndModuloInfo, (uint)this.DspInfo.DM1StartAddress, this.DM1TargetPack.Values as byte[]);
                }
                else
                {
                    this.CreatePagedBuffers(dataBuffers, "Data", this.GetDataPageByteSize(), this.DM1TargetPack.Values.ToArray<byte>(), (uint)this.DspInfo.DM1StartAddress);
                }
            }
        }

        /// <summary>
        /// Selfboot writes DM0 then a delay, then DM1 then a delay, and never splits either memory
        /// by page.
        /// </summary>
        protected override void CreateSelfbootDataBuffers(ICollection<DataResult> dataBuffers)
        {
            dataBuffers.Clear();
           
            // Zero Init Heap and Modulo info from DM0
            if (this.EnableDMRemvZeroInit && this.MemAlloc != null && this.MemAlloc.DM0HeapAndModuloInfo != null)
            {
                this.CreateDataBuffersWoHeapAndModulo(dataBuffers, "DM0Data", this.MemAlloc.DM0HeapAndModuloInfo, (uint)this.DspInfo.DM0StartAddress, this.DM0TargetPack.Values as byte[]);
            }
            else
            {
                dataBuffers.Add(this.GetDataBuffers("DM0Data", (uint)this.DspInfo.DM0StartAddress, this.DM0TargetPack.Values));
            }

            // add Core Register
            DataResult delay = new DataResult { Name = "Delay", Mode = EPackageMode.Delay, DataFormat = EDataFormat.Integer32 };
            delay.Data.Add(0x00);
            delay.Data.Add(0xFF);
            dataBuffers.Add(this.UpdatePack(delay));

            // Zero Init Heap and Modulo info from DM1
            if (this.EnableDMRemvZeroInit && this.MemAlloc != null && this.MemAlloc.DM1HeapAndModuloInfo != null)
            {
                this.CreateDataBuffersWoHeapAndModulo(dataBuffers, "DM1Data", this.MemAlloc.DM1HeapAndModuloInfo, (uint)this.DspInfo.DM1StartAddress, this.DM1TargetPack.Values as byte[]);
            }
            else
            {
                dataBuffers.Add(this.GetDataBuffers("DM1Data", (uint)this.DspInfo.DM1StartAddress, this.DM1TargetPack.Values));
            }

            delay = new DataResult { Name = "Delay", Mode = EPackageMode.Delay, DataFormat = EDataFormat.Integer32 };
            delay.Data.Add(0x00);
            delay.Data.Add(0xFF);
            dataBuffers.Add(this.UpdatePack(delay));
        }

        protected override AddressInfo CreateAddressInfo(uint address, MEM memory)
        {
            // Memories other than DM0 and DM1 get no base offset; only the paging test below
            // applies to them.
            uint addrOffset = 0;
            if (memory == MEM.DM0)
            {
                addrOffset = (uint)this.DspInfo.DM0StartAddress;
            }
            else if (memory == MEM.DM1)
            {
                addrOffset = (uint)this.DspInfo.DM1StartAddress;
            }

            uint tempAddress = address;

            int delay = 0;
            // The comparison is greater than or equal to the page size in words. An address past the
            // page is rebased to the start of the page and tagged with delay 1, which tells the
            // write code to flip the memory paging register around the access. For example, with a
            // page of 100 words, address 130 becomes 30 plus the memory start address with delay
            // 1. Addresses below 100 keep their value with delay 0.
            if (address >= this.GetDataPageSize())
            {
                tempAddress = address - (uint)this.GetDataPageSize();
                delay = 1;
            }

            // The memory and delay values are stored as named properties.
            // UpdateSafeLoadAddressLength and the write-pack methods read the delay back by the
            // name delay.
            return new AddressInfo
            {
                Address = tempAddress + addrOffset,
                AddressProperties = { new AddressInfoProperty { Name = "memory", Value = memory }, new AddressInfoProperty { Name = "delay", Value = delay } },
            };
        }

        protected override void UpdateSafeLoadAddressLength(DataResult safeloadAddressPack, int numSafeload, AddressInfo addressInfo)
        {
            // The delay flag chooses the order of the two values. With 0, the count is appended
            // first and 0 after it; with 1, 0 comes first and the count second. The flag is found
            // by name, so the property written by CreateAddressInfo must be present.
            if ((int)addressInfo.AddressProperties.FirstOrDefault(a => a.Name.Equals("delay", StringComparison.CurrentCulture)).Value == 0)
            {
                safeloadAddressPack.Values.Add(numSafeload);
                safeloadAddressPack.Values.Add(0x00);
            }
            else
            {
                safeloadAddressPack.Values.Add(0x00);
                safeloadAddressPack.Values.Add(numSafeload);
            }
        }

        /// <summary>
        /// Adds the two safeload count variables from the DM1 lookup list, each both as a schematic
        /// parameter and as an address-map entry.
        /// </summary>
        protected override void AddNumSafeLoadToAddressMap(ICollection<IParameter> schematicParameters, IDictionary<string, AddressInfo> addressMap)
        {
            //NUM_SAFELOAD_DATA_A
            uint param_addr = (uint)(this.MemAlloc.DM1LookupList["NUM_SAFELOAD_DATA_A"].address + this.DspInfo.DM1StartAddress) + 0;
            // The parameter Address is the lookup address plus the DM1 start, with no paging test.
            schematicParameters.Add(new NumericParameter
            {
                Name = "NUM_SAFELOAD_DATA_A",
                ModuleId = "Sigma300_NUM_SAFELOAD_DATA_A",
                Address = param_addr,
                DataFormat = EDataFormat.ExtendedPrecisionFloat
            });

            // The map entry goes through CreateAddressInfo, so past a page it is rebased and
            // tagged delay 1, while the parameter above keeps the plain sum. For example, with a
            // 100-word page, lookup address 130 and DM1 start 1000, the parameter gets 1130 and
            // the map entry 1030 with delay 1.
            AddressInfo addressInfo = this.CreateAddressInfo((uint)this.MemAlloc.DM1LookupList["NUM_SAFELOAD_DATA_A"].address, MEM.DM1);
            addressMap.Add("NUM_SAFELOAD_DATA_A", addressInfo);

            //NUM_SAFELOAD_DATA_B
            param_addr = (uint)(this.MemAlloc.DM1LookupList["NUM_SAFELOAD_DATA_B"].address + this.DspInfo.DM1StartAddress) + 0;
            schematicParameters.Add(new NumericParameter
            {
                Name = "NUM_SAFELOAD_DATA_B",
                ModuleId = "Sigma300_NUM_SAFELOAD_DATA_A",
                Address = param_addr,
                DataFormat = EDataFormat.ExtendedPrecisionFloat
            });
            // The second variable follows the same pattern: a plain-sum parameter, then a paged
            // map entry.
            addressInfo = this.CreateAddressInfo((uint)this.MemAlloc.DM1LookupList["NUM_SAFELOAD_DATA_B"].address, MEM.DM1);
            addressMap.Add("NUM_SAFELOAD_DATA_B", addressInfo);
        }

        /// <summary>
        /// Sends one value as a register pack with 2-byte addresses and 4-byte registers; a
        /// TargetDefined format is written as FixPoint1d31.
        /// </summary>
        protected override void CreateNumericParamWritePacks(NumericParameter param, AddressInfo addrInfo, ICollection<DataResult> paramResults)
        {
            // For an address tagged delay 1, the paging register is set to 1 before the write and
            // reset to 0 after it.
            if ((int)addrInfo.AddressProperties.FirstOrDefault(a => a.Name.Equals("delay", StringComparison.CurrentCulture)).Value == 1)
            {
                paramResults.Add(this.UpdatePack(this.memoryPagingRegister.PerformChange(1, this.Caption, 2)));
            }

            DataResult weRam = new DataResult
            {
                Name = param.Name,
                Address = addrInfo.Address,
                PacketSender = param.ModuleId,
                SkipCaptureDisplay = param.SkipCaptureDisplay,
                Mode = param.Mode,
                PayloadType = EPayloadType.Register,
                DataFormat = (param.DataFormat == EDataFormat.TargetDefined) ? EDataFormat.FixPoint1d31 : param.DataFormat,
                AddressByteLength = 2,
                RegisterByteLength = 4,
            };
            weRam.Values.Add(param.Value);
            // MemPageIndex is 0 in every pack built in these write methods, including packs sent
            // while the paging register is 1.
            weRam.Properties.Add("MemPageIndex", 0);
            // FormByteArray is called only after the value and the property have been added.
            weRam.FormByteArray();

            paramResults.Add(weRam);

            if ((int)addrInfo.AddressProperties.FirstOrDefault(a => a.Name.Equals("delay", StringComparison.CurrentCulture)).Value == 1)
            {
                paramResults.Add(this.UpdatePack(this.memoryPagingRegister.PerformChange(0, this.Caption, 2)));
            }
        }

        /// <summary>
        /// An array is written as one pack when it ends within the page, or as two packs split at
        /// the page boundary when it crosses it.
        /// </summary>
        protected override void CreateNumericArrayParamWritePacks(NumericArrayParameter param, AddressInfo addrInfo, ICollection<DataResult> paramResults)
        {
            // The test adds the value count to addrInfo.Address, which already includes the memory
            // start address from CreateAddressInfo, and compares the sum with the page size in
            // words.
            if ((addrInfo.Address + param.Values.Count) <= this.GetDataPageSize())
            {
                // Within one page, the delay flag alone decides whether paging switches bracket
                // the write, as for single values.
                if ((int)addrInfo.AddressProperties.FirstOrDefault(a => a.Name.Equals("delay", StringComparison.CurrentCulture)).Value == 1)
                {
                    paramResults.Add(this.UpdatePack(this.memoryPagingRegister.PerformChange(1, this.Caption, 2)));
                }

                DataResult weRam = new DataResult
                {
                    Name = param.Name,
                    Address = addrInfo.Address,
                    PacketSender = param.ModuleId,
                    Mode = param.Mode,
                    SkipCaptureDisplay = param.SkipCaptureDisplay,
                    PayloadType = EPayloadType.Register,
                    DataFormat = (param.DataFormat == EDataFormat.TargetDefined) ? EDataFormat.FixPoint1d31 : param.DataFormat,
                    AddressByteLength = 2,
                    RegisterByteLength = 4,
                };

                foreach (double value in param.Values)
                {
                    weRam.Values.Add(value);
                }

                weRam.Properties.Add("MemPageIndex", 0);
                weRam.FormByteArray();

                paramResults.Add(weRam);

                if ((int)addrInfo.AddressProperties.FirstOrDefault(a => a.Name.Equals("delay", StringComparison.CurrentCulture)).Value == 1)
                {
                    paramResults.Add(this.UpdatePack(this.memoryPagingRegister.PerformChange(0, this.Caption, 2)));
                }
            }
            else
            {
                // A crossing array is split at dm0Limit, the page size minus the address. The
                // first part is written with paging at 0; paging is then set to 1, the rest is
                // written at the same address, and paging goes back to 0. For example, page 100,
                // address 90 and 15 values give 10 values, then 5. This branch does not read the
                // delay flag.
                int dm0Limit = this.GetDataPageSize() - (int)addrInfo.Address;

                // Create Double write for the DM0
                DataResult weRam = new DataResult
                {
                    Name = param.Name,
                    Address = addrInfo.Address,
                    PacketSender = param.ModuleId,
                    Mode = param.Mode,
                    PayloadType = EPayloadType.Register,
                    DataFormat = (param.DataFormat == EDataFormat.TargetDefined) ? EDataFormat.FixPoint1d31 : param.DataFormat,
                    RegisterByteLength = 4,
                };

                // ElementAt reads the collection by position; this first loop takes indexes 0 to
                // dm0Limit - 1.
                for (int index = 0; index < dm0Limit; index++)
                {
                    weRam.Values.Add(param.Values.ElementAt(index));
                }

                weRam.Properties.Add("MemPageIndex", 0);
                weRam.FormByteArray();

                paramResults.Add(weRam);
                paramResults.Add(this.UpdatePack(this.memoryPagingRegister.PerformChange(1, this.Caption, 2)));

                // Create Double write for the DM1
                DataResult weRam2 = new DataResult
                {
                    Name = param.Name,
                    Address = addrInfo.Address,
                    PacketSender = param.ModuleId,
                    Mode = param.Mode,
                    PayloadType = EPayloadType.Register,
                    DataFormat = (param.DataFormat == EDataFormat.TargetDefined) ? EDataFormat.FixPoint1d31 : param.DataFormat,
                    RegisterByteLength = 4,
                };

                // The second part resumes at dm0Limit and runs to the last value.
                for (int index = dm0Limit; index < param.Values.Count; index++)
                {
                    weRam2.Values.Add(param.Values.ElementAt(index));
                }

                weRam2.Properties.Add("MemPageIndex", 0);
                weRam2.FormByteArray();

                paramResults.Add(weRam2);
                paramResults.Add(this.UpdatePack(this.memoryPagingRegister.PerformChange(0, this.Caption, 2)));
            }
        }

        // Get Modulo Max length
        protected override IDictionary<string, double> GetMaxDelayValue()
        {
            // A new dictionary is built on each call, so callers may change the result without
            // affecting later calls. The keys are the memory names DM1 and DM0.
            IDictionary<string, double> maxDelayContainer = new Dictionary<string, double>();
            maxDelayContainer.Add("DM1", 40960.0);
            maxDelayContainer.Add("DM0", 24576.0);
            return maxDelayContainer;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Splits data at pageByteSize. The first part is written at startAddress, the paging
        /// register is set to 1, the rest is written at the same startAddress, and paging is reset
        /// to 0. For example, 5000 bytes with a 4000-byte page give buffers of 4000 and 1000 bytes.
        /// Callers use it only when data is longer than a page; shorter data would make the second
        /// buffer's size negative.
        /// </summary>
        private void CreatePagedBuffers(
                                     ICollection<DataResult> buffers, 
                                     string name, 
                                     int pageByteSize, 
                                     byte[] data, 
                                     uint startAddress)
        {
            // Seperate data into 2 blocks at the back of RAM
            byte[] dataBuffer1 = new byte[pageByteSize];
            // BlockCopy works in bytes, so pageByteSize is a byte count, not a word count.
            Buffer.BlockCopy(data, 0, dataBuffer1, 0, dataBuffer1.Length);

            // Add first page
            buffers.Add(this.GetDataBuffers(name + "DM0", startAddress, dataBuffer1));

            // Switch Here
            buffers.Add(this.UpdatePack(this.memoryPagingRegister.PerformChange(1, this.Caption, 2)));

            byte[] dataBuffer2 = new byte[data.Length - pageByteSize];
            Buffer.BlockCopy(data, dataBuffer1.Length, dataBuffer2, 0, dataBuffer2.Length);

            // Add second page
            buffers.Add(this.GetDataBuffers(name + "DM1", startAddress, dataBuffer2));

            // Switch Back
            buffers.Add(this.UpdatePack(this.memoryPagingRegister.PerformChange(0, this.Caption, 2)));
        }

        /// <summary>
        /// Writes a paged memory while leaving out the heap and modulo block described by heapInfo,
        /// whose start_address and length are in words (multiplied by 4 for bytes). Three cases
        /// follow: the block starts in the upper page, lies wholly in the lower page, or crosses
        /// the boundary. Each case writes the lower-page parts, sets paging to 1, writes the
        /// upper-page parts, and resets paging to 0.
        /// </summary>
        private void CreatePagedBuffersWoHeapAndModulo(
                                         ICollection<DataResult> buffers, 
                                         string name, 
                                         int pageByteSize, 
                                         BlockInfo heapInfo, 
                                         uint startAddress, 
                                         byte[] data)
        {
            // Case one, the block starts at or past the page boundary: the whole lower page is
            // written, then, in the upper page, the bytes before the block and the bytes after it.
            if (heapInfo.start_address * 4 >= pageByteSize)
            {
                byte[] dataBuffer1 = new byte[pageByteSize];
                Buffer.BlockCopy(data, 0, dataBuffer1, 0, dataBuffer1.Length);

                // Add first page
                buffers.Add(this.GetDataBuffers(name + "DM0", startAddress, dataBuffer1));

                // Switch Here
                buffers.Add(this.UpdatePack(this.memoryPagingRegister.PerformChange(1, this.Caption, 2)));

                uint tempaddress = startAddress;

                // postheapsize is the byte count between the page boundary and the block start.
                // Zero means the block starts right at the boundary, and no Remainder buffer is
                // sent.
                int postheapsize = (heapInfo.start_address * 4) - pageByteSize;
                byte[] dataBuffer3 = new byte[postheapsize];
                if (postheapsize > 0)
                {
                    Buffer.BlockCopy(data, pageByteSize, dataBuffer3, 0, dataBuffer3.Length);

                    // Add second page
                    buffers.Add(this.GetDataBuffers(name + "Remainder", tempaddress, dataBuffer3));
                }

                string data_name;
                if (postheapsize > 0)
                {
                    data_name = name + "DM1";
                }
                else
                {
                    data_name = name + "DM1";
                }

                // The after-block part goes at the block end in words minus the page size,
                // relative to startAddress. For example, with a page of 100 words (400 bytes), a
                // block at word 120 of length 10, and 600 bytes of data, the Remainder is 80 bytes
                // at startAddress, and the after-block part is 80 bytes from byte 520, written at
                // startAddress + 30.
                tempaddress = startAddress + (uint)heapInfo.start_address + (uint)heapInfo.length - (uint)this.GetDataPageSize();

                // The after-block byte count is what is left after the lower page, the Remainder
                // and the block.
                int heapsizeremainder = data.Length - heapInfo.length * 4 - postheapsize - pageByteSize;

                int startpostheaparray = pageByteSize + postheapsize + heapInfo.length * 4;

                dataBuffer3 = new byte[heapsizeremainder];

                Buffer.BlockCopy(data, startpostheaparray, dataBuffer3, 0, heapsizeremainder);

                // Add second page
                buffers.Add(this.GetDataBuffers(data_name, tempaddress, dataBuffer3));

                // Switch Back
                buffers.Add(this.UpdatePack(this.memoryPagingRegister.PerformChange(0, this.Caption, 2)));
            }
            else if ((heapInfo.start_address * 4 < pageByteSize) && ((heapInfo.start_address + heapInfo.length) * 4 <= pageByteSize))
            {
                // Case two, the block ends within the lower page: the bytes before the block are
                // written at startAddress, then any bytes between the block end and the page end,
                // then the whole upper page after the switch.
                uint tempaddress = startAddress;

                int preheapsize = heapInfo.start_address * 4;

                byte[] dataBuffer3 = new byte[preheapsize];

                Buffer.BlockCopy(data, 0, dataBuffer3, 0, preheapsize);

                string data_name = name + "DM0Remainder";

                // The pre-block buffer is named DM0 when the block ends exactly at the page
                // boundary, and DM0Remainder when part of the lower page follows it.
                if (pageByteSize == (heapInfo.length * 4) + preheapsize)
                {
                    data_name = name + "DM0";
                }

                // Add first page
                buffers.Add(this.GetDataBuffers(data_name, tempaddress, dataBuffer3));

                if (pageByteSize > (heapInfo.length * 4) + preheapsize)
                {
                    // The part after the block goes at startAddress plus the block end in words.
                    // For example, with a 400-byte page and a block at word 20 of length 30, 80
                    // bytes go at startAddress, and 200 bytes from byte 200 go at startAddress +
                    // 50.
                    tempaddress = startAddress + (uint)heapInfo.start_address + (uint)heapInfo.length;

                    int heapsizeremainder = pageByteSize - heapInfo.length * 4 - preheapsize;

                    int startpostheaparray = preheapsize + heapInfo.length * 4;

                    dataBuffer3 = new byte[heapsizeremainder];

                    Buffer.BlockCopy(data, startpostheaparray, dataBuffer3, 0, heapsizeremainder);

                    // Add page minus heap
                    buffers.Add(this.GetDataBuffers(name + "DM0", tempaddress, dataBuffer3));
                }

                // Switch Here
                buffers.Add(this.UpdatePack(this.memoryPagingRegister.PerformChange(1, this.Caption, 2)));

                // The upper page is written whole from the page boundary, as in
                // CreatePagedBuffers.
                byte[] dataBuffer2 = new byte[data.Length - pageByteSize];
                Buffer.BlockCopy(data, pageByteSize, dataBuffer2, 0, dataBuffer2.Length);

                // Add second page
                buffers.Add(this.GetDataBuffers(name + "DM1", startAddress, dataBuffer2));

                // Switch Back
                buffers.Add(this.UpdatePack(this.memoryPagingRegister.PerformChange(0, this.Caption, 2)));
            }
            else
            {
                // Case three, the block crosses the boundary: only the bytes before it are written
                // in the lower page, and after the switch the bytes past the block end are written
                // in the upper page.
                uint tempaddress = startAddress;

                int preheapsize = heapInfo.start_address * 4;

                byte[] dataBuffer3 = new byte[preheapsize];

                Buffer.BlockCopy(data, 0, dataBuffer3, 0, preheapsize);

                string data_name = name + "DM0";

                // Add first page

                buffers.Add(this.GetDataBuffers(data_name, tempaddress, dataBuffer3));

                // Switch Here
                buffers.Add(this.UpdatePack(this.memoryPagingRegister.PerformChange(1, this.Caption, 2)));

                // For example, with a page of 100 words, a block at word 90 of length 20, and 600
                // bytes of data, 360 bytes go at startAddress, and 160 bytes from byte 440 go at
                // startAddress + 10.
                tempaddress = startAddress + (uint)heapInfo.start_address + (uint)heapInfo.length - (uint)this.GetDataPageSize();

                int heapsizeremainder = data.Length - heapInfo.length * 4 - preheapsize;

                int startpostheaparray = preheapsize + heapInfo.length * 4;

                dataBuffer3 = new byte[heapsizeremainder];

                Buffer.BlockCopy(data, startpostheaparray, dataBuffer3, 0, heapsizeremainder);

                // Add second page
                buffers.Add(this.GetDataBuffers(name + "DM1", tempaddress, dataBuffer3));

                // Switch Back
                buffers.Add(this.UpdatePack(this.memoryPagingRegister.PerformChange(0, this.Caption, 2)));
            }
        }

        private int GetProgramPageByteSize()
        {
            // Half the fixed core's program memory size in words, times 4 bytes; for example, a
            // ProgMemSize of 2000 gives 4000 bytes.
            return ((this.coreInformation.ProgMemSize / 2) * 4);
        }

        private int GetDataPageByteSize()
        {
            // The data page in bytes is half of DM0Size times 4; for example, a DM0Size of 200
            // gives 400. Both memories use this DM0-based size.
            return ((this.coreInformation.DM0Size / 2) * 4);
        }

        private int GetDataPageSize()
        {
            // The same page measured in words, used for address tests; a DM0Size of 200 gives 100.
            return (this.coreInformation.DM0Size / 2);
        }

        /// <summary>
        /// Copies an untyped list into strings; items that are not strings become null through the
        /// as cast.
        /// </summary>
        private List<string> ToStringList(System.Collections.IList lines)
        {
            List<string> result = new List<string>();
            for (int index = 0; index < lines.Count; index++)
            {
                result.Add(lines[index] as string);
            }

            return result;
        }

        /// <summary>
        /// Walks the assembler's offset records in order and rewrites each listed instruction kind
        /// in AssemblyCode. lineOffset counts the lines that earlier rewrites have added, since
        /// each record's LineNumber is shifted by it before use. Other kinds are skipped and add no
        /// lines.
        /// </summary>
        private void FixOffsetInstructions(global::Sigma300.Assembler assembler)
        {
            int lineOffset = 0;
            for (int index = 0; index < assembler.Program.OffsetInfo.Count; index++)
            {
                switch (assembler.Program.OffsetInfo[index].Instructio_Type)
                {//ADD WRAP FOR PROGRAM MEMORY VARIABLES
                    // The kinds the 001 assembler records: the two DAG copies carry no memory type
                    // (FixAdd searches DM0 and DM1), the loads and stores carry one.
                    case global::Sigma300.Instructions.dag_copy:
                    case global::Sigma300.Instructions.dag_copy_index:
                        // Each helper returns the updated lineOffset, which the next record then
                        // uses.
                        lineOffset = this.FixAddInstruction(assembler, index, lineOffset);
                        break;

                    case global::Sigma300.Instructions.storeia16_xym:
                        lineOffset = this.FixDmovInstruction(assembler, index, lineOffset);
                        break;

                    case global::Sigma300.Instructions.storeia16_ab:
                        lineOffset = this.FixAddModifyInstruction(assembler, index, lineOffset);
                        break;

                    case global::Sigma300.Instructions.loadia16_xym:

                        lineOffset = this.FixModifyInstruction(assembler, index, lineOffset);
                        break;
                }
            }
        }

        /// <summary>
        /// Looks up the offset variable in the allocation list for the record's memory type,
        /// matching both name and Module. When found, the offset used is the address relative to
        /// its circular pool, taken from the last match if there are several. When nothing is
        /// found, or the memory type is neither DM0 nor DM1, the record's own DagOffset is used.
        /// </summary>
        private int FixModifyInstruction(global::Sigma300.Assembler assembler, int offsetIndex, int lineOffset)
        {
            string data_type = "";
            int val = 0;
            int other_val = 0;
            string num_to_sub_line = "";
            string other_num_to_sub_line = "";
            int num_modulo = 0;
            int in_the_DM0 = 0, in_the_DM1 = 0;
            switch (assembler.Program.OffsetInfo[offsetIndex].Memory_Type)
            {
                case "DM0":
                    var data_names0 = assembler.MemAlloc.DM0AllocList.Values.Where(data_name => data_name.name == assembler.Program.OffsetInfo[offsetIndex].OffsetVariable && data_name.Module == assembler.Program.OffsetInfo[offsetIndex].Module);
                    foreach (global::Sigma300.MemInfo md_data in data_names0)
                    {
                        num_modulo = this.GetModuloRelativeAddress(md_data, MEM.DM0);
                    }
                    in_the_DM0 = data_names0.Count();
                    break;
                case "DM1":
                    var data_names1 = assembler.MemAlloc.DM1AllocList.Values.Where(data_name => data_name.name == assembler.Program.OffsetInfo[offsetIndex].OffsetVariable && data_name.Module == assembler.Program.OffsetInfo[offsetIndex].Module);

                    foreach (global::Sigma300.MemInfo md_data in data_names1)
                    {
                        num_modulo = this.GetModuloRelativeAddress(md_data, MEM.DM1);
                    }
                    in_the_DM1 = data_names1.Count();
                    break;
            }
            // Only the found counts choose the offset; IsAddition then picks the addition or
            // subtraction form.
            if (in_the_DM0 == 0 && in_the_DM1 == 0)
            {
                if (assembler.Program.OffsetInfo[offsetIndex].IsAddition)
                {
                    FormModifyAddition(out data_type, out val, out other_val, out num_to_sub_line, out other_num_to_sub_line, assembler, offsetIndex, assembler.Program.OffsetInfo[offsetIndex].DagOffset);
                }
                else
                {
                    FormModifySubtraction(out data_type, out val, out other_val, out num_to_sub_line, out other_num_to_sub_line, assembler, offsetIndex, assembler.Program.OffsetInfo[offsetIndex].DagOffset);
                }
            }
            else
            {
                if (assembler.Program.OffsetInfo[offsetIndex].IsAddition)
                {
                    FormModifyAddition(out data_type, out val, out other_val, out num_to_sub_line, out other_num_to_sub_line, assembler, offsetIndex, num_modulo);
                }
                else
                {
                    FormModifySubtraction(out data_type, out val, out other_val, out num_to_sub_line, out other_num_to_sub_line, assembler, offsetIndex, num_modulo);
                }
            }
            // The first line from the Form call is passed as newLine and the second as nextLine;
            // the register output is not passed on.
            this.ReplaceCodeLine(lineOffset, assembler.Program.OffsetInfo[offsetIndex].LineNumber, assembler.Program.OffsetInfo[offsetIndex].ProgramLineCode, data_type, other_num_to_sub_line, assembler.Program.OffsetInfo[offsetIndex].Module);
            // A rewrite turns one line into three, a net gain of 2. The extra 3 covers the further
            // lines ReplaceCodeLine inserts when an INLINE_DATA register is found.
            lineOffset += 2;
            if (data_type.Contains("INLINE_DATA"))
            {
                lineOffset += 3;//account for in line I0/M0 address values
            }

            return lineOffset;
        }

        /// <summary>
        /// Same lookup and offset choice as the load method above, but the lines are built with
        /// FormAddModifyAddition or FormAddModifySubtraction.
        /// </summary>
        private int FixAddModifyInstruction(global::Sigma300.Assembler assembler, int offsetIndex, int lineOffset)
        {
            string data_type = "";
            int val = 0;
            int other_val = 0;
            string num_to_sub_line = "";
            string other_num_to_sub_line = "";
            int num_modulo = 0;
            int in_the_DM0 = 0, in_the_DM1 = 0;
            switch (assembler.Program.OffsetInfo[offsetIndex].Memory_Type)
            {
                case "DM0":
                    var data_names0 = assembler.MemAlloc.DM0AllocList.Values.Where(data_name => data_name.name == assembler.Program.OffsetInfo[offsetIndex].OffsetVariable && data_name.Module == assembler.Program.OffsetInfo[offsetIndex].Module);
                    foreach (global::Sigma300.MemInfo md_data in data_names0)
                    {
                        num_modulo = this.GetModuloRelativeAddress(md_data, MEM.DM0);
                    }
                    in_the_DM0 = data_names0.Count();
                    break;
                case "DM1":
                    var data_names1 = assembler.MemAlloc.DM1AllocList.Values.Where(data_name => data_name.name == assembler.Program.OffsetInfo[offsetIndex].OffsetVariable && data_name.Module == assembler.Program.OffsetInfo[offsetIndex].Module);
                    foreach (global::Sigma300.MemInfo md_data in data_names1)
                    {
                        num_modulo = this.GetModuloRelativeAddress(md_data, MEM.DM1);
                    }
                    in_the_DM1 = data_names1.Count();
                    break;
            }
            if (in_the_DM0 == 0 && in_the_DM1 == 0)
            {
                if (assembler.Program.OffsetInfo[offsetIndex].IsAddition)
                {
                    FormAddModifyAddition(out data_type, out val, out other_val, out num_to_sub_line, out other_num_to_sub_line, assembler, offsetIndex, assembler.Program.OffsetInfo[offsetIndex].DagOffset);
                }
                else
                {
                    FormAddModifySubtraction(out data_type, out val, out other_val, out num_to_sub_line, out other_num_to_sub_line, assembler, offsetIndex, assembler.Program.OffsetInfo[offsetIndex].DagOffset);
                }
            }
            else
            {
                if (assembler.Program.OffsetInfo[offsetIndex].IsAddition)
                {
                    FormAddModifyAddition(out data_type, out val, out other_val, out num_to_sub_line, out other_num_to_sub_line, assembler, offsetIndex, num_modulo);
                }
                else
                {
                    FormAddModifySubtraction(out data_type, out val, out other_val, out num_to_sub_line, out other_num_to_sub_line, assembler, offsetIndex, num_modulo);
                }
            }
            this.ReplaceCodeLine(lineOffset, assembler.Program.OffsetInfo[offsetIndex].LineNumber, assembler.Program.OffsetInfo[offsetIndex].ProgramLineCode, data_type, other_num_to_sub_line, assembler.Program.OffsetInfo[offsetIndex].Module);
            lineOffset += 2;
            if (data_type.Contains("INLINE_DATA"))
            {
                lineOffset += 3;//account for in line I0/M0 address values
            }

            return lineOffset;
        }

        /// <summary>
        /// Same lookup and offset choice as the load method above, building the lines with
        /// FormDmovAddition or FormDmovSubtraction.
        /// </summary>
        private int FixDmovInstruction(global::Sigma300.Assembler assembler, int offsetIndex, int lineOffset)
        {
            string data_type = "";
            int val = 0;
            int other_val = 0;
            string num_to_sub_line = "";
            string other_num_to_sub_line = "";
            int num_modulo = 0;
            int in_the_DM0 = 0, in_the_DM1 = 0;
            switch (assembler.Program.OffsetInfo[offsetIndex].Memory_Type)
            {
                case "DM0":
                    var data_names0 = assembler.MemAlloc.DM0AllocList.Values.Where(data_name => data_name.name == assembler.Program.OffsetInfo[offsetIndex].OffsetVariable && data_name.Module == assembler.Program.OffsetInfo[offsetIndex].Module);
                    foreach (global::Sigma300.MemInfo md_data in data_names0)
                    {
                        num_modulo = this.GetModuloRelativeAddress(md_data, MEM.DM0);
                    }
                    in_the_DM0 = data_names0.Count();
                    break;
                case "DM1":
                    var data_names1 = assembler.MemAlloc.DM1AllocList.Values.Where(data_name => data_name.name == assembler.Program.OffsetInfo[offsetIndex].OffsetVariable && data_name.Module == assembler.Program.OffsetInfo[offsetIndex].Module);
                    foreach (global::Sigma300.MemInfo md_data in data_names1)
                    {
                        num_modulo = this.GetModuloRelativeAddress(md_data, MEM.DM1);
                    }
                    in_the_DM1 = data_names1.Count();
                    break;
            }
            if (in_the_DM0 == 0 && in_the_DM1 == 0)
            {
                if (assembler.Program.OffsetInfo[offsetIndex].IsAddition)
                {
                    FormDmovAddition(out data_type, out val, out other_val, out num_to_sub_line, out other_num_to_sub_line, assembler, offsetIndex, assembler.Program.OffsetInfo[offsetIndex].DagOffset);
                }
                else
                {
                    FormDmovSubtraction(out data_type, out val, out other_val, out num_to_sub_line, out other_num_to_sub_line, assembler, offsetIndex, assembler.Program.OffsetInfo[offsetIndex].DagOffset);
                }
            }
            else
            {
                if (assembler.Program.OffsetInfo[offsetIndex].IsAddition)
                {
                    FormDmovAddition(out data_type, out val, out other_val, out num_to_sub_line, out other_num_to_sub_line, assembler, offsetIndex, num_modulo);
                }
                else
                {
                    FormDmovSubtraction(out data_type, out val, out other_val, out num_to_sub_line, out other_num_to_sub_line, assembler, offsetIndex, num_modulo);
                }
            }
            this.ReplaceCodeLine(lineOffset, assembler.Program.OffsetInfo[offsetIndex].LineNumber, assembler.Program.OffsetInfo[offsetIndex].ProgramLineCode, data_type, other_num_to_sub_line, assembler.Program.OffsetInfo[offsetIndex].Module);
            lineOffset += 2;
            if (data_type.Contains("INLINE_DATA"))
            {
                lineOffset += 3;//account for in line I0/M0 address values
            }

            return lineOffset;
        }

        /// <summary>
        /// Searches both memories regardless of the record's Memory_Type, matching the module
        /// through module.Name. A DM0 match is used before any DM1 match, and DagOffset is used
        /// only when neither matches.
        /// </summary>
        private int FixAddInstruction(global::Sigma300.Assembler assembler, int offsetIndex, int lineOffset)
        {
            var data_names0 = assembler.MemAlloc.DM0AllocList.Values.Where(data_name => data_name.name == assembler.Program.OffsetInfo[offsetIndex].OffsetVariable && data_name.module.Name == assembler.Program.OffsetInfo[offsetIndex].Module);
            var data_names1 = assembler.MemAlloc.DM1AllocList.Values.Where(data_name => data_name.name == assembler.Program.OffsetInfo[offsetIndex].OffsetVariable && data_name.module.Name == assembler.Program.OffsetInfo[offsetIndex].Module);
            int in_the_DM0 = data_names0.Count();
            int in_the_DM1 = data_names1.Count();
            string data_type = "";
            int val = 0;
            int other_val = 0;
            string num_to_sub_line = "";
            string other_num_to_sub_line = "";
            // The Form call runs once per match, each call overwriting the outputs, so with
            // several matches the last one's lines are used.
            if (in_the_DM0 > 0)
            {
                foreach (global::Sigma300.MemInfo mem_data in data_names0)
                {
                    if (assembler.Program.OffsetInfo[offsetIndex].IsAddition)
                    {
                        FormAddAddition(out data_type, out val, out other_val, out num_to_sub_line, out other_num_to_sub_line, assembler, offsetIndex, this.GetModuloRelativeAddress(mem_data, MEM.DM0));
                    }
                    else
                    {
                        FormAddSubtraction(out data_type, out val, out other_val, out num_to_sub_line, out other_num_to_sub_line, assembler, offsetIndex, this.GetModuloRelativeAddress(mem_data, MEM.DM0));
                    }
                }
            }
            else if (in_the_DM1 > 0)
            {
                foreach (global::Sigma300.MemInfo mem_data in data_names1)
                {
                    if (assembler.Program.OffsetInfo[offsetIndex].IsAddition)
                    {
                        FormAddAddition(out data_type, out val, out other_val, out num_to_sub_line, out other_num_to_sub_line, assembler, offsetIndex, this.GetModuloRelativeAddress(mem_data, MEM.DM1));
                    }
                    else
                    {
                        FormAddSubtraction(out data_type, out val, out other_val, out num_to_sub_line, out other_num_to_sub_line, assembler, offsetIndex, this.GetModuloRelativeAddress(mem_data, MEM.DM1));
                    }
                }
            }
            else if (in_the_DM0 == 0 && in_the_DM1 == 0)
            {
                if (assembler.Program.OffsetInfo[offsetIndex].IsAddition)
                {
                    FormAddAddition(out data_type, out val, out other_val, out num_to_sub_line, out other_num_to_sub_line, assembler, offsetIndex, assembler.Program.OffsetInfo[offsetIndex].DagOffset);
                }
                else
                {
                    FormAddSubtraction(out data_type, out val, out other_val, out num_to_sub_line, out other_num_to_sub_line, assembler, offsetIndex, assembler.Program.OffsetInfo[offsetIndex].DagOffset);
                }
            }
            this.ReplaceCodeLine(lineOffset, assembler.Program.OffsetInfo[offsetIndex].LineNumber, assembler.Program.OffsetInfo[offsetIndex].ProgramLineCode, data_type, other_num_to_sub_line, assembler.Program.OffsetInfo[offsetIndex].Module);
            lineOffset += 2;
            if (data_type.Contains("INLINE_DATA"))
            {
                lineOffset += 3;//account for in line I0/M0 address values
            }

            return lineOffset;
        }

        /// <summary>
        /// For a modulo 1 or 2 variable, the address is made relative to the first pool whose name
        /// contains Circular and whose modulo and memory match; for example, address 250 in a pool
        /// starting at 200 gives 50. Any other modulo, or no matching pool, returns the absolute
        /// address.
        /// </summary>
        private int GetModuloRelativeAddress(global::Sigma300.MemInfo memInfo, MEM memory)
        {
            int val = memInfo.address;
            if (memInfo.modulo == 1)
            {
                foreach (BlockInfo array_info in this.MemAlloc.MemoryPools.Values)
                {
                    if (array_info.name.Contains("Circular") && array_info.modulo == 1 && array_info.memory == memory)
                    {
                        val = memInfo.address - array_info.start_address;
                        break;
                    }
                }
            }
            else if (memInfo.modulo == 2)
            {
                foreach (BlockInfo array_info in this.MemAlloc.MemoryPools.Values)
                {
                    if (array_info.name.Contains("Circular") && array_info.modulo == 2 && array_info.memory == memory)
                    {
                        val = memInfo.address - array_info.start_address;
                        break;
                    }
                }
            }
            return val;
        }

        /// <summary>
        /// Replaces one line of AssemblyCode with the rewritten lines, and mirrors the same change
        /// into the linked code of any algorithm element whose first //ALG_LINE marker names
        /// moduleName.
        /// </summary>
        private void ReplaceCodeLine(int lineOffset, int lineNumber, string programLine, string newLine, string nextLine, string moduleName)
        {
            // modifyLine is newLine, followed by a #Modify(M0, ...) that wraps the original line,
            // then a trailing //. loadLine is a comment line, and updateLine is nextLine ending in
            // ;//.
            string modifyLine = newLine + "#Modify(M0," + programLine + "); //";
            string loadLine = "//Load Register M0";
            string updateLine = nextLine + ";//";
            string registerName = "";
            string inlineLine = "";

            // With INLINE_DATA, registerName is the text of modifyLine before the '=', with the
            // character just before it dropped and spaces trimmed. The inline line moves that
            // register by the six characters after the first '-' or '+' in modifyLine, with the
            // sign reversed: an original -DataOffset gives +, and a +DataOffset gives -.
            if (modifyLine.Contains("INLINE_DATA"))
            {
                registerName = modifyLine.Substring(0, modifyLine.IndexOf('=') - 1).Trim(' ');

                if (programLine.Contains("-DataOffset"))
                {
                    inlineLine = registerName + "=MEMSEG" + registerName + "+" + modifyLine.Substring(modifyLine.IndexOf('-') + 1, 6).Trim(' ') + ";//";
                }
                else if (programLine.Contains("+DataOffset"))
                {
                    inlineLine = registerName + "=MEMSEG" + registerName + "-" + modifyLine.Substring(modifyLine.IndexOf('+') + 1, 6).Trim(' ') + ";//";
                }
            }

            // Lines from Safeload code get the Safeload_ prefix on the load line, on the update
            // line unless it already has one, and on the inline line when a register was found.
            if (programLine.Contains("Safeload"))
            {
                if (!updateLine.Contains("Safeload"))
                {
                    updateLine = "Safeload_" + updateLine;
                }

                loadLine = "Safeload_" + loadLine;
                if (!string.IsNullOrEmpty(registerName))
                {
                    inlineLine = "Safeload_" + inlineLine;
                }
            }
            else if (programLine.Contains("Safeload_"))
            {
                if (!updateLine.Contains("Safeload_"))
                {
                    updateLine = "Safeload__" + updateLine;
                }

                loadLine = "Safeload__" + loadLine;
                if (!string.IsNullOrEmpty(registerName))
                {
                    inlineLine = "Safeload__" + inlineLine;
                }
            }

            // The record's 1-based line, shifted by lineOffset, is replaced by modifyLine, and
            // loadLine and updateLine are inserted after it. With a register name, loadLine,
            // inlineLine and loadLine follow, so 3 or 6 lines take the place of 1.
            this.AssemblyCode.RemoveAt(lineNumber - 1 + lineOffset);
            this.AssemblyCode.Insert(lineNumber - 1 + lineOffset, modifyLine);
            this.AssemblyCode.Insert(lineNumber + lineOffset, loadLine);
            this.AssemblyCode.Insert(lineNumber + 1 + lineOffset, updateLine);

            if (!string.IsNullOrEmpty(registerName))
            {
                this.AssemblyCode.Insert(lineNumber + 2 + lineOffset, loadLine);
                this.AssemblyCode.Insert(lineNumber + 3 + lineOffset, inlineLine);
                this.AssemblyCode.Insert(lineNumber + 4 + lineOffset, loadLine);
            }
            
            // Each linked element is checked through its //ALG_LINE lines, and only the first such
            // line decides whether the element belongs to moduleName.
            foreach (Sigma300.LinkElement element in this.LinkedCodeFromAlgorithms)
            {
                var codeStrings = element.LinkedCode.Cast<Sigma300.LineoOfCode>().Where( 
                    lineCode => lineCode.Code.StartsWith("//ALG_LINE ", StringComparison.CurrentCulture)).ToList();
                List<string> strings = new List<string>();
                foreach (var line in codeStrings)
                {
                    strings.Add(line.Code);
                }

                {
                    var index = element.Code.IndexOf(strings[0]);
                    var tokens = strings[0].Split(' ');
                    // The pattern needs //ALG_LINE, two numbers and the module name, each followed
                    // by a space. For example, //ALG_LINE 3 7 Gain1 followed by more text matches
                    // for moduleName Gain1.
                    if (System.Text.RegularExpressions.Regex.IsMatch(strings[0], @"//ALG_LINE \d+ \d+ " + moduleName + " "))
                    {
                        var rIndex = 0;
                        // The original line is first searched for verbatim in element.Code. If it
                        // is absent, LinkedCode is scanned for a line containing it whose Code
                        // entry has no //. This passes over lines already rewritten, since every
                        // inserted line contains //.
                        rIndex = element.Code.IndexOf(programLine);
                        if (rIndex < 0)
                        {
                            for (int index2 = 0; index2 < element.Code.Count; index2++)
                            {

                                var strValue = (element.LinkedCode[index2] as Sigma300.LineoOfCode).Code;
                                if (strValue.Contains(programLine))
                                {
                                    if (!(element.Code[index2] as string).Contains("//"))
                                    {
                                        rIndex = index2;
                                        break;
                                    }
                                }
                            }
                        }

                        // element.Code receives the same three lines as AssemblyCode, at rIndex.
                        element.Code.RemoveAt(rIndex);
                        element.Code.Insert(rIndex, modifyLine);
                        element.Code.Insert(rIndex + 1, loadLine);
                        element.Code.Insert(rIndex + 2, updateLine);

                        // The new LinkedCode entries copy OriginatorName, Visible and Init from
                        // the entry at rIndex, read before temp1 replaces it; later entries read
                        // temp1, which carries the same values. Replacing rIndex and inserting two
                        // more keeps LinkedCode the same length as Code.
                        var temp1 = new Sigma300.LineoOfCode(modifyLine, rIndex, (element.LinkedCode[rIndex] as Sigma300.LineoOfCode).OriginatorName, (element.LinkedCode[rIndex] as Sigma300.LineoOfCode).Visible, (element.LinkedCode[rIndex] as Sigma300.LineoOfCode).Init);
                        var temp2 = new Sigma300.LineoOfCode(loadLine, rIndex + 1, (element.LinkedCode[rIndex] as Sigma300.LineoOfCode).OriginatorName, (element.LinkedCode[rIndex] as Sigma300.LineoOfCode).Visible, (element.LinkedCode[rIndex] as Sigma300.LineoOfCode).Init);
                        var temp3 = new Sigma300.LineoOfCode(updateLine, rIndex + 2, (element.LinkedCode[rIndex] as Sigma300.LineoOfCode).OriginatorName, (element.LinkedCode[rIndex] as Sigma300.LineoOfCode).Visible, (element.LinkedCode[rIndex] as Sigma300.LineoOfCode).Init);

                        element.LinkedCode[rIndex] = temp1;
                        element.LinkedCode.Insert(rIndex + 1, temp2);
                        element.LinkedCode.Insert(rIndex + 2, temp3);

                        // With a register name, three more lines go into both lists at the same
                        // positions, keeping the two lists aligned.
                        if (!string.IsNullOrEmpty(registerName))
                        {
                            element.Code.Insert(rIndex + 3, loadLine);
                            element.Code.Insert(rIndex + 4, inlineLine);
                            element.Code.Insert(rIndex + 5, loadLine);

                            var temp4 = new Sigma300.LineoOfCode(loadLine, rIndex + 3, (element.LinkedCode[rIndex] as Sigma300.LineoOfCode).OriginatorName, (element.LinkedCode[rIndex] as Sigma300.LineoOfCode).Visible, (element.LinkedCode[rIndex] as Sigma300.LineoOfCode).Init);
                            var temp5 = new Sigma300.LineoOfCode(inlineLine, rIndex + 4, (element.LinkedCode[rIndex] as Sigma300.LineoOfCode).OriginatorName, (element.LinkedCode[rIndex] as Sigma300.LineoOfCode).Visible, (element.LinkedCode[rIndex] as Sigma300.LineoOfCode).Init);
                            var temp6 = new Sigma300.LineoOfCode(loadLine, rIndex + 5, (element.LinkedCode[rIndex] as Sigma300.LineoOfCode).OriginatorName, (element.LinkedCode[rIndex] as Sigma300.LineoOfCode).Visible, (element.LinkedCode[rIndex] as Sigma300.LineoOfCode).Init);

                            element.LinkedCode.Insert(rIndex + 3, temp4);
                            element.LinkedCode.Insert(rIndex + 4, temp5);
                            element.LinkedCode.Insert(rIndex + 5, temp6);

                            temp4 = null;
                            temp5 = null;
                            temp6 = null;
                        }

                        temp1 = null;
                        temp2 = null;
                        temp3 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Builds two lines whose offsets add up to offset, using SplitOffset. pointer is first the
        /// text between the first ',' and the last '='. If it contains P, the line becomes an
        /// indexed access pointer[firstOffset] after the comma, followed by pointer = pointer +
        /// secondOffset. Otherwise the [I0 or ( form is used: a MEMSEG line advances the register
        /// by secondOffset, and the access is rewritten with firstOffset.
        /// </summary>
        private static void FormModifyAddition(out string firstLine, out int firstOffset, out int secondOffset, out string register, out string secondLine, global::Sigma300.Assembler assembler, int index, int offset)
        {
            string pointer = "";
            pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(',') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('=') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(',') + 1));
            if (pointer.Contains('P'))// pointer address don't mirror memory
            {
                pointer = pointer.Trim('+');
                pointer = pointer.Trim();
                SplitOffset(out firstOffset, out secondOffset, offset);
                firstLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(',') + 1) + " " + pointer + "[" + firstOffset.ToString() + "];";
                register = pointer;
                secondLine = register + "=" + register + "+" + secondOffset.ToString() + ";";
            }
            else if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("[I0"))
            {
                pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('[') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('+') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('[') + 1));
                pointer = pointer.Trim();
                register = pointer;
                SplitOffset(out firstOffset, out secondOffset, offset);
                firstLine = register + "=MEMSEG" + register + "+" + secondOffset.ToString() + ";";
                secondLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('[') + 1) + pointer + "+" + firstOffset.ToString() + "];";
            }
            else
            {
                // For example, offset 7 on A = M(I0+7); splits into 3 and 4, giving I0=MEMSEGI0+4;
                // and A = M(I0+3);. The original +7 is replaced, not kept.
                pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('(') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('+') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('(') + 1));
                pointer = pointer.Trim();
                register = pointer;
                SplitOffset(out firstOffset, out secondOffset, offset);
                firstLine = register + "=MEMSEG" + register + "+" + secondOffset.ToString() + ";";
                secondLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('(') + 1) + pointer + "+" + firstOffset.ToString() + ");";
            }
        }

        /// <summary>
        /// Subtraction counterpart of FormModifyAddition: the same branches, cutting at '-' and
        /// writing absolute offsets. For example, offset -7 splits into -3 and -4, giving a MEMSEG
        /// line with -4 and an access with -3.
        /// </summary>
        private static void FormModifySubtraction(out string firstLine, out int firstOffset, out int secondOffset, out string register, out string secondLine, global::Sigma300.Assembler assembler, int index, int offset)
        {
            string pointer = "";
            pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(',') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('=') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(',') + 1));

            if (pointer.Contains('P'))// pointer address don't mirror memory
            {
                pointer = pointer.Trim('-');
                pointer = pointer.Trim();
                SplitOffset(out firstOffset, out secondOffset, offset);
                firstLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(',') + 1) + " " + pointer + "[" + Math.Abs(firstOffset).ToString() + "];";
                register = pointer;
                secondLine = register + "=" + register + "-" + Math.Abs(secondOffset).ToString() + ";";
            }
            else if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("[I0"))
            {
                pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('[') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('-') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('[') + 1));
                pointer = pointer.Trim();
                register = pointer;
                SplitOffset(out firstOffset, out secondOffset, offset);
                firstLine = register + "=MEMSEG" + register + "-" + Math.Abs(secondOffset).ToString() + ";";
                secondLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('[') + 1) + pointer + "-" + Math.Abs(firstOffset).ToString() + "];";
            }
            else
            {
                pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('(') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('-') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('(') + 1));
                pointer = pointer.Trim();
                register = pointer;
                SplitOffset(out firstOffset, out secondOffset, offset);
                firstLine = register + "=MEMSEG" + register + "-" + Math.Abs(secondOffset).ToString() + ";";
                secondLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('(') + 1) + pointer + "-" + Math.Abs(firstOffset).ToString() + ");";
            }
        }

        /// <summary>
        /// Builds the two lines for a store whose address holds an offset. A line containing I0+
        /// takes the first branch and returns early, so the later ( and [ branches see only lines
        /// without that exact text, such as I0 + with a space. In those branches, the first line
        /// advances the pointer by firstOffset, and the second stores the value after '=' at
        /// pointer + secondOffset.
        /// </summary>
        private static void FormAddModifyAddition(out string firstLine, out int firstOffset, out int secondOffset, out string register, out string secondLine, global::Sigma300.Assembler assembler, int index, int offset)
        {
            string pointer = "";
            // Same shape as the P branch of FormModifyAddition: pointer[firstOffset] after the
            // comma, then pointer = pointer + secondOffset.
            if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("I0+"))
            {
                pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(',') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('=') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(',') + 1));
                pointer = pointer.Trim('+');
                pointer = pointer.Trim();
                SplitOffset(out firstOffset, out secondOffset, offset);
                firstLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(',') + 1) + " " + pointer + "[" + firstOffset.ToString() + "];";
                register = pointer;
                secondLine = register + "=" + register + "+" + secondOffset.ToString() + ";";
                return;
            }

            // plus counts every '+' and '-' in the line; a count of 1 means the address has a
            // single offset term.
            int plus = assembler.Program.OffsetInfo[index].ProgramLineCode.Count(offsetCout => offsetCout == '-');
            plus += assembler.Program.OffsetInfo[index].ProgramLineCode.Count(offsetCout => offsetCout == '+');
            if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("(I0"))
            {
                // For example, M(I0 + 5) = R1; with offset 9 splits into 4 and 5, giving
                // I0=MEMSEGI0+4); and M( I0+5) = R1;, where R1 is the text between '=' and the
                // last ';'.
                if (plus == 1)
                {
                    pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('(') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('+') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('(') + 1));
                    pointer = pointer.Trim();
                    SplitOffset(out firstOffset, out secondOffset, offset);
                    firstLine = pointer + "=MEMSEG" + pointer + "+" + firstOffset.ToString() + ");";
                    if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload"))
                    {
                        firstLine = "Safeload_" + firstLine;
                    }
                    else if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload_"))
                    {
                        firstLine = "Safeload__" + firstLine;
                    }

                    register = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('=') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf(';') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('=') + 1));
                    register = register.Trim();

                    secondLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('(') + 1) + " " + pointer + "+" + secondOffset.ToString() + ") = " + register + ";";

                    // The Safeload prefixes are stripped from the second line, so only the first
                    // line keeps one.
                    secondLine = secondLine.Replace("Safeload_", "");
                    secondLine = secondLine.Replace("Safeload__", "");
                }
                else
                {
                    // With more than one sign, the text after the last '-' (or after the last '+'
                    // in the branch below) up to the first ')' is parsed as an integer and added
                    // to secondOffset; for example, a term of 2 with a secondOffset of 5 gives 7.
                    if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains('-'))
                    {
                        pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('(') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('+') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('(') + 1));
                        string var3 = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('-') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(')') - (assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('-') + 1));

                        pointer = pointer.Trim();
                        var3 = var3.Trim();
                        SplitOffset(out firstOffset, out secondOffset, offset);
                        firstLine = pointer + "=MEMSEG" + pointer + "+" + firstOffset.ToString() + ");";
                        if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload"))
                        {
                            firstLine = "Safeload_" + firstLine;
                        }
                        else if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload_"))
                        {
                            firstLine = "Safeload__" + firstLine;
                        }

                        register = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('=') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf(';') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('=') + 1));
                        register = register.Trim();
                        secondOffset = secondOffset + int.Parse(var3);
                        secondLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('(') + 1) + " " + pointer + "+" + secondOffset.ToString() + ") = " + register + ";";

                        secondLine = secondLine.Replace("Safeload_", "");
                        secondLine = secondLine.Replace("Safeload__", "");
                    }
                    else
                    {
                        pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('(') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('+') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('(') + 1));
                        string var3 = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('+') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(')') - (assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('+') + 1));
                        pointer = pointer.Trim();
                        var3 = var3.Trim();
                        SplitOffset(out firstOffset, out secondOffset, offset);
                        firstLine = pointer + "=MEMSEG" + pointer + "+" + firstOffset.ToString() + ");";
                        if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload"))
                        {
                            firstLine = "Safeload_" + firstLine;
                        }
                        else if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload_"))
                        {
                            firstLine = "Safeload__" + firstLine;
                        }

                        register = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('=') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf(';') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('=') + 1));
                        register = register.Trim();
                        secondOffset = secondOffset + int.Parse(var3);
                        secondLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('(') + 1) + " " + pointer + "+" + secondOffset.ToString() + ") = " + register + ";";

                        secondLine = secondLine.Replace("Safeload_", "");
                        secondLine = secondLine.Replace("Safeload__", "");
                    }
                }
            }
            else if (assembler.Program.OffsetInfo[index].ProgramLineCode.Count(offsetCout => offsetCout == '+') == 1)
            {
                // The bracket form with a single '+' works like the one-term ( case, but the store
                // line is written with [ and ].
                pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('[') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('+') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('[') + 1));
                pointer = pointer.Trim();
                SplitOffset(out firstOffset, out secondOffset, offset);
                firstLine = pointer + "=MEMSEG" + pointer + "+" + firstOffset.ToString() + ");";
                if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload"))
                {
                    firstLine = "Safeload_" + firstLine;
                }
                else if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload_"))
                {
                    firstLine = "Safeload__" + firstLine;
                }

                register = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('=') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf(';') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('=') + 1));
                register = register.Trim();
                secondLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('[') + 1) + " " + pointer + "+" + secondOffset.ToString() + "] = " + register + ";";

                secondLine = secondLine.Replace("Safeload_", "");
                secondLine = secondLine.Replace("Safeload__", "");
            }
            else
            {
                // The bracket form with more terms adds the number after the last '+', up to ']',
                // to secondOffset, as in the multi-term ( case.
                pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('[') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('+') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('[') + 1));
                string var2 = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('+') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(']') - (assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('+') + 1));
                pointer = pointer.Trim();
                var2 = var2.Trim();
                SplitOffset(out firstOffset, out secondOffset, offset);
                firstLine = pointer + "=MEMSEG" + pointer + "+" + firstOffset.ToString() + ");";
                if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload"))
                {
                    firstLine = "Safeload_" + firstLine;
                }
                else if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload_"))
                {
                    firstLine = "Safeload__" + firstLine;
                }

                register = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('=') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf(';') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('=') + 1));
                register = register.Trim();
                secondOffset = secondOffset + int.Parse(var2);
                secondLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('[') + 1) + " " + pointer + "+" + secondOffset.ToString() + "] = " + register + ";";

                secondLine = secondLine.Replace("Safeload_", "");
                secondLine = secondLine.Replace("Safeload__", "");
            }
        }

        /// <summary>
        /// Subtraction counterpart of FormAddModifyAddition. An I0- line becomes
        /// pointer[|firstOffset|] followed by pointer = pointer - |secondOffset|. [I0 and ( lines
        /// get a MEMSEG line with -|firstOffset| and a store at pointer - |secondOffset|. Unlike
        /// the addition form, no extra term is added in.
        /// </summary>
        private static void FormAddModifySubtraction(out string firstLine, out int firstOffset, out int secondOffset, out string register, out string secondLine, global::Sigma300.Assembler assembler, int index, int offset)
        {
            string pointer = "";
            if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("I0-"))
            {
                pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(',') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('=') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(',') + 1));
                pointer = pointer.Trim('-');
                pointer = pointer.Trim();
                SplitOffset(out firstOffset, out secondOffset, offset);
                firstLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(',') + 1) + " " + pointer + "[" + Math.Abs(firstOffset).ToString() + "];";
                register = pointer;
                secondLine = register + "=" + register + "-" + Math.Abs(secondOffset).ToString() + ";";
            }
            else if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("[I0"))
            {
                pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('[') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('-') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('[') + 1));
                pointer = pointer.Trim();
                SplitOffset(out firstOffset, out secondOffset, offset);
                // For example, offset -9 splits into -4 and -5, giving a MEMSEG line ending in
                // -4); and a store at pointer - 5.
                firstLine = pointer + "=MEMSEG" + pointer + "-" + Math.Abs(firstOffset).ToString() + ");";
                if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload"))
                {
                    firstLine = "Safeload_" + firstLine;
                }
                else if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload_"))
                {
                    firstLine = "Safeload__" + firstLine;
                }

                register = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('=') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf(';') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('=') + 1));
                register = register.Trim();
                secondLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('[') + 1) + " " + pointer + "-" + Math.Abs(secondOffset).ToString() + "] = " + register + ";";
                secondLine = secondLine.Replace("Safeload_", "");
                secondLine = secondLine.Replace("Safeload__", "");
            }
            else
            {
                pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('(') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('-') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('(') + 1));
                pointer = pointer.Trim();
                SplitOffset(out firstOffset, out secondOffset, offset);
                firstLine = pointer + "=MEMSEG" + pointer + "-" + Math.Abs(firstOffset).ToString() + ");";
                if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload"))
                {
                    firstLine = "Safeload_" + firstLine;
                }
                else if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload_"))
                {
                    firstLine = "Safeload__" + firstLine;
                }

                register = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('=') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf(';') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('=') + 1));
                register = register.Trim();
                secondLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('(') + 1) + " " + pointer + "-" + Math.Abs(secondOffset).ToString() + ") = " + register + ";";
                secondLine = secondLine.Replace("Safeload_", "");
                secondLine = secondLine.Replace("Safeload__", "");
            }
        }

        /// <summary>
        /// Builds the lines for a data-move store. I0+ lines use the indexed form, as in
        /// FormAddModifyAddition. For [I0 and ( lines, pointer is the text after the bracket up to
        /// the next '+'. The second line is the original text with the last '+' and the character
        /// just before it dropped, then '+secondOffset', then the record's Source_Register as the
        /// stored value.
        /// </summary>
        private static void FormDmovAddition(out string firstLine, out int firstOffset, out int secondOffset, out string register, out string secondLine, global::Sigma300.Assembler assembler, int index, int offset)
        {
            string pointer = "";
            if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("I0+"))
            {
                pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(',') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('=') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(',') + 1));
                pointer = pointer.Trim('+');
                pointer = pointer.Trim();
                SplitOffset(out firstOffset, out secondOffset, offset);
                firstLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(',') + 1) + " " + pointer + "[" + firstOffset.ToString() + "];";
                register = pointer;
                secondLine = register + "=" + register + "+" + secondOffset.ToString() + ";";
            }
            else if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("[I0"))
            {
                // pointer is not trimmed here, so any spaces before the '+' stay in the MEMSEG
                // line.
                pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('[') + 1);
                pointer = pointer.Substring(0, pointer.IndexOf('+'));
                pointer = pointer.Replace("+", "");
                SplitOffset(out firstOffset, out secondOffset, offset);
                firstLine = pointer + "=MEMSEG" + pointer + "+" + firstOffset.ToString() + ");";
                if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload"))
                {
                    firstLine = "Safeload_" + firstLine;
                }
                else if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload_"))
                {
                    firstLine = "Safeload__" + firstLine;
                }

                // Here register holds the line prefix, not a register name; Source_Register
                // supplies the value that is stored.
                register = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('+') - 1);
                secondLine = register + "+" + secondOffset.ToString() + "] = " + assembler.Program.OffsetInfo[index].Source_Register + ";";
                secondLine = secondLine.Replace("Safeload_", "");
                secondLine = secondLine.Replace("Safeload__", "");
            }
            else
            {
                pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('(') + 1);
                pointer = pointer.Substring(0, pointer.IndexOf('+'));
                pointer = pointer.Replace("+", "");
                SplitOffset(out firstOffset, out secondOffset, offset);
                firstLine = pointer + "=MEMSEG" + pointer + "+" + firstOffset.ToString() + ");";
                if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload"))
                {
                    firstLine = "Safeload_" + firstLine;
                }
                else if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload_"))
                {
                    firstLine = "Safeload__" + firstLine;
                }

                register = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('+') - 1);
                secondLine = register + "+" + secondOffset.ToString() + ") = " + assembler.Program.OffsetInfo[index].Source_Register + ";";
                secondLine = secondLine.Replace("Safeload_", "");
                secondLine = secondLine.Replace("Safeload__", "");
            }
        }

        /// <summary>
        /// Subtraction counterpart of FormDmovAddition, cutting at '-' and writing absolute
        /// offsets.
        /// </summary>
        private static void FormDmovSubtraction(out string firstLine, out int firstOffset, out int secondOffset, out string register, out string secondLine, global::Sigma300.Assembler assembler, int index, int offset)
        {
            string pointer = "";
            if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("I0-"))
            {
                pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(',') + 1, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('=') - (assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(',') + 1));
                pointer = pointer.Trim('-');
                pointer = pointer.Trim();
                SplitOffset(out firstOffset, out secondOffset, offset);
                firstLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf(',') + 1) + " " + pointer + "[" + Math.Abs(firstOffset).ToString() + "];";
                register = pointer;
                secondLine = register + "=" + register + "-" + Math.Abs(secondOffset).ToString() + ";";
            }
            else if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("[I0"))
            {
                pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('[') + 1);
                pointer = pointer.Substring(0, pointer.IndexOf('-'));
                pointer = pointer.Replace("-", "");
                SplitOffset(out firstOffset, out secondOffset, offset);
                firstLine = pointer + "=MEMSEG" + pointer + "-" + Math.Abs(firstOffset).ToString() + ");";
                if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload"))
                {
                    firstLine = "Safeload_" + firstLine;
                }
                else if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload_"))
                {
                    firstLine = "Safeload__" + firstLine;
                }

                // The prefix ends before the character just ahead of the last '-'; for example,
                // X[I0 -3] gives the prefix X[I0.
                register = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('-') - 1);
                secondLine = register + "-" + Math.Abs(secondOffset).ToString() + "] = " + assembler.Program.OffsetInfo[index].Source_Register + ";";
                secondLine = secondLine.Replace("Safeload_", "");
                secondLine = secondLine.Replace("Safeload__", "");
            }
            else
            {
                pointer = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('(') + 1);
                pointer = pointer.Substring(0, pointer.IndexOf('-'));
                pointer = pointer.Replace("-", "");
                SplitOffset(out firstOffset, out secondOffset, offset);
                firstLine = pointer + "=MEMSEG" + pointer + "-" + Math.Abs(firstOffset).ToString() + ");";
                if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload"))
                {
                    firstLine = "Safeload_" + firstLine;
                }
                else if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("Safeload_"))
                {
                    firstLine = "Safeload__" + firstLine;
                }

                register = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('-') - 1);
                secondLine = register + "-" + Math.Abs(secondOffset).ToString() + ") = " + assembler.Program.OffsetInfo[index].Source_Register + ";";
                secondLine = secondLine.Replace("Safeload_", "");
                secondLine = secondLine.Replace("Safeload__", "");
            }
        }

        /// <summary>
        /// Builds the lines for a pointer add instruction, splitting offset with SplitOffset.
        /// register is the text up to one character before the first '=', with the Safeload
        /// prefixes removed. With exactly one sign in the line, the first line keeps the text
        /// before the last '+' and adds +firstOffset; with more signs it cuts before the first '+'
        /// instead.
        /// </summary>
        private static void FormAddAddition(out string firstLine, out int firstOffset, out int secondOffset, out string register, out string secondLine, global::Sigma300.Assembler assembler, int index, int offset)
        {
            SplitOffset(out firstOffset, out secondOffset, offset);
            if (assembler.Program.OffsetInfo[index].ProgramLineCode.Count(offsetCout => offsetCout == '+') + assembler.Program.OffsetInfo[index].ProgramLineCode.Count(offsetCout => offsetCout == '-') == 1)
            {
                firstLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('+') - 1);
                register = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('=') - 1);
                register = register.Replace("Safeload_", "");
                register = register.Replace("Safeload__", "");
                // For example, with one sign and no I0+, the line I0 = I0 + 6; with offset 6 gives
                // I0 = I0+3; and I0=I0+3;.
                if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("I0+"))
                {
                    firstLine = firstLine + "+" + firstOffset.ToString() + ");";
                    secondLine = register + "+" + secondOffset.ToString() + ");";
                }
                else
                {
                    firstLine = firstLine + "+" + firstOffset.ToString() + ";";
                    secondLine = register + "=" + register + "+" + secondOffset.ToString() + ";";
                }
            }
            else
            {
                if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains('-'))
                {
                    register = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('=') - 1);
                    register = register.Replace("Safeload_", "");
                    register = register.Replace("Safeload__", "");
                    firstLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('+') - 1);
                }
                else
                {
                    register = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('=') - 1);
                    register = register.Replace("Safeload_", "");
                    register = register.Replace("Safeload__", "");
                    firstLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('+') - 1);
                }
                // In the multi-sign case, both lines end with ');' whether or not the line holds
                // I0+.
                firstLine = firstLine + "+" + firstOffset.ToString() + ");";
                secondLine = register + "=" + register + "+" + secondOffset.ToString() + ");";
            }
        }

        private static void FormAddSubtraction(out string firstLine, out int firstOffset, out int secondOffset, out string register, out string secondLine, global::Sigma300.Assembler assembler, int index, int offset)
        {
            // For "I0-" forms, both halves are written with '-' and the absolute value of the
            // offset.
            firstLine = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.LastIndexOf('-') - 1);
            // The first line keeps the text up to one character before the last '-'; register is
            // the text up to one character before '=', with the Safeload prefixes removed.
            SplitOffset(out firstOffset, out secondOffset, offset);
            if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("I0-"))
            {
                firstLine = firstLine + "-" + Math.Abs(firstOffset).ToString() + ");";
            }
            else
            {
                firstLine = firstLine + "-" + Math.Abs(firstOffset).ToString() + ");";
            }
            register = assembler.Program.OffsetInfo[index].ProgramLineCode.Substring(0, assembler.Program.OffsetInfo[index].ProgramLineCode.IndexOf('=') - 1);
            register = register.Replace("Safeload_", "");
            register = register.Replace("Safeload__", "");
            // I0- lines get register - |secondOffset|); as the second line; other lines get
            // register = register - |secondOffset|);.
            if (assembler.Program.OffsetInfo[index].ProgramLineCode.Contains("I0-"))
            {
                secondLine = register + "-" + Math.Abs(secondOffset).ToString() + ");";
            }
            else
            {
                secondLine = register + "=" + register + "-" + Math.Abs(secondOffset).ToString() + ");";
            }
        }

        /// <summary>
        /// Splits offset into two parts that add back to it: the first is offset / 2, rounded
        /// toward zero, and the second takes the rest. For example, 7 gives 3 and 4, -7 gives -3
        /// and -4, 6 gives 3 and 3, and 0 gives 0 and 0.
        /// </summary>
        private static void SplitOffset(out int firstOffset, out int secondOffset, int offset)
        {
            if (offset % 2 == 0)
            {
                firstOffset = offset / 2;
                secondOffset = offset / 2;
            }
            else
            {
                firstOffset = offset / 2;
                if (offset > 0)
                {
                    secondOffset = offset / 2 + 1;
                }
                else
                {
                    secondOffset = offset / 2 - 1;
                }
            }
        }

        private void InitMemoryPagingRegister()
        {
            // The memory field passes the same value as its first two arguments and 2 as the next
            // two; the register takes the name MEMORYPAGING.
            DortaTor.TypeDefinitions.Data.MemoryField memfield = new DortaTor.TypeDefinitions.Data.MemoryField(0xF899, 0xF899, 2, 2, "WUR5");
            DortaTor.TypeDefinitions.Data.BaseField mdatafield = new DortaTor.TypeDefinitions.Data.IntField("MEMORYPAGING", true, 15);
            
            // The bool field maps the names 0 and 1 to the values 0 and 1 and starts with data 0.
            // PerformChange(1, ...) and PerformChange(0, ...) write the only values this class
            // ever puts in the register.
            DortaTor.TypeDefinitions.Data.BaseField mdatafield2 = new DortaTor.TypeDefinitions.Data.BoolField("MEMORYPAGING", new NameInt("0", 0), new NameInt("1", 1))
            { Data = 0x00 };

            // The register is created with this object as its owner, and the bool field is listed
            // before the int field.
            memoryPagingRegister = new DortaTor.TypeDefinitions.Data.Register(this, "MEMORYPAGING", memfield, new DortaTor.TypeDefinitions.Data.BaseField[] { mdatafield2, mdatafield });
        }
        #endregion

        
    }
}
