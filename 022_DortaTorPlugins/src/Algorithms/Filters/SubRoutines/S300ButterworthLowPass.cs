/*
 * Builds an ordered list of strings, each looked up from Localizer by a numeric key, and exposes
 * it with a localized name, two fixed counts and an identifier. The constructor fills the list, so
 * the getters only see entries after at least one instance exists. All instances share one static
 * list and one static identifier. Each construction clears and rebuilds the list, so the last
 * constructor to run sets what every instance's Code returns.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    public class S300ButterworthLowPass
    {
        /// <summary>
        /// Appends 102 entries in the order written here, so entry positions follow the order of
        /// these calls.
        /// </summary>
        public S300ButterworthLowPass()
        {
            // Because the list is static, skipping this Clear would make every new instance append
            // another 102 entries to the same list; a second instance would leave 204.
            code.Clear();
            // Each key is resolved when the constructor runs, so the stored strings reflect
            // whatever Localizer returns at that moment, not when Code is read later.
            code.Add(Localizer.GetString(578704));
            code.Add(Localizer.GetString(593306));
            code.Add(Localizer.GetString(584254));
            code.Add(Localizer.GetString(584860));
            code.Add(Localizer.GetString(584314));
            code.Add(Localizer.GetString(584356));
            code.Add(Localizer.GetString(584398));
            code.Add(Localizer.GetString(584440));
            code.Add(Localizer.GetString(584482));
            code.Add(Localizer.GetString(584524));
            code.Add(Localizer.GetString(584566));
            code.Add(Localizer.GetString(584608));
            code.Add(Localizer.GetString(584650));
            code.Add(Localizer.GetString(584692));
            code.Add(Localizer.GetString(584734));
            code.Add(Localizer.GetString(584776));
            code.Add(Localizer.GetString(584910));
            code.Add(Localizer.GetString(584956));
            code.Add(Localizer.GetString(585168));
            code.Add(Localizer.GetString(585210));
            code.Add(Localizer.GetString(585306));
            code.Add(Localizer.GetString(585342));
            code.Add(Localizer.GetString(585366));
            code.Add(Localizer.GetString(585408));
            code.Add(Localizer.GetString(593362));
            code.Add(Localizer.GetString(585546));
            code.Add(Localizer.GetString(585568));
            code.Add(Localizer.GetString(585600));
            code.Add(Localizer.GetString(585650));
            code.Add(Localizer.GetString(585702));
            code.Add(Localizer.GetString(591134));
            code.Add(Localizer.GetString(591188));
            code.Add(Localizer.GetString(585030));
            code.Add(Localizer.GetString(591214));
            code.Add(Localizer.GetString(585120));
            code.Add(Localizer.GetString(585786));
            code.Add(Localizer.GetString(586076));
            code.Add(Localizer.GetString(586118));
            code.Add(Localizer.GetString(586186));
            code.Add(Localizer.GetString(586236));
            code.Add(Localizer.GetString(586298));
            code.Add(Localizer.GetString(586358));
            code.Add(Localizer.GetString(591248));
            code.Add(Localizer.GetString(586656));
            code.Add(Localizer.GetString(586572));
            code.Add(Localizer.GetString(591274));
            code.Add(Localizer.GetString(591306));
            code.Add(Localizer.GetString(591338));
            code.Add(Localizer.GetString(591366));
            code.Add(Localizer.GetString(591410));
            code.Add(Localizer.GetString(591490));
            code.Add(Localizer.GetString(591522));
            code.Add(Localizer.GetString(591546));
            code.Add(Localizer.GetString(591580));
            code.Add(Localizer.GetString(591616));
            code.Add(Localizer.GetString(591654));
            code.Add(Localizer.GetString(591678));
            code.Add(Localizer.GetString(591714));
            code.Add(Localizer.GetString(591742));
            code.Add(Localizer.GetString(591786));
            code.Add(Localizer.GetString(591830));
            code.Add(Localizer.GetString(591864));
            code.Add(Localizer.GetString(591906));
            code.Add(Localizer.GetString(587410));
            code.Add(Localizer.GetString(587444));
            code.Add(Localizer.GetString(587468));
            code.Add(Localizer.GetString(587492));
            code.Add(Localizer.GetString(587532));
            code.Add(Localizer.GetString(587556));
            // Key 542470 is added again at 88, 91 and 94, and 441324, 447634 and 587600 also
            // repeat; each call appends its own entry, so the list keeps these duplicates at their
            // separate positions.
            code.Add(Localizer.GetString(542470));
            code.Add(Localizer.GetString(587600));
            code.Add(Localizer.GetString(441324));
            code.Add(Localizer.GetString(587622));
            code.Add(Localizer.GetString(587656));
            code.Add(Localizer.GetString(447634));
            code.Add(Localizer.GetString(587696));
            code.Add(Localizer.GetString(542470));
            code.Add(Localizer.GetString(587742));
            code.Add(Localizer.GetString(587784));
            code.Add(Localizer.GetString(542470));
            code.Add(Localizer.GetString(376738));
            code.Add(Localizer.GetString(587808));
            code.Add(Localizer.GetString(542470));
            code.Add(Localizer.GetString(587600));
            code.Add(Localizer.GetString(441324));
            code.Add(Localizer.GetString(587854));
            code.Add(Localizer.GetString(587908));
            code.Add(Localizer.GetString(587960));
            code.Add(Localizer.GetString(588004));
            code.Add(Localizer.GetString(588034));
            code.Add(Localizer.GetString(447634));
            code.Add(Localizer.GetString(447642));
            code.Add(Localizer.GetString(441324));
            code.Add(Localizer.GetString(588064));
            code.Add(Localizer.GetString(588108));
            code.Add(Localizer.GetString(588152));
            code.Add(Localizer.GetString(447634));
            code.Add(Localizer.GetString(376964));
            code.Add(Localizer.GetString(588192));
            code.Add(Localizer.GetString(452706));
            code.Add(Localizer.GetString(446726));
            code.Add(Localizer.GetString(63616));
        }

        /// <summary>
        /// Shared by every instance and filled only by the constructor, so it is empty until the
        /// first instance is built.
        /// </summary>
        private static ArrayList code = new ArrayList();
        /// <summary>
        /// Not assigned anywhere in this class, so UniqueID always returns the default Guid value.
        /// </summary>
        private static Guid uniqueID = default(Guid);

        /// <summary>
        /// Looks up the key on every read rather than caching, so a change in what Localizer
        /// returns shows up on the next get.
        /// </summary>
        public static string name
        {
            get
            {
                return Localizer.GetString(583042);
            }
        }

        /// <summary>
        /// Fixed at zero and does not depend on the list's contents.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// 0x4c is 76 in decimal; it is a constant and is not computed from the number of entries
        /// in the list.
        /// </summary>
        public int OverheadInstructionCount
        {
            get
            {
                return 0x4c;
            }
        }

        /// <summary>
        /// Instance access to the static name, so it gives the same string as reading name
        /// directly.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Hands out the shared static list itself, so entries a caller adds or removes are seen by
        /// every instance until the next constructor clears and refills it.
        /// </summary>
        public ArrayList Code
        {
            get
            {
                return code;
            }
        }

        /// <summary>
        /// Same value for every instance, since the backing field is static and never set here.
        /// </summary>
        public Guid UniqueID
        {
            get
            {
                return uniqueID;
            }
        }
    }
}
