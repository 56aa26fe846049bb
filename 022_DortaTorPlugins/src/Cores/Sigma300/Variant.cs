/*
 * Holds the settings for one Sigma300 variant and turns them into the text lines of a boot-time
 * script. The constructor fills in defaults: SPI on, IsVariantMode2 true, the shared EEPROM speed
 * and empty lists. Callers then set the other properties. VariantBeginningCode emits the startup
 * sequence, and VariantBeginningCode_Complement emits a DM1 header and two register fill lines.
 * Both generators read the properties at call time, so every setting, MaxMips above all, must be
 * in place before they run. CalculateSpeed turns the bus speed in kHz and MaxMips into the 32-bit
 * hex timing word that both templates write into r2[3].
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using DortaTor.TypeDefinitions.Package;
using System.Xml.XPath;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace DortaTor.Plugins.Cores.Sigma300
{
    /// <summary>
    /// The properties are plain get/set pairs with no validation. Any value is accepted, including
    /// a null list, which only fails when a generator reads its Count.
    /// </summary>
    public class Variant
    {
        /// <summary>
        /// Every list and dictionary starts empty rather than null, so the generators can loop over
        /// them before anything is added. Members not set here keep the language defaults:
        /// VariantLength, MaxMips and the memory totals start at 0, and Uses_Variant,
        /// Variant_Exists and Uses_Serialization_Info start false.
        /// </summary>
        public Variant()
        {
            GPIO = new Dictionary<string, bool>();
            IsVariantMode2 = true;
            Is_SPI = true;
            // The speed is kept as a string in kHz. CalculateSpeed later parses it as a decimal,
            // so it must hold a plain number in the current culture's format.
            SPI_I2C_SPEED = GlobalStrings.EEPROM_Speed_kHz;
            GPIOs = new List<int>();
            Variant_Addresses = new List<string>();
            Num_Commands_p_Variant = new List<int>();
            Variant_Data = new Dictionary<string, TargetPackage>();
            Variant_Names = new List<string>();
            // The SPI mode is emitted as a decimal number. The read command is emitted in hex
            // without padding, so the default 3 appears as 0x3.
            SPI_Mode = 1;
            SPI_Read_Command = 3;
            Protocol = "1-Byte Reg. Add.";
            // Page and memory sizes are kept as strings, not numbers, so any code that computes
            // with them has to parse them first.
            Page_Size = "16";
            Memory_Size = "1024";
            EEPROM_Address_Bytes = "0x50";
        }

        public bool writeTrhoughVariantWdw = false;
        public Dictionary<string, bool> GPIO;


        bool _isVariantMode2;
        /// <summary>
        /// True selects the template marked as variant mode 3 in VariantBeginningCode, and false
        /// selects the other one.
        /// </summary>
        public bool IsVariantMode2
        {
            get { return _isVariantMode2; }
            set { _isVariantMode2 = value; }
        }

        bool _is_SPI;
        /// <summary>
        /// Chooses the SPI or I²C setup lines in VariantBeginningCode and is the bus flag that
        /// method passes to CalculateSpeed.
        /// </summary>
        public bool Is_SPI
        {
            get { return _is_SPI; }
            set { _is_SPI = value; }
        }

        string _SPI_I2C_SPEED;
        public string SPI_I2C_SPEED
        {
            get { return _SPI_I2C_SPEED; }
            set { _SPI_I2C_SPEED = value; }
        }

        List<int> _gpios;
        /// <summary>
        /// Each entry becomes one MOV into r2 at its own list index. The entry count also drives
        /// two further loops that start at index 1.
        /// </summary>
        public List<int> GPIOs
        {
            get { return _gpios; }
            set { _gpios = value; }
        }

        int _variant_length;
        /// <summary>
        /// Written into VARIANT_ADR_LENGTH and RTP_OK_Address by VariantBeginningCode and added to
        /// the DM0 base 0x0206 by the complement method, always as a decimal number.
        /// </summary>
        public int VariantLength
        {
            get { return _variant_length; }
            set { _variant_length = value; }
        }


        bool _uses_variant;
        public bool Uses_Variant
        {
            get { return _uses_variant; }
            set { _uses_variant = value; }
        }

        bool _variant_exists;
        public bool Variant_Exists
        {
            get { return _variant_exists; }
            set { _variant_exists = value; }
        }

        List<string> _variant_addresses;
        /// <summary>
        /// Entries are copied verbatim into the r1 fill line, so they must already be in the text
        /// form the script expects. Their count also moves the DM1 header index down by one each.
        /// </summary>
        public List<string> Variant_Addresses
        {
            get { return _variant_addresses; }
            set { _variant_addresses = value; }
        }

        List<int> _num_commands_p_variant;
        /// <summary>
        /// Each count is halved and rounded up before output, so 5 becomes 3, and each entry moves
        /// the DM1 header index down by one.
        /// </summary>
        public List<int> Num_Commands_p_Variant
        {
            get { return _num_commands_p_variant; }
            set { _num_commands_p_variant = value; }
        }


        Dictionary<string, TargetPackage> _variant_data;
        public Dictionary<string, TargetPackage> Variant_Data
        {
            get { return _variant_data; }
            set { _variant_data = value; }
        }

        List<string> _variant_names;
        public List<string> Variant_Names
        {
            get { return _variant_names; }
            set { _variant_names = value; }
        }

        int _programmode;
        /// <summary>
        /// Despite the backing field's name, this value is the SPI mode number written to r2[3] in
        /// the SPI setup.
        /// </summary>
        public int SPI_Mode
        {
            get { return _programmode; }
            set { _programmode = value; }
        }

        int _read_command;
        public int SPI_Read_Command
        {
            get { return _read_command; }
            set { _read_command = value; }
        }

        string _eeprom_protocol;
        public string Protocol
        {
            get { return _eeprom_protocol; }
            set { _eeprom_protocol = value; }
        }

        string _eeprom_pageSize;
        public string Page_Size 
        {
            get { return _eeprom_pageSize; }
            set { _eeprom_pageSize = value; }
        }

        string _eeprom_memSize;
        public string Memory_Size
        {
            get { return _eeprom_memSize; }
            set { _eeprom_memSize = value; }
        }

        string _eeprom_address;
        public string EEPROM_Address_Bytes
        {
            get { return _eeprom_address; }
            set { _eeprom_address = value; }
        }

        int _totDM0;
        public int Total_DM0_Memory
        {
            get { return _totDM0; }
            set { _totDM0 = value; }
        }

        int _totDM1;
        /// <summary>
        /// Used by the complement method as the top of DM1, from which the size of the variant
        /// table is subtracted.
        /// </summary>
        public int Total_DM1_Memory
        {
            get { return _totDM1; }
            set { _totDM1 = value; }
        }

        int _totalMemory;
        public int Total_Memory
        {
            get { return _totalMemory; }
            set { _totalMemory = value; }
        }

        bool _uses_serializationInformation;
        public bool Uses_Serialization_Info
        {
            get { return _uses_serializationInformation; }
            set { _uses_serializationInformation = value; }
        }

        int _maxMips;

        /// <summary>
        /// Multiplied by 44100 in CalculateSpeed to give the clock from which every divider is
        /// taken. It stays 0 until a caller sets it.
        /// </summary>
        public int MaxMips
        {
            get { return _maxMips; }
            set { _maxMips = value; }
        }

        /// <summary>
        /// Returns four timing bytes as a 0x-prefixed, eight-digit upper-case hex string, most
        /// significant byte first. The I²C path fills the bytes by hand from speed bands, and the
        /// SPI path converts one integer divider. The _isSPI argument, not the Is_SPI property,
        /// picks the path, though both callers pass the property.
        /// </summary>
        public string CalculateSpeed(string EEPROMSpeed_kHz, bool _isSPI)
        {
            // decimal.Parse throws a FormatException for non-numeric text and an
            // ArgumentNullException for null, so a bad speed string stops the whole script
            // generation.
            decimal d = decimal.Parse(EEPROMSpeed_kHz);
            byte[] DLLTiming = new byte[4];

            // With MaxMips 100, freq is 4,410,000. The int product overflows only when MaxMips
            // exceeds 48,695.
            int freq = MaxMips * 44100;

            // Integer division truncates, so freq 4,410,000 gives 0. In the band up to 400 kHz the
            // low-limit field stays 0 unless MaxMips is at least 227.
            int div_TLowLimit = freq / 10000000;

            if (_isSPI == false)
            {
                if (d <= 400)
                {
                    // Only exactly 400 kHz gets the fast byte values, and any lower speed, such as
                    // 100 or 250, gets the same slow ones. With MaxMips 100, 400 kHz gives bytes
                    // 01, 80, 09, 10 and the word 0x01800910, while 100 kHz gives 0x00802F35.
                    DLLTiming[3] = (byte)(d == 400 ? 1 : 0);
                    // The divider is OR-ed under bit 7, and the byte cast keeps only the low 8
                    // bits of the result.
                    DLLTiming[2] = (byte)(0x80 | div_TLowLimit);
                    DLLTiming[1] = (byte)(d == 400 ? 9 : 47);
                    DLLTiming[0] = (byte)(d == 400 ? 16 : 53);
                }
                else if (d > 400 && d <= 800)
                {
                    // Between 400 and 800 kHz the divisor drops to 2,400,000, so MaxMips 100 gives
                    // 1 and the word 0x01810101.
                    div_TLowLimit = freq / 2400000;
                    DLLTiming[3] = 1;
                    DLLTiming[2] = (byte)(0x80 | div_TLowLimit);
                    DLLTiming[1] = 1;
                    DLLTiming[0] = 1;
                }
                else
                {
                    // Above 800 kHz the divisor is 2,000,000. For example, MaxMips 100 gives 2 and
                    // byte 2 = 0x82.
                    div_TLowLimit = freq / 2000000;
                    // As in the middle band, the other three bytes are fixed at 1 and only byte 2
                    // varies, so MaxMips 100 gives 0x01820101.
                    DLLTiming[3] = 1;
                    DLLTiming[2] = (byte)(0x80 | div_TLowLimit);
                    DLLTiming[1] = 1;
                    DLLTiming[0] = 1;
                }
            }
            else
            {
                // The SPI divider is freq over twice the speed in Hz, truncated. MaxMips 100 at
                // 100 kHz gives 4,410,000 / 200,000 = 22.05, so 22.
                int div = (int)(freq / (2 * (double)d * 1000));
                // The divider never goes below 8. For example, 1000 kHz at MaxMips 100 gives 2.2,
                // which is raised to 8, and MaxMips 0 always yields 8.
                div = Math.Max(8, div);
                // GetBytes returns the int in the machine's byte order. On a little-endian machine
                // the least significant byte sits at index 0, matching the hand-built I²C array,
                // so 22 prints as 0x00000016.
                DLLTiming = BitConverter.GetBytes(div);
            }

            string result = "";
            // Walking from index 3 down to 0 prints the most significant byte first, with two
            // upper-case hex digits per byte, so there are always eight digits after 0x.
            for (int i = DLLTiming.Length - 1; i >= 0; --i)
            {
                result += DLLTiming[i].ToString("X2");
            }

            return "0x" + result;
        }



        /// <summary>
        /// Builds the startup script as a list with one entry per line, keeping empty strings as
        /// blank lines. The two templates share the opening, a bus-specific r2 setup, the GPIO
        /// moves and the EEPROM read of VARIANT_ADR_LENGTH bytes, and they differ after that read.
        /// The method is virtual, so a subclass may replace the whole template.
        /// </summary>
        public virtual List<string> VariantBeginningCode()
        {
            // This is the branch not marked as variant mode 3. Because the constructor sets the
            // flag to true, it runs only after a caller clears it.
            if (IsVariantMode2 == false)
            {
                List<string> to_return = new List<string>();
                to_return.Add("<?1449 Variant SlaveMode>");
                to_return.Add("");
                to_return.Add("SwitchBank_0x00_0x7ff;");
                to_return.Add("MOV(ram_ptrs_daddr, DM0[0x0212]);");
                to_return.Add("MOV(M5, eeprom_buffer_address);");
                to_return.Add("@L_delay_before_load;");
                to_return.Add("    MR0 = 0x00A00000;");
                to_return.Add("    CALL(ram_ptrs_daddr, MR0, 0, 0, 0);");
                to_return.Add("MOV(PC_STACK_SIZE, 0x01);");
                to_return.Add("MOV(LOOP_STACK_SIZE, 0x06);");
                to_return.Add("MOV(STS_CNTR_REG_SELECT, 0x1);");
                to_return.Add("CALL(ram_ptrs_daddr, MR0, 0, 1, 0);");
                to_return.Add("CLR(eeprom_buffer_address+1);");
                to_return.Add("MODIFY(eeprom_buffer_address, -1);");
                to_return.Add("NODMA_STOP();");
                to_return.Add("PAUSE_TOD();");

                // WRITE PARAMETERS TO SET COMMUNICATION:
                if (Is_SPI == true)
                {
                    // SPI setup writes 0x02 to r2[0], where the I²C branch writes 0x03. r2[3] is
                    // written twice, first with SPI_Mode in decimal and then with the speed word,
                    // so the speed line comes later in the emitted text.
                    to_return.Add("MOV(r2[0], 0x02);");
                    to_return.Add("MOV(r2[5], 0x00);");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("MOV(r2[3], " + SPI_Mode + ");");
                    to_return.Add("MOV(r2[1], 0x01);");
                    // CalculateSpeed runs at generation time with the current SPI_I2C_SPEED and
                    // MaxMips, so changing either afterwards means the script has to be generated
                    // again.
                    to_return.Add("MOV(r2[3], " + CalculateSpeed(SPI_I2C_SPEED, Is_SPI) + ");");
                    to_return.Add("");
                    to_return.Add("MOV(r2[10], 0x00);");
                    to_return.Add("");
                    to_return.Add("");
                    // The read command is formatted with "X", which gives upper-case hex with no
                    // padding: 3 emits 0x3 and 11 emits 0xB.
                    to_return.Add("MOV(r2[7], 0x" + SPI_Read_Command.ToString("X") + ");");
                    to_return.Add("");
                    to_return.Add("MOV(r2[8], 0x03);");
                    to_return.Add("MOV(r2[9], 0x05);");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("");
                }
                else
                {
                    // In the I²C setup the speed word also goes into r2[3], and the other r2 slots
                    // listed here get fixed zero values.
                    to_return.Add("MOV(r2[0], 0x03);");
                    to_return.Add("MOV(r2[1], 0x00);");
                    to_return.Add("MOV(r2[2], 0x00); // Options");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("MOV(r2[3], " + CalculateSpeed(SPI_I2C_SPEED, Is_SPI) + ");");
                    to_return.Add("MOV(r2[4], 0x00); // R/W Preability");
                    to_return.Add("");
                }

                to_return.Add("MOV(r2[16], 0x00);");
                to_return.Add("MOV(r2[17], 0x00);");
                to_return.Add("MOV(r2[18], 0x00);");

                // Emits one MOV per GPIO entry, using the list index as the r2 slot and the
                // entry's int.ToString text after 0x. For example, GPIOs {5, 12} emits MOV(r2[0],
                // 0x5); and MOV(r2[1], 0x12);.
                for (int i = 0; i < GPIOs.Count; ++i)
                {
                    to_return.Add("MOV(r2["
                        + i.ToString()  
                        + "], 0x" + 
                        GPIOs[i].ToString() + ");");
                }

                to_return.Add("NODMA_STOP();");
                to_return.Add("DM0[0x44]=PACK(DM0[0x67],DM0[0x44]);");

                // This loop and the next start at 1, so each emits GPIOs.Count - 1 lines and
                // nothing for zero or one entry. With three entries this loop emits 111); and
                // 222);.
                for (int i = 1; i < GPIOs.Count; ++i)
                {
                    to_return.Add("" + i.ToString() + "" + i.ToString() + "" + i.ToString() + ");");
                }

                // Runs as many times as the loop above, and each line is just the index followed
                // by );.
                for (int i = 1; i < GPIOs.Count; ++i)
                {
                    to_return.Add("" + i.ToString() + ");");
                }

                to_return.Add("DM0[0x56]=PACK(DM0[0x55],DM0[0x56]);");
                to_return.Add("DM0[0x66]=PACK(DM0[0x8b],DM0[0x66]);");

                // VariantLength is written as a decimal value, and the READ_EEPROM_BYTESm line
                // then refers to the name, not the number.
                to_return.Add("VARIANT_ADR_LENGTH = " + VariantLength + ";");
                to_return.Add("READ_EEPROM_BYTESm(r0, VARIANT_ADR_LENGTH, addr_buf, MR1);");
                to_return.Add("");
                to_return.Add("");
                // RTP_OK_Address gets the same VariantLength value. The MODIFY line leaves
                // VARIANT_ADR_LENGTH / 2 as an expression in the script rather than computing it
                // here.
                to_return.Add("RTP_OK_Address = " + VariantLength + ";");
                to_return.Add("MODIFY(eeprom_buffer_address, VARIANT_ADR_LENGTH / 2);");
                to_return.Add("MOV(r0[0], 0xFFFFFFFF);");
                to_return.Add("MOV(r0[1], 0xFFFFFFFF);");
                // After the read, the I²C path loads MR0 and MR1 from two DM locations and waits
                // on a label, while the SPI path loads MR1 from addr_buf and reshapes it with fdep
                // and lshift.
                if (Is_SPI == false)
                {
                    to_return.Add("MR0 = DM(03C2);");
                    to_return.Add("MR1 = DM(03C1);");
                    to_return.Add("JUMP @wait_for_master_select_transfer_done;");
                    to_return.Add("@wait_for_master_select_transfer_done;");
                }
                else
                {
                    to_return.Add("MR1 = DM(addr_buf, FORCED);");
                    to_return.Add("MR1 = fdep MR1 BY 24:0;");
                    to_return.Add("MR1 = lshift MR1 by 1 lo;");
                }

                to_return.Add("@L_delay_AFTER_load;");
                to_return.Add("    MR0 = 0x00100000;");
                to_return.Add("    CALL(ram_ptrs_daddr, MR0, 0, 0, 0);");
                to_return.Add("    MOV(DM0[PM9_STARTUP_DONE], 0x2);");
                to_return.Add("    NX0 = SPORT0_OPCLK_ENABLE;");
                to_return.Add("    DAR = NX0;");
                to_return.Add("END_OPCLK;");
                to_return.Add("MRF = 0x17d7840;");
                to_return.Add("MOV(DM0[0x18A], MR0);");
                to_return.Add("EWMK0=0x01640CF0;");
                to_return.Add("VIRTUAL_LOOP_COUNT = 1;");
                to_return.Add("CALL(ram_ptrs_daddr, MR0, 0, 5, 0);");
                // For I²C one extra blank line is added here, which is the only bus difference
                // between the post-read block and the end of this template.
                if (Is_SPI == false)
                {
                    to_return.Add("");
                }
                to_return.Add("@L_wait_for_reset_done;");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                // The tail reads the buffer pointer back, jumps to @L_error on NE, issues the CALL
                // with argument 4 and ends with RUN_DELAY and RTI as the last entry.
                to_return.Add("ar_buffer = DM0 (eeprom_buffer_address);");
                to_return.Add("M5 = DM0 (ar_buffer,m_buffer);");
                to_return.Add("XDAT = DM0 (ar_buffer = ar_buffer + 1);");
                to_return.Add("YDAT = DM0 (ar_buffer = ar_buffer + 1);");
                to_return.Add("JUMP @L_error IF NE;");
                to_return.Add("addr_buf_const = IDX addr_buf;");
                to_return.Add("CALL(ram_ptrs_daddr, MR0, 0, 4, 0);");
                to_return.Add("");
                to_return.Add("DM0[0x56]=PACK(DM0[0x56],DM0[0x08]);");
                to_return.Add("DM0[0x56]=PACK(DM0[0x56],DM0[0x98]);");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("    NOP;");
                to_return.Add("    NOP;");
                to_return.Add("RUN_DELAY(DM0[0x18A]);");
                to_return.Add("");
                to_return.Add("RTI;");
                return to_return;
            }
            else // VARIANT MODE 3
            {
                // Same opening as the other template, except that blank lines take the place of
                // the STS_CNTR_REG_SELECT move. After the EEPROM read this template also continues
                // differently.
                List<string> to_return = new List<string>();
                to_return.Add("<?1449 Variant SlaveMode>");
                to_return.Add("");
                to_return.Add("SwitchBank_0x00_0x7ff;");
                to_return.Add("MOV(ram_ptrs_daddr, DM0[0x0212]);");
                to_return.Add("MOV(M5, eeprom_buffer_address);");
                to_return.Add("@L_delay_before_load;");
                to_return.Add("    MR0 = 0x00A00000;");
                to_return.Add("    CALL(ram_ptrs_daddr, MR0, 0, 0, 0);");
                to_return.Add("MOV(PC_STACK_SIZE, 0x01);");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("MOV(LOOP_STACK_SIZE, 0x06);");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("CALL(ram_ptrs_daddr, MR0, 0, 1, 0);");   // STANDBY
                to_return.Add("CLR(eeprom_buffer_address+1);");
                to_return.Add("MODIFY(eeprom_buffer_address, -1);");
                to_return.Add("NODMA_STOP();");
                to_return.Add("PAUSE_TOD();");

                // WRITE PARAMETERS TO SET COMMUNICATION:
                if (Is_SPI == true)
                {
                    // This SPI setup leaves out r2[1] and r2[7] to r2[10] and ends with
                    // MODIFY(r2[0], 0x40) after the speed word. SPI_Read_Command is not emitted
                    // anywhere in this template.
                    to_return.Add("MOV(r2[0], 0x02);");
                    to_return.Add("");
                    to_return.Add("MOV(r2[5], 0x00);");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("MOV(r2[3], " + SPI_Mode + ");");
                    to_return.Add("");
                    to_return.Add("MOV(r2[3], " + CalculateSpeed(SPI_I2C_SPEED, Is_SPI) + ");");
                    to_return.Add("MODIFY(r2[0], 0x40);");
                }
                else
                {
                    // The I²C setup matches the other template's, apart from the missing trailing
                    // comment on the r2[4] line.
                    to_return.Add("MOV(r2[0], 0x03);");
                    to_return.Add("MOV(r2[1], 0x00);");
                    to_return.Add("MOV(r2[2], 0x00); // Options");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("MOV(r2[3], " + CalculateSpeed(SPI_I2C_SPEED, Is_SPI) + ");");
                    to_return.Add("MOV(r2[4], 0x00);");
                    to_return.Add("");
                }

                to_return.Add("MOV(r2[16], 0x00);");
                to_return.Add("MOV(r2[17], 0x00);");
                to_return.Add("MOV(r2[18], 0x00);");

                // GPIO entries are emitted here exactly as in the other template, one MOV per
                // index.
                for (int i = 0; i < GPIOs.Count; ++i)
                {
                    to_return.Add("MOV(r2["
                        + i.ToString()
                        + "], 0x" +
                        GPIOs[i].ToString() + ");");
                }

                to_return.Add("NODMA_STOP();");
                to_return.Add("DM0[0x44]=PACK(DM0[0x67],DM0[0x44]);");

                // Same index-only lines as in the other template, again GPIOs.Count - 1 per loop.
                for (int i = 1; i < GPIOs.Count; ++i)
                {
                    to_return.Add("" + i.ToString() + "" + i.ToString() + "" + i.ToString() + ");");
                }

                for (int i = 1; i < GPIOs.Count; ++i)
                {
                    to_return.Add("" + i.ToString() + ");");
                }

                to_return.Add("DM0[0x56]=PACK(DM0[0x55],DM0[0x56]);");
                to_return.Add("DM0[0x66]=PACK(DM0[0x8b],DM0[0x66]);");

                to_return.Add("VARIANT_ADR_LENGTH = " + VariantLength + ";");
                to_return.Add("READ_EEPROM_BYTESm(r0, VARIANT_ADR_LENGTH, addr_buf, MR1);");
                to_return.Add("");

                // After the read, I²C ANDs the word from eeprom_data_read with 0xFFFFFF, keeping
                // its low 24 bits, and applies the bit-30 modify on EQ. SPI instead shifts that
                // word by -24, runs two FDEP steps and ends with a CALL taking argument 2.
                if (Is_SPI == false)
                {
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("    MR0 = DM0[eeprom_data_read];");
                    to_return.Add("");
                    to_return.Add("    MR1 = 0xFFFFFF;");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("    MR0 = MR0 AND MR1;");
                    to_return.Add("    IF EQ MRS MODIFY(MR0, BIT 30);");
                    to_return.Add("");
                    to_return.Add("");
                }
                else
                {
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("    MR0 = DM0[eeprom_data_read];");
                    to_return.Add("    MR0 = lshift MR0 by -24;");
                    to_return.Add("    MRF1 = 0x00800000;");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("    AR = FDEP AR BY 3 : 0;");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("    NOP;");
                    to_return.Add("    NOP;");
                    to_return.Add("    NOP;");
                    to_return.Add("    MRF2 = 0x00000032;");
                    to_return.Add("");
                    to_return.Add("    AR = FDEP AR BY 8 : 0;");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("    CALL(ram_ptrs_daddr, MR0, 0, 2, 0);");
                    to_return.Add("");
                    to_return.Add("");
                }

                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");

                // A second bus-specific block repeats part of the first: I²C reloads MR1 with the
                // 0xFFFFFF mask, and SPI repeats the shift and FDEP steps without the CALL.
                if (Is_SPI == false)
                {
                    to_return.Add("");
                    to_return.Add("    MR1 = 0xFFFFFF;");
                }
                else
                {
                    to_return.Add("");
                    to_return.Add("    MR0 = lshift MR0 by -24;");
                    to_return.Add("    MRF1 = 0x00800000;");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("    AR = FDEP AR BY 3 : 0;");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("");
                    to_return.Add("    NOP;");
                    to_return.Add("    NOP;");
                    to_return.Add("    NOP;");
                    to_return.Add("    MRF2 = 0x00000032;");
                    to_return.Add("    AR = FDEP AR BY 8 : 0;");
                }

                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("    NOP;");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("    NOP;");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("    NOP;");
                to_return.Add("");
                to_return.Add("    NOP;");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                // Unlike the other template, this one has no @L_error branch. It ends by advancing
                // eeprom_buffer_address by 1 before RTI.
                to_return.Add("CALL(ram_ptrs_daddr, MR0, 0, 4, 0);");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");

                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");

                to_return.Add("ar_buffer = DM0 (eeprom_buffer_address);");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("M5 = DM0 (ar_buffer,m_buffer);");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");
                to_return.Add("");

                to_return.Add("RUN_DELAY(DM0[0x18A]);");
                to_return.Add("MODIFY(eeprom_buffer_address, 1);");
                to_return.Add("RTI;");

                return to_return;
            }
        }


        /// <summary>
        /// Produces a DM1 header plus two MOV lines whose trailing comments list the variant
        /// addresses for r1 and the halved command counts for r2. The two lists are read
        /// independently and need not have the same length, and an empty one just leaves its text
        /// empty. The method is virtual, so a subclass can change the layout.
        /// </summary>
        public virtual List<string> VariantBeginningCode_Complement()
        {
            List<string> to_return = new List<string>();

            string r1str = "", r2str = "";

            // Joins the addresses with ", " and no trailing separator, so "A" and "B" give A, B.
            for (int i = 0; i < Variant_Addresses.Count; i++)
            {
                if (i < Variant_Addresses.Count - 1)
                {
                    r1str = r1str + Variant_Addresses[i] + ", ";
                }
                else
                {
                    r1str = r1str + Variant_Addresses[i];
                }
            }

            r1str = r1str + "";

            for (int i = 0; i < Num_Commands_p_Variant.Count; i++)
            {
                if (i < Num_Commands_p_Variant.Count - 1)
                {
                    // Each count is divided by 2.0 and rounded up, so [3, 4, 1] gives 2, 2, 1. The
                    // result prints with no decimal point because Ceiling returns a whole number.
                    r2str = r2str + Math.Ceiling(Num_Commands_p_Variant[i] / 2.0) + ", ";
                }
                else
                {
                    r2str = r2str + Math.Ceiling(Num_Commands_p_Variant[i] / 2.0);
                }
            }

            r2str = r2str + "";

            // The table takes one slot per address plus one per count. With three of each and
            // Total_DM1_Memory 4096 the header reads <DM1[4090]>, and with Total_DM1_Memory still
            // 0 it reads <DM1[-6]>.
            int addressVariantLength = Variant_Addresses.Count + Num_Commands_p_Variant.Count;

            to_return.Add("<DM1["+ (Total_DM1_Memory - addressVariantLength).ToString() + "]>");
            to_return.Add("");

            // Both lines load from DM0 at 0x0206 plus VariantLength written as a decimal term,
            // such as DM0[0x0206 + 4]. The lists appear only inside each line's trailing comment,
            // and since they are passed as format arguments, any braces in them are not parsed by
            // String.Format.
            to_return.Add(String.Format("MOV(r1, DM0[0x0206 + " + VariantLength.ToString()+ "]); // Fill r1 with: ({0})", r1str));
            to_return.Add(String.Format("MOV(r2, DM0[0x0206 + " + VariantLength.ToString()+ "]); // Fill r2 with: ({0})", r2str));

            to_return.Add("");

            return to_return;
        }
    }
}
