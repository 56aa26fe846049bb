/*
 * Builds the source text of the write interrupt subroutine for the master control port and exposes
 * it as a list of lines. As in the read subroutine, the constructor empties one static list shared
 * by all instances and refills it with 21 entries. These go from the .SUBROUTINE header through
 * the buffer and counter declarations and two MODIFY steps to .ENDSUB. Code returns that same
 * list, and Name and UniqueID are fixed for the type.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines
{
    /// <summary>
    /// S300MasterCtrlWriteISRSub.
    /// </summary>
    public class S300MasterCtrlWriteISRSub
    {
        /// <summary>
        /// S300MasterCtrlWriteISRSub
        /// </summary>
        public static string name
        {
            // Static, so it can be read without an instance; Name forwards here.
            get { return "S300MasterCtrlWriteISRSub"; }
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
        /// Shared by every instance; each constructor call replaces its contents, and Code returns
        /// this object itself.
        /// </summary>
        private static ArrayList _codeSnippet = new ArrayList();
        /// <summary>
        /// Drawn once at type initialization, so all instances share one UniqueID per process.
        /// </summary>
        private static Guid _id = Guid.NewGuid();

        public S300MasterCtrlWriteISRSub()
        {
            // Without this, each new instance would append another full copy of the subroutine
            // onto the shared list.
            _codeSnippet.Clear();
			_codeSnippet.Add($".SUBROUTINE"); //0
			_codeSnippet.Add($"S300MasterCtrlWriteISRSub; "); //1
			_codeSnippet.Add($".VAR/CIRC/RAM/NOSATURATE/CRAM/PM uBUFFER[48]; "); //2
			_codeSnippet.Add($".VAR/RAM/NOSATURATE/CRAM/PM WordAddr; "); //3
			_codeSnippet.Add($""); //4
			_codeSnippet.Add($".VAR/CRAM/PM/NOSATURATE wCntr = 0x00; "); //5
			_codeSnippet.Add($""); //6
			_codeSnippet.Add($".VAR/CRAM/PM/NOSATURATE vCntr = 0x00; "); //7
			_codeSnippet.Add($".VAR/CRAM/PM/NOSATURATE vTargetCntr; "); //8
			_codeSnippet.Add($""); //9
			// The declaration spans three entries: this header, one long comma-separated run of
			// constants, and a lone semicolon that closes it.
			_codeSnippet.Add($".VAR/CIRC/RAM/NOSATURATE/CRAM uWordAddrBuff[48] = "); //10
			_codeSnippet.Add($" 0x800100, 0x800200, 0x800300, 0x800400, 0x800500, 0x800600, 0x800700, 0x800800, 0x800900, 0x800A00, 0x800B00, 0x800C00, 0x800D00, 0x800E00, 0x800F00, 0x801000, 0x801100, 0x801200, 0x801300, 0x801400, 0x801500, 0x801600, 0x801700, 0x801800, 0x801900, 0x801A00, 0x801B00, 0x801C00, 0x801D00, 0x801E00, 0x801F00, 0x802000, 0x802100, 0x802200, 0x802300, 0x802400, 0x802500, 0x802600, 0x802700, 0x802800, 0x802900, 0x802A00, 0x802B00, 0x802C00, 0x802D00, 0x802E00, 0x802F00, 0x803000, 0x803100, 0x803200, 0x803300, 0x803400, 0x803500, 0x803600, 0x803700, 0x803800, 0x803900, 0x803A00, 0x803B00"); //11
			_codeSnippet.Add($";"); //12
			_codeSnippet.Add($".VAR/CRAM/PM/NOSATURATE vPtrCounter = 0x00; "); //13
			_codeSnippet.Add($".VAR/CIRC/DM/NOSATURATE/CRAM uDataBuff[48]; "); //14
			// Unlike the read subroutine, which uses Read_Master_Data_Port without an argument,
			// here it is given #WordAddr.
			_codeSnippet.Add($"MODIFY(Read_Master_Data_Port(#WordAddr));"); //15
			_codeSnippet.Add($""); //16
			_codeSnippet.Add($"MODIFY(DM_3x32_AUTO_CRAM_16x2_LST(Read_Data_Ptr));"); //17
			_codeSnippet.Add($"RETURN;"); //18
			_codeSnippet.Add($";"); //19
			_codeSnippet.Add($".ENDSUB;"); //20
		}

		/// <summary>
		/// Name of Subroutine
		/// </summary>
		public string Name
		{
			get { return name; }
		}

		/// <summary>
		/// Sigma Studio Algorithm SigmaStudio code
		/// </summary>
		public ArrayList Code { get { return _codeSnippet; } }

		/// <summary>
		/// Returns the static Guid, the same for every instance.
		/// </summary>
		public Guid UniqueID { get { return _id; } }
	}
}
