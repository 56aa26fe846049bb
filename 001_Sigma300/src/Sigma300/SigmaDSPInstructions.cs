/*
 * Builds an assembled program as a map from word address to assembly line, then packs that map
 * into a big-endian byte image. AddLabel gives each label a linear address. For a label with a
 * fixed address it calls reserve, which takes that slot out of the linear sequence and moves later
 * labels up. AddInstruction then places each instruction at the next unreserved address, or at an
 * address the caller gives, and checks the placement against the label's recorded address, so
 * labels must be added before the instructions that name them. Instructions whose argument 3 falls
 * outside the signed 16-bit range are also logged, along with the offset text cut from their
 * source line.
 */
using System;
using System.Collections.Generic;

namespace Sigma300
{
    public class SigmaDSPInstructions:ErrorReporter
    {
        /// <summary>
        /// Keyed by assigned word address; a two-word instruction is stored only under its first
        /// address.
        /// </summary>
        public SortedDictionary<int,AssemblyLine> Program;
        /// <summary>
        /// Keyed by the value of nextaddress when the text was added; several texts at one address
        /// keep their call order.
        /// </summary>
        public SortedDictionary<int, List<AssemblyLine>> ReportText;
        /// <summary>
        /// Keyed by source line number; SortedDictionary.Add throws on a repeated key, so only one
        /// out-of-range offset instruction can be logged per source line.
        /// </summary>
        public SortedDictionary<int, string> ModifiedCodeLines;
        public SortedDictionary<int,int> DagOffset;
        /// <summary>
        /// One entry per logged out-of-range offset instruction, in the order they were added.
        /// </summary>
        public List<DagOffsetInfo> OffsetInfo;

        public int ProgramLength
        {
            get
            {
                // Reserved slots can lie past the linear end, e.g. nextaddress 10 with address 15
                // reserved gives a length of 16.
                int length = nextaddress;
                foreach (int key in Reserved.Keys)
                {

                    length = Math.Max(key + 1, length);
                }
                return length;
            }
        }
        public int NextProgramAddress
        {
            get
            {
                return nextaddress;
            }
        }

        public byte[] ProgramData
        {
            get
            {
                // The buffer holds one 32-bit word per program address up to the highest used one.
                // Each opcode is written at its assigned address. A short opcode writes 4 bytes and
                // each long one writes 8, most significant byte first, so a long opcode fills the
                // two words it occupies.
                int words = ProgramLength;
                // Widens the buffer when a long opcode sits at the last address; e.g. a long
                // opcode at address 15 with length 16 needs 17 words.
                foreach (KeyValuePair<int, AssemblyLine> data in Program)
                    words = Math.Max(words, data.Key + (data.Value.opcode != null && data.Value.opcode.IsLong ? 2 : 1));
                byte[] ret = new byte[words * 4];
                int p = 0;
                foreach (KeyValuePair<int, AssemblyLine> data in Program) 
                {
                    p = data.Key * 4;
                    ulong datum = 0;
                    int length=0;
                    AssemblyLine a = data.Value ;
                    // An assembly line without an opcode leaves length 0, so its slot stays zero
                    // bytes.
                    if (data.Value.opcode != null)
                    {
                        datum = (ulong)data.Value.opcode;
                        if (data.Value.opcode.IsLong)
                        {
                            length = 8;
                        }
                        else
                        {
                            length = 4;
                        }
                    }
                    // Counts down so the highest byte is written first; a short opcode at address
                    // 3 fills bytes 12..15 from shifts 24, 16, 8 and 0, so only the low 32 bits of
                    // datum are written.
                    while (length-- > 0)
                    {
                        int shift = length * 8;
                        ulong mask = 0xffUL << shift;
                        ret[p++] = (byte)((datum & mask) >> shift);
                    }

                }
                return ret;
            }
        }

