/*
 * Parses the special multiplier form of DOTS3 instructions and builds one PRLLMULT_DOTS3_SPL tree
 * for it. That form is an accumulator operand, an ASSIGN token, and two bracketed source groups
 * joined by DOT. dot3_special drives the parse: it takes the accumulator from the delegate parser
 * gS300, then calls dots3_sp_src, which looks at the token after the opening bracket to tell an
 * X-side group from a Y-side group and accepts them in either order. dots3_sp_src0 and
 * dots3_sp_src1 remove the brackets around x3_sp and y3_sp, which match the register-group tokens.
 * The source pair always comes out X side first, then Y side, so later stages see one shape
 * whatever order was written. Every rule here shares the parser's input stream, adaptor and
 * follow-set stack, and each turns a RecognitionException into an error node instead of letting it
 * escape.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.IO;
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= Antlr.Runtime.Collections.StackList;
using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;


namespace Sigma300;
/*
 *
 * 	Grammar of Special DOT3 Multipliers.
 * 
 */

/// <summary>
/// Parser for the special multipliers in DOTS3 instructions.
/// </summary>
public partial class S300_S300RealParallel : Sigma300.SigmaParser {
	/// <summary>
	/// Matches accums ASSIGN dots3_sp_src and returns a tree rooted at a PRLLMULT_DOTS3_SPL node.
	/// Its children are the source nodes followed by the accumulator tree, so the accumulator is
	/// written first but placed last. As a side effect it stores the accumulator's text in
	/// accumAText, once the source pair has been parsed.
	/// </summary>
	public S300_S300RealParallel.dot3_special_return dot3_special() {
        S300_S300RealParallel.dot3_special_return retval = new S300_S300RealParallel.dot3_special_return();
        // Start is the first token of the rule; it bounds the finished tree and is the left edge
        // of the error node if parsing fails.
        retval.Start = input.LT(1);
        object root_0 = null;

        Antlr.Runtime.IToken ASSIGN2 = null;
        S300_S300RegToRegMoves.accums_return accums1 = default(S300_S300RegToRegMoves.accums_return);

        S300_S300RealParallel.dots3_sp_src_return dots3_sp_src3 = default(S300_S300RealParallel.dots3_sp_src_return);


        // Rewrite streams buffer the matched token and subtrees so the rewrite below can reorder
        // them; the string argument only labels each stream in rewrite error messages.
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_ASSIGN = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(43836));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_dots3_sp_src = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(67868));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_accums = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(55688));
        try {
            // S300_S300RealParallel.g:158:2: ( accums ASSIGN dots3_sp_src -> ^( PRLLMULT_DOTS3_SPL dots3_sp_src accums ) )
            // S300_S300RealParallel.g:159:2: accums ASSIGN dots3_sp_src
            {
            	// PushFollow records the follow set used to resynchronise if accums fails, and the
            	// _fsp decrement after the call pops it again; each push must stay paired with its
            	// pop or later recovery uses the wrong set.
            	PushFollow(FOLLOW_accums_in_dot3_special4629);
            	// The accumulator rule belongs to the delegate parser gS300 and returns its own
            	// return type, whose Start and Stop tokens are read below.
            	accums1 = gS300.accums();
            	state._fsp--;

            	stream_accums.Add(accums1.Tree);
            	// ASSIGN goes only into a stream that the rewrite never reads, so no ASSIGN node
            	// appears in the tree.
            	ASSIGN2=(Antlr.Runtime.IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_dot3_special4631); 
            	stream_ASSIGN.Add(ASSIGN2);

            	PushFollow(FOLLOW_dots3_sp_src_in_dot3_special4633);
            	// dots3_sp_src returns the source pair as a list of sibling nodes, not as one
            	// node.
            	dots3_sp_src3 = dots3_sp_src();
            	state._fsp--;

            	stream_dots3_sp_src.Add(dots3_sp_src3.Tree);

            	// Stores the text spanned by the accumulator's tokens, from its Start to its Stop
            	// token, in accumAText; the value is null only when accums1 is null.
            	accumAText = (accums1 != null ? input.ToString((Antlr.Runtime.IToken) accums1.Start, (Antlr.Runtime.IToken)accums1.Stop) : null);



            	// AST REWRITE
            	// elements:          accums, dots3_sp_src
            	// token labels:      
            	// rule labels:       retval
            	// token list labels: 
            	// rule list labels:  
            	// wildcard labels: 
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=default(S300_S300RealParallel.dot3_special_return) ? retval.Tree : null);

            	// A fresh nil root with a single child, the PRLLMULT_DOTS3_SPL subtree, so
            	// RulePostProcessing later returns that subtree itself.
            	root_0 = adaptor.GetNilNode();
            	// 161:2: -> ^( PRLLMULT_DOTS3_SPL dots3_sp_src accums )
            	{
            		// S300_S300RealParallel.g:161:5: ^( PRLLMULT_DOTS3_SPL dots3_sp_src accums )
            		{
            		object root_1 = adaptor.GetNilNode();
            		// BecomeRoot makes a PRLLMULT_DOTS3_SPL node, created from its token type, the
            		// parent of the children added below; it wraps no matched token.
            		root_1 = adaptor.BecomeRoot(adaptor.Create(PRLLMULT_DOTS3_SPL, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(20922)), root_1);

            		// The source subtree is a nil list holding the X node then the Y node, so
            		// AddChild splices both in as separate children ahead of the accumulator. For
            		// example, an accumulator, ASSIGN and [Y0 Y1 Y2].[X0X2B] give
            		// ^(PRLLMULT_DOTS3_SPL X0X2B Y0Y1Y2 accumulator-tree).
            		adaptor.AddChild(root_1, stream_dots3_sp_src.NextTree());
            		adaptor.AddChild(root_1, stream_accums.NextTree());

            		adaptor.AddChild(root_0, root_1);
            		}

            	}

            	retval.Tree = root_0;retval.Tree = root_0;
            }

            // Stop is the last token consumed, LT(-1), so the rule's span ends at the closing
            // bracket of the second source group.
            retval.Stop = input.LT(-1);


            	// RulePostProcessing reduces a nil root with exactly one child to that child;
            	// SetTokenBoundaries then records the Start..Stop token range on the result.
            	retval.Tree = adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
        }

            catch (RecognitionException re) {
                // ReportError logs the problem, Recover skips tokens until one fits the follow
                // set, and the caller gets an error node covering the consumed tokens instead of
                // an exception, so the enclosing rule keeps parsing.
                ReportError(re);
                Recover(input,re);
        	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

            }
        
        return retval;
    }


	/// <summary>
	/// Accepts the X-side and Y-side bracketed groups in either order around a DOT and always emits
	/// them as X side then Y side, dropping the DOT. The result is a flat nil list of the two
	/// subtrees, which the caller splices into its own node.
	/// </summary>
	public S300_S300RealParallel.dots3_sp_src_return dots3_sp_src() {
        S300_S300RealParallel.dots3_sp_src_return retval = new S300_S300RealParallel.dots3_sp_src_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        Antlr.Runtime.IToken DOT5 = null;
        Antlr.Runtime.IToken DOT7 = null;
        S300_S300RealParallel.dots3_sp_src0_return dots3_sp_src04 = default(S300_S300RealParallel.dots3_sp_src0_return);

        S300_S300RealParallel.dots3_sp_src1_return dots3_sp_src16 = default(S300_S300RealParallel.dots3_sp_src1_return);

        S300_S300RealParallel.dots3_sp_src1_return dots3_sp_src18 = default(S300_S300RealParallel.dots3_sp_src1_return);

        S300_S300RealParallel.dots3_sp_src0_return dots3_sp_src010 = default(S300_S300RealParallel.dots3_sp_src0_return);


        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_DOT = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57668));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_dots3_sp_src1 = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(67906));
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_dots3_sp_src0 = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(67946));
        try {
            // S300_S300RealParallel.g:164:5: ( dots3_sp_src0 DOT dots3_sp_src1 -> dots3_sp_src0 dots3_sp_src1 | dots3_sp_src1 DOT dots3_sp_src0 -> dots3_sp_src0 dots3_sp_src1 )
            int alt1 = 2;
            // Both alternatives start with OPENBRAC, so the choice needs two tokens of lookahead:
            // only the token after the bracket tells them apart.
            int LA1_0 = input.LA(1);

            if ( (LA1_0 == OPENBRAC) )
            {
                int LA1_1 = input.LA(2);

                // These four tokens are the ones y3_sp can start with, so seeing one means the Y
                // group comes first, as in [Y4Y5Y6].[X2X4A].
                if ( (LA1_1 == Y0 || LA1_1 == Y4 || LA1_1 == Y0Y1Y2 || LA1_1 == Y4Y5Y6) )
                {
                    alt1 = 2;
                }
                else if ( (LA1_1 == 59 || LA1_1 == 61 || LA1_1 == 63 || (LA1_1 >= X0X2 && LA1_1 <= X4X6B) || LA1_1 == X0X2A || LA1_1 == X0X2B) )
                {
                    // Token types 59, 61 and 63, the X0X2..X4X6B range, and X0X2A and X0X2B mean
                    // the X group comes first, as in [X0X2A].[Y0Y1Y2].
                    alt1 = 1;
                }
                else
                {
                    // Any other token after the bracket fails the decision; the throw is inside
                    // the try, so the catch below turns it into an error node.
                    NoViableAltException nvae_d1s1 =
                        new NoViableAltException("", X2A, 1, input);

                    throw nvae_d1s1;
                }
            }
            else
            {
                // Input that does not start with OPENBRAC cannot match either alternative and is
                // rejected in the same way.
                NoViableAltException nvae_d1s0 =
                    new NoViableAltException("", X2A, 0, input);

                throw nvae_d1s0;
            }
            switch (alt1)
            {
                // X group first: both groups are parsed in written order and emitted in that same
                // order.
                case 1 :
                    // S300_S300RealParallel.g:165:3: dots3_sp_src0 DOT dots3_sp_src1
                    {
                    	PushFollow(FOLLOW_dots3_sp_src0_in_dots3_sp_src4661);
                    	dots3_sp_src04 = dots3_sp_src0();
                    	state._fsp--;

                    	stream_dots3_sp_src0.Add(dots3_sp_src04.Tree);
                    	DOT5=(Antlr.Runtime.IToken)Match(input,DOT,FOLLOW_DOT_in_dots3_sp_src4663); 
                    	stream_DOT.Add(DOT5);

                    	PushFollow(FOLLOW_dots3_sp_src1_in_dots3_sp_src4665);
                    	dots3_sp_src16 = dots3_sp_src1();
                    	state._fsp--;

                    	stream_dots3_sp_src1.Add(dots3_sp_src16.Tree);


                    	// AST REWRITE
                    	// elements:          dots3_sp_src1, dots3_sp_src0
                    	// token labels:      
                    	// rule labels:       retval
                    	// token list labels: 
                    	// rule list labels:  
                    	// wildcard labels: 
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=default(S300_S300RealParallel.dots3_sp_src_return) ? retval.Tree : null);

                    	root_0 = adaptor.GetNilNode();
                    	// 167:5: -> dots3_sp_src0 dots3_sp_src1
                    	{
                    	    // Each stream holds exactly one subtree at this point, so one NextTree
                    	    // call per stream empties it.
                    	    adaptor.AddChild(root_0, stream_dots3_sp_src0.NextTree());
                    	    adaptor.AddChild(root_0, stream_dots3_sp_src1.NextTree());

                    	}

                    	retval.Tree = root_0;
                    }
                    break;
                // Y group first: the groups are parsed in written order, but the rewrite below
                // still emits dots3_sp_src0 before dots3_sp_src1. So [Y0Y1Y2].[X0X2A] and
                // [X0X2A].[Y0Y1Y2] build the same list.
                case 2 :
                    // S300_S300RealParallel.g:169:3: dots3_sp_src1 DOT dots3_sp_src0
                    {
                    	PushFollow(FOLLOW_dots3_sp_src1_in_dots3_sp_src4669);
                    	dots3_sp_src18 = dots3_sp_src1();
                    	state._fsp--;

                    	stream_dots3_sp_src1.Add(dots3_sp_src18.Tree);
                    	DOT7=(Antlr.Runtime.IToken)Match(input,DOT,FOLLOW_DOT_in_dots3_sp_src4671); 
                    	stream_DOT.Add(DOT7);

                    	PushFollow(FOLLOW_dots3_sp_src0_in_dots3_sp_src4673);
                    	dots3_sp_src010 = dots3_sp_src0();
                    	state._fsp--;

                    	stream_dots3_sp_src0.Add(dots3_sp_src010.Tree);


                    	// AST REWRITE
                    	// elements:          dots3_sp_src0, dots3_sp_src1
                    	// token labels:      
                    	// rule labels:       retval
                    	// token list labels: 
                    	// rule list labels:  
                    	// wildcard labels: 
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=default(S300_S300RealParallel.dots3_sp_src_return) ? retval.Tree : null);

                    	root_0 = adaptor.GetNilNode();
                    	// 170:5: -> dots3_sp_src0 dots3_sp_src1
                    	{
                    	    // Emitting the X stream before the Y stream here, as in the first
                    	    // alternative, is what puts the pair in a fixed order.
                    	    adaptor.AddChild(root_0, stream_dots3_sp_src0.NextTree());
                    	    adaptor.AddChild(root_0, stream_dots3_sp_src1.NextTree());

                    	}

                    	retval.Tree = root_0;
                    }
                    break;

            }
            retval.Stop = input.LT(-1);


            	// With two children the nil root is kept rather than reduced, so callers receive a
            	// list and not a single node.
            	retval.Tree = adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
        }

            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
        	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

            }
        
        return retval;
    }
	/// <summary>
	/// Matches an X-side group in brackets, OPENBRAC x3_sp optional RH CLOSEBRAC, and returns only
	/// the x3_sp tree. The brackets and RH are consumed without making nodes, so [X0X2A RH] and
	/// [X0X2A] give identical trees.
	/// </summary>
	public S300_S300RealParallel.dots3_sp_src0_return dots3_sp_src0() {
        S300_S300RealParallel.dots3_sp_src0_return retval = new S300_S300RealParallel.dots3_sp_src0_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        Antlr.Runtime.IToken OPENBRAC11 = null;
        Antlr.Runtime.IToken RH13 = null;
        Antlr.Runtime.IToken CLOSEBRAC14 = null;
        S300_S300RealParallel.x3_sp_return x3_sp12 = default(S300_S300RealParallel.x3_sp_return);


        try {
            // S300_S300RealParallel.g:172:3: OPENBRAC x3_sp ( RH )? CLOSEBRAC
            {
            	root_0 = adaptor.GetNilNode();

            	OPENBRAC11=(Antlr.Runtime.IToken)Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_dots3_sp_src04691); 

            	PushFollow(FOLLOW_x3_sp_in_dots3_sp_src04694);
            	x3_sp12 = x3_sp();
            	state._fsp--;

            	adaptor.AddChild(root_0, x3_sp12.Tree);
            	// S300_S300RealParallel.g:172:29: ( RH )?
            	int alt2 = 2;
            	// RH is taken only when it is the very next token; otherwise alt2 stays 2, nothing
            	// is matched, and parsing moves on to CLOSEBRAC.
            	int LA2_0 = input.LA(1);

            	if ( (LA2_0 == RH) )
            	{
            	    alt2 = 1;
            	}
            	switch (alt2) 
            	{
            	    case 1 :
            	        // S300_S300RealParallel.g:0:0: RH
            	        {
            	        	RH13=(Antlr.Runtime.IToken)Match(input,RH,FOLLOW_RH_in_dots3_sp_src04696); 

            	        }
            	        break;

            	}

            	// The closing bracket is matched so that Stop falls after it, but it adds nothing
            	// to the tree.
            	CLOSEBRAC14=(Antlr.Runtime.IToken)Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_dots3_sp_src04700); 



            }

            retval.Stop = input.LT(-1);


            	// If x3_sp produced two siblings, as its x_sp accums form does, the nil root keeps
            	// both; a single node is returned as itself.
            	retval.Tree = adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
        }

            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
        	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

            }
        
        return retval;
    }
	/// <summary>
	/// Matches a Y-side group, OPENBRAC y3_sp CLOSEBRAC, with no optional suffix, and returns the
	/// y3_sp tree without any bracket nodes.
	/// </summary>
	public S300_S300RealParallel.dots3_sp_src1_return dots3_sp_src1() {
        S300_S300RealParallel.dots3_sp_src1_return retval = new S300_S300RealParallel.dots3_sp_src1_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        Antlr.Runtime.IToken OPENBRAC15 = null;
        Antlr.Runtime.IToken CLOSEBRAC17 = null;
        S300_S300RealParallel.y3_sp_return y3_sp16 = default(S300_S300RealParallel.y3_sp_return);


        try {
            // S300_S300RealParallel.g:175:3: OPENBRAC y3_sp CLOSEBRAC
            {
            	root_0 = adaptor.GetNilNode();

            	OPENBRAC15=(Antlr.Runtime.IToken)Match(input,OPENBRAC,FOLLOW_OPENBRAC_in_dots3_sp_src14709); 

            	PushFollow(FOLLOW_y3_sp_in_dots3_sp_src14712);
            	y3_sp16 = y3_sp();
            	state._fsp--;

            	adaptor.AddChild(root_0, y3_sp16.Tree);
            	CLOSEBRAC17=(Antlr.Runtime.IToken)Match(input,CLOSEBRAC,FOLLOW_CLOSEBRAC_in_dots3_sp_src14714); 



            }

            retval.Stop = input.LT(-1);


            	retval.Tree = adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
        }

            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
        	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

            }
        
        return retval;
    }


	/// <summary>
	/// Recognises the X-side operand in one of two forms: x_sp followed by an accumulator, or one
	/// of six single combined tokens, X0X2A through X4X6B. Each combined token becomes a node of
	/// its own token type.
	/// </summary>
	public S300_S300RealParallel.x3_sp_return x3_sp() {
        S300_S300RealParallel.x3_sp_return retval = new S300_S300RealParallel.x3_sp_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        Antlr.Runtime.IToken X0X2A19 = null;
        Antlr.Runtime.IToken X2X4A20 = null;
        Antlr.Runtime.IToken X4X6A21 = null;
        Antlr.Runtime.IToken X0X2B22 = null;
        Antlr.Runtime.IToken X2X4B23 = null;
        Antlr.Runtime.IToken X4X6B24 = null;
        S300_S300RealParallel.x_sp_return x_sp18 = default(S300_S300RealParallel.x_sp_return);

        S300_S300RegToRegMoves.accums_return accums25 = default(S300_S300RegToRegMoves.accums_return);


        object X0X2A19_tree=null;
        object X2X4A20_tree=null;
        object X4X6A21_tree=null;
        object X0X2B22_tree=null;
        object X2X4B23_tree=null;
        object X4X6B24_tree=null;

        try {
            // S300_S300RealParallel.g:182:3: ( x_sp accums | X0X2A | X2X4A | X4X6A | X0X2B | X2X4B | X4X6B )
            int alt3 = 7;
            // One token of lookahead decides. Token types 59, 61, 63, 195, 196 and X0X2 start the
            // x_sp accums form, each combined X token selects its own alternative, and any other
            // token raises NoViableAltException, which the catch below handles.
            switch ( input.LA(1) ) 
            {
            case 59:
            case 61:
            case 63:
            case X0X2:
            case 195:
            case 196:
            	{
                alt3 = 1;
                }
                break;
            case X0X2A:
            	{
                alt3 = 2;
                }
                break;
            case X2X4A:
            	{
                alt3 = 3;
                }
                break;
            case X4X6A:
            	{
                alt3 = 4;
                }
                break;
            case X0X2B:
            	{
                alt3 = 5;
                }
                break;
            case X2X4B:
            	{
                alt3 = 6;
                }
                break;
            case X4X6B:
            	{
                alt3 = 7;
                }
                break;
            	default:
            	    NoViableAltException nvae_d3s0 =
            	        new NoViableAltException("", X6A, 0, input);

            	    throw nvae_d3s0;
            }

            switch (alt3) 
            {
                case 1 :
                    // S300_S300RealParallel.g:182:5: x_sp accums
                    {
                    	root_0 = adaptor.GetNilNode();

                    	// x_sp and then the accumulator from gS300 are both added to one nil root,
                    	// so this form yields two sibling nodes, which flow up as separate
                    	// children.
                    	PushFollow(FOLLOW_x_sp_in_x3_sp4725);
                    	x_sp18 = x_sp();
                    	state._fsp--;

                    	adaptor.AddChild(root_0, x_sp18.Tree);
                    	PushFollow(FOLLOW_accums_in_x3_sp4727);
                    	accums25 = gS300.accums();
                    	state._fsp--;

                    	adaptor.AddChild(root_0, accums25.Tree);


                    }
                    break;
                case 2 :
                    // S300_S300RealParallel.g:183:4: X0X2A
                    {
                    	root_0 = adaptor.GetNilNode();

                    	// Match consumes the token, and adaptor.Create wraps that token in a node
                    	// carrying its type and text; the other five single-token alternatives
                    	// follow the same pattern.
                    	X0X2A19=(Antlr.Runtime.IToken)Match(input,X0X2A,FOLLOW_X0X2A_in_x3_sp4730); 
                    		X0X2A19_tree = adaptor.Create(X0X2A19);
                    		adaptor.AddChild(root_0, X0X2A19_tree);


                    }
                    break;
                case 3 :
                    // S300_S300RealParallel.g:184:4: X2X4A
                    {
                    	root_0 = adaptor.GetNilNode();

                    	X2X4A20=(Antlr.Runtime.IToken)Match(input,X2X4A,FOLLOW_X2X4A_in_x3_sp4732); 
                    		X2X4A20_tree = adaptor.Create(X2X4A20);
                    		adaptor.AddChild(root_0, X2X4A20_tree);


                    }
                    break;
                case 4 :
                    // S300_S300RealParallel.g:185:4: X4X6A
                    {
                    	root_0 = adaptor.GetNilNode();

                    	X4X6A21=(Antlr.Runtime.IToken)Match(input,X4X6A,FOLLOW_X4X6A_in_x3_sp4734); 
                    		X4X6A21_tree = adaptor.Create(X4X6A21);
                    		adaptor.AddChild(root_0, X4X6A21_tree);


                    }
                    break;
                case 5 :
                    // S300_S300RealParallel.g:186:4: X0X2B
                    {
                    	root_0 = adaptor.GetNilNode();

                    	X0X2B22=(Antlr.Runtime.IToken)Match(input,X0X2B,FOLLOW_X0X2B_in_x3_sp4736); 
                    		X0X2B22_tree = adaptor.Create(X0X2B22);
                    		adaptor.AddChild(root_0, X0X2B22_tree);


                    }
                    break;
                case 6 :
                    // S300_S300RealParallel.g:187:4: X2X4B
                    {
                    	root_0 = adaptor.GetNilNode();

                    	X2X4B23=(Antlr.Runtime.IToken)Match(input,X2X4B,FOLLOW_X2X4B_in_x3_sp4738); 
                    		X2X4B23_tree = adaptor.Create(X2X4B23);
                    		adaptor.AddChild(root_0, X2X4B23_tree);


                    }
                    break;
                case 7 :
                    // S300_S300RealParallel.g:188:4: X4X6B
                    {
                    	root_0 = adaptor.GetNilNode();

                    	X4X6B24=(Antlr.Runtime.IToken)Match(input,X4X6B,FOLLOW_X4X6B_in_x3_sp4740); 
                    		X4X6B24_tree = adaptor.Create(X4X6B24);
                    		adaptor.AddChild(root_0, X4X6B24_tree);


                    }
                    break;

            }
            retval.Stop = input.LT(-1);


            	retval.Tree = adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
        }

            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
        	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

            }
        
        return retval;
    }
	/// <summary>
	/// Recognises the Y-side operand as either one combined token, Y0Y1Y2 or Y4Y5Y6, or the three
	/// separate tokens Y0 Y1 Y2 or Y4 Y5 Y6. It always returns a single Y0Y1Y2 or Y4Y5Y6 node, so
	/// later stages only see the combined forms.
	/// </summary>
	public S300_S300RealParallel.y3_sp_return y3_sp() {
        S300_S300RealParallel.y3_sp_return retval = new S300_S300RealParallel.y3_sp_return();
        retval.Start = input.LT(1);
        object root_0 = null;

        Antlr.Runtime.IToken Y0Y1Y231 = null;
        Antlr.Runtime.IToken Y4Y5Y632 = null;
        Antlr.Runtime.IToken Y026 = null;
        Antlr.Runtime.IToken Y127 = null;
        Antlr.Runtime.IToken Y228 = null;
        Antlr.Runtime.IToken Y429 = null;
        Antlr.Runtime.IToken Y530 = null;
        Antlr.Runtime.IToken Y631 = null;

        object Y0Y1Y231_tree=null;
        object Y4Y5Y632_tree=null;
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y0 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(57980));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y1 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(58000));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y2 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(58020));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y4 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(58060));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y5 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(58080));
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_Y6 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(58100));
        try {
            // S300_S300RealParallel.g:193:3: ( Y0Y1Y2 | Y4Y5Y6 | Y0 Y1 Y2 -> Y0Y1Y2 | Y4 Y5 Y6 -> Y4Y5Y6 )
            int alt4 = 4;
            // Only the first token is checked; once Y0 or Y4 is seen the alternative is fixed, and
            // the other two tokens must follow in that exact order.
            switch ( input.LA(1) ) 
            {
            case Y0Y1Y2:
            	{
                alt4 = 1;
                }
                break;
            case Y4Y5Y6:
            	{
                alt4 = 2;
                }
                break;
            case Y0:
            	{
                alt4 = 3;
                }
                break;
            case Y4:
            	{
                alt4 = 4;
                }
                break;
            	default:
            	    NoViableAltException nvae_d4s0 =
            	        new NoViableAltException("", X0B, 0, input);

            	    throw nvae_d4s0;
            }

            switch (alt4) 
            {
                case 1 :
                    // S300_S300RealParallel.g:194:3: Y0Y1Y2
                    {
                    	root_0 = adaptor.GetNilNode();

                    	Y0Y1Y231=(Antlr.Runtime.IToken)Match(input,Y0Y1Y2,FOLLOW_Y0Y1Y2_in_y3_sp4749); 
                    		Y0Y1Y231_tree = adaptor.Create(Y0Y1Y231);
                    		adaptor.AddChild(root_0, Y0Y1Y231_tree);


                    }
                    break;
                case 2 :
                    // S300_S300RealParallel.g:195:3: Y4Y5Y6
                    {
                    	root_0 = adaptor.GetNilNode();

                    	Y4Y5Y632=(Antlr.Runtime.IToken)Match(input,Y4Y5Y6,FOLLOW_Y4Y5Y6_in_y3_sp4751); 
                    		Y4Y5Y632_tree = adaptor.Create(Y4Y5Y632);
                    		adaptor.AddChild(root_0, Y4Y5Y632_tree);


                    }
                    break;
                case 3 :
                    // S300_S300RealParallel.g:196:4: Y0 Y1 Y2
                    {
                    	// The separate tokens are matched and stored in streams, but the rewrite
                    	// never reads them back; a single new node replaces all three.
                    	Y026=(Antlr.Runtime.IToken)Match(input,Y0,FOLLOW_Y0_in_y3_sp4758); 
                    	stream_Y0.Add(Y026);

                    	Y127=(Antlr.Runtime.IToken)Match(input,Y1,FOLLOW_Y1_in_y3_sp4760); 
                    	stream_Y1.Add(Y127);

                    	Y228=(Antlr.Runtime.IToken)Match(input,Y2,FOLLOW_Y2_in_y3_sp4762); 
                    	stream_Y2.Add(Y228);



                    	// AST REWRITE
                    	// elements:          
                    	// token labels:      
                    	// rule labels:       retval
                    	// token list labels: 
                    	// rule list labels:  
                    	// wildcard labels: 
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=default(S300_S300RealParallel.y3_sp_return) ? retval.Tree : null);

                    	root_0 = adaptor.GetNilNode();
                    	// 197:4: -> Y0Y1Y2
                    	{
                    	    // Creates a Y0Y1Y2 node from the token type and a fixed text, not from
                    	    // a matched token, so Y0 Y1 Y2 produces the same single node type as
                    	    // the combined Y0Y1Y2 token.
                    	    adaptor.AddChild(root_0, adaptor.Create(Y0Y1Y2, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(17666)));

                    	}

                    	retval.Tree = root_0;retval.Tree = root_0;
                    }
                    break;
                case 4 :
                    // S300_S300RealParallel.g:199:4: Y4 Y5 Y6
                    {
                    	Y429=(Antlr.Runtime.IToken)Match(input,Y4,FOLLOW_Y4_in_y3_sp4774); 
                    	stream_Y4.Add(Y429);

                    	Y530=(Antlr.Runtime.IToken)Match(input,Y5,FOLLOW_Y5_in_y3_sp4776); 
                    	stream_Y5.Add(Y530);

                    	Y631=(Antlr.Runtime.IToken)Match(input,Y6,FOLLOW_Y6_in_y3_sp4778); 
                    	stream_Y6.Add(Y631);



                    	// AST REWRITE
                    	// elements:          
                    	// token labels:      
                    	// rule labels:       retval
                    	// token list labels: 
                    	// rule list labels:  
                    	// wildcard labels: 
                    	retval.Tree = root_0;
                    	RewriteRuleSubtreeStream stream_retval = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(15452), retval!=default(S300_S300RealParallel.y3_sp_return) ? retval.Tree : null);

                    	root_0 = adaptor.GetNilNode();
                    	// 200:4: -> Y4Y5Y6
                    	{
                    	    // The same collapse for the second group: Y4 Y5 Y6 becomes one Y4Y5Y6
                    	    // node.
                    	    adaptor.AddChild(root_0, adaptor.Create(Y4Y5Y6, FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(17698)));

                    	}

                    	retval.Tree = root_0;retval.Tree = root_0;
                    }
                    break;

            }
            retval.Stop = input.LT(-1);


            	// In every alternative the nil root has exactly one child, so the single Y node
            	// itself is returned, and SetTokenBoundaries gives even a created node the span of
            	// the tokens it replaced.
            	retval.Tree = adaptor.RulePostProcessing(root_0);
            	adaptor.SetTokenBoundaries(retval.Tree, (IToken)retval.Start, (IToken)retval.Stop);
        }

            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
        	retval.Tree = adaptor.ErrorNode(input, (IToken)retval.Start, input.LT(-1), re);

            }
        
        return retval;
    }
}
