/*
 * Orders CellResourceUsage objects largest first, comparing ProgramMemory, then Dm0Memory, then
 * Dm1Memory, each only when all earlier fields tie.
 */
using System.Collections;
using System.Collections.Generic;
using Sigma300;
using Sigma300Core.Statistics;

namespace Sigma300Core.Comparers
{
    internal class CellResourceUsageComparer : IComparer
    {
        /// <summary>
        /// Returns 1 when k holds more, so i sorts after k: with ProgramMemory 10 for i and 20 for
        /// k the result is 1. Both arguments must be CellResourceUsage, since the as casts give
        /// null otherwise.
        /// </summary>
        public int Compare(object i, object k)
        {
            if ((k as CellResourceUsage).ProgramMemory > (i as CellResourceUsage).ProgramMemory)
            {
                return 1;
            }
            if ((k as CellResourceUsage).ProgramMemory < (i as CellResourceUsage).ProgramMemory)
            {
                return -1;
            }
            if ((k as CellResourceUsage).Dm0Memory > (i as CellResourceUsage).Dm0Memory)
            {
                return 1;
            }
            if ((k as CellResourceUsage).Dm0Memory < (i as CellResourceUsage).Dm0Memory)
            {
                return -1;
            }
            if ((k as CellResourceUsage).Dm1Memory > (i as CellResourceUsage).Dm1Memory)
            {
                return 1;
            }
            if ((k as CellResourceUsage).Dm1Memory < (i as CellResourceUsage).Dm1Memory)
            {
                return -1;
            }
            return 0;
        }
    }
}