        public void AddInstruction(Stack<string> module, string label, Instructions type, List<object> args, ref int address, int linenum, string code, string report, bool pd, bool db)
        {
            // Enum values above 73 count as two-word instructions; this length later advances
            // either the caller's address or nextaddress.
            int oplen = ((int)type) > 73 ? 2 : 1;

            // Skips slots that reserve has taken for fixed-address labels, matching the way
            // reserve moves later labels up by the same amount.
            while (Reserved.ContainsKey(nextaddress))
            {
                nextaddress++;
            }
            int loc = nextaddress; //default to next linear address;
            // A non-negative address places the instruction there; nextaddress is neither used nor
            // advanced in that case.
            if (address >= 0) //calling function is overriding default address selection
            {
                loc = address;
            }
            LineoOfCode codeLine = new LineoOfCode(code, 0, "", true, false);
            AssemblyLine assemblyLine = new AssemblyLine(codeLine, linenum, (Module)module);
            assemblyLine.InstructionType = SigmaDSPInstructionType.Process;

            assemblyLine.ProgramInstructionType = type;

            // Each check compares the type first, so args[3] is unboxed only for that type, and it
            // must be a boxed int. Out of range means outside -32768..32767: 40000 is logged,
            // 32767 is not. Logging leaves args unchanged.
            if (type == Instructions.dag_copy && (int)args[3] > 0x7FFF || (type == Instructions.dag_copy) && (int)args[3] < -0x8000)
            {
                dag_copy_Modify(linenum, code, module, args);
            }

            if (type == Instructions.storeia16_ab && (int)args[3] > 0x7FFF || (type == Instructions.storeia16_ab) && (int)args[3] < -0x8000)
            {
                storeia16_ab_Modify(linenum, code, module, args);
            }

            if (type == Instructions.storeia16_xym && (int)args[3] > 0x7FFF || (type == Instructions.storeia16_xym) && (int)args[3] < -0x8000)
            {
                storeia16_xym_Modify(linenum, code, module, args);
            }

            if (type == Instructions.loadia16_xym && (int)args[3] > 0x7FFF || (type == Instructions.loadia16_xym) && (int)args[3] < -0x8000)
            {
                loadia16_xym_Modify(linenum, code, module, args);
            }

            if (type == Instructions.loadia16_ab && (int)args[3] > 0x7FFF || (type == Instructions.loadia16_ab) && (int)args[3] < -0x8000)
            {
                loadia16_xym_Modify(linenum, code, module, args);
            }

            if (type == Instructions.dag_copy_index && (int)args[3] > 0x7FFF || (type == Instructions.dag_copy_index) && (int)args[3] < -0x8000)
            {
                dag_copy_index_Modify(linenum, code, module, args);
            }


            assemblyLine.OpcodeArgs = args;
            assemblyLine.report = report;
            assemblyLine.PipeIgnore = pd;
            assemblyLine.DelayBranch = db;
            assemblyLine.AssignedAddress = loc;

            //special case handling
            if (label.Contains("end") && type == Instructions.set && args.Count == 4)
            {
                // A four-argument set under a label containing "end" has argument 1 replaced by
                // the address just before its own, boxed as a long; e.g. an instruction placed at
                // 20 stores 19.
                args[1] = (long)((loc - 1));
                assemblyLine.OpcodeArgs = args;

            }
            // Dictionary Add throws if another instruction already holds this address.
            Program.Add(loc, assemblyLine);

            if (label != null && "" != label)
            {
                // The label must already be in Labels, since the indexer throws otherwise. A
                // different address means AddLabel's counting and this placement disagree.
                if (Labels[label].address != loc)
                {
                    reportError("internal assembler error, fatal", assemblyLine);
                }
            }
            // Only the counter that chose the address is advanced, so explicit placements never
            // move the linear sequence.
            if (address >= 0)
            {
                address= address + oplen;
            }
            else
            {
                nextaddress = nextaddress + oplen;
            }

            codeLine.Code = "";
        }

