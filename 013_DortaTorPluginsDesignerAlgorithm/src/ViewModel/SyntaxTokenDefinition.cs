namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    /// <summary>
    /// Describes how a token type is recognised: either by literal Value text, optionally case
    /// sensitive, or by a regular expression when IsRegExPattern is set.
    /// </summary>
    public class SyntaxTokenDefinition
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
        public string Value// text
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
        /// Gets or sets a value indicating whether the definition is case sensitive
        /// </summary>
        public bool IsCaseSensitive
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the definition is a regular expression pattern
        /// </summary>
        public bool IsRegExPattern
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the regular expression pattern
        /// </summary>
        public string RegExPattern
        {
            get;
            set;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SyntaxTokenDefinition(string key, string value, bool isCaseSensitive = false)
        {
            // RegExPattern starts empty so literal definitions never carry a null pattern.
            RegExPattern = string.Empty;
            Key = key;
            Value = value;
            IsCaseSensitive = isCaseSensitive;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SyntaxTokenDefinition(string key, string regex, string reserved)
        {
            // The third parameter is not read; it only gives this overload a signature distinct
            // from the literal one, so passing a string selects the regex form.
            RegExPattern = string.Empty;
            Key = key;
            IsRegExPattern = true;
            RegExPattern = regex;
        }
    }
}
