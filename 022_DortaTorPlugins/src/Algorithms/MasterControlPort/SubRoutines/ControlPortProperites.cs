namespace DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines
{
	public class ControlPortProperites
	{
		/// <summary>
		/// Fields under the TWI and SPI headings apply only to their own protocol.
		/// </summary>
		public string protocol { get; set; } = "TWI";
		public bool Suppress { get; set; }
		//TWI Attributes
		public int address_bytes { get; set; } = 3;
		public int speed_khz { get; set; } = 400;
		public int chip_address { get; set; }
		/// <summary>
		/// 0x100 is 256 bytes.
		/// </summary>
		public int page_size { get; set; } = 0x100;	// 256 bytes
		//SPI Attributes
		public int spi_address_bytes { get; set; } = 1;
		public int spi_mode { get; set; } = 1;
		public int spi_write_instruction { get; set; } = 2;
		public int spi_read_instruction { get; set; } = 3;
		/// <summary>
		/// The default is 0xC7; the comment gives 0xDB for page erase.
		/// </summary>
		public int spi_erase_instruction { get; set; } = 0xc7;	// For Page erase 0xDB
		/// <summary>
		/// The default is 5000; the comment gives 45 for page erase.
		/// </summary>
		public int spi_erase_time { get; set; } = 5000;			// For Page erase 45
		public int spi_wren_instruction { get; set; } = 6;	// Since these are relevant only to
		// AD1980, the values are hardcoded
		// Instead of being user selectable
		public int monitor_interval { get; set; } = 5;
		/// <summary>
		/// Creates a (dynamic) compiler property object.
		/// The values here are defaults that will be overwritten by the property collection.
		/// </summary>
		public ControlPortProperites()
		{
		}
		public bool block_protection_unlock_enabled { get; set; } = false;
		/// <summary>
		/// 152 is 0x98.
		/// </summary>
		public int block_protection_unlock_command { get; set; } = 152;//	0x98
		/// <summary>
		/// 216 is 0xD8, used only if the block or sector erase checkbox is set.
		/// </summary>
		public int spi_block_sector_erase_instruction { get; set; } = 216;
		public bool spi_block_sector_erase_checkbox { get; set; } = false;
		public int spi_block_sector_erase_address { get; set; } = 0;
	}
}
