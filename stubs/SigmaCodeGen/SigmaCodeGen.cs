// Stand-in for SigmaCodeGen, the native SHARC tools wrapper (ELF/library reader, cc21k compiler and
// linker driver) that 020's code generator calls. The library is not in the tree: every ELF or
// library open fails (zero handle), and Compile/Link report that the tools are not available.
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    public static class SigmaCodeGen
    {
        private const string NotAvailable = "SHARC code generation tools (SigmaCodeGen) are not available";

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

        public static string ToolsPath { get; private set; }

        public static void SetToolsPath(string path) => ToolsPath = path;

        public static IntPtr OpenElf(string path) => IntPtr.Zero;

        public static IntPtr OpenLib(string path) => IntPtr.Zero;

        public static IntPtr OpenNextElfInLib(IntPtr lib) => IntPtr.Zero;

        public static void CloseElf(IntPtr elf) { }

        public static void CloseLib(IntPtr lib) { }

        public static string GetProcessor(IntPtr elf) => string.Empty;

        public static byte[] GetSymbolBytes(IntPtr elf, string symbol) => null;

        public static List<string> GetSymbols(IntPtr elf) => null;

        public static uint GetSectionNum(IntPtr elf) => 0;

        public static SectionInfo GetSectionInfo(IntPtr elf, uint index) => throw new InvalidOperationException(NotAvailable);

        public static byte[] GetSectionBytes(IntPtr elf, uint index) => throw new InvalidOperationException(NotAvailable);

        /// <summary>Compiles a source file; returns non-zero on failure, as the tools do.</summary>
        public static int Compile(string output, string source, string processor, string environment, string[] switches,
            out string[] stdOut, out string[] stdErr)
        {
            stdOut = Array.Empty<string>();
            stdErr = new[] { NotAvailable };
            return 1;
        }

        /// <summary>Links objects and libraries into an executable; returns non-zero on failure.</summary>
        public static int Link(string output, string[] objects, string[] libraries, string[] executables, string processor,
            string environment, string[] switches, string ldfFile, Memory[] memory, string secondaryEntry, uint secondaryStart,
            out string[] stdOut, out string[] stdErr)
        {
            stdOut = Array.Empty<string>();
            stdErr = new[] { NotAvailable };
            return 1;
        }
    }
}
