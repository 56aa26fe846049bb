/*
 * Builds the odd-case counterpart of the even subroutine: a static list of 23 instruction template
 * strings with {0} and {1} format placeholders, plus a name, constant instruction counts and an
 * identifier. Each new instance clears and refills the shared list, and Code returns that same
 * list object.
 */
namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    using System;
    using System.Collections;

    public class S300SP3ChannelFilterOddSubroutine
    {
        public static string name
        {
            get
            {
                return "S300SP3ChannelFilterOddSubroutine";
            }
        }

        /// <summary>
        /// One list for the whole type; every constructor call refills it in place, so all existing
        /// instances and holders of the list see the same contents.
        /// </summary>
        static ArrayList processCode = new ArrayList();

        /// <summary>
        /// Generated once at type initialisation and shared by every instance, so it stays fixed
        /// for the life of the process but differs between runs.
        /// </summary>
        static System.Guid lUniqueID = System.Guid.NewGuid();

        public S300SP3ChannelFilterOddSubroutine()
        {
            // Without this clear, each new instance would append another full copy of the 23
            // templates.
            processCode.Clear();
            processCode.Add("remove ax0lq_{0}_{1};");
            processCode.Add("remove ax0hq_{0}_{1};");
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
            processCode.Add("delx_move ax1hq_{0}_{1}, x0;");
            processCode.Add("delx_move ax0hq_{0}_{1},x0;");
            processCode.Add("mulpkx1 x0, ax1hq_{0}_{1};");
            processCode.Add("delx_move ax0lq_{0}_{1},x1;");
            processCode.Add("dmov9a0 gx1,dmov1a1;");
            processCode.Add("mrdm macs0,macs1;");
            processCode.Add("mulpk gx0,#-1.999;");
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
                return 21;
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
                // Returns the shared list, not a copy, so changes made by a caller affect every
                // instance until the constructor runs again.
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
