/*
 * Writes the compiler's output files from the memory allocator, the placed program and the error
 * manager. These are memory layout listings, simulator memory images, a compilation summary, a
 * parameter list, a per-source-line report and annotated copies of the source. Each writer builds
 * its text as a list of lines and passes it to FileIO's write or append call, and no state is kept
 * between calls. The images built from the memory allocation and from target packages pad address
 * gaps and partial lines with zero words, so each address keeps a fixed position in the file.
 */
using DortaTor.TypeDefinitions.Package;
using Sigma300;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

namespace Sigma300
{
    /// <summary>
    /// Has no fields: every method is static and works only on its arguments.
    /// </summary>
    public static class FileWriter
    {
        /// <summary>
        /// The function of this method is the 
        /// generation of three .asm files, one 
        /// for each maximum one of the memory 
        /// of the device: one that containts 
        /// the DATA1 allocation, one the 
        /// DATA2 one and one PARAM.
        /// </summary>
        public static bool WriteMemAllocFiles(MemoryAllocator memAllocator)
        {
            // Each call writes a new file (append false) under a fixed relative name. DATA1 and
            // PARAM have no shared-memory table and pass null; only DATA2 merges its shared
            // entries into the listing.
            bool flag = FileWriter.WriteMemAlloc("Mem_Layout_DATA1.asm", memAllocator.DM0AllocList, null, memAllocator.DM0MemPools, "DATA1 memory layout.", false);
            bool flag2 = FileWriter.WriteMemAlloc("Mem_Layout_DATA2.asm", memAllocator.DM1AllocList, memAllocator.SharedMemory, memAllocator.DM1MemPools, "DATA2 memory layout.", false);
            bool flag3 = FileWriter.WriteMemAlloc("Mem_Layout_PARAM.asm", memAllocator.PMAllocList, null, memAllocator.PMMemPools, "PARAM memory layout.", false);
            // True if any of the three layouts was written. WriteMemAlloc returns false when
            // its allocation list is empty or building the layout throws.
            return flag || flag2 || flag3;
        }

        /// <summary>
        /// The function of this method is the 
        /// generation of simulator files that 
        /// are used for testing the compiled 
        /// program.
        /// </summary>
        public static bool WriteSimulatorFiles(string filename, MemoryAllocator memAllocator, SigmaDSPInstructions program, TargetPackage DM0TargetPack, TargetPackage DM1TargetPack)
        {
            // The two data images are dumped byte by byte from the target packages, 16 bytes per
            // line. The PARAM image is rebuilt word by word from the allocation list.
            bool result = FileWriter.WriteSimData("_DM0.mem", DM0TargetPack);
            bool result2 = FileWriter.WriteSimData("_DM1.mem", DM1TargetPack);
            bool result3 = FileWriter.WriteSimData("_PARAM_table.mem", memAllocator.PMAllocList);
            List<string> list = new List<string>();
            List<string> list2 = new List<string>();
            // num is the next program address to be written. It lets the loop fill gaps between
            // keys with zero words, so in the hex file line n holds address n.
            int num = 0;
            foreach (KeyValuePair<int, AssemblyLine> keyValuePair in program.Program)
            {
                if (keyValuePair.Key >= 0)
                {
                    // The post-increment leaves num at Key + 1 after the loop, so the entry itself
                    // takes one address. Example: num 1 and Key 3 add zero words for addresses 1
                    // and 2, and num ends at 4. Negative keys skip the fill and do not advance
                    // num. The fill relies on keys arriving in ascending order, because a key at
                    // or below num adds no filler.
                    while (num++ < keyValuePair.Key)
                    {
                        list.Add("0000000000000000000000000000000000000000");
                        list2.Add("00000000");
                    }
                }
                AssemblyLine value = keyValuePair.Value;
                if (keyValuePair.Value.opcode != null)
                {
                    list.Add(keyValuePair.Value.opcode.ToBinary());
                    string text = keyValuePair.Value.opcode.ToHex();
                    // A hex string longer than eight digits is split over two lines: the first
                    // eight digits, then the rest. The binary file keeps the whole opcode on one
                    // line.
                    if (text.Length <= 8)
                    {
                        list2.Add(text);
                    }
                    else
                    {
                        list2.Add(text.Substring(0, 8));
                        list2.Add(text.Substring(8));
                    }
                    // A long opcode takes two program addresses, so num is moved past the second
                    // one to keep the next gap fill in step.
                    if (keyValuePair.Value.opcode.IsLong)
                    {
                        num++;
                    }
                }
                else
                {
                    // An entry without an opcode still adds an empty line to both files, so each
                    // entry keeps its line.
                    list.Add("");
                    list2.Add("");
                }
            }
            FileIO.WriteFile(list, filename + "_PROG_MEM_bin.dat", true);
            FileIO.WriteFile(list2, filename + "_PROG_MEM_hex.dat", true);
            // The result combines only the three data images; the two program memory files written
            // above do not affect it.
            return result || result2 || result3;
        }

