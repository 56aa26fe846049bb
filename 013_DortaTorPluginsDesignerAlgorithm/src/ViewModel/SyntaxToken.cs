namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    /// <summary>
    /// A single token produced from script text; Key holds the token type and Value the matched
    /// text, with position given both as line/column and as start/end offsets.
    /// </summary>
    public class SyntaxToken
    {
        /// <summary>
        /// Gets or sets the Key (type)
        /// </summary>
        public string Key
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Value (text)
        /// </summary>
        public string Value // text
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Line of the token
        /// </summary>
        public int Line
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Column of the token
        /// </summary>
        public int Column
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Length of the token
        /// </summary>
        public int Length
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the StartOffset of the token
        /// </summary>
        public int StartOffset
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the EndOffset of the token
        /// </summary>
        public int EndOffset
        {
            get;
            set;
        }
    }
}
