/*
 * Writes text exports for every schematic of every available core in a model's processor.
 * ExportSchematicFiles uses three flags to choose which writers run. Each writer walks the cores
 * and schematics, builds a list of lines with one builder, and creates a file only when that list
 * is not empty. All packet-based builders pick one entry per packet index in a fixed order: Meta
 * first, then Register (only when Meta is empty and the mode is not a reset mode), then Program,
 * then Parameter. HexDownload renders the chosen entries as numbered hex blocks, which both
 * HexData and ConstantData reuse; DefData instead lists module parameters.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Dom.SsexpDom;
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.Components.SsexpManagerInternals
{
    /// <summary>
    /// class to house export to txt, bin, and source code
    /// </summary>
    public static class DataExportHelper
    {
        /// <summary>
        /// The flags are independent, so any combination, including none, is allowed; with all
        /// three false, no file is written.
        /// </summary>
        internal static void ExportSchematicFiles(string exportFilepath, string root, ISsexpModel model, bool binary, bool source, bool def)
        {
            if (binary)
            {
                DataExportHelper.SerializeBinaryFiles(exportFilepath, root, model);
                // SerializeConstantData starts by calling SerializeBinaryFiles itself, then writes
                // the size listing.
                DataExportHelper.SerializeConstantData(exportFilepath, root, model);
            }

            if (source)
            {
                DataExportHelper.SerializeSourceFiles(exportFilepath, root, model);
            }

            if (def)
            {
                DataExportHelper.SerializeDefinitionFiles(exportFilepath, root, model);
            }
        }

        /// <summary>
        /// serializes the packet size files.
        /// </summary>
        /// <param name="folder">the folder</param>
        /// <param name="rootName">the root file name</param>
        private static void SerializeConstantData(string folder, string rootName, ISsexpModel model)
        {
            // SerializeConstantData writes the same files as SerializeBinaryFiles before writing
            // its own listing of packet sizes.
            DataExportHelper.SerializeBinaryFiles(folder, rootName, model);
            foreach (ISsexpCore core in model.Processor.AvailableCores)
            {
                foreach (ISsexpSchematic schematic in core.Schematic)
                {
                    // TxtData gives one size per selected packet; an empty result means no file is
                    // created for this schematic.
                    ICollection<string> lines = DataExportHelper.TxtData(schematic);
                    if (lines.Count != default(int))
                    {
                        // The file name is the root, an underscore, the schematic name and a
                        // suffix from the string table. StreamWriter overwrites an existing file,
                        // so two schematics with the same name in different cores end in one file
                        // holding the later one.
                        string path = Path.Combine(folder, rootName + "_" + schematic.Name + StringTable.Strings.ogAbnMArpU(6));
                        using (StreamWriter sw = new StreamWriter(path))
                        {
                            lines.ToList().ForEach(delegate (string line)
                            {
                                // Unlike the other writers, each size line gets an extra
                                // string-table suffix appended.
                                sw.WriteLine(line + StringTable.Strings.ogAbnMArpU(2920));
                            });
                        }
                    }
                }
            }
        }

        private static void SerializeSourceFiles(string folder, string rootName, ISsexpModel model)
        {
            foreach (ISsexpCore core in model.Processor.AvailableCores)
            {
                foreach (ISsexpSchematic schematic in core.Schematic)
                {
                    // Each module parameter's description block goes into a file with its own
                    // suffix.
                    ICollection<string> lines = DataExportHelper.DefData(schematic);
                    if (lines.Count != default(int))
                    {
                        string path = Path.Combine(folder, rootName + "_" + schematic.Name + StringTable.Strings.ogAbnMArpU(66));
                        using (StreamWriter sw = new StreamWriter(path))
                        {
                            lines.ToList().ForEach(delegate (string line)
                            {
                                sw.WriteLine(line);
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// serializes the binary files.
        /// </summary>
        /// <param name="folder">the folder</param>
        /// <param name="rootName">the root file name</param>
        private static void SerializeBinaryFiles(string folder, string rootName, ISsexpModel model)
        {
            foreach (ISsexpCore core in model.Processor.AvailableCores)
            {
                foreach (ISsexpSchematic schematic in core.Schematic)
                {
                    // HexData's header and data lines are written unchanged, one per line.
                    ICollection<string> lines = DataExportHelper.HexData(schematic);
                    if (lines.Count != default(int))
                    {
                        string path = Path.Combine(folder, rootName + "_" + schematic.Name + StringTable.Strings.ogAbnMArpU(36));
                        using (StreamWriter sw = new StreamWriter(path))
                        {
                            lines.ToList().ForEach(delegate (string line)
                            {
                                sw.WriteLine(line);
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// serializes definition files.
        /// </summary>
        /// <param name="folder">the folder</param>
        /// <param name="rootName">the root file name</param>
        private static void SerializeDefinitionFiles(string folder, string rootName, ISsexpModel model)
        {
            foreach (ISsexpCore core in model.Processor.AvailableCores)
            {
                foreach (ISsexpSchematic schematic in core.Schematic)
                {
                    // ConstantData yields size constants, the algorithm total, the hex blocks and
                    // the algorithm table, all in one file.
                    ICollection<string> lines = DataExportHelper.ConstantData(schematic);
                    if (lines.Count != default(int))
                    {
                        string path = Path.Combine(folder, rootName + "_" + schematic.Name + StringTable.Strings.ogAbnMArpU(82));
                        using (StreamWriter sw = new StreamWriter(path))
                        {
                            lines.ToList().ForEach(delegate (string line)
                            {
                                sw.WriteLine(line);
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// returns the txt data.
        /// </summary>
        /// <param name="schematic">the schematic model.</param>
        /// <returns>the list</returns>
        private static ICollection<string> TxtData(ISsexpSchematic schematic)
        {
            ICollection<string> lines = new Collection<string>();
            // Indexes run from 0 to PacketCount - 1. An index that matches no entry in any list
            // adds no line, so the output can be shorter than PacketCount.
            uint packetCount = schematic.PacketCount;
            for (long index = 0; index < packetCount; index++)
            {
                // FirstOrDefault keeps only the first entry with this index, so any duplicate
                // PacketIndex values after it are ignored.
                if (schematic.Meta != null && schematic.Meta.Count > default(int))
                {
                    ISsexpDownloadBase meta = schematic.Meta.FirstOrDefault(delegate (ISsexpDownloadBase item)
                    {
                        return item.PacketIndex == index;
                    });
                    if (meta != null)
                    {
                        lines.Add(meta.Size.ToString(CultureInfo.InvariantCulture));
                        continue;
                    }
                }

                // Register entries count only when Meta is null or empty. When Meta has entries
                // but none for this index, the search goes straight to Program.
                if (schematic.Meta == null || schematic.Meta.Count == default(int))
                {
                    if (schematic.Register != null && schematic.Register.Count > default(int))
                    {
                        ISsexpDownloadBase register = schematic.Register.FirstOrDefault(delegate (ISsexpDownloadBase item)
                        {
                            return item.PacketIndex == index;
                        });
                        if (register != null
                            && register.Mode != EPackageMode.SubRoutineResetOn
                            && register.Mode != EPackageMode.HwIpResetOn
                            && register.Mode != EPackageMode.SubRoutineResetOff)
                        {
                            lines.Add(register.Size.ToString(CultureInfo.InvariantCulture));
                            continue;
                        }
                    }
                }

                // Program is searched only when neither Meta nor an accepted Register entry
                // matched, because the branches above end with continue.
                if (schematic.Program != null && schematic.Program.Count > default(int))
                {
                    ISsexpDownloadBase program = schematic.Program.FirstOrDefault(delegate (ISsexpDownloadBase item)
                    {
                        return item.PacketIndex == index;
                    });
                    if (program != null)
                    {
                        lines.Add(program.Size.ToString(CultureInfo.InvariantCulture));
                        continue;
                    }
                }

                if (schematic.Parameter != null && schematic.Parameter.Count > default(int))
                {
                    ISsexpDownloadBase parameter = schematic.Parameter.FirstOrDefault(delegate (ISsexpDownloadBase item)
                    {
                        return item.PacketIndex == index;
                    });
                    if (parameter != null)
                    {
                        // Parameter is the last choice, so there is no continue; the loop moves on
                        // either way.
                        lines.Add(parameter.Size.ToString(CultureInfo.InvariantCulture));
                    }
                }
            }

            return lines;
        }

        /// <summary>
        /// gets the hex data from the schematic.
        /// </summary>
        /// <param name="schematic">the schematic</param>
        private static ICollection<string> HexData(ISsexpSchematic schematic)
        {
            ICollection<string> lines = new Collection<string>();
            // packetNumber grows only when a block is emitted, so block numbers stay contiguous
            // even when indexes are skipped. For example, if indexes 0 and 2 match and 1 does not,
            // the blocks are numbered 0 and 1.
            uint packetNumber = 0;
            uint packetCount = schematic.PacketCount;
            for (int index = 0; index < packetCount; index++)
            {
                if (schematic.Meta != null && schematic.Meta.Count > default(int))
                {
                    ISsexpDownloadBase meta = schematic.Meta.FirstOrDefault(delegate (ISsexpDownloadBase item)
                    {
                        return item.PacketIndex == index;
                    });
                    if (meta != null)
                    {
                        // HexDownload returns a header line and the data lines, and they are
                        // appended in order.
                        DataExportHelper.HexDownload(meta, packetNumber++).ToList().ForEach(lines.Add);
                        continue;
                    }
                }

                if (schematic.Meta == null || schematic.Meta.Count == default(int))
                {
                    if (schematic.Register != null && schematic.Register.Count > default(int))
                    {
                        ISsexpDownloadBase register = schematic.Register.FirstOrDefault(delegate (ISsexpDownloadBase item)
                        {
                            return item.PacketIndex == index;
                        });
                        if (register != null
                            && register.Mode != EPackageMode.SubRoutineResetOn
                            && register.Mode != EPackageMode.SubRoutineResetOff
                            && register.Mode != EPackageMode.HwIpResetOn)
                        {
                            DataExportHelper.HexDownload(register, packetNumber++).ToList().ForEach(lines.Add);
                            continue;
                        }
                    }
                }

                if (schematic.Program != null && schematic.Program.Count > default(int))
                {
                    ISsexpDownloadBase program = schematic.Program.FirstOrDefault(delegate (ISsexpDownloadBase item)
                    {
                        return item.PacketIndex == index;
                    });
                    if (program != null)
                    {
                        DataExportHelper.HexDownload(program, packetNumber++).ToList().ForEach(lines.Add);
                        continue;
                    }
                }

                if (schematic.Parameter != null && schematic.Parameter.Count > default(int))
                {
                    ISsexpDownloadBase parameter = schematic.Parameter.FirstOrDefault(delegate (ISsexpDownloadBase item)
                    {
                        return item.PacketIndex == index;
                    });
                    if (parameter != null)
                    {
                        DataExportHelper.HexDownload(parameter, packetNumber++).ToList().ForEach(lines.Add);
                    }
                }
            }

            return lines;
        }

        /// <summary>
        /// Builds one size line per selected packet, then an optional algorithm total line, then
        /// the hex blocks from HexData, then the algorithm table. packetNumber counts the size
        /// lines, so it ends at the number of packets HexData emits.
        /// </summary>
        private static ICollection<string> ConstantData(ISsexpSchematic schematic)
        {
            ICollection<string> lines = new Collection<string>();
            uint packetNumber = 0;
            uint packetCount = schematic.PacketCount;

            for (long index = 0; index < packetCount; index++)
            {
                if (schematic.Meta != null && schematic.Meta.Count > default(int))
                {
                    ISsexpDownloadBase meta = schematic.Meta.FirstOrDefault(delegate (ISsexpDownloadBase item)
                    {
                        return item.PacketIndex == index;
                    });
                    if (meta != null)
                    {
                        // Each listed size is the entry's Size plus 2. For example, a size of 10
                        // becomes 12, which LittleEndianToHex renders as four bytes 00 00 00 0C.
                        // Meta sizes go through Convert.ToInt32, while the other lists use a plain
                        // cast.
                        int metaSize = Convert.ToInt32(meta.Size, CultureInfo.CurrentCulture) + 2;
                        lines.Add(string.Format(CultureInfo.CurrentCulture, StringTable.Strings.ogAbnMArpU(120), meta.Name, DataExportHelper.LittleEndianToHex(metaSize)));
                        packetNumber++;
                        continue;
                    }
                }

                if (schematic.Meta == null || schematic.Meta.Count == default(int))
                {
                    if (schematic.Register != null && schematic.Register.Count > default(int))
                    {
                        ISsexpDownloadBase register = schematic.Register.FirstOrDefault(delegate (ISsexpDownloadBase item)
                        {
                            return item.PacketIndex == index;
                        });
                        // This listing excludes the same reset modes as TxtData and HexData do, so
                        // size entries and hex blocks below line up one for one.
                        if (register != null
                            && register.Mode != EPackageMode.SubRoutineResetOn
                            && register.Mode != EPackageMode.SubRoutineResetOff
                            && register.Mode != EPackageMode.HwIpResetOn)
                        {
                            int registerSize = (int)register.Size + 2;
                            lines.Add(string.Format(CultureInfo.CurrentCulture, StringTable.Strings.ogAbnMArpU(120), register.Name, DataExportHelper.LittleEndianToHex(registerSize)));
                            packetNumber++;
                            continue;
                        }
                    }
                }

                if (schematic.Program != null && schematic.Program.Count > default(int))
                {
                    ISsexpDownloadBase program = schematic.Program.FirstOrDefault(delegate (ISsexpDownloadBase item)
                    {
                        return item.PacketIndex == index;
                    });
                    if (program != null)
                    {
                        int programSize = (int)program.Size + 2;
                        lines.Add(string.Format(CultureInfo.CurrentCulture, StringTable.Strings.ogAbnMArpU(120), program.Name, DataExportHelper.LittleEndianToHex(programSize)));
                        packetNumber++;
                        continue;
                    }
                }

                if (schematic.Parameter != null && schematic.Parameter.Count > default(int))
                {
                    ISsexpDownloadBase parameter = schematic.Parameter.FirstOrDefault(delegate (ISsexpDownloadBase item)
                    {
                        return item.PacketIndex == index;
                    });
                    if (parameter != null)
                    {
                        int parameterSize = (int)parameter.Size + 2;
                        lines.Add(string.Format(CultureInfo.CurrentCulture, StringTable.Strings.ogAbnMArpU(120), parameter.Name, DataExportHelper.LittleEndianToHex(parameterSize)));
                        packetNumber++;
                    }
                }
            }

            // block 1 - ALGO_TOTAL
            int algoSize = DataExportHelper.AlgoSize(schematic);
            // The total line is left out when no module has parameters, because AlgoSize then
            // returns zero.
            if (algoSize > default(int))
            {
                lines.Add(string.Format(CultureInfo.CurrentCulture, StringTable.Strings.ogAbnMArpU(120), StringTable.Strings.ogAbnMArpU(166), DataExportHelper.LittleEndianToHex(algoSize)));
            }

            // block 2 - PACKET DATA
            DataExportHelper.HexData(schematic).ToList().ForEach(lines.Add);

            // block 3 - ALGO TABLE
            DataExportHelper.FillAlgoTable(schematic, packetNumber).ToList().ForEach(lines.Add);

            // Size constants come first, so their count can be passed to FillAlgoTable as the
            // number after the last packet block. For example, with blocks 0, 1 and 2, the table
            // gets 3.
            return lines;
        }

        /// <summary>
        /// Emits three lines per module that has parameters: the name length, the upper-cased name
        /// and the address. These are the same modules that AlgoSize counts.
        /// </summary>
        private static ICollection<string> FillAlgoTable(ISsexpSchematic schematic, uint packetNumber)
        {
            ICollection<string> lines = new Collection<string>();
            bool first = true;
            if (schematic.ModuleList != null && schematic.ModuleList.Count > default(int))
            {
                foreach (ISsexpModule module in schematic.ModuleList)
                {
                    if (module.ModuleParameter.Any())
                    {
                        // 2 bytes length of Algo name
                        byte[] lengthBytes = BitConverter.GetBytes((short)module.AlgoName.Length);
                        string entry = string.Empty;
                        // BitConverter returns host order, and prepending each byte reverses it,
                        // so a little-endian host writes the high byte first. For example, a name
                        // of length 3 gives 00 then 03.
                        foreach (byte value in lengthBytes)
                        {
                            entry = StringTable.Strings.ogAbnMArpU(206) + value.ToString(StringTable.Strings.ogAbnMArpU(214), CultureInfo.CurrentCulture) + StringTable.Strings.ogAbnMArpU(222) + entry;
                        }

                        // Only the first module's length line gets the appended label and
                        // packetNumber, which ties the table's position to the packet count.
                        if (first)
                        {
                            // The label is the same string-table entry used for the algorithm
                            // total line in ConstantData.
                            entry += string.Format(CultureInfo.CurrentCulture, StringTable.Strings.ogAbnMArpU(230), StringTable.Strings.ogAbnMArpU(166), packetNumber);
                            first = false;
                        }

                        lines.Add(entry);

                        // Algo Name
                        entry = string.Empty;
                        // Every character of the upper-cased name is wrapped in string-table
                        // delimiters, and they are all joined on one line.
                        foreach (char letter in module.AlgoName.ToUpper(CultureInfo.CurrentCulture).ToCharArray())
                        {
                            entry = entry + StringTable.Strings.ogAbnMArpU(274) + letter.ToString() + StringTable.Strings.ogAbnMArpU(280);
                        }

                        lines.Add(entry);

                        // Algo Address
                        entry = string.Empty;
                        // The address bytes are prepended the same way as the length bytes, so the
                        // reversal matches the length line.
                        foreach (byte value in BitConverter.GetBytes(module.Address))
                        {
                            entry = StringTable.Strings.ogAbnMArpU(206) + value.ToString(StringTable.Strings.ogAbnMArpU(214), CultureInfo.CurrentCulture) + StringTable.Strings.ogAbnMArpU(222) + entry;
                        }

                        lines.Add(entry);
                    }
                }
            }

            return lines;
        }

        /// <summary>
        /// Computes the algorithm size for the given ISsexpSchematic model.
        /// </summary>
        /// <param name="schematic">The ISsexpSchematic model to calculate the algorithm size for.</param>
        /// <returns>The algorithm size for the given ISsexpSchematic model.</returns>
        private static int AlgoSize(ISsexpSchematic schematic)
        {
            // Each module with parameters adds its name length plus 6: 2 bytes for the length and
            // 4 for the address. For example, the name ABC adds 3 + 6 = 9.
            int size = default(int);

            if (schematic.ModuleList != null && schematic.ModuleList.Count > default(int))
            {
                foreach (ISsexpModule module in schematic.ModuleList)
                {
                    if (module.ModuleParameter.Any())
                    {
                        size += module.AlgoName.Length + 6;
                    }
                }
            }

            return size;
        }

        /// <summary>
        /// Renders one download entry as a header line followed by its comma-separated data,
        /// grouped AddrIncr values per line.
        /// </summary>
        private static ICollection<string> HexDownload(ISsexpDownloadBase download, uint packetNumber)
        {
            ICollection<string> lines = new Collection<string>();
            // Convert.ToUInt16 throws when the address is outside 0..65535, so every address must
            // fit in 16 bits.
            byte[] addressBytes = BitConverter.GetBytes(Convert.ToUInt16(download.Address));
            // Reversing on little-endian hosts puts the high byte at index 0 on any host. For
            // example, 0x1234 becomes 12 followed by 34.
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(addressBytes);
            }

            // The header holds the high and low address bytes, the running packet number and the
            // entry name, joined by string-table delimiters.
            lines.Add(StringTable.Strings.ogAbnMArpU(206) + addressBytes[default(int)].ToString(StringTable.Strings.ogAbnMArpU(214), CultureInfo.CurrentCulture) + StringTable.Strings.ogAbnMArpU(290) + addressBytes[1].ToString(StringTable.Strings.ogAbnMArpU(214), CultureInfo.CurrentCulture) + StringTable.Strings.ogAbnMArpU(302) + packetNumber.ToString(CultureInfo.CurrentCulture) + StringTable.Strings.ogAbnMArpU(328) + download.Name + StringTable.Strings.ogAbnMArpU(336));
            // Data is split on commas, and spaces are trimmed from each part, so "1, 2" and "1,2"
            // produce the same values.
            string[] parts = download.Data.Split(new char[]
            {
                ','
            });
            string line = string.Empty;
            uint count = default(uint);
            char[] trimChars = new char[]
            {
                ' '
            };
            foreach (string part in parts)
            {
                line = line + part.Trim(trimChars) + StringTable.Strings.ogAbnMArpU(222);
                count++;
                // count is incremented before the test and never equals zero, so an AddrIncr of 0
                // puts all values on a single line. With AddrIncr 2, five values give lines of 2,
                // 2 and 1.
                if (count == download.AddrIncr)
                {
                    lines.Add(line);
                    line = string.Empty;
                    count = default(uint);
                }
            }

            // This flushes a last partial group that did not fill AddrIncr values.
            if (!string.IsNullOrEmpty(line))
            {
                lines.Add(line);
            }

            return lines;
        }

        /// <summary>
        /// Iterates ModuleList with no null check, so it expects a non-null list. Modules without
        /// parameters add nothing, and an empty result means no file.
        /// </summary>
        private static ICollection<string> DefData(ISsexpSchematic schematic)
        {
            ICollection<string> lines = new Collection<string>();
            foreach (ISsexpModule module in schematic.ModuleList)
            {
                foreach (ISsexpModuleParameter parameter in module.ModuleParameter)
                {
                    DataExportHelper.ModuleParameter(parameter, module).ToList().ForEach(new Action<string>(lines.Add));
                }
            }

            return lines;
        }

        /// <summary>
        /// Emits one description block per parameter: algorithm name, parameter name, address,
        /// value, the address info properties, a marker line, then the data grouped as in
        /// HexDownload.
        /// </summary>
        private static ICollection<string> ModuleParameter(ISsexpModuleParameter parameter, ISsexpModule module)
        {
            // When the module address is non-zero, the address is that address plus the parameter
            // offset; otherwise it is the parameter's own address. For example, 0x100 plus offset
            // 4 prints as 260, since ToString writes decimal.
            ICollection<string> lines = new Collection<string>
            {
                StringTable.Strings.ogAbnMArpU(346) + module.AlgoName,
                StringTable.Strings.ogAbnMArpU(382) + parameter.Name,
                StringTable.Strings.ogAbnMArpU(422) + (module.Address != default(uint) ? module.Address + parameter.Offset : parameter.Address).ToString(),
                StringTable.Strings.ogAbnMArpU(466) + parameter.Value.ToString()
            };
            // Each address info property gets its own name and value line, in enumeration order.
            foreach (AddressInfoProperty property in parameter.AddressInfoProperties)
            {
                lines.Add(property.Name + StringTable.Strings.ogAbnMArpU(508) + property.Value.ToString());
            }

            // The marker line separates the header fields from the grouped data values.
            lines.Add(StringTable.Strings.ogAbnMArpU(522));
            string[] parts = parameter.Data.Split(new char[]
            {
                ','
            });
            string line = string.Empty;
            uint count = default(uint);
            char[] trimChars = new char[]
            {
                ' '
            };
            // This uses the same grouping rule as HexDownload, with the parameter's AddrIncr as
            // the group size.
            foreach (string part in parts)
            {
                line = line + part.Trim(trimChars) + StringTable.Strings.ogAbnMArpU(222);
                count++;
                if (count == parameter.AddrIncr)
                {
                    lines.Add(line);
                    line = string.Empty;
                    count = default(uint);
                }
            }

            if (!string.IsNullOrEmpty(line))
            {
                lines.Add(line);
            }

            // Three empty lines separate this block from the next parameter's block in the file.
            lines.Add(string.Empty);
            lines.Add(string.Empty);
            lines.Add(string.Empty);
            return lines;
        }

        /// <summary>
        /// Converts a 32-bit integer to a list of hexadecimal bytes, most significant byte first.
        /// </summary>
        /// <param name="value">The 32-bit integer to be converted.</param>
        /// <returns>The hexadecimal byte list of the input integer.</returns>
        private static string LittleEndianToHex(int value)
        {
            string result = string.Empty;
            // Prepending each byte reverses BitConverter's host order, which gives most
            // significant first on little-endian hosts. For example, 12 becomes 00 00 00 0C.
            foreach (byte b in BitConverter.GetBytes(value))
            {
                result = StringTable.Strings.ogAbnMArpU(206) + b.ToString(StringTable.Strings.ogAbnMArpU(214), CultureInfo.CurrentCulture) + StringTable.Strings.ogAbnMArpU(222) + result;
            }

            return result;
        }
    }
}