        /// <summary>
        /// Logs the instruction in ModifiedCodeLines, DagOffset and OffsetInfo, taking the memory
        /// type from argument 2 and the register from argument 6.
        /// </summary>
        public void loadia16_xym_Modify(int linenum, string code, Stack<string> module, List<object> args)
        {
            ModifiedCodeLines.Add(linenum, code);
            DagOffset.Add(linenum, (int)args[3]);
            DagOffsetInfo dagOffsetInfoObject = new DagOffsetInfo();
            dagOffsetInfoObject.DagOffset = (int)args[3];
            dagOffsetInfoObject.LineNumber = linenum;
            dagOffsetInfoObject.Module = module.Peek();
            dagOffsetInfoObject.ProgramLineCode = code;
            dagOffsetInfoObject.Instructio_Type = Instructions.loadia16_xym;
            dagOffsetInfoObject.Memory_Type = args[2].ToString();
            dagOffsetInfoObject.Source_Register = args[6].ToString();
            dagOffsetInfoObject.IsAddition = code.Contains("+");
            string offsetVariable = "";
            if (dagOffsetInfoObject.IsAddition)
            {
                // The offset text starts after the first '+'; with no '+' it starts after the
                // first '-', and with neither, IndexOf returns -1 and the whole line is kept.
                offsetVariable = code.Substring(code.IndexOf('+') + 1);
            }
            else
            {
                offsetVariable = code.Substring(code.IndexOf('-') + 1);
            }
            // With '=' or '<' in the line, only '=', ';' and whitespace are trimmed from the ends,
            // e.g. " OFF;" becomes "OFF".
            if (code.Contains("=") || code.Contains("<"))
            {
                offsetVariable = offsetVariable.Trim(new char[] { '=' });
                offsetVariable = offsetVariable.Trim(new char[] { ';' });
                offsetVariable = offsetVariable.Trim();
            }
            else
            {
                // Otherwise the text is cut at its last ']' or ')', e.g. " OFF] " becomes "OFF".
                // One of these characters must be present, or Substring is given -1 and throws.
                if (offsetVariable.Contains("]"))
                {
                    offsetVariable = offsetVariable.Substring(0, offsetVariable.LastIndexOf(']'));
                    offsetVariable = offsetVariable.Trim();
                }
                else
                {
                    offsetVariable = offsetVariable.Substring(0, offsetVariable.LastIndexOf(')'));
                    offsetVariable = offsetVariable.Trim();
                }
            }
            dagOffsetInfoObject.OffsetVariable = offsetVariable;
            OffsetInfo.Add(dagOffsetInfoObject);
        }
        /// <summary>
        /// Same logging as loadia16_xym_Modify, except that the offset text is always cut at its
        /// first ']' or, failing that, its first ')', and then trimmed, e.g. " OFF] = r0;" becomes
        /// "OFF".
        /// </summary>
        public void storeia16_xym_Modify(int linenum, string code, Stack<string> module, List<object> args)
        {
            ModifiedCodeLines.Add(linenum, code);
            DagOffset.Add(linenum, (int)args[3]);
            DagOffsetInfo dagOffsetInfoObject = new DagOffsetInfo();
            dagOffsetInfoObject.DagOffset = (int)args[3];
            dagOffsetInfoObject.LineNumber = linenum;
            dagOffsetInfoObject.Module = module.Peek();
            dagOffsetInfoObject.ProgramLineCode = code;
            dagOffsetInfoObject.Instructio_Type = Instructions.storeia16_xym;
            dagOffsetInfoObject.Memory_Type = args[2].ToString();
            dagOffsetInfoObject.Source_Register = args[6].ToString();
            dagOffsetInfoObject.IsAddition = code.Contains("+");
            string offsetVariable = "";
            if (dagOffsetInfoObject.IsAddition)
            {
                offsetVariable = code.Substring(code.IndexOf('+') + 1);
            }
            else
            {
                offsetVariable = code.Substring(code.IndexOf('-') + 1);
            }
            if (offsetVariable.Contains("]"))
            {
                offsetVariable = offsetVariable.Substring(0, offsetVariable.IndexOf(']'));
            }
            else if (offsetVariable.Contains(")"))
            {
                offsetVariable = offsetVariable.Substring(0, offsetVariable.IndexOf(')'));
            }
            offsetVariable = offsetVariable.Trim(new char[] { '=' });
            offsetVariable = offsetVariable.Trim(new char[] { ';' });
            offsetVariable = offsetVariable.Trim();
            dagOffsetInfoObject.OffsetVariable = offsetVariable;
            OffsetInfo.Add(dagOffsetInfoObject);
        }
        /// <summary>
        /// Records no memory type or register; the offset text is only trimmed of '=', ';' and
        /// whitespace at its ends, e.g. " OFF;" becomes "OFF".
        /// </summary>
        public void dag_copy_index_Modify(int linenum, string code, Stack<string> module, List<object> args)
        {
            ModifiedCodeLines.Add(linenum, code);
            DagOffset.Add(linenum, (int)args[3]);
            DagOffsetInfo dagOffsetInfoObject = new DagOffsetInfo();
            dagOffsetInfoObject.DagOffset = (int)args[3];
            dagOffsetInfoObject.LineNumber = linenum;
            dagOffsetInfoObject.Module = module.Peek();
            dagOffsetInfoObject.ProgramLineCode = code;
            dagOffsetInfoObject.Instructio_Type = Instructions.dag_copy_index;
            dagOffsetInfoObject.IsAddition = code.Contains("+");
            string offsetVariable = "";
            if (dagOffsetInfoObject.IsAddition)
            {
                offsetVariable = code.Substring(code.IndexOf('+') + 1);
            }
            else
            {
                offsetVariable = code.Substring(code.IndexOf('-') + 1);
            }
            offsetVariable = offsetVariable.Trim(new char[] { '=' });
            offsetVariable = offsetVariable.Trim(new char[] { ';' });
            offsetVariable = offsetVariable.Trim();
            dagOffsetInfoObject.OffsetVariable = offsetVariable;
            OffsetInfo.Add(dagOffsetInfoObject);
        }
        /// <summary>
        /// Records no memory type or register; whitespace is trimmed before ';', so " OFF;" becomes
        /// "OFF;" and then "OFF".
        /// </summary>
        public void dag_copy_Modify(int linenum, string code, Stack<string> module, List<object> args)
        {
            ModifiedCodeLines.Add(linenum, code);
            DagOffset.Add(linenum, (int)args[3]);
            DagOffsetInfo dagOffsetInfoObject = new DagOffsetInfo();
            dagOffsetInfoObject.DagOffset = (int)args[3];
            dagOffsetInfoObject.LineNumber = linenum;
            dagOffsetInfoObject.Module = module.Peek();
            dagOffsetInfoObject.ProgramLineCode = code;
            dagOffsetInfoObject.Instructio_Type = Instructions.dag_copy;
            dagOffsetInfoObject.IsAddition = code.Contains("+");
            string offsetVariable = "";
            if (dagOffsetInfoObject.IsAddition)
            {
                offsetVariable = code.Substring(code.IndexOf('+') + 1);
            }
            else
            {
                offsetVariable = code.Substring(code.IndexOf('-') + 1);
            }
            offsetVariable = offsetVariable.Trim();
            offsetVariable = offsetVariable.Trim(new char[] { ';' });
            dagOffsetInfoObject.OffsetVariable = offsetVariable;
            OffsetInfo.Add(dagOffsetInfoObject);
        }

