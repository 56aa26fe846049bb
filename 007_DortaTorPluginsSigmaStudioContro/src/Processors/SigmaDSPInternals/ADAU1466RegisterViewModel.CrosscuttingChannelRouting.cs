/*
 * Supplies fixed lists of register names for the ADAU1466 register view model, grouped by
 * channel-routing and offset-highpass-filter blocks and repeated for numbered sets. Every method
 * follows one pattern: it fills a hard-coded string array, copies it into a new List<String> with
 * AddRange, and returns that list. No fields are read or written, so the methods share no state,
 * need no call order and return the same contents each time. Each SetN variant repeats the
 * unsuffixed group's names in the same order, so the sets differ only in which method a caller
 * picks.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using Microsoft.Win32;

using System.Windows.Controls;

using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns a two-entry list, INPROC0 then INPROC1; callers that pair names with positions
        /// rely on this order.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_DualStereoData1()
        {
            // A new list is built on every call, so a caller that adds, removes or sorts entries
            // changes only its own copy and later calls still see the original names.
            List<String> registerNames = new List<string>();

            // The array initializer fixes both the contents and the order of the result;
            // reordering these literals reorders what every caller receives.
            String[] regs = { "INPROC0", "INPROC1" };

            // AddRange appends the array entries in array order, so the list's Count becomes 2
            // here, matching the array length.
            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Returns FBKE then FBFRA, a two-name subset of the eight names listed by Dual7msData1.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_DualStereoData2()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "FBKE", "FBFRA" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Returns eight names in the order FBKE, FBKF, FBFRA, FBFRB, FBRA, FBRB, FBSLA, FBSLB;
        /// FBKE and FBFRA keep the same relative order as in DualStereoData2.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_Dual7msData1()
        {
            List<String> registerNames = new List<string>();

            // Count of the returned list is 8; index 0 is FBKE and index 7 is FBSLB.
            String[] regs = { "FBKE", "FBKF", "FBFRA", "FBFRB", "FBRA", "FBRB", "FBSLA", "FBSLB"};

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Returns the single name XSRC four times; List keeps duplicates, so Count is 4 and each
        /// position holds the same string.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_Dual7msData2()
        {
            List<String> registerNames = new List<string>();

            // With repeated entries a name lookup cannot tell the positions apart: IndexOf("XSRC")
            // on the result gives 0 and LastIndexOf gives 3, so code that needs a specific slot
            // must use its index.
            String[] regs = { "XSRC", "XSRC", "XSRC", "XSRC" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Returns the two filter-coefficient names PST_DCHP_A1AC then PST_DCHP_A2AC, a separate
        /// block from the channel-routing lists above.
        /// </summary>
        private List<String> Crosscutting_XoutBassEnhanceBoost_OffsetHighpassFilterCoefficients()
        {
            List<String> registerNames = new List<string>();

            // A1AC comes before A2AC, so index 0 and index 1 map to those names in that order.
            String[] regs = { "PST_DCHP_A1AC", "PST_DCHP_A2AC" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Same two names and order as DualStereoData1; each SetN method has its own literal array,
        /// so editing one set's names leaves the others unchanged.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_DualStereoData1_Set2()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "INPROC0", "INPROC1" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Mirrors DualStereoData2: FBKE then FBFRA.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_DualStereoData2_Set2()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "FBKE", "FBFRA" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Mirrors Dual7msData1 with the same eight names in the same order.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_Dual7msData1_Set2()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "FBKE", "FBKF", "FBFRA", "FBFRB", "FBRA", "FBRB", "FBSLA", "FBSLB"};

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Mirrors Dual7msData2: four copies of XSRC, Count 4.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_Dual7msData2_Set2()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "XSRC", "XSRC", "XSRC", "XSRC" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Mirrors the unsuffixed offset-highpass coefficient list, PST_DCHP_A1AC then
        /// PST_DCHP_A2AC.
        /// </summary>
        private List<String> Crosscutting_XoutBassEnhanceBoost_OffsetHighpassFilterCoefficients_Set2()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "PST_DCHP_A1AC", "PST_DCHP_A2AC" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Set3 begins the same five-method block again: two stereo names, two feedback names,
        /// eight 7ms names, four XSRC entries and two coefficients.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_DualStereoData1_Set3()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "INPROC0", "INPROC1" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        private List<String> Crosscutting_ChannelRouting_DualStereoData2_Set3()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "FBKE", "FBFRA" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Returns the eight-name list again; any change to the names must be made in each SetN
        /// copy to keep the sets alike.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_Dual7msData1_Set3()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "FBKE", "FBKF", "FBFRA", "FBFRB", "FBRA", "FBRB", "FBSLA", "FBSLB"};

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Four XSRC entries, as in every Dual7msData2 variant.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_Dual7msData2_Set3()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "XSRC", "XSRC", "XSRC", "XSRC" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        private List<String> Crosscutting_XoutBassEnhanceBoost_OffsetHighpassFilterCoefficients_Set3()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "PST_DCHP_A1AC", "PST_DCHP_A2AC" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Set4 block: same names and order as the unsuffixed group.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_DualStereoData1_Set4()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "INPROC0", "INPROC1" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        private List<String> Crosscutting_ChannelRouting_DualStereoData2_Set4()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "FBKE", "FBFRA" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Eight names, identical to the other Dual7msData1 variants.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_Dual7msData1_Set4()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "FBKE", "FBKF", "FBFRA", "FBFRB", "FBRA", "FBRB", "FBSLA", "FBSLB"};

            registerNames.AddRange(regs);

            return registerNames;
        }

        private List<String> Crosscutting_ChannelRouting_Dual7msData2_Set4()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "XSRC", "XSRC", "XSRC", "XSRC" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Coefficient pair for Set4, identical to the other sets.
        /// </summary>
        private List<String> Crosscutting_XoutBassEnhanceBoost_OffsetHighpassFilterCoefficients_Set4()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "PST_DCHP_A1AC", "PST_DCHP_A2AC" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Set5 block: INPROC0 then INPROC1.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_DualStereoData1_Set5()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "INPROC0", "INPROC1" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        private List<String> Crosscutting_ChannelRouting_DualStereoData2_Set5()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "FBKE", "FBFRA" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        private List<String> Crosscutting_ChannelRouting_Dual7msData1_Set5()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "FBKE", "FBKF", "FBFRA", "FBFRB", "FBRA", "FBRB", "FBSLA", "FBSLB"};

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Four XSRC entries, Count 4.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_Dual7msData2_Set5()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "XSRC", "XSRC", "XSRC", "XSRC" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        private List<String> Crosscutting_XoutBassEnhanceBoost_OffsetHighpassFilterCoefficients_Set5()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "PST_DCHP_A1AC", "PST_DCHP_A2AC" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Set6 block: INPROC0 then INPROC1, order as in all sets.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_DualStereoData1_Set6()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "INPROC0", "INPROC1" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        private List<String> Crosscutting_ChannelRouting_DualStereoData2_Set6()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "FBKE", "FBFRA" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        private List<String> Crosscutting_ChannelRouting_Dual7msData1_Set6()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "FBKE", "FBKF", "FBFRA", "FBFRB", "FBRA", "FBRB", "FBSLA", "FBSLB"};

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Four XSRC entries for Set6.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_Dual7msData2_Set6()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "XSRC", "XSRC", "XSRC", "XSRC" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        private List<String> Crosscutting_XoutBassEnhanceBoost_OffsetHighpassFilterCoefficients_Set6()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "PST_DCHP_A1AC", "PST_DCHP_A2AC" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Set7 block: INPROC0 then INPROC1.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_DualStereoData1_Set7()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "INPROC0", "INPROC1" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        private List<String> Crosscutting_ChannelRouting_DualStereoData2_Set7()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "FBKE", "FBFRA" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        private List<String> Crosscutting_ChannelRouting_Dual7msData1_Set7()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "FBKE", "FBKF", "FBFRA", "FBFRB", "FBRA", "FBRB", "FBSLA", "FBSLB"};

            registerNames.AddRange(regs);

            return registerNames;
        }

        private List<String> Crosscutting_ChannelRouting_Dual7msData2_Set7()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "XSRC", "XSRC", "XSRC", "XSRC" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Coefficient pair for Set7: PST_DCHP_A1AC then PST_DCHP_A2AC.
        /// </summary>
        private List<String> Crosscutting_XoutBassEnhanceBoost_OffsetHighpassFilterCoefficients_Set7()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "PST_DCHP_A1AC", "PST_DCHP_A2AC" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Set8 block: INPROC0 then INPROC1.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_DualStereoData1_Set8()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "INPROC0", "INPROC1" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        private List<String> Crosscutting_ChannelRouting_DualStereoData2_Set8()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "FBKE", "FBFRA" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        private List<String> Crosscutting_ChannelRouting_Dual7msData1_Set8()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "FBKE", "FBKF", "FBFRA", "FBFRB", "FBRA", "FBRB", "FBSLA", "FBSLB"};

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Four XSRC entries for Set8; duplicates are kept as in the other sets.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_Dual7msData2_Set8()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "XSRC", "XSRC", "XSRC", "XSRC" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        private List<String> Crosscutting_XoutBassEnhanceBoost_OffsetHighpassFilterCoefficients_Set8()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "PST_DCHP_A1AC", "PST_DCHP_A2AC" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Set9 block: INPROC0 then INPROC1, built the same way as every earlier set.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_DualStereoData1_Set9()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "INPROC0", "INPROC1" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// FBKE then FBFRA for Set9.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_DualStereoData2_Set9()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "FBKE", "FBFRA" };

            registerNames.AddRange(regs);

            return registerNames;
        }

        /// <summary>
        /// Eight names for Set9 in the shared order, index 0 FBKE through index 7 FBSLB.
        /// </summary>
        private List<String> Crosscutting_ChannelRouting_Dual7msData1_Set9()
        {
            List<String> registerNames = new List<string>();

            String[] regs = { "FBKE", "FBKF", "FBFRA", "FBFRB", "FBRA", "FBRB", "FBSLA", "FBSLB"};

            // Copies all eight array entries, so the returned Count is 8.
            registerNames.AddRange(regs);

            return registerNames;
        }
    }
}
