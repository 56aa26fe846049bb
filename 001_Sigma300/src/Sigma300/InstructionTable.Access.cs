using System.Collections.Generic;
using InstructionMaps;

namespace Sigma300
{
    /// <summary>
    /// The instruction table (filled by RegisterInstructions/RegisterInstructions2 in
    /// Encoding/Tables) as the assembler reads it: OpcodeGen by name, Decoder by opcode.
    /// </summary>
    internal static partial class InstructionTable
    {
        public static InstructionMap instructions
        {
            get { return instructionsByOpcode; }
        }

        /// <summary>Instructions with the top bit of a word set (the 64-bit ones).</summary>
        public static InstructionMap if_instructions
        {
            get { return longInstructionsByOpcode; }
        }

        public static Dictionary<string, Instr> instructions_by_name
        {
            get { return instructionsByName; }
        }

        public static Dictionary<string, Instr> LoadInstructions()
        {
            return instructionsByName;
        }

        public static Dictionary<string, Dictionary<string, uint>> LoadTokens()
        {
            return valueTables;
        }

        /// <summary>
        /// Fills the value tables (field type name to option name to field value). Their contents
        /// are not in the sources and are not inferred, so the tables stay empty.
        /// </summary>
        private static void FillValueTables()
        {
        }
    }
}
