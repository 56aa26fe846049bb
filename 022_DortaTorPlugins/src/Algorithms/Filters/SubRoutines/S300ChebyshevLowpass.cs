/*
 * Builds an ordered list of strings fetched from StringTable by numeric key and exposes it through
 * Code, together with a looked-up display name, a fixed Guid and two constant instruction counts.
 * The list and the Guid are static, so all instances share them. The static constructor creates
 * the list empty, and every instance constructor clears it and appends the same sequence again. As
 * a result the contents after any construction are identical, and Code on any instance returns
 * that one shared list.
 */
namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
	using System;
	using System.Collections;

	public class S300ChebyshevLowpass
	{
        /// <summary>
        /// Always zero; nothing in this class computes it from the entries in Code.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returned as a constant and not derived from the list the constructor builds, so adding
        /// or removing entries in Code leaves this value unchanged.
        /// </summary>
        public int OverheadInstructionCount
        {
            get
            {
                return 76;
            }
        }

        /// <summary>
        /// Forwards to the static name property, so each read does a fresh StringTable lookup
        /// rather than returning a stored string.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Returns the shared static list itself, not a copy. A caller that modifies it changes
        /// what every instance returns until the next constructor call clears and refills it.
        /// </summary>
        public System.Collections.ArrayList Code
        {
            get
            {
                return assembly;
            }
        }

        /// <summary>
        /// Returns the value assigned in the static constructor; no shown code reassigns guid, so
        /// every instance reports the same ID.
        /// </summary>
        public Guid UniqueID
        {
            get
            {
                return guid;
            }
        }

		/// <summary>
		/// One list for the whole class, rebuilt by each instance constructor rather than held per
		/// instance.
		/// </summary>
		private static ArrayList assembly;
		private static Guid guid;
        /// <summary>
        /// Static so it can be read without an instance; the key is resolved on every access, not
        /// cached.
        /// </summary>
        public static string name
        {
            get
            {
                return StringTable.Get(583178);
            }
        }

		/// <summary>
		/// Runs once, before the first instance is created or a static member is used, so the list
		/// exists but is empty until an instance constructor fills it.
		/// </summary>
		static S300ChebyshevLowpass()
		{
			assembly = new ArrayList();
			guid = default(Guid);
		}
		
		/// <summary>
		/// Each call rebuilds the shared list from scratch. Constructing several instances
		/// therefore leaves one copy of the sequence rather than several appended copies.
		/// </summary>
		public S300ChebyshevLowpass()
		{
			// Clearing first is what keeps repeated construction from growing the list; without it
			// each new instance would append another full set of entries after the old ones.
			assembly.Clear();
			// Entries are appended in call order, and Code exposes them in that order, so
			// inserting or reordering a line here changes the sequence every reader sees. Keys may
			// repeat, as 22318 and 542470 do, and each repetition adds its own entry.
			assembly.Add(StringTable.Get(578704));
			assembly.Add(StringTable.Get(595382));
			assembly.Add(StringTable.Get(594282));
			assembly.Add(StringTable.Get(584314));
			assembly.Add(StringTable.Get(584356));
			assembly.Add(StringTable.Get(584398));
			assembly.Add(StringTable.Get(584440));
			assembly.Add(StringTable.Get(584482));
			assembly.Add(StringTable.Get(584524));
			assembly.Add(StringTable.Get(584566));
			assembly.Add(StringTable.Get(584608));
			assembly.Add(StringTable.Get(584650));
			assembly.Add(StringTable.Get(584692));
			assembly.Add(StringTable.Get(584734));
			assembly.Add(StringTable.Get(584776));
			assembly.Add(StringTable.Get(584910));
			assembly.Add(StringTable.Get(584956));
			assembly.Add(StringTable.Get(585786));
			assembly.Add(StringTable.Get(586076));
			assembly.Add(StringTable.Get(586118));
			assembly.Add(StringTable.Get(585168));
			assembly.Add(StringTable.Get(585306));
			assembly.Add(StringTable.Get(594454));
			assembly.Add(StringTable.Get(595434));
			assembly.Add(StringTable.Get(585210));
			assembly.Add(StringTable.Get(585342));
			assembly.Add(StringTable.Get(585366));
			assembly.Add(StringTable.Get(594540));
			assembly.Add(StringTable.Get(542470));
			assembly.Add(StringTable.Get(595468));
			assembly.Add(StringTable.Get(595528));
			assembly.Add(StringTable.Get(595570));
			assembly.Add(StringTable.Get(595596));
			assembly.Add(StringTable.Get(595630));
			assembly.Add(StringTable.Get(595684));
			assembly.Add(StringTable.Get(595706));
			assembly.Add(StringTable.Get(588808));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(585002));
			assembly.Add(StringTable.Get(585030));
			assembly.Add(StringTable.Get(595738));
			assembly.Add(StringTable.Get(595786));
			// A run of identical keys adds one entry per call, so deleting one of these lines
			// shortens the list by exactly one.
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(595854));
			assembly.Add(StringTable.Get(595904));
			assembly.Add(StringTable.Get(595928));
			assembly.Add(StringTable.Get(595960));
			assembly.Add(StringTable.Get(588476));
			assembly.Add(StringTable.Get(588808));
			assembly.Add(StringTable.Get(595990));
			assembly.Add(StringTable.Get(596020));
			assembly.Add(StringTable.Get(351602));
			assembly.Add(StringTable.Get(596086));
			assembly.Add(StringTable.Get(596116));
			assembly.Add(StringTable.Get(407644));
			assembly.Add(StringTable.Get(596158));
			assembly.Add(StringTable.Get(592560));
			assembly.Add(StringTable.Get(407644));
			assembly.Add(StringTable.Get(596188));
			assembly.Add(StringTable.Get(485856));
			assembly.Add(StringTable.Get(596248));
			assembly.Add(StringTable.Get(596290));
			assembly.Add(StringTable.Get(596320));
			assembly.Add(StringTable.Get(596390));
			assembly.Add(StringTable.Get(596412));
			assembly.Add(StringTable.Get(596444));
			assembly.Add(StringTable.Get(596468));
			assembly.Add(StringTable.Get(596500));
			assembly.Add(StringTable.Get(596546));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(596594));
			assembly.Add(StringTable.Get(588808));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(596650));
			assembly.Add(StringTable.Get(407644));
			assembly.Add(StringTable.Get(596708));
			assembly.Add(StringTable.Get(596738));
			assembly.Add(StringTable.Get(596758));
			assembly.Add(StringTable.Get(596788));
			assembly.Add(StringTable.Get(596834));
			assembly.Add(StringTable.Get(596866));
			assembly.Add(StringTable.Get(596898));
			assembly.Add(StringTable.Get(596924));
			assembly.Add(StringTable.Get(596968));
			assembly.Add(StringTable.Get(597000));
			assembly.Add(StringTable.Get(597032));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(597078));
			assembly.Add(StringTable.Get(597128));
			assembly.Add(StringTable.Get(597150));
			assembly.Add(StringTable.Get(597184));
			assembly.Add(StringTable.Get(597250));
			assembly.Add(StringTable.Get(597316));
			assembly.Add(StringTable.Get(597394));
			assembly.Add(StringTable.Get(597428));
			assembly.Add(StringTable.Get(588746));
			assembly.Add(StringTable.Get(597462));
			assembly.Add(StringTable.Get(597494));
			assembly.Add(StringTable.Get(597546));
			assembly.Add(StringTable.Get(597570));
			assembly.Add(StringTable.Get(597604));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(597636));
			assembly.Add(StringTable.Get(597688));
			assembly.Add(StringTable.Get(597752));
			assembly.Add(StringTable.Get(597820));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(597856));
			assembly.Add(StringTable.Get(22318));
			assembly.Add(StringTable.Get(597892));
			assembly.Add(StringTable.Get(597936));
			assembly.Add(StringTable.Get(597986));
			assembly.Add(StringTable.Get(598018));
			assembly.Add(StringTable.Get(587410));
			assembly.Add(StringTable.Get(587444));
			assembly.Add(StringTable.Get(587468));
			assembly.Add(StringTable.Get(587492));
			assembly.Add(StringTable.Get(587532));
			assembly.Add(StringTable.Get(587556));
			// The same key can appear far apart in the sequence; each occurrence is looked up
			// separately and stored at its own position.
			assembly.Add(StringTable.Get(542470));
			assembly.Add(StringTable.Get(587600));
			assembly.Add(StringTable.Get(441324));
			assembly.Add(StringTable.Get(587622));
			assembly.Add(StringTable.Get(587656));
			assembly.Add(StringTable.Get(447634));
			assembly.Add(StringTable.Get(587696));
			assembly.Add(StringTable.Get(542470));
			assembly.Add(StringTable.Get(587742));
			assembly.Add(StringTable.Get(587784));
			assembly.Add(StringTable.Get(542470));
			assembly.Add(StringTable.Get(376738));
			assembly.Add(StringTable.Get(587808));
			assembly.Add(StringTable.Get(542470));
			assembly.Add(StringTable.Get(587600));
			assembly.Add(StringTable.Get(441324));
			assembly.Add(StringTable.Get(587854));
			assembly.Add(StringTable.Get(587908));
			assembly.Add(StringTable.Get(587960));
			assembly.Add(StringTable.Get(588004));
			assembly.Add(StringTable.Get(588034));
			assembly.Add(StringTable.Get(447634));
			assembly.Add(StringTable.Get(447642));
			assembly.Add(StringTable.Get(441324));
			assembly.Add(StringTable.Get(588064));
			assembly.Add(StringTable.Get(588108));
			assembly.Add(StringTable.Get(588152));
			assembly.Add(StringTable.Get(447634));
			assembly.Add(StringTable.Get(376964));
			assembly.Add(StringTable.Get(588192));
			assembly.Add(StringTable.Get(452706));
			assembly.Add(StringTable.Get(446726));
			// Last entry of the sequence. After construction Code holds 172 entries, one for each
			// Add call from the first to this one.
			assembly.Add(StringTable.Get(63616));
		}
	}
}
