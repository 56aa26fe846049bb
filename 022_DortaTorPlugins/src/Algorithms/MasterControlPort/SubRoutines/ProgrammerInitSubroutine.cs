/*
 * Builds a fixed text script for the control port's programmer initialisation, with one
 * instruction or comment per list entry, all inside the constructor. Values from
 * ControlPortProperites are formatted into register writes for SPI mode, clock divider, opcodes
 * and address sizes, and the Uid is spliced into the names of included pointer and define data
 * files. TRIG_OUT lines split the script into stages, and two flags add extra include stages, so
 * the script's length depends on the properties. Callers read the result through Code after
 * construction, while Name and UniqueID come from static members shared by every instance.
 */
using DortaTor.Plugins.Algorithms.MasterControlPort;
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines
{
    public class ProgrammerInitSubroutine
    {
        public static string name => "ProgrammerInit";

        /// <summary>
        /// Fixed at zero for every instance; nothing in the constructor changes it.
        /// </summary>
        public int RecursiveInstructionCount => 0;

        /// <summary>
        /// Appends every line in emission order, so the order of Add calls is the order of the
        /// generated script, and moving a call moves that instruction in the output. Preprocessor
        /// lines such as #ifdef and #include are stored as plain text and are not evaluated here.
        /// </summary>
        public ProgrammerInitSubroutine(double Fs, ControlPortProperites properties, string Uid)
        {

            _code.Clear();
            _code.Add("//----- Programmer Init Subroutine -----//");
            _code.Add("SAF");
            _code.Add($"F_ROUTE DELAY_OUT_0");
            _code.Add($"F_ROUTE SPI_PORT");


            //Insert buffer enable if there is one
            _code.Add("");
            _code.Add("");
            _code.Add("#ifdef BUF_OE_ENABLED");
            _code.Add("F_ROUTE BUF_OE");
            _code.Add("#endif");
            _code.Add("");

                     
            // Used only as the numerator of the SPI clock divider below.
            int test_frame_delay = 294896700;
            _code.Add("#ifdef FRAMED_TIMING");
            _code.Add("DELAY 1000000");
            _code.Add("#endif");


            _code.Add("");

            // Emits only a comment, whose value is 2 raised to chip_address, so a chip_address of
            // 3 prints 8.
            _code.Add($"//Chip Address is {(int)Math.Pow(2, properties.chip_address)}");

            _code.Add("");
            
            _code.Add("//Set Addressable Space");
                      
            _code.Add($"F_WRITE SPI_LOADER_CORE_CTL, 0, 0, {properties.addressable_space}");
            _code.Add("");
            

            // Only an spi_mode of 0 writes 0x00; any other value writes 0x01.
            if (properties.spi_mode == 0)
            {
                _code.Add("//Set SPI mode to Standard");
                _code.Add($"F_WRITE SPI_LOADER_SPI_CLK_CTL, 0, 0, 0x00");
            }
            else
            {
                _code.Add("//Set SPI mode to Triple");
                _code.Add($"F_WRITE SPI_LOADER_SPI_CLK_CTL, 0, 0, 0x01");
            }

            _code.Add("");

            // The divider is test_frame_delay over twice the clock rate in Hz. At speed_khz 1000
            // that is 294896700 / 2000000 = 147.44, giving 147; at 5000 kHz it is 29.49, giving
            // 29, which the next line raises to 30, so no divider below 30 is ever emitted.
            var divide = (int)(test_frame_delay / (2 * properties.speed_khz * 1000) + .5);
            divide = Math.Max(30, divide); //Set maximum SPI speed
            // Turning divide into bytes and back with ToInt32 yields the same int, so the stored
            // value is divide itself.
            byte[] bytes = BitConverter.GetBytes(divide);
            
            
            _code.Add("//Set SPI clock speed");
            _code.Add($"F_STORE SPI_LOADER_SPI_CLK_DIV, 0, 0, {BitConverter.ToInt32(bytes, 0)}");
            _code.Add("");

            _code.Add("//Set SPI Op Codes");
            // Shifting by 24 puts each opcode in the top byte of the 32-bit word, printed in
            // decimal: an opcode of 0x03 becomes 50331648.
            _code.Add($"W_STORE SPI_LOADER_COMMAND_CODE_1_CTL, {properties.spi_read_instruction << 24}");
            _code.Add($"W_STORE SPI_LOADER_COMMAND_CODE_2_CTL, {properties.spi_write_instruction << 24}");
            _code.Add($"W_STORE SPI_LOADER_COMMAND_CODE_3_CTL, {properties.spi_wren_instruction << 24}");
            _code.Add($"W_STORE SPI_LOADER_COMMAND_CODE_2048_CTL, {properties.spi_erase_instruction << 24}");

            if (properties.block_protection_unlock_enabled)
            {
                // Unlike the flag enable further down, this opcode store depends only on the
                // unlock flag, not on the protocol.
                _code.Add($"W_STORE SPI_LOADER_COMMAND_CODE_4_CTL, {properties.block_protection_unlock_command << 24}");
            }

            // The count is the sum of both byte counts, so 1 SPI address byte plus 3 address bytes
            // writes 4.
            _code.Add($"F_WRITE SPI_LOADER_CORE_CNT,0,0,{properties.spi_address_bytes + properties.address_bytes}");
            _code.Add($"");

            _code.Add($"#include \"QuickBoot_pointers_{Uid}.dat\"");

            _code.Add("");
          
            _code.Add("TRIG_OUT");


            _code.Add("");
            
            _code.Add("//Set up Core SEG registers");
            _code.Add("SAFCR 2, 1"); //Step through S0 and S1, pass attributes into all other channels
            _code.Add("SAFCW 0, 0, PM_SEG_REG, 7"); //Set channels to access S0 and S1
            _code.Add("SAFCW 0, 0, DM_SEG_REG, 6"); //Set channels to access S0 and S1
            _code.Add("SAFCW 0, 0, REG_SEG_REG, 5"); //Set channels to access S0 and S1
                       
            _code.Add("TRIG_OUT");

            //Clear the buffer before moving on to avoid reading stale data
            _code.Add("");
            _code.Add("//Clear spi read buffer");
            _code.Add("SAF");
            _code.Add($"F_WRITE SPI_LOADER_CLEAR_RD_ADDRESS, 0, 0, 0x00000000");
            _code.Add($"F_WRITE SPI_LOADER_CLEAR_RD_ADDRESS, 0, 0, 0x01000000");
            _code.Add($"DELAY 128");
                 


            _code.Add("");
            _code.Add("//Set parameter spaces offset to 0. 32 bit");

            // Interpolating the literal 2 emits the text "2 * 4", leaving the multiplication in
            // the script rather than computing it here.
            _code.Add($"W_WRITE 0,0,SAF_{Uid}.BIAS, {2} * 4");
            // Only exactly 16 selects the 16-bit check with bit 6 (64); every other width, 24
            // included, takes the 32-bit check with bit 7 (128).
            if (properties.address_bits == 16)
            {
                _code.Add($"W_WRITE 0,0,SPI_LOADER_DATA_WIDTH_16_CHK, {1 << 6}");
            }
            else
            {
                _code.Add($"W_WRITE 0,0,SPI_LOADER_DATA_WIDTH_32_CHK, {1 << 7}");
            }

            // Bit 3 (value 8) is enabled only when unlock is on and the protocol equals
            // PROTOCOL_SPI.
            if (properties.block_protection_unlock_enabled && properties.protocol == ControlPortProperites.PROTOCOL_SPI)
            {
                _code.Add($"W_WRITE 0,0,SPI_LOADER_CORE_FLAG_ENABLE,{1 << 3}");
                _code.Add($"DELAY 128");
                _code.Add("");
            }            
               
            _code.Add("TRIG_OUT");
            _code.Add("");
            // Maps two adjacent regions: the first starts at 0x03000000 (printed 50331648) and is
            // 4096 bytes long, so the second starts at 50331648 + 4096 = 50335744, directly after
            // it.
            _code.Add($"W_WRITE 0,0,SPI_LOADER_MEMORY_ADDRESS_CTL, {0x03000000}");
            _code.Add($"W_WRITE 0,0,SPI_LOADER_ADDRESS_REGISTER_ADDRESS_CTL, C_PM"); //Set to program space address
            _code.Add($"W_WRITE 0,0,SPI_LOADER_ADDRESS_REGISTER_SIZE_CTL, 4096");   //Size is bytes, this is an entire param space

            _code.Add("");
            _code.Add($"W_WRITE 0,0,SPI_LOADER_MEMORY_ADDRESS_CTL, {0x03000000 + 4096}");
            _code.Add($"W_WRITE 0,0,SPI_LOADER_ADDRESS_REGISTER_ADDRESS_CTL, C_DM"); 
            _code.Add($"W_WRITE 0,0,SPI_LOADER_ADDRESS_REGISTER_SIZE_CTL, 8192");

            _code.Add("");
            _code.Add("TRIG_OUT");

            
            _code.Add($"#include \"QuickBoot_defines_{Uid}_REVD.dat\"");            


            // When unlock is enabled, an extra TRIG_OUT stage re-includes the pointer and define
            // files, adding one stage to the script.
            if (properties.block_protection_unlock_enabled)
            {                             
                _code.Add("TRIG_OUT");

                _code.Add("");
                _code.Add($"#include \"QuickBoot_pointers_{Uid}.dat\"");
                _code.Add("");

                _code.Add($"#include \"QuickBoot_defines_{Uid}_REVD.dat\"");

                
                
                _code.Add("");
            }

            _code.Add("TRIG_OUT");
            _code.Add("");
            // The two auth-code regions are packed back to back: 8 bytes at 150994944, then 16
            // bytes at 150994944 + 8 = 150994952.
            _code.Add($"W_WRITE 0,0,SPI_LOADER_MEMORY_ADDRESS_CTL, {0x09000000 + 0}");
            _code.Add($"W_WRITE 0,0,SPI_LOADER_ADDRESS_REGISTER_ADDRESS_CTL, C_AUTH_CODE_PM");//Set to program space address
            _code.Add($"W_WRITE 0,0,SPI_LOADER_ADDRESS_REGISTER_SIZE_CTL, 8");

            _code.Add("");
            _code.Add($"W_WRITE 0,0,SPI_LOADER_MEMORY_ADDRESS_CTL, {0x09000000 + 8*(0+1)}");
            _code.Add($"W_WRITE 0,0,SPI_LOADER_ADDRESS_REGISTER_ADDRESS_CTL, C_AUTH_CODE_DM");
            _code.Add($"W_WRITE 0,0,SPI_LOADER_ADDRESS_REGISTER_SIZE_CTL, 16");
                        
            _code.Add("");
            _code.Add("TRIG_OUT");

            _code.Add($"#include \"QuickBoot_defines_{Uid}_REVD.dat\"");

            // Adds the same extra include stage when the block/sector erase option is set, so with
            // both options on, two stages are added.
            if (properties.spi_block_sector_erase_checkbox)
            {  
                _code.Add("TRIG_OUT");

                _code.Add("");
                _code.Add($"#include \"QuickBoot_pointers_{Uid}.dat\"");
                _code.Add("");

                _code.Add($"#include \"QuickBoot_defines_{Uid}_REVD.dat\"");


                _code.Add("");
            }

            
            _code.Add("TRIG_OUT");

            _code.Add("");
            _code.Add($"#include \"QuickBoot_pointers_{Uid}.dat\"");
            _code.Add("");

            _code.Add($"#include \"QuickBoot_defines_{Uid}_REVD.dat\"");


            _code.Add("");
            _code.Add("TRIG_OUT");
            _code.Add($"SIMPLE_RX TX0_IMASK");
            // The mode word is 0x01000000 plus the protocol value, printed in decimal. The later
            // mode store reuses this base and adds EXEC_INSTR_SPI_OVERHEAD.
            _code.Add($"W_LOAD r0={0x01000000 + properties.protocol}");
            _code.Add($"SW_STORE SPI_LOADER_CORE_MODE, r0");

            _code.Add("");
            _code.Add("//Clear spi read buffer");
            // Clears the read buffer again after the mode change, with the same two writes and
            // delay as the earlier clear.
            _code.Add($"F_WRITE SPI_LOADER_CLEAR_RD_ADDRESS, 0, 0, 0x00000000");
            _code.Add($"F_WRITE SPI_LOADER_CLEAR_RD_ADDRESS, 0, 0, 0x01000000");
            _code.Add($"DELAY 128");

            _code.Add("TRIG_OUT");
            _code.Add("");
            _code.Add($"#include \"QuickBoot_pointers_{Uid}.dat\"");
            _code.Add("");

            _code.Add($"#include \"QuickBoot_defines_{Uid}_REVD.dat\"");

            
            _code.Add("");
            _code.Add($"W_LOAD r0={0x01000000 + properties.protocol + ControlPortProperites.EXEC_INSTR_SPI_OVERHEAD}");
            _code.Add($"SW_STORE SPI_LOADER_CORE_MODE, r0");
            _code.Add("");
            _code.Add("TRIG_OUT");
                      
            _code.Add("");
            _code.Add($"//---- Programmer Init Subroutine Done ----//");
        }


        /// <summary>
        /// The GUID is static, so every instance shares it. Each instance holds its own code
        /// list, which its constructor builds.
        /// </summary>
        private ArrayList _code = new ArrayList();
        /// <summary>
        /// Reads the static name, so every instance reports the same name.
        /// </summary>
        public string Name => name;
        /// <summary>
        /// Returns the list itself, not a copy, so a caller's edits change this instance's script.
        /// </summary>
        public ArrayList Code => _code;

        private static Guid _uniqueID = Guid.NewGuid();
        public Guid UniqueID => _uniqueID;

        
    }
}