        /// <summary>
        /// The function of this method is the 
        /// generation of output file that 
        /// contains all informations regarding 
        /// the present compilation.
        /// </summary>
        public static StringBuilder WriteOutputFile(string filename, ErrorManager err, MemoryAllocator memAllocator, SigmaDSPInstructions program, List<AssemblyLine> flatCode, StringBuilder resources, bool writeMemAllocDetails)
        {
            // stringBuilder collects only the summary lines (error check and memory usage) and is
            // returned to the caller. The full text goes to the file.
            StringBuilder stringBuilder = new StringBuilder();
            string text = "//-------------------------------------------//";
            string text2 = "//                Compiler                   //";
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            if (name != null)
            {
                string location = Assembly.GetExecutingAssembly().Location;
                DateTime today = DateTime.Today;
                if (File.Exists(location))
                {
                    today = File.GetLastWriteTime(location);
                }
                // The version line combines the running assembly's version number with the
                // last-write date of its file, or with today's date when the file is not found.
                // When the name is null, the generic Compiler line is kept.
                text2 = string.Format("// Ver. {0}.{1}.{2}.{3}   (copyright DortaTor)   {4} //", new object[]
                {
                    name.Version.Major,
                    name.Version.Minor,
                    name.Version.Build,
                    name.Version.Revision,
                    today.ToShortDateString()
                });
            }
            string text3 = string.Format("// Compilation date: {0} ({1})  //", DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString());
            List<string> list = new List<string>();
            list.Add(text);
            list.Add(text2);
            list.Add("");
            list.Add(string.Format("// {0}", text3));
            // The header is written first as the file's start, and all later sections are appended
            // below it.
            FileIO.WriteFile(list, filename, true);
            List<string> list2 = new List<string>();
            list2.AddRange(list);
            List<string> list3;
            list2.AddRange(err.ErrorsAndWarnings(flatCode, out list3));
            string text4 = "PASS";
            // A single error makes the check read FAIL; warnings alone still give PASS.
            if (err.NumErrors > 0)
            {
                text4 = "FAIL";
            }
            list2.Add(string.Format("\t\t\t\t\t\t\t\t\tERROR CHECKING: {0} {1,5} Errors {2,5} Warnings", text4, err.NumErrors, err.NumWarnings));
            stringBuilder.AppendLine(string.Format("\t\t\t\t\t\t\t\tERROR CHECKING: {0} {1,5} Errors {2,5} Warnings", text4, err.NumErrors, err.NumWarnings));
            list2.Add("");
            int num = 0;
            int num2 = 0;
            // Counts program entries by opcode size: num2 counts long opcodes and num counts all
            // the rest, including entries without an opcode. Example: 10 entries with 3 long
            // opcodes give num 7 and num2 3.
            foreach (KeyValuePair<int, AssemblyLine> keyValuePair in program.Program)
            {
                AssemblyLine value = keyValuePair.Value;
                if (value.opcode != null && value.opcode.IsLong)
                {
                    num2++;
                }
                else
                {
                    num++;
                }
            }
            list2.Add("\t\t\t\t\t\t\t\tMEMORY USAGE STATISTICS");
            list2.Add(string.Format("\t\t\t\t\t\t\t\tMemory DATA1:          {0,5}/{1,5} locations.", memAllocator.DM0Allocated, memAllocator.DM0Size));
            list2.Add(string.Format("\t\t\t\t\t\t\t\tMemory DATA2:          {0,5}/{1,5} locations.", memAllocator.DM1Allocated, memAllocator.DM1Size));
            list2.Add(string.Format("\t\t\t\t\t\t\t\tMemory PARAM:          {0,5}/{1,5} locations.", memAllocator.PMAllocated, memAllocator.PMSize));
            // The PROG line shows ProgramLength against PMSize, then the entry count, then the
            // split between non-long (num) and long (num2) entries.
            list2.Add(string.Format("\t\t\t\t\t\t\t\tMemory PROG:           {0,5}/{1,5} locations. (SA/110: {2,5} - {3,5}, XA/111: {4,5})", new object[]
            {
                program.ProgramLength,
                memAllocator.PMSize,
                program.Program.Count,
                num,
                num2
            }));
            // PARAM and PROG usage are added together and compared with the same PMSize, because
            // both are measured against that one size here.
            list2.Add(string.Format("\t\t\t\t\t\t\t\tSum Memory PARAM + PROG:\t\t\t{0,5}/{1,5} locations.", memAllocator.PMAllocated + program.ProgramLength, memAllocator.PMSize));
            // The same usage lines are repeated into the returned summary. A change to a format
            // string must be made in both places to keep the file and the summary alike.
            stringBuilder.AppendLine(string.Format("\t\t\t\t\t\t\t\tMemory DATA1:          {0,5}/{1,5} locations.", memAllocator.DM0Allocated, memAllocator.DM0Size));
            stringBuilder.AppendLine(string.Format("\t\t\t\t\t\t\t\tMemory DATA2:          {0,5}/{1,5} locations.", memAllocator.DM1Allocated, memAllocator.DM1Size));
            stringBuilder.AppendLine(string.Format("\t\t\t\t\t\t\t\tMemory PARAM:          {0,5}/{1,5} locations.", memAllocator.PMAllocated, memAllocator.PMSize));
            stringBuilder.AppendLine(string.Format("\t\t\t\t\t\t\t\tMemory PROG:           {0,5}/{1,5} locations. (SA/110: {2,5} - {3,5}, XA/111: {4,5})", new object[]
            {
                program.ProgramLength,
                memAllocator.PMSize,
                program.Program.Count,
                num,
                num2
            }));
            stringBuilder.AppendLine(string.Format("\t\t\t\t\t\t\t\tSum Memory PARAM + PROG:\t\t\t{0,5}/{1,5} locations.", memAllocator.PMAllocated + program.ProgramLength, memAllocator.PMSize));
            // The error report and the statistics are appended first, then the whole resources
            // text as one block.
            FileIO.AppendFile(list2, filename);
            FileIO.AppendFile(new List<string>
            {
                resources.ToString()
            }, filename);
            // When details are requested, the three layouts are appended to this same output file.
            // Their return values are ignored, so an empty or failing layout is simply left out.
            if (writeMemAllocDetails)
            {
                FileWriter.WriteMemAlloc(filename, memAllocator.DM0AllocList, null, memAllocator.DM0MemPools, "DATA1 memory layout.", true);
                FileWriter.WriteMemAlloc(filename, memAllocator.DM1AllocList, memAllocator.SharedMemory, memAllocator.DM1MemPools, "DATA2 memory layout.", true);
                FileWriter.WriteMemAlloc(filename, memAllocator.PMAllocList, null, memAllocator.PMMemPools, "PARAM memory layout.", true);
            }
            return stringBuilder;
        }

