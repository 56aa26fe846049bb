/*
 * Supplies fixed, ordered lists of register-name strings for the ADAU1450 register view model,
 * with one private getter per group and numeric suffix. Every getter does the same three things:
 * it builds an empty list, copies a string-array literal into it and returns it, so no state is
 * shared between calls or kept on the instance. The lists come in five shapes, holding two, eight,
 * four, two and two names. The digit in a getter's name never changes which strings it returns.
 * The DAC getters run from C0 to C9, and the other four groups run from C0 to C8.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
   public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
   {
       /// <summary>
       /// Returns the two clock-control names in fixed order, so index 0 is DAC_CLKC0 and index 1
       /// is DAC_CLKC1. The same pair comes back from every DAC getter from C0 through C9.
       /// </summary>
       private List<string> GetDACC0Registers()
       {
           // A new list is built on each call, so a caller that adds to, removes from or sorts the
           // result does not affect what later calls return.
           var result = new List<string>();
           // The array literal sets both the contents and the order. AddRange copies the elements
           // in array order, and the array is no longer referenced once the method returns.
           string[] registerNames = { "DAC_CLKC0", "DAC_CLKC1" };
           result.AddRange(registerNames);
           // Count is always 2 here, so indexing at 2 or above throws ArgumentOutOfRangeException
           // from the List indexer.
           return result;
       }

       /// <summary>
       /// Returns eight names: one zero-flag entry first, then the six CTRL_WDACC entries numbered
       /// 0 to 5 in ascending order, then the UPDOWN entry last. The inner digits 0 to 5 are part
       /// of the strings and do not depend on the suffix in the method name.
       /// </summary>
       private List<string> GetZERWDACC0e11Registers()
       {
           var result = new List<string>();
           // Worked example: result[0] is ZERO_FLAG_WDAC_m_c0e11, result[1] through result[6] are
           // CTRL_WDACC0 through CTRL_WDACC5, and result[7] is UPDOWN_WDAC_c0e11, giving a Count
           // of 8.
           string[] registerNames = { "ZERO_FLAG_WDAC_m_c0e11", "CTRL_WDACC0", "CTRL_WDACC1", "CTRL_WDACC2", "CTRL_WDACC3", "CTRL_WDACC4", "CTRL_WDACC5", "UPDOWN_WDAC_c0e11" };
           result.AddRange(registerNames);
           return result;
       }

       /// <summary>
       /// Returns four names, with the two SRC1_OUTLR_SEL entries ahead of SRC1_CLKC0 and
       /// SRC1_OUTC_OSR. Every ODSRC getter here names SRC1, whatever its own digit.
       /// </summary>
       private List<string> GetODSRCC0Registers()
       {
           var result = new List<string>();
           // Reordering this literal changes the position every consumer sees, because nothing
           // sorts the list afterwards.
           string[] registerNames = { "SRC1_OUTLR_SEL_CON0", "SRC1_OUTLR_SEL_CON1", "SRC1_CLKC0", "SRC1_OUTC_OSR" };
           result.AddRange(registerNames);
           return result;
       }

       /// <summary>
       /// Returns the two DNSAMPLE_CON names, ordered 0 then 1.
       /// </summary>
       private List<string> GetRMC0Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "DNSAMPLE_CON_0", "DNSAMPLE_CON_1" };
           result.AddRange(registerNames);
           return result;
       }

       /// <summary>
       /// Returns two zero-flag names, with the c0e11 variant before the e11 variant. The two
       /// strings differ, so the list has no duplicates.
       /// </summary>
       private List<string> GetZERWSRCC0e11Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "ZERO_FLAG_WSRC_m_c0e11", "ZERO_FLAG_WSRC_m_e11" };
           result.AddRange(registerNames);
           return result;
       }

       /// <summary>
       /// Gives the same output as GetDACC0Registers but as a separate two-element list. The two
       /// results are different objects that hold equal strings in equal order.
       /// </summary>
       private List<string> GetDACC1Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "DAC_CLKC0", "DAC_CLKC1" };
           result.AddRange(registerNames);
           return result;
       }

       /// <summary>
       /// Identical to the C0 zero-flag DAC list, because the C1 suffix selects nothing inside the
       /// method body.
       /// </summary>
       private List<string> GetZERWDACC1e11Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "ZERO_FLAG_WDAC_m_c0e11", "CTRL_WDACC0", "CTRL_WDACC1", "CTRL_WDACC2", "CTRL_WDACC3", "CTRL_WDACC4", "CTRL_WDACC5", "UPDOWN_WDAC_c0e11" };
           result.AddRange(registerNames);
           return result;
       }

       /// <summary>
       /// Returns the same four SRC1 names in the same order as the C0 getter, so index 3 is
       /// SRC1_OUTC_OSR here too.
       /// </summary>
       private List<string> GetODSRCC1Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "SRC1_OUTLR_SEL_CON0", "SRC1_OUTLR_SEL_CON1", "SRC1_CLKC0", "SRC1_OUTC_OSR" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetRMC1Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "DNSAMPLE_CON_0", "DNSAMPLE_CON_1" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetZERWSRCC1e11Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "ZERO_FLAG_WSRC_m_c0e11", "ZERO_FLAG_WSRC_m_e11" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetDACC2Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "DAC_CLKC0", "DAC_CLKC1" };
           result.AddRange(registerNames);
           return result;
       }

       /// <summary>
       /// Each call rebuilds both the array and the list, so two calls allocate two arrays and two
       /// eight-element lists. The string literals themselves are interned by the runtime and
       /// shared.
       /// </summary>
       private List<string> GetZERWDACC2e11Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "ZERO_FLAG_WDAC_m_c0e11", "CTRL_WDACC0", "CTRL_WDACC1", "CTRL_WDACC2", "CTRL_WDACC3", "CTRL_WDACC4", "CTRL_WDACC5", "UPDOWN_WDAC_c0e11" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetODSRCC2Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "SRC1_OUTLR_SEL_CON0", "SRC1_OUTLR_SEL_CON1", "SRC1_CLKC0", "SRC1_OUTC_OSR" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetRMC2Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "DNSAMPLE_CON_0", "DNSAMPLE_CON_1" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetZERWSRCC2e11Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "ZERO_FLAG_WSRC_m_c0e11", "ZERO_FLAG_WSRC_m_e11" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetDACC3Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "DAC_CLKC0", "DAC_CLKC1" };
           result.AddRange(registerNames);
           return result;
       }

       /// <summary>
       /// Empty, null or duplicate entries cannot arise here, because every element is a non-empty
       /// literal and the eight are pairwise different.
       /// </summary>
       private List<string> GetZERWDACC3e11Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "ZERO_FLAG_WDAC_m_c0e11", "CTRL_WDACC0", "CTRL_WDACC1", "CTRL_WDACC2", "CTRL_WDACC3", "CTRL_WDACC4", "CTRL_WDACC5", "UPDOWN_WDAC_c0e11" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetODSRCC3Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "SRC1_OUTLR_SEL_CON0", "SRC1_OUTLR_SEL_CON1", "SRC1_CLKC0", "SRC1_OUTC_OSR" };
           result.AddRange(registerNames);
           return result;
       }

       /// <summary>
       /// The RM group returns DNSAMPLE_CON_0 and DNSAMPLE_CON_1 for every suffix from C0 to C8.
       /// </summary>
       private List<string> GetRMC3Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "DNSAMPLE_CON_0", "DNSAMPLE_CON_1" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetZERWSRCC3e11Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "ZERO_FLAG_WSRC_m_c0e11", "ZERO_FLAG_WSRC_m_e11" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetDACC4Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "DAC_CLKC0", "DAC_CLKC1" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetZERWDACC4e11Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "ZERO_FLAG_WDAC_m_c0e11", "CTRL_WDACC0", "CTRL_WDACC1", "CTRL_WDACC2", "CTRL_WDACC3", "CTRL_WDACC4", "CTRL_WDACC5", "UPDOWN_WDAC_c0e11" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetODSRCC4Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "SRC1_OUTLR_SEL_CON0", "SRC1_OUTLR_SEL_CON1", "SRC1_CLKC0", "SRC1_OUTC_OSR" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetRMC4Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "DNSAMPLE_CON_0", "DNSAMPLE_CON_1" };
           result.AddRange(registerNames);
           return result;
       }

       /// <summary>
       /// Takes no parameters and reads no fields, so the result does not depend on instance state
       /// or on the order in which the getters are called.
       /// </summary>
       private List<string> GetZERWSRCC4e11Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "ZERO_FLAG_WSRC_m_c0e11", "ZERO_FLAG_WSRC_m_e11" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetDACC5Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "DAC_CLKC0", "DAC_CLKC1" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetZERWDACC5e11Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "ZERO_FLAG_WDAC_m_c0e11", "CTRL_WDACC0", "CTRL_WDACC1", "CTRL_WDACC2", "CTRL_WDACC3", "CTRL_WDACC4", "CTRL_WDACC5", "UPDOWN_WDAC_c0e11" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetODSRCC5Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "SRC1_OUTLR_SEL_CON0", "SRC1_OUTLR_SEL_CON1", "SRC1_CLKC0", "SRC1_OUTC_OSR" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetRMC5Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "DNSAMPLE_CON_0", "DNSAMPLE_CON_1" };
           result.AddRange(registerNames);
           return result;
       }

       /// <summary>
       /// Returns ZERO_FLAG_WSRC_m_c0e11 at index 0 and ZERO_FLAG_WSRC_m_e11 at index 1, and the C5
       /// suffix has no effect on either string.
       /// </summary>
       private List<string> GetZERWSRCC5e11Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "ZERO_FLAG_WSRC_m_c0e11", "ZERO_FLAG_WSRC_m_e11" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetDACC6Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "DAC_CLKC0", "DAC_CLKC1" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetZERWDACC6e11Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "ZERO_FLAG_WDAC_m_c0e11", "CTRL_WDACC0", "CTRL_WDACC1", "CTRL_WDACC2", "CTRL_WDACC3", "CTRL_WDACC4", "CTRL_WDACC5", "UPDOWN_WDAC_c0e11" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetODSRCC6Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "SRC1_OUTLR_SEL_CON0", "SRC1_OUTLR_SEL_CON1", "SRC1_CLKC0", "SRC1_OUTC_OSR" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetRMC6Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "DNSAMPLE_CON_0", "DNSAMPLE_CON_1" };
           result.AddRange(registerNames);
           return result;
       }

       /// <summary>
       /// None of the getters here read or raise the PropertyChanged notification that the class
       /// declares, so building a list never notifies bound views.
       /// </summary>
       private List<string> GetZERWSRCC6e11Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "ZERO_FLAG_WSRC_m_c0e11", "ZERO_FLAG_WSRC_m_e11" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetDACC7Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "DAC_CLKC0", "DAC_CLKC1" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetZERWDACC7e11Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "ZERO_FLAG_WDAC_m_c0e11", "CTRL_WDACC0", "CTRL_WDACC1", "CTRL_WDACC2", "CTRL_WDACC3", "CTRL_WDACC4", "CTRL_WDACC5", "UPDOWN_WDAC_c0e11" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetODSRCC7Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "SRC1_OUTLR_SEL_CON0", "SRC1_OUTLR_SEL_CON1", "SRC1_CLKC0", "SRC1_OUTC_OSR" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetRMC7Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "DNSAMPLE_CON_0", "DNSAMPLE_CON_1" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetZERWSRCC7e11Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "ZERO_FLAG_WSRC_m_c0e11", "ZERO_FLAG_WSRC_m_e11" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetDACC8Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "DAC_CLKC0", "DAC_CLKC1" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetZERWDACC8e11Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "ZERO_FLAG_WDAC_m_c0e11", "CTRL_WDACC0", "CTRL_WDACC1", "CTRL_WDACC2", "CTRL_WDACC3", "CTRL_WDACC4", "CTRL_WDACC5", "UPDOWN_WDAC_c0e11" };
           result.AddRange(registerNames);
           return result;
       }

       /// <summary>
       /// The last ODSRC getter still yields a Count of 4, with SRC1_OUTLR_SEL_CON0 at index 0.
       /// </summary>
       private List<string> GetODSRCC8Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "SRC1_OUTLR_SEL_CON0", "SRC1_OUTLR_SEL_CON1", "SRC1_CLKC0", "SRC1_OUTC_OSR" };
           result.AddRange(registerNames);
           return result;
       }

       private List<string> GetRMC8Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "DNSAMPLE_CON_0", "DNSAMPLE_CON_1" };
           result.AddRange(registerNames);
           return result;
       }

       /// <summary>
       /// Last zero-flag WSRC getter. This group stops at C8, as do the ZERWDAC, ODSRC and RM
       /// groups.
       /// </summary>
       private List<string> GetZERWSRCC8e11Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "ZERO_FLAG_WSRC_m_c0e11", "ZERO_FLAG_WSRC_m_e11" };
           result.AddRange(registerNames);
           return result;
       }

       /// <summary>
       /// Only the DAC group reaches C9, and this getter returns the same DAC_CLKC0 and DAC_CLKC1
       /// pair as C0 through C8.
       /// </summary>
       private List<string> GetDACC9Registers()
       {
           var result = new List<string>();
           string[] registerNames = { "DAC_CLKC0", "DAC_CLKC1" };
           result.AddRange(registerNames);
           return result;
       }
   }
}
