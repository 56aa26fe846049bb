namespace DortaTor.TypeDefinitions
{
    /// <summary>
    /// Validation contract to attach with programming that needs to have the condition check.
    /// </summary>
    public interface IValidateCapable
    {
        /// <summary>
        /// Validates the specified prefix.
        /// </summary>
        /// <param name="prefix">The prefix string that helps in knowing the validation string</param>
        /// <returns>Category and error messages</returns>
        AdiError Validate(string prefix = "");
    }
}
