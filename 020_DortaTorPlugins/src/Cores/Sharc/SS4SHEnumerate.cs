/*
 * Loads a registry XML file from the common application-data folder into a DataSet. It remaps that
 * file's installation-path table into a module table, then derives a table of available tools from
 * the module table. The constructor builds these three in that order, and the cached tables are
 * never reloaded. Public methods query the cached tables to list toolchain modules with a status,
 * check for a qualifying SIGST80 entry, and choose a tool by highest version or by name.
 */
using DortaTor.Plugins.Cores.Sharc.DataSets;
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;

namespace DortaTor.Plugins.Cores.Sharc
{
    public class SS4SHEnumerate
    {
        /* Private Variables */
        private string sToolPath;
        private string sToolName;
        /// <summary>
        /// Null when the registry file cannot be opened or deserialized. Lookups that read it then
        /// return their empty or -1 results.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Values are placed by position in ReadModulesInfo, so a column such as sVersion or
        /// sModuleDirectory does not hold the Product field of the same name.
        /// </summary>
        private DataTable dtModules;
        /// <summary>
        /// Only MODULE-typed module rows are copied in, so sTagName is always "MODULE".
        /// </summary>
        private DataTable dtAvailableTools;

        /* Constructors */
        public SS4SHEnumerate()
        {
            // ReadModulesInfo reads ds, and CreateDataTableForGeneratedTools reads dtModules.
            // Reordering these calls would leave the later tables empty.
            ds = GetMainFileData();
            dtModules = ReadModulesInfo();
            dtAvailableTools = CreateDataTableForGeneratedTools();
        }

        /* Private Routines */
        private string GetRegistryFilename()
        {
            return "RegistryFile.xml";
        }

        private string GetRegistryFile()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DortaTor\\SigmaStudio\\" + GetRegistryFilename();
        }

        private string GetManifestFilename()
        {
            return "ManifestFile.xml";
        }

