/*
 * Produces the assembler text of the WavePlayerISR routine as a list of lines; that is the label
 * the WavPlayer42InitSub output loads into its interrupt vectors. The list is a static field, so
 * every instance shares one list and each constructor run refills it.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines
{
    public class WavPlayISRSub
    {
        private static string Name_Value = "WavPlayISRSub";
        private static ArrayList code = new ArrayList();
        private static Guid uniqueID = Guid.NewGuid();

        public int RecursiveInstructionCount
        {
            get
            {
                return 0;
            }
        }

        public WavPlayISRSub()
        {
            // Needed because the list is static: without the clear, each new instance would append
            // a second copy of every line to the shared list. A caller already holding Code sees
            // that same list emptied and refilled.
            code.Clear();
            
            code.Add(".PROGRAM/INTERRUPT WavePlayerISR;");
            code.Add(".INSTR LastDest, NumIterations;");
            code.Add(".SEGMENT/PM;");
            code.Add("");
            code.Add(".ENTRY WavePlayerISR;");
            code.Add("");
            code.Add("// Do we have data available? Radb is the number of bytes in the SPI buffer");
            code.Add("       read radb; ");
            code.Add("       if eq jump AbortSend;");
            code.Add("           r8=dm(Radb); r10=0;  //RadB = number of remaining bytes to process");
            code.Add("");
            code.Add("           r8=DM(LastDest);  ");
            code.Add("           r9=DM(NumIterations);");
            code.Add("           r12=1;");
            code.Add("");
            code.Add("WriteLoop:");
            code.Add("               m0=0;");
            code.Add("               nop;");
            code.Add("               modify(i7,m14);");
            code.Add("               nop;");
            code.Add("               dm(r8,m12)=i7;  // Write incoming data to speaker buffer");
            code.Add("");
            code.Add("AbortSend:");
            code.Add("rti(db);");
            code.Add("               dis s_stkyl;");
            code.Add("               dis s_stkyh;");
            code.Add("           ena m_mode;");
            // Embedded newlines make this one entry print as separate lines holding the end
            // marker.
            code.Add(".\n.WavePlayerISR.end:\n");
        }

        public string Name
        {
            get
            {
               return Name_Value; 
            }
        }

        public ArrayList Code
        {
            get
            {
                return code;
            }
        }

        public Guid UniqueID
        {
            get 
            {
                return uniqueID;
            }
        }
    }
}
