/*
 * Reads a file name and its version id from one "files" data row, for matching against link
 * version ids.
 */
using System.Data;
using System.Globalization;

namespace PluginFileRecords
{
    internal class PluginFileRow
    {
        private string _fileName;

        /// <summary>
        /// Gets the filename.
        /// </summary>
        /// <value>The filename.</value>
        public string FileName => _fileName;

        private void SetFileName(string value)
        {
            _fileName = value;
        }

        private int _linkId;

        /// <summary>
        /// Gets the version id.
        /// </summary>
        /// <value>The version id.</value>
        public int LinkId => _linkId;

        private void SetLinkId(int value)
        {
            _linkId = value;
        }

        public PluginFileRow(DataRow row)
        {
            // Not guarded: a missing "filename" column throws to the caller, which ends its scan.
            SetFileName(row["filename"].ToString());
            try
            {
                SetLinkId(int.Parse(row["versionid"].ToString(), CultureInfo.CurrentCulture));
            }
            catch
            {
                // A missing or non-numeric "versionid" becomes 0, so the row matches a lookup for
                // version id 0.
                SetLinkId(0);
            }
        }
    }
}
