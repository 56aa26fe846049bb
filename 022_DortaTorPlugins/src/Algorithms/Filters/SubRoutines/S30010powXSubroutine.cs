/*
 * Describes a subroutine as a shared list of instruction strings with fixed instruction counts, a
 * name and an identifier.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    public class S30010powXSubroutine
    {
        private static readonly System.Collections.ArrayList CodeInstructions = new System.Collections.ArrayList();
        private static readonly System.Guid Identifier = default(System.Guid);

        public static string name { get { return ""; } }

        public S30010powXSubroutine()
        {
            // Clearing before refilling keeps the shared list at nine entries, instead of adding
            // nine more on each construction.
            CodeInstructions.Clear();
            CodeInstructions.AddRange(new[]
            {
                "", "", "", "", "", "", "", "", ""
            });
        }

        /// <summary>
        /// Constant; 4 recursive plus 5 overhead equals the nine entries in Code.
        /// </summary>
        public int RecursiveInstructionCount { get { return 4; } }

        public int OverheadInstructionCount { get { return 5; } }

        public string Name { get { return name; } }

        public System.Collections.ArrayList Code { get { return CodeInstructions; } }

        public System.Guid UniqueID { get { return Identifier; } }
    }
}
