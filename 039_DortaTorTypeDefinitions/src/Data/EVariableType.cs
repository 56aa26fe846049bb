/*
 * Variable kinds with explicit values 0 to 6; None is 6, so the enum's default value is Integer.
 */
namespace DortaTor.TypeDefinitions.Data
{
    public enum EVariableType
    {
        Integer = 0,        
        Numeric = 1,        
        Boolean = 2,        
        NumericBuffer = 3,
        List = 4,
        DoubleCollection = 5,
        None = 6,
    }
}
