/*
 * Decodes a source filter selection into one target filter code from 0 to 18, or -1 when nothing
 * matches. FilterType chooses the family. For codes 1, 2, 3 and 10, a second key (HPFilters,
 * APFilters, LSFilters or Switch) picks the member, and a member value with no case breaks out to
 * the final -1.
 */
namespace DortaTor.Components.ToolMigrator.Mapping
{
    using System;
    using System.Collections;
    using System.Globalization;

    public static class SecondOrderMultiCommon
    {
        /// <summary>
        /// Missing keys convert to 0, so a table without FilterType returns 1. Examples: FilterType
        /// 2 with APFilters 3 returns 7; FilterType 3 with LSFilters 0 returns 8.
        /// </summary>
        public static int GetFilterType(Hashtable parameters)
        {
            int value = Convert.ToInt32(parameters["FilterType"], CultureInfo.CurrentCulture);
            switch (value)
            {
                case 0:
                    return 1;
                case 1:
                    switch (Convert.ToInt32(parameters["HPFilters"], CultureInfo.CurrentCulture))
                    {
                        case 0:
                            return 3;
                        case 1:
                            return 2;
                        default:
                            break;
                    }
                    // An HPFilters value other than 0 or 1 leaves this case and ends in -1.
                    break;
                case 2:
                    switch (Convert.ToInt32(parameters["APFilters"], CultureInfo.CurrentCulture))
                    {
                        case 0:
                            return 4;
                        case 1:
                            return 5;
                        case 2:
                            return 6;
                        case 3:
                            return 7;
                        default:
                            break;
                    }
                    break;
                case 3:
                    switch (Convert.ToInt32(parameters["LSFilters"], CultureInfo.CurrentCulture))
                    {
                        case 0:
                            return 8;
                        case 1:
                            return 9;
                        case 2:
                            return 10;
                        case 3:
                            return 11;
                        default:
                            break;
                    }
                    break;
                case 4:
                    return 12;
                case 5:
                    return 13;
                case 6:
                    return 14;
                case 7:
                    return 15;
                // FilterType 8 is the only code that maps to 0.
                case 8:
                    return 0;
                case 9:
                    return 16;
                case 10:
                    switch (Convert.ToInt32(parameters["Switch"], CultureInfo.CurrentCulture))
                    {
                        case 0:
                            return 17;
                        case 1:
                            return 18;
                        default:
                            break;
                    }
                    break;

                default:
                    break;
            }
            // Any FilterType outside 0 to 10, or an unmatched member key, lands here;
            // ComputeProperty turns this -1 into 0.
            return -1;
        }
    }
}
