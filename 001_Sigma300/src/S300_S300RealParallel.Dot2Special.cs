/*
 * Parses the bracketed two-operand form that follows an accums target and an ASSIGN token, and
 * builds an Antlr.Runtime tree rooted at a PRLLMULT_DOTS2_SPL node. dot2_special parses accums
 * through gS300, then calls dots2_spl_src, which looks two tokens ahead to tell whether the
 * bracketed x part (dots2_spl_src0, via x_sp) or the bracketed y part (dots2_spl_src1, via
 * gS300.yfields) comes first, joined by DOT. On success the x part is placed before the y part in
 * the tree whatever the source order. x_sp, dual_x6 and dual_y0 fold a pair of adjacent tokens
 * into one combined node, so later stages see one node type for either spelling. Each rule records
 * its Start and Stop tokens and pushes and pops the shared follow stack around sub-rule calls. On
 * a RecognitionException a rule reports it, recovers and returns an error node rather than
 * throwing.
 */
namespace Sigma300;
public partial class S300_S300RealParallel : Sigma300.SigmaParser {
    /// <summary>
    /// Consumes an X6 token and then an X7 token, and replaces both with a single imaginary X6X7
    /// node, so the resulting tree holds one node rather than two. If either Match fails, the catch
    /// returns an error node instead.
    /// </summary>
    public S300_S300RealParallel.dual_x6_return dual_x6() {
        S300_S300RealParallel.dual_x6_return retval = new S300_S300RealParallel.dual_x6_return();
        // Start is captured before any Match so that both SetTokenBoundaries and the error node
        // cover the rule from its first token.
        retval.Start = this.input.LT(1);
        object root_0 = null;
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_X7 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57940));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_X6 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57960));
        try {
            Antlr.Runtime.IToken X6122 = (Antlr.Runtime.IToken)this.Match(this.input, X6, FOLLOW_X6_in_dual_x64446);
            stream_X6.Add(X6122);
            Antlr.Runtime.IToken X7123 = (Antlr.Runtime.IToken)this.Match(this.input, X7, FOLLOW_X7_in_dual_x64448);
            stream_X7.Add(X7123);
            retval.Tree = root_0;
            Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);
            // The rewrite starts from a fresh nil root. RulePostProcessing below unwraps a nil
            // root that has a single child, so the caller receives the X6X7 node itself rather
            // than a list.
            root_0 = this.adaptor.GetNilNode();
            this.adaptor.AddChild(root_0, this.adaptor.Create(X6X7, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(17060)));
            retval.Tree = root_0;
            retval.Tree = root_0;
            // LT(-1) is the last token consumed; after both matches succeed it is the X7 token, so
            // the boundaries span the pair.
            retval.Stop = this.input.LT(-1);
            retval.Tree = this.adaptor.RulePostProcessing(root_0);
            this.adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        } catch (Antlr.Runtime.RecognitionException ex) {
            // The order is report, recover, then build the error node. ErrorNode spans from Start
            // to LT(-1) as it stands after Recover, so the span can include tokens that recovery
            // skipped.
            this.ReportError(ex);
            this.Recover(this.input, ex);
            retval.Tree = this.adaptor.ErrorNode(this.input, (Antlr.Runtime.IToken)retval.Start, this.input.LT(-1), ex);
        }

        return retval;
    }

    /// <summary>
    /// Same shape as dual_x6 for a Y0 token followed by a Y1 token, producing one imaginary Y0Y1
    /// node in place of the two.
    /// </summary>
    public S300_S300RealParallel.dual_y0_return dual_y0() {
        S300_S300RealParallel.dual_y0_return retval = new S300_S300RealParallel.dual_y0_return();
        retval.Start = this.input.LT(1);
        object root_0 = null;
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y0 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57980));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y1 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(58000));
        try {
            Antlr.Runtime.IToken Y0124 = (Antlr.Runtime.IToken)this.Match(this.input, Y0, FOLLOW_Y0_in_dual_y04462);
            stream_Y0.Add(Y0124);
            Antlr.Runtime.IToken Y1125 = (Antlr.Runtime.IToken)this.Match(this.input, Y1, FOLLOW_Y1_in_dual_y04464);
            stream_Y1.Add(Y1125);
            retval.Tree = root_0;
            Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);
            root_0 = this.adaptor.GetNilNode();
            this.adaptor.AddChild(root_0, this.adaptor.Create(Y0Y1, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(17120)));
            retval.Tree = root_0;
            retval.Tree = root_0;
            retval.Stop = this.input.LT(-1);
            retval.Tree = this.adaptor.RulePostProcessing(root_0);
            this.adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        } catch (Antlr.Runtime.RecognitionException ex) {
            this.ReportError(ex);
            this.Recover(this.input, ex);
            retval.Tree = this.adaptor.ErrorNode(this.input, (Antlr.Runtime.IToken)retval.Start, this.input.LT(-1), ex);
        }

        return retval;
    }

    /// <summary>
    /// Parses accums, an ASSIGN token and a dots2_spl_src operand. It rewrites them into a
    /// PRLLMULT_DOTS2_SPL node whose first child is the operand and whose second is the accums
    /// tree, the reverse of their source order. ASSIGN is matched but left out of the tree.
    /// </summary>
    public S300_S300RealParallel.dot2_special_return dot2_special() {
        S300_S300RealParallel.dot2_special_return retval = new S300_S300RealParallel.dot2_special_return();
        retval.Start = this.input.LT(1);
        object root_0 = null;
        S300_S300RegToRegMoves.accums_return accums117 = null;
        S300_S300RealParallel.dots2_spl_src_return dots2_spl_src119 = null;
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_ASSIGN = new Antlr.Runtime.Tree.RewriteRuleTokenStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(43836));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_dots2_spl_src = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(67744));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_accums = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(55688));
        try {
            // PushFollow records where parsing may resume if the sub-rule fails. The decrement of
            // _fsp after the call pops it again and must stay paired with it, or later recovery
            // would consult the wrong follow set.
            this.PushFollow(FOLLOW_accums_in_dot2_special4482);
            accums117 = this.gS300.accums();
            --this.state._fsp;
            stream_accums.Add(accums117.Tree);
            Antlr.Runtime.IToken ASSIGN118 = (Antlr.Runtime.IToken)this.Match(this.input, ASSIGN, FOLLOW_ASSIGN_in_dot2_special4484);
            stream_ASSIGN.Add(ASSIGN118);
            // dots2_spl_src catches its own RecognitionException and returns an error-node tree.
            // The call therefore returns normally, and the pop below still runs.
            this.PushFollow(FOLLOW_dots2_spl_src_in_dot2_special4486);
            dots2_spl_src119 = this.dots2_spl_src();
            --this.state._fsp;
            stream_dots2_spl_src.Add(dots2_spl_src119.Tree);
            // accumAText is a field, not part of retval: it keeps the source text from the first
            // to the last token of accums for use outside this rule. It is set only once ASSIGN
            // has matched, since a failed Match jumps straight to the catch.
            this.accumAText = accums117 != null ? this.input.ToString((Antlr.Runtime.IToken)accums117.Start, (Antlr.Runtime.IToken)accums117.Stop) : null;
            retval.Tree = root_0;
            Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);
            root_0 = this.adaptor.GetNilNode();
            object obj = this.adaptor.GetNilNode();
            // BecomeRoot makes the new PRLLMULT_DOTS2_SPL node the root over the empty nil obj.
            // obj2 is therefore that node, and the two AddChild calls append beneath it.
            object obj2 = this.adaptor.BecomeRoot(this.adaptor.Create(PRLLMULT_DOTS2_SPL, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(20882)), obj);
            // Operand first and accums second: this order, not the input order, is what consumers
            // of the tree see.
            this.adaptor.AddChild(obj2, stream_dots2_spl_src.NextTree());
            this.adaptor.AddChild(obj2, stream_accums.NextTree());
            this.adaptor.AddChild(root_0, obj2);
            retval.Tree = root_0;
            retval.Tree = root_0;
            retval.Stop = this.input.LT(-1);
            retval.Tree = this.adaptor.RulePostProcessing(root_0);
            this.adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        } catch (Antlr.Runtime.RecognitionException ex) {
            this.ReportError(ex);
            this.Recover(this.input, ex);
            retval.Tree = this.adaptor.ErrorNode(this.input, (Antlr.Runtime.IToken)retval.Start, this.input.LT(-1), ex);
        }

        return retval;
    }

    /// <summary>
    /// Picks between the x-first and y-first spellings by looking at the token after the opening
    /// bracket, then parses that pair of bracketed operands joined by DOT.
    /// </summary>
    public S300_S300RealParallel.dots2_spl_src_return dots2_spl_src() {
        S300_S300RealParallel.dots2_spl_src_return retval = new S300_S300RealParallel.dots2_spl_src_return();
        retval.Start = this.input.LT(1);
        object root_0 = null;
        S300_S300RealParallel.dots2_spl_src0_return dots2_spl_src0128 = null;
        S300_S300RealParallel.dots2_spl_src1_return dots2_spl_src1130 = null;
        S300_S300RealParallel.dots2_spl_src1_return dots2_spl_src1131 = null;
        S300_S300RealParallel.dots2_spl_src0_return dots2_spl_src0133 = null;
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_DOT = new Antlr.Runtime.Tree.RewriteRuleTokenStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57668));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_dots2_spl_src0 = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(67784));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_dots2_spl_src1 = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(67826));
        try {
            // num1 is overwritten or an exception is thrown on every path, so its initial 2 never
            // decides anything. LA(1) must be OPENBRAC because both alternatives start with a
            // bracketed operand.
            int num1 = 2;
            if (this.input.LA(1) == OPENBRAC) {
                // The second token decides. x_sp below maps 59, 61 and 63 to its X0, X2 and X4
                // pair alternatives, and these choose alternative 1, the x part first. For
                // example, [ X2 X4 ] . [ ... ] has LA(2) equal to 61. The listed 67, 69, 71 and 73
                // choose alternative 2.
                int num2 = this.input.LA(2);
                switch (num2) {
                    case 59:
                    case 61:
                    case 63:
                        num1 = 1;
                        break;
                    case 67:
                    case 69:
                    case 71:
                    case 73:
                        num1 = 2;
                        break;
                    default:
                        // Values not listed fall back to range checks, which assume the combined
                        // token types are numbered contiguously. X0X2 to X4X6 means x first, and
                        // Y0Y1 to Y6Y7 means y first. Anything else raises NoViableAltException
                        // for decision 110, state 1; a missing OPENBRAC reports state 0.
                        if (num2 >= X0X2 && num2 <= X4X6)
                            num1 = 1;
                        else if (num2 >= Y0Y1 && num2 <= Y6Y7)
                            num1 = 2;
                        else
                            throw new Antlr.Runtime.NoViableAltException("", 110, 1, this.input);
                        break;
                }
            } else
                throw new Antlr.Runtime.NoViableAltException("", 110, 0, this.input);

            // Both alternatives consume the same three pieces, a bracketed x operand, DOT and a
            // bracketed y operand, and differ only in order. Each sub-rule result goes into its
            // own stream, so the rewrite can ignore the order.
            switch (num1) {
                case 1:
                    this.PushFollow(FOLLOW_dots2_spl_src0_in_dots2_spl_src4513);
                    dots2_spl_src0128 = this.dots2_spl_src0();
                    --this.state._fsp;
                    stream_dots2_spl_src0.Add(dots2_spl_src0128.Tree);
                    Antlr.Runtime.IToken DOT129 = (Antlr.Runtime.IToken)this.Match(this.input, DOT, FOLLOW_DOT_in_dots2_spl_src4515);
                    stream_DOT.Add(DOT129);
                    this.PushFollow(FOLLOW_dots2_spl_src1_in_dots2_spl_src4517);
                    dots2_spl_src1130 = this.dots2_spl_src1();
                    --this.state._fsp;
                    stream_dots2_spl_src1.Add(dots2_spl_src1130.Tree);
                    break;
                case 2:
                    this.PushFollow(FOLLOW_dots2_spl_src1_in_dots2_spl_src4521);
                    dots2_spl_src1131 = this.dots2_spl_src1();
                    --this.state._fsp;
                    stream_dots2_spl_src1.Add(dots2_spl_src1131.Tree);
                    Antlr.Runtime.IToken DOT132 = (Antlr.Runtime.IToken)this.Match(this.input, DOT, FOLLOW_DOT_in_dots2_spl_src4523);
                    stream_DOT.Add(DOT132);
                    this.PushFollow(FOLLOW_dots2_spl_src0_in_dots2_spl_src4525);
                    dots2_spl_src0133 = this.dots2_spl_src0();
                    --this.state._fsp;
                    stream_dots2_spl_src0.Add(dots2_spl_src0133.Tree);
                    break;
            }
            retval.Tree = root_0;
            Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);
            root_0 = this.adaptor.GetNilNode();
            // The rewrite emits the dots2_spl_src0 tree before the dots2_spl_src1 tree, so [y].[x]
            // yields the same two children as [x].[y], and DOT is dropped. The nil root with two
            // children stays a nil list after RulePostProcessing, so dot2_special's AddChild adds
            // both as separate children of PRLLMULT_DOTS2_SPL.
            this.adaptor.AddChild(root_0, stream_dots2_spl_src0.NextTree());
            this.adaptor.AddChild(root_0, stream_dots2_spl_src1.NextTree());
            retval.Tree = root_0;
            retval.Tree = root_0;
            retval.Stop = this.input.LT(-1);
            retval.Tree = this.adaptor.RulePostProcessing(root_0);
            this.adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        } catch (Antlr.Runtime.RecognitionException ex) {
            this.ReportError(ex);
            this.Recover(this.input, ex);
            retval.Tree = this.adaptor.ErrorNode(this.input, (Antlr.Runtime.IToken)retval.Start, this.input.LT(-1), ex);
        }

        return retval;
    }

    /// <summary>
    /// Matches OPENBRAC, an x_sp operand and CLOSEBRAC, building the tree directly with AddChild
    /// rather than through rewrite streams. The brackets are matched only for syntax and add no
    /// nodes, so the result is the x_sp tree alone.
    /// </summary>
    public S300_S300RealParallel.dots2_spl_src0_return dots2_spl_src0() {
        S300_S300RealParallel.dots2_spl_src0_return retval = new S300_S300RealParallel.dots2_spl_src0_return();
        retval.Start = this.input.LT(1);
        object root_0 = null;
        S300_S300RealParallel.x_sp_return x_sp135 = null;
        try {
            root_0 = this.adaptor.GetNilNode();
            Antlr.Runtime.IToken openbrac134 = (Antlr.Runtime.IToken)this.Match(this.input, OPENBRAC, FOLLOW_OPENBRAC_in_dots2_spl_src04546);
            this.PushFollow(FOLLOW_x_sp_in_dots2_spl_src04549);
            x_sp135 = this.x_sp();
            --this.state._fsp;
            this.adaptor.AddChild(root_0, x_sp135.Tree);
            Antlr.Runtime.IToken closebrac136 = (Antlr.Runtime.IToken)this.Match(this.input, CLOSEBRAC, FOLLOW_CLOSEBRAC_in_dots2_spl_src04551);
            retval.Stop = this.input.LT(-1);
            retval.Tree = this.adaptor.RulePostProcessing(root_0);
            this.adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        } catch (Antlr.Runtime.RecognitionException ex) {
            this.ReportError(ex);
            this.Recover(this.input, ex);
            retval.Tree = this.adaptor.ErrorNode(this.input, (Antlr.Runtime.IToken)retval.Start, this.input.LT(-1), ex);
        }

        return retval;
    }

    /// <summary>
    /// Same bracketed shape as dots2_spl_src0, but the operand is gS300.yfields, so the result is
    /// the yfields tree without the brackets.
    /// </summary>
    public S300_S300RealParallel.dots2_spl_src1_return dots2_spl_src1() {
        S300_S300RealParallel.dots2_spl_src1_return retval = new S300_S300RealParallel.dots2_spl_src1_return();
        retval.Start = this.input.LT(1);
        object root_0 = null;
        S300_S300SingleMult.yfields_return yfields138 = null;
        try {
            root_0 = this.adaptor.GetNilNode();
            Antlr.Runtime.IToken openbrac137 = (Antlr.Runtime.IToken)this.Match(this.input, OPENBRAC, FOLLOW_OPENBRAC_in_dots2_spl_src14560);
            this.PushFollow(FOLLOW_yfields_in_dots2_spl_src14563);
            yfields138 = this.gS300.yfields();
            --this.state._fsp;
            this.adaptor.AddChild(root_0, yfields138.Tree);
            Antlr.Runtime.IToken closebrac139 = (Antlr.Runtime.IToken)this.Match(this.input, CLOSEBRAC, FOLLOW_CLOSEBRAC_in_dots2_spl_src14565);
            retval.Stop = this.input.LT(-1);
            retval.Tree = this.adaptor.RulePostProcessing(root_0);
            this.adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        } catch (Antlr.Runtime.RecognitionException ex) {
            this.ReportError(ex);
            this.Recover(this.input, ex);
            retval.Tree = this.adaptor.ErrorNode(this.input, (Antlr.Runtime.IToken)retval.Start, this.input.LT(-1), ex);
        }

        return retval;
    }

    /// <summary>
    /// Accepts an x operand in one of six spellings and on success yields one node of type X0X2,
    /// X2X4 or X4X6. A single combined token is copied into the tree as it is. A pair of tokens,
    /// such as X2 followed by X4, is replaced by a new imaginary node of the combined type.
    /// </summary>
    public S300_S300RealParallel.x_sp_return x_sp() {
        S300_S300RealParallel.x_sp_return retval = new S300_S300RealParallel.x_sp_return();
        retval.Start = this.input.LT(1);
        object root_0 = null;
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_X0 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57820));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_X2 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57860));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_X4 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57900));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_X6 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57940));
        try {
            // The choice rests on LA(1) alone: 194, 195 and 196 select the single-token
            // alternatives 1 to 3, and 59, 61 and 63 select the pair alternatives 4 to 6. Any
            // other token raises NoViableAltException for decision 111 before anything is
            // consumed. For input X0 X2, alternative 4 matches both tokens and emits one X0X2
            // node.
            int alt = 6;
            switch (this.input.LA(1)) {
                case 59:
                    alt = 4;
                    break;
                case 61:
                    alt = 5;
                    break;
                case 63:
                    alt = 6;
                    break;
                case 194:
                    alt = 1;
                    break;
                case 195:
                    alt = 2;
                    break;
                case 196:
                    alt = 3;
                    break;
                default:
                    throw new Antlr.Runtime.NoViableAltException("", 111, 0, this.input);
            }

            switch (alt) {
                case 1:
                    root_0 = this.adaptor.GetNilNode();
                    Antlr.Runtime.IToken x0x = (Antlr.Runtime.IToken)this.Match(this.input, X0X2, FOLLOW_X0X2_in_x_sp4575);
                    // Create(x0x) builds the node from the matched token, keeping that token's own
                    // text and position. The pair alternatives instead create an imaginary node
                    // with fixed text.
                    object obj1 = this.adaptor.Create(x0x);
                    this.adaptor.AddChild(root_0, obj1);
                    break;
                case 2:
                    root_0 = this.adaptor.GetNilNode();
                    Antlr.Runtime.IToken x2x = (Antlr.Runtime.IToken)this.Match(this.input, X2X4, FOLLOW_X2X4_in_x_sp4577);
                    object obj2 = this.adaptor.Create(x2x);
                    this.adaptor.AddChild(root_0, obj2);
                    break;
                case 3:
                    root_0 = this.adaptor.GetNilNode();
                    Antlr.Runtime.IToken x4x = (Antlr.Runtime.IToken)this.Match(this.input, X4X6, FOLLOW_X4X6_in_x_sp4579);
                    object obj3 = this.adaptor.Create(x4x);
                    this.adaptor.AddChild(root_0, obj3);
                    break;
                case 4:
                    // Alternatives 4 to 6 match two tokens, then start a fresh nil root that holds
                    // only the combined node. The token boundaries set after the switch still span
                    // both matched tokens.
                    Antlr.Runtime.IToken X0143 = (Antlr.Runtime.IToken)this.Match(this.input, X0, FOLLOW_X0_in_x_sp4585);
                    stream_X0.Add(X0143);
                    Antlr.Runtime.IToken X2144 = (Antlr.Runtime.IToken)this.Match(this.input, X2, FOLLOW_X2_in_x_sp4587);
                    stream_X2.Add(X2144);
                    retval.Tree = root_0;
                    Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval4 = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);
                    root_0 = this.adaptor.GetNilNode();
                    this.adaptor.AddChild(root_0, this.adaptor.Create(X0X2, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(18452)));
                    retval.Tree = root_0;
                    retval.Tree = root_0;
                    break;
                case 5:
                    Antlr.Runtime.IToken X2145 = (Antlr.Runtime.IToken)this.Match(this.input, X2, FOLLOW_X2_in_x_sp4598);
                    stream_X2.Add(X2145);
                    Antlr.Runtime.IToken X4146 = (Antlr.Runtime.IToken)this.Match(this.input, X4, FOLLOW_X4_in_x_sp4600);
                    stream_X4.Add(X4146);
                    retval.Tree = root_0;
                    Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval5 = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);
                    root_0 = this.adaptor.GetNilNode();
                    this.adaptor.AddChild(root_0, this.adaptor.Create(X2X4, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(18464)));
                    retval.Tree = root_0;
                    retval.Tree = root_0;
                    break;
                case 6:
                    Antlr.Runtime.IToken X4147 = (Antlr.Runtime.IToken)this.Match(this.input, X4, FOLLOW_X4_in_x_sp4611);
                    stream_X4.Add(X4147);
                    Antlr.Runtime.IToken X6148 = (Antlr.Runtime.IToken)this.Match(this.input, X6, FOLLOW_X6_in_x_sp4613);
                    stream_X6.Add(X6148);
                    retval.Tree = root_0;
                    Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval6 = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(this.adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval != null ? retval.Tree : null);
                    root_0 = this.adaptor.GetNilNode();
                    this.adaptor.AddChild(root_0, this.adaptor.Create(X4X6, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(18476)));
                    retval.Tree = root_0;
                    retval.Tree = root_0;
                    break;
            }

            // All six alternatives share this tail. Stop is the second token for a pair and the
            // only token otherwise, and RulePostProcessing unwraps the single-child nil root so
            // the caller gets the node itself.
            retval.Stop = this.input.LT(-1);
            retval.Tree = this.adaptor.RulePostProcessing(root_0);
            this.adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        } catch (Antlr.Runtime.RecognitionException ex) {
            this.ReportError(ex);
            this.Recover(this.input, ex);
            retval.Tree = this.adaptor.ErrorNode(this.input, (Antlr.Runtime.IToken)retval.Start, this.input.LT(-1), ex);
        }

        return retval;
    }
}
