/*
 * Holds a string-list abstract parameter both as comma-separated text in StringEntry and as the
 * parsed items in Values. Setting StringEntry reparses the text into Values, while setting Values
 * leaves StringEntry untouched.
 */
namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    using System.Collections.Generic;

    public class ListParameterEntry : AbstractParameterEntry
    {
        private string stringEntry = "0";

        private List<string> values;

        public ListParameterEntry(string parameterName)
            : base(parameterName)
        {
            this.Values = new List<string> { "0" };
        }

        public List<string> Values
        {
            get { return this.values; }
            set { this.values = value; this.NotifyPropertyChanged("Values"); }
        }

        public string StringEntry
        {
            get
            {
                return this.stringEntry;
            }

            set
            {
                // Equal text is ignored, so setting the initial "0" again neither reparses nor
                // notifies.
                if (this.stringEntry != value)
                {
                    this.stringEntry = value;
                    this.UpdateListFromString();
                    // Only "Values" is raised, which is the property name the parameter view model
                    // forwards to the manager.
                    this.NotifyPropertyChanged("Values");
                }
            }
        }

        /// <summary>
        /// Refills the existing list in place, dropping blank items and trimming the rest, e.g. "
        /// a, ,b" gives {"a", "b"}.
        /// </summary>
        private void UpdateListFromString()
        {
            this.Values.Clear();
            foreach (string value in this.stringEntry.Split(','))
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    this.Values.Add(value.Trim());
                }
            }
        }
    }
}
