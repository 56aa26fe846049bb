namespace DortaTor.TypeDefinitions.Properties
{
    /// <summary>
    /// Names and messages of the validation errors of the documents and parameters.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// These are plain constants rather than resource lookups, so each message is fixed English
        /// text whatever the UI culture.
        /// </summary>
        internal const string SsexpModel_Prefix = "SsexpModel";
        internal const string HmEModel_SystemDocument = "SystemDocument";
        internal const string Validation_MessageFormat100_UnnamedSystem_FormatString = "The system has no name.";
        internal const string Validation_ErrorFormatString101_InvalidDocument_FormatString = "The document is not valid.";
        internal const string nameContainer_Value = "Name";
        internal const string value_Label = "Value";
        internal const string listAllowedValue_Label = "AllowedValues";
        internal const string minContainer_Value = "Min";
        internal const string maxContainer_Value = "Max";
        internal const string empty_error_string = "The value must not be empty.";
        internal const string empty_listelements_string = "The list has no elements.";
        internal const string max_value_error = "The value is above the maximum.";
        internal const string min_value_error = "The value is below the minimum.";
        /// <summary>
        /// Unlike the two messages above, this one concerns the range's own bounds, not a value
        /// checked against them.
        /// </summary>
        internal const string minimum_value_error = "The minimum is above the maximum.";
    }
}
