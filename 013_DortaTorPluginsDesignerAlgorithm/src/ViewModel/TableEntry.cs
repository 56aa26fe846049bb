/*
 * Holds one row of a points table: a name, its point count, an incremented flag and title text,
 * plus two name-list strings that start empty.
 */
namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    public class TableEntry
    {
        public string Name
        {
            get;
            set;
        }

        public bool Incremented
        {
            get;
            set;
        }

        public int Points
        {
            get;
            set;
        }

        public string TitleText
        {
            get;
            set;
        }

        public string NameList
        {
            get;
            set;
        }

        public string NameListLong
        {
            get;
            set;
        }

        /// <summary>
        /// NameList and NameListLong are set to empty strings, so right after construction neither
        /// is null.
        /// </summary>
        public TableEntry(string name, int points, bool incremented, string title)
        {
            Name = name;
            Points = points;
            Incremented = incremented;
            TitleText = title;
            NameList = "";
            NameListLong = "";
        }
    }
}
