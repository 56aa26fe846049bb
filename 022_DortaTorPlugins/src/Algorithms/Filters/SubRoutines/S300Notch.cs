/*
 * Describes one notch-filter sub routine to the plugin's algorithm layer. It exposes a display
 * name, two instruction counts, a shared identifier and an ordered list of machine-code file
 * names. The constructor is the only code that fills that list: it empties the static list and
 * appends 281 file-name strings, so the list's contents and order are fixed by the sequence of Add
 * calls below. Because the list and the identifier are static, every instance exposes the same
 * objects, and building a new instance rebuilds the one list that all earlier instances already
 * return. Only names are stored here; nothing in this class opens or reads the files.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using DortaTor.Plugins.Algorithms;


using DortaTor.Plugins.Algorithms.Filters.SubRoutines;



namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    /// <summary>
    /// Sub Routine for a Notch Filter.
    /// </summary>
    public class S300Notch
    {
        // Algorithm Name        
        public static string name { get { return "Notch"; } }

        // Sub Routines for this algorithm
        // -----------------
        public int RecursiveInstructionCount { get { return 0; } } // no sub routines 

        /// <summary>
        /// A literal, not computed from Code. The list holds 281 entries while this returns 76, so
        /// editing the list leaves this value unchanged, and changing this value does not touch the
        /// list.
        /// </summary>
        public int OverheadInstructionCount { get { return 76; } }
        /// <summary>
        /// Instance view of the static name, so code holding an object and code holding only the
        /// type read the same string.
        /// </summary>
        public string Name { get { return name; } }

        // Machine Language Code for this algorithm
        // -------------------
        private static ArrayList code = new ArrayList();
        /// <summary>
        /// Returns the static list itself, not a copy, so a caller that adds, removes or clears
        /// entries through this property changes what every other instance and caller sees.
        /// ArrayList is untyped, so readers must cast each entry; the constructor only ever adds
        /// strings.
        /// </summary>
        public ArrayList Code { get { return code; } }

        /// <summary>
        /// Shared by all instances. Nothing in this class assigns it after its initialiser, so
        /// UniqueID returns that one value for every object.
        /// </summary>
        private static Guid uniqueId = default(Guid);
        /// <summary>
        /// Returns the shared static identifier, so two instances of this class cannot be told
        /// apart by it.
        /// </summary>
        public Guid UniqueID { get { return uniqueId; } }

        /// <summary>
        /// Each call rebuilds the shared list from scratch, so constructing several instances
        /// leaves one copy of each entry rather than accumulating them. An instance created earlier
        /// keeps referring to the same list object and sees the rebuilt contents.
        /// </summary>
        public S300Notch()
        {
            // Clearing first is what keeps entries from duplicating. Without it, a second
            // construction would append the same 281 names after the first set, giving 562, and
            // each later construction would add another 281.
            Code.Clear();
            //the core DSPBlock
            Code.Add("Notch300_S0.txt");
            // Entries are stored in the order they are added, with index 0 being the core file
            // added just above. The numeric suffixes rise through the list but are not
            // consecutive, so an entry's index is not its suffix number; this one is at index 1
            // with suffix S2.
            Code.Add("Notch300_S2.txt");
            Code.Add("Notch300_S4.txt");
            Code.Add("Notch300_S5.txt");
            Code.Add("Notch300_S6.txt");
            Code.Add("Notch300_S7.txt");
            Code.Add("Notch300_S8.txt");
            Code.Add("Notch300_S9.txt");
            Code.Add("Notch300_S10.txt");
            Code.Add("Notch300_S11.txt");
            Code.Add("Notch300_S12.txt");
            Code.Add("Notch300_S13.txt");
            Code.Add("Notch300_S14.txt");
            Code.Add("Notch300_S15.txt");
            Code.Add("Notch300_S16.txt");
            Code.Add("Notch300_S17.txt");
            Code.Add("Notch300_S18.txt");
            Code.Add("Notch300_S20.txt");
            Code.Add("Notch300_S21.txt");
            Code.Add("Notch300_S22.txt");
            Code.Add("Notch300_S23.txt");
            Code.Add("Notch300_S24.txt");
            Code.Add("Notch300_S25.txt");
            Code.Add("Notch300_S26.txt");
            Code.Add("Notch300_S27.txt");
            Code.Add("Notch300_S28.txt");
            Code.Add("Notch300_S29.txt");
            Code.Add("Notch300_S30.txt");
            Code.Add("Notch300_S31.txt");
            Code.Add("Notch300_S32.txt");
            Code.Add("Notch300_S33.txt");
            Code.Add("Notch300_S34.txt");
            Code.Add("Notch300_S36.txt");
            Code.Add("Notch300_S37.txt");
            Code.Add("Notch300_S38.txt");
            Code.Add("Notch300_S39.txt");
            Code.Add("Notch300_S40.txt");
            Code.Add("Notch300_S41.txt");
            Code.Add("Notch300_S42.txt");
            Code.Add("Notch300_S43.txt");
            Code.Add("Notch300_S44.txt");
            Code.Add("Notch300_S45.txt");
            Code.Add("Notch300_S46.txt");
            Code.Add("Notch300_S47.txt");
            Code.Add("Notch300_S48.txt");
            Code.Add("Notch300_S50.txt");
            Code.Add("Notch300_S51.txt");
            Code.Add("Notch300_S52.txt");
            Code.Add("Notch300_S53.txt");
            Code.Add("Notch300_S54.txt");
            Code.Add("Notch300_S55.txt");
            Code.Add("Notch300_S56.txt");
            Code.Add("Notch300_S57.txt");
            Code.Add("Notch300_S58.txt");
            Code.Add("Notch300_S59.txt");
            Code.Add("Notch300_S60.txt");
            Code.Add("Notch300_S61.txt");
            Code.Add("Notch300_S62.txt");
            Code.Add("Notch300_S63.txt");
            // Worked position: counting from the first Add at index 0, this entry is index 59, so
            // the list holds 60 names at this point. Code that selects an entry must use its
            // position in Code, not the number in its file name.
            Code.Add("Notch300_S64.txt");
            Code.Add("Notch300_S65.txt");
            Code.Add("Notch300_S66.txt");
            Code.Add("Notch300_S67.txt");
            Code.Add("Notch300_S68.txt");
            Code.Add("Notch300_S69.txt");
            Code.Add("Notch300_S70.txt");
            Code.Add("Notch300_S71.txt");
            Code.Add("Notch300_S72.txt");
            Code.Add("Notch300_S73.txt");
            Code.Add("Notch300_S74.txt");
            Code.Add("Notch300_S75.txt");
            Code.Add("Notch300_S76.txt");
            Code.Add("Notch300_S77.txt");
            Code.Add("Notch300_S78.txt");
            Code.Add("Notch300_S79.txt");
            Code.Add("Notch300_S80.txt");
            Code.Add("Notch300_S81.txt");
            Code.Add("Notch300_S82.txt");
            Code.Add("Notch300_S83.txt");
            Code.Add("Notch300_S84.txt");
            Code.Add("Notch300_S85.txt");
            Code.Add("Notch300_S86.txt");
            Code.Add("Notch300_S87.txt");
            Code.Add("Notch300_S88.txt");
            Code.Add("Notch300_S89.txt");
            Code.Add("Notch300_S90.txt");
            Code.Add("Notch300_S91.txt");
            Code.Add("Notch300_S92.txt");
            Code.Add("Notch300_S93.txt");
            Code.Add("Notch300_S94.txt");
            Code.Add("Notch300_S95.txt");
            Code.Add("Notch300_S96.txt");
            Code.Add("Notch300_S97.txt");
            Code.Add("Notch300_S98.txt");
            Code.Add("Notch300_S99.txt");
            Code.Add("Notch300_S100.txt");
            Code.Add("Notch300_S101.txt");
            Code.Add("Notch300_S102.txt");
            Code.Add("Notch300_S103.txt");
            Code.Add("Notch300_S104.txt");
            Code.Add("Notch300_S105.txt");
            Code.Add("Notch300_S106.txt");
            Code.Add("Notch300_S107.txt");
            Code.Add("Notch300_S108.txt");
            Code.Add("Notch300_S109.txt");
            Code.Add("Notch300_S110.txt");
            Code.Add("Notch300_S111.txt");
            Code.Add("Notch300_S112.txt");
            Code.Add("Notch300_S113.txt");
            Code.Add("Notch300_S114.txt");
            Code.Add("Notch300_S115.txt");
            Code.Add("Notch300_S116.txt");
            Code.Add("Notch300_S117.txt");
            Code.Add("Notch300_S118.txt");
            Code.Add("Notch300_S119.txt");
            Code.Add("Notch300_S120.txt");
            Code.Add("Notch300_S121.txt");
            Code.Add("Notch300_S122.txt");
            Code.Add("Notch300_S123.txt");
            Code.Add("Notch300_S124.txt");
            Code.Add("Notch300_S125.txt");
            Code.Add("Notch300_S126.txt");
            Code.Add("Notch300_S127.txt");
            Code.Add("Notch300_S128.txt");
            Code.Add("Notch300_S129.txt");
            Code.Add("Notch300_S130.txt");
            Code.Add("Notch300_S131.txt");
            Code.Add("Notch300_S132.txt");
            Code.Add("Notch300_S133.txt");
            Code.Add("Notch300_S134.txt");
            Code.Add("Notch300_S135.txt");
            Code.Add("Notch300_S136.txt");
            Code.Add("Notch300_S137.txt");
            Code.Add("Notch300_S138.txt");
            Code.Add("Notch300_S139.txt");
            Code.Add("Notch300_S140.txt");
            Code.Add("Notch300_S141.txt");
            Code.Add("Notch300_S142.txt");
            Code.Add("Notch300_S143.txt");
            Code.Add("Notch300_S144.txt");
            Code.Add("Notch300_S145.txt");
            Code.Add("Notch300_S146.txt");
            Code.Add("Notch300_S147.txt");
            Code.Add("Notch300_S148.txt");
            Code.Add("Notch300_S149.txt");
            Code.Add("Notch300_S150.txt");
            Code.Add("Notch300_S151.txt");
            Code.Add("Notch300_S152.txt");
            Code.Add("Notch300_S153.txt");
            Code.Add("Notch300_S154.txt");
            Code.Add("Notch300_S155.txt");
            Code.Add("Notch300_S156.txt");
            Code.Add("Notch300_S157.txt");
            Code.Add("Notch300_S158.txt");
            Code.Add("Notch300_S159.txt");
            Code.Add("Notch300_S160.txt");
            Code.Add("Notch300_S161.txt");
            Code.Add("Notch300_S162.txt");
            Code.Add("Notch300_S163.txt");
            // This entry and the next share the suffix 164 and differ only by the letters a and b.
            // Both are kept, with a first, so they occupy consecutive indices 159 and 160.
            Code.Add("Notch300_S164a.txt");
            Code.Add("Notch300_S164b.txt"); 
            Code.Add("Notch300_S166.txt");
            Code.Add("Notch300_S167.txt");
            Code.Add("Notch300_S168.txt");
            Code.Add("Notch300_S169.txt");
            Code.Add("Notch300_S170.txt");
            Code.Add("Notch300_S171.txt");
            Code.Add("Notch300_S173.txt");
            Code.Add("Notch300_S174.txt");
            Code.Add("Notch300_S175.txt");
            Code.Add("Notch300_S176.txt");
            Code.Add("Notch300_S177.txt");
            Code.Add("Notch300_S178.txt");
            Code.Add("Notch300_S179.txt");
            Code.Add("Notch300_S180.txt");
            Code.Add("Notch300_S182.txt");
            Code.Add("Notch300_S183.txt");
            Code.Add("Notch300_S184.txt");
            Code.Add("Notch300_S185.txt");
            Code.Add("Notch300_S186.txt");
            Code.Add("Notch300_S187.txt");
            Code.Add("Notch300_S188.txt");
            Code.Add("Notch300_S189.txt");
            Code.Add("Notch300_S190.txt");
            Code.Add("Notch300_S191.txt");
            Code.Add("Notch300_S192.txt");
            Code.Add("Notch300_S194.txt");
            Code.Add("Notch300_S196.txt");
            Code.Add("Notch300_S197.txt");
            Code.Add("Notch300_S198.txt");
            Code.Add("Notch300_S199.txt");
            Code.Add("Notch300_S200.txt");
            Code.Add("Notch300_S201.txt");
            Code.Add("Notch300_S202.txt");
            Code.Add("Notch300_S204.txt");
            Code.Add("Notch300_S205.txt");
            Code.Add("Notch300_S206.txt");
            Code.Add("Notch300_S208.txt");
            Code.Add("Notch300_S209.txt");
            Code.Add("Notch300_S210.txt");
            Code.Add("Notch300_S211.txt");
            Code.Add("Notch300_S212.txt");
            Code.Add("Notch300_S213.txt");
            Code.Add("Notch300_S214.txt");
            Code.Add("Notch300_S216.txt");
            Code.Add("Notch300_S217.txt");
            Code.Add("Notch300_S218.txt");
            Code.Add("Notch300_S219.txt");
            Code.Add("Notch300_S220.txt");
            Code.Add("Notch300_S221.txt");
            Code.Add("Notch300_S222.txt");
            Code.Add("Notch300_S224.txt");
            Code.Add("Notch300_S225.txt");
            Code.Add("Notch300_S226.txt");
            Code.Add("Notch300_S227.txt");
            Code.Add("Notch300_S228.txt");
            Code.Add("Notch300_S229.txt");
            Code.Add("Notch300_S230.txt");
            Code.Add("Notch300_S231.txt");
            Code.Add("Notch300_S232.txt");
            Code.Add("Notch300_S233.txt");
            Code.Add("Notch300_S234.txt");
            Code.Add("Notch300_S235.txt");
            Code.Add("Notch300_S236.txt");
            Code.Add("Notch300_S237.txt");
            Code.Add("Notch300_S238.txt");
            Code.Add("Notch300_S239.txt");
            Code.Add("Notch300_S240.txt");
            Code.Add("Notch300_S241.txt");
            Code.Add("Notch300_S242.txt");
            Code.Add("Notch300_S243.txt");
            Code.Add("Notch300_S244.txt");
            Code.Add("Notch300_S245.txt");
            Code.Add("Notch300_S246.txt");
            Code.Add("Notch300_S247.txt");
            Code.Add("Notch300_S248.txt");
            Code.Add("Notch300_S249.txt");
            Code.Add("Notch300_S250.txt");
            Code.Add("Notch300_S251.txt");
            Code.Add("Notch300_S252.txt");
            Code.Add("Notch300_S253.txt");
            Code.Add("Notch300_S254.txt");
            Code.Add("Notch300_S255.txt");
            Code.Add("Notch300_S256.txt");
            Code.Add("Notch300_S257.txt");
            Code.Add("Notch300_S258.txt");
            Code.Add("Notch300_S259.txt");
            Code.Add("Notch300_S260.txt");
            Code.Add("Notch300_S261.txt");
            Code.Add("Notch300_S262.txt");
            Code.Add("Notch300_S263.txt");
            Code.Add("Notch300_S264.txt");
            Code.Add("Notch300_S265.txt");
            Code.Add("Notch300_S266.txt");
            Code.Add("Notch300_S267.txt");
            Code.Add("Notch300_S268.txt");
            Code.Add("Notch300_S269.txt");
            Code.Add("Notch300_S270.txt");
            Code.Add("Notch300_S271.txt");
            Code.Add("Notch300_S272.txt");
            Code.Add("Notch300_S273.txt");
            Code.Add("Notch300_S274.txt");
            Code.Add("Notch300_S275.txt");
            Code.Add("Notch300_S276.txt");
            Code.Add("Notch300_S277.txt");
            Code.Add("Notch300_S278.txt");
            // This name breaks the pattern of a number directly after S by putting a b before 278,
            // and it sits between S278 and S279. Its place in the list is set only by this call
            // order, so anything that sorts or parses these names by the digits after S would
            // treat it differently from its neighbours.
            Code.Add("Notch300_Sb278.txt"); 
            Code.Add("Notch300_S279.txt");
            Code.Add("Notch300_S280.txt");
            Code.Add("Notch300_S281.txt");
            Code.Add("Notch300_S282.txt");
            Code.Add("Notch300_S283.txt");
            Code.Add("Notch300_S284.txt");
            Code.Add("Notch300_S285.txt");
            Code.Add("Notch300_S286.txt");
            Code.Add("Notch300_S287.txt");
            Code.Add("Notch300_S292.txt");
            Code.Add("Notch300_S293.txt");
            Code.Add("Notch300_S297.txt");
            Code.Add("Notch300_S298.txt");
            // Last entry, at index 280, which makes 281 entries in all. Adding or removing a line
            // here changes Code.Count but not OverheadInstructionCount or
            // RecursiveInstructionCount, since both return literals.
            Code.Add("Notch300_S299.txt");
        }
    }
}
