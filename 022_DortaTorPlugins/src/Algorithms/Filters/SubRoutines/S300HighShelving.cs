/*
 * Describes one filter subroutine as a fixed list of text lines plus a name, an identifier and two
 * instruction counts, all exposed through read-only properties. The lines live in a static list
 * that every constructor call empties and refills with 144 entries looked up by number from
 * EncodedStrings.Table. All instances therefore share one list, and the latest construction sets
 * its contents. The name is also looked up from that table on each read, while the identifier and
 * both counts are fixed in the code. RuntimeGuard.Loader.Initialize is called in both the static
 * and the instance constructor, ahead of any table lookup they make.
 */
namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    using System;

    /// <summary>
    /// Instances hold no state of their own: every property reads a static field, a table lookup or
    /// a constant, so any two instances return the same values.
    /// </summary>
    public class S300HighShelving
    {
        /// <summary>
        /// Shared by all instances and handed out directly by Code. It is empty after the static
        /// constructor and holds entries only once an instance has been constructed.
        /// </summary>
        private static System.Collections.ArrayList codeLines;

        /// <summary>
        /// Static and shared, so UniqueID reports one value for the whole type rather than one per
        /// instance.
        /// </summary>
        private static System.Guid uniqueId;

        /// <summary>
        /// Runs once, before the type is first used, and creates the empty shared list so that the
        /// instance constructor's Clear call always has a list to act on.
        /// </summary>
        static S300HighShelving()
        {
            // Placed ahead of the field assignments, so it finishes before the list exists or any
            // lookup through name can happen.
            RuntimeGuard.Loader.Initialize();
            codeLines = new System.Collections.ArrayList();
            // Set to default(Guid), the same value as Guid.Empty, and not assigned anywhere else
            // in this class.
            uniqueId = default(System.Guid);
        }

        /// <summary>
        /// Static so it can be read without an instance. Each read performs a fresh table lookup
        /// with a fixed key instead of caching the result.
        /// </summary>
        public static string name
        {
            get
            {
                return EncodedStrings.Table.Get(582868);
            }
        }

        /// <summary>
        /// Rebuilds the shared list from scratch on each call: after Clear, 144 lookups are
        /// appended in a fixed order. Constructing a second instance therefore gives the same
        /// contents rather than doubling them. Any list reference obtained earlier through Code
        /// also sees the refilled entries, because it is the same object.
        /// </summary>
        public S300HighShelving()
        {
            RuntimeGuard.Loader.Initialize();
            // Without this step, each new instance would append another 144 entries to the static
            // list.
            codeLines.Clear();
            // The order of these Add calls becomes the order of the lines. Inserting, removing or
            // reordering a call changes that sequence for everything that reads Code.
            codeLines.Add(EncodedStrings.Table.Get(578704));
            codeLines.Add(EncodedStrings.Table.Get(590650));
            codeLines.Add(EncodedStrings.Table.Get(584254));
            codeLines.Add(EncodedStrings.Table.Get(585002));
            codeLines.Add(EncodedStrings.Table.Get(585030));
            codeLines.Add(EncodedStrings.Table.Get(588284));
            // Some keys occur more than once, such as 585120 here and again further down.
            // ArrayList keeps duplicates, so the same looked-up string appears at each of those
            // positions.
            codeLines.Add(EncodedStrings.Table.Get(585120));
            codeLines.Add(EncodedStrings.Table.Get(584272));
            codeLines.Add(EncodedStrings.Table.Get(584314));
            codeLines.Add(EncodedStrings.Table.Get(584356));
            codeLines.Add(EncodedStrings.Table.Get(584398));
            codeLines.Add(EncodedStrings.Table.Get(584440));
            codeLines.Add(EncodedStrings.Table.Get(584482));
            codeLines.Add(EncodedStrings.Table.Get(584524));
            codeLines.Add(EncodedStrings.Table.Get(584566));
            codeLines.Add(EncodedStrings.Table.Get(584608));
            codeLines.Add(EncodedStrings.Table.Get(584650));
            codeLines.Add(EncodedStrings.Table.Get(584692));
            codeLines.Add(EncodedStrings.Table.Get(584734));
            codeLines.Add(EncodedStrings.Table.Get(584776));
            codeLines.Add(EncodedStrings.Table.Get(584818));
            codeLines.Add(EncodedStrings.Table.Get(584860));
            codeLines.Add(EncodedStrings.Table.Get(584910));
            codeLines.Add(EncodedStrings.Table.Get(584956));
            codeLines.Add(EncodedStrings.Table.Get(585458));
            codeLines.Add(EncodedStrings.Table.Get(588328));
            codeLines.Add(EncodedStrings.Table.Get(585168));
            codeLines.Add(EncodedStrings.Table.Get(585210));
            codeLines.Add(EncodedStrings.Table.Get(585306));
            codeLines.Add(EncodedStrings.Table.Get(585342));
            codeLines.Add(EncodedStrings.Table.Get(585408));
            codeLines.Add(EncodedStrings.Table.Get(585366));
            codeLines.Add(EncodedStrings.Table.Get(585600));
            codeLines.Add(EncodedStrings.Table.Get(585650));
            codeLines.Add(EncodedStrings.Table.Get(585750));
            codeLines.Add(EncodedStrings.Table.Get(585786));
            codeLines.Add(EncodedStrings.Table.Get(585838));
            codeLines.Add(EncodedStrings.Table.Get(585872));
            codeLines.Add(EncodedStrings.Table.Get(588384));
            codeLines.Add(EncodedStrings.Table.Get(588410));
            codeLines.Add(EncodedStrings.Table.Get(588442));
            codeLines.Add(EncodedStrings.Table.Get(588476));
            codeLines.Add(EncodedStrings.Table.Get(588542));
            codeLines.Add(EncodedStrings.Table.Get(588576));
            codeLines.Add(EncodedStrings.Table.Get(588634));
            codeLines.Add(EncodedStrings.Table.Get(588666));
            codeLines.Add(EncodedStrings.Table.Get(467940));
            codeLines.Add(EncodedStrings.Table.Get(588724));
            codeLines.Add(EncodedStrings.Table.Get(588746));
            codeLines.Add(EncodedStrings.Table.Get(588778));
            codeLines.Add(EncodedStrings.Table.Get(588808));
            codeLines.Add(EncodedStrings.Table.Get(588860));
            codeLines.Add(EncodedStrings.Table.Get(588880));
            codeLines.Add(EncodedStrings.Table.Get(588928));
            codeLines.Add(EncodedStrings.Table.Get(22318));
            codeLines.Add(EncodedStrings.Table.Get(588958));
            codeLines.Add(EncodedStrings.Table.Get(589006));
            codeLines.Add(EncodedStrings.Table.Get(589066));
            codeLines.Add(EncodedStrings.Table.Get(589120));
            codeLines.Add(EncodedStrings.Table.Get(589152));
            codeLines.Add(EncodedStrings.Table.Get(590694));
            codeLines.Add(EncodedStrings.Table.Get(589256));
            codeLines.Add(EncodedStrings.Table.Get(589290));
            codeLines.Add(EncodedStrings.Table.Get(589318));
            codeLines.Add(EncodedStrings.Table.Get(585120));
            codeLines.Add(EncodedStrings.Table.Get(585786));
            codeLines.Add(EncodedStrings.Table.Get(586076));
            codeLines.Add(EncodedStrings.Table.Get(586118));
            codeLines.Add(EncodedStrings.Table.Get(586186));
            codeLines.Add(EncodedStrings.Table.Get(586236));
            codeLines.Add(EncodedStrings.Table.Get(586298));
            codeLines.Add(EncodedStrings.Table.Get(586358));
            codeLines.Add(EncodedStrings.Table.Get(589152));
            codeLines.Add(EncodedStrings.Table.Get(589364));
            codeLines.Add(EncodedStrings.Table.Get(589424));
            codeLines.Add(EncodedStrings.Table.Get(589488));
            codeLines.Add(EncodedStrings.Table.Get(589552));
            codeLines.Add(EncodedStrings.Table.Get(590726));
            codeLines.Add(EncodedStrings.Table.Get(589622));
            codeLines.Add(EncodedStrings.Table.Get(590762));
            codeLines.Add(EncodedStrings.Table.Get(589694));
            codeLines.Add(EncodedStrings.Table.Get(590798));
            codeLines.Add(EncodedStrings.Table.Get(589762));
            codeLines.Add(EncodedStrings.Table.Get(589896));
            codeLines.Add(EncodedStrings.Table.Get(590834));
            codeLines.Add(EncodedStrings.Table.Get(590870));
            codeLines.Add(EncodedStrings.Table.Get(590034));
            codeLines.Add(EncodedStrings.Table.Get(590068));
            codeLines.Add(EncodedStrings.Table.Get(590922));
            codeLines.Add(EncodedStrings.Table.Get(590952));
            codeLines.Add(EncodedStrings.Table.Get(590982));
            codeLines.Add(EncodedStrings.Table.Get(591012));
            codeLines.Add(EncodedStrings.Table.Get(591042));
            codeLines.Add(EncodedStrings.Table.Get(22596));
            codeLines.Add(EncodedStrings.Table.Get(590260));
            codeLines.Add(EncodedStrings.Table.Get(590312));
            codeLines.Add(EncodedStrings.Table.Get(590378));
            codeLines.Add(EncodedStrings.Table.Get(591072));
            codeLines.Add(EncodedStrings.Table.Get(590438));
            // Key 542470 is added five times in this stretch, so its string fills five separate
            // positions in the list.
            codeLines.Add(EncodedStrings.Table.Get(542470));
            codeLines.Add(EncodedStrings.Table.Get(590468));
            codeLines.Add(EncodedStrings.Table.Get(590490));
            codeLines.Add(EncodedStrings.Table.Get(590522));
            codeLines.Add(EncodedStrings.Table.Get(590554));
            codeLines.Add(EncodedStrings.Table.Get(590598));
            codeLines.Add(EncodedStrings.Table.Get(587410));
            codeLines.Add(EncodedStrings.Table.Get(587444));
            codeLines.Add(EncodedStrings.Table.Get(587468));
            codeLines.Add(EncodedStrings.Table.Get(587492));
            codeLines.Add(EncodedStrings.Table.Get(587532));
            codeLines.Add(EncodedStrings.Table.Get(587556));
            codeLines.Add(EncodedStrings.Table.Get(542470));
            codeLines.Add(EncodedStrings.Table.Get(587600));
            codeLines.Add(EncodedStrings.Table.Get(441324));
            codeLines.Add(EncodedStrings.Table.Get(587622));
            codeLines.Add(EncodedStrings.Table.Get(587656));
            codeLines.Add(EncodedStrings.Table.Get(447634));
            codeLines.Add(EncodedStrings.Table.Get(587696));
            codeLines.Add(EncodedStrings.Table.Get(542470));
            codeLines.Add(EncodedStrings.Table.Get(587742));
            codeLines.Add(EncodedStrings.Table.Get(587784));
            codeLines.Add(EncodedStrings.Table.Get(542470));
            codeLines.Add(EncodedStrings.Table.Get(376738));
            codeLines.Add(EncodedStrings.Table.Get(587808));
            codeLines.Add(EncodedStrings.Table.Get(542470));
            codeLines.Add(EncodedStrings.Table.Get(587600));
            codeLines.Add(EncodedStrings.Table.Get(441324));
            codeLines.Add(EncodedStrings.Table.Get(587854));
            codeLines.Add(EncodedStrings.Table.Get(587908));
            codeLines.Add(EncodedStrings.Table.Get(587960));
            codeLines.Add(EncodedStrings.Table.Get(588004));
            codeLines.Add(EncodedStrings.Table.Get(588034));
            codeLines.Add(EncodedStrings.Table.Get(447634));
            codeLines.Add(EncodedStrings.Table.Get(447642));
            codeLines.Add(EncodedStrings.Table.Get(441324));
            codeLines.Add(EncodedStrings.Table.Get(588064));
            codeLines.Add(EncodedStrings.Table.Get(588108));
            codeLines.Add(EncodedStrings.Table.Get(588152));
            codeLines.Add(EncodedStrings.Table.Get(447634));
            codeLines.Add(EncodedStrings.Table.Get(376964));
            codeLines.Add(EncodedStrings.Table.Get(588192));
            codeLines.Add(EncodedStrings.Table.Get(452706));
            codeLines.Add(EncodedStrings.Table.Get(446726));
            // Final entry; after this line the list holds exactly 144 items, indices 0 through
            // 143.
            codeLines.Add(EncodedStrings.Table.Get(63616));
        }

        /// <summary>
        /// Constant zero, independent of the list contents and of any instance state.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Fixed at 84 rather than computed from Code, whose count is 144, so editing the list does
        /// not change this value.
        /// </summary>
        public int OverheadInstructionCount
        {
            get
            {
                return 84;
            }
        }

        /// <summary>
        /// Instance access to the static name. Both return the result of the same table lookup.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Returns the shared static list itself, not a copy. Changes a caller makes are visible
        /// through every instance and are wiped by the next constructor call.
        /// </summary>
        public System.Collections.ArrayList Code
        {
            get
            {
                return codeLines;
            }
        }

        /// <summary>
        /// Reads the static field, so every instance reports the value set in the static
        /// constructor.
        /// </summary>
        public Guid UniqueID
        {
            get
            {
                return uniqueId;
            }
        }
    }
}
