using System.Collections.Generic;
using DortaTor.TypeDefinitions.CodeGenerator;

namespace DortaTor.TypeDefinitions.Events
{
    /// <summary>
    /// Event arguments that hold the Memory Tables.
    /// </summary>
    public class MemoryEventArgs : System.EventArgs
    {
        #region Member Variables

        private bool clearEntries;

        private string schematicUid;

        private readonly IReadOnlyCollection<ModuleMemory> memoryResults;

        private readonly List<string> memWindowMessages;

        #endregion    

        #region Accessor methods
        /// <summary>
        /// Gets or sets the flag indicating whether the entries should be cleared.
        /// </summary>
        public bool ClearEntries
        {
            get => clearEntries;
            set => clearEntries = value;
        }

        /// <summary>
        /// Gets or sets the schematic Uid of the document.
        /// </summary>
        public string SchematicUid
        {
            get => schematicUid;
            set => schematicUid = value;
        }

        /// <summary>
        /// Create a read-only version of the memory results.
        /// </summary>
        public IReadOnlyCollection<ModuleMemory> MemoryResults => memoryResults;

        /// <summary>
        /// Gets the list of messages for Memory Window.
        /// </summary>
        public List<string> MemWindowMessages => memWindowMessages;

        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="MemoryEventArgs"/> class.
        /// </summary>
        public MemoryEventArgs(string schematicUid, ICollection<ModuleMemory> memoryResults, List<string> memWindowMessage)
        {
            SchematicUid = schematicUid;
            // The "as" cast yields null when the passed collection does not implement
            // IReadOnlyCollection, which List and arrays do. The collection is stored by
            // reference, not copied.
            this.memoryResults = memoryResults as IReadOnlyCollection<ModuleMemory>;
            // The message list is shared with the caller. Messages added on either side show on
            // both.
            this.memWindowMessages = memWindowMessage;
        }

        #endregion
    }
}
