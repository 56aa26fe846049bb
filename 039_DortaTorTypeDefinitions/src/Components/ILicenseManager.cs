namespace DortaTor.TypeDefinitions.Components
{
    /// <summary>
    /// License Manager contract
    /// </summary>
    public interface ILicenseManager : IBaseComponent
    {
        /// <summary>
        /// The CanExecute function - This should be called before execution to handle graceful license expiry.
        /// </summary>
        /// <param name="licenseCategory">ED, mandatory field</param>
        /// <returns> Bool : True (if all conditions pass)</returns>
        bool CanExecute(string licenseCategory);

        /// <summary>
        /// The CanInsert function - This should be called before each module insertion.
        /// Returns the output if the module must be inserted or not. Also keeps track of
        /// the module limit to enforce "exceeds limits" type of licenses.
        /// </summary>
        /// <param name="licenseCategory">ED, mandatory field</param>
        /// <returns> Bool : True (if all conditions pass)</returns>
        bool CanInsert(string licenseCategory);

        /// <summary>
        /// The LicenseExpiryMessage method - Returns a message tailored specifically to the
        /// License category and its expiry conditions
        /// Should be called inside LicenseExpiredHandler
        /// </summary>
        /// <param name="licenseCategory">ED, mandatory field</param>
        /// <returns>License Expiry message string</returns>
        string LicenseExpiryMessage(string licenseCategory);
    }
}
