/*
 * Builds a list of plugin file paths and their folders from a plugin XML data file under the
 * common application data folder. The constructor picks a version to match, loads the file into a
 * DataSet, keeps the "upload" ids of "GPR Software" records whose version is at or below that one,
 * and then follows the "file" and "files" tables to the folder and file names for those ids. The
 * lookups run in a fixed order and share the loaded DataSet. Every failure inside them leaves the
 * lists empty or partly filled; none is thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using FolderRecords;
using PluginFileRecords;
using PluginLinkRecords;
using ProductRecords;

namespace DortaTor.Components.PluginManagerInternals
{
    /// <summary>
    /// manages plugin information specific to the GPR Software.
    /// </summary>
    public class RenteRelManager
    {
        #region Private Fields

        /// <summary>
        /// Stays null when the data file is missing or cannot be read; each lookup then fails
        /// inside its own empty catch.
        /// </summary>
        private DataSet pluginData;

        /// <summary>
        /// Built by joining strings, so the backslash separators are part of the literal.
        /// </summary>
        private readonly static string DataLocation = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DortaTor, Inc\\GPR Software\\PluginMgr.xml";
        /// <summary>
        /// Holds full paths (folder joined with file name); refilled by findInstalledPlugins.
        /// </summary>
        private readonly IList<string> _installedPlugins;
        /// <summary>
        /// Distinct folder names; no step in this class clears it.
        /// </summary>
        private readonly IList<string> _pluginFolders;
        
        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Gets the installed plugins.
        /// </summary>
        /// <value>The installed plugins.</value>
        public IList<string> InstalledPlugins => _installedPlugins;

        /// <summary>
        /// Gets the folders where the plugins are stored.
        /// </summary>
        /// <value>The plugin folders.</value>
        public IList<string> PluginFolders => _pluginFolders;

        #endregion Public Properties

        #region Public Constructors

        public RenteRelManager()
        {
            _installedPlugins = new List<string>();
            _pluginFolders = new List<string>();

            // When there is no entry assembly the match version falls back to 2.0.0; the later
            // steps are the same in both branches.
            if (Assembly.GetEntryAssembly() != null)
            {
                Version thisAssemblyVersion = Assembly.GetEntryAssembly().GetName().Version;
                Version matchVersion = new Version(thisAssemblyVersion.Major, thisAssemblyVersion.Minor, 0);
                // Must run before discovery, since both later steps read pluginData.
                load();
                IList<int> pluginIds = discoverCompatibleGPRPlugins(matchVersion);
                findInstalledPlugins(pluginIds);
            }
            else
            {
                Version matchVersion = new Version(2, 0, 0);
                load();
                IList<int> pluginIds = discoverCompatibleGPRPlugins(matchVersion);
                findInstalledPlugins(pluginIds);
            }
        }

        #endregion Public Constructors

        #region Private Methods

        /// <summary>
        /// Loads the plugin definitions.
        /// </summary>
        private void load()
        {
            // A missing file returns without setting pluginData, leaving it null.
            if (File.Exists(DataLocation))
            {
                FileStream stream = new FileStream(DataLocation, FileMode.Open, FileAccess.Read);
                try
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(adigprproduct));
                    // A deserialize error or a result that is not a DataSet lands in the catch and
                    // resets pluginData to null.
                    pluginData = (DataSet)xmlSerializer.Deserialize(stream);
                }
                catch
                {
                    pluginData = null;
                }
                finally
                {
                    // Close the stream.
                    stream.Close();
                }
            }
        }

        /// <summary>
        /// Discovers the compatible GPR plugins by matching a minimum version.
        /// </summary>
        /// <param name="requiredVersion">Version required.</param>
        /// <returns>List of compatible plugin IDs.</returns>
        private IList<int> discoverCompatibleGPRPlugins(Version requiredVersion)
        {
            IList<int> pluginIDs = new List<int>();
            try
            {
                // If pluginData is null this access throws, and the empty catch returns the empty
                // list.
                if (pluginData.Tables["upload"] != null)
                {
                    DataTable pData = pluginData.Tables["upload"].Copy();
                    if (pData != null)
                    {
                        foreach (DataRow r in pData.Rows)
                        {
                            ProductRecord gprPluginRecord = new ProductRecord(r);
                            if (gprPluginRecord != null)
                            {
                                if (gprPluginRecord.Name == "GPR Software")
                                {
                                    if (gprPluginRecord.Version <= requiredVersion)
                                    {
                                        pluginIDs.Add(gprPluginRecord.Id);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            return pluginIDs;
        }

        /// <summary>
        /// Determines which plugins are installed on the system.
        /// </summary>
        /// <param name="pluginIds">The plugin ids to look for.</param>
        private void findInstalledPlugins(IList<int> pluginIds)
        {
            // Only the file list is cleared, so repeated calls add to PluginFolders without
            // dropping entries already there.
            InstalledPlugins.Clear();

            IList<int> checkedIDs = new List<int>();

            // Search the plugin data
            try
            {
                if (pluginData.Tables["file"] != null)
                {
                    DataTable pData = pluginData.Tables["file"].Copy();
                    if (pData != null)
                    {
                        foreach (DataRow r in pData.Rows)
                        {
                            PluginLinkRow currentFile = new PluginLinkRow(r);
                            if (currentFile != null)
                            {
                                // FolderId holds the row's "uploadid", matched against the ids
                                // picked in discovery.
                                if (pluginIds.Contains(currentFile.FolderId))
                                {
                                    string pluginFolder = getPluginFolder(currentFile.FolderId);
                                    if (!PluginFolders.Contains(pluginFolder))
                                    {
                                        PluginFolders.Add(pluginFolder);
                                    }

                                    // Several link rows can share a version id; this list makes
                                    // each one add its files only once, using the folder of the
                                    // first matching row.
                                    if (!checkedIDs.Contains(currentFile.PluginId))
                                    {
                                        checkedIDs.Add(currentFile.PluginId);
                                        addPluginsForVersionID(currentFile.PluginId, pluginFolder);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Searches the database for the folder associated with the plugin id.
        /// </summary>
        /// <param name="uploadID">The upload id used to search for the folder.</param>
        /// <returns>Plugin Folder.</returns>
        private string getPluginFolder(int uploadID)
        {
            // Returned unchanged when no upload row has the id.
            string returnVal = string.Empty;

            DataTable dTable = pluginData.Tables["upload"];
            if (dTable != null)
            {
                DataTable pData = dTable.Copy();
                if (pData != null)
                {
                    foreach (DataRow r in pData.Rows)
                    {
                        PluginFolderRow upload = new PluginFolderRow(r);
                        // The loop does not stop at a match, so the last matching row's folder
                        // wins.
                        if (upload.FolderId == uploadID)
                        {
                            returnVal = upload.FolderName;
                        }
                    }
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Searches the database for all the files associated with the version id.
        /// Adds them to the list of plugins if they exist.
        /// </summary>
        /// <param name="versionID">The version id used to search for plugin files.</param>
        /// <param name="pluginFolder">The plugin folder.</param>
        private void addPluginsForVersionID(int versionID, string pluginFolder)
        {
            // Search the plugin data
            try
            {
                // Reads the "files" table, not the "file" table used for the links.
                if (pluginData.Tables["files"] != null)
                {
                    DataTable pData = pluginData.Tables["files"].Copy();
                    if (pData != null)
                    {
                        foreach (DataRow r in pData.Rows)
                        {
                            PluginFileRow pluginFile = new PluginFileRow(r);
                            if (versionID == pluginFile.LinkId)
                            {
                                // An exception on any row ends the scan but keeps paths already
                                // added; an empty folder makes Path.Combine return just the file
                                // name.
                                InstalledPlugins.Add(Path.Combine(pluginFolder, pluginFile.FileName));
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        #endregion Private Methods
    }
}
