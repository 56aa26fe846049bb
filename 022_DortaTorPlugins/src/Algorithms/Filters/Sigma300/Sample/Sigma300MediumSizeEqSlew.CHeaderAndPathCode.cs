/*
 * Two private methods build C source text for this filter instance, each as an ArrayList of lines
 * that ArrayListToString joins into one string. Both read the same instance state (Uid, RepCount
 * and _pinDefinitions) and change none of it. Each method walks the pins, so target pins add
 * parameter names and other pins add signal names, then appends a fixed block and one slot per
 * parameter sized 4 * RepCount. GetCHeaderCode then chains the slots two per step up to RepCount2,
 * while GetCPathCodeV2 handles four slots per step and finishes any leftover pair.
 */
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;
using System;
using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300MediumSizeEqSlew :
        MediumSizeEqAlgorithm,
        ISigma300Algorithm,
        ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// The lines come out in a fixed order: the pin lines, the fixed block, the slot lines,
        /// then the chain of slots. The list indexing needs at least one parameter, and enough
        /// parameters and signals to cover the indices that RepCount2 reaches. For example,
        /// RepCount2 = 5 reads slotNames and params_lst up to index 4 and signalsStart up to index
        /// 4.
        /// </summary>
        private string GetCHeaderCode()
        {
            // The first entry names a define that ends in Uid, so it is distinct for each
            // instance.
            ArrayList declarations = new ArrayList() { String.Format("#define N_FILT_MOD_" + Uid) };

            var params_lst = new List<string>();
            var signalsStart = new List<string>();

            // Each slot gets 4 * nFiltInstances entries, so RepCount = 3 gives 12.
            var nFiltInstances = this.RepCount;
            List<string> slotNames;
            int pass;

            // The order of _pinDefinitions sets every index. The k-th target pin gets parameter
            // index k, and non-target pins are appended to signalsStart in the order they appear.
            // Both kinds of name are prefixed with Uid.
            for (int i = 0; i < _pinDefinitions.Count; ++i)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    var signal_start_str = Uid + _pinDefinitions[i].Name;

                    declarations.Add("");
                    declarations.Add(String.Format("", Uid, params_lst.Count));
                    declarations.Add(String.Format("", Uid, params_lst.Count));
                    declarations.Add("" + signal_start_str + "");
                    // The parameter is added only after the lines above, so params_lst.Count in
                    // those lines is this pin's zero-based index.
                    params_lst.Add(String.Format("", Uid, params_lst.Count));
                }
                else
                {
                    var signal_start_str = Uid + _pinDefinitions[i].Name;
                    signalsStart.Add(signal_start_str);
                    declarations.Add("" + signal_start_str + "");
                }
            }

            // This block depends only on Uid and RepCount, not on the pins.
            declarations.Add(String.Format("", Uid));
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add(String.Format("", this.RepCount));
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");

            slotNames = new List<string>();
            // There is one slot per parameter, so slotNames[i] and params_lst[i] refer to the same
            // index.
            for (int nf = 0; nf < params_lst.Count; nf++)
            {
                var slotName = String.Format("", nf);
                slotNames.Add(slotName);
                // Even and odd indices take separate branches, so consecutive slots alternate
                // between the two forms.
                if (nf % 2 == 0)
                {
                    declarations.Add("");
                    declarations.Add(String.Format("", slotName, 4 * nFiltInstances));
                    declarations.Add(String.Format("", nf));
                }
                else
                {
                    declarations.Add("");
                    declarations.Add(String.Format("", slotName, 4 * nFiltInstances));
                    declarations.Add(String.Format("", nf));
                }
            }

            // Slot 0 and parameter 0 are emitted before the loop, and each iteration then reads
            // one and two indices ahead.
            pass = 0;
            declarations.Add("" + slotNames[pass] + "");
            declarations.Add("" + params_lst[0] + "");
            declarations.Add("");
            declarations.Add("");
            // The loop steps by two. With RepCount2 = 5 it runs for pass 0 and 2, reads slots 1 to
            // 4 and signals 0 to 3, and exits with pass = 4.
            for (; pass < this.RepCount2 - 1; pass += 2)
            {
                declarations.Add("" + slotNames[pass + 1] + "");
                declarations.Add("" + params_lst[pass + 1] + "");
                declarations.Add("");
                declarations.Add("");
                declarations.Add("");
                declarations.Add("" + signalsStart[pass] + "");
                declarations.Add("" + slotNames[pass + 2] + "");
                declarations.Add("" + params_lst[pass + 2] + "");
                declarations.Add("");
                declarations.Add("");
                declarations.Add("" + signalsStart[pass + 1] + "");
            }
            declarations.Add("");
            declarations.Add("");
            declarations.Add("");
            // After the loop, pass holds the first even value not below RepCount2 - 1, so this
            // reads the last signal. In the example above that is signalsStart[4].
            declarations.Add("" + signalsStart[pass] + "");
            declarations.Add("");

            return ArrayListToString(declarations);
        }

        /// <summary>
        /// The preamble, pin walk and slot declarations match GetCHeaderCode, but the chain handles
        /// four slots per iteration and ends with a tail for a leftover pair.
        /// </summary>
        private string GetCPathCodeV2()
        {
            ArrayList definitions = new ArrayList() { String.Format("#define N_FILT_MOD_" + Uid) };

            var params_lst = new List<String>();
            var signalsStart = new List<String>();

            var nFiltInstances = this.RepCount;
            List<string> slotNames;

            for (int i = 0; i < _pinDefinitions.Count; ++i)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    var signal_start_str = Uid + _pinDefinitions[i].Name;

                    definitions.Add("");
                    definitions.Add(String.Format("", Uid, params_lst.Count));
                    definitions.Add(String.Format("", Uid, params_lst.Count));
                    definitions.Add("" + signal_start_str + "");
                    params_lst.Add(String.Format("", Uid, params_lst.Count));
                }
                else
                {
                    var signal_start_str = Uid + _pinDefinitions[i].Name;
                    signalsStart.Add(signal_start_str);
                    definitions.Add("" + signal_start_str + "");
                }
            }

            definitions.Add(String.Format("", Uid));
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add(String.Format("", this.RepCount));
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");
            definitions.Add("");

            slotNames = new List<string>();
            for (int nf = 0; nf < params_lst.Count; nf++)
            {
                var slotName = String.Format("", nf);
                slotNames.Add(slotName);
                if (nf % 2 == 0)
                {
                    definitions.Add("");
                    definitions.Add(String.Format("", slotName, 4 * nFiltInstances));
                    definitions.Add(String.Format("", nf));
                }
                else
                {
                    definitions.Add("");
                    definitions.Add(String.Format("", slotName, 4 * nFiltInstances));
                    definitions.Add(String.Format("", nf));
                }
            }

            // Parameters 0 and 1 are emitted up front, so at least two parameters are needed. Each
            // iteration then reads params_lst[n + 2] and [n + 3] itself.
            definitions.Add("" + params_lst[0] + "");
            definitions.Add("" + params_lst[1] + "");
            definitions.Add("");
            definitions.Add("");
            // The loop steps n by 4 while n < Count - 2. With 6 slots it runs only for n = 0 and
            // the tail handles slots 4 and 5. With 8 slots it runs for n = 0 and 4 and the tail is
            // skipped. Indices are read in pairs up to n + 5, so the code relies on an even
            // parameter count.
            for (int n = 0; n < slotNames.Count - 2; n += 4)
            {
                definitions.Add("" + slotNames[n] + "");
                definitions.Add("" + slotNames[n + 1] + "");
                definitions.Add("" + slotNames[n + 2] + "");
                definitions.Add("" + slotNames[n + 3] + "");
                definitions.Add("" + params_lst[n + 2] + "");
                definitions.Add("" + params_lst[n + 3] + "");
                definitions.Add("");
                definitions.Add("");
                definitions.Add("");
                definitions.Add("");
                definitions.Add("");
                definitions.Add("" + signalsStart[n] + "");
                definitions.Add("" + signalsStart[n + 1] + "");
                // When slots remain after this group, the next group's first two parameters are
                // emitted here. With 6 slots and n = 0, this adds params_lst[4] and [5].
                if (n + 4 < slotNames.Count)
                {
                    definitions.Add("" + params_lst[n + 4] + "");
                    definitions.Add("" + params_lst[n + 5] + "");
                }
                definitions.Add("");
                definitions.Add("");
                definitions.Add("");
                definitions.Add("");
                definitions.Add("" + signalsStart[n + 2] + "");
                definitions.Add("" + signalsStart[n + 3] + "");
            }

            // With an even count, a remainder here means exactly two slots are left after the last
            // full group of four.
            if (slotNames.Count % 4 != 0)
            {
                definitions.Add("" + slotNames[slotNames.Count - 2] + "");
                definitions.Add("" + slotNames[slotNames.Count - 1] + "");
                definitions.Add("");
                definitions.Add("");
                definitions.Add("");
                definitions.Add("");
                definitions.Add("");
                definitions.Add("" + signalsStart[slotNames.Count - 2] + "");
                definitions.Add("" + signalsStart[slotNames.Count - 1] + "");
            }
            definitions.Add("");

            return ArrayListToString(definitions);
        }
    }
}
