/*
 * Parses dynamic-array allocation and release statements, and the register push, pop, set and get
 * family, into ANTLR AST trees. dynamic_array and dynamic_release match the same token shape and
 * rewrite it into a tree rooted at their leading keyword. That shape is a keyword, an opening
 * token, a memories subtree, a comma and an integer, then an optional alloc_count, a closing token
 * and an allocpointer. stack_push_pop picks one of four register sub-rules from a single lookahead
 * token. reg_push looks up to four tokens ahead and hands the bracketed cases to
 * PredictBracketedRegPush. Each rule brackets every sub-rule call with PushFollow and a decrement
 * of state._fsp, and on a RecognitionException it reports, recovers and returns an error node
 * instead of throwing.
 */
namespace Sigma300;
public partial class S300_S300Indx_LoadStore : Sigma300.SigmaParser {
    /// <summary>
    /// Builds the allocation tree; the result's Start is the first lookahead token and its Stop is
    /// the last token consumed, so callers can map the tree back to source.
    /// </summary>
    public S300_S300Indx_LoadStore.dynamic_array_return dynamic_array() {
        S300_S300Indx_LoadStore.dynamic_array_return retval = new S300_S300Indx_LoadStore.dynamic_array_return();
        retval.Start = input.LT(1);
        object root_0 = null;
        Antlr.Runtime.IToken DYNAMICARRAY1 = null;
        Antlr.Runtime.IToken OPENPAREN2 = null;
        Antlr.Runtime.IToken COMMA4 = null;
        Antlr.Runtime.IToken INTEGER5 = null;
        Antlr.Runtime.IToken CLOSEPAREN7 = null;
        S300_S300Indx_LoadStore.memories_return memories3 = null;
        S300_S300Indx_LoadStore.alloc_count_return alloc_count6 = null;
        S300_S300Indx_LoadStore.allocpointer_return allocpointer8 = null;
        // These streams collect the matched tokens and subtrees by role so the rewrite step can
        // pull them out in a different order; the string argument is only the stream's element
        // description used in rewrite error messages.
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_COMMA = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(43708));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_CLOSEPAREN = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15522));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_DYNAMICARRAY = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(60280));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_OPENPAREN = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15582));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_INTEGER = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(47206));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_alloc_count = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(60320));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_memories = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(60356));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_allocpointer = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(60386));
        try {
            DYNAMICARRAY1 = (Antlr.Runtime.IToken)Match(input, DYNAMICARRAY, FOLLOW_DYNAMICARRAY_in_dynamic_array660);
            stream_DYNAMICARRAY.Add(DYNAMICARRAY1);
            // Token type 4 is matched with the OPENPAREN follow set; Match throws a
            // RecognitionException on mismatch, which lands in the catch block below.
            OPENPAREN2 = (Antlr.Runtime.IToken)Match(input, 4, FOLLOW_OPENPAREN_in_dynamic_array662);
            stream_OPENPAREN.Add(OPENPAREN2);
            // PushFollow records what may follow memories so error recovery inside it can resync,
            // and the state._fsp decrement after the call pops that entry; dropping either side
            // would misalign the follow stack for every later rule.
            PushFollow(FOLLOW_memories_in_dynamic_array664);
            memories3 = memories();
            state._fsp--;
            stream_memories.Add(memories3.Tree);
            COMMA4 = (Antlr.Runtime.IToken)Match(input, COMMA, FOLLOW_COMMA_in_dynamic_array666);
            stream_COMMA.Add(COMMA4);
            INTEGER5 = (Antlr.Runtime.IToken)Match(input, INTEGER, FOLLOW_INTEGER_in_dynamic_array668);
            stream_INTEGER.Add(INTEGER5);
            // The decision defaults to 2 (skip), and only lookahead type 8 enters alloc_count; any
            // other token falls through to the closing-token match, which reports the error if it
            // doesn't fit.
            int alt1 = 2;
            if (input.LA(1) == 8) {
                alt1 = 1;
            }
            if (alt1 == 1) {
                PushFollow(FOLLOW_alloc_count_in_dynamic_array670);
                alloc_count6 = alloc_count();
                state._fsp--;
                stream_alloc_count.Add(alloc_count6.Tree);
            }
            // Token type 6 is matched with the CLOSEPAREN follow set.
            CLOSEPAREN7 = (Antlr.Runtime.IToken)Match(input, 6, FOLLOW_CLOSEPAREN_in_dynamic_array673);
            stream_CLOSEPAREN.Add(CLOSEPAREN7);
            PushFollow(FOLLOW_allocpointer_in_dynamic_array675);
            allocpointer8 = allocpointer();
            state._fsp--;
            stream_allocpointer.Add(allocpointer8.Tree);
            retval.Tree = root_0;
            Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);
            // The rewrite starts from fresh nil roots: root_1 becomes the statement node and
            // root_0 is the nil wrapper returned to the caller.
            root_0 = adaptor.GetNilNode();
            object root_1 = adaptor.GetNilNode();
            // BecomeRoot makes the DYNAMICARRAY token node the parent, so everything added to
            // root_1 afterwards hangs under the keyword.
            root_1 = adaptor.BecomeRoot(stream_DYNAMICARRAY.NextNode(), root_1);
            // Children go in the order memories, INTEGER, allocpointer, then alloc_count, so
            // alloc_count moves to the end even though it was parsed before the closing token. The
            // opening, comma and closing tokens are never pulled, which drops them from the tree.
            // For example, DYNAMICARRAY ( m , 5 c ) p becomes (DYNAMICARRAY m 5 p c).
            adaptor.AddChild(root_1, stream_memories.NextTree());
            adaptor.AddChild(root_1, stream_INTEGER.NextNode());
            adaptor.AddChild(root_1, stream_allocpointer.NextTree());
            // HasNext is false when the optional branch was skipped; calling NextTree on an empty
            // stream would throw, so this guard is what makes alloc_count optional in the tree.
            if (stream_alloc_count.HasNext) {
                adaptor.AddChild(root_1, stream_alloc_count.NextTree());
            }
            // Reset rewinds the stream's cursor after the optional element has been used.
            stream_alloc_count.Reset();
            adaptor.AddChild(root_0, root_1);
            retval.Tree = root_0;
            retval.Tree = root_0;
            // LT(-1) is the last token consumed, here the final token of allocpointer.
            retval.Stop = input.LT(-1);
            // RulePostProcessing collapses a nil root that has a single child, so the caller
            // receives the DYNAMICARRAY node itself rather than a nil wrapper.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        } catch (Antlr.Runtime.RecognitionException re) {
            // ReportError records the problem and Recover skips input toward the follow sets, and
            // the returned error node spans from the rule's first token to the last one consumed.
            ReportError(re);
            Recover(input, re);
            retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    /// <summary>
    /// Same token shape and tree layout as dynamic_array, except that the leading keyword and tree
    /// root is RELEASE; a change to one rule's child order needs the same change here to keep the
    /// two trees alike.
    /// </summary>
    public S300_S300Indx_LoadStore.dynamic_release_return dynamic_release() {
        S300_S300Indx_LoadStore.dynamic_release_return retval = new S300_S300Indx_LoadStore.dynamic_release_return();
        retval.Start = input.LT(1);
        object root_0 = null;
        Antlr.Runtime.IToken RELEASE1 = null;
        Antlr.Runtime.IToken OPENPAREN2 = null;
        Antlr.Runtime.IToken COMMA4 = null;
        Antlr.Runtime.IToken INTEGER5 = null;
        Antlr.Runtime.IToken CLOSEPAREN7 = null;
        S300_S300Indx_LoadStore.memories_return memories3 = null;
        S300_S300Indx_LoadStore.alloc_count_return alloc_count6 = null;
        S300_S300Indx_LoadStore.allocpointer_return allocpointer8 = null;
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_COMMA = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(43708));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_CLOSEPAREN = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15522));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_OPENPAREN = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15582));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_RELEASE = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(60424));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_INTEGER = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(47206));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_alloc_count = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(60320));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_memories = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(60356));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_allocpointer = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(60386));
        try {
            RELEASE1 = (Antlr.Runtime.IToken)Match(input, RELEASE, FOLLOW_RELEASE_in_dynamic_release703);
            stream_RELEASE.Add(RELEASE1);
            OPENPAREN2 = (Antlr.Runtime.IToken)Match(input, 4, FOLLOW_OPENPAREN_in_dynamic_release705);
            stream_OPENPAREN.Add(OPENPAREN2);
            PushFollow(FOLLOW_memories_in_dynamic_release707);
            memories3 = memories();
            state._fsp--;
            stream_memories.Add(memories3.Tree);
            COMMA4 = (Antlr.Runtime.IToken)Match(input, COMMA, FOLLOW_COMMA_in_dynamic_release709);
            stream_COMMA.Add(COMMA4);
            INTEGER5 = (Antlr.Runtime.IToken)Match(input, INTEGER, FOLLOW_INTEGER_in_dynamic_release711);
            stream_INTEGER.Add(INTEGER5);
            // As in dynamic_array, only lookahead type 8 enters the optional alloc_count branch.
            int alt2 = 2;
            if (input.LA(1) == 8) {
                alt2 = 1;
            }
            if (alt2 == 1) {
                PushFollow(FOLLOW_alloc_count_in_dynamic_release713);
                alloc_count6 = alloc_count();
                state._fsp--;
                stream_alloc_count.Add(alloc_count6.Tree);
            }
            CLOSEPAREN7 = (Antlr.Runtime.IToken)Match(input, 6, FOLLOW_CLOSEPAREN_in_dynamic_release716);
            stream_CLOSEPAREN.Add(CLOSEPAREN7);
            PushFollow(FOLLOW_allocpointer_in_dynamic_release718);
            allocpointer8 = allocpointer();
            state._fsp--;
            stream_allocpointer.Add(allocpointer8.Tree);
            retval.Tree = root_0;
            Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);
            root_0 = adaptor.GetNilNode();
            object root_1 = adaptor.GetNilNode();
            // The RELEASE token node becomes the parent of memories, INTEGER, allocpointer and any
            // alloc_count, in that order.
            root_1 = adaptor.BecomeRoot(stream_RELEASE.NextNode(), root_1);
            adaptor.AddChild(root_1, stream_memories.NextTree());
            adaptor.AddChild(root_1, stream_INTEGER.NextNode());
            adaptor.AddChild(root_1, stream_allocpointer.NextTree());
            // When alloc_count was not parsed the tree has three children; otherwise it has four,
            // with alloc_count last.
            if (stream_alloc_count.HasNext) {
                adaptor.AddChild(root_1, stream_alloc_count.NextTree());
            }
            stream_alloc_count.Reset();
            adaptor.AddChild(root_0, root_1);
            retval.Tree = root_0;
            retval.Tree = root_0;
            retval.Stop = input.LT(-1);
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        } catch (Antlr.Runtime.RecognitionException re) {
            ReportError(re);
            Recover(input, re);
            retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    /// <summary>
    /// Chooses the register operation from the first token alone and passes the chosen sub-rule's
    /// tree through with no rewrite of its own.
    /// </summary>
    public S300_S300Indx_LoadStore.stack_push_pop_return stack_push_pop() {
        S300_S300Indx_LoadStore.stack_push_pop_return retval = new S300_S300Indx_LoadStore.stack_push_pop_return();
        retval.Start = input.LT(1);
        object root_0 = null;
        S300_S300Indx_LoadStore.reg_push_return reg_push1 = null;
        S300_S300Indx_LoadStore.reg_pop_return reg_pop2 = null;
        S300_S300Indx_LoadStore.reg_set_return reg_set3 = null;
        S300_S300Indx_LoadStore.reg_get_return reg_get4 = null;
        try {
            // The initial value is always overwritten or abandoned: types 172 to 175 map to
            // alternatives 1 to 4, and any other type throws for decision 19, state 0, before any
            // token is consumed.
            int alt4 = 4;
            switch (input.LA(1)) {
            case 172:
                alt4 = 1;
                break;
            case 173:
                alt4 = 2;
                break;
            case 174:
                alt4 = 3;
                break;
            case 175:
                alt4 = 4;
                break;
            default:
                throw new Antlr.Runtime.NoViableAltException("", 19, 0, input);
            }
            // Each branch adds the sub-rule's tree under a nil root, and post-processing then
            // unwraps that root, so the result is exactly the sub-rule's tree.
            switch (alt4) {
            case 1:
                root_0 = adaptor.GetNilNode();
                PushFollow(FOLLOW_reg_push_in_stack_push_pop752);
                reg_push1 = reg_push();
                state._fsp--;
                adaptor.AddChild(root_0, reg_push1.Tree);
                break;
            case 2:
                root_0 = adaptor.GetNilNode();
                PushFollow(FOLLOW_reg_pop_in_stack_push_pop756);
                reg_pop2 = reg_pop();
                state._fsp--;
                adaptor.AddChild(root_0, reg_pop2.Tree);
                break;
            case 3:
                root_0 = adaptor.GetNilNode();
                PushFollow(FOLLOW_reg_set_in_stack_push_pop760);
                reg_set3 = reg_set();
                state._fsp--;
                adaptor.AddChild(root_0, reg_set3.Tree);
                break;
            case 4:
                root_0 = adaptor.GetNilNode();
                PushFollow(FOLLOW_reg_get_in_stack_push_pop764);
                reg_get4 = reg_get();
                state._fsp--;
                adaptor.AddChild(root_0, reg_get4.Tree);
                break;
            }
            // Stop is taken after the chosen sub-rule returns, so the token span covers everything
            // the sub-rule consumed.
            retval.Stop = input.LT(-1);
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        } catch (Antlr.Runtime.RecognitionException re) {
            ReportError(re);
            Recover(input, re);
            retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    /// <summary>
    /// Selects among five push forms by lookahead only; this rule consumes no token itself, and the
    /// chosen sub-rule starts matching at the PUSH token.
    /// </summary>
    public S300_S300Indx_LoadStore.reg_push_return reg_push() {
        S300_S300Indx_LoadStore.reg_push_return retval = new S300_S300Indx_LoadStore.reg_push_return();
        retval.Start = input.LT(1);
        object root_0 = null;
        S300_S300Indx_LoadStore.mov_regs_push_return mov_regs_push1 = null;
        S300_S300Indx_LoadStore.accum_push_return accum_push2 = null;
        S300_S300Indx_LoadStore.xym_regs_push_return xym_regs_push3 = null;
        S300_S300Indx_LoadStore.cplx_reg_push_return cplx_reg_push4 = null;
        S300_S300Indx_LoadStore.pointer_push_return pointer_push5 = null;
        try {
            int alt5 = 5;
            // A first token other than PUSH fails at once for decision 20, state 0, before any
            // deeper lookahead is read.
            if (input.LA(1) != PUSH) {
                throw new Antlr.Runtime.NoViableAltException("", 20, 0, input);
            }
            // The token after PUSH normally decides the form. For example, 57 or 58 selects
            // accum_push, and 44, 46, 48, 49 or 50 selects mov_regs_push.
            int LA5_1 = input.LA(2);
            switch (LA5_1) {
            case 4:
                {
                    // After token type 4 the decision moves one position right, to LA(3), using a
                    // case table close to the outer one but with POINTER_IBLM and the ACCUMAB
                    // range in place of 169 and 97 to 105.
                    int LA5_2 = input.LA(3);
                    switch (LA5_2) {
                    case 18:
                        // Token type 18 defers the choice to the token after it, here LA(4), which
                        // PredictBracketedRegPush resolves as 3 or 4.
                        alt5 = PredictBracketedRegPush(input.LA(4));
                        break;
                    case 57:
                    case 58:
                        alt5 = 2;
                        break;
                    case 35:
                    case 36:
                    case 59:
                    case 60:
                    case 61:
                    case 62:
                    case 63:
                    case 64:
                    case 65:
                    case 66:
                    case 67:
                    case 68:
                    case 69:
                    case 70:
                    case 71:
                    case 72:
                    case 73:
                    case 74:
                    case 75:
                    case 76:
                    case 77:
                    case 78:
                    case 79:
                    case 80:
                        alt5 = 3;
                        break;
                    case 44:
                    case 46:
                    case 48:
                    case 49:
                    case 50:
                        alt5 = 1;
                        break;
                    case POINTER_IBLM:
                        alt5 = 5;
                        break;
                    default:
                        // The fallback accepts the nine types ACCUMAB through ACCUMAB+8 inclusive
                        // as cplx_reg_push. For example, ACCUMAB+3 gives 4, while ACCUMAB+9 throws
                        // for decision 20, state 2.
                        if (LA5_2 < ACCUMAB || LA5_2 > ACCUMAB + 8) {
                            throw new Antlr.Runtime.NoViableAltException("", 20, 2, input);
                        }
                        alt5 = 4;
                        break;
                    }
                    break;
                }
            case 18:
                // Without the type-4 token, type 18 sits at LA(2), so the bracketed prediction
                // reads LA(3) instead of LA(4).
                alt5 = PredictBracketedRegPush(input.LA(3));
                break;
            case 97:
            case 98:
            case 99:
            case 100:
            case 101:
            case 102:
            case 103:
            case 104:
            case 105:
                // Types 97 through 105 at LA(2) select cplx_reg_push directly.
                alt5 = 4;
                break;
            case 57:
            case 58:
                alt5 = 2;
                break;
            case 35:
            case 36:
            case 59:
            case 60:
            case 61:
            case 62:
            case 63:
            case 64:
            case 65:
            case 66:
            case 67:
            case 68:
            case 69:
            case 70:
            case 71:
            case 72:
            case 73:
            case 74:
            case 75:
            case 76:
            case 77:
            case 78:
            case 79:
            case 80:
                alt5 = 3;
                break;
            case 169:
                alt5 = 5;
                break;
            case 44:
            case 46:
            case 48:
            case 49:
            case 50:
                alt5 = 1;
                break;
            default:
                // An unrecognized token after PUSH fails for decision 20, state 1; the state
                // number tells this failure apart from the deeper ones at states 2 and 3.
                throw new Antlr.Runtime.NoViableAltException("", 20, 1, input);
            }
            // Dispatch runs only after every lookahead check has passed, so a prediction failure
            // leaves the input unconsumed for Recover in the catch block.
            switch (alt5) {
            case 1:
                root_0 = adaptor.GetNilNode();
                PushFollow(FOLLOW_mov_regs_push_in_reg_push773);
                mov_regs_push1 = mov_regs_push();
                state._fsp--;
                adaptor.AddChild(root_0, mov_regs_push1.Tree);
                break;
            case 2:
                root_0 = adaptor.GetNilNode();
                PushFollow(FOLLOW_accum_push_in_reg_push777);
                accum_push2 = accum_push();
                state._fsp--;
                adaptor.AddChild(root_0, accum_push2.Tree);
                break;
            case 3:
                root_0 = adaptor.GetNilNode();
                PushFollow(FOLLOW_xym_regs_push_in_reg_push781);
                xym_regs_push3 = xym_regs_push();
                state._fsp--;
                adaptor.AddChild(root_0, xym_regs_push3.Tree);
                break;
            case 4:
                root_0 = adaptor.GetNilNode();
                PushFollow(FOLLOW_cplx_reg_push_in_reg_push785);
                cplx_reg_push4 = cplx_reg_push();
                state._fsp--;
                adaptor.AddChild(root_0, cplx_reg_push4.Tree);
                break;
            case 5:
                root_0 = adaptor.GetNilNode();
                PushFollow(FOLLOW_pointer_push_in_reg_push789);
                pointer_push5 = pointer_push();
                state._fsp--;
                adaptor.AddChild(root_0, pointer_push5.Tree);
                break;
            }
            retval.Stop = input.LT(-1);
            // Because each branch wraps a single subtree under a nil root, post-processing returns
            // that sub-rule's tree unchanged.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        } catch (Antlr.Runtime.RecognitionException re) {
            ReportError(re);
            Recover(input, re);
            retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    /// <summary>
    /// Resolves the bracketed push forms from the single token after type 18: 4 selects
    /// cplx_reg_push and 3 selects xym_regs_push. The tests run in order, so a value matched by an
    /// earlier test returns 4 even if a later range would also cover it.
    /// </summary>
    private int PredictBracketedRegPush(int lookahead) {
        switch (lookahead) {
        // Types 98, 100, 102 and 104 are taken one by one, not as a range, so the odd values
        // between them fall through to the later tests.
        case 98:
        case 100:
        case 102:
        case 104:
            return 4;
        }
        // The REGXY01 to REGXY67 range is inclusive at both ends.
        if (lookahead >= REGXY01 && lookahead <= REGXY67) {
            return 4;
        }
        // Every range here is inclusive, and the single values 69, 71, 73, 135, 137, 147 and 149
        // are checked on their own alongside the named ranges.
        if ((lookahead >= X0 && lookahead <= Y0)
            || lookahead == 69 || lookahead == 71 || lookahead == 73
            || (lookahead >= X0X1 && lookahead <= X7Y7)
            || (lookahead >= X0X1X2 && lookahead <= X4X5X6)
            || (lookahead >= Y0Y1Y2 && lookahead <= Y4Y5Y6)
            || lookahead == 135 || lookahead == 137 || lookahead == 147 || lookahead == 149
            || (lookahead >= X0X1Y0Y1 && lookahead <= X6X7Y6Y7)) {
            return 3;
        }
        // A lookahead matching none of the tests fails for decision 20, state 3, and the exception
        // reports its position from the parser's input stream, not from the lookahead value passed
        // in.
        throw new Antlr.Runtime.NoViableAltException("", 20, 3, input);
    }
}
