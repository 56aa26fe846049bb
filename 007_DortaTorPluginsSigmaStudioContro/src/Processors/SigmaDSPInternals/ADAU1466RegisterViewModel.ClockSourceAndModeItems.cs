/*
 * Supplies the fixed text choices for five kinds of setting (clock source, math mode, boot mode,
 * BCLK mode and deemphasis) as string lists, in nine numbered sets with the same contents. Sets 1
 * to 8 each have all five lists; set 9 has four, with no deemphasis list. Each method builds a new
 * List<string> from an inline array on every call, so a caller may add, remove or reorder entries
 * without affecting another caller's list or a later call. The methods share no state and need no
 * call order. Two entries are not literals: they come from h9YsiKJFb2idrbVPPA.J8t8bNyjk4I, called
 * with 161204 for clock source lists and 161612 for math mode lists, on every call.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Threading;
using System.Windows.Interop;
using ksrPhdWvwPcsUvpH96;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns four clock source choices. AddRange appends in array order, so index 0 is
        /// "2S_BCLK", index 3 is the fetched string and Count is 4.
        /// </summary>
        private List<string> GetClockSourceItems1()
        {
            // Starts empty and is filled only by the AddRange below, so the result holds exactly
            // the array's entries.
            List<string> items = new List<string>();
            // The fourth entry is fetched by calling h9YsiKJFb2idrbVPPA.J8t8bNyjk4I with 161204
            // each time this method runs; it is not cached between calls.
            string[] values = new string[] { "2S_BCLK", "2S0_WCLK+2S0_LRCLK", "2S1_WCLK+2S1_LRCLK", h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Returns two math mode choices: "FAST MATH" at index 0 and the string returned for 161612
        /// at index 1, so Count is 2.
        /// </summary>
        private List<string> GetMathModeItems1()
        {
            List<string> items = new List<string>();
            // Changing the argument 161612 changes the second entry's text for this set only; the
            // other sets pass their own copy of the same number.
            string[] values = new string[] { "FAST MATH", h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Returns the two boot mode literals in the order written. Nothing here reads device or
        /// view model state, so every call gives equal contents.
        /// </summary>
        private List<string> GetBootModeItems1()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "SELF_BOOT_ENABLE", "IIC_SPI_BOOT_ENABLE" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Returns two BCLK mode choices. The first names both 2S0 and 2S1, the second names 2S1
        /// alone, and this is the index order callers see.
        /// </summary>
        private List<string> GetBclkModeItems1()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "2S_BCLK_MASTER(2S0 & 2S1)", "2S_BCLK_MASTER(2S1)" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Returns eight deemphasis choices with "DISABLED" at index 0; the rest follow as written,
        /// so index 7 is "44.144kHz or 44.343kHz".
        /// </summary>
        private List<string> GetDeemphasisItems1()
        {
            List<string> items = new List<string>();
            // Several entries differ only in a few characters. Each is a separate item, so a
            // lookup by exact text must use the string as spelled in this array.
            string[] values = new string[] { "DISABLED", "48kHz DEENPHASIS", "48kHz with 48.193kHz or 47.952kHz", "48.193kHz or 47.952kHz", "44.1kHz with 44.056kHz or 44.218kHz", "44.0056kHz or 44.218kHz", "44.1kHz with 44.144kHz or 44.343kHz", "44.144kHz or 44.343kHz" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Clock source choices for set 2, equal in contents and order to set 1. Because the list
        /// is new, editing one set's list never reaches another set.
        /// </summary>
        private List<string> GetClockSourceItems2()
        {
            List<string> items = new List<string>();
            // Same fetched fourth entry as set 1, obtained again with 161204 on this call.
            string[] values = new string[] { "2S_BCLK", "2S0_WCLK+2S0_LRCLK", "2S1_WCLK+2S1_LRCLK", h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Math mode choices for set 2: "FAST MATH" first, then the string fetched for 161612.
        /// </summary>
        private List<string> GetMathModeItems2()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "FAST MATH", h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Boot mode choices for set 2, the same two literals in the same order as set 1.
        /// </summary>
        private List<string> GetBootModeItems2()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "SELF_BOOT_ENABLE", "IIC_SPI_BOOT_ENABLE" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// BCLK mode choices for set 2; editing the literals here leaves the other sets unchanged,
        /// since each set holds its own array.
        /// </summary>
        private List<string> GetBclkModeItems2()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "2S_BCLK_MASTER(2S0 & 2S1)", "2S_BCLK_MASTER(2S1)" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Deemphasis choices for set 2, eight entries matching set 1 item for item.
        /// </summary>
        private List<string> GetDeemphasisItems2()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "DISABLED", "48kHz DEENPHASIS", "48kHz with 48.193kHz or 47.952kHz", "48.193kHz or 47.952kHz", "44.1kHz with 44.056kHz or 44.218kHz", "44.0056kHz or 44.218kHz", "44.1kHz with 44.144kHz or 44.343kHz", "44.144kHz or 44.343kHz" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Clock source choices for set 3; Count is 4 and only index 3 is produced at run time.
        /// </summary>
        private List<string> GetClockSourceItems3()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "2S_BCLK", "2S0_WCLK+2S0_LRCLK", "2S1_WCLK+2S1_LRCLK", h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Math mode choices for set 3, two entries with the second fetched for 161612.
        /// </summary>
        private List<string> GetMathModeItems3()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "FAST MATH", h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Boot mode choices for set 3, two fixed literals.
        /// </summary>
        private List<string> GetBootModeItems3()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "SELF_BOOT_ENABLE", "IIC_SPI_BOOT_ENABLE" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// BCLK mode choices for set 3, same two entries as the earlier sets.
        /// </summary>
        private List<string> GetBclkModeItems3()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "2S_BCLK_MASTER(2S0 & 2S1)", "2S_BCLK_MASTER(2S1)" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Deemphasis choices for set 3, eight entries with "DISABLED" first.
        /// </summary>
        private List<string> GetDeemphasisItems3()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "DISABLED", "48kHz DEENPHASIS", "48kHz with 48.193kHz or 47.952kHz", "48.193kHz or 47.952kHz", "44.1kHz with 44.056kHz or 44.218kHz", "44.0056kHz or 44.218kHz", "44.1kHz with 44.144kHz or 44.343kHz", "44.144kHz or 44.343kHz" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Clock source choices for set 4, matching sets 1 to 3.
        /// </summary>
        private List<string> GetClockSourceItems4()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "2S_BCLK", "2S0_WCLK+2S0_LRCLK", "2S1_WCLK+2S1_LRCLK", h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Math mode choices for set 4; the second item is fetched on each call.
        /// </summary>
        private List<string> GetMathModeItems4()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "FAST MATH", h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Boot mode choices for set 4, "SELF_BOOT_ENABLE" at index 0.
        /// </summary>
        private List<string> GetBootModeItems4()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "SELF_BOOT_ENABLE", "IIC_SPI_BOOT_ENABLE" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// BCLK mode choices for set 4, two entries in fixed order.
        /// </summary>
        private List<string> GetBclkModeItems4()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "2S_BCLK_MASTER(2S0 & 2S1)", "2S_BCLK_MASTER(2S1)" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Deemphasis choices for set 4, eight entries with the same text as set 1.
        /// </summary>
        private List<string> GetDeemphasisItems4()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "DISABLED", "48kHz DEENPHASIS", "48kHz with 48.193kHz or 47.952kHz", "48.193kHz or 47.952kHz", "44.1kHz with 44.056kHz or 44.218kHz", "44.0056kHz or 44.218kHz", "44.1kHz with 44.144kHz or 44.343kHz", "44.144kHz or 44.343kHz" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Clock source choices for set 5, four entries, the last fetched with 161204.
        /// </summary>
        private List<string> GetClockSourceItems5()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "2S_BCLK", "2S0_WCLK+2S0_LRCLK", "2S1_WCLK+2S1_LRCLK", h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Math mode choices for set 5, "FAST MATH" then the fetched string.
        /// </summary>
        private List<string> GetMathModeItems5()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "FAST MATH", h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Boot mode choices for set 5, unchanged from the other sets.
        /// </summary>
        private List<string> GetBootModeItems5()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "SELF_BOOT_ENABLE", "IIC_SPI_BOOT_ENABLE" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// BCLK mode choices for set 5.
        /// </summary>
        private List<string> GetBclkModeItems5()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "2S_BCLK_MASTER(2S0 & 2S1)", "2S_BCLK_MASTER(2S1)" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Deemphasis choices for set 5; index 1 is the 48kHz entry and index 4 the first 44.1kHz
        /// entry.
        /// </summary>
        private List<string> GetDeemphasisItems5()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "DISABLED", "48kHz DEENPHASIS", "48kHz with 48.193kHz or 47.952kHz", "48.193kHz or 47.952kHz", "44.1kHz with 44.056kHz or 44.218kHz", "44.0056kHz or 44.218kHz", "44.1kHz with 44.144kHz or 44.343kHz", "44.144kHz or 44.343kHz" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Clock source choices for set 6, Count 4.
        /// </summary>
        private List<string> GetClockSourceItems6()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "2S_BCLK", "2S0_WCLK+2S0_LRCLK", "2S1_WCLK+2S1_LRCLK", h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Math mode choices for set 6, Count 2.
        /// </summary>
        private List<string> GetMathModeItems6()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "FAST MATH", h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Boot mode choices for set 6, Count 2.
        /// </summary>
        private List<string> GetBootModeItems6()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "SELF_BOOT_ENABLE", "IIC_SPI_BOOT_ENABLE" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// BCLK mode choices for set 6, Count 2.
        /// </summary>
        private List<string> GetBclkModeItems6()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "2S_BCLK_MASTER(2S0 & 2S1)", "2S_BCLK_MASTER(2S1)" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Deemphasis choices for set 6, Count 8.
        /// </summary>
        private List<string> GetDeemphasisItems6()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "DISABLED", "48kHz DEENPHASIS", "48kHz with 48.193kHz or 47.952kHz", "48.193kHz or 47.952kHz", "44.1kHz with 44.056kHz or 44.218kHz", "44.0056kHz or 44.218kHz", "44.1kHz with 44.144kHz or 44.343kHz", "44.144kHz or 44.343kHz" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Clock source choices for set 7; as in every set, a fresh list is returned per call.
        /// </summary>
        private List<string> GetClockSourceItems7()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "2S_BCLK", "2S0_WCLK+2S0_LRCLK", "2S1_WCLK+2S1_LRCLK", h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Math mode choices for set 7, second entry fetched for 161612.
        /// </summary>
        private List<string> GetMathModeItems7()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "FAST MATH", h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Boot mode choices for set 7.
        /// </summary>
        private List<string> GetBootModeItems7()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "SELF_BOOT_ENABLE", "IIC_SPI_BOOT_ENABLE" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// BCLK mode choices for set 7.
        /// </summary>
        private List<string> GetBclkModeItems7()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "2S_BCLK_MASTER(2S0 & 2S1)", "2S_BCLK_MASTER(2S1)" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Deemphasis choices for set 7, eight entries in the shared order.
        /// </summary>
        private List<string> GetDeemphasisItems7()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "DISABLED", "48kHz DEENPHASIS", "48kHz with 48.193kHz or 47.952kHz", "48.193kHz or 47.952kHz", "44.1kHz with 44.056kHz or 44.218kHz", "44.0056kHz or 44.218kHz", "44.1kHz with 44.144kHz or 44.343kHz", "44.144kHz or 44.343kHz" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Clock source choices for set 8, identical to the other sets.
        /// </summary>
        private List<string> GetClockSourceItems8()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "2S_BCLK", "2S0_WCLK+2S0_LRCLK", "2S1_WCLK+2S1_LRCLK", h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Math mode choices for set 8.
        /// </summary>
        private List<string> GetMathModeItems8()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "FAST MATH", h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Boot mode choices for set 8.
        /// </summary>
        private List<string> GetBootModeItems8()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "SELF_BOOT_ENABLE", "IIC_SPI_BOOT_ENABLE" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// BCLK mode choices for set 8.
        /// </summary>
        private List<string> GetBclkModeItems8()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "2S_BCLK_MASTER(2S0 & 2S1)", "2S_BCLK_MASTER(2S1)" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Deemphasis choices for set 8, the last set that has this list.
        /// </summary>
        private List<string> GetDeemphasisItems8()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "DISABLED", "48kHz DEENPHASIS", "48kHz with 48.193kHz or 47.952kHz", "48.193kHz or 47.952kHz", "44.1kHz with 44.056kHz or 44.218kHz", "44.0056kHz or 44.218kHz", "44.1kHz with 44.144kHz or 44.343kHz", "44.144kHz or 44.343kHz" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Clock source choices for set 9, the final set, again four entries with the last fetched
        /// for 161204.
        /// </summary>
        private List<string> GetClockSourceItems9()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "2S_BCLK", "2S0_WCLK+2S0_LRCLK", "2S1_WCLK+2S1_LRCLK", h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204) };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Math mode choices for set 9, "FAST MATH" and the string for 161612.
        /// </summary>
        private List<string> GetMathModeItems9()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "FAST MATH", h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612) };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// Boot mode choices for set 9, the same two literals as every other set.
        /// </summary>
        private List<string> GetBootModeItems9()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "SELF_BOOT_ENABLE", "IIC_SPI_BOOT_ENABLE" };
            items.AddRange(values);
            return items;
        }

        /// <summary>
        /// BCLK mode choices for set 9, which closes the set. Set 9 has four lists: clock source,
        /// math mode, boot mode and BCLK mode.
        /// </summary>
        private List<string> GetBclkModeItems9()
        {
            List<string> items = new List<string>();
            string[] values = new string[] { "2S_BCLK_MASTER(2S0 & 2S1)", "2S_BCLK_MASTER(2S1)" };
            items.AddRange(values);
            return items;
        }
    }
}
