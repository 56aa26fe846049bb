/*
 * Declares the abstract license contract: a category, execute and insert permissions, an expiry
 * message and a validity check, all supplied by subclasses.
 */
namespace DortaTor.TypeDefinitions.Plugins
{
    public abstract class BaseLicense : ILicense
    {
        /// <inheritdoc />
        public abstract string LicenseCategory { get; }

        /// <inheritdoc />
        public abstract bool CanExecute { get; }

        /// <inheritdoc />
        public abstract bool CanInsert { get;  }

        /// <inheritdoc />
        public abstract string ExpiryMessage { get; }

        /// <inheritdoc />
        public abstract bool IsValid();
    }
}
