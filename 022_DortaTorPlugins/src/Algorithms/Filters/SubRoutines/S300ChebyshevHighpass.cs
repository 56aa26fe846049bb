/*
 * Builds a fixed, ordered table of integer codes and serves it with a few constant properties. One
 * static list holds the table for the whole class. Every constructor call clears that list and
 * fills it again with the same entries in the same order. Every instance therefore shares one
 * table, and Code hands out the list itself, not a copy. Name, the static name property, UniqueID
 * and the two instruction counts return fixed values that do not depend on the list.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    /// <summary>
    /// Has no interface or base type in its declaration, so callers reach its members through this
    /// concrete type. Each member returns either the shared static list or a fixed value. The only
    /// state that changes is the static list, and only the constructor changes it here.
    /// </summary>
    public class S300ChebyshevHighpass
    {

        /// <summary>
        /// Static, so one list serves every instance of the class. The static constructor replaces
        /// the list from this initializer with a new empty one before any member is used, so the
        /// list that callers see is the one the static constructor makes. ArrayList stores object,
        /// so each int added is boxed. A reader gets an object back and must cast it with (int) to
        /// use it as a number.
        /// </summary>
        private static ArrayList mInitCodeIntArr = new ArrayList();
        /// <summary>
        /// Static and set only by its initializer, so every instance reports the same identifier
        /// through UniqueID. Nothing in this class assigns it again.
        /// </summary>
        private static Guid id = default(Guid);

        /// <summary>
        /// Runs once per application domain, before the first instance is created or any static
        /// member is read. After it runs, the list is empty until an instance constructor fills it.
        /// Because Code is an instance property, a caller can only read it after at least one
        /// constructor has run, so under normal use it never sees this empty state.
        /// </summary>
        static S300ChebyshevHighpass()
        {
            
            // Swaps in a fresh empty list. Anything held from the field initializer's list is not
            // the list that the constructor later fills and Code returns.
            mInitCodeIntArr = new ArrayList();
        }


        /// <summary>
        /// Returns a constant, so it does not change with the entries in Code or with how many
        /// instances exist.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get
            {
                // A constant zero, the same for every instance and every call.
                return 0;
            }
        }

        /// <summary>
        /// A fixed value, not computed from Code. Changing the table in the constructor does not
        /// change this number; if the two must agree, both have to be edited together.
        /// </summary>
        public int OverheadInstructionCount
        {
            get
            {
                // A literal constant, so every instance reports 76 whatever the current contents
                // of the shared list.
                return 76;
            }
        }



        /// <summary>
        /// Instance wrapper around the static name property, so code holding an instance and code
        /// with only the type get the same string.
        /// </summary>
        public string Name
        {
            get
            {
                // Forwards to the static property of the same name, spelled in lower case, so the
                // two can never disagree.
                return name;
            }
        }

        /// <summary>
        /// Returns the shared static list itself, not a copy. If a caller adds, removes or reorders
        /// entries through this reference, every other instance sees the change. The change lasts
        /// until the next constructor call clears and refills the list.
        /// </summary>
        public ArrayList Code
        {
            get
            {
                // Each call returns the same reference, so holding the result and reading it later
                // shows whatever the latest constructor call or caller edit left in the list.
                return mInitCodeIntArr;
            }
        }


        /// <summary>
        /// Read-only and backed by the static id field, so all instances report one identical
        /// value.
        /// </summary>
        public Guid UniqueID
        {
            get { return id; }
        }

        /// <summary>
        /// Resets the shared table to its fixed contents. Because the list is static, building a
        /// second instance rewrites the same list the first instance exposes. The result is
        /// identical, since the entries are constants. Any edits a caller made through Code are
        /// lost at that point.
        /// </summary>
        public S300ChebyshevHighpass()
        {
            // Needed because the list is shared across instances. Without the Clear, each
            // construction would append another full copy. With 547 entries per pass, two
            // constructions would leave Code.Count at 1094, and three at 1641. With the Clear,
            // Count is 547 after any number of constructions.
            mInitCodeIntArr.Clear();
            // First entry, stored at index 0. Entries keep their insertion order, so an entry's
            // index is its position in this sequence of Add calls.
            mInitCodeIntArr.Add(1970);
            mInitCodeIntArr.Add(10169);
            mInitCodeIntArr.Add(3520);
            mInitCodeIntArr.Add(1852);
            mInitCodeIntArr.Add(1860);
            mInitCodeIntArr.Add(1868);
            mInitCodeIntArr.Add(1876);
            mInitCodeIntArr.Add(1884);
            mInitCodeIntArr.Add(1892);
            mInitCodeIntArr.Add(1900);
            mInitCodeIntArr.Add(1908);
            mInitCodeIntArr.Add(1916);
            mInitCodeIntArr.Add(1924);
            mInitCodeIntArr.Add(1932);
            mInitCodeIntArr.Add(1940);
            mInitCodeIntArr.Add(1948);
            mInitCodeIntArr.Add(1956);
            mInitCodeIntArr.Add(10220);
            mInitCodeIntArr.Add(10274);
            mInitCodeIntArr.Add(316952);
            mInitCodeIntArr.Add(319178);
            mInitCodeIntArr.Add(1963);
            mInitCodeIntArr.Add(1964);
            mInitCodeIntArr.Add(1966);
            mInitCodeIntArr.Add(1967);
            mInitCodeIntArr.Add(30216);
            // Starts a run of nine identical entries. ArrayList does not drop duplicates, so each
            // Add makes its own element at the next index, and all nine count toward Count.
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(10242);
            mInitCodeIntArr.Add(10267);
            mInitCodeIntArr.Add(10277);
            mInitCodeIntArr.Add(10291);
            mInitCodeIntArr.Add(10313);
            mInitCodeIntArr.Add(10322);
            mInitCodeIntArr.Add(10354);
            mInitCodeIntArr.Add(10362);
            mInitCodeIntArr.Add(6981);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1963);
            mInitCodeIntArr.Add(1964);
            mInitCodeIntArr.Add(10373);
            mInitCodeIntArr.Add(10395);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(10432);
            mInitCodeIntArr.Add(10448);
            mInitCodeIntArr.Add(10456);
            mInitCodeIntArr.Add(10464);
            mInitCodeIntArr.Add(6921);
            mInitCodeIntArr.Add(6981);
            mInitCodeIntArr.Add(10471);
            mInitCodeIntArr.Add(10479);
            mInitCodeIntArr.Add(238057);
            mInitCodeIntArr.Add(10486);
            mInitCodeIntArr.Add(10494);
            mInitCodeIntArr.Add(72904);
            mInitCodeIntArr.Add(10501);
            mInitCodeIntArr.Add(10509);
            mInitCodeIntArr.Add(10517);
            mInitCodeIntArr.Add(10525);
            mInitCodeIntArr.Add(10533);
            mInitCodeIntArr.Add(10541);
            mInitCodeIntArr.Add(10549);
            mInitCodeIntArr.Add(10557);
            mInitCodeIntArr.Add(10565);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            // Entries before this one fill indexes 0 through 84, so this entry lands at index 85.
            // Inserting or removing any earlier Add shifts every later index by one.
            mInitCodeIntArr.Add(10581);
            mInitCodeIntArr.Add(6921);
            mInitCodeIntArr.Add(6981);
            mInitCodeIntArr.Add(10605);
            mInitCodeIntArr.Add(10621);
            mInitCodeIntArr.Add(10637);
            mInitCodeIntArr.Add(10653);
            mInitCodeIntArr.Add(10669);
            mInitCodeIntArr.Add(10677);
            mInitCodeIntArr.Add(3520);
            mInitCodeIntArr.Add(10685);
            mInitCodeIntArr.Add(100130);
            mInitCodeIntArr.Add(10693);
            mInitCodeIntArr.Add(3522);
            mInitCodeIntArr.Add(10701);
            mInitCodeIntArr.Add(10709);
            mInitCodeIntArr.Add(10717);
            mInitCodeIntArr.Add(10725);
            mInitCodeIntArr.Add(10733);
            mInitCodeIntArr.Add(10741);
            mInitCodeIntArr.Add(10749);
            mInitCodeIntArr.Add(10757);
            mInitCodeIntArr.Add(10765);
            mInitCodeIntArr.Add(10773);
            mInitCodeIntArr.Add(10781);
            mInitCodeIntArr.Add(10789);
            mInitCodeIntArr.Add(10797);
            mInitCodeIntArr.Add(10805);
            mInitCodeIntArr.Add(10821);
            mInitCodeIntArr.Add(10829);
            mInitCodeIntArr.Add(10837);
            mInitCodeIntArr.Add(10845);
            mInitCodeIntArr.Add(10853);
            mInitCodeIntArr.Add(10861);
            mInitCodeIntArr.Add(10869);
            mInitCodeIntArr.Add(10877);
            mInitCodeIntArr.Add(10045);
            mInitCodeIntArr.Add(10885);
            mInitCodeIntArr.Add(10893);
            mInitCodeIntArr.Add(10901);
            mInitCodeIntArr.Add(10909);
            mInitCodeIntArr.Add(10917);
            mInitCodeIntArr.Add(10925);
            mInitCodeIntArr.Add(10933);
            mInitCodeIntArr.Add(10941);
            mInitCodeIntArr.Add(10949);
            mInitCodeIntArr.Add(10957);
            mInitCodeIntArr.Add(10965);
            mInitCodeIntArr.Add(10973);
            mInitCodeIntArr.Add(6983);
            mInitCodeIntArr.Add(10981);
            mInitCodeIntArr.Add(506978);
            mInitCodeIntArr.Add(82466);
            mInitCodeIntArr.Add(49698);
            mInitCodeIntArr.Add(106594);
            mInitCodeIntArr.Add(101666);
            mInitCodeIntArr.Add(101692);
            mInitCodeIntArr.Add(101722);
            mInitCodeIntArr.Add(101752);
            mInitCodeIntArr.Add(101778);
            mInitCodeIntArr.Add(101800);
            mInitCodeIntArr.Add(101830);
            mInitCodeIntArr.Add(101856);
            mInitCodeIntArr.Add(93744);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(10045);
            mInitCodeIntArr.Add(10157);
            mInitCodeIntArr.Add(10177);
            mInitCodeIntArr.Add(10185);
            mInitCodeIntArr.Add(10195);
            mInitCodeIntArr.Add(10202);
            mInitCodeIntArr.Add(10212);
            mInitCodeIntArr.Add(10222);
            mInitCodeIntArr.Add(93744);
            mInitCodeIntArr.Add(101920);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(10045);
            mInitCodeIntArr.Add(101690);
            mInitCodeIntArr.Add(101704);
            mInitCodeIntArr.Add(101720);
            mInitCodeIntArr.Add(101734);
            mInitCodeIntArr.Add(101750);
            mInitCodeIntArr.Add(101776);
            mInitCodeIntArr.Add(101790);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(101930);
            mInitCodeIntArr.Add(106579);
            mInitCodeIntArr.Add(112130);
            mInitCodeIntArr.Add(128802);
            mInitCodeIntArr.Add(130216);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(130290);
            mInitCodeIntArr.Add(82466);
            mInitCodeIntArr.Add(130466);
            mInitCodeIntArr.Add(130346);
            mInitCodeIntArr.Add(93744);
            mInitCodeIntArr.Add(130282);
            mInitCodeIntArr.Add(130294);
            mInitCodeIntArr.Add(130306);
            mInitCodeIntArr.Add(101924);
            mInitCodeIntArr.Add(130338);
            mInitCodeIntArr.Add(82690);
            mInitCodeIntArr.Add(130346);
            mInitCodeIntArr.Add(128802);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(130450);
            mInitCodeIntArr.Add(130298);
            mInitCodeIntArr.Add(130314);
            mInitCodeIntArr.Add(120504);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(112130);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(90972);
            mInitCodeIntArr.Add(130482);
            mInitCodeIntArr.Add(130522);
            mInitCodeIntArr.Add(130554);
            mInitCodeIntArr.Add(130586);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(130626);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(130666);
            mInitCodeIntArr.Add(130698);
            mInitCodeIntArr.Add(130730);
            mInitCodeIntArr.Add(130762);
            mInitCodeIntArr.Add(130794);
            mInitCodeIntArr.Add(130826);
            mInitCodeIntArr.Add(130866);
            mInitCodeIntArr.Add(130890);
            mInitCodeIntArr.Add(130930);
            mInitCodeIntArr.Add(130962);
            mInitCodeIntArr.Add(103434);
            mInitCodeIntArr.Add(103466);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(103092);
            mInitCodeIntArr.Add(103138);
            mInitCodeIntArr.Add(62186);
            mInitCodeIntArr.Add(103158);
            mInitCodeIntArr.Add(2478);
            mInitCodeIntArr.Add(90810);
            mInitCodeIntArr.Add(130058);
            mInitCodeIntArr.Add(103188);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(103138);
            mInitCodeIntArr.Add(62186);
            mInitCodeIntArr.Add(103220);
            mInitCodeIntArr.Add(2478);
            mInitCodeIntArr.Add(130122);
            mInitCodeIntArr.Add(130154);
            mInitCodeIntArr.Add(130186);
            mInitCodeIntArr.Add(103090);
            mInitCodeIntArr.Add(103130);
            mInitCodeIntArr.Add(103154);
            mInitCodeIntArr.Add(103252);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(103292);
            mInitCodeIntArr.Add(103324);
            mInitCodeIntArr.Add(103356);
            mInitCodeIntArr.Add(103388);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(103428);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(103468);
            mInitCodeIntArr.Add(103500);
            mInitCodeIntArr.Add(103532);
            mInitCodeIntArr.Add(103564);
            mInitCodeIntArr.Add(103596);
            mInitCodeIntArr.Add(103628);
            mInitCodeIntArr.Add(103660);
            mInitCodeIntArr.Add(103692);
            mInitCodeIntArr.Add(103724);
            mInitCodeIntArr.Add(103756);
            mInitCodeIntArr.Add(103788);
            mInitCodeIntArr.Add(103820);
            mInitCodeIntArr.Add(104580);
            mInitCodeIntArr.Add(104612);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(103860);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            mInitCodeIntArr.Add(1527);
            // Adds another distinct value after a run of repeated entries. A reader that walks the
            // list by position sees the repeats as separate elements here too.
            mInitCodeIntArr.Add(123336);
            mInitCodeIntArr.Add(23716);
            mInitCodeIntArr.Add(123370);
            mInitCodeIntArr.Add(128366);
            mInitCodeIntArr.Add(30050);
            mInitCodeIntArr.Add(400034);
            mInitCodeIntArr.Add(30220);
            mInitCodeIntArr.Add(409442);
            mInitCodeIntArr.Add(23378);
            mInitCodeIntArr.Add(30054);
            mInitCodeIntArr.Add(30220);
            mInitCodeIntArr.Add(409442);
            mInitCodeIntArr.Add(30010);
            mInitCodeIntArr.Add(23368);
            mInitCodeIntArr.Add(30062);
            mInitCodeIntArr.Add(30220);
            mInitCodeIntArr.Add(423426);
            mInitCodeIntArr.Add(30046);
            mInitCodeIntArr.Add(409750);
            mInitCodeIntArr.Add(23380);
            mInitCodeIntArr.Add(60060);
            mInitCodeIntArr.Add(60058);
            mInitCodeIntArr.Add(423832);
            mInitCodeIntArr.Add(23606);
            mInitCodeIntArr.Add(409018);
            mInitCodeIntArr.Add(23378);
            mInitCodeIntArr.Add(30058);
            mInitCodeIntArr.Add(30220);
            mInitCodeIntArr.Add(409442);
            mInitCodeIntArr.Add(30010);
            mInitCodeIntArr.Add(23370);
            mInitCodeIntArr.Add(30062);
            mInitCodeIntArr.Add(30220);
            mInitCodeIntArr.Add(438258);
            mInitCodeIntArr.Add(30038);
            mInitCodeIntArr.Add(409762);
            mInitCodeIntArr.Add(23380);
            mInitCodeIntArr.Add(60060);
            mInitCodeIntArr.Add(60058);
            mInitCodeIntArr.Add(28998);
            mInitCodeIntArr.Add(60054);
            mInitCodeIntArr.Add(60050);
            mInitCodeIntArr.Add(466568);
            mInitCodeIntArr.Add(30246);
            mInitCodeIntArr.Add(23590);
            mInitCodeIntArr.Add(70016);
            mInitCodeIntArr.Add(23588);
            mInitCodeIntArr.Add(420250);
            mInitCodeIntArr.Add(23592);
            mInitCodeIntArr.Add(30222);
            mInitCodeIntArr.Add(437568);
            mInitCodeIntArr.Add(23376);
            mInitCodeIntArr.Add(438280);
            mInitCodeIntArr.Add(20138);
            mInitCodeIntArr.Add(23606);
            mInitCodeIntArr.Add(419554);
            mInitCodeIntArr.Add(23374);
            mInitCodeIntArr.Add(30220);
            mInitCodeIntArr.Add(423878);
            mInitCodeIntArr.Add(66480);
            mInitCodeIntArr.Add(15412);
            mInitCodeIntArr.Add(466720);
            mInitCodeIntArr.Add(15432);
            mInitCodeIntArr.Add(30046);
            mInitCodeIntArr.Add(30038);
            mInitCodeIntArr.Add(423884);
            mInitCodeIntArr.Add(66480);
            mInitCodeIntArr.Add(15428);
            mInitCodeIntArr.Add(466756);
            mInitCodeIntArr.Add(15430);
            mInitCodeIntArr.Add(30584);
            mInitCodeIntArr.Add(451722);
            mInitCodeIntArr.Add(15782);
            mInitCodeIntArr.Add(23588);
            mInitCodeIntArr.Add(419554);
            mInitCodeIntArr.Add(23372);
            mInitCodeIntArr.Add(128700);
            mInitCodeIntArr.Add(101990);
            mInitCodeIntArr.Add(23582);
            mInitCodeIntArr.Add(419868);
            mInitCodeIntArr.Add(23374);
            mInitCodeIntArr.Add(128366);
            mInitCodeIntArr.Add(23716);
            mInitCodeIntArr.Add(128366);
            mInitCodeIntArr.Add(15420);
            mInitCodeIntArr.Add(466486);
            mInitCodeIntArr.Add(15422);
            mInitCodeIntArr.Add(23376);
            mInitCodeIntArr.Add(29978);
            mInitCodeIntArr.Add(29978);
            mInitCodeIntArr.Add(15417);
            mInitCodeIntArr.Add(466484);
            mInitCodeIntArr.Add(15419);
            mInitCodeIntArr.Add(23376);
            mInitCodeIntArr.Add(15423);
            mInitCodeIntArr.Add(466484);
            mInitCodeIntArr.Add(15425);
            mInitCodeIntArr.Add(23376);
            mInitCodeIntArr.Add(128366);
            mInitCodeIntArr.Add(15429);
            mInitCodeIntArr.Add(466522);
            mInitCodeIntArr.Add(23370);
            mInitCodeIntArr.Add(28998);
            mInitCodeIntArr.Add(15414);
            mInitCodeIntArr.Add(466508);
            mInitCodeIntArr.Add(23366);
            mInitCodeIntArr.Add(443410);
            mInitCodeIntArr.Add(33108);
            mInitCodeIntArr.Add(15414);
            mInitCodeIntArr.Add(466550);
            mInitCodeIntArr.Add(23364);
            mInitCodeIntArr.Add(443782);
            mInitCodeIntArr.Add(33108);
            mInitCodeIntArr.Add(15414);
            mInitCodeIntArr.Add(466578);
            mInitCodeIntArr.Add(23372);
            mInitCodeIntArr.Add(443890);
            mInitCodeIntArr.Add(33108);
            mInitCodeIntArr.Add(15414);
            mInitCodeIntArr.Add(466612);
            mInitCodeIntArr.Add(23374);
            mInitCodeIntArr.Add(415794);
            mInitCodeIntArr.Add(66480);
            mInitCodeIntArr.Add(39940);
            mInitCodeIntArr.Add(23370);
            mInitCodeIntArr.Add(466646);
            mInitCodeIntArr.Add(23372);
            mInitCodeIntArr.Add(46700);
            mInitCodeIntArr.Add(30062);
            mInitCodeIntArr.Add(128700);
            mInitCodeIntArr.Add(101990);
            mInitCodeIntArr.Add(15414);
            mInitCodeIntArr.Add(466678);
            mInitCodeIntArr.Add(23374);
            mInitCodeIntArr.Add(437044);
            mInitCodeIntArr.Add(28998);
            mInitCodeIntArr.Add(60060);
            mInitCodeIntArr.Add(60048);
            mInitCodeIntArr.Add(30220);
            mInitCodeIntArr.Add(437498);
            mInitCodeIntArr.Add(23486);
            mInitCodeIntArr.Add(23588);
            mInitCodeIntArr.Add(60056);
            mInitCodeIntArr.Add(437760);
            mInitCodeIntArr.Add(433508);
            mInitCodeIntArr.Add(438792);
            mInitCodeIntArr.Add(23580);
            mInitCodeIntArr.Add(23606);
            mInitCodeIntArr.Add(420096);
            mInitCodeIntArr.Add(416246);
            mInitCodeIntArr.Add(410978);
            mInitCodeIntArr.Add(33478);
            mInitCodeIntArr.Add(151118);
            mInitCodeIntArr.Add(48660);
            mInitCodeIntArr.Add(30220);
            mInitCodeIntArr.Add(66330);
            mInitCodeIntArr.Add(372606);
            mInitCodeIntArr.Add(23318);
            mInitCodeIntArr.Add(101990);
            mInitCodeIntArr.Add(23368);
            mInitCodeIntArr.Add(466858);
            mInitCodeIntArr.Add(33104);
            mInitCodeIntArr.Add(33108);
            mInitCodeIntArr.Add(466742);
            mInitCodeIntArr.Add(128210);
            mInitCodeIntArr.Add(101990);
            mInitCodeIntArr.Add(23354);
            mInitCodeIntArr.Add(466742);
            mInitCodeIntArr.Add(128224);
            mInitCodeIntArr.Add(101990);
            mInitCodeIntArr.Add(23356);
            mInitCodeIntArr.Add(466764);
            mInitCodeIntArr.Add(30220);
            mInitCodeIntArr.Add(377124);
            mInitCodeIntArr.Add(23482);
            mInitCodeIntArr.Add(23588);
            mInitCodeIntArr.Add(436836);
            mInitCodeIntArr.Add(447250);
            mInitCodeIntArr.Add(23576);
            mInitCodeIntArr.Add(23606);
            mInitCodeIntArr.Add(420440);
            mInitCodeIntArr.Add(33478);
            mInitCodeIntArr.Add(15388);
            mInitCodeIntArr.Add(131238);
            mInitCodeIntArr.Add(48660);
            mInitCodeIntArr.Add(30220);
            mInitCodeIntArr.Add(66330);
            mInitCodeIntArr.Add(378636);
            mInitCodeIntArr.Add(23318);
            mInitCodeIntArr.Add(101990);
            mInitCodeIntArr.Add(23396);
            mInitCodeIntArr.Add(466858);
            mInitCodeIntArr.Add(33104);
            mInitCodeIntArr.Add(33108);
            mInitCodeIntArr.Add(466742);
            mInitCodeIntArr.Add(128210);
            mInitCodeIntArr.Add(101990);
            mInitCodeIntArr.Add(23354);
            mInitCodeIntArr.Add(466742);
            mInitCodeIntArr.Add(128224);
            mInitCodeIntArr.Add(101990);
            mInitCodeIntArr.Add(23356);
            mInitCodeIntArr.Add(466870);
            mInitCodeIntArr.Add(23374);
            mInitCodeIntArr.Add(443290);
            mInitCodeIntArr.Add(23368);
            mInitCodeIntArr.Add(28998);
            mInitCodeIntArr.Add(33108);
            mInitCodeIntArr.Add(466924);
            mInitCodeIntArr.Add(27236);
            mInitCodeIntArr.Add(438338);
            mInitCodeIntArr.Add(23588);
            mInitCodeIntArr.Add(23588);
            mInitCodeIntArr.Add(451810);
            mInitCodeIntArr.Add(451810);
            mInitCodeIntArr.Add(436596);
            mInitCodeIntArr.Add(436610);
            mInitCodeIntArr.Add(436646);
            mInitCodeIntArr.Add(436658);
            mInitCodeIntArr.Add(436672);
            mInitCodeIntArr.Add(436684);
            mInitCodeIntArr.Add(436696);
            mInitCodeIntArr.Add(447250);
            mInitCodeIntArr.Add(436710);
            mInitCodeIntArr.Add(443296);
            mInitCodeIntArr.Add(436718);
            mInitCodeIntArr.Add(436736);
            mInitCodeIntArr.Add(436748);
            mInitCodeIntArr.Add(436762);
            mInitCodeIntArr.Add(436772);
            mInitCodeIntArr.Add(436786);
            mInitCodeIntArr.Add(436800);
            mInitCodeIntArr.Add(436814);
            mInitCodeIntArr.Add(66330);
            mInitCodeIntArr.Add(443292);
            mInitCodeIntArr.Add(436772);
            mInitCodeIntArr.Add(436828);
            mInitCodeIntArr.Add(436840);
            mInitCodeIntArr.Add(436850);
            mInitCodeIntArr.Add(436860);
            mInitCodeIntArr.Add(436870);
            mInitCodeIntArr.Add(436880);
            mInitCodeIntArr.Add(436888);
            mInitCodeIntArr.Add(427996);
            mInitCodeIntArr.Add(436898);
            mInitCodeIntArr.Add(436906);
            mInitCodeIntArr.Add(436914);
            mInitCodeIntArr.Add(436922);
            mInitCodeIntArr.Add(436930);
            mInitCodeIntArr.Add(436938);
            mInitCodeIntArr.Add(436946);
            mInitCodeIntArr.Add(436954);
            mInitCodeIntArr.Add(436962);
            mInitCodeIntArr.Add(436970);
            mInitCodeIntArr.Add(436978);
            mInitCodeIntArr.Add(436986);
            mInitCodeIntArr.Add(437324);
            mInitCodeIntArr.Add(20196);
            // Last entry, stored at index 546, which brings Count to 547. An entry added after
            // this line would take index 547 and leave all earlier positions unchanged.
            mInitCodeIntArr.Add(24692);
        }

        /// <summary>
        /// Static, so it can be read without an instance. The instance property Name returns this
        /// same string.
        /// </summary>
        public static string name
        {
            // A string literal, so every read returns the same text, and it does not depend on the
            // list contents or on any instance.
            get { return "S300ChebyshevHighpass.xml"; }
        }
    }
}
