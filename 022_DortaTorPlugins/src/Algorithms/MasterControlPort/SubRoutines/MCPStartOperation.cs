using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines
{
	/// <summary>
	/// Builds the start-up instruction list once per construction; each instance holds its own
	/// list.
	/// </summary>
	public class MCPStartOperation
	{
		static string gName = "MCPStartOperation";
		ArrayList gCode = new ArrayList();
		/// <summary>
		/// A new identifier is made once per process load, not per instance.
		/// </summary>
		static Guid gId = Guid.NewGuid();
		int lengthOfSPIRecursiveQueue = 0;
		/// <summary>
		/// Always zero, whatever queue length was given.
		/// </summary>
		public int RecursiveInstructionCount { get { return 0; } }

		public MCPStartOperation( int queLength )
		{
			lengthOfSPIRecursiveQueue = queLength;

			gCode.Clear();
			// Number of bytes in program
			gCode.Add( "0x04B2 \t/ LENGTH+2" );
			// minus 4 bytes so the last add on the recursive routine does not read
			gCode.Add( "0x" + queLength.ToString( "X4" ) + "\t/ load the length of the FIFO - 2" );
			gCode.Add( "0x10DB" ); //- 01 0000 1000 011 011 TX1MCTL StartStopMode Start Mode
			gCode.Add( "0x1003" );
			gCode.Add( "0x1480" );
			gCode.Add( "0x1453" );
			gCode.Add( "0x10D1" ); //- 01 0000 1000 011 001 TX1MCTL StartStopMode Manual Mode
			gCode.Add( "0x1003" );
			gCode.Add( "0x15C0" ); //- TX3MCTL Clear Interrupts
			gCode.Add( "0x151C" );
			gCode.Add( "0x0002" ); //- 00 0000 0000 000 010 IMASK UARTTxHalfIntEn
			gCode.Add( "0x1040" );

			//- speedy load the FIFOs
			for ( int i = 0; i < queLength; i++ )
			{
				// The index is appended straight after the label with no separator, giving
				// "writemask0", "writemask1" and so on.
				gCode.Add( "0xFE11\t/ TWI_D_OX = writemask" + i.ToString() );                    // 11 11111110 0 01 _ _ __
				gCode.Add( "0x1FFF\t/ TWI_D_OX = writedata" + i.ToString() );                    // _    0001111111 00 _ _ __
				gCode.Add( "0x0EBF\t/ TWI_D_OX = writeinstruction" + i.ToString() );             // _    0000101011 11 _ _ __ ADI_SPI_TxD = 0 * ADI_TxD = 1 * start_control = 1 (start the SPI transmission) * disable SPI when done = 1 * Slave Select Logic = 10 (slave select output is held low during transfers) * SPI Clock Prescaler = 0000
				gCode.Add( "0x1002\t/ TWI_D_OX = addind" + i.ToString() );                       // _    0001000000 00 _ _ __ TWI_TXD = 1 TWI_RxD = 0 TWI_A = 0 , TWI prescale is 000000 when 12.288 MHz
			}
			//- put the rest of the instruction into the speedy load list
			gCode.Add( "0xEF19" );   // 11 11101111 00 _ _ __
			gCode.Add( "0xFFFF" );   // 11 11111111 __ _ _ __
			gCode.Add( "0xFF00" );   // 11 11111111 00 _ _ __
			gCode.Add( "0x02A1" );   // 0000000000 0010 10 _ _ __
			gCode.Add( "0x0200" );   // _         0000 0000 00 _ _ __
			gCode.Add( "0x020A" );   // _         0000 0000 10 _ _ __
			// PM SPIRecursiveTxStart
			gCode.Add( "0x151D" );   // 00 0001010100 00011101 TX3MCTL unmask bits
			gCode.Add( "0x151E" );   // 00 0001010100 00011110 TX4MCTL
			gCode.Add( "0x152E" );   // 00 0001010100 00101110 TX6MCTL
			gCode.Add( "0x1592" );   // 00 0001010110 00010010 TX0CTL
			gCode.Add( "0x15D2" );   // 00 0001010111 00010010 TX1CTL
			gCode.Add( "0x1612" );   // 00 0001011000 00010010 TX2CTL
			gCode.Add( "0x107C" );   // _         0000 0111 11 _ _ __
			gCode.Add( "0x0440" );   // 00 0000 0100 0100 0000 IMASK = AudioFsIntEn 
			gCode.Add( "0x1080" );   // IMASKH = SFT_BSY edge triggered
			gCode.Add( "0x1441" );   // 00 0001010000 00000001 MDMA1Stream Modify = 0, Count = 0,  Enable = 1
			gCode.Add( "0x14C1" );   // 00 0001010011 00000001 MDMA2Stream Modify = 0, Count = 0,  Enable = 1
			//- delay enough to load the other channels
			gCode.Add( "0x2545" );  // 00 0100101010 10101010 - 4 MCPs delay = 20    k1 0010000002 1000000010
			gCode.Add( "0x8555" );  // 00 0101010011 00000101  Load Counter - delay 60 = 0x3C
			gCode.Add( "0x850D" );  // 00 0101010000 00001101 
			// subroutine to queue any missing one
			gCode.Add( "0xC1E0" );   //if flag_in true jump queue_missing
			// end subroutine; the rest of the PM routine to load the rest of the SPI instructions into the FIFO
			gCode.Add( "0x2205" );  // 00 0010000010 00000101  - 4 MCPs delay = 28    k1 0010000010 1000000101
			gCode.Add( "0x8D22" );  // 00 0100000000 00010010 - (IMASK) bit3 && bit4 enable
			gCode.Add( "0x841D" );  // 00 0100000011 00000001 AUC0
			gCode.Add( "0x9001" );   // 10010000000001 counter = 1; if flag_in then jump SPIRecursiveTxStart
			// int 11 handler
			gCode.Add( "0x152F" ); // 00 0001010100 00101111 TX6MCTL
			gCode.Add( "0x0900" );   // MIMASK = 0
			gCode.Add( "0x15C1" ); // 00 0001010111 00000001  REG TX4MSTAT    Disable TX4M
			gCode.Add( "0x15A1" ); // 00 0001010110 00000001  REG TX3MSTAT  Disable TX3M
			gCode.Add( "0x15E1" ); // 00 0001011000 00000001  REG TX5MSTAT  Disable TX5M
			gCode.Add( "0x1040" ); // 00 0001000000 01000000 
			gCode.Add( "0x03C1" );  // 00 0000 1111 0000 0001 IMASK AudioFs only
			gCode.Add( "0x9420" );   // 10010100000000  reset Control Register - reset FIFO pointer registers	
		}

		public string Name { get { return gName; } }
		/// <summary>
		/// Returns this instance's list.
		/// </summary>
		public ArrayList Code { get { return gCode; } }
		public Guid UniqueID { get { return gId; } }
	}
}
