/*
 * Reads a folder name and an upload id from one "upload" data row into read-only properties.
 */
using System.Data;

namespace FolderRecords
{
    internal class PluginFolderRow
    {
        private string _folderName;

        /// <summary>
        /// Gets the plugin folder.
        /// </summary>
        /// <value>The plugin folder.</value>
        public string FolderName => _folderName;

        private void SetFolderName(string value)
        {
            _folderName = value;
        }

        private int _folderId;

        /// <summary>
        /// Gets the upload id.
        /// </summary>
        /// <value>The upload id.</value>
        public int FolderId => _folderId;

        private void SetFolderId(int value)
        {
            _folderId = value;
        }

        public PluginFolderRow(DataRow row)
        {
            try
            {
                // A missing "plugindir" column throws here and leaves the name empty.
                SetFolderName(row["plugindir"].ToString());
            }
            catch
            {
                SetFolderName(string.Empty);
            }

            // Both an absent column and a value that will not parse leave FolderId at 0.
            if (row.Table.Columns.Contains("uploadid"))
            {
                if (int.TryParse(row["uploadid"].ToString(), out var value))
                {
                    SetFolderId(value);
                }
            }
            else
            {
                SetFolderId(0);
            }
        }
    }
}
