/*
 * Describes a subroutine through a shared list of fifteen instruction strings, constant counts, a
 * name and an identifier, with the same shape as S300CosHyperbolicSubroutine.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    public class S300SinHyperbolicSubroutine
    {
        private static readonly System.Collections.ArrayList CodeInstructions = new System.Collections.ArrayList();
        private static readonly System.Guid Identifier = default(System.Guid);

        public static string name { get { return ""; } }

        public S300SinHyperbolicSubroutine()
        {
            // Clear followed by AddRange keeps the list at fifteen entries after each
            // construction.
            CodeInstructions.Clear();
            CodeInstructions.AddRange(new[]
            {
                "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""
            });
        }

        /// <summary>
        /// All fifteen entries are counted as overhead, none as recursive.
        /// </summary>
        public int RecursiveInstructionCount { get { return 0; } }

        public int OverheadInstructionCount { get { return 15; } }

        public string Name { get { return name; } }

        public System.Collections.ArrayList Code { get { return CodeInstructions; } }

        public System.Guid UniqueID { get { return Identifier; } }
    }
}
