using System;
using System.Collections.Generic;
using InstructionMaps;

namespace CompilerTables
{
    internal static partial class InstructionTables
    {
        /// <summary>
        /// Read-only views over the static tables held by this partial class; the same instances
        /// are returned on every call, so changes made by a caller are seen by all users.
        /// </summary>
        public static Dictionary<string, Sigma300.Instr> Instructions
        {
            get
            {
                return IGUlxOo2OJ;
            }
        }

        public static Dictionary<string, Dictionary<string, uint>> FieldEncodings
        {
            get
            {
                return VYGli9huvk;
            }
        }

        public static Dictionary<string, Type> InstructionTypes
        {
            get
            {
                return UQGl90LSyc;
            }
        }

        public static InstructionMap PrimaryInstructionMap
        {
            get
            {
                return CoOlsarjZ8;
            }
        }

        public static InstructionMap SecondaryInstructionMap
        {
            get
            {
                return kbkldjQWgy;
            }
        }
    }
}
