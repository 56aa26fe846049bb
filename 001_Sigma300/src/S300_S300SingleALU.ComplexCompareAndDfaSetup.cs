/*
 * Parses the complex-ALU operand forms of Sigma300 single-ALU statements and rewrites each one
 * into an ANTLR abstract syntax tree fragment. alu_cplx_eval_cmp is the outermost rule shown here.
 * It matches an ACCUMAB token, calls alu_cplx_math_cmp (which calls alu_cplx_funcs0) and wraps the
 * results under a SINGLE_ALU_CMPX node. Every rule follows the same sequence: record the start
 * token, match tokens into rewrite streams, build the output through the shared adaptor, then
 * record the stop token and token boundaries. If a RecognitionException is thrown, the rule
 * recovers and returns an error node instead. InitializeDfas fills the parser's prediction fields
 * with objects bound to this parser instance.
 */
namespace Sigma300;
public partial class S300_S300SingleALU : Sigma300.SigmaParser
{
    /// <summary>
    /// Matches CONJ ( ACCUMAB ) and rewrites it as two sibling nodes, the ACCUMAB node first and
    /// the CONJ node second, so neither parenthesis reaches the tree.
    /// </summary>
    public S300_S300SingleALU.alu_cplx_conj_return alu_cplx_conj()
    {
        S300_S300SingleALU.alu_cplx_conj_return retval = new S300_S300SingleALU.alu_cplx_conj_return();
        retval.Start = input.LT(1);
        object root = null;
        Antlr.Runtime.IToken conjToken = null;
        Antlr.Runtime.IToken openParenToken = null;
        Antlr.Runtime.IToken accumToken = null;
        Antlr.Runtime.IToken closeParenToken = null;
        // Each stream collects the tokens matched for one grammar element so the rewrite below can
        // turn them into nodes; the string argument only describes the stream.
        Antlr.Runtime.Tree.RewriteRuleTokenStream streamCloseParen = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, StringPool.StringTable.GetString(15522));
        Antlr.Runtime.Tree.RewriteRuleTokenStream streamConj = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, StringPool.StringTable.GetString(45134));
        Antlr.Runtime.Tree.RewriteRuleTokenStream streamOpenParen = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, StringPool.StringTable.GetString(15582));
        Antlr.Runtime.Tree.RewriteRuleTokenStream streamAccum = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, StringPool.StringTable.GetString(44954));
        try
        {
            // Match consumes the token when its type fits. A mismatch it cannot repair surfaces as
            // a RecognitionException handled in the catch block, and the remaining tokens of the
            // rule are then not matched.
            conjToken = (Antlr.Runtime.IToken)Match(input, CONJ, FOLLOW_CONJ_in_alu_cplx_conj2567);
            streamConj.Add(conjToken);
            openParenToken = (Antlr.Runtime.IToken)Match(input, 4, FOLLOW_OPENPAREN_in_alu_cplx_conj2569);
            streamOpenParen.Add(openParenToken);
            accumToken = (Antlr.Runtime.IToken)Match(input, ACCUMAB, FOLLOW_ACCUMAB_in_alu_cplx_conj2571);
            streamAccum.Add(accumToken);
            closeParenToken = (Antlr.Runtime.IToken)Match(input, 6, FOLLOW_CLOSEPAREN_in_alu_cplx_conj2573);
            streamCloseParen.Add(closeParenToken);
            retval.Tree = root;
            new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, StringPool.StringTable.GetString(15452), retval != null ? retval.Tree : null);
            // The nil root holds a list: children added to it become siblings instead of children
            // of a real parent node.
            root = adaptor.GetNilNode();
            adaptor.AddChild(root, streamAccum.NextNode());
            adaptor.AddChild(root, streamConj.NextNode());
            retval.Tree = root;
            retval.Tree = root;
            retval.Stop = input.LT(-1);
            // RulePostProcessing collapses a nil root that has one child to that child. Here the
            // list has two children, so the nil list is returned and the caller's tree takes the
            // ACCUMAB and CONJ nodes in as separate siblings.
            retval.Tree = adaptor.RulePostProcessing(root);
            // Stores the token range from Start to Stop on the result tree.
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException ex)
        {
            // Recover skips tokens until it reaches one that can follow this rule. The error node
            // spans from the rule's first token to the last one consumed, so the caller still
            // receives a tree.
            ReportError(ex);
            Recover(input, ex);
            retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), ex);
        }
        return retval;
    }
    /// <summary>
    /// Matches a lone ACCUMAB and expands it into four siblings in this order: an imaginary BANKAB0
    /// node, the ACCUMAB node, then imaginary NONE and RHS nodes. The three imaginary nodes get
    /// their types from constants and their text from the string table, not from input tokens.
    /// </summary>
    public S300_S300SingleALU.alu_cplx_rhs_return alu_cplx_rhs()
    {
        S300_S300SingleALU.alu_cplx_rhs_return retval = new S300_S300SingleALU.alu_cplx_rhs_return();
        retval.Start = input.LT(1);
        object root = null;
        Antlr.Runtime.IToken accumToken = null;
        Antlr.Runtime.Tree.RewriteRuleTokenStream streamAccum = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, StringPool.StringTable.GetString(44954));
        try
        {
            accumToken = (Antlr.Runtime.IToken)Match(input, ACCUMAB, FOLLOW_ACCUMAB_in_alu_cplx_rhs2594);
            streamAccum.Add(accumToken);
            retval.Tree = root;
            new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, StringPool.StringTable.GetString(15452), retval != null ? retval.Tree : null);
            root = adaptor.GetNilNode();
            adaptor.AddChild(root, adaptor.Create(BANKAB0, StringPool.StringTable.GetString(21408)));
            adaptor.AddChild(root, streamAccum.NextNode());
            adaptor.AddChild(root, adaptor.Create(NONE, StringPool.StringTable.GetString(21364)));
            adaptor.AddChild(root, adaptor.Create(RHS, StringPool.StringTable.GetString(21338)));
            retval.Tree = root;
            retval.Tree = root;
            retval.Stop = input.LT(-1);
            retval.Tree = adaptor.RulePostProcessing(root);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException ex)
        {
            ReportError(ex);
            Recover(input, ex);
            retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), ex);
        }
        return retval;
    }
    /// <summary>
    /// Matches ACCUMAB, then alu_cplx_math_cmp, then an optional COMMA CCAB suffix. For ACCUMAB
    /// INCREASE … , CCAB the result is one tree, SINGLE_ALU_CMPX with children ACCUMAB, the
    /// math_cmp nodes, ACCUMAB, STORE and CCAB. Without the suffix the CCAB child is left off and
    /// the COMMA never appears.
    /// </summary>
    public S300_S300SingleALU.alu_cplx_eval_cmp_return alu_cplx_eval_cmp()
    {
        S300_S300SingleALU.alu_cplx_eval_cmp_return retval = new S300_S300SingleALU.alu_cplx_eval_cmp_return();
        retval.Start = input.LT(1);
        object root = null;
        Antlr.Runtime.IToken accumToken = null;
        Antlr.Runtime.IToken commaToken = null;
        Antlr.Runtime.IToken ccabToken = null;
        S300_S300SingleALU.alu_cplx_math_cmp_return mathCmp = null;
        Antlr.Runtime.Tree.RewriteRuleTokenStream streamComma = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, StringPool.StringTable.GetString(43708));
        Antlr.Runtime.Tree.RewriteRuleTokenStream streamAccum = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, StringPool.StringTable.GetString(44954));
        Antlr.Runtime.Tree.RewriteRuleTokenStream streamCcab = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, StringPool.StringTable.GetString(110102));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream streamMathCmp = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, StringPool.StringTable.GetString(111672));
        try
        {
            accumToken = (Antlr.Runtime.IToken)Match(input, ACCUMAB, FOLLOW_ACCUMAB_in_alu_cplx_eval_cmp2625);
            streamAccum.Add(accumToken);
            // PushFollow records which tokens may follow the subrule call, for use during error
            // recovery. The decrement of state._fsp after the call pops that entry again so the
            // follow stack stays balanced.
            PushFollow(FOLLOW_alu_cplx_math_cmp_in_alu_cplx_eval_cmp2627);
            mathCmp = this.alu_cplx_math_cmp();
            state._fsp--;
            streamMathCmp.Add(mathCmp.Tree);
            // One token of lookahead picks the branch: alt 1 when the next token type is 8,
            // otherwise alt 2 skips the suffix without consuming anything.
            int alt = 2;
            if (input.LA(1) == 8)
                alt = 1;
            if (alt == 1)
            {
                commaToken = (Antlr.Runtime.IToken)Match(input, COMMA, FOLLOW_COMMA_in_alu_cplx_eval_cmp2630);
                streamComma.Add(commaToken);
                ccabToken = (Antlr.Runtime.IToken)Match(input, CCAB, FOLLOW_CCAB_in_alu_cplx_eval_cmp2632);
                streamCcab.Add(ccabToken);
            }
            retval.Tree = root;
            new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, StringPool.StringTable.GetString(15452), retval != null ? retval.Tree : null);
            root = adaptor.GetNilNode();
            object rootNode = adaptor.GetNilNode();
            // The new node takes its text and position from the matched ACCUMAB token but has type
            // SINGLE_ALU_CMPX. Making it root over an empty nil node turns it into the root of
            // this subtree.
            rootNode = adaptor.BecomeRoot(adaptor.Create(SINGLE_ALU_CMPX, accumToken), rootNode);
            adaptor.AddChild(rootNode, streamAccum.NextNode());
            adaptor.AddChild(rootNode, streamMathCmp.NextTree());
            // The accumulator stream holds a single token, and a one-element rewrite stream hands
            // it out again when asked twice. A second ACCUMAB node is therefore built from the
            // same token and placed after the math_cmp nodes.
            adaptor.AddChild(rootNode, streamAccum.NextNode());
            adaptor.AddChild(rootNode, adaptor.Create(STORE, StringPool.StringTable.GetString(19946)));
            // HasNext is true only when the optional branch matched CCAB, so this child exists
            // only for input with the suffix.
            if (streamCcab.HasNext)
                adaptor.AddChild(rootNode, streamCcab.NextNode());
            // Rewinds the CCAB stream's cursor after its optional use.
            streamCcab.Reset();
            adaptor.AddChild(root, rootNode);
            retval.Tree = root;
            retval.Tree = root;
            retval.Stop = input.LT(-1);
            retval.Tree = adaptor.RulePostProcessing(root);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException ex)
        {
            ReportError(ex);
            Recover(input, ex);
            retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), ex);
        }
        return retval;
    }
    /// <summary>
    /// Picks INCREASE or DECREASE from the next token and calls alu_cplx_funcs0. It returns the
    /// funcs0 tree followed by an imaginary PLUS node for INCREASE or MINUS node for DECREASE. The
    /// INCREASE or DECREASE token is matched but does not itself appear in the output.
    /// </summary>
    public S300_S300SingleALU.alu_cplx_math_cmp_return alu_cplx_math_cmp()
    {
        S300_S300SingleALU.alu_cplx_math_cmp_return retval = new S300_S300SingleALU.alu_cplx_math_cmp_return();
        retval.Start = input.LT(1);
        object root = null;
        Antlr.Runtime.IToken increaseToken = null;
        Antlr.Runtime.IToken decreaseToken = null;
        S300_S300SingleALU.alu_cplx_funcs0_return increaseFuncs = null;
        S300_S300SingleALU.alu_cplx_funcs0_return decreaseFuncs = null;
        Antlr.Runtime.Tree.RewriteRuleTokenStream streamIncrease = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, StringPool.StringTable.GetString(47098));
        Antlr.Runtime.Tree.RewriteRuleTokenStream streamDecrease = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, StringPool.StringTable.GetString(56734));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream streamFuncs = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, StringPool.StringTable.GetString(111296));
        try
        {
            int alt = 2;
            switch (input.LA(1))
            {
                case INCREASE:
                    alt = 1;
                    break;
                case DECREASE:
                    alt = 2;
                    break;
                default:
                    // Any other token cannot start this rule. The exception is caught below, so
                    // neither branch runs and the result is an error node.
                    throw new Antlr.Runtime.NoViableAltException("", X2, 0, input);
            }
            switch (alt)
            {
                case 1:
                    increaseToken = (Antlr.Runtime.IToken)Match(input, INCREASE, FOLLOW_INCREASE_in_alu_cplx_math_cmp2667);
                    streamIncrease.Add(increaseToken);
                    PushFollow(FOLLOW_alu_cplx_funcs0_in_alu_cplx_math_cmp2669);
                    increaseFuncs = this.alu_cplx_funcs0();
                    state._fsp--;
                    streamFuncs.Add(increaseFuncs.Tree);
                    retval.Tree = root;
                    new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, StringPool.StringTable.GetString(15452), retval != null ? retval.Tree : null);
                    root = adaptor.GetNilNode();
                    // In both branches the funcs0 tree comes first and the operator node second.
                    adaptor.AddChild(root, streamFuncs.NextTree());
                    adaptor.AddChild(root, adaptor.Create(PLUS, StringPool.StringTable.GetString(18042)));
                    retval.Tree = root;
                    retval.Tree = root;
                    break;
                case 2:
                    decreaseToken = (Antlr.Runtime.IToken)Match(input, DECREASE, FOLLOW_DECREASE_in_alu_cplx_math_cmp2691);
                    streamDecrease.Add(decreaseToken);
                    PushFollow(FOLLOW_alu_cplx_funcs0_in_alu_cplx_math_cmp2693);
                    decreaseFuncs = this.alu_cplx_funcs0();
                    state._fsp--;
                    streamFuncs.Add(decreaseFuncs.Tree);
                    retval.Tree = root;
                    new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, StringPool.StringTable.GetString(15452), retval != null ? retval.Tree : null);
                    root = adaptor.GetNilNode();
                    adaptor.AddChild(root, streamFuncs.NextTree());
                    adaptor.AddChild(root, adaptor.Create(MINUS, StringPool.StringTable.GetString(16582)));
                    retval.Tree = root;
                    retval.Tree = root;
                    break;
            }
            // Shared by both branches. Stop is the last token consumed, and the nil list is kept
            // unless post-processing finds it has a single child.
            retval.Stop = input.LT(-1);
            retval.Tree = adaptor.RulePostProcessing(root);
            adaptor.SetTokenBoundaries(retval.Tree, (Antlr.Runtime.IToken)retval.Start, (Antlr.Runtime.IToken)retval.Stop);
        }
        catch (Antlr.Runtime.RecognitionException ex)
        {
            ReportError(ex);
            Recover(input, ex);
            retval.Tree = adaptor.ErrorNode(input, (Antlr.Runtime.IToken)retval.Start, input.LT(-1), ex);
        }
        return retval;
    }
    /// <summary>
    /// Creates eight DFA objects and predictionTable50, each constructed with this parser instance
    /// and stored in its own field.
    /// </summary>
    private void InitializeDfas()
    {
        this.dfa16 = new S300_S300SingleALU.DFA16(this);
        this.dfa18 = new S300_S300SingleALU.DFA18(this);
        this.dfa19 = new S300_S300SingleALU.DFA19(this);
        this.dfa20 = new S300_S300SingleALU.DFA20(this);
        this.dfa22 = new S300_S300SingleALU.DFA22(this);
        this.dfa24 = new S300_S300SingleALU.DFA24(this);
        this.dfa28 = new S300_S300SingleALU.DFA28(this);
        this.dfa31 = new S300_S300SingleALU.DFA31(this);
        this.predictionTable50 = new S300_S300SingleALU.PredictionTable50(this);
    }
}
