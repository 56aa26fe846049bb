/*
 * Holds a numeric-array abstract parameter whose Values list TableSize resizes by trimming from
 * the end or padding with zeros. A new entry starts with ten zeros.
 */
namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    using System.Collections.Generic;
    using System.Linq;

    public class NumericArrayParameterEntry : AbstractParameterEntry
    {
        private readonly int defaultTableSize = 10;

        private int tableSize;

        private List<double> values;

        public NumericArrayParameterEntry(string parameterName)
            : base(parameterName)
        {
            // Values must exist before TableSize is set, because the TableSize setter resizes it.
            this.Values = new List<double>();
            this.TableSize = this.defaultTableSize;
        }

        public int TableSize
        {
            get
            {
                return this.tableSize;
            }

            set
            {
                // The resize below runs even when the size is unchanged.
                this.SetProperty(ref this.tableSize, value, "TableSize");

                // Remove table entries
                while (this.Values.Count > 0 && this.tableSize < this.Values.Count)
                {
                    this.Values.RemoveAt(this.Values.Count - 1);
                }

                // Add table entries
                while (this.tableSize > this.Values.Count)
                {
                    this.Values.Add(0);
                }

                this.NotifyPropertyChanged("Values");
            }
        }

        public List<double> Values
        {
            get { return this.values; }

            // Replacing the list leaves TableSize as it was, so the two can differ until TableSize
            // is set again.
            set
            {
                this.values = value;
                this.NotifyPropertyChanged("Values");
            }
        }
    }
}
