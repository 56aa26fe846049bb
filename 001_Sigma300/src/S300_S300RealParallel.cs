/*
 * Parses one parallel ALU instruction into a PRLL_ALU tree using ANTLR runtime rewrite streams. A
 * prediction DFA picks one of four forms: an A-bank single form, a B-bank single form, or a paired
 * A and B form written in either order around a separator parsed by gS300. Paired forms are
 * accepted only when the A and B register texts agree past their first character. Each form also
 * leaves the matched register text in accumAText, accumBText or both, which are parser state kept
 * after the rule returns. Recognition errors are reported, recovered from and turned into an error
 * node instead of propagating.
 */
using Sigma300;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
#pragma warning disable 168, 219
#pragma warning disable 162

namespace Sigma300;
public partial class S300_S300RealParallel : Sigma300.SigmaParser {

    /// <summary>
    /// Returns a result whose Tree is the rewritten PRLL_ALU subtree and whose Start and Stop span
    /// the consumed tokens; on a caught recognition error Tree holds an error node instead.
    /// </summary>
    public S300_S300RealParallel.alu_realinst_return alu_realinst() {
        S300_S300RealParallel.alu_realinst_return retval = new S300_S300RealParallel.alu_realinst_return();
        // Start is taken before any token is consumed, so both the normal result and the error
        // node cover the instruction from its first token.
        retval.Start = (Antlr.Runtime.IToken)input.LT(1);
        object root_0 = null;
        Antlr.Runtime.IToken firstA = null;

        Antlr.Runtime.IToken secondA = null;

        Antlr.Runtime.IToken firstB = null;

        Antlr.Runtime.IToken secondB = null;

        Antlr.Runtime.IToken accumA = null;

        Antlr.Runtime.IToken INCREASE1 = null;

        Antlr.Runtime.IToken accumB = null;

        Antlr.Runtime.IToken INCREASE2 = null;

        Antlr.Runtime.IToken INCREASE3 = null;

        Antlr.Runtime.IToken INCREASE4 = null;

        Antlr.Runtime.IToken INCREASE5 = null;

        Antlr.Runtime.IToken INCREASE6 = null;

        // Results of the sub-rules parsed through gS300; only their Tree is kept, and it is fed
        // into the subtree streams below.
        S300_S300RegToRegMoves.accums_return accums1 = null;

        S300_S300RegToRegMoves.accums_return accums2 = null;

        S300_S300CplxParallel.parll_seperator_return parll_seperator3 = null;

        S300_S300CplxParallel.parll_seperator_return parll_seperator4 = null;


        // Each matched token or subtree is added to one of these streams, and the rewrite pulls it
        // back with NextNode or NextTree; the string argument is only a label for the stream.
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_ACCUMA = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token INCREASE");
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_ACCUMB = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token ACCUMB");
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_INCREASE = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token ACCUMA");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_parll_seperator = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule parll_seperator");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_accums = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule accums");
        try {

            // The initial 4 is overwritten at once; Predict looks ahead without consuming and, if
            // no form fits, raises a recognition error that the catch below handles.
            int alt14 = 4;
            alt14 = dfa14.Predict((Antlr.Runtime.IIntStream)input);
            switch (alt14)
            {
                case 1 :
                    {
                    // Form 1 is an A register, INCREASE, then an accums operand; Match consumes
                    // the expected token type, and on a mismatch the runtime's error handling
                    // takes over.
                    accumA=(Antlr.Runtime.IToken)this.Match((Antlr.Runtime.IIntStream)input,ACCUMA,FOLLOW_ACCUMA_in_alu_realinst294); 
                    	stream_ACCUMA.Add(accumA);

                    INCREASE1=(Antlr.Runtime.IToken)this.Match((Antlr.Runtime.IIntStream)input,INCREASE,FOLLOW_INCREASE_in_alu_realinst296); 
                    	stream_INCREASE.Add(INCREASE1);

                    // PushFollow saves the follow set used for error recovery inside accums, and
                    // the decrement of state._fsp after the call pops it again; without that pop
                    // the follow stack would stay unbalanced.
                    PushFollow(FOLLOW_accums_in_alu_realinst298);
                    accums1 = gS300.accums();

                    state._fsp--;

                    	stream_accums.Add(accums1.Tree);
                    // Records the A-bank register text for use after this rule returns. The single
                    // A form leaves accumBText untouched.
                    accumAText = (accumA != null ? accumA.Text : null);


                    	// At this point root_0 is still null; the rewrite below replaces it with a
                    	// fresh nil root.
                    	retval.Tree = root_0;
                    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "token retval", retval!=null?retval.Tree:null);
                    	root_0 = (object)adaptor.GetNilNode();
                    	{
                    	    {
                    	    object root_1 = (object)adaptor.GetNilNode();
                    	    // BecomeRoot makes PRLL_ALU the root of the nil list, giving
                    	    // PRLL_ALU(accums, ACCUMA, ALU_A); ALU_A is a node created here, not a
                    	    // matched token.
                    	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(PRLL_ALU, "PRLL_ALU"), root_1);

                    	    // Each stream holds the single element added above, and the order of
                    	    // these calls fixes the child order.
                    	    adaptor.AddChild(root_1, stream_accums.NextTree());
                    	    adaptor.AddChild(root_1, stream_ACCUMA.NextNode());
                    	    adaptor.AddChild(root_1, (object)adaptor.Create(ALU_A, "ALU_A"));

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;

                    }
                    break;
                case 2 :
                    {
                    // Single form on bank B, mirroring case 1. It records accumBText and tags the
                    // node ALU_B.
                    accumB=(Antlr.Runtime.IToken)this.Match((Antlr.Runtime.IIntStream)input,ACCUMB,FOLLOW_ACCUMB_in_alu_realinst324); 
                    	stream_ACCUMB.Add(accumB);

                    INCREASE2=(Antlr.Runtime.IToken)this.Match((Antlr.Runtime.IIntStream)input,INCREASE,FOLLOW_INCREASE_in_alu_realinst326); 
                    	stream_INCREASE.Add(INCREASE2);

                    PushFollow(FOLLOW_accums_in_alu_realinst328);
                    accums2 = gS300.accums();

                    state._fsp--;

                    	stream_accums.Add(accums2.Tree);
                    accumBText = (accumB != null ? accumB.Text : null);


                    	retval.Tree = root_0;
                    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "token retval", retval!=null?retval.Tree:null);
                    	root_0 = (object)adaptor.GetNilNode();
                    	{
                    	    {
                    	    object root_1 = (object)adaptor.GetNilNode();
                    	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(PRLL_ALU, "PRLL_ALU"), root_1);

                    	    adaptor.AddChild(root_1, stream_accums.NextTree());
                    	    adaptor.AddChild(root_1, stream_ACCUMB.NextNode());
                    	    adaptor.AddChild(root_1, (object)adaptor.Create(ALU_B, "ALU_B"));

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;

                    }
                    break;
                case 3 :
                    {
                    // Form 3 is an A pair with INCREASE between them, a separator, then the B pair
                    // in the same layout; form 4 below is the same with the B pair first.
                    firstA=(Antlr.Runtime.IToken)this.Match((Antlr.Runtime.IIntStream)input,ACCUMA,FOLLOW_ACCUMA_in_alu_realinst365); 
                    	stream_ACCUMA.Add(firstA);

                    INCREASE3=(Antlr.Runtime.IToken)this.Match((Antlr.Runtime.IIntStream)input,INCREASE,FOLLOW_INCREASE_in_alu_realinst367); 
                    	stream_INCREASE.Add(INCREASE3);

                    secondA=(Antlr.Runtime.IToken)this.Match((Antlr.Runtime.IIntStream)input,ACCUMA,FOLLOW_ACCUMA_in_alu_realinst371); 
                    	stream_ACCUMA.Add(secondA);

                    PushFollow(FOLLOW_parll_seperator_in_alu_realinst373);
                    parll_seperator3 = gS300.parll_seperator();

                    state._fsp--;

                    	stream_parll_seperator.Add(parll_seperator3.Tree);
                    firstB=(Antlr.Runtime.IToken)this.Match((Antlr.Runtime.IIntStream)input,ACCUMB,FOLLOW_ACCUMB_in_alu_realinst377); 
                    	stream_ACCUMB.Add(firstB);

                    INCREASE4=(Antlr.Runtime.IToken)this.Match((Antlr.Runtime.IIntStream)input,INCREASE,FOLLOW_INCREASE_in_alu_realinst379); 
                    	stream_INCREASE.Add(INCREASE4);

                    secondB=(Antlr.Runtime.IToken)this.Match((Antlr.Runtime.IIntStream)input,ACCUMB,FOLLOW_ACCUMB_in_alu_realinst383); 
                    	stream_ACCUMB.Add(secondB);

                    // Substring(1) drops the first character, so a pair is valid only when the
                    // matching A and B registers share the rest of their text: texts "a1" and "b1"
                    // both reduce to "1" and pass, while "a1" and "b2" give "1" versus "2" and
                    // throw. Both the first registers and the second registers must agree.
                    if (!((firstA != null ? firstA.Text : null).Substring(1) == (firstB != null ? firstB.Text : null).Substring(1) && (secondA != null ? secondA.Text : null).Substring(1) == (secondB != null ? secondB.Text : null).Substring(1)))
                    {
                        throw new Sigma300.SigmaParseExcpetion("invalid instruction", (Antlr.Runtime.IIntStream)input);
                    }
                    // Only the first register of each pair is recorded here; the second A register
                    // reaches the output only through the tree.
                    accumAText = (firstA != null ? firstA.Text : null); accumBText = (firstB != null ? firstB.Text : null);


                    	retval.Tree = root_0;
                    // These one-token streams are built from the local tokens directly, so the
                    // rewrite reads secondA and firstA by name rather than from stream_ACCUMA,
                    // which holds both A tokens.
                    Antlr.Runtime.Tree.RewriteRuleTokenStream stream_secondA = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token secondA", secondA);
                    Antlr.Runtime.Tree.RewriteRuleTokenStream stream_firstA = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token firstA", firstA);
                    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "token retval", retval!=null?retval.Tree:null);
                    	root_0 = (object)adaptor.GetNilNode();
                    	{
                    	    {
                    	    object root_1 = (object)adaptor.GetNilNode();
                    	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(PRLL_ALU, "PRLL_ALU"), root_1);

                    	    // The second register comes before the first, giving PRLL_ALU(secondA,
                    	    // firstA, ALU_AB); the B registers are not placed in the tree, and
                    	    // their agreement with the A registers was enforced by the check
                    	    // above.
                    	    adaptor.AddChild(root_1, stream_secondA.NextNode());
                    	    adaptor.AddChild(root_1, stream_firstA.NextNode());
                    	    adaptor.AddChild(root_1, (object)adaptor.Create(ALU_AB, "ALU_AB"));

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;

                    }
                    break;
                case 4 :
                    {
                    // Form 4 reverses form 3: the B pair, the separator, then the A pair, with the
                    // same register check and the same tree shape, so both source orders give
                    // identical output.
                    firstB=(Antlr.Runtime.IToken)this.Match((Antlr.Runtime.IIntStream)input,ACCUMB,FOLLOW_ACCUMB_in_alu_realinst413); 
                    	stream_ACCUMB.Add(firstB);

                    INCREASE5=(Antlr.Runtime.IToken)this.Match((Antlr.Runtime.IIntStream)input,INCREASE,FOLLOW_INCREASE_in_alu_realinst415); 
                    	stream_INCREASE.Add(INCREASE5);

                    secondB=(Antlr.Runtime.IToken)this.Match((Antlr.Runtime.IIntStream)input,ACCUMB,FOLLOW_ACCUMB_in_alu_realinst419); 
                    	stream_ACCUMB.Add(secondB);

                    PushFollow(FOLLOW_parll_seperator_in_alu_realinst421);
                    parll_seperator4 = gS300.parll_seperator();

                    state._fsp--;

                    	stream_parll_seperator.Add(parll_seperator4.Tree);
                    firstA=(Antlr.Runtime.IToken)this.Match((Antlr.Runtime.IIntStream)input,ACCUMA,FOLLOW_ACCUMA_in_alu_realinst425); 
                    	stream_ACCUMA.Add(firstA);

                    INCREASE6=(Antlr.Runtime.IToken)this.Match((Antlr.Runtime.IIntStream)input,INCREASE,FOLLOW_INCREASE_in_alu_realinst427); 
                    	stream_INCREASE.Add(INCREASE6);

                    secondA=(Antlr.Runtime.IToken)this.Match((Antlr.Runtime.IIntStream)input,ACCUMA,FOLLOW_ACCUMA_in_alu_realinst431); 
                    	stream_ACCUMA.Add(secondA);

                    // The check compares by role, first with first and second with second, so the
                    // order in which the pairs were written does not change the outcome.
                    if (!((firstA != null ? firstA.Text : null).Substring(1) == (firstB != null ? firstB.Text : null).Substring(1) && (secondA != null ? secondA.Text : null).Substring(1) == (secondB != null ? secondB.Text : null).Substring(1)))
                    {
                        throw new Sigma300.SigmaParseExcpetion("invalid instruction", (Antlr.Runtime.IIntStream)input);
                    }
                    accumAText = (firstA != null ? firstA.Text : null); accumBText = (firstB != null ? firstB.Text : null);


                    	retval.Tree = root_0;
                    Antlr.Runtime.Tree.RewriteRuleTokenStream stream_secondA = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token secondA", secondA);
                    Antlr.Runtime.Tree.RewriteRuleTokenStream stream_firstA = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token firstA", firstA);
                    RewriteRuleSubtreeStream stream_retval = new RewriteRuleSubtreeStream(adaptor, "token retval", retval!=null?retval.Tree:null);
                    	root_0 = (object)adaptor.GetNilNode();
                    	{
                    	    {
                    	    object root_1 = (object)adaptor.GetNilNode();
                    	    root_1 = (object)adaptor.BecomeRoot((object)adaptor.Create(PRLL_ALU, "PRLL_ALU"), root_1);

                    	    adaptor.AddChild(root_1, stream_secondA.NextNode());
                    	    adaptor.AddChild(root_1, stream_firstA.NextNode());
                    	    adaptor.AddChild(root_1, (object)adaptor.Create(ALU_AB, "ALU_AB"));

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;

                    }
                    break;

            }
            	// LT(-1) is the last consumed token, so Stop marks the end of whichever form
            	// matched.
            	retval.Stop = (IToken)input.LT(-1);
            	// RulePostProcessing turns root_0 into the finished tree; a nil root with a single
            	// PRLL_ALU child yields that child as the result.
            	retval.Tree = (object)adaptor.RulePostProcessing(root_0);
            	// Records the Start and Stop token positions on the tree so the node can be mapped
            	// back to its span of input.
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

        }
        	catch (Antlr.Runtime.RecognitionException re) {
        		// ReportError records the error, Recover skips input to a resynchronisation point,
        		// and the error node spanning Start to the last consumed token replaces the tree,
        		// so the caller still receives a result.
        		ReportError(re);
        		Recover(input,re);
        	retval.Tree = (object)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;
    }
}
