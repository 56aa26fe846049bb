/*
 * Exposes a subroutine's seven instruction strings, constant counts, name and identifier through
 * instance properties backed by static fields.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    public class S300omegaforSinCosSubroutine
    {
        private static readonly System.Collections.ArrayList CodeInstructions = new System.Collections.ArrayList();
        private static readonly System.Guid Identifier = default(System.Guid);

        /// <summary>
        /// This is the same string as in S300omegaSubroutine and S300HighPass_INT_WAIT__, so Name
        /// alone does not tell these classes apart.
        /// </summary>
        public static string name { get { return "omega_sub_subroutine"; } }

        public S300omegaforSinCosSubroutine()
        {
            CodeInstructions.Clear();
            CodeInstructions.AddRange(new[]
            {
                "", "", "", "", "", "", ""
            });
        }

        public int RecursiveInstructionCount { get { return 4; } }

        public int OverheadInstructionCount { get { return 5; } }

        public string Name { get { return name; } }

        /// <summary>
        /// Hands out the shared static list itself; a later construction clears and refills it in
        /// place.
        /// </summary>
        public System.Collections.ArrayList Code { get { return CodeInstructions; } }

        public System.Guid UniqueID { get { return Identifier; } }
    }
}
