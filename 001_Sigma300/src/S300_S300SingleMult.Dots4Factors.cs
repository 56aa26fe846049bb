/*
 * Parses three related operand shapes from the shared token stream `input` and builds a tree for
 * each through `adaptor`. `dots4_factors` asks `dots4Predictor` which of three forms follows: an
 * `x4fields` group, an `x4_fields` group followed by `accums` and an optional `RH`, or an
 * `x4_accum` token. `x4fields` accepts either a combined token or its four-token spelled-out
 * sequence, and it reduces both spellings to a single node of the combined type. `x4_accum`
 * accepts any one token whose type falls inside a fixed inclusive range. Every rule records its
 * Start token before consuming anything and its Stop token afterwards, and passes its nil-rooted
 * tree through `RulePostProcessing`. If a `RecognitionException` occurs, the rule reports it,
 * recovers, and returns an error node instead of propagating the exception.
 */
namespace Sigma300;
public partial class S300_S300SingleMult : global::Sigma300.SigmaParser {
    /// <summary>
    /// Returns a scope whose Tree holds the subtree of whichever alternative matched, spanning the
    /// tokens from Start to Stop. After a recognition error, the Tree is instead an error node over
    /// the tokens that were consumed.
    /// </summary>
    public S300_S300SingleMult.dots4_factors_return dots4_factors() {
        S300_S300SingleMult.dots4_factors_return retval = new S300_S300SingleMult.dots4_factors_return();
        ((global::Antlr.Runtime.RuleReturnScope)(retval)).Start = input.LT(1);
        // Each alternative replaces this with a fresh nil root. If no case of the switch runs, it
        // stays null and `RulePostProcessing` receives null.
        object root_0 = null;
        // Receives the optional trailing RH token of alternative 2, if one is present.
        global::Antlr.Runtime.IToken RH1 = default(global::Antlr.Runtime.IToken);
        S300_S300SingleMult.x4fields_return x4fields2 = default(S300_S300SingleMult.x4fields_return);
        S300_S300SingleMult.x4_fields_return x4_fields3 = default(S300_S300SingleMult.x4_fields_return);
        global::Sigma300.S300_S300RegToRegMoves.accums_return accums4 = default(global::Sigma300.S300_S300RegToRegMoves.accums_return);
        S300_S300SingleMult.x4_accum_return x4_accum5 = default(S300_S300SingleMult.x4_accum_return);
        // These streams gather the tokens and subtrees that each alternative matched, so that the
        // rewrite step can take them back out in order with `NextTree`. Alternative 2 adds `RH` to
        // its stream but never reads it back, so `RH` is consumed without appearing in the result.
        global::Antlr.Runtime.Tree.RewriteRuleTokenStream stream_RH = new global::Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token RH");
        global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_x4fields = new global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule x4fields");
        global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_x4_accum = new global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule x4_accum");
        global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_x4_fields = new global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule x4_fields");
        global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_accums = new global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule accums");
        try {
            // The initial 3 is only a placeholder and is overwritten at once. The predictor
            // examines lookahead tokens without consuming them and returns 1, 2 or 3. A
            // `RecognitionException` raised there is handled by the catch block below.
            int alt32 = 3;
            alt32 = this.dots4Predictor.Predict(((global::Antlr.Runtime.IIntStream)(this.input)));
            switch (alt32) {
            case 1:
                // `PushFollow` pushes the set of tokens that may follow this subrule, for use by
                // error recovery. The matching `_fsp--` after the call pops it again, and every
                // push must be paired with a pop this way, or the follow stack drifts for all
                // later rules.
                this.PushFollow(S300_S300SingleMult.FOLLOW_x4fields_in_dots4_factors1706);
                x4fields2 = this.x4fields();
                this.state._fsp--;
                // Stored so the rewrite step below can take the subtree back with `NextTree`.
                stream_x4fields.Add(((global::Antlr.Runtime.RuleReturnScope)(x4fields2)).Tree);
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream(this.adaptor, "rule retval", ((global::Antlr.Runtime.RuleReturnScope)(retval)) != null ? ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree : null);
                // The rewrite starts from a new nil root and copies the `x4fields` subtree beneath
                // it, so the result is that subtree alone under a list root.
                root_0 = this.adaptor.GetNilNode();
                this.adaptor.AddChild(root_0, stream_x4fields.NextTree());
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                break;
            case 2:
                this.PushFollow(S300_S300SingleMult.FOLLOW_x4_fields_in_dots4_factors1720);
                x4_fields3 = this.x4_fields();
                this.state._fsp--;
                stream_x4_fields.Add(((global::Antlr.Runtime.RuleReturnScope)(x4_fields3)).Tree);
                this.PushFollow(S300_S300SingleMult.FOLLOW_accums_in_dots4_factors1722);
                // `accums` is parsed by the delegate parser `gS300`, which reads the same `input`.
                // That is why the follow stack is pushed and popped here exactly as it is for
                // local rules.
                accums4 = this.gS300.accums();
                this.state._fsp--;
                stream_accums.Add(((global::Antlr.Runtime.RuleReturnScope)(accums4)).Tree);
                // ( RH )?
                int alt30 = 2;
                // A single token of lookahead decides whether the optional RH is present. If the
                // next token is not RH, the rule simply ends here without raising an error.
                int LA30_0 = ((global::Antlr.Runtime.IIntStream)(this.input)).LA(1);
                if (LA30_0 == S300TokenTypes.RH) {
                    alt30 = 1;
                }
                if (alt30 == 1) {
                    // This is reached only when LA(1) is RH, so the match consumes the token that
                    // was just peeked at.
                    RH1 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.RH, S300_S300SingleMult.FOLLOW_RH_in_dots4_factors1724)));
                    stream_RH.Add(RH1);
                }
                // AST REWRITE
                // elements: x4_fields, accums
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                stream_retval = new global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream(this.adaptor, "rule retval", ((global::Antlr.Runtime.RuleReturnScope)(retval)) != null ? ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree : null);
                // Builds the list x4_fields followed by accums under a nil root. For example,
                // input matching x4_fields, accums and RH yields exactly two children, and the RH
                // token is left out of the tree.
                root_0 = this.adaptor.GetNilNode();
                this.adaptor.AddChild(root_0, stream_x4_fields.NextTree());
                this.adaptor.AddChild(root_0, stream_accums.NextTree());
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                break;
            case 3:
                // Same follow-stack push and pop pattern as the other subrule calls. The result
                // becomes the only child of the rewritten root.
                this.PushFollow(S300_S300SingleMult.FOLLOW_x4_accum_in_dots4_factors1740);
                x4_accum5 = this.x4_accum();
                this.state._fsp--;
                stream_x4_accum.Add(((global::Antlr.Runtime.RuleReturnScope)(x4_accum5)).Tree);
                // AST REWRITE
                // elements: x4_accum
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                stream_retval = new global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream(this.adaptor, "rule retval", ((global::Antlr.Runtime.RuleReturnScope)(retval)) != null ? ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree : null);
                root_0 = this.adaptor.GetNilNode();
                // With a single child, `RulePostProcessing` below receives a nil root that holds
                // only the `x4_accum` subtree.
                this.adaptor.AddChild(root_0, stream_x4_accum.NextTree());
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                break;
            }
            ((global::Antlr.Runtime.RuleReturnScope)(retval)).Stop = input.LT(-1);
            ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = this.adaptor.RulePostProcessing(root_0);
            // Attaches the span from Start (taken as LT(1) before anything was consumed) to Stop
            // (LT(-1), the last token consumed) to the finished tree.
            this.adaptor.SetTokenBoundaries(((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree, ((global::Antlr.Runtime.IToken)(((global::Antlr.Runtime.RuleReturnScope)(retval)).Start)), ((global::Antlr.Runtime.IToken)(((global::Antlr.Runtime.RuleReturnScope)(retval)).Stop)));
        } catch (global::Antlr.Runtime.RecognitionException e) {
            // `Recover` skips input tokens so that parsing can resume. The Tree is then replaced
            // by an error node covering Start through the last consumed token, and `retval` is
            // still returned so the caller continues normally.
            this.ReportError(e);
            this.Recover(this.input, e);
            ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = this.adaptor.ErrorNode(this.input, ((global::Antlr.Runtime.IToken)(((global::Antlr.Runtime.RuleReturnScope)(retval)).Start)), this.input.LT(-1), e);
        }
        return retval;
    }
    /// <summary>
    /// Returns a single node of one of four combined types. Alternatives 1–4 match the combined
    /// token itself, and alternatives 5–8 match its four separate parts in a fixed order. For
    /// example, X0 X1 X2 X3 and a lone X0X1X2X3 token both produce a node of type X0X1X2X3.
    /// </summary>
    public S300_S300SingleMult.x4fields_return x4fields() {
        S300_S300SingleMult.x4fields_return retval = new S300_S300SingleMult.x4fields_return();
        ((global::Antlr.Runtime.RuleReturnScope)(retval)).Start = input.LT(1);
        object root_0 = null;
        global::Antlr.Runtime.IToken X0X1X2X31 = default(global::Antlr.Runtime.IToken);
        global::Antlr.Runtime.IToken X2X3X4X52 = default(global::Antlr.Runtime.IToken);
        global::Antlr.Runtime.IToken X4X5X6X73 = default(global::Antlr.Runtime.IToken);
        global::Antlr.Runtime.IToken X0X2X4X64 = default(global::Antlr.Runtime.IToken);
        global::Antlr.Runtime.IToken X05 = default(global::Antlr.Runtime.IToken);
        global::Antlr.Runtime.IToken X16 = default(global::Antlr.Runtime.IToken);
        global::Antlr.Runtime.IToken X27 = default(global::Antlr.Runtime.IToken);
        global::Antlr.Runtime.IToken X38 = default(global::Antlr.Runtime.IToken);
        global::Antlr.Runtime.IToken X29 = default(global::Antlr.Runtime.IToken);
        global::Antlr.Runtime.IToken X310 = default(global::Antlr.Runtime.IToken);
        global::Antlr.Runtime.IToken X411 = default(global::Antlr.Runtime.IToken);
        global::Antlr.Runtime.IToken X512 = default(global::Antlr.Runtime.IToken);
        global::Antlr.Runtime.IToken X413 = default(global::Antlr.Runtime.IToken);
        global::Antlr.Runtime.IToken X514 = default(global::Antlr.Runtime.IToken);
        global::Antlr.Runtime.IToken X615 = default(global::Antlr.Runtime.IToken);
        global::Antlr.Runtime.IToken X716 = default(global::Antlr.Runtime.IToken);
        global::Antlr.Runtime.IToken X017 = default(global::Antlr.Runtime.IToken);
        global::Antlr.Runtime.IToken X218 = default(global::Antlr.Runtime.IToken);
        global::Antlr.Runtime.IToken X419 = default(global::Antlr.Runtime.IToken);
        global::Antlr.Runtime.IToken X620 = default(global::Antlr.Runtime.IToken);
        object X0X1X2X3_tree = default(object);
        object X2X3X4X5_tree = default(object);
        object X4X5X6X7_tree = default(object);
        object X0X2X4X6_tree = default(object);
        // Alternatives 5–8 collect their four matched tokens here, but each rewrite emits only one
        // new node. The individual tokens are consumed and do not appear in the tree.
        global::Antlr.Runtime.Tree.RewriteRuleTokenStream stream_X15 = new global::Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token X15");
        global::Antlr.Runtime.Tree.RewriteRuleTokenStream stream_X25 = new global::Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token X25");
        global::Antlr.Runtime.Tree.RewriteRuleTokenStream stream_X35 = new global::Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token X35");
        global::Antlr.Runtime.Tree.RewriteRuleTokenStream stream_X05 = new global::Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token X05");
        global::Antlr.Runtime.Tree.RewriteRuleTokenStream stream_X74 = new global::Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token X74");
        global::Antlr.Runtime.Tree.RewriteRuleTokenStream stream_X64 = new global::Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token X64");
        global::Antlr.Runtime.Tree.RewriteRuleTokenStream stream_X44 = new global::Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token X44");
        global::Antlr.Runtime.Tree.RewriteRuleTokenStream stream_X55 = new global::Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token X55");
        try {
            // The placeholder 8 is overwritten. The predictor's lookahead chooses among the eight
            // alternatives without consuming input.
            int alt33 = 8;
            alt33 = this.x4FieldsPredictor.Predict(((global::Antlr.Runtime.IIntStream)(this.input)));
            switch (alt33) {
            case 1:
                // Alternatives 1–4 need no rewrite. The node is created directly from the matched
                // token, so it keeps that token's text and position.
                root_0 = this.adaptor.GetNilNode();
                X0X1X2X31 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.X0X1X2X3, S300_S300SingleMult.FOLLOW_X0X1X2X3_in_x4fields1756)));
                X0X1X2X3_tree = ((object)(this.adaptor.Create(X0X1X2X31)));
                this.adaptor.AddChild(root_0, X0X1X2X3_tree);
                break;
            case 2:
                root_0 = this.adaptor.GetNilNode();
                X2X3X4X52 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.X2X3X4X5, S300_S300SingleMult.FOLLOW_X2X3X4X5_in_x4fields1758)));
                X2X3X4X5_tree = ((object)(this.adaptor.Create(X2X3X4X52)));
                this.adaptor.AddChild(root_0, X2X3X4X5_tree);
                break;
            case 3:
                root_0 = this.adaptor.GetNilNode();
                X4X5X6X73 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.X4X5X6X7, S300_S300SingleMult.FOLLOW_X4X5X6X7_in_x4fields1760)));
                X4X5X6X7_tree = ((object)(this.adaptor.Create(X4X5X6X73)));
                this.adaptor.AddChild(root_0, X4X5X6X7_tree);
                break;
            case 4:
                root_0 = this.adaptor.GetNilNode();
                X0X2X4X64 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.X0X2X4X6, S300_S300SingleMult.FOLLOW_X0X2X4X6_in_x4fields1762)));
                X0X2X4X6_tree = ((object)(this.adaptor.Create(X0X2X4X64)));
                this.adaptor.AddChild(root_0, X0X2X4X6_tree);
                break;
            case 5:
                // The four tokens must occur in exactly the order X0, X1, X2, X3. Each `Match`
                // consumes one of them.
                X05 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.X0, S300_S300SingleMult.FOLLOW_X0_in_x4fields1769)));
                stream_X05.Add(X05);
                X16 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.X1, S300_S300SingleMult.FOLLOW_X1_in_x4fields1771)));
                stream_X15.Add(X16);
                X27 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.X2, S300_S300SingleMult.FOLLOW_X2_in_x4fields1773)));
                stream_X25.Add(X27);
                X38 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.X3, S300_S300SingleMult.FOLLOW_X3_in_x4fields1775)));
                stream_X35.Add(X38);
                // AST REWRITE
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream(this.adaptor, "rule retval", ((global::Antlr.Runtime.RuleReturnScope)(retval)) != null ? ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree : null);
                // A fresh nil root replaces the matched tokens, and the previous Tree value is
                // discarded.
                root_0 = this.adaptor.GetNilNode();
                // -> X0X1X2X3
                {
                    // The replacement node is built from a token type and fixed text alone, not
                    // from any matched token. It therefore carries no source position of its own,
                    // although the span set later still covers all four tokens.
                    this.adaptor.AddChild(root_0, this.adaptor.Create(S300TokenTypes.X0X1X2X3, "X0X1X2X3"));
                }
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                break;
            case 6:
                // This is the spelled-out form X2 X3 X4 X5, which is rewritten below to a single
                // X2X3X4X5 node.
                X29 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.X2, S300_S300SingleMult.FOLLOW_X2_in_x4fields1787)));
                stream_X25.Add(X29);
                X310 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.X3, S300_S300SingleMult.FOLLOW_X3_in_x4fields1789)));
                stream_X35.Add(X310);
                X411 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.X4, S300_S300SingleMult.FOLLOW_X4_in_x4fields1791)));
                stream_X44.Add(X411);
                X512 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.X5, S300_S300SingleMult.FOLLOW_X5_in_x4fields1793)));
                stream_X55.Add(X512);
                // AST REWRITE
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                stream_retval = new global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream(this.adaptor, "rule retval", ((global::Antlr.Runtime.RuleReturnScope)(retval)) != null ? ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree : null);
                root_0 = this.adaptor.GetNilNode();
                // -> X2X3X4X5
                {
                    // This node is made from type and text only, like the other rewrites in this
                    // rule.
                    this.adaptor.AddChild(root_0, this.adaptor.Create(S300TokenTypes.X2X3X4X5, "X2X3X4X5"));
                }
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                break;
            case 7:
                // This is the spelled-out form X4 X5 X6 X7, which is reduced to one X4X5X6X7 node.
                X413 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.X4, S300_S300SingleMult.FOLLOW_X4_in_x4fields1805)));
                stream_X44.Add(X413);
                X514 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.X5, S300_S300SingleMult.FOLLOW_X5_in_x4fields1807)));
                stream_X55.Add(X514);
                X615 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.X6, S300_S300SingleMult.FOLLOW_X6_in_x4fields1809)));
                stream_X64.Add(X615);
                X716 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.X7, S300_S300SingleMult.FOLLOW_X7_in_x4fields1811)));
                stream_X74.Add(X716);
                // AST REWRITE
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                stream_retval = new global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream(this.adaptor, "rule retval", ((global::Antlr.Runtime.RuleReturnScope)(retval)) != null ? ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree : null);
                root_0 = this.adaptor.GetNilNode();
                // -> X4X5X6X7
                {
                    this.adaptor.AddChild(root_0, this.adaptor.Create(S300TokenTypes.X4X5X6X7, "X4X5X6X7"));
                }
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                break;
            case 8:
                // This is the spelled-out form X0 X2 X4 X6, which is reduced to one X0X2X4X6 node.
                X017 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.X0, S300_S300SingleMult.FOLLOW_X0_in_x4fields1823)));
                stream_X05.Add(X017);
                X218 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.X2, S300_S300SingleMult.FOLLOW_X2_in_x4fields1825)));
                stream_X25.Add(X218);
                X419 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.X4, S300_S300SingleMult.FOLLOW_X4_in_x4fields1827)));
                stream_X44.Add(X419);
                X620 = ((global::Antlr.Runtime.IToken)(this.Match(this.input, S300TokenTypes.X6, S300_S300SingleMult.FOLLOW_X6_in_x4fields1829)));
                stream_X64.Add(X620);
                // AST REWRITE
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                stream_retval = new global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream(this.adaptor, "rule retval", ((global::Antlr.Runtime.RuleReturnScope)(retval)) != null ? ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree : null);
                root_0 = this.adaptor.GetNilNode();
                // -> X0X2X4X6
                {
                    this.adaptor.AddChild(root_0, this.adaptor.Create(S300TokenTypes.X0X2X4X6, "X0X2X4X6"));
                }
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = root_0;
                break;
            }
            ((global::Antlr.Runtime.RuleReturnScope)(retval)).Stop = input.LT(-1);
            ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = this.adaptor.RulePostProcessing(root_0);
            // For alternatives 5–8, this span runs from the first of the four tokens to the last,
            // so the single rewritten node still covers all of them.
            this.adaptor.SetTokenBoundaries(((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree, ((global::Antlr.Runtime.IToken)(((global::Antlr.Runtime.RuleReturnScope)(retval)).Start)), ((global::Antlr.Runtime.IToken)(((global::Antlr.Runtime.RuleReturnScope)(retval)).Stop)));
        } catch (global::Antlr.Runtime.RecognitionException e) {
            this.ReportError(e);
            this.Recover(this.input, e);
            ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = this.adaptor.ErrorNode(this.input, ((global::Antlr.Runtime.IToken)(((global::Antlr.Runtime.RuleReturnScope)(retval)).Start)), this.input.LT(-1), e);
        }
        return retval;
    }
    /// <summary>
    /// Matches exactly one token whose type lies in the inclusive range from X0X1X2A to X0X2X4B,
    /// and returns a node built from that token. The test depends on every accepted type having a
    /// number between those two bounds in `S300TokenTypes`.
    /// </summary>
    public S300_S300SingleMult.x4_accum_return x4_accum() {
        S300_S300SingleMult.x4_accum_return retval = new S300_S300SingleMult.x4_accum_return();
        ((global::Antlr.Runtime.RuleReturnScope)(retval)).Start = input.LT(1);
        object root_0 = null;
        global::Antlr.Runtime.IToken set34 = default(global::Antlr.Runtime.IToken);
        try {
            root_0 = this.adaptor.GetNilNode();
            // The token is read before `Consume` so that the node can be built from the actual
            // matched token, with its text and position.
            set34 = ((global::Antlr.Runtime.IToken)(input.LT(1)));
            // Both bounds are inclusive. A token numbered exactly X0X1X2A or exactly X0X2X4B is
            // accepted.
            if (((global::Antlr.Runtime.IIntStream)(input)).LA(1) >= S300TokenTypes.X0X1X2A && ((global::Antlr.Runtime.IIntStream)(input)).LA(1) <= S300TokenTypes.X0X2X4B) {
                ((global::Antlr.Runtime.IIntStream)(input)).Consume();
                this.adaptor.AddChild(root_0, ((object)(this.adaptor.Create(set34))));
                // Clears recovery mode after a successful match, so that later errors are reported
                // again rather than suppressed.
                this.state.errorRecovery = false;
            } else {
                // The exception carries a null expected set. Because it is a
                // `RecognitionException`, the catch below handles it: the error is reported, input
                // is recovered, and an error node is returned.
                global::Antlr.Runtime.MismatchedSetException mse = new global::Antlr.Runtime.MismatchedSetException(((global::Antlr.Runtime.BitSet)(null)), ((global::Antlr.Runtime.IIntStream)(this.input)));
                throw mse;
            }
            ((global::Antlr.Runtime.RuleReturnScope)(retval)).Stop = input.LT(-1);
            ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = this.adaptor.RulePostProcessing(root_0);
            this.adaptor.SetTokenBoundaries(((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree, ((global::Antlr.Runtime.IToken)(((global::Antlr.Runtime.RuleReturnScope)(retval)).Start)), ((global::Antlr.Runtime.IToken)(((global::Antlr.Runtime.RuleReturnScope)(retval)).Stop)));
        } catch (global::Antlr.Runtime.RecognitionException e) {
            // When the first token is rejected, nothing has been consumed yet, so LT(-1) is
            // whatever token came before this rule started.
            this.ReportError(e);
            this.Recover(this.input, e);
            ((global::Antlr.Runtime.RuleReturnScope)(retval)).Tree = this.adaptor.ErrorNode(this.input, ((global::Antlr.Runtime.IToken)(((global::Antlr.Runtime.RuleReturnScope)(retval)).Start)), this.input.LT(-1), e);
        }
        return retval;
    }
}
