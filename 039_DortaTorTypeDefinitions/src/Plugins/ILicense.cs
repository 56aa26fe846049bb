/*
 * License category with execute and insert permissions, an expiry message and a validity check.
 */
namespace DortaTor.TypeDefinitions.Plugins
{
    public interface ILicense
    {
        string LicenseCategory { get; }

        bool CanExecute { get; }

        bool CanInsert { get; }

        string ExpiryMessage { get; }

        bool IsValid();
    }
}
