/*
 * Represents a named run of reserved register bits; Update ignores every value and returns false,
 * so callers cannot change it.
 */
namespace DortaTor.TypeDefinitions.Data
{
    public class ReservedRegisterProperty : BaseRegisterProperty
    {
        #region Constructor

        public ReservedRegisterProperty(string propertyName, int numberOfBits)
        {
            Name = propertyName;
            BitLength = numberOfBits;
            Update(0);
        }
        #endregion

        public override bool Update(object value)
        {
            return false;
        }

    }
}
