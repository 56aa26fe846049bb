/*
 * Builds the source lines of a DSP code segment that loops over filters for the left, right and
 * surround channels, and reports the segment's name, instruction counts and an identifier. The
 * static constructor creates the line list and identifier once. Each instance constructor then
 * clears and refills that same list, so Code always returns one object shared by every instance.
 */
using System;
using System.Collections;
using DortaTor.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    public class S300DP3ChannelFilterEvenSubroutine
    {
        public static String name { get { return "S300DP3ChannelFilterEvenSubroutine.dspseg"; } }

        private static ArrayList code;
        
        private static Guid uniqueID;

        public S300DP3ChannelFilterEvenSubroutine()
        {
            // Clearing first stops a second construction from appending a duplicate copy of the
            // lines.
            code.Clear();
            code.Add("gSRv1_type filter[3];");
            // The emitted loop counts down to 0 inclusive, so a gNumberOfFilters of 3 gives four
            // passes.
            code.Add("for (filter[0] = gNumberOfFilters; (int)filter[0] >= 0; filter[0] -= 1) {");
            code.Add("rsp_xy_mtx_AB1225(gsrv_l);");
            code.Add("rsp_xy_mtx_CD1327(gsrv_r);");
            code.Add("rsp_xy_mtx_SURR(gsrv_surr);");
            code.Add("gDly_l_filterIn = (gsrv_l * -0x800000);");
            code.Add("gDly_r_filterIn = (gsrv_r * -0x800000);");
            code.Add("gDly_surr_filterIn = (gsrv_surr * -0x800000);");
            code.Add("gDly_lout = gl_aout;");
            code.Add("gDly_rout = gr_aout;");
            code.Add("gDly_surr_out = gsurr_aout;");
            code.Add("}"); 
        }

        public int RecursiveInstructionCount { get { return 12; } }

        /// <summary>
        /// Evaluates to 29.
        /// </summary>
        public int OverheadInstructionCount { get { return 17 + 12; } }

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

        static S300DP3ChannelFilterEvenSubroutine()
        {
            code = new ArrayList();
            // Generated once when the type is first used, so every instance reports the same
            // value, but a new one appears each time the program runs.
            uniqueID = Guid.NewGuid();
        }
    }
}
