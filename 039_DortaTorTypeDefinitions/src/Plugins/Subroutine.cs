/*
 * Immutable description of a subroutine an algorithm can call: a name, its code text and two
 * instruction counts. Three constructors set progressively more fields. Counts left out keep their
 * default, so they read 0 unless supplied.
 */
using System;

namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Represents a subroutine that is called form an algorithm
    /// </summary>
    public class Subroutine : ISubroutine
    {
        private readonly string name;

        private readonly string code;

        private readonly Guid uniqueId;

        /// <summary>
        /// Example: new Subroutine("mix", "...", 5) gives RecursiveInstructionCount 5 and
        /// OverheadInstructionCount 0. Only the four-argument constructor sets both counts.
        /// </summary>
        private readonly int recursiveInstructions;

        private readonly int overheadInstructionCount;

        /// <summary>
        /// Stores n and cd as given, with no null or empty checks, so Name and Code may return
        /// null.
        /// </summary>
        public Subroutine(string n, string cd)
            : base()
        {
            name = n;
            code = cd;
            uniqueId = Guid.Empty;
        }

        public Subroutine(string n, string cd, int recursiveInstructions)
            : base()
        {
            this.name = n;
            this.code = cd;
            this.uniqueId = Guid.Empty;
            this.recursiveInstructions = recursiveInstructions;
        }

        public Subroutine(string n, string cd, int recursiveInstructions, int overheadInstructions)
            : base()
        {
            this.name = n;
            this.code = cd;
            this.uniqueId = Guid.Empty;
            this.recursiveInstructions = recursiveInstructions;
            this.overheadInstructionCount = overheadInstructions;
        }

        /// <summary>
        /// Getters only, over readonly fields, so the values cannot change after construction.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }

        public string Code
        {
            get
            {
                return code;
            }
        }

        public Guid UniqueID
        {
            get
            {
                return uniqueId;
            }
        }

        public int RecursiveInstructionCount
        {
            get
            {
                return recursiveInstructions;
            }
        }

        public int OverheadInstructionCount
        {
            get
            {
                return overheadInstructionCount;
            }
        }
    }
}
