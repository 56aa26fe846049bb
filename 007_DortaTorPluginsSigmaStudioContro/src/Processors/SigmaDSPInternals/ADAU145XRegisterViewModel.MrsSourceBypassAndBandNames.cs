/*
 * Supplies fixed lists of name strings for numbered groups 1 to 8 of the ADAU145X register view
 * model, with up to four kinds of list per group: source, bypass, band 0 and band 1. Each method
 * creates a new List<string> and copies a literal array into it with AddRange, so every call
 * returns an independent list that a caller can change without affecting later results. None of
 * the methods reads or writes shared state, so they can be called in any order and any number of
 * times. The bypass and band lists repeat the same strings in every group. Only the second source
 * entry differs from group to group.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns two entries. Index 0 is "MRS1R", as in every other source list in this class,
        /// and index 1 is the group's own entry, here "MRS1G".
        /// </summary>
        private List<string> GetMrs1SourceNames()
        {
            // A new list is built on each call rather than kept in a field, so anything a caller
            // adds to or removes from the returned list does not carry over to the next call.
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "MRS1R", "MRS1G" };
            // AddRange copies the array's elements into the list in order, so list index n matches
            // array index n. The local array is not kept after the method returns.
            list.AddRange(range);
            return list;
        }
        /// <summary>
        /// Returns eight entries, R1LBYPASS through R8LBYPASS, in ascending order. Position 0 holds
        /// R1LBYPASS and position 7 holds R8LBYPASS.
        /// </summary>
        private List<string> GetMrs1BypassNames()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LBYPASS", "R2LBYPASS", "R3LBYPASS", "R4LBYPASS", "R5LBYPASS", "R6LBYPASS", "R7LBYPASS", "R8LBYPASS" };
            list.AddRange(range);
            return list;
        }
        /// <summary>
        /// Returns eight entries, R1LB0 through R8LB0, in the same order as the bypass list. The
        /// same position therefore pairs R1LBYPASS with R1LB0, and so on up to R8.
        /// </summary>
        private List<string> GetMrs1Band0Names()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LB0", "R2LB0", "R3LB0", "R4LB0", "R5LB0", "R6LB0", "R7LB0", "R8LB0" };
            list.AddRange(range);
            return list;
        }
        /// <summary>
        /// Returns seven entries, R1LB1 through R7LB1, one fewer than band 0. A caller that indexes
        /// both band lists with one position can use positions 0 to 6 in both, but position 7 only
        /// in the band 0 list.
        /// </summary>
        private List<string> GetMrs1Band1Names()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LB1", "R2LB1", "R3LB1", "R4LB1", "R5LB1", "R6LB1", "R7LB1" };
            list.AddRange(range);
            return list;
        }
        /// <summary>
        /// Has the same shape as the group 1 source list. Index 0 stays "MRS1R" and index 1 becomes
        /// "MRS2L".
        /// </summary>
        private List<string> GetMrs2SourceNames()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "MRS1R", "MRS2L" };
            list.AddRange(range);
            return list;
        }
        /// <summary>
        /// Returns the same eight strings, in the same order, as the group 1 bypass list.
        /// </summary>
        private List<string> GetMrs2BypassNames()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LBYPASS", "R2LBYPASS", "R3LBYPASS", "R4LBYPASS", "R5LBYPASS", "R6LBYPASS", "R7LBYPASS", "R8LBYPASS" };
            list.AddRange(range);
            return list;
        }
        private List<string> GetMrs2Band0Names()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LB0", "R2LB0", "R3LB0", "R4LB0", "R5LB0", "R6LB0", "R7LB0", "R8LB0" };
            list.AddRange(range);
            return list;
        }
        /// <summary>
        /// Like every band 1 list here, it stops at R7LB1, so its Count is 7.
        /// </summary>
        private List<string> GetMrs2Band1Names()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LB1", "R2LB1", "R3LB1", "R4LB1", "R5LB1", "R6LB1", "R7LB1" };
            list.AddRange(range);
            return list;
        }
        /// <summary>
        /// Groups 2 to 4 use a second source entry ending in L, here "MRS3L".
        /// </summary>
        private List<string> GetMrs3SourceNames()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "MRS1R", "MRS3L" };
            list.AddRange(range);
            return list;
        }
        private List<string> GetMrs3BypassNames()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LBYPASS", "R2LBYPASS", "R3LBYPASS", "R4LBYPASS", "R5LBYPASS", "R6LBYPASS", "R7LBYPASS", "R8LBYPASS" };
            list.AddRange(range);
            return list;
        }
        private List<string> GetMrs3Band0Names()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LB0", "R2LB0", "R3LB0", "R4LB0", "R5LB0", "R6LB0", "R7LB0", "R8LB0" };
            list.AddRange(range);
            return list;
        }
        private List<string> GetMrs3Band1Names()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LB1", "R2LB1", "R3LB1", "R4LB1", "R5LB1", "R6LB1", "R7LB1" };
            list.AddRange(range);
            return list;
        }
        /// <summary>
        /// The second entry is "MRS4L", the last of the L-suffixed entries.
        /// </summary>
        private List<string> GetMrs4SourceNames()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "MRS1R", "MRS4L" };
            list.AddRange(range);
            return list;
        }
        private List<string> GetMrs4BypassNames()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LBYPASS", "R2LBYPASS", "R3LBYPASS", "R4LBYPASS", "R5LBYPASS", "R6LBYPASS", "R7LBYPASS", "R8LBYPASS" };
            list.AddRange(range);
            return list;
        }
        private List<string> GetMrs4Band0Names()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LB0", "R2LB0", "R3LB0", "R4LB0", "R5LB0", "R6LB0", "R7LB0", "R8LB0" };
            list.AddRange(range);
            return list;
        }
        private List<string> GetMrs4Band1Names()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LB1", "R2LB1", "R3LB1", "R4LB1", "R5LB1", "R6LB1", "R7LB1" };
            list.AddRange(range);
            return list;
        }
        /// <summary>
        /// From group 5 onward, the second source entry ends in R instead of L, here "MRS5R". Index
        /// 0 is still "MRS1R".
        /// </summary>
        private List<string> GetMrs5SourceNames()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "MRS1R", "MRS5R" };
            list.AddRange(range);
            return list;
        }
        private List<string> GetMrs5BypassNames()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LBYPASS", "R2LBYPASS", "R3LBYPASS", "R4LBYPASS", "R5LBYPASS", "R6LBYPASS", "R7LBYPASS", "R8LBYPASS" };
            list.AddRange(range);
            return list;
        }
        /// <summary>
        /// Returns the same eight band 0 strings as in groups 1 to 4.
        /// </summary>
        private List<string> GetMrs5Band0Names()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LB0", "R2LB0", "R3LB0", "R4LB0", "R5LB0", "R6LB0", "R7LB0", "R8LB0" };
            list.AddRange(range);
            return list;
        }
        /// <summary>
        /// Returns a Count of 7, against 8 for this group's bypass and band 0 lists.
        /// </summary>
        private List<string> GetMrs5Band1Names()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LB1", "R2LB1", "R3LB1", "R4LB1", "R5LB1", "R6LB1", "R7LB1" };
            list.AddRange(range);
            return list;
        }
        /// <summary>
        /// Index 1 is "MRS6R". Index 0 repeats "MRS1R", so a caller that treats position 0 as a
        /// shared first choice gets the same string in every group.
        /// </summary>
        private List<string> GetMrs6SourceNames()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "MRS1R", "MRS6R" };
            list.AddRange(range);
            return list;
        }
        private List<string> GetMrs6BypassNames()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LBYPASS", "R2LBYPASS", "R3LBYPASS", "R4LBYPASS", "R5LBYPASS", "R6LBYPASS", "R7LBYPASS", "R8LBYPASS" };
            list.AddRange(range);
            return list;
        }
        private List<string> GetMrs6Band0Names()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LB0", "R2LB0", "R3LB0", "R4LB0", "R5LB0", "R6LB0", "R7LB0", "R8LB0" };
            list.AddRange(range);
            return list;
        }
        private List<string> GetMrs6Band1Names()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LB1", "R2LB1", "R3LB1", "R4LB1", "R5LB1", "R6LB1", "R7LB1" };
            list.AddRange(range);
            return list;
        }
        /// <summary>
        /// Index 1 is "MRS7R".
        /// </summary>
        private List<string> GetMrs7SourceNames()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "MRS1R", "MRS7R" };
            list.AddRange(range);
            return list;
        }
        private List<string> GetMrs7BypassNames()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LBYPASS", "R2LBYPASS", "R3LBYPASS", "R4LBYPASS", "R5LBYPASS", "R6LBYPASS", "R7LBYPASS", "R8LBYPASS" };
            list.AddRange(range);
            return list;
        }
        private List<string> GetMrs7Band0Names()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LB0", "R2LB0", "R3LB0", "R4LB0", "R5LB0", "R6LB0", "R7LB0", "R8LB0" };
            list.AddRange(range);
            return list;
        }
        /// <summary>
        /// This is the last band 1 list in this class, again ending at R7LB1.
        /// </summary>
        private List<string> GetMrs7Band1Names()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LB1", "R2LB1", "R3LB1", "R4LB1", "R5LB1", "R6LB1", "R7LB1" };
            list.AddRange(range);
            return list;
        }
        /// <summary>
        /// Index 1 is "MRS8R", which completes the R-suffixed run that begins at group 5.
        /// </summary>
        private List<string> GetMrs8SourceNames()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "MRS1R", "MRS8R" };
            list.AddRange(range);
            return list;
        }
        /// <summary>
        /// Returns the same eight bypass strings as every earlier group. Looking up positions 0 to
        /// 7 gives R1LBYPASS to R8LBYPASS.
        /// </summary>
        private List<string> GetMrs8BypassNames()
        {
            List<string> list = new System.Collections.Generic.List<string>();
            string[] range = new string[] { "R1LBYPASS", "R2LBYPASS", "R3LBYPASS", "R4LBYPASS", "R5LBYPASS", "R6LBYPASS", "R7LBYPASS", "R8LBYPASS" };
            list.AddRange(range);
            return list;
        }
    }
}
