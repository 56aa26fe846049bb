using System.Collections.Generic;
using DortaTor.TypeDefinitions.CodeGenerator;

namespace DortaTor.TypeDefinitions.Events
{
    /// <summary>
    /// Event arguments that hold the DSP Parameter Tables.
    /// </summary>
    public class ParamEventArgs : System.EventArgs
    {
        #region Member Variables

        private bool clearEntries;

        private string schematicUid;

        private bool isTuneEvent;

        private DSPParameterTables dSPParameterTables;

        private readonly List<string> memWindowMessages = new List<string>();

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
        /// Gets or sets the flag indicating why the parameter service was invoked
        /// </summary>
        public bool IsTuneEvent
        {
            get => isTuneEvent;
            set => isTuneEvent = value;
        }

        /// <summary>
        /// Gets or sets the DSPParameterTables to work with
        /// </summary>
        public DSPParameterTables DSPParameterTables
        {
            get => dSPParameterTables;
            set => dSPParameterTables = value;
        }
        
        /// <summary>
        /// Gets the list of messages for Memory Window.
        /// </summary>
        public List<string> MemWindowMessages => memWindowMessages;

        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="ParamEventArgs"/> class.
        /// </summary>
        public ParamEventArgs(string schematicUid, DSPParameterTables dspParameterTables, bool isTuneEvent)
        {
            // ClearEntries defaults to false. MemWindowMessages starts as an empty list.
            SchematicUid = schematicUid;
            // The tables are stored by reference, so handlers work on the sender's object.
            DSPParameterTables = dspParameterTables;
            IsTuneEvent = isTuneEvent;
        }

        #endregion
    }
}
