/*
 * Spacing of a frequency array, with explicit values 0 to 2.
 */
namespace DortaTor.TypeDefinitions.Data
{
    public enum EFrequencyArrayType
    {
        Logarithmic = 0,
        Linear = 1,
        Exponential = 2
    }
}
