/*
 * Parses an X/Y register pair operand and rewrites it into one node that names the pair's first
 * register; it also builds this parser's cyclic prediction DFAs. xy_cmpx_pair picks one of eight
 * alternatives from a single token of lookahead. The operand is either an explicit two-token pair
 * such as REGXY0 REGXY1 or one combined token such as REGXY01. Both spellings give a node of the
 * same token type (REGXY0, REGXY2, REGXY4 or REGXY6). Syntax errors are reported and recovered
 * from inside the rule, which then returns an error node instead of throwing.
 */
using Antlr.Runtime;

namespace Sigma300;
public partial class S300_S300Indx_LoadStore : Sigma300.SigmaParser {

    public xy_cmpx_pair_return xy_cmpx_pair() {
        // retval carries Start, Stop and Tree. Start is read before anything is consumed, so the
        // error path can also span from it.
        var retval = new xy_cmpx_pair_return();
        retval.Start = input.LT(1);
        // root_0 stays null until an alternative's rewrite replaces it with a nil list node.
        object root_0 = null;

        // These hold the matched tokens, and each alternative sets only its own.
        Antlr.Runtime.IToken REGXY0230 = null;
        Antlr.Runtime.IToken REGXY1231 = null;
        Antlr.Runtime.IToken REGXY2232 = null;
        Antlr.Runtime.IToken REGXY3233 = null;
        Antlr.Runtime.IToken REGXY4234 = null;
        Antlr.Runtime.IToken REGXY5235 = null;
        Antlr.Runtime.IToken REGXY6236 = null;
        Antlr.Runtime.IToken REGXY7237 = null;
        Antlr.Runtime.IToken REGXY01238 = null;
        Antlr.Runtime.IToken REGXY23239 = null;
        Antlr.Runtime.IToken REGXY45240 = null;
        Antlr.Runtime.IToken REGXY67241 = null;

        // Rewrite streams buffer matched tokens so the rewrite can turn them into tree nodes. Only
        // the REGXY0, REGXY2, REGXY4 and REGXY6 streams feed a rewrite; tokens added to the other
        // streams are matched but do not appear in the tree.
        Antlr.Runtime.Tree.RewriteRuleTokenStream reg_xy0 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token REGXY0");
        Antlr.Runtime.Tree.RewriteRuleTokenStream reg_xy3 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token REGXY3");
        Antlr.Runtime.Tree.RewriteRuleTokenStream reg_xy2 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token REGXY2");
        Antlr.Runtime.Tree.RewriteRuleTokenStream reg_xy4 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token REGXY4");
        Antlr.Runtime.Tree.RewriteRuleTokenStream reg_xy5 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token REGXY5");
        Antlr.Runtime.Tree.RewriteRuleTokenStream reg_xy6 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token REGXY6");
        Antlr.Runtime.Tree.RewriteRuleTokenStream reg_xy7 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token REGXY7");
        Antlr.Runtime.Tree.RewriteRuleTokenStream reg_xy1 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token REGXY1");
        Antlr.Runtime.Tree.RewriteRuleTokenStream reg_xy01 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token REGXY01");
        Antlr.Runtime.Tree.RewriteRuleTokenStream reg_xy23 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token REGXY23");
        Antlr.Runtime.Tree.RewriteRuleTokenStream reg_xy45 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token REGXY45");
        Antlr.Runtime.Tree.RewriteRuleTokenStream reg_xy67 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token REGXY67");
        try {
            // The default of 8 is overwritten on every path that reaches the switch, because the
            // final else throws.
            int alt51 = 8;
            // One token decides, since each alternative begins with a different token type; for
            // example, a leading REGXY45 gives alt51 = 7. The second token of a pair is checked by
            // Match inside the chosen case, not here.
            int LA51_0 = input.LA(1);

            if ((LA51_0 == REGXY0)) {
                alt51 = 1;
            }
            else if ((LA51_0 == REGXY2)) {
                alt51 = 2;
            }
            else if ((LA51_0 == REGXY4)) {
                alt51 = 3;
            }
            else if ((LA51_0 == REGXY6)) {
                alt51 = 4;
            }
            else if ((LA51_0 == REGXY01)) {
                alt51 = 5;
            }
            else if ((LA51_0 == REGXY23)) {
                alt51 = 6;
            }
            else if ((LA51_0 == REGXY45)) {
                alt51 = 7;
            }
            else if ((LA51_0 == REGXY67)) {
                alt51 = 8;
            }
            else {
                // No other first token can start a pair. 128 is the decision number and 0 the
                // state given to the exception, which the catch below turns into a reported error.
                NoViableAltException nvae = new NoViableAltException("", 128, 0, input);

                throw nvae;
            }
            switch (alt51) {
                case 1 :
                    {
                        // Match consumes the expected token if it is next. Otherwise the runtime
                        // attempts recovery using the FOLLOW set and throws a RecognitionException
                        // if it cannot, ending the rule through the catch.
                        REGXY0230 = (Antlr.Runtime.IToken)Match(input, REGXY0, FOLLOW_REGXY0_in_xy_cmpx_pair3942);
                        reg_xy0.Add(REGXY0230);

                        // The partner register must follow directly, so input such as REGXY0
                        // REGXY2 fails here rather than in the lookahead.
                        REGXY1231 = (Antlr.Runtime.IToken)Match(input, REGXY1, FOLLOW_REGXY1_in_xy_cmpx_pair3944);
                        reg_xy1.Add(REGXY1231);
 {
                        retval.Tree = root_0;
                        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null?retval.Tree:null);

                        // The rewrite starts from a fresh nil list and adds only the REGXY0 node,
                        // so the pair collapses to its first register and REGXY1 is consumed but
                        // kept out of the tree.
                        root_0 = adaptor.GetNilNode();
                        adaptor.AddChild(root_0, reg_xy0.NextNode());

                        retval.Tree = root_0;}
                        retval.Tree = root_0;
                    }
                    break;
                case 2 :
                    {
                        // Same shape as alternative 1: REGXY2 REGXY3 is matched and only a REGXY2
                        // node is kept.
                        REGXY2232 = (Antlr.Runtime.IToken)Match(input, REGXY2, FOLLOW_REGXY2_in_xy_cmpx_pair3956);
                        reg_xy2.Add(REGXY2232);

                        REGXY3233 = (Antlr.Runtime.IToken)Match(input, REGXY3, FOLLOW_REGXY3_in_xy_cmpx_pair3958);
                        reg_xy3.Add(REGXY3233);
 {
                        retval.Tree = root_0;
                        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null?retval.Tree:null);

                        root_0 = adaptor.GetNilNode();
                        adaptor.AddChild(root_0, reg_xy2.NextNode());

                        retval.Tree = root_0;}
                        retval.Tree = root_0;
                    }
                    break;
                case 3 :
                    {
                        REGXY4234 = (Antlr.Runtime.IToken)Match(input, REGXY4, FOLLOW_REGXY4_in_xy_cmpx_pair3970);
                        reg_xy4.Add(REGXY4234);

                        REGXY5235 = (Antlr.Runtime.IToken)Match(input, REGXY5, FOLLOW_REGXY5_in_xy_cmpx_pair3972);
                        reg_xy5.Add(REGXY5235);
 {
                        retval.Tree = root_0;
                        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null?retval.Tree:null);

                        root_0 = adaptor.GetNilNode();
                        adaptor.AddChild(root_0, reg_xy4.NextNode());

                        retval.Tree = root_0;}
                        retval.Tree = root_0;
                    }
                    break;
                case 4 :
                    {
                        REGXY6236 = (Antlr.Runtime.IToken)Match(input, REGXY6, FOLLOW_REGXY6_in_xy_cmpx_pair3984);
                        reg_xy6.Add(REGXY6236);

                        REGXY7237 = (Antlr.Runtime.IToken)Match(input, REGXY7, FOLLOW_REGXY7_in_xy_cmpx_pair3986);
                        reg_xy7.Add(REGXY7237);
 {
                        retval.Tree = root_0;
                        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null?retval.Tree:null);

                        root_0 = adaptor.GetNilNode();
                        adaptor.AddChild(root_0, reg_xy6.NextNode());

                        retval.Tree = root_0;}
                        retval.Tree = root_0;
                    }
                    break;
                case 5 :
                    {
                        // A combined token stands for the whole pair in a single token, so there
                        // is no second Match.
                        REGXY01238 = (Antlr.Runtime.IToken)Match(input, REGXY01, FOLLOW_REGXY01_in_xy_cmpx_pair3998);
                        reg_xy01.Add(REGXY01238);
 {
                        retval.Tree = root_0;
                        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null?retval.Tree:null);

                        root_0 = adaptor.GetNilNode();
                        // The matched REGXY01 token is not reused. Create builds a new REGXY0 node
                        // from type and text alone, giving the same node type as alternative 1
                        // while not carrying the matched token's own text.
                        adaptor.AddChild(root_0, adaptor.Create(REGXY0, "REGXY0"));

                        retval.Tree = root_0;}
                        retval.Tree = root_0;
                    }
                    break;
                case 6 :
                    {
                        // Alternatives 6 to 8 repeat this mapping: REGXY23 becomes REGXY2, REGXY45
                        // becomes REGXY4, and REGXY67 becomes REGXY6.
                        REGXY23239 = (Antlr.Runtime.IToken)Match(input, REGXY23, FOLLOW_REGXY23_in_xy_cmpx_pair4010);
                        reg_xy23.Add(REGXY23239);
 {
                        retval.Tree = root_0;
                        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null?retval.Tree:null);

                        root_0 = adaptor.GetNilNode();
                        adaptor.AddChild(root_0, adaptor.Create(REGXY2, "REGXY2"));

                        retval.Tree = root_0;}
                        retval.Tree = root_0;
                    }
                    break;
                case 7 :
                    {
                        REGXY45240 = (Antlr.Runtime.IToken)Match(input, REGXY45, FOLLOW_REGXY45_in_xy_cmpx_pair4022);
                        reg_xy45.Add(REGXY45240);
 {
                        retval.Tree = root_0;
                        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null?retval.Tree:null);

                        root_0 = adaptor.GetNilNode();
                        adaptor.AddChild(root_0, adaptor.Create(REGXY4, "REGXY4"));

                        retval.Tree = root_0;}
                        retval.Tree = root_0;
                    }
                    break;
                case 8 :
                    {
                        REGXY67241 = (Antlr.Runtime.IToken)Match(input, REGXY67, FOLLOW_REGXY67_in_xy_cmpx_pair4034);
                        reg_xy67.Add(REGXY67241);
 {
                        retval.Tree = root_0;
                        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null?retval.Tree:null);

                        root_0 = adaptor.GetNilNode();
                        adaptor.AddChild(root_0, adaptor.Create(REGXY6, "REGXY6"));

                        retval.Tree = root_0;}
                        retval.Tree = root_0;
                    }
                    break;

            }
            // Stop is the last token consumed: the second register of a pair, or the single
            // combined token.
            retval.Stop = input.LT(-1);

            // RulePostProcessing collapses a nil root that has one child into that child, so the
            // rule returns the register node itself rather than a list.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            // The Start to Stop token range is recorded on the result, so a node created in
            // alternatives 5 to 8 still maps back to the input it replaced.
            adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
        }
        catch (RecognitionException e) {
        	// ReportError reports the problem and Recover may skip tokens to resynchronize. The
        	// rule then returns normally with an error node covering Start through the last
        	// consumed token, so callers get a tree instead of an exception.
        	ReportError(e);
        	Recover(input,e);
            retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), e);

        }
        return retval;
    }
    /// <summary>
    /// Builds one prediction DFA object for each listed decision (22, 23, 56, 65, 120, 121 and
    /// 125), each constructed with this parser as its recognizer; the method parses nothing itself.
    /// </summary>
    private void InitializeCyclicDFAs(){
      dfa22 = new DFA22(this);
      dfa23 = new DFA23(this);
      dfa56 = new DFA56(this);
      dfa65 = new DFA65(this);
      dfa120 = new DFA120(this);
      dfa121 = new DFA121(this);
      dfa125 = new DFA125(this);
    }
}