        /// <summary>
        /// Uses the same extraction rules as loadia16_xym_Modify, recorded under the storeia16_ab
        /// type.
        /// </summary>
        public void storeia16_ab_Modify(int linenum, string code, Stack<string> module, List<object> args)
        {
            ModifiedCodeLines.Add(linenum, code);
            DagOffset.Add(linenum, (int)args[3]);
            DagOffsetInfo dagOffsetInfoObject = new DagOffsetInfo();
            dagOffsetInfoObject.DagOffset = (int)args[3];
            dagOffsetInfoObject.LineNumber = linenum;
            dagOffsetInfoObject.Module = module.Peek();
            dagOffsetInfoObject.ProgramLineCode = code;
            dagOffsetInfoObject.Instructio_Type = Instructions.storeia16_ab;
            dagOffsetInfoObject.Memory_Type = args[2].ToString();
            dagOffsetInfoObject.Source_Register = args[6].ToString();
            dagOffsetInfoObject.IsAddition = code.Contains("+");
            string offsetVariable = "";
            if (dagOffsetInfoObject.IsAddition)
            {
                offsetVariable = code.Substring(code.IndexOf('+') + 1);
            }
            else
            {
                offsetVariable = code.Substring(code.IndexOf('-') + 1);
            }

            if (code.Contains("=") || code.Contains("<"))
            {
                offsetVariable = offsetVariable.Trim(new char[] { '=' });
                offsetVariable = offsetVariable.Trim(new char[] { ';' });
                offsetVariable = offsetVariable.Trim();
            }
            else
            {
                if (offsetVariable.Contains("]"))
                {
                    offsetVariable = offsetVariable.Substring(0, offsetVariable.LastIndexOf(']'));
                    offsetVariable = offsetVariable.Trim();
                }
                else
                {
                    offsetVariable = offsetVariable.Substring(0, offsetVariable.LastIndexOf(')'));
                    offsetVariable = offsetVariable.Trim();
                }
            }
            dagOffsetInfoObject.OffsetVariable = offsetVariable;
            OffsetInfo.Add(dagOffsetInfoObject);
        }

