namespace JjrDpSmKkEYhT35VPK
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

    internal static partial class zRxL0JbuxwE5JqxZRR
    {
        private static List<Instr> instructions;
        private static Dictionary<string, Instr> instructionsByName;
        private static Dictionary<string, Dictionary<string, uint>> valueTables;
        private static Dictionary<string, Type> typesByName;
        private static InstructionMaps.InstructionMap instructionsByOpcode;
        private static InstructionMaps.InstructionMap longInstructionsByOpcode;
        /// <summary>
        /// Static constructor that fills the instruction tables once, in a fixed order. Only
        /// instructions present before rVfl6rJc3c runs get a short-form opcode entry; later ones
        /// are indexed by opcode only if IsLong.
        /// </summary>
        static zRxL0JbuxwE5JqxZRR()
        {
            cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
            instructions = new List<Instr>();
            instructionsByName = new Dictionary<string, Instr>();
            valueTables = new Dictionary<string, Dictionary<string, uint>>();
            typesByName = new Dictionary<string, Type>();
            instructionsByOpcode = new InstructionMaps.InstructionMap();
            longInstructionsByOpcode = new InstructionMaps.InstructionMap();
            EGQlhcH38p();
            TxslGPg0y4();
            for (int i = 0; i < instructions.Count; i++)
            {
                // The opcode is widened to uint before ulong, so a negative opcode becomes a large
                // positive key instead of being sign-extended.
                instructionsByOpcode.Add((ulong) (uint) instructions[i]._opcode, instructions[i]);
            }
            // Marks where the instructions added by rVfl6rJc3c begin, so the loop below sees only
            // those.
            int count = instructions.Count;
            rVfl6rJc3c();
            for (int j = count; j < instructions.Count; j++)
            {
                if (instructions[j].IsLong)
                {
                    longInstructionsByOpcode.Add((ulong) instructions[j]._opcode, instructions[j]);
                }
            }
            // Dictionary.Add throws on a repeated name, so every instruction name must be unique.
            for (int k = 0; k < instructions.Count; k++)
            {
                instructionsByName.Add(instructions[k]._name, instructions[k]);
            }
        }
    }
}
