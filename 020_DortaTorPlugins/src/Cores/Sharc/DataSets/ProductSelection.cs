/*
 * Reads the product-core and selected-product IDs from one row of a product selection table,
 * turning each missing or unparsable value into 0.
 */
using System.Data;
using System.Globalization;

namespace DortaTor.Plugins.Cores.Sharc.DataSets
{
    class ProductSelection
    {
        public int lProductCore;
        public int lSelProductID;

        /// <summary>
        /// Because 0 is the fallback, a lookup for core ID 0 also matches rows whose value failed
        /// to parse.
        /// </summary>
        public ProductSelection(DataRow row)
        {
            try
            {
                lProductCore = int.Parse(row["lProductCore"].ToString(), System.Globalization.CultureInfo.CurrentCulture);
            }
            catch
            {
                lProductCore = 0;
            }
            try
            {
                lSelProductID = int.Parse(row["SelProductID"].ToString(), System.Globalization.CultureInfo.CurrentCulture);
            }
            catch
            {
                lSelProductID = 0;
            }
        }
    }
}