        public void AddLabel(string label, int opcodeLen, System.Collections.Generic.Stack<string> module, ref int address, int linenum, bool enddo)
        {
            // Stays null when no label is given or the label is a duplicate.
            LabelInfo thislabel = null;
            if (label != null && "" != label)
            {
                if (Labels.ContainsKey(label))
                {
                    string error = "label:" + label + " multiply defined";
                    reportError(error, new ErrorInfo(linenum, -1, new Module(module)));
                }
                else
                {
                    // The label takes the current linear address and remembers the opcode length
                    // so GetEndDoAddress can step past it.
                    thislabel = new LabelInfo(linear_address, opcodeLen);
                    Labels.Add(label, thislabel);
                }

            }

            if (enddo) //this is a bit of a hack as there is no accurate way to tell the assembler
            {          //when an enddo is at the end of a program - processor increments past last instruction
                // thislabel must be non-null here, so an enddo needs a new label. E.g. with
                // linear_address 10 and a length over 32, the label moves to 8 and linear_address
                // stays 10.
                if (opcodeLen > 32)
                    thislabel.address -= 2;
                else
                    thislabel.address--;
            }
            else
            {
                // Lengths over 32 take two words: 10 becomes 12, otherwise 11.
                if (opcodeLen > 32)
                    linear_address += 2;
                else
                    linear_address += 1;

            }
            // A fixed address is reserved as well; linear_address has still been advanced above
            // unless this was an enddo.
            if (address >= 0)
            {
                reserve(address, opcodeLen, thislabel, linenum, new Module(module));
                if (opcodeLen > 32)
                    address += 2;
                else
                    address += 1;
            }
        }


