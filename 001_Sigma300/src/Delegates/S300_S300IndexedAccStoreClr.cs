using Antlr.Runtime;

namespace Sigma300
{
    // Delegate grammar of the IndexedAccStoreClr instruction group. Its generated code is not in the sources:
    // the class carries the delegate frame of the others (shared input, state and adaptor) and its
    // rules, whose bodies are not written yet; each reports its input as not recognised.
    public partial class S300_S300IndexedAccStoreClr : S300Delegate
    {
        /// <summary>
        /// The caller's state goes to the base unchanged, keeping error recovery and backtracking
        /// depth common with the root parser.
        /// </summary>
        public S300_S300IndexedAccStoreClr(ITokenStream input, RecognizerSharedState state, S300Parser gS300)
            : base(input, state, gS300)
        {
        }

        public class accum_fields_hl_return : ParserRuleReturnScope
        {
        }

        public accum_fields_hl_return accum_fields_hl()
        {
            throw new NoViableAltException("accum_fields_hl", 0, 0, input);
        }

        public class datamems_return : ParserRuleReturnScope
        {
        }

        public datamems_return datamems()
        {
            throw new NoViableAltException("datamems", 0, 0, input);
        }

        public class idx_AccStClr_src_return : ParserRuleReturnScope
        {
        }

        public idx_AccStClr_src_return idx_AccStClr_src()
        {
            throw new NoViableAltException("idx_AccStClr_src", 0, 0, input);
        }

        public class idx_clr_clrsat_return : ParserRuleReturnScope
        {
        }

        public idx_clr_clrsat_return idx_clr_clrsat()
        {
            throw new NoViableAltException("idx_clr_clrsat", 0, 0, input);
        }

        public class idx_clr_satclr_return : ParserRuleReturnScope
        {
        }

        public idx_clr_satclr_return idx_clr_satclr()
        {
            throw new NoViableAltException("idx_clr_satclr", 0, 0, input);
        }

        public class indexedAccStClr_return : ParserRuleReturnScope
        {
        }

        /// <summary>
        /// indexedAccStClr throws before any of its sub-rules is tried, so the failure is reported
        /// under this rule's name.
        /// </summary>
        public indexedAccStClr_return indexedAccStClr()
        {
            throw new NoViableAltException("indexedAccStClr", 0, 0, input);
        }

        public class mod_mem_offset_return : ParserRuleReturnScope
        {
        }

        public mod_mem_offset_return mod_mem_offset()
        {
            throw new NoViableAltException("mod_mem_offset", 0, 0, input);
        }

        public class ptr_dec_return : ParserRuleReturnScope
        {
        }

        /// <summary>
        /// ptr_dec and ptr_inc fail at the same token position, since neither consumes input.
        /// </summary>
        public ptr_dec_return ptr_dec()
        {
            throw new NoViableAltException("ptr_dec", 0, 0, input);
        }

        public class ptr_inc_return : ParserRuleReturnScope
        {
        }

        public ptr_inc_return ptr_inc()
        {
            throw new NoViableAltException("ptr_inc", 0, 0, input);
        }

        public class ptr_mod_clr_return : ParserRuleReturnScope
        {
        }

        public ptr_mod_clr_return ptr_mod_clr()
        {
            throw new NoViableAltException("ptr_mod_clr", 0, 0, input);
        }

        /// <summary>
        /// This is the only scope in these delegates with a field of its own. It is never set,
        /// because ptr_modify throws before any scope exists.
        /// </summary>
        public class ptr_modify_return : ParserRuleReturnScope
        {
            public string index;
        }

        public ptr_modify_return ptr_modify()
        {
            // A caller that would read index after this call never gets that far, because the
            // exception leaves the call first.
            throw new NoViableAltException("ptr_modify", 0, 0, input);
        }

        public class ptroffset_return : ParserRuleReturnScope
        {
        }

        public ptroffset_return ptroffset()
        {
            throw new NoViableAltException("ptroffset", 0, 0, input);
        }

        public class sat_signext_return : ParserRuleReturnScope
        {
        }

        public sat_signext_return sat_signext()
        {
            throw new NoViableAltException("sat_signext", 0, 0, input);
        }
    }
}
