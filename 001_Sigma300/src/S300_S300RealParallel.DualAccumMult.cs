/*
 * Parses a dual-accumulator multiply. This is two parallel assignments, one to an ACCUMA token and
 * one to an ACCUMB token, written in either order around the parll_seperator rule of gS300.
 * dual_accum_mult chooses the order from one token of lookahead and calls dual_accum_aop and
 * dual_accum_bop. It rejects the pair unless both sides agree on destination index, source
 * accumulator index and the two-character operand prefix. Each op rule matches the accumulator,
 * ASSIGN and a src rule; each src rule accepts the product in either operand order and reduces it
 * to accix and xyix strings, which the op rule passes upward. RecognitionExceptions are reported
 * and recovered inside each rule and become an error node instead of reaching the caller.
 */
namespace Sigma300;
public partial class S300_S300RealParallel : Sigma300.SigmaParser
{
    /// <summary>
    /// Returns a tree rooted at a PRLLMULT_DUAL_ACCUM node. Both written orders give the same tree
    /// shape, because children are taken from the rewrite streams rather than from source position.
    /// A mismatch in destination index, accumulator index or operand prefix between the A and B
    /// halves throws SigmaParseExcpetion.
    /// </summary>
    public S300_S300RealParallel.dual_accum_mult_return dual_accum_mult()
    {
        S300_S300RealParallel.dual_accum_mult_return retval = new S300_S300RealParallel.dual_accum_mult_return();
        // Start is captured before any token is consumed, so SetTokenBoundaries and the error node
        // in the catch can cover the whole rule span.
        retval.Start = base.input.LT(1);
        object root_0 = null;
        S300_S300RealParallel.dual_accum_aop_return a = null;
        S300_S300RealParallel.dual_accum_bop_return b = null;
        S300_S300CplxParallel.parll_seperator_return c = null;
        S300_S300CplxParallel.parll_seperator_return d = null;
        // Each rewrite stream collects subtrees of one kind as they are parsed; the rewrite step
        // further down pulls them back out with NextTree.
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_dual_accum_bop = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(67986));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_dual_accum_aop = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(68028));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_parll_seperator = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(44720));
        try
        {
            // One token of lookahead decides the order. ACCUMA first means A operation, separator,
            // B operation; ACCUMB first means the reverse. Any other token raises
            // NoViableAltException, which the catch below reports and recovers from.
            int alt82 = 2;
            int LA82_0 = base.input.LA(1);
            if (LA82_0 == ACCUMA)
                alt82 = 1;
            else if (LA82_0 == ACCUMB)
                alt82 = 2;
            else
                throw new Antlr.Runtime.NoViableAltException("", X2B, 0, input);
            switch (alt82)
            {
            case 1:
                // PushFollow stacks the follow set for the nested call so that error recovery
                // inside it knows which tokens may come next. The _fsp decrement after each call
                // pops that entry again and must stay paired with it.
                base.PushFollow(FOLLOW_dual_accum_aop_in_dual_accum_mult4799);
                a = this.dual_accum_aop();
                this.state._fsp--;
                stream_dual_accum_aop.Add(a.Tree);
                base.PushFollow(FOLLOW_parll_seperator_in_dual_accum_mult4801);
                // The separator rule is called on gS300; its result lands in c or d depending on
                // the order, and is collected into stream_parll_seperator.
                c = this.gS300.parll_seperator();
                this.state._fsp--;
                stream_parll_seperator.Add(c.Tree);
                base.PushFollow(FOLLOW_dual_accum_bop_in_dual_accum_mult4805);
                b = this.dual_accum_bop();
                this.state._fsp--;
                stream_dual_accum_bop.Add(b.Tree);
                break;
            // Mirror of case 1 with the B operation written first. a and b are still filled from
            // the same rules, so the checks below do not depend on the written order.
            case 2:
                base.PushFollow(FOLLOW_dual_accum_bop_in_dual_accum_mult4813);
                b = this.dual_accum_bop();
                this.state._fsp--;
                stream_dual_accum_bop.Add(b.Tree);
                base.PushFollow(FOLLOW_parll_seperator_in_dual_accum_mult4815);
                d = this.gS300.parll_seperator();
                this.state._fsp--;
                stream_parll_seperator.Add(d.Tree);
                base.PushFollow(FOLLOW_dual_accum_aop_in_dual_accum_mult4819);
                a = this.dual_accum_aop();
                this.state._fsp--;
                stream_dual_accum_aop.Add(a.Tree);
                break;
            default:
                break;
            }
            
            // Both operations must write to the same destination index and read the same source
            // accumulator index. For destination tokens reading A2 and B2, destix is "2" on both
            // sides and the check passes; A2 with B3 gives "2" against "3" and throws.
            if (a.destix != b.destix || a.accix != b.accix)
            {
                throw new Sigma300.SigmaParseExcpetion(FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(68070), input);
            }
            
            // The operand prefixes are compared as string values by the C# != operator. Two
            // operand spans whose text begins with Y3 both reduce to "Y3" and pass.
            if (a.xyix != b.xyix)
            {
                throw new Sigma300.SigmaParseExcpetion(FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(68254), input);
            }
            
            retval.Tree = root_0;
            new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);
            // Builds a nil list holding a new PRLLMULT_DUAL_ACCUM node, then takes the next
            // subtree from stream_dual_accum_aop as that node's child. Only the A-side subtree is
            // attached here.
            root_0 = adaptor.GetNilNode();
            object root_1 = adaptor.GetNilNode();
            root_1 = adaptor.BecomeRoot(adaptor.Create(PRLLMULT_DUAL_ACCUM, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(20962)), root_1);
            // The aop result is a nil list, so AddChild adds its children directly. For an A
            // operation the node ends up with the source accumulator node, then the operand
            // subtree, then the destination ACCUMA node.
            adaptor.AddChild(root_1, stream_dual_accum_aop.NextTree());
            adaptor.AddChild(root_0, root_1);
            retval.Tree = root_0;
            retval.Tree = root_0;
            // Stop is the last consumed token, LT(-1), so the boundaries run from the first token
            // of the first operation to the end of the second.
            retval.Stop = base.input.LT(-1);
            // RulePostProcessing unwraps a nil root that has exactly one child, so the caller
            // receives the PRLLMULT_DUAL_ACCUM node itself rather than the nil wrapper.
            retval.Tree = this.adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException re)
        {
            // On a recognition error the rule reports it and lets Recover skip tokens to
            // resynchronise. It then returns an error node spanning Start to the last consumed
            // token, so callers still get a non-null retval.
            this.ReportError(re);
            this.Recover(input, re);
            retval.Tree = adaptor.ErrorNode(base.input, (Antlr.Runtime.IToken)retval.Start, base.input.LT(-1), re);
        }
        
        return retval;
    }

    /// <summary>
    /// Matches ACCUMA, ASSIGN and dual_accum_asrc. It adds destix from the ACCUMA token text and
    /// passes the source's accix and xyix upward. The resulting list puts the source children
    /// before the ACCUMA node and leaves out the ASSIGN token.
    /// </summary>
    public S300_S300RealParallel.dual_accum_aop_return dual_accum_aop()
    {
        S300_S300RealParallel.dual_accum_aop_return retval = new S300_S300RealParallel.dual_accum_aop_return();
        retval.Start = base.input.LT(1);
        object root_0 = null;
        Antlr.Runtime.IToken ACCUMA387 = null;
        Antlr.Runtime.IToken ASSIGN388 = null;
        S300_S300RealParallel.dual_accum_asrc_return dual_accum_asrc389 = null;
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_ACCUMA = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(43808));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_ASSIGN = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(43836));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_dual_accum_asrc = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(68432));
        try
        {
            // Match consumes the token when its type is ACCUMA. On a mismatch the library's
            // recovery runs, and if that fails a RecognitionException reaches the catch below.
            ACCUMA387 = (Antlr.Runtime.IToken)this.Match(input, ACCUMA, FOLLOW_ACCUMA_in_dual_accum_aop4851);
            stream_ACCUMA.Add(ACCUMA387);
            
            ASSIGN388 = (Antlr.Runtime.IToken)this.Match(input, ASSIGN, FOLLOW_ASSIGN_in_dual_accum_aop4853);
            stream_ASSIGN.Add(ASSIGN388);
            
            base.PushFollow(FOLLOW_dual_accum_asrc_in_dual_accum_aop4857);
            dual_accum_asrc389 = this.dual_accum_asrc();
            this.state._fsp--;
            stream_dual_accum_asrc.Add(dual_accum_asrc389.Tree);
            
            // accumAText keeps the full destination token text on the parser instance. Each call
            // overwrites it, so it reflects the most recent A operation parsed.
            this.accumAText = (ACCUMA387 != null ? ACCUMA387.Text : null);
            // destix drops the first character of the token text, so a token reading A2 yields
            // "2".
            retval.destix = (ACCUMA387 != null ? ACCUMA387.Text : null).Substring(1);
            
            // accix and xyix are copied unchanged from the source rule so that dual_accum_mult can
            // compare them with the B side.
            retval.accix = (dual_accum_asrc389 != null ? dual_accum_asrc389.accix : null);
            retval.xyix = (dual_accum_asrc389 != null ? dual_accum_asrc389.xyix : null);
            
            retval.Tree = root_0;
            new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);
            // Emits the source subtree and then the ACCUMA node as siblings under a nil root. A
            // parent that adds this list as a child receives the siblings individually.
            root_0 = adaptor.GetNilNode();
            adaptor.AddChild(root_0, stream_dual_accum_asrc.NextTree());
            adaptor.AddChild(root_0, stream_ACCUMA.NextNode());
            retval.Tree = root_0;
            retval.Tree = root_0;
            retval.Stop = base.input.LT(-1);
            retval.Tree = this.adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException re)
        {
            this.ReportError(re);
            this.Recover(input, re);
            retval.Tree = adaptor.ErrorNode(base.input, (Antlr.Runtime.IToken)retval.Start, base.input.LT(-1), re);
        }
        
        return retval;
    }

    /// <summary>
    /// Accepts the product in either order: accumulator, optional RH, MULT, operand, or operand,
    /// MULT, accumulator, optional RH. Both orders produce the same accix, xyix and tree.
    /// </summary>
    public S300_S300RealParallel.dual_accum_asrc_return dual_accum_asrc()
    {
        S300_S300RealParallel.dual_accum_asrc_return retval = new S300_S300RealParallel.dual_accum_asrc_return();
        retval.Start = base.input.LT(1);
        object root_0 = null;
        Antlr.Runtime.IToken ACCUMA396 = null;
        Antlr.Runtime.IToken RH397 = null;
        Antlr.Runtime.IToken MULT398 = null;
        Antlr.Runtime.IToken MULT400 = null;
        Antlr.Runtime.IToken RH402 = null;
        S300_S300RealParallel.y_single_pll_return y_single_pll399 = null;
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_ACCUMA = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(43808));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_MULT = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(45110));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_RH = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(58248));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_y_single_pll = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(68476));
        try
        {
            // Lookahead picks the operand order. ACCUMA leads to case 1, and any token type
            // numerically from Y0 through Y7 inclusive leads to case 2. Anything else raises
            // NoViableAltException.
            int alt87 = 2;
            int LA87_0 = base.input.LA(1);
            if (LA87_0 == ACCUMA)
                alt87 = 1;
            else if (LA87_0 >= Y0 && LA87_0 <= Y7)
                alt87 = 2;
            else
                throw new Antlr.Runtime.NoViableAltException("", X0X1X2, 0, input);
            switch (alt87)
            {
            case 1:
                ACCUMA396 = (Antlr.Runtime.IToken)this.Match(input, ACCUMA, FOLLOW_ACCUMA_in_dual_accum_asrc4889);
                stream_ACCUMA.Add(ACCUMA396);
                
                // RH is optional. It is matched only when it is the very next token; otherwise
                // parsing goes straight to MULT.
                int alt85 = 2;
                int LA85_0 = base.input.LA(1);
                if (LA85_0 == RH)
                {
                        alt85 = 1;
                }
                switch (alt85)
                {
                case 1:
                    RH397 = (Antlr.Runtime.IToken)this.Match(input, RH, FOLLOW_RH_in_dual_accum_asrc4891);
                    stream_RH.Add(RH397);
                    break;
                default:
                    break;
                }
                MULT398 = (Antlr.Runtime.IToken)this.Match(input, MULT, FOLLOW_MULT_in_dual_accum_asrc4894);
                stream_MULT.Add(MULT398);
                
                base.PushFollow(FOLLOW_y_single_pll_in_dual_accum_asrc4898);
                y_single_pll399 = this.y_single_pll();
                this.state._fsp--;
                stream_y_single_pll.Add(y_single_pll399.Tree);
                break;
            case 2:
                base.PushFollow(FOLLOW_y_single_pll_in_dual_accum_asrc4904);
                y_single_pll399 = this.y_single_pll();
                this.state._fsp--;
                stream_y_single_pll.Add(y_single_pll399.Tree);
                MULT400 = (Antlr.Runtime.IToken)this.Match(input, MULT, FOLLOW_MULT_in_dual_accum_asrc4906);
                stream_MULT.Add(MULT400);
                
                // In this order the accumulator comes last, so ACCUMA396 is assigned here and the
                // optional RH may follow it.
                ACCUMA396 = (Antlr.Runtime.IToken)this.Match(input, ACCUMA, FOLLOW_ACCUMA_in_dual_accum_asrc4910);
                stream_ACCUMA.Add(ACCUMA396);
                
                int alt86 = 2;
                int LA86_0 = base.input.LA(1);
                if (LA86_0 == RH)
                {
                        alt86 = 1;
                }
                switch (alt86)
                {
                case 1:
                    RH402 = (Antlr.Runtime.IToken)this.Match(input, RH, FOLLOW_RH_in_dual_accum_asrc4912);
                    stream_RH.Add(RH402);
                    break;
                default:
                    break;
                }
                break;
            default:
                break;
            }
            
            // accix is the source accumulator's token text without its first character. Both
            // alternatives assign ACCUMA396, so this uses the token from whichever order matched;
            // A1 gives "1".
            retval.accix = (ACCUMA396 != null ? ACCUMA396.Text : null).Substring(1);
            // xyix takes the source text of the operand span, from its Start token to its Stop
            // token, and keeps the first two characters; a span starting Y5 gives "Y5". Text
            // shorter than two characters makes Substring throw ArgumentOutOfRangeException.
            retval.xyix = (y_single_pll399 != null ? base.input.ToString((Antlr.Runtime.IToken)y_single_pll399.Start, (Antlr.Runtime.IToken)y_single_pll399.Stop) : null)?.Substring(0, 2);
            
            retval.Tree = root_0;
            new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);
            root_0 = adaptor.GetNilNode();
            // The accumulator node always comes before the operand subtree, whatever order the
            // source used. The MULT and RH tokens are collected but left out of the tree.
            adaptor.AddChild(root_0, stream_ACCUMA.NextNode());
            adaptor.AddChild(root_0, stream_y_single_pll.NextTree());
            retval.Tree = root_0;
            retval.Tree = root_0;
            retval.Stop = base.input.LT(-1);
            retval.Tree = this.adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException re)
        {
            this.ReportError(re);
            this.Recover(input, re);
            retval.Tree = adaptor.ErrorNode(base.input, (Antlr.Runtime.IToken)retval.Start, base.input.LT(-1), re);
        }
        
        return retval;
    }

    /// <summary>
    /// Same structure as dual_accum_aop for the B accumulator: ACCUMB, ASSIGN, dual_accum_bsrc.
    /// destix comes from the ACCUMB token text, and accix and xyix are passed up from the source.
    /// </summary>
    public S300_S300RealParallel.dual_accum_bop_return dual_accum_bop()
    {
        S300_S300RealParallel.dual_accum_bop_return retval = new S300_S300RealParallel.dual_accum_bop_return();
        retval.Start = base.input.LT(1);
        object root_0 = null;
        Antlr.Runtime.IToken ACCUMB404 = null;
        Antlr.Runtime.IToken ASSIGN405 = null;
        S300_S300RealParallel.dual_accum_bsrc_return dual_accum_bsrc406 = null;
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_ACCUMB = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(43936));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_ASSIGN = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(43836));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_dual_accum_bsrc = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(68514));
        try
        {
            ACCUMB404 = (Antlr.Runtime.IToken)this.Match(input, ACCUMB, FOLLOW_ACCUMB_in_dual_accum_bop4947);
            stream_ACCUMB.Add(ACCUMB404);
            
            ASSIGN405 = (Antlr.Runtime.IToken)this.Match(input, ASSIGN, FOLLOW_ASSIGN_in_dual_accum_bop4949);
            stream_ASSIGN.Add(ASSIGN405);
            
            base.PushFollow(FOLLOW_dual_accum_bsrc_in_dual_accum_bop4953);
            dual_accum_bsrc406 = this.dual_accum_bsrc();
            this.state._fsp--;
            stream_dual_accum_bsrc.Add(dual_accum_bsrc406.Tree);
            
            // accumBText holds the latest B destination text on the parser instance and is
            // overwritten by each call.
            this.accumBText = (ACCUMB404 != null ? ACCUMB404.Text : null);
            // As on the A side, destix is the token text minus its first character, so B2 yields
            // "2", which dual_accum_mult compares with the A side's destix.
            retval.destix = (ACCUMB404 != null ? ACCUMB404.Text : null).Substring(1);
            
            retval.accix = (dual_accum_bsrc406 != null ? dual_accum_bsrc406.accix : null);
            retval.xyix = (dual_accum_bsrc406 != null ? dual_accum_bsrc406.xyix : null);
            
            retval.Tree = root_0;
            new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);
            root_0 = adaptor.GetNilNode();
            // Source children come first, then the ACCUMB node. In dual_accum_mult this result is
            // collected into stream_dual_accum_bop.
            adaptor.AddChild(root_0, stream_dual_accum_bsrc.NextTree());
            adaptor.AddChild(root_0, stream_ACCUMB.NextNode());
            retval.Tree = root_0;
            retval.Tree = root_0;
            retval.Stop = base.input.LT(-1);
            retval.Tree = this.adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException re)
        {
            this.ReportError(re);
            this.Recover(input, re);
            retval.Tree = adaptor.ErrorNode(base.input, (Antlr.Runtime.IToken)retval.Start, base.input.LT(-1), re);
        }
        
        return retval;
    }

    /// <summary>
    /// Mirror of dual_accum_asrc for the B accumulator. It accepts ACCUMB, optional RH, MULT,
    /// operand, or operand, MULT, ACCUMB, optional RH.
    /// </summary>
    public S300_S300RealParallel.dual_accum_bsrc_return dual_accum_bsrc()
    {
        S300_S300RealParallel.dual_accum_bsrc_return retval = new S300_S300RealParallel.dual_accum_bsrc_return();
        retval.Start = base.input.LT(1);
        object root_0 = null;
        Antlr.Runtime.IToken ACCUMB412 = null;
        Antlr.Runtime.IToken RH413 = null;
        Antlr.Runtime.IToken MULT414 = null;
        Antlr.Runtime.IToken MULT416 = null;
        Antlr.Runtime.IToken RH418 = null;
        S300_S300RealParallel.y_single_pll_return y_single_pll415 = null;
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_ACCUMB = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(43936));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_MULT = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(45110));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_RH = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(58248));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_y_single_pll = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(68476));
        try
        {
            // ACCUMB selects the accumulator-first order, and any token type in the Y0 through Y7
            // range selects the operand-first order. Other tokens raise NoViableAltException.
            int alt94 = 2;
            int LA94_0 = base.input.LA(1);
            if (LA94_0 == ACCUMB)
                alt94 = 1;
            else if (LA94_0 >= Y0 && LA94_0 <= Y7)
                alt94 = 2;
            else
                throw new Antlr.Runtime.NoViableAltException("", X0X2X4, 0, input);
            switch (alt94)
            {
            case 1:
                ACCUMB412 = (Antlr.Runtime.IToken)this.Match(input, ACCUMB, FOLLOW_ACCUMB_in_dual_accum_bsrc4983);
                stream_ACCUMB.Add(ACCUMB412);
                
                // The optional RH is taken only when it is the next token; MULT must follow either
                // way.
                int alt92 = 2;
                int LA92_0 = base.input.LA(1);
                if (LA92_0 == RH)
                {
                        alt92 = 1;
                }
                switch (alt92)
                {
                case 1:
                    RH413 = (Antlr.Runtime.IToken)this.Match(input, RH, FOLLOW_RH_in_dual_accum_bsrc4985);
                    stream_RH.Add(RH413);
                    break;
                default:
                    break;
                }
                MULT414 = (Antlr.Runtime.IToken)this.Match(input, MULT, FOLLOW_MULT_in_dual_accum_bsrc4988);
                stream_MULT.Add(MULT414);
                
                base.PushFollow(FOLLOW_y_single_pll_in_dual_accum_bsrc4992);
                y_single_pll415 = this.y_single_pll();
                this.state._fsp--;
                stream_y_single_pll.Add(y_single_pll415.Tree);
                break;
            case 2:
                base.PushFollow(FOLLOW_y_single_pll_in_dual_accum_bsrc4998);
                y_single_pll415 = this.y_single_pll();
                this.state._fsp--;
                stream_y_single_pll.Add(y_single_pll415.Tree);
                MULT416 = (Antlr.Runtime.IToken)this.Match(input, MULT, FOLLOW_MULT_in_dual_accum_bsrc5000);
                stream_MULT.Add(MULT416);
                
                // Operand-first order: the ACCUMB token is matched after MULT, and an RH may trail
                // it.
                ACCUMB412 = (Antlr.Runtime.IToken)this.Match(input, ACCUMB, FOLLOW_ACCUMB_in_dual_accum_bsrc5004);
                stream_ACCUMB.Add(ACCUMB412);
                
                int alt93 = 2;
                int LA93_0 = base.input.LA(1);
                if (LA93_0 == RH)
                {
                        alt93 = 1;
                }
                switch (alt93)
                {
                case 1:
                    RH418 = (Antlr.Runtime.IToken)this.Match(input, RH, FOLLOW_RH_in_dual_accum_bsrc5006);
                    stream_RH.Add(RH418);
                    break;
                default:
                    break;
                }
                break;
            default:
                break;
            }
            
            // accix is the B source accumulator text minus its first character. dual_accum_mult
            // requires it to equal the A side's accix.
            retval.accix = (ACCUMB412 != null ? ACCUMB412.Text : null).Substring(1);
            // Keeps the first two characters of the operand span's source text, the same reduction
            // as on the A side, so the two prefixes can be compared directly.
            retval.xyix = (y_single_pll415 != null ? base.input.ToString((Antlr.Runtime.IToken)y_single_pll415.Start, (Antlr.Runtime.IToken)y_single_pll415.Stop) : null)?.Substring(0, 2);
            
            retval.Tree = root_0;
            new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);
            root_0 = adaptor.GetNilNode();
            // Tree order is ACCUMB node then operand subtree regardless of written order; MULT and
            // RH do not appear.
            adaptor.AddChild(root_0, stream_ACCUMB.NextNode());
            adaptor.AddChild(root_0, stream_y_single_pll.NextTree());
            retval.Tree = root_0;
            retval.Tree = root_0;
            retval.Stop = base.input.LT(-1);
            retval.Tree = this.adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException re)
        {
            // Recognition errors are reported and recovered here. retval then carries an error
            // node covering the tokens consumed so far.
            this.ReportError(re);
            this.Recover(input, re);
            retval.Tree = adaptor.ErrorNode(base.input, (Antlr.Runtime.IToken)retval.Start, base.input.LT(-1), re);
        }
        
        return retval;
    }
}
