/*
 * Supplies fixed option lists for slow-clock settings, one group of private methods per clock
 * section: the regions CBA, DRC1 and ASRC1 to ASRC6, plus a ninth group outside any region. Each
 * region group offers phase choices, source choices, input and output edge polarity and an options
 * list, while the ninth group defines only phase, source and input polarity. The methods read and
 * write no fields and share no state, so they can be called in any order and any number of times.
 * Each call allocates and returns a new list, so a caller that edits the result does not change
 * what later calls return.
 */
using NumericInputControl;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using DortaTor.SigmaStudio.Control.ADAU145XDSP;
using DortaTor.Plugins.SigmaStudio.DataUtils;
using ProgressBar = System.Windows.Controls.ProgressBar;


namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel: INotifyPropertyChanged
    {        

        #region Clocks CBA

        /// <summary>
        /// Returns eight phase labels in which the number in parentheses equals the item's index,
        /// so a selected index matches that number; picking "-90 degree (3)", for example, gives
        /// index 3. The order is not sorted by angle: the four right-angle steps sit at indices 0
        /// to 3, then the four 45-degree offsets at 4 to 7.
        /// </summary>
        private List<string> PhasesSlowClock()
        {
            // A new list per call means no two callers hold the same mutable instance.
            List<string> L = new List<string>();

            // Keep the label order intact: the trailing number in each label is tied to its
            // position, so inserting or reordering entries would make labels disagree with their
            // indices.
            string[] elements1 = { "+0 degree (0)", "+90 degree (1)", "+180 degree (2)", "-90 degree (3)", "+45 degree (4)", "+135 degree (5)", "-135 degree (6)", "-45 degree (7)" };
            // AddRange appends the array's items in array order, so the list ends with exactly
            // these eight entries at indices 0 to 7.
            L.AddRange(elements1);

            return L;
        }

        /// <summary>
        /// Returns four clock source labels whose parenthesized numbers 0 to 3 match their list
        /// positions, the same label-to-index rule as the phase list.
        /// </summary>
        private List<string> SourcesSlowClock()
        {
            List<string> L = new List<string>();
            
            // The text before each parenthesis is kept as written; only the trailing number
            // carries the position rule.
            string[] elements1 = {"2xTx_9_BCLK_LRCLK_6_SPDIF (0)", "2xTx_9_BCLK_LRCLK_8_MS (1)", "3xTx_6_SPDIF_0_PLL_15_SYSCLK (2)", "3xTx_6_SPDIF_9_BCLK_LRCLK_6_SPDIF (3)" };
            L.AddRange(elements1);
            
            return L;
        }

        /// <summary>
        /// Returns two edge labels with no number suffix, so position alone identifies them: index
        /// 0 is NEGATIVEEDGE and index 1 is POSITIVEEDGE.
        /// </summary>
        private List<string> PolaritySlowClock()
        {
            List<string> L = new List<string>();

            // Swapping these two entries would swap what index 0 and index 1 stand for wherever
            // the list is read by position.
            string[] elements1 = { "NEGATIVEEDGE", "POSITIVEEDGE" };

            L.AddRange(elements1);
            return L;
        }

        /// <summary>
        /// Holds the same two labels in the same order as the input polarity list, but it is a
        /// separate method returning its own list instance, so the two lists are separate objects.
        /// </summary>
        private List<string> PolarityOutputSlowClock()
        {
            List<string> L = new List<string>();

            string[] elements1 = {"NEGATIVEEDGE", "POSITIVEEDGE"};

            L.AddRange(elements1);
            return L;
        }

        /// <summary>
        /// Returns a list of two items that are both empty strings; its Count is 2, not 0, so a
        /// check for an empty list sees it as non-empty.
        /// </summary>
        private List<string> OptionsSlowClock()
        {
            List<string> L = new List<string>();

            // Both entries are identical, so a lookup by content such as IndexOf("") finds index 0
            // and never index 1.
            string[] elements1 = { "", "" };

            L.AddRange(elements1);
            return L;
        }
        #endregion

        #region Clocks DRC1

        /// <summary>
        /// Same eight phase labels and index rule as the CBA group, built into a fresh list for the
        /// DRC1 section.
        /// </summary>
        private List<string> PhasesSlowClock2()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "+0 degree (0)", "+90 degree (1)", "+180 degree (2)", "-90 degree (3)", "+45 degree (4)", "+135 degree (5)", "-135 degree (6)", "-45 degree (7)" };
            L.AddRange(elements1);

            return L;
        }

        /// <summary>
        /// DRC1 source list, identical in content and order to the CBA sources, so index 2 selects
        /// "3xTx_6_SPDIF_0_PLL_15_SYSCLK (2)" in either group.
        /// </summary>
        private List<string> SourcesSlowClock2()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "2xTx_9_BCLK_LRCLK_6_SPDIF (0)", "2xTx_9_BCLK_LRCLK_8_MS (1)", "3xTx_6_SPDIF_0_PLL_15_SYSCLK (2)", "3xTx_6_SPDIF_9_BCLK_LRCLK_6_SPDIF (3)" };
            L.AddRange(elements1);

            return L;
        }

        /// <summary>
        /// DRC1 input polarity, with NEGATIVEEDGE at index 0 and POSITIVEEDGE at index 1, matching
        /// each polarity list in this file.
        /// </summary>
        private List<string> PolaritySlowClock2()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "NEGATIVEEDGE", "POSITIVEEDGE" };

            L.AddRange(elements1);
            return L;
        }

        /// <summary>
        /// DRC1 output polarity; changing the order here alone would make it disagree with the
        /// matching input list even though the labels are the same.
        /// </summary>
        private List<string> PolarityOutputSlowClock2()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "NEGATIVEEDGE", "POSITIVEEDGE" };

            L.AddRange(elements1);
            return L;
        }

        /// <summary>
        /// DRC1 options list, again two empty-string entries with a Count of 2.
        /// </summary>
        private List<string> OptionsSlowClock2()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "", "" };

            L.AddRange(elements1);
            return L;
        }
        #endregion

        #region Clocks ASRC1

        /// <summary>
        /// ASRC1 uses suffix 3 on its method names: from here on an ASRCn group carries suffix n +
        /// 2, so ASRC4 maps to suffix 6 and ASRC6 to suffix 8, while CBA has no suffix and DRC1
        /// uses 2.
        /// </summary>
        private List<string> PhasesSlowClock3()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "+0 degree (0)", "+90 degree (1)", "+180 degree (2)", "-90 degree (3)", "+45 degree (4)", "+135 degree (5)", "-135 degree (6)", "-45 degree (7)" };
            L.AddRange(elements1);

            return L;
        }

        /// <summary>
        /// ASRC1 source list; an edit to the label set has to be repeated in each group's own copy,
        /// since the groups do not reuse one another's arrays.
        /// </summary>
        private List<string> SourcesSlowClock3()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "2xTx_9_BCLK_LRCLK_6_SPDIF (0)", "2xTx_9_BCLK_LRCLK_8_MS (1)", "3xTx_6_SPDIF_0_PLL_15_SYSCLK (2)", "3xTx_6_SPDIF_9_BCLK_LRCLK_6_SPDIF (3)" };
            L.AddRange(elements1);

            return L;
        }

        /// <summary>
        /// ASRC1 input polarity, two entries in the same edge order as the other groups.
        /// </summary>
        private List<string> PolaritySlowClock3()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "NEGATIVEEDGE", "POSITIVEEDGE" };

            L.AddRange(elements1);
            return L;
        }

        private List<string> PolarityOutputSlowClock3()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "NEGATIVEEDGE", "POSITIVEEDGE" };

            L.AddRange(elements1);
            return L;
        }

        private List<string> OptionsSlowClock3()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "", "" };

            L.AddRange(elements1);
            return L;
        }
        #endregion

        #region Clocks ASRC2

        /// <summary>
        /// ASRC2 phases with suffix 4; content and order match the other phase lists, so index 7 is
        /// "-45 degree (7)" here as well.
        /// </summary>
        private List<string> PhasesSlowClock4()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "+0 degree (0)", "+90 degree (1)", "+180 degree (2)", "-90 degree (3)", "+45 degree (4)", "+135 degree (5)", "-135 degree (6)", "-45 degree (7)" };
            L.AddRange(elements1);

            return L;
        }

        private List<string> SourcesSlowClock4()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "2xTx_9_BCLK_LRCLK_6_SPDIF (0)", "2xTx_9_BCLK_LRCLK_8_MS (1)", "3xTx_6_SPDIF_0_PLL_15_SYSCLK (2)", "3xTx_6_SPDIF_9_BCLK_LRCLK_6_SPDIF (3)" };
            L.AddRange(elements1);

            return L;
        }

        private List<string> PolaritySlowClock4()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "NEGATIVEEDGE", "POSITIVEEDGE" };

            L.AddRange(elements1);
            return L;
        }

        private List<string> PolarityOutputSlowClock4()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "NEGATIVEEDGE", "POSITIVEEDGE" };

            L.AddRange(elements1);
            return L;
        }

        /// <summary>
        /// ASRC2 options list, two empty-string entries like the other option lists.
        /// </summary>
        private List<string> OptionsSlowClock4()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "", "" };

            L.AddRange(elements1);
            return L;
        }
        #endregion

        #region Clocks ASRC3

        /// <summary>
        /// ASRC3 group, suffix 5, built the same way as the groups above.
        /// </summary>
        private List<string> PhasesSlowClock5()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "+0 degree (0)", "+90 degree (1)", "+180 degree (2)", "-90 degree (3)", "+45 degree (4)", "+135 degree (5)", "-135 degree (6)", "-45 degree (7)" };
            L.AddRange(elements1);

            return L;
        }

        private List<string> SourcesSlowClock5()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "2xTx_9_BCLK_LRCLK_6_SPDIF (0)", "2xTx_9_BCLK_LRCLK_8_MS (1)", "3xTx_6_SPDIF_0_PLL_15_SYSCLK (2)", "3xTx_6_SPDIF_9_BCLK_LRCLK_6_SPDIF (3)" };
            L.AddRange(elements1);

            return L;
        }

        private List<string> PolaritySlowClock5()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "NEGATIVEEDGE", "POSITIVEEDGE" };

            L.AddRange(elements1);
            return L;
        }

        private List<string> PolarityOutputSlowClock5()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "NEGATIVEEDGE", "POSITIVEEDGE" };

            L.AddRange(elements1);
            return L;
        }

        private List<string> OptionsSlowClock5()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "", "" };

            L.AddRange(elements1);
            return L;
        }
        #endregion

        #region Clocks ASRC4

        /// <summary>
        /// ASRC4 group, suffix 6, same five lists and the same contents.
        /// </summary>
        private List<string> PhasesSlowClock6()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "+0 degree (0)", "+90 degree (1)", "+180 degree (2)", "-90 degree (3)", "+45 degree (4)", "+135 degree (5)", "-135 degree (6)", "-45 degree (7)" };
            L.AddRange(elements1);

            return L;
        }

        private List<string> SourcesSlowClock6()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "2xTx_9_BCLK_LRCLK_6_SPDIF (0)", "2xTx_9_BCLK_LRCLK_8_MS (1)", "3xTx_6_SPDIF_0_PLL_15_SYSCLK (2)", "3xTx_6_SPDIF_9_BCLK_LRCLK_6_SPDIF (3)" };
            L.AddRange(elements1);

            return L;
        }

        private List<string> PolaritySlowClock6()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "NEGATIVEEDGE", "POSITIVEEDGE" };

            L.AddRange(elements1);
            return L;
        }

        private List<string> PolarityOutputSlowClock6()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "NEGATIVEEDGE", "POSITIVEEDGE" };

            L.AddRange(elements1);
            return L;
        }

        private List<string> OptionsSlowClock6()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "", "" };

            L.AddRange(elements1);
            return L;
        }
        #endregion

        #region Clocks ASRC5

        /// <summary>
        /// ASRC5 group, suffix 7, same five lists and the same contents.
        /// </summary>
        private List<string> PhasesSlowClock7()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "+0 degree (0)", "+90 degree (1)", "+180 degree (2)", "-90 degree (3)", "+45 degree (4)", "+135 degree (5)", "-135 degree (6)", "-45 degree (7)" };
            L.AddRange(elements1);

            return L;
        }

        private List<string> SourcesSlowClock7()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "2xTx_9_BCLK_LRCLK_6_SPDIF (0)", "2xTx_9_BCLK_LRCLK_8_MS (1)", "3xTx_6_SPDIF_0_PLL_15_SYSCLK (2)", "3xTx_6_SPDIF_9_BCLK_LRCLK_6_SPDIF (3)" };
            L.AddRange(elements1);

            return L;
        }

        private List<string> PolaritySlowClock7()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "NEGATIVEEDGE", "POSITIVEEDGE" };

            L.AddRange(elements1);
            return L;
        }

        private List<string> PolarityOutputSlowClock7()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "NEGATIVEEDGE", "POSITIVEEDGE" };

            L.AddRange(elements1);
            return L;
        }

        private List<string> OptionsSlowClock7()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "", "" };

            L.AddRange(elements1);
            return L;
        }
        #endregion

        #region Clocks ASRC6

        /// <summary>
        /// ASRC6 group, suffix 8, the last group enclosed in a region.
        /// </summary>
        private List<string> PhasesSlowClock8()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "+0 degree (0)", "+90 degree (1)", "+180 degree (2)", "-90 degree (3)", "+45 degree (4)", "+135 degree (5)", "-135 degree (6)", "-45 degree (7)" };
            L.AddRange(elements1);

            return L;
        }

        private List<string> SourcesSlowClock8()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "2xTx_9_BCLK_LRCLK_6_SPDIF (0)", "2xTx_9_BCLK_LRCLK_8_MS (1)", "3xTx_6_SPDIF_0_PLL_15_SYSCLK (2)", "3xTx_6_SPDIF_9_BCLK_LRCLK_6_SPDIF (3)" };
            L.AddRange(elements1);

            return L;
        }

        private List<string> PolaritySlowClock8()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "NEGATIVEEDGE", "POSITIVEEDGE" };

            L.AddRange(elements1);
            return L;
        }

        private List<string> PolarityOutputSlowClock8()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "NEGATIVEEDGE", "POSITIVEEDGE" };

            L.AddRange(elements1);
            return L;
        }

        private List<string> OptionsSlowClock8()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "", "" };

            L.AddRange(elements1);
            return L;
        }
        #endregion

        /// <summary>
        /// The ninth group stands outside any region and defines only phase, source and input
        /// polarity lists; its phase list follows the same eight-entry index rule.
        /// </summary>
        private List<string> PhasesSlowClock9()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "+0 degree (0)", "+90 degree (1)", "+180 degree (2)", "-90 degree (3)", "+45 degree (4)", "+135 degree (5)", "-135 degree (6)", "-45 degree (7)" };
            L.AddRange(elements1);

            return L;
        }

        /// <summary>
        /// Four source labels, positions 0 to 3 matching their parenthesized numbers as in the
        /// other groups.
        /// </summary>
        private List<string> SourcesSlowClock9()
        {
            List<string> L = new List<string>();

            string[] elements1 = { "2xTx_9_BCLK_LRCLK_6_SPDIF (0)", "2xTx_9_BCLK_LRCLK_8_MS (1)", "3xTx_6_SPDIF_0_PLL_15_SYSCLK (2)", "3xTx_6_SPDIF_9_BCLK_LRCLK_6_SPDIF (3)" };
            L.AddRange(elements1);

            return L;
        }

        /// <summary>
        /// Two-entry edge list with NEGATIVEEDGE at index 0 and POSITIVEEDGE at index 1.
        /// </summary>
        private List<string> PolaritySlowClock9()
        {
            List<string> L = new List<string>();

            // The list is filled from this array and then returned, so it has Count 2 and later
            // changes to the list leave the array untouched.
            string[] elements1 = { "NEGATIVEEDGE", "POSITIVEEDGE" };

            L.AddRange(elements1);
            return L;
        }
    }
}
