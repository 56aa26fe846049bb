/*
 * Numbers the framework kinds starting from 1, and declares an interface that exposes
 * integer-keyed regions kept in key order.
 */
using System.Collections.Generic;

namespace DortaTor.Plugins.Cores.Sigma300
{
    public enum S300FrameworkType
    {
        DefaultFramework = 1,
        IRQWORKAROUNDA,
        IRQWORKAROUNDB,
        DefaultMultirateFW,

        /// <summary>
        /// This alias equals DefaultMultirateFW, which is 4 when counting from DefaultFramework =
        /// 1, so a newer kind needs this alias moved to it.
        /// </summary>
        MaxFramewokVersion = DefaultMultirateFW,
    }

    public interface IMultiRateFramework
    {
        SortedDictionary<int, KeyValuePair<double, int>> MultiRateRegions { get; }
    }



}