        private string GetManifestFile()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DortaTor\\SigmaStudio\\" + GetManifestFilename();
        }

        /// <summary>
        /// Opens the file read-only, deserializes it and casts the result to DataSet. A failed
        /// open, deserialization or cast returns null, and the stream is closed on both later
        /// paths.
        /// </summary>
        private DataSet GetMainFileData()
        {
            DataSet retDs = new DataSet();
            XmlSerializer serializer = new XmlSerializer(typeof(adigprproduct));
            /* FILE IO */
            FileStream fs;
            try
            {
                fs = new FileStream(GetRegistryFile(), System.IO.FileMode.Open, System.IO.FileAccess.Read);
            }
            catch
            {
                return null;
            }
            try
            {
                retDs = (DataSet)serializer.Deserialize(fs);
            }
            catch
            {
                fs.Close();
                return null;
            }
            fs.Close();
            return retDs;
        }

        /// <summary>
        /// ReadModulesInfo adds rows as object arrays, so this column order decides where each
        /// value lands.
        /// </summary>
        private static DataTable CreateModuleTable()
        {
            DataTable dtPlugInModule = new DataTable("ModuleConfiguration")
            {
                Columns = { "sModuleType", "sName", "sModuleDirectory", "sVersion", "sStatus", "sRevision", "sShortname", "bBitmode", "ProductID", "NONSHOWN", "NONSHOWN2" }
            };
            return dtPlugInModule;
        }

        /// <summary>
        /// Each installation-path row becomes a Product whose fields fill the columns by position.
        /// For example, sDefaultModule goes to sModuleType, sShort to sName, iSiliconRevision to
        /// sModuleDirectory and sFamily to sVersion, continuing through sDirectory to NONSHOWN2.
        /// </summary>
        private DataTable ReadModulesInfo()
        {
            DataTable dtIn = CreateModuleTable();
            if (ds != null)
            {
                // Any exception ends the scan, but rows added so far stay in the returned table.
                try
                {
                    if (ds.Tables["sInstallationPath"] != null)
                    {
                        DataTable dtTempModule = ds.Tables["sInstallationPath"].Copy();
                        if (dtTempModule != null)
                        {
                            foreach (DataRow row in dtTempModule.Rows)
                            {
                                Product Prod_Row = new Product(row);
                                // A TOOLCHAIN product survives only if its revision list names
                                // 21.4 or 21.5. Other products have a null sTmp and are always
                                // kept.
                                if (Prod_Row.sTmp != "21.3" && Prod_Row.sTmp != "Visual DSP 4.0 Cassandra")
                                {
                                    dtIn.Rows.Add(new object[] { Prod_Row.sDefaultModule, Prod_Row.sShort, Prod_Row.iSiliconRevision, Prod_Row.sFamily, Prod_Row.sBitmode, Prod_Row.sCore, Prod_Row.sProcessor, Prod_Row.IsValidModule.ToString(CultureInfo.CurrentCulture), Prod_Row.lProductCore.ToString(CultureInfo.CurrentCulture), Prod_Row.sSiliconRevisions, Prod_Row.sDirectory });
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            return dtIn;
        }

        /// <summary>
        /// Returns the selected product ID of the first row in the second table whose core ID
        /// matches. Returns -1 on no match or on any exception, including a null ds.
        /// </summary>
        private int GetProductIDByProductCoreID(int iProductCoreID)
        {
            int iReturn = -1;
            try
            {
                if (ds.Tables[0x1] != null)
                {
                    DataTable dtProductTable = ds.Tables[0x1].Copy();
                    if (dtProductTable != null)
                    {
                        foreach (DataRow row in dtProductTable.Rows)
                        {
                            ProductSelection Prod_Row = new ProductSelection(row);
                            if (Prod_Row != null && Prod_Row.lProductCore == iProductCoreID)
                            {
                                iReturn = Prod_Row.lSelProductID;
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return iReturn;
        }

        /// <summary>
        /// Collects the module names of all rows in the third table whose product ID equals
        /// iModuleID. An exception returns whatever was gathered so far.
        /// </summary>
        private ArrayList GetSelModuleByModules(int iModuleID)
        {
            ArrayList arRetList = new ArrayList();
            try
            {
                if (ds.Tables[0x2] != null)
                {
                    DataTable dtSelTable = ds.Tables[0x2].Copy();
                    if (dtSelTable != null)
                    {
                        foreach (DataRow row in dtSelTable.Rows)
                        {
                            SelModule Sel_ProdRow = new SelModule(row);
                            if (Sel_ProdRow != null && Sel_ProdRow.lProductID == iModuleID)
                            {
                                arRetList.Add(Sel_ProdRow.sModule);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return arRetList;
        }

        /// <summary>
        /// Returns the ProductID of the first row whose name, version and revision all match
        /// exactly, else -1. bBitmode here was written by ReadModulesInfo as "True" or "False", so
        /// parsing inside PlugInModule succeeds.
        /// </summary>
        private int GetModuleIDByVersion(string sModuleName, string sVersion, string sRevision)
        {
            int iModuleID = -1;
            if (dtModules != null)
            {
                foreach (DataRow row in dtModules.Rows)
                {
                    PlugInModule PIM_Row = new PlugInModule(row);
                    if (PIM_Row != null && PIM_Row.sName == sModuleName && PIM_Row.sVersion == sVersion && PIM_Row.sRevision == sRevision)
                    {
                        iModuleID = PIM_Row.lProductID;
                        break;
                    }
                }
            }
            return iModuleID;
        }

        /// <summary>
        /// Matches on name and version only, and returns the first match's sShortname cell or an
        /// empty string.
        /// </summary>
        private string GetFilenameByShortname(string sShortname, string sVersion)
        {
            string sRet = string.Empty;
            if (dtModules != null)
            {
                foreach (DataRow row in dtModules.Rows)
                {
                    PlugInModule PIM_Row = new PlugInModule(row);
                    if (PIM_Row != null && PIM_Row.sName == sShortname && PIM_Row.sVersion == sVersion)
                    {
                        sRet = PIM_Row.sShortname;
                        break;
                    }
                }
            }
            return sRet;
        }

        /* Public Routines */
        public bool IsValidSIGST80()
        {
            bool bReturn = false;
            Version verCurrent = new Version("1.9.0.0");
            DataTable dtModuleInfo = GetPlugInModuleList();
            foreach (DataRow row in dtModuleInfo.Rows)
            {
                Version verNew = new Version(row["sVersion"].ToString());
                if ((row["sName"].ToString() == "SIGST80") && (verNew >= verCurrent) && (row["bBitmode"].ToString() == "True"))
                {
                    bReturn = true;
                    break;
                }
            }
            return bReturn;
        }

        public string GetDefaultSelection()
        {
            string retVal = string.Empty;
            Version verHighest = new Version("4.10.0.0");
            foreach (DataRow row in dtAvailableTools.Rows)
            {
                if (row["sTagName"].ToString() == "MODULE" && new Version(row["sVersion"].ToString()) >= verHighest)
                {
                    verHighest = new Version(row["sVersion"].ToString());
                    retVal = row["sInstallationPath"].ToString();
                }
            }
            return retVal;
        }

        /// <summary>
        /// Lists TOOLCHAIN rows that have a revision and reuses the bBitmode column as a status.
        /// The status is "True", or a warning when another same-named TOOLCHAIN row has a higher
        /// version. It is also a warning when a row has an equal version while this row's revision
        /// is "CVS Tip" and the other row's revision differs.
        /// </summary>
        public DataTable GetPlugInModuleList()
        {
            DataTable dtPlugInModule = new DataTable("ModuleConfiguration");
            dtPlugInModule.Columns.Add("sName");
            dtPlugInModule.Columns.Add("sVersion");
            dtPlugInModule.Columns.Add("sRevision");
            dtPlugInModule.Columns.Add("sShortname");
            dtPlugInModule.Columns.Add("bBitmode");
            if (dtModules != null)
            {
                foreach (DataRow rowModule in dtModules.Rows)
                {
                    if (rowModule["sModuleType"].ToString() == "TOOLCHAIN" && !string.IsNullOrEmpty(rowModule["sRevision"].ToString()))
                    {
                        Version verCurrent = new Version(rowModule["sVersion"].ToString());
                        string sRevision = rowModule["sRevision"].ToString();
                        string bValid = "True";
                        // The inner scan also covers rows with an empty revision, so those rows
                        // can mark others even though they are not listed themselves.
                        foreach (DataRow rowModuleChk in dtModules.Rows)
                        {
                            if (rowModuleChk["sModuleType"].ToString() == "TOOLCHAIN" && rowModuleChk["sName"].ToString() == rowModule["sName"].ToString())
                            {
                                Version verNew = new Version(rowModuleChk["sVersion"].ToString());
                                string sNewRevision = rowModuleChk["sRevision"].ToString();
                                // A row compared with itself never matches, since its version and
                                // revision are equal. For example, with X at 2.0 and 2.1, only the
                                // 2.0 row gets the warning.
                                if ((verNew > verCurrent) || ((verNew == verCurrent) && (sRevision == "CVS Tip") && (sRevision != sNewRevision)))
                                {
                                    bValid = "This module is of a lower or same version of another module.  It may not function as expected.";
                                    break;
                                }
                            }
                        }
                        dtPlugInModule.Rows.Add(new object[] { rowModule["sName"].ToString(), rowModule["sVersion"].ToString(), rowModule["sRevision"].ToString(), rowModule["sShortname"].ToString(), bValid });
                    }
                }
            }
            return dtPlugInModule;
        }

        /// <summary>
        /// Copies rows whose sModuleType and sModuleDirectory both equal "MODULE". NONSHOWN becomes
        /// the installation path, NONSHOWN2 becomes sShortname, and bBitmode is fixed to "True".
        /// </summary>
        private DataTable CreateDataTableForGeneratedTools()
        {
            DataTable dtGeneratedTools = new DataTable();
            dtGeneratedTools.Columns.Add("sInstallationPath");
            dtGeneratedTools.Columns.Add("sVersion");
            dtGeneratedTools.Columns.Add("sModuleType");
            dtGeneratedTools.Columns.Add("sShortname");
            dtGeneratedTools.Columns.Add("bBitmode");
            dtGeneratedTools.Columns.Add("sTagName");
            if (dtModules != null)
            {
                foreach (DataRow row in dtModules.Rows)
                {
                    if (row["sModuleType"].ToString() == "MODULE" && row["sModuleDirectory"].ToString() == "MODULE")
                    {
                        dtGeneratedTools.Rows.Add(new object[] { row["NONSHOWN"], row["sVersion"], row["sModuleType"], row["NONSHOWN2"], "True", row["sModuleType"] } );
                    }
                }
            }
            return dtGeneratedTools;
        }
        public ArrayList GetToolChainList()
        {
            ArrayList arNameList = new ArrayList();
            Version verHighest = new Version("4.10.0.0");
            foreach (DataRow row in dtAvailableTools.Rows)
            {
                if (row["sTagName"].ToString() == "MODULE" && new Version(row["sVersion"].ToString()) >= verHighest)
                {
                    arNameList.Add(row["sInstallationPath"]);
                }
            }
            return arNameList;
        }

        /// <summary>
        /// The first pass picks the highest version as GetDefaultSelection does. The second pass
        /// overrides that choice with the first exact installation-path match. Both passes store
        /// the chosen name and path in sToolName and sToolPath and return that tool's sShortname.
        /// </summary>
        public string GetToolChainPath(string sToolChain)
        {
            string strRetVal = string.Empty;
            Version verHighest = new Version("4.10.0.0");
            foreach (DataRow row in dtAvailableTools.Rows)
            {
                if (row["sTagName"].ToString() == "MODULE" && new Version(row["sVersion"].ToString()) >= verHighest)
                {
                    verHighest = new Version(row["sVersion"].ToString());
                    sToolName = row["sInstallationPath"].ToString();
                    sToolPath = row["sShortname"].ToString();
                    strRetVal = sToolPath;
                }
            }
            // If sToolChain matches nothing, the first pass's choice stands. If neither pass finds
            // a row, the result is empty and the fields keep their earlier values.
            foreach (DataRow row in dtAvailableTools.Rows)
            {
                if (row["sInstallationPath"].ToString() == sToolChain)
                {
                    sToolName = row["sInstallationPath"].ToString();
                    sToolPath = row["sShortname"].ToString();
                    strRetVal = sToolPath;
                    break;
                }
            }

            return strRetVal;
        }

    }
}
