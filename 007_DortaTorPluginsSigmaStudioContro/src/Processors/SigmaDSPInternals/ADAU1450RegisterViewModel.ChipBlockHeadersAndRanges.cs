/*
 * Supplies fixed label lists for the register view, grouped by chip name. Each group returns eight
 * block alternate names, four column headers, two row headers and a two-entry register range, and
 * every group except ADAU1451 also returns a two-entry downsample range. Every method builds a
 * fresh List<string> from a literal array on each call, so no state is shared between calls or
 * between instances of the view model. None of them takes input, needs a call order, or can return
 * null or an empty list. The values are identical from one chip group to the next, so the only
 * thing that separates the groups is the method name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using DevExpress.Xpf.Dialogs;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns eight names in descending order, so index 0 holds PERIPHERAL_SRAM_31 and index 7
        /// holds PERIPHERAL_SRAM_24. Any code that pairs these with other items by position depends
        /// on that order and not on alphabetical order.
        /// </summary>
        private List<string> ADAU1453blockAlternateNames()
        {
            // A new list is created on each call, so the caller owns the result and can add,
            // remove or sort entries without affecting later calls.
            List<string> alternateNames = new List<string>();
            string[] tempNames = new string[] { "PERIPHERAL_SRAM_31", "PERIPHERAL_SRAM_30", "PERIPHERAL_SRAM_29", "PERIPHERAL_SRAM_28", "PERIPHERAL_SRAM_27", "PERIPHERAL_SRAM_26", "PERIPHERAL_SRAM_25", "PERIPHERAL_SRAM_24" };
            // AddRange copies the array's elements into the list, which keeps the literal array
            // local to this method.
            alternateNames.AddRange(tempNames);
            return alternateNames;
        }

        /// <summary>
        /// Returns four column labels, Input 0 through Input 3. Combined with the two labels from
        /// ADAU1453rowHeader, this gives a 2 by 4 grid of 8 cells.
        /// </summary>
        private List<string> ADAU1453columnHeader()
        {
            // As with the other builders, this is a fresh list per call, so headers edited by one
            // caller never leak into another.
            List<string> columnHeader = new List<string>();
            string[] tempHeader = new string[] { "Input 0", "Input 1", "Input 2", "Input 3" };
            columnHeader.AddRange(tempHeader);
            return columnHeader;
        }

        /// <summary>
        /// Returns two row labels, Output 0 and Output 1, at indices 0 and 1 respectively.
        /// </summary>
        private List<string> ADAU1453rowHeader()
        {
            List<string> rowHeader = new List<string>();
            string[] tempHeader = new string[] { "Output 0", "Output 1" };
            rowHeader.AddRange(tempHeader);
            return rowHeader;
        }

        /// <summary>
        /// Returns exactly two entries in a fixed order: "ps" at index 0 and "pd" at index 1. Code
        /// that reads this list by index relies on that order.
        /// </summary>
        private List<string> ADAU1453registerRange()
        {
            List<string> registerRange = new List<string>();
            string[] tempRange = new string[] { "ps", "pd" };
            registerRange.AddRange(tempRange);
            return registerRange;
        }

        /// <summary>
        /// Returns "downsample1" at index 0 and "downsample2" at index 1. The list always has a
        /// count of 2.
        /// </summary>
        private List<string> ADAU1453downsampleRange()
        {
            List<string> downsampleRange = new List<string>();
            string[] tempRange = new string[] { "downsample1", "downsample2" };
            downsampleRange.AddRange(tempRange);
            return downsampleRange;
        }

        /// <summary>
        /// ADAU1452 group. These alternate names match the ADAU1453 list entry for entry, from
        /// PERIPHERAL_SRAM_31 down to PERIPHERAL_SRAM_24.
        /// </summary>
        private List<string> ADAU1452blockAlternateNames()
        {
            List<string> alternateNames = new List<string>();
            string[] tempNames = new string[] { "PERIPHERAL_SRAM_31", "PERIPHERAL_SRAM_30", "PERIPHERAL_SRAM_29", "PERIPHERAL_SRAM_28", "PERIPHERAL_SRAM_27", "PERIPHERAL_SRAM_26", "PERIPHERAL_SRAM_25", "PERIPHERAL_SRAM_24" };
            alternateNames.AddRange(tempNames);
            return alternateNames;
        }

        /// <summary>
        /// Returns the same four input labels as ADAU1453columnHeader, as a separate list instance.
        /// </summary>
        private List<string> ADAU1452columnHeader()
        {
            List<string> columnHeader = new List<string>();
            string[] tempHeader = new string[] { "Input 0", "Input 1", "Input 2", "Input 3" };
            columnHeader.AddRange(tempHeader);
            return columnHeader;
        }

        /// <summary>
        /// Returns the two output labels, Output 0 and Output 1, in a new list.
        /// </summary>
        private List<string> ADAU1452rowHeader()
        {
            List<string> rowHeader = new List<string>();
            string[] tempHeader = new string[] { "Output 0", "Output 1" };
            rowHeader.AddRange(tempHeader);
            return rowHeader;
        }

        /// <summary>
        /// Returns "ps" then "pd", the same as the ADAU1453 range. Changing one chip's entries here
        /// does not change the other chips' entries.
        /// </summary>
        private List<string> ADAU1452registerRange()
        {
            List<string> registerRange = new List<string>();
            string[] tempRange = new string[] { "ps", "pd" };
            registerRange.AddRange(tempRange);
            return registerRange;
        }

        /// <summary>
        /// Returns downsample1 then downsample2, with a count of 2.
        /// </summary>
        private List<string> ADAU1452downsampleRange()
        {
            List<string> downsampleRange = new List<string>();
            string[] tempRange = new string[] { "downsample1", "downsample2" };
            downsampleRange.AddRange(tempRange);
            return downsampleRange;
        }

        /// <summary>
        /// ADAU1445 group. Returns the same eight descending SRAM names as the groups above.
        /// </summary>
        private List<string> ADAU1445blockAlternateNames()
        {
            List<string> alternateNames = new List<string>();
            string[] tempNames = new string[] { "PERIPHERAL_SRAM_31", "PERIPHERAL_SRAM_30", "PERIPHERAL_SRAM_29", "PERIPHERAL_SRAM_28", "PERIPHERAL_SRAM_27", "PERIPHERAL_SRAM_26", "PERIPHERAL_SRAM_25", "PERIPHERAL_SRAM_24" };
            alternateNames.AddRange(tempNames);
            return alternateNames;
        }

        /// <summary>
        /// Returns four input labels, which gives the grid its column count of 4.
        /// </summary>
        private List<string> ADAU1445columnHeader()
        {
            List<string> columnHeader = new List<string>();
            string[] tempHeader = new string[] { "Input 0", "Input 1", "Input 2", "Input 3" };
            columnHeader.AddRange(tempHeader);
            return columnHeader;
        }

        /// <summary>
        /// Returns two output labels, which gives the grid its row count of 2.
        /// </summary>
        private List<string> ADAU1445rowHeader()
        {
            List<string> rowHeader = new List<string>();
            string[] tempHeader = new string[] { "Output 0", "Output 1" };
            rowHeader.AddRange(tempHeader);
            return rowHeader;
        }

        /// <summary>
        /// Returns the two-entry register range, with "ps" first.
        /// </summary>
        private List<string> ADAU1445registerRange()
        {
            List<string> registerRange = new List<string>();
            string[] tempRange = new string[] { "ps", "pd" };
            registerRange.AddRange(tempRange);
            return registerRange;
        }

        /// <summary>
        /// Returns the two-entry downsample range, with downsample1 first.
        /// </summary>
        private List<string> ADAU1445downsampleRange()
        {
            List<string> downsampleRange = new List<string>();
            string[] tempRange = new string[] { "downsample1", "downsample2" };
            downsampleRange.AddRange(tempRange);
            return downsampleRange;
        }

        /// <summary>
        /// ADAU1444 group. Returns eight names, index 0 through index 7, for SRAM 31 down to SRAM
        /// 24.
        /// </summary>
        private List<string> ADAU1444blockAlternateNames()
        {
            List<string> alternateNames = new List<string>();
            string[] tempNames = new string[] { "PERIPHERAL_SRAM_31", "PERIPHERAL_SRAM_30", "PERIPHERAL_SRAM_29", "PERIPHERAL_SRAM_28", "PERIPHERAL_SRAM_27", "PERIPHERAL_SRAM_26", "PERIPHERAL_SRAM_25", "PERIPHERAL_SRAM_24" };
            alternateNames.AddRange(tempNames);
            return alternateNames;
        }

        /// <summary>
        /// Returns column labels Input 0 to Input 3 in a fresh list.
        /// </summary>
        private List<string> ADAU1444columnHeader()
        {
            List<string> columnHeader = new List<string>();
            string[] tempHeader = new string[] { "Input 0", "Input 1", "Input 2", "Input 3" };
            columnHeader.AddRange(tempHeader);
            return columnHeader;
        }

        /// <summary>
        /// Returns row labels Output 0 and Output 1 in a fresh list.
        /// </summary>
        private List<string> ADAU1444rowHeader()
        {
            List<string> rowHeader = new List<string>();
            string[] tempHeader = new string[] { "Output 0", "Output 1" };
            rowHeader.AddRange(tempHeader);
            return rowHeader;
        }

        /// <summary>
        /// Returns "ps" and "pd", in that order.
        /// </summary>
        private List<string> ADAU1444registerRange()
        {
            List<string> registerRange = new List<string>();
            string[] tempRange = new string[] { "ps", "pd" };
            registerRange.AddRange(tempRange);
            return registerRange;
        }

        /// <summary>
        /// Returns downsample1 and downsample2, in that order.
        /// </summary>
        private List<string> ADAU1444downsampleRange()
        {
            List<string> downsampleRange = new List<string>();
            string[] tempRange = new string[] { "downsample1", "downsample2" };
            downsampleRange.AddRange(tempRange);
            return downsampleRange;
        }

        /// <summary>
        /// ADAU1442 group. Returns the same eight alternate names in the same descending order.
        /// </summary>
        private List<string> ADAU1442blockAlternateNames()
        {
            List<string> alternateNames = new List<string>();
            string[] tempNames = new string[] { "PERIPHERAL_SRAM_31", "PERIPHERAL_SRAM_30", "PERIPHERAL_SRAM_29", "PERIPHERAL_SRAM_28", "PERIPHERAL_SRAM_27", "PERIPHERAL_SRAM_26", "PERIPHERAL_SRAM_25", "PERIPHERAL_SRAM_24" };
            alternateNames.AddRange(tempNames);
            return alternateNames;
        }

        /// <summary>
        /// Returns the four input column labels.
        /// </summary>
        private List<string> ADAU1442columnHeader()
        {
            List<string> columnHeader = new List<string>();
            string[] tempHeader = new string[] { "Input 0", "Input 1", "Input 2", "Input 3" };
            columnHeader.AddRange(tempHeader);
            return columnHeader;
        }

        /// <summary>
        /// Returns the two output row labels.
        /// </summary>
        private List<string> ADAU1442rowHeader()
        {
            List<string> rowHeader = new List<string>();
            string[] tempHeader = new string[] { "Output 0", "Output 1" };
            rowHeader.AddRange(tempHeader);
            return rowHeader;
        }

        /// <summary>
        /// Returns the register range pair, with "ps" at index 0.
        /// </summary>
        private List<string> ADAU1442registerRange()
        {
            List<string> registerRange = new List<string>();
            string[] tempRange = new string[] { "ps", "pd" };
            registerRange.AddRange(tempRange);
            return registerRange;
        }

        /// <summary>
        /// Returns the downsample pair, with downsample2 at index 1.
        /// </summary>
        private List<string> ADAU1442downsampleRange()
        {
            List<string> downsampleRange = new List<string>();
            string[] tempRange = new string[] { "downsample1", "downsample2" };
            downsampleRange.AddRange(tempRange);
            return downsampleRange;
        }

        /// <summary>
        /// ADAU1446 group. Returns eight names, so a loop over the result runs eight times.
        /// </summary>
        private List<string> ADAU1446blockAlternateNames()
        {
            List<string> alternateNames = new List<string>();
            string[] tempNames = new string[] { "PERIPHERAL_SRAM_31", "PERIPHERAL_SRAM_30", "PERIPHERAL_SRAM_29", "PERIPHERAL_SRAM_28", "PERIPHERAL_SRAM_27", "PERIPHERAL_SRAM_26", "PERIPHERAL_SRAM_25", "PERIPHERAL_SRAM_24" };
            alternateNames.AddRange(tempNames);
            return alternateNames;
        }

        /// <summary>
        /// Returns four input labels, so the column count is 4.
        /// </summary>
        private List<string> ADAU1446columnHeader()
        {
            List<string> columnHeader = new List<string>();
            string[] tempHeader = new string[] { "Input 0", "Input 1", "Input 2", "Input 3" };
            columnHeader.AddRange(tempHeader);
            return columnHeader;
        }

        /// <summary>
        /// Returns two output labels, so the row count is 2.
        /// </summary>
        private List<string> ADAU1446rowHeader()
        {
            List<string> rowHeader = new List<string>();
            string[] tempHeader = new string[] { "Output 0", "Output 1" };
            rowHeader.AddRange(tempHeader);
            return rowHeader;
        }

        /// <summary>
        /// Returns the two-entry register range in a new list.
        /// </summary>
        private List<string> ADAU1446registerRange()
        {
            List<string> registerRange = new List<string>();
            string[] tempRange = new string[] { "ps", "pd" };
            registerRange.AddRange(tempRange);
            return registerRange;
        }

        /// <summary>
        /// Returns the two-entry downsample range in a new list.
        /// </summary>
        private List<string> ADAU1446downsampleRange()
        {
            List<string> downsampleRange = new List<string>();
            string[] tempRange = new string[] { "downsample1", "downsample2" };
            downsampleRange.AddRange(tempRange);
            return downsampleRange;
        }

        /// <summary>
        /// ADAU145W group, whose name uses a letter suffix rather than a digit. Its contents still
        /// match the numbered groups, with eight descending SRAM names.
        /// </summary>
        private List<string> ADAU145WblockAlternateNames()
        {
            List<string> alternateNames = new List<string>();
            string[] tempNames = new string[] { "PERIPHERAL_SRAM_31", "PERIPHERAL_SRAM_30", "PERIPHERAL_SRAM_29", "PERIPHERAL_SRAM_28", "PERIPHERAL_SRAM_27", "PERIPHERAL_SRAM_26", "PERIPHERAL_SRAM_25", "PERIPHERAL_SRAM_24" };
            alternateNames.AddRange(tempNames);
            return alternateNames;
        }

        /// <summary>
        /// Returns the four input column labels for the ADAU145W group.
        /// </summary>
        private List<string> ADAU145WcolumnHeader()
        {
            List<string> columnHeader = new List<string>();
            string[] tempHeader = new string[] { "Input 0", "Input 1", "Input 2", "Input 3" };
            columnHeader.AddRange(tempHeader);
            return columnHeader;
        }

        /// <summary>
        /// Returns the two output row labels for the ADAU145W group.
        /// </summary>
        private List<string> ADAU145WrowHeader()
        {
            List<string> rowHeader = new List<string>();
            string[] tempHeader = new string[] { "Output 0", "Output 1" };
            rowHeader.AddRange(tempHeader);
            return rowHeader;
        }

        /// <summary>
        /// Returns the register range for the ADAU145W group, with "ps" before "pd".
        /// </summary>
        private List<string> ADAU145WregisterRange()
        {
            List<string> registerRange = new List<string>();
            string[] tempRange = new string[] { "ps", "pd" };
            registerRange.AddRange(tempRange);
            return registerRange;
        }

        /// <summary>
        /// Returns the downsample range for the ADAU145W group, with downsample1 before
        /// downsample2.
        /// </summary>
        private List<string> ADAU145WdownsampleRange()
        {
            List<string> downsampleRange = new List<string>();
            string[] tempRange = new string[] { "downsample1", "downsample2" };
            downsampleRange.AddRange(tempRange);
            return downsampleRange;
        }

        /// <summary>
        /// ADAU145S group. Returns the same eight alternate names, PERIPHERAL_SRAM_31 first.
        /// </summary>
        private List<string> ADAU145SblockAlternateNames()
        {
            List<string> alternateNames = new List<string>();
            string[] tempNames = new string[] { "PERIPHERAL_SRAM_31", "PERIPHERAL_SRAM_30", "PERIPHERAL_SRAM_29", "PERIPHERAL_SRAM_28", "PERIPHERAL_SRAM_27", "PERIPHERAL_SRAM_26", "PERIPHERAL_SRAM_25", "PERIPHERAL_SRAM_24" };
            alternateNames.AddRange(tempNames);
            return alternateNames;
        }

        /// <summary>
        /// Returns the four input labels for the ADAU145S group.
        /// </summary>
        private List<string> ADAU145ScolumnHeader()
        {
            List<string> columnHeader = new List<string>();
            string[] tempHeader = new string[] { "Input 0", "Input 1", "Input 2", "Input 3" };
            columnHeader.AddRange(tempHeader);
            return columnHeader;
        }

        /// <summary>
        /// Returns the two output labels for the ADAU145S group.
        /// </summary>
        private List<string> ADAU145SrowHeader()
        {
            List<string> rowHeader = new List<string>();
            string[] tempHeader = new string[] { "Output 0", "Output 1" };
            rowHeader.AddRange(tempHeader);
            return rowHeader;
        }

        /// <summary>
        /// Returns the register range pair for the ADAU145S group.
        /// </summary>
        private List<string> ADAU145SregisterRange()
        {
            List<string> registerRange = new List<string>();
            string[] tempRange = new string[] { "ps", "pd" };
            registerRange.AddRange(tempRange);
            return registerRange;
        }

        /// <summary>
        /// Returns the downsample pair for the ADAU145S group. The list always holds two entries.
        /// </summary>
        private List<string> ADAU145SdownsampleRange()
        {
            List<string> downsampleRange = new List<string>();
            string[] tempRange = new string[] { "downsample1", "downsample2" };
            downsampleRange.AddRange(tempRange);
            return downsampleRange;
        }

        /// <summary>
        /// ADAU1451 group. It follows the same pattern as the others but has four methods, with no
        /// downsample range. Its first list holds the eight descending SRAM names.
        /// </summary>
        private List<string> ADAU1451blockAlternateNames()
        {
            List<string> alternateNames = new List<string>();
            string[] tempNames = new string[] { "PERIPHERAL_SRAM_31", "PERIPHERAL_SRAM_30", "PERIPHERAL_SRAM_29", "PERIPHERAL_SRAM_28", "PERIPHERAL_SRAM_27", "PERIPHERAL_SRAM_26", "PERIPHERAL_SRAM_25", "PERIPHERAL_SRAM_24" };
            alternateNames.AddRange(tempNames);
            return alternateNames;
        }

        /// <summary>
        /// Returns Input 0 to Input 3 for the ADAU1451 group.
        /// </summary>
        private List<string> ADAU1451columnHeader()
        {
            List<string> columnHeader = new List<string>();
            string[] tempHeader = new string[] { "Input 0", "Input 1", "Input 2", "Input 3" };
            columnHeader.AddRange(tempHeader);
            return columnHeader;
        }

        /// <summary>
        /// Returns Output 0 and Output 1 for the ADAU1451 group.
        /// </summary>
        private List<string> ADAU1451rowHeader()
        {
            List<string> rowHeader = new List<string>();
            string[] tempHeader = new string[] { "Output 0", "Output 1" };
            rowHeader.AddRange(tempHeader);
            return rowHeader;
        }

        /// <summary>
        /// Returns "ps" then "pd" for the ADAU1451 group. It is the last builder in this part of
        /// the class.
        /// </summary>
        private List<string> ADAU1451registerRange()
        {
            List<string> registerRange = new List<string>();
            string[] tempRange = new string[] { "ps", "pd" };
            registerRange.AddRange(tempRange);
            return registerRange;
        }
    }
}
