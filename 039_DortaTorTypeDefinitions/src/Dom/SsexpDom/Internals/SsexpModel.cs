/*
 * Model root that holds one ISsexpProcessor. Validate returns an AdiError with an invalid-document
 * entry, keyed by the given prefix plus the Ssexp model prefix, when Processor is null, and adds
 * nothing otherwise.
 */
using DortaTor.TypeDefinitions.Properties;

namespace DortaTor.TypeDefinitions.Dom.SsexpDom.Internals
{
    /// <summary>
    ///     Represents the Ssexp Model Root
    /// </summary>
    public sealed class SsexpModel : ISsexpModel, IValidateCapable
    {
        private ISsexpProcessor _processor;

        /// <inheritdoc />
        public ISsexpProcessor Processor
        {
            get { return _processor; }
            set { _processor = value; }
        }

        /// <inheritdoc />
        public AdiError Validate(string prefix = "")
        {
            var errors = new AdiError();
            if (Processor == null)
                errors.AddError(prefix + Resources.SsexpModel_Prefix, Resources.Validation_ErrorFormatString101_InvalidDocument_FormatString);
            return errors;
        }
    }
}
