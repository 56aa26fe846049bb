/*
 * Builds the lines of a DSP code segment that filters only the left and right channels, with a
 * fixed loop count. It also reports the segment's name, instruction counts and an identifier. The
 * static constructor creates the list and identifier once, and every instance constructor clears
 * and refills that shared list.
 */
using System;
using System.Collections;
using DortaTor.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    public class S300DPStereoFilterOddSubroutine
    {
        public static String name { get { return "S300DPStereoFilterOddSubroutine.dspseg"; } }

        private static ArrayList code;
        
        private static Guid uniqueID;

        public S300DPStereoFilterOddSubroutine()
        {
            // Clearing keeps repeated constructions from duplicating the nine lines added below.
            code.Clear();
            code.Add("gSRv1_type filter[2];");
            // The bound is the literal 7, not gNumberOfFilters, so the loop always makes eight
            // passes (7 down to 0).
            code.Add("for (filter[0] = 7; (int)filter[0] >= 0; filter[0] -= 1) {");
            code.Add("rsp_xy_mtx_AB1225(gsrv_l);");
            code.Add("rsp_xy_mtx_CD1327(gsrv_r);");
            code.Add("gDly_l_filterIn = (gsrv_l * -0x800000);");
            code.Add("gDly_r_filterIn = (gsrv_r * -0x800000);");
            code.Add("gDly_lout = gl_aout;");
            code.Add("gDly_rout = gr_aout;");
            code.Add("}"); 
        }

        public int RecursiveInstructionCount { get { return 8; } }

        /// <summary>
        /// Evaluates to 17.
        /// </summary>
        public int OverheadInstructionCount { get { return 9 + 8; } }

        public string Name
        {
            get
            {
                return name;
            }

        }

        public ArrayList Code
        {
            get
            {
                return code;
            }
        }


        public Guid UniqueID
        {
            get
            {
                return uniqueID;
            }
        }

        static S300DPStereoFilterOddSubroutine()
        {
            code = new ArrayList();
            // Generated once per run and shared by all instances.
            uniqueID = Guid.NewGuid();
        }
    }
}
