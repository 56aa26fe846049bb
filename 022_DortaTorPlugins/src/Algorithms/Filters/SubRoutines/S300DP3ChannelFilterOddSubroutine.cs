/*
 * Builds the lines of a DSP code segment that loops over filters for four channels: left, right,
 * surround and side-left. It also reports the segment's name, instruction counts and an
 * identifier. The line list and identifier are static and created once. Each construction clears
 * and rebuilds the list, so all instances share its current contents.
 */
using System;
using System.Collections;
using DortaTor.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    public class S300DP3ChannelFilterOddSubroutine
    {
        public static String name { get { return "S300DP3ChannelFilterOddSubroutine.dspseg"; } }

        private static ArrayList code;
        
        private static Guid uniqueID;

        public S300DP3ChannelFilterOddSubroutine()
        {
            // Without this, each new instance would append another full copy of the segment.
            code.Clear();
            code.Add("gSRv1_type filter[3];");
            // The loop runs from gNumberOfFilters down to 0 inclusive, that is gNumberOfFilters +
            // 1 passes.
            code.Add("for (filter[0] = gNumberOfFilters; (int)filter[0] >= 0; filter[0] -= 1) {");
            code.Add("rsp_xy_mtx_AB1225(gsrv_l);");
            code.Add("rsp_xy_mtx_CD1327(gsrv_r);");
            code.Add("rsp_xy_mtx_SURR(gsrv_surr);");
            code.Add("rsp_xy_mtx_SLSR1917(gsrv_sl);");
            code.Add("gDly_l_filterIn = (gsrv_l * -0x800000);");
            code.Add("gDly_r_filterIn = (gsrv_r * -0x800000);");
            code.Add("gDly_surr_filterIn = (gsrv_surr * -0x800000);");
            code.Add("gDly_sl_filterIn = (gsrv_sl * -0x800000);");
            code.Add("gDly_lout = gl_aout;");
            code.Add("gDly_rout = gr_aout;");
            code.Add("gDly_surr_out = gsurr_aout;");
            code.Add("gDly_sl_out = gsl_aout;");
            code.Add("}"); 
        }

        public int RecursiveInstructionCount { get { return 12; } }

        public int OverheadInstructionCount { get { return 25; } }

        public string Name
        {
            get
            {
                return name;
            }

        }

        /// <summary>
        /// Returns the shared list itself, so a caller's edits show through every instance until
        /// the next construction rebuilds it.
        /// </summary>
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

        static S300DP3ChannelFilterOddSubroutine()
        {
            code = new ArrayList();
            // Every instance shares this identifier, but it changes from one run to the next.
            uniqueID = Guid.NewGuid();
        }
    }
}
