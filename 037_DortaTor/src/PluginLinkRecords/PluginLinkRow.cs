/*
 * Reads one "file" data row that ties an upload id to a version id, used to pick folders and the
 * files to list.
 */
using System.Data;
using System.Globalization;

namespace PluginLinkRecords
{
    internal class PluginLinkRow
    {
        private int _folderId;

        /// <summary>
        /// Gets the upload id.
        /// </summary>
        /// <value>The upload id.</value>
        public int FolderId => _folderId;

        public void SetFolderId(int value)
        {
            _folderId = value;
        }

        private int _pluginId;

        /// <summary>
        /// Gets the version id.
        /// </summary>
        /// <value>The version id.</value>
        public int PluginId => _pluginId;

        public void SetPluginId(int value)
        {
            _pluginId = value;
        }

        /// <summary>
        /// Each field is parsed on its own, so one bad value does not stop the other.
        /// </summary>
        public PluginLinkRow(DataRow row)
        {
            try
            {
                SetFolderId(int.Parse(row["uploadid"].ToString(), CultureInfo.CurrentCulture));
            }
            catch
            {
                // A missing or non-numeric "uploadid" falls back to 0.
                SetFolderId(0);
            }
            try
            {
                SetPluginId(int.Parse(row["versionid"].ToString(), CultureInfo.CurrentCulture));
            }
            catch
            {
                // A missing or non-numeric "versionid" falls back to 0, the same value the file
                // rows use on failure.
                SetPluginId(0);
            }
        }
    }
}
