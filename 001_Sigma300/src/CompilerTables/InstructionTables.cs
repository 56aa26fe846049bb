/*
 * Exposes the instruction tables held as static fields of Sigma300.InstructionTable through
 * read-only properties: instructions and types keyed by name, per-field value encodings, and two
 * opcode-keyed InstructionMap instances. Each getter hands back the shared object itself, so
 * anything a caller adds or removes is seen by every other user of these tables.
 */
using System;
using System.Collections.Generic;
using InstructionMaps;

namespace CompilerTables
{
    internal static partial class InstructionTables
    {
        public static Dictionary<string, Sigma300.Instr> Instructions
        {
            get
            {
                return Sigma300.InstructionTable.instructionsByName;
            }
        }

        public static Dictionary<string, Dictionary<string, uint>> FieldEncodings
        {
            get
            {
                return Sigma300.InstructionTable.valueTables;
            }
        }

        public static Dictionary<string, Type> InstructionTypes
        {
            get
            {
                return Sigma300.InstructionTable.typesByName;
            }
        }

        public static InstructionMap PrimaryInstructionMap
        {
            get
            {
                return Sigma300.InstructionTable.instructionsByOpcode;
            }
        }

        public static InstructionMap SecondaryInstructionMap
        {
            get
            {
                return Sigma300.InstructionTable.longInstructionsByOpcode;
            }
        }
    }
}
