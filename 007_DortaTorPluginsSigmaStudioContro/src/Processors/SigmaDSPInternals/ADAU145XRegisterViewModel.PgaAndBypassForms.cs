/*
 * Supplies fixed lists of register-name strings through five families of private getters on the
 * partial view model: bypassForm, a_sqrtForm, lkswpClkForm, pga1_gainForm and Pga1_Lkswp_Fs, each
 * repeated with a numeric suffix. Every getter builds a brand-new List<string> from an inline
 * array literal and returns it, so no state is shared between calls, between getters, or with the
 * rest of the class. Within a family, each numbered variant returns the same names in the same
 * order as its siblings, so the suffix picks the method but does not change the result. Nothing in
 * this file calls the getters, and none depends on an earlier call, so they can be invoked in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using RALDAREN.Application.SignalIntegrity.ViewSupportLib;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns two names, DSP_REG_sp_tp then DSP_REG_sp_tr. The @ verbatim prefix on these
        /// literals changes nothing because they contain no backslashes or quotes, so the result is
        /// equal to the non-verbatim copies in geta_sqrtForm2 through geta_sqrtForm6.
        /// </summary>
        private List<string> geta_sqrtForm1()
        {
            // A new list is allocated on every call, so a caller that adds to, removes from or
            // sorts the returned list cannot affect later calls or any other getter.
            List<String> varList = new List<String>();
            String[] varListBuff = { @"DSP_REG_sp_tp", @"DSP_REG_sp_tr" };
            // AddRange appends the array elements in index order, which fixes list positions:
            // index 0 is DSP_REG_sp_tp and index 1 is DSP_REG_sp_tr, and Count is 2.
            varList.AddRange(varListBuff);

            return varList;
        }

        /// <summary>
        /// Returns DSP_REG_ln_op_atk_f at index 0 and DSP_REG_ln_gn_rm_f at index 1. Every later
        /// getlkswpClkForm variant holds the same two strings in the same order.
        /// </summary>
        private List<string> getlkswpClkForm1()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_ln_op_atk_f", "DSP_REG_ln_gn_rm_f" };
            varList.AddRange(varListBuff);

            return varList;
        }

        /// <summary>
        /// Returns eight names in which index i holds ln_sken_f followed by i + 2. For example,
        /// index 0 is ln_sken_f2 and index 7 is ln_sken_f9. Unlike the other families, these
        /// strings carry no DSP_REG_ prefix, so any exact-match lookup sees them exactly as written
        /// here.
        /// </summary>
        private List<string> getpga1_gainForm1()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "ln_sken_f2", "ln_sken_f3", "ln_sken_f4", "ln_sken_f5", "ln_sken_f6", "ln_sken_f7", "ln_sken_f8", "ln_sken_f9" };
            varList.AddRange(varListBuff);
            return varList;
        }

        /// <summary>
        /// Returns four names in this order: DSP_REG_ln_intol_fltr, DSP_REG_clsd_intol_fltr1,
        /// DSP_REG_ln_op_rm, DSP_REG_clsd_op_rm. The ln_ and clsd_ entries alternate in pairs, and
        /// Count is 4.
        /// </summary>
        private List<string> getPga1_Lkswp_Fs()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { @"DSP_REG_ln_intol_fltr", @"DSP_REG_clsd_intol_fltr1", @"DSP_REG_ln_op_rm", @"DSP_REG_clsd_op_rm" };
            varList.AddRange(varListBuff);
            return varList;
        }


        /// <summary>
        /// Returns DSP_REG_lk_swpl_tkn at index 0 and DSP_REG_lk_swpl_rm at index 1. getbypassForm3
        /// through getbypassForm9 return the same pair in the same order.
        /// </summary>
        private List<string> getbypassForm2()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_lk_swpl_tkn", "DSP_REG_lk_swpl_rm" };
            varList.AddRange(varListBuff);

            return varList;
        }

        /// <summary>
        /// Same two names and order as geta_sqrtForm1. Here the literals are plain rather than
        /// verbatim, which yields identical string values.
        /// </summary>
        private List<string> geta_sqrtForm2()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_sp_tp", "DSP_REG_sp_tr" };
            varList.AddRange(varListBuff);

            return varList;
        }

        private List<string> getlkswpClkForm2()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_ln_op_atk_f", "DSP_REG_ln_gn_rm_f" };
            varList.AddRange(varListBuff);

            return varList;
        }

        /// <summary>
        /// Identical to getpga1_gainForm1: eight unprefixed names from ln_sken_f2 to ln_sken_f9, in
        /// ascending suffix order.
        /// </summary>
        private List<string> getpga1_gainForm2()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "ln_sken_f2", "ln_sken_f3", "ln_sken_f4", "ln_sken_f5", "ln_sken_f6", "ln_sken_f7", "ln_sken_f8", "ln_sken_f9" };
            varList.AddRange(varListBuff);
            return varList;
        }

        /// <summary>
        /// Returns the same four names, in the same order, as getPga1_Lkswp_Fs. The trailing 2 here
        /// plays the role that Form2 plays in the other families.
        /// </summary>
        private List<string> getPga1_Lkswp_Fs2()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { @"DSP_REG_ln_intol_fltr", @"DSP_REG_clsd_intol_fltr1", @"DSP_REG_ln_op_rm", @"DSP_REG_clsd_op_rm" };
            varList.AddRange(varListBuff);
            return varList;
        }

        /// <summary>
        /// Same pair as getbypassForm2. Because each call builds its own list, results from
        /// different numbered variants are never the same object, even though they compare equal
        /// element by element.
        /// </summary>
        private List<string> getbypassForm3()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_lk_swpl_tkn", "DSP_REG_lk_swpl_rm" };
            varList.AddRange(varListBuff);

            return varList;
        }

        private List<string> geta_sqrtForm3()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_sp_tp", "DSP_REG_sp_tr" };
            varList.AddRange(varListBuff);

            return varList;
        }

        private List<string> getlkswpClkForm3()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_ln_op_atk_f", "DSP_REG_ln_gn_rm_f" };
            varList.AddRange(varListBuff);

            return varList;
        }

        private List<string> getpga1_gainForm3()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "ln_sken_f2", "ln_sken_f3", "ln_sken_f4", "ln_sken_f5", "ln_sken_f6", "ln_sken_f7", "ln_sken_f8", "ln_sken_f9" };
            varList.AddRange(varListBuff);
            return varList;
        }

        private List<string> getPga1_Lkswp_Fs3()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { @"DSP_REG_ln_intol_fltr", @"DSP_REG_clsd_intol_fltr1", @"DSP_REG_ln_op_rm", @"DSP_REG_clsd_op_rm" };
            varList.AddRange(varListBuff);
            return varList;
        }

        /// <summary>
        /// Fourth bypass variant, returning the two lk_swpl names. A change to one variant's array
        /// does not propagate to its siblings, so keeping the families aligned means editing every
        /// numbered copy.
        /// </summary>
        private List<string> getbypassForm4()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_lk_swpl_tkn", "DSP_REG_lk_swpl_rm" };
            varList.AddRange(varListBuff);

            return varList;
        }

        private List<string> geta_sqrtForm4()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_sp_tp", "DSP_REG_sp_tr" };
            varList.AddRange(varListBuff);

            return varList;
        }

        private List<string> getlkswpClkForm4()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_ln_op_atk_f", "DSP_REG_ln_gn_rm_f" };
            varList.AddRange(varListBuff);

            return varList;
        }

        private List<string> getpga1_gainForm4()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "ln_sken_f2", "ln_sken_f3", "ln_sken_f4", "ln_sken_f5", "ln_sken_f6", "ln_sken_f7", "ln_sken_f8", "ln_sken_f9" };
            varList.AddRange(varListBuff);
            return varList;
        }

        /// <summary>
        /// Four-name list identical to getPga1_Lkswp_Fs. Index 1 is DSP_REG_clsd_intol_fltr1, the
        /// only entry in this family whose name ends in a digit.
        /// </summary>
        private List<string> getPga1_Lkswp_Fs4()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { @"DSP_REG_ln_intol_fltr", @"DSP_REG_clsd_intol_fltr1", @"DSP_REG_ln_op_rm", @"DSP_REG_clsd_op_rm" };
            varList.AddRange(varListBuff);
            return varList;
        }

        private List<string> getbypassForm5()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_lk_swpl_tkn", "DSP_REG_lk_swpl_rm" };
            varList.AddRange(varListBuff);

            return varList;
        }

        private List<string> geta_sqrtForm5()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_sp_tp", "DSP_REG_sp_tr" };
            varList.AddRange(varListBuff);

            return varList;
        }

        private List<string> getlkswpClkForm5()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_ln_op_atk_f", "DSP_REG_ln_gn_rm_f" };
            varList.AddRange(varListBuff);

            return varList;
        }

        /// <summary>
        /// Fifth pga1_gain variant, with the same eight entries. Count is always 8, so valid
        /// indices run from 0 to 7.
        /// </summary>
        private List<string> getpga1_gainForm5()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "ln_sken_f2", "ln_sken_f3", "ln_sken_f4", "ln_sken_f5", "ln_sken_f6", "ln_sken_f7", "ln_sken_f8", "ln_sken_f9" };
            varList.AddRange(varListBuff);
            return varList;
        }

        private List<string> getPga1_Lkswp_Fs5()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { @"DSP_REG_ln_intol_fltr", @"DSP_REG_clsd_intol_fltr1", @"DSP_REG_ln_op_rm", @"DSP_REG_clsd_op_rm" };
            varList.AddRange(varListBuff);
            return varList;
        }

        /// <summary>
        /// Sixth bypass variant, returning DSP_REG_lk_swpl_tkn followed by DSP_REG_lk_swpl_rm.
        /// </summary>
        private List<string> getbypassForm6()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_lk_swpl_tkn", "DSP_REG_lk_swpl_rm" };
            varList.AddRange(varListBuff);

            return varList;
        }

        private List<string> geta_sqrtForm6()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_sp_tp", "DSP_REG_sp_tr" };
            varList.AddRange(varListBuff);

            return varList;
        }

        private List<string> getlkswpClkForm6()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_ln_op_atk_f", "DSP_REG_ln_gn_rm_f" };
            varList.AddRange(varListBuff);

            return varList;
        }

        private List<string> getpga1_gainForm6()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "ln_sken_f2", "ln_sken_f3", "ln_sken_f4", "ln_sken_f5", "ln_sken_f6", "ln_sken_f7", "ln_sken_f8", "ln_sken_f9" };
            varList.AddRange(varListBuff);
            return varList;
        }

        private List<string> getPga1_Lkswp_Fs6()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { @"DSP_REG_ln_intol_fltr", @"DSP_REG_clsd_intol_fltr1", @"DSP_REG_ln_op_rm", @"DSP_REG_clsd_op_rm" };
            varList.AddRange(varListBuff);
            return varList;
        }

        private List<string> getbypassForm7()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_lk_swpl_tkn", "DSP_REG_lk_swpl_rm" };
            varList.AddRange(varListBuff);

            return varList;
        }

        /// <summary>
        /// Switches back to verbatim literals, as in geta_sqrtForm1. The two resulting strings
        /// still equal those of every other geta_sqrtForm variant.
        /// </summary>
        private List<string> geta_sqrtForm7()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { @"DSP_REG_sp_tp", @"DSP_REG_sp_tr" };
            varList.AddRange(varListBuff);

            return varList;
        }

        private List<string> getlkswpClkForm7()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_ln_op_atk_f", "DSP_REG_ln_gn_rm_f" };
            varList.AddRange(varListBuff);

            return varList;
        }

        private List<string> getpga1_gainForm7()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "ln_sken_f2", "ln_sken_f3", "ln_sken_f4", "ln_sken_f5", "ln_sken_f6", "ln_sken_f7", "ln_sken_f8", "ln_sken_f9" };
            varList.AddRange(varListBuff);
            return varList;
        }

        private List<string> getPga1_Lkswp_Fs7()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { @"DSP_REG_ln_intol_fltr", @"DSP_REG_clsd_intol_fltr1", @"DSP_REG_ln_op_rm", @"DSP_REG_clsd_op_rm" };
            varList.AddRange(varListBuff);
            return varList;
        }
        /// <summary>
        /// Eighth bypass variant. It returns a fresh two-element list with the same order as the
        /// others.
        /// </summary>
        private List<string> getbypassForm8()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_lk_swpl_tkn", "DSP_REG_lk_swpl_rm" };
            varList.AddRange(varListBuff);

            return varList;
        }

        private List<string> geta_sqrtForm8()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { @"DSP_REG_sp_tp", @"DSP_REG_sp_tr" };
            varList.AddRange(varListBuff);

            return varList;
        }

        /// <summary>
        /// Same two lkswpClk names, ln_op_atk_f first and ln_gn_rm_f second, as every other variant
        /// in this family.
        /// </summary>
        private List<string> getlkswpClkForm8()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_ln_op_atk_f", "DSP_REG_ln_gn_rm_f" };
            varList.AddRange(varListBuff);

            return varList;
        }

        private List<string> getpga1_gainForm8()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "ln_sken_f2", "ln_sken_f3", "ln_sken_f4", "ln_sken_f5", "ln_sken_f6", "ln_sken_f7", "ln_sken_f8", "ln_sken_f9" };
            varList.AddRange(varListBuff);
            return varList;
        }

        private List<string> getPga1_Lkswp_Fs8()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { @"DSP_REG_ln_intol_fltr", @"DSP_REG_clsd_intol_fltr1", @"DSP_REG_ln_op_rm", @"DSP_REG_clsd_op_rm" };
            varList.AddRange(varListBuff);
            return varList;
        }

        /// <summary>
        /// Ninth and last bypass variant in this file, still returning the identical two-name pair.
        /// </summary>
        private List<string> getbypassForm9()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_lk_swpl_tkn", "DSP_REG_lk_swpl_rm" };
            varList.AddRange(varListBuff);

            return varList;
        }

        private List<string> geta_sqrtForm9()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { @"DSP_REG_sp_tp", @"DSP_REG_sp_tr" };
            varList.AddRange(varListBuff);

            return varList;
        }

        private List<string> getlkswpClkForm9()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "DSP_REG_ln_op_atk_f", "DSP_REG_ln_gn_rm_f" };
            varList.AddRange(varListBuff);

            return varList;
        }

        /// <summary>
        /// Last pga1_gain variant. Its array literal is unchanged from getpga1_gainForm1, so index
        /// 3 is ln_sken_f5, as 3 + 2 = 5.
        /// </summary>
        private List<string> getpga1_gainForm9()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { "ln_sken_f2", "ln_sken_f3", "ln_sken_f4", "ln_sken_f5", "ln_sken_f6", "ln_sken_f7", "ln_sken_f8", "ln_sken_f9" };
            varList.AddRange(varListBuff);
            return varList;
        }

        /// <summary>
        /// Last Pga1_Lkswp_Fs variant, returning the same four names. Like every getter here, it
        /// takes no input, so it has no null, empty or failure cases beyond allocating the list.
        /// </summary>
        private List<string> getPga1_Lkswp_Fs9()
        {
            List<String> varList = new List<String>();
            String[] varListBuff = { @"DSP_REG_ln_intol_fltr", @"DSP_REG_clsd_intol_fltr1", @"DSP_REG_ln_op_rm", @"DSP_REG_clsd_op_rm" };
            varList.AddRange(varListBuff);
            return varList;
        }

    }
}
