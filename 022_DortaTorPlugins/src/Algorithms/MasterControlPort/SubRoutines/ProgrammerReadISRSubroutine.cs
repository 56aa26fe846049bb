/*
 * Builds one assembly-language interrupt routine as a list of text lines, one string per entry,
 * that copies data from a read address into an output buffer. The constructor fills the list once
 * per instance, splicing the caller's Uid into the entry label. Code then hands that list to
 * whoever emits the program, while Name and UniqueID identify the routine.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines
{
    public class ProgrammerReadISRSubroutine
    {
        /// <summary>
        /// Static, so the same label is returned for every instance; Name simply forwards to it.
        /// </summary>
        public static string name
        {
            get
            {
                return "ProgrammerReadISR";
            }
        }

        /// <summary>
        /// The list is created per instance and is only written in the constructor.
        /// </summary>
        private ArrayList codeList = new ArrayList();
        /// <summary>
        /// Static and created once per run, so every instance reports the same Guid rather than one
        /// per Uid.
        /// </summary>
        private static Guid uniqueID = Guid.NewGuid();

        /// <summary>
        /// Always zero.
        /// </summary>
        public int RecursiveInstructionCount { get { return 0; } }

        public ProgrammerReadISRSubroutine(string Uid)
        {
            // Each instance fills its own list, so Code returns the block built for that
            // instance's Uid.
            codeList.Clear();

            codeList.Add("");
            codeList.Add("  Include 'savres.h'                                                                                  \n");
            codeList.Add("// ProgrammerReadISRSubroutine");
            codeList.Add("  .section/program    seg_int4;");

            codeList.Add("");
            // The Uid makes the entry label distinct, e.g. Uid "7" gives "DC_Read7:"; a null Uid
            // formats as empty and yields "DC_Read:".
            codeList.Add(String.Format("DC_Read{0}:", Uid));
            codeList.Add("        dm(-3,i6) = m4                                    // push m4");
            codeList.Add("        dm(-3,i6) = m7                                    // push m7");

            codeList.Add("");
            codeList.Add("                 i7 = DC_Read_Address_Read;                // get programmer read address");
            codeList.Add("                 i1 = MP1_Read_Data;                      // point to output buffer");

            codeList.Add("");
            // Sets the modifier registers that the loop's dm(...) accesses use to step i7 and i1.
            codeList.Add("                 m5 = 0;");
            codeList.Add("                 m6 = 2;");
            codeList.Add("                 m4 = 1;");
            codeList.Add("");
            codeList.Add("                 ena m5;");

            codeList.Add("");
            codeList.Add("                 ena M_MODE;");
            // The loop label comes right after the DO line, so the four copy pairs below come
            // after the label.
            codeList.Add("                 DO SafeLoop UNTIL CE;");
            codeList.Add("SafeLoop:");

            codeList.Add("");
            // Each pair reads two words through i7 and writes them through i1; the pair is
            // repeated four times in the body.
            codeList.Add("                             MR0 = dm(i7,m6), MR1 = dm(i7,m4);");
            codeList.Add("                             dm(i1,m6) = MR0, dm(i1,m4) = MR1;");
            codeList.Add("");

            codeList.Add("");
            codeList.Add("                             MR0 = dm(i7,m6), MR1 = dm(i7,m4);");
            codeList.Add("                             dm(i1,m6) = MR0, dm(i1,m4) = MR1;");
            codeList.Add("");

            codeList.Add("");
            codeList.Add("                             MR0 = dm(i7,m6), MR1 = dm(i7,m4);");
            codeList.Add("                             dm(i1,m6) = MR0, dm(i1,m4) = MR1;");
            codeList.Add("");

            codeList.Add("");
            codeList.Add("                             MR0 = dm(i7,m6), MR1 = dm(i7,m4);");
            codeList.Add("                             dm(i1,m6) = MR0, dm(i1,m4) = MR1;");
            codeList.Add("");

            codeList.Add("");
            // Undoes the earlier ena M_MODE, then pops m7 and m4, which were pushed on entry.
            codeList.Add("                 dis M_MODE;");
            codeList.Add("                 m7 = dm(-3,i6)                                    // pop m7");
            codeList.Add("                 m4 = dm(-3,i6)                                    // pop m4");
            codeList.Add("                 rts                                               // return to ISR");
            codeList.Add("");
            codeList.Add("  .endseg;");
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Returns the list itself, so changes a caller makes to it alter this instance's block.
        /// </summary>
        public ArrayList Code
        {
            get
            {
                return codeList;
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
