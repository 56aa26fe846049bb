using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Events
{
    /// <summary>
    /// Event arguments for a missing plugin.
    /// </summary>
    public sealed class MissingPluginEventArgs
    {
        private string filePath;

        private IList<string> missingPluginList;

        /// <summary>
        /// Gets or sets the session file path
        /// </summary>
        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        /// <summary>
        /// Gets or sets the UIDs of missing plugin
        /// </summary>
        public IList<string> MissingPluginList
        {
            get { return missingPluginList; }
            set { missingPluginList = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public MissingPluginEventArgs()
        {
            missingPluginList = new List<string>();
        }
    }
}
