/*
 * Data formats a value can take: target-defined, hexadecimal, two float precisions, a 32-bit
 * integer, then fixed-point members whose two numbers sum to 32, ending with one whose numbers sum
 * to 64.
 */
namespace DortaTor.TypeDefinitions.Data
{
    public enum EDataFormat
    {
        TargetDefined,
        Hexadecimal,
        SinglePrecisionFloat,
        ExtendedPrecisionFloat,
        Integer32,
        /// <summary>
        /// Values are implicit, so this member is 5, FixPoint0d32 is 36 and FixPoint2d62 is 37;
        /// inserting a member shifts every later value.
        /// </summary>
        FixPoint31d1,
        FixPoint30d2,
        FixPoint29d3,
        FixPoint28d4,
        FixPoint27d5,
        FixPoint26d6,
        FixPoint25d7,
        FixPoint24d8,
        FixPoint23d9,
        FixPoint22d10,
        FixPoint21d11,
        FixPoint20d12,
        FixPoint19d13,
        FixPoint18d14,
        FixPoint17d15,
        FixPoint16d16,
        FixPoint15d17,
        FixPoint14d18,
        FixPoint13d19,
        FixPoint12d20,
        FixPoint11d21,
        FixPoint10d22,
        FixPoint9d23,
        FixPoint8d24,
        FixPoint7d25,
        FixPoint6d26,
        FixPoint5d27,
        FixPoint4d28,
        FixPoint3d29,
        FixPoint2d30,
        FixPoint1d31,
        FixPoint0d32,
        FixPoint2d62
    }
}
