/*
 * Wraps one module-table row as typed fields so that lookups can compare name, version and
 * revision directly.
 */
using System.Data;
using System.Globalization;

namespace DortaTor.Plugins.Cores.Sharc.DataSets
{
    class PlugInModule
    {
        public string sName;
        public string sVersion;
        public string sShortname;
        public string sRevision;
        public string sModuleDirectory;
        public string sStatus;
        public string sModuleType;
        public bool bBitmode;
        public int lProductID;

        /// <summary>
        /// Every column read here must exist, or the indexer throws. bBitmode must read as "True"
        /// or "False", or bool.Parse throws. An unparsable ProductID becomes 0.
        /// </summary>
        public PlugInModule(DataRow row)
        {
            sName = row["sName"].ToString();
            sVersion = row["sVersion"].ToString();
            sShortname = row["sShortname"].ToString();
            sRevision = row["sRevision"].ToString();
            sModuleType = row["sModuleType"].ToString();
            sModuleDirectory = row["sModuleDirectory"].ToString();
            sStatus = row["sStatus"].ToString();
            bBitmode = bool.Parse(row["bBitmode"].ToString());
            try
            {
                lProductID = int.Parse(row["ProductID"].ToString(), System.Globalization.CultureInfo.CurrentCulture);
            }
            catch
            {
                lProductID = 0;
            }
        }
    }
}
