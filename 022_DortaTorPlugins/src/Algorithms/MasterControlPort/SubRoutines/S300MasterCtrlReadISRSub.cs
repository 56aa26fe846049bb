/*
 * Builds the source text of the read interrupt subroutine for the master control port and exposes
 * it as a list of lines. The constructor empties one list shared by every instance and refills it
 * with 62 entries. These run from the .SUBROUTINE header through the buffer, data and counter
 * declarations and a chain of MODIFY steps to .ENDSUB. Code returns that same list object, while
 * Name and UniqueID return values fixed for the type. Because the list is static, constructing
 * another instance rewrites the lines that any earlier holder of Code sees.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines
{
    /// <summary>
    /// S300MasterCtrlReadISRSub.
    /// </summary>
    public class S300MasterCtrlReadISRSub
    {
        /// <summary>
        /// S300MasterCtrlReadISRSub
        /// </summary>
        public static string name
        {
            // Static, so the name can be read without creating an instance; the instance Name
            // property forwards to it.
            get { return "S300MasterCtrlReadISRSub"; }
        }
        /// <summary>
        /// 
        /// This subroutine does not contain the subroutine code. Since this subroutine 
        /// does not contain subroutines within it the recursive instruction count 
        /// should always be zero.
        /// 
        /// </summary>
        public int RecursiveInstructionCount { get { return 0; } }
        /// <summary>
        /// One list for the whole type, not one per instance: each constructor call empties and
        /// refills it, and Code hands out this object itself rather than a copy.
        /// </summary>
        private static ArrayList _codeSnippet = new ArrayList();
        /// <summary>
        /// Created once when the type is initialized, so every instance in a process reports the
        /// same UniqueID.
        /// </summary>
        private static Guid _id = Guid.NewGuid();

        public S300MasterCtrlReadISRSub()
        {
            // Clearing first stops repeated construction from appending a second copy of the lines
            // onto the shared list.
            _codeSnippet.Clear();
			// The trailing //n markers give each entry's zero-based index in the list, which runs
			// from 0 to 61.
			_codeSnippet.Add($".SUBROUTINE"); //0
			_codeSnippet.Add($"S300MasterCtrlReadISRSub; "); //1
			_codeSnippet.Add($".VAR/CIRC/RAM/NOSATURATE/CRAM/PM uBUFFER[48]; "); //2
			_codeSnippet.Add($".VAR/RAM/NOSATURATE/CRAM/PM pDSP_ACK; "); //3
			_codeSnippet.Add($".VAR/RAM/NOSATURATE/CRAM/PM WordAddr; "); //4
			_codeSnippet.Add($".VAR/RAM/NOSATURATE/CRAM/PM DATA0; "); //5
			_codeSnippet.Add($".VAR/RAM/NOSATURATE/CRAM/PM DATA1;"); //6
			_codeSnippet.Add($".VAR/RAM/NOSATURATE/CRAM/PM DATA2;");//7
			_codeSnippet.Add($".VAR/RAM/NOSATURATE/CRAM/PM DATA3; "); //8
			_codeSnippet.Add($""); //9
			_codeSnippet.Add($".VAR/CRAM/PM/NOSATURATE wCntr = 0x00; "); //10
			_codeSnippet.Add($""); //11
			_codeSnippet.Add($".VAR/CRAM/PM/NOSATURATE vCntr = 0x00; "); //12
			_codeSnippet.Add($".VAR/CRAM/PM/NOSATURATE vTargetCntr; "); //13
			_codeSnippet.Add($".VAR/CRAM/PM/NOSATURATE vPtrCounter = 0x00; "); //14
			// The initializer continues over entries 16 to 19, which hold 7, 7, 14 and 20 values
			// counting up from 0x000000 to 0x00002F, one for each of the 48 slots.
			_codeSnippet.Add($".VAR/CIRC/DM/NOSATURATE/CRAM/PM uDataCountBuff[48] = "); //15
			_codeSnippet.Add($" 0x000000, 0x000001, 0x000002, 0x000003, 0x000004, 0x000005, 0x000006, "); //16
			_codeSnippet.Add($" 0x000007, 0x000008, 0x000009, 0x00000A, 0x00000B, 0x00000C, 0x00000D, "); //17
			_codeSnippet.Add($" 0x00000E, 0x00000F, 0x000010, 0x000011, 0x000012, 0x000013, 0x000014, 0x000015, 0x000016, 0x000017, 0x000018, 0x000019, 0x00001A, 0x00001B, "); //18
			_codeSnippet.Add($" 0x00001C, 0x00001D, 0x00001E, 0x00001F, 0x000020, 0x000021, 0x000022, 0x000023, 0x000024, 0x000025, 0x000026, 0x000027, 0x000028, 0x000029, 0x00002A, 0x00002B, 0x00002C, 0x00002D, 0x00002E, 0x00002F; "); //19
			_codeSnippet.Add($""); //20
			_codeSnippet.Add($".VAR/CIRC/DM/NOSATURATE/CRAM uDataBuff[48]; "); //21
			_codeSnippet.Add($""); //22
			_codeSnippet.Add($".VAR/CIRC/RAM/NOSATURATE/CRAM uWordAddrBuffInit; "); //23
			// Its initializer is the name declared in the entry just before, not a literal list,
			// and the closing semicolon sits alone in entry 26.
			_codeSnippet.Add($".VAR/CIRC/RAM/NOSATURATE/CRAM uWordAddrBuff[48] = "); //24
			_codeSnippet.Add($" uWordAddrBuffInit"); //25
			_codeSnippet.Add($";"); //26
			_codeSnippet.Add($"MODIFY(CompareP14Addresses(pDSP_ACK)); "); //27
			_codeSnippet.Add($""); //28
			_codeSnippet.Add($"MODIFY(MoveP14LSB_To_SAM(WordAddr));"); //29
			_codeSnippet.Add($"MODIFY(Read_Master_Data_Port); "); //30
			_codeSnippet.Add($"MODIFY(Get_DM_Pntr_From_WordAddr2); "); //31
			_codeSnippet.Add($"MODIFY(SigmaStudio_Velocity_NoSlew_16Bit_Mute); "); //32
			_codeSnippet.Add($""); //33
			_codeSnippet.Add($"MODIFY(CELL_16x2_LST_LST(0));"); //34
			_codeSnippet.Add($"MODIFY(SigmaStudio_Velocity_NoSlew_16Bit);"); //35
			_codeSnippet.Add($"MODIFY(ReadData4(DATA0)); "); //36
			_codeSnippet.Add($""); //37
			_codeSnippet.Add($"MODIFY(CELL_16x2_LST_LST(0));"); //38
			_codeSnippet.Add($"MODIFY(SigmaStudio_Velocity_NoSlew_16Bit);"); //39
			_codeSnippet.Add($"MODIFY(ReadData4(DATA1)); "); //40
			_codeSnippet.Add($""); //41
			_codeSnippet.Add($"MODIFY(CELL_16x2_LST_LST(0));"); //42
			_codeSnippet.Add($"MODIFY(SigmaStudio_Velocity_NoSlew_16Bit);"); //43
			_codeSnippet.Add($"MODIFY(ReadData4(DATA2)); "); //44
			_codeSnippet.Add($""); //45
			_codeSnippet.Add($"MODIFY(CELL_16x2_LST_LST(0));"); //46
			_codeSnippet.Add($"MODIFY(SigmaStudio_Velocity_NoSlew_16Bit);"); //47
			_codeSnippet.Add($"MODIFY(ReadData4(DATA3)); "); //48
			_codeSnippet.Add($""); //49
			_codeSnippet.Add($"JUMP(5); "); //50
			// vTargetCntr has no value in its own declaration; this block passes it 254, while
			// vCntr, wCntr and vPtrCounter are each passed 0, matching their declared starting
			// values.
			_codeSnippet.Add($"MODIFY(VARIABLES_32x2_CIRC_LST_INIT(vCntr, 0)); "); //51
			_codeSnippet.Add($"MODIFY(VARIABLES_32x2_CIRC_LST_INIT(wCntr, 0)); "); //52
			_codeSnippet.Add($"MODIFY(VARIABLES_16x2_CIRC_LST_INIT(vTargetCntr, 254)); "); //53
			_codeSnippet.Add($"MODIFY(VARIABLES_16x2_CIRC_LST_INIT(vPtrCounter, 0)); "); //54
			_codeSnippet.Add($"MODIFY(VARIABLES_32x2_CIRC_LST_INCREMENT_AND_TRIGGER(wCntr, vCntr)); "); //55
			_codeSnippet.Add($"MODIFY(CELL_32x2_LST_LST(#WordAddr, AD_1_0)); "); //56
			_codeSnippet.Add($"MODIFY(VARIABLES_16x2_CIRC_LST_INCREMENT_AND_TRIGGER(vPtrCounter, vTargetCntr)); "); //57
			_codeSnippet.Add($"MODIFY(DM_32x2_CIRC_LST_AUTO_CRAM_CLEAR_REQUEST_MASK(Read_Compare, DATA0)); "); //58
			_codeSnippet.Add($"RETURN;"); //59
			_codeSnippet.Add($";"); //60
			_codeSnippet.Add($".ENDSUB;"); //61
		}

		/// <summary>
		/// Name of Subroutine
		/// </summary>
		public string Name
		{
			// Forwards to the static name, so instance and type report the same text.
			get { return name; }
		}

		/// <summary>
		/// Sigma Studio Algorithm SigmaStudio code
		/// </summary>
		public ArrayList Code { get { return _codeSnippet; } }

		/// <summary>
		/// Returns the static Guid, identical for every instance of this type.
		/// </summary>
		public Guid UniqueID { get { return _id; } }
	}
}
