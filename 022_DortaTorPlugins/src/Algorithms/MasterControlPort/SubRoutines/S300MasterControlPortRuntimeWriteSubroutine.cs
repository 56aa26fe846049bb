/*
 * Builds, at construction time, a list of text lines for a generated module that writes a sequence
 * of entries to a device over the control port. The constructor first emits header lines, plus
 * extra setup lines when the protocol is not SPI. It then walks the download sequence and encodes
 * each entry into two strings: an address table with three values per write, and a data table of
 * 32-bit hex words. If an entry does not match the port settings, or the sequence is empty, only
 * placeholder tables and the closing label are emitted. Otherwise a second module follows, with
 * block sizes, SPI or I2C control blocks, read blocks and closing lines. All work happens in the
 * constructor, and Code exposes the finished list afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Package;
using DortaTor.Plugins.Algorithms.MasterControlPort;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines
{
    /// <summary>
    /// The generated source is fixed once the public constructor returns, because no other member
    /// changes _code.
    /// </summary>
    public class S300MasterControlPortRuntimeWriteSubroutine
    {
        #region Private members

        /// <summary>
        /// Storage belongs to each instance. The constructor clears and builds it, so Code holds
        /// the output of this instance's construction.
        /// </summary>
        private ArrayList _code = new ArrayList();
        /// <summary>
        /// Set once per instance by the private constructor and never changed afterwards.
        /// </summary>
        private Guid _uniqueId;

        #endregion
        #region Private functions

        #endregion
        #region Public members
        /// <summary>
        /// The static name and the instance Name return the same text, so the routine can be
        /// identified with or without an instance.
        /// </summary>
        public static string name => "masterControlRuntimeWrite";
        public string Name => name;
        public ArrayList Code => _code;
        /// <summary>
        /// Always zero: the output does not count nested instructions.
        /// </summary>
        public int RecursiveInstructionCount => 0;
        public Guid UniqueID => _uniqueId;

        #region Constructor

        /// <summary>
        /// Runs for each instance, so every instance reports its own UniqueID.
        /// </summary>
        private S300MasterControlPortRuntimeWriteSubroutine() {
            _code = new ArrayList();
            _uniqueId = Guid.NewGuid();
        }

        /// <summary>
        /// The text argument becomes part of module names, parameter names and one padded line.
        /// When trigger is true, one extra buffer assignment is emitted near the end.
        /// </summary>
        public S300MasterControlPortRuntimeWriteSubroutine(double Fs, ControlPortProperites properties,
            List<SequenceEntry> downloadData, string text, bool trigger, string cellLabel) : this() {
            // Starts the build from an empty list.
            _code.Clear();

            // The comparison is exact and case-sensitive. Any other protocol value, including
            // null, takes the I2C path.
            bool bSPI = (properties.protocol == "SPI");
            _code.Add($".module; .file Cell'_' {text};");
            _code.Add($".param/dm/ct {text};");
            _code.Add(".param/dm/ct cbuf_i = -1;");
            _code.Add($".param/pm/ct/dpc pData_w_i = write_ibuf + 4 * cbuf_i;");

            byte[] iicDMensetupSettings = new byte[4];
            int Divider = 294896700; // Safeload rate.
            // The I2C path alone adds a setup module and a stop marker line, at 79.
            if (!bSPI) {

                int clkdiv = Divider / 10000000;

                iicDMensetupSettings[3] = (byte)(properties.speed_khz == 400 ? 0x01 : 0x00); // fast/slow mode bit
                iicDMensetupSettings[2] = (byte)(0x80 | clkdiv); // enable on startup
                iicDMensetupSettings[1] = (byte)(properties.speed_khz == 400 ? 9 : 47); // PWn count
                iicDMensetupSettings[0] = (byte)(properties.speed_khz == 400 ? 16 : 53); // PW1 count

                _code.Add($".module; .file Cell'_{text}MSETUP;");
                _code.Add(".param/dm/RAW " + $"{text}MSETUP[] = 0x0F,");
                _code.Add("".PadLeft(21) + "0x08,//CPHASE");
            }

            _code.Add($".param/dm/RAW {text} [] = ");


            // Emits a length parameter taken from the size of the text table minus one.
            _code.Add($".param/dm {text}Length=dm({text}) - 1;//last entry tells the channel of data");

            _code.Add("");
            if (!bSPI) {
                _code.Add("".PadLeft(25) + "0x00//Stop");
            }
            _code.Add("");
            _code.Add(".external dm pcg_sigma300_mcs_writeDataAddr;");
            _code.Add("".PadLeft(25) + ".entry .external.pcg_sigma300_mcs_writeDataAddr;");
            _code.Add("".PadLeft(25) + ".entry .external.pcg_sigma300_mcs_writeDataAddr;");
            _code.Add("".PadLeft(25) + ".external pm pcg_sigma300_mcs_writeDataData;");
            _code.Add("".PadLeft(25) + "call pcg_sigma300_mcs_writeDataData;");

            _code.Add("");
            _code.Add("b5 = dm(dsew);b6=dm(dcmw);//also int");

            
            // t counts only entries that produce a write. data_byte_count counts 32-bit words, not
            // bytes, and both values are later written into the output as block sizes.
            int t = 0;
            string address = "", data = "";
            int data_byte_count = 0;
            // These flags are shared across the loop. A mismatch flag stops the loop and switches
            // the output to the placeholder path, and modifiedAddress adds the delay lines later
            // on.
            bool modifiedAddress = false, byteMismatch = false, dataMismatch = false;

            // Each entry's DeviceAddress is overwritten with the port's chip address, so the
            // caller's objects change. Entries after an early break keep their old value.
            foreach (SequenceEntry entry in downloadData) {
                int flags = 0;
                entry.DeviceAddress = properties.chip_address.ToString();

                // Stops at the first entry whose address width differs from the port setting.
                // Entries before it have already been encoded, but their tables are replaced with
                // placeholders at 160.
                if (properties.address_bytes != entry.AddressByteWidth) {
                    byteMismatch = true; break;
                }
                // Removes spaces and then every non-ASCII character, so "0A 0B 0C" becomes
                // "0A0B0C".
                string str_t = entry.DataString.Replace(" ", "");
                str_t = Regex.Replace(str_t, @"[^\u0000-\u007F]+", string.Empty);
                // Adds a leading zero so the hex digits pair into whole bytes, e.g. "ABC" becomes
                // "0ABC", which is two bytes.
                if (str_t.Length % 2 == 1) {
                    str_t = "0" + str_t;
                }
                uint t_address = entry.Address;

                // Modes other than these three keep flags at 0 and the entry's own address.
                switch (entry.Mode) {
                    case EPackageMode.MemWrite: // Data                                
                        // A memory write is valid only when the declared byte count equals the
                        // bytes in the cleaned string, e.g. "0A0B0C" needs NoOfDataBytes 3.
                        if (entry.NoOfDataBytes == (str_t.Length / 2)) {}
                        else {
                            dataMismatch = true;
                        }
                        break;
                    case EPackageMode.NonModulo:
                        flags = 1;
                        break;

                    // For a delay, the hex data string is parsed as the delay value and placed in
                    // the address slot. It is clamped to 65535 so it fits the four-digit field,
                    // e.g. "0186A0" = 100000 becomes 65535.
                    case EPackageMode.Delay:
                        t_address = Convert.ToUInt32(str_t, 16);
                        t_address = Math.Min(65535, t_address);
                        modifiedAddress = true;
                        flags = 2;
                        break;
                }

                // The check comes after the switch, so a bad memory write ends the loop before
                // anything of it is added to the tables.
                if (dataMismatch) {
                    break;
                }
                // Increment if not stop
                if ((entry.NoOfDataBytes > 0) || (flags == 2)) {
                    t++;

                    if (bSPI) {
                        // Shifts are left-associative, so this is ((1 << device) << 4) | flags.
                        // For device 2 and flags 1: (4 << 4) | 1 = 0x41, giving "0x41, 0x03,
                        // 0x0010," for 3 bytes at address 0x10.
                        address += string.Format("0x{0:X}, 0x{1:X2}, 0x{2:X4},", 1 << Convert.ToInt32(entry.DeviceAddress) << 4 | flags, entry.NoOfDataBytes, t_address);
                    } else {
                        // I2C puts the device number directly in the high nibble: device 3 with
                        // flags 0 gives 0x30.
                        address += string.Format("0x{0:X}, 0x{1:X2}, 0x{2:X4},", Convert.ToInt32(entry.DeviceAddress) << 4 | flags,
                            entry.NoOfDataBytes, t_address);
                    }
                    // Delays carry no payload, so nothing is added to the data table for them.
                    if (flags != 2) {
                        // Rounds up to whole 32-bit words: 5 bytes gives (5 + 3) / 4 = 2 words.
                        int dwords = (entry.NoOfDataBytes + 3) / 4;
                        data_byte_count += dwords;
                        // Takes 8 hex digits per word and right-pads the last one. "0A0B0C0D0E"
                        // becomes 0x0A0B0C0D and 0x0E000000. The loop stops once the word count is
                        // used up, even if the string is longer.
                        for (int j = 0; j < str_t.Length && dwords > 0; j += 8) {
                            var dataSeg = str_t.Substring(j, Math.Min(8, str_t.Length - j));
                            data += string.Format("0x{0}, ", dataSeg.PadRight(8, '0'));
                            dwords -= 1;
                        }
                        // When the string is shorter than the declared byte count, the remaining
                        // words are filled with zeros.
                        while (dwords > 0) {
                            data += "0x00000000, ";
                            dwords--;
                        }
                    }
                }

            }

            // An empty sequence, or any mismatch, replaces both tables with a single placeholder
            // value.
            if (downloadData.Count <= 0 || byteMismatch || dataMismatch) {
                address = "0x0";
                data = "0x0";
            }
            // A sequence made only of delays has no payload words, so the data table falls back to
            // the placeholder.
            if (data_byte_count == 0) {
                data = "0x0";
            }

            // Three values per write, with a minimum of 3 so the placeholder table still gets a
            // size. Only the trailing comma of the address string is removed.
            _code.Add(string.Format("//Address:{0:d}={1}", Math.Max(3, t * 3), address.TrimEnd(',')));
            _code.Add(string.Format("//Number of Writes:{0:d}", t));
            // The minimum of 1 matches the single "0x0" placeholder.
            _code.Add(string.Format("//Data:{0:d}={1}", Math.Max(1, data_byte_count), data.TrimEnd(',')));
            _code.Add("");
            _code.Add("");

            // The placeholder path ends the first module with the done label and returns, so the
            // second module is never emitted.
            if (downloadData.Count <= 0 || byteMismatch || dataMismatch) {
                if (!byteMismatch) {}
                _code.Add("");
                _code.Add("_writeMasterControlPortDataDone:");
                _code.Add(".endmodule;");
                return;
            }

            _code.Add(".module; .file pcg_sigma300_mcs_writeDataData;");
            _code.Add("");
            _code.Add($".param/dm/ct $pMasterControl_NoOfWriteBytesRTW$ = $safeload$ * 4 + 8; //V1=Number of address bytes + all data bytes");
            _code.Add(".param/pm .var $pMasterControlWriteDataControl[$pMasterControl_NoOfWriteBytesRTW$] = static; //V1=Number of address bytes + all data bytes");
            _code.Add("");
            _code.Add($"dm($controlPortRTWriteSafeLoad$ + $safeload_datacopy_state$) = 1; //Synchronize");            
            _code.Add($".param/dm/ct masterControleRTW_controlPtrsW = (masterControleRTW_addressPtr0 | 0x80);");
            _code.Add($".param/dm/ct masterControleRTW_controlPtrsR = (masterControleRTW_addressPtr1 | 0x80);");

            _code.Add($".param/dm masterControleRTW_addressPtr0 = $controlPortRTWriteSafeLoadBuffers[0,0];");
            _code.Add($".param/dm masterControleRTW_addressPtr1 = $controlPortRTWriteSafeLoadBuffers[1,0];");

            _code.Add("");
            // The number of writes and the data word count computed in the loop are written here
            // as literal sizes.
            _code.Add($"masterControleRTW_writeControlBlockSize = {t};");
            _code.Add($"masterControleRTW_writeControlBlockEnd = masterControleRTW_writeControlBlock + masterControleRTW_writeControlBlockSize - 1;");
            _code.Add($"masterControleRTW_writeDataOffset = masterControleRTW_writeControlBlockEnd + 1;");
            _code.Add($"masterControleRTW_writeDataSize = {data_byte_count}; //address plus data in number of words");
            _code.Add($"masterControleRTW_writeDataEnd = masterControleRTW_writeDataOffset + masterControleRTW_writeDataSize - 1;");
            _code.Add("");
            _code.Add($"masterControleRTW_readControlBlockSize = $pMasterControl_NoOfReadBytesRTW$ / 4;");
            _code.Add($"masterControleRTW_readControlBlockEnd = masterControleRTW_readControlBlockStart + masterControleRTW_readControlBlockSize - 1;");
            _code.Add($"masterControleRTW_readDataOffset = masterControleRTW_readControlBlockEnd + 1;");
            _code.Add($"masterControleRTW_readDataSize = $pMasterControl_NoOfReadBytes$ / 4; //data containing data");
            _code.Add($"masterControleRTW_readDataEnd = masterControleRTW_readDataOffset + masterControleRTW_readDataSize - 1;");
            _code.Add("");


            // SPI control blocks use the one-hot device shift with flag 2. I2C uses the runtime
            // device address symbol instead.
            if (bSPI) {
                _code.Add("");
                _code.Add("//#####################################################################");
                _code.Add("//	SPI Specific values");
                _code.Add("//#####################################################################");
                _code.Add("");
                _code.Add("//Device + Read flag.");
                _code.Add("masterControleRTW_writeControlBlock = (1 << DEVICE_ADDR_ENUM << 4" + " | 2);");
                // When SPI address bytes are configured, an extra line ORs 3 into the write
                // control block.
                if (properties.spi_address_bytes > 0) {
                    _code.Add("masterControleRTW_writeControlBlock = masterControleRTW_writeControlBlock | 3");
                }
                _code.Add($"masterControleRTW_writeControlBlock = DEVICE_ADDR_ENUM << 4{" | 2"}, 0xFF, 0xFFFF,");
                _code.Add("".PadLeft(44) + "DEVICE_ADDR_ENUM << 4" + " | 2" + ", 0xFF, 0xFFFF,");
                _code.Add("".PadLeft(44) + "DEVICE_ADDR_ENUM << 4" + " | 2" + ", 0xFF, 0xFFFF };");
            } else {
                _code.Add("//Device I2C write address.");
                _code.Add("masterControleRTW_writeControlBlock = $controlPortRuntimeWrite_deviceAddress$ 	, 0xFF, 0xFFFF,");
                _code.Add("".PadLeft(44) + "$controlPortRuntimeWrite_deviceAddress$ 	, 0xFF, 0xFFFF,");
                _code.Add("".PadLeft(44) + "$controlPortRuntimeWrite_deviceAddress$ 	, 0xFF, 0xFFFF };");
            }
            _code.Add("".PadLeft(53) + $"{text}");
            _code.Add("masterControleRTW_writeControlBlock = 0, 		0, 0");
            _code.Add("".PadLeft(48) + ", $controlPortRuntimeWriteLabel$_datalen); //instead of PMDAT block");

            // Emitted only when at least one delay entry was encoded.
            if (modifiedAddress) {
                _code.Add(".external pm $pcg_sigma300_mcs_range;");
                _code.Add($"masterControleRTW_writeControl $controlPortRuntimeWriteLabel$_addr[2] = $controlPortRuntimeWrite_address[$controlPortRuntimeWriteLabel$]$pcg_sigma300_mcs_range;");
                _code.Add($"masterControleRTW_writeControlBlock = masterControleRTW_writeControlBlock,{text}[$controlPortRuntimeWriteLabel$_addr];");
            }

            _code.Add("");
            _code.Add("masterControleRTW_readControlBlock = masterControlePortRTW_readData,	0x1, 0x1,");
            _code.Add("".PadLeft(41) + "masterControlePortRTW_readData,	0x1, 0x1," + "".PadLeft(56) + "0x1, 0x1,");
            _code.Add("".PadLeft(41) + "masterControlePortRTW_readData,	0x1, 0x1," + "".PadLeft(56) + "0x1, 0x1,");
            _code.Add("".PadLeft(29) + "0x1, 0x1, 0x1, 0x1;");
            // The SPI read block mirrors the write block but uses flag 1, with the same OR-3 line
            // for address bytes.
            if (bSPI) {
                _code.Add("masterControleRTW_readControlBlock = ( (1 << DEVICE_ADDR_ENUM << 4" + " | 1), 0x1, 0x1,");
                if (properties.spi_address_bytes > 0) {
                    _code.Add("masterControleRTW_readControlBlock = masterControleRTW_readControlBlock | 3");
                }
                _code.Add($"masterControleRTW_readControlBlock = DEVICE_ADDR_ENUM << 4{" | 1"}, 0x1, 0x1,");
                _code.Add("".PadLeft(42) + "DEVICE_ADDR_ENUM << 4" + " | 1" + ", 0x1, 0x1,");
                _code.Add("".PadLeft(42) + "DEVICE_ADDR_ENUM << 4" + " | 1" + ", 0x1, 0x1");

            }
            _code.Add("".PadLeft(29) + "0x1, 0x1, 0x1, 0x1;");
                _code.Add("");
                _code.Add(".export pm masterControleRTW_writeControlBlock;");
                _code.Add(".export pm masterControleRTW_readControlBlock;");

                _code.Add("");

                // The same delay condition also adds the mode, interrupt and 8 ms idle lines.
                if (modifiedAddress) {                    
                    _code.Add("masterControleRTW_writeControlBlock = rMODE1 & BW | RND | SEC5;");
                    _code.Add("Interrupt 255; ");
                    _code.Add("//Note jdoe fix: Add 8ms Delay as for some chips the read data is not available yet");
                    _code.Add("Idle 8ms;");
                    _code.Add("");
                }
                
                // These lines are wrapped in a block comment, so they are part of the generated
                // text but not active in it.
                _code.Add("/*");
                _code.Add("r0 = dm(pData_w_i); r0 = r0 + 4;  //Data starts after address in a safeload_{text}Data_buf[5]");
                _code.Add("dm(write_db_i) = r0;");
                _code.Add("r0 = (r0 + $pMasterControl_NoOfWriteBytesRTW$ - 1); dm(write_db_e) = r0;");
                _code.Add(string.Format("r0 = (r0 + 1) & $safeload_data_mask$; dm(write_db_s) = r0;", (int)(Divider / Fs * Fs / 1000d) / 5));
                _code.Add("");
                _code.Add(@"r0 = dm(pData_w_i); r0 = r0 + 4;  //Data starts after address in a safeload_{text}Data_buf[5]");
                _code.Add("dm(write_db_i) = r0;");
                _code.Add("r0 = (r0 + $pMasterControl_NoOfWriteBytesRTW$ - 1); dm(write_db_e) = r0;");
                _code.Add("r0 = (r0 + 1) & $safeload_data_mask$; dm(write_db_s) = r0; ");
                _code.Add("*/");
                _code.Add("");
            // Sets the second safeload buffer's first slot only when a trigger was requested.
            if (trigger) {
                _code.Add("$controlPortRTWriteSafeLoadBuffers[1,0] =  0x10;");
            }


                _code.Add("RUN: 	drop;");
                _code.Add(".wait 0 ntimer0;");
            

            _code.Add("");
            // The full path ends with the same done label and module end as the placeholder path,
            // so both outputs close the same way.
            _code.Add(".align 2;");
            _code.Add("_writeMasterControlPortDataDone:");
            _code.Add(".endmodule;");
        }
        #endregion
        #endregion
    }
}
