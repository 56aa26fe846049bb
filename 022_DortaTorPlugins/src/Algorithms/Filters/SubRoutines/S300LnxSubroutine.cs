/*
 * Describes a subroutine by a static list of eight instruction strings, constant counts, a name
 * and an identifier.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    public class S300LnxSubroutine
    {
        /// <summary>
        /// There is one list per type, not per instance; Code exposes it directly, so changes made
        /// through Code affect every instance.
        /// </summary>
        private static readonly System.Collections.ArrayList CodeInstructions = new System.Collections.ArrayList();
        private static readonly System.Guid Identifier = default(System.Guid);

        public static string name { get { return ""; } }

        public S300LnxSubroutine()
        {
            CodeInstructions.Clear();
            CodeInstructions.AddRange(new[]
            {
                "", "", "", "", "", "", "", ""
            });
        }

        /// <summary>
        /// Fixed value, independent of what Code holds.
        /// </summary>
        public int RecursiveInstructionCount { get { return 4; } }

        public int OverheadInstructionCount { get { return 5; } }

        public string Name { get { return name; } }

        public System.Collections.ArrayList Code { get { return CodeInstructions; } }

        public System.Guid UniqueID { get { return Identifier; } }
    }
}
