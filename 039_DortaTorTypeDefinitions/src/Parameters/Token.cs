namespace DortaTor.TypeDefinitions.Parameters
{
    /// <summary>
    /// Names and messages of the string parameter's validation errors.
    /// </summary>
    internal static class Token
    {
        internal const string Property_name = "Name";
        internal const string Name_is_required = "A name is required.";
    }
}
