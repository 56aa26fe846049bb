/*
 * Supplies a fixed list of instruction template strings, each with {0} and {1} format
 * placeholders, plus a name, two constant instruction counts and an identifier. Creating an
 * instance rebuilds the shared static list, and the Code property returns that list directly.
 */
namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    using System;
    using System.Collections;

    public class S300SP3ChannelFilterEvenSubroutine
    {
        public static string name
        {
            get
            {
                return "S300SP3ChannelFilterEvenSubroutine";
            }
        }

        /// <summary>
        /// Static, so every instance shares one list; each constructor call clears and refills it
        /// in place with 19 entries, and a caller already holding the list sees it reset rather
        /// than replaced.
        /// </summary>
        static ArrayList processCode = new ArrayList();

        /// <summary>
        /// Made once when the type initialises, so all instances report the same value, and a new
        /// value appears on each process start.
        /// </summary>
        static System.Guid lUniqueID = System.Guid.NewGuid();

        public S300SP3ChannelFilterEvenSubroutine()
        {
            // Clearing first keeps a single copy of the templates however many instances are
            // created.
            processCode.Clear();
            processCode.Add("remove ax1hq_{0}_{1};");
            processCode.Add("remove ay2hq_{0}_{1},ay2hq_{0}_{1};");
            processCode.Add("macs0 0;");
            processCode.Add("macs1 0;");
            processCode.Add("pcHi 0; pcLo 0;");
            processCode.Add("delx_move ax1hq_{0}_{1}, x0;");
            processCode.Add("mulpky2 x0, ay2hq_{0}_{1},ay2hq_{0}_{1};");
            processCode.Add("mulpkx1 x0, ax1hq_{0}_{1};");
            processCode.Add("macs0,pcHi=pcHi+1;");
            processCode.Add("macs1,pcHi=pcHi+1;");
            processCode.Add("dms dmov1a1;");
            processCode.Add("dm $Vendor_Filters.bq_{0}_{1}, gx0;");
            processCode.Add("mulpky2 gx0,ay2hq_{0}_{1},ay2hq_{0}_{1};");
            processCode.Add("mulpkx1 gx0,ax1hq_{0}_{1};");
            processCode.Add("dm dmov1t34,gx0;");
            processCode.Add("mulpk dmov1t12,gx1;");
            processCode.Add("mulpk gx0,#-.999;");
            processCode.Add("mrdm macs0,macs1;");
            processCode.Add("endrec;");
        }

        public int RecursiveInstructionCount
        {
            get
            {
                return 10;
            }
        }

        public int OverheadInstructionCount
        {
            get
            {
                return 17;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public System.Collections.ArrayList Code
        {
            get
            {
                // Hands out the shared list itself, so edits made through it reach every instance
                // until the next constructor call.
                return processCode;
            }
        }

        public System.Guid UniqueID
        {
            get
            {
                return lUniqueID;
            }
        }
    }
}
