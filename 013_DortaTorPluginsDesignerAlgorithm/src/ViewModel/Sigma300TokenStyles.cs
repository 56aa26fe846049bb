namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    /// <summary>
    /// Names of the highlighting styles the Sigma300 syntax states give their tokens.
    /// </summary>
    internal static class Sigma300TokenStyles
    {
        public const string Comment = "Comment";
        public const string ElementScope = "ElementScope";
        public const string EnumStyle = "EnumStyle";
        public const string NumberStyle = "NumberStyle";
        public const string Sigma300Class = "Sigma300Class";
        public const string String = "String";
        public const string StringValue = "StringValue";
        public const string Whitespace = "Whitespace";
    }
}