        /// <summary>
        /// The function of this method is the 
        /// generation of a simulator file from 
        /// a memory allocation.
        /// </summary>
        public static bool WriteSimData(string filename, SortedDictionary<int, MemInfo> memalloc)
        {
            List<string> list = new List<string>();
            string text = "";
            // num counts the words on the current line (four per line) and num2 is the next memory
            // address, so each address gets one 8-digit word.
            int num = 0;
            int num2 = 0;
            if (memalloc.Count >= 0)
            {
                using (SortedDictionary<int, MemInfo>.Enumerator enumerator = memalloc.GetEnumerator())
                {
                    while(enumerator.MoveNext())

                    {
                        KeyValuePair<int, MemInfo> current = enumerator.Current;
                        // Entries named BLOCK_UNDEFINED are skipped. Their addresses become zero
                        // words only when a later entry starts beyond them.
                        if (!(current.Value.name == "BLOCK_UNDEFINED"))
                        {
                            // Zero words fill any gap up to this entry's address. If the key is
                            // below num2, as when it overlaps the previous entry, no filler is
                            // added and its words follow straight on.
                            while (num2 < current.Key)
                            {
                                text += "00000000";
                                if (++num == 4)
                                {
                                    list.Add(text);
                                    num = 0;
                                    text = "";
                                }
                                num2++;
                            }
                            // Each entry writes length words. Positions past the end of values, or
                            // all of them when values is null, become zero words. Example: from
                            // address 0, an entry at key 2 with length 3 and values {5} fills one
                            // line with 00000000, 00000000, 00000005, 00000000 and leaves one
                            // pending 00000000.
                            for (int i = 0; i < current.Value.length; i++)
                            {
                                if (current.Value.values != null && current.Value.values.Length > i)
                                {
                                    text += string.Format("{0:x8}", current.Value.values[i]);
                                }
                                else
                                {
                                    text += "00000000";
                                }
                                num2++;
                                if (++num == 4)
                                {
                                    list.Add(text);
                                    num = 0;
                                    text = "";
                                }
                            }
                        }
                    }
                }
                // A partly filled last line is padded with zero words to four. In the example
                // above, the pending word plus three padding words form the final line.
                if (num > 0)
                {
                    while (num++ < 4)
                    {
                        text += "00000000";
                    }
                    list.Add(text);
                }
            }
            FileIO.WriteFile(list, filename, true);
            return true;
        }