        public int GetLabelAddress(String label, Stack<string> module, int linenum, bool ignoreError, Dictionary<String, String> configs)
        {

            // A missing label gives 0 with an error, or -1 without one when ignoreError is set, so
            // callers can tell the two cases apart.
            if (!Labels.ContainsKey(label))
            {
                if (!ignoreError)
                {

                    string error = "undefined label:" + label + " in call-db or jump-db";
                    reportError(error, new ErrorInfo(linenum, -1, new Module(module)));
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            int address = Labels[label].address;

            // The configured base address is added when present: text starting with "0x" is read
            // as hex, anything else as decimal, and Int32.Parse throws on text that is not a
            // number.
            if (configs != null && configs.ContainsKey(Assembler.ConfigBaseAddress))
            {
                string num = configs[Assembler.ConfigBaseAddress];
                int offset = 0;
                if (num.StartsWith("0x"))
                {
                    offset = Convert.ToInt32(num.Replace("0x", ""), 16);
                }
                else
                {
                    offset = Int32.Parse(num);
                }
                // A negative base is reported but still added.
                if (offset < 0 && !ignoreError)
                {
                    reportError("Program base address must be specified before use and should be a positive integer", new ErrorInfo(linenum, -1, new Module(module)));

                }
                // E.g. a label at 0x20 with base "0x100" resolves to 0x120, which is 288.
                address = address + offset;
            }
            return address;
        }
        public int GetEndDoAddress(String label, Stack<string> module, int linenum)
        {

            if (!Labels.ContainsKey(label))
            {
                string error = "undefined label:" + label + " in call-db or jump-db";
                reportError(error, new ErrorInfo(linenum, -1, new Module(module)));
                return 0;
            }
            // Returns the address just after the labelled instruction, which undoes the enddo
            // step-back in AddLabel: a label moved from 10 to 8 with length 64 gives 10 again.
            int address = Labels[label].address;

            if (Labels[label].instlength > 32)
            {
                address += 2;
            }
            else
            {
                address += 1;
            }

            return address;
        }
        public void AddReportText(string report_text, Stack<string> module, int linenum)
        {
            LineoOfCode codeLine = new LineoOfCode(report_text, 0, "", true, false);
            AssemblyLine assemblyLine = new AssemblyLine(codeLine, linenum, (Module)module);
            assemblyLine.InstructionType = SigmaDSPInstructionType.ReportText;
            assemblyLine.report = report_text;

            // Text is attached to nextaddress before AddInstruction skips reserved slots, so it
            // lands on the first address the next linear instruction would try.
            if (!ReportText.ContainsKey(nextaddress))
            {
                ReportText.Add(nextaddress, new List<AssemblyLine>());
            }
            ReportText[nextaddress].Add(assemblyLine);

        }
        public void reserve(int address, int oplen, LabelInfo info, int linenum, Module module)
        {
            //hmmm this is a literal hack because of the way enddo location is reported
            //by the processor - have to map that back to the end do statement
            //as an important side effect it causes the assembler to report 
            //an error if an actual enddo instruction has been inserted where
            //the processor reports the program exit.

            bool doubleResv = false;
            // A taken slot only sets the flag; the first word may already have been recorded
            // before the second word collides.
            if (Reserved.ContainsKey(address))
            {
                doubleResv = true;
            }
            else
            {
                Reserved.Add(address, info);
            }
            // A long instruction also takes the next word, recorded with a null label.
            if (oplen > 32)
            {
                if (Reserved.ContainsKey(address + 1))
                {
                    doubleResv = true;
                }
                else
                {
                    Reserved.Add(address + 1, null);
                }

            }
            // On a collision the labels are not shifted.
            if (doubleResv)
            {
                reportError("internal error with reserved address", new ErrorInfo(linenum, -1, module));
                return;
            }
            int increment = oplen > 32 ? 2 : 1;
            // Every label at or above the reserved slot moves up because that slot leaves the
            // linear sequence; e.g. with labels at 5 and 7, reserving 5 for one word moves them to
            // 6 and 8.
            foreach (KeyValuePair<String, LabelInfo> label in Labels)
            {
                if (label.Value.address >= address)
                {
                    label.Value.address = label.Value.address + increment;
                }
            }

            // The label for this slot was itself shifted by the loop, so it is set back to the
            // reserved address.
            if (info != null)
                info.address = address; //override increment


        }
        /// <summary>
        /// Address may be changed after creation by the enddo step-back in AddLabel and by reserve;
        /// instlength is the opcode length, where anything over 32 counts as two words.
        /// </summary>
        public class LabelInfo
        {
            public int address, instlength;


            public LabelInfo(int addr, int len)
            {
                address = addr;
                instlength = len;
            }

        }



        /// <summary>
        /// Label name to LabelInfo; a name is added once, and later definitions are reported as
        /// duplicates.
        /// </summary>
        protected Dictionary<string, LabelInfo> Labels;
        /// <summary>
        /// Address counter used while labels are added; it does not skip reserved slots.
        /// </summary>
        int linear_address;
        /// <summary>
        /// Address counter used while instructions are placed; it skips reserved slots and moves
        /// only for linearly placed instructions.
        /// </summary>
        int nextaddress;
        public SigmaDSPInstructions()
        {
            Program = new SortedDictionary<int, AssemblyLine>();
            ReportText= new SortedDictionary<int, List<AssemblyLine>>();
            ModifiedCodeLines =new SortedDictionary<int, string>();
            DagOffset = new SortedDictionary<int, int>();
            OffsetInfo = new List<DagOffsetInfo>();
            Labels = new Dictionary<string, LabelInfo>();

            Reserved = new Dictionary<int, LabelInfo>();
        }
        /// <summary>
        /// Addresses withheld from linear placement, mapped to their label, or to null for the
        /// second word of a long instruction or a slot with no label.
        /// </summary>
        private Dictionary<int, LabelInfo> Reserved;
    }
}
