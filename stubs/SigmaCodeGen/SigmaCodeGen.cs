// Stand-in for SigmaCodeGen, the native SHARC tools wrapper (cc21k compiler and linker driver, ELF and
// library reader) that 020's code generator calls. The real tools are host programs not in the tree.
// This stand-in works from its input: Compile turns the sections, data (.VAR / initialised C arrays)
// and statements of a .asm or .c source into an object file of its own plain text form (one code
// word per statement, data words big-endian as the target stores them); Link places the sections of
// the objects it is handed into the memory map it is handed; the readers give back what those two
// wrote. It neither assembles SHARC instructions nor resolves addresses inside code words.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    public static class SigmaCodeGen
    {
        private const string Magic = "SigmaCodeGen stand-in object 1";
        private const uint CodeWordBytes = 6, DataWordBytes = 4;

        /// <summary>Memory segment handed to the linker (name, word address range, sections placed in it).</summary>
        public class Memory
        {
            public string name;
            public uint start;
            public uint end;
            public string[] inputSections;
        }

        /// <summary>Section header of an ELF file as the tools report it.</summary>
        public class SectionInfo
        {
            public string name;
            public uint address;
            public uint sizeInWords;
            public uint bytesPerWord;
        }

        private class Section
        {
            public SectionInfo Info = new SectionInfo();
            public List<byte> Bytes = new List<byte>();
        }

        private class Symbol
        {
            public string Name;
            public int Section;
            public int Offset;
            public int Length;
        }

        private class Elf
        {
            public string Processor = string.Empty;
            public List<Section> Sections = new List<Section>();
            public List<Symbol> Symbols = new List<Symbol>();
            public Queue<string> Members;
        }

        private static readonly Dictionary<IntPtr, Elf> Open = new Dictionary<IntPtr, Elf>();
        private static int nextHandle;

        public static string ToolsPath { get; private set; }

        /// <summary>
        /// The path is only stored in this stub. Nothing here runs a program from it, unlike the
        /// wrapper, which calls the cc21k tools found there.
        /// </summary>
        public static void SetToolsPath(string path) => ToolsPath = path;

        public static IntPtr OpenElf(string path)
        {
            var elf = Read(path);
            return elf == null ? IntPtr.Zero : Add(elf);
        }

        /// <summary>A library is one object file or a list of object file names (one a line).</summary>
        public static IntPtr OpenLib(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return IntPtr.Zero;
            var lines = File.ReadAllLines(path);
            var members = lines.FirstOrDefault() == Magic ? new[] { path }
                : lines.Where(l => l.Trim().Length > 0).Select(l => Path.Combine(Path.GetDirectoryName(path), l.Trim()));
            return Add(new Elf { Members = new Queue<string>(members) });
        }

        public static IntPtr OpenNextElfInLib(IntPtr lib)
        {
            if (!Open.TryGetValue(lib, out var l) || l.Members == null) return IntPtr.Zero;
            while (l.Members.Count > 0)
            {
                var handle = OpenElf(l.Members.Dequeue());
                if (handle != IntPtr.Zero) return handle;
            }
            return IntPtr.Zero;
        }

        public static void CloseElf(IntPtr elf) => Open.Remove(elf);

        public static void CloseLib(IntPtr lib) => Open.Remove(lib);

        public static string GetProcessor(IntPtr elf) => Get(elf).Processor;

        public static byte[] GetSymbolBytes(IntPtr elf, string symbol)
        {
            var e = Get(elf);
            var s = e.Symbols.FirstOrDefault(x => x.Name == symbol);
            return s == null ? null : e.Sections[s.Section].Bytes.Skip(s.Offset).Take(s.Length).ToArray();
        }

        public static List<string> GetSymbols(IntPtr elf) => Get(elf).Symbols.Select(s => s.Name).ToList();

        public static uint GetSectionNum(IntPtr elf) => (uint)Get(elf).Sections.Count;

        public static SectionInfo GetSectionInfo(IntPtr elf, uint index) => Get(elf).Sections[(int)index].Info;

        public static byte[] GetSectionBytes(IntPtr elf, uint index) => Get(elf).Sections[(int)index].Bytes.ToArray();

        /// <summary>Compiles a source file into an object file; returns non-zero on failure, as the tools do.</summary>
        public static int Compile(string output, string source, string processor, string environment, string[] switches,
            out string[] stdOut, out string[] stdErr)
        {
            // The environment and switches are ignored in this stub, and the processor is only
            // written into the object. cc21k compiles according to its switches and for the
            // processor it is given.
            stdOut = Array.Empty<string>();
            if (!File.Exists(source))
            {
                stdErr = new[] { "cc21k: fatal error: could not open source file \"" + source + "\"" };
                return 1;
            }

            var elf = new Elf { Processor = processor };
            var errors = new List<string>();
            // Nothing is preprocessed here: #include and #define are not expanded, and
            // comment-like text inside string literals is removed too. cc21k runs the C
            // preprocessor before compiling.
            string text = Regex.Replace(File.ReadAllText(source), @"/\*.*?\*/|//[^\n]*", " ", RegexOptions.Singleline);
            if (Path.GetExtension(source).ToLowerInvariant() == ".c")
                CompileC(elf, text);
            else
                CompileAsm(elf, text, errors);

            stdErr = errors.Select(e => Path.GetFileName(source) + ": error: " + e).ToArray();
            if (errors.Count > 0) return 1;
            Write(elf, output);
            stdOut = new[] { Path.GetFileName(source) + ": " + elf.Sections.Count + " sections, " + elf.Symbols.Count + " symbols" };
            return 0;
        }

        /// <summary>
        /// Links objects and libraries: each memory segment takes, in order, the sections its input
        /// section patterns name (word addresses from its start); returns non-zero on failure.
        /// </summary>
        public static int Link(string output, string[] objects, string[] libraries, string[] executables, string processor,
            string environment, string[] switches, string ldfFile, Memory[] memory, string secondaryEntry, uint secondaryStart,
            out string[] stdOut, out string[] stdErr)
        {
            // The executables, environment, switches, LDF file, secondary entry and secondary
            // start are ignored in this stub. Only the memory array places sections. A SHARC
            // linker takes its memory layout and placement from the LDF file.
            stdOut = Array.Empty<string>();
            var errors = new List<string>();
            var inputs = new List<Elf>();
            foreach (var file in (objects ?? new string[0]).Concat(libraries ?? new string[0]).Where(f => !string.IsNullOrEmpty(f)))
            {
                var lib = OpenLib(file);
                var members = new List<Elf>();
                for (var m = OpenNextElfInLib(lib); m != IntPtr.Zero; m = OpenNextElfInLib(lib))
                {
                    members.Add(Get(m));
                    CloseElf(m);
                }
                CloseLib(lib);
                if (members.Count == 0) errors.Add("ERROR: could not open object or library \"" + file + "\"");
                inputs.AddRange(members);
            }
            foreach (var e in inputs.Where(e => e.Processor != processor))
                errors.Add("ERROR: object built for \"" + e.Processor + "\", not for \"" + processor + "\"");

            var result = new Elf { Processor = processor };
            var placed = new Dictionary<Section, Section>();
            foreach (var segment in memory ?? new[] { new Memory { name = "default", start = 0, end = uint.MaxValue, inputSections = new[] { "*" } } })
            {
                if (segment == null) continue;
                uint cursor = segment.start;
                foreach (var pattern in segment.inputSections ?? new string[0])
                {
                    var match = new Regex("^" + Regex.Escape(pattern).Replace(@"\*", ".*") + "$");
                    foreach (var section in inputs.SelectMany(e => e.Sections).Where(s => !placed.ContainsKey(s) && match.IsMatch(s.Info.name)))
                    {
                        var target = result.Sections.FirstOrDefault(s => s.Info.name == section.Info.name);
                        if (target == null)
                        {
                            target = new Section { Info = { name = section.Info.name, address = cursor, bytesPerWord = section.Info.bytesPerWord } };
                            result.Sections.Add(target);
                        }
                        placed[section] = target;
                        target.Bytes.AddRange(section.Bytes);
                        target.Info.sizeInWords += section.Info.sizeInWords;
                        cursor += section.Info.sizeInWords;
                        if (cursor - 1 > segment.end)
                            errors.Add("ERROR: section \"" + section.Info.name + "\" does not fit in memory segment \"" + segment.name + "\"");
                    }
                }
            }
            foreach (var e in inputs)
                foreach (var s in e.Symbols.Where(s => placed.ContainsKey(e.Sections[s.Section])))
                {
                    var target = placed[e.Sections[s.Section]];
                    result.Symbols.Add(new Symbol { Name = s.Name, Section = result.Sections.IndexOf(target),
                        Offset = target.Bytes.Count - e.Sections[s.Section].Bytes.Count + s.Offset, Length = s.Length });
                }
            foreach (var name in inputs.SelectMany(e => e.Sections).Where(s => !placed.ContainsKey(s)).Select(s => s.Info.name).Distinct())
                errors.Add("ERROR: input section \"" + name + "\" is not mapped to any memory segment");

            stdErr = errors.ToArray();
            if (errors.Count > 0) return 1;
            Write(result, output);
            stdOut = result.Sections.Select(s => s.Info.name + " 0x" + s.Info.address.ToString("X8") + " " + s.Info.sizeInWords + " words").ToArray();
            return 0;
        }

        private static IntPtr Add(Elf elf)
        {
            var handle = new IntPtr(++nextHandle);
            Open[handle] = elf;
            return handle;
        }

        private static Elf Get(IntPtr handle) =>
            Open.TryGetValue(handle, out var elf) ? elf : throw new ArgumentException("not an open ELF handle");

        private static Section SectionNamed(Elf elf, string name, uint bytesPerWord)
        {
            var section = elf.Sections.FirstOrDefault(s => s.Info.name == name);
            if (section == null)
            {
                section = new Section { Info = { name = name, bytesPerWord = bytesPerWord } };
                elf.Sections.Add(section);
            }
            return section;
        }

        private static void AddWords(Elf elf, Section section, string symbol, IEnumerable<byte[]> words)
        {
            int start = section.Bytes.Count;
            foreach (var word in words)
            {
                section.Bytes.AddRange(word);
                section.Info.sizeInWords++;
            }
            if (symbol != null)
                elf.Symbols.Add(new Symbol { Name = symbol, Section = elf.Sections.IndexOf(section), Offset = start, Length = section.Bytes.Count - start });
        }

        /// <summary>A code word: the first six bytes of the statement's MD5 (no instruction encoding).</summary>
        private static byte[] CodeWord(string statement)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
                return md5.ComputeHash(Encoding.UTF8.GetBytes(Regex.Replace(statement.Trim(), @"\s+", " "))).Take((int)CodeWordBytes).ToArray();
        }

        /// <summary>A data word, big-endian: integers as they are, reals as IEEE single; a name (an address) is 0.</summary>
        private static byte[] DataWord(string value)
        {
            value = value.Trim().TrimEnd('f', 'F', 'r', 'R');
            uint bits = 0;
            if (value.StartsWith("0x", StringComparison.OrdinalIgnoreCase) || value.StartsWith("-0x", StringComparison.OrdinalIgnoreCase))
            {
                bits = Convert.ToUInt32(value.Replace("-", "").Substring(2), 16);
                if (value.StartsWith("-")) bits = (uint)-(int)bits;
            }
            else if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out long l))
                bits = (uint)l;
            else if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double d))
                bits = BitConverter.ToUInt32(BitConverter.GetBytes((float)d), 0);
            return new[] { (byte)(bits >> 24), (byte)(bits >> 16), (byte)(bits >> 8), (byte)bits };
        }

        private static IEnumerable<byte[]> Values(string initializer, int count)
        {
            var values = initializer.Trim().Trim('{', '}').Split(',').Where(v => v.Trim().Length > 0).Select(DataWord).ToList();
            while (values.Count < count) values.Add(new byte[DataWordBytes]);
            return values;
        }

        private static int Count(string declarator)
        {
            var m = Regex.Match(declarator, @"\[\s*(\d+)\s*\]");
            return m.Success ? int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) : 1;
        }

        /// <summary>.SECTION/&lt;kind&gt; name; .VAR name[n] = values; label: statement; other directives skipped.</summary>
        private static void CompileAsm(Elf elf, string text, List<string> errors)
        {
            Section current = null;
            foreach (var raw in text.Split(';'))
            {
                var statement = Regex.Replace(raw, @"^\s*#.*$", "", RegexOptions.Multiline).Trim();
                var label = Regex.Match(statement, @"^([A-Za-z_.$][\w.$]*)\s*:(?!=)");
                if (label.Success && current != null)
                {
                    elf.Symbols.Add(new Symbol { Name = label.Groups[1].Value, Section = elf.Sections.IndexOf(current), Offset = current.Bytes.Count });
                    statement = statement.Substring(label.Length).Trim();
                }
                if (statement.Length == 0) continue;
                if (statement.StartsWith(".SECTION", StringComparison.OrdinalIgnoreCase))
                {
                    var words = statement.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    bool code = Regex.IsMatch(words[0], "/(PM|CODE|SW)", RegexOptions.IgnoreCase) && !Regex.IsMatch(words[0], "/DATA|DOUBLE", RegexOptions.IgnoreCase);
                    current = SectionNamed(elf, words.Last(), code ? CodeWordBytes : DataWordBytes);
                }
                else if (statement.StartsWith(".VAR", StringComparison.OrdinalIgnoreCase))
                {
                    var m = Regex.Match(statement, @"^\.VAR\S*\s+([A-Za-z_.$][\w.$]*)\s*(\[[^\]]*\])?\s*(=\s*(.*))?$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                    if (!m.Success || current == null) errors.Add("bad data declaration \"" + statement + "\"");
                    else AddWords(elf, current, m.Groups[1].Value, Values(m.Groups[4].Value, Count(m.Groups[2].Value)));
                }
                else if (!statement.StartsWith("."))
                {
                    if (current == null) errors.Add("statement outside a section \"" + statement + "\"");
                    else AddWords(elf, current, null, new[] { CodeWord(statement) });
                }
            }
        }

        /// <summary>
        /// #pragma section("name") names the section of the next definition (else .data.&lt;name&gt; or
        /// .text.&lt;name&gt;); a global with an initializer or a size gives data words, a function body
        /// one code word per statement.
        /// </summary>
        private static void CompileC(Elf elf, string text)
        {
            string pragma = null;
            int i = 0;
            while (i < text.Length)
            {
                int end = text.IndexOfAny(new[] { ';', '{', '#' }, i);
                if (end < 0) break;
                string head = text.Substring(i, end - i).Trim();
                if (text[end] == '#')
                {
                    int eol = text.IndexOf('\n', end);
                    eol = eol < 0 ? text.Length : eol;
                    var m = Regex.Match(text.Substring(end, eol - end), @"#\s*pragma\s+section\s*\(\s*""([^""]+)""");
                    if (m.Success) pragma = m.Groups[1].Value;
                    i = eol;
                    continue;
                }
                int close = end;
                if (text[end] == '{')
                {
                    for (int depth = 0; close < text.Length; close++)
                    {
                        if (text[close] == '{') depth++;
                        else if (text[close] == '}' && --depth == 0) break;
                    }
                    string body = text.Substring(end, Math.Min(close + 1, text.Length) - end);
                    if (head.EndsWith(")"))
                    {
                        var name = Regex.Match(head, @"([A-Za-z_]\w*)\s*\([^()]*\)$").Groups[1].Value;
                        var statements = body.Split(';').Select(s => s.Trim('{', '}', ' ', '\t', '\r', '\n')).Where(s => s.Length > 0);
                        AddWords(elf, SectionNamed(elf, pragma ?? ".text." + name, CodeWordBytes), name, statements.Select(CodeWord).ToList());
                        pragma = null;
                        i = close + 1;
                        continue;
                    }
                    close = text.IndexOf(';', close);
                    if (close < 0) break;
                    head = text.Substring(i, close - i).Trim();
                }
                var decl = Regex.Match(head, @"([A-Za-z_]\w*)\s*((\[[^\]]*\])*)\s*(=\s*(.*))?$", RegexOptions.Singleline);
                bool data = decl.Success && !Regex.IsMatch(head, @"^\s*(extern|typedef)\b|\)\s*$") && !head.StartsWith("struct") &&
                    (decl.Groups[4].Success || decl.Groups[2].Length > 0) && !head.Contains("(");
                if (data)
                    AddWords(elf, SectionNamed(elf, pragma ?? ".data." + decl.Groups[1].Value, DataWordBytes), decl.Groups[1].Value,
                        Values(decl.Groups[5].Value, Count(decl.Groups[2].Value)).ToList());
                if (head.Length > 0) pragma = null;
                i = close + 1;
            }
        }

        private static Elf Read(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return null;
            var lines = File.ReadAllLines(path);
            if (lines.FirstOrDefault() != Magic) return null;
            var elf = new Elf();
            foreach (var line in lines.Skip(1))
            {
                var f = line.Split(' ');
                if (f[0] == "processor") elf.Processor = line.Substring(10);
                else if (f[0] == "section")
                {
                    var s = new Section { Info = { name = f[1], address = Convert.ToUInt32(f[2], 16), bytesPerWord = uint.Parse(f[3], CultureInfo.InvariantCulture) } };
                    for (int k = 0; k + 1 < f[4].Length; k += 2) s.Bytes.Add(Convert.ToByte(f[4].Substring(k, 2), 16));
                    s.Info.sizeInWords = (uint)s.Bytes.Count / s.Info.bytesPerWord;
                    elf.Sections.Add(s);
                }
                else if (f[0] == "symbol")
                    elf.Symbols.Add(new Symbol { Name = f[1], Section = int.Parse(f[2], CultureInfo.InvariantCulture), Offset = int.Parse(f[3], CultureInfo.InvariantCulture), Length = int.Parse(f[4], CultureInfo.InvariantCulture) });
            }
            return elf;
        }

        private static void Write(Elf elf, string path)
        {
            var lines = new List<string> { Magic, "processor " + elf.Processor };
            lines.AddRange(elf.Sections.Select(s => "section " + s.Info.name + " " + s.Info.address.ToString("X8") + " " + s.Info.bytesPerWord + " " +
                (s.Bytes.Count == 0 ? "-" : BitConverter.ToString(s.Bytes.ToArray()).Replace("-", ""))));
            lines.AddRange(elf.Symbols.Select(s => "symbol " + s.Name + " " + s.Section + " " + s.Offset + " " + s.Length));
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllLines(path, lines);
        }
    }
}
