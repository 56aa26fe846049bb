namespace Sigma300
{
    using Antlr.Runtime;
    using Antlr.Runtime.Debug;
    using Antlr.Runtime.Tree;
    using deNqNtGwEkoO7D497a;
    using Sigma300;
    using System;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    internal static partial class InstructionTable
    {
        internal static List<Instr> Instructions;
        internal static Dictionary<string, Instr> instructionsByName;
        internal static Dictionary<string, Dictionary<string, uint>> valueTables;
        internal static Dictionary<string, Type> typesByName;
        internal static InstructionMaps.InstructionMap instructionsByOpcode;
        internal static InstructionMaps.InstructionMap longInstructionsByOpcode;
        /// <summary>
        /// Static constructor that fills the instruction tables once, in a fixed order. Only
        /// instructions present before RegisterInstructions2 runs get a short-form opcode entry; later ones
        /// are indexed by opcode only if IsLong.
        /// </summary>
        static InstructionTable()
        {
            cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
            Instructions = new List<Instr>();
            instructionsByName = new Dictionary<string, Instr>();
            valueTables = new Dictionary<string, Dictionary<string, uint>>();
            typesByName = new Dictionary<string, Type>();
            instructionsByOpcode = new InstructionMaps.InstructionMap();
            longInstructionsByOpcode = new InstructionMaps.InstructionMap();
            RegisterInstructions();
            FillValueTables();
            for (int i = 0; i < Instructions.Count; i++)
            {
                // The opcode is widened to uint before ulong, so a negative opcode becomes a large
                // positive key instead of being sign-extended.
                instructionsByOpcode.Add((uint)Instructions[i]._opcode, Instructions[i]);
            }
            // Marks where the instructions added by RegisterInstructions2 begin, so the loop below sees only
            // those.
            int count = Instructions.Count;
            RegisterInstructions2();
            for (int j = count; j < Instructions.Count; j++)
            {
                if (Instructions[j].IsLong)
                {
                    longInstructionsByOpcode.Add((ulong) Instructions[j]._opcode, Instructions[j]);
                }
            }
            // Dictionary.Add throws on a repeated name, so every instruction name must be unique.
            for (int k = 0; k < Instructions.Count; k++)
            {
                instructionsByName.Add(Instructions[k]._name, Instructions[k]);
            }
        }
    }
}
