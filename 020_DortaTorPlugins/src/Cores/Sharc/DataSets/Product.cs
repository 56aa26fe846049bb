/*
 * Turns one row of the loaded registry data into a product record. A few optional columns fall
 * back to empty strings. The record checks whether the product's tool file exists on disk and
 * derives a revision tag that decides whether the row is kept in the module table.
 */
using System;
using System.Data;
using System.IO;

namespace DortaTor.Plugins.Cores.Sharc.DataSets
{
    class Product
    {
        public string sID;
        public string sProductName;
        public string sShort;
        public string sFamily;
        public string sProcessor;
        public string sCore;
        public string sTmp;
        public string iSiliconRevision;
        public string sTool;
        public string sSiliconRevision;
        public string sSiliconRevisions;
        public string sDirectory;
        public string sBitmode;
        public int lProductCore;
        public string sDefaultModule;
        public bool IsValidModule;

        /// <summary>
        /// Only sID, sShort, sProcessor and sCore are guarded. A missing column for any other field
        /// throws out of the constructor.
        /// </summary>
        public Product(DataRow row)
        {
            // Assign
            try
            {
                sID = row["sID"].ToString();
            }
            catch
            {
                sID = string.Empty;
            }
            sProductName = row["sProductName"].ToString();
            try
            {
                sShort = row["sShort"].ToString();
            }
            catch
            {
                sShort = string.Empty;
            }
            sFamily = row["sFamily"].ToString();
            try
            {
                sProcessor = row["sProcessor"].ToString();
            }
            catch
            {
                sProcessor = string.Empty;
            }
            try
            {
                sCore = row["sCore"].ToString();
            }
            catch
            {
                sCore = string.Empty;
            }
            sDefaultModule = row["DefaultModule"].ToString();
            iSiliconRevision = row["iSiliconRevision"].ToString();
            sTool = row["sTool"].ToString();
            sSiliconRevision = row["sSiliconRevision"].ToString();
            sSiliconRevisions = row["sSiliconRevisions"].ToString();
            sDirectory = row["sDirectory"].ToString();
            sBitmode = row["sBitmode"].ToString();
            // A missing column and an unparsable value both leave lProductCore at 0.
            if (row.Table.Columns.Contains("lProductCore"))
            {
                int tmp;
                if (int.TryParse(row["lProductCore"].ToString(), out tmp))
                {
                    lProductCore = tmp;
                }
            }
            else
            {
                lProductCore = 0;
            }
            // A product is valid only when its tool file exists and its sID is non-empty.
            IsValidModule = IsValidDevice(sDirectory, sTool);
            if (string.IsNullOrEmpty(sID))
            {
                IsValidModule = false;
            }
            // For TOOLCHAIN products the later checks win. sTmp ends as the 21.5 label if that
            // revision is listed, else "21.4", else "21.3", else the default label. For example,
            // "21.3;21.4" gives "21.4". For any other module type sTmp stays null.
            string sTmpModule = sDefaultModule;
            switch (sTmpModule)
            {
                case "TOOLCHAIN":
                    sTmp = "Visual DSP 4.0 Cassandra";
                    sTmp = sSiliconRevisions.Contains("21.3") ? "21.3" : sTmp;
                    sTmp = sSiliconRevisions.Contains("21.4") ? "21.4" : sTmp;
                    sTmp = sSiliconRevisions.Contains("21.5") ? "VisualDSP 4.1 azura" : sTmp;
                    break;
            }
        }

        /// <summary>
        /// Concatenates the directory, a fixed infix and the tool name without inserting a
        /// separator, so the exact ending of strLocation decides the path. Returns whether that
        /// file exists.
        /// </summary>
        private static bool IsValidDevice(string strLocation, string tool)
        {
            bool bValid = false;
            FileInfo fi = new FileInfo(strLocation + "sers" + tool);
            if (fi.Exists == true)
            {
                bValid = true;
            }
            return bValid;
        }
    }
}
