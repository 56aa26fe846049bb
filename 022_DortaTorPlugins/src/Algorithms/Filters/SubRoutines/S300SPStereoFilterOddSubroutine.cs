/*
 * Provides a subroutine's seventeen instruction strings, fixed instruction counts, the name
 * "aGain" and an identifier generated once per process.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    public class S300SPStereoFilterOddSubroutine
    {
        public static string name { get { return "aGain"; } }

        /// <summary>
        /// Static and returned as is by Code, so each constructor call resets the list that every
        /// holder of Code sees.
        /// </summary>
        private static readonly System.Collections.ArrayList CodeInstructions = new System.Collections.ArrayList();
        private static readonly System.Guid Identifier = System.Guid.NewGuid();

        public S300SPStereoFilterOddSubroutine()
        {
            CodeInstructions.Clear();
            CodeInstructions.AddRange(new[]
            {
                "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""
            });
        }

        /// <summary>
        /// Fixed values, not counted from the entries in Code.
        /// </summary>
        public int RecursiveInstructionCount { get { return 6; } }

        public int OverheadInstructionCount { get { return 15; } }

        public string Name { get { return name; } }

        public System.Collections.ArrayList Code { get { return CodeInstructions; } }

        public System.Guid UniqueID { get { return Identifier; } }
    }
}
