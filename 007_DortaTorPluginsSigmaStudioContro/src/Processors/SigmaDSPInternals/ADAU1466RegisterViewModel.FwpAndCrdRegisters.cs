/*
 * Supplies fixed lists of register name strings, grouped as FWP0 configuration, FWP0 data, FWPA,
 * CRD configuration and CRD data. Each group repeats under numeric suffixes 1 through 9, and the
 * suffix-9 group shown here ends after the FWPA list. Every method builds a new List<string> from
 * an inline array literal and returns it. No state is shared between calls or with the rest of the
 * view model, and the call order does not matter. The numbered variants of a group return
 * identical contents.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Markup;
using DortaTor.Plugins.SigmaStudioControls.Panels;
using System.ComponentModel;
using System.Windows.Documents;
using System.Windows.Media.Media3D;
using DevExpress.Xpf.Core.Native;
using System.Numerics;
using MathNet.Numerics;
using MathNet.Numerics.Interpolation;
using MathNet.Numerics.LinearAlgebra;
using LiveCharts.Wpf;
using System.Windows.Forms;
using MathNet.Numerics.LinearAlgebra.Complex;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns the set 1 pair FWP0CFG00H, FWP0CFG00L. The result always has exactly two
        /// entries, in that order, and is never null or empty.
        /// </summary>
        private List<string> GetFwp0ConfigRegisters1()
        {
            // A new list is created on each call. A caller that adds, removes or reorders entries
            // only changes its own copy, and the next call returns the original contents again.
            List<string> outputRegisters = new List<string>();
            // The array literal fixes the result order: AddRange appends elements in array order,
            // so index 0 holds the H name and index 1 the L name.
            string[] assigned = new string[] { "FWP0CFG00H", "FWP0CFG00L" };
            outputRegisters.AddRange(assigned);

            // The returned list has Count 2. Nothing here raises PropertyChanged, even though the
            // class implements INotifyPropertyChanged.
            return outputRegisters;
        }
        /// <summary>
        /// Uses the same build pattern for the FWP0 data pair, FWP0DAT00H then FWP0DAT00L. Like the
        /// config pair, it has two entries with the H name first.
        /// </summary>
        private List<string> GetFwp0DataRegisters1()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWP0DAT00H", "FWP0DAT00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        /// <summary>
        /// Returns eight FWPA names whose suffixes differ in width: the first two carry three
        /// digits (080, 090), the rest two digits (10 through 15). Code that matches these names
        /// must use the exact strings shown; a counter formatted to one fixed width would not
        /// reproduce them all.
        /// </summary>
        private List<string> GetFwpaRegisters1()
        {
            List<string> outputRegisters = new List<string>();
            // The order is already ordinal string order. "FWPAREG080" sorts before "FWPAREG10"
            // because the character after FWPAREG compares '0' < '1', so sorting the result
            // ordinally leaves it unchanged.
            string[] assigned = new string[] { "FWPAREG080", "FWPAREG090", "FWPAREG10", "FWPAREG11", "FWPAREG12", "FWPAREG13", "FWPAREG14", "FWPAREG15" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        /// <summary>
        /// Returns four CRD config names as two H/L pairs, 00 then 01. Pair k sits at indices 2k
        /// and 2k+1; for example, index 3 is CRDCFG01L.
        /// </summary>
        private List<string> GetCrdConfigRegisters1()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "CRDCFG00H", "CRDCFG00L", "CRDCFG01H", "CRDCFG01L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        /// <summary>
        /// CRD data holds a single pair, so its Count is 2 against 4 for the config list. Indexing
        /// this list with the config list's pair 01 positions (2 or 3) would throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private List<string> GetCrdDataRegisters1()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "CRDDAT00H", "CRDDAT00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        /// <summary>
        /// Set 2 starts here and repeats set 1 entry for entry. Each method holds its own literal,
        /// so renaming a register in one set leaves the other sets unchanged, and every copy has to
        /// be edited separately.
        /// </summary>
        private List<string> GetFwp0ConfigRegisters2()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWP0CFG00H", "FWP0CFG00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetFwp0DataRegisters2()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWP0DAT00H", "FWP0DAT00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetFwpaRegisters2()
        {
            List<string> outputRegisters = new List<string>();
            // Same eight FWPA names as set 1, including the mixed 080/090 and 10–15 suffix widths.
            string[] assigned = new string[] { "FWPAREG080", "FWPAREG090", "FWPAREG10", "FWPAREG11", "FWPAREG12", "FWPAREG13", "FWPAREG14", "FWPAREG15" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetCrdConfigRegisters2()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "CRDCFG00H", "CRDCFG00L", "CRDCFG01H", "CRDCFG01L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        /// <summary>
        /// Set 2's CRD data pair matches set 1's. Two entries, H before L.
        /// </summary>
        private List<string> GetCrdDataRegisters2()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "CRDDAT00H", "CRDDAT00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        /// <summary>
        /// Set 3 is again identical to set 1. Each call allocates a separate list, so results from
        /// different sets, or from repeated calls, are never the same object: a reference
        /// comparison between them is false even when SequenceEqual is true.
        /// </summary>
        private List<string> GetFwp0ConfigRegisters3()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWP0CFG00H", "FWP0CFG00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetFwp0DataRegisters3()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWP0DAT00H", "FWP0DAT00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetFwpaRegisters3()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWPAREG080", "FWPAREG090", "FWPAREG10", "FWPAREG11", "FWPAREG12", "FWPAREG13", "FWPAREG14", "FWPAREG15" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetCrdConfigRegisters3()
        {
            List<string> outputRegisters = new List<string>();
            // Set 3's CRD config list keeps the 00 pair at indices 0–1 and the 01 pair at indices
            // 2–3.
            string[] assigned = new string[] { "CRDCFG00H", "CRDCFG00L", "CRDCFG01H", "CRDCFG01L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetCrdDataRegisters3()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "CRDDAT00H", "CRDDAT00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        /// <summary>
        /// Set 4 begins with the same FWP0 config pair. A caller choosing a set by number gets the
        /// same strings whichever of sets 1 through 9 it picks.
        /// </summary>
        private List<string> GetFwp0ConfigRegisters4()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWP0CFG00H", "FWP0CFG00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetFwp0DataRegisters4()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWP0DAT00H", "FWP0DAT00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetFwpaRegisters4()
        {
            List<string> outputRegisters = new List<string>();
            // Eight entries, so indices 0 through 7 are valid. Index 2 is FWPAREG10, the first
            // two-digit name.
            string[] assigned = new string[] { "FWPAREG080", "FWPAREG090", "FWPAREG10", "FWPAREG11", "FWPAREG12", "FWPAREG13", "FWPAREG14", "FWPAREG15" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetCrdConfigRegisters4()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "CRDCFG00H", "CRDCFG00L", "CRDCFG01H", "CRDCFG01L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetCrdDataRegisters4()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "CRDDAT00H", "CRDDAT00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        /// <summary>
        /// Set 5 repeats the pattern. Every method in it returns a fresh, mutable list whose
        /// contents come only from its literal, with no input parameters that could vary the
        /// result.
        /// </summary>
        private List<string> GetFwp0ConfigRegisters5()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWP0CFG00H", "FWP0CFG00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetFwp0DataRegisters5()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWP0DAT00H", "FWP0DAT00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetFwpaRegisters5()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWPAREG080", "FWPAREG090", "FWPAREG10", "FWPAREG11", "FWPAREG12", "FWPAREG13", "FWPAREG14", "FWPAREG15" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetCrdConfigRegisters5()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "CRDCFG00H", "CRDCFG00L", "CRDCFG01H", "CRDCFG01L" };
            // AddRange on an empty list copies all four names. The list's capacity grows to hold
            // them, and the source array is not kept by the list.
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetCrdDataRegisters5()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "CRDDAT00H", "CRDDAT00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        /// <summary>
        /// Set 6 begins. Its five methods return the same counts as the other full sets: 2, 2, 8, 4
        /// and 2 entries, 18 names in total.
        /// </summary>
        private List<string> GetFwp0ConfigRegisters6()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWP0CFG00H", "FWP0CFG00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetFwp0DataRegisters6()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWP0DAT00H", "FWP0DAT00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetFwpaRegisters6()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWPAREG080", "FWPAREG090", "FWPAREG10", "FWPAREG11", "FWPAREG12", "FWPAREG13", "FWPAREG14", "FWPAREG15" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetCrdConfigRegisters6()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "CRDCFG00H", "CRDCFG00L", "CRDCFG01H", "CRDCFG01L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetCrdDataRegisters6()
        {
            List<string> outputRegisters = new List<string>();
            // Set 6's CRD data pair: CRDDAT00H at index 0, CRDDAT00L at index 1.
            string[] assigned = new string[] { "CRDDAT00H", "CRDDAT00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        /// <summary>
        /// Set 7 begins with the FWP0 config pair. As in every set, the FWP0 config and data lists
        /// have equal length, so both can be walked with one index from 0 to 1.
        /// </summary>
        private List<string> GetFwp0ConfigRegisters7()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWP0CFG00H", "FWP0CFG00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetFwp0DataRegisters7()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWP0DAT00H", "FWP0DAT00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetFwpaRegisters7()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWPAREG080", "FWPAREG090", "FWPAREG10", "FWPAREG11", "FWPAREG12", "FWPAREG13", "FWPAREG14", "FWPAREG15" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetCrdConfigRegisters7()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "CRDCFG00H", "CRDCFG00L", "CRDCFG01H", "CRDCFG01L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetCrdDataRegisters7()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "CRDDAT00H", "CRDDAT00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        /// <summary>
        /// Set 8 is the last set with all five groups. Its contents match sets 1 through 7 exactly.
        /// </summary>
        private List<string> GetFwp0ConfigRegisters8()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWP0CFG00H", "FWP0CFG00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetFwp0DataRegisters8()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWP0DAT00H", "FWP0DAT00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetFwpaRegisters8()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWPAREG080", "FWPAREG090", "FWPAREG10", "FWPAREG11", "FWPAREG12", "FWPAREG13", "FWPAREG14", "FWPAREG15" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetCrdConfigRegisters8()
        {
            List<string> outputRegisters = new List<string>();
            // Four CRD config names for set 8. A loop stepping by 2 visits the H entries at 0 and
            // 2, each followed by its L entry.
            string[] assigned = new string[] { "CRDCFG00H", "CRDCFG00L", "CRDCFG01H", "CRDCFG01L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        private List<string> GetCrdDataRegisters8()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "CRDDAT00H", "CRDDAT00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        /// <summary>
        /// The suffix-9 group starts with the same FWP0 config pair, FWP0CFG00H then FWP0CFG00L.
        /// </summary>
        private List<string> GetFwp0ConfigRegisters9()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWP0CFG00H", "FWP0CFG00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        /// <summary>
        /// FWP0 data pair for suffix 9, built the same way as in every earlier set.
        /// </summary>
        private List<string> GetFwp0DataRegisters9()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWP0DAT00H", "FWP0DAT00L" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
        /// <summary>
        /// FWPA list for suffix 9, the last method in this class part. It returns the eight names
        /// in the same ordinal order as sets 1 through 8.
        /// </summary>
        private List<string> GetFwpaRegisters9()
        {
            List<string> outputRegisters = new List<string>();
            string[] assigned = new string[] { "FWPAREG080", "FWPAREG090", "FWPAREG10", "FWPAREG11", "FWPAREG12", "FWPAREG13", "FWPAREG14", "FWPAREG15" };
            outputRegisters.AddRange(assigned);

            return outputRegisters;
        }
    }

}
