/*
 * Describes a subroutine through a static instruction list that each constructor refills, plus
 * constant counts, a name and an identifier.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    public class S300CosHyperbolicSubroutine
    {
        /// <summary>
        /// Shared by all instances, and Code returns this very object, so constructing another
        /// instance resets what earlier callers hold.
        /// </summary>
        private static readonly System.Collections.ArrayList CodeInstructions = new System.Collections.ArrayList();
        private static readonly System.Guid Identifier = default(System.Guid);

        public static string name { get { return ""; } }

        public S300CosHyperbolicSubroutine()
        {
            CodeInstructions.Clear();
            CodeInstructions.AddRange(new[]
            {
                "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""
            });
        }

        /// <summary>
        /// Zero recursive, so all fifteen entries are counted as overhead.
        /// </summary>
        public int RecursiveInstructionCount { get { return 0; } }

        public int OverheadInstructionCount { get { return 15; } }

        public string Name { get { return name; } }

        public System.Collections.ArrayList Code { get { return CodeInstructions; } }

        public System.Guid UniqueID { get { return Identifier; } }
    }
}
