/*
 * Parses four indexed complex transfer statements and builds one syntax tree for each. Two are
 * loads (`register = memory`) and two are stores (`memory = register`), where the register comes
 * from accum_cplx or xy_complex. Each rule matches its operands in source order, then uses token
 * lookahead to parse an optional post_increment_cmplx; the accumulator rules also allow an
 * optional gS300.sat_signext. Checks on memory_arg's offset and index results and on the shared
 * postIncrementAllowed field can end the rule with SigmaParseExcpetion. The tree is rooted at a
 * node made from the matched type-0x10 token, and its children come in a fixed order that does not
 * depend on the order of the source.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Microsoft.VisualBasic.CompilerServices;
using Sigma300;

namespace Sigma300;
public partial class S300_S300Indx_LoadStore : SigmaParser
{
    // Methods
    public cplx_load_acc_idx_return cplx_load_acc_idx()
    {
        // Parses `accum_cplx`, a type-0x10 token, `memory_arg`, then the optional post-increment
        // and sat_signext. Start is taken before anything is consumed, so error nodes and token
        // boundaries cover the whole statement.
        cplx_load_acc_idx_return return2 = new cplx_load_acc_idx_return();
        return2.Start = input.LT(1);
        object earg = null;
        IToken obj2 = null;
        memory_arg_return return4 = null;
        post_increment_cmplx_return return5 = null;
        accum_cplx_return return6 = null;
        S300_S300IndexedAccStoreClr.sat_signext_return return7 = null;
        // Each rewrite stream collects one operand's subtree so the rewrite below can place it
        // somewhere other than where it was parsed; the description string passed in only labels
        // the stream.
        RewriteRuleTokenStream stream = new RewriteRuleTokenStream(adaptor, Conversions.ToString(0x1114));
        RewriteRuleSubtreeStream stream2 = new RewriteRuleSubtreeStream(adaptor, Conversions.ToString(0xfe90));
        RewriteRuleSubtreeStream stream3 = new RewriteRuleSubtreeStream(adaptor, Conversions.ToString(0xeb42));
        RewriteRuleSubtreeStream stream4 = new RewriteRuleSubtreeStream(adaptor, Conversions.ToString(0xe8d4));
        RewriteRuleSubtreeStream stream5 = new RewriteRuleSubtreeStream(adaptor, Conversions.ToString(0xe940));
        try
        {
            // PushFollow before each subrule call and the _fsp decrement after it keep ANTLR's
            // follow-set stack balanced for error recovery; every subrule call in this file
            // repeats this pairing.
            this.PushFollow(FOLLOW_accum_cplx_in_cplx_load_acc_idx448);
            return6 = this.accum_cplx();
            base.state._fsp--;
            stream4.Add(return6.Tree);
            obj2 = (IToken) this.Match(input, 0x10, FOLLOW_ASSIGN_in_cplx_load_acc_idx452);
            stream.Add(obj2);
            this.PushFollow(FOLLOW_memory_arg_in_cplx_load_acc_idx456);
            // memory_arg is called with true in all four rules; its offset flag and index value
            // feed the checks made after the optional parts.
            return4 = this.memory_arg(true);
            base.state._fsp--;
            stream5.Add(return4.Tree);
            // num starts at 2 (skip) and becomes 1 only when the next token has type 8 and the
            // token after it is POINTER_MOD or lies in POINTER..POINTER_INDEX. For example, 8
            // followed by POINTER selects the post-increment, while 8 followed by anything else
            // leaves that token for the sat_signext test below.
            int num = 2;
            int num2 = input.LA(1);
            if (num2 == 8)
            {
                int num4 = input.LA(2);
                if (num4 == POINTER_MOD || (num4 >= POINTER && num4 <= POINTER_INDEX))
                {
                    num = 1;
                }
            }
            if (num == 1)
            {
                this.PushFollow(FOLLOW_post_increment_cmplx_in_cplx_load_acc_idx461);
                return5 = this.post_increment_cmplx();
                base.state._fsp--;
                stream3.Add(return5.Tree);
            }
            // Lookahead is read again because a parsed post-increment has consumed tokens. A
            // type-8 token still in front now selects sat_signext, so both optional parts can
            // appear, with the post-increment first.
            int num3 = 2;
            num2 = input.LA(1);
            if (num2 == 8)
            {
                num3 = 1;
            }
            if (num3 == 1)
            {
                this.PushFollow(FOLLOW_sat_signext_in_cplx_load_acc_idx464);
                return7 = this.gS300.sat_signext();
                base.state._fsp--;
                stream2.Add(return7.Tree);
            }

            if ((return4 != null) && return4.offset)
            {
                // With an offset memory operand, a post-increment is rejected unless postIncrementAllowed is
                // set; the check runs before the index comparison, so that error wins when both
                // apply.
                if (((return5 != null) ? input.ToString((IToken) return5.Start, (IToken) return5.Stop) : null) != null &&
                     !this.postIncrementAllowed)
                {
                    throw new SigmaParseExcpetion(Conversions.ToString(0xe8de), input);
                }
            }


            // The post-increment's token text is null only when that subrule did not run. When it
            // did run, its index must equal memory_arg's index under !=, or the rule throws with
            // the load message code.
            if (((return5 != null) ? input.ToString((IToken) return5.Start, (IToken) return5.Stop) : null) != null)
            {
                if (((return4 != null) ? return4.index : null) != ((return5 != null) ? return5.index : null))
                {
                    throw new SigmaParseExcpetion(Conversions.ToString(0xe9aa), input);
                }
            }
            return2.Tree = earg;
            new RewriteRuleSubtreeStream(this.adaptor, Conversions.ToString(0x3c44), (return2 != null) ? return2.Tree : null);
            // earg becomes a fresh nil node that will hold the result. BecomeRoot turns a new
            // type-0x104 node, built from the matched 0x10 token, into the root, so that node
            // carries the token's position.
            earg = this.adaptor.GetNilNode();
            object newRoot = this.adaptor.GetNilNode();
            newRoot = this.adaptor.BecomeRoot(this.adaptor.Create(0x104, obj2), newRoot);
            // The child order is fixed: a type-0xfe marker node, the memory operand, the optional
            // post-increment, the optional sat_signext, and finally the accumulator, which comes
            // last even though it appears first in the source.
            this.adaptor.AddChild(newRoot, this.adaptor.Create(0xfe, Conversions.ToString(0x4dde)));
            this.adaptor.AddChild(newRoot, stream5.NextTree());
            // HasNext is false when the optional part was not parsed, so the child is left out
            // instead of calling NextTree on an empty stream.
            if (stream3.HasNext)
            {
                this.adaptor.AddChild(newRoot, stream3.NextTree());
            }
            stream3.Reset();
            if (stream2.HasNext)
            {
                this.adaptor.AddChild(newRoot, stream2.NextTree());
            }
            stream2.Reset();
            // The accumulator and memory streams were each filled unconditionally above, so
            // NextTree is called without a HasNext test.
            this.adaptor.AddChild(newRoot, stream4.NextTree());
            this.adaptor.AddChild(earg, newRoot);
            return2.Tree = earg;
            return2.Tree = earg;
            // Stop is set to LT(-1) only after all optional parts have been consumed, so the
            // recorded range includes them.
            return2.Stop = input.LT(-1);
            // RulePostProcessing collapses a nil root with a single child into that child, so the
            // returned tree is the type-0x104 node itself; SetTokenBoundaries then records the
            // Start..Stop range on it.
            return2.Tree = this.adaptor.RulePostProcessing(earg);
            this.adaptor.SetTokenBoundaries(return2.Tree, (IToken)return2.Start, (IToken)return2.Stop);
        }
        catch (RecognitionException exception)
        {
            // On a RecognitionException the error is reported, Recover skips tokens toward the
            // follow set, and the tree becomes an error node spanning from Start to the last
            // consumed token.
            this.ReportError(exception);
            this.Recover(input, exception);
            return2.Tree = this.adaptor.ErrorNode(input, (IToken)return2.Start, input.LT(-1), exception);
        }
        return return2;
    }

    public cplx_store_acc_idx_return cplx_store_acc_idx()
    {
        // Mirrors cplx_load_acc_idx with the source order reversed: memory_arg first, then the
        // type-0x10 token, then accum_cplx, with the same optional parts following the
        // accumulator.
        cplx_store_acc_idx_return return2 = new cplx_store_acc_idx_return();
        return2.Start = input.LT(1);
        object earg = null;
        IToken obj2 = null;
        memory_arg_return return4 = null;
        post_increment_cmplx_return return5 = null;
        accum_cplx_return return6 = null;
        S300_S300IndexedAccStoreClr.sat_signext_return return7 = null;
        RewriteRuleTokenStream stream = new RewriteRuleTokenStream(adaptor, Conversions.ToString(0x1114));
        RewriteRuleSubtreeStream stream2 = new RewriteRuleSubtreeStream(adaptor, Conversions.ToString(0xfe90));
        RewriteRuleSubtreeStream stream3 = new RewriteRuleSubtreeStream(adaptor, Conversions.ToString(0xeb42));
        RewriteRuleSubtreeStream stream4 = new RewriteRuleSubtreeStream(adaptor, Conversions.ToString(0xe8d4));
        RewriteRuleSubtreeStream stream5 = new RewriteRuleSubtreeStream(adaptor, Conversions.ToString(0xe940));
        try
        {
            this.PushFollow(FOLLOW_memory_arg_in_cplx_store_acc_idx505);
            return4 = this.memory_arg(true);
            base.state._fsp--;
            stream5.Add(return4.Tree);
            obj2 = (IToken) this.Match(input, 0x10, FOLLOW_ASSIGN_in_cplx_store_acc_idx510);
            stream.Add(obj2);
            this.PushFollow(FOLLOW_accum_cplx_in_cplx_store_acc_idx512);
            return6 = this.accum_cplx();
            base.state._fsp--;
            stream4.Add(return6.Tree);
            // Same two-token decision as the load rule: the post-increment needs a type-8 token
            // followed by POINTER_MOD or by a token in POINTER..POINTER_INDEX.
            int num = 2;
            int num2 = input.LA(1);
            if (num2 == 8)
            {
                int num4 = input.LA(2);
                if (num4 == POINTER_MOD || (num4 >= POINTER && num4 <= POINTER_INDEX))
                {
                    num = 1;
                }
            }
            if (num == 1)
            {
                this.PushFollow(FOLLOW_post_increment_cmplx_in_cplx_store_acc_idx516);
                return5 = this.post_increment_cmplx();
                base.state._fsp--;
                stream3.Add(return5.Tree);
            }
            int num3 = 2;
            num2 = input.LA(1);
            if (num2 == 8)
            {
                num3 = 1;
            }
            if (num3 == 1)
            {
                this.PushFollow(FOLLOW_sat_signext_in_cplx_store_acc_idx519);
                return7 = this.gS300.sat_signext();
                base.state._fsp--;
                stream2.Add(return7.Tree);
            }

            // The checks run in the same order as in cplx_load_acc_idx.
            if ((return4 != null) && return4.offset)
            {
                if (((return5 != null) ? input.ToString((IToken) return5.Start, (IToken) return5.Stop) : null) != null &&
                     !this.postIncrementAllowed)
                {
                    throw new SigmaParseExcpetion(Conversions.ToString(0xe8de), this.input);
                }
            }

            // An index mismatch here throws with the store message code (0xeaba) rather than the
            // load code (0xe9aa), so load and store failures report differently.
            if (((return5 != null) ? input.ToString((IToken) return5.Start, (IToken) return5.Stop) : null) != null)
            {
                if (((return4 != null) ? return4.index : null) != ((return5 != null) ? return5.index : null))
                {
                    throw new SigmaParseExcpetion(Conversions.ToString(0xeaba), this.input);
                }
            }
            return2.Tree = earg;
            new RewriteRuleSubtreeStream(this.adaptor, Conversions.ToString(0x3c44), (return2 != null) ? return2.Tree : null);
            earg = this.adaptor.GetNilNode();
            object newRoot = this.adaptor.GetNilNode();
            newRoot = this.adaptor.BecomeRoot(this.adaptor.Create(0x104, obj2), newRoot);
            // A type-0xff marker replaces the load rule's 0xfe. All other children keep the load
            // order, so the memory operand still comes before the accumulator even though the
            // source order is reversed.
            this.adaptor.AddChild(newRoot, this.adaptor.Create(0xff, Conversions.ToString(0x4de6)));
            this.adaptor.AddChild(newRoot, stream5.NextTree());
            if (stream3.HasNext)
            {
                this.adaptor.AddChild(newRoot, stream3.NextTree());
            }
            stream3.Reset();
            if (stream2.HasNext)
            {
                this.adaptor.AddChild(newRoot, stream2.NextTree());
            }
            stream2.Reset();
            // The accumulator is added last, as in the load rule, which keeps the tree layout of
            // loads and stores the same apart from the marker.
            this.adaptor.AddChild(newRoot, stream4.NextTree());
            this.adaptor.AddChild(earg, newRoot);
            return2.Tree = earg;
            return2.Tree = earg;
            return2.Stop = input.LT(-1);
            return2.Tree = this.adaptor.RulePostProcessing(earg);
            this.adaptor.SetTokenBoundaries(return2.Tree, (IToken)return2.Start, (IToken)return2.Stop);
        }
        catch (RecognitionException exception)
        {
            this.ReportError(exception);
            this.Recover(input, exception);
            return2.Tree = this.adaptor.ErrorNode(input, (IToken)return2.Start, input.LT(-1), exception);
        }
        return return2;
    }

    public cplx_load_xy_idx_return cplx_load_xy_idx()
    {
        // Parses `xy_complex`, a type-0x10 token, `memory_arg`, and an optional post-increment.
        // Unlike the accumulator rules, there is no sat_signext option.
        cplx_load_xy_idx_return return2 = new cplx_load_xy_idx_return();
        return2.Start = input.LT(1);
        object earg = null;
        IToken obj2 = null;
        memory_arg_return return4 = null;
        post_increment_cmplx_return return5 = null;
        xy_complex_return return6 = null;
        RewriteRuleTokenStream stream = new RewriteRuleTokenStream(adaptor, Conversions.ToString(0x1114));
        RewriteRuleSubtreeStream stream2 = new RewriteRuleSubtreeStream(adaptor, Conversions.ToString(0xeb42));
        // stream3 holds the xy register and stream4 the memory operand here; cplx_store_xy_idx
        // swaps these two roles.
        RewriteRuleSubtreeStream stream3 = new RewriteRuleSubtreeStream(adaptor, Conversions.ToString(0xe8f2));
        RewriteRuleSubtreeStream stream4 = new RewriteRuleSubtreeStream(adaptor, Conversions.ToString(0xe940));
        try
        {
            this.PushFollow(FOLLOW_xy_complex_in_cplx_load_xy_idx558);
            return6 = this.xy_complex();
            base.state._fsp--;
            stream3.Add(return6.Tree);
            obj2 = (IToken) this.Match(input, 0x10, FOLLOW_ASSIGN_in_cplx_load_xy_idx562);
            stream.Add(obj2);
            this.PushFollow(FOLLOW_memory_arg_in_cplx_load_xy_idx566);
            return4 = this.memory_arg(true);
            base.state._fsp--;
            stream4.Add(return4.Tree);
            // Here the post-increment is chosen on a type-8 token alone, without checking the
            // second token. Any type-8 token after the memory operand is therefore handed to
            // post_increment_cmplx.
            int num = 2;
            int num2 = input.LA(1);
            if (num2 == 8)
            {
                num = 1;
            }
            if (num == 1)
            {
                this.PushFollow(FOLLOW_post_increment_cmplx_in_cplx_load_xy_idx571);
                return5 = this.post_increment_cmplx();
                base.state._fsp--;
                stream2.Add(return5.Tree);
            }

            // The offset check runs before the index check, with the same message code as the
            // accumulator rules.
            if ((return4 != null) && return4.offset)
            {
                if (((return5 != null) ? input.ToString((IToken) return5.Start, (IToken) return5.Stop) : null) != null &&
                     !this.postIncrementAllowed)
                {
                    throw new SigmaParseExcpetion(Conversions.ToString(0xe8de), this.input);
                }
            }

            // A mismatch between the post-increment's index and the memory operand's index throws
            // with the load message code, as in cplx_load_acc_idx.
            if (((return5 != null) ? input.ToString((IToken) return5.Start, (IToken) return5.Stop) : null) != null)
            {
                if (((return4 != null) ? return4.index : null) != ((return5 != null) ? return5.index : null))
                {
                    throw new SigmaParseExcpetion(Conversions.ToString(0xe9aa), this.input);
                }
            }
            return2.Tree = earg;
            new RewriteRuleSubtreeStream(this.adaptor, Conversions.ToString(0x3c44), (return2 != null) ? return2.Tree : null);
            earg = this.adaptor.GetNilNode();
            object newRoot = this.adaptor.GetNilNode();
            newRoot = this.adaptor.BecomeRoot(this.adaptor.Create(0x104, obj2), newRoot);
            // The same type-0xfe load marker as the accumulator load rule comes first, followed by
            // the memory operand.
            this.adaptor.AddChild(newRoot, this.adaptor.Create(0xfe, Conversions.ToString(0x4dde)));
            this.adaptor.AddChild(newRoot, stream4.NextTree());
            if (stream2.HasNext)
            {
                this.adaptor.AddChild(newRoot, stream2.NextTree());
            }
            stream2.Reset();
            // A fixed type-0x99 node is placed between the optional post-increment and the xy
            // register. The accumulator rules add no such node, so it separates xy trees from
            // accumulator trees.
            this.adaptor.AddChild(newRoot, this.adaptor.Create(0x99, Conversions.ToString(0x684)));
            // The xy register is the last child even though it was parsed first.
            this.adaptor.AddChild(newRoot, stream3.NextTree());
            this.adaptor.AddChild(earg, newRoot);
            return2.Tree = earg;
            return2.Tree = earg;
            // Stop is read after the optional post-increment so the token range covers it.
            return2.Stop = input.LT(-1);
            return2.Tree = this.adaptor.RulePostProcessing(earg);
            this.adaptor.SetTokenBoundaries(return2.Tree, (IToken)return2.Start, (IToken)return2.Stop);
        }
        catch (RecognitionException exception)
        {
            this.ReportError(exception);
            this.Recover(input, exception);
            // Recognition errors are handled as in the other rules: report, recover, and return an
            // error node spanning the consumed tokens.
            return2.Tree = this.adaptor.ErrorNode(input, (IToken)return2.Start, input.LT(-1), exception);
        }
        return return2;
    }

    public cplx_store_xy_idx_return cplx_store_xy_idx()
    {
        // Mirrors cplx_load_xy_idx with the source order reversed: memory_arg, the type-0x10
        // token, xy_complex, then an optional post-increment.
        cplx_store_xy_idx_return return2 = new cplx_store_xy_idx_return();
        return2.Start = input.LT(1);
        object earg = null;
        IToken obj2 = null;
        memory_arg_return return4 = null;
        post_increment_cmplx_return return5 = null;
        xy_complex_return return6 = null;

        RewriteRuleTokenStream stream = new RewriteRuleTokenStream(adaptor, Conversions.ToString(0x1114));
        RewriteRuleSubtreeStream stream2 = new RewriteRuleSubtreeStream(adaptor, Conversions.ToString(0xeb42));
        RewriteRuleSubtreeStream stream3 = new RewriteRuleSubtreeStream(adaptor, Conversions.ToString(0xe940));
        RewriteRuleSubtreeStream stream4 = new RewriteRuleSubtreeStream(adaptor, Conversions.ToString(0xe8f2));
        try
        {
            this.PushFollow(FOLLOW_memory_arg_in_cplx_store_xy_idx611);
            return4 = this.memory_arg(true);
            base.state._fsp--;
            stream3.Add(return4.Tree);
            obj2 = (IToken) this.Match(input, 0x10, FOLLOW_ASSIGN_in_cplx_store_xy_idx616);
            stream.Add(obj2);
            this.PushFollow(FOLLOW_xy_complex_in_cplx_store_xy_idx618);
            return6 = this.xy_complex();
            base.state._fsp--;
            stream4.Add(return6.Tree);
            // Same single-token decision as cplx_load_xy_idx: a type-8 token alone selects the
            // post-increment.
            int num = 2;
            int num2 = input.LA(1);
            if (num2 == 8)
            {
                num = 1;
            }
            if (num == 1)
            {
                this.PushFollow(FOLLOW_post_increment_cmplx_in_cplx_store_xy_idx622);
                return5 = this.post_increment_cmplx();
                base.state._fsp--;
                stream2.Add(return5.Tree);
            }

            if ((return4 != null) && return4.offset)
            {
                if (((return5 != null) ? input.ToString((IToken) return5.Start, (IToken) return5.Stop) : null) != null &&
                     !this.postIncrementAllowed)
                {
                    throw new SigmaParseExcpetion(Conversions.ToString(0xe8de), this.input);
                }
            }

            // An index mismatch throws with the store message code, matching cplx_store_acc_idx
            // rather than the load rules.
            if (((return5 != null) ? input.ToString((IToken) return5.Start, (IToken) return5.Stop) : null) != null)
            {
                if (((return4 != null) ? return4.index : null) != ((return5 != null) ? return5.index : null))
                {
                    throw new SigmaParseExcpetion(Conversions.ToString(0xeaba), this.input);
                }
            }
            return2.Tree = earg;
            new RewriteRuleSubtreeStream(this.adaptor, Conversions.ToString(0x3c44), (return2 != null) ? return2.Tree : null);
            earg = this.adaptor.GetNilNode();
            object newRoot = this.adaptor.GetNilNode();
            newRoot = this.adaptor.BecomeRoot(this.adaptor.Create(0x104, obj2), newRoot);
            // The tree layout matches cplx_load_xy_idx apart from the type-0xff store marker:
            // memory operand, optional post-increment, the type-0x99 node, then the xy register.
            this.adaptor.AddChild(newRoot, this.adaptor.Create(0xff, Conversions.ToString(0x4de6)));
            this.adaptor.AddChild(newRoot, stream3.NextTree());
            if (stream2.HasNext)
            {
                this.adaptor.AddChild(newRoot, stream2.NextTree());
            }
            stream2.Reset();
            this.adaptor.AddChild(newRoot, this.adaptor.Create(0x99, Conversions.ToString(0x684)));
            this.adaptor.AddChild(newRoot, stream4.NextTree());
            this.adaptor.AddChild(earg, newRoot);
            return2.Tree = earg;
            return2.Tree = earg;
            return2.Stop = input.LT(-1);
            // The nil root wraps a single child, so post-processing returns the type-0x104 node,
            // and its token range is then set from Start to Stop.
            return2.Tree = this.adaptor.RulePostProcessing(earg);
            this.adaptor.SetTokenBoundaries(return2.Tree, (IToken)return2.Start, (IToken)return2.Stop);
        }
        catch (RecognitionException exception)
        {
            this.ReportError(exception);
            this.Recover(input, exception);
            return2.Tree = this.adaptor.ErrorNode(input, (IToken)return2.Start, input.LT(-1), exception);
        }
        return return2;
    }
}
