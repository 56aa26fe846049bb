/*
 * Builds, as a list of assembly text lines, a control-port program that sets up an I2C or SPI
 * port, carries a table of write and delay records with their packed data words, and ends with a
 * download loop and an exit block that restores the port. All the work happens in the constructor,
 * which walks the sequence entries in order and fills the per-instance list that Code returns. The
 * protocol string picks the register set-up and the number of rti padding lines, and spi_mode
 * picks between two SPI set-ups and two SPI exit blocks. Most labels and both table names carry
 * the instcount suffix, so routines built with different counts do not share those names. If the
 * entries fail validation, both tables are replaced with zeros and the program ends with a stop
 * right after them.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines
{
    /// <summary>
    /// Apart from the constructor it has only property getters, so each routine needs a new
    /// instance, and the result is read afterwards through Code.
    /// </summary>
    public class S300ControlPortSlaveBootSubroutine
    {
        #region Private Data
        /// <summary>
        /// Each instance holds its own list, so Code on an earlier instance keeps returning the
        /// routine that instance generated.
        /// </summary>
        private ArrayList mCode = new ArrayList();
        /// <summary>
        /// Static, so it is created once for the type, and UniqueID returns the same value from
        /// every instance in the process.
        /// </summary>
        private static Guid mUniqueID = Guid.NewGuid();
        #endregion

        #region Public Properties
        /// <summary>
        /// The same text for every instance; the instance property Name on the next line returns it
        /// unchanged.
        /// </summary>
        public static string name { get { return "S300_Control_Port_Slave_Download"; } }
        public string Name { get { return name; } }
        /// <summary>
        /// Returns the live list rather than a copy, so changes a caller makes to it show up in
        /// later reads.
        /// </summary>
        public ArrayList Code { get { return mCode; } }
        public Guid UniqueID { get { return mUniqueID; } }
        /// <summary>
        /// Fixed at zero; nothing in the constructor changes it.
        /// </summary>
        public int RecursiveInstructionCount { get { return 0; } }
        #endregion

        #region Constructors
        /// <summary>
        /// Builds the whole routine in one pass. Fs appears only in a ratio where it cancels, and
        /// bCompatible changes only the non-SPI padding. Each entry in downloadData has its
        /// DeviceAddress overwritten as it is read, so the caller's entries change too. Delay data
        /// that is not valid hex makes the constructor throw.
        /// </summary>
        public S300ControlPortSlaveBootSubroutine(double Fs, ControlPortProperites properties, List<SequenceEntry> downloadData, int instcount, bool bCompatible, string cellLabel)
        {
            // Clearing first starts this routine from an empty list.
            mCode.Clear();

            // The match is exact and case-sensitive. Any other protocol string, including "spi",
            // takes the I2C path everywhere below.
            bool bSPI = properties.protocol == "SPI";

            // r8 to r11 are each copied from r1 before the protocol branch loads them with movi;
            // the SPI branch also loads r12 to r14, which get no such copy.
            mCode.Add("");
            mCode.Add("movc    r8, r1                         // r8 clock divider ( 0 | 15 )");
            mCode.Add("movc    r9, r1                         // r9 rest of instruction word ( 11 bitsi )");
            mCode.Add("movc    r10, r1                        // r10 chip address");
            mCode.Add("movc    r11, r1                        // r11 i2c_address_bytesy_and_flags or (spi_read, spi_write, spi_wren)");
            mCode.Add("");

            // I2C/SPI port config
            double numberOfInstructions = 300000000;

            // This branch runs when the protocol is not "SPI". It packs a four-byte port word into
            // r8 and loads the chip address and address-byte count.
            if (!bSPI)
            {
                // The value 30 set here never reaches the output, because each of the three speed
                // branches below overwrites it before the bytes are built.
                int clockDivider = (int)(numberOfInstructions / 10000000);
                byte[] clockPortArray = new byte[4];
                // Any speed of 400 or below takes this branch, including zero or negative values;
                // only exactly 400 gets divider 1 and the second pair of byte values.
                if (properties.speed_khz <= 400)
                {
                    clockDivider = properties.speed_khz == 400 ? 1 : 0;
                    // At exactly 400 the bytes are 0x00, 0x10, 0x09, 0x81 from index 0 up, and at
                    // 100 they are 0x00, 0x35, 0x2F, 0x80.
                    clockPortArray[3] = (byte)(128 + clockDivider);
                    clockPortArray[2] = properties.speed_khz == 400 ? (byte)0x09 : (byte)0x2F;
                    clockPortArray[1] = properties.speed_khz == 400 ? (byte)0x10 : (byte)0x35;
                    clockPortArray[0] = 0;
                }
                else if (properties.speed_khz <= 800)
                {
                    // 300000000 / 2400000 gives 125, so byte 2 becomes 128 + 125 = 253 (0xFD) and
                    // the packed word printed below is 0x01FD0101.
                    clockDivider = (int)(numberOfInstructions / 2400000);
                    clockPortArray[3] = 1;
                    clockPortArray[2] = (byte)(128 + clockDivider);
                    clockPortArray[1] = 0x01;
                    clockPortArray[0] = 0x01;
                }
                else
                {
                    clockDivider = (int)(numberOfInstructions / 200000);
                    // Bytes 3, 1 and 0 match the 800 kHz branch; only byte 2 differs, taken from
                    // the larger divider through a byte cast that keeps the low 8 bits.
                    clockPortArray[3] = 1;
                    clockPortArray[2] = (byte)(128 + clockDivider);
                    clockPortArray[1] = 0x01;
                    clockPortArray[0] = 0x01;
                }


                mCode.Add("// I2C Device Config");
                // BitConverter.ToInt32 reads the array in machine byte order, so on a
                // little-endian machine index 0 is the lowest byte and index 3 the highest. X8
                // prints the 32-bit pattern even when that int is negative, as it is whenever byte
                // 3 is 0x80 or more, giving 0x81091000 at 400 kHz.
                mCode.Add(String.Format("movi    r8, 0x{0:X8}                 // Write Device I2C config Clock Divider " + instcount.ToString(), BitConverter.ToInt32(clockPortArray, 0)));
                // The chip address here and the address-byte count on the next line are both
                // written in decimal, unlike the hex clock word above.
                mCode.Add(String.Format("movi    r10, {0}                        // Write I2C Chip address " + instcount.ToString(), properties.chip_address));
                mCode.Add(String.Format("movi    r11, {0}                        // Write I2C Chip address and register address bytes and others ("  + instcount.ToString() + ")", properties.address_bytes));
                mCode.Add("");
            }
            else
            {
                // Half the SCLK period measured against the 300000000 figure, rounded by adding
                // 0.5 before truncation. At 20000 kHz this gives 7.5 + 0.5 = 8; at 1000 kHz it
                // gives 150, which the cap on the next line brings down to 30, as it does for
                // every speed low enough to give more than 30.
                int clockDivider = (int)(numberOfInstructions / (2.0 * properties.speed_khz * 1000) + 0.5);  // round to nearest
                clockDivider = Math.Min(30, clockDivider);

                mCode.Add("// SPI Device Config");
                // spi_mode is printed in decimal; the same field later chooses between the mode 0
                // set-up and the set-up used for every other value.
                mCode.Add(String.Format("movi    r8, {0}                        // SPI Mode for CF[" + instcount.ToString() + "/10] and CPHA[" + instcount.ToString() + "/9] SPI SDO config", properties.spi_mode));
                mCode.Add(String.Format("movi    r9, 0x{0:X8}                // SPI SCLK Period in Control Port Instructions / Set SPI Master config[" + instcount.ToString() + "] IOSEL and CLKDIV[" + instcount.ToString() + "] ", clockDivider));
                // One-hot slave select: chip address 2 gives 1 << 2 = 0x00000004. C# masks an int
                // shift count to its low five bits, so only addresses 0 to 31 map to distinct
                // bits.
                mCode.Add(String.Format("movi    r10, 0x{0:X8}                // SPI Slave Select: GPIO pin 1 and SPI CSN[" + instcount.ToString() + "] ", (1 << properties.chip_address)));
                // The two counts are added, so a device with 1 SPI address byte and 2 register
                // address bytes loads 3.
                mCode.Add(String.Format("movi    r11, {0}                       // CF[" + instcount.ToString() + "/15:13] Number of Register Address Bytes (2bits) ", properties.spi_address_bytes + properties.address_bytes));
                // Each instruction is cast to byte before the shift, so only its low 8 bits
                // survive, and they land in bits 31 to 24; an instruction of 0x03 becomes
                // 0x03000000. The write and write-enable lines below use the same 24-bit shift.
                mCode.Add(String.Format("movi    r12, 0x{0:X8}                 // SPI Read instruction in SPI[" + instcount.ToString() + "/27:24] ", ((byte)properties.spi_read_instruction << 24)));
                mCode.Add(String.Format("movi    r13, 0x{0:X8}                 // SPI Write instruction in SPI[" + instcount.ToString() + "/23:16] ", ((byte)properties.spi_write_instruction << 24)));
                mCode.Add(String.Format("movi    r14, 0x{0:X8}                 // SPI Write Enable instruction in SPI[" + instcount.ToString() + "/31:24]", ((byte)properties.spi_wren_instruction << 24)));
                mCode.Add("");
            }

            // From here on the instcount suffix is appended to labels and comment text, keeping
            // this routine's jump targets apart from those of routines built with other counts.
            mCode.Add("// Start running code delayed for device startup time" + instcount.ToString() + ": high-speed clock = PLL_out/6; ADC/PGA CLK_out = PLL_out/384");
            mCode.Add("goto    start_config" + instcount.ToString() + "                      // Enable request for transaction, can't access ram here or it'll get overwritten!");
            mCode.Add("nop");
            mCode.Add("");

            // The number of rti lines differs by protocol and, on the non-spi path, by
            // bCompatible. Adding or removing one changes the generated code's length and timing
            // before start_transmission.
            if (!bSPI)
            {
                // The non-SPI path emits four rti lines and one nop when bCompatible is true, and
                // six rti lines and one nop when it is false; the SPI path below emits eight rti
                // lines and no nop.
                mCode.Add("rti /above 0                 // Continue loop if data is ready and ADC CLK_out PLL/384 high");
                mCode.Add("nop");
                mCode.Add("rti /above 0                 // Do nothing");
                if (!bCompatible)
                {
                    mCode.Add("rti /above 0                 // Continue loop if data is ready and ADC CLK_out PLL/384 high" + instcount.ToString() + "            " + " This code was added for S_11_21 and newer.");
                    mCode.Add("rti /above 0                 // Do nothing" + instcount.ToString() + "                        " + " This code was added for S_11_21 and newer.");
                }
                mCode.Add("rti /above 0                 // Continue loop if data is ready and ADC CLK_out PLL/384 high" + instcount.ToString() + "            " + " This code was added for S_10_31 and newer.");
                mCode.Add("rti /above 0                 // Do nothing" + instcount.ToString() + "                        " + " This code was added for S_10_31 and newer.");
            }
            else
            {
                mCode.Add("rti /above 0                 // Continue loop if data is ready and ADC CLK_out PLL/384 high");
                mCode.Add("rti /above 0                 // Do nothing" + instcount.ToString() + "");
                mCode.Add("rti /above 0                 // Continue loop if data is ready and ADC CLK_out PLL/384 high" + instcount.ToString() + "    " + " This code was added for S_10_31 and newer.");
                mCode.Add("rti /above 0                 // Do nothing" + instcount.ToString() + "                        " + " This code was added for S_10_31 and newer.");
                mCode.Add("rti /above 0                 // Continue loop if data is ready and ADC CLK_out PLL/384 high" + instcount.ToString() + "    " + " This code was added for S_11_22 and newer.");
                mCode.Add("rti /above 0                 // Do nothing" + instcount.ToString() + "                        " + " This code was added for S_11_22 and newer.");
                mCode.Add("rti /above 0                 // Continue loop if data is ready and ADC CLK_out PLL/384 high" + instcount.ToString() + "    " + " This code was added for S_11_43 and newer.");
                mCode.Add("rti /above 0                 // Do nothing" + instcount.ToString() + "                        " + " This code was added for S_11_43 and newer.");
            }
            mCode.Add("");
            mCode.Add("// Start code");
            // Unlike most labels here, the first start_transmission label has no suffix; the
            // suffixed one follows after the rti.
            mCode.Add("goto    start_transmission                  // Execute next code after about 30 cycles");
            mCode.Add("start_transmission:");
            mCode.Add("rti /e 0                                      // !!!Not legal to rti to next instruction!!!");
            mCode.Add("start_transmission" + instcount.ToString() + ":");
            mCode.Add("");

            // Write all the Input Data into RAM
            StringBuilder locations = new StringBuilder();
            // Receives one hex word per four data bytes, in entry order, separated by commas,
            // while locations gets three fields per listed entry.
            StringBuilder data = new StringBuilder();
            // numOfLocations counts listed entries and sizes the MEMINIT comment;
            // numOfInstructions counts data words and feeds both the DATAINIT comment and the
            // delay value.
            int numOfLocations = 0;
            int numOfInstructions = 0;
            int counter = 0;
            // currentAddress and numBytes are reloaded from each entry before use, so neither
            // carries a value from one entry into the next.
            uint currentAddress = 0;
            int numBytes = 0;
            // Either flag ends the loop at once, and later replaces both tables with zero
            // placeholders and cuts the program short.
            bool bAddressByteWidthMismatch = false;
            bool bOutOfBounds = false;
            // Set by a delay entry; the entry that sets it is still listed, but the next pass of
            // the loop stops before reading another entry.
            bool bDelay = false;

            // Entries are handled strictly in list order, and their records and data words appear
            // in the tables in that same order.
            foreach (var entry in downloadData)
            {
                counter++;
                uint addressForEntry = 0;

                // Entries after the first delay are dropped, so a delay can only be the last
                // record in the table.
                if (bDelay) break;

                // Writes into the caller's SequenceEntry, replacing its device address with the
                // port's chip address; this happens even for an entry that the width check below
                // then rejects.
                entry.DeviceAddress = properties.chip_address.ToString();

                // Every entry must use the port's address byte count; the first mismatch stops the
                // loop, and the whole download is then replaced by empty tables and a stop.
                if (properties.address_bytes != entry.AddressByteWidth)
                {
                    bAddressByteWidthMismatch = true;
                    break;
                }

                // Removes every lowercase 0x prefix and then all whitespace, so "0x0A 0x0B 0x0C"
                // becomes "0A0B0C". Replace is case-sensitive, so an uppercase 0X stays in the
                // text.
                string entryData = entry.DataString.Replace("0x", "");
                entryData = Regex.Replace(entryData, @"\s+", "");

                // Odd - add a leading zero
                if ((entryData.Length % 2) == 1)
                {
                    // "ABC" becomes "0ABC", so the padding goes on the first byte, not the last.
                    entryData = "0" + entryData;
                }
                currentAddress = entry.Address;
                numBytes = entry.NoOfDataBytes;
                // The write modes become type 1 and the delay mode type 2. Any other mode leaves
                // type 0, skips the byte-count check, and is still listed with its data when it
                // has bytes.
                switch (entry.Mode)
                {
                    case DortaTor.TypeDefinitions.Package.EPackageMode.MemWrite:
                    case DortaTor.TypeDefinitions.Package.EPackageMode.RegWrite:    // write to an SFR/SPORT register or a chip memory location (note, not I/O memory)
                        // The declared byte count must equal the number of hex digits divided by
                        // two: NoOfDataBytes 3 with "0A0B0C" passes, while NoOfDataBytes 4 with
                        // the same text sets bOutOfBounds and stops the loop.
                        if (numBytes != (entryData.Length / 2)) bOutOfBounds = true;
                        addressForEntry = 1;
                        break;
                    case DortaTor.TypeDefinitions.Package.EPackageMode.RandomAccess: // Delay in 48-bit instructions.
                        addressForEntry = 2;
                        // The cleaned data is read as the delay length in hex and capped at 65535,
                        // so "0x01F4" gives 500 and "0x20000" gives 65535. Text that is not valid
                        // hex, or that overflows 32 bits, makes Convert.ToUInt32 throw out of the
                        // constructor.
                        currentAddress = Convert.ToUInt32(entryData, 16);
                        currentAddress = Math.Min(65535, currentAddress);
                        bDelay = true;
                        break;
                }
                if (bOutOfBounds) break;
                // Write entries with no bytes are skipped without a record. A delay is listed even
                // when NoOfDataBytes is zero, and its second field is that count, whatever it is.
                if (numBytes > 0 || addressForEntry == 2)
                {
                    numOfLocations++;
                    // The first field is (device << 4) | type, where type is 1 for a write and 2
                    // for a delay. For SPI the device part is a one-hot bit: address 2 with a
                    // write gives (4 << 4) | 1 = 0x41. Otherwise it is the plain address, giving
                    // (2 << 4) | 1 = 0x21.
                    if (bSPI)
                        locations.Append(String.Format("0x{0:X},  {1}, 0x{2:X}, ", (1 << Convert.ToInt32(entry.DeviceAddress)) << 4 | addressForEntry, numBytes, currentAddress));
                    else
                        locations.Append(String.Format("0x{0:X},  {1}, 0x{2:X}, ", (Convert.ToInt32(entry.DeviceAddress) << 4) | addressForEntry, numBytes, currentAddress));

                    if (addressForEntry != 2)
                    {
                        // The number of words needed, rounded up: 6 bytes give (6 + 3) / 4 = 2
                        // words, and 4 bytes give 1.
                        int numInst = (numBytes + 3) / 4;
                        numOfInstructions += numInst;
                        for (int i = 0; i < entryData.Length; i += 8)
                        {
                            // Takes eight hex digits at a time and pads the last piece on the
                            // right, so "0A0B0C0D0E0F" yields 0x0A0B0C0D and 0x0E0F0000; the first
                            // byte of an entry sits in the top bits of its first word.
                            string str2 = entryData.Substring(i, Math.Min(8, entryData.Length - i));
                            data.Append(String.Format("0x{0, -8}, ", str2.PadRight(8, '0')));
                            --numInst;
                        }
                        // Adds zero words when the data gave fewer pieces than the byte count
                        // calls for; for write entries the earlier check makes the two counts
                        // equal.
                        while (numInst > 0)
                        {
                            data.Append("0x00000000, ");
                            --numInst;
                        }
                    }
                }
            }
            // An empty list, a width mismatch or a byte-count mismatch discards everything
            // collected and leaves one zero record and one zero word.
            if (downloadData.Count == 0 || bAddressByteWidthMismatch || bOutOfBounds)
            {
                locations = new StringBuilder("0,  0, 0");
                data = new StringBuilder("0x00000000");
            }
            // A table holding only delays, or only zero-byte entries, still gets one zero data
            // word, so the la line below is never empty.
            if (numOfInstructions == 0) data = new StringBuilder("0x00000000");
            // The length in the comment is three fields per record, with a floor of 3 to cover the
            // placeholder record; two records give 6.
            mCode.Add(string.Format("movi    ls, MEMINIT{0:s}            // Location of RAM location data, length is {1} ", instcount.ToString(), Math.Max(3, numOfLocations * 3)));
            // TrimEnd strips the trailing comma and spaces left by the last Append, so one I2C
            // write of 4 bytes to chip 2 at 0x10 prints as movi le, 0x21,  4, 0x10.
            mCode.Add(string.Format("movi    le, {0}", locations.ToString().TrimEnd(new char[] { ',', ' ' })));

            // The count printed is numOfInstructions as the loop accumulated it.
            mCode.Add(string.Format("movi    lr, DATAINIT{0:s}         // Location of where RAM data for write - Length of RAM array is {1}", instcount.ToString(), numOfInstructions));
            mCode.Add(string.Format("movi    la, {0}", data.ToString().TrimEnd(new char[] { ',', ' ' })));

            mCode.Add("");
            mCode.Add("");
            // On failure the routine ends here with stop and nop, so none of the port set-up,
            // download loop or EXIT block is emitted. No exception reports the failure; the caller
            // can tell only from the short list.
            if (downloadData.Count == 0 || bAddressByteWidthMismatch || bOutOfBounds)
            {
                mCode.Add("stop;");
                mCode.Add("nop;");
                return;
            }
            // This block sets up the port according to the protocol branch taken. The branch when
            // the protocol is not "SPI" writes r8, r10 and r11 as loaded above.
            mCode.Add("rti /alw 0                 // Write Data");
            mCode.Add("nop; nop;");
            mCode.Add("");

            // SPI configuration

            if (!bSPI)
            {
                // The I2C set-up writes only r8, r10 and r11 to the port; r9 keeps the value
                // copied from r1.
                mCode.Add("// Delay Download");
                mCode.Add("movc    r3, r1                         // Wait time counter");
                mCode.Add("movc    r4, r1                         // Program counter ");
                mCode.Add("// I2C Port Registers: index 1004.0, ..., 023");
                mCode.Add("// Stop driving I2C lines");
                mCode.Add("movi    r7, 0x00A00488                  // Release SDA and SCL on I2C");
                mCode.Add("wwrb    index1004, 1, noup                 // Write r7 to index 1004, 1 byte Read-modify-write");
                mCode.Add("// Configure I2C port:");
                mCode.Add("wwrw    index023, r8, updck                  // Write r8 to index 023, SPI Clock Divider and Port configuration");
                mCode.Add("wwrb    index022, r10, noup                 // Write r10 to index 022, I2c Chip address");
                mCode.Add("wwrb    index021, r11, updat                 // Write r11 to index 021, I2c Register address length and read/write flag ");
            }
            else if (properties.spi_mode == 0)
            {
                // Mode 0 writes r8, r11, r12, r13, r14, r9 and r10 to indexes 024 down to 01E in
                // that order, one register per index.
                mCode.Add("// Delay Download SPI MODE 0");
                mCode.Add("movc    r3, r1                         // Wait time counter");
                mCode.Add("movc    r4, r1                         // Program counter ");
                mCode.Add("// SPI device model: ADAU145X");
                mCode.Add("// SPI Port Registers: index 1004.1, ..., 100B.1");
                mCode.Add("// Reset IO pin on port");
                mCode.Add("movi    r7, 0x00A00572                 // r7 = SCLK = Input, CSN = active low, SDO = tristate, write to SPIOUT twice before declock");
                mCode.Add("wwrb    index1004, 1, noup                 // Write r7 to index 1004, 1 byte Read-modify-write");

                // Start of configuration with new MULTI-Device SPI
                mCode.Add("// Configure SPIO port:");
                mCode.Add("wwrw    index024, r8, updck                  // Write r8 to index 024, SPI Mode for CF[27/9] and CPHA[27/2] SPI SDO config");
                mCode.Add("wwrb    index023, r11, updat                 // Write r11 to index 023, CF(index 23), CF[27/15:13] Number of Register Address Bytes (2bits)");
                mCode.Add("wwrw    index022, r12, updck                 // Write r12 to index 022, SPI Read instruction in SPI[27/31:24] ");
                mCode.Add("wwrw    index021, r13, updck                 // Write r13 to index 021, SPI Write instruction in SPI[27/23:16]");
                mCode.Add("wwrw    index020, r14, updck                 // Write r14 to index 020, SPI Write Enable instruction in SPI[27/15:8] ");
                mCode.Add("wwrw    index01F, r9, updck                  // Write r9 to index 01F, SPI SCLK Period in Control Port Instructions / Set SPI Master config[27] LSB_FIRST, IOSEL and CLKDIV[27] ");
                mCode.Add("wwrw    index01E, r10, updck                 // Write r10 to index 01E, SPI Slave Select: GPIO pin 1 and SPI CSN[27] ");
            }
            else
            {
                // Any spi_mode other than 0 takes this branch, not only mode 3. It writes r8 to
                // both index023 and index024, writes r10 to index105, and does not write index01E.
                mCode.Add("// Delay Download SPI MODE 3");
                mCode.Add("movc    r3, r1                         // Wait time counter");
                mCode.Add("movc    r4, r1                         // Program counter ");
                mCode.Add("// SPI device model: ADAU145X");
                mCode.Add("// SPI Port Registers: index 1004.1, ..., 100B.1");
                mCode.Add("// Reset IO pin on port");
                mCode.Add("movi    r7, 0x00A00572                 // r7 = SCLK = Input, CSN = active low, SDO = tristate, write to SPIOUT twice before declock");
                mCode.Add("wwrb    index1004, 1, noup                 // Write r7 to index 1004, 1 byte Read-modify-write");

                // Start of configuration with new MULTI-Device SPI, SPI MODE 3
                mCode.Add("// Write SPI&1 with SPI address in byte order");
                mCode.Add("movi    r7, 0x25212100                 // CSN 37, 33, 0-pad, 0-pad");
                mCode.Add("wwrw    index1002, r7, noup                 // Write r7 to index 1002");
                mCode.Add("// Configure I2C port:");
                mCode.Add("wwrb    index105, r10, updat                  // (SDA Pull-up) Write 2^r10 to index 105, I2c Chip address");
                mCode.Add("wwrb    index103, r11, updat                 // (Latch on I2C Stop) Write r11 to index 103, I2c Register address length and read/write flag ");
                mCode.Add("wwrb    index104, 1, noup                 // (Stop driving I2C lines) Write  to index 104, 1 byte Read-modify-write00000000000");
                mCode.Add("wwrw    index023, r8, updck                  // (Port1) Write r8 to index 15, SPI Clock Divider and Port configuration");
                mCode.Add("// Setup SPI clock, clock mode and CS enable");
                mCode.Add("wwrb    index024, r8, updck                  // Write r8 to index 024, SPI Mode for CF[65925] and CPHA[65925] SPI SDO config = 0 for Mode 0 or 1 for mode 3");
                mCode.Add("wwrw    index022, r12, updck                 // Write r12 to index 022, SPI Read instruction in SPI[67999/27:24] ");
                mCode.Add("wwrw    index021, r13, updck                 // Write r13 to index 021, SPI Write instruction in SPI[67999/23:16]");
                mCode.Add("wwrw    index020, r14, updck                 // Write r14 to index 020, SPI Write Enable instruction in SPI[66045/15:8] ");
                mCode.Add("wwrw    index01F, r9, updck                  // Write r9 to index 01F, SPI SCLK Period in Control Port Instructions / Set SPI Master config[67999] LSB_FIRST, IOSEL and CLKDIV[67999] ");
            }

            mCode.Add("");

            mCode.Add("// Start writing new code to I2C Port:");
            // Both protocols rejoin here; from this point the emitted text is the same for I2C and
            // SPI up to the EXIT block.
            mCode.Add("wwrb    index025, 200, updck                 // Write 200 to index 025, SDA Hold time before stop transaction");
            mCode.Add("wwrb    index025, 1, noup                 // Write 1 to index 025, Enable code: RAM code (Program RAM 0x320)");
            // r4 is loaded from ls, which the earlier movi set to this routine's MEMINIT table.
            mCode.Add("move    r4, ls                 // Program counter ");

            mCode.Add("");
            mCode.Add("// Loop for downloading code, make sure this is bug free!!!");
            // Every goto from here on targets a label carrying this routine's instcount suffix.
            mCode.Add("loop" + instcount.ToString() + ":");
            mCode.Add("move    r2, [r4]                 // Read location of block Address,, Staring address");
            mCode.Add("ror     r2, r2, 20                 // Rotate left 20, swap the Length in the top 12 bits and bottom 20 bits with the address in the bottom 12 bits of the word, if the length == 1 then");
            mCode.Add("seq                               // Wait Sequencer status bit, if taking too long see: BF18x MCRs p.491");
            mCode.Add("if true goto loop" + instcount.ToString() + "                       // If the sequencer is busy go back to the loop");
            mCode.Add("wwrw    index029, r2, updck                 // Write Length in Bytes and Starting Address");
            mCode.Add("move    r1, r1                              // Wait");
            mCode.Add("nop ;");

            mCode.Add("seq                               // Wait Sequencer status bit");
            mCode.Add("if true goto loop" + instcount.ToString() + "                       // If the sequencer is busy go back to the loop");
            mCode.Add("add     r4, r4, 4                 // Adjust offset to next 24 bits");
            mCode.Add("and     r2, r2, 0x03100000         // Mask the top 12 bits to get the length of the block");
            mCode.Add("wwrw    index028, [r4], updck                  // Write 0xRR, 0xVVVVVV; R is the 8-bit Register and High Byte of Address, and V is the low 16 bit Address");

            mCode.Add("");
            // This branch is the only jump in the emitted text that reaches the delay block.
            mCode.Add("iseq  r3, 0x00100000              // If r3=0x03100000 then its a DELAY");
            mCode.Add("if true goto delay" + instcount.ToString() + "                    //  Decrement delay");
            mCode.Add("sub     r4, r4, 4                 // Adjust offset to first 24 bits");
            mCode.Add("or      r4, r4, 0x00040001        // Adjust offset to next data block");
            mCode.Add("freeze until dmbusy eq index029   // Wait for DAG Register R29 to equal zero");
            mCode.Add("sub     r4, r4, 0x00040000        // Adjust offset back to current data block");
            mCode.Add("");
            mCode.Add("move  r3, r1");                   // NOP
            // After the first block the emitted flow jumps straight to EXIT; that label itself is
            // emitted only at the end, inside the protocol-specific block.
            mCode.Add("goto EXIT" + instcount.ToString());
            mCode.Add("nop ;");

            mCode.Add("");
            mCode.Add("write_next_block" + instcount.ToString() + ":");

            mCode.Add("");                               // Write Data
            mCode.Add("move    r2, [r4]                 // Read the block Address,, Staring address");
            mCode.Add("and     r2, r2, 0x0000FFFF       // Needs to be longer then the source, zero out the top 16bits of r2");
            mCode.Add("or      r2, r2, 0x00300000       // Write 0x03 and starting Address");
            mCode.Add("seq                              // Wait Sequencer status bit");
            mCode.Add("if true goto write_next_block" + instcount.ToString() + "           // If the sequencer is busy go back to the loop");
            mCode.Add("wwrw    index029, r2, updck      // Write Length in Bytes and Starting Address");
            mCode.Add("seq                              // Wait Sequencer status bit");
            mCode.Add("if true goto write_next_block" + instcount.ToString() + "           // If the sequencer is busy go back to the loop");
            mCode.Add("");
            mCode.Add("move  r2, r1");                   // NOP
            mCode.Add("move  r2, r1");                   // NOP
            mCode.Add("");
            mCode.Add("move    r2, [r4+1]               // Subtract address offset for previous word");
            mCode.Add("seq                              // Wait Sequencer status bit");
            mCode.Add("if true goto write_next_block" + instcount.ToString() + "           // If the sequencer is busy go back to the loop");
            mCode.Add("wwr0    index028, r2             // Write value from Program Memory list to address Writing 24 bits v");
            mCode.Add("wwr0    index028, r2             // Write value from Program Memory list to address Writing 24 bits v(Next word in line)");
            mCode.Add("iseq  0, r3 ;                    // Subtract offset for previous word TODO: slave btn");
            mCode.Add("if true goto continue" + instcount.ToString() + " ; move r2, [r4+2]       // Next four bytes in the data array");
            mCode.Add("or      r4, r4, 0x00010002       // Subtract address offset for previous word");

            mCode.Add("");                               // New data is next 4 bytes
            mCode.Add("move  r2, [r4]                      // Subtract address offset for previous word");
            mCode.Add("move    r3, r1                 // Wipe out ram location info so next cycle doesn't do it");
            mCode.Add("seq                              // Wait Sequencer status bit");
            mCode.Add("if true goto write_next_block" + instcount.ToString() + "           // If the sequencer is busy go back to the loop");
            mCode.Add("wwr0    index028, r2             // Write value from Program Memory list to address Writing 24 bits v");

            mCode.Add("continue" + instcount.ToString() + ":");

            mCode.Add("add     r4, r4, 8                 // skip over the previous address");
            mCode.Add("seq                               // Wait Sequencer status bit ");
            mCode.Add("if true goto write_next_block" + instcount.ToString() + "            // If the sequencer is busy go back to the loop");
            mCode.Add("sub r3, r3, 1                    // Subtract one from the run time (number of loops)");
            mCode.Add("iseq  r3, 0                      // Check run time is zero (number of loops)");
            mCode.Add("if false goto write_next_block" + instcount.ToString() + "          // if run times isn't eq to zero then loop again");
            mCode.Add("");
            mCode.Add("move  r3, r1                     // Zero r3 if loop exits early ");
            mCode.Add("goto EXIT" + instcount.ToString() + "                       // When exit can make this its own subroutine?");
            mCode.Add("nop ;");

            mCode.Add("");                               // Delay for "numberOfInstructions" number of instructions, then goto loop
            // Reached only through the branch after the first block; the value moved into r2 below
            // depends on how many data words the table holds.
            mCode.Add("delay" + instcount.ToString() + ":");
            mCode.Add("add     r4, r4, 7                 // Adjust program counter offset used to first 24 bits ");
            mCode.Add("or     r4, r4, 0x00040000        // Adjust program counter offset used to next data word");
            mCode.Add("move    r2, [r4]                  // Read the block Address, Starting address");
            mCode.Add("sub     r4, r4, 6                 // Subtract address offset for previous word");
            // The move and its write are emitted only when there is at least one data word, which
            // keeps a zero divisor out of the calculation.
            if (numOfInstructions != 0)
            {
                // Fs cancels out, so the value is 300000 / numOfInstructions truncated to an integer.
                // 4 data words give 75000, and 7 give 42857.
                mCode.Add("move    r2, " + (int)((numberOfInstructions * Fs / Fs / 1000) / numOfInstructions));
                mCode.Add("wwr0    index028, r2             // Write value from Program Memory list to address Writing 24 bits v");
            }

            mCode.Add("sub     r4, r4, 1                 // Subtract address offset for previous word");
            mCode.Add("wwr0    index028, r2             // Write value from Program Memory list to address Writing 24 bits v(Next word in line)");
            // These four lines append literal field text after r2 and are emitted unchanged for
            // every routine.
            mCode.Add("wwr0    index028, r2 / los	  / DM1FixP 	");             // Write value from Program Memory list to address Writing 24 bits v(Next word in line)
            mCode.Add("wwr0    index028, r2 / intg	  / DM1FloatP 	");             // Write value from Program Memory list to address Writing 24 bits v(Next word in line)
            mCode.Add("wwr0    index028, r2 / ncal	  / PMOverlayA ");             // Write value from Program Memory list to address Writing 24 bits v(Next word in line)
            mCode.Add("wwr0    index028, r2 / slth	  / PMOverlayB ");             // Write value from Program Memory list to address Writing 24 bits v(Next word in line)

            mCode.Add("");
            mCode.Add("goto inloop" + instcount.ToString());
            mCode.Add("nop ;");

            mCode.Add("");
            mCode.Add("inloop" + instcount.ToString() + ":");
            mCode.Add("add     r4, r4, 7                 // Adjust program counter offset used to first 24 bits ");
            mCode.Add("seq                               // Wait Sequencer status bit ");
            mCode.Add("if true goto inloop" + instcount.ToString() + "                    // Wait Sequencer status bit");
            mCode.Add("sub r3, r3, 1                     // Wait Sequencer status bit ");
            mCode.Add("iseq  r3, 0                       // Wait Sequencer status bit ");
            mCode.Add("if false goto inloop" + instcount.ToString() + "                   // Wait Sequencer status bit");
            // Only a comment in the output; the real EXIT label follows in the protocol block
            // below.
            mCode.Add("// EXIT:");
            mCode.Add("rti     /e 0                      //  Execute any code that was next in sequence after the assignment.");

            if (!bSPI)
            {
                mCode.Add("");
                // The I2C exit: after the label come the four counter lines that the SPI exit also
                // uses, then the port restore, then zero writes to index025 and index024 in that
                // order.
                mCode.Add("EXIT" + instcount.ToString() + ":");                     // Terminate writing mode, and release I2C port pins for external control
                mCode.Add("// Restore SDA & SCL");
                mCode.Add("move r13, 200                       // Wait before reseting, stop transactions");
                mCode.Add("sub r13, r13, 1 ;");
                mCode.Add("iseq  r13, 0 ;");
                mCode.Add("if false goto EXIT" + instcount.ToString() + " ; ");
                mCode.Add("movi    r10, 0x00A00488          // Recover i2c from sports DAG (done in GUI) - RMWrite 1 byte index 1004 (I2C)  ");
                mCode.Add("wwrb    index1004, 1, noup           // Write r7 to index 1004, 1 byte Read-modify-writ");
                mCode.Add("wwrb    index025, 0, noup            // Stop any playing JOBS and Stop Download and let those effects occur for a raw stop anytime");
                mCode.Add("wwrb    index024, 0, noup            // Stop actively playing code  ");
                mCode.Add("stop ;                               // ");
                mCode.Add("nop   ;                              // ");
            }
            else
            {
                mCode.Add("");
                mCode.Add("");
                // The SPI exit repeats the counter lines, restores the pins according to spi_mode,
                // then writes zero to index024, index025 and index103 in that order, the reverse
                // of the I2C order for the first two.
                mCode.Add("EXIT" + instcount.ToString() + ":");                     // Terminate writing mode, and release the port pins for external control
                mCode.Add("// Restore SPI & SDA & SCL ");
                mCode.Add("move r13, 200                       // Wait before reseting, stop transactions");
                mCode.Add("sub r13, r13, 1 ;");
                mCode.Add("iseq  r13, 0 ;");
                mCode.Add("if false goto EXIT" + instcount.ToString() + " ; ");
                // Uses the same test as the set-up earlier, so mode 0 and every other mode each
                // get the restore that matches their own set-up.
                if (properties.spi_mode == 0)
                {
                    mCode.Add("movi    r10, 0x00A00572          // Recover i2c from sports DAG (done in GUI) - RMWrite 1 byte index 1004 (I2C)  ");
                    mCode.Add("wwrb    index1004, 1, noup          // Write r7 to index 1004, 1 byte Read-modify-write");
                }
                else
                {
                    mCode.Add("movi    r10, 0x20e20040          // Clear the i2c bus lines - SDA pull-up to zero by dag write then redefine data as input port      ");
                    mCode.Add("wwrw    index105, r10, noup           // Write r7 to index 1004, 1 byte Read-modify-writ");
                    mCode.Add("movi    r10, 0x00800488          // Configure i2c lines - SDA/SCL drive bits  ");
                    mCode.Add("wwrb    index1004, r10, noup         // Write r7 to index 1004, 1 byte Read-modify-write");
                }
                mCode.Add("wwrb    index024, 0, noup            // Stop any playing JOBS and Stop Download and let those effects occur for a raw stop anytime");
                mCode.Add("wwrb    index025, 0, noup            // Stop actively playing code");
                mCode.Add("wwrb    index103, 0, noup            // Release latch on I2C stop");
                mCode.Add("stop ;                               // ");
                mCode.Add("nop   ;         // ");
            }
        }
        #endregion
    }
}
