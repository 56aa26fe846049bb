/*
 * Holds one data table together with the schematic name, schematic UID and processor name it
 * belongs to; the constructor makes the three strings empty rather than null, while Table stays
 * null until assigned.
 */
namespace DortaTor.SigmaStudio.ViewModel.Memory
{
    using System;
    using System.Data;

    public sealed class MemoryWindowViewEntry
    {
        #region PROPERTIES

        public DataTable Table { get; set; }

        public string SchematicName { get; set; }

        public string SchematicUid { get; set; }

        public string ProcessorName { get; set; }

        #endregion

        #region CONSTRUCTORS

        public MemoryWindowViewEntry()
        {
            this.SchematicName = string.Empty;
            this.SchematicUid = string.Empty;
            this.ProcessorName = string.Empty;
        }

        #endregion
    }
}