        /// <summary>
        /// The function of this method is the 
        /// generation of a simulator file.
        /// </summary>
        public static bool WriteSimData(string filename, TargetPackage result)
        {
            List<string> list = new List<string>();
            string text = "";
            int num = 0;
            if (result.Values.Count >= 0)
            {
                // Each byte becomes two lowercase hex digits, sixteen bytes per line. Example: 20
                // bytes give one full line and a second line of four bytes followed by twelve 00
                // pairs.
                foreach (byte b in result.Values)
                {
                    text += string.Format("{0:x2}", b);
                    if (++num == 16)
                    {
                        list.Add(text);
                        num = 0;
                        text = "";
                    }
                }
            }
            // The padding loop runs only when a partial line exists, and it adds 00 pairs until
            // the line holds sixteen bytes.
            if (num != 0)
            {
                int num2;
                do
                {
                    text += string.Format("{0:x2}", 0);
                    num2 = num + 1;
                    num = num2;
                }
                while (num2 < 16);
                list.Add(text);
            }
            FileIO.WriteFile(list, filename, true);
            return true;
        }

        /// <summary>
        /// The function of this method is the 
        /// generation of a simulator file 
        /// from a byte array.
        /// </summary>
        public static bool WriteSimData(string filename, byte[] values)
        {
            List<string> list = new List<string>();
            string text = "";
            int num = 0;
            // A null or empty array writes no file and returns false. Otherwise the bytes go
            // sixteen to a line, two hex digits each.
            if (values != null && values.Length != 0)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    text += string.Format("{0:x2}", values[i]);
                    if (++num == 16)
                    {
                        list.Add(text);
                        num = 0;
                        text = "";
                    }
                }
                if (num > 0)
                {
                    while (num++ < 16)
                    {
                        text += "\t\t";
                    }
                    list.Add(text);
                }
                FileIO.WriteFile(list, filename, true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The function of this method is to 
        /// write to a file memory allocation 
        /// details passed as a parameter.
        /// </summary>
        public static bool WriteMemAlloc(string filename, SortedDictionary<int, MemInfo> memalloc, Dictionary<string, MemInfo> sharedmem, List<BlockInfo> pools, string title, bool append)
        {
            try
            {
                // An empty allocation list writes nothing and returns false. Any exception while
                // the layout is built also returns false.
                if (memalloc.Count == 0)
                {
                    return false;
                }
                List<StringBuilder> list = new List<StringBuilder>();
                // The layout is a list of lines: the title, an optional pool table, a blank line,
                // one row per address, and a closing rule line.
                list.Add(new StringBuilder("////////////  " + title + "  ////////////"));
                if (pools != null)
                {
                    string text = "Name";
                    string text2 = "Start";
                    string text3 = "Modulo";
                    string text4 = "Length";
                    string text5 = "Rate";
                    // Pool table columns have fixed widths: name 24, start 8, modulo 8, length 8,
                    // then rate.
                    string value = text.PadRight(24) + text2.PadRight(8) + text3.PadRight(8) + text4.PadRight(8) + text5;
                    list.Add(new StringBuilder(value));
                    using (List<BlockInfo>.Enumerator enumerator = pools.GetEnumerator())
                    {
                        while(enumerator.MoveNext())

                        {
                            BlockInfo current2 = enumerator.Current;
                            string text6 = current2.name.PadRight(24, ' ');
                            string text7 = string.Format("{0}", current2.start_address).PadRight(8, ' ');
                            string text8 = current2.modulo.ToString().PadRight(8, ' ');
                            string text9 = current2.length.ToString().PadRight(8, ' ');
                            string text10 = current2.srate.ToString().PadRight(8, ' ');
                            // A rate of -1 is shown as an asterisk instead of the number; the
                            // address rows below use the same rule.
                            if (current2.srate == -1)
                            {
                                text10 = "*".PadRight(8, ' ');
                            }
                            list.Add(new StringBuilder(string.Format(" {0}{1}{2}{3}{4}", new object[]
                            {
                                text6,
                                text7,
                                text8,
                                text9,
                                text10
                            })));
                        }
                    }
                }
                list.Add(new StringBuilder(Environment.NewLine));
                string text11 = "Address";
                string text12 = "Alias";
                string text13 = "Module";
                string text14 = "Rate";
                string text15 = "Memory";
                string text16 = "Name\t\t\tValues";
                // Rows follow this header. The decimal and hex addresses fill the Address and
                // Alias columns, followed by module, rate and pool name.
                string value2 = text11.PadRight(12) + text12.PadRight(10) + text13.PadRight(30) + text14.PadRight(10) + text15.PadRight(20) + text16;
                list.Add(new StringBuilder(value2));
                SortedDictionary<int, MemInfo> sortedDictionary = memalloc;
                // Shared entries are merged into a copy, so the caller's allocation list is left
                // unchanged. Each goes at its block's address plus its offset. If that address is
                // already taken, the entry gets no row of its own and is shown as an alias
                // instead.
                if (sharedmem != null)
                {
                    sortedDictionary = new SortedDictionary<int, MemInfo>(memalloc);
                    foreach (KeyValuePair<string, MemInfo> keyValuePair in sharedmem)
                    {
                        if (!sortedDictionary.ContainsKey(keyValuePair.Value.shared_memory.address + keyValuePair.Value.shared_offset))
                        {
                            sortedDictionary.Add(keyValuePair.Value.shared_memory.address + keyValuePair.Value.shared_offset, keyValuePair.Value);
                        }
                    }
                }
                using (SortedDictionary<int, MemInfo>.Enumerator enumerator3 = sortedDictionary.GetEnumerator())
                {
                    while(enumerator3.MoveNext())

                    {
                        KeyValuePair<int, MemInfo> current3 = enumerator3.Current;
                        MemInfo value3 = current3.Value;
                        // Example: key 26 gives 26 padded to 12 characters followed by 0x1A padded
                        // to 10.
                        string text17 = string.Format("{0}", current3.Key).PadRight(12, ' ') + string.Format("0x{0:X}", current3.Key).PadRight(10, ' ');
                        string text18 = value3.Module.ToString().PadRight(30, ' ');
                        // An empty module name is shown as <no_module>.
                        bool flag = string.IsNullOrEmpty(value3.Module);
                        if (flag)
                        {
                            text18 = "<no_module>".PadRight(30, ' ');
                        }
                        string text19 = string.Empty.PadRight(20, ' ');
                        if (value3.pool != null)
                        {
                            text19 = value3.pool.ToString().PadRight(20, ' ');
                        }
                        string text20 = value3.srate.ToString().PadRight(10, ' ');
                        if (value3.srate == -1)
                        {
                            text20 = "*".PadRight(10, ' ');
                        }
                        // The name column uses the entry's key and falls back to its name when the
                        // key is null.
                        StringBuilder stringBuilder = new StringBuilder((value3.key != null) ? value3.key : value3.name);
                        if (sharedmem != null)
                        {
                            foreach (KeyValuePair<string, MemInfo> keyValuePair2 in sharedmem)
                            {
                                // A shared entry that got no row because its address was taken is
                                // appended here as "  ; key", so colliding shared names stay
                                // visible.
                                if (!sortedDictionary.ContainsValue(keyValuePair2.Value) && keyValuePair2.Value.shared_memory.address + keyValuePair2.Value.shared_offset == current3.Key)
                                {
                                    stringBuilder.Append("  ; " + keyValuePair2.Key);
                                }
                            }
                        }
                        stringBuilder.Append("\t\t");
                        // Blocks longer than one location show their length in brackets. The
                        // values then follow a tab, separated by commas. Example: length 3 with
                        // values {1,2,3} gives name, two tabs, (3), a tab, then 1 ,2 ,3 .
                        if (value3.length > 1)
                        {
                            stringBuilder.Append(string.Format("({0})", value3.length));
                        }
                        // This assumes values is not null. A null throws, the catch below
                        // returns false, and the file for this layout is not written.
                        for (int j = 0; j < value3.values.Length; j++)
                        {
                            if (j != 0)
                            {
                                stringBuilder.Append(",");
                            }
                            else
                            {
                                stringBuilder.Append("\t");
                            }
                            stringBuilder.Append(string.Format("{0} ", value3.values[j]));
                        }
                        List<StringBuilder> list2 = list;
                        string str = string.Format(" {0}{1}{2}{3}", new object[]
                        {
                            text17,
                            text18,
                            text20,
                            text19
                        });
                        StringBuilder stringBuilder2 = stringBuilder;
                        string str2;
                        if (stringBuilder == null)
                        {
                            str2 = null;
                        }
                        else
                        {
                            str2 = stringBuilder2.ToString();
                        }
                        list2.Add(new StringBuilder(str + str2));
                    }
                }
                list.Add(new StringBuilder("////////////////////////////////////////////////////////"));
                // Append mode adds the layout to an existing file, as WriteOutputFile does;
                // otherwise the file is written anew.
                if (append)
                {
                    FileIO.AppendFile(list, filename);
                }
                else
                {
                    FileIO.WriteFile(list, filename, true);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The function of this method is to 
        /// write a file that contains all informations 
        /// regarding parameters in the 
        /// data memories. 
        /// </summary>
        public static bool WriteParamData(string filename, SortedDictionary<int, MemInfo> dm0, SortedDictionary<int, MemInfo> dm1, int dm1StartAddress)
        {
            try
            {
                // False is returned only when both lists are null; either list alone is still
                // written.
                if (dm0 == null && dm1 == null)
                {
                    return false;
                }
                List<string> list = new List<string>();
                if (dm0 != null)
                {
                    using (SortedDictionary<int, MemInfo>.Enumerator enumerator = dm0.GetEnumerator())
                    {
                        while(enumerator.MoveNext())

                        {
                            KeyValuePair<int, MemInfo> current = enumerator.Current;
                            MemInfo value = current.Value;
                            // Only entries with modulo 0 are listed.
                            if (value.modulo == 0)
                            {
                                // An entry with a module name gets a line that names it; an entry
                                // without one gets the shorter form, which ends in a space.
                                if (value.Module.ToString().Length > 0)
                                {
                                    list.Add(string.Format("PARAM\t\t{0}\t=\tM{1}/{2}", value.Module.ToString(), value.name, value.address));
                                }
                                else
                                {
                                    list.Add(string.Format("PARAM\t=\tM{0}/{1} ", value.name, value.address));
                                }
                            }
                        }
                    }
                }
                if (dm1 != null)
                {
                    using (SortedDictionary<int, MemInfo>.Enumerator enumerator2 = dm1.GetEnumerator())
                    {
                        while(enumerator2.MoveNext())

                        {
                            KeyValuePair<int, MemInfo> current2 = enumerator2.Current;
                            MemInfo value2 = current2.Value;
                            if (value2.modulo == 0)
                            {
                                if (value2.Module.ToString().Length > 0)
                                {
                                    // DATA2 addresses are shifted by dm1StartAddress so both
                                    // memories share one numbering. Example: address 5 with a
                                    // start of 2048 is written as 2053.
                                    list.Add(string.Format("PARAM\t\t{0}\t=\tM{1}/{2}", value2.Module.ToString(), value2.name, value2.address + dm1StartAddress));
                                }
                                else
                                {
                                    list.Add(string.Format("PARAM\t=\tM{0}/{1} ", value2.name, value2.address + dm1StartAddress));
                                }
                            }
                        }
                    }
                }
                // Any exception here is caught and the method still returns true, so the result
                // only tells whether an input list was given.
                FileIO.WriteFile(list, filename, true);
            }
            catch
            {
            }
            return true;
        }

        /// <summary>
        /// The function of this method is the 
        /// generation of a report file that contains 
        /// all specific informations related to the 
        /// modules that the present compilation has.
        /// </summary>
        public static bool WriteReportFile(string filename, MemoryAllocator memAllocator, SigmaDSPInstructions program)
        {
            // sortedDictionary groups report lines by source line number so the file comes out in
            // source order. The biquad lines in list come before all of them.
            SortedDictionary<int, List<string>> sortedDictionary = new SortedDictionary<int, List<string>>();
            List<string> list = new List<string>();
            try
            {
                // Exceptions in this pass are swallowed, and biquad lines added before the
                // exception stay in the report.
                using (Dictionary<string, BlockInfo>.Enumerator enumerator = memAllocator.MemoryPools.GetEnumerator())
                {
                    while(enumerator.MoveNext())

                    {
                        KeyValuePair<string, BlockInfo> current = enumerator.Current;
                        BlockInfo value = current.Value;
                        // Pools with a positive modulo and a name containing _bf_k each produce a
                        // MODULE BIQUAD line. The coefficient address is looked up by a name built
                        // from modulo and memory, then again with the rate as a suffix. -1 is
                        // printed when neither name is found.
                        if (value.modulo > 0 && value.name.Contains("_bf_k"))
                        {
                            MemInfo memInfo = memAllocator.GetMemData(string.Format("bf{0}_{1}_k", value.modulo, value.memory.ToString()), null, value.line_num, new bool[]
                            {
                                true
                            });
                            if (memInfo == null)
                            {
                                memInfo = memAllocator.GetMemData(string.Format("bf{0}_{1}_k_{2}", value.modulo, value.memory.ToString(), value.srate), null, value.line_num, new bool[]
                                {
                                    true
                                });
                            }
                            int num = -1;
                            if (memInfo != null)
                            {
                                num = memInfo.address;
                            }
                            string item = string.Format("MODULE BIQUAD\t\t= {0}   {1} {2}  {3} {4}", new object[]
                            {
                                value.modulo,
                                value.memory.ToString(),
                                num,
                                value.start_address,
                                value.length
                            });
                            list.Add(item);
                        }
                    }
                }
            }
            catch
            {
            }
            // Memory code lines are gathered first, then program lines, then the extra report
            // text, so that is their order within one source line.
            foreach (KeyValuePair<int, AssemblyLine> keyValuePair in memAllocator.CodeLines)
            {
                AssemblyLine value2 = keyValuePair.Value;
                // Empty reports are skipped, and trailing CR and LF are trimmed so that each item
                // is one line.
                if (value2.report != "")
                {
                    string text = value2.report.TrimEnd(new char[]
                    {
                        '\r',
                        '\n'
                    });
                    // Data-memory lines get their memory and hex assigned address appended as a
                    // comment.
                    if (value2.InstructionType == SigmaDSPInstructionType.DataRAM)
                    {
                        text += string.Format("\t// DATAx[{0}]= 0x{1:x}", keyValuePair.Value.mem_info.memory, value2.assigned_address);
                    }
                    if (!sortedDictionary.ContainsKey(value2.LineNumber))
                    {
                        sortedDictionary.Add(value2.LineNumber, new List<string>());
                    }
                    sortedDictionary[value2.LineNumber].Add(text);
                }
            }
            foreach (KeyValuePair<int, AssemblyLine> keyValuePair2 in program.Program)
            {
                AssemblyLine value3 = keyValuePair2.Value;
                if (value3.report != "")
                {
                    string text2 = value3.report.TrimEnd(new char[]
                    {
                        '\r',
                        '\n'
                    });
                    // Process lines get their program address appended.
                    if (value3.InstructionType == SigmaDSPInstructionType.Process)
                    {
                        text2 += string.Format("\t// PROG[{0}]", keyValuePair2.Key);
                    }
                    if (!sortedDictionary.ContainsKey(value3.LineNumber))
                    {
                        sortedDictionary.Add(value3.LineNumber, new List<string>());
                    }
                    sortedDictionary[value3.LineNumber].Add(text2);
                }
            }
            using (SortedDictionary<int, List<AssemblyLine>>.Enumerator enumerator4 = program.ReportText.GetEnumerator())
            {
                while(enumerator4.MoveNext())

                {
                    KeyValuePair<int, List<AssemblyLine>> current2 = enumerator4.Current;
                    foreach (AssemblyLine assemblyLine in current2.Value)
                    {
                        if (assemblyLine.report != "")
                        {
                            if (!sortedDictionary.ContainsKey(assemblyLine.LineNumber))
                            {
                                sortedDictionary.Add(assemblyLine.LineNumber, new List<string>());
                            }
                            sortedDictionary[assemblyLine.LineNumber].Add(assemblyLine.report.TrimEnd(new char[]
                            {
                                '\r',
                                '\n'
                            }));
                        }
                    }
                }
            }
            foreach (KeyValuePair<int, List<string>> keyValuePair3 in sortedDictionary)
            {
                list.AddRange(keyValuePair3.Value);
            }
            // When nothing was collected, no file is written and false is returned.
            if (list.Count == 0)
            {
                return false;
            }
            FileIO.WriteFile(list, filename, true);
            return true;
        }

        /// <summary>
        /// Writes a copy of the source with a 16-character column before each line showing where
        /// that line was placed: PROG and the program address, memory and address for data lines,
        /// or ERR. Later passes overwrite earlier ones, so an error marker replaces a memory
        /// placement, which replaces a program placement. Lines of hidden linked code become the
        /// marker remove-this-line, at line k+1 for linked entry k. Empty code returns false
        /// without writing.
        /// </summary>
        public static bool WriteCodeDebug(string filename, List<string> code, ErrorManager err, MemoryAllocator memAllocator, SigmaDSPInstructions program, List<AssemblyLine> linkedCode)
        {
            if (code.Count == 0)
            {
                return false;
            }
            List<string> list = new List<string>(code);
            for (int i = 0; i < list.Count; i++)
            {
                string[] array = list[i].Split(new char[]
                {
                    '\n'
                });
                // Example: a\nb\nc at index 0 becomes a, with b and c inserted at 1 and 2. The
                // loop visits those too, but they hold no newline.
                if (array.Length > 1)
                {
                    list[i] = array[0];
                    for (int j = 1; j < array.Length; j++)
                    {
                        list.Insert(i + j, array[j]);
                    }
                }
            }
            Dictionary<int, string> dictionary = new Dictionary<int, string>();
            string value = "LOCATION - MEM     ADDRESS   VALUE    ";
            dictionary[0] = value;
            foreach (KeyValuePair<int, AssemblyLine> keyValuePair in program.Program)
            {
                if (keyValuePair.Value.LineNumber > 0)
                {
                    // LineNumber counts from 1 and the list index from 0, so one is subtracted.
                    int num = keyValuePair.Value.LineNumber - 1;
                    dictionary[num] = "PROG".PadRight(8) + keyValuePair.Key.ToString().PadRight(8);
                }
            }
            foreach (KeyValuePair<int, AssemblyLine> keyValuePair2 in memAllocator.CodeLines)
            {
                AssemblyLine value2 = keyValuePair2.Value;
                if (value2.LineNumber > 0)
                {
                    int num2 = value2.LineNumber - 1;
                    dictionary[num2] = value2.mem_info.memory.ToString().PadRight(8) + value2.mem_info.address.ToString().PadRight(8);
                }
            }
            for (int k = 0; k < linkedCode.Count; k++)
            {
                if (!linkedCode[k].Visible)
                {
                    list[k + 1] = "remove-this-line";
                }
            }
            foreach (KeyValuePair<int, ReportData> keyValuePair3 in err._Errors)
            {
                if (keyValuePair3.Value.line > 0)
                {
                    dictionary[keyValuePair3.Value.line - 1] = "ERR".PadRight(16);
                }
            }
            // Lines without an entry get 16 spaces, so all source text stays aligned.
            for (int l = 0; l < list.Count; l++)
            {
                string str = "".PadRight(16);
                if (dictionary.ContainsKey(l))
                {
                    str = dictionary[l];
                }
                // The prefix is inserted in front of the line text, and marker lines get one too.
                list[l] = list[l].Insert(0, str);
            }
            FileIO.WriteFile(list, filename, true);
            return true;
        }

        /// <summary>
        /// Writes the source text with lines of hidden linked code replaced by remove-this-line,
        /// under a four-line comment header. The header gives the version, the assembly file's date
        /// and the compilation date. Empty code returns false without writing.
        /// </summary>
        public static bool WriteCode(string filename, List<string> code, ErrorManager err, MemoryAllocator memAllocator, SigmaDSPInstructions program, List<AssemblyLine> linkedCode)
        {
            if (code.Count == 0)
            {
                return false;
            }
            List<string> list = new List<string>(code);
            for (int i = 0; i < list.Count; i++)
            {
                string[] array = list[i].Split(new char[]
                {
                    '\n'
                });
                if (array.Length > 1)
                {
                    list[i] = array[0];
                    for (int j = 1; j < array.Length; j++)
                    {
                        list.Insert(i + j, array[j]);
                    }
                }
            }
            // Markers are placed before the header is inserted, so k + 1 counts only the split
            // source lines.
            for (int k = 0; k < linkedCode.Count; k++)
            {
                if (!linkedCode[k].Visible)
                {
                    list[k + 1] = "remove-this-line";
                }
            }
            string text = "\t/*-------------------------------------------*/";
            string text2 = "\t/*                Compiler                   */";
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            if (name != null)
            {
                string location = Assembly.GetExecutingAssembly().Location;
                DateTime today = DateTime.Today;
                if (File.Exists(location))
                {
                    today = File.GetLastWriteTime(location);
                }
                text2 = string.Format("\t/* Ver. {0}.{1}.{2}.{3}   (copyright DortaTor)   {4} */", new object[]
                {
                    name.Version.Major,
                    name.Version.Minor,
                    name.Version.Build,
                    name.Version.Revision,
                    today.ToShortDateString()
                });
            }
            string text3 = string.Format("\t/* Compilation date: {0} ({1})  */", DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString());
            // The header lines are inserted at index 0 in reverse order, so the file starts with
            // the rule, version line, compilation date and a blank line.
            list.Insert(0, "");
            list.Insert(0, text3);
            list.Insert(0, text2);
            list.Insert(0, text);
            FileIO.WriteFile(list, filename, true);
            return true;
        }

        /// <summary>
        /// Converts to fixed point with 24 fractional bits by scaling by 2^24 and truncating toward
        /// zero. Example: 0.5 gives 8388608 (0x800000). -0.5 gives -8388608, which read as uint is
        /// 0xFF800000.
        /// </summary>
        private static uint ToFixedPoint(double value)
        {
            return (uint)((int)(Math.Pow(2.0, 24.0) * value));
        }
    }

}
