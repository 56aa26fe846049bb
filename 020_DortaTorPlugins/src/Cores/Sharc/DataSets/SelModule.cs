/*
 * Pairs a module name with its product ID from one row. An unparsable SelProductID becomes 0, but
 * a missing sModuleName column throws.
 */
using System.Data;
using System.Globalization;

namespace DortaTor.Plugins.Cores.Sharc.DataSets
{
    class SelModule
    {
        public string sModule;
        public int lProductID;

        public SelModule(DataRow row)
        {
            sModule = row["sModuleName"].ToString();
            try
            {
                lProductID = int.Parse(row["SelProductID"].ToString(), System.Globalization.CultureInfo.CurrentCulture);
            }
            catch
            {
                lProductID = 0;
            }
        }
    }
}
