using System;
using System.Data;
using System.Globalization;

namespace ProductRecords
{
    internal class ProductRecord
    {
        private int _id;

        /// <summary>
        /// Gets the upload id.
        /// </summary>
        /// <value>The upload id.</value>
        public int Id => _id;

        private void SetId(int value)
        {
            _id = value;
        }

        private string _name;

        /// <summary>
        /// Gets the name of the product.
        /// </summary>
        /// <value>The name of the product.</value>
        public string Name => _name;

        private void SetName(string value)
        {
            _name = value;
        }

        private Version _version;

        /// <summary>
        /// Gets the minimum required version.
        /// </summary>
        /// <value>The minimum version.</value>
        public Version Version => _version;

        private void SetVersion(Version value)
        {
            _version = value;
        }

        /// <summary>
        /// Each field falls back on its own, so one bad column does not lose the others.
        /// </summary>
        public ProductRecord(DataRow row)
        {
            _id = -1;
            _name = string.Empty;

            try
            {
                // A missing or unparsable uploadid gives 0, which replaces the initial -1.
                SetId(int.Parse(row["uploadid"].ToString(), CultureInfo.CurrentCulture));
            }
            catch
            {
                SetId(0);
            }

            try
            {
                SetName(row["productName"].ToString());
            }
            catch
            {
                SetName(string.Empty);
            }

            try
            {
                SetVersion(new Version(row["minversion"].ToString()));
            }
            catch
            {
                SetVersion(new Version("0.0.0.0"));
            }
        }
    }
}
