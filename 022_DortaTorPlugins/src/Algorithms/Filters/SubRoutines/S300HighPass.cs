/*
 * Builds a fixed, ordered list of entries looked up from StringTable and exposes it together with
 * a name, an identifier and two fixed instruction counts. The list and the identifier are static,
 * so every instance shares them. The static constructor creates the list once, and each instance
 * constructor clears and refills it with the same entries in the same order. The properties only
 * read this shared state or return constants, and nothing derives the counts from the list.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    public class S300HighPass
    {
        /// <summary>
        /// Shared by all instances. Every instance's Code property returns this same object, so a
        /// change made through one instance is seen through all of them.
        /// </summary>
        private static System.Collections.ArrayList code;
        /// <summary>
        /// Assigned only in the static constructor and never changed afterwards, so every instance
        /// reports the same value.
        /// </summary>
        private static System.Guid uniqueId;
        static S300HighPass()
        {
            // Created once per type, before the first instance constructor runs, so the Clear call
            // below always has a list to work on.
            code = new System.Collections.ArrayList();
            uniqueId = default(System.Guid);
        }
        
        /// <summary>
        /// Rebuilds the shared list rather than a per-instance copy, so creating a new instance
        /// discards any changes callers made to Code since the last construction.
        /// </summary>
        public S300HighPass()
        {
            // Without this clear, each new instance would append another full set of entries, and
            // the list would grow by 108 entries per construction.
            code.Clear();
            // Adds 108 lookups in a fixed order, some keys more than once, so position in the list
            // matters and duplicates are expected.
            code.Add(StringTable.Get(578704));
            code.Add(StringTable.Get(591944));
            code.Add(StringTable.Get(584254));
            code.Add(StringTable.Get(584860));
            code.Add(StringTable.Get(584314));
            code.Add(StringTable.Get(584356));
            code.Add(StringTable.Get(584398));
            code.Add(StringTable.Get(584440));
            code.Add(StringTable.Get(584482));
            code.Add(StringTable.Get(584524));
            code.Add(StringTable.Get(584566));
            code.Add(StringTable.Get(584608));
            code.Add(StringTable.Get(584650));
            code.Add(StringTable.Get(584692));
            code.Add(StringTable.Get(584734));
            code.Add(StringTable.Get(584776));
            code.Add(StringTable.Get(584910));
            code.Add(StringTable.Get(584956));
            code.Add(StringTable.Get(585002));
            code.Add(StringTable.Get(585030));
            code.Add(StringTable.Get(585076));
            code.Add(StringTable.Get(585120));
            code.Add(StringTable.Get(585168));
            code.Add(StringTable.Get(585210));
            code.Add(StringTable.Get(585306));
            code.Add(StringTable.Get(585342));
            code.Add(StringTable.Get(585366));
            code.Add(StringTable.Get(585408));
            code.Add(StringTable.Get(585458));
            code.Add(StringTable.Get(585510));
            code.Add(StringTable.Get(585546));
            code.Add(StringTable.Get(585568));
            code.Add(StringTable.Get(585600));
            code.Add(StringTable.Get(585650));
            code.Add(StringTable.Get(585702));
            code.Add(StringTable.Get(591134));
            code.Add(StringTable.Get(591188));
            code.Add(StringTable.Get(585030));
            code.Add(StringTable.Get(591214));
            code.Add(StringTable.Get(585120));
            code.Add(StringTable.Get(585786));
            code.Add(StringTable.Get(586076));
            code.Add(StringTable.Get(586118));
            code.Add(StringTable.Get(586186));
            code.Add(StringTable.Get(586236));
            code.Add(StringTable.Get(586298));
            code.Add(StringTable.Get(586358));
            code.Add(StringTable.Get(591248));
            code.Add(StringTable.Get(586656));
            code.Add(StringTable.Get(586572));
            code.Add(StringTable.Get(591274));
            code.Add(StringTable.Get(591306));
            code.Add(StringTable.Get(591338));
            code.Add(StringTable.Get(591366));
            code.Add(StringTable.Get(591410));
            code.Add(StringTable.Get(591490));
            code.Add(StringTable.Get(542470));
            code.Add(StringTable.Get(591522));
            code.Add(StringTable.Get(591546));
            code.Add(StringTable.Get(591580));
            code.Add(StringTable.Get(591978));
            code.Add(StringTable.Get(591654));
            code.Add(StringTable.Get(591678));
            code.Add(StringTable.Get(591714));
            code.Add(StringTable.Get(591742));
            code.Add(StringTable.Get(591786));
            code.Add(StringTable.Get(592016));
            code.Add(StringTable.Get(591864));
            code.Add(StringTable.Get(591906));
            code.Add(StringTable.Get(587410));
            code.Add(StringTable.Get(587444));
            code.Add(StringTable.Get(587468));
            code.Add(StringTable.Get(587492));
            code.Add(StringTable.Get(587532));
            code.Add(StringTable.Get(587556));
            code.Add(StringTable.Get(542470));
            code.Add(StringTable.Get(587600));
            code.Add(StringTable.Get(441324));
            code.Add(StringTable.Get(587622));
            code.Add(StringTable.Get(587656));
            code.Add(StringTable.Get(447634));
            code.Add(StringTable.Get(587696));
            code.Add(StringTable.Get(542470));
            code.Add(StringTable.Get(587742));
            code.Add(StringTable.Get(587784));
            code.Add(StringTable.Get(542470));
            code.Add(StringTable.Get(376738));
            code.Add(StringTable.Get(587808));
            code.Add(StringTable.Get(542470));
            code.Add(StringTable.Get(587600));
            code.Add(StringTable.Get(441324));
            code.Add(StringTable.Get(587854));
            code.Add(StringTable.Get(587908));
            code.Add(StringTable.Get(587960));
            code.Add(StringTable.Get(588004));
            code.Add(StringTable.Get(588034));
            code.Add(StringTable.Get(447634));
            code.Add(StringTable.Get(447642));
            code.Add(StringTable.Get(441324));
            code.Add(StringTable.Get(588064));
            code.Add(StringTable.Get(588108));
            code.Add(StringTable.Get(588152));
            code.Add(StringTable.Get(447634));
            code.Add(StringTable.Get(376964));
            code.Add(StringTable.Get(588192));
            code.Add(StringTable.Get(452706));
            code.Add(StringTable.Get(446726));
            code.Add(StringTable.Get(63616));
        }
        
        /// <summary>
        /// Looks the value up in StringTable on every read instead of caching it. The instance Name
        /// property forwards here.
        /// </summary>
        public static string name
        {
            get
            {
                return StringTable.Get(582916);
            }
        }
        
        /// <summary>
        /// A constant zero, independent of the contents of Code.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        /// A fixed 77 that is not computed from Code, which holds 108 entries after construction,
        /// so changing the list does not change this value.
        /// </summary>
        public int OverheadInstructionCount
        {
            get
            {
                return 77;
            }
        }
        
        /// <summary>
        /// Exposes the static name through an instance member, so callers holding an instance get
        /// the same string as the static property.
        /// </summary>
        public string Name
        {
            get
            {
                return DortaTor.Plugins.Algorithms.Filters.SubRoutines.S300HighPass.name;
            }
        }
        
        /// <summary>
        /// Returns the shared static list itself, not a copy.
        /// </summary>
        public System.Collections.ArrayList Code
        {
            get
            {
                return code;
            }
        }
        
        /// <summary>
        /// Returns the static identifier, so all instances report one value.
        /// </summary>
        public System.Guid UniqueID
        {
            get
            {
                return uniqueId;
            }
        }
    }
}
