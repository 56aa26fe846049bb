/*
 * Holds one control port's settings as plain get/set properties over private fields, with the
 * constructor supplying defaults. No rules link the properties: every setter stores its value
 * unchecked, and nothing ties the spi_ fields to the protocol value. Readers must therefore pick
 * the fields that fit the chosen protocol.
 */
namespace DortaTor.Plugins.Algorithms.IO.SubRoutines
{
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// This class holds properties associated with control ports.
    /// </summary>
    public class ControlPortProperites
    {
        /// <summary>
        /// Protocol (I2C or SPI).
        /// </summary>
        private string mprotocol;
        /// <summary>
        /// Any string is stored as given; the class itself does not restrict it to I2C or SPI.
        /// </summary>
        public string protocol { get { return mprotocol; } set { mprotocol = value; } }

        /// <summary>
        /// Whether to suppress display in the GUI.
        /// </summary>
        private bool mSuppress;
        public bool Suppress { get { return mSuppress; } set { mSuppress = value; } }

        /// <summary>
        /// Amount of bytes used by the address.
        /// </summary>
        private int madress_bytes;
        public int address_bytes { get { return madress_bytes; } set { madress_bytes = value; } }
        
        /// <summary>
        /// Speed of the I2C or SPI in KHz.
        /// </summary>
        private int mspeed_khz;
        /// <summary>
        /// Stored as an int with no range check; the constructor sets 400.
        /// </summary>
        public int speed_khz { get { return mspeed_khz; } set { mspeed_khz = value; } }

        /// <summary>
        /// Address of the chip.
        /// </summary>
        private int mchip_address;
        /// <summary>
        /// The constructor does not set this, so it stays 0 until assigned.
        /// </summary>
        public int chip_address { get { return mchip_address; } set { mchip_address = value; } }

        /// <summary>
        /// Chip's page size in bytes.
        /// </summary>
        private int mpage_size;
        public int page_size { get { return mpage_size; } set { mpage_size = value; } }
        
        /// <summary>
        /// Kept separate from address_bytes; the constructor gives this 1, while address_bytes gets
        /// 3.
        /// </summary>
        private int mspi_address_bytes;
        public int spi_address_bytes { get { return mspi_address_bytes; } set { mspi_address_bytes = value; } }
        
        private int mspi_mode;
        public int spi_mode { get { return mspi_mode; } set { mspi_mode = value; } }
        
        private EInterfaceWriteMode minterface_writemode;
        public EInterfaceWriteMode interface_writemode { get { return minterface_writemode; } set { minterface_writemode = value; } }
        
        private int mspi_write_instruction;
        /// <summary>
        /// Unlike the other SPI instruction fields, this one has no default and starts at 0.
        /// </summary>
        public int spi_write_instruction { get { return mspi_write_instruction; } set { mspi_write_instruction = value; } }
        
        private int mspi_read_instruction;
        public int spi_read_instruction { get { return mspi_read_instruction; } set { mspi_read_instruction = value; } }
        
        private int mspi_erase_instruction;
        public int spi_erase_instruction { get { return mspi_erase_instruction; } set { mspi_erase_instruction = value; } }
        
        private int mspi_erase_time;
        public int spi_erase_time { get { return mspi_erase_time; } set { mspi_erase_time = value; } }
        
        private int mspi_wren_instruction;
        public int spi_wren_instruction { get { return mspi_wren_instruction; } set { mspi_wren_instruction = value; } }
        
        private int mmonitor_interval;
        public int monitor_interval { get { return mmonitor_interval; } set { mmonitor_interval = value; } }
        
        /// <summary>
        /// This flag and spi_block_sector_erase_checkbox start false, and
        /// spi_block_sector_erase_address starts at 0, because the constructor leaves them unset.
        /// </summary>
        private bool mblock_protection_unlock_enabled;
        public bool block_protection_unlock_enabled { get { return mblock_protection_unlock_enabled; } set { mblock_protection_unlock_enabled = value; } }
        
        private int mblock_protection_unlock_command;
        public int block_protection_unlock_command { get { return mblock_protection_unlock_command; } set { mblock_protection_unlock_command = value; } }
        
        private int mspi_block_sector_erase_instruction;
        public int spi_block_sector_erase_instruction { get { return mspi_block_sector_erase_instruction; } set { mspi_block_sector_erase_instruction = value; } }
       
        private bool mspi_block_sector_erase_checkbox;
        public bool spi_block_sector_erase_checkbox { get { return mspi_block_sector_erase_checkbox; } set { mspi_block_sector_erase_checkbox = value; } }
        
        private int mspi_block_sector_erase_address;
        public int spi_block_sector_erase_address { get { return mspi_block_sector_erase_address; } set { mspi_block_sector_erase_address = value; } }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ControlPortProperites()
        {
            // A new instance describes an I2C port at 400 kHz with 256-byte pages. The SPI values
            // are filled in as well, so they are already set if protocol is later changed to SPI.
            mprotocol = "I2C";

            madress_bytes = 3;

            mspeed_khz = 400;

            mpage_size = 256;

            mspi_address_bytes = 1;

            mspi_mode = 1;

            // New ports start in ValueChange write mode.
            minterface_writemode = EInterfaceWriteMode.ValueChange;

            // The hex values below are stored as given; nothing in this class interprets them.
            mspi_read_instruction = 0x03;

            mspi_erase_instruction = 0xC7;

            mspi_erase_time = 0x05;

            mspi_wren_instruction = 0x06;

            mmonitor_interval = 0x05;

            mblock_protection_unlock_command = 0x98;

            mspi_block_sector_erase_instruction = 0xD8;
        }
    }
}
