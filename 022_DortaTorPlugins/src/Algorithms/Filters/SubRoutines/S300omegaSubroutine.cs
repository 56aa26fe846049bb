/*
 * Describes a subroutine by a shared list of seven instruction strings, constant counts, the name
 * "omega_sub_subroutine" and an identifier created once per process.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    public class S300omegaSubroutine
    {
        private static readonly System.Collections.ArrayList CodeInstructions = new System.Collections.ArrayList();
        /// <summary>
        /// Generated at type initialization, so it stays the same for every instance during one
        /// run.
        /// </summary>
        private static readonly System.Guid Identifier = System.Guid.NewGuid();

        public static string name { get { return "omega_sub_subroutine"; } }

        public S300omegaSubroutine()
        {
            // Resetting first stops repeated construction from growing the shared list.
            CodeInstructions.Clear();
            CodeInstructions.AddRange(new[]
            {
                "", "", "", "", "", "", ""
            });
        }

        public int RecursiveInstructionCount { get { return 4; } }

        public int OverheadInstructionCount { get { return 5; } }

        public string Name { get { return name; } }

        public System.Collections.ArrayList Code { get { return CodeInstructions; } }

        public System.Guid UniqueID { get { return Identifier; } }
    }
}
