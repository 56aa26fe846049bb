using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.SubRoutine
{
	public class MCPStartOperationExtSPIDelay
	{
		/// <summary>
		/// The value is stored here, but the emitted code is built entirely in the constructor.
		/// </summary>
		private int _queLenth;
		private static string _Name = "MCPStartOperationExtSPIDelay";
		private ArrayList _code = new ArrayList();
		/// <summary>
		/// Static, so every instance reports the same id, which is freshly generated each time the
		/// process starts.
		/// </summary>
		private static Guid _uniqueID = Guid.NewGuid();

		public int RecursiveInstructionCount
		{
			// Always zero.
			get { return 0; }
		}

		/// <summary> Constructor. Builds the code that starts an extended SPI operation
		/// and fetches the L register queue.
		/// </summary>
		/// <param name="queLength">Number of L registers in the queue</param>
		public MCPStartOperationExtSPIDelay(int queLength)
		{
			_queLenth = queLength;
			// The code list belongs to this instance and is cleared before the routine text is built.
			_code.Clear();
			_code.Add("// For writing main memory and loading page/address registers.                                      ");
			_code.Add("// Each L memory access to main memory requires 4 SPI transactions.                                  ");
			// The queue length passed in is written into the emitted comment, so the text records
			// the size it was built for.
			_code.Add("// " + queLength.ToString() + " L registers needed for 4 transactions for each L memory access.      ");
			_code.Add("#define BIT_LOAD(mcpBit)  SetBit(FLAG_OUT, FLAG##mcpBit); SetBit(FLAG_OUT, FLAG##mcpBit)");
			_code.Add("most MCPStartBurstWrite ");
			_code.Add("// Set FL2 high for SPI Command Byte high                                    ");
			_code.Add("BIT_LOAD(_LB2);                                                               ");
			_code.Add("// Set FL1 high for SPI Extended Opcode C0=0b11000000                         ");
			_code.Add("BIT_LOAD(_LB1);                                                               ");
			_code.Add("BIT_TOGGLE(_LB6);                                                             ");
			_code.Add("BIT_TOGGLE(_LB6);    // Send SPI Extended Opcode sent, FL1=1                  ");
			_code.Add("// Set F17 high for extended mode register load             ");
			_code.Add("BIT_LOAD(_LB7);                                                              ");
			_code.Add("BIT_TOGGLE(_LB6);                                                            ");
			_code.Add("BIT_TOGGLE(_LB6); // Extended Register Address sent, FL2 = 1, FL7 = 1        ");
			_code.Add("// Set FL0 = 0, FL1 = 1 for extended mode register byte 1                      ");
			_code.Add("BIT_LOAD(_LB1);                                                                              ");
			_code.Add("BIT_TOGGLE(_LB6);                                                                            ");
			_code.Add("BIT_TOGGLE(_LB6); // Extended mode register byte 1 sent, FL0 = 0, FL1 = 1                    ");
			_code.Add("// For SHARC must also set register MMEM_CTRL0 bits 14-13=1-0 = Read-Write");
			_code.Add("// Set FL0 = 0, FL1 = 1 for extended mode register byte 0                    ");
			_code.Add("BIT_LOAD(_LB7);                                                              ");
			_code.Add("BIT_TOGGLE_LOW(_LB6);                                                        ");
			_code.Add("BIT_TOGGLE(_LB6); // Extended mode register byte 0 sent, FL0 = 0, FL1 = 1   ");
			// The DMA control write goes after the SPI opcode and register bytes and before the
			// register fetches.
			_code.Add("// Synchronize start of the DMAs. Set DMA1 enable bit HIGH          ");
			_code.Add("IO(IO_DMACTL1) = DMA1_EN | STOP_SPT0_DMA1                           ");
			_code.Add("        | STOP_SPT1_DMA6 | STOP_SPT3_DMA3 | STOP_SPT2_DMA2;        ");
			_code.Add("// Prepare for MCPStartBurstWrite command");
			_code.Add("// Fetch length loop                                        ");
			// Each pass emits nine lines using register index i. For example, queLength 3 gives 27
			// lines using P0, P1, P2 and F0, F1, F2. A queLength of zero or less emits no fetch
			// lines.
			for (int i = 0; i < queLength; i++)
			{
				// Register numbers come straight from the loop index, so the target must provide P
				// and F registers up to queLength minus 1.
				_code.Add("P" + i.ToString() + " = L_LEN;                                  ");  // repeated for length of L register array
				_code.Add("P" + i.ToString() + " = L_MEMPAGE;                              ");  // repeated for length of L register array
				_code.Add("P" + i.ToString() + " = L_ROW;                                  ");  // repeated for length of L register array
				_code.Add("P" + i.ToString() + " = L_COLUMN;                               ");  // repeated for length of L register array
				_code.Add("P" + i.ToString() + " = L_MCPSPTCL;                             ");  // repeated for length of L register array
				_code.Add("P" + i.ToString() + " = L_MCPSPTCH;                             ");  // repeated for length of L register array
				_code.Add("P" + i.ToString() + " = L_MCPSPTCH;                             ");  // repeated for length of L register array
				_code.Add("F" + i.ToString() + " = L;                                ");  // repeated for length of L register array
				_code.Add("P" + i.ToString() + " = L + 1;                            ");  // repeated for length of L register array
			}

			// Four rows of eight NOPs make up the 32 NOPs named in the emitted comment. They are
			// added after the fetch lines regardless of queLength.
			_code.Add("//Required 32 NOP command to give enough time for L registers  ");
			_code.Add("NOP; NOP; NOP; NOP; NOP; NOP; NOP; NOP;  ");
			_code.Add("NOP; NOP; NOP; NOP; NOP; NOP; NOP; NOP;  ");
			_code.Add("NOP; NOP; NOP; NOP; NOP; NOP; NOP; NOP;  ");
			_code.Add("NOP; NOP; NOP; NOP; NOP; NOP; NOP; NOP;  ");

			_code.Add("// ACK = 0, ASYNC = 1");
			_code.Add("BIT_TOGGLE(_LB4);    // Set ACK low                            ");
			_code.Add("BIT_TOGGLE(_LB3); 	// Set ASYNC LOW                          ");
			_code.Add("NOP;                 // set NOP                                ");
			// The NOP between the two ASYNC toggles sets the spacing of the low pulse.
			_code.Add("BIT_TOGGLE(_LB3);    // Sets ASYNC HIGH. SHARC 2 clock periods after ASYNC low  ");

			_code.Add("// Wait a few cycles");
			_code.Add("Nop; NOP; NOP; NOP; NOP; NOP; NOP; NOP;  ");

			_code.Add("// Set ASYNC=0 to pull /AWR low         ");
			_code.Add("BIT_TOGGLE_LOW(_LB3);");

			_code.Add("//         ");
			_code.Add("NOP; NOP; NOP; NOP; NOP; NOP; NOP; NOP;  ");
		}

		/// <summary>
		/// gets the name of the subroutine
		/// </summary>
		public string Name
		{
			get { return _Name; }
		}

		/// <summary>
		/// Gets the source code of the subroutine
		/// </summary>
		public ArrayList Code
		{
			// This returns the list itself, so changes made by a caller affect this
			// instance.
			get { return _code; }
		}

		/// <summary>
		/// Gets the unique id of the filter
		/// </summary>
		public Guid UniqueID
		{
			get { return _uniqueID; }
		}
	}
}
