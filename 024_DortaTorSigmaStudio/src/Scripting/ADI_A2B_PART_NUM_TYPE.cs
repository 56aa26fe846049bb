/*
 * Gives each A2B part an int code from 0 through 19 with no gaps.
 */
#nullable disable
namespace DortaTor.SigmaStudio.Scripting
{
    /// <summary>Types of A2B Parts</summary>
    public enum ADI_A2B_PART_NUM_TYPE : int
    {
        /// <summary>
        /// The order does not follow the part numbers: AD2410 is 0, AD2401 is 1 and AD2425 is 4.
        /// </summary>
        ADI_A2B_AD2410 = 0,

        ADI_A2B_AD2401 = 1,

        ADI_A2B_AD2402 = 2,

        ADI_A2B_AD2403 = 3,

        ADI_A2B_AD2425 = 4,

        ADI_A2B_AD2421 = 5,

        ADI_A2B_AD2422 = 6,

        ADI_A2B_AD2428 = 7,

        ADI_A2B_AD2426 = 8,

        ADI_A2B_AD2427 = 9,

        ADI_A2B_AD2429 = 10,

        ADI_A2B_AD2420 = 11,

        ADI_A2B_AD2423 = 12,

        /// <summary>
        /// Members from AD2435 (13) through AD2437 (19) name AD243x parts.
        /// </summary>
        ADI_A2B_AD2435 = 13,

        ADI_A2B_AD2433 = 14,

        ADI_A2B_AD2431 = 15,

        ADI_A2B_AD2432 = 16,

        ADI_A2B_AD2430 = 17,

        ADI_A2B_AD2438 = 18,

        ADI_A2B_AD2437 = 19,

    }
}
