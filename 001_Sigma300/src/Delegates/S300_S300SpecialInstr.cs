using Antlr.Runtime;

namespace Sigma300
{
    // Delegate grammar of the SpecialInstr instruction group. Its generated code is not in the sources:
    // the class carries the delegate frame of the others (shared input, state and adaptor). The
    // keyword instructions (nop, intdis, intena, pause, sleep) are written after the trees
    // S300TreeParser.special_intr walks (a single NOP/INTDIS/INTENA/PAUSE/SLEEP node); the skip
    // forms (a CDB tree) have no surface syntax in the sources, so those rules report their input
    // as not recognised.
    public partial class S300_S300SpecialInstr : S300Delegate
    {
        /// <summary>
        /// The keyword rules below read from, and consume, the input passed here.
        /// </summary>
        public S300_S300SpecialInstr(ITokenStream input, RecognizerSharedState state, S300Parser gS300)
            : base(input, state, gS300)
        {
        }

        public class intdis_return : ParserRuleReturnScope
        {
        }

        /// <summary>
        /// Never throws a RecognitionException. Keyword reports and recovers itself, and on a
        /// mismatch the returned Tree is an error node.
        /// </summary>
        public intdis_return intdis()
        {
            return Keyword<intdis_return>(INTDIS);
        }

        public class intena_return : ParserRuleReturnScope
        {
        }

        public intena_return intena()
        {
            return Keyword<intena_return>(INTENA);
        }

        public class nop_return : ParserRuleReturnScope
        {
        }

        public nop_return nop()
        {
            return Keyword<nop_return>(NOP);
        }

        public class pause_return : ParserRuleReturnScope
        {
        }

        public pause_return pause()
        {
            return Keyword<pause_return>(PAUSE);
        }

        public class skip_cnd_return : ParserRuleReturnScope
        {
        }

        public skip_cnd_return skip_cnd()
        {
            // The skip rules, unlike the keyword rules, throw to the caller without reporting or
            // recovering.
            throw new NoViableAltException("skip_cnd", 0, 0, input);
        }

        public class skip_flag_return : ParserRuleReturnScope
        {
        }

        public skip_flag_return skip_flag()
        {
            throw new NoViableAltException("skip_flag", 0, 0, input);
        }

        public class skip_option_return : ParserRuleReturnScope
        {
        }

        public skip_option_return skip_option()
        {
            throw new NoViableAltException("skip_option", 0, 0, input);
        }

        public class skip_src_return : ParserRuleReturnScope
        {
        }

        public skip_src_return skip_src()
        {
            throw new NoViableAltException("skip_src", 0, 0, input);
        }

        public class sleep_return : ParserRuleReturnScope
        {
        }

        public sleep_return sleep()
        {
            return Keyword<sleep_return>(SLEEP);
        }

        public class specinstr_return : ParserRuleReturnScope
        {
        }

        public specinstr_return specinstr()
        {
            specinstr_return retval = new specinstr_return();
            // Start is read before the switch, so an error node built below spans from the
            // instruction's first token.
            retval.Start = input.LT(1);
            try
            {
                ParserRuleReturnScope instr;
                // One token of lookahead decides. Any token type other than these five goes to the
                // default case.
                switch (input.LA(1))
                {
                    case NOP: instr = nop(); break;
                    case INTDIS: instr = intdis(); break;
                    case INTENA: instr = intena(); break;
                    case PAUSE: instr = pause(); break;
                    case SLEEP: instr = sleep(); break;
                    // Thrown inside the try, so this rule reports and recovers it itself and still
                    // returns a retval.
                    default: throw new NoViableAltException("specinstr", 0, 0, input);
                }
                object root_0 = adaptor.Nil();
                // The keyword rule has already built its node. A nil root with one child is
                // reduced to that child by RulePostProcessing, so the tree is that node itself.
                adaptor.AddChild(root_0, instr.Tree);
                // Read after the sub-rule returns, so Stop is the last token that rule consumed.
                retval.Stop = input.LT(-1);
                retval.Tree = adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                // Recover skips tokens up to a resync point. LT(-1) is read after it, so the error
                // node also covers the skipped tokens.
                Recover(input, re);
                retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
            }
            return retval;
        }

        /// <summary>A rule that is one keyword token; its tree is that token's node.</summary>
        private T Keyword<T>(int tokenType) where T : ParserRuleReturnScope, new()
        {
            // The new() constraint lets one helper build the return type of all five keyword
            // rules.
            T retval = new T();
            retval.Start = input.LT(1);
            try
            {
                object root_0 = adaptor.Nil();
                // With the empty follow set, Match can repair a mismatch only by deleting one
                // stray token, never by assuming the keyword is missing.
                IToken keyword = (IToken)Match(input, tokenType, FOLLOW_keyword);
                adaptor.AddChild(root_0, adaptor.Create(keyword));
                retval.Stop = input.LT(-1);
                retval.Tree = adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
                retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);
            }
            return retval;
        }

        /// <summary>
        /// No bits are set, not even end of rule, unlike the tree parser's {2UL} sets for the same
        /// keywords. Match therefore never pulls in the callers' follow sets here.
        /// </summary>
        private static readonly BitSet FOLLOW_keyword = new BitSet();

        public class update_cdb_return : ParserRuleReturnScope
        {
        }

        public update_cdb_return update_cdb()
        {
            throw new NoViableAltException("update_cdb", 0, 0, input);
        }
    }
}
