/*
 * Recognizes short runs of register-like tokens and builds ANTLR syntax trees for them.
 * prll_y_tri, prll_x_quad and prll_y_quad each accept either a sequence of separate tokens or one
 * combined token, and rewrite the combined form into the same flat list of nodes, so later tree
 * consumers see one shape for both spellings. mac_realinst parses a parall_mac sub-rule and wraps
 * its tree under a PRLL_MAC root. All four rules read the input token stream and tree adaptor of
 * the SigmaParser base, record the first and last token they cover, and on a RecognitionException
 * report it, recover and return an error node instead of letting the exception escape.
 */
namespace Sigma300;
public partial class S300_S300RealParallel : global::Sigma300.SigmaParser {


	    /// <summary>
	    /// Chooses among four alternatives by looking at the next token only. For the input Y0 Y1
	    /// Y2 and for the single token Y0Y1Y2 it returns the same three nodes in the same order,
	    /// and likewise for Y4 Y5 Y6 against Y4Y5Y6.
	    /// </summary>
	    public prll_y_tri_return prll_y_tri()
	    {
	        prll_y_tri_return retval = new prll_y_tri_return();
	        // Start is the first token this rule will see; with Stop it sets the token span of the
	        // result, and it also opens the span of the error node if matching fails.
	        retval.Start = input.LT(1);

	        // root_0 stays null until an alternative sets it; in alternatives 3 and 4 it is still
	        // null when copied into retval.Tree, before the rewrite replaces it.
	        object root_0 = null;

	        // Token labels for the matched input; only those of the chosen alternative get a
	        // value, the rest stay null.
	        global::Antlr.Runtime.IToken Y0151 = null;
	        global::Antlr.Runtime.IToken Y1152 = null;
	        global::Antlr.Runtime.IToken Y2153 = null;
	        global::Antlr.Runtime.IToken Y4154 = null;
	        global::Antlr.Runtime.IToken Y5155 = null;
	        global::Antlr.Runtime.IToken Y6156 = null;
	        global::Antlr.Runtime.IToken Y0Y1Y2157 = null;
	        global::Antlr.Runtime.IToken Y4Y5Y6158 = null;

	        object Y0151_tree = null;
	        object Y1152_tree = null;
	        object Y2153_tree = null;
	        object Y4154_tree = null;
	        object Y5155_tree = null;
	        object Y6156_tree = null;
	        // These streams receive the combined tokens matched in alternatives 3 and 4.
	        global::Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y4Y5Y6 = new global::Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token Y4Y5Y6");
	        global::Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y0Y1Y2 = new global::Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token Y0Y1Y2");
	        try 
	    	{	    
	            // The initial 4 is overwritten by every branch of the chain below, or the chain
	            // throws, so it never decides the alternative on its own.
	            int alt33 = 4;
	            // LA(1) peeks at the type of the next token without consuming it; the tests below
	            // run in order and the first match picks the alternative.
	            int LA33_0 = input.LA(1);

	            if ( (LA33_0 == Y0) )
	            {
	                alt33 = 1;
	            }
	            else if ( (LA33_0 == Y4) )
	            {
	                alt33 = 2;
	            }
	            else if ( (LA33_0 == Y0Y1Y2) )
	            {
	                alt33 = 3;
	            }
	            else if ( (LA33_0 == Y4Y5Y6) )
	            {
	                alt33 = 4;
	            }
	            else 
	            {
	                // Any other next token, end of input included, ends up here; the exception is
	                // caught at the bottom of the method, so the caller receives an error node
	                // rather than an exception.
	                global::Antlr.Runtime.NoViableAltException nvae =
	                    new global::Antlr.Runtime.NoViableAltException("", 49, 0, input);

	                throw nvae;
	            }
	            switch (alt33) 
	            {
	                // Spelled-out form: the three tokens must come in exactly this order, and a
	                // nil root holds them as siblings so none of them becomes the parent.
	                case 1:
	                    {
	                    root_0 = adaptor.GetNilNode();

	                    // Match consumes the token when its type is Y0; on a mismatch it tries
	                    // single-token recovery with the FOLLOW set and otherwise throws into the
	                    // catch below.
	                    Y0151=(global::Antlr.Runtime.IToken)Match(input,Y0,FOLLOW_Y0_in_prll_y_tri1709); 
	                    // A node built from the matched token keeps that token, so its text and
	                    // source position stay in the tree.
	                    Y0151_tree = adaptor.Create(Y0151);
	                    adaptor.AddChild(root_0, Y0151_tree);

	                    Y1152=(global::Antlr.Runtime.IToken)Match(input,Y1,FOLLOW_Y1_in_prll_y_tri1711); 
	                    Y1152_tree = adaptor.Create(Y1152);
	                    adaptor.AddChild(root_0, Y1152_tree);

	                    Y2153=(global::Antlr.Runtime.IToken)Match(input,Y2,FOLLOW_Y2_in_prll_y_tri1713); 
	                    Y2153_tree = adaptor.Create(Y2153);
	                    adaptor.AddChild(root_0, Y2153_tree);


	                    }
	                    break;
	                // Same as the first alternative, for the tokens Y4, Y5 and Y6 in that order.
	                case 2:
	                    {
	                    root_0 = adaptor.GetNilNode();

	                    Y4154=(global::Antlr.Runtime.IToken)Match(input,Y4,FOLLOW_Y4_in_prll_y_tri1717); 
	                    Y4154_tree = adaptor.Create(Y4154);
	                    adaptor.AddChild(root_0, Y4154_tree);

	                    Y5155=(global::Antlr.Runtime.IToken)Match(input,Y5,FOLLOW_Y5_in_prll_y_tri1719); 
	                    Y5155_tree = adaptor.Create(Y5155);
	                    adaptor.AddChild(root_0, Y5155_tree);

	                    Y6156=(global::Antlr.Runtime.IToken)Match(input,Y6,FOLLOW_Y6_in_prll_y_tri1721); 
	                    Y6156_tree = adaptor.Create(Y6156);
	                    adaptor.AddChild(root_0, Y6156_tree);


	                    }
	                    break;
	                // Combined form: one token stands for the whole group and is replaced by three
	                // new nodes.
	                case 3:
	                    {
	                    Y0Y1Y2157=(global::Antlr.Runtime.IToken)Match(input,Y0Y1Y2,FOLLOW_Y0Y1Y2_in_prll_y_tri1729);  
	                    stream_Y0Y1Y2.Add(Y0Y1Y2157);



	                    // AST REWRITE
	                    // rule labels:       retval
	                    retval.Tree = root_0;
	                    global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval",retval!=null? retval.Tree:null);

	                    root_0 = adaptor.GetNilNode();
	                    // -> Y0 Y1 Y2
	                    {
	                        // Create with a type and a text builds a fresh node whose text is the
	                        // literal "Y0"; it has no source position of its own, so for this case
	                        // position comes only from the token boundaries set after the switch.
	                        adaptor.AddChild(root_0, adaptor.Create(Y0, "Y0"));
	                        adaptor.AddChild(root_0, adaptor.Create(Y1, "Y1"));
	                        adaptor.AddChild(root_0, adaptor.Create(Y2, "Y2"));

	                    }

	                    // The nil root with three new children becomes the result, the same shape
	                    // that alternative 1 produces.
	                    retval.Tree = root_0;retval.Tree = root_0;}
	                    break;
	                case 4:
	                    {
	                    Y4Y5Y6158=(global::Antlr.Runtime.IToken)Match(input,Y4Y5Y6,FOLLOW_Y4Y5Y6_in_prll_y_tri1745);  
	                    stream_Y4Y5Y6.Add(Y4Y5Y6158);



	                    // AST REWRITE
	                    // rule labels:       retval
	                    retval.Tree = root_0;
	                    global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval",retval!=null? retval.Tree:null);

	                    root_0 = adaptor.GetNilNode();
	                    // -> Y4 Y5 Y6
	                    {
	                        adaptor.AddChild(root_0, adaptor.Create(Y4, "Y4"));
	                        adaptor.AddChild(root_0, adaptor.Create(Y5, "Y5"));
	                        adaptor.AddChild(root_0, adaptor.Create(Y6, "Y6"));

	                    }

	                    retval.Tree = root_0;retval.Tree = root_0;}
	                    break;

	            }
	            // LT(-1) is the last token consumed, so Start to Stop covers what this rule read:
	            // three tokens in alternatives 1 and 2, one token in 3 and 4.
	            retval.Stop = input.LT(-1);


	            // RulePostProcessing collapses a nil root that has a single child into that child;
	            // here the root has three children, so the result stays a nil list whose children
	            // a parent's AddChild splices in.
	            retval.Tree = adaptor.RulePostProcessing(root_0);
		        // Stamps the tree with the token span so consumers can map it back to the input.
		        adaptor.SetTokenBoundaries(retval.Tree, (global::Antlr.Runtime.IToken) retval.Start, (global::Antlr.Runtime.IToken) retval.Stop);

	        }
	        catch (global::Antlr.Runtime.RecognitionException re) 
	    	{
		        // ReportError emits the message, then Recover skips tokens until one that can
		        // follow in an enclosing rule, so parsing can resume after this rule.
		        ReportError(re);
		        Recover(input,re);
				// The error node spans from Start to the last consumed token, including any
				// skipped by Recover, and replaces whatever partial tree was built.
				retval.Tree = adaptor.ErrorNode(input, (global::Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
		    }
	        finally 
	    	{
	        }
	        return retval;
	    }


	    /// <summary>
	    /// Same scheme as prll_y_tri with four-token groups: X0 X1 X2 X3, X4 X5 X6 X7, or the
	    /// combined tokens X0X1X2X3 and X4X5X6X7. For example the single token X4X5X6X7 yields the
	    /// four nodes X4 X5 X6 X7, just as the spelled-out input does.
	    /// </summary>
	    public prll_x_quad_return prll_x_quad()
	    {
	        prll_x_quad_return retval = new prll_x_quad_return();
	        retval.Start = input.LT(1);

	        object root_0 = null;

	        global::Antlr.Runtime.IToken X0159 = null;
	        global::Antlr.Runtime.IToken X1160 = null;
	        global::Antlr.Runtime.IToken X2161 = null;
	        global::Antlr.Runtime.IToken X3162 = null;
	        global::Antlr.Runtime.IToken X4163 = null;
	        global::Antlr.Runtime.IToken X5164 = null;
	        global::Antlr.Runtime.IToken X6165 = null;
	        global::Antlr.Runtime.IToken X7166 = null;
	        global::Antlr.Runtime.IToken X0X1X2X3167 = null;
	        global::Antlr.Runtime.IToken X4X5X6X7168 = null;

	        object X0159_tree = null;
	        object X1160_tree = null;
	        object X2161_tree = null;
	        object X3162_tree = null;
	        object X4163_tree = null;
	        object X5164_tree = null;
	        object X6165_tree = null;
	        object X7166_tree = null;
	        global::Antlr.Runtime.Tree.RewriteRuleTokenStream stream_X4X5X6X7 = new global::Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token X4X5X6X7");
	        global::Antlr.Runtime.Tree.RewriteRuleTokenStream stream_X0X1X2X3 = new global::Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token X0X1X2X3");
	        try 
	    	{	    
	            // Every branch of the chain below sets this or throws, so the initial value does
	            // not pick an alternative.
	            int alt34 = 4;
	            // Only the type of the next token is inspected; nothing is consumed until Match
	            // runs in the chosen case.
	            int LA34_0 = input.LA(1);

	            if ( (LA34_0 == X0) )
	            {
	                alt34 = 1;
	            }
	            else if ( (LA34_0 == X4) )
	            {
	                alt34 = 2;
	            }
	            else if ( (LA34_0 == X0X1X2X3) )
	            {
	                alt34 = 3;
	            }
	            else if ( (LA34_0 == X4X5X6X7) )
	            {
	                alt34 = 4;
	            }
	            else 
	            {
	                // A next token outside the four accepted types fails here and is turned into
	                // an error node by the catch below.
	                global::Antlr.Runtime.NoViableAltException nvae =
	                    new global::Antlr.Runtime.NoViableAltException("", 50, 0, input);

	                throw nvae;
	            }
	            switch (alt34) 
	            {
	                // The four X tokens must appear in this exact order; a mismatch at any of them
	                // goes through Match's recovery or into the catch.
	                case 1:
	                    {
	                    root_0 = adaptor.GetNilNode();

	                    // Each matched token is kept as its own node under the nil root,
	                    // preserving its text and position.
	                    X0159=(global::Antlr.Runtime.IToken)Match(input,X0,FOLLOW_X0_in_prll_x_quad1767); 
	                    X0159_tree = adaptor.Create(X0159);
	                    adaptor.AddChild(root_0, X0159_tree);

	                    X1160=(global::Antlr.Runtime.IToken)Match(input,X1,FOLLOW_X1_in_prll_x_quad1769); 
	                    X1160_tree = adaptor.Create(X1160);
	                    adaptor.AddChild(root_0, X1160_tree);

	                    X2161=(global::Antlr.Runtime.IToken)Match(input,X2,FOLLOW_X2_in_prll_x_quad1771); 
	                    X2161_tree = adaptor.Create(X2161);
	                    adaptor.AddChild(root_0, X2161_tree);

	                    X3162=(global::Antlr.Runtime.IToken)Match(input,X3,FOLLOW_X3_in_prll_x_quad1773); 
	                    X3162_tree = adaptor.Create(X3162);
	                    adaptor.AddChild(root_0, X3162_tree);


	                    }
	                    break;
	                // Same as the first alternative, for X4 through X7.
	                case 2:
	                    {
	                    root_0 = adaptor.GetNilNode();

	                    X4163=(global::Antlr.Runtime.IToken)Match(input,X4,FOLLOW_X4_in_prll_x_quad1777); 
	                    X4163_tree = adaptor.Create(X4163);
	                    adaptor.AddChild(root_0, X4163_tree);

	                    X5164=(global::Antlr.Runtime.IToken)Match(input,X5,FOLLOW_X5_in_prll_x_quad1779); 
	                    X5164_tree = adaptor.Create(X5164);
	                    adaptor.AddChild(root_0, X5164_tree);

	                    X6165=(global::Antlr.Runtime.IToken)Match(input,X6,FOLLOW_X6_in_prll_x_quad1781); 
	                    X6165_tree = adaptor.Create(X6165);
	                    adaptor.AddChild(root_0, X6165_tree);

	                    X7166=(global::Antlr.Runtime.IToken)Match(input,X7,FOLLOW_X7_in_prll_x_quad1783); 
	                    X7166_tree = adaptor.Create(X7166);
	                    adaptor.AddChild(root_0, X7166_tree);


	                    }
	                    break;
	                // The combined token is matched and then dropped from the tree in favour of
	                // four new nodes.
	                case 3:
	                    {
	                    X0X1X2X3167=(global::Antlr.Runtime.IToken)Match(input,X0X1X2X3,FOLLOW_X0X1X2X3_in_prll_x_quad1791);  
	                    stream_X0X1X2X3.Add(X0X1X2X3167);



	                    // AST REWRITE
	                    // rule labels:       retval
	                    retval.Tree = root_0;
	                    global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval",retval!=null? retval.Tree:null);

	                    root_0 = adaptor.GetNilNode();
	                    // -> X0 X1 X2 X3
	                    {
	                        // New nodes get the fixed texts X0 to X3 and no source position; only
	                        // the rule's token boundaries link them to the input.
	                        adaptor.AddChild(root_0, adaptor.Create(X0, "X0"));
	                        adaptor.AddChild(root_0, adaptor.Create(X1, "X1"));
	                        adaptor.AddChild(root_0, adaptor.Create(X2, "X2"));
	                        adaptor.AddChild(root_0, adaptor.Create(X3, "X3"));

	                    }

	                    retval.Tree = root_0;retval.Tree = root_0;}
	                    break;
	                // Mirrors alternative 3 for the upper group, producing X4 to X7.
	                case 4:
	                    {
	                    X4X5X6X7168=(global::Antlr.Runtime.IToken)Match(input,X4X5X6X7,FOLLOW_X4X5X6X7_in_prll_x_quad1809);  
	                    stream_X4X5X6X7.Add(X4X5X6X7168);



	                    // AST REWRITE
	                    // rule labels:       retval
	                    retval.Tree = root_0;
	                    global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval",retval!=null? retval.Tree:null);

	                    root_0 = adaptor.GetNilNode();
	                    // -> X4 X5 X6 X7
	                    {
	                        adaptor.AddChild(root_0, adaptor.Create(X4, "X4"));
	                        adaptor.AddChild(root_0, adaptor.Create(X5, "X5"));
	                        adaptor.AddChild(root_0, adaptor.Create(X6, "X6"));
	                        adaptor.AddChild(root_0, adaptor.Create(X7, "X7"));

	                    }

	                    retval.Tree = root_0;retval.Tree = root_0;}
	                    break;

	            }
	            // Start to Stop covers four tokens in alternatives 1 and 2 and one token in 3 and
	            // 4.
	            retval.Stop = input.LT(-1);


	            // With four children under the nil root, post-processing leaves a flat list for
	            // the parent to splice in.
	            retval.Tree = adaptor.RulePostProcessing(root_0);
		        adaptor.SetTokenBoundaries(retval.Tree, (global::Antlr.Runtime.IToken) retval.Start, (global::Antlr.Runtime.IToken) retval.Stop);

	        }
	        catch (global::Antlr.Runtime.RecognitionException re) 
	    	{
		        // Same recovery as the other rules: report, resynchronise, then return an error
		        // node.
		        ReportError(re);
		        Recover(input,re);
				// The error node covers the tokens this attempt consumed, so the caller still
				// receives a tree to attach.
				retval.Tree = adaptor.ErrorNode(input, (global::Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
		    }
	        finally 
	    	{
	        }
	        return retval;
	    }


	    /// <summary>
	    /// Same scheme as prll_x_quad for the Y tokens: Y0 to Y3, Y4 to Y7, or the combined tokens
	    /// Y0Y1Y2Y3 and Y4Y5Y6Y7, all reduced to the same flat list of four nodes.
	    /// </summary>
	    public prll_y_quad_return prll_y_quad()
	    {
	        prll_y_quad_return retval = new prll_y_quad_return();
	        retval.Start = input.LT(1);

	        object root_0 = null;

	        global::Antlr.Runtime.IToken Y0169 = null;
	        global::Antlr.Runtime.IToken Y1170 = null;
	        global::Antlr.Runtime.IToken Y2171 = null;
	        global::Antlr.Runtime.IToken Y3172 = null;
	        global::Antlr.Runtime.IToken Y4173 = null;
	        global::Antlr.Runtime.IToken Y5174 = null;
	        global::Antlr.Runtime.IToken Y6175 = null;
	        global::Antlr.Runtime.IToken Y7176 = null;
	        global::Antlr.Runtime.IToken Y0Y1Y2Y3177 = null;
	        global::Antlr.Runtime.IToken Y4Y5Y6Y7178 = null;

	        object Y0169_tree = null;
	        object Y1170_tree = null;
	        object Y2171_tree = null;
	        object Y3172_tree = null;
	        object Y4173_tree = null;
	        object Y5174_tree = null;
	        object Y6175_tree = null;
	        object Y7176_tree = null;
	        global::Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y4Y5Y6Y7 = new global::Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token Y4Y5Y6Y7");
	        global::Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y0Y1Y2Y3 = new global::Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token Y0Y1Y2Y3");
	        try 
	    	{	    
	            // Set by one of the four tests below, or the method throws before the switch.
	            int alt35 = 4;
	            int LA35_0 = input.LA(1);

	            if ( (LA35_0 == Y0) )
	            {
	                alt35 = 1;
	            }
	            else if ( (LA35_0 == Y4) )
	            {
	                alt35 = 2;
	            }
	            else if ( (LA35_0 == Y0Y1Y2Y3) )
	            {
	                alt35 = 3;
	            }
	            else if ( (LA35_0 == Y4Y5Y6Y7) )
	            {
	                alt35 = 4;
	            }
	            else 
	            {
	                // Unlisted next tokens end here; the catch converts this into an error node
	                // for the caller.
	                global::Antlr.Runtime.NoViableAltException nvae =
	                    new global::Antlr.Runtime.NoViableAltException("", 51, 0, input);

	                throw nvae;
	            }
	            switch (alt35) 
	            {
	                // The four Y tokens must come in order; each becomes a sibling under the nil
	                // root.
	                case 1:
	                    {
	                    root_0 = adaptor.GetNilNode();

	                    Y0169=(global::Antlr.Runtime.IToken)Match(input,Y0,FOLLOW_Y0_in_prll_y_quad1835); 
	                    Y0169_tree = adaptor.Create(Y0169);
	                    adaptor.AddChild(root_0, Y0169_tree);

	                    Y1170=(global::Antlr.Runtime.IToken)Match(input,Y1,FOLLOW_Y1_in_prll_y_quad1837); 
	                    Y1170_tree = adaptor.Create(Y1170);
	                    adaptor.AddChild(root_0, Y1170_tree);

	                    Y2171=(global::Antlr.Runtime.IToken)Match(input,Y2,FOLLOW_Y2_in_prll_y_quad1839); 
	                    Y2171_tree = adaptor.Create(Y2171);
	                    adaptor.AddChild(root_0, Y2171_tree);

	                    Y3172=(global::Antlr.Runtime.IToken)Match(input,Y3,FOLLOW_Y3_in_prll_y_quad1841); 
	                    Y3172_tree = adaptor.Create(Y3172);
	                    adaptor.AddChild(root_0, Y3172_tree);


	                    }
	                    break;
	                // Same as the first alternative, for Y4 through Y7.
	                case 2:
	                    {
	                    root_0 = adaptor.GetNilNode();

	                    Y4173=(global::Antlr.Runtime.IToken)Match(input,Y4,FOLLOW_Y4_in_prll_y_quad1845); 
	                    Y4173_tree = adaptor.Create(Y4173);
	                    adaptor.AddChild(root_0, Y4173_tree);

	                    Y5174=(global::Antlr.Runtime.IToken)Match(input,Y5,FOLLOW_Y5_in_prll_y_quad1847); 
	                    Y5174_tree = adaptor.Create(Y5174);
	                    adaptor.AddChild(root_0, Y5174_tree);

	                    Y6175=(global::Antlr.Runtime.IToken)Match(input,Y6,FOLLOW_Y6_in_prll_y_quad1849); 
	                    Y6175_tree = adaptor.Create(Y6175);
	                    adaptor.AddChild(root_0, Y6175_tree);

	                    Y7176=(global::Antlr.Runtime.IToken)Match(input,Y7,FOLLOW_Y7_in_prll_y_quad1851); 
	                    Y7176_tree = adaptor.Create(Y7176);
	                    adaptor.AddChild(root_0, Y7176_tree);


	                    }
	                    break;
	                // The combined token is consumed and rewritten into four new nodes carrying
	                // the texts Y0 to Y3.
	                case 3:
	                    {
	                    Y0Y1Y2Y3177=(global::Antlr.Runtime.IToken)Match(input,Y0Y1Y2Y3,FOLLOW_Y0Y1Y2Y3_in_prll_y_quad1859);  
	                    stream_Y0Y1Y2Y3.Add(Y0Y1Y2Y3177);



	                    // AST REWRITE
	                    // rule labels:       retval
	                    retval.Tree = root_0;
	                    global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval",retval!=null? retval.Tree:null);

	                    root_0 = adaptor.GetNilNode();
	                    // -> Y0 Y1 Y2 Y3
	                    {
	                        adaptor.AddChild(root_0, adaptor.Create(Y0, "Y0"));
	                        adaptor.AddChild(root_0, adaptor.Create(Y1, "Y1"));
	                        adaptor.AddChild(root_0, adaptor.Create(Y2, "Y2"));
	                        adaptor.AddChild(root_0, adaptor.Create(Y3, "Y3"));

	                    }

	                    retval.Tree = root_0;retval.Tree = root_0;}
	                    break;
	                // Mirrors alternative 3, producing new nodes Y4 to Y7 from the single combined
	                // token.
	                case 4:
	                    {
	                    Y4Y5Y6Y7178=(global::Antlr.Runtime.IToken)Match(input,Y4Y5Y6Y7,FOLLOW_Y4Y5Y6Y7_in_prll_y_quad1877);  
	                    stream_Y4Y5Y6Y7.Add(Y4Y5Y6Y7178);



	                    // AST REWRITE
	                    // rule labels:       retval
	                    retval.Tree = root_0;
	                    global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval",retval!=null? retval.Tree:null);

	                    root_0 = adaptor.GetNilNode();
	                    // -> Y4 Y5 Y6 Y7
	                    {
	                        adaptor.AddChild(root_0, adaptor.Create(Y4, "Y4"));
	                        adaptor.AddChild(root_0, adaptor.Create(Y5, "Y5"));
	                        adaptor.AddChild(root_0, adaptor.Create(Y6, "Y6"));
	                        adaptor.AddChild(root_0, adaptor.Create(Y7, "Y7"));

	                    }

	                    retval.Tree = root_0;retval.Tree = root_0;}
	                    break;

	            }
	            // Stop is the last consumed token, closing the span opened by Start.
	            retval.Stop = input.LT(-1);


	            // A four-child nil root is left as a list, so the result has the same shape in all
	            // four alternatives.
	            retval.Tree = adaptor.RulePostProcessing(root_0);
		        adaptor.SetTokenBoundaries(retval.Tree, (global::Antlr.Runtime.IToken) retval.Start, (global::Antlr.Runtime.IToken) retval.Stop);

	        }
	        catch (global::Antlr.Runtime.RecognitionException re) 
	    	{
		        ReportError(re);
		        Recover(input,re);
				retval.Tree = adaptor.ErrorNode(input, (global::Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
		    }
	        finally 
	    	{
	        }
	        return retval;
	    }


	    /// <summary>
	    /// Parses one parall_mac and returns it as the only child of a new PRLL_MAC node, so the
	    /// sub-rule's result, whatever its shape, sits under one labelled root.
	    /// </summary>
	    public mac_realinst_return mac_realinst()
	    {
	        mac_realinst_return retval = new mac_realinst_return();
	        retval.Start = input.LT(1);

	        object root_0 = null;

	        // Holds the sub-rule's result; its Tree is what gets wrapped.
	        parall_mac_return parall_mac179 = default(parall_mac_return);

	        // Holds the sub-rule tree between the call and the rewrite, which takes it back out
	        // with NextTree.
	        global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_parall_mac = new global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule parall_mac");
	        try 
	    	{
	            // parall_mac -> ^( PRLL_MAC parall_mac )
	            {
	            // PushFollow records which tokens may follow parall_mac here, for recovery inside
	            // that rule; the decrement of state._fsp after the call pops that entry again, and
	            // the two must stay paired or the follow stack goes out of step.
	            PushFollow(FOLLOW_parall_mac_in_mac_realinst1901);
	            parall_mac179 = parall_mac();

	            	state._fsp--;

	            // The subtree goes into the stream rather than straight into root_0 because the
	            // rewrite below builds a new root around it.
	            stream_parall_mac.Add(parall_mac179.Tree);


	            // AST REWRITE
	            // elements:          parall_mac
	            // rule labels:       retval
	            retval.Tree = root_0;
	            global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_retval = new global::Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule retval",retval!=null? retval.Tree:null);

	            root_0 = adaptor.GetNilNode();
	            // -> ^( PRLL_MAC parall_mac )
	            {
	                {
	                // root_1 starts as nil so BecomeRoot can make the PRLL_MAC node its parent,
	                // giving ^(PRLL_MAC subtree).
	                object root_1 = adaptor.GetNilNode();
	                root_1 = adaptor.BecomeRoot(adaptor.Create(PRLL_MAC, "PRLL_MAC"), root_1);

	                // NextTree hands back the stored subtree; if it is a nil list, AddChild adds
	                // its children directly under PRLL_MAC, so a list of nodes A B C becomes
	                // PRLL_MAC with children A B C.
	                adaptor.AddChild(root_1, stream_parall_mac.NextTree());

	                // root_0 is a nil root with one child, so post-processing below returns the
	                // PRLL_MAC node itself.
	                adaptor.AddChild(root_0, root_1);
	                }

	            }

	            retval.Tree = root_0;retval.Tree = root_0;

	            }

	            // Stop is the last token consumed by parall_mac, since this rule reads nothing
	            // else.
	            retval.Stop = input.LT(-1);


	            // Collapses the single-child nil root, so the caller receives the PRLL_MAC node
	            // directly.
	            retval.Tree = adaptor.RulePostProcessing(root_0);
		        adaptor.SetTokenBoundaries(retval.Tree, (global::Antlr.Runtime.IToken) retval.Start, (global::Antlr.Runtime.IToken) retval.Stop);

	        }
	        catch (global::Antlr.Runtime.RecognitionException re) 
	    	{
		        // A RecognitionException raised while this rule runs is reported and recovered
		        // here, and the caller receives an error node in place of the PRLL_MAC tree.
		        ReportError(re);
		        Recover(input,re);
				retval.Tree = adaptor.ErrorNode(input, (global::Antlr.Runtime.IToken)retval.Start, input.LT(-1), re);
		    }
	        finally 
	    	{
	        }
	        return retval;
	    }


	}
